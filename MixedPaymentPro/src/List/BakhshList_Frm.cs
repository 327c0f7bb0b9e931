/*
 * Lists the sections of one city in a read-only grid and passes the chosen section's code to
 * whoever subscribed to SelBakhsh. The constructor stores the city code and queries at once, so
 * the grid is filled before the form is shown. Clicking select reads the hidden code column,
 * raises the event and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.List
{
    public partial class BakhshList_Frm : Form
    {
        Guid CityCode;

        public event OnSelBakhsh SelBakhsh;

        public BakhshList_Frm(Guid CityCode)
        {
            InitializeComponent();
            // Must be set before FillGrid, whose query filters Bakhsh_tbl by this city.
            this.CityCode = CityCode;
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                SqlCommand cmd = DataAccess.CreatCammantText(" select Bakhsh_Name,Bakhsh_Code from Bakhsh_tbl where City_Code = @CityCode order by Bakhsh_Name");
                cmd.Parameters.AddWithValue("@CityCode", CityCode.ToString());
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable Dt = new DataTable();
                adp.Fill(Dt);
                Bakhsh_Grid.DataSource = Dt;
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Msg = new Forms.Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                // Runs after both success and failure, so the shared connection is closed when the
                // fill or the error dialog is done.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        private void Select_TS_Click(object sender, EventArgs e)
        {
            if (Bakhsh_Grid.SelectedRows.Count == 0)
                return;
            Guid BakhshCode = Guid.Parse(Bakhsh_Grid.SelectedRows[0].Cells["Bakhsh_Code1"].Value.ToString());
            // With no subscriber the form still closes and the choice is dropped.
            if (SelBakhsh != null)
                SelBakhsh(BakhshCode);
            this.Close();
        }
    }
}
