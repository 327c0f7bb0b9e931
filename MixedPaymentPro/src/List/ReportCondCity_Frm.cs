/*
 * Collects year, month, version and city choices and turns them into one of three printed
 * summaries of salary records, shown in a ReportViewer preview form. The constructor stores
 * ReportType. Configuration then shows only the input panels that type needs, and FillCombo binds
 * the month, version and city lists from the database. Pressing print runs IsCheck against the
 * visible panels, then calls one print method chosen by ReportType. Each print method builds a
 * one-row header list and a detail list, fills the detail list from a grouped SQL query, and binds
 * both lists to an embedded .rdlc report.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MixedPaymentPro.List
{
    public partial class ReportCondCity_Frm : Form
    {
        /// <summary>
        /// Header row shared by all three reports. The caller passes display text that is already
        /// formatted (print stamp, user name, version, year, month and city captions), and each
        /// print method puts exactly one instance in a list bound as DataSet2.
        /// </summary>
        public class ReportHoHeader
        {
            public string PrintDate { get; set; }
            public string PrintStaff { get; set; }
            public string Version { get; set; }
            public string Year { get; set; }
            public string Month { get; set; }
            public string City { get; set; }
            public ReportHoHeader(string PrintDate, string PrintStaff, string Version, string Year, string Month, string City) {
                this.PrintDate = PrintDate;
                this.PrintStaff = PrintStaff;
                this.Version = Version;
                this.Year = Year;
                this.Month = Month;
                this.City = City;
            }
        }
        /// <summary>
        /// Detail row for the city and markaz reports, carrying six count and amount pairs per row.
        /// CityName holds a city name or a markaz name, depending on the caller. Slot n holds
        /// whichever person-type group the SQL maps to n; for example, slot 2 holds types 2 and 7
        /// together.
        /// </summary>
        public class ReportHo
        {
            public string CityName { get; set; }
            public decimal PT1Count { get; set; }
            public decimal PT2Count { get; set; }
            public decimal PT3Count { get; set; }
            public decimal PT4Count { get; set; }
            public decimal PT5Count { get; set; }
            public decimal PT6Count { get; set; }
            public decimal PT1Price { get; set; }
            public decimal PT2Price { get; set; }
            public decimal PT3Price { get; set; }
            public decimal PT4Price { get; set; }
            public decimal PT5Price { get; set; }
            public decimal PT6Price { get; set; }

            /// <summary>
            /// Takes six counts and then six amounts, in slot order. The print methods pass the
            /// PersonCount columns as counts and the KolHoghogh sums as prices, so changing the
            /// argument order would put amounts in count columns without any error.
            /// </summary>
            public ReportHo(string CityName, decimal PT1Count, decimal PT2Count, decimal PT3Count, decimal PT4Count, decimal PT5Count, decimal PT6Count, decimal PT1Price, decimal PT2Price, decimal PT3Price, decimal PT4Price, decimal PT5Price, decimal PT6Price)
            {
                this.CityName = CityName;
                this.PT1Count = PT1Count;
                this.PT2Count = PT2Count;
                this.PT3Count = PT3Count;
                this.PT4Count = PT4Count;
                this.PT5Count = PT5Count;
                this.PT1Price = PT1Price;
                this.PT2Price = PT2Price;
                this.PT3Price = PT3Price;
                this.PT4Price = PT4Price;
                this.PT5Price = PT5Price;
                this.PT6Count = PT6Count;
                this.PT6Price = PT6Price;
            }
        }
        /// <summary>
        /// Detail row for ReportType 3, with one instance per city and month pair returned by the
        /// query, holding the three summed amount columns.
        /// </summary>
        public class ReportAlalHesab
        {
            public string CityName { get; set; }
            public string MonthName { get; set; }
            public decimal AlalhesabHoghogh { get; set; }
            public decimal HoghoghBadPayesh { get; set; }
            public decimal KolHoghogh { get; set; }
            public ReportAlalHesab(string CityName, string MonthName, decimal AlalhesabHoghogh, decimal HoghoghBadPayesh, decimal KolHoghogh) {
                this.CityName = CityName;
                this.MonthName = MonthName;
                this.AlalhesabHoghogh = AlalhesabHoghogh;
                this.HoghoghBadPayesh = HoghoghBadPayesh;
                this.KolHoghogh = KolHoghogh;
            }
        }

        /// <summary>
        /// Set once through the constructor and read by Configuration and Print_TS_Click. A value
        /// other than 1, 2 or 3 leaves every input panel hidden, so IsCheck passes and print then
        /// does nothing.
        /// </summary>
        Int16 ReportType;//1=ReportByCity 2=ReportByMarkaz 3=ReportAlalHesabByCity
        public ReportCondCity_Frm(Int16 ReportType)
        {
            InitializeComponent();
            this.ReportType = ReportType;
            // Both year boxes get the current year, so whichever panel Configuration shows starts
            // filled in.
            Year_txt.Text = Year3_txt.Text= General.GetCurrentYear();
            // Must run after ReportType is assigned, because it switches on it.
            Configuration();
            // The month defaults below need the bound month table, so FillCombo has to run before
            // them.
            FillCombo();
            Month_cmb.SelectedValue = General.GetCurrentMonth();
            // Checks an item by position, not by value: current month 3 checks index 2, the third
            // row of Month_tbl in the order the query returned it.
            Month_chkList.SetItemChecked(General.GetCurrentMonth() - 1, true);
        }
        //***********
        private void Configuration()
        {
            // Every panel is hidden first, so each case only has to list what it shows. Type 1
            // asks for month, year and version; type 2 adds a single city; type 3 uses the
            // checklist panels to allow several months and cities.
            City_pnl.Visible = Month_pnl.Visible = Version_pnl.Visible =
                City2_pnl.Visible = month2_pnl.Visible = false;
            switch (ReportType)
            {
                case 1:
                    Month_pnl.Visible = Version_pnl.Visible = true;
                    break;
                case 2:
                     Month_pnl.Visible = City_pnl.Visible = Version_pnl.Visible = true;
                    break;
                case 3:
                    month2_pnl.Visible = City2_pnl.Visible = Version_pnl.Visible = true;
                    break;
            }
        }
        //***********
        private void FillCombo()
        {
            try {
                // One month table feeds both the single month combo and the month checklist.
                DataTable dt = General.GetTableRow(" select Month_Month,Month_Name from Month_tbl"); Month_cmb.DataSource = dt;
                Month_cmb.DisplayMember = "Month_Name"; Month_cmb.ValueMember = "Month_Month";
                //CheckBox
                Month_chkList.DataSource = dt;
                Month_chkList.DisplayMember = "Month_Name"; Month_chkList.ValueMember = "Month_Month";
                //**
                dt = General.GetTableRow(" select Version_No,Version_Info from Version_tbl order by Version_No desc"); Version_cmb.DataSource = dt;
                // Versions are sorted by number, highest first, so the combo's initial selection
                // is the highest Version_No.
                Version_cmb.DisplayMember = "Version_Info"; Version_cmb.ValueMember = "Version_No";
                //**
                dt = General.GetTableRow(" select C.City_Code,City_Name from City_tbl C inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code) " +
                    string.Format(" where User_Code = '{0}'", General.CurrentUserCode.ToString()));
                // The inner join with UserAccessCity_tbl on General.CurrentUserCode limits the
                // rows, so the city combo and the city checklist offer only cities linked to the
                // logged-in user.
                City_Cmb.DataSource = dt;

                City_Cmb.DisplayMember = "City_Name"; City_Cmb.ValueMember = "City_Code"; 
                //***********chkList
                City_chkList.DataSource = dt;
                City_chkList.DisplayMember = "City_Name"; City_chkList.ValueMember = "City_Code";
            }
            catch (Exception ex) {
                // A load error is shown in a Msg_OK dialog. The form stays open with whatever
                // lists were bound before the failure.
                MixedPaymentPro.Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }
            finally {
                // Closes the shared DataTools connection after loading, whether or not a query
                // failed, but only if it was left open.
                if (DataTools.DataConnection.Connection.State == ConnectionState.Open) {
                    DataTools.DataConnection.Connection.Close();
                }
            }
        }
        //***********
        private bool IsCheck()
        {
            // Checks only the inputs on visible panels and records every failure instead of
            // stopping at the first, so each bad control gets its own error icon. Each failure
            // also moves focus, so the last failing control in this order keeps it: a bad year
            // plus an empty version leaves focus on Version_cmb.
            bool valid = true;
            // Year_txt is validated together with Month_pnl. Any text that int.TryParse rejects,
            // including empty text, fails.
            if (Month_pnl.Visible) {
                if (!int.TryParse(Year_txt.Text, out _)) {
                    errorProvider1.SetError(Year_txt, "خطا در ورود اطلاعات");
                    valid = false;
                    Year_txt.Focus();
                }
                if (Month_cmb.SelectedItem == null) {
                    errorProvider1.SetError(Month_cmb, "خطا در ورود اطلاعات");
                    valid = false;
                    Month_cmb.Focus();
                }
            }
            // Year3_txt is the year box used by the type 3 panels. That report's month and city
            // checklists are validated later, inside PrintReportAlalHesabByCity.
            if (month2_pnl.Visible) {
                if (!int.TryParse(Year3_txt.Text, out _)) {
                    errorProvider1.SetError(Year3_txt, "خطا در ورود اطلاعات");
                    valid = false;
                    Year3_txt.Focus();
                }
            }
            if (City_pnl.Visible) {
                if (City_Cmb.SelectedItem == null) {
                    errorProvider1.SetError(City_Cmb, "خطا در ورود اطلاعات");
                    valid = false;
                    City_Cmb.Focus();
                }
            }
            if (Version_pnl.Visible) {
                if (Version_cmb.SelectedItem == null) {
                    errorProvider1.SetError(Version_cmb, "خطا در ورود اطلاعات");
                    valid = false;
                    Version_cmb.Focus();
                }
            }
            return valid;
        }
        //***********
        private void Print_TS_Click(object sender, EventArgs e)
        {
            // Old error icons are cleared before validating, so a field that has been corrected no
            // longer shows its earlier error.
            errorProvider1.Clear();
            if (!IsCheck()) {
                return;
            }
            // Runs only after IsCheck passes, so each print method can parse the year text and
            // read SelectedValue without its own checks.
            switch (ReportType)
            {
                case 1:
                    PrintReportByCity();
                    break;
                case 2:
                    PrintReportByMarkaz();
                    break;
                case 3:
                    PrintReportAlalHesabByCity();
                    break;
            }
        }
        //***********
        private void PrintReportByCity()
        {
            List<ReportHoHeader> _ListHoHeader = new List<ReportHoHeader>();
            List<ReportHo> _ListHo = new List<ReportHo>();

            // The print stamp is the first 10 characters of the Persian date text and the first 5
            // characters of the time text, joined by " - ".
            string PrintDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            string PrintStaff = General.GetUserName(General.CurrentUserCode);
            // Year and month were validated by IsCheck. Month_cmb.SelectedValue is the Month_Month
            // column bound in FillCombo.
            int Year = int.Parse(Year_txt.Text);
            Int16 Month = Int16.Parse(Month_cmb.SelectedValue.ToString());
            // The header uses the combos' displayed text rather than their values, so the report
            // shows names. City_Cmb.Text is passed even though the query below does not filter by
            // city.
            ReportHoHeader HoHeader = new ReportHoHeader(PrintDate, PrintStaff, Version_cmb.Text,Year_txt.Text, Month_cmb.Text, City_Cmb.Text);
            _ListHoHeader.Add(HoHeader);

            string Query=string.Empty;
            // Version_No is parsed as float and written into the SQL through string.Format.
            float Version = float.Parse(Version_cmb.SelectedValue.ToString());
            // The inner query groups by city and person type, so each inner row has at most one
            // non-zero count and one non-zero amount, chosen by the CASE mapping: 1 to slot 1, 2
            // and 7 to slot 2, 3 and 8 to slot 3, 4 to slot 4, 5 and 9 to slot 5, 6 to slot 6. The
            // outer query sums these rows per city. Example: 3 people of type 2 and 2 of type 7
            // give PersonCount2 values of 3 and 2, summed to 5. A type outside 1 to 9 yields an
            // all-zero row.
            Query = string.Format(@" select X.City_Code,X.City_Name
                ,sum(X.KolHoghogh1) KolHoghogh1,sum(X.KolHoghogh2) KolHoghogh2,sum(X.KolHoghogh3) KolHoghogh3,SUM(X.KolHoghogh4) KolHoghogh4,SUM(X.KolHoghogh5) KolHoghogh5,SUM(X.KolHoghogh6) KolHoghogh6
                , SUM(X.PersonCount1) PersonCount1,SUM(X.PersonCount2) PersonCount2,SUM(X.PersonCount3) PersonCount3,SUM(X.PersonCount4) PersonCount4,SUM(X.PersonCount5) PersonCount5,SUM(X.PersonCount6) PersonCount6
                from (select PHo.City_Code,City_Name,P.PersonType_Code,
                            case when P.PersonType_Code=1 then COUNT(*)else 0 end PersonCount1,
                            case when P.PersonType_Code in (2,7) then COUNT(*)else 0 end PersonCount2,
                            case when P.PersonType_Code in (3,8) then COUNT(*)else 0 end PersonCount3,
                            case when P.PersonType_Code=4 then COUNT(*)else 0 end PersonCount4,
                            case when P.PersonType_Code in (5,9) then COUNT(*)else 0 end PersonCount5,
                            case when P.PersonType_Code=6 then COUNT(*)else 0 end PersonCount6,
                            case when P.PersonType_Code=1 then SUM(PersonHo_KolHoghoghCalced) else 0 end KolHoghogh1,
                            case when P.PersonType_Code in (2,7) then SUM(PersonHo_KolHoghoghCalced) else 0 end KolHoghogh2,
                            case when P.PersonType_Code in (3,8) then SUM(PersonHo_KolHoghoghCalced) else 0 end KolHoghogh3,
                            case when P.PersonType_Code=4 then SUM(PersonHo_KolHoghoghCalced) else 0 end KolHoghogh4,
                            case when P.PersonType_Code in (5,9) then SUM(PersonHo_KolHoghoghCalced) else 0 end KolHoghogh5,
                            case when P.PersonType_Code=6 then SUM(PersonHo_KolHoghoghCalced) else 0 end KolHoghogh6
                            from PersonHo_tbl PHo 
                inner join City_tbl C on (C.City_Code=PHo.City_Code)
                inner join person_tbl P on (P.Person_Code=PHo.Person_Code)
                where Year_Year = {0} and Month_Month={1} and Version_No = {2} group by PHo.City_Code,City_Name,P.PersonType_Code)X
                group by X.City_Code,X.City_Name order by X.City_Name ", Year, Month, Version);
            DataTable dt = General.GetTableRow(Query);
            // An empty result shows a message and returns before the preview form is created.
            if (dt.Rows.Count == 0) {
                MixedPaymentPro.Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                msg.ShowDialog(); return;
            }
            // Each column is converted to text and parsed as decimal, producing one ReportHo per
            // city in City_Name order.
            for (int i = 0; i < dt.Rows.Count; i++) {
                string CityName = dt.Rows[i]["City_Name"].ToString();
                decimal KolHoghogh1 = decimal.Parse(dt.Rows[i]["KolHoghogh1"].ToString());
                decimal KolHoghogh2 = decimal.Parse(dt.Rows[i]["KolHoghogh2"].ToString());
                decimal KolHoghogh3 = decimal.Parse(dt.Rows[i]["KolHoghogh3"].ToString());
                decimal KolHoghogh4 = decimal.Parse(dt.Rows[i]["KolHoghogh4"].ToString());
                decimal KolHoghogh5 = decimal.Parse(dt.Rows[i]["KolHoghogh5"].ToString());
                decimal KolHoghogh6 = decimal.Parse(dt.Rows[i]["KolHoghogh6"].ToString());
                decimal PersonCount1 = decimal.Parse(dt.Rows[i]["PersonCount1"].ToString());
                decimal PersonCount2 = decimal.Parse(dt.Rows[i]["PersonCount2"].ToString());
                decimal PersonCount3 = decimal.Parse(dt.Rows[i]["PersonCount3"].ToString());
                decimal PersonCount4 = decimal.Parse(dt.Rows[i]["PersonCount4"].ToString());
                decimal PersonCount5 = decimal.Parse(dt.Rows[i]["PersonCount5"].ToString());
                decimal PersonCount6 = decimal.Parse(dt.Rows[i]["PersonCount6"].ToString());
                ReportHo Ho = new ReportHo(CityName, PersonCount1, PersonCount2, PersonCount3, PersonCount4, PersonCount5,PersonCount6, KolHoghogh1, KolHoghogh2, KolHoghogh3, KolHoghogh4, KolHoghogh5,KolHoghogh6);
                _ListHo.Add(Ho);
            }
            // The preview opens as a child of this dialog's MDI parent, and this dialog stays
            // open.
            MixedPaymentPro.Forms.PrintPreView_frm frm = new MixedPaymentPro.Forms.PrintPreView_frm();
            frm.MdiParent = this.MdiParent;
            frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardByCity_rpt.rdlc";
            // DataSet1 and DataSet2 must match the dataset names defined inside the embedded
            // .rdlc, or the report cannot find its data.
            frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", _ListHo));
            frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", _ListHoHeader));
            // RefreshReport is called only after both data sources are attached, so the report
            // renders with both lists.
            frm.reportViewer1.RefreshReport();
            frm.Show();
        }
        //***********
        private void PrintReportByMarkaz()
        {
            List<ReportHoHeader> _ListHoHeader = new List<ReportHoHeader>();
            List<ReportHo> _ListHo = new List<ReportHo>();

            string PrintDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            string PrintStaff = General.GetUserName(General.CurrentUserCode);
            int Year = int.Parse(Year_txt.Text);
            Int16 Month = Int16.Parse(Month_cmb.SelectedValue.ToString());
            // City_Cmb values are City_Code Guids. Parsing here and calling ToString later writes
            // the code into the query as Guid text.
            Guid City = Guid.Parse(City_Cmb.SelectedValue.ToString());
            ReportHoHeader HoHeader = new ReportHoHeader(PrintDate, PrintStaff, Version_cmb.Text,Year_txt.Text, Month_cmb.Text, City_Cmb.Text);
            _ListHoHeader.Add(HoHeader);

            string Query=string.Empty;
            float Version = float.Parse(Version_cmb.SelectedValue.ToString());
            // Uses the same slot mapping as the city report, split over two sources.
            // PersonGHVersion_tbl supplies slots 1, 2, 3 and 6, with literal zeros for 4 and 5.
            // PersonGHDentalVersion_tbl supplies slots 4 and 5, with zeros elsewhere. Both halves
            // join PersonHo_tbl on person, year, month and version so they can filter on
            // PHO.City_Code. UNION matches columns by position, so the second half orders its
            // zeros to copy the first half: PersonCount1 to 6, then KolHoghogh1, 2, 3, 6, 4, 5.
            Query = string.Format(@" select X.Markaz_Code,X.Markaz_Name
                ,sum(X.KolHoghogh1) KolHoghogh1,sum(X.KolHoghogh2) KolHoghogh2
                , sum(X.KolHoghogh3) KolHoghogh3,SUM(X.KolHoghogh4) KolHoghogh4,SUM(X.KolHoghogh5) KolHoghogh5,SUM(X.KolHoghogh6) KolHoghogh6 
                , SUM(X.PersonCount1) PersonCount1,SUM(X.PersonCount2) PersonCount2,SUM(X.PersonCount3) PersonCount3
                , SUM(X.PersonCount4) PersonCount4,SUM(X.PersonCount5) PersonCount5,SUM(X.PersonCount6) PersonCount6
                from (select M.Markaz_Code,Markaz_Name,P.PersonType_Code,
                            case when P.PersonType_Code=1 then COUNT(*)else 0 end PersonCount1,
                            case when P.PersonType_Code in (2,7) then COUNT(*)else 0 end PersonCount2,
                            case when P.PersonType_Code in (3,8) then COUNT(*)else 0 end PersonCount3, 
                            0 as PersonCount4,0 as PersonCount5,
                            case when P.PersonType_Code=6 then COUNT(*)else 0 end PersonCount6,
                            case when P.PersonType_Code=1 then SUM(PersonGHVersion_KolHoghoghCalced) else 0 end KolHoghogh1,
                            case when P.PersonType_Code in (2,7) then SUM(PersonGHVersion_KolHoghoghCalced) else 0 end KolHoghogh2,
                            case when P.PersonType_Code in (3,8) then SUM(PersonGHVersion_KolHoghoghCalced) else 0 end KolHoghogh3,
                            case when P.PersonType_Code=6 then SUM(PersonGHVersion_KolHoghoghCalced) else 0 end KolHoghogh6,
                            0 as KolHoghogh4 ,0 as KolHoghogh5
                            from PersonGHVersion_tbl PGHV 
                            inner join PersonHo_tbl PHo on (PHo.Person_Code=PGHV.Person_Code and PGHV.Month_Month=PHo.Month_Month and PHo.Year_Year=PGHV.Year_Year 
                            and PHo.Version_No=PGHV.Version_No)
                            inner join Markaz_tbl M on (M.Markaz_Code=PGHV.Markaz_Code)
                            inner join person_tbl P on (P.Person_Code=PGHV.Person_Code)
                where PGHV.Year_Year = {0} and PGHV.Month_Month={1} and PGHV.Version_No ={2} and PHO.City_Code='{3}' group by M.Markaz_Code,Markaz_Name,P.PersonType_Code
                union 
                select M.Markaz_Code,Markaz_Name,P.PersonType_Code,
                            0,0,0,
                            case when P.PersonType_Code=4 then COUNT(*)else 0 end PersonCount4,
                            case when P.PersonType_Code in (5,9) then COUNT(*)else 0 end PersonCount5,0,
                            0,0,0,0,
                            case when P.PersonType_Code=4 then SUM(PersonGHDentalVersion_KolHoghoghCalced) else 0 end KolHoghogh4,
                            case when P.PersonType_Code in (5,9) then SUM(PersonGHDentalVersion_KolHoghoghCalced) else 0 end KolHoghogh5
                            from PersonGHDentalVersion_tbl PGHDV 
                            inner join PersonHo_tbl PHo on (PHo.Person_Code=PGHDV.Person_Code and PGHDV.Month_Month=PHo.Month_Month and PHo.Year_Year=PGHDV.Year_Year 
                            and PHo.Version_No=PGHDV.Version_No)
                            inner join Markaz_tbl M on (M.Markaz_Code=PGHDV.Markaz_Code)
                            inner join person_tbl P on (P.Person_Code=PGHDV.Person_Code)
                where PGHDV.Year_Year = {0} and PGHDV.Month_Month={1} and PGHDV.Version_No = {2} and PHO.City_Code='{3}' group by M.Markaz_Code,Markaz_Name,P.PersonType_Code
                ) X group by X.Markaz_Code,X.Markaz_Name order by X.Markaz_Name", Year, Month, Version, City.ToString());
            // UNION drops duplicate rows. Grouping keeps rows distinct within each half, and the
            // two halves fill different columns, so the only rows it can merge are all-zero ones
            // and the sums are unchanged.
            DataTable dt = General.GetTableRow(Query);
            if (dt.Rows.Count == 0) {
                MixedPaymentPro.Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                msg.ShowDialog();
                return;
            }
            // Parses the columns the same way as the city report, one ReportHo per markaz, with
            // the markaz name stored in the CityName field.
            for (int i = 0; i < dt.Rows.Count; i++) {
                string MarkazName = dt.Rows[i]["Markaz_Name"].ToString();
                decimal KolHoghogh1 = decimal.Parse(dt.Rows[i]["KolHoghogh1"].ToString());
                decimal KolHoghogh2 = decimal.Parse(dt.Rows[i]["KolHoghogh2"].ToString());
                decimal KolHoghogh3 = decimal.Parse(dt.Rows[i]["KolHoghogh3"].ToString());
                decimal KolHoghogh4 = decimal.Parse(dt.Rows[i]["KolHoghogh4"].ToString());
                decimal KolHoghogh5 = decimal.Parse(dt.Rows[i]["KolHoghogh5"].ToString());
                decimal KolHoghogh6 = decimal.Parse(dt.Rows[i]["KolHoghogh6"].ToString());
                decimal PersonCount1 = decimal.Parse(dt.Rows[i]["PersonCount1"].ToString());
                decimal PersonCount2 = decimal.Parse(dt.Rows[i]["PersonCount2"].ToString());
                decimal PersonCount3 = decimal.Parse(dt.Rows[i]["PersonCount3"].ToString());
                decimal PersonCount4 = decimal.Parse(dt.Rows[i]["PersonCount4"].ToString());
                decimal PersonCount5 = decimal.Parse(dt.Rows[i]["PersonCount5"].ToString());
                decimal PersonCount6 = decimal.Parse(dt.Rows[i]["PersonCount6"].ToString());
                ReportHo Ho = new ReportHo(MarkazName, PersonCount1, PersonCount2, PersonCount3, PersonCount4, PersonCount5, PersonCount6, KolHoghogh1, KolHoghogh2, KolHoghogh3, KolHoghogh4, KolHoghogh5, KolHoghogh6);
                _ListHo.Add(Ho);
            }
            MixedPaymentPro.Forms.PrintPreView_frm frm = new MixedPaymentPro.Forms.PrintPreView_frm();
            frm.MdiParent = this.MdiParent;
            // Uses the markaz layout but the same ReportHo and header shapes, bound under the same
            // dataset names.
            frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardByMarkaz_rpt.rdlc";
            frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", _ListHo));
            frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", _ListHoHeader));
            frm.reportViewer1.RefreshReport();
            frm.Show();
        }
        //***********
        private void PrintReportAlalHesabByCity()
        {
            List<ReportHoHeader> _ListHoHeader = new List<ReportHoHeader>();
            List<ReportAlalHesab> _ListAlalHesab = new List<ReportAlalHesab>();

            string PrintDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            string PrintStaff = General.GetUserName(General.CurrentUserCode);
            // Type 3 reads its own year box, Year3_txt, which IsCheck validated because month2_pnl
            // was visible.
            int Year = int.Parse(Year3_txt.Text);

            // Builds two strings from the checked months in list order: the numbers joined by
            // commas for the SQL IN list, and the names joined by " ، " for the header. Example:
            // checking months 1 and 3 gives SelectMonth "1,3".
            string SelectMonth = string.Empty;
            string SelectMonthName = string.Empty;
            foreach (DataRowView dr in Month_chkList.CheckedItems) {
                if (SelectMonth.ToString() == string.Empty) {
                    SelectMonth = dr.Row["Month_Month"].ToString();
                    SelectMonthName = dr.Row["Month_Name"].ToString();
                }
                else {
                    SelectMonth = SelectMonth + "," + dr.Row["Month_Month"].ToString();
                    SelectMonthName = SelectMonthName + " ، " + dr.Row["Month_Name"].ToString();
                }
            }

            // When all 12 months are checked, the header shows a fixed all-months phrase instead
            // of the full list of names.
            if (Month_chkList.CheckedItems.Count == 12) {
                SelectMonthName = " همه ماه های سال ";
            }

            ///شهرستان
            string SelectCityCode = "'" + General.GuidZero.ToString() + "'";
            string SelectCityName = "";
            // SelectCityCode starts with the quoted General.GuidZero, so the non-empty test always
            // passes and each checked City_Code is appended as another quoted value. Checked codes
            // a and b give the seed followed by ,'a','b'. City names are joined the same way as
            // month names.
            foreach (DataRowView dr in City_chkList.CheckedItems) {
                if (SelectCityCode.ToString() != string.Empty) {
                    SelectCityCode = SelectCityCode + ",'" + dr.Row["City_Code"].ToString() + "'";
                }
                if (SelectCityName.ToString() == string.Empty) {
                    SelectCityName = dr.Row["City_Name"].ToString();
                }
                else {
                    SelectCityName = SelectCityName + " ، " + dr.Row["City_Name"].ToString();
                }
            }

            // The header is built before the checklist counts are checked. If either list has
            // nothing checked, the method returns below and the header is discarded.
            ReportHoHeader Header = new ReportHoHeader(PrintDate, PrintStaff, Version_cmb.Text, Year3_txt.Text, SelectMonthName, SelectCityName);
            _ListHoHeader.Add(Header);

            errorProvider1.Clear();
            // The error icon is cleared before each check, so at most one checklist shows an
            // error. Months are tested first, so when both lists are empty only the month list is
            // flagged. This check also stops an empty SelectMonth from producing an empty IN
            // clause in the query.
            if (Month_chkList.CheckedItems.Count == 0) {
                errorProvider1.SetError(Month_chkList, " حداقل یک ماه را انتخاب کنید. ");
                Month_chkList.Focus();
                return;
            }
            errorProvider1.Clear();
            if (City_chkList.CheckedItems.Count == 0) {
                errorProvider1.SetError(City_chkList, " حداقل یک شهرستان را انتخاب کنید. ");
                City_chkList.Focus();
                return;
            }

            float Version = float.Parse(Version_cmb.SelectedValue.ToString());
            // Groups by city and month, so each row is one city in one month with three
            // PersonHo_tbl amounts summed, ordered by city name and then month number.
            DataTable dt = General.GetTableRow(string.Format(@" select PHO.City_Code,City_Name,PHO.Month_Month,Month_Name,sum(PersonHo_KolHoghoghCalced) PersonHo_KolHoghoghCalced,
                    sum(PersonHo_AlalHesabHoghogh) PersonHo_AlalHesabHoghogh,sum(PersonHo_HoghoghBadPayesh) PersonHo_HoghoghBadPayesh
                    from PersonHo_tbl PHO 
                    inner join City_tbl C on (C.City_Code=PHO.City_Code)
                    inner join Month_tbl m on (m.Month_Month=PHO.Month_Month)
                    where PHO.City_Code in ({0}) and PHO.Month_Month in ({1}) and PHO.Year_Year = {2} and PHO.Version_No = {3} 
                    group by PHO.City_Code,City_Name,PHO.Month_Month,Month_Name order by City_Name,PHO.Month_Month"
                    , SelectCityCode, SelectMonth, Year, Version));
            if (dt.Rows.Count == 0) {
                MixedPaymentPro.Forms.Msg_OK msg = new MixedPaymentPro.Forms.Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                msg.ShowDialog(); return;
            }
            for (int i = 0; i < dt.Rows.Count; i++) {
                string CityName = dt.Rows[i]["City_Name"].ToString();
                string MonthName = dt.Rows[i]["Month_Name"].ToString();
                // Reads the three sums by column name. The constructor takes them in the order
                // AlalhesabHoghogh, HoghoghBadPayesh, KolHoghogh, which differs from the order of
                // these locals.
                decimal KolHoghogh = decimal.Parse(dt.Rows[i]["PersonHo_KolHoghoghCalced"].ToString());
                decimal HoghoghBadPayesh = decimal.Parse(dt.Rows[i]["PersonHo_HoghoghBadPayesh"].ToString());
                decimal AlalhesabHoghogh = decimal.Parse(dt.Rows[i]["PersonHo_AlalHesabHoghogh"].ToString());
                ReportAlalHesab AlalHesab = new ReportAlalHesab(CityName, MonthName, AlalhesabHoghogh, HoghoghBadPayesh, KolHoghogh);
                _ListAlalHesab.Add(AlalHesab);
            }
            ///لیست چاپ 
            MixedPaymentPro.Forms.PrintPreView_frm frm = new MixedPaymentPro.Forms.PrintPreView_frm();
            frm.MdiParent = this.MdiParent;
            // Uses the AlalHesab layout, with ReportAlalHesab rows as DataSet1 and the same header
            // shape as DataSet2.
            frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardByAlalHesab_rpt.rdlc";
            frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", _ListAlalHesab));
            frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", _ListHoHeader));
            frm.reportViewer1.RefreshReport();
            frm.Show();
        }
        //***********
        private void Sel_btn_Click(object sender, EventArgs e)
        {
            // Checks every item in the month checklist used by the type 3 report.
            for (int i = 0; i < Month_chkList.Items.Count; i++) {
                Month_chkList.SetItemChecked(i, true);
            }
        }
        //***********
        private void Del_btn_Click(object sender, EventArgs e)
        {
            // Unchecks every month. Printing then stops at the month check in
            // PrintReportAlalHesabByCity until at least one month is checked again.
            for (int i = 0; i < Month_chkList.Items.Count; i++) {
                Month_chkList.SetItemChecked(i, false);
            }
        }
        //***********
        private void AddCity_btn_Click(object sender, EventArgs e)
        {
            // Checks every city that FillCombo loaded, which are only the cities linked to the
            // current user.
            for (int i = 0; i < City_chkList.Items.Count; i++) {
                City_chkList.SetItemChecked(i, true);
            }
        }
        //***********
        private void DelCity_btn_Click(object sender, EventArgs e)
        {
            // Unchecks every city. Printing then stops at the city check in
            // PrintReportAlalHesabByCity until at least one city is checked.
            for (int i = 0; i < City_chkList.Items.Count; i++) {
                City_chkList.SetItemChecked(i, false);
            }
        }
        //***********
        private void Year_txt_Enter(object sender, EventArgs e)
        {
            // Colors come from strings in Utility.Const converted through ColorConverter. They are
            // applied to whichever control raised the event, so one handler can serve several
            // inputs.
            System.Drawing.ColorConverter color = new System.Drawing.ColorConverter();
            Color cr = (Color)color.ConvertFromString(Utility.Const.SelectedBackColor);
            (sender as Control).BackColor = cr;
            cr = (Color)color.ConvertFromString(Utility.Const.SelectedForeColor);
            (sender as Control).ForeColor = cr;
        }
        //***********
        private void Year_txt_Leave(object sender, EventArgs e)
        {
            // Restores the default colors from Utility.Const when focus leaves the control that
            // raised the event.
            ColorConverter color = new ColorConverter();
            Color cr = (Color)color.ConvertFromString(Utility.Const.DefaultBackColor); ;
            (sender as Control).BackColor = cr;
            cr = (Color)color.ConvertFromString(Utility.Const.DefaultForeColor);
            (sender as Control).ForeColor = cr;
        }
        //***********
        private void Year_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares the runtime type name, so only a control whose class is exactly ComboBox
            // takes this path. There, only Return moves focus forward, and Up and Down are left to
            // the combo's own handling.
            if (sender.GetType().Name == "ComboBox") {
                if (e.KeyCode == Keys.Return) {
                    this.SelectNextControl((Control)sender, true, true, true, true); return;
                }
                return;
            }
            // For other controls, Return and Down move to the next tab stop and Up moves to the
            // previous one. The last argument makes SelectNextControl wrap around between the last
            // control and the first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) {
                this.SelectNextControl((Control)sender, true, true, true, true); return;
            }
            if (e.KeyCode == Keys.Up) {
                this.SelectNextControl((Control)sender, false, true, true, true); return;
            }
        }

        //***********
    }
}
