/*
 * Runs one query in the constructor and shows its rows in a read-only grid. On Select, the chosen
 * row's hidden Person_Code1 is parsed to a Guid and raised through one of the two events. The two
 * fields are read only by FillGrid, which runs once, so the list never changes after construction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.List
{
    /// <summary>
    /// Picks a person of the given types who has a work record (PersonGH_tbl or PersonGHDental_tbl) in a centre of the city.
    /// SelectPerson picks one and closes; SelectPersonNotClosed (when subscribed) picks one at a time and keeps the list open.
    /// </summary>
    public partial class PersonList_Frm : Form
    {
        /// <summary>
        /// Put into the IN (...) list as text by string.Format, not as a parameter, so it must
        /// already be valid SQL for that position.
        /// </summary>
        string PersonTypeCodes;
        Guid CityCode;

        public event OnSelectPerson SelectPerson;
        public event OnSelectPerson SelectPersonNotClosed;

        /// <param name="IsAll">false at every caller; kept for their signature</param>
        public PersonList_Frm(bool IsAll, string PersonTypeCodes, Guid CityCode)
        {
            InitializeComponent();
            this.PersonTypeCodes = PersonTypeCodes;
            this.CityCode = CityCode;
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                // A person appears once however many work records they have: the IN subquery only
                // tests membership, and UNION removes codes found in both tables. Rows are ordered
                // by family name, then given name.
                SqlCommand cmd = DataAccess.CreatCammantText(string.Format(@" select P.Person_Code,Person_No,(Person_Name+' '+Person_Family) PersonName,PersonType_Name from Person_tbl P inner join PersonType_tbl PT on (PT.PersonType_Code=P.PersonType_Code)
                     where P.PersonType_Code in ({0}) and P.Person_Code in (select PGH.Person_Code from PersonGH_tbl PGH inner join Markaz_tbl M on (M.Markaz_Code=PGH.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where B.City_Code=@CityCode
                     union select PGD.Person_Code from PersonGHDental_tbl PGD inner join Markaz_tbl M on (M.Markaz_Code=PGD.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where B.City_Code=@CityCode) order by Person_Family,Person_Name", PersonTypeCodes));
                // The same @CityCode parameter serves both halves of the UNION. It is passed as
                // text, like the Bakhsh code in MarkazList_Frm.
                cmd.Parameters.AddWithValue("@CityCode", CityCode.ToString());
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable Dt = new DataTable();
                adp.Fill(Dt);
                Person_Grid.DataSource = Dt;
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Msg = new Forms.Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                // Closes DataConnection's connection if it was left open, on success and on
                // failure alike.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        private void Select_TS_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the form stays open.
            if (Person_Grid.SelectedRows.Count == 0)
                return;
            Guid PersonCode = Guid.Parse(Person_Grid.SelectedRows[0].Cells["Person_Code1"].Value.ToString());
            // SelectPersonNotClosed takes precedence. When it has a handler, SelectPerson is not
            // raised at all and the form stays open for another pick.
            if (SelectPersonNotClosed != null)
            {
                SelectPersonNotClosed(PersonCode);
                return;
            }
            if (SelectPerson != null)
                SelectPerson(PersonCode);
            // Reached only when SelectPersonNotClosed has no handler; the form closes even if
            // SelectPerson has none either.
            this.Close();
        }
    }
}
