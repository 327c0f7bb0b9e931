/*
 * Creates or edits one row of Bakhsh_tbl that belongs to a city, with both keyed by Guid codes.
 * The one-argument constructor opens the form empty, and the two-argument one first loads the
 * stored name and ZM value through Search. Save validates the entries, then looks up BakhshCode
 * inside a transaction on DataConnection.Connection. If no row is found, it inserts one under a
 * new Guid. If a row exists, it updates it, recalculates through General.CulcZMAvgBakhsh and logs
 * what changed. After a commit it confirms, raises RefreshBakhsh with the saved code and closes;
 * the keyboard handlers move focus, save on F2 and close on Escape or F4.
 */
#region using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataTools;
using Utility;

#endregion

namespace MixedPaymentPro.Const
{
    public partial class BakhshNew_Frm : Form
    {

        #region Defines

        /// <summary>
        /// City the record belongs to: written as City_Code on insert, and its name fills the
        /// read-only city box.
        /// </summary>
        Guid CityCode;
        /// <summary>
        /// Key of the record being edited; Save replaces it with a fresh Guid when its lookup finds
        /// no row, and that value is what RefreshBakhsh receives.
        /// </summary>
        Guid BakhshCode;

        /// <summary>
        /// Raised only after a committed save, carrying the saved record's code so a listener can
        /// reload and select it.
        /// </summary>
        public event OnRefreshBakhsh RefreshBakhsh;

        #endregion
        #region InitialForm

        public BakhshNew_Frm(Guid CityCode)
        {
            InitializeComponent();

            this.CityCode = CityCode;
            CityName_txt.Text = General.GetCityName(this.CityCode);

            General.WriteINPaHistory("ورود به فرم تعریف بخش", 1);
        }

        public BakhshNew_Frm(Guid CityCode, Guid BakhshCode)
        {
            InitializeComponent();

            this.CityCode = CityCode;
            this.BakhshCode = BakhshCode;
            CityName_txt.Text = General.GetCityName(this.CityCode);

            // Fills the text boxes before the form is shown; if no row matches, they stay empty
            // and a later Save takes the insert path.
            Search();

            General.WriteINPaHistory(" ورود به فرم تعریف بخش جهت ویرایش ", 1);
        }

        private void Search()
        {
            try
            {
                SqlDataAdapter adap = new SqlDataAdapter(
                    DataAccess.CreatCammantText(string.Format(
                                                " select Bakhsh_Name,Bakhsh_ZM from Bakhsh_tbl where Bakhsh_Code = '{0}'",
                                                BakhshCode.ToString())));

                DataTable dt = new DataTable();

                adap.Fill(dt);

                if (dt.Rows.Count == 0)
                {
                    return;
                }

                BakhshName_txt.Text = dt.Rows[0]["Bakhsh_Name"].ToString();
                // Reformats the stored value with at most two decimals and no trailing zeros, so a
                // stored 1.50 shows as 1.5 and 2.00 as 2.
                ZM_txt.Text = decimal.Parse(dt.Rows[0]["Bakhsh_ZM"].ToString()).ToString("#####.##");


            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message+" - "+ Name);
                MixedPaymentPro.Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                // The shared connection is closed on both the success and the error path, so the
                // next Save can open it again.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }

        }

        #endregion
        #region Fun_Save&Edit

        /// <summary>
        /// All checks run without stopping early, so every bad field gets its error marker; focus
        /// ends on the last failing field. A ZM entry is accepted only if it parses and lies from 1
        /// to 2 inclusive: "1.5" passes, while "0.5", "2.1" or an empty box fail.
        /// </summary>
        private bool IsCheck()
        {
            bool flag = true;

            if (BakhshName_txt.Text == string.Empty)
            {
                errorProvider1.SetError(BakhshName_txt, "خطا در ورود اطلاعات");
                BakhshName_txt.Focus();
                flag = false;
            }
            if (ZM_txt.Text == string.Empty || ZM_txt.Text == "0")
            {
                errorProvider1.SetError(ZM_txt, "خطا در ورود اطلاعات");
                ZM_txt.Focus();
                flag = false;
            }
            decimal zm;
            if (!decimal.TryParse(ZM_txt.Text, out zm) || !((zm >= 1) && (zm <= 2)))
            {
                errorProvider1.SetError(ZM_txt, "خطا در ورود اطلاعات");
                ZM_txt.Focus();
                flag = false;
            }

            return flag;
        }

        private void Save()
        {
            // Removes markers left by an earlier attempt, so only the current errors show.
            errorProvider1.Clear();

            if (IsCheck() == false)
            {
                return;
            }

            bool result = false;

            // The connection must be open before BeginTransaction. Every command below is bound to
            // tran, so the lookup, the write, the recalculation and the history entry commit or
            // roll back together.
            DataConnection.Connection.Open();
            SqlTransaction tran = DataConnection.Connection.BeginTransaction();
            try
            {
                SqlCommand cmd1 = DataAccess.CreatCammantText(string.Format(
                                                           " select Bakhsh_Code,Bakhsh_Name,Bakhsh_ZM from Bakhsh_tbl where Bakhsh_Code = '{0}'",
                                                           BakhshCode.ToString()));
                cmd1.Transaction = tran;

                SqlDataAdapter adap = new SqlDataAdapter(cmd1);

                DataTable dt = new DataTable();

                adap.Fill(dt);

                if (dt.Rows.Count == 0)
                {
                    // The new Guid is assigned before the insert, so the stored key and the code
                    // later passed to RefreshBakhsh are the same.
                    BakhshCode = Guid.NewGuid();

                    SqlCommand cmd = DataAccess.CreatCammantText(
                                      " insert into Bakhsh_tbl(City_Code,Bakhsh_Name,Bakhsh_ZM,Bakhsh_Code) values(@CityCode,@BakhshName,@BakhshZM,@BakhshCode) ");
                    cmd.Parameters.AddWithValue("@CityCode", CityCode.ToString());
                    cmd.Parameters.AddWithValue("@BakhshName", BakhshName_txt.Text);
                    cmd.Parameters.AddWithValue("@BakhshZM", decimal.Parse(ZM_txt.Text));
                    cmd.Parameters.AddWithValue("@BakhshCode", BakhshCode.ToString());
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    string str = " تعریف بخش جدید ";

                    if (str != string.Empty)
                    {
                        General.WriteINPaHistory(str, 1, tran);
                    }
                }
                else
                {
                    // Builds the history text by comparing the row as read from the table with the
                    // entered values. The ZM values are compared as decimals, so typing 1.50 over
                    // a stored 1.5 counts as unchanged.
                    string str = " ویرایش : شهر " + CityName_txt.Text;
                    string BakshName = dt.Rows[0]["Bakhsh_Name"].ToString();
                    if (BakhshName_txt.Text != BakshName)
                    {
                        str = str + " ویرایش نام از " + BakshName + " به " + BakhshName_txt.Text;
                    }
                    else
                    {
                        str = str + " بخش " + BakhshName_txt.Text;
                    }

                    decimal ZM = decimal.Parse(dt.Rows[0]["Bakhsh_ZM"].ToString());
                    if (decimal.Parse(ZM_txt.Text) != ZM)
                    {
                        str = str + " ، ویرایش ضریب محرومیت از " + ZM.ToString() + " به " +
                              decimal.Parse(ZM_txt.Text).ToString();
                    }
                    else
                    {
                        str = str + " ، ضریب محرومیت " + decimal.Parse(ZM_txt.Text).ToString();
                    }

                    SqlCommand cmd = DataAccess.CreatCammantText(
                                 " update Bakhsh_tbl set Bakhsh_Name=@BakhshName,Bakhsh_ZM=@BakhshZM where Bakhsh_Code=@BakhshCode");
                    cmd.Parameters.AddWithValue("@BakhshName", BakhshName_txt.Text);
                    cmd.Parameters.AddWithValue("@BakhshZM", decimal.Parse(ZM_txt.Text));
                    cmd.Parameters.AddWithValue("@BakhshCode", BakhshCode.ToString());
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    #region Culc

                    // Runs only on the edit path, after the update and inside the same
                    // transaction, so an exception here also rolls back the update.
                    General.CulcZMAvgBakhsh(BakhshCode, tran);

                    #endregion

                    if (str != string.Empty)
                    {
                        General.WriteINPaHistory(str, 1, tran);
                    }
                }

                tran.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                // Undoes every statement run under tran, so a failed save leaves the table as it
                // was.
                tran.Rollback();
                result = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + Name);
                MixedPaymentPro.Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }

            // Runs outside the try block, so the success message, the event and Close happen only
            // after a commit and after the connection is closed.
            if (result)
            {
                MixedPaymentPro.Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(" ثبت با موفقیت انجام شد ", 4);
                msg.ShowDialog();

                if (RefreshBakhsh != null)
                {
                    RefreshBakhsh(BakhshCode);
                }

                Close();
            }
        }

        #endregion

        private void Save_TS_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Shared by both text boxes: Enter or Down moves to the next tab stop, Up to the previous
        /// one, wrapping at either end.
        /// </summary>
        private void BakhshName_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                SelectNextControl(sender as Control, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Up)
            {
                SelectNextControl(sender as Control, false, true, true, true);
            }

        }

        /// <summary>
        /// Highlights the focused box with colours parsed from the strings in Utility.Const; the
        /// Leave handler restores the default pair.
        /// </summary>
        private void BakhshName_txt_Enter(object sender, EventArgs e)
        {
            ColorConverter col = new ColorConverter();
            Color mycolor = (Color)col.ConvertFromString(Utility.Const.SelectedBackColor);
            ((Control)sender).BackColor = mycolor;

            mycolor = (Color)col.ConvertFromString(Utility.Const.SelectedForeColor);
            ((Control)sender).ForeColor = mycolor;
        }

        private void BakhshName_txt_Leave(object sender, EventArgs e)
        {
            ColorConverter col = new ColorConverter();
            Color mycolor = (Color)col.ConvertFromString(Utility.Const.DefaultBackColor);
            ((Control)sender).BackColor = mycolor;

            mycolor = (Color)col.ConvertFromString(Utility.Const.DefaultForeColor);
            ((Control)sender).ForeColor = mycolor;
        }

        private void ZM_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, the '.' character (code 46) and control keys such as Backspace;
            // all other key presses are swallowed.
            if (!(e.KeyChar == 46 || (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        private void BakhshNew_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys work whichever control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.F4:
                    Close();
                    break;

                case Keys.F2:
                    // F2 runs the same path as the toolbar save button.
                    Save_TS_Click(sender,e);
                    break;
            }
        }

        private void BakhshNew_Frm_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than in the constructor, because the control can take
            // focus only once the form is visible.
            BakhshName_txt.Focus();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the help topic number, which is converted to Int16; the help
            // form opens under the same MDI parent as this form.
            MixedPaymentPro.Forms.Help_Frm frm_help =
                new MixedPaymentPro.Forms.Help_Frm(Convert.ToInt16((sender as Button).Tag));
            frm_help.MdiParent = MdiParent;
            frm_help.Show();
        }
    }
}
