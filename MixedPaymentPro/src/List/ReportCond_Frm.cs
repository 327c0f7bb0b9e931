/*
 * Collects the filter values for one of several payment, insurance and deduction reports before
 * printing. The constructor fills the year boxes and binds the month, version and city lists from
 * database tables. It then shows only the panels of inputs that the chosen report type uses.
 * Persons can be picked per city from a separate picker form; changing the city clears those
 * picks. IsCheck validates just the visible panels, so any field hidden for a report type is never
 * checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataTools;
using Utility;
namespace MixedPaymentPro.List
{
    public partial class ReportCond_Frm : Form
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox Year_txt;
        private System.Windows.Forms.ComboBox City_Cmb;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Print_TS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Month_cmb;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel Person_pnl;
        private System.Windows.Forms.Panel City_pnl;
        private System.Windows.Forms.Panel Secion_pnl;
        private System.Windows.Forms.Panel Month_pnl;
        private System.Windows.Forms.ComboBox Secion_cmb;
        private System.Windows.Forms.TextBox Year2_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel Version_pnl;
        private System.Windows.Forms.ComboBox Version_cmb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel PersonType2_pnl;
        private System.Windows.Forms.RadioButton DandanPezesh_Radio;
        private System.Windows.Forms.RadioButton Parastar_Radio;
        private System.Windows.Forms.RadioButton Dr_Radio;
        private System.Windows.Forms.Panel month2_pnl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Year3_txt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox Month_chkList;
        private System.Windows.Forms.Button Del_btn;
        private System.Windows.Forms.Button Sel_btn;
        private System.Windows.Forms.Button DelPerson_btn;
        private System.Windows.Forms.Button AddPerson_btn;
        private System.Windows.Forms.DataGridView Person_Grid;
        private System.Windows.Forms.BindingSource Person_Bind;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonName;
        private System.Windows.Forms.RadioButton Persontype_radio;
        private System.Windows.Forms.CheckBox DandanPezesh_chk;
        private System.Windows.Forms.CheckBox Parastar_chk;
        private System.Windows.Forms.CheckBox Dr_chk;
        private System.Windows.Forms.RadioButton Person_radio;
        private System.Windows.Forms.RadioButton Person1_radio;
        private System.Windows.Forms.Button DelPerson1_btn;
        private System.Windows.Forms.Button AddPerson1_btn;
        private System.Windows.Forms.DataGridView Person1_Grid;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonCode1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox Sayer_chk;
        private System.Windows.Forms.RadioButton Sayer_Radio;
        private System.Windows.Forms.CheckBox isExcept_chk;
        private System.Windows.Forms.CheckBox isExcept2_chk;
        private System.Windows.Forms.CheckBox ParaClinic_chk;
        private System.Windows.Forms.RadioButton ParaClinic_radio;
        #endregion Controls

        public event OnPersonSent OnPersonSent;

        #region Lists
        List<PayPrice70> ListPayPrice70 = new List<PayPrice70>();
        List<PayPrice30> ListPayPrice30 = new List<PayPrice30>();
        List<ReportHeader> ListReportHeader = new List<ReportHeader>();
        List<FishHeader> ListFishHeader = new List<FishHeader>();
        List<FishKarkard> ListFishKarkard = new List<FishKarkard>();
        List<FishPardakhi> ListFishPardakhi = new List<FishPardakhi>();
        List<FishKosorat> ListFishKosorat = new List<FishKosorat>();
        List<FishMorkhasi> ListFishMorkhasi = new List<FishMorkhasi>();
        List<FishMaliatKasrShode> ListFishMaliatKasrShode = new List<FishMaliatKasrShode>();
        List<FishMaliatFeli> ListFishMaliatFeli = new List<FishMaliatFeli>();
        List<PersonClass> ListPersonClass = new List<PersonClass>();
        List<PersonClass1> ListPersonClass1 = new List<PersonClass1>();
        List<PayKoli> ListPayKoli = new List<PayKoli>();
        #endregion Lists

        /// <summary>
        /// Report kind passed to the constructor; it is read only by Configuration to decide which
        /// input panels are shown.
        /// </summary>
        private short ReportType;
        #region Constructor
        public ReportCond_Frm(short ReportType)
        {
            InitializeComponent();
            this.ReportType = ReportType;
            // All three year boxes get the current year, because different report types read
            // different boxes (Year_txt, Year2_txt or Year3_txt).
            Year_txt.Text = Year2_txt.Text = Year3_txt.Text = General.GetCurrentYear();
            Secion_cmb.SelectedIndex = 0;
            Configuration();
            // FillCombo must run before the next two lines, since selecting a month value or
            // checking a month item needs the month table already bound.
            FillCombo();
            Month_cmb.SelectedValue = General.GetCurrentMonth();
            // Assumes the rows of Month_tbl come back in month order, so month n sits at index n -
            // 1; for example month 3 checks the third item (index 2).
            Month_chkList.SetItemChecked((int)General.GetCurrentMonth() - 1, true);
        }
        private void Configuration()
        {
            // Every panel starts hidden, so a report type not matched by any case below shows none
            // of them, and IsCheck then has nothing to validate and returns true.
            Secion_pnl.Visible = Month_pnl.Visible = month2_pnl.Visible = City_pnl.Visible = Person_pnl.Visible = Version_pnl.Visible = PersonType2_pnl.Visible = false;
            switch (ReportType)
            {
                case (short)ReportTypes.PaymentReport:          // گزارش لیست پرداخت
                case (short)ReportTypes.PaymentReportJozeii:   // گزارش لیست پرداخت جزئی
                    Secion_pnl.Visible = false;
                    Month_pnl.Visible = true;
                    City_pnl.Visible = true;
                    Person_pnl.Visible = true;
                    Version_pnl.Visible = true;
                    PersonType2_pnl.Visible = false;
                    month2_pnl.Visible = false;
                    break;
                case (short)ReportTypes.InsuranceReport:       // فرم بیمه
                case (short)ReportTypes.InsuranceReportJozii:  // فرم بیمه جزئی
                    Secion_pnl.Visible = true;
                    Month_pnl.Visible = false;
                    City_pnl.Visible = true;
                    Person_pnl.Visible = true;
                    Version_pnl.Visible = true;
                    PersonType2_pnl.Visible = false;
                    month2_pnl.Visible = false;
                    break;
                case (short)ReportTypes.MosaadeMahiane:                     // مساعده
                case (short)ReportTypes.MosaadeMahianeBimeKarfARamadegar:   // مساعده بیمه کارفرما و بازماندگان
                    Secion_pnl.Visible = false;
                    Month_pnl.Visible = false;
                    City_pnl.Visible = true;
                    Person_pnl.Visible = false;
                    Version_pnl.Visible = true;
                    PersonType2_pnl.Visible = true;
                    month2_pnl.Visible = true;
                    break;
                // Shows the same panels as the payment reports: month, city, person and version.
                case (short)ReportTypes.KosoratKarmandAnjomNashode:    // کسورت کارمند انجام نشده
                    Secion_pnl.Visible = false;
                    Month_pnl.Visible = true;
                    City_pnl.Visible = true;
                    Person_pnl.Visible = true;
                    Version_pnl.Visible = true;
                    PersonType2_pnl.Visible = false;
                    month2_pnl.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Binds three lookup tables. The city list is limited to the cities the current user can
        /// access, through the UserAccessCity_tbl join. On failure the error is shown and the form
        /// stays open with whatever was bound so far.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                DataTable dt = General.GetTableRow(" select Month_Month,Month_Name from Month_tbl");
                Month_cmb.DataSource = dt;
                Month_cmb.DisplayMember = "Month_Name";
                Month_cmb.ValueMember = "Month_Month";
                Month_chkList.DataSource = dt;
                Month_chkList.DisplayMember = "Month_Name";
                Month_chkList.ValueMember = "Month_Month";
                // Sorted by Version_No descending, so the highest version number is the first item
                // of the combo.
                dt = General.GetTableRow(" select Version_No,Version_Info from Version_tbl order by Version_No desc");
                Version_cmb.DataSource = dt;
                Version_cmb.DisplayMember = "Version_Info";
                Version_cmb.ValueMember = "Version_No";
                dt = General.GetTableRow(String.Format(" select C.City_Code,City_Name from City_tbl C inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code) where User_Code = '{0}'", General.CurrentUserCode.ToString()));
                City_Cmb.DataSource = dt;
                City_Cmb.DisplayMember = "City_Name";
                City_Cmb.ValueMember = "City_Code";
                // Hooked up only after DataSource is set, so binding the city list does not run
                // the handler and clear anything.
                City_Cmb.SelectedValueChanged += new EventHandler(City_Cmb_SelectedValueChanged);

            }
            catch (Exception ex)
        {
                Forms.Msg_OK msg = new Forms.Msg_OK(ex.Message, (short)Msgs.Error);//show error message
                msg.ShowDialog();             
            }
            finally
            {
                // General.GetTableRow may leave the shared connection open, so it is closed here
                // whether or not a query failed.
                if (DataConnection.Connection.State == ConnectionState.Open)
                {
                    DataConnection.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Picked persons belong to the city that was selected when they were chosen, so any city
        /// change throws away both person lists. Each binding is pointed at the new empty list and
        /// reset so its grid shows no rows.
        /// </summary>
        void City_Cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            ListPersonClass = new List<PersonClass>();
            Person_Bind.DataSource = ListPersonClass;
            Person_Bind.ResetBindings(false);
            ListPersonClass1 = new List<PersonClass1>();
            bindingSource1.DataSource = ListPersonClass1;
            bindingSource1.ResetBindings(false);
        }
        #endregion



        #region Events
        /// <summary>
        /// Checks every visible panel and does not stop at the first failure. Each bad control gets
        /// an error-provider mark, blnIs becomes false, and focus ends on the last failing control.
        /// Hidden panels are skipped entirely.
        /// </summary>
        private bool IsCheck()
        {
            bool blnIs = true;
            if (Month_pnl.Visible)
            {
                // The year only has to parse as an int; no range is enforced, so values such as 0
                // or -5 pass.
                if (!int.TryParse(Year_txt.Text, out _))
                {
                    errorProvider1.SetError(Year_txt, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Year_txt.Focus();
                }

                if (Month_cmb.SelectedItem == null)
                {
                    errorProvider1.SetError(Month_cmb, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Month_cmb.Focus();
                }
            }
            if (Secion_pnl.Visible)
            {
                if (!int.TryParse(Year2_txt.Text, out _))
                {
                    errorProvider1.SetError(Year2_txt, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Year2_txt.Focus();
                }
                if (Secion_cmb.SelectedItem == null)
                {
                    errorProvider1.SetError(Secion_cmb, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Secion_cmb.Focus();
                }
            }
            if (month2_pnl.Visible)
            {
                if (!int.TryParse(Year3_txt.Text, out _))
                {
                    errorProvider1.SetError(Year3_txt, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Year3_txt.Focus();
                }
                // The multi-month panel needs at least one checked month; the constructor checks
                // the current month, so this fails only if the user unchecks them all.
                if (Month_chkList.CheckedItems.Count == 0)
                {
                    errorProvider1.SetError(Month_chkList, " حداقل یک ماه را انتخاب کنید. ");
                    blnIs = false;
                    Month_chkList.Focus();
                }
            }
            if (City_pnl.Visible)
            {
                if (City_Cmb.SelectedItem == null)
                {
                    errorProvider1.SetError(City_Cmb, "خطا در ورود اطلاعات");
                    blnIs = false;
                    City_Cmb.Focus();
                }
            }
            if (Person_pnl.Visible)
            {
                // An empty person grid is an error only when Person_radio is selected; with any
                // other radio choice the grid is ignored.
                if (Person_Grid.Rows.Count == 0 && Person_radio.Checked)
                {
                    errorProvider1.SetError(Person_Grid, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Person_Grid.Focus();
                }
                // Choosing Persontype_radio requires at least one of the five person-type boxes to
                // be ticked; the error mark is placed on Dr_chk whichever boxes are missing.
                if (Persontype_radio.Checked && !Dr_chk.Checked && !Parastar_chk.Checked && !ParaClinic_chk.Checked && !DandanPezesh_chk.Checked && !Sayer_chk.Checked)
                {
                    errorProvider1.SetError(Dr_chk, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Dr_chk.Focus();
                }
            }
            if (PersonType2_pnl.Visible)
            {
                // Same rule as for Person_Grid, but for the second person list shown on the
                // PersonType2 panel.
                if (Person1_Grid.Rows.Count == 0 && Person1_radio.Checked)
                {
                    errorProvider1.SetError(Person1_Grid, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Person1_Grid.Focus();
                }
            }
            if (Version_pnl.Visible)
            {
                if (Version_cmb.SelectedItem == null)
                {
                    errorProvider1.SetError(Version_cmb, "خطا در ورود اطلاعات");
                    blnIs = false;
                    Version_cmb.Focus();
                }
            }
            return blnIs;
        }
        /// <summary>
        /// Opens the person picker for the selected city; without a city it only shows an
        /// information message.
        /// </summary>
        private void AddPerson_btn_Click(object sender, EventArgs e)
        {
            if (City_Cmb.SelectedItem == null)
            {
                Forms.Msg_OK msg = new Forms.Msg_OK("شهرستان انتخاب نشده است", (short)Msgs.Information);//message
                msg.ShowDialog();
                return;
            }
            else
            {
                // The city value is parsed as a Guid here, so City_Code must hold a Guid string or
                // Guid.Parse throws.
                Guid reportType = Guid.Parse(City_Cmb.SelectedValue.ToString());
                PersonList_Frm frm = new PersonList_Frm(false, "1,2,3,4,5,6,7,8,9,10", reportType);
                // PL_SelectPerson runs each time the picker raises SelectPersonNotClosed. The
                // picker opens non-modally as a child of this form's MDI parent, so several
                // persons can be added in one session.
                frm.SelectPersonNotClosed += new OnSelectPerson(PL_SelectPerson);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }
        /// <summary>
        /// Adds one picked person to ListPersonClass unless that PersonCode is already listed, in
        /// which case an information message is shown and nothing is added. Iterating a ToArray
        /// copy keeps the loop over a snapshot while the list may change. For example, picking the
        /// same person twice leaves one row and shows the message once.
        /// </summary>
        void PL_SelectPerson(Guid PersonCode)
        {
            bool blnIs = false;
            foreach (PersonClass p in ListPersonClass.ToArray())
            {
                if (PersonCode == p.PersonCode)
                {
                    blnIs = true;
                    Forms.Msg_OK msg = new Forms.Msg_OK("این شخص قبلا انتخاب شده است.", (short)Msgs.Information);//message
                    msg.ShowDialog();
                    break;
                }
            }
            if (!blnIs)
            {
                string strName = General.GetPersonName(PersonCode);
                PersonClass p = new PersonClass(PersonCode, strName);
                ListPersonClass.Add(p);
            }
            // A plain List raises no change events, so the binding is reassigned and reset to make
            // the grid show the new row.
            Person_Bind.DataSource = ListPersonClass;
            Person_Bind.ResetBindings(false);
        }

        /// <summary>
        /// Person_radio.Checked decides whether the person grid, its add and remove buttons and
        /// isExcept_chk can be used, keeping the person list editable only when that choice is
        /// active.
        /// </summary>
        private void Person_chk_CheckedChanged(object sender, EventArgs e)
        {
            AddPerson_btn.Enabled = Person_Grid.Enabled = isExcept_chk.Enabled = DelPerson_btn.Enabled = Person_radio.Checked;
        }
        #endregion

    }
}
