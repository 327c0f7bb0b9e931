/*
 * Dialog that creates or edits one row of Rosta_tbl together with its link in RostaRelation_tbl to
 * a parent record, which is shown in KHRosta_txt. The five-argument constructor prepares a new
 * entry and looks up the location names by code; the one-argument constructor loads an existing
 * entry through Search. Save validates with IsCheck. It then runs on the shared DataConnection
 * inside one transaction, inserts or updates both tables and writes a history line, and commits
 * only if every step succeeds. On success it raises RefreshRosta with the row's code and closes
 * the form. The parent can be replaced through KHRostaList_Frm before saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using Utility;
using System.Data.SqlClient;

namespace MixedPaymentPro.Const
{
    public partial class RostaNew_Frm : Form
    {
        /// <summary>
        /// Markaz of the record. It is passed in for a new entry or read by Search, and it is used
        /// both in the insert and to filter the parent picker.
        /// </summary>
        Guid MarkazCode;
        /// <summary>
        /// Key of the edited row. Save looks this code up to choose between insert and update. On
        /// the insert path it is replaced by a new Guid before the rows are written, so
        /// RefreshRosta receives the key that was stored.
        /// </summary>
        Guid RostaCode;
        /// <summary>
        /// Code of the parent record written to RostaRelation_tbl; KHR_SelRosta replaces it each
        /// time it runs.
        /// </summary>
        Guid KHRostaCode;
        /// <summary>
        /// Type code written only on insert; the values 1, 2 and 3 also pick the window caption and
        /// the text of the name label.
        /// </summary>
        short RostaTypeCode;

        /// <summary>
        /// Raised once after a successful save, before the form closes, with the saved row's code;
        /// the event may have no listeners.
        /// </summary>
        public event OnRefreshRosta RefreshRosta;

        /// <summary>
        /// Prepares a new entry: the passed codes are kept and the four read-only boxes are filled
        /// from name lookups. CityCode and BakhshCode are used only for display. RostaCode is not
        /// assigned here, and Save inserts when its lookup by RostaCode finds no row.
        /// </summary>
        public RostaNew_Frm(Guid CityCode,Guid BakhshCode ,Guid MarkazCode,Guid KHRostaCode ,short RostaTypeCode)
        {
            InitializeComponent();
            this.MarkazCode = MarkazCode;
            this.RostaTypeCode = RostaTypeCode;
            this.KHRostaCode = KHRostaCode;
            // A type code other than 1, 2 or 3 keeps the caption and label text set by the
            // designer.
            switch (RostaTypeCode)
            {
                case 1: { this.Text = "تعریف خانه بهداشت"; label1.Text = "نام خانه بهداشت :"; } break;
                case 2: { this.Text = "تعریف روستای اقماری"; label1.Text = "نام روستای اقماری :"; } break;
                case 3: { this.Text = "تعریف روستای سیاری"; label1.Text = "نام روستای سیاری :"; } break;
                 
            }
            CityName_txt.Text = General.GetCityName(CityCode);
            BakhshName_txt.Text = General.GetBakhshName(BakhshCode);
            MarkazName_txt.Text = General.GetMarkazName(MarkazCode);
            KHRosta_txt.Text = General.GetRostaName(KHRostaCode);
        }

        /// <summary>
        /// Opens an existing entry; every other value, including MarkazCode and KHRostaCode, comes
        /// from Search.
        /// </summary>
        public RostaNew_Frm(Guid RostaCode)
        {
            InitializeComponent();
            this.RostaCode = RostaCode;
            Search();
        }

        /// <summary>
        /// Loads the row for RostaCode through inner joins, together with the name of its parent
        /// and the names of that parent's markaz, bakhsh and city. The joins run through
        /// RostaRelation_tbl and the parent row, so a row without a relation entry returns no
        /// result and the form stays blank.
        /// </summary>
        void Search()
        {
            try
            {
                SqlDataAdapter Da = new SqlDataAdapter(DataAccess.CreatCammantText(
@" select Rosta_KhCode,R1.Rosta_Name as KHRostaName,Markaz_Name,Bakhsh_Name,City_Name,R.Rosta_Name,R.Rosta_FaselAbi,R.Rosta_FaselAsf,R.RostaType_Code,M.Markaz_Code,R.Rosta_isActive from Rosta_tbl R inner join RostaRelation_tbl RR on (RR.Rosta_Code=R.Rosta_Code)  inner join Rosta_tbl R1 on (R1.Rosta_Code=RR.Rosta_KhCode)  inner join Markaz_tbl M on (M.Markaz_Code=R1.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)  inner join City_tbl C on (C.City_Code=B.City_Code)  where R.Rosta_Code = @RostaCode"));
                Da.SelectCommand.Parameters.AddWithValue("@RostaCode", RostaCode.ToString());

                DataTable D = new DataTable();
                Da.Fill(D);
                if (D.Rows.Count == 0)
                {
                    return;
                }
                // MarkazCode comes from the parent's Markaz_Code through R1, not from R itself.
                MarkazCode = Guid.Parse(D.Rows[0]["Markaz_Code"].ToString());
                MarkazName_txt.Text = D.Rows[0]["Markaz_Name"].ToString();
                BakhshName_txt.Text = D.Rows[0]["Bakhsh_Name"].ToString();
                CityName_txt.Text = D.Rows[0]["City_Name"].ToString();
                RostaName_Txt.Text = D.Rows[0]["Rosta_Name"].ToString();
                // Distances are shown with the custom format: under a culture with comma grouping,
                // 1234.5 becomes "1,234.5" and 7 becomes "7", with at most two decimals kept.
                FaseleAbi_txt.Text = decimal.Parse(D.Rows[0]["Rosta_FaselAbi"].ToString()).ToString("###,###,##0.##");
                FaseleAsfalt_txt.Text = decimal.Parse(D.Rows[0]["Rosta_FaselAsf"].ToString()).ToString("###,###,##0.##");
                // This local only drives the caption switch below; the RostaTypeCode field is not
                // assigned here.
                short RostaTypeCode = short.Parse(D.Rows[0]["RostaType_Code"].ToString());
                KHRostaCode = Guid.Parse(D.Rows[0]["Rosta_KhCode"].ToString());
                KHRosta_txt.Text = D.Rows[0]["KHRostaName"].ToString();
                IsActive_chk.Checked = Convert.ToBoolean(D.Rows[0]["Rosta_isActive"].ToString());

                switch (RostaTypeCode)
                {
                    case 1: { this.Text = "تعریف خانه بهداشت"; label1.Text = "نام خانه بهداشت :"; } break;
                    case 2: { this.Text = "تعریف روستای اقماری"; label1.Text = "نام روستای اقماری :"; } break;
                    case 3: { this.Text = "تعریف روستای سیاری"; label1.Text = "نام روستای سیاری :"; } break;
                     
                }
            }
            catch (Exception ERes)
            {
                General.WriteINPaHistoryForLog(ERes.Message + " - " + this.Name);
                new Msg_OK(ERes.Message, Msg_OK.enmType.Red).ShowDialog();
            }
            finally
            {
                // Closes the shared connection if it is still open after the query or after a
                // failure.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Checks the three editable text boxes for emptiness and marks each empty one with the
        /// error provider. Every check runs even after an earlier one fails, so all empty boxes get
        /// marked. Focus ends on the last empty box in the order RostaName_Txt, FaseleAbi_txt,
        /// FaseleAsfalt_txt.
        /// </summary>
        bool IsCheck()
        {
            bool IsSave = true;
            if (RostaName_Txt.Text == string.Empty)
            {
                errorProvider1.SetError(RostaName_Txt, "خطا در ورود اطلاعات");
                RostaName_Txt.Focus();
                IsSave = false;
            }

            if (FaseleAbi_txt.Text == string.Empty)
            {
                errorProvider1.SetError(FaseleAbi_txt, "خطا در ورود اطلاعات");
                FaseleAbi_txt.Focus();
                IsSave = false;
            }

            if (FaseleAsfalt_txt.Text == string.Empty)
            {
                errorProvider1.SetError(FaseleAsfalt_txt, "خطا در ورود اطلاعات");
                FaseleAsfalt_txt.Focus();
                IsSave = false;
            }
            return IsSave;
        }
        void Save()
        {
            // Markers from an earlier attempt are cleared before validation, so only the current
            // errors are shown.
            errorProvider1.Clear();
            if (!IsCheck())
            {
                return;
            }
            bool IsSave = false;
            // The connection is opened explicitly so the adapter and every command below run under
            // one transaction. SqlClient rejects a command on this connection unless its
            // Transaction is set to Trans, so each command assigns it.
            DataConnection.Connection.Open();
            SqlTransaction Trans = DataConnection.Connection.BeginTransaction();
            try
            {
                SqlDataAdapter Da = new SqlDataAdapter(DataAccess.CreatCammantText(
                    " select Rosta_Code,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,Rosta_Jameiat from Rosta_tbl where Rosta_Code = @RostaCode"));
                Da.SelectCommand.Parameters.AddWithValue("@RostaCode", RostaCode.ToString());
                Da.SelectCommand.Transaction = Trans;

                DataTable D = new DataTable();
                // Reads the stored row. No row means insert and a row means update; on update, the
                // old name and distances from this row feed the history text.
                Da.Fill(D);
                if (D.Rows.Count == 0)
                {
                    //Insert
                    RostaCode = Guid.NewGuid();
                    // The new key is generated just above this statement. Jameiat starts at 0, and
                    // IsActive is stored as 0 or 1 through Convert.ToInt16.
                    SqlCommand Com = DataAccess.CreatCammantText(
                        " insert into Rosta_tbl(Markaz_Code,Rosta_Name,Rosta_FaselAbi,Rosta_FaselAsf,RostaType_Code,Rosta_Code,Rosta_isActive,Rosta_Jameiat) values(@MarkazCode,@RostaName,@FaselAbi,@FaselAsf,@RostaTypeCode,@RostaCode,@IsActive,@Jameiat)"
                        );
                    Com.Parameters.AddWithValue("@MarkazCode", MarkazCode.ToString());
                    Com.Parameters.AddWithValue("@RostaName", RostaName_Txt.Text);
                    Com.Parameters.AddWithValue("@FaselAbi", decimal.Parse(FaseleAbi_txt.Text));
                    Com.Parameters.AddWithValue("@FaselAsf", decimal.Parse(FaseleAsfalt_txt.Text));
                    Com.Parameters.AddWithValue("@RostaTypeCode", RostaTypeCode);
                    Com.Parameters.AddWithValue("@RostaCode", RostaCode.ToString());
                    Com.Parameters.AddWithValue("@IsActive", Convert.ToInt16(IsActive_chk.Checked));
                    Com.Parameters.AddWithValue("@Jameiat", 0);
                    Com.Transaction = Trans;
                    Com.ExecuteNonQuery();

                     // The relation row links the new key to KHRostaCode in the same transaction,
                     // so a failure here also undoes the Rosta_tbl insert.
                     Com = DataAccess.CreatCammantText(
                        " insert into RostaRelation_tbl(Rosta_Code,Rosta_KhCode) values(@RostaCode,@KHRostaCode)"
                        );
                    Com.Parameters.AddWithValue("@RostaCode", RostaCode.ToString());
                    Com.Parameters.AddWithValue("@KHRostaCode", KHRostaCode.ToString());
                    Com.Transaction = Trans;
                    Com.ExecuteNonQuery();

                    string StrH = " تعریف روستا جدید : " + RostaName_Txt.Text +
                        " در مرکز بهداشت " + MarkazName_txt.Text + " ، بخش " + BakhshName_txt.Text + " ، شهرستان " + CityName_txt.Text + 
                        " ، خانه بهداشت " + KHRosta_txt.Text;

                    if (StrH != string.Empty)
                    {
                        // The history write takes Trans, so it commits or rolls back together with
                        // the data changes.
                        General.WriteINPaHistory(StrH, (short)enmINPaHistoryType.Construct, Trans);
                    }
                }
                else
                {//Update
                    // The update changes only the name, the two distances and the active flag; the
                    // markaz and the type code keep their stored values.
                    SqlCommand Com = DataAccess.CreatCammantText(
                        " update Rosta_tbl set Rosta_Name=@RostaName,Rosta_FaselAbi=@FaselAbi,Rosta_FaselAsf=@FaselAsf,Rosta_isActive=@IsActive where Rosta_Code = @RostaCode"
                        );
                    Com.Parameters.AddWithValue("@RostaName", RostaName_Txt.Text);
                    Com.Parameters.AddWithValue("@FaselAbi", decimal.Parse(FaseleAbi_txt.Text));
                    Com.Parameters.AddWithValue("@FaselAsf", decimal.Parse(FaseleAsfalt_txt.Text));
                    Com.Parameters.AddWithValue("@IsActive", Convert.ToInt16(IsActive_chk.Checked));
                    Com.Parameters.AddWithValue("@RostaCode", RostaCode.ToString());
                    Com.Transaction = Trans;
                    Com.ExecuteNonQuery();

                     
                    // The parent link is rewritten even when it has not changed.
                    Com = DataAccess.CreatCammantText(" update RostaRelation_tbl set Rosta_KhCode=@KHRostaCode where Rosta_Code =@RostaCode");
                    Com.Parameters.AddWithValue("@KHRostaCode", KHRostaCode.ToString());
                    Com.Parameters.AddWithValue("@RostaCode", RostaCode.ToString());
                    Com.Transaction = Trans;
                    Com.ExecuteNonQuery();

                    string StrH = " ویرایش : شهرستان " + CityName_txt.Text + " ، بخش " + BakhshName_txt.Text
                        + " ، مرکز بهداشت " + MarkazName_txt.Text + " ، خانه بهداشت " + KHRosta_txt.Text;
                    // Each compared field adds either a change phrase or its current value.
                    // Example: name unchanged, stored FaselAbi 3 with 4 entered, and asphalt
                    // unchanged at 10 give the markaz phrase, a change phrase from 3 to 4, and a
                    // plain asphalt phrase with 10.
                    string RostaName = D.Rows[0]["Rosta_Name"].ToString();
                    if (RostaName_Txt.Text != RostaName)
                    {
                        StrH += " ویرایش نام روستااز " + RostaName + " به " + RostaName_Txt.Text;
                    }
                    else
                    {
                        StrH += " مرکز بهداشت " + MarkazName_txt.Text;
                    }

                    decimal FaselAbi = decimal.Parse(D.Rows[0]["Rosta_FaselAbi"].ToString());
                    // The comparison is by decimal value, so entering "3.0" for a stored 3 counts
                    // as unchanged.
                    if (decimal.Parse( FaseleAbi_txt.Text )!= FaselAbi)
                    {
                        StrH += " ، ویرایش فاصله آبی - خاکی از " + FaselAbi.ToString() + " به " + decimal.Parse(FaseleAbi_txt.Text).ToString();
                    }
                    else
                    {
                        StrH += " ، فاصله آبی - خاکی " + decimal.Parse(FaseleAbi_txt.Text).ToString();
                    }

                    decimal FaselAsf  = decimal.Parse(D.Rows[0]["Rosta_FaselAsf"].ToString());
                    if (decimal.Parse(FaseleAsfalt_txt.Text) != FaselAsf)
                    {
                        StrH += " ، ویرایش فاصله آسفالت از " + FaselAsf.ToString() + " به " + decimal.Parse(FaseleAsfalt_txt.Text).ToString();
                    }
                    else
                    {
                        StrH += " ، فاصله آسفالت " + decimal.Parse(FaseleAsfalt_txt.Text).ToString();
                    }

                    if (StrH != string.Empty)
                    {
                        General.WriteINPaHistory(StrH, (short)enmINPaHistoryType.Construct, Trans);
                    }
                }
                // The commit runs only after all statements and the history write have succeeded.
                Trans.Commit();
                IsSave = true;
            }
            catch (Exception ERs)
            {
                // Any failure rolls back everything done under Trans, logs the message with the
                // form name and shows it in a red dialog. The form stays open for another try.
                Trans.Rollback();
                IsSave = false;
                General.WriteINPaHistoryForLog(ERs.Message + " - " + this.Name);
                new Msg_OK(ERs.Message, Msg_OK.enmType.Red).ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }

            }
            // Success handling runs after the connection is closed: a green confirmation, then the
            // RefreshRosta callback with the final key, then Close.
            if (IsSave)
            {
                new Msg_OK(" ثبت با موفقیت انجام شد ", Msg_OK.enmType.Green).ShowDialog();
                if (RefreshRosta != null)
                {
                    RefreshRosta(RostaCode);
                }
                Close();
            }
        }

        private void Save_TS_Click(object sender, EventArgs e)
        {
              Save();
            
        }

        /// <summary>
        /// Shared by the three editable boxes. Enter, Return or Down moves focus to the next tab
        /// stop and Up to the previous one, including nested controls and wrapping at the ends.
        /// </summary>
        private void RostaName_Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down))
            {
                SelectNextControl((Control)sender, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Up)
            {
                SelectNextControl((Control)sender, false, true, true, true);
            }
        }

        /// <summary>
        /// Highlights the focused box with colors parsed from the strings in Utility.Const; the
        /// Leave handler restores the default pair.
        /// </summary>
        private void RostaName_Txt_Enter(object sender, EventArgs e)
        {
            ColorConverter cc = new ColorConverter();
            Color InColor = (Color)cc.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = InColor;

            InColor = (Color)cc.ConvertFromString(Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = InColor;
        }

        private void RostaName_Txt_Leave(object sender, EventArgs e)
        {
            ColorConverter cc = new ColorConverter();
            Color InColor = (Color)cc.ConvertFromString(Utility.Const.DefaultBackColor);
            (sender as Control).BackColor = InColor;

            InColor = (Color)cc.ConvertFromString(Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = InColor;
        }

        /// <summary>
        /// Drops any keystroke that is not a digit, a '.', or a control key such as Backspace; each
        /// keystroke is judged on its own.
        /// </summary>
        private void FaseleAbi_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while a text box
        /// has focus: F4 and Escape close the form, and F2 saves.
        /// </summary>
        private void RostaNew_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
                case Keys.F2:
                    {
                        Save_TS_Click(sender, e);
                        break;
                    }

            }
        }

        /// <summary>
        /// Focus is set in Shown rather than in the constructor, because controls can take focus
        /// only once they are visible.
        /// </summary>
        private void RostaNew_Frm_Shown(object sender, EventArgs e)
        {
            RostaName_Txt.Focus();
        }

        /// <summary>
        /// The button's Tag, "11", becomes the short topic code for Help_Frm, which opens modeless
        /// in the same MDI parent as this form.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Help_Frm Helpfrm = new Help_Frm(Convert.ToInt16((sender as Button).Tag));
            Helpfrm.MdiParent = this.MdiParent;
            Helpfrm.Show();
        }

        /// <summary>
        /// Lists the parent records of the current MarkazCode in a modal dialog; choosing one calls
        /// KHR_SelRosta.
        /// </summary>
        private void KHRosta_btn_Click(object sender, EventArgs e)
        {
            MixedPaymentPro.List.KHRostaList_Frm Frm = new MixedPaymentPro.List.KHRostaList_Frm(MarkazCode);
            Frm.SelRosta += new MixedPaymentPro.List.OnSelKHRosta(KHR_SelRosta);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Replaces the parent shown on the form and the code that Save writes to
        /// RostaRelation_tbl; the name is fetched again by code.
        /// </summary>
        void KHR_SelRosta(Guid RostaCode)
        {
            KHRosta_txt.Text = General.GetRostaName(RostaCode); 
            KHRostaCode = RostaCode;
        }

        

        
    }
}
