/*
 * Loads the first row of Univercity_tbl into the name and ZM boxes when the form is built. On
 * save, it checks the input and then runs one transaction on the shared DataConnection.Connection.
 * The transaction rereads the old values, updates the row, calls General.CulcZMAvgUnivercity and
 * writes a history line that describes the change. Either all of these steps commit together or
 * all are rolled back. Both Search and Save close the connection in their finally blocks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.Const
{
    /// <summary>
    /// Edits the name and the deprivation factor (ZM) of the single Univercity_tbl row and recomputes every centre's ZMAve.
    /// </summary>
    public partial class UnivercityEdit_Frm : Form
    {
        /// <summary>
        /// Set by Search. Save uses it to find the row to reread and update.
        /// </summary>
        Guid UnivercityCode;

        public UnivercityEdit_Frm()
        {
            InitializeComponent();
            Search();
            General.WriteINPaHistory(" ورود به فرم ویرایش دانشگاه ", 1);
        }

        private void Search()
        {
            try
            {
                // The query has no filter, so only the first row returned is used.
                DataTable dt = General.GetTableRow(" select Univercity_Code,Univercity_Name,Univercity_ZM from Univercity_tbl");
                if (dt.Rows.Count == 0)
                    return;
                UnivercityCode = Guid.Parse(dt.Rows[0]["Univercity_Code"].ToString());
                UniName_txt.Text = dt.Rows[0]["Univercity_Name"].ToString();
                // Drops zeros that carry no value, so 1.50 is shown as 1.5.
                ZM_txt.Text = decimal.Parse(dt.Rows[0]["Univercity_ZM"].ToString()).ToString("#####.##");
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Forms.Msg_OK msg = new Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        private bool IsCheck()
        {
            bool flag = true;
            // Both checks always run, so both boxes can be flagged at once. When both fail, focus
            // ends on ZM_txt.
            if (UniName_txt.Text == string.Empty)
            {
                errorProvider1.SetError(UniName_txt, "خطا در ورود اطلاعات");
                UniName_txt.Focus();
                flag = false;
            }
            decimal zm;
            // Accepts values from 1 to 2 inclusive: "1" and "2" pass, while "2.5" and "0.9" fail.
            // KeyPress still lets text such as "1..2" through, and TryParse rejects it here.
            if (!decimal.TryParse(ZM_txt.Text, out zm) || zm < 1 || zm > 2)
            {
                errorProvider1.SetError(ZM_txt, "خطا در ورود اطلاعات");
                ZM_txt.Focus();
                flag = false;
            }
            return flag;
        }

        private void Save()
        {
            // Removes error marks left by an earlier failed attempt.
            errorProvider1.Clear();
            if (!IsCheck())
                return;
            bool result = false;
            // The connection must be open before BeginTransaction. Every command inside the try is
            // given tran.
            DataConnection.Connection.Open();
            SqlTransaction tran = DataConnection.Connection.BeginTransaction();
            try
            {
                // Rereads the stored values inside the transaction, only to build the history
                // text.
                DataTable dt = General.GetTableRow(string.Format(" select Univercity_Name,Univercity_ZM from Univercity_tbl where Univercity_Code = '{0}'", UnivercityCode), tran);
                string str = " ویرایش دانشگاه : ";
                string OldName = dt.Rows[0]["Univercity_Name"].ToString();
                // If the name is unchanged, only the current name is appended. Otherwise the text
                // reads "from old name to new name".
                str += UniName_txt.Text != OldName ? " ویرایش نام از " + OldName + " به " + UniName_txt.Text : UniName_txt.Text;
                decimal ZM = decimal.Parse(dt.Rows[0]["Univercity_ZM"].ToString());
                str += decimal.Parse(ZM_txt.Text) != ZM ? " ، ویرایش ضریب محرومیت از " + ZM.ToString() + " به " + decimal.Parse(ZM_txt.Text).ToString() : " ، ضریب محرومیت " + ZM.ToString();

                SqlCommand cmd = DataAccess.CreatCammantText(" update Univercity_tbl set Univercity_Name=@Name,Univercity_ZM=@ZM where Univercity_Code=@Code");
                cmd.Parameters.AddWithValue("@Name", UniName_txt.Text);
                cmd.Parameters.AddWithValue("@ZM", decimal.Parse(ZM_txt.Text));
                cmd.Parameters.AddWithValue("@Code", UnivercityCode.ToString());
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();

                // Runs after the update and in the same transaction, so it sees the new ZM and is
                // rolled back together with it.
                General.CulcZMAvgUnivercity(tran);
                General.WriteINPaHistory(str, 1, tran);

                tran.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                // Undoes the update, the recalculation and the history entry together.
                tran.Rollback();
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                Forms.Msg_OK msg = new Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
            // The success message and Close wait until the connection has been closed.
            if (result)
            {
                Forms.Msg_OK msg = new Forms.Msg_OK(" ثبت با موفقیت انجام شد ", 4);
                msg.ShowDialog();
                Close();
            }
        }

        private void Save_TS_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void UniName_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Down move to the next control, and Up moves back. Both directions wrap
            // around.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(sender as Control, true, true, true, true);
            else if (e.KeyCode == Keys.Up)
                SelectNextControl(sender as Control, false, true, true, true);
        }

        private void UniName_txt_Enter(object sender, EventArgs e)
        {
            // Shared by both text boxes, so it colours whichever control raised the event.
            ColorConverter col = new ColorConverter();
            ((Control)sender).BackColor = (Color)col.ConvertFromString(Utility.Const.SelectedBackColor);
            ((Control)sender).ForeColor = (Color)col.ConvertFromString(Utility.Const.SelectedForeColor);
        }

        private void UniName_txt_Leave(object sender, EventArgs e)
        {
            ColorConverter col = new ColorConverter();
            ((Control)sender).BackColor = (Color)col.ConvertFromString(Utility.Const.DefaultBackColor);
            ((Control)sender).ForeColor = (Color)col.ConvertFromString(Utility.Const.DefaultForeColor);
        }

        private void ZM_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, control keys and the '.' character (code 46).
            if (!(e.KeyChar == 46 || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        private void UnivercityEdit_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Closes without saving.
                case Keys.Escape:
                case Keys.F4:
                    Close();
                    break;
                case Keys.F2:
                    Save_TS_Click(sender, e);
                    break;
            }
        }

        private void UnivercityEdit_Frm_Shown(object sender, EventArgs e)
        {
            UniName_txt.Focus();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The button's Tag, "17", is passed as the help topic code.
            Forms.Help_Frm frm_help = new Forms.Help_Frm(Convert.ToInt16((sender as Button).Tag));
            frm_help.MdiParent = MdiParent;
            frm_help.Show();
        }
    }
}
