/*
 * Builds a performance and pay report for one city, year, version and set of months. It either
 * shows the report on screen, using the form's controls, or makes one PDF per person and stores it
 * in the web database. Both paths build one SQL filter and load one joined row per person and
 * month. Each row becomes a ReportManager while the money columns are summed. In preview mode
 * every row feeds a single report with one totals row. In web mode the rows are grouped by person,
 * the totals restart for each person, and the last row of a person triggers rendering, a person
 * upsert and a document replace inside one web transaction, followed by an OnPersonSent progress
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MixedPaymentPro.Forms;
using Utility;


namespace MixedPaymentPro.List
{
    public partial class ReportCond_Frm : Form
    {
        /// <summary>
        /// When isForSendToWeb is false, Year, VersionNo and CityCode are overwritten from the
        /// form's controls, PersonTypeGroupCode comes from the radio buttons or the chosen persons,
        /// and the checked months replace Month. isShowJaneshin decides whether rows flagged
        /// PersonGH_isJaneshin reach the detail list.
        /// </summary>
        public void PrintReportDr(bool isForSendToWeb, Guid CityCode, int Year, short Month, float VersionNo, short PersonTypeGroupCode, bool isShowJaneshin)
        {
            // A new header list on every call keeps headers from an earlier run out of the
            // DataSet2 source.
            ListReportHeader = new List<ReportHeader>();
            // List1 holds the detail rows and ListSum holds the single totals row; in web mode
            // both are replaced at each new person.
            List<ReportManager> List1 = new List<ReportManager>();
            List<SumReportManager> ListSum = new List<SumReportManager>();
            // Date and time stamp for the report header; Substring expects at least 10 and 5
            // characters from the two helpers, and shorter text throws here, before any query
            // runs.
            string Date1 = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            string UserName = General.GetUserName(General.CurrentUserCode);
            // Starting with "1=1" lets every later filter be appended as " and ..." without
            // checking whether it is the first clause.
            string Cond = "1=1";
            string Person1 = "";
            string MonthCod = "";
            string MonthCod2 = "";
            string PersonType = "";

            // In web mode a single month is used: its number goes into the SQL IN list and its
            // name into the header caption.
            if (isForSendToWeb)
            {
                MonthCod = Month.ToString();
                MonthCod2 = General.GetMonthName(Month);
            }
            if (!isForSendToWeb)
            {
                #region bakhsetshkhis

                
                // Maps the checked radio button to a group code. Parastar and ParaClinic both give
                // 1. If more than one were checked, the last matching assignment would win.
                if (Dr_Radio.Checked)
                    PersonTypeGroupCode = 2;
                if (Parastar_Radio.Checked || ParaClinic_radio.Checked)
                    PersonTypeGroupCode = 1;
                if (DandanPezesh_Radio.Checked)
                    PersonTypeGroupCode = 3;
                if (Sayer_Radio.Checked)
                    PersonTypeGroupCode = 4;

                #endregion

                // These parses sit outside the try block below, so bad text in the year box or a
                // missing version selection throws straight to the caller.
                Year = int.Parse(Year3_txt.Text);
                VersionNo = float.Parse(Version_cmb.SelectedValue.ToString());
                #region Get Month

                // Builds two parallel strings from the checked months. MonthCod is the comma list
                // used in SQL IN clauses; MonthCod2 is the caption. For example, checking months
                // 1, 2 and 3 gives MonthCod "1,2,3".
                foreach (DataRowView DRV in Month_chkList.CheckedItems)
                {
                    // An empty MonthCod marks the first checked item, so no leading separator is
                    // written.
                    if (MonthCod.ToString() == string.Empty)
                    {
                        MonthCod = DRV.Row["Month_Month"].ToString();
                        MonthCod2 = DRV.Row["Month_Name"].ToString();
                    }

                    else
                    {
                        MonthCod = MonthCod + "," + DRV.Row["Month_Month"].ToString();
                        MonthCod2 = MonthCod2 + " ، " + DRV.Row["Month_Name"].ToString();
                    }
                }
                // When all twelve months are checked, the caption is replaced by one fixed phrase
                // instead of the long joined list.
                if (Month_chkList.CheckedItems.Count == 12)
                    MonthCod2 = " همه ماه های سال ";
                #endregion

                // The city comes from the combo box and overrides the CityCode argument.
                CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());

                #region bakhsetamalkardi

                // Person filter: ListPersonClass1 holds the chosen persons, and their codes become
                // a quoted SQL list while their names become the header caption.
                if (Person1_radio.Checked)
                {
                    string PersonCode = "";
                    // Each code is wrapped in single quotes for the IN clause; two persons give a
                    // list shaped like 'code1','code2'.
                    foreach (PersonClass1 PC1 in ListPersonClass1.ToArray())
                    {

                        if (PersonCode == string.Empty)
                            PersonCode = "'" + PC1.PersonCode1.ToString() + "'";
                        else
                            PersonCode = PersonCode + ",'" + PC1.PersonCode1.ToString() + "'";

                        if (Person1 == string.Empty)
                            Person1 = PC1.PersonName1;
                        else
                            Person1 = Person1 + " ، " + PC1.PersonName1;
                    }

                    // With no names the caption becomes a dash placeholder; with isExcept2_chk
                    // checked, a fixed phrase is put before the names.
                    if (Person1 == string.Empty)
                        Person1 = "--------------";
                    else if (isExcept2_chk.Checked)
                        Person1 = "به غیر از " + Person1;

                    // The chosen persons are either included or excluded through PGH.Person_Code,
                    // depending on isExcept2_chk.
                    if (PersonCode != string.Empty)
                    {
                        if (!isExcept2_chk.Checked)
                            Cond = Cond + string.Format(" and PGH.Person_Code in ({0})", PersonCode);
                        else
                            Cond = Cond + string.Format(" and PGH.Person_Code not in ({0})", PersonCode);
                    }
                    // Finds the distinct group codes of the chosen persons in the selected city,
                    // year, months and version. Type codes 2 and 3 map to group 1, codes 1 and 10
                    // to group 2, codes 4 and 5 to group 3, and every other code to group 4.
                    DataTable DT = General.GetTableRow(string.Format(
                        " select distinct (case when PersonType_Code in (2,3) then 1 else (case when PersonType_Code in (1,10) then 2 else " +
                        "  (case when PersonType_Code in (4,5) then 3 else 4 end) end) end) PersonTypeGroupCode from PersonGH_tbl PG " +
                        "   inner join Markaz_tbl M on (M.Markaz_Code = PG.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) " +
                        "inner join City_tbl C on (C.City_Code=B.City_Code) " +
                        "where Person_Code in ({0}) and Year_Year = {1} and Month_Month in ({2}) and C.City_Code='{3}' and PG.Version_NO={4}",
                        PersonCode, Year, MonthCod, CityCode, VersionNo));
                    // Persons from different groups would need different report layouts, so a
                    // mixed selection shows a message and stops. Exactly one group replaces the
                    // radio-derived code; no rows leave that code unchanged.
                    if (DT.Rows.Count > 1)
                    {
                        Msg_OK frm = new Msg_OK(" اشخاص انتخابی باید نوع عملکرد یکسان داشته باشند.", 2);
                        frm.ShowDialog();
                        return;
                    }
                    else if (DT.Rows.Count == 1) PersonTypeGroupCode = short.Parse(DT.Rows[0]["PersonTypeGroupCode"].ToString());
                }
                else
                    Person1 = "--------------";
                // PersonType holds the text of the checked radio button for the header; it stays
                // empty in web mode.
                if (Dr_Radio.Checked)
                    PersonType = Dr_Radio.Text;
                if (Parastar_Radio.Checked)
                    PersonType = Parastar_Radio.Text;
                if (ParaClinic_radio.Checked)
                    PersonType = ParaClinic_radio.Text;
                if (DandanPezesh_Radio.Checked)
                    PersonType = DandanPezesh_Radio.Text;
                if (Sayer_Radio.Checked)
                    PersonType = Sayer_Radio.Text;

                #endregion
            }
            // City name for the header, looked up from the final CityCode, whichever path set it.
            string CityName = General.GetCityName(CityCode);
            #region Get Emza

            // Loads up to six signature captions and signers configured for the city. These go
            // into every ReportHeader built below.
            DataTable Dt1 = General.GetTableRow(string.Format(" select Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6," +
                "Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6 " +
                "from Emza_tbl where City_Code = '{0}'", CityCode.ToString()));
            string EmzaCaption1 = "";
            string EmzaCaption2 = "";
            string EmzaCaption3 = "";
            string EmzaCaption4 = "";
            string EmzaCaption5 = "";
            string EmzaCaption6 = "";
            string EmzaEmzaKonandeh1 = "";
            string EmzaEmzaKonandeh2 = "";
            string EmzaEmzaKonandeh3 = "";
            string EmzaEmzaKonandeh4 = "";
            string EmzaEmzaKonandeh5 = "";
            string EmzaEmzaKonandeh6 = "";
            // Only the first row is used; a city with no row keeps all twelve values as empty
            // strings.
            if (Dt1.Rows.Count > 0)
            {
                EmzaCaption1 = Dt1.Rows[0]["Emza_Caption1"].ToString();
                EmzaCaption2 = Dt1.Rows[0]["Emza_Caption2"].ToString();
                EmzaCaption3 = Dt1.Rows[0]["Emza_Caption3"].ToString();
                EmzaCaption4 = Dt1.Rows[0]["Emza_Caption4"].ToString();
                EmzaCaption5 = Dt1.Rows[0]["Emza_Caption5"].ToString();
                EmzaCaption6 = Dt1.Rows[0]["Emza_Caption6"].ToString();
                EmzaEmzaKonandeh1 = Dt1.Rows[0]["Emza_EmzaKonandeh1"].ToString();
                EmzaEmzaKonandeh2 = Dt1.Rows[0]["Emza_EmzaKonandeh2"].ToString();
                EmzaEmzaKonandeh3 = Dt1.Rows[0]["Emza_EmzaKonandeh3"].ToString();
                EmzaEmzaKonandeh4 = Dt1.Rows[0]["Emza_EmzaKonandeh4"].ToString();
                EmzaEmzaKonandeh5 = Dt1.Rows[0]["Emza_EmzaKonandeh5"].ToString();
                EmzaEmzaKonandeh6 = Dt1.Rows[0]["Emza_EmzaKonandeh6"].ToString();
            }

            #endregion

            // Clears any earlier validation mark before the month check below can set a new one.
            errorProvider1.Clear();
            #region PersonTypeGroup
            if (!isForSendToWeb)
            {
                // Preview mode needs at least one checked month; the error is attached to the
                // month list and the method returns before the main query.
                if (MonthCod == string.Empty)
                {
                    errorProvider1.SetError(Month_chkList, " حداقل یک ماه را انتخاب کنید. ");
                    Month_chkList.Focus();
                    return;
                }

                // In preview mode the type-code filter follows the checked radio button directly.
                if (Dr_Radio.Checked)
                    Cond = Cond + string.Format(" and PGH.PersonType_Code in (1,10)");
                if (Parastar_Radio.Checked)
                    Cond = Cond + string.Format(" and PGH.PersonType_Code in (2,3,11)");
                if (ParaClinic_radio.Checked)
                    Cond = Cond + string.Format(" and PGH.PersonType_Code in (7,8)");
                if (Sayer_Radio.Checked)
                    Cond = Cond + string.Format(" and PGH.PersonType_Code = 6");
                if (DandanPezesh_Radio.Checked)
                    Cond = Cond + string.Format(" and PGH.PersonType_Code in (4,5,9)");
            }
            else
            {
                // In web mode the filter follows PersonTypeGroupCode. Group 1 here covers the
                // codes that the preview splits between the Parastar and ParaClinic buttons (2, 3,
                // 7, 8), but not 11.
                if (PersonTypeGroupCode == 2) Cond = Cond + string.Format(" and PGH.PersonType_Code in (1,10)");
                if (PersonTypeGroupCode == 1) Cond = Cond + string.Format(" and PGH.PersonType_Code in (2,3,7,8)");
                if (PersonTypeGroupCode == 4) Cond = Cond + string.Format(" and PGH.PersonType_Code = 6");
                if (PersonTypeGroupCode == 3) Cond = Cond + string.Format(" and PGH.PersonType_Code in (4,5,9)");
            }
            #endregion

            // Main query: one row per PersonGH_Code through the GROUP BY, for version {0}, year
            // {1}, months {2}, city {3} and filter {4}. The left joins keep persons with no
            // version or KJ rows, and isnull turns their figures into 0. IsCalc is 1 only when a
            // version row with SahmJameiat exists. IsBitoteh and C are sub-counts, and KPrice and
            // KNahaiiPrice fall back to 0. Ordering by family, name, person code and month keeps
            // each person's rows together, which the web-mode grouping below depends on.
            DataTable DtReport = General.GetTableRow(string.Format(
                    " select PGH.PersonGH_Code,PGH.Person_Code,PGH.Markaz_Code,Person_No,(Person_Name+' ' + Person_Family) PersonName,PersonGH_isJonbaz,PersonGH_isJaigozin," +
                    "EstekhdamiType_Name,City_Name,Markaz_Name,PersonGH_isAghmari,PersonGH_isKamtarTosehYafteh, " +
                    "PersonGH_isDayAndNight,PersonGH_AmalkardDay,PersonGH_BitotehMovazaf,PersonGH_AdamHozorBitoteh,PersonGH_AdamHozorBitotehHoliday," +
                    "PersonGH_HistoryInCountry,PersonGH_HistoryInThisCity,PersonGH_HistoryInThisMarkaz,PersonGH_HistoryInThisUnivercity, " +
                    "PersonGH_Jameiat,PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh," +
                    "PersonGH_DarsadAfzayeshDaroYari,PersonGH_DarsadAfzayeshKhadamatParstari, isnull(PersonGHVer_SahmMahromeiat,0) PersonGHVer_SahmMahromeiat," +
                    "isnull(PersonGHVer_SahmMandegari,0) PersonGHVer_SahmMandegari,isnull(PersonGHVer_SahmJameiat,0) PersonGHVer_SahmJameiat, " +
                    "isnull(PersonGHVer_SahmParakandegi,0) PersonGHVer_SahmParakandegi,isnull(PersonGHVer_SahmBaitoteh,0) PersonGHVer_SahmBaitoteh,isnull(PersonGHVer_HagheMasoliat,0) PersonGHVer_HagheMasoliat, " +
                    "isnull(PersonGHVer_HaghAfzayeshVijeh,0) PersonGHVer_HaghAfzayeshVijeh,isnull(PersonGHVer_HaghAfzayeshDaroYari,0) PersonGHVer_HaghAfzayeshDaroYari, " +
                    "isnull(PersonGHVer_HaghAfzayeshKhadamatParstari,0) PersonGHVer_HaghAfzayeshKhadamatParstari,PersonGH_isAzadArea,PersonGH_DarsadPayesh," +
                    "PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari, " +
                    "PersonGH_TedadBazdidAzSaiari,PersonGH_TedadBazdidAzMostaghim,PGH.Month_Month,Month_Name,PersonGH_DrCount,Markaz_ZMAve,(case when PersonGHVer_SahmJameiat is null " +
                    "then 0 else 1 end) IsCalc,PersonGH_isJaneshin,PersonGHVer_KolHoghogh,Person_ID,Person_Password,PersonGH_TedadRoozHozor,PersonGH_TedadRoozTatil,PersonGH_ZaribHozor, " +
                    "(select isNull(Count(*),0) from PersonGHBitoteh_tbl where PersonGH_Code=PGH.PersonGH_Code) IsBitoteh,PersonType_Name,isNull(PersonGHVer_SahmKJ,0)as PersonGHVer_SahmKJ," +
                    "Sum(isNull(PersonGHKJ_Count,0))as SumKJCount,  (select count(*) from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl R on (R.Rosta_Code=PGHP.Rosta_Code) where " +
                    "PersonGH_Code = PGH.PersonGH_Code and RostaType_Code = 1) as C,isNull(PersonGHVer_BestPriceBefore,0)as PersonGHVer_BestPriceBefore, " +
                    " isNull((Select top 1 KJ_Price From KJ_tbl where Version_No={0} and PersonType_Code=PGH.PersonType_Code),0)as KPrice, " +
                    " isNull((Select top 1 PersonGHKJ_KNahaiiPrice From PersonGHKJ_tbl where PersonGH_Code=PGH.PersonGH_Code),0)as KNahaiiPrice,PersonGH_SayerKJPrice,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift " +
                    " from PersonGH_tbl PGH left join PersonGHVer_tbl PGHV on (PGH.PersonGH_Code=PGHV.PersonGH_Code) left Join PersonGHKJ_tbl PGHKJ ON (PGH.PersonGH_Code=PGHKJ.PersonGH_Code) " +
                    " inner join Person_tbl P on (P.Person_Code=PGH.Person_Code) inner join PersonType_tbl PT on (PT.PersonType_Code=PGH.PersonType_Code) " +
                    " inner join EstekhdamiType_tbl ET on (ET.EstekhdamiType_Code=PGH.EstekhdamiType_Code) inner join Markaz_tbl M on (M.Markaz_Code=PGH.Markaz_Code)" +
                    " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) " +
                    "inner join Month_tbl Mo on (Mo.Month_Month=PGH.Month_Month) " +
                    " where PGH.Version_No={0} and PGH.Year_Year = {1} and PGH.Month_Month in ({2}) and C.City_Code = '{3}' and {4} " +
                    " Group by P.Person_Code,PGH.PersonGH_Code,PGH.Person_Code,PGH.Markaz_Code,Person_No,Person_Name,Person_Family,PersonGH_isJonbaz,PersonGH_isJaigozin," +
                    "EstekhdamiType_Name,City_Name,Markaz_Name,PersonGH_isAghmari,PersonGH_isKamtarTosehYafteh, " +
                    "PersonGH_isDayAndNight,PersonGH_AmalkardDay,PersonGH_BitotehMovazaf,PersonGH_AdamHozorBitoteh,PersonGH_AdamHozorBitotehHoliday," +
                    "PersonGH_HistoryInCountry,PersonGH_HistoryInThisCity,PersonGH_HistoryInThisMarkaz,PersonGH_HistoryInThisUnivercity, " +
                    "PersonGH_Jameiat,PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh," +
                    "PersonGH_DarsadAfzayeshDaroYari,PersonGH_DarsadAfzayeshKhadamatParstari, PersonGHVer_SahmMahromeiat,PersonGHVer_SahmMandegari," +
                    "PersonGHVer_SahmJameiat, PersonGHVer_SahmParakandegi,PersonGHVer_SahmBaitoteh,PersonGHVer_HagheMasoliat, PersonGHVer_HaghAfzayeshVijeh,PersonGHVer_HaghAfzayeshDaroYari, " +
                    "PersonGHVer_HaghAfzayeshKhadamatParstari,PersonGH_isAzadArea,PersonGH_DarsadPayesh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari, " +
                    "PersonGH_TedadBazdidAzSaiari,PersonGH_TedadBazdidAzMostaghim,PGH.Month_Month,Month_Name,PersonGH_DrCount,Markaz_ZMAve,PersonGHVer_SahmJameiat,PersonGH_isJaneshin," +
                    "PersonGHVer_KolHoghogh,Person_ID,Person_Password, " +
                    "PersonType_Name,PersonGHVer_SahmKJ,PersonGHVer_BestPriceBefore,PGH.PersonType_Code,PersonGH_TedadRoozHozor,PersonGH_TedadRoozTatil,PersonGH_ZaribHozor," +
                    "PersonGH_SayerKJPrice,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift " +
                    " order by Person_Family,Person_Name,P.Person_Code,Month_Month ", VersionNo, Year, MonthCod, CityCode.ToString(), Cond));

            // With no matching rows, a notice is shown and the method returns before any report or
            // web work.
            if (DtReport.Rows.Count == 0)
            {
                Msg_OK frm = new Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                frm.ShowDialog();
                return;
            }
            // Running totals. In preview mode they cover the whole report; in web mode they are
            // reset at each new person, so they hold that person's totals.
            decimal SahmMahromeiat = 0, SahmMandegari = 0, SahmJameiat = 0, SahmParakandegi = 0
                , SahmBaitoteh = 0, HagheMasoliat = 0, HaghAfzayeshVijeh = 0
                , HaghAfzayeshDaroYari = 0, HaghAfzayeshKhadamatParstari = 0, KolHoghogh = 0, KolBestPriceBefore = 0, KolSahm = 0;
            // Counts the persons whose web transaction committed, for the progress callback.
            int HadAkssalFinalPrintCount = 0;
            try
            {
                // PersonCode1 remembers the person of the previous row, so a change of person can
                // be detected.
                Guid PersonCode1 = General.GuidZero;
                for (int i = 0; i < DtReport.Rows.Count; i++)
                {
                    Guid PersonCode = Guid.Parse(DtReport.Rows[i]["Person_Code"].ToString());
                    // A new person in web mode starts fresh detail and totals lists and zeroes
                    // every accumulator, so each PDF shows only that person's rows and sums.
                    if (isForSendToWeb && PersonCode != PersonCode1)
                    {
                        List1 = new List<ReportManager>();
                        ListSum = new List<SumReportManager>();
                        #region clear variables
                        SahmMahromeiat = 0;
                        SahmMandegari = 0;
                        SahmJameiat = 0;
                        SahmParakandegi = 0;
                        SahmBaitoteh = 0;
                        HagheMasoliat = 0;
                        HaghAfzayeshVijeh = 0;
                        HaghAfzayeshDaroYari = 0;
                        HaghAfzayeshKhadamatParstari = 0;
                        KolHoghogh = 0;
                        KolBestPriceBefore = 0;
                        KolSahm = 0;
                        #endregion
                    }
                    // Every column is read through ToString and parsed. An empty or DBNull value
                    // makes Parse throw, which ends the whole loop at the outer catch.
                    Guid PersonGH_Code = Guid.Parse(DtReport.Rows[i]["PersonGH_Code"].ToString());
                    Guid Markaz_Code2 = Guid.Parse(DtReport.Rows[i]["Markaz_Code"].ToString());
                    short Month2 = short.Parse(DtReport.Rows[i]["Month_Month"].ToString());
                    string MonthName2 = DtReport.Rows[i]["Month_Name"].ToString();
                    string PersonNo = DtReport.Rows[i]["Person_No"].ToString();
                    string PersonName = DtReport.Rows[i]["PersonName"].ToString();
                    // Bit columns turn into "True" or "False" through ToString, which
                    // Convert.ToBoolean accepts.
                    bool isJonbaz = Convert.ToBoolean(DtReport.Rows[i]["PersonGH_isJonbaz"].ToString());
                    bool PersonGH_isJaigozin = Convert.ToBoolean(DtReport.Rows[i]["PersonGH_isJaigozin"].ToString());
                    bool PersonGH_isJaneshin = Convert.ToBoolean(DtReport.Rows[i]["PersonGH_isJaneshin"].ToString());
                    string EstekhdamiType_Name = DtReport.Rows[i]["EstekhdamiType_Name"].ToString();
                    string PersonTypeName = DtReport.Rows[i]["PersonType_Name"].ToString();
                    string City_Name = DtReport.Rows[i]["City_Name"].ToString();
                    string Markaz_Name = DtReport.Rows[i]["Markaz_Name"].ToString();
                    bool isAghmari = Convert.ToBoolean(DtReport.Rows[i]["PersonGH_isAghmari"].ToString());
                    bool PersonGH_isKamtarTosehYafteh = Convert.ToBoolean(DtReport.Rows[i]["PersonGH_isKamtarTosehYafteh"].ToString());
                    bool isDayAndNight = Convert.ToBoolean(DtReport.Rows[i]["PersonGH_isDayAndNight"].ToString());
                    short PersonGH_AmalkardDay = short.Parse(DtReport.Rows[i]["PersonGH_AmalkardDay"].ToString());
                    short PersonGH_TedadRoozHozor = short.Parse(DtReport.Rows[i]["PersonGH_TedadRoozHozor"].ToString());
                    short PersonGH_TedadRoozTatil = short.Parse(DtReport.Rows[i]["PersonGH_TedadRoozTatil"].ToString());
                    decimal BitotehMovazaf = decimal.Parse(DtReport.Rows[i]["PersonGH_BitotehMovazaf"].ToString());
                    decimal AdamHozorBitoteh = decimal.Parse(DtReport.Rows[i]["PersonGH_AdamHozorBitoteh"].ToString());
                    decimal AdamHozorBitotehHoliday = decimal.Parse(DtReport.Rows[i]["PersonGH_AdamHozorBitotehHoliday"].ToString());
                    decimal SahmKJ = decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmKJ"].ToString());
                    // SumKJCount is the SQL sum of PersonGHKJ_Count across this record's KJ rows,
                    // or 0 when none are joined.
                    int SumKJCount = int.Parse(DtReport.Rows[i]["SumKJCount"].ToString());
                    int HistoryInCountry = int.Parse(DtReport.Rows[i]["PersonGH_HistoryInCountry"].ToString());
                    int HistoryInThisCity = int.Parse(DtReport.Rows[i]["PersonGH_HistoryInThisCity"].ToString());
                    int HistoryInThisMarkaz = int.Parse(DtReport.Rows[i]["PersonGH_HistoryInThisMarkaz"].ToString());
                    int HistoryInThisUnivercity = int.Parse(DtReport.Rows[i]["PersonGH_HistoryInThisUnivercity"].ToString());
                    int Jameiat = int.Parse(DtReport.Rows[i]["PersonGH_Jameiat"].ToString());
                    decimal TedadGhaibat = decimal.Parse(DtReport.Rows[i]["PersonGH_TedadGhaibat"].ToString());
                    decimal MorkhasiStelagi = decimal.Parse(DtReport.Rows[i]["PersonGH_MorkhasiStelagi"].ToString());
                    decimal DarsadMasoleiat = decimal.Parse(DtReport.Rows[i]["PersonGH_DarsadMasoleiat"].ToString());
                    decimal DarsadAfzayeshVijeh = decimal.Parse(DtReport.Rows[i]["PersonGH_DarsadAfzayeshVijeh"].ToString());
                    decimal DarsadAfzayeshDaroYari = decimal.Parse(DtReport.Rows[i]["PersonGH_DarsadAfzayeshDaroYari"].ToString());
                    decimal DarsadAfzayeshKhadamatParstari = decimal.Parse(DtReport.Rows[i]["PersonGH_DarsadAfzayeshKhadamatParstari"].ToString());
                    // IsBitoteh is a row count; any non-zero count becomes true.
                    bool isBitoteh = Convert.ToBoolean(short.Parse(DtReport.Rows[i]["IsBitoteh"].ToString()));
                    decimal ZaribHozor = decimal.Parse(DtReport.Rows[i]["PersonGH_ZaribHozor"].ToString());
                    string Person_ID = DtReport.Rows[i]["Person_ID"].ToString();
                    string Person_Password = DtReport.Rows[i]["Person_Password"].ToString();
                    decimal PersonGH_SayerKJPrice = decimal.Parse(DtReport.Rows[i]["PersonGH_SayerKJPrice"].ToString());
                    // IsCalc decides below whether the share columns are shown as numbers and
                    // added to the totals.
                    short IsCalc = short.Parse(DtReport.Rows[i]["IsCalc"].ToString());
                    string SahmMahromeiat2 = "";
                    string SahmMandegari2 = "";
                    string SahmJameiat2 = "";
                    string SahmParakandegi2 = "";
                    string SahmBaitoteh2 = "";
                    string HagheMasoliat2 = "";
                    string HaghAfzayeshVijeh2 = "";
                    string HaghAfzayeshDaroYari2 = "";
                    string HaghAfzayeshKhadamatParstari2 = "";
                    string KolHoghogh2 = "";
                    string KolSahmKJ;
                    // BestPriceBefore is added to its total whether or not the row is calculated,
                    // unlike the share columns below.
                    decimal BestPriceBefore = decimal.Parse(DtReport.Rows[i]["PersonGHVer_BestPriceBefore"].ToString());
                    KolBestPriceBefore = KolBestPriceBefore + BestPriceBefore;
                    decimal KPrice = decimal.Parse(DtReport.Rows[i]["KPrice"].ToString());
                    decimal KNahaiiPrice = decimal.Parse(DtReport.Rows[i]["KNahaiiPrice"].ToString());

                    // An uncalculated row shows the same placeholder text in every share column
                    // and adds nothing to those totals.
                    if (IsCalc == 0)
                    {
                        string MSGNotCalc = " محاسبه نشده ";
                        KolHoghogh2 = MSGNotCalc;
                        KolSahmKJ = MSGNotCalc;
                        HaghAfzayeshVijeh2 = MSGNotCalc;
                        HagheMasoliat2 = MSGNotCalc;
                        SahmBaitoteh2 = MSGNotCalc;
                        SahmParakandegi2 = MSGNotCalc;
                        SahmJameiat2 = MSGNotCalc;
                        SahmMandegari2 = MSGNotCalc;
                        SahmMahromeiat2 = MSGNotCalc;
                    }
                    else
                    {
                        // The custom format adds group separators and rounds to a whole number:
                        // 1234567.6 becomes "1,234,568", and 0 becomes "0".
                        SahmMahromeiat2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmMahromeiat"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        SahmMandegari2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmMandegari"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        SahmJameiat2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmJameiat"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        SahmParakandegi2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmParakandegi"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        SahmBaitoteh2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmBaitoteh"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        HagheMasoliat2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_HagheMasoliat"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        HaghAfzayeshVijeh2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_HaghAfzayeshVijeh"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        HaghAfzayeshDaroYari2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_HaghAfzayeshDaroYari"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        HaghAfzayeshKhadamatParstari2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_HaghAfzayeshKhadamatParstari"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        KolHoghogh2 = decimal.Parse(DtReport.Rows[i]["PersonGHVer_KolHoghogh"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                        // The displayed KJ share is PersonGH_SayerKJPrice plus the stored SahmKJ.
                        KolSahmKJ = (PersonGH_SayerKJPrice + decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmKJ"].ToString())).ToString("###,###,###,###,###,###,###,##0");
                        // The totals add the raw decimal values, not the rounded display strings.
                        SahmMahromeiat = SahmMahromeiat + decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmMahromeiat"].ToString());
                        SahmMandegari = SahmMandegari + decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmMandegari"].ToString());
                        SahmJameiat = SahmJameiat + decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmJameiat"].ToString());
                        SahmParakandegi = SahmParakandegi + decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmParakandegi"].ToString());
                        SahmBaitoteh = SahmBaitoteh + decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmBaitoteh"].ToString());
                        HagheMasoliat = HagheMasoliat + decimal.Parse(DtReport.Rows[i]["PersonGHVer_HagheMasoliat"].ToString());
                        HaghAfzayeshVijeh = HaghAfzayeshVijeh + decimal.Parse(DtReport.Rows[i]["PersonGHVer_HaghAfzayeshVijeh"].ToString());
                        // KolHoghogh is the exception: it parses the formatted string back, so it
                        // adds the rounded value, for example "1,234,568" gives 1234568. The
                        // default number style accepts the group separators.
                        KolHoghogh = KolHoghogh + decimal.Parse(KolHoghogh2);
                        HaghAfzayeshDaroYari = HaghAfzayeshDaroYari + decimal.Parse(DtReport.Rows[i]["PersonGHVer_HaghAfzayeshDaroYari"].ToString());
                        HaghAfzayeshKhadamatParstari = HaghAfzayeshKhadamatParstari + decimal.Parse(DtReport.Rows[i]["PersonGHVer_HaghAfzayeshKhadamatParstari"].ToString());
                        // KolSahm adds the same two parts that make up KolSahmKJ.
                        KolSahm = KolSahm + PersonGH_SayerKJPrice + decimal.Parse(DtReport.Rows[i]["PersonGHVer_SahmKJ"].ToString());
                    }
                    // C counts this record's coverage rows whose linked Rosta_tbl row has
                    // RostaType_Code 1; short.Parse limits it to 32767.
                    short Cc = short.Parse(DtReport.Rows[i]["C"].ToString());
                    decimal DrCount = decimal.Parse(DtReport.Rows[i]["PersonGH_DrCount"].ToString());
                    decimal ZMAve = decimal.Parse(DtReport.Rows[i]["Markaz_ZMAve"].ToString());
                    bool isAzadArea = Convert.ToBoolean(DtReport.Rows[i]["PersonGH_isAzadArea"].ToString());
                    decimal DarsadPayesh = decimal.Parse(DtReport.Rows[i]["PersonGH_DarsadPayesh"].ToString());
                    decimal PayeshHagh1 = 0;
                    decimal PayeshHagh2 = 0;
                    decimal PayeshModiat = 0;
                    // CalcDehgardeshi fills the three payesh values for this record and version
                    // from the working days; they are passed straight into the detail row.
                    General.CalcDehgardeshi(PersonGH_Code, VersionNo, PersonGH_AmalkardDay, out PayeshHagh1, out PayeshHagh2, out PayeshModiat);
                    decimal TedadBazdidAzKhanehBehdasht = decimal.Parse(DtReport.Rows[i]["PersonGH_TedadBazdidAzKhanehBehdasht"].ToString());
                    decimal TedadBazdidAzAghmari = decimal.Parse(DtReport.Rows[i]["PersonGH_TedadBazdidAzAghmari"].ToString());
                    decimal TedadBazdidAzSaiari = decimal.Parse(DtReport.Rows[i]["PersonGH_TedadBazdidAzSaiari"].ToString());
                    decimal TedadBazdidAzMostaghim = decimal.Parse(DtReport.Rows[i]["PersonGH_TedadBazdidAzMostaghim"].ToString());
                    // Total visits is the sum of the four visit counts; for example 3 + 2 + 0 + 5
                    // gives 10.
                    decimal tedadBazdid = TedadBazdidAzKhanehBehdasht + TedadBazdidAzAghmari + TedadBazdidAzSaiari + TedadBazdidAzMostaghim;
                    // With isShowJaneshin true, every row gets a detail line.
                    if (isShowJaneshin)
                    {
                        ReportManager man =
                            new ReportManager(PersonName, PersonNo, isJonbaz, PersonGH_isJaigozin, PersonGH_isJaneshin, EstekhdamiType_Name, City_Name,
                                              Markaz_Name, isAghmari, PersonGH_isKamtarTosehYafteh, isDayAndNight, isAzadArea, PersonGH_AmalkardDay,
                                              BitotehMovazaf, AdamHozorBitoteh, HistoryInCountry
                                              , HistoryInThisCity, HistoryInThisMarkaz,
                                              HistoryInThisUnivercity,
                                              Jameiat, TedadGhaibat, MorkhasiStelagi, DarsadMasoleiat, DarsadAfzayeshVijeh, DarsadAfzayeshDaroYari,
                                              DarsadAfzayeshKhadamatParstari, SahmMahromeiat2, SahmMandegari2, SahmJameiat2, SahmParakandegi2,
                                              SahmBaitoteh2, HagheMasoliat2, HaghAfzayeshVijeh2,
                                              HaghAfzayeshDaroYari2, HaghAfzayeshKhadamatParstari2, PayeshHagh1, tedadBazdid, PayeshHagh2, PayeshModiat,
                                              DarsadPayesh, MonthName2, KolHoghogh2, DrCount,
                                              ZMAve, isBitoteh, PersonTypeName, Cc, BestPriceBefore, AdamHozorBitotehHoliday, SumKJCount, SahmKJ,
                                              KPrice, KNahaiiPrice, PersonGH_TedadRoozHozor, PersonGH_TedadRoozTatil, ZaribHozor);
                        List1.Add(man);
                    }
                    else if (!isShowJaneshin && !PersonGH_isJaneshin)
                    {
                        ReportManager man =
                           new ReportManager(PersonName, PersonNo, isJonbaz, PersonGH_isJaigozin, PersonGH_isJaneshin, EstekhdamiType_Name, City_Name,
                                             Markaz_Name, isAghmari, PersonGH_isKamtarTosehYafteh, isDayAndNight, isAzadArea, PersonGH_AmalkardDay,
                                             BitotehMovazaf, AdamHozorBitoteh, HistoryInCountry
                                             , HistoryInThisCity, HistoryInThisMarkaz,
                                             HistoryInThisUnivercity,
                                             Jameiat, TedadGhaibat, MorkhasiStelagi, DarsadMasoleiat, DarsadAfzayeshVijeh, DarsadAfzayeshDaroYari,
                                             DarsadAfzayeshKhadamatParstari, SahmMahromeiat2, SahmMandegari2, SahmJameiat2, SahmParakandegi2,
                                             SahmBaitoteh2, HagheMasoliat2, HaghAfzayeshVijeh2,
                                             HaghAfzayeshDaroYari2, HaghAfzayeshKhadamatParstari2, PayeshHagh1, tedadBazdid, PayeshHagh2, PayeshModiat,
                                             DarsadPayesh, MonthName2, KolHoghogh2, DrCount,
                                             ZMAve, isBitoteh, PersonTypeName, Cc, BestPriceBefore, AdamHozorBitotehHoliday, SumKJCount, SahmKJ,
                                             KPrice, KNahaiiPrice, PersonGH_TedadRoozHozor, PersonGH_TedadRoozTatil, ZaribHozor);
                        List1.Add(man);
                    }
                    // In web mode the rest of the loop body decides whether this row finishes a
                    // person and, if so, publishes that person's PDF.
                    if (isForSendToWeb)
                    {
                        Guid PersonCode2 = General.GuidZero;
                        // Looks one row ahead. The current person is finished when the next row
                        // belongs to someone else.
                        if (i + 1 < DtReport.Rows.Count) PersonCode2 = Guid.Parse(DtReport.Rows[i + 1]["Person_Code"].ToString());
                        if (PersonCode != PersonCode2)
                        {
                            // The person needs a user ID and a password of at least four
                            // characters. The exception reaches the outer catch before any web
                            // connection is opened.
                            if (Person_Password.Length < 4 || Person_ID.Length == 0)
                                throw new InvalidOperationException("برای شخص " + PersonName + " مشخصات کاربری تعریف نشده است یا بدرستی تعریف نشده است");
                            // The web connection is opened for each person and closed in the
                            // finally block, so each person's upsert and document write commit or
                            // roll back together.
                            DataTools.DataConnection.ConnectionWeb.Open();
                            SqlTransaction objTran2 = DataTools.DataConnection.ConnectionWeb.BeginTransaction();
                            try
                            {
                                string DeviceInfo = null;
                                string FileNameExtension = string.Empty;
                                string MimeType = string.Empty;
                                Warning[] warnings;
                                string[] streams;
                                // The preview form is used only as an off-screen renderer; it is
                                // never shown and is disposed after rendering.
                                PrintPreView_frm frm4 = new PrintPreView_frm();
                                frm4.MdiParent = this.MdiParent;
                                // Group 2 uses the standard layout, and groups 1 and 4 use the
                                // Parastar layout; other group codes set no resource here.
                                if (PersonTypeGroupCode == 2)
                                    frm4.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkard_rpt.rdlc";
                                else if (PersonTypeGroupCode == 1 || PersonTypeGroupCode == 4)
                                    frm4.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardParastar_rpt.rdlc";

                                // This totals row covers only the current person, because the
                                // accumulators were reset when the person began.
                                SumReportManager manSum =
                                new SumReportManager(SahmMahromeiat.ToString("###,###,###,###,###,###,###,##0"),
                                                     SahmMandegari.ToString("###,###,###,###,###,###,###,##0"),
                                                     SahmJameiat.ToString("###,###,###,###,###,###,###,##0"),
                                                     SahmParakandegi.ToString("###,###,###,###,###,###,###,##0"),
                                                     SahmBaitoteh.ToString("###,###,###,###,###,###,###,##0"),
                                                     HagheMasoliat.ToString("###,###,###,###,###,###,###,##0"),
                                                     HaghAfzayeshVijeh.ToString("###,###,###,###,###,###,###,##0"),
                                                     KolHoghogh.ToString("###,###,###,###,###,###,###,##0"),
                                                     HaghAfzayeshDaroYari.ToString("###,###,###,###,###,###,###,##0"),
                                                     HaghAfzayeshKhadamatParstari.ToString("###,###,###,###,###,###,###,##0"),
                                                     KolBestPriceBefore.ToString("###,###,###,###,###,###,###,##0"), KolSahm.ToString("###,###,###,###,###,###,###,##0"));
                                ListSum.Add(manSum);
                                // The header list is cleared so DataSet2 carries just this
                                // person's header; the last argument is the number of detail rows.
                                ListReportHeader.Clear();
                                ListReportHeader.Add(new ReportHeader(Date1, UserName
                                    , CityName, Year.ToString(), MonthCod2, PersonType, Person1, "نسخه " + VersionNo.ToString(), EmzaCaption1, EmzaEmzaKonandeh1,
                                    EmzaCaption2, EmzaEmzaKonandeh2, EmzaCaption3, EmzaEmzaKonandeh3, EmzaCaption4, EmzaEmzaKonandeh4, EmzaCaption5, EmzaEmzaKonandeh5, EmzaCaption6, EmzaEmzaKonandeh6, "", List1.Count));
                                // The source names DataSet1 to DataSet3 must match the dataset
                                // names inside the embedded report definitions.
                                frm4.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", List1));
                                frm4.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListReportHeader));
                                frm4.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet3", ListSum));
                                frm4.reportViewer1.RefreshReport();
                                // Renders the report to PDF bytes; these bytes are stored in
                                // Doc_tbl below.
                                byte[] file = frm4.reportViewer1.LocalReport.Render("PDF", null, out DeviceInfo, out FileNameExtension, out MimeType, out streams, out warnings);
                                frm4.Dispose();

                                // Upserts the person row in the web database inside the
                                // transaction. It updates first, and only when no row was touched
                                // does it check for a duplicate ID and insert.
                                SqlCommand com = DataTools.DataAccess.CreatCammantTextWeb("update Person_tbl Set Person_Name=@Name,Person_Family=@Family where Person_Code=@Code ");
                                com.Parameters.Add(new SqlParameter("@Name", Person1));
                                com.Parameters.Add(new SqlParameter("@Family", PersonName));
                                com.Parameters.Add(new SqlParameter("@Code", PersonCode.ToString()));
                                com.Transaction = objTran2;
                                if (com.ExecuteNonQuery() == 0)
                                {
                                    // Another person already using the same Person_ID makes the
                                    // insert refuse with an exception, which rolls the transaction
                                    // back.
                                    SqlCommand com2 = DataTools.DataAccess.CreatCammantTextWeb("Select isNull(Count(*),0) From Person_tbl where Person_Code<>@Code and Person_ID=@ID");
                                    com2.Parameters.Add(new SqlParameter("@Code", PersonCode.ToString()));
                                    com2.Parameters.Add(new SqlParameter("@ID", Person_ID));
                                    com2.Transaction = objTran2;
                                    int ExistMonth = int.Parse(com2.ExecuteScalar().ToString());
                                    if (ExistMonth > 0)
                                        throw new InvalidOperationException("برای شخص " + Person1 + " " + PersonName + " کد کاربری تعریف شده ، تکراری است ");

                                    // Insert path for a person not yet in the web database,
                                    // including the login ID and password.
                                    com2 = DataTools.DataAccess.CreatCammantTextWeb("insert into Person_tbl(Person_Code,Person_ID,Person_Password,Person_Name,Person_Family)" +
                                         " Values(@Code,@ID,@Password,@Name,@Family)");
                                    com2.Parameters.Add(new SqlParameter("@Code", PersonCode.ToString()));
                                    com2.Parameters.Add(new SqlParameter("@ID", Person_ID));
                                    com2.Parameters.Add(new SqlParameter("@Password", Person_Password));
                                    com2.Parameters.Add(new SqlParameter("@Name", Person1));
                                    com2.Parameters.Add(new SqlParameter("@Family", PersonName));
                                    com2.Transaction = objTran2;
                                    com2.ExecuteNonQuery();

                                }
                                // Delete-then-insert in one command replaces any earlier document
                                // for the same person, type 3, year, month and version. It is
                                // keyed by the Month argument, not by each row's month.
                                SqlCommand com1 = DataTools.DataAccess.CreatCammantTextWeb(string.Format("Delete From Doc_tbl where Person_Code='{0}' and DocType_Code={1} and Year_Year={2} and " +
                                    "Month_Month={3} and Version_No={4} insert into Doc_tbl(Person_Code,DocType_Code,Year_Year,Month_Month,Version_No,Doc_pdf)" +
                                    " Values('{0}',{1},{2},{3},{4},@pdf)", PersonCode.ToString(), 3, Year, Month, VersionNo));
                                com1.Transaction = objTran2;
                                com1.Parameters.Add(new SqlParameter("@pdf", file));
                                com1.ExecuteNonQuery();
                                // The count rises only after a successful commit, so it reflects
                                // persons actually stored.
                                objTran2.Commit();
                                HadAkssalFinalPrintCount++;
                            }
                            catch (Exception ex)
                            {
                                // Rolls back this person's changes and rethrows to the outer
                                // catch, which ends the loop; persons after this one are not sent.
                                objTran2.Rollback();
                                throw ex;
                            }
                            finally
                            {
                                // Closes the shared web connection whether the transaction
                                // committed or failed.
                                if (DataTools.DataConnection.ConnectionWeb.State == ConnectionState.Open)
                                    DataTools.DataConnection.ConnectionWeb.Close();
                            }
                        }
                        if (isForSendToWeb)
                        {
                            // Called after every web-mode row, not only at a person boundary, with
                            // the total row count and the number of persons committed so far.
                            OnPersonSent(DtReport.Rows.Count, HadAkssalFinalPrintCount, PersonCode);
                        }

                    }
                    // Updated after the send check, so the next row compares against this row's
                    // person.
                    PersonCode1 = PersonCode;
                }
            }
            catch (Exception ex)
            {

                // Any failure in the loop shows its message, and control then continues below. In
                // preview mode the report still opens with the rows gathered before the failure.
                Msg_OK frm = new Msg_OK(ex.Message, 3);
                frm.ShowDialog();
            }
            // Header for the preview; its year comes from the year text box, and the count is the
            // number of detail rows.
            ReportHeader man2 = new ReportHeader(Date1, UserName
                       , CityName, Year3_txt.Text, MonthCod2, PersonType, Person1, "نسخه " + VersionNo.ToString(), EmzaCaption1, EmzaEmzaKonandeh1,
                        EmzaCaption2, EmzaEmzaKonandeh2, EmzaCaption3, EmzaEmzaKonandeh3, EmzaCaption4, EmzaEmzaKonandeh4, EmzaCaption5, EmzaEmzaKonandeh5, EmzaCaption6, EmzaEmzaKonandeh6, "", List1.Count);
            ListReportHeader.Add(man2);
            if (!isForSendToWeb)
            {
                // Preview mode gets a single totals row covering every row read, including those
                // omitted by the isShowJaneshin filter.
                SumReportManager manSum =
                new SumReportManager(SahmMahromeiat.ToString("###,###,###,###,###,###,###,##0"),
                                     SahmMandegari.ToString("###,###,###,###,###,###,###,##0"),
                                     SahmJameiat.ToString("###,###,###,###,###,###,###,##0"),
                                     SahmParakandegi.ToString("###,###,###,###,###,###,###,##0"),
                                     SahmBaitoteh.ToString("###,###,###,###,###,###,###,##0"),
                                     HagheMasoliat.ToString("###,###,###,###,###,###,###,##0"),
                                     HaghAfzayeshVijeh.ToString("###,###,###,###,###,###,###,##0"),
                                     KolHoghogh.ToString("###,###,###,###,###,###,###,##0"),
                                     HaghAfzayeshDaroYari.ToString("###,###,###,###,###,###,###,##0"),
                                     HaghAfzayeshKhadamatParstari.ToString("###,###,###,###,###,###,###,##0"),
                                     KolBestPriceBefore.ToString("###,###,###,###,###,###,###,##0"), KolSahm.ToString("###,###,###,###,###,###,###,##0"));
                ListSum.Add(manSum);

                // The preview opens as a non-modal child of this form's MDI parent.
                PrintPreView_frm frm = new PrintPreView_frm();
                frm.MdiParent = this.MdiParent;
                // ReportType 7 selects the by-day layouts; group 2 and groups 1 or 4 each get
                // their own by-day resource.
                if (ReportType == 7)
                {
                    if (PersonTypeGroupCode == 2)
                        frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardByDay_rpt.rdlc";
                    if (PersonTypeGroupCode == 1 || PersonTypeGroupCode == 4)
                        frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardParastarByDay_rpt.rdlc";
                }
                else
                {
                    if (PersonTypeGroupCode == 2)
                    {
                        // Versions up to 18.2 and from 20 on use the standard layout, and anything
                        // between uses the 19 layout. For example 19 gives ReportAmalkard19, while
                        // 18.2 and 20 give ReportAmalkard. The float version is converted to
                        // decimal with seven significant digits, so 18.2f compares equal to 18.2.
                        if (Convert.ToDecimal(VersionNo) <= Convert.ToDecimal(18.2) || Convert.ToDecimal(VersionNo) >= Convert.ToDecimal(20))
                            frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkard_rpt.rdlc";
                        else frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkard19_rpt.rdlc";
                    }

                    if (PersonTypeGroupCode == 1 || PersonTypeGroupCode == 4)
                    {
                        // Groups 1 and 4 use the same version rule as above, with the Parastar
                        // resources.
                        if (Convert.ToDecimal(VersionNo) <= Convert.ToDecimal(18.2) || Convert.ToDecimal(VersionNo) >= Convert.ToDecimal(20))
                            frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardParastar_rpt.rdlc";
                        else frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardParastar19_rpt.rdlc";
                    }

                }
                // The same three named data sources as the web path feed the preview: detail rows,
                // header and totals.
                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", List1));
                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListReportHeader));
                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet3", ListSum));
                frm.reportViewer1.RefreshReport();
                // Show returns at once; the method ends while the preview stays open.
                frm.Show();
            }
        }
    }
}
