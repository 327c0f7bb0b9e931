/*
 * Lists the cities the current user has access to in a read-only grid and passes the chosen city's
 * code to whoever subscribed to OnSelectCityUni. The constructor queries at once, so the grid is
 * filled before the form is shown. Clicking select reads the hidden code column, raises the event
 * and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.List
{
    /// <summary>
    /// Picks one of the cities the current user may work on (UserAccessCity_tbl).
    /// </summary>
    public partial class CityListUni_Frm : Form
    {
        public event OnSelectCityUni OnSelectCityUni;

        public CityListUni_Frm()
        {
            InitializeComponent();
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                // The inner join keeps only cities with a UserAccessCity_tbl row for the current
                // user, so a user with none gets an empty grid.
                SqlCommand cmd = DataAccess.CreatCammantText(" select City_Name,C.City_Code from City_tbl C inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code and User_Code = @User_Code) order by City_Name");
                cmd.Parameters.AddWithValue("@User_Code", General.CurrentUserCode.ToString());
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable Dt = new DataTable();
                adp.Fill(Dt);
                City_Grid.DataSource = Dt;
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Msg = new Forms.Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        private void Select_TS_Click(object sender, EventArgs e)
        {
            // With no selected row, the event is not raised and the form stays open.
            if (City_Grid.SelectedRows.Count == 0)
                return;
            // City_Code1 is hidden but bound to City_Code, so it carries the key behind the shown
            // name.
            Guid CityCode = Guid.Parse(City_Grid.SelectedRows[0].Cells["City_Code1"].Value.ToString());
            if (OnSelectCityUni != null)
                OnSelectCityUni(CityCode);
            this.Close();
        }
    }
}
