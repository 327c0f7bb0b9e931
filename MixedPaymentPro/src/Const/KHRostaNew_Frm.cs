/*
 * A dialog that creates a new Rosta_tbl row or edits an existing one. The constructor picks the
 * mode: the four-argument one leaves KHRostaCode at General.GuidZero, and the one-argument one
 * loads the row through Search. Save validates with IsCheck, then decides between insert and
 * update by checking whether KHRostaCode already exists. That write and its history entry run in
 * one transaction on the shared DataConnection.Connection. On success Save raises RefreshKHRosta
 * with the row's code and closes the form; the remaining handlers cover keyboard navigation, focus
 * colouring, help and choosing a different Markaz.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using MixedPaymentPro.List;

namespace MixedPaymentPro.Const
{
    /// <summary>
    /// Defines or edits a health house (Rosta_tbl row of RostaType_Code 1); Markaz_btn moves it to another centre of its district.
    /// </summary>
    public partial class KHRostaNew_Frm : Form
    {
        /// <summary>
        /// Set by the constructor or Search, and used only to filter the list that Markaz_btn
        /// opens.
        /// </summary>
        private Guid BakhshCode;
        /// <summary>
        /// Written to Markaz_Code on both insert and update; ML_SelMarkaz changes it, but the
        /// change is stored only when Save runs.
        /// </summary>
        private Guid MarkazCode;
        /// <summary>
        /// Holds General.GuidZero until Save inserts and replaces it with a fresh Guid; Save picks
        /// insert or update by looking this value up, not by which constructor ran.
        /// </summary>
        private Guid KHRostaCode;
        private Int16 RostaTypeCode;

        /// <summary>
        /// Raised after a committed save with the saved row's code, including the newly generated
        /// code after an insert.
        /// </summary>
        public event OnRefreshKHRosta RefreshKHRosta;

        public KHRostaNew_Frm(Guid CityCode, Guid BakhshCode, Guid MarkazCode, Int16 RostaTypeCode)
        {
            InitializeComponent();
            this.BakhshCode = BakhshCode;
            this.MarkazCode = MarkazCode;
            this.RostaTypeCode = RostaTypeCode;
            // With this placeholder code, Save's lookup finds no row, so the first save inserts.
            this.KHRostaCode = General.GuidZero;

            CityName_txt.Text = General.GetCityName(CityCode);
            BakhshName_txt.Text = General.GetBakhshName(BakhshCode);
            MarkazName_txt.Text = General.GetMarkazName(MarkazCode);
        }

        /// <summary>
        /// Opens an existing row for editing; the type code is fixed at 1 here rather than passed
        /// in.
        /// </summary>
        public KHRostaNew_Frm(Guid KHRostaCode)
        {
            InitializeComponent();
            this.KHRostaCode = KHRostaCode;
            this.RostaTypeCode = 1;
            Search();
        }

        /// <summary>
        /// Loads the row and its Markaz, Bakhsh and City names through joins. If no row matches,
        /// every box stays blank and BakhshCode and MarkazCode keep their default values.
        /// </summary>
        private void Search()
        {
            try
            {
                SqlCommand S_Cmd = DataAccess.CreatCammantText(" select M.Bakhsh_Code,Markaz_Name,Bakhsh_Name,City_Name,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,Rosta_isActive,R.Markaz_Code from Rosta_tbl R inner join Markaz_tbl M on (M.Markaz_Code=R.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) where Rosta_Code = @RostaCode");
                S_Cmd.Parameters.AddWithValue("@RostaCode", KHRostaCode.ToString());
                DataTable S_DT = new DataTable();
                new SqlDataAdapter(S_Cmd).Fill(S_DT);
                if (S_DT.Rows.Count == 0)
                    return;
                MarkazName_txt.Text = S_DT.Rows[0]["Markaz_Name"].ToString();
                BakhshName_txt.Text = S_DT.Rows[0]["Bakhsh_Name"].ToString();
                CityName_txt.Text = S_DT.Rows[0]["City_Name"].ToString();
                RostaName_Txt.Text = S_DT.Rows[0]["Rosta_Name"].ToString();
                // The format adds group separators and keeps up to two decimals, so 1234.5 shows
                // as "1,234.5" and 0 shows as "0". decimal.TryParse and decimal.Parse accept group
                // separators by default, so IsCheck and Save can read this text back.
                FaseleAbi_txt.Text = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAbi"].ToString()).ToString("###,###,##0.##");
                FaseleAsfalt_txt.Text = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAsf"].ToString()).ToString("###,###,##0.##");
                IsActive_chk.Checked = Convert.ToBoolean(S_DT.Rows[0]["Rosta_isActive"].ToString());
                BakhshCode = Guid.Parse(S_DT.Rows[0]["Bakhsh_Code"].ToString());
                MarkazCode = Guid.Parse(S_DT.Rows[0]["Markaz_Code"].ToString());
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(ex.Message, 3);
                Msg.ShowDialog();
            }
            finally
            {
                // SqlDataAdapter.Fill opens and closes a closed connection by itself; this close
                // handles the case where the shared connection was already open.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so each bad field gets an
        /// error mark. Each failure calls Focus, so the last failing field wins: with an empty name
        /// and a bad Asfalt distance, focus ends on FaseleAsfalt_txt.
        /// </summary>
        private bool IsCheck()
        {
            bool ret = true;
            decimal d;
            if (RostaName_Txt.Text == string.Empty)
            {
                errorProvider1.SetError(RostaName_Txt, "خطا در ورود اطلاعات");
                RostaName_Txt.Focus();
                ret = false;
            }
            if (!decimal.TryParse(FaseleAbi_txt.Text, out d))
            {
                errorProvider1.SetError(FaseleAbi_txt, "خطا در ورود اطلاعات");
                FaseleAbi_txt.Focus();
                ret = false;
            }
            if (!decimal.TryParse(FaseleAsfalt_txt.Text, out d))
            {
                errorProvider1.SetError(FaseleAsfalt_txt, "خطا در ورود اطلاعات");
                FaseleAsfalt_txt.Focus();
                ret = false;
            }
            return ret;
        }

        private void Save()
        {
            // Clears marks left by an earlier failed attempt before validating again.
            errorProvider1.Clear();
            if (!IsCheck())
                return;
            bool Result = false;
            DataConnection.Connection.Open();
            SqlTransaction S_Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                SqlCommand S_Cmd_Chk = DataAccess.CreatCammantText(" select Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf from Rosta_tbl where Rosta_Code = @RostaCode");
                S_Cmd_Chk.Parameters.AddWithValue("@RostaCode", KHRostaCode.ToString());
                S_Cmd_Chk.Transaction = S_Tran;
                DataTable S_DT = new DataTable();
                new SqlDataAdapter(S_Cmd_Chk).Fill(S_DT);

                SqlCommand S_Cmd;
                string History;
                // No stored row means insert: a new Guid is generated, and Rosta_Jameiat starts at
                // 0.
                if (S_DT.Rows.Count == 0)
                {
                    KHRostaCode = Guid.NewGuid();
                    S_Cmd = DataAccess.CreatCammantText(" insert into Rosta_tbl(Markaz_Code,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,RostaType_Code,Rosta_Code,Rosta_isActive,Rosta_Jameiat) values(@MarkazCode,@Rosta_Name,@FaselAbi,@FaselAsf,@RostaTypeCode,@RostaCode,@IsActive,0)");
                    History = " تعریف خانه بهداشت جدید : " + RostaName_Txt.Text + " در مرکز بهداشت " + MarkazName_txt.Text + " ، بخش " + BakhshName_txt.Text + " ، شهرستان " + CityName_txt.Text;
                }
                else
                {
                    S_Cmd = DataAccess.CreatCammantText(" update Rosta_tbl set Rosta_Name=@Rosta_Name,Rosta_FaselAbi=@FaselAbi,Rosta_FaselAsf=@FaselAsf,Rosta_isActive=@IsActive,Markaz_Code=@MarkazCode where Rosta_Code = @RostaCode");
                    History = " ویرایش : شهرستان " + CityName_txt.Text + " ، بخش " + BakhshName_txt.Text + " ، مرکز بهداشت " + MarkazName_txt.Text;
                    // For each field, the history text records either "from old to new" or just
                    // the current value. Distances are compared as decimals, so "1,234.5" against
                    // a stored 1234.5 counts as unchanged.
                    string Val = S_DT.Rows[0]["Rosta_Name"].ToString();
                    History += RostaName_Txt.Text != Val ? " ، ویرایش نام خانه بهداشت از " + Val + " به " + RostaName_Txt.Text : " ، خانه بهداشت " + RostaName_Txt.Text;
                    decimal Old = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAbi"].ToString());
                    History += decimal.Parse(FaseleAbi_txt.Text) != Old ? " ، ویرایش فاصله آبی - خاکی از " + Old.ToString() + " به " + decimal.Parse(FaseleAbi_txt.Text).ToString() : " ، فاصله آبی - خاکی " + Old.ToString();
                    Old = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAsf"].ToString());
                    History += decimal.Parse(FaseleAsfalt_txt.Text) != Old ? " ، ویرایش فاصله آسفالت از " + Old.ToString() + " به " + decimal.Parse(FaseleAsfalt_txt.Text).ToString() : " ، فاصله آسفالت " + Old.ToString();
                }
                S_Cmd.Parameters.AddWithValue("@MarkazCode", MarkazCode.ToString());
                S_Cmd.Parameters.AddWithValue("@Rosta_Name", RostaName_Txt.Text);
                S_Cmd.Parameters.AddWithValue("@FaselAbi", decimal.Parse(FaseleAbi_txt.Text));
                S_Cmd.Parameters.AddWithValue("@FaselAsf", decimal.Parse(FaseleAsfalt_txt.Text));
                S_Cmd.Parameters.AddWithValue("@RostaTypeCode", RostaTypeCode);
                S_Cmd.Parameters.AddWithValue("@RostaCode", KHRostaCode.ToString());
                S_Cmd.Parameters.AddWithValue("@IsActive", Convert.ToInt16(IsActive_chk.Checked));
                S_Cmd.Transaction = S_Tran;
                S_Cmd.ExecuteNonQuery();
                // Passing S_Tran makes the history entry commit or roll back together with the row
                // change.
                General.WriteINPaHistory(History, 1, S_Tran);

                S_Tran.Commit();
                Result = true;
            }
            catch (Exception ex)
            {
                S_Tran.Rollback();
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
            // The success dialog, event and Close wait until after finally, so the connection is
            // already closed when listeners reload data.
            if (Result)
            {
                Msg_OK M = new Msg_OK(" ثبت با موفقیت انجام شد ", 4);
                M.ShowDialog();
                if (RefreshKHRosta != null)
                    RefreshKHRosta(KHRostaCode);
                this.Close();
            }
        }

        private void Save_TS_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Return and Down move to the next tab stop and Up to the previous one. The remaining
        /// arguments limit this to tab stops, include nested controls and wrap around at the ends.
        /// </summary>
        private void RostaName_Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
                this.SelectNextControl((Control)sender, true, true, true, true);
            else if (e.KeyCode == Keys.Up)
                this.SelectNextControl((Control)sender, false, true, true, true);
        }

        /// <summary>
        /// Highlight colours are read as strings from Utility.Const and converted on every focus
        /// change; Leave restores the defaults the same way.
        /// </summary>
        private void RostaName_Txt_Enter(object sender, EventArgs e)
        {
            ColorConverter C = new ColorConverter();
            (sender as Control).BackColor = (Color)C.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).ForeColor = (Color)C.ConvertFromString(Utility.Const.SelectedForeColor);
        }

        private void RostaName_Txt_Leave(object sender, EventArgs e)
        {
            ColorConverter C = new ColorConverter();
            (sender as Control).BackColor = (Color)C.ConvertFromString(Utility.Const.DefaultBackColor);
            (sender as Control).ForeColor = (Color)C.ConvertFromString(Utility.Const.DefaultForeColor);
        }

        /// <summary>
        /// Blocks any typed character that is not a digit, '.', or a control key such as Backspace.
        /// </summary>
        private void FaseleAbi_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// With KeyPreview on, these keys work from any control: F4 and Escape close the form
        /// without saving, and F2 saves.
        /// </summary>
        private void KHRostaNew_Frm_KeyDown(object sender, KeyEventArgs e)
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

        private void KHRostaNew_Frm_Shown(object sender, EventArgs e)
        {
            RostaName_Txt.Focus();
        }

        /// <summary>
        /// The help id comes from the button's Tag ("11" in the designer). The help form opens
        /// non-modally under the same MDI parent.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Help_Frm Form1 = new Help_Frm(Convert.ToInt16((sender as Button).Tag));
            Form1.MdiParent = this.MdiParent;
            Form1.Show();
        }

        /// <summary>
        /// The list is filtered to the current BakhshCode and shown modally; a selection comes back
        /// through ML_SelMarkaz.
        /// </summary>
        private void Markaz_btn_Click(object sender, EventArgs e)
        {
            MarkazList_Frm Form = new MarkazList_Frm(BakhshCode);
            Form.SelMarkaz += new OnSelMarkaz(ML_SelMarkaz);
            Form.ShowDialog();
        }

        /// <summary>
        /// Updates both the code and the displayed name so that the next Save and its history text
        /// use the new Markaz.
        /// </summary>
        private void ML_SelMarkaz(Guid MarkazCode)
        {
            this.MarkazCode = MarkazCode;
            MarkazName_txt.Text = General.GetMarkazName(MarkazCode);
        }
    }
}
