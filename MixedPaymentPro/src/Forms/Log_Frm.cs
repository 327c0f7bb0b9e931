/*
 * Shows a filtered list of logged events and exports it. The constructor binds the event-mode
 * checklist and sets the date range. FillGrid runs IsCheck, then GetConditionString, then binds
 * the query result to the grid and shows the row count. The UserCode field links the user picker
 * callback to the query builder. The row painting, the click handler and the Excel export all read
 * the cells that FillGrid bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataTools;

namespace MixedPaymentPro.Forms
{
    public partial class Log_Frm : Form
    {
        public Log_Frm()
        {
            InitializeComponent();
            // Writes a history entry for the form being opened, before any data is loaded.
            General.WriteINPaHistory("ورود به فرم نمایش Log", 1);
            // Binds the event-mode checklist, which the mode filter depends on.
            FillCHKList();
            ToDate_txt.Text = General.GetPersianDate();
            // The start date is derived from the end date's text, so the end date must be set
            // first; the default range runs from yesterday to today.
            FromDate_txt.Text = Utility.Util.GetYesterday(ToDate_txt.Text);
        }
        /// <summary>
        /// Holds the code of the user chosen through SL_SelectUser. IsCheck tests UserName_txt
        /// rather than this field, so the two must stay in step.
        /// </summary>
        private Guid UserCode;
        #region Sub
        /// <summary>
        /// Loads every event mode into a DataTable, ordered by code, and binds it to the checklist.
        /// GetConditionString later reads LogMode_Code from each checked DataRowView. On an error
        /// it logs the message, shows it, and still closes the shared connection in finally.
        /// </summary>
        void FillCHKList()
        {
            try
            {

                string sqlCommandLogMode = string.Format(" select LogMode_Code,LogMode_Name from LogMode_tbl order by LogMode_Code ");
                SqlCommand cmdLogMode = DataAccess.CreatCammantText(sqlCommandLogMode);
                SqlDataAdapter daLogMode = new SqlDataAdapter(cmdLogMode);
                DataTable dtLogMode = new DataTable();
                daLogMode.Fill(dtLogMode);

                LogMode_chkList.DataSource = dtLogMode;
                LogMode_chkList.DisplayMember = "LogMode_Name";
                LogMode_chkList.ValueMember = "LogMode_Code";
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == System.Data.ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }
        string GetConditionString()
        {
            // Dates are compared as text, which sorts correctly because the 0000/00/00 mask gives
            // fixed-width strings; for example '1402/01/05' <= '1402/11/20'. Both bounds are
            // inclusive.
            string whereCondtions = string.Format(" where Log_SaveDate>='{0}' and Log_SaveDate<='{1}'", FromDate_txt.Text, ToDate_txt.Text);
            if (Time_chk.Checked)
            {
                whereCondtions += string.Format(" and Log_SaveTime>='{0}' and Log_SaveTime<='{1}'", FromTime_txt.Text, ToTime_txt.Text);
            }
            if (User_chk.Checked)
            {
                whereCondtions += string.Format(" and L.User_Code='{0}'", UserCode.ToString());
            }
            if (LogMode_chk.Checked)
            {
                string LtOfLog = "";
                // Joins the checked codes into a comma list; checked codes 2 and 5 give "2,5",
                // which becomes "in (2,5)". IsCheck guarantees that at least one item is checked.
                foreach (DataRowView DRVLog in LogMode_chkList.CheckedItems)
                {
                    if (LtOfLog.ToString() == string.Empty)
                        LtOfLog = DRVLog.Row["LogMode_Code"].ToString();
                    else
                        LtOfLog += "," + DRVLog.Row["LogMode_Code"].ToString();
                }
                whereCondtions += string.Format(" and L.LogMode_Code in ({0})", LtOfLog);
            }
            if (InfoSearch_chk.Checked)
            {
                // Only the @Info placeholder is added here; FillGrid adds the parameter under the
                // same check, so the two conditions must change together.
                whereCondtions += " and L.Log_Info like '%' + @Info + '%'";
            }
            return whereCondtions;
        }
        /// <summary>
        /// Checks every active filter without stopping at the first failure, so every bad field
        /// gets an error marker. Each failure calls Focus, so the last failing control in this
        /// order ends up focused. Time fields are only checked for a complete mask.
        /// </summary>
        bool IsCheck()
        {
            bool check = true;

            if (!FromDate_txt.MaskCompleted)
            {
                errorProvider1.SetError(FromDate_txt, " خطا در ورود اطلاعات ");
                check = false;
                FromDate_txt.Focus();
            }
            if (!ToDate_txt.MaskCompleted)
            {
                errorProvider1.SetError(ToDate_txt, " خطا در ورود اطلاعات ");
                check = false;
                ToDate_txt.Focus();
            }
            if (!Utility.Util.IsvalidDate(FromDate_txt.Text))
            {
                errorProvider1.SetError(FromDate_txt, " خطا در ورود اطلاعات ");
                check = false;
                FromDate_txt.Focus();
            }
            if (!Utility.Util.IsvalidDate(ToDate_txt.Text))
            {
                errorProvider1.SetError(ToDate_txt, " خطا در ورود اطلاعات ");
                check = false;
                ToDate_txt.Focus();
            }
            if (Time_chk.Checked)
            {
                if (!FromTime_txt.MaskCompleted)
                {
                    errorProvider1.SetError(FromTime_txt, " خطا در ورود اطلاعات ");
                    check = false;
                    FromTime_txt.Focus();
                }
                if (!ToTime_txt.MaskCompleted)
                {
                    errorProvider1.SetError(ToTime_txt, " خطا در ورود اطلاعات ");
                    check = false;
                    ToTime_txt.Focus();
                }
            }
            if (User_chk.Checked)
            {
                if (UserName_txt.Text == string.Empty)
                {
                    errorProvider1.SetError(UserName_txt, " خطا در ورود اطلاعات ");
                    check = false;
                    UserName_txt.Focus();
                }
            }
            if (LogMode_chk.Checked)
            {
                bool check_ci = false;
                // Stops at the first checked item. If the list is empty, check_ci stays false and
                // the filter is rejected.
                for (int i = 0; i < LogMode_chkList.Items.Count; i++)
                {
                    check_ci = LogMode_chkList.GetItemChecked(i);
                    if (check_ci)
                        break;
                }
                if (!check_ci)
                {
                    errorProvider1.SetError(LogMode_chkList, " خطا در ورود اطلاعات ");
                    check = false;
                    LogMode_chkList.Focus();
                }
            }
            if (InfoSearch_chk.Checked)
            {
                if (InfoSearch_txt.Text == string.Empty)
                {
                    errorProvider1.SetError(InfoSearch_txt, " خطا در ورود اطلاعات ");
                    check = false;
                    InfoSearch_txt.Focus();
                }
            }
            return check;
        }
        void FillGrid()
        {
            // Clears the old markers first, so corrected fields lose their error icons; on invalid
            // input the grid keeps its previous contents.
            errorProvider1.Clear();
            if (!IsCheck())
                return;
            string whereCondtions = GetConditionString();
            // The inner joins drop log rows that have no matching mode or user. L.LogMode_Code is
            // selected because Log_grid_RowPrePaint reads it from the hidden column.
            string sqlCommand = string.Format(" select Log_Code,Log_SaveDate,Log_SaveTime,LogMode_Name,Log_Info,User_Name,Log_IP,L.LogMode_Code from Log_tbl L inner join LogMode_tbl LM on (LM.LogMode_Code=L.LogMode_Code) inner join User_tbl U on (U.User_Code = L.User_Code)  {0} order by Log_Code desc", whereCondtions);
            SqlCommand cmd = DataAccess.CreatCammantText(sqlCommand);
            if (InfoSearch_chk.Checked)
                cmd.Parameters.AddWithValue("@Info", InfoSearch_txt.Text);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            Log_grid.DataSource = dt;
            // The custom format adds group separators, so 1234 becomes "1,234"; with no rows, an
            // all-# format yields an empty string rather than "0".
            Count_txt.Text = Log_grid.Rows.Count.ToString("###,###,###,###,###");
        }
        #endregion

        #region Event

        private void FillGrid_btn_Click(object sender, EventArgs e)
        {
            FillGrid();
        }
        /// <summary>
        /// Opens the user list as a non-modal sibling in the same MDI parent. Its SelectUser event
        /// reports the choice back through SL_SelectUser.
        /// </summary>
        private void User_btn_Click(object sender, EventArgs e)
        {
            MixedPaymentPro.List.UserList_Frm frmU = new MixedPaymentPro.List.UserList_Frm();
            frmU.MdiParent = this.MdiParent;
            frmU.SelectUser += new List.OnSelectUser(SL_SelectUser);
            frmU.Show();
        }
        /// <summary>
        /// The parameter shadows the field, hence the this qualifier; the shown name comes from
        /// General.GetUserName for the chosen code.
        /// </summary>
        private void SL_SelectUser(Guid UserCode)
        {
            UserName_txt.Text = General.GetUserName(UserCode);
            this.UserCode = UserCode;
        }
        /// <summary>
        /// Does nothing when the grid is empty. Otherwise it builds a title line and two subtitle
        /// lines and passes them with the grid to Util.ToCsV. Errors are logged and shown, and the
        /// shared connection is closed if it was left open.
        /// </summary>
        private void Excel_TS_Click(object sender, EventArgs e)
        {
            if (Log_grid.Rows.Count == 0)
            {
                return;
            }
            try
            {
                string Prefix = " گـــــزارش رویدادها ";
                List<string> subPrefix = new List<string>();
                string str = " این گزارش توسط " + General.GetUserName(General.CurrentUserCode) + " در تاریخ " + General.GetPersianDate() + " تهیه شد";
                subPrefix.Add(str);
                str = " شرکت نمونه نرم‌افزار ";
                subPrefix.Add(str);
                Utility.Util.ToCsV(Log_grid, Prefix, subPrefix, false);
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == System.Data.ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }

        }
        private void Log_grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (Log_grid.Rows.Count == 0)
                return;
            int rowindex = e.RowIndex;
            // The hidden mode code is parsed as a short; rows whose code is 5 are painted red, and
            // all other rows get the form's font.
            if (short.Parse(Log_grid.Rows[rowindex].Cells["LogMode_Code"].Value.ToString()) == 5)
                Log_grid.Rows[rowindex].DefaultCellStyle.BackColor = Color.Red;
            else
                Log_grid.Rows[rowindex].DefaultCellStyle.Font = this.Font;
        }
        private void Time_chk_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the inputs; IsCheck and GetConditionString read Time_chk.Checked, not
            // Enabled.
            FromTime_txt.Enabled = ToTime_txt.Enabled = Time_chk.Checked;
        }
        private void User_chk_CheckedChanged(object sender, EventArgs e)
        {
            User_btn.Enabled = User_chk.Checked;
        }
        private void LogMode_chk_CheckedChanged(object sender, EventArgs e)
        {
            LogMode_chkList.Enabled = LogMode_chk.Checked;
        }
        /// <summary>
        /// Shared by most filter controls. Enter or Down moves forward, Up moves back, among tab
        /// stops including nested ones, wrapping at the ends. Keys.Enter and Keys.Return have the
        /// same value.
        /// </summary>
        private void FromDate_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.SelectNextControl(sender as Control, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.SelectNextControl(sender as Control, false, true, true, true);
            }
        }
        /// <summary>
        /// Enter and Leave work as a pair: the focused control takes the selected colours, parsed
        /// from Utility.Const strings, and Leave restores the default colours.
        /// </summary>
        private void FromDate_txt_Enter(object sender, EventArgs e)
        {
            ColorConverter Color_Con = new ColorConverter();
            Color col = (Color)Color_Con.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = col;
            col = (Color)Color_Con.ConvertFromString(Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = col;
        }
        private void FromDate_txt_Leave(object sender, EventArgs e)
        {
            ColorConverter Color_Con = new ColorConverter();
            Color col = (Color)Color_Con.ConvertFromString(Utility.Const.DefaultBackColor);
            (sender as Control).BackColor = col;
            col = (Color)Color_Con.ConvertFromString(Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = col;
        }
        /// <summary>
        /// KeyPreview is set on the form, so Escape or F4 closes it even while a child control has
        /// focus.
        /// </summary>
        private void Log_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F4:
                    this.Close();
                    break;
            }
        }
        private void Log_grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (Log_grid.Rows.Count == 0)
            {
                return;
            }
            // MultiSelect is off and selection is by full row, so SelectedRows[0] is the clicked
            // row; its full Log_Info text is shown below the grid.
            Info_txt.Text = Log_grid.SelectedRows[0].Cells["Log_Info"].Value.ToString();
        }
        private void InfoSearch_chk_CheckedChanged(object sender, EventArgs e)
        {
            InfoSearch_txt.Enabled = InfoSearch_chk.Checked;
        }

        private void InfoSearch_txt_TextChanged(object sender, EventArgs e)
        {
            // Passes the search box to Util.FixPersianControls on every text change.
            Utility.Util.FixPersianControls(sender);
        }
        #endregion
    }
}
