using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.List
{
    public partial class UserList_Frm : Form
    {
        public event OnSelectUser SelectUser;

        public UserList_Frm()
        {
            InitializeComponent();
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                SqlCommand cmd = DataAccess.CreatCammantText(" select User_Code,User_Name,User_ID from User_tbl order by User_Name");
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable Dt = new DataTable();
                adp.Fill(Dt);
                User_Grid.DataSource = Dt;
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
            if (User_Grid.SelectedRows.Count == 0)
                return;
            Guid UserCode = Guid.Parse(User_Grid.SelectedRows[0].Cells["User_Code1"].Value.ToString());
            if (SelectUser != null)
                SelectUser(UserCode);
            this.Close();
        }
    }
}
