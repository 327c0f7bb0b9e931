/*
 * Creates or edits one row of Rosta_tbl through a right-to-left WinForms dialog and writes a
 * matching history entry. One constructor starts a new record from given city, bakhsh and markaz
 * codes, and the other loads an existing row through Search. Both fill the type combo first. Save
 * validates the inputs with IsCheck, then inserts or updates inside one SqlTransaction on the
 * shared DataConnection.Connection. On success it raises RefreshRostaMostaghim with the row's code
 * and closes the dialog. The markaz can be changed through MarkazList_Frm, which reports back
 * through ML_SelMarkaz.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using MixedPaymentPro.List;

namespace MixedPaymentPro.Const
{
    public partial class RostaMostaghimNew_Frm : Form
    {
        /// <summary>
        /// Passed to MarkazList_Frm so the markaz picker lists only centers of this bakhsh; Search
        /// reloads it from the joined row.
        /// </summary>
        private Guid BakhshCode;
        /// <summary>
        /// Written into Markaz_Code on both insert and update, so it decides which center the row
        /// belongs to; ML_SelMarkaz can replace it.
        /// </summary>
        private Guid MarkazCode;
        /// <summary>
        /// Key of the edited row, matched against Rosta_Code in Search and Save; Save replaces it
        /// with a fresh Guid when it inserts.
        /// </summary>
        private Guid RostaMostaghimCode;
        /// <summary>
        /// Controls Markaz_btn visibility; Save overwrites it from the combo before writing.
        /// </summary>
        private Int16 RostaTypeCode;

        /// <summary>
        /// Raised only after a committed save, carrying the row's code, so a list form can reload.
        /// </summary>
        public event OnRefreshRostaMostaghim RefreshRostaMostaghim;

        /// <summary>
        /// New-record constructor: the three name boxes are filled from the given codes, and the
        /// row key starts as General.GuidZero, so Save takes the insert branch unless Rosta_tbl
        /// already holds a row with that key.
        /// </summary>
        public RostaMostaghimNew_Frm(Guid CityCode, Guid BakhshCode, Guid MarkazCode, Int16 RostaTypeCode)
        {
            InitializeComponent();
            this.BakhshCode = BakhshCode;
            this.MarkazCode = MarkazCode;
            this.RostaTypeCode = RostaTypeCode;
            this.RostaMostaghimCode = General.GuidZero;

            CityName_txt.Text = General.GetCityName(CityCode);
            BakhshName_txt.Text = General.GetBakhshName(BakhshCode);
            MarkazName_txt.Text = General.GetMarkazName(MarkazCode);

            // The markaz picker button is shown only for type code 1; for any other code the
            // markaz stays as passed in.
            Markaz_btn.Visible = RostaTypeCode == 1;

            // Runs after InitializeComponent because it binds RostaTpe_cmb, which must already
            // exist.
            FillCombo();

        }

        /// <summary>
        /// Edit constructor: FillCombo must run before Search, so that the SelectedValue set in
        /// Search can match a loaded item.
        /// </summary>
        public RostaMostaghimNew_Frm(Guid RostaMostaghimCode)
        {
            InitializeComponent();
            this.RostaMostaghimCode = RostaMostaghimCode;
            FillCombo();

            Search();
        }

        /// <summary>
        /// Binds RostaTpe_cmb to the RostaType_tbl rows whose code is 4 or 5, showing
        /// RostaType_Name and using RostaType_Code as the value. Errors are logged with the form
        /// name and shown in a Msg_OK box.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SqlCommand S_Cmd = DataAccess.CreatCammantText(string.Format(" select RostaType_Code,RostaType_Name from RostaType_tbl where RostaType_Code in (4,5)"));
                SqlDataAdapter S_Ad = new SqlDataAdapter(S_Cmd);
                DataTable S_DT = new DataTable();
                S_Ad.Fill(S_DT);

                RostaTpe_cmb.DataSource = S_DT;
                RostaTpe_cmb.DisplayMember = "RostaType_Name";
                RostaTpe_cmb.ValueMember = "RostaType_Code";


            }
            catch (Exception Exp)
            {
                General.WriteINPaHistoryForLog(Exp.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(Exp.Message, MixedMessage.MessageIcon.Error);
                Msg.ShowDialog();

            }
            finally
            {
                // The connection is shared by the whole program, so it is closed here whether the
                // query worked or failed.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Loads the row, its markaz, bakhsh and city names through inner joins, then copies them
        /// into the controls and the code fields. If no row matches, the form stays as it is.
        /// </summary>
        private void Search()
        {
            try
            {
                SqlCommand S_Cmd = DataAccess.CreatCammantText(string.Format(" select M.Bakhsh_Code,Markaz_Name,Bakhsh_Name,City_Name,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,RostaType_Code,Rosta_isActive,R.Markaz_Code from Rosta_tbl R inner join Markaz_tbl M on (M.Markaz_Code=R.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)  inner join City_tbl C on (C.City_Code=B.City_Code)  where Rosta_Code = '{0}'", RostaMostaghimCode.ToString()));
                SqlDataAdapter S_Ad = new SqlDataAdapter(S_Cmd);
                DataTable S_DT = new DataTable();
                S_Ad.Fill(S_DT);

                if (S_DT.Rows.Count == 0)
                    return;
                MarkazName_txt.Text = S_DT.Rows[0]["Markaz_Name"].ToString();
                BakhshName_txt.Text = S_DT.Rows[0]["Bakhsh_Name"].ToString();
                CityName_txt.Text = S_DT.Rows[0]["City_Name"].ToString();
                RostaName_Txt.Text = S_DT.Rows[0]["Rosta_Name"].ToString();
                // The format groups thousands and keeps at most two decimals, e.g. 1234.5 shows as
                // "1,234.5" and 0 shows as "0".
                FaseleAbi_txt.Text = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAbi"].ToString()).ToString("###,###,##0.##");
                FaseleAsfalt_txt.Text = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAsf"].ToString()).ToString("###,###,##0.##");
                RostaTypeCode = Int16.Parse(S_DT.Rows[0]["RostaType_Code"].ToString());
                // Selects the combo item whose value equals the loaded type; this only works once
                // FillCombo has bound the items.
                RostaTpe_cmb.SelectedValue = RostaTypeCode;
                IsActive_chk.Checked = Convert.ToBoolean(S_DT.Rows[0]["Rosta_isActive"].ToString());
                BakhshCode = Guid.Parse(S_DT.Rows[0]["Bakhsh_Code"].ToString());
                MarkazCode = Guid.Parse(S_DT.Rows[0]["Markaz_Code"].ToString());

                Markaz_btn.Visible = RostaTypeCode == 1;
            }
            catch (Exception Exp)
            {
                General.WriteINPaHistoryForLog(Exp.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(Exp.Message, MixedMessage.MessageIcon.Error);
                Msg.ShowDialog();

            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Checks each required input in turn, flags every empty one on errorProvider1 and returns
        /// false if any is empty. Because later checks move focus again, focus ends on the last
        /// failing control, e.g. with name and asphalt distance both empty, the asphalt box gets
        /// focus. Only empty text fails; spaces pass.
        /// </summary>
        private bool IsCheck()
        {
            bool ret = true;
            if (RostaName_Txt.Text == string.Empty)
            {
                errorProvider1.SetError(RostaName_Txt, "خطا در ورود اطلاعات");
                RostaName_Txt.Focus();
                ret = false;
            }

            if (RostaTpe_cmb.SelectedItem == null)
            {
                errorProvider1.SetError(RostaTpe_cmb, "خطا در ورود اطلاعات");
                RostaTpe_cmb.Focus();
                ret = false;
            }

            if (FaseleAbi_txt.Text == string.Empty)
            {
                errorProvider1.SetError(FaseleAbi_txt, "خطا در ورود اطلاعات");
                FaseleAbi_txt.Focus();
                ret = false;
            }
            if (FaseleAsfalt_txt.Text == string.Empty)
            {
                errorProvider1.SetError(FaseleAsfalt_txt, "خطا در ورود اطلاعات");
                FaseleAsfalt_txt.Focus();
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Stops early if IsCheck fails. Otherwise it looks the row up by key inside the
        /// transaction and inserts when no row is found, else updates. It writes one history entry
        /// in the same transaction and, on success, shows a confirmation, raises the event and
        /// closes the form.
        /// </summary>
        private void Save()
        {
            errorProvider1.Clear();
            if (!IsCheck())
                return;
            bool Result = false;
            // The connection is opened here by hand because BeginTransaction needs an open
            // connection; the finally block closes it.
            DataConnection.Connection.Open();
            SqlTransaction S_Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                // Taken from the combo so that the written type is the one the user picked, not
                // the one the form was opened with.
                RostaTypeCode = Int16.Parse(RostaTpe_cmb.SelectedValue.ToString());
                SqlCommand S_Cmd_Chk = DataAccess.CreatCammantText(String.Format(" select Rosta_Code,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf from Rosta_tbl where Rosta_Code = '{0}'", RostaMostaghimCode.ToString()));
                // Every command on a connection with a pending transaction must carry that
                // transaction, or ADO.NET rejects it.
                S_Cmd_Chk.Transaction = S_Tran;
                SqlDataAdapter S_Ad = new SqlDataAdapter(S_Cmd_Chk);
                DataTable S_DT = new DataTable();
                S_Ad.Fill(S_DT);

                // No row with this key means a new record, and its key is generated here before
                // the insert uses it.
                if (S_DT.Rows.Count == 0)
                {
                    RostaMostaghimCode = Guid.NewGuid();
                    // InvariantCulture makes the formatted decimals use '.' in the SQL text, e.g.
                    // 12.5 becomes 12.5 whatever the UI culture. The checkbox is turned into 0 or
                    // 1 by Convert.ToInt16, and Rosta_Jameiat starts at 0. The name is passed as a
                    // parameter.
                    SqlCommand S_Cmd = DataAccess.CreatCammantText(String.Format(CultureInfo.InvariantCulture, " insert into Rosta_tbl(Markaz_Code,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,RostaType_Code,Rosta_Code,Rosta_isActive,Rosta_Jameiat) values('{0}',@Rosta_Name,{1},{2},{3},'{4}',{5},{6})", MarkazCode.ToString(), decimal.Parse(FaseleAbi_txt.Text), decimal.Parse(FaseleAsfalt_txt.Text), RostaTypeCode, RostaMostaghimCode.ToString(),Convert.ToInt16(IsActive_chk.Checked),0));
                    S_Cmd.Parameters.AddWithValue("@Rosta_Name", RostaName_Txt.Text);
                    S_Cmd.Transaction = S_Tran;
                    S_Cmd.ExecuteNonQuery();

                    string History = " تعریف روستای مستقیم جدید : " + RostaName_Txt.Text + " در مرکز بهداشت " + MarkazName_txt.Text + " ، بخش " + BakhshName_txt.Text + " ، شهرستان " + CityName_txt.Text;
                    if (History != "")
                        General.WriteINPaHistory(History, 1, S_Tran);
                }
                else
                {
                    SqlCommand S_Cmd = DataAccess.CreatCammantText(String.Format(CultureInfo.InvariantCulture, " update Rosta_tbl set Rosta_Name=@Rosta_Name,Rosta_FaselAbi={0},Rosta_FaselAsf={1},Rosta_isActive={2},Markaz_Code='{3}',RostaType_Code={4} where Rosta_Code = '{5}'", decimal.Parse(FaseleAbi_txt.Text), decimal.Parse(FaseleAsfalt_txt.Text), Convert.ToInt16(IsActive_chk.Checked),MarkazCode.ToString(),RostaTypeCode,RostaMostaghimCode.ToString()));
                    S_Cmd.Parameters.AddWithValue("@Rosta_Name", RostaName_Txt.Text);
                    S_Cmd.Transaction = S_Tran;
                    S_Cmd.ExecuteNonQuery();

                    // The edit history compares each value with the row read before the update: a
                    // changed field is written as "from old to new", e.g. distance 3 changed to
                    // 4.5, and an unchanged one is written with its current value.
                    string History = " ویرایش : شهرستان " + CityName_txt.Text + " ، بخش " + BakhshName_txt.Text+ " ، مرکز بهداشت " + MarkazName_txt.Text;

                    string Val = S_DT.Rows[0]["Rosta_Name"].ToString();
                    if (RostaName_Txt.Text != Val)
                    {
                        History += " ویرایش نام روستای مستقیم از " + Val + " به " + RostaName_Txt.Text;
                    }
                    else
                    {
                        History += " مرکز بهداشت " + MarkazName_txt.Text;
                    }

                    Val = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAbi"].ToString()).ToString();
                    if (decimal.Parse(FaseleAbi_txt.Text) != decimal.Parse(Val))
                    {
                        History += " ، ویرایش فاصله آبی - خاکی از " + Val + " به " + decimal.Parse(FaseleAbi_txt.Text).ToString();
                    }
                    else
                    {
                        History += " ، فاصله آبی - خاکی " + decimal.Parse(FaseleAbi_txt.Text).ToString();
                    }

                    Val = decimal.Parse(S_DT.Rows[0]["Rosta_FaselAsf"].ToString()).ToString();
                    if (decimal.Parse(FaseleAsfalt_txt.Text) != decimal.Parse(Val))
                    {
                        History += " ، ویرایش فاصله آسفالت از " + Val + " به " + decimal.Parse(FaseleAsfalt_txt.Text).ToString();
                    }
                    else
                    {
                        History += " ، فاصله آسفالت " + decimal.Parse(FaseleAsfalt_txt.Text).ToString();
                    }

                    if (History != "")
                        General.WriteINPaHistory(History, 1, S_Tran);
                }


                // The row and its history entry are committed together; any exception before this
                // rolls both back.
                S_Tran.Commit();

                Result = true;
            }
            catch (Exception Exp)
            {
                // On failure the form stays open with its inputs so the user can correct them and
                // save again.
                S_Tran.Rollback();
                Result = false;
                General.WriteINPaHistoryForLog(Exp.Message + " - " + this.Name);
                Msg_OK Msg = new Msg_OK(Exp.Message, MixedMessage.MessageIcon.Error);
                Msg.ShowDialog();

            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
            // Runs after the finally block, so the connection is already closed when the event
            // handler reloads data.
            if (Result)
            {
                Msg_OK M = new Msg_OK(" ثبت با موفقیت انجام شد ", MixedMessage.MessageIcon.Ok);
                M.ShowDialog();

                if (RefreshRostaMostaghim != null)
                    RefreshRostaMostaghim(RostaMostaghimCode);

                this.Close();
            }
        }

        private void Save_TS_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Enter, Return and Down move focus forward and Up moves it back, wrapping at the ends and
        /// skipping controls without tab stops; Return and Enter are the same key code.
        /// </summary>
        private void RostaName_Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Down))
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
                return;
            }
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl((Control)sender, false, true, true, true);

        }

        /// <summary>
        /// Colors come from strings in Utility.Const, parsed by ColorConverter; the Leave handler
        /// restores the default pair.
        /// </summary>
        private void RostaName_Txt_Enter(object sender, EventArgs e)
        {
            ColorConverter C = new ColorConverter();
            Color clr = (Color)C.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = clr;

            clr = (Color)C.ConvertFromString(Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = clr;
        }

        private void RostaName_Txt_Leave(object sender, EventArgs e)
        {
            ColorConverter C = new ColorConverter();
            Color clr = (Color)C.ConvertFromString(Utility.Const.DefaultBackColor);
            (sender as Control).BackColor = clr;

            clr = (Color)C.ConvertFromString(Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = clr;
        }

        /// <summary>
        /// Lets through only digits, '.' and control keys such as Backspace; any other typed
        /// character is dropped.
        /// </summary>
        private void FaseleAbi_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is on: F4 or Escape closes
        /// the form and F2 saves.
        /// </summary>
        private void RostaNew_Frm_KeyDown(object sender, KeyEventArgs e)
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

        private void RostaNew_Frm_Shown(object sender, EventArgs e)
        {
            RostaName_Txt.Focus();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the help topic number, converted to Int16, e.g. Tag "11"
            // opens topic 11. The help form is shown non-modally under the same MDI parent.
            Help_Frm Form1 = new Help_Frm(Convert.ToInt16((sender as Button).Tag));
            Form1.MdiParent = this.MdiParent;
            Form1.Show();
        }

        /// <summary>
        /// Opens the markaz list for the current bakhsh as a modal dialog; a choice is reported
        /// through SelMarkaz to ML_SelMarkaz.
        /// </summary>
        private void KHRosta_btn_Click(object sender, EventArgs e)
        {
            MarkazList_Frm Form = new MarkazList_Frm(BakhshCode);
            Form.SelMarkaz += new OnSelMarkaz(ML_SelMarkaz);
            Form.ShowDialog();

        }
        /// <summary>
        /// Stores the chosen markaz for the next save and shows its name; nothing is written until
        /// Save runs.
        /// </summary>
        private void ML_SelMarkaz(Guid MarkazCode)
        {
            this.MarkazCode = MarkazCode;
            MarkazName_txt.Text = General.GetMarkazName(MarkazCode);
        }
    }
}
