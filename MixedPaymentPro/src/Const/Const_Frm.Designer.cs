namespace MixedPaymentPro.Const
{
    public partial class Const_Frm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Const_Frm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle106 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle107 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle108 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle109 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle117 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle118 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle119 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle120 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle126 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle127 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle128 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle129 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle130 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle131 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle132 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle133 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle134 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle135 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle136 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid16 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkMore6Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPriceKamtarAz2Khaneh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Save_TS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Excel_TS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PersonTypeName16_txt = new System.Windows.Forms.TextBox();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.Grid22 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.Grid21 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.Grid20 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.Grid19 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage181 = new System.Windows.Forms.TabPage();
            this.Grid181 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan181 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.Grid18 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.Grid17 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.Grid23 = new System.Windows.Forms.DataGridView();
            this.Const_Zarib23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_SahmMahromit23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_WorkTo6Y23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_JamiatPrice23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh1Dr23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh2Dr23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Bitoteh3Dr23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehMoean23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BitotehDayAndNight23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_Dahgardeshi23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAbi23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_MasafatAsf23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_DandanPezeshk23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Const_BehdashtkarDahan23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Grid16)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid22)).BeginInit();
            this.tabPage21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid21)).BeginInit();
            this.tabPage20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid20)).BeginInit();
            this.tabPage19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid19)).BeginInit();
            this.tabPage181.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid181)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid18)).BeginInit();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid17)).BeginInit();
            this.tabPage16.SuspendLayout();
            this.tabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid23)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid16
            // 
            this.Grid16.AllowUserToAddRows = false;
            this.Grid16.AllowUserToDeleteRows = false;
            this.Grid16.AllowUserToResizeRows = false;
            this.Grid16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid16.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid16.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid16.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid16.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib,
            this.Const_SahmMahromit,
            this.Const_WorkTo6Y,
            this.Const_WorkMore6Y,
            this.Const_JamiatPrice,
            this.Const_JamiatPriceKamtarAz2Khaneh,
            this.Const_Bitoteh1Dr,
            this.Const_Bitoteh2Dr,
            this.Const_Bitoteh3Dr,
            this.Const_BitotehDayAndNight,
            this.Const_Dahgardeshi,
            this.Const_MasafatAbi,
            this.Const_MasafatAsf,
            this.Const_DandanPezeshk,
            this.Const_BehdashtkarDahan});
            this.Grid16.Location = new System.Drawing.Point(5, 3);
            this.Grid16.MultiSelect = false;
            this.Grid16.Name = "Grid16";
            this.Grid16.ReadOnly = true;
            this.Grid16.RowHeadersVisible = false;
            this.Grid16.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid16.Size = new System.Drawing.Size(933, 514);
            this.Grid16.TabIndex = 0;
            this.Grid16.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
            this.Grid16.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid_RowPrePaint);
            // 
            // Const_Zarib
            // 
            this.Const_Zarib.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.Const_Zarib.DefaultCellStyle = dataGridViewCellStyle2;
            this.Const_Zarib.HeaderText = "ضریب محرومیت";
            this.Const_Zarib.Name = "Const_Zarib";
            this.Const_Zarib.ReadOnly = true;
            this.Const_Zarib.Width = 80;
            // 
            // Const_SahmMahromit
            // 
            this.Const_SahmMahromit.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.Const_SahmMahromit.DefaultCellStyle = dataGridViewCellStyle3;
            this.Const_SahmMahromit.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit.Name = "Const_SahmMahromit";
            this.Const_SahmMahromit.ReadOnly = true;
            // 
            // Const_WorkTo6Y
            // 
            this.Const_WorkTo6Y.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.Const_WorkTo6Y.DefaultCellStyle = dataGridViewCellStyle4;
            this.Const_WorkTo6Y.HeaderText = "به ازای یک سال خدمت در مرکز بهداشتی درمانی تا شش سال";
            this.Const_WorkTo6Y.Name = "Const_WorkTo6Y";
            this.Const_WorkTo6Y.ReadOnly = true;
            // 
            // Const_WorkMore6Y
            // 
            this.Const_WorkMore6Y.DataPropertyName = "Const_WorkMore6Y";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.Const_WorkMore6Y.DefaultCellStyle = dataGridViewCellStyle5;
            this.Const_WorkMore6Y.HeaderText = "به ازای یک سال خدمت در مرکز بهداشتی درمانی شش سال و بیشتر";
            this.Const_WorkMore6Y.Name = "Const_WorkMore6Y";
            this.Const_WorkMore6Y.ReadOnly = true;
            // 
            // Const_JamiatPrice
            // 
            this.Const_JamiatPrice.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.Const_JamiatPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.Const_JamiatPrice.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش پزشک ) K)";
            this.Const_JamiatPrice.Name = "Const_JamiatPrice";
            this.Const_JamiatPrice.ReadOnly = true;
            // 
            // Const_JamiatPriceKamtarAz2Khaneh
            // 
            this.Const_JamiatPriceKamtarAz2Khaneh.DataPropertyName = "Const_JamiatPriceKamtarAz2Khaneh";
            dataGridViewCellStyle7.Format = "N0";
            this.Const_JamiatPriceKamtarAz2Khaneh.DefaultCellStyle = dataGridViewCellStyle7;
            this.Const_JamiatPriceKamtarAz2Khaneh.HeaderText = "مبلغ تعیین شده بازای هر نفر جمعیت - کمتر از 2 خانه بهداشت";
            this.Const_JamiatPriceKamtarAz2Khaneh.Name = "Const_JamiatPriceKamtarAz2Khaneh";
            this.Const_JamiatPriceKamtarAz2Khaneh.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr
            // 
            this.Const_Bitoteh1Dr.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.Const_Bitoteh1Dr.DefaultCellStyle = dataGridViewCellStyle8;
            this.Const_Bitoteh1Dr.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr.Name = "Const_Bitoteh1Dr";
            this.Const_Bitoteh1Dr.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr
            // 
            this.Const_Bitoteh2Dr.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.Const_Bitoteh2Dr.DefaultCellStyle = dataGridViewCellStyle9;
            this.Const_Bitoteh2Dr.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr.Name = "Const_Bitoteh2Dr";
            this.Const_Bitoteh2Dr.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr
            // 
            this.Const_Bitoteh3Dr.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.Const_Bitoteh3Dr.DefaultCellStyle = dataGridViewCellStyle10;
            this.Const_Bitoteh3Dr.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr.Name = "Const_Bitoteh3Dr";
            this.Const_Bitoteh3Dr.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight
            // 
            this.Const_BitotehDayAndNight.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.Const_BitotehDayAndNight.DefaultCellStyle = dataGridViewCellStyle11;
            this.Const_BitotehDayAndNight.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight.Name = "Const_BitotehDayAndNight";
            this.Const_BitotehDayAndNight.ReadOnly = true;
            // 
            // Const_Dahgardeshi
            // 
            this.Const_Dahgardeshi.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            this.Const_Dahgardeshi.DefaultCellStyle = dataGridViewCellStyle12;
            this.Const_Dahgardeshi.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi.Name = "Const_Dahgardeshi";
            this.Const_Dahgardeshi.ReadOnly = true;
            // 
            // Const_MasafatAbi
            // 
            this.Const_MasafatAbi.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.Const_MasafatAbi.DefaultCellStyle = dataGridViewCellStyle13;
            this.Const_MasafatAbi.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi.Name = "Const_MasafatAbi";
            this.Const_MasafatAbi.ReadOnly = true;
            // 
            // Const_MasafatAsf
            // 
            this.Const_MasafatAsf.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.Const_MasafatAsf.DefaultCellStyle = dataGridViewCellStyle14;
            this.Const_MasafatAsf.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf.Name = "Const_MasafatAsf";
            this.Const_MasafatAsf.ReadOnly = true;
            // 
            // Const_DandanPezeshk
            // 
            this.Const_DandanPezeshk.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.Const_DandanPezeshk.DefaultCellStyle = dataGridViewCellStyle15;
            this.Const_DandanPezeshk.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk.Name = "Const_DandanPezeshk";
            this.Const_DandanPezeshk.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan
            // 
            this.Const_BehdashtkarDahan.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.Const_BehdashtkarDahan.DefaultCellStyle = dataGridViewCellStyle16;
            this.Const_BehdashtkarDahan.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan.Name = "Const_BehdashtkarDahan";
            this.Const_BehdashtkarDahan.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save_TS,
            this.toolStripSeparator1,
            this.Excel_TS,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(953, 55);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Save_TS
            // 
            this.Save_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Save_TS.Enabled = false;
            this.Save_TS.Image = ((System.Drawing.Image)(resources.GetObject("Save_TS.Image")));
            this.Save_TS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Save_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save_TS.Name = "Save_TS";
            this.Save_TS.Size = new System.Drawing.Size(52, 52);
            this.Save_TS.Text = "ذخیره";
            this.Save_TS.Click += new System.EventHandler(this.Save_TS_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // Excel_TS
            // 
            this.Excel_TS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Excel_TS.Image = global::MixedPaymentPro.Properties.Resources.Excel_pic;
            this.Excel_TS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Excel_TS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Excel_TS.Name = "Excel_TS";
            this.Excel_TS.Size = new System.Drawing.Size(52, 52);
            this.Excel_TS.Text = "خروجی Excel";
            this.Excel_TS.Click += new System.EventHandler(this.Excel_TS_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.PersonTypeName16_txt);
            this.groupBox1.Location = new System.Drawing.Point(3, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(948, 35);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(903, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "گروه :";
            // 
            // PersonTypeName16_txt
            // 
            this.PersonTypeName16_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonTypeName16_txt.Location = new System.Drawing.Point(580, 11);
            this.PersonTypeName16_txt.Name = "PersonTypeName16_txt";
            this.PersonTypeName16_txt.ReadOnly = true;
            this.PersonTypeName16_txt.Size = new System.Drawing.Size(322, 21);
            this.PersonTypeName16_txt.TabIndex = 0;
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Controls.Add(this.tabPage23);
            this.tab.Controls.Add(this.tabPage22);
            this.tab.Controls.Add(this.tabPage21);
            this.tab.Controls.Add(this.tabPage20);
            this.tab.Controls.Add(this.tabPage19);
            this.tab.Controls.Add(this.tabPage181);
            this.tab.Controls.Add(this.tabPage18);
            this.tab.Controls.Add(this.tabPage17);
            this.tab.Controls.Add(this.tabPage16);
            this.tab.Location = new System.Drawing.Point(3, 90);
            this.tab.Name = "tab";
            this.tab.RightToLeftLayout = true;
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(948, 546);
            this.tab.TabIndex = 5;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.Grid22);
            this.tabPage22.Location = new System.Drawing.Point(4, 22);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Size = new System.Drawing.Size(940, 520);
            this.tabPage22.TabIndex = 7;
            this.tabPage22.Text = "نسخه 22";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // Grid22
            // 
            this.Grid22.AllowUserToAddRows = false;
            this.Grid22.AllowUserToDeleteRows = false;
            this.Grid22.AllowUserToResizeRows = false;
            this.Grid22.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid22.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.Grid22.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid22.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib22,
            this.Const_SahmMahromit22,
            this.Const_WorkTo6Y22,
            this.Const_JamiatPrice22,
            this.Const_Bitoteh1Dr22,
            this.Const_Bitoteh2Dr22,
            this.Const_Bitoteh3Dr22,
            this.Const_BitotehMoean22,
            this.Const_BitotehDayAndNight22,
            this.Const_Dahgardeshi22,
            this.Const_MasafatAbi22,
            this.Const_MasafatAsf22,
            this.Const_DandanPezeshk22,
            this.Const_BehdashtkarDahan22});
            this.Grid22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid22.Location = new System.Drawing.Point(0, 0);
            this.Grid22.MultiSelect = false;
            this.Grid22.Name = "Grid22";
            this.Grid22.ReadOnly = true;
            this.Grid22.RowHeadersVisible = false;
            this.Grid22.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid22.Size = new System.Drawing.Size(940, 520);
            this.Grid22.TabIndex = 10;
            this.Grid22.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid22_RowPrePaint);
            // 
            // Const_Zarib22
            // 
            this.Const_Zarib22.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.Const_Zarib22.DefaultCellStyle = dataGridViewCellStyle18;
            this.Const_Zarib22.HeaderText = "ضریب محرومیت";
            this.Const_Zarib22.Name = "Const_Zarib22";
            this.Const_Zarib22.ReadOnly = true;
            this.Const_Zarib22.Width = 80;
            // 
            // Const_SahmMahromit22
            // 
            this.Const_SahmMahromit22.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.Const_SahmMahromit22.DefaultCellStyle = dataGridViewCellStyle19;
            this.Const_SahmMahromit22.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit22.Name = "Const_SahmMahromit22";
            this.Const_SahmMahromit22.ReadOnly = true;
            // 
            // Const_WorkTo6Y22
            // 
            this.Const_WorkTo6Y22.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.Const_WorkTo6Y22.DefaultCellStyle = dataGridViewCellStyle20;
            this.Const_WorkTo6Y22.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y22.Name = "Const_WorkTo6Y22";
            this.Const_WorkTo6Y22.ReadOnly = true;
            // 
            // Const_JamiatPrice22
            // 
            this.Const_JamiatPrice22.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "###,###,###,###.#";
            dataGridViewCellStyle21.NullValue = null;
            this.Const_JamiatPrice22.DefaultCellStyle = dataGridViewCellStyle21;
            this.Const_JamiatPrice22.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice22.Name = "Const_JamiatPrice22";
            this.Const_JamiatPrice22.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr22
            // 
            this.Const_Bitoteh1Dr22.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            this.Const_Bitoteh1Dr22.DefaultCellStyle = dataGridViewCellStyle22;
            this.Const_Bitoteh1Dr22.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr22.Name = "Const_Bitoteh1Dr22";
            this.Const_Bitoteh1Dr22.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr22
            // 
            this.Const_Bitoteh2Dr22.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.Const_Bitoteh2Dr22.DefaultCellStyle = dataGridViewCellStyle23;
            this.Const_Bitoteh2Dr22.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr22.Name = "Const_Bitoteh2Dr22";
            this.Const_Bitoteh2Dr22.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr22
            // 
            this.Const_Bitoteh3Dr22.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = null;
            this.Const_Bitoteh3Dr22.DefaultCellStyle = dataGridViewCellStyle24;
            this.Const_Bitoteh3Dr22.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr22.Name = "Const_Bitoteh3Dr22";
            this.Const_Bitoteh3Dr22.ReadOnly = true;
            // 
            // Const_BitotehMoean22
            // 
            this.Const_BitotehMoean22.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            this.Const_BitotehMoean22.DefaultCellStyle = dataGridViewCellStyle25;
            this.Const_BitotehMoean22.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean22.Name = "Const_BitotehMoean22";
            this.Const_BitotehMoean22.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight22
            // 
            this.Const_BitotehDayAndNight22.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "N0";
            dataGridViewCellStyle26.NullValue = null;
            this.Const_BitotehDayAndNight22.DefaultCellStyle = dataGridViewCellStyle26;
            this.Const_BitotehDayAndNight22.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight22.Name = "Const_BitotehDayAndNight22";
            this.Const_BitotehDayAndNight22.ReadOnly = true;
            // 
            // Const_Dahgardeshi22
            // 
            this.Const_Dahgardeshi22.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "N0";
            dataGridViewCellStyle27.NullValue = null;
            this.Const_Dahgardeshi22.DefaultCellStyle = dataGridViewCellStyle27;
            this.Const_Dahgardeshi22.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi22.Name = "Const_Dahgardeshi22";
            this.Const_Dahgardeshi22.ReadOnly = true;
            // 
            // Const_MasafatAbi22
            // 
            this.Const_MasafatAbi22.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = "###,###,###,###.#";
            dataGridViewCellStyle28.NullValue = null;
            this.Const_MasafatAbi22.DefaultCellStyle = dataGridViewCellStyle28;
            this.Const_MasafatAbi22.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi22.Name = "Const_MasafatAbi22";
            this.Const_MasafatAbi22.ReadOnly = true;
            // 
            // Const_MasafatAsf22
            // 
            this.Const_MasafatAsf22.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "###,###,###,###.#";
            dataGridViewCellStyle29.NullValue = null;
            this.Const_MasafatAsf22.DefaultCellStyle = dataGridViewCellStyle29;
            this.Const_MasafatAsf22.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf22.Name = "Const_MasafatAsf22";
            this.Const_MasafatAsf22.ReadOnly = true;
            // 
            // Const_DandanPezeshk22
            // 
            this.Const_DandanPezeshk22.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "###,###,###,###.#";
            dataGridViewCellStyle30.NullValue = null;
            this.Const_DandanPezeshk22.DefaultCellStyle = dataGridViewCellStyle30;
            this.Const_DandanPezeshk22.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk22.Name = "Const_DandanPezeshk22";
            this.Const_DandanPezeshk22.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan22
            // 
            this.Const_BehdashtkarDahan22.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = null;
            this.Const_BehdashtkarDahan22.DefaultCellStyle = dataGridViewCellStyle31;
            this.Const_BehdashtkarDahan22.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan22.Name = "Const_BehdashtkarDahan22";
            this.Const_BehdashtkarDahan22.ReadOnly = true;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.Grid21);
            this.tabPage21.Location = new System.Drawing.Point(4, 22);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new System.Drawing.Size(940, 520);
            this.tabPage21.TabIndex = 6;
            this.tabPage21.Text = "نسخه 21";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // Grid21
            // 
            this.Grid21.AllowUserToAddRows = false;
            this.Grid21.AllowUserToDeleteRows = false;
            this.Grid21.AllowUserToResizeRows = false;
            this.Grid21.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.Grid21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid21.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib21,
            this.Const_SahmMahromit21,
            this.Const_WorkTo6Y21,
            this.Const_JamiatPrice21,
            this.Const_Bitoteh1Dr21,
            this.Const_Bitoteh2Dr21,
            this.Const_Bitoteh3Dr21,
            this.Const_BitotehMoean21,
            this.Const_BitotehDayAndNight21,
            this.Const_Dahgardeshi21,
            this.Const_MasafatAbi21,
            this.Const_MasafatAsf21,
            this.Const_DandanPezeshk21,
            this.Const_BehdashtkarDahan21});
            this.Grid21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid21.Location = new System.Drawing.Point(0, 0);
            this.Grid21.MultiSelect = false;
            this.Grid21.Name = "Grid21";
            this.Grid21.ReadOnly = true;
            this.Grid21.RowHeadersVisible = false;
            this.Grid21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid21.Size = new System.Drawing.Size(940, 520);
            this.Grid21.TabIndex = 9;
            this.Grid21.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid21_RowPrePaint);
            // 
            // Const_Zarib21
            // 
            this.Const_Zarib21.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.Const_Zarib21.DefaultCellStyle = dataGridViewCellStyle33;
            this.Const_Zarib21.HeaderText = "ضریب محرومیت";
            this.Const_Zarib21.Name = "Const_Zarib21";
            this.Const_Zarib21.ReadOnly = true;
            this.Const_Zarib21.Width = 80;
            // 
            // Const_SahmMahromit21
            // 
            this.Const_SahmMahromit21.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "N0";
            dataGridViewCellStyle34.NullValue = null;
            this.Const_SahmMahromit21.DefaultCellStyle = dataGridViewCellStyle34;
            this.Const_SahmMahromit21.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit21.Name = "Const_SahmMahromit21";
            this.Const_SahmMahromit21.ReadOnly = true;
            // 
            // Const_WorkTo6Y21
            // 
            this.Const_WorkTo6Y21.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Format = "N0";
            dataGridViewCellStyle35.NullValue = null;
            this.Const_WorkTo6Y21.DefaultCellStyle = dataGridViewCellStyle35;
            this.Const_WorkTo6Y21.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y21.Name = "Const_WorkTo6Y21";
            this.Const_WorkTo6Y21.ReadOnly = true;
            // 
            // Const_JamiatPrice21
            // 
            this.Const_JamiatPrice21.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Format = "###,###,###,###.#";
            dataGridViewCellStyle36.NullValue = null;
            this.Const_JamiatPrice21.DefaultCellStyle = dataGridViewCellStyle36;
            this.Const_JamiatPrice21.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice21.Name = "Const_JamiatPrice21";
            this.Const_JamiatPrice21.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr21
            // 
            this.Const_Bitoteh1Dr21.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "N0";
            dataGridViewCellStyle37.NullValue = null;
            this.Const_Bitoteh1Dr21.DefaultCellStyle = dataGridViewCellStyle37;
            this.Const_Bitoteh1Dr21.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr21.Name = "Const_Bitoteh1Dr21";
            this.Const_Bitoteh1Dr21.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr21
            // 
            this.Const_Bitoteh2Dr21.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.Format = "N0";
            dataGridViewCellStyle38.NullValue = null;
            this.Const_Bitoteh2Dr21.DefaultCellStyle = dataGridViewCellStyle38;
            this.Const_Bitoteh2Dr21.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr21.Name = "Const_Bitoteh2Dr21";
            this.Const_Bitoteh2Dr21.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr21
            // 
            this.Const_Bitoteh3Dr21.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.Format = "N0";
            dataGridViewCellStyle39.NullValue = null;
            this.Const_Bitoteh3Dr21.DefaultCellStyle = dataGridViewCellStyle39;
            this.Const_Bitoteh3Dr21.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr21.Name = "Const_Bitoteh3Dr21";
            this.Const_Bitoteh3Dr21.ReadOnly = true;
            // 
            // Const_BitotehMoean21
            // 
            this.Const_BitotehMoean21.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.Format = "N0";
            dataGridViewCellStyle40.NullValue = null;
            this.Const_BitotehMoean21.DefaultCellStyle = dataGridViewCellStyle40;
            this.Const_BitotehMoean21.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean21.Name = "Const_BitotehMoean21";
            this.Const_BitotehMoean21.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight21
            // 
            this.Const_BitotehDayAndNight21.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = "N0";
            dataGridViewCellStyle41.NullValue = null;
            this.Const_BitotehDayAndNight21.DefaultCellStyle = dataGridViewCellStyle41;
            this.Const_BitotehDayAndNight21.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight21.Name = "Const_BitotehDayAndNight21";
            this.Const_BitotehDayAndNight21.ReadOnly = true;
            // 
            // Const_Dahgardeshi21
            // 
            this.Const_Dahgardeshi21.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.Format = "N0";
            dataGridViewCellStyle42.NullValue = null;
            this.Const_Dahgardeshi21.DefaultCellStyle = dataGridViewCellStyle42;
            this.Const_Dahgardeshi21.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi21.Name = "Const_Dahgardeshi21";
            this.Const_Dahgardeshi21.ReadOnly = true;
            // 
            // Const_MasafatAbi21
            // 
            this.Const_MasafatAbi21.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Format = "###,###,###,###.#";
            dataGridViewCellStyle43.NullValue = null;
            this.Const_MasafatAbi21.DefaultCellStyle = dataGridViewCellStyle43;
            this.Const_MasafatAbi21.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi21.Name = "Const_MasafatAbi21";
            this.Const_MasafatAbi21.ReadOnly = true;
            // 
            // Const_MasafatAsf21
            // 
            this.Const_MasafatAsf21.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.Format = "###,###,###,###.#";
            dataGridViewCellStyle44.NullValue = null;
            this.Const_MasafatAsf21.DefaultCellStyle = dataGridViewCellStyle44;
            this.Const_MasafatAsf21.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf21.Name = "Const_MasafatAsf21";
            this.Const_MasafatAsf21.ReadOnly = true;
            // 
            // Const_DandanPezeshk21
            // 
            this.Const_DandanPezeshk21.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle45.Format = "###,###,###,###.#";
            dataGridViewCellStyle45.NullValue = null;
            this.Const_DandanPezeshk21.DefaultCellStyle = dataGridViewCellStyle45;
            this.Const_DandanPezeshk21.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk21.Name = "Const_DandanPezeshk21";
            this.Const_DandanPezeshk21.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan21
            // 
            this.Const_BehdashtkarDahan21.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.Format = "N0";
            dataGridViewCellStyle46.NullValue = null;
            this.Const_BehdashtkarDahan21.DefaultCellStyle = dataGridViewCellStyle46;
            this.Const_BehdashtkarDahan21.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan21.Name = "Const_BehdashtkarDahan21";
            this.Const_BehdashtkarDahan21.ReadOnly = true;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.Grid20);
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(940, 520);
            this.tabPage20.TabIndex = 5;
            this.tabPage20.Text = "نسخه 20";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // Grid20
            // 
            this.Grid20.AllowUserToAddRows = false;
            this.Grid20.AllowUserToDeleteRows = false;
            this.Grid20.AllowUserToResizeRows = false;
            this.Grid20.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid20.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle47;
            this.Grid20.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid20.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib20,
            this.Const_SahmMahromit20,
            this.Const_WorkTo6Y20,
            this.Const_JamiatPrice20,
            this.Const_Bitoteh1Dr20,
            this.Const_Bitoteh2Dr20,
            this.Const_Bitoteh3Dr20,
            this.Const_BitotehMoean20,
            this.Const_BitotehDayAndNight20,
            this.Const_Dahgardeshi20,
            this.Const_MasafatAbi20,
            this.Const_MasafatAsf20,
            this.Const_DandanPezeshk20,
            this.Const_BehdashtkarDahan20});
            this.Grid20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid20.Location = new System.Drawing.Point(0, 0);
            this.Grid20.MultiSelect = false;
            this.Grid20.Name = "Grid20";
            this.Grid20.ReadOnly = true;
            this.Grid20.RowHeadersVisible = false;
            this.Grid20.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid20.Size = new System.Drawing.Size(940, 520);
            this.Grid20.TabIndex = 8;
            this.Grid20.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid20_RowPrePaint);
            // 
            // Const_Zarib20
            // 
            this.Const_Zarib20.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle48.Format = "N2";
            dataGridViewCellStyle48.NullValue = null;
            this.Const_Zarib20.DefaultCellStyle = dataGridViewCellStyle48;
            this.Const_Zarib20.HeaderText = "ضریب محرومیت";
            this.Const_Zarib20.Name = "Const_Zarib20";
            this.Const_Zarib20.ReadOnly = true;
            this.Const_Zarib20.Width = 80;
            // 
            // Const_SahmMahromit20
            // 
            this.Const_SahmMahromit20.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.Format = "N0";
            dataGridViewCellStyle49.NullValue = null;
            this.Const_SahmMahromit20.DefaultCellStyle = dataGridViewCellStyle49;
            this.Const_SahmMahromit20.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit20.Name = "Const_SahmMahromit20";
            this.Const_SahmMahromit20.ReadOnly = true;
            // 
            // Const_WorkTo6Y20
            // 
            this.Const_WorkTo6Y20.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.Format = "N0";
            dataGridViewCellStyle50.NullValue = null;
            this.Const_WorkTo6Y20.DefaultCellStyle = dataGridViewCellStyle50;
            this.Const_WorkTo6Y20.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y20.Name = "Const_WorkTo6Y20";
            this.Const_WorkTo6Y20.ReadOnly = true;
            // 
            // Const_JamiatPrice20
            // 
            this.Const_JamiatPrice20.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle51.Format = "###,###,###,###.#";
            dataGridViewCellStyle51.NullValue = null;
            this.Const_JamiatPrice20.DefaultCellStyle = dataGridViewCellStyle51;
            this.Const_JamiatPrice20.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice20.Name = "Const_JamiatPrice20";
            this.Const_JamiatPrice20.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr20
            // 
            this.Const_Bitoteh1Dr20.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.Format = "N0";
            dataGridViewCellStyle52.NullValue = null;
            this.Const_Bitoteh1Dr20.DefaultCellStyle = dataGridViewCellStyle52;
            this.Const_Bitoteh1Dr20.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr20.Name = "Const_Bitoteh1Dr20";
            this.Const_Bitoteh1Dr20.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr20
            // 
            this.Const_Bitoteh2Dr20.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.Format = "N0";
            dataGridViewCellStyle53.NullValue = null;
            this.Const_Bitoteh2Dr20.DefaultCellStyle = dataGridViewCellStyle53;
            this.Const_Bitoteh2Dr20.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr20.Name = "Const_Bitoteh2Dr20";
            this.Const_Bitoteh2Dr20.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr20
            // 
            this.Const_Bitoteh3Dr20.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle54.Format = "N0";
            dataGridViewCellStyle54.NullValue = null;
            this.Const_Bitoteh3Dr20.DefaultCellStyle = dataGridViewCellStyle54;
            this.Const_Bitoteh3Dr20.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr20.Name = "Const_Bitoteh3Dr20";
            this.Const_Bitoteh3Dr20.ReadOnly = true;
            // 
            // Const_BitotehMoean20
            // 
            this.Const_BitotehMoean20.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle55.Format = "N0";
            dataGridViewCellStyle55.NullValue = null;
            this.Const_BitotehMoean20.DefaultCellStyle = dataGridViewCellStyle55;
            this.Const_BitotehMoean20.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean20.Name = "Const_BitotehMoean20";
            this.Const_BitotehMoean20.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight20
            // 
            this.Const_BitotehDayAndNight20.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle56.Format = "N0";
            dataGridViewCellStyle56.NullValue = null;
            this.Const_BitotehDayAndNight20.DefaultCellStyle = dataGridViewCellStyle56;
            this.Const_BitotehDayAndNight20.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight20.Name = "Const_BitotehDayAndNight20";
            this.Const_BitotehDayAndNight20.ReadOnly = true;
            // 
            // Const_Dahgardeshi20
            // 
            this.Const_Dahgardeshi20.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle57.Format = "N0";
            dataGridViewCellStyle57.NullValue = null;
            this.Const_Dahgardeshi20.DefaultCellStyle = dataGridViewCellStyle57;
            this.Const_Dahgardeshi20.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi20.Name = "Const_Dahgardeshi20";
            this.Const_Dahgardeshi20.ReadOnly = true;
            // 
            // Const_MasafatAbi20
            // 
            this.Const_MasafatAbi20.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle58.Format = "###,###,###,###.#";
            dataGridViewCellStyle58.NullValue = null;
            this.Const_MasafatAbi20.DefaultCellStyle = dataGridViewCellStyle58;
            this.Const_MasafatAbi20.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi20.Name = "Const_MasafatAbi20";
            this.Const_MasafatAbi20.ReadOnly = true;
            // 
            // Const_MasafatAsf20
            // 
            this.Const_MasafatAsf20.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle59.Format = "###,###,###,###.#";
            dataGridViewCellStyle59.NullValue = null;
            this.Const_MasafatAsf20.DefaultCellStyle = dataGridViewCellStyle59;
            this.Const_MasafatAsf20.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf20.Name = "Const_MasafatAsf20";
            this.Const_MasafatAsf20.ReadOnly = true;
            // 
            // Const_DandanPezeshk20
            // 
            this.Const_DandanPezeshk20.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.Format = "###,###,###,###.#";
            dataGridViewCellStyle60.NullValue = null;
            this.Const_DandanPezeshk20.DefaultCellStyle = dataGridViewCellStyle60;
            this.Const_DandanPezeshk20.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk20.Name = "Const_DandanPezeshk20";
            this.Const_DandanPezeshk20.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan20
            // 
            this.Const_BehdashtkarDahan20.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle61.Format = "N0";
            dataGridViewCellStyle61.NullValue = null;
            this.Const_BehdashtkarDahan20.DefaultCellStyle = dataGridViewCellStyle61;
            this.Const_BehdashtkarDahan20.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan20.Name = "Const_BehdashtkarDahan20";
            this.Const_BehdashtkarDahan20.ReadOnly = true;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.Grid19);
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Size = new System.Drawing.Size(940, 520);
            this.tabPage19.TabIndex = 3;
            this.tabPage19.Text = "ورژن 19";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // Grid19
            // 
            this.Grid19.AllowUserToAddRows = false;
            this.Grid19.AllowUserToDeleteRows = false;
            this.Grid19.AllowUserToResizeRows = false;
            this.Grid19.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle62.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid19.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.Grid19.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid19.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib19,
            this.Const_SahmMahromit19,
            this.Const_WorkTo6Y19,
            this.Const_JamiatPrice19,
            this.Const_Bitoteh1Dr19,
            this.Const_Bitoteh2Dr19,
            this.Const_Bitoteh3Dr19,
            this.Const_BitotehMoean19,
            this.Const_BitotehDayAndNight19,
            this.Const_Dahgardeshi19,
            this.Const_MasafatAbi19,
            this.Const_MasafatAsf19,
            this.Const_DandanPezeshk19,
            this.Const_BehdashtkarDahan19});
            this.Grid19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid19.Location = new System.Drawing.Point(0, 0);
            this.Grid19.MultiSelect = false;
            this.Grid19.Name = "Grid19";
            this.Grid19.ReadOnly = true;
            this.Grid19.RowHeadersVisible = false;
            this.Grid19.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid19.Size = new System.Drawing.Size(940, 520);
            this.Grid19.TabIndex = 7;
            this.Grid19.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid19_RowPrePaint);
            // 
            // Const_Zarib19
            // 
            this.Const_Zarib19.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle63.Format = "N2";
            dataGridViewCellStyle63.NullValue = null;
            this.Const_Zarib19.DefaultCellStyle = dataGridViewCellStyle63;
            this.Const_Zarib19.HeaderText = "ضریب محرومیت";
            this.Const_Zarib19.Name = "Const_Zarib19";
            this.Const_Zarib19.ReadOnly = true;
            this.Const_Zarib19.Width = 80;
            // 
            // Const_SahmMahromit19
            // 
            this.Const_SahmMahromit19.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle64.Format = "N0";
            dataGridViewCellStyle64.NullValue = null;
            this.Const_SahmMahromit19.DefaultCellStyle = dataGridViewCellStyle64;
            this.Const_SahmMahromit19.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit19.Name = "Const_SahmMahromit19";
            this.Const_SahmMahromit19.ReadOnly = true;
            this.Const_SahmMahromit19.Visible = false;
            // 
            // Const_WorkTo6Y19
            // 
            this.Const_WorkTo6Y19.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle65.Format = "N0";
            dataGridViewCellStyle65.NullValue = null;
            this.Const_WorkTo6Y19.DefaultCellStyle = dataGridViewCellStyle65;
            this.Const_WorkTo6Y19.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y19.Name = "Const_WorkTo6Y19";
            this.Const_WorkTo6Y19.ReadOnly = true;
            this.Const_WorkTo6Y19.Visible = false;
            // 
            // Const_JamiatPrice19
            // 
            this.Const_JamiatPrice19.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle66.Format = "###,###,###,###.#";
            dataGridViewCellStyle66.NullValue = null;
            this.Const_JamiatPrice19.DefaultCellStyle = dataGridViewCellStyle66;
            this.Const_JamiatPrice19.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice19.Name = "Const_JamiatPrice19";
            this.Const_JamiatPrice19.ReadOnly = true;
            this.Const_JamiatPrice19.Visible = false;
            // 
            // Const_Bitoteh1Dr19
            // 
            this.Const_Bitoteh1Dr19.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle67.Format = "N0";
            dataGridViewCellStyle67.NullValue = null;
            this.Const_Bitoteh1Dr19.DefaultCellStyle = dataGridViewCellStyle67;
            this.Const_Bitoteh1Dr19.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr19.Name = "Const_Bitoteh1Dr19";
            this.Const_Bitoteh1Dr19.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr19
            // 
            this.Const_Bitoteh2Dr19.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle68.Format = "N0";
            dataGridViewCellStyle68.NullValue = null;
            this.Const_Bitoteh2Dr19.DefaultCellStyle = dataGridViewCellStyle68;
            this.Const_Bitoteh2Dr19.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr19.Name = "Const_Bitoteh2Dr19";
            this.Const_Bitoteh2Dr19.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr19
            // 
            this.Const_Bitoteh3Dr19.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle69.Format = "N0";
            dataGridViewCellStyle69.NullValue = null;
            this.Const_Bitoteh3Dr19.DefaultCellStyle = dataGridViewCellStyle69;
            this.Const_Bitoteh3Dr19.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr19.Name = "Const_Bitoteh3Dr19";
            this.Const_Bitoteh3Dr19.ReadOnly = true;
            // 
            // Const_BitotehMoean19
            // 
            this.Const_BitotehMoean19.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle70.Format = "N0";
            dataGridViewCellStyle70.NullValue = null;
            this.Const_BitotehMoean19.DefaultCellStyle = dataGridViewCellStyle70;
            this.Const_BitotehMoean19.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean19.Name = "Const_BitotehMoean19";
            this.Const_BitotehMoean19.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight19
            // 
            this.Const_BitotehDayAndNight19.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle71.Format = "N0";
            dataGridViewCellStyle71.NullValue = null;
            this.Const_BitotehDayAndNight19.DefaultCellStyle = dataGridViewCellStyle71;
            this.Const_BitotehDayAndNight19.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight19.Name = "Const_BitotehDayAndNight19";
            this.Const_BitotehDayAndNight19.ReadOnly = true;
            // 
            // Const_Dahgardeshi19
            // 
            this.Const_Dahgardeshi19.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle72.Format = "N0";
            dataGridViewCellStyle72.NullValue = null;
            this.Const_Dahgardeshi19.DefaultCellStyle = dataGridViewCellStyle72;
            this.Const_Dahgardeshi19.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi19.Name = "Const_Dahgardeshi19";
            this.Const_Dahgardeshi19.ReadOnly = true;
            this.Const_Dahgardeshi19.Visible = false;
            // 
            // Const_MasafatAbi19
            // 
            this.Const_MasafatAbi19.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle73.Format = "###,###,###,###.#";
            dataGridViewCellStyle73.NullValue = null;
            this.Const_MasafatAbi19.DefaultCellStyle = dataGridViewCellStyle73;
            this.Const_MasafatAbi19.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi19.Name = "Const_MasafatAbi19";
            this.Const_MasafatAbi19.ReadOnly = true;
            this.Const_MasafatAbi19.Visible = false;
            // 
            // Const_MasafatAsf19
            // 
            this.Const_MasafatAsf19.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle74.Format = "###,###,###,###.#";
            dataGridViewCellStyle74.NullValue = null;
            this.Const_MasafatAsf19.DefaultCellStyle = dataGridViewCellStyle74;
            this.Const_MasafatAsf19.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf19.Name = "Const_MasafatAsf19";
            this.Const_MasafatAsf19.ReadOnly = true;
            this.Const_MasafatAsf19.Visible = false;
            // 
            // Const_DandanPezeshk19
            // 
            this.Const_DandanPezeshk19.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle75.Format = "###,###,###,###.#";
            dataGridViewCellStyle75.NullValue = null;
            this.Const_DandanPezeshk19.DefaultCellStyle = dataGridViewCellStyle75;
            this.Const_DandanPezeshk19.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk19.Name = "Const_DandanPezeshk19";
            this.Const_DandanPezeshk19.ReadOnly = true;
            this.Const_DandanPezeshk19.Visible = false;
            // 
            // Const_BehdashtkarDahan19
            // 
            this.Const_BehdashtkarDahan19.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle76.Format = "N0";
            dataGridViewCellStyle76.NullValue = null;
            this.Const_BehdashtkarDahan19.DefaultCellStyle = dataGridViewCellStyle76;
            this.Const_BehdashtkarDahan19.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan19.Name = "Const_BehdashtkarDahan19";
            this.Const_BehdashtkarDahan19.ReadOnly = true;
            this.Const_BehdashtkarDahan19.Visible = false;
            // 
            // tabPage181
            // 
            this.tabPage181.Controls.Add(this.Grid181);
            this.tabPage181.Location = new System.Drawing.Point(4, 22);
            this.tabPage181.Name = "tabPage181";
            this.tabPage181.Size = new System.Drawing.Size(940, 520);
            this.tabPage181.TabIndex = 4;
            this.tabPage181.Text = "نسخه 18.1";
            this.tabPage181.UseVisualStyleBackColor = true;
            // 
            // Grid181
            // 
            this.Grid181.AllowUserToAddRows = false;
            this.Grid181.AllowUserToDeleteRows = false;
            this.Grid181.AllowUserToResizeRows = false;
            this.Grid181.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle77.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle77.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle77.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle77.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle77.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid181.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle77;
            this.Grid181.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid181.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib181,
            this.Const_SahmMahromit181,
            this.Const_WorkTo6Y181,
            this.Const_JamiatPrice181,
            this.Const_Bitoteh1Dr181,
            this.Const_Bitoteh2Dr181,
            this.Const_Bitoteh3Dr181,
            this.Const_BitotehMoean181,
            this.Const_BitotehDayAndNight181,
            this.Const_Dahgardeshi181,
            this.Const_MasafatAbi181,
            this.Const_MasafatAsf181,
            this.Const_DandanPezeshk181,
            this.Const_BehdashtkarDahan181});
            this.Grid181.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid181.Location = new System.Drawing.Point(0, 0);
            this.Grid181.MultiSelect = false;
            this.Grid181.Name = "Grid181";
            this.Grid181.ReadOnly = true;
            this.Grid181.RowHeadersVisible = false;
            this.Grid181.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid181.Size = new System.Drawing.Size(940, 520);
            this.Grid181.TabIndex = 7;
            this.Grid181.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid181_RowPrePaint);
            // 
            // Const_Zarib181
            // 
            this.Const_Zarib181.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle78.Format = "N2";
            dataGridViewCellStyle78.NullValue = null;
            this.Const_Zarib181.DefaultCellStyle = dataGridViewCellStyle78;
            this.Const_Zarib181.HeaderText = "ضریب محرومیت";
            this.Const_Zarib181.Name = "Const_Zarib181";
            this.Const_Zarib181.ReadOnly = true;
            this.Const_Zarib181.Width = 80;
            // 
            // Const_SahmMahromit181
            // 
            this.Const_SahmMahromit181.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle79.Format = "N0";
            dataGridViewCellStyle79.NullValue = null;
            this.Const_SahmMahromit181.DefaultCellStyle = dataGridViewCellStyle79;
            this.Const_SahmMahromit181.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit181.Name = "Const_SahmMahromit181";
            this.Const_SahmMahromit181.ReadOnly = true;
            // 
            // Const_WorkTo6Y181
            // 
            this.Const_WorkTo6Y181.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle80.Format = "N0";
            dataGridViewCellStyle80.NullValue = null;
            this.Const_WorkTo6Y181.DefaultCellStyle = dataGridViewCellStyle80;
            this.Const_WorkTo6Y181.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y181.Name = "Const_WorkTo6Y181";
            this.Const_WorkTo6Y181.ReadOnly = true;
            // 
            // Const_JamiatPrice181
            // 
            this.Const_JamiatPrice181.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle81.Format = "###,###,###,###.#";
            dataGridViewCellStyle81.NullValue = null;
            this.Const_JamiatPrice181.DefaultCellStyle = dataGridViewCellStyle81;
            this.Const_JamiatPrice181.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice181.Name = "Const_JamiatPrice181";
            this.Const_JamiatPrice181.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr181
            // 
            this.Const_Bitoteh1Dr181.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle82.Format = "N0";
            dataGridViewCellStyle82.NullValue = null;
            this.Const_Bitoteh1Dr181.DefaultCellStyle = dataGridViewCellStyle82;
            this.Const_Bitoteh1Dr181.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr181.Name = "Const_Bitoteh1Dr181";
            this.Const_Bitoteh1Dr181.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr181
            // 
            this.Const_Bitoteh2Dr181.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle83.Format = "N0";
            dataGridViewCellStyle83.NullValue = null;
            this.Const_Bitoteh2Dr181.DefaultCellStyle = dataGridViewCellStyle83;
            this.Const_Bitoteh2Dr181.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr181.Name = "Const_Bitoteh2Dr181";
            this.Const_Bitoteh2Dr181.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr181
            // 
            this.Const_Bitoteh3Dr181.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle84.Format = "N0";
            dataGridViewCellStyle84.NullValue = null;
            this.Const_Bitoteh3Dr181.DefaultCellStyle = dataGridViewCellStyle84;
            this.Const_Bitoteh3Dr181.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr181.Name = "Const_Bitoteh3Dr181";
            this.Const_Bitoteh3Dr181.ReadOnly = true;
            // 
            // Const_BitotehMoean181
            // 
            this.Const_BitotehMoean181.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle85.Format = "N0";
            dataGridViewCellStyle85.NullValue = null;
            this.Const_BitotehMoean181.DefaultCellStyle = dataGridViewCellStyle85;
            this.Const_BitotehMoean181.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean181.Name = "Const_BitotehMoean181";
            this.Const_BitotehMoean181.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight181
            // 
            this.Const_BitotehDayAndNight181.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle86.Format = "N0";
            dataGridViewCellStyle86.NullValue = null;
            this.Const_BitotehDayAndNight181.DefaultCellStyle = dataGridViewCellStyle86;
            this.Const_BitotehDayAndNight181.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight181.Name = "Const_BitotehDayAndNight181";
            this.Const_BitotehDayAndNight181.ReadOnly = true;
            // 
            // Const_Dahgardeshi181
            // 
            this.Const_Dahgardeshi181.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle87.Format = "N0";
            dataGridViewCellStyle87.NullValue = null;
            this.Const_Dahgardeshi181.DefaultCellStyle = dataGridViewCellStyle87;
            this.Const_Dahgardeshi181.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi181.Name = "Const_Dahgardeshi181";
            this.Const_Dahgardeshi181.ReadOnly = true;
            // 
            // Const_MasafatAbi181
            // 
            this.Const_MasafatAbi181.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle88.Format = "###,###,###,###.#";
            dataGridViewCellStyle88.NullValue = null;
            this.Const_MasafatAbi181.DefaultCellStyle = dataGridViewCellStyle88;
            this.Const_MasafatAbi181.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi181.Name = "Const_MasafatAbi181";
            this.Const_MasafatAbi181.ReadOnly = true;
            // 
            // Const_MasafatAsf181
            // 
            this.Const_MasafatAsf181.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle89.Format = "###,###,###,###.#";
            dataGridViewCellStyle89.NullValue = null;
            this.Const_MasafatAsf181.DefaultCellStyle = dataGridViewCellStyle89;
            this.Const_MasafatAsf181.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf181.Name = "Const_MasafatAsf181";
            this.Const_MasafatAsf181.ReadOnly = true;
            // 
            // Const_DandanPezeshk181
            // 
            this.Const_DandanPezeshk181.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle90.Format = "###,###,###,###.#";
            dataGridViewCellStyle90.NullValue = null;
            this.Const_DandanPezeshk181.DefaultCellStyle = dataGridViewCellStyle90;
            this.Const_DandanPezeshk181.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk181.Name = "Const_DandanPezeshk181";
            this.Const_DandanPezeshk181.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan181
            // 
            this.Const_BehdashtkarDahan181.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle91.Format = "N0";
            dataGridViewCellStyle91.NullValue = null;
            this.Const_BehdashtkarDahan181.DefaultCellStyle = dataGridViewCellStyle91;
            this.Const_BehdashtkarDahan181.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan181.Name = "Const_BehdashtkarDahan181";
            this.Const_BehdashtkarDahan181.ReadOnly = true;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.Grid18);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(940, 520);
            this.tabPage18.TabIndex = 2;
            this.tabPage18.Text = "ورژن 18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // Grid18
            // 
            this.Grid18.AllowUserToAddRows = false;
            this.Grid18.AllowUserToDeleteRows = false;
            this.Grid18.AllowUserToResizeRows = false;
            this.Grid18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid18.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle92.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle92.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle92.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle92.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle92.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid18.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle92;
            this.Grid18.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid18.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib18,
            this.Const_SahmMahromit18,
            this.Const_WorkTo6Y18,
            this.Const_JamiatPrice18,
            this.Const_Bitoteh1Dr18,
            this.Const_Bitoteh2Dr18,
            this.Const_Bitoteh3Dr18,
            this.Const_BitotehMoean18,
            this.Const_BitotehDayAndNight18,
            this.Const_Dahgardeshi18,
            this.Const_MasafatAbi18,
            this.Const_MasafatAsf18,
            this.Const_DandanPezeshk18,
            this.Const_BehdashtkarDahan18});
            this.Grid18.Location = new System.Drawing.Point(5, 3);
            this.Grid18.MultiSelect = false;
            this.Grid18.Name = "Grid18";
            this.Grid18.ReadOnly = true;
            this.Grid18.RowHeadersVisible = false;
            this.Grid18.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid18.Size = new System.Drawing.Size(933, 514);
            this.Grid18.TabIndex = 6;
            this.Grid18.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid18_DataError);
            this.Grid18.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid18_RowPrePaint);
            // 
            // Const_Zarib18
            // 
            this.Const_Zarib18.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle93.Format = "N2";
            dataGridViewCellStyle93.NullValue = null;
            this.Const_Zarib18.DefaultCellStyle = dataGridViewCellStyle93;
            this.Const_Zarib18.HeaderText = "ضریب محرومیت";
            this.Const_Zarib18.Name = "Const_Zarib18";
            this.Const_Zarib18.ReadOnly = true;
            this.Const_Zarib18.Width = 80;
            // 
            // Const_SahmMahromit18
            // 
            this.Const_SahmMahromit18.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle94.Format = "N0";
            dataGridViewCellStyle94.NullValue = null;
            this.Const_SahmMahromit18.DefaultCellStyle = dataGridViewCellStyle94;
            this.Const_SahmMahromit18.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit18.Name = "Const_SahmMahromit18";
            this.Const_SahmMahromit18.ReadOnly = true;
            // 
            // Const_WorkTo6Y18
            // 
            this.Const_WorkTo6Y18.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle95.Format = "N0";
            dataGridViewCellStyle95.NullValue = null;
            this.Const_WorkTo6Y18.DefaultCellStyle = dataGridViewCellStyle95;
            this.Const_WorkTo6Y18.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y18.Name = "Const_WorkTo6Y18";
            this.Const_WorkTo6Y18.ReadOnly = true;
            // 
            // Const_JamiatPrice18
            // 
            this.Const_JamiatPrice18.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle96.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle96.Format = "###,###,###,###.#";
            dataGridViewCellStyle96.NullValue = null;
            this.Const_JamiatPrice18.DefaultCellStyle = dataGridViewCellStyle96;
            this.Const_JamiatPrice18.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice18.Name = "Const_JamiatPrice18";
            this.Const_JamiatPrice18.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr18
            // 
            this.Const_Bitoteh1Dr18.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle97.Format = "N0";
            dataGridViewCellStyle97.NullValue = null;
            this.Const_Bitoteh1Dr18.DefaultCellStyle = dataGridViewCellStyle97;
            this.Const_Bitoteh1Dr18.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr18.Name = "Const_Bitoteh1Dr18";
            this.Const_Bitoteh1Dr18.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr18
            // 
            this.Const_Bitoteh2Dr18.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle98.Format = "N0";
            dataGridViewCellStyle98.NullValue = null;
            this.Const_Bitoteh2Dr18.DefaultCellStyle = dataGridViewCellStyle98;
            this.Const_Bitoteh2Dr18.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr18.Name = "Const_Bitoteh2Dr18";
            this.Const_Bitoteh2Dr18.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr18
            // 
            this.Const_Bitoteh3Dr18.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle99.Format = "N0";
            dataGridViewCellStyle99.NullValue = null;
            this.Const_Bitoteh3Dr18.DefaultCellStyle = dataGridViewCellStyle99;
            this.Const_Bitoteh3Dr18.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr18.Name = "Const_Bitoteh3Dr18";
            this.Const_Bitoteh3Dr18.ReadOnly = true;
            // 
            // Const_BitotehMoean18
            // 
            this.Const_BitotehMoean18.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle100.Format = "N0";
            dataGridViewCellStyle100.NullValue = null;
            this.Const_BitotehMoean18.DefaultCellStyle = dataGridViewCellStyle100;
            this.Const_BitotehMoean18.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean18.Name = "Const_BitotehMoean18";
            this.Const_BitotehMoean18.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight18
            // 
            this.Const_BitotehDayAndNight18.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle101.Format = "N0";
            dataGridViewCellStyle101.NullValue = null;
            this.Const_BitotehDayAndNight18.DefaultCellStyle = dataGridViewCellStyle101;
            this.Const_BitotehDayAndNight18.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight18.Name = "Const_BitotehDayAndNight18";
            this.Const_BitotehDayAndNight18.ReadOnly = true;
            // 
            // Const_Dahgardeshi18
            // 
            this.Const_Dahgardeshi18.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle102.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle102.Format = "N0";
            dataGridViewCellStyle102.NullValue = null;
            this.Const_Dahgardeshi18.DefaultCellStyle = dataGridViewCellStyle102;
            this.Const_Dahgardeshi18.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi18.Name = "Const_Dahgardeshi18";
            this.Const_Dahgardeshi18.ReadOnly = true;
            // 
            // Const_MasafatAbi18
            // 
            this.Const_MasafatAbi18.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle103.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle103.Format = "###,###,###,###.#";
            dataGridViewCellStyle103.NullValue = null;
            this.Const_MasafatAbi18.DefaultCellStyle = dataGridViewCellStyle103;
            this.Const_MasafatAbi18.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi18.Name = "Const_MasafatAbi18";
            this.Const_MasafatAbi18.ReadOnly = true;
            // 
            // Const_MasafatAsf18
            // 
            this.Const_MasafatAsf18.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle104.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle104.Format = "###,###,###,###.#";
            dataGridViewCellStyle104.NullValue = null;
            this.Const_MasafatAsf18.DefaultCellStyle = dataGridViewCellStyle104;
            this.Const_MasafatAsf18.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf18.Name = "Const_MasafatAsf18";
            this.Const_MasafatAsf18.ReadOnly = true;
            // 
            // Const_DandanPezeshk18
            // 
            this.Const_DandanPezeshk18.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle105.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle105.Format = "###,###,###,###.#";
            dataGridViewCellStyle105.NullValue = null;
            this.Const_DandanPezeshk18.DefaultCellStyle = dataGridViewCellStyle105;
            this.Const_DandanPezeshk18.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk18.Name = "Const_DandanPezeshk18";
            this.Const_DandanPezeshk18.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan18
            // 
            this.Const_BehdashtkarDahan18.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle106.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle106.Format = "N0";
            dataGridViewCellStyle106.NullValue = null;
            this.Const_BehdashtkarDahan18.DefaultCellStyle = dataGridViewCellStyle106;
            this.Const_BehdashtkarDahan18.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan18.Name = "Const_BehdashtkarDahan18";
            this.Const_BehdashtkarDahan18.ReadOnly = true;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.Grid17);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(940, 520);
            this.tabPage17.TabIndex = 1;
            this.tabPage17.Text = "ورژن 17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // Grid17
            // 
            this.Grid17.AllowUserToAddRows = false;
            this.Grid17.AllowUserToDeleteRows = false;
            this.Grid17.AllowUserToResizeRows = false;
            this.Grid17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid17.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle107.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle107.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle107.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle107.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle107.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle107.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid17.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle107;
            this.Grid17.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid17.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib17,
            this.Const_SahmMahromit17,
            this.Const_WorkTo6Y17,
            this.Const_JamiatPrice17,
            this.Const_Bitoteh1Dr17,
            this.Const_Bitoteh2Dr17,
            this.Const_Bitoteh3Dr17,
            this.Const_BitotehMoean,
            this.Const_BitotehDayAndNight17,
            this.Const_Dahgardeshi17,
            this.Const_MasafatAbi17,
            this.Const_MasafatAsf17,
            this.Const_DandanPezeshk17,
            this.Const_BehdashtkarDahan17});
            this.Grid17.Location = new System.Drawing.Point(5, 3);
            this.Grid17.MultiSelect = false;
            this.Grid17.Name = "Grid17";
            this.Grid17.ReadOnly = true;
            this.Grid17.RowHeadersVisible = false;
            this.Grid17.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid17.Size = new System.Drawing.Size(933, 514);
            this.Grid17.TabIndex = 5;
            this.Grid17.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid17_DataError);
            this.Grid17.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid17_RowPrePaint);
            // 
            // Const_Zarib17
            // 
            this.Const_Zarib17.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle108.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle108.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle108.Format = "N2";
            dataGridViewCellStyle108.NullValue = null;
            this.Const_Zarib17.DefaultCellStyle = dataGridViewCellStyle108;
            this.Const_Zarib17.HeaderText = "ضریب محرومیت";
            this.Const_Zarib17.Name = "Const_Zarib17";
            this.Const_Zarib17.ReadOnly = true;
            this.Const_Zarib17.Width = 80;
            // 
            // Const_SahmMahromit17
            // 
            this.Const_SahmMahromit17.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle109.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle109.Format = "N0";
            dataGridViewCellStyle109.NullValue = null;
            this.Const_SahmMahromit17.DefaultCellStyle = dataGridViewCellStyle109;
            this.Const_SahmMahromit17.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit17.Name = "Const_SahmMahromit17";
            this.Const_SahmMahromit17.ReadOnly = true;
            // 
            // Const_WorkTo6Y17
            // 
            this.Const_WorkTo6Y17.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle110.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle110.Format = "N0";
            dataGridViewCellStyle110.NullValue = null;
            this.Const_WorkTo6Y17.DefaultCellStyle = dataGridViewCellStyle110;
            this.Const_WorkTo6Y17.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y17.Name = "Const_WorkTo6Y17";
            this.Const_WorkTo6Y17.ReadOnly = true;
            // 
            // Const_JamiatPrice17
            // 
            this.Const_JamiatPrice17.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle111.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle111.Format = "N0";
            dataGridViewCellStyle111.NullValue = null;
            this.Const_JamiatPrice17.DefaultCellStyle = dataGridViewCellStyle111;
            this.Const_JamiatPrice17.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice17.Name = "Const_JamiatPrice17";
            this.Const_JamiatPrice17.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr17
            // 
            this.Const_Bitoteh1Dr17.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle112.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle112.Format = "N0";
            dataGridViewCellStyle112.NullValue = null;
            this.Const_Bitoteh1Dr17.DefaultCellStyle = dataGridViewCellStyle112;
            this.Const_Bitoteh1Dr17.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr17.Name = "Const_Bitoteh1Dr17";
            this.Const_Bitoteh1Dr17.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr17
            // 
            this.Const_Bitoteh2Dr17.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle113.Format = "N0";
            dataGridViewCellStyle113.NullValue = null;
            this.Const_Bitoteh2Dr17.DefaultCellStyle = dataGridViewCellStyle113;
            this.Const_Bitoteh2Dr17.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr17.Name = "Const_Bitoteh2Dr17";
            this.Const_Bitoteh2Dr17.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr17
            // 
            this.Const_Bitoteh3Dr17.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle114.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle114.Format = "N0";
            dataGridViewCellStyle114.NullValue = null;
            this.Const_Bitoteh3Dr17.DefaultCellStyle = dataGridViewCellStyle114;
            this.Const_Bitoteh3Dr17.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr17.Name = "Const_Bitoteh3Dr17";
            this.Const_Bitoteh3Dr17.ReadOnly = true;
            // 
            // Const_BitotehMoean
            // 
            this.Const_BitotehMoean.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle115.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle115.Format = "N0";
            dataGridViewCellStyle115.NullValue = null;
            this.Const_BitotehMoean.DefaultCellStyle = dataGridViewCellStyle115;
            this.Const_BitotehMoean.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean.Name = "Const_BitotehMoean";
            this.Const_BitotehMoean.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight17
            // 
            this.Const_BitotehDayAndNight17.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle116.Format = "N0";
            dataGridViewCellStyle116.NullValue = null;
            this.Const_BitotehDayAndNight17.DefaultCellStyle = dataGridViewCellStyle116;
            this.Const_BitotehDayAndNight17.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight17.Name = "Const_BitotehDayAndNight17";
            this.Const_BitotehDayAndNight17.ReadOnly = true;
            // 
            // Const_Dahgardeshi17
            // 
            this.Const_Dahgardeshi17.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle117.Format = "N0";
            dataGridViewCellStyle117.NullValue = null;
            this.Const_Dahgardeshi17.DefaultCellStyle = dataGridViewCellStyle117;
            this.Const_Dahgardeshi17.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi17.Name = "Const_Dahgardeshi17";
            this.Const_Dahgardeshi17.ReadOnly = true;
            // 
            // Const_MasafatAbi17
            // 
            this.Const_MasafatAbi17.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle118.Format = "N0";
            dataGridViewCellStyle118.NullValue = null;
            this.Const_MasafatAbi17.DefaultCellStyle = dataGridViewCellStyle118;
            this.Const_MasafatAbi17.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi17.Name = "Const_MasafatAbi17";
            this.Const_MasafatAbi17.ReadOnly = true;
            // 
            // Const_MasafatAsf17
            // 
            this.Const_MasafatAsf17.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle119.Format = "N0";
            dataGridViewCellStyle119.NullValue = null;
            this.Const_MasafatAsf17.DefaultCellStyle = dataGridViewCellStyle119;
            this.Const_MasafatAsf17.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf17.Name = "Const_MasafatAsf17";
            this.Const_MasafatAsf17.ReadOnly = true;
            // 
            // Const_DandanPezeshk17
            // 
            this.Const_DandanPezeshk17.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle120.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle120.Format = "N0";
            dataGridViewCellStyle120.NullValue = null;
            this.Const_DandanPezeshk17.DefaultCellStyle = dataGridViewCellStyle120;
            this.Const_DandanPezeshk17.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk17.Name = "Const_DandanPezeshk17";
            this.Const_DandanPezeshk17.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan17
            // 
            this.Const_BehdashtkarDahan17.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle121.Format = "N0";
            dataGridViewCellStyle121.NullValue = null;
            this.Const_BehdashtkarDahan17.DefaultCellStyle = dataGridViewCellStyle121;
            this.Const_BehdashtkarDahan17.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan17.Name = "Const_BehdashtkarDahan17";
            this.Const_BehdashtkarDahan17.ReadOnly = true;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.Grid16);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(940, 520);
            this.tabPage16.TabIndex = 0;
            this.tabPage16.Text = "ورژن 16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.Grid23);
            this.tabPage23.Location = new System.Drawing.Point(4, 22);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(940, 520);
            this.tabPage23.TabIndex = 8;
            this.tabPage23.Text = "نسخه 23";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // Grid23
            // 
            this.Grid23.AllowUserToAddRows = false;
            this.Grid23.AllowUserToDeleteRows = false;
            this.Grid23.AllowUserToResizeRows = false;
            this.Grid23.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle122.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle122.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle122.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle122.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle122.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid23.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle122;
            this.Grid23.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid23.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Const_Zarib23,
            this.Const_SahmMahromit23,
            this.Const_WorkTo6Y23,
            this.Const_JamiatPrice23,
            this.Const_Bitoteh1Dr23,
            this.Const_Bitoteh2Dr23,
            this.Const_Bitoteh3Dr23,
            this.Const_BitotehMoean23,
            this.Const_BitotehDayAndNight23,
            this.Const_Dahgardeshi23,
            this.Const_MasafatAbi23,
            this.Const_MasafatAsf23,
            this.Const_DandanPezeshk23,
            this.Const_BehdashtkarDahan23});
            this.Grid23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid23.Location = new System.Drawing.Point(3, 3);
            this.Grid23.MultiSelect = false;
            this.Grid23.Name = "Grid23";
            this.Grid23.ReadOnly = true;
            this.Grid23.RowHeadersVisible = false;
            this.Grid23.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid23.Size = new System.Drawing.Size(934, 514);
            this.Grid23.TabIndex = 11;
            this.Grid23.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.Grid23_RowPrePaint);
            // 
            // Const_Zarib23
            // 
            this.Const_Zarib23.DataPropertyName = "Const_Zarib";
            dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle123.Format = "N2";
            dataGridViewCellStyle123.NullValue = null;
            this.Const_Zarib23.DefaultCellStyle = dataGridViewCellStyle123;
            this.Const_Zarib23.HeaderText = "ضریب محرومیت";
            this.Const_Zarib23.Name = "Const_Zarib23";
            this.Const_Zarib23.ReadOnly = true;
            this.Const_Zarib23.Width = 80;
            // 
            // Const_SahmMahromit23
            // 
            this.Const_SahmMahromit23.DataPropertyName = "Const_SahmMahromit";
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle124.Format = "N0";
            dataGridViewCellStyle124.NullValue = null;
            this.Const_SahmMahromit23.DefaultCellStyle = dataGridViewCellStyle124;
            this.Const_SahmMahromit23.HeaderText = "سهم محرومیت";
            this.Const_SahmMahromit23.Name = "Const_SahmMahromit23";
            this.Const_SahmMahromit23.ReadOnly = true;
            // 
            // Const_WorkTo6Y23
            // 
            this.Const_WorkTo6Y23.DataPropertyName = "Const_WorkTo6Y";
            dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle125.Format = "N0";
            dataGridViewCellStyle125.NullValue = null;
            this.Const_WorkTo6Y23.DefaultCellStyle = dataGridViewCellStyle125;
            this.Const_WorkTo6Y23.HeaderText = "به ازای یک سال خدمت";
            this.Const_WorkTo6Y23.Name = "Const_WorkTo6Y23";
            this.Const_WorkTo6Y23.ReadOnly = true;
            // 
            // Const_JamiatPrice23
            // 
            this.Const_JamiatPrice23.DataPropertyName = "Const_JamiatPrice";
            dataGridViewCellStyle126.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle126.Format = "###,###,###,###.#";
            dataGridViewCellStyle126.NullValue = null;
            this.Const_JamiatPrice23.DefaultCellStyle = dataGridViewCellStyle126;
            this.Const_JamiatPrice23.HeaderText = "مبلغ تعیین شده به ازای هر نفر جمعیت تحت پوشش";
            this.Const_JamiatPrice23.Name = "Const_JamiatPrice23";
            this.Const_JamiatPrice23.ReadOnly = true;
            // 
            // Const_Bitoteh1Dr23
            // 
            this.Const_Bitoteh1Dr23.DataPropertyName = "Const_Bitoteh1Dr";
            dataGridViewCellStyle127.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle127.Format = "N0";
            dataGridViewCellStyle127.NullValue = null;
            this.Const_Bitoteh1Dr23.DefaultCellStyle = dataGridViewCellStyle127;
            this.Const_Bitoteh1Dr23.HeaderText = "سهم بیتوته مرکز تک پزشکه";
            this.Const_Bitoteh1Dr23.Name = "Const_Bitoteh1Dr23";
            this.Const_Bitoteh1Dr23.ReadOnly = true;
            // 
            // Const_Bitoteh2Dr23
            // 
            this.Const_Bitoteh2Dr23.DataPropertyName = "Const_Bitoteh2Dr";
            dataGridViewCellStyle128.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle128.Format = "N0";
            dataGridViewCellStyle128.NullValue = null;
            this.Const_Bitoteh2Dr23.DefaultCellStyle = dataGridViewCellStyle128;
            this.Const_Bitoteh2Dr23.HeaderText = "سهم بیتوته مرکز دو پزشکه";
            this.Const_Bitoteh2Dr23.Name = "Const_Bitoteh2Dr23";
            this.Const_Bitoteh2Dr23.ReadOnly = true;
            // 
            // Const_Bitoteh3Dr23
            // 
            this.Const_Bitoteh3Dr23.DataPropertyName = "Const_Bitoteh3Dr";
            dataGridViewCellStyle129.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle129.Format = "N0";
            dataGridViewCellStyle129.NullValue = null;
            this.Const_Bitoteh3Dr23.DefaultCellStyle = dataGridViewCellStyle129;
            this.Const_Bitoteh3Dr23.HeaderText = "سهم بیتوته مرکز سه پزشکه و بیشتر";
            this.Const_Bitoteh3Dr23.Name = "Const_Bitoteh3Dr23";
            this.Const_Bitoteh3Dr23.ReadOnly = true;
            // 
            // Const_BitotehMoean23
            // 
            this.Const_BitotehMoean23.DataPropertyName = "Const_BitotehMoean";
            dataGridViewCellStyle130.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle130.Format = "N0";
            dataGridViewCellStyle130.NullValue = null;
            this.Const_BitotehMoean23.DefaultCellStyle = dataGridViewCellStyle130;
            this.Const_BitotehMoean23.HeaderText = "بیتوته معین";
            this.Const_BitotehMoean23.Name = "Const_BitotehMoean23";
            this.Const_BitotehMoean23.ReadOnly = true;
            // 
            // Const_BitotehDayAndNight23
            // 
            this.Const_BitotehDayAndNight23.DataPropertyName = "Const_BitotehDayAndNight";
            dataGridViewCellStyle131.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle131.Format = "N0";
            dataGridViewCellStyle131.NullValue = null;
            this.Const_BitotehDayAndNight23.DefaultCellStyle = dataGridViewCellStyle131;
            this.Const_BitotehDayAndNight23.HeaderText = "سهم بیتوته مرکز شبانه روزی";
            this.Const_BitotehDayAndNight23.Name = "Const_BitotehDayAndNight23";
            this.Const_BitotehDayAndNight23.ReadOnly = true;
            // 
            // Const_Dahgardeshi23
            // 
            this.Const_Dahgardeshi23.DataPropertyName = "Const_Dahgardeshi";
            dataGridViewCellStyle132.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle132.Format = "N0";
            dataGridViewCellStyle132.NullValue = null;
            this.Const_Dahgardeshi23.DefaultCellStyle = dataGridViewCellStyle132;
            this.Const_Dahgardeshi23.HeaderText = "سهم دهگردشی ";
            this.Const_Dahgardeshi23.Name = "Const_Dahgardeshi23";
            this.Const_Dahgardeshi23.ReadOnly = true;
            // 
            // Const_MasafatAbi23
            // 
            this.Const_MasafatAbi23.DataPropertyName = "Const_MasafatAbi";
            dataGridViewCellStyle133.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle133.Format = "###,###,###,###.#";
            dataGridViewCellStyle133.NullValue = null;
            this.Const_MasafatAbi23.DefaultCellStyle = dataGridViewCellStyle133;
            this.Const_MasafatAbi23.HeaderText = "هر کیلومتر مسافت آبی یا خاکی ( ریال (";
            this.Const_MasafatAbi23.Name = "Const_MasafatAbi23";
            this.Const_MasafatAbi23.ReadOnly = true;
            // 
            // Const_MasafatAsf23
            // 
            this.Const_MasafatAsf23.DataPropertyName = "Const_MasafatAsf";
            dataGridViewCellStyle134.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle134.Format = "###,###,###,###.#";
            dataGridViewCellStyle134.NullValue = null;
            this.Const_MasafatAsf23.DefaultCellStyle = dataGridViewCellStyle134;
            this.Const_MasafatAsf23.HeaderText = "هر کیلومتر مسافت آسفالت ) ریال (";
            this.Const_MasafatAsf23.Name = "Const_MasafatAsf23";
            this.Const_MasafatAsf23.ReadOnly = true;
            // 
            // Const_DandanPezeshk23
            // 
            this.Const_DandanPezeshk23.DataPropertyName = "Const_DandanPezeshk";
            dataGridViewCellStyle135.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle135.Format = "###,###,###,###.#";
            dataGridViewCellStyle135.NullValue = null;
            this.Const_DandanPezeshk23.DefaultCellStyle = dataGridViewCellStyle135;
            this.Const_DandanPezeshk23.HeaderText = "مبلغ تعیین شده برای متوسط حقوق دندانپزشک";
            this.Const_DandanPezeshk23.Name = "Const_DandanPezeshk23";
            this.Const_DandanPezeshk23.ReadOnly = true;
            // 
            // Const_BehdashtkarDahan23
            // 
            this.Const_BehdashtkarDahan23.DataPropertyName = "Const_BehdashtkarDahan";
            dataGridViewCellStyle136.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle136.Format = "N0";
            dataGridViewCellStyle136.NullValue = null;
            this.Const_BehdashtkarDahan23.DefaultCellStyle = dataGridViewCellStyle136;
            this.Const_BehdashtkarDahan23.HeaderText = "مبلغ تعیین شده برای متوسط حقوق بهداشتکار دهان و دندان";
            this.Const_BehdashtkarDahan23.Name = "Const_BehdashtkarDahan23";
            this.Const_BehdashtkarDahan23.ReadOnly = true;
            // 
            // Const_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 634);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Const_Frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جدول اصلی محاسبات";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Const_Frm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid16)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tab.ResumeLayout(false);
            this.tabPage22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid22)).EndInit();
            this.tabPage21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid21)).EndInit();
            this.tabPage20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid20)).EndInit();
            this.tabPage19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid19)).EndInit();
            this.tabPage181.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid181)).EndInit();
            this.tabPage18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid18)).EndInit();
            this.tabPage17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid17)).EndInit();
            this.tabPage16.ResumeLayout(false);
            this.tabPage23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid23)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
