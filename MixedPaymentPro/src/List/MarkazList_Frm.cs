/*
 * Lists the Markaz_tbl rows that belong to one Bakhsh code, sorted by name, and returns the chosen
 * row's code through SelMarkaz before closing. The grid is filled once, inside the constructor, so
 * the Bakhsh code has to be supplied when the form is created.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.List
{
    public partial class MarkazList_Frm : Form
    {
        /// <summary>
        /// Set once in the constructor before FillGrid runs, and read only by FillGrid.
        /// </summary>
        Guid BakhshCode;

        public event OnSelMarkaz SelMarkaz;

        public MarkazList_Frm(Guid BakhshCode)
        {
            InitializeComponent();
            this.BakhshCode = BakhshCode;
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                SqlCommand cmd = DataAccess.CreatCammantText(" select Markaz_Name,Markaz_Code from Markaz_tbl where Bakhsh_Code = @BakhshCode order by Markaz_Name");
                // The Guid is sent as its text form, because AddWithValue with a string makes a
                // text parameter, not a uniqueidentifier one.
                cmd.Parameters.AddWithValue("@BakhshCode", BakhshCode.ToString());
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable Dt = new DataTable();
                adp.Fill(Dt);
                Markaz_Grid.DataSource = Dt;
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Msg = new Forms.Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                // Closes the connection held by DataConnection if it was left open, whether the
                // fill succeeded or failed.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        private void Select_TS_Click(object sender, EventArgs e)
        {
            // With no row selected, for example when the list is empty, the click does nothing and
            // the form stays open.
            if (Markaz_Grid.SelectedRows.Count == 0)
                return;
            // Reads the hidden Markaz_Code1 column. A cell without a Guid in it makes Guid.Parse,
            // or ToString on a null value, throw here.
            Guid MarkazCode = Guid.Parse(Markaz_Grid.SelectedRows[0].Cells["Markaz_Code1"].Value.ToString());
            if (SelMarkaz != null)
                SelMarkaz(MarkazCode);
            // The form closes whether or not SelMarkaz has a handler.
            this.Close();
        }
    }
}
