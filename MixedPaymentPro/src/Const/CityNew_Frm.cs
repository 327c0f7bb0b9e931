/*
 * A Windows Forms dialog that adds a new row to City_tbl or edits an existing one, holding a name,
 * a decimal coefficient and a checkbox flag. The editing constructor loads the row through Search
 * into the controls. Save validates with IsCheck, then runs every write inside one transaction on
 * the shared DataConnection.Connection: an insert path with a row-count limit and a user-access
 * grant, or an update path that builds a change description. The CityCode field ties these steps
 * together. After a successful commit the RefreshCity event receives the saved code and the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using Utility;

namespace MixedPaymentPro.Const
  {
  /// <summary>
  /// Receives the code of the city that was just saved.
  /// </summary>
  public delegate void OnRefreshCity(Guid CityCode);
  public class CityNew_Frm : Form
    {
    private IContainer components;
    private GroupBox groupBox1;
    private Label label1;
    private TextBox CityName_txt;
    private Label label2;
    private TextBox ZM_txt;
    private ToolStrip toolStrip1;
    private ToolStripButton Save_TS;
    private ErrorProvider errorProvider1;
    private Button button5;
    private CheckBox IsToseh_chk;

    /// <summary>
    /// Raised only after the transaction in Save commits.
    /// </summary>
    public event OnRefreshCity RefreshCity;
    /// <summary>
    /// Save looks up this code; if no row matches, it inserts a new city and replaces this value
    /// with a fresh Guid.
    /// </summary>
    private Guid CityCode = General.GuidZero;

    #region constructor
    public CityNew_Frm()
      {
      InitializeComponent();
      }
    /// <summary>
    /// Search runs after InitializeComponent because it writes into the controls created there.
    /// </summary>
    public CityNew_Frm(Guid CityCode)
      {
      InitializeComponent();
      this.CityCode = CityCode;
      Search();
      }
    #endregion

    /// <summary>
    /// Reads the row for CityCode into the controls. If no row matches, the fields stay blank. Any
    /// exception is logged and shown in a message box.
    /// </summary>
    private void Search()
      {
      try
        {
        SqlCommand cmdSearch = DataAccess.CreatCammantText(
                            @" select City_Name,City_ZM,City_isKamtarTosehYafteh from City_tbl where City_Code = @City_Code");
        cmdSearch.Parameters.AddWithValue("@City_Code", CityCode.ToString());
        SqlDataAdapter da = new SqlDataAdapter(cmdSearch);
        DataTable dt = new DataTable();
        da.Fill(dt);
        if (dt.Rows.Count == 0)
          return;
        CityName_txt.Text = dt.Rows[0]["City_Name"].ToString();
        // The custom format drops trailing zeros, so a stored 1.50 appears as "1.5" and 1.00 as
        // "1".
        ZM_txt.Text = decimal.Parse(dt.Rows[0]["City_ZM"].ToString()).ToString("#####.##");
        IsToseh_chk.Checked = bool.Parse(dt.Rows[0]["City_isKamtarTosehYafteh"].ToString());

        }

      catch (Exception exc)
        {
        General.WriteINPaHistoryForLog(exc.Message +" - "+ Name);
        var msg_OK = new Msg_OK(exc.Message, 3);
        msg_OK.ShowDialog();
        }
      finally
        {
        if (DataConnection.Connection.State == ConnectionState.Open)
          DataConnection.Connection.Close();
        }
      }
    /// <summary>
    /// Runs every check without stopping early, so each bad field gets its own error marker; the
    /// last failing field keeps focus.
    /// </summary>
    private bool IsCheck()
      {
      bool IsCheck = true;
      if (CityName_txt.Text == string.Empty)
        {
        errorProvider1.SetError(CityName_txt, "خطا در ورود اطلاعات");
        CityName_txt.Focus();
        IsCheck = false;
        }
      if (ZM_txt.Text == string.Empty || ZM_txt.Text == "0")
        {
        errorProvider1.SetError(ZM_txt, "خطا در ورود اطلاعات");
        ZM_txt.Focus();
        IsCheck = false;
        }
      decimal zm;
      // The value must parse and lie in 1..2 inclusive: "1.5" passes, "2.01" fails. Empty or "0"
      // fails both this check and the one above.
      if (!decimal.TryParse(ZM_txt.Text, out zm) || !(zm >= 1 && zm <= 2))
        {
        errorProvider1.SetError(ZM_txt, "خطا در ورود اطلاعات");
        ZM_txt.Focus();
        IsCheck = false;
        }

      return IsCheck;
      }
    private void Save()
      {
      // Clears markers left by an earlier attempt before validating again.
      errorProvider1.Clear();
      if (!IsCheck())
        return;
      bool IsOk = false;

      SqlTransaction Transaction = null;
      try
        {
        DataConnection.Connection.Open();
        // The insert, the access row and the history entry all commit or roll back together.
        Transaction = DataConnection.Connection.BeginTransaction();
        SqlCommand cmdSelect = DataAccess.CreatCammantText(@" select City_Code,City_Name,City_ZM from City_tbl where City_Code = @City_Code");
        cmdSelect.Parameters.AddWithValue("@City_Code", CityCode.ToString());
        cmdSelect.Transaction = Transaction;
        SqlDataAdapter da = new SqlDataAdapter(cmdSelect);
        DataTable dt = new DataTable();
        da.Fill(dt);

        // No row for CityCode means this is a new city.
        if (dt.Rows.Count == 0)
          {
          SqlCommand Selectc = DataAccess.CreatCammantText(string.Format(
          "select isNull(Count(*),0)as C From City_tbl"));
          Selectc.Transaction = Transaction;
          int p = int.Parse(Selectc.ExecuteScalar().ToString());
          // With CityCount 5 and 5 rows already present, 6 > 5 throws; the catch below rolls back
          // and shows the message.
          if ((p+1) > General.CityCount)
            throw new InvalidOperationException("امکان ثبت شهر جدید برای شما وجود ندارد");
          CityCode = Guid.NewGuid();
          Guid UnivercityCode = General.GetUnivercityCode();
          SqlCommand cmdInsert = DataAccess.CreatCammantText(
                              @" insert into City_tbl(Univercity_Code,City_Name,City_ZM,City_isKamtarTosehYafteh,City_Code) values(@Univercity_Code,@City_Name,@City_ZM,@City_isKamtarTosehYafteh,@City_Code)");
          cmdInsert.Parameters.AddWithValue("@Univercity_Code", UnivercityCode.ToString());
          cmdInsert.Parameters.AddWithValue("@City_Name", CityName_txt.Text);
          cmdInsert.Parameters.AddWithValue("@City_ZM", decimal.Parse(ZM_txt.Text));
          // The checkbox is stored as 0 or 1.
          cmdInsert.Parameters.AddWithValue("@City_isKamtarTosehYafteh", Convert.ToInt16(IsToseh_chk.Checked));
          cmdInsert.Parameters.AddWithValue("@City_Code", CityCode.ToString());
          cmdInsert.Transaction = Transaction;
          cmdInsert.ExecuteNonQuery();
          // Gives the current user access to the newly created city.
          SqlCommand cmdInsertUAC = DataAccess.CreatCammantText(
                       @" insert into UserAccessCity_tbl(User_Code,City_Code) values(@User_Code,@City_Code)");
          cmdInsertUAC.Parameters.AddWithValue("@User_Code", General.CurrentUserCode.ToString());
          cmdInsertUAC.Parameters.AddWithValue("@City_Code", CityCode.ToString());
          cmdInsertUAC.Transaction = Transaction;
          cmdInsertUAC.ExecuteNonQuery();
          string CounterDsc = " تعریف شهرستان جدید " ;
          if (CounterDsc != string.Empty)
              General.WriteINPaHistory(CounterDsc, 1, Transaction);
          }
        else
          {
          // Builds the history text: old and new name if the name changed, otherwise the current
          // name; then the same for the coefficient.
          string CounterDsc = " ویرایش : ";
          string cn = dt.Rows[0]["City_Name"].ToString();
          if (CityName_txt.Text != cn)
            {
            CounterDsc += " ویرایش نام از " + cn + " به " + CityName_txt.Text ;
            }
          else
            {
            CounterDsc += " بخش " + CityName_txt.Text;
            }
          decimal zm = decimal.Parse(dt.Rows[0]["City_ZM"].ToString());
          // Compares as decimals, so typing "1.5" against a stored 1.50 counts as unchanged.
          if(decimal.Parse(ZM_txt.Text) != zm)
          {
            CounterDsc +=" ، ویرایش ضریب محرومیت از " + zm.ToString() + " به " +  decimal.Parse(ZM_txt.Text).ToString();
          }
          else
          {
            CounterDsc += " ، ضریب محرومیت " +   decimal.Parse(ZM_txt.Text).ToString();
          }
          SqlCommand cmdUpdate = DataAccess.CreatCammantText(@" update City_tbl set City_Name=@City_Name,City_ZM=@City_ZM,City_isKamtarTosehYafteh=@City_isKamtarTosehYafteh where City_Code = @City_Code");
          cmdUpdate.Parameters.AddWithValue("@City_Name", CityName_txt.Text);
          cmdUpdate.Parameters.AddWithValue("@City_ZM", decimal.Parse(ZM_txt.Text));
          cmdUpdate.Parameters.AddWithValue("@City_isKamtarTosehYafteh", Convert.ToInt16(IsToseh_chk.Checked));
          cmdUpdate.Parameters.AddWithValue("@City_Code", CityCode.ToString());
          
          cmdUpdate.Transaction = Transaction;
          cmdUpdate.ExecuteNonQuery();
          // Runs in the same transaction, so it sees the updated row before commit.
          General.CulcZMAvgCity(CityCode, Transaction);
          if (CounterDsc != string.Empty)
            General.WriteINPaHistory(CounterDsc, 1, Transaction);
          }
        Transaction.Commit();
        IsOk = true;
        }
      catch (Exception exc)
        {
        // Transaction is still null if Open or BeginTransaction threw.
        if (Transaction != null)
          Transaction.Rollback();
        IsOk = false;
        General.WriteINPaHistoryForLog(exc.Message + " - " + Name);
        var msg_OK = new Msg_OK(exc.Message, 3);
        msg_OK.ShowDialog();
        }
      finally
        {
        if (DataConnection.Connection.State == ConnectionState.Open)
          DataConnection.Connection.Close();
        }
      // Runs after finally, so the connection is already closed before listeners refresh.
      if (IsOk)
        {
        var msg_OK = new Msg_OK(" ثبت با موفقیت انجام شد ", 4);
        msg_OK.ShowDialog();
        if (RefreshCity != null)
          RefreshCity(CityCode);
        this.Close();
        }
      }

    private void Save_TS_Click(object sender, EventArgs e)
      {
      Save();

      }

    private void CityName_txt_KeyDown(object sender, KeyEventArgs e)
      {
      // Enter and Down move focus forward, Up moves it back, wrapping at the ends and skipping
      // controls that are not tab stops.
      if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
        {
        SelectNextControl((Control)sender, true, true, true, true);
        }
      else if (e.KeyCode == Keys.Up)
        {
        SelectNextControl((Control)sender, false, true, true, true);
        }
      }

    /// <summary>
    /// Shared by both text boxes; the colors are parsed from strings held in Utility.Const.
    /// </summary>
    private void CityName_txt_Enter(object sender, EventArgs e)
      {
      var x = new ColorConverter();
      Color c = (Color)x.ConvertFromString(Utility.Const.SelectedBackColor);
      (sender as Control).BackColor = c;
      c = (Color)x.ConvertFromString(Utility.Const.SelectedForeColor);
      (sender as Control).ForeColor = c;
      }

    private void CityName_txt_Leave(object sender, EventArgs e)
      {
      var x = new ColorConverter();
      Color c = (Color)x.ConvertFromString(Utility.Const.DefaultBackColor);
      (sender as Control).BackColor = c;
      c = (Color)x.ConvertFromString(Utility.Const.DefaultForeColor);
      (sender as Control).ForeColor = c;
      }

    /// <summary>
    /// Lets through digits, control keys such as Backspace, and '.' (46). Pasted text is not
    /// filtered here, but IsCheck still rejects input such as "1..2".
    /// </summary>
    private void ZM_txt_KeyPress(object sender, KeyPressEventArgs e)
      {
      if ((e.KeyChar != (char)(46)) && (!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)))
        {
        e.Handled = true;
        }
      }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so these keys work whichever control has focus. F2
    /// saves; F4 or Escape closes.
    /// </summary>
    private void CityNew_Frm_KeyDown(object sender, KeyEventArgs e)
      {
      switch (e.KeyCode)
        {
        case Keys.F2:
          Save_TS_Click(sender, e);
          break;
        case Keys.F4:
        case Keys.Escape:
          Close();
          break;
        }
      }

    private void CityNew_Frm_Shown(object sender, EventArgs e)
      {
      CityName_txt.Focus();
      }

    /// <summary>
    /// The button Tag ("17") picks the help topic. The help form opens under the same MDI parent.
    /// </summary>
    private void button5_Click_1(object sender, EventArgs e)
      {
      var frm = new Help_Frm(Convert.ToInt16((sender as Button).Tag)) { MdiParent = MdiParent };
      frm.Show();
      }

    protected override void Dispose(bool disposing)
      {
      if (disposing && components != null)
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    /// <summary>
    /// Designer layout. ZM_txt reuses the Enter, Leave and KeyDown handlers of CityName_txt and
    /// adds its own key filter.
    /// </summary>
    private void InitializeComponent()
      {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(CityNew_Frm));
      groupBox1 = new GroupBox();
      IsToseh_chk = new CheckBox();
      button5 = new Button();
      label2 = new Label();
      ZM_txt = new TextBox();
      label1 = new Label();
      CityName_txt = new TextBox();
      toolStrip1 = new ToolStrip();
      Save_TS = new ToolStripButton();
      errorProvider1 = new ErrorProvider(components);
      groupBox1.SuspendLayout();
      toolStrip1.SuspendLayout();
      ((ISupportInitialize)errorProvider1).BeginInit();
      SuspendLayout();
      // 
      // groupBox1
      // 
      groupBox1.Controls.Add(IsToseh_chk);
      groupBox1.Controls.Add(button5);
      groupBox1.Controls.Add(label2);
      groupBox1.Controls.Add(ZM_txt);
      groupBox1.Controls.Add(label1);
      groupBox1.Controls.Add(CityName_txt);
      groupBox1.Location = new Point(1, 65);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new Size(401, 127);
      groupBox1.TabIndex = 0;
      groupBox1.TabStop = false;
      // 
      // IsToseh_chk
      // 
      IsToseh_chk.AutoSize = true;
      IsToseh_chk.Location = new Point(56, 64);
      IsToseh_chk.Name = "IsToseh_chk";
      IsToseh_chk.Size = new Size(231, 20);
      IsToseh_chk.TabIndex = 20;
      IsToseh_chk.Text = "واقع شده در مناطق کمتر توسعه یافته";
      IsToseh_chk.UseVisualStyleBackColor = true;
      // 
      // button5
      // 
      button5.BackgroundImage = Properties.Resources.Categories_system_help_icon;
      button5.BackgroundImageLayout = ImageLayout.Stretch;
      button5.FlatStyle = FlatStyle.Popup;
      button5.Location = new Point(174, 40);
      button5.Name = "button5";
      button5.Size = new Size(24, 19);
      button5.TabIndex = 18;
      button5.Tag = "17";
      button5.UseVisualStyleBackColor = true;
      button5.Click += new EventHandler(button5_Click_1);
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new Point(292, 40);
      label2.Name = "label2";
      label2.Size = new Size(102, 16);
      label2.TabIndex = 3;
      label2.Text = "ضریب محرومیت :";
      // 
      // ZM_txt
      // 
      ZM_txt.Location = new Point(204, 37);
      ZM_txt.Name = "ZM_txt";
      ZM_txt.Size = new Size(83, 22);
      ZM_txt.TabIndex = 2;
      ZM_txt.Enter += new EventHandler(CityName_txt_Enter);
      ZM_txt.KeyDown += new KeyEventHandler(CityName_txt_KeyDown);
      ZM_txt.KeyPress += new KeyPressEventHandler(ZM_txt_KeyPress);
      ZM_txt.Leave += new EventHandler(CityName_txt_Leave);
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new Point(292, 16);
      label1.Name = "label1";
      label1.Size = new Size(93, 16);
      label1.TabIndex = 1;
      label1.Text = "نام شهرستان :";
      // 
      // CityName_txt
      // 
      CityName_txt.Location = new Point(16, 13);
      CityName_txt.Name = "CityName_txt";
      CityName_txt.Size = new Size(271, 22);
      CityName_txt.TabIndex = 0;
      CityName_txt.Enter += new EventHandler(CityName_txt_Enter);
      CityName_txt.KeyDown += new KeyEventHandler(CityName_txt_KeyDown);
      CityName_txt.Leave += new EventHandler(CityName_txt_Leave);
      // 
      // toolStrip1
      // 
      toolStrip1.Items.AddRange(new ToolStripItem[] { Save_TS });
      toolStrip1.Location = new Point(0, 0);
      toolStrip1.Name = "toolStrip1";
      toolStrip1.Size = new Size(407, 55);
      toolStrip1.TabIndex = 1;
      toolStrip1.Text = "toolStrip1";
      // 
      // Save_TS
      // 
      Save_TS.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Save_TS.Image = (Image)resources.GetObject("Save_TS.Image");
      Save_TS.ImageScaling = ToolStripItemImageScaling.None;
      Save_TS.ImageTransparentColor = Color.Magenta;
      Save_TS.Name = "Save_TS";
      Save_TS.Size = new Size(52, 52);
      Save_TS.Text = "ذخیره";
      Save_TS.Click += new EventHandler(Save_TS_Click);
      // 
      // errorProvider1
      // 
      errorProvider1.ContainerControl = this;
      // 
      // CityNew_Frm
      // 
      AutoScaleDimensions = new SizeF(7F, 14F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(407, 198);
      Controls.Add(toolStrip1);
      Controls.Add(groupBox1);
      Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "CityNew_Frm";
      RightToLeft = RightToLeft.Yes;
      ShowIcon = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "تعریف شهرستان";
      Shown += new EventHandler(CityNew_Frm_Shown);
      KeyDown += new KeyEventHandler(CityNew_Frm_KeyDown);
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      ((ISupportInitialize)errorProvider1).EndInit();
      ResumeLayout(false);
      PerformLayout();
      }

    }
  }
