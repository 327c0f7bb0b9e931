namespace MixedPaymentPro.Forms
{
    partial class PersonGhEdit_Frm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.PersonName_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Year_txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.HoghoghFix_txt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.HistoryInThisMarkaz_txt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.HistoryInThisCity_txt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.HistoryInThisUnivercity_txt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.HistoryInCountry_txt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EstekhdamiType_cmb = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.AdamHozorBitoteh_txt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.BitotehMovazaf_txt = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Jameiat_txt = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.KhanehBehdashtNames_txt = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.City_Cmb = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Markaz_Cmb = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Continue_btn = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.AghmariNames_txt = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SaiariNames_txt = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.TedadBazdidAzKhanehBehdasht_txt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TedadBazdidAzAghmari_txt = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TedadBazdidAzSaiari_txt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.TedadGhaibat_txt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.MorkhasiStelagi_txt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.DarsadMasoleiat_txt = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.DarsadAfzayeshVijeh_txt = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DarsadAfzayeshKhadamatParstari_txt = new System.Windows.Forms.TextBox();
            this.DarsadAfzayeshKhadamatParstari_lbl = new System.Windows.Forms.Label();
            this.DarsadAfzayeshDaroYari_txt = new System.Windows.Forms.TextBox();
            this.DarsadAfzayeshDaroYari_lbl = new System.Windows.Forms.Label();
            this.AmalkardDay_txt = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.isAghmari_chk = new System.Windows.Forms.CheckBox();
            this.isKamtarTosehYafteh_chk = new System.Windows.Forms.CheckBox();
            this.isDayAndNight_chk = new System.Windows.Forms.CheckBox();
            this.DrCount_txt = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Month_cmb = new System.Windows.Forms.ComboBox();
            this.Bar_btn = new System.Windows.Forms.Button();
            this.Save_btn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.isJonbaz_chk = new System.Windows.Forms.CheckBox();
            this.isJaigozin_chk = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.HoghoghFixIsPayed_chk = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.Payesh_pnl = new System.Windows.Forms.GroupBox();
            this.DarsadPayesh_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.AbiKhanehBehdasht_txt = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.AsfKhanehBehdasht_txt = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.AsfAghmari_txt = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.AbiAghmari_txt = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.AsfSayari_txt = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.AbiSayari_txt = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.JonbazPrice_txt = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Delete_btn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.button13 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.amalkardDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jameiatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personGHClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bitoteh_btn = new System.Windows.Forms.Button();
            this.isAzadArea_chk = new System.Windows.Forms.CheckBox();
            this.CalcHoghogh_btn = new System.Windows.Forms.Button();
            this.isJaneshin_chk = new System.Windows.Forms.CheckBox();
            this.Print_btn = new System.Windows.Forms.Button();
            this.AsfMostaghim_txt = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.AbiMostaghim_txt = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.TedadBazdidAzMostaghim_txt = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.MostaghimNames_txt = new System.Windows.Forms.TextBox();
            this.KhanehCount_lbl = new System.Windows.Forms.Label();
            this.MostaghimCount_lbl = new System.Windows.Forms.Label();
            this.SayariCount_lbl = new System.Windows.Forms.Label();
            this.AghmariCount_lbl = new System.Windows.Forms.Label();
            this.PersonType_cmb = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Info_txt = new System.Windows.Forms.TextBox();
            this.isMoean_chk = new System.Windows.Forms.CheckBox();
            this.Version_cmb = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.BestPrice_txt = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.AdamHozorBitotehHoliday_txt = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.personGHClassKJBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kJCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KJName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadRoozHozor_txt = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.TedadRoozTatil_txt = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.isAdamHamkari_chk = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.SayerKJPrice_txt = new System.Windows.Forms.TextBox();
            this.isTwoShift_chk = new System.Windows.Forms.CheckBox();
            this.isDorehPezeshkKhanevadeh_chk = new System.Windows.Forms.CheckBox();
            this.MarkazPosheshMazadCount_txt = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Payesh_pnl.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGHClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGHClassKJBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(780, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "نام پرسنل :";
            // 
            // PersonName_txt
            // 
            this.PersonName_txt.BackColor = System.Drawing.SystemColors.Info;
            this.PersonName_txt.Location = new System.Drawing.Point(589, 22);
            this.PersonName_txt.Name = "PersonName_txt";
            this.PersonName_txt.ReadOnly = true;
            this.PersonName_txt.Size = new System.Drawing.Size(190, 22);
            this.PersonName_txt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(492, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "سال :";
            // 
            // Year_txt
            // 
            this.Year_txt.Location = new System.Drawing.Point(431, 22);
            this.Year_txt.MaxLength = 4;
            this.Year_txt.Name = "Year_txt";
            this.Year_txt.Size = new System.Drawing.Size(60, 22);
            this.Year_txt.TabIndex = 2;
            this.Year_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Year_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.Year_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(372, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "ماه :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(244, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "حقوق ثابت :";
            // 
            // HoghoghFix_txt
            // 
            this.HoghoghFix_txt.Location = new System.Drawing.Point(123, 76);
            this.HoghoghFix_txt.Name = "HoghoghFix_txt";
            this.HoghoghFix_txt.Size = new System.Drawing.Size(120, 22);
            this.HoghoghFix_txt.TabIndex = 6;
            this.HoghoghFix_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HoghoghFix_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.HoghoghFix_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(231, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "در این مرکز :";
            // 
            // HistoryInThisMarkaz_txt
            // 
            this.HistoryInThisMarkaz_txt.Location = new System.Drawing.Point(180, 20);
            this.HistoryInThisMarkaz_txt.Name = "HistoryInThisMarkaz_txt";
            this.HistoryInThisMarkaz_txt.Size = new System.Drawing.Size(50, 22);
            this.HistoryInThisMarkaz_txt.TabIndex = 0;
            this.HistoryInThisMarkaz_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HistoryInThisMarkaz_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.HistoryInThisMarkaz_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(57, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "در این شهرستان :";
            // 
            // HistoryInThisCity_txt
            // 
            this.HistoryInThisCity_txt.Location = new System.Drawing.Point(6, 20);
            this.HistoryInThisCity_txt.Name = "HistoryInThisCity_txt";
            this.HistoryInThisCity_txt.Size = new System.Drawing.Size(50, 22);
            this.HistoryInThisCity_txt.TabIndex = 1;
            this.HistoryInThisCity_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HistoryInThisCity_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.HistoryInThisCity_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(211, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 14);
            this.label9.TabIndex = 7;
            this.label9.Text = "در این دانشگاه :";
            // 
            // HistoryInThisUnivercity_txt
            // 
            this.HistoryInThisUnivercity_txt.Location = new System.Drawing.Point(160, 48);
            this.HistoryInThisUnivercity_txt.Name = "HistoryInThisUnivercity_txt";
            this.HistoryInThisUnivercity_txt.Size = new System.Drawing.Size(50, 22);
            this.HistoryInThisUnivercity_txt.TabIndex = 4;
            this.HistoryInThisUnivercity_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HistoryInThisUnivercity_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.HistoryInThisUnivercity_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            this.HistoryInThisUnivercity_txt.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(83, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 14);
            this.label10.TabIndex = 8;
            this.label10.Text = "در کشور :";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // HistoryInCountry_txt
            // 
            this.HistoryInCountry_txt.Location = new System.Drawing.Point(32, 48);
            this.HistoryInCountry_txt.Name = "HistoryInCountry_txt";
            this.HistoryInCountry_txt.Size = new System.Drawing.Size(50, 22);
            this.HistoryInCountry_txt.TabIndex = 5;
            this.HistoryInCountry_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HistoryInCountry_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.HistoryInCountry_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            this.HistoryInCountry_txt.TextChanged += new System.EventHandler(this.HistoryInCountry_txt_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(231, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 4;
            this.label11.Text = "نوع استخدام :";
            // 
            // EstekhdamiType_cmb
            // 
            this.EstekhdamiType_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EstekhdamiType_cmb.FormattingEnabled = true;
            this.EstekhdamiType_cmb.Location = new System.Drawing.Point(55, 48);
            this.EstekhdamiType_cmb.Name = "EstekhdamiType_cmb";
            this.EstekhdamiType_cmb.Size = new System.Drawing.Size(175, 22);
            this.EstekhdamiType_cmb.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Bitoteh_btn);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.AdamHozorBitotehHoliday_txt);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.AdamHozorBitoteh_txt);
            this.groupBox1.Controls.Add(this.button14);
            this.groupBox1.Controls.Add(this.BitotehMovazaf_txt);
            this.groupBox1.Location = new System.Drawing.Point(336, 318);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(324, 108);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "بیتوته";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(65, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 14);
            this.label12.TabIndex = 4;
            this.label12.Text = "عدم حضور :";
            // 
            // AdamHozorBitoteh_txt
            // 
            this.AdamHozorBitoteh_txt.Location = new System.Drawing.Point(19, 20);
            this.AdamHozorBitoteh_txt.Name = "AdamHozorBitoteh_txt";
            this.AdamHozorBitoteh_txt.Size = new System.Drawing.Size(45, 22);
            this.AdamHozorBitoteh_txt.TabIndex = 2;
            this.AdamHozorBitoteh_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AdamHozorBitoteh_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.AdamHozorBitoteh_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(225, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 14);
            this.label13.TabIndex = 3;
            this.label13.Text = "بیتوته موظف :";
            // 
            // BitotehMovazaf_txt
            // 
            this.BitotehMovazaf_txt.Location = new System.Drawing.Point(179, 20);
            this.BitotehMovazaf_txt.Name = "BitotehMovazaf_txt";
            this.BitotehMovazaf_txt.Size = new System.Drawing.Size(45, 22);
            this.BitotehMovazaf_txt.TabIndex = 0;
            this.BitotehMovazaf_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BitotehMovazaf_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.BitotehMovazaf_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.button12);
            this.groupBox2.Controls.Add(this.HistoryInCountry_txt);
            this.groupBox2.Controls.Add(this.HistoryInThisUnivercity_txt);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.HistoryInThisCity_txt);
            this.groupBox2.Controls.Add(this.HistoryInThisMarkaz_txt);
            this.groupBox2.Location = new System.Drawing.Point(664, 268);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 80);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سوابق خدمت (ماه)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.button11);
            this.groupBox3.Controls.Add(this.Jameiat_txt);
            this.groupBox3.Location = new System.Drawing.Point(336, 430);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(324, 46);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "جمعیت";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(205, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(111, 14);
            this.label15.TabIndex = 2;
            this.label15.Text = "جمعیت تحت پوشش :";
            // 
            // Jameiat_txt
            // 
            this.Jameiat_txt.Location = new System.Drawing.Point(114, 16);
            this.Jameiat_txt.Name = "Jameiat_txt";
            this.Jameiat_txt.Size = new System.Drawing.Size(90, 22);
            this.Jameiat_txt.TabIndex = 0;
            this.Jameiat_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Jameiat_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.Jameiat_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.isAdamHamkari_chk);
            this.groupBox4.Controls.Add(this.isJonbaz_chk);
            this.groupBox4.Controls.Add(this.JonbazPrice_txt);
            this.groupBox4.Controls.Add(this.isJaigozin_chk);
            this.groupBox4.Controls.Add(this.isJaneshin_chk);
            this.groupBox4.Controls.Add(this.HoghoghFixIsPayed_chk);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.HoghoghFix_txt);
            this.groupBox4.Controls.Add(this.button15);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.button22);
            this.groupBox4.Controls.Add(this.EstekhdamiType_cmb);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.PersonType_cmb);
            this.groupBox4.Location = new System.Drawing.Point(664, 94);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 170);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "مشخصات استخدامی";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.MostaghimCount_lbl);
            this.groupBox5.Controls.Add(this.AsfMostaghim_txt);
            this.groupBox5.Controls.Add(this.AbiMostaghim_txt);
            this.groupBox5.Controls.Add(this.TedadBazdidAzMostaghim_txt);
            this.groupBox5.Controls.Add(this.MostaghimNames_txt);
            this.groupBox5.Controls.Add(this.button16);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.SayariCount_lbl);
            this.groupBox5.Controls.Add(this.AsfSayari_txt);
            this.groupBox5.Controls.Add(this.AbiSayari_txt);
            this.groupBox5.Controls.Add(this.TedadBazdidAzSaiari_txt);
            this.groupBox5.Controls.Add(this.SaiariNames_txt);
            this.groupBox5.Controls.Add(this.button4);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.AghmariCount_lbl);
            this.groupBox5.Controls.Add(this.button25);
            this.groupBox5.Controls.Add(this.AsfAghmari_txt);
            this.groupBox5.Controls.Add(this.AbiAghmari_txt);
            this.groupBox5.Controls.Add(this.TedadBazdidAzAghmari_txt);
            this.groupBox5.Controls.Add(this.AghmariNames_txt);
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.KhanehCount_lbl);
            this.groupBox5.Controls.Add(this.button10);
            this.groupBox5.Controls.Add(this.AsfKhanehBehdasht_txt);
            this.groupBox5.Controls.Add(this.AbiKhanehBehdasht_txt);
            this.groupBox5.Controls.Add(this.TedadBazdidAzKhanehBehdasht_txt);
            this.groupBox5.Controls.Add(this.KhanehBehdashtNames_txt);
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Location = new System.Drawing.Point(6, 480);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(988, 142);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "پوشش روستاها و بازدیدها";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(884, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "خانه بهداشت :";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // KhanehBehdashtNames_txt
            // 
            this.KhanehBehdashtNames_txt.BackColor = System.Drawing.SystemColors.Info;
            this.KhanehBehdashtNames_txt.Location = new System.Drawing.Point(583, 20);
            this.KhanehBehdashtNames_txt.Name = "KhanehBehdashtNames_txt";
            this.KhanehBehdashtNames_txt.ReadOnly = true;
            this.KhanehBehdashtNames_txt.Size = new System.Drawing.Size(300, 22);
            this.KhanehBehdashtNames_txt.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.Markaz_Cmb);
            this.groupBox6.Controls.Add(this.City_Cmb);
            this.groupBox6.Controls.Add(this.Continue_btn);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.Version_cmb);
            this.groupBox6.Controls.Add(this.Month_cmb);
            this.groupBox6.Controls.Add(this.Year_txt);
            this.groupBox6.Controls.Add(this.PersonName_txt);
            this.groupBox6.Controls.Add(this.button6);
            this.groupBox6.Location = new System.Drawing.Point(128, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(866, 84);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "انتخاب پرسنل و ماه";
            // 
            // City_Cmb
            // 
            this.City_Cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.City_Cmb.FormattingEnabled = true;
            this.City_Cmb.Location = new System.Drawing.Point(612, 52);
            this.City_Cmb.Name = "City_Cmb";
            this.City_Cmb.Size = new System.Drawing.Size(180, 22);
            this.City_Cmb.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(793, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 14);
            this.label14.TabIndex = 12;
            this.label14.Text = "شهرستان :";
            // 
            // Markaz_Cmb
            // 
            this.Markaz_Cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Markaz_Cmb.FormattingEnabled = true;
            this.Markaz_Cmb.Location = new System.Drawing.Point(207, 52);
            this.Markaz_Cmb.Name = "Markaz_Cmb";
            this.Markaz_Cmb.Size = new System.Drawing.Size(240, 22);
            this.Markaz_Cmb.TabIndex = 11;
            this.Markaz_Cmb.SelectedIndexChanged += new System.EventHandler(this.Markaz_Cmb_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(448, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(144, 14);
            this.label16.TabIndex = 13;
            this.label16.Text = "مرکز بهداشتی درمانی :";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // Continue_btn
            // 
            this.Continue_btn.Location = new System.Drawing.Point(77, 51);
            this.Continue_btn.Name = "Continue_btn";
            this.Continue_btn.Size = new System.Drawing.Size(110, 24);
            this.Continue_btn.TabIndex = 9;
            this.Continue_btn.Text = "ادامه";
            this.Continue_btn.UseVisualStyleBackColor = true;
            this.Continue_btn.Click += new System.EventHandler(this.button1_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(884, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(105, 14);
            this.label17.TabIndex = 18;
            this.label17.Text = "روستای اقماری :";
            // 
            // AghmariNames_txt
            // 
            this.AghmariNames_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AghmariNames_txt.Location = new System.Drawing.Point(583, 49);
            this.AghmariNames_txt.Name = "AghmariNames_txt";
            this.AghmariNames_txt.ReadOnly = true;
            this.AghmariNames_txt.Size = new System.Drawing.Size(300, 22);
            this.AghmariNames_txt.TabIndex = 12;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(884, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 14);
            this.label18.TabIndex = 28;
            this.label18.Text = "روستای سیاری :";
            // 
            // SaiariNames_txt
            // 
            this.SaiariNames_txt.BackColor = System.Drawing.SystemColors.Info;
            this.SaiariNames_txt.Location = new System.Drawing.Point(583, 78);
            this.SaiariNames_txt.Name = "SaiariNames_txt";
            this.SaiariNames_txt.ReadOnly = true;
            this.SaiariNames_txt.Size = new System.Drawing.Size(300, 22);
            this.SaiariNames_txt.TabIndex = 23;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(545, 19);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(30, 24);
            this.button2.TabIndex = 0;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(545, 77);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(30, 24);
            this.button4.TabIndex = 22;
            this.button4.Text = "...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(545, 48);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 24);
            this.button3.TabIndex = 11;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // TedadBazdidAzKhanehBehdasht_txt
            // 
            this.TedadBazdidAzKhanehBehdasht_txt.Location = new System.Drawing.Point(365, 20);
            this.TedadBazdidAzKhanehBehdasht_txt.Name = "TedadBazdidAzKhanehBehdasht_txt";
            this.TedadBazdidAzKhanehBehdasht_txt.Size = new System.Drawing.Size(45, 22);
            this.TedadBazdidAzKhanehBehdasht_txt.TabIndex = 2;
            this.TedadBazdidAzKhanehBehdasht_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadBazdidAzKhanehBehdasht_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.TedadBazdidAzKhanehBehdasht_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(411, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 14);
            this.label19.TabIndex = 8;
            this.label19.Text = "تعداد بازدید :";
            // 
            // TedadBazdidAzAghmari_txt
            // 
            this.TedadBazdidAzAghmari_txt.Location = new System.Drawing.Point(365, 49);
            this.TedadBazdidAzAghmari_txt.Name = "TedadBazdidAzAghmari_txt";
            this.TedadBazdidAzAghmari_txt.Size = new System.Drawing.Size(45, 22);
            this.TedadBazdidAzAghmari_txt.TabIndex = 13;
            this.TedadBazdidAzAghmari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadBazdidAzAghmari_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.TedadBazdidAzAghmari_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(411, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(98, 14);
            this.label20.TabIndex = 19;
            this.label20.Text = "تعداد بازدید :";
            // 
            // TedadBazdidAzSaiari_txt
            // 
            this.TedadBazdidAzSaiari_txt.Location = new System.Drawing.Point(365, 78);
            this.TedadBazdidAzSaiari_txt.Name = "TedadBazdidAzSaiari_txt";
            this.TedadBazdidAzSaiari_txt.Size = new System.Drawing.Size(45, 22);
            this.TedadBazdidAzSaiari_txt.TabIndex = 24;
            this.TedadBazdidAzSaiari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadBazdidAzSaiari_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.TedadBazdidAzSaiari_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(411, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 14);
            this.label21.TabIndex = 29;
            this.label21.Text = "تعداد بازدید :";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.isDorehPezeshkKhanevadeh_chk);
            this.groupBox7.Controls.Add(this.MorkhasiStelagi_txt);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.label43);
            this.groupBox7.Controls.Add(this.button23);
            this.groupBox7.Controls.Add(this.TedadRoozTatil_txt);
            this.groupBox7.Controls.Add(this.TedadRoozHozor_txt);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Controls.Add(this.TedadGhaibat_txt);
            this.groupBox7.Controls.Add(this.button18);
            this.groupBox7.Controls.Add(this.AmalkardDay_txt);
            this.groupBox7.Location = new System.Drawing.Point(336, 94);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(324, 108);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "کارکرد، غیبت و مرخصی";
            // 
            // TedadGhaibat_txt
            // 
            this.TedadGhaibat_txt.Location = new System.Drawing.Point(12, 20);
            this.TedadGhaibat_txt.Name = "TedadGhaibat_txt";
            this.TedadGhaibat_txt.Size = new System.Drawing.Size(45, 22);
            this.TedadGhaibat_txt.TabIndex = 2;
            this.TedadGhaibat_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadGhaibat_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.TedadGhaibat_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(58, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(85, 14);
            this.label22.TabIndex = 4;
            this.label22.Text = "غیبت (روز) :";
            // 
            // MorkhasiStelagi_txt
            // 
            this.MorkhasiStelagi_txt.Location = new System.Drawing.Point(159, 76);
            this.MorkhasiStelagi_txt.Name = "MorkhasiStelagi_txt";
            this.MorkhasiStelagi_txt.Size = new System.Drawing.Size(45, 22);
            this.MorkhasiStelagi_txt.TabIndex = 10;
            this.MorkhasiStelagi_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MorkhasiStelagi_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.MorkhasiStelagi_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(205, 80);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(111, 14);
            this.label24.TabIndex = 12;
            this.label24.Text = "مرخصی استعلاجی :";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.DarsadAfzayeshDaroYari_lbl);
            this.groupBox8.Controls.Add(this.DarsadAfzayeshDaroYari_txt);
            this.groupBox8.Controls.Add(this.DarsadAfzayeshKhadamatParstari_lbl);
            this.groupBox8.Controls.Add(this.button26);
            this.groupBox8.Controls.Add(this.DarsadAfzayeshKhadamatParstari_txt);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.DarsadAfzayeshVijeh_txt);
            this.groupBox8.Controls.Add(this.button19);
            this.groupBox8.Controls.Add(this.DarsadMasoleiat_txt);
            this.groupBox8.Location = new System.Drawing.Point(336, 206);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(324, 108);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "درصدها";
            // 
            // DarsadMasoleiat_txt
            // 
            this.DarsadMasoleiat_txt.Location = new System.Drawing.Point(205, 20);
            this.DarsadMasoleiat_txt.Name = "DarsadMasoleiat_txt";
            this.DarsadMasoleiat_txt.Size = new System.Drawing.Size(45, 22);
            this.DarsadMasoleiat_txt.TabIndex = 0;
            this.DarsadMasoleiat_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DarsadMasoleiat_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.DarsadMasoleiat_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(251, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 14);
            this.label25.TabIndex = 3;
            this.label25.Text = "مسئولیت :";
            // 
            // DarsadAfzayeshVijeh_txt
            // 
            this.DarsadAfzayeshVijeh_txt.Location = new System.Drawing.Point(26, 20);
            this.DarsadAfzayeshVijeh_txt.Name = "DarsadAfzayeshVijeh_txt";
            this.DarsadAfzayeshVijeh_txt.Size = new System.Drawing.Size(45, 22);
            this.DarsadAfzayeshVijeh_txt.TabIndex = 2;
            this.DarsadAfzayeshVijeh_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DarsadAfzayeshVijeh_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.DarsadAfzayeshVijeh_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(72, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(91, 14);
            this.label26.TabIndex = 4;
            this.label26.Text = "افزایش ویژه :";
            // 
            // DarsadAfzayeshKhadamatParstari_txt
            // 
            this.DarsadAfzayeshKhadamatParstari_txt.Location = new System.Drawing.Point(119, 48);
            this.DarsadAfzayeshKhadamatParstari_txt.Name = "DarsadAfzayeshKhadamatParstari_txt";
            this.DarsadAfzayeshKhadamatParstari_txt.Size = new System.Drawing.Size(45, 22);
            this.DarsadAfzayeshKhadamatParstari_txt.TabIndex = 5;
            this.DarsadAfzayeshKhadamatParstari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DarsadAfzayeshKhadamatParstari_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.DarsadAfzayeshKhadamatParstari_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // DarsadAfzayeshKhadamatParstari_lbl
            // 
            this.DarsadAfzayeshKhadamatParstari_lbl.AutoSize = true;
            this.DarsadAfzayeshKhadamatParstari_lbl.Location = new System.Drawing.Point(165, 52);
            this.DarsadAfzayeshKhadamatParstari_lbl.Name = "DarsadAfzayeshKhadamatParstari_lbl";
            this.DarsadAfzayeshKhadamatParstari_lbl.Size = new System.Drawing.Size(151, 14);
            this.DarsadAfzayeshKhadamatParstari_lbl.TabIndex = 7;
            this.DarsadAfzayeshKhadamatParstari_lbl.Text = "افزایش خدمات پرستاری :";
            // 
            // DarsadAfzayeshDaroYari_txt
            // 
            this.DarsadAfzayeshDaroYari_txt.Location = new System.Drawing.Point(152, 76);
            this.DarsadAfzayeshDaroYari_txt.Name = "DarsadAfzayeshDaroYari_txt";
            this.DarsadAfzayeshDaroYari_txt.Size = new System.Drawing.Size(45, 22);
            this.DarsadAfzayeshDaroYari_txt.TabIndex = 8;
            this.DarsadAfzayeshDaroYari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DarsadAfzayeshDaroYari_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.DarsadAfzayeshDaroYari_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // DarsadAfzayeshDaroYari_lbl
            // 
            this.DarsadAfzayeshDaroYari_lbl.AutoSize = true;
            this.DarsadAfzayeshDaroYari_lbl.Location = new System.Drawing.Point(198, 80);
            this.DarsadAfzayeshDaroYari_lbl.Name = "DarsadAfzayeshDaroYari_lbl";
            this.DarsadAfzayeshDaroYari_lbl.Size = new System.Drawing.Size(118, 14);
            this.DarsadAfzayeshDaroYari_lbl.TabIndex = 9;
            this.DarsadAfzayeshDaroYari_lbl.Text = "افزایش دارویاری :";
            // 
            // AmalkardDay_txt
            // 
            this.AmalkardDay_txt.Location = new System.Drawing.Point(185, 20);
            this.AmalkardDay_txt.Name = "AmalkardDay_txt";
            this.AmalkardDay_txt.Size = new System.Drawing.Size(45, 22);
            this.AmalkardDay_txt.TabIndex = 0;
            this.AmalkardDay_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AmalkardDay_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.AmalkardDay_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(231, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 14);
            this.label30.TabIndex = 3;
            this.label30.Text = "روز کارکرد :";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.MarkazPosheshMazadCount_txt);
            this.groupBox9.Controls.Add(this.button24);
            this.groupBox9.Controls.Add(this.DrCount_txt);
            this.groupBox9.Controls.Add(this.isTwoShift_chk);
            this.groupBox9.Controls.Add(this.isMoean_chk);
            this.groupBox9.Controls.Add(this.button9);
            this.groupBox9.Controls.Add(this.isAzadArea_chk);
            this.groupBox9.Controls.Add(this.isDayAndNight_chk);
            this.groupBox9.Controls.Add(this.button8);
            this.groupBox9.Controls.Add(this.button7);
            this.groupBox9.Controls.Add(this.isKamtarTosehYafteh_chk);
            this.groupBox9.Controls.Add(this.isAghmari_chk);
            this.groupBox9.Controls.Add(this.button5);
            this.groupBox9.Controls.Add(this.button1);
            this.groupBox9.Location = new System.Drawing.Point(664, 352);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(330, 124);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "مشخصات مرکز";
            // 
            // isAghmari_chk
            // 
            this.isAghmari_chk.AutoSize = true;
            this.isAghmari_chk.Location = new System.Drawing.Point(234, 20);
            this.isAghmari_chk.Name = "isAghmari_chk";
            this.isAghmari_chk.Size = new System.Drawing.Size(88, 18);
            this.isAghmari_chk.TabIndex = 2;
            this.isAghmari_chk.Text = "طرح اقماری";
            this.isAghmari_chk.CheckedChanged += new System.EventHandler(this.isAghmari_chk_CheckedChanged);
            // 
            // isKamtarTosehYafteh_chk
            // 
            this.isKamtarTosehYafteh_chk.AutoSize = true;
            this.isKamtarTosehYafteh_chk.Location = new System.Drawing.Point(33, 20);
            this.isKamtarTosehYafteh_chk.Name = "isKamtarTosehYafteh_chk";
            this.isKamtarTosehYafteh_chk.Size = new System.Drawing.Size(127, 18);
            this.isKamtarTosehYafteh_chk.TabIndex = 3;
            this.isKamtarTosehYafteh_chk.Text = "کمتر توسعه یافته";
            // 
            // isDayAndNight_chk
            // 
            this.isDayAndNight_chk.AutoSize = true;
            this.isDayAndNight_chk.Location = new System.Drawing.Point(234, 44);
            this.isDayAndNight_chk.Name = "isDayAndNight_chk";
            this.isDayAndNight_chk.Size = new System.Drawing.Size(88, 18);
            this.isDayAndNight_chk.TabIndex = 6;
            this.isDayAndNight_chk.Text = "شبانه روزی";
            // 
            // DrCount_txt
            // 
            this.DrCount_txt.Location = new System.Drawing.Point(196, 92);
            this.DrCount_txt.Name = "DrCount_txt";
            this.DrCount_txt.Size = new System.Drawing.Size(40, 22);
            this.DrCount_txt.TabIndex = 11;
            this.DrCount_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DrCount_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.DrCount_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(237, 96);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(85, 14);
            this.label29.TabIndex = 14;
            this.label29.Text = "تعداد پزشک :";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // Month_cmb
            // 
            this.Month_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Month_cmb.FormattingEnabled = true;
            this.Month_cmb.Location = new System.Drawing.Point(261, 22);
            this.Month_cmb.Name = "Month_cmb";
            this.Month_cmb.Size = new System.Drawing.Size(110, 22);
            this.Month_cmb.TabIndex = 3;
            // 
            // Bar_btn
            // 
            this.Bar_btn.Location = new System.Drawing.Point(8, 14);
            this.Bar_btn.Name = "Bar_btn";
            this.Bar_btn.Size = new System.Drawing.Size(112, 34);
            this.Bar_btn.TabIndex = 1;
            this.Bar_btn.Text = "جستجوی جدید";
            this.Bar_btn.UseVisualStyleBackColor = true;
            this.Bar_btn.Click += new System.EventHandler(this.Bar_btn_Click);
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(240, 18);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(74, 34);
            this.Save_btn.TabIndex = 0;
            this.Save_btn.Text = "ثبت";
            this.Save_btn.UseVisualStyleBackColor = true;
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Print_btn);
            this.panel2.Controls.Add(this.CalcHoghogh_btn);
            this.panel2.Controls.Add(this.Delete_btn);
            this.panel2.Controls.Add(this.Save_btn);
            this.panel2.Location = new System.Drawing.Point(6, 628);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(324, 70);
            this.panel2.TabIndex = 15;
            // 
            // isJonbaz_chk
            // 
            this.isJonbaz_chk.AutoSize = true;
            this.isJonbaz_chk.Location = new System.Drawing.Point(261, 134);
            this.isJonbaz_chk.Name = "isJonbaz_chk";
            this.isJonbaz_chk.Size = new System.Drawing.Size(61, 18);
            this.isJonbaz_chk.TabIndex = 12;
            this.isJonbaz_chk.Text = "جانباز";
            // 
            // isJaigozin_chk
            // 
            this.isJaigozin_chk.AutoSize = true;
            this.isJaigozin_chk.Location = new System.Drawing.Point(50, 106);
            this.isJaigozin_chk.Name = "isJaigozin_chk";
            this.isJaigozin_chk.Size = new System.Drawing.Size(68, 18);
            this.isJaigozin_chk.TabIndex = 10;
            this.isJaigozin_chk.Text = "جایگزین";
            this.isJaigozin_chk.CheckedChanged += new System.EventHandler(this.isJaigozin_chk_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // HoghoghFixIsPayed_chk
            // 
            this.HoghoghFixIsPayed_chk.AutoSize = true;
            this.HoghoghFixIsPayed_chk.Location = new System.Drawing.Point(195, 106);
            this.HoghoghFixIsPayed_chk.Name = "HoghoghFixIsPayed_chk";
            this.HoghoghFixIsPayed_chk.Size = new System.Drawing.Size(127, 18);
            this.HoghoghFixIsPayed_chk.TabIndex = 8;
            this.HoghoghFixIsPayed_chk.Text = "پرداخت حقوق ثابت";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(551, 21);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(30, 24);
            this.button6.TabIndex = 0;
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // Payesh_pnl
            // 
            this.Payesh_pnl.Controls.Add(this.label1);
            this.Payesh_pnl.Controls.Add(this.DarsadPayesh_txt);
            this.Payesh_pnl.Controls.Add(this.pictureBox2);
            this.Payesh_pnl.Location = new System.Drawing.Point(336, 628);
            this.Payesh_pnl.Name = "Payesh_pnl";
            this.Payesh_pnl.Size = new System.Drawing.Size(180, 70);
            this.Payesh_pnl.TabIndex = 14;
            this.Payesh_pnl.TabStop = false;
            this.Payesh_pnl.Text = "پایش";
            // 
            // DarsadPayesh_txt
            // 
            this.DarsadPayesh_txt.Location = new System.Drawing.Point(48, 28);
            this.DarsadPayesh_txt.Name = "DarsadPayesh_txt";
            this.DarsadPayesh_txt.Size = new System.Drawing.Size(45, 22);
            this.DarsadPayesh_txt.TabIndex = 1;
            this.DarsadPayesh_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DarsadPayesh_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.DarsadPayesh_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(94, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "درصد پایش :";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(8, 22);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // AbiKhanehBehdasht_txt
            // 
            this.AbiKhanehBehdasht_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AbiKhanehBehdasht_txt.Location = new System.Drawing.Point(201, 20);
            this.AbiKhanehBehdasht_txt.Name = "AbiKhanehBehdasht_txt";
            this.AbiKhanehBehdasht_txt.ReadOnly = true;
            this.AbiKhanehBehdasht_txt.Size = new System.Drawing.Size(55, 22);
            this.AbiKhanehBehdasht_txt.TabIndex = 3;
            this.AbiKhanehBehdasht_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(257, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 14);
            this.label23.TabIndex = 9;
            this.label23.Text = "فاصله خاکی :";
            // 
            // AsfKhanehBehdasht_txt
            // 
            this.AsfKhanehBehdasht_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AsfKhanehBehdasht_txt.Location = new System.Drawing.Point(37, 20);
            this.AsfKhanehBehdasht_txt.Name = "AsfKhanehBehdasht_txt";
            this.AsfKhanehBehdasht_txt.ReadOnly = true;
            this.AsfKhanehBehdasht_txt.Size = new System.Drawing.Size(55, 22);
            this.AsfKhanehBehdasht_txt.TabIndex = 4;
            this.AsfKhanehBehdasht_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(93, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 14);
            this.label31.TabIndex = 10;
            this.label31.Text = "فاصله آسفالت :";
            // 
            // AsfAghmari_txt
            // 
            this.AsfAghmari_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AsfAghmari_txt.Location = new System.Drawing.Point(37, 49);
            this.AsfAghmari_txt.Name = "AsfAghmari_txt";
            this.AsfAghmari_txt.ReadOnly = true;
            this.AsfAghmari_txt.Size = new System.Drawing.Size(55, 22);
            this.AsfAghmari_txt.TabIndex = 15;
            this.AsfAghmari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(93, 53);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(98, 14);
            this.label32.TabIndex = 21;
            this.label32.Text = "فاصله آسفالت :";
            // 
            // AbiAghmari_txt
            // 
            this.AbiAghmari_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AbiAghmari_txt.Location = new System.Drawing.Point(201, 49);
            this.AbiAghmari_txt.Name = "AbiAghmari_txt";
            this.AbiAghmari_txt.ReadOnly = true;
            this.AbiAghmari_txt.Size = new System.Drawing.Size(55, 22);
            this.AbiAghmari_txt.TabIndex = 14;
            this.AbiAghmari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(257, 53);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(85, 14);
            this.label33.TabIndex = 20;
            this.label33.Text = "فاصله خاکی :";
            // 
            // AsfSayari_txt
            // 
            this.AsfSayari_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AsfSayari_txt.Location = new System.Drawing.Point(37, 78);
            this.AsfSayari_txt.Name = "AsfSayari_txt";
            this.AsfSayari_txt.ReadOnly = true;
            this.AsfSayari_txt.Size = new System.Drawing.Size(55, 22);
            this.AsfSayari_txt.TabIndex = 26;
            this.AsfSayari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(93, 82);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(98, 14);
            this.label34.TabIndex = 31;
            this.label34.Text = "فاصله آسفالت :";
            // 
            // AbiSayari_txt
            // 
            this.AbiSayari_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AbiSayari_txt.Location = new System.Drawing.Point(201, 78);
            this.AbiSayari_txt.Name = "AbiSayari_txt";
            this.AbiSayari_txt.ReadOnly = true;
            this.AbiSayari_txt.Size = new System.Drawing.Size(55, 22);
            this.AbiSayari_txt.TabIndex = 25;
            this.AbiSayari_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(257, 82);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(85, 14);
            this.label35.TabIndex = 30;
            this.label35.Text = "فاصله خاکی :";
            // 
            // JonbazPrice_txt
            // 
            this.JonbazPrice_txt.Location = new System.Drawing.Point(122, 132);
            this.JonbazPrice_txt.Name = "JonbazPrice_txt";
            this.JonbazPrice_txt.Size = new System.Drawing.Size(85, 22);
            this.JonbazPrice_txt.TabIndex = 11;
            this.JonbazPrice_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.JonbazPrice_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.JonbazPrice_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(208, 136);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 14);
            this.label27.TabIndex = 14;
            this.label27.Text = "مبلغ :";
            // 
            // Delete_btn
            // 
            this.Delete_btn.Location = new System.Drawing.Point(162, 18);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(74, 34);
            this.Delete_btn.TabIndex = 1;
            this.Delete_btn.Text = "حذف";
            this.Delete_btn.UseVisualStyleBackColor = true;
            this.Delete_btn.Click += new System.EventHandler(this.Delete_btn_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(204, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 0;
            this.button1.Tag = "1";
            this.button1.Text = "؟";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(3, 18);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(22, 22);
            this.button5.TabIndex = 1;
            this.button5.Tag = "2";
            this.button5.Text = "؟";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(204, 42);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(22, 22);
            this.button7.TabIndex = 4;
            this.button7.Tag = "3";
            this.button7.Text = "؟";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(42, 42);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(22, 22);
            this.button8.TabIndex = 5;
            this.button8.Tag = "18";
            this.button8.Text = "؟";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(211, 66);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(22, 22);
            this.button9.TabIndex = 8;
            this.button9.Tag = "26";
            this.button9.Text = "؟";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(7, 20);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(22, 22);
            this.button10.TabIndex = 5;
            this.button10.Tag = "11";
            this.button10.Text = "؟";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(84, 16);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(22, 22);
            this.button11.TabIndex = 1;
            this.button11.Tag = "15";
            this.button11.Text = "؟";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(2, 48);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(22, 22);
            this.button12.TabIndex = 6;
            this.button12.Tag = "12";
            this.button12.Text = "؟";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(149, 20);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(22, 22);
            this.button14.TabIndex = 1;
            this.button14.Tag = "14";
            this.button14.Text = "؟";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(155, 20);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(22, 22);
            this.button18.TabIndex = 1;
            this.button18.Tag = "30";
            this.button18.Text = "؟";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(175, 20);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(22, 22);
            this.button19.TabIndex = 1;
            this.button19.Tag = "19";
            this.button19.Text = "؟";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(25, 48);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(22, 22);
            this.button22.TabIndex = 3;
            this.button22.Tag = "22";
            this.button22.Text = "؟";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(2, 48);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(22, 22);
            this.button23.TabIndex = 7;
            this.button23.Tag = "23";
            this.button23.Text = "؟";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(166, 92);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(22, 22);
            this.button24.TabIndex = 12;
            this.button24.Tag = "24";
            this.button24.Text = "؟";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(7, 49);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(22, 22);
            this.button25.TabIndex = 16;
            this.button25.Tag = "25";
            this.button25.Text = "؟";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(89, 48);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(22, 22);
            this.button26.TabIndex = 6;
            this.button26.Tag = "27";
            this.button26.Text = "؟";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.AutoGenerateColumns = false;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.amalkardDayDataGridViewTextBoxColumn,
            this.jameiatDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn2});
            this.Grid.DataSource = this.personGHClassBindingSource;
            this.Grid.Location = new System.Drawing.Point(6, 20);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(312, 68);
            this.Grid.TabIndex = 0;
            this.Grid.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(206, 93);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(110, 24);
            this.button13.TabIndex = 1;
            this.button13.Text = "کارکرد جدید";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.button13);
            this.groupBox11.Controls.Add(this.Grid);
            this.groupBox11.Location = new System.Drawing.Point(6, 94);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(324, 124);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "کارکردهای این ماه در این مرکز";
            // 
            // amalkardDayDataGridViewTextBoxColumn
            // 
            this.amalkardDayDataGridViewTextBoxColumn.DataPropertyName = "AmalkardDay";
            this.amalkardDayDataGridViewTextBoxColumn.HeaderText = "روز کارکرد";
            this.amalkardDayDataGridViewTextBoxColumn.Name = "amalkardDayDataGridViewTextBoxColumn";
            this.amalkardDayDataGridViewTextBoxColumn.ReadOnly = true;
            this.amalkardDayDataGridViewTextBoxColumn.Width = 130;
            // 
            // jameiatDataGridViewTextBoxColumn
            // 
            this.jameiatDataGridViewTextBoxColumn.DataPropertyName = "Jameiat";
            this.jameiatDataGridViewTextBoxColumn.HeaderText = "جمعیت";
            this.jameiatDataGridViewTextBoxColumn.Name = "jameiatDataGridViewTextBoxColumn";
            this.jameiatDataGridViewTextBoxColumn.ReadOnly = true;
            this.jameiatDataGridViewTextBoxColumn.Width = 150;
            // 
            // personGHClassBindingSource
            // 
            this.personGHClassBindingSource.DataSource = typeof(MixedPaymentPro.Forms.PersonGhEdit_Frm.PersonGHClass);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PersonGHCode";
            this.dataGridViewTextBoxColumn1.HeaderText = "PersonGHCode";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "ردیف";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // Bitoteh_btn
            // 
            this.Bitoteh_btn.Location = new System.Drawing.Point(136, 75);
            this.Bitoteh_btn.Name = "Bitoteh_btn";
            this.Bitoteh_btn.Size = new System.Drawing.Size(180, 24);
            this.Bitoteh_btn.TabIndex = 7;
            this.Bitoteh_btn.Text = "توزیع بیتوته بین مراکز";
            this.Bitoteh_btn.UseVisualStyleBackColor = true;
            this.Bitoteh_btn.Click += new System.EventHandler(this.Bitoteh_btn_Click);
            // 
            // isAzadArea_chk
            // 
            this.isAzadArea_chk.AutoSize = true;
            this.isAzadArea_chk.Location = new System.Drawing.Point(72, 44);
            this.isAzadArea_chk.Name = "isAzadArea_chk";
            this.isAzadArea_chk.Size = new System.Drawing.Size(88, 18);
            this.isAzadArea_chk.TabIndex = 7;
            this.isAzadArea_chk.Text = "منطقه آزاد";
            // 
            // CalcHoghogh_btn
            // 
            this.CalcHoghogh_btn.Location = new System.Drawing.Point(84, 18);
            this.CalcHoghogh_btn.Name = "CalcHoghogh_btn";
            this.CalcHoghogh_btn.Size = new System.Drawing.Size(74, 34);
            this.CalcHoghogh_btn.TabIndex = 2;
            this.CalcHoghogh_btn.Text = "محاسبه حقوق";
            this.CalcHoghogh_btn.UseVisualStyleBackColor = true;
            this.CalcHoghogh_btn.Click += new System.EventHandler(this.CalcHoghogh_btn_Click);
            // 
            // isJaneshin_chk
            // 
            this.isJaneshin_chk.AutoSize = true;
            this.isJaneshin_chk.Location = new System.Drawing.Point(126, 106);
            this.isJaneshin_chk.Name = "isJaneshin_chk";
            this.isJaneshin_chk.Size = new System.Drawing.Size(61, 18);
            this.isJaneshin_chk.TabIndex = 9;
            this.isJaneshin_chk.Text = "جانشین";
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new System.Drawing.Point(6, 18);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(74, 34);
            this.Print_btn.TabIndex = 3;
            this.Print_btn.Text = "چاپ کارکرد";
            this.Print_btn.UseVisualStyleBackColor = true;
            this.Print_btn.Click += new System.EventHandler(this.button16_Click);
            // 
            // AsfMostaghim_txt
            // 
            this.AsfMostaghim_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AsfMostaghim_txt.Location = new System.Drawing.Point(37, 107);
            this.AsfMostaghim_txt.Name = "AsfMostaghim_txt";
            this.AsfMostaghim_txt.ReadOnly = true;
            this.AsfMostaghim_txt.Size = new System.Drawing.Size(55, 22);
            this.AsfMostaghim_txt.TabIndex = 36;
            this.AsfMostaghim_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(93, 111);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 14);
            this.label28.TabIndex = 41;
            this.label28.Text = "فاصله آسفالت :";
            // 
            // AbiMostaghim_txt
            // 
            this.AbiMostaghim_txt.BackColor = System.Drawing.SystemColors.Info;
            this.AbiMostaghim_txt.Location = new System.Drawing.Point(201, 107);
            this.AbiMostaghim_txt.Name = "AbiMostaghim_txt";
            this.AbiMostaghim_txt.ReadOnly = true;
            this.AbiMostaghim_txt.Size = new System.Drawing.Size(55, 22);
            this.AbiMostaghim_txt.TabIndex = 35;
            this.AbiMostaghim_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(257, 111);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(85, 14);
            this.label36.TabIndex = 40;
            this.label36.Text = "فاصله خاکی :";
            // 
            // TedadBazdidAzMostaghim_txt
            // 
            this.TedadBazdidAzMostaghim_txt.Location = new System.Drawing.Point(365, 107);
            this.TedadBazdidAzMostaghim_txt.Name = "TedadBazdidAzMostaghim_txt";
            this.TedadBazdidAzMostaghim_txt.Size = new System.Drawing.Size(45, 22);
            this.TedadBazdidAzMostaghim_txt.TabIndex = 34;
            this.TedadBazdidAzMostaghim_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadBazdidAzMostaghim_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.TedadBazdidAzMostaghim_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(411, 111);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(98, 14);
            this.label37.TabIndex = 39;
            this.label37.Text = "تعداد بازدید :";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(545, 106);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(30, 24);
            this.button16.TabIndex = 32;
            this.button16.Text = "...";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click_1);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(884, 111);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(105, 14);
            this.label38.TabIndex = 38;
            this.label38.Text = "روستای مستقیم :";
            // 
            // MostaghimNames_txt
            // 
            this.MostaghimNames_txt.BackColor = System.Drawing.SystemColors.Info;
            this.MostaghimNames_txt.Location = new System.Drawing.Point(583, 107);
            this.MostaghimNames_txt.Name = "MostaghimNames_txt";
            this.MostaghimNames_txt.ReadOnly = true;
            this.MostaghimNames_txt.Size = new System.Drawing.Size(300, 22);
            this.MostaghimNames_txt.TabIndex = 33;
            // 
            // KhanehCount_lbl
            // 
            this.KhanehCount_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KhanehCount_lbl.Location = new System.Drawing.Point(507, 21);
            this.KhanehCount_lbl.Name = "KhanehCount_lbl";
            this.KhanehCount_lbl.Size = new System.Drawing.Size(30, 20);
            this.KhanehCount_lbl.TabIndex = 6;
            this.KhanehCount_lbl.Text = "0";
            this.KhanehCount_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MostaghimCount_lbl
            // 
            this.MostaghimCount_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MostaghimCount_lbl.Location = new System.Drawing.Point(507, 108);
            this.MostaghimCount_lbl.Name = "MostaghimCount_lbl";
            this.MostaghimCount_lbl.Size = new System.Drawing.Size(30, 20);
            this.MostaghimCount_lbl.TabIndex = 37;
            this.MostaghimCount_lbl.Text = "0";
            this.MostaghimCount_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SayariCount_lbl
            // 
            this.SayariCount_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SayariCount_lbl.Location = new System.Drawing.Point(507, 79);
            this.SayariCount_lbl.Name = "SayariCount_lbl";
            this.SayariCount_lbl.Size = new System.Drawing.Size(30, 20);
            this.SayariCount_lbl.TabIndex = 27;
            this.SayariCount_lbl.Text = "0";
            this.SayariCount_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AghmariCount_lbl
            // 
            this.AghmariCount_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AghmariCount_lbl.Location = new System.Drawing.Point(507, 50);
            this.AghmariCount_lbl.Name = "AghmariCount_lbl";
            this.AghmariCount_lbl.Size = new System.Drawing.Size(30, 20);
            this.AghmariCount_lbl.TabIndex = 17;
            this.AghmariCount_lbl.Text = "0";
            this.AghmariCount_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PersonType_cmb
            // 
            this.PersonType_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PersonType_cmb.FormattingEnabled = true;
            this.PersonType_cmb.Location = new System.Drawing.Point(38, 20);
            this.PersonType_cmb.Name = "PersonType_cmb";
            this.PersonType_cmb.Size = new System.Drawing.Size(205, 22);
            this.PersonType_cmb.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(244, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(78, 14);
            this.label39.TabIndex = 1;
            this.label39.Text = "نوع پرسنل :";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.Info_txt);
            this.groupBox10.Location = new System.Drawing.Point(522, 628);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(472, 70);
            this.groupBox10.TabIndex = 13;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "توضیحات";
            // 
            // Info_txt
            // 
            this.Info_txt.Location = new System.Drawing.Point(8, 18);
            this.Info_txt.Multiline = true;
            this.Info_txt.Name = "Info_txt";
            this.Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Info_txt.Size = new System.Drawing.Size(456, 44);
            this.Info_txt.TabIndex = 0;
            this.Info_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.Info_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // isMoean_chk
            // 
            this.isMoean_chk.AutoSize = true;
            this.isMoean_chk.Location = new System.Drawing.Point(241, 68);
            this.isMoean_chk.Name = "isMoean_chk";
            this.isMoean_chk.Size = new System.Drawing.Size(81, 18);
            this.isMoean_chk.TabIndex = 9;
            this.isMoean_chk.Text = "مرکز معین";
            // 
            // Version_cmb
            // 
            this.Version_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Version_cmb.FormattingEnabled = true;
            this.Version_cmb.Location = new System.Drawing.Point(9, 22);
            this.Version_cmb.Name = "Version_cmb";
            this.Version_cmb.Size = new System.Drawing.Size(140, 22);
            this.Version_cmb.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(150, 26);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(91, 14);
            this.label40.TabIndex = 8;
            this.label40.Text = "نسخه محاسبه :";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label45);
            this.groupBox12.Controls.Add(this.button20);
            this.groupBox12.Controls.Add(this.SayerKJPrice_txt);
            this.groupBox12.Controls.Add(this.label41);
            this.groupBox12.Controls.Add(this.button17);
            this.groupBox12.Controls.Add(this.BestPrice_txt);
            this.groupBox12.Location = new System.Drawing.Point(6, 390);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(324, 86);
            this.groupBox12.TabIndex = 10;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "سایر مبالغ";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(205, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(111, 14);
            this.label41.TabIndex = 2;
            this.label41.Text = "بستانکاری قبلی :";
            // 
            // BestPrice_txt
            // 
            this.BestPrice_txt.Location = new System.Drawing.Point(84, 20);
            this.BestPrice_txt.Name = "BestPrice_txt";
            this.BestPrice_txt.Size = new System.Drawing.Size(120, 22);
            this.BestPrice_txt.TabIndex = 0;
            this.BestPrice_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BestPrice_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.BestPrice_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(10, 75);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(105, 24);
            this.button15.TabIndex = 5;
            this.button15.Text = "محاسبه روزانه";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(54, 20);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(22, 22);
            this.button17.TabIndex = 1;
            this.button17.Tag = "41";
            this.button17.Text = "؟";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(54, 50);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(22, 22);
            this.button20.TabIndex = 4;
            this.button20.Tag = "45";
            this.button20.Text = "؟";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(172, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(144, 14);
            this.label42.TabIndex = 6;
            this.label42.Text = "عدم حضور در تعطیلات :";
            // 
            // AdamHozorBitotehHoliday_txt
            // 
            this.AdamHozorBitotehHoliday_txt.Location = new System.Drawing.Point(126, 48);
            this.AdamHozorBitotehHoliday_txt.Name = "AdamHozorBitotehHoliday_txt";
            this.AdamHozorBitotehHoliday_txt.Size = new System.Drawing.Size(45, 22);
            this.AdamHozorBitotehHoliday_txt.TabIndex = 5;
            this.AdamHozorBitotehHoliday_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AdamHozorBitotehHoliday_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.AdamHozorBitotehHoliday_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.dataGridView1);
            this.groupBox13.Location = new System.Drawing.Point(6, 222);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(324, 164);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "کارانه خدمات";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kJCodeDataGridViewTextBoxColumn,
            this.KJName,
            this.countDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.personGHClassKJBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(6, 20);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(312, 138);
            this.dataGridView1.TabIndex = 0;
            // 
            // personGHClassKJBindingSource
            // 
            this.personGHClassKJBindingSource.DataSource = typeof(MixedPaymentPro.Forms.PersonGhEdit_Frm.PersonGHClassKJ);
            // 
            // kJCodeDataGridViewTextBoxColumn
            // 
            this.kJCodeDataGridViewTextBoxColumn.DataPropertyName = "KJCode";
            this.kJCodeDataGridViewTextBoxColumn.HeaderText = "کد";
            this.kJCodeDataGridViewTextBoxColumn.Name = "kJCodeDataGridViewTextBoxColumn";
            this.kJCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.kJCodeDataGridViewTextBoxColumn.Width = 45;
            // 
            // KJName
            // 
            this.KJName.DataPropertyName = "KJName";
            this.KJName.HeaderText = "خدمت";
            this.KJName.Name = "KJName";
            this.KJName.ReadOnly = true;
            this.KJName.Width = 180;
            // 
            // countDataGridViewTextBoxColumn
            // 
            this.countDataGridViewTextBoxColumn.DataPropertyName = "Count";
            this.countDataGridViewTextBoxColumn.HeaderText = "تعداد";
            this.countDataGridViewTextBoxColumn.Name = "countDataGridViewTextBoxColumn";
            this.countDataGridViewTextBoxColumn.Width = 65;
            // 
            // TedadRoozHozor_txt
            // 
            this.TedadRoozHozor_txt.Location = new System.Drawing.Point(198, 48);
            this.TedadRoozHozor_txt.Name = "TedadRoozHozor_txt";
            this.TedadRoozHozor_txt.Size = new System.Drawing.Size(45, 22);
            this.TedadRoozHozor_txt.TabIndex = 5;
            this.TedadRoozHozor_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadRoozHozor_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.TedadRoozHozor_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(244, 52);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 14);
            this.label43.TabIndex = 8;
            this.label43.Text = "روز حضور :";
            // 
            // TedadRoozTatil_txt
            // 
            this.TedadRoozTatil_txt.Location = new System.Drawing.Point(32, 48);
            this.TedadRoozTatil_txt.Name = "TedadRoozTatil_txt";
            this.TedadRoozTatil_txt.Size = new System.Drawing.Size(45, 22);
            this.TedadRoozTatil_txt.TabIndex = 6;
            this.TedadRoozTatil_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadRoozTatil_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.TedadRoozTatil_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(78, 52);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 14);
            this.label44.TabIndex = 9;
            this.label44.Text = "روز تعطیل :";
            // 
            // isAdamHamkari_chk
            // 
            this.isAdamHamkari_chk.AutoSize = true;
            this.isAdamHamkari_chk.Location = new System.Drawing.Point(26, 134);
            this.isAdamHamkari_chk.Name = "isAdamHamkari_chk";
            this.isAdamHamkari_chk.Size = new System.Drawing.Size(88, 18);
            this.isAdamHamkari_chk.TabIndex = 13;
            this.isAdamHamkari_chk.Text = "عدم همکاری";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(205, 54);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(111, 14);
            this.label45.TabIndex = 5;
            this.label45.Text = "سایر کارانه ها :";
            // 
            // SayerKJPrice_txt
            // 
            this.SayerKJPrice_txt.Location = new System.Drawing.Point(84, 50);
            this.SayerKJPrice_txt.Name = "SayerKJPrice_txt";
            this.SayerKJPrice_txt.Size = new System.Drawing.Size(120, 22);
            this.SayerKJPrice_txt.TabIndex = 3;
            this.SayerKJPrice_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SayerKJPrice_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.SayerKJPrice_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // isTwoShift_chk
            // 
            this.isTwoShift_chk.AutoSize = true;
            this.isTwoShift_chk.Location = new System.Drawing.Point(92, 68);
            this.isTwoShift_chk.Name = "isTwoShift_chk";
            this.isTwoShift_chk.Size = new System.Drawing.Size(68, 18);
            this.isTwoShift_chk.TabIndex = 10;
            this.isTwoShift_chk.Text = "دو شیفت";
            // 
            // isDorehPezeshkKhanevadeh_chk
            // 
            this.isDorehPezeshkKhanevadeh_chk.AutoSize = true;
            this.isDorehPezeshkKhanevadeh_chk.Location = new System.Drawing.Point(13, 78);
            this.isDorehPezeshkKhanevadeh_chk.Name = "isDorehPezeshkKhanevadeh_chk";
            this.isDorehPezeshkKhanevadeh_chk.Size = new System.Drawing.Size(134, 18);
            this.isDorehPezeshkKhanevadeh_chk.TabIndex = 11;
            this.isDorehPezeshkKhanevadeh_chk.Text = "دوره پزشک خانواده";
            // 
            // MarkazPosheshMazadCount_txt
            // 
            this.MarkazPosheshMazadCount_txt.Location = new System.Drawing.Point(34, 92);
            this.MarkazPosheshMazadCount_txt.Name = "MarkazPosheshMazadCount_txt";
            this.MarkazPosheshMazadCount_txt.Size = new System.Drawing.Size(40, 22);
            this.MarkazPosheshMazadCount_txt.TabIndex = 13;
            this.MarkazPosheshMazadCount_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MarkazPosheshMazadCount_txt.Enter += new System.EventHandler(this.textBox1_Enter);
            this.MarkazPosheshMazadCount_txt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(75, 96);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(85, 14);
            this.label46.TabIndex = 15;
            this.label46.Text = "پوشش مازاد :";
            // 
            // PersonGhEdit_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 704);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Payesh_pnl);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.Bar_btn);
            this.Controls.Add(this.groupBox6);
            this.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "PersonGhEdit_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کارکرد ماهانه پرسنل";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Payesh_pnl.ResumeLayout(false);
            this.Payesh_pnl.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGHClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGHClassKJBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
