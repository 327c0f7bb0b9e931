/*
 * A Windows Forms dialog that creates or edits one row of Markaz_tbl for a given city and Bakhsh
 * code. The constructors fill the read-only city and Bakhsh names, and the edit constructor also
 * loads the row through Search. Save validates with IsCheck, then inserts or updates inside one
 * transaction on the shared DataConnection.Connection, writes a history entry and recomputes ZMAve
 * through General.CulcZMAvgMarkaz. On success it raises RefreshMarkaz with the saved code and
 * closes. Enter/Leave handlers recolour whichever input has focus, and the Bakhsh picker can swap
 * BakhshCode before saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataTools;
using MixedPaymentPro.List;
using MixedPaymentPro.Forms;
using Utility;

namespace MixedPaymentPro.Const
{
    public partial class MarkazNew_Frm : Form
    {

        /// <summary>
        /// Raised only after a committed save, with the row's code: the newly generated Guid on
        /// insert, or the existing one on update.
        /// </summary>
        public event OnRefreshMarkaz RefreshMarkaz;
        Guid BakhshCode;
        Guid CityCode;
        /// <summary>
        /// GuidZero marks a new record; Save looks this code up to choose between insert and
        /// update.
        /// </summary>
        Guid MarkazCode = General.GuidZero;

        /// <summary>
        /// Used for a new record; MarkazCode stays GuidZero, so nothing is loaded and the first
        /// Save inserts.
        /// </summary>
        public MarkazNew_Frm(Guid CityCode,Guid BakhshCode)
        {
            InitializeComponent();
            this.BakhshCode = BakhshCode;
            this.CityCode = CityCode;
            this.CityName_txt.Text = General.GetCityName(CityCode);
            this.BakhshName_txt.Text = General.GetBakhshName(BakhshCode);
        }

        /// <summary>
        /// Used for editing; Search runs after the fields are set because its query filters on
        /// MarkazCode.
        /// </summary>
        public MarkazNew_Frm(Guid CityCode, Guid BakhshCode, Guid MarkazCode)
        {
            InitializeComponent();
            this.CityCode = CityCode;
            this.BakhshCode = BakhshCode;
            this.MarkazCode = MarkazCode;
            this.CityName_txt.Text = General.GetCityName(CityCode);
            this.BakhshName_txt.Text = General.GetBakhshName(BakhshCode);
            Search();
        }

        private void Search()
        {
            try
            {
                SqlCommand selectcmd = DataAccess.CreatCammantText(@" select Markaz_Name,Markaz_ZM,Markaz_ZMAve,Markaz_isKamtarTosehYafteh,Markaz_isDayAndNight,Markaz_DrCount,Markaz_isAghmari,Markaz_isAzadArea,Markaz_isActive,Markaz_isMoean 
                                                                                  from Markaz_tbl where Markaz_Code = @MarkazCode");
                selectcmd.Parameters.AddWithValue("@MarkazCode", MarkazCode.ToString());
                SqlDataAdapter da = new SqlDataAdapter(selectcmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // If no row matches, the inputs keep their designer defaults, for example
                // IsActive_chk stays checked.
                if (dt.Rows.Count == 0)
                    return;
                MarkazName_txt.Text = dt.Rows[0]["Markaz_Name"].ToString();
                // The "#####.##" format drops trailing zeros and the leading zero: 1.50 shows as
                // "1.5", 2.00 as "2", and 0 as an empty string.
                ZM_txt.Text = decimal.Parse(dt.Rows[0]["Markaz_ZM"].ToString()).ToString("#####.##");
                ZMAvg_txt.Text = decimal.Parse(dt.Rows[0]["Markaz_ZMAve"].ToString()).ToString("#####.##");
                IsToseh_chk.Checked = Convert.ToBoolean( dt.Rows[0]["Markaz_isKamtarTosehYafteh"].ToString());
                IsDayAndNight_Chk.Checked = Convert.ToBoolean(dt.Rows[0]["Markaz_isDayAndNight"].ToString());
                IsAghmari_chk.Checked = Convert.ToBoolean(dt.Rows[0]["Markaz_isAghmari"].ToString());
                // With "###,###", 1200 shows as "1,200" and 0 as an empty string, which IsCheck
                // then rejects. Save's decimal.Parse accepts the grouping comma.
                DrCount_txt.Text = decimal.Parse(dt.Rows[0]["Markaz_DrCount"].ToString()).ToString("###,###");
                IsAzadArea_chk.Checked = Convert.ToBoolean(dt.Rows[0]["Markaz_isAzadArea"].ToString());
                IsActive_chk.Checked = Convert.ToBoolean(dt.Rows[0]["Markaz_isActive"].ToString());
                IsMoen_chk.Checked = Convert.ToBoolean(dt.Rows[0]["Markaz_isMoean"].ToString());
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK Msg = new MixedPaymentPro.Forms.Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                // Closes the shared connection only if it was left open, so later callers find it
                // in a known state.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// Every check runs, even after an earlier one fails, so all bad fields get an error mark
        /// at once. Each failure calls Focus, so focus ends on the last failing field in order
        /// name, ZM, DrCount, then ZM again for the range check.
        /// </summary>
        bool IsCheck()
        {
            bool Result = true;
            if (MarkazName_txt.Text == string.Empty)
            {
                errorProvider1.SetError(MarkazName_txt, "خطا در ورود اطلاعات");
                MarkazName_txt.Focus();
                Result = false;
            }
            if (ZM_txt.Text == string.Empty || ZM_txt.Text == "0")
            {
                errorProvider1.SetError(ZM_txt, "خطا در ورود اطلاعات");
                ZM_txt.Focus();
                Result = false;
            }
            if (DrCount_txt.Text == string.Empty || DrCount_txt.Text == "0")
            {
                errorProvider1.SetError(DrCount_txt, "خطا در ورود اطلاعات");
                DrCount_txt.Focus();
                Result = false;
            }
            decimal zm;
            // ZM must parse and lie between 1 and 2 inclusive: "1.25" passes, while "2.5" or
            // "1.2.3" fail. The key filter allows several periods, so this check catches such
            // text.
            if (!decimal.TryParse(ZM_txt.Text, out zm) || zm < 1 || zm > 2)
            {
                errorProvider1.SetError(ZM_txt, "خطا در ورود اطلاعات");
                ZM_txt.Focus();
                Result = false;
            }
            return Result;
        }

        private void Save()
        {
            // Clearing first removes error marks left from a previous failed attempt before
            // IsCheck sets new ones.
            errorProvider1.Clear();
            if (!IsCheck())
                return;
            bool Result = false;
            // The connection is opened here because a transaction needs an open connection. Every
            // command below is tied to Tran, so the insert or update, the ZMAve recalculation and
            // the history entry commit or roll back together.
            DataConnection.Connection.Open();
            SqlTransaction Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                SqlCommand cmd = DataAccess.CreatCammantText(@" select Markaz_Code,Markaz_Name,Markaz_ZM,Markaz_isKamtarTosehYafteh,Markaz_isDayAndNight,Markaz_DrCount,Markaz_isAghmari,Markaz_isMoean 
                                                                               from Markaz_tbl where Markaz_Code = @MarkazCode");
                cmd.Parameters.AddWithValue("@MarkazCode", MarkazCode.ToString());
                cmd.Transaction = Tran;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // No row for MarkazCode, normally because it is still GuidZero, means a new
                // record.
                if (dt.Rows.Count == 0)
                {
                    // The code is assigned before the insert. If the transaction then fails, the
                    // field keeps this unsaved Guid; a retry finds no row for it and generates
                    // another.
                    this.MarkazCode = Guid.NewGuid();
                    SqlCommand insertcmd = DataAccess.CreatCammantText(@" insert into Markaz_tbl(Bakhsh_Code,Markaz_Name,Markaz_ZM,Markaz_ZMAve,Markaz_isKamtarTosehYafteh,Markaz_isDayAndNight,Markaz_DrCount,Markaz_isAghmari,Markaz_Code,Markaz_isAzadArea,Markaz_isActive,Markaz_isMoean) 
                                                                                         values(@BakhshCode,@MarkazName,@ZM,@ZMAve,@IsToseh,@IsDayAndNight,@DrCount,@IsAghmari,@MarkazCode,@IsAzadArea,@IsActive,@IsMoen) ");
                    insertcmd.Parameters.AddWithValue("@BakhshCode", BakhshCode.ToString());
                    insertcmd.Parameters.AddWithValue("@MarkazName", MarkazName_txt.Text);
                    // Prefixing "0" lets text such as ".5" parse as 0.5.
                    insertcmd.Parameters.AddWithValue("@ZM", decimal.Parse("0" + ZM_txt.Text));
                    // ZMAve is stored as 0 here; the CulcZMAvgMarkaz call below runs under the
                    // same transaction with the new code.
                    insertcmd.Parameters.AddWithValue("@ZMAve", 0);
                    insertcmd.Parameters.AddWithValue("@IsToseh", Convert.ToInt16(IsToseh_chk.Checked));
                    insertcmd.Parameters.AddWithValue("@IsDayAndNight", Convert.ToInt16(IsDayAndNight_Chk.Checked));
                    insertcmd.Parameters.AddWithValue("@DrCount", decimal.Parse(DrCount_txt.Text));
                    insertcmd.Parameters.AddWithValue("@IsAghmari", Convert.ToInt16(IsAghmari_chk.Checked));
                    insertcmd.Parameters.AddWithValue("@MarkazCode", MarkazCode.ToString());
                    insertcmd.Parameters.AddWithValue("@IsAzadArea", Convert.ToInt16(IsAzadArea_chk.Checked));
                    insertcmd.Parameters.AddWithValue("@IsActive", Convert.ToInt16(IsActive_chk.Checked));
                    insertcmd.Parameters.AddWithValue("@IsMoen", Convert.ToInt16(IsMoen_chk.Checked));
                    insertcmd.Transaction = Tran;
                    insertcmd.ExecuteNonQuery();
                    General.CulcZMAvgMarkaz(MarkazCode, Tran);
                    string s = " تعریف مرکز بهداشتی جدید : " + MarkazName_txt.Text + " در بخش " + BakhshName_txt.Text + " ، شهرستان " + CityName_txt.Text;
                    if (s != string.Empty)
                        General.WriteINPaHistory(s, (short)TypeLogEdit.Add, Tran);
                }
                else
                {
                    // The update also rewrites Bakhsh_Code, so a Bakhsh picked through Bakhsh_btn
                    // moves the record to that Bakhsh.
                    SqlCommand updatecmd = DataAccess.CreatCammantText(@" update Markaz_tbl set Markaz_Name=@MarkazName,Markaz_ZM=@ZM,Markaz_ZMAve=@ZMAve,Markaz_isKamtarTosehYafteh=@IsToseh,Markaz_isDayAndNight=@IsDayAndNight,
                                                                                       Markaz_DrCount=@DrCount,Markaz_isAghmari=@IsAghmari,Markaz_isAzadArea=@IsAzadArea,Markaz_isActive=@IsActive,Markaz_isMoean=@IsMoen,Bakhsh_Code=@BakhshCode where Markaz_Code = @MarkazCode");
                    updatecmd.Parameters.AddWithValue("@MarkazName", MarkazName_txt.Text);
                    updatecmd.Parameters.AddWithValue("@ZM", decimal.Parse("0" + ZM_txt.Text));
                    updatecmd.Parameters.AddWithValue("@ZMAve", decimal.Parse("0" + ZMAvg_txt.Text));
                    updatecmd.Parameters.AddWithValue("@IsToseh", Convert.ToInt16(IsToseh_chk.Checked));
                    updatecmd.Parameters.AddWithValue("@IsDayAndNight", Convert.ToInt16(IsDayAndNight_Chk.Checked));
                    updatecmd.Parameters.AddWithValue("@DrCount", decimal.Parse(DrCount_txt.Text));
                    updatecmd.Parameters.AddWithValue("@IsAghmari", Convert.ToInt16(IsAghmari_chk.Checked));
                    updatecmd.Parameters.AddWithValue("@IsAzadArea", Convert.ToInt16(IsAzadArea_chk.Checked));
                    updatecmd.Parameters.AddWithValue("@IsActive", Convert.ToInt16(IsActive_chk.Checked));
                    updatecmd.Parameters.AddWithValue("@IsMoen", Convert.ToInt16(IsMoen_chk.Checked));
                    updatecmd.Parameters.AddWithValue("@BakhshCode", BakhshCode.ToString());
                    updatecmd.Parameters.AddWithValue("@MarkazCode", MarkazCode.ToString());
                    updatecmd.Transaction = Tran;
                    updatecmd.ExecuteNonQuery();
                    General.CulcZMAvgMarkaz(MarkazCode, Tran);
                    // The history text compares the values read by the select above with the new
                    // ones. For example, ZM 1.2 changed to 1.5 appends "from 1.2 to 1.5", while an
                    // unchanged value appends only its current value.
                    string s = " ویرایش : شهرستان " + CityName_txt.Text + " ، بخش " + BakhshName_txt.Text;
                    string oldname = dt.Rows[0]["Markaz_Name"].ToString();
                    if (MarkazName_txt.Text != oldname)
                        s = s + " ویرایش نام مرکز بهداشت از " + oldname + " به " + MarkazName_txt.Text;
                    else
                        s = s + " مرکز بهداشت " + MarkazName_txt.Text;
                    decimal ZMOld = decimal.Parse(dt.Rows[0]["Markaz_ZM"].ToString());
                    if (decimal.Parse("0" + ZM_txt.Text) != ZMOld)
                        s = s + " ، ویرایش ضریب محرومیت از " + ZMOld.ToString() + " به " + decimal.Parse(ZM_txt.Text).ToString();
                    else
                        s = s + " ، ضریب محرومیت " + decimal.Parse("0" + ZM_txt.Text).ToString();
                    decimal DrCountOld =decimal.Parse(dt.Rows[0]["Markaz_DrCount"].ToString());
                    if (decimal.Parse(DrCount_txt.Text) != DrCountOld)
                        s = s + " ، ویرایش تعداد پزشکان از " + DrCountOld.ToString() + " به " + decimal.Parse(DrCount_txt.Text).ToString();
                    else
                        s = s + " ، تعداد پزشکان " + decimal.Parse(DrCount_txt.Text).ToString();
                    if (s != string.Empty)
                       General.WriteINPaHistory(s, (short)TypeLogEdit.Add, Tran);
                }
               
                Tran.Commit();
                Result = true;
            }
            catch (Exception ex)
            {
                // Rolls back everything done under Tran, then logs and shows the error; the form
                // stays open for another try.
                Tran.Rollback();
                Result = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
            // The success message, event and Close run only after the connection is closed, so a
            // RefreshMarkaz handler can use the connection itself.
            if (Result)
            {
                Msg_OK Msg = new Msg_OK(" ثبت با موفقیت انجام شد ", 4);
                Msg.ShowDialog();
                if (RefreshMarkaz != null) RefreshMarkaz(this.MarkazCode);
                this.Close();
            }
        }

        private void Save_TS_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Shared by the text boxes and check boxes. Return and Down move forward and Up moves
        /// backward through tab-stop controls, wrapping at the ends; other keys are ignored.
        /// </summary>
        private void MarkazName_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(sender as Control, true, true, true, true);
            else if (e.KeyCode == Keys.Up)
                SelectNextControl(sender as Control, false, true, true, true);
            else
                return;
        }

        /// <summary>
        /// Shared by all inputs; the highlight colours come from Utility.Const strings and are
        /// parsed with ColorConverter.
        /// </summary>
        private void MarkazName_txt_Enter(object sender, EventArgs e)
        {
            ColorConverter cv = new ColorConverter();
            Color myColor = (Color)cv.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = myColor;
            myColor = (Color)cv.ConvertFromString(Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = myColor;
        }

        /// <summary>
        /// Restores the default colours set by the Enter handler above.
        /// </summary>
        private void MarkazName_txt_Leave(object sender, EventArgs e)
        {
            ColorConverter cv = new ColorConverter();
            Color myColor = (Color)cv.ConvertFromString(Utility.Const.DefaultBackColor);
            (sender as Control).BackColor = myColor;
            myColor = (Color)cv.ConvertFromString(Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = myColor;
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and 46, the period character; every
        /// other character is swallowed.
        /// </summary>
        private void ZM_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 46 && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so these keys reach it whichever control has focus:
        /// F4 or Escape closes without saving, and F2 saves.
        /// </summary>
        private void MarkazNew_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    Save_TS_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Focus is set in Shown rather than the constructor, once the form is visible.
        /// </summary>
        private void MarkazNew_Frm_Shown(object sender, EventArgs e)
        {
            MarkazName_txt.Focus();
        }

        /// <summary>
        /// Shared by the help buttons; each button's Tag string holds the help number passed to
        /// Help_Frm, which opens as a child of this form's MDI parent.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Help_Frm f = new Help_Frm(Convert.ToInt16((sender as Button).Tag));
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// Does the same as button5_Click for button6's Tag.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Help_Frm f = new Help_Frm(Convert.ToInt16((sender as Button).Tag));
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// The list is limited to the current CityCode, and choosing a Bakhsh there calls
        /// BL_SelBakhsh.
        /// </summary>
        private void Bakhsh_btn_Click(object sender, EventArgs e)
        {
            BakhshList_Frm f = new BakhshList_Frm(CityCode);
            f.MdiParent = this.MdiParent;
            f.SelBakhsh += new OnSelBakhsh(BL_SelBakhsh);
            f.Show();
        }

        /// <summary>
        /// Only updates the form's fields; the new Bakhsh reaches the database on the next Save.
        /// </summary>
        private void BL_SelBakhsh(Guid BakhshCode)
        {
            this.BakhshCode = BakhshCode;
            this.BakhshName_txt.Text = MixedPaymentPro.General.GetBakhshName(BakhshCode);
        }
    }
}
