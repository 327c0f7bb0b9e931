/*
 * Windows Forms dialog that creates or edits one row of User_tbl, together with the user's links
 * in UserAccess_tbl and UserAccessCity_tbl and an optional picture in UserPicture_tbl. Both
 * constructors build the controls and call FillGrid, which lists every access right and every city
 * with a check mark for those already linked to UserCode; the Guid constructor also calls Search
 * to load the user's name, ID, password and picture. Save runs IsCheck, then writes the user, both
 * link sets and the picture in one transaction on the shared DataConnection.Connection, raises
 * RefreshUserName and closes the form. UserCode is the state every method keys its queries on.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using MixedPaymentPro.Classes;
using DataTools;
using Utility;
using System.Drawing;

namespace MixedPaymentPro.Const
{
    public class UserNew_Frm : Form
    {
        #region Class
        /// <summary>
        /// Row model for Access_Grid; the grid's IsSelect checkbox column edits IsSelect through
        /// Access_Bind, although Save reads the grid cells rather than this list.
        /// </summary>
        public class UserAccess
        {
            public int AccessCode { get; set; }
            public string AccessName { get; set; }
            public bool IsSelect { get; set; }
            public UserAccess(int AccessCode, string AccessName, bool IsSelect)
            {
                this.AccessCode = AccessCode;
                this.AccessName = AccessName;
                this.IsSelect = IsSelect;
            }
        }
        /// <summary>
        /// Row model for AccessCity_Grid, shaped like UserAccess but keyed by a Guid city code; its
        /// checkbox column is named IsSelect1 but is bound to the IsSelect property.
        /// </summary>
        public class UserAccessCity
        {
            public Guid CityCode { get; set; }
            public string CityName { get; set; }
            public bool IsSelect { get; set; }
            public UserAccessCity(Guid CityCode, string CityName, bool IsSelect)
            {
                this.CityCode = CityCode;
                this.CityName = CityName;
                this.IsSelect = IsSelect;
            }
        }
        #endregion

        public UserNew_Frm()
        {
            InitializeComponent();
            FillGrid();
        }
        /// <summary>
        /// Sets UserCode before FillGrid so the check marks reflect this user's stored links, then
        /// Search fills the text boxes and picture.
        /// </summary>
        public UserNew_Frm(Guid UserCode)
        {
            InitializeComponent();
            this.UserCode = UserCode;
            FillGrid();
            Search();
        }


        #region Event
        /// <summary>
        /// Raised only after a committed save, with the saved user's code, which is a newly
        /// generated Guid when the user was inserted.
        /// </summary>
        public event OnRefreshUserName RefreshUserName;
        #endregion

        #region Variable
        /// <summary>
        /// Starts as General.GuidZero for a new user. Save decides between insert and update by
        /// looking this code up in User_tbl, and replaces it with Guid.NewGuid() on insert so the
        /// later link and picture writes use the new code.
        /// </summary>
        Guid UserCode = General.GuidZero;
        /// <summary>
        /// Data sources for the two grids, filled once by FillGrid; each call appends rows, so the
        /// method is called only once per form.
        /// </summary>
        List<UserAccess> ListUserAccess = new List<UserAccess>();
        List<UserAccessCity> ListUserAccessCity = new List<UserAccessCity>();
        #endregion

        private void FillGrid()
        {
            try
            {
                // The left join keeps every Access_tbl row; ISNULL yields 0 when this user has no
                // link and the linked Access_Code otherwise, so any nonzero value means selected.
                // Example: a right linked with code 5 gives IsExist 5 and IsSelect true.
                DataTable Dt = General.GetTableRow
                    (string.Format(" select ISNULL(US.Access_Code,0) IsExist,A.Access_Code,Access_Name from Access_tbl A left join UserAccess_tbl US on (US.Access_Code=A.Access_Code and US.User_Code='{0}') order by Access_Order" ,UserCode.ToString() ));
                for (int I = 0; I < Dt.Rows.Count; I++)
                {
                    int AccessCode = int.Parse(Dt.Rows[I]["Access_Code"].ToString());
                    string AccessName = Dt.Rows[I]["Access_Name"].ToString();
                    short IsExist = short.Parse(Dt.Rows[I]["IsExist"].ToString());
                    bool IsSelect = false;
                    if (IsExist == 0)
                        IsSelect = false;
                    else
                        IsSelect = true;
                    UserAccess V = new UserAccess(AccessCode, AccessName, IsSelect);
                    ListUserAccess.Add(V);
                }
                // ResetBindings(false) makes the grid reread the list it was just given; columns
                // find their values through DataPropertyName.
                Access_Bind.DataSource = ListUserAccess;
                Access_Bind.ResetBindings(false);

                // The first half of the union returns the cities linked to this user with IsExist
                // 1, the second half every other city with 0, so each city appears once; the whole
                // result is sorted by City_Name.
                Dt = General.GetTableRow
                    (string.Format("select 1 as IsExist,C.City_Code,City_Name from UserAccessCity_tbl UC inner join City_tbl C ON (UC.City_Code=C.City_Code and UC.User_Code='{0}') union select 0 as IsExist,C.City_Code,City_Name from City_tbl C where C.City_Code not in (Select City_Code From UserAccessCity_tbl where User_Code='{0}') order by City_Name ",UserCode.ToString() )  );
                for (int I = 0; I < Dt.Rows.Count; I++)
                {
                    Guid CityCode = Guid.Parse(Dt.Rows[I]["City_Code"].ToString()) ;
                    string CityName = Dt.Rows[I]["City_Name"].ToString();
                    short IsExist = short.Parse(Dt.Rows[I]["IsExist"].ToString());
                    bool IsSelect = false;
                    if (IsExist == 0)
                        IsSelect = false;
                    else
                        IsSelect = true;
                    UserAccessCity V = new UserAccessCity(CityCode, CityName, IsSelect);
                    ListUserAccessCity.Add(V);
                }
                AccessCity_Bind.DataSource = ListUserAccessCity;
                AccessCity_Bind.ResetBindings(false);
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                // Leaves the shared connection closed, which Save relies on because it calls Open
                // directly and SqlConnection.Open throws when the connection is already open.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }
        private void Search()
        {
            try
            {
                DataTable dt = General.GetTableRow
                 (string.Format(" select User_ID,User_Pass,User_Name from User_tbl where User_Code = '{0}'",
                UserCode.ToString()));
                // An unknown code returns quietly and leaves the fields empty, so the form then
                // behaves as for a new user.
                if (dt.Rows.Count == 0)
                    return;
                UserName_txt.Text = dt.Rows[0]["User_Name"].ToString();
                UserID_txt.Text = dt.Rows[0]["User_ID"].ToString();
                string Pass = dt.Rows[0]["User_Pass"].ToString();
                // Both password boxes get the same value, the stored User_Pass passed through
                // Util.base64Decode2, so an unchanged password passes the match check in IsCheck.
                UserPass_txt.Text = UserPassConfirm_txt.Text = Util.base64Decode2(Pass);

                dt = General.GetTableRow(string.Format(" select UserPicture_Picture from UserPicture_tbl where User_Code='{0}'",UserCode.ToString()));
                if (dt.Rows.Count > 0)
                {
                    // Reads the stored bytes as a byte[]; a failed cast or unreadable image lands
                    // in the catch below. The stream stays open because Image.FromStream needs it
                    // for the image's lifetime.
                    MemoryStream ms = new MemoryStream((byte[])dt.Rows[0]["UserPicture_Picture"]);
                    Pic.Image = Image.FromStream(ms);
                }
            }
            catch (Exception ex)
            {
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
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
        /// Runs every check without stopping at the first failure, so all errors are marked at once
        /// and focus ends on the last failing control. Returns false if any check fails; Save calls
        /// errorProvider1.Clear before this.
        /// </summary>
        private bool IsCheck()
        {
            bool IsValid = true;
            if (UserName_txt.Text == string.Empty)
            {
                errorProvider1.SetError(UserName_txt, "خطا در ورود اطلاعات");
                UserName_txt.Focus();
                IsValid = false;
            }
            if (UserID_txt.Text == string.Empty)
            {
                errorProvider1.SetError(UserID_txt, "خطا در ورود اطلاعات");
                UserID_txt.Focus();
                IsValid = false;
            }

            // Looks for another user with the same User_ID, excluding the current UserCode so an
            // unchanged ID on edit is not reported as a duplicate.
            SqlCommand CmdCheck =
                DataAccess.CreatCammantText
                (string.Format(" select User_Code from User_tbl where User_Code <> '{0}' and User_ID = @User_ID", UserCode.ToString()));
            CmdCheck.Parameters.Add(new SqlParameter("@User_ID", UserID_txt.Text));
            SqlDataAdapter da = new SqlDataAdapter(CmdCheck);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                errorProvider1.SetError(UserID_txt, "نام کاربری تکراری می باشد.");
                UserID_txt.Focus();
                IsValid = false;
            }

            // Accepts 4 to 20 characters inclusive; the boxes' MaxLength of 20 already caps
            // typing, so in practice this rejects short values. Example: "abc" (3) fails, "abcd"
            // (4) passes.
            if (UserPass_txt.TextLength > 20 || UserPass_txt.TextLength < 4)
            {
                errorProvider1.SetError(UserPass_txt, " کلمه عبور کمتر از 4 کاراکتر و یا بیشتر از 20 کاراکتر صحیح نمی باشد ");
                UserPass_txt.Focus();
                IsValid = false;
            }
            if (UserPassConfirm_txt.TextLength > 20 || UserPassConfirm_txt.TextLength < 4)
            {
                errorProvider1.SetError(UserPassConfirm_txt, " کلمه عبور کمتر از 4 کاراکتر و یا بیشتر از 20 کاراکتر صحیح نمی باشد ");
                UserPassConfirm_txt.Focus();
                IsValid = false;
            }

            if (UserPassConfirm_txt.Text != UserPass_txt.Text)
            {
                errorProvider1.SetError(UserPassConfirm_txt, " کلمه عبور وارد شده یکسان نمی باشد ");
                UserPassConfirm_txt.Focus();
                IsValid = false;
            }
            // For an empty password the length check above already set an error on this control;
            // SetError replaces it, so the user sees this message instead.
            if (UserPass_txt.Text == string.Empty)
            {
                errorProvider1.SetError(UserPass_txt, " خطا در ورود اطلاعات ");
                UserPass_txt.Focus();
                IsValid = false;
            }
            if (UserPassConfirm_txt.Text == string.Empty)
            {
                errorProvider1.SetError(UserPassConfirm_txt, " خطا در ورود اطلاعات ");
                UserPassConfirm_txt.Focus();
                IsValid = false;
            }
            return IsValid;
        }
        /// <summary>
        /// Validation and grid edits happen before the connection opens. All database work runs in
        /// one transaction: user row, access links, city links, then picture; any exception rolls
        /// everything back and shows the message, and only a commit leads to the success message,
        /// the event and closing.
        /// </summary>
        private void Save()
        {
            errorProvider1.Clear();
            if (!IsCheck())
                return ;
            // EndEdit commits a checkbox the user just clicked, so the cell Value read in the
            // loops below matches what is shown.
            if (Access_Grid.IsCurrentCellInEditMode)
            {
                Access_Grid.EndEdit();
            }
            if (AccessCity_Grid.IsCurrentCellInEditMode)
            {
                AccessCity_Grid.EndEdit();
            }

            bool Result = false;
            DataConnection.Connection.Open();
            SqlTransaction Tran = DataConnection.Connection.BeginTransaction();
            try
            {
                SqlCommand CmdUser = 
                    DataAccess.CreatCammantText
                    (string.Format(" select User_Code from User_tbl where User_Code = '{0}'" , UserCode.ToString()) );
                // Every command here is given Tran, because SqlClient refuses to run a command
                // without it while the connection has a pending local transaction.
                CmdUser.Transaction = Tran;

                SqlDataAdapter da = new SqlDataAdapter(CmdUser); 
                DataTable dt = new DataTable();
                da.Fill(dt);
                string Pass = Util.base64Encode(UserPass_txt.Text);

                if (dt.Rows.Count == 0)
                {
                    // The new code is assigned before the link loops so the inserts below attach
                    // to the new user.
                    UserCode = Guid.NewGuid();
                    SqlCommand CmdSave = 
                        DataAccess.CreatCammantText
                        (string.Format(" insert into User_tbl(User_Name,User_ID,User_Pass,User_Code) values(@User_Name,@User_ID,@User_Pass,'{0}')",
                    UserCode.ToString()));
                    CmdSave.Transaction = Tran;
                    CmdSave.Parameters.Add(new SqlParameter("@User_Name", UserName_txt.Text));
                    CmdSave.Parameters.Add(new SqlParameter("@User_ID", UserID_txt.Text));
                    CmdSave.Parameters.Add(new SqlParameter("@User_Pass", Pass));
                    CmdSave.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand CmdSave =
                        DataAccess.CreatCammantText
                        (string.Format(" update user_tbl set User_ID=@User_ID,User_Name=@User_Name,User_Pass=@User_Pass where User_Code='{0}'",
                    UserCode.ToString()));
                    CmdSave.Transaction = Tran;
                    CmdSave.Parameters.Add(new SqlParameter("@User_ID", UserID_txt.Text));
                    CmdSave.Parameters.Add(new SqlParameter("@User_Name", UserName_txt.Text));
                    CmdSave.Parameters.Add(new SqlParameter("@User_Pass", Pass));

                    CmdSave.ExecuteNonQuery();
                }

                //----------------

                for (int i = 0; i < Access_Grid.Rows.Count; i++)
                {
                    // Cells are found by the designer column names IsSelect and AccessCode; each
                    // row is brought into line with its check mark.
                    bool IsSelect = bool.Parse(Access_Grid.Rows[i].Cells["IsSelect"].Value.ToString());
                    int AccessCode = int.Parse(Access_Grid.Rows[i].Cells["AccessCode"].Value.ToString());
                    if (IsSelect)
                    {
                        SqlCommand CmdSelectUserAccess = DataAccess.CreatCammantText
                            (string.Format(" select User_Code from UserAccess_tbl where User_Code = '{0}' and Access_Code = {1}",
                            UserCode.ToString(),AccessCode));
                        CmdSelectUserAccess.Transaction = Tran;

                        SqlDataAdapter dt1 = new SqlDataAdapter(CmdSelectUserAccess);
                        DataTable Dt2 = new DataTable();
                        dt1.Fill(Dt2);

                        // Inserts only when the link is missing, so saving twice with the same
                        // choices adds no duplicate rows.
                        if (Dt2.Rows.Count == 0)
                        {
                            SqlCommand cmd = DataAccess.CreatCammantText
                            (string.Format(" insert into UserAccess_tbl(User_Code,Access_Code) values('{0}',{1}) ",
                                UserCode.ToString(), AccessCode));
                            cmd.Transaction = Tran;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (!IsSelect)
                    {
                        // Deleting an unchecked right is harmless when no link exists; the
                        // statement affects zero rows.
                        SqlCommand CmdDelete = DataAccess.CreatCammantText
                            (string.Format(" delete from UserAccess_tbl where User_Code='{0}' and Access_Code={1}",
                            UserCode.ToString(), AccessCode));
                        CmdDelete.Transaction = Tran;
                        CmdDelete.ExecuteNonQuery();
                    }

                }


                //---------------
                
                for (int i = 0; i < AccessCity_Grid.Rows.Count; i++)
                {
                    // Same sync as for access rights, using the city grid's columns IsSelect1 and
                    // CityCode.
                    bool IsSelect = bool.Parse(AccessCity_Grid.Rows[i].Cells["IsSelect1"].Value.ToString());
                    Guid CityCode = Guid.Parse(AccessCity_Grid.Rows[i].Cells["CityCode"].Value.ToString());
                    if (IsSelect)
                    {
                        SqlCommand CmdSelectUserAccessCity = DataAccess.CreatCammantText
                            (string.Format(" select User_Code from UserAccessCity_tbl where User_Code = '{0}' and City_Code = '{1}'",
                            UserCode.ToString(), CityCode.ToString()));
                        CmdSelectUserAccessCity.Transaction = Tran;

                        SqlDataAdapter dt1 = new SqlDataAdapter(CmdSelectUserAccessCity);
                        DataTable Dt2 = new DataTable();
                        dt1.Fill(Dt2);

                        if (Dt2.Rows.Count == 0)
                        {
                            SqlCommand cmd = DataAccess.CreatCammantText
                            (string.Format(" insert into UserAccessCity_tbl(User_Code,City_Code) values('{0}','{1}') ",
                                UserCode.ToString(), CityCode.ToString()));
                            cmd.Transaction = Tran;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (!IsSelect)
                    {
                        SqlCommand CmdDelete = DataAccess.CreatCammantText
                            (string.Format(" delete from UserAccessCity_tbl where User_Code='{0}' and City_Code='{1}'",
                            UserCode.ToString(), CityCode.ToString()));
                        CmdDelete.Transaction = Tran;
                        CmdDelete.ExecuteNonQuery();
                    }

                }
                //---------------

                if (Pic.Image == null)
                {
                    SqlCommand cmdDelPic = DataAccess.CreatCammantText(string.Format(" delete UserPicture_tbl where User_Code='{0}'", UserCode.ToString()));
                    cmdDelPic.Transaction = Tran;
                    cmdDelPic.ExecuteNonQuery();
                }

                else
                {
                    SqlCommand cmdSelPic = DataAccess.CreatCammantText(string.Format("select count(*) from UserPicture_tbl where User_Code='{0}'", UserCode.ToString()));
                    cmdSelPic.Transaction = Tran;
                    // When a picture row exists, the image currently shown is re-encoded as JPEG
                    // and written over the stored bytes; this covers a picture loaded by Search as
                    // well as a newly chosen one.
                    if (int.Parse(cmdSelPic.ExecuteScalar().ToString()) > 0 )
                    {

                        MemoryStream ms = new MemoryStream();
                        Pic.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] Picture = new byte[ms.Length];
                        ms.Position = 0;
                        ms.Read(Picture, 0, Picture.Length);

                        new SqlCommand(string.Format(" update UserPicture_tbl set UserPicture_Picture=@UserPicture_Picture where User_Code='{0}' ", UserCode.ToString()), DataConnection.Connection) { Parameters = { new SqlParameter("@UserPicture_Picture", Picture) }, Transaction = Tran }.ExecuteNonQuery();
                    }
                    else
                    {
                        // With no existing row, the bytes come straight from the file last picked
                        // in openFileDialog1, so they keep that file's original format.
                        Byte[] Picture = ReadFile(openFileDialog1.FileName);

                        SqlCommand cmdPic = DataAccess.CreatCammantText(string.Format("insert UserPicture_tbl (User_Code,UserPicture_Picture) values (@User_Code,@UserPicture_Picture) "));
                        cmdPic.Transaction = Tran;
                        cmdPic.Parameters.Add(new SqlParameter("@User_Code", UserCode.ToString()));
                        cmdPic.Parameters.Add(new SqlParameter("@UserPicture_Picture", Picture));
                        cmdPic.ExecuteNonQuery();
                    }
                    
                }


                Tran.Commit();
                
                Result = true;

            }
            catch (Exception ex)
            {
                Tran.Rollback();
                Result = false;
                General.WriteINPaHistoryForLog(ex.Message + " - " + this.Name);
                Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally
            {
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
            // Runs after the finally block has closed the connection, so handlers of
            // RefreshUserName see it closed.
            if (Result)
            {
                Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(" ثبت با موفقیت انجام شد ", 4);
                msg.ShowDialog();
                if (RefreshUserName != null)
                    RefreshUserName(UserCode);
                this.Close();
            }
        }
        /// <summary>
        /// Returns the whole file at sPath as bytes; Save uses it when inserting a picture row. The
        /// length is cast to int, so only files up to int.MaxValue bytes can be read whole.
        /// </summary>
        private byte[] ReadFile(string sPath)
        {
            //Initialize byte array with a null value initially.
            byte[] data = null;

            //Use FileInfo object to get file size.
            FileInfo fInfo = new FileInfo(sPath);
            long numBytes = fInfo.Length;

            //Open FileStream to read file
            FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read);

            //Use BinaryReader to read file stream into byte array.
            BinaryReader br = new BinaryReader(fStream);

            //When you use BinaryReader, you need to supply number of bytes 
            //to read from file.
            //In this case we want to read entire file. 
            //So supplying total number of bytes.
            data = br.ReadBytes((int)numBytes);
            return data;
        }
        private void Save_TS_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Shared KeyDown handler for the four text boxes: Enter or Down moves to the next control,
        /// Up to the previous one, wrapping at the ends; a ComboBox sender moves only on Enter.
        /// </summary>
        private void UserName_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender.GetType().Name == "ComboBox")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Enter)
                    SelectNextControl((Control)sender, true, true, true, true);
            }
            else
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                    SelectNextControl((Control)sender, true, true, true, true);
                if (e.KeyCode == Keys.Up)
                    SelectNextControl((Control)sender, false, true, true, true);
            }
        }
        /// <summary>
        /// Shared Enter handler highlighting the focused control with colors parsed from the
        /// Utility.Const strings; UserName_txt_Leave restores the default pair.
        /// </summary>
        private void UserName_txt_Enter(object sender, EventArgs e)
        {
            ColorConverter ClrConvt = new ColorConverter();
            System.Drawing.Color BackColor = (Color)ClrConvt.ConvertFromString(global::Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = BackColor;

            BackColor = (Color)ClrConvt.ConvertFromString(global::Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = BackColor;

        }
        private void UserName_txt_Leave(object sender, EventArgs e)
        {
            ColorConverter ClrConvt = new ColorConverter();
            Color BackColor = (Color)ClrConvt.ConvertFromString(global::Utility.Const.DefaultBackColor);
            (sender as Control).BackColor = BackColor;

            BackColor = (Color)ClrConvt.ConvertFromString(global::Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = BackColor;

        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even when a child
        /// control has focus: Escape and F4 close without saving, F2 saves.
        /// </summary>
        private void UserNew_Frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    Save_TS_Click(sender, e);
                    break;
                case Keys.F4:
                    this.Close();
                    break;
            }
        }

        private void UserNew_Frm_Shown(object sender, EventArgs e)
        {
            UserName_txt.Focus();
        }

        /// <summary>
        /// The chosen path stays in openFileDialog1.FileName, which Save reads again when it
        /// inserts a new picture row.
        /// </summary>
        private void SelectPic_btn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = " Images (*.BMP;*.JPG;*.GIF,*.PNG,*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Pic.Image = System.Drawing.Image.FromFile(openFileDialog1.FileName);

            }

        }

        /// <summary>
        /// Clearing the image makes the next Save delete the stored picture.
        /// </summary>
        private void DeletePic_btn_Click(object sender, EventArgs e)
        {
            Pic.Image = null;
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are bound to the row model properties through DataPropertyName, and the
        /// code columns are hidden but still read by Save; every text box shares the same Enter,
        /// Leave and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserNew_Frm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Save_TS = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UserPassConfirm_txt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.UserPass_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.UserID_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.UserName_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.Access_Grid = new System.Windows.Forms.DataGridView();
            this.Access_Bind = new System.Windows.Forms.BindingSource(this.components);
            this.AccessCity_Grid = new System.Windows.Forms.DataGridView();
            this.IsSelect1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CityName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CityCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessCity_Bind = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Pic = new System.Windows.Forms.PictureBox();
            this.SelectPic_btn = new System.Windows.Forms.Button();
            this.DeletePic_btn = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.IsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AccessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Access_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Access_Bind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessCity_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessCity_Bind)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).BeginInit();
            this.SuspendLayout();

            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save_TS});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(645, 55);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";

            this.Save_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save_TS.Image = ((System.Drawing.Image)(resources.GetObject("Save_TS.Image")));
            this.Save_TS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Save_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save_TS.Name = "Save_TS";
            this.Save_TS.Size = new System.Drawing.Size(52, 52);
            this.Save_TS.Text = "ذخیره";
            this.Save_TS.Click += new System.EventHandler(this.Save_TS_Click);

            this.groupBox1.Controls.Add(this.UserPassConfirm_txt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.UserPass_txt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.UserID_txt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.UserName_txt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(228, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(413, 112);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;

            this.UserPassConfirm_txt.Location = new System.Drawing.Point(7, 83);
            this.UserPassConfirm_txt.MaxLength = 20;
            this.UserPassConfirm_txt.Name = "UserPassConfirm_txt";
            this.UserPassConfirm_txt.PasswordChar = '*';
            this.UserPassConfirm_txt.Size = new System.Drawing.Size(233, 22);
            this.UserPassConfirm_txt.TabIndex = 4;
            this.UserPassConfirm_txt.Enter += new System.EventHandler(this.UserName_txt_Enter);
            this.UserPassConfirm_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserName_txt_KeyDown);
            this.UserPassConfirm_txt.Leave += new System.EventHandler(this.UserName_txt_Leave);

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(247, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "تکرار کلمه عبور :";

            this.UserPass_txt.Location = new System.Drawing.Point(7, 60);
            this.UserPass_txt.MaxLength = 20;
            this.UserPass_txt.Name = "UserPass_txt";
            this.UserPass_txt.PasswordChar = '*';
            this.UserPass_txt.Size = new System.Drawing.Size(233, 22);
            this.UserPass_txt.TabIndex = 2;
            this.UserPass_txt.Enter += new System.EventHandler(this.UserName_txt_Enter);
            this.UserPass_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserName_txt_KeyDown);
            this.UserPass_txt.Leave += new System.EventHandler(this.UserName_txt_Leave);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(246, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "کلمه عبور :";

            this.UserID_txt.Location = new System.Drawing.Point(7, 37);
            this.UserID_txt.MaxLength = 20;
            this.UserID_txt.Name = "UserID_txt";
            this.UserID_txt.Size = new System.Drawing.Size(233, 22);
            this.UserID_txt.TabIndex = 1;
            this.UserID_txt.Enter += new System.EventHandler(this.UserName_txt_Enter);
            this.UserID_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserName_txt_KeyDown);
            this.UserID_txt.Leave += new System.EventHandler(this.UserName_txt_Leave);

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(247, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "نام کاربری :";

            this.UserName_txt.Location = new System.Drawing.Point(7, 13);
            this.UserName_txt.Name = "UserName_txt";
            this.UserName_txt.Size = new System.Drawing.Size(233, 22);
            this.UserName_txt.TabIndex = 0;
            this.UserName_txt.Enter += new System.EventHandler(this.UserName_txt_Enter);
            this.UserName_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserName_txt_KeyDown);
            this.UserName_txt.Leave += new System.EventHandler(this.UserName_txt_Leave);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام و نام خانوادگی :";

            this.errorProvider1.ContainerControl = this;

            this.Access_Grid.AllowUserToAddRows = false;
            this.Access_Grid.AllowUserToDeleteRows = false;
            this.Access_Grid.AllowUserToResizeRows = false;
            this.Access_Grid.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Access_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Access_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Access_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelect,
            this.AccessName,
            this.AccessCode});
            this.Access_Grid.DataSource = this.Access_Bind;
            this.Access_Grid.Location = new System.Drawing.Point(288, 192);
            this.Access_Grid.MultiSelect = false;
            this.Access_Grid.Name = "Access_Grid";
            this.Access_Grid.RowHeadersVisible = false;
            this.Access_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Access_Grid.Size = new System.Drawing.Size(354, 265);
            this.Access_Grid.TabIndex = 36;

            this.AccessCity_Grid.AllowUserToAddRows = false;
            this.AccessCity_Grid.AllowUserToDeleteRows = false;
            this.AccessCity_Grid.AllowUserToResizeRows = false;
            this.AccessCity_Grid.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AccessCity_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.AccessCity_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AccessCity_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelect1,
            this.CityName,
            this.CityCode});
            this.AccessCity_Grid.DataSource = this.AccessCity_Bind;
            this.AccessCity_Grid.Location = new System.Drawing.Point(1, 192);
            this.AccessCity_Grid.MultiSelect = false;
            this.AccessCity_Grid.Name = "AccessCity_Grid";
            this.AccessCity_Grid.RowHeadersVisible = false;
            this.AccessCity_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.AccessCity_Grid.Size = new System.Drawing.Size(285, 265);
            this.AccessCity_Grid.TabIndex = 37;

            this.IsSelect1.DataPropertyName = "IsSelect";
            this.IsSelect1.HeaderText = "";
            this.IsSelect1.Name = "IsSelect1";
            this.IsSelect1.Width = 30;

            this.CityName.DataPropertyName = "CityName";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CityName.DefaultCellStyle = dataGridViewCellStyle3;
            this.CityName.HeaderText = "شهرستان";
            this.CityName.Name = "CityName";
            this.CityName.ReadOnly = true;
            this.CityName.Width = 220;

            this.CityCode.DataPropertyName = "CityCode";
            this.CityCode.HeaderText = "CityCode";
            this.CityCode.Name = "CityCode";
            this.CityCode.Visible = false;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(536, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 16);
            this.label4.TabIndex = 38;
            this.label4.Text = "مجوز دسترسی :";

            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.Pic);
            this.groupBox4.Controls.Add(this.SelectPic_btn);
            this.groupBox4.Controls.Add(this.DeletePic_btn);
            this.groupBox4.Location = new System.Drawing.Point(4, 57);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(218, 132);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "عکس";

            this.Pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pic.Location = new System.Drawing.Point(8, 13);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(160, 113);
            this.Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic.TabIndex = 34;
            this.Pic.TabStop = false;

            this.SelectPic_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectPic_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectPic_btn.BackgroundImage")));
            this.SelectPic_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SelectPic_btn.Location = new System.Drawing.Point(171, 64);
            this.SelectPic_btn.Name = "SelectPic_btn";
            this.SelectPic_btn.Size = new System.Drawing.Size(41, 30);
            this.SelectPic_btn.TabIndex = 0;
            this.SelectPic_btn.UseVisualStyleBackColor = true;
            this.SelectPic_btn.Click += new System.EventHandler(this.SelectPic_btn_Click);

            this.DeletePic_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeletePic_btn.BackgroundImage = global::MixedPaymentPro.Properties.Resources.RemovePic_icon;
            this.DeletePic_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeletePic_btn.Location = new System.Drawing.Point(171, 95);
            this.DeletePic_btn.Name = "DeletePic_btn";
            this.DeletePic_btn.Size = new System.Drawing.Size(41, 30);
            this.DeletePic_btn.TabIndex = 1;
            this.DeletePic_btn.UseVisualStyleBackColor = true;
            this.DeletePic_btn.Click += new System.EventHandler(this.DeletePic_btn_Click);

            this.openFileDialog1.FileName = "openFileDialog1";

            this.IsSelect.DataPropertyName = "IsSelect";
            this.IsSelect.HeaderText = "";
            this.IsSelect.Name = "IsSelect";
            this.IsSelect.Width = 30;

            this.AccessName.DataPropertyName = "AccessName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.AccessName.DefaultCellStyle = dataGridViewCellStyle4;
            this.AccessName.HeaderText = "مجوز دسترسی";
            this.AccessName.Name = "AccessName";
            this.AccessName.ReadOnly = true;
            this.AccessName.Width = 290;

            this.AccessCode.DataPropertyName = "AccessCode";
            this.AccessCode.HeaderText = "AccessCode";
            this.AccessCode.Name = "AccessCode";
            this.AccessCode.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 459);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AccessCity_Grid);
            this.Controls.Add(this.Access_Grid);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserNew_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف کاربر";
            this.Shown += new System.EventHandler(this.UserNew_Frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserNew_Frm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Access_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Access_Bind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessCity_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessCity_Bind)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Save_TS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox UserPassConfirm_txt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox UserPass_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox UserID_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox UserName_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridView AccessCity_Grid;
        private System.Windows.Forms.DataGridView Access_Grid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource Access_Bind;
        private System.Windows.Forms.BindingSource AccessCity_Bind;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox Pic;
        private System.Windows.Forms.Button SelectPic_btn;
        private System.Windows.Forms.Button DeletePic_btn;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Column named IsSelect1 so its name differs from the access grid's IsSelect column; Save
        /// looks cells up by these names.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CityName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CityCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessCode;
        #endregion

    }
}
