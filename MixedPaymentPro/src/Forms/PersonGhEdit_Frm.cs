/*
 * Edits one person's monthly PersonGH_tbl record in a WinForms dialog. The parameterless
 * constructor starts from the current year and month and leaves the city, markaz and version
 * pickers editable. The Guid constructor loads the key of an existing row, shows it read-only and
 * calls Search. button1_Click copies the pickers into the key fields Year, MonthCode, MarkazCode
 * and VersioNO, then FillListPersonGHClass lists the matching rows. When there are none,
 * EmptyFields resets every input to defaults read from Person_tbl, Markaz_tbl and KJ_tbl, so the
 * key fields must be set before either method runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataTools;
using System.Data.SqlClient;



namespace MixedPaymentPro.Forms
{
    public partial class PersonGhEdit_Frm : Form
    {
        /// <summary>
        /// Together with MonthCode, PersonCode, MarkazCode and VersioNO this is the key that
        /// FillListPersonGHClass and EmptyFields format into their SQL. The Guid constructor and
        /// button1_Click fill it before calling them.
        /// </summary>
        int Year;
        short MonthCode;
        /// <summary>
        /// General.GuidZero here means no stored row is open. EmptyFields sets it back to that
        /// value, and button1_Click replaces it with the first listed row's code.
        /// </summary>
        Guid PersonGHCode = General.GuidZero;
        Guid PersonCode = General.GuidZero;
        Guid MarkazCode = General.GuidZero;
        /// <summary>
        /// Held as a float, but EmptyFields compares it after converting it to decimal; see the
        /// version check there.
        /// </summary>
        float VersioNO;
        /// <summary>
        /// EmptyFields rebuilds this with one entry per markaz of the selected city, each starting
        /// at count 0.
        /// </summary>
        List<PersonGHClassBitoteh> ListPersonGHClassBitoteh = new List<PersonGHClassBitoteh>();

        /// <summary>
        /// Rows of PersonGH_tbl for the current key. The list is replaced rather than cleared, so
        /// personGHClassBindingSource must be pointed at the new instance each time.
        /// </summary>
        List<PersonGHClass> ListPersonGHClass = new List<PersonGHClass>();
        /// <summary>
        /// One entry per KJ_tbl row of the current version and person type, each count starting at
        /// 0, shown through personGHClassKJBindingSource.
        /// </summary>
        List<PersonGHClassKJ> ListPersonGHClassKJ = new List<PersonGHClassKJ>();
        /// <summary>
        /// EmptyFields resets each of these four to General.GuidZero wrapped in single quotes, the
        /// same quoting this class uses for Guid literals inside SQL text, rather than to an empty
        /// string.
        /// </summary>
        string KhanehBehdashtPosheshCodes = "";
        string AghmariPosheshCodes = "";
        string SayariPosheshCodes = "";
        string MostaghimPosheshCodes = "";

        private IContainer components;
        private Label label2;
        private TextBox PersonName_txt;
        private Label label3;
        private TextBox Year_txt;
        private Label label4;
        private Label label5;
        private TextBox HoghoghFix_txt;
        private Label label7;
        private TextBox HistoryInThisMarkaz_txt;
        private Label label8;
        private TextBox HistoryInThisCity_txt;
        private Label label9;
        private TextBox HistoryInThisUnivercity_txt;
        private Label label10;
        private TextBox HistoryInCountry_txt;
        private Label label11;
        private ComboBox EstekhdamiType_cmb;
        private GroupBox groupBox1;
        private Label label12;
        private TextBox AdamHozorBitoteh_txt;
        private Label label13;
        private TextBox BitotehMovazaf_txt;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label15;
        private TextBox Jameiat_txt;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label label6;
        private TextBox KhanehBehdashtNames_txt;
        private GroupBox groupBox6;
        private ComboBox City_Cmb;
        private Label label14;
        private ComboBox Markaz_Cmb;
        private Label label16;
        private Button Continue_btn;
        private Label label17;
        private TextBox AghmariNames_txt;
        private Label label18;
        private TextBox SaiariNames_txt;
        private Button button2;
        private Button button4;
        private Button button3;
        private TextBox TedadBazdidAzKhanehBehdasht_txt;
        private Label label19;
        private TextBox TedadBazdidAzAghmari_txt;
        private Label label20;
        private TextBox TedadBazdidAzSaiari_txt;
        private Label label21;
        private GroupBox groupBox7;
        private TextBox TedadGhaibat_txt;
        private Label label22;
        private TextBox MorkhasiStelagi_txt;
        private Label label24;
        private GroupBox groupBox8;
        private TextBox DarsadMasoleiat_txt;
        private Label label25;
        private TextBox DarsadAfzayeshVijeh_txt;
        private Label label26;
        private TextBox DarsadAfzayeshKhadamatParstari_txt;
        private Label DarsadAfzayeshKhadamatParstari_lbl;
        private TextBox DarsadAfzayeshDaroYari_txt;
        private Label DarsadAfzayeshDaroYari_lbl;
        private TextBox AmalkardDay_txt;
        private Label label30;
        private GroupBox groupBox9;
        private CheckBox isAghmari_chk;
        private CheckBox isKamtarTosehYafteh_chk;
        private CheckBox isDayAndNight_chk;
        private TextBox DrCount_txt;
        private Label label29;
        private ComboBox Month_cmb;
        private Button Bar_btn;
        private Button Save_btn;
        private Panel panel2;
        private CheckBox isJonbaz_chk;
        private CheckBox isJaigozin_chk;
        private ErrorProvider errorProvider1;
        private CheckBox HoghoghFixIsPayed_chk;
        private Button button6;
        private GroupBox Payesh_pnl;
        private TextBox DarsadPayesh_txt;
        private Label label1;
        private PictureBox pictureBox2;
        private TextBox AbiKhanehBehdasht_txt;
        private Label label23;
        private TextBox AsfKhanehBehdasht_txt;
        private Label label31;
        private TextBox AsfAghmari_txt;
        private Label label32;
        private TextBox AbiAghmari_txt;
        private Label label33;
        private TextBox AsfSayari_txt;
        private Label label34;
        private TextBox AbiSayari_txt;
        private Label label35;
        private TextBox JonbazPrice_txt;
        private Label label27;
        private Button Delete_btn;
        private Button button1;
        private Button button5;
        private Button button7;
        private Button button8;
        private Button button9;
        private Button button10;
        private Button button11;
        private Button button12;
        private Button button14;
        private Button button18;
        private Button button19;
        private Button button22;
        private Button button23;
        private Button button24;
        private Button button25;
        private Button button26;
        private DataGridView Grid;
        private Button button13;
        private GroupBox groupBox11;
        private DataGridViewTextBoxColumn amalkardDayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn jameiatDataGridViewTextBoxColumn;
        private BindingSource personGHClassBindingSource;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Button Bitoteh_btn;
        private CheckBox isAzadArea_chk;
        private Button CalcHoghogh_btn;
        private CheckBox isJaneshin_chk;
        private Button Print_btn;
        private TextBox AsfMostaghim_txt;
        private Label label28;
        private TextBox AbiMostaghim_txt;
        private Label label36;
        private TextBox TedadBazdidAzMostaghim_txt;
        private Label label37;
        private Button button16;
        private Label label38;
        private TextBox MostaghimNames_txt;
        private Label KhanehCount_lbl;
        private Label MostaghimCount_lbl;
        private Label SayariCount_lbl;
        private Label AghmariCount_lbl;
        private ComboBox PersonType_cmb;
        private Label label39;
        private GroupBox groupBox10;
        private TextBox Info_txt;
        private CheckBox isMoean_chk;
        private ComboBox Version_cmb;
        private Label label40;
        private GroupBox groupBox12;
        private Label label41;
        private TextBox BestPrice_txt;
        private Button button15;
        private Button button17;
        private Button button20;
        private Label label42;
        private TextBox AdamHozorBitotehHoliday_txt;
        private GroupBox groupBox13;
        private DataGridView dataGridView1;
        private BindingSource personGHClassKJBindingSource;
        private DataGridViewTextBoxColumn kJCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn KJName;
        private DataGridViewTextBoxColumn countDataGridViewTextBoxColumn;
        private TextBox TedadRoozHozor_txt;
        private Label label43;
        private TextBox TedadRoozTatil_txt;
        private Label label44;
        private CheckBox isAdamHamkari_chk;
        private Label label45;
        private TextBox SayerKJPrice_txt;
        private CheckBox isTwoShift_chk;
        private CheckBox isDorehPezeshkKhanevadeh_chk;
        private TextBox MarkazPosheshMazadCount_txt;
        private Label label46;

        /// <summary>
        /// Starts a new entry. The pickers stay editable and default to the current year and month,
        /// and PersonGHCode remains General.GuidZero.
        /// </summary>
        public PersonGhEdit_Frm()
        {
            InitializeComponent();
            // FillCombs needs the controls that InitializeComponent creates. The month default
            // below needs Month_cmb to be bound already.
            FillCombs();
            Year_txt.Text = General.GetCurrentYear().ToString();
            Month_cmb.SelectedValue = General.GetCurrentMonth();
            this.PersonGHCode = General.GuidZero;
        }
        /// <summary>
        /// Opens a stored record: reads its year, month, person, markaz and version, then shows
        /// them as fixed text.
        /// </summary>
        public PersonGhEdit_Frm(Guid PersonGHCode)
        {
            InitializeComponent();
            this.PersonGHCode = PersonGHCode;
            // Only the key columns are read here; filling the remaining inputs is left to the
            // Search call at the end.
            SqlDataAdapter DA = new SqlDataAdapter(DataAccess.CreatCammantText("select Year_Year,Month_Month,Person_Code,Markaz_Code,Version_No from PersonGH_tbl where PersonGH_Code='" +
                PersonGHCode.ToString() + "'"));
            DataTable DT = new DataTable();
            DA.Fill(DT);
            // With no matching row the constructor stops here. FillCombs never runs, every picker
            // stays unbound, and the key fields keep their defaults.
            if (DT.Rows.Count == 0)
                return;
            // These parses throw FormatException if a column is NULL, because DBNull converts to
            // an empty string.
            Year = int.Parse(DT.Rows[0]["Year_Year"].ToString());
            MonthCode = short.Parse(DT.Rows[0]["Month_Month"].ToString());
            MarkazCode = Guid.Parse(DT.Rows[0]["Markaz_Code"].ToString());
            PersonCode = Guid.Parse(DT.Rows[0]["Person_Code"].ToString());
            VersioNO = float.Parse(DT.Rows[0]["Version_No"].ToString());
            // PersonGHCode was set above, so the markaz list that FillCombs loads through
            // City_Cmb_SelectedValueChanged already includes this record's markaz even when it is
            // inactive. FillListPersonGHClass then depends on the key fields parsed just above.
            FillCombs();
            FillListPersonGHClass();
            Year_txt.Text = Year.ToString();
            // Simple style with Text set to a name shows the stored values as plain text instead
            // of selecting list items. Together with hiding Continue_btn and Bar_btn, this stops
            // the key from being changed.
            Month_cmb.DropDownStyle = ComboBoxStyle.Simple;
            Month_cmb.Text = General.GetMonthName(MonthCode);
            City_Cmb.DropDownStyle = ComboBoxStyle.Simple;
            City_Cmb.Text = General.GetCityName(General.GetCityCode(MarkazCode));
            Markaz_Cmb.DropDownStyle = ComboBoxStyle.Simple;
            Markaz_Cmb.Text = General.GetMarkazName(MarkazCode);
            Version_cmb.SelectedValue = VersioNO;
            PersonName_txt.Text = General.GetPersonName(PersonCode);
            Continue_btn.Visible = Bar_btn.Visible = false;
            // Search runs last, once the key fields and the row list are in place.
            Search();
        }
        /// <summary>
        /// Binds the month, city, EstekhdamiType and version pickers to lookup tables. Cities are
        /// limited to those linked to General.CurrentUserCode in UserAccessCity_tbl.
        /// </summary>
        private void FillCombs()
        {
            DataTable DT = General.GetTableRow("Select Month_Month,Month_Name From Month_tbl");

            Month_cmb.DataSource = DT;
            Month_cmb.DisplayMember = "Month_Name";
            Month_cmb.ValueMember = "Month_Month";


            DT = General.GetTableRow("Select CT.City_Code,City_Name From City_tbl CT inner join UserAccessCity_tbl UAC ON (CT.City_Code=UAC.City_Code) where UAC.User_Code='" + General.CurrentUserCode.ToString() + "'");
            City_Cmb.DataSource = DT;
            City_Cmb.DisplayMember = "City_Name";
            City_Cmb.ValueMember = "City_Code";
            // The handler is attached after binding and then called once by hand, so Markaz_Cmb is
            // filled for whichever city the binding selected first.
            City_Cmb.SelectedValueChanged += City_Cmb_SelectedValueChanged;
            EventArgs e = new EventArgs();
            City_Cmb_SelectedValueChanged(City_Cmb, e);

            DT = General.GetTableRow("Select EstekhdamiType_Code,EstekhdamiType_Name From EstekhdamiType_tbl");
            EstekhdamiType_cmb.DataSource = DT;
            EstekhdamiType_cmb.DisplayMember = "EstekhdamiType_Name";
            EstekhdamiType_cmb.ValueMember = "EstekhdamiType_Code";
            // Only versions above 15 are offered, newest first, so the first bound row becomes the
            // initial selection.
            DT = General.GetTableRow(" select Version_No,Version_Info from Version_tbl where Version_No>15 order by Version_No desc");
          
            Version_cmb.DataSource = DT;
            Version_cmb.DisplayMember = "Version_Info";
            Version_cmb.ValueMember = "Version_No";
        }

        /// <summary>
        /// Reloads Markaz_Cmb whenever a different city is chosen.
        /// </summary>
        void City_Cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is null while the list has no rows, for example when the user has no
            // city access, and SelectedValue could not be parsed then.
            if (City_Cmb.SelectedItem == null)
                return;
            Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            // The first query takes the active markaz rows of the city through Bakhsh_tbl. The
            // union adds the markaz of the record in PersonGHCode, so an edited record's markaz
            // stays listed even if it is inactive. UNION drops a duplicate when both halves return
            // the same markaz, and ORDER BY sorts the combined result.
            DataTable DT = General.GetTableRow("Select Markaz_Code,Markaz_Name From Markaz_tbl MK inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) where BKH.City_Code='" + CityCode.ToString() + "' and Markaz_isActive=1 " +
                                               "union Select MK.Markaz_Code,MK.Markaz_Name From PersonGH_tbl PGH inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code) where PersonGH_Code='"+PersonGHCode.ToString()+"' order by Markaz_Name ");
            Markaz_Cmb.DataSource = DT;
            Markaz_Cmb.DisplayMember = "Markaz_Name";
            Markaz_Cmb.ValueMember = "Markaz_Code";
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads every PersonGH_tbl row for the current key into ListPersonGHClass, or resets the
        /// form through EmptyFields when none exists.
        /// </summary>
        void FillListPersonGHClass()
        {
            // The grid is emptied before querying, so an empty lookup never leaves rows from an
            // earlier key on screen.
            ListPersonGHClass = new List<PersonGHClass>();
            personGHClassBindingSource.ResetBindings(false);
            personGHClassBindingSource.DataSource = ListPersonGHClass;

            // Only person types 1, 2, 3, 7, 8, 10 and 11 are listed; rows of other types under the
            // same key are ignored.
            DataTable DT = General.GetTableRow("select PersonGH_Code,PersonGH_AmalkardDay,PersonGH_Jameiat from PersonGH_tbl where Year_Year="+Year+" and Month_Month="+MonthCode+" and Person_Code='"+PersonCode.ToString()+"' and Markaz_Code='"+MarkazCode.ToString()+"' and Version_NO="+VersioNO+"" +
                " and PersonType_Code in (1,2,3,7,8,10,11)");
            if (DT.Rows.Count == 0)
            {
             
                // EmptyFields reads Year, MonthCode and MarkazCode back from the controls, so
                // those controls must hold the key at this point.
                EmptyFields();
                groupBox11.Visible = false;
                return;

            }
         
            ListPersonGHClass = new List<PersonGHClass>();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
               // This local PersonGHCode shadows the field of the same name; the field is not
               // changed here.
               Guid PersonGHCode = Guid.Parse(DT.Rows[i]["PersonGH_Code"].ToString());
               // A NULL AmalkardDay or Jameiat becomes an empty string and makes the parse throw.
               short AmalkardDay=short.Parse(DT.Rows[i]["PersonGH_AmalkardDay"].ToString());
               int Jameiat=int.Parse(DT.Rows[i]["PersonGH_Jameiat"].ToString());
               PersonGHClass PGH = new PersonGHClass(PersonGHCode, AmalkardDay, Jameiat);
               ListPersonGHClass.Add(PGH);
            }
            personGHClassBindingSource.ResetBindings(false);
            personGHClassBindingSource.DataSource = ListPersonGHClass;

        }

        /// <summary>
        /// Continue handler: checks the pickers, copies them into the key fields and lists the
        /// matching rows. Nothing happens while PersonCode is still General.GuidZero, which is the
        /// value the parameterless constructor leaves it at.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (PersonCode == General.GuidZero)
                return;
            if(Month_cmb.SelectedItem==null)
                return;
            if(Markaz_Cmb.SelectedItem==null)
                return;
            if (Version_cmb.SelectedItem == null)
                return;
            // TryParse guards the int.Parse below, so year text that is not a number ends the
            // click quietly instead of throwing.
            if (!int.TryParse(Year_txt.Text, out _))
                return;
            Year = int.Parse(Year_txt.Text);
            MonthCode = short.Parse(Month_cmb.SelectedValue.ToString());
            MarkazCode =Guid.Parse(Markaz_Cmb.SelectedValue.ToString());
            VersioNO=float.Parse(Version_cmb.SelectedValue.ToString());
            FillListPersonGHClass();
            // When rows exist, the first row in query order becomes PersonGHCode and is opened by
            // Search.
            if (ListPersonGHClass.Count >=1)
            {
                PersonGHCode = ListPersonGHClass[0].PersonGHCode;
                Search();
            }
            // EmptyFields shows groupBox11 and FillListPersonGHClass then hides it when nothing
            // was found. This last write leaves it visible after every click that passes the
            // checks.
            groupBox11.Visible = true;

        }

        /// <summary>
        /// Prepares a blank entry for the current key. It shows and enables the input groups,
        /// clears every field, and fills defaults from Person_tbl, Markaz_tbl and KJ_tbl plus the
        /// month's holiday count.
        /// </summary>
        void EmptyFields()
        {
            Year = int.Parse(Year_txt.Text);
            MonthCode = short.Parse(Month_cmb.SelectedValue.ToString());
            MarkazCode = Guid.Parse(Markaz_Cmb.SelectedValue.ToString());

            // Resetting PersonGHCode marks the entry as not yet stored.
            PersonGHCode = General.GuidZero;
            groupBox1.Visible = true;
            groupBox2.Visible = true;
            groupBox3.Visible = true;
            groupBox5.Visible = true;
            groupBox7.Visible = true;
            groupBox8.Visible = true;
            groupBox9.Visible = true;
            groupBox4.Visible = true;
            Payesh_pnl.Visible = false;
            groupBox11.Visible = true;
            groupBox10.Visible = true;
            groupBox12.Visible = true;
            groupBox13.Visible = true;
            panel2.Visible = true;

            groupBox6.Enabled = false;
            Bar_btn.Visible = true;
            panel2.Visible = true;
            isJaigozin_chk.Checked = false;

            isAghmari_chk.Checked = false;
            isKamtarTosehYafteh_chk.Checked = false;
            isDayAndNight_chk.Checked = false;
            DrCount_txt.Clear();
            EstekhdamiType_cmb.SelectedValue = 1;
            HoghoghFix_txt.Clear();
            JonbazPrice_txt.Clear();
            HoghoghFixIsPayed_chk.Checked = false;
            AmalkardDay_txt.Text = "30";
            isAdamHamkari_chk.Checked = false;
            isMoean_chk.Checked = isTwoShift_chk.Checked = isDorehPezeshkKhanevadeh_chk.Checked = false; SayerKJPrice_txt.Clear();
            // A blank entry assumes a 30-day month, and attendance days are 30 minus the month's
            // holidays. For example, 4 holidays give TedadRoozHozor 26.
            short TedadRoozTatil = General.GetHolidayCount(Year, MonthCode);
            TedadRoozTatil_txt.Text = TedadRoozTatil.ToString();
            TedadRoozHozor_txt.Text = (30 - TedadRoozTatil).ToString();



            BitotehMovazaf_txt.Clear();
            AdamHozorBitoteh_txt.Clear();
            HistoryInThisMarkaz_txt.Clear();
            HistoryInThisCity_txt.Clear();
            HistoryInThisUnivercity_txt.Clear();
            HistoryInCountry_txt.Clear();
            BestPrice_txt.Clear();
            AdamHozorBitotehHoliday_txt.Clear();
            HoghoghFixIsPayed_chk.Enabled = true;
            HoghoghFix_txt.Enabled = true;
            CalcHoghogh_btn.Enabled = true;


            Jameiat_txt.Clear();
            KhanehBehdashtNames_txt.Clear();
            AghmariNames_txt.Clear();
            SaiariNames_txt.Clear();
            TedadBazdidAzKhanehBehdasht_txt.Clear();
            TedadBazdidAzAghmari_txt.Clear();
            TedadBazdidAzSaiari_txt.Clear();
            TedadBazdidAzMostaghim_txt.Clear();
            TedadGhaibat_txt.Clear();
            MorkhasiStelagi_txt.Clear();
            DarsadMasoleiat_txt.Clear();
            DarsadAfzayeshVijeh_txt.Clear();
            DarsadAfzayeshDaroYari_txt.Clear();
            DarsadAfzayeshKhadamatParstari_txt.Clear();
            MarkazPosheshMazadCount_txt.Clear();
            
            Info_txt.Clear();


            ListPersonGHClass = new List<PersonGHClass>();
            ListPersonGHClassBitoteh = new List<PersonGHClassBitoteh>();
            ListPersonGHClassKJ = new List<PersonGHClassKJ>();

            DarsadPayesh_txt.Text = "90";
            short PersonType=0 ;    
            // Person-level defaults. If the person row is missing, these controls keep the values
            // set above and PersonType stays 0.
            DataTable DT = General.GetTableRow("select EstekhdamiType_Code,Person_HoghoghFix,Person_isJonbaz,Person_JonbazPrice,Person_isJaneshin,PersonType_Code from Person_tbl where Person_Code='" + PersonCode.ToString() + "'");
            if (DT.Rows.Count > 0)
            {

                EstekhdamiType_cmb.SelectedValue = short.Parse(DT.Rows[0]["EstekhdamiType_Code"].ToString());
                // The custom format has only # digits, so a zero amount shows as empty text rather
                // than 0. HoghoghFixIsPayed is ticked only for amounts above zero.
                HoghoghFix_txt.Text = decimal.Parse(DT.Rows[0]["Person_HoghoghFix"].ToString()).ToString("###,###,###,###,###");
                HoghoghFixIsPayed_chk.Checked =decimal.Parse(DT.Rows[0]["Person_HoghoghFix"].ToString())>0;
                JonbazPrice_txt.Text = decimal.Parse(DT.Rows[0]["Person_JonbazPrice"].ToString()).ToString("###,###,###,###,###");
                isJonbaz_chk.Checked = Convert.ToBoolean(DT.Rows[0]["Person_isJonbaz"].ToString());
                isJaneshin_chk.Checked = Convert.ToBoolean(DT.Rows[0]["Person_isJaneshin"].ToString());
                PersonType = short.Parse(DT.Rows[0]["PersonType_Code"].ToString());
                PersonType_cmb.SelectedValue = PersonType;
            }

         
            DT = General.GetTableRow("select Markaz_isKamtarTosehYafteh,Markaz_isDayAndNight,Markaz_DrCount,Markaz_isAghmari,Markaz_isAzadArea from Markaz_tbl where Markaz_Code='" + MarkazCode.ToString() + "'");
            if (DT.Rows.Count > 0)
            {
                // The markaz's isAghmari flag is copied only for person type 1; every other type
                // starts unchecked.
                if (PersonType == 1)
                    isAghmari_chk.Checked = Convert.ToBoolean(DT.Rows[0]["Markaz_isAghmari"].ToString());
                else
                    isAghmari_chk.Checked = false;
                isKamtarTosehYafteh_chk.Checked = Convert.ToBoolean(DT.Rows[0]["Markaz_isKamtarTosehYafteh"].ToString());
                isDayAndNight_chk.Checked = Convert.ToBoolean(DT.Rows[0]["Markaz_isDayAndNight"].ToString());
                // With the format ###.#, a value of 2.5 shows as 2.5 and zero shows as empty text.
                DrCount_txt.Text = decimal.Parse(DT.Rows[0]["Markaz_DrCount"].ToString()).ToString("###.#");
                isAzadArea_chk.Checked = Convert.ToBoolean(DT.Rows[0]["Markaz_isAzadArea"].ToString());
            }

           // The KJ list is rebuilt from scratch, so counts typed for an earlier entry are not
           // carried over.
           DT= General.GetTableRow("Select KJ_Code,KJ_Name From KJ_tbl where Version_No=" + VersioNO + " and PersonType_Code=" + PersonType);
           for (int i = 0; i < DT.Rows.Count; i++ )
           {
               int KJCode = int.Parse(DT.Rows[i]["KJ_Code"].ToString());
               string KJName = DT.Rows[i]["KJ_Name"].ToString();
               PersonGHClassKJ PGH = new PersonGHClassKJ(KJCode, 0, KJName);
               ListPersonGHClassKJ.Add(PGH);
               }

           // Position is reset before rebinding so the current item is the first row of the new
           // list.
           personGHClassKJBindingSource.Position = 0;
           personGHClassKJBindingSource.ResetBindings(false);
           personGHClassKJBindingSource.DataSource = ListPersonGHClassKJ;


           string PersonTypes = string.Empty;

           // The person-type picker is narrowed to the group of the stored type: 1 or 10 allow 1
           // and 10; 2, 3 or 11 allow 2, 3 and 11; 7 or 8 allow 7 and 8.
           if (PersonType == 1 || PersonType == 10)
               PersonTypes = "1,10";
           if (PersonType == 2 || PersonType == 3 || PersonType == 11)
               PersonTypes = "2,3,11";
           if (PersonType == 7 || PersonType == 8)
               PersonTypes = "7,8";

           // Both sides go through decimal so that version 18.2 compares equal. The float 18.2
           // widened to double is slightly above 18.2, but Convert.ToDecimal keeps seven
           // significant digits and gives exactly 18.2. Up to that version isAghmari is editable
           // only for type 1; later versions allow it for every type.
           if (Convert.ToDecimal(VersioNO) <= Convert.ToDecimal(18.2))
               isAghmari_chk.Enabled = PersonType == 1;
           else
               isAghmari_chk.Enabled =true;

           DT = General.GetTableRow("select PersonType_Code,PersonType_Name from PersonType_tbl where PersonType_Code in ("+PersonTypes+") order by PersonType_Code");
           PersonType_cmb.DataSource = DT;
           PersonType_cmb.DisplayMember = "PersonType_Name";
           PersonType_cmb.ValueMember = "PersonType_Code";
           // SelectedValue is set again because replacing DataSource resets the selection.
           PersonType_cmb.SelectedValue = PersonType;
           // isJaneshin can be changed only for person types 1 to 3.
           isJaneshin_chk.Enabled = PersonType <= 3;
            
            KhanehBehdashtPosheshCodes="'"+General.GuidZero.ToString()+"'";
            AghmariPosheshCodes="'"+General.GuidZero.ToString()+"'";
            SayariPosheshCodes="'"+General.GuidZero.ToString()+"'";
            MostaghimPosheshCodes="'"+General.GuidZero.ToString()+"'";
            KhanehBehdashtNames_txt.Text = "";
            AghmariNames_txt.Text = "";
            SaiariNames_txt.Text = "";
            MostaghimNames_txt.Text = "";
            // CalcFaseleh runs only after the four code strings and their name boxes have been
            // reset.
            CalcFaseleh();
            // The two extra percentage inputs, their labels and button26 are shown for every
            // person type except 1.
            DarsadAfzayeshKhadamatParstari_txt.Visible = DarsadAfzayeshKhadamatParstari_lbl.Visible = DarsadAfzayeshDaroYari_txt.Visible = DarsadAfzayeshDaroYari_lbl.Visible =
                button26.Visible=PersonType != 1;
            
            
            // This is overridden at the end of the method, where Delete_btn is enabled together
            // with the groups.
            Delete_btn.Enabled = false;
            
            ListPersonGHClassBitoteh = new List<PersonGHClassBitoteh>();
           Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            // Unlike Markaz_Cmb, this list takes every markaz of the city, active or not.
            DT = General.GetTableRow("select MK.Markaz_Code,MK.Markaz_Name from Markaz_tbl MK inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) where BKH.City_Code='" + CityCode.ToString() + "' order by MK.Markaz_Name");
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // This local MarkazCode shadows the field, which keeps the key read at the top of
                // the method.
                Guid MarkazCode = Guid.Parse(DT.Rows[i]["Markaz_Code"].ToString());
                string MarkazName = DT.Rows[i]["Markaz_Name"].ToString();
                PersonGHClassBitoteh PGH = new PersonGHClassBitoteh(MarkazCode,MarkazName, 0);
                ListPersonGHClassBitoteh.Add(PGH);
            }




            // As the last step, every input group is enabled along with Save_btn and Delete_btn.
            groupBox9.Enabled = groupBox4.Enabled = groupBox1.Enabled = groupBox2.Enabled = groupBox3.Enabled =
                groupBox5.Enabled = groupBox7.Enabled =groupBox8.Enabled = Payesh_pnl.Enabled = groupBox11.Enabled = Save_btn.Enabled = Delete_btn.Enabled =
                groupBox10.Enabled=groupBox12.Enabled=groupBox13.Enabled=true;
  

        }

  
    }
}
