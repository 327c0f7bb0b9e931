/*
 * Builds and opens a printable per-person report for one month: it loads the person's identity,
 * city and signature captions once, then one row per current or history record, and hands both to
 * an embedded RDLC report shown in a preview form. AmalkardPerson runs a fixed sequence of queries
 * through GetTableRow: header data, signatures, the detail union, then per-row lookups for
 * night-stay and covered-village lists, plus a CalcDehgardeshi call for each row. Detail rows are
 * turned into AmalkardPerson objects, with money columns preformatted as grouped strings or a
 * fixed not-calculated label. The static fields are shared, mutable values of the General class;
 * CurrentUserCode is also read by HaveExistRostaInRelation to scope its city query to the current
 * user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;


namespace MixedPaymentPro
{
    public partial class General
    {
        /// <summary>
        /// Public static and writable, so every reader of General sees whatever value was last
        /// assigned.
        /// </summary>
        static public float LastVersion = 19;
        /// <summary>
        /// Read in this file by GetUserName for the report header and by HaveExistRostaInRelation
        /// to filter by UserAccessCity_tbl.
        /// </summary>
        static public Guid CurrentUserCode = Guid.Parse("71A3B888-19D6-4C14-A19F-F88DCE988FE6");
        static public int CurrentYear = 1397;
        /// <summary>
        /// Starts at zero.
        /// </summary>
        static public short CityCount = 0;
        static public Guid GuidZero = Guid.Parse("00000000-0000-0000-0000-000000000000");
        /// <summary>
        /// Produces no return value and shows nothing when the person has no record for that Year
        /// and Month. VersionNO selects which calculated version is joined, both for the current
        /// record and for history rows. Several Parse calls below throw on NULL or malformed column
        /// values, so a bad row aborts the whole report rather than being skipped.
        /// </summary>
        static public void AmalkardPerson(int Year, int Month, Guid PersonCode, float VersionNO)
        {
            // ReportDataSource needs an enumerable, so the single header object is still wrapped
            // in a list.
            List<AmalkardPersonHeader> amalkardPersonHeaderList = new List<AmalkardPersonHeader>();
            List<AmalkardPerson> amalkardPersonList = new List<AmalkardPerson>();

            // Takes the first 10 characters of the date text and the first 5 of the time text;
            // Substring throws ArgumentOutOfRangeException if either helper returns a shorter
            // string.
            string printDate = GetPersianDate().Substring(0, 10) + " - " + GetTime().Substring(0, 5);

            string userName = GetUserName(CurrentUserCode);

            // Resolves the city by walking Markaz to Bakhsh to City, so a record whose markaz has
            // no Bakhsh or city row drops out of this inner-join query and the method returns
            // early. Only the first row is read even if distinct leaves several.
            DataTable dt = GetTableRow($@" select distinct PGH.Person_Code,C.City_Code,City_Name,(Person_Name + ' ' + Person_Family) PersonName,Person_No,Month_Name,PersonType_Name from PersonGH_tbl PGH inner join Person_tbl P on (P.Person_Code=PGH.Person_Code) inner join PersonType_tbl PT on (PT.PersonType_Code=PGH.PersonType_Code)  inner join Month_tbl M on (M.Month_Month=PGH.Month_Month)  inner join Markaz_tbl Ma on (Ma.Markaz_Code=PGH.Markaz_Code)  inner join Bakhsh_tbl B on (B.Bakhsh_Code=Ma.Bakhsh_Code)  inner join City_tbl C on (C.City_Code=B.City_Code)  where PGH.Person_Code = '{PersonCode.ToString()}' and Year_Year={Year} and PGH.Month_Month = {Month}");
            // No header row means there is no report to build, so nothing is opened.
            if (dt.Rows.Count == 0) { return; }

            string PerName = dt.Rows[0]["PersonName"].ToString();
            string PerCode = dt.Rows[0]["Person_No"].ToString();
            string MonthName = dt.Rows[0]["Month_Name"].ToString();
            // Guid.Parse throws FormatException if City_Code is empty, which is what a DBNull
            // value turns into through ToString.
            Guid CiCode = Guid.Parse( dt.Rows[0]["City_Code"].ToString());
            string CiName = dt.Rows[0]["City_Name"].ToString();
            string PersonType = dt.Rows[0]["PersonType_Name"].ToString();

            // Signature captions are stored per city; only the first matching row is read.
            dt = GetTableRow($@" select Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6,Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6 from Emza_tbl where City_Code = '{CiCode.ToString()}'");
            // Empty defaults let the header be built even when the city has no Emza_tbl row,
            // leaving the signature blocks blank.
            string Emza_Caption1 = "", Emza_Caption2 = "", Emza_Caption3 = "", Emza_Caption4 = "", Emza_Caption5 = "", Emza_Caption6 = "", Emza_EmzaKonandeh1 = "", Emza_EmzaKonandeh2 = "", Emza_EmzaKonandeh3 = "", Emza_EmzaKonandeh4 = "", Emza_EmzaKonandeh5 = "", Emza_EmzaKonandeh6 = "";

            if (dt.Rows.Count > 0)
            {
                Emza_Caption1 = dt.Rows[0]["Emza_Caption1"].ToString();
                Emza_Caption2 = dt.Rows[0]["Emza_Caption2"].ToString();
                Emza_Caption3 = dt.Rows[0]["Emza_Caption3"].ToString();
                Emza_Caption4 = dt.Rows[0]["Emza_Caption4"].ToString();
                Emza_Caption5 = dt.Rows[0]["Emza_Caption5"].ToString();
                Emza_Caption6 = dt.Rows[0]["Emza_Caption6"].ToString();
                Emza_EmzaKonandeh1 = dt.Rows[0]["Emza_EmzaKonandeh1"].ToString();
                Emza_EmzaKonandeh2 = dt.Rows[0]["Emza_EmzaKonandeh2"].ToString();
                Emza_EmzaKonandeh3 = dt.Rows[0]["Emza_EmzaKonandeh3"].ToString();
                Emza_EmzaKonandeh4 = dt.Rows[0]["Emza_EmzaKonandeh4"].ToString();
                Emza_EmzaKonandeh5 = dt.Rows[0]["Emza_EmzaKonandeh5"].ToString();
                Emza_EmzaKonandeh6 = dt.Rows[0]["Emza_EmzaKonandeh6"].ToString();
            }


            // VersionNO is round-tripped through its string form under the current culture before
            // being passed on; the argument order must match the AmalkardPersonHeader constructor,
            // pairing each caption with its signer.
            AmalkardPersonHeader amalkardPersonHeader = new AmalkardPersonHeader(float.Parse(VersionNO .ToString()), Year, PerName, PerCode, printDate, userName, CiName, MonthName, Emza_Caption1, Emza_EmzaKonandeh1, Emza_Caption2, Emza_EmzaKonandeh2, Emza_Caption3, Emza_EmzaKonandeh3, Emza_Caption4, Emza_EmzaKonandeh4, Emza_Caption5, Emza_EmzaKonandeh5, Emza_Caption6, Emza_EmzaKonandeh6);

            // The header list always holds exactly one item.
            amalkardPersonHeaderList.Add(amalkardPersonHeader);





            // The first SELECT yields the current record, tagged with a literal HistoryType_Code
            // of 0, and only for the requested version; the left join leaves calculation columns
            // NULL when no version row exists, which isnull turns into 0 and IsCalc marks as 0.
            // The second SELECT adds history rows and applies the version only inside its left
            // join, so history rows appear even when uncalculated. UNION takes column names from
            // the first SELECT, so the loop reads names such as PersonGHVersion_HagheMasoliat for
            // both parts, and exact duplicate rows are removed.
            dt = GetTableRow($@" select PGH.PersonGH_Code,0 as HistoryType_Code,' فعلی ' as HistoryTypeName,PGH.Markaz_Code,Markaz_Name,Markaz_ZMAve,
PersonGH_isJonbaz,PersonGH_isJaigozin,EstekhdamiType_Name,PersonGH_isAghmari,PersonGH_isKamtarTosehYafteh,
PersonGH_isDayAndNight,PersonGH_AmalkardDay,PersonGH_BitotehMovazaf,PersonGH_AdamHozorBitoteh,PersonGH_HistoryInCountry,
PersonGH_HistoryInThisCity,PersonGH_HistoryInThisMarkaz,PersonGH_HistoryInThisUnivercity,
PersonGH_Jameiat,PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,
PersonGH_DarsadAfzayeshDaroYari,PersonGH_DarsadAfzayeshKhadamatParstari,
isnull(PersonGHVer_SahmMahromeiat,0) PersonGHVersion_SahmMahromeiat,
isnull(PersonGHVer_SahmMandegari,0) PersonGHVersion_SahmMandegari,
isnull(PersonGHVer_SahmJameiat,0) PersonGHVersion_SahmJameiat,
isnull(PersonGHVer_SahmParakandegi,0) PersonGHVersion_SahmParakandegi,
isnull(PersonGHVer_SahmBaitoteh,0) PersonGHVersion_SahmBaitoteh,
isnull(PersonGHVer_HagheMasoliat,0) PersonGHVersion_HagheMasoliat,
isnull(PersonGHVer_HaghAfzayeshVijeh,0) PersonGHVersion_HaghAfzayeshVijeh,
isnull(PersonGHVer_HaghAfzayeshDaroYari,0) PersonGHVersion_HaghAfzayeshDaroYari,
isnull(PersonGHVer_HaghAfzayeshKhadamatParstari,0) PersonGHVersion_HaghAfzayeshKhadamatParstari,PersonGH_isAzadArea,
PersonGH_DarsadPayesh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,
PersonGH_TedadBazdidAzSaiari,PersonGH_TedadBazdidAzMostaghim,isnull(PersonGHVer_KolHoghogh,0) PersonGHVersion_KolHoghoghCalced,
PersonGH_DrCount,(case when PersonGHVer_KolHoghogh is null then 0 else 1 end) IsCalc,PersonGH_isJaneshin
from PersonGH_tbl PGH left join PersonGHVer_tbl PGHV on (PGH.PersonGH_Code=PGHV.PersonGH_Code)
inner join Person_tbl P on (P.Person_Code=PGH.Person_Code)
inner join EstekhdamiType_tbl ET on (ET.EstekhdamiType_Code=PGH.EstekhdamiType_Code)
inner join Markaz_tbl Ma on (Ma.Markaz_Code=PGH.Markaz_Code) 
where PGH.Version_NO={VersionNO} and PGH.Person_Code = '{PersonCode.ToString()}' and PGH.Year_Year={Year} and PGH.Month_Month = {Month}

union 

select PGH.PersonGH_Code,PGH.HistoryType_Code,HistoryType_Name,PG.Markaz_Code,Markaz_Name,Markaz_ZMAve,
PersonGHHistory_isJonbaz,PersonGHHistory_isJaigozin,EstekhdamiType_Name,PersonGHHistory_isAghmari,PersonGHHistory_isKamtarTosehYafteh,
PersonGHHistory_isDayAndNight,PersonGHHistory_AmalkardDay,PersonGHHistory_BitotehMovazaf,PersonGHHistory_AdamHozorBitoteh,PersonGHHistory_HistoryInCountry,
PersonGHHistory_HistoryInThisCity,PersonGHHistory_HistoryInThisMarkaz,PersonGHHistory_HistoryInThisUnivercity,
PersonGHHistory_Jameiat,PersonGHHistory_TedadGhaibat,PersonGHHistory_MorkhasiStelagi,PersonGHHistory_DarsadMasoleiat,PersonGHHistory_DarsadAfzayeshVijeh,
PersonGHHistory_DarsadAfzayeshDaroYari,PersonGHHistory_DarsadAfzayeshKhadamatParstari,
isnull(PersonGHVersionHistory_SahmMahromeiat,0) PersonGHVersion_SahmMahromeiat,
isnull(PersonGHVersionHistory_SahmMandegari,0) PersonGHVersion_SahmMandegari,
isnull(PersonGHVersionHistory_SahmJameiat,0) PersonGHVersion_SahmJameiat,
isnull(PersonGHVersionHistory_SahmParakandegi,0) PersonGHVersion_SahmParakandegi,
isnull(PersonGHVersionHistory_SahmBaitoteh,0) PersonGHVersion_SahmBaitoteh,
isnull(PersonGHVersionHistory_HagheMasoliat,0) PersonGHVersionHistory_HagheMasoliat,
isnull(PersonGHVersionHistory_HaghAfzayeshVijeh,0) PersonGHVersionHistory_HaghAfzayeshVijeh,
isnull(PersonGHVersionHistory_HaghAfzayeshDaroYari,0) PersonGHVersionHistory_HaghAfzayeshDaroYari,
isnull(PersonGHVersionHistory_HaghAfzayeshKhadamatParstari,0) PersonGHVersionHistory_HaghAfzayeshKhadamatParstari,PersonGHHistory_isAzadArea,
PersonGHHistory_DarsadPayesh,PersonGHHistory_TedadBazdidAzKhanehBehdasht,PersonGHHistory_TedadBazdidAzAghmari,
PersonGHHistory_TedadBazdidAzSaiari,PersonGHHistory_TedadBazdidAzMostaghim,isnull(PersonGHVersionHistory_KolHoghoghCalced,0) PersonGHVersionHistory_KolHoghoghCalced,
PersonGHHistory_DrCount,(case when PersonGHVersionHistory_KolHoghoghCalced is null then 0 else 1 end) IsCalc,PersonGHHistory_isJaneshin
from PersonGH_tbl PG inner join PersonGHHistory_tbl PGH on (PG.PersonGH_Code=PGH.PersonGH_Code)
left join PersonGHVersionHistory_tbl PGHV on (PG.Year_Year=PGHV.Year_Year and PG.Month_Month=PGHV.Month_Month and PG.Markaz_Code=PGHV.Markaz_Code and PG.Person_Code=PGHV.Person_Code and PGHV.Version_No={VersionNO} and PGH.HistoryType_Code=PGHV.HistoryType_Code)
inner join Person_tbl P on (P.Person_Code=PG.Person_Code)
inner join Markaz_tbl Ma on (Ma.Markaz_Code=PG.Markaz_Code) 
inner join EstekhdamiType_tbl ET on (ET.EstekhdamiType_Code=PGH.EstekhdamiType_Code)
inner join HistoryType_tbl HT on (HT.HistoryType_Code=PGH.HistoryType_Code)
where PG.Person_Code = '{PersonCode.ToString()}' and PG.Year_Year={Year} and PG.Month_Month = {Month} order by Markaz_Name,HistoryType_Code ");


            // These totals are added to only for rows whose IsCalc is 1; uncalculated rows
            // contribute nothing.
            decimal SumSahmMahromeiat = 0;
            decimal SumSahmMandegari = 0;
            decimal SumSahmJameiat = 0;
            decimal SumSahmParakandegi = 0;
            decimal SumSahmBaitoteh = 0;
            decimal SumHagheMasoliat = 0;
            decimal SumHaghAfzayeshVijeh = 0;
            decimal SumHaghKol = 0;
            decimal SumHaghAfzayeshDaroYari = 0;
            decimal SumHaghAfzayeshKhadamatParstari = 0;



            // Each row of the union becomes one AmalkardPerson detail line, in the query's
            // Markaz_Name then HistoryType_Code order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Current and history rows of the same record share this code, because the second
                // SELECT returns PGH.PersonGH_Code from the history table joined on it.
                Guid PersonGH_Code = Guid.Parse(dt.Rows[i]["PersonGH_Code"].ToString());
                Guid Markaz_Code = Guid.Parse(dt.Rows[i]["Markaz_Code"].ToString());
                string Markaz_Name = dt.Rows[i]["Markaz_Name"].ToString();
                // decimal.Parse uses the current culture and throws on an empty string, so a NULL
                // Markaz_ZMAve aborts the report.
                decimal Markaz_ZmAve = decimal.Parse(dt.Rows[i]["Markaz_ZMAve"].ToString());

                // A bit column's ToString gives True or False, which Convert.ToBoolean accepts; a
                // NULL gives an empty string and throws FormatException.
                bool PersonGH_isJonbaz = Convert.ToBoolean(dt.Rows[i]["PersonGH_isJonbaz"].ToString());
                bool PersonGH_isJaigozin = Convert.ToBoolean(dt.Rows[i]["PersonGH_isJaigozin"].ToString());
                bool PersonGH_isJaneshin = Convert.ToBoolean(dt.Rows[i]["PersonGH_isJaneshin"].ToString());

                string EstekhdamiType_Name = dt.Rows[i]["EstekhdamiType_Name"].ToString();
                bool PersonGH_isAghmari = Convert.ToBoolean(dt.Rows[i]["PersonGH_isAghmari"].ToString());
                bool PersonGH_isKamtarTosehYafteh = Convert.ToBoolean(dt.Rows[i]["PersonGH_isKamtarTosehYafteh"].ToString());
                bool PersonGH_isDayAndNight = Convert.ToBoolean(dt.Rows[i]["PersonGH_isDayAndNight"].ToString());

                // short.Parse throws OverflowException for values above 32767.
                short PersonGH_AmalkardDay = short.Parse(dt.Rows[i]["PersonGH_AmalkardDay"].ToString());
                decimal PersonGH_BitotehMovazaf = decimal.Parse(dt.Rows[i]["PersonGH_BitotehMovazaf"].ToString());
                decimal PersonGH_AdamHozorBitoteh = decimal.Parse(dt.Rows[i]["PersonGH_AdamHozorBitoteh"].ToString());

                int PersonGH_HistoryInCountry = int.Parse(dt.Rows[i]["PersonGH_HistoryInCountry"].ToString());
                int PersonGH_HistoryInThisCity = int.Parse(dt.Rows[i]["PersonGH_HistoryInThisCity"].ToString());
                int PersonGH_HistoryInThisMarkaz = int.Parse(dt.Rows[i]["PersonGH_HistoryInThisMarkaz"].ToString());
                int PersonGH_HistoryInThisUnivercity = int.Parse(dt.Rows[i]["PersonGH_HistoryInThisUnivercity"].ToString());
                int PersonGH_Jameiat = int.Parse(dt.Rows[i]["PersonGH_Jameiat"].ToString());

                decimal PersonGH_TedadGhaibat = decimal.Parse(dt.Rows[i]["PersonGH_TedadGhaibat"].ToString());
                decimal PersonGH_MorkhasiStelagi = decimal.Parse(dt.Rows[i]["PersonGH_MorkhasiStelagi"].ToString());
                decimal PersonGH_DarsadMasoleiat = decimal.Parse(dt.Rows[i]["PersonGH_DarsadMasoleiat"].ToString());
                decimal PersonGH_DarsadAfzayeshVijeh = decimal.Parse(dt.Rows[i]["PersonGH_DarsadAfzayeshVijeh"].ToString());
                decimal PersonGH_DarsadAfzayeshDaroYari = decimal.Parse(dt.Rows[i]["PersonGH_DarsadAfzayeshDaroYari"].ToString());
                decimal PersonGH_DarsadAfzayeshKhadamatParstari = decimal.Parse(dt.Rows[i]["PersonGH_DarsadAfzayeshKhadamatParstari"].ToString());

                // IsCalc is 1 when the calculated total column was non-null before isnull, and 0
                // otherwise; it decides between formatted amounts and the notCalc label.
                short IsCalc = short.Parse(dt.Rows[i]["IsCalc"].ToString());
                string PersonGHVersion_SahmMahromeiat = "";
                string PersonGHVersion_SahmMandegari = "";
                string PersonGHVersion_SahmJameiat = "";
                string PersonGHVersion_SahmParakandegi = "";
                string PersonGHVersion_SahmBaitoteh = "";
                string PersonGHVersion_HagheMasoliat = "";
                string PersonGHVersion_HaghAfzayeshVijeh = "";
                string PersonGHVersion_KolHoghoghCalced = "";
                string PersonGHVersion_HaghAfzayeshDaroYari = "";
                string PersonGHVersion_HaghAfzayeshKhadamatParstari = "";
                // Eight fields get the notCalc label; the DaroYari and KhadamatParstari fields
                // stay as empty strings in this branch.
                if (IsCalc == 0)
                {
                    string notCalc = " محاسبه نشده ";
                    PersonGHVersion_KolHoghoghCalced = notCalc;
                    PersonGHVersion_HaghAfzayeshVijeh = notCalc;
                    PersonGHVersion_HagheMasoliat = notCalc;
                    PersonGHVersion_SahmBaitoteh = notCalc;
                    PersonGHVersion_SahmParakandegi = notCalc;
                    PersonGHVersion_SahmJameiat = notCalc;
                    PersonGHVersion_SahmMandegari = notCalc;
                    PersonGHVersion_SahmMahromeiat = notCalc;
                }
                else
                {
                    // The custom format groups thousands with the culture's separator and shows no
                    // decimals, rounding away from zero at the midpoint; for example 1234567.6
                    // becomes 1,234,568 and 0 becomes 0 because of the trailing zero placeholder.
                    PersonGHVersion_SahmMahromeiat = decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmMahromeiat"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_SahmMandegari = decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmMandegari"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_SahmJameiat = decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmJameiat"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_SahmParakandegi = decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmParakandegi"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_SahmBaitoteh = decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmBaitoteh"].ToString()).ToString("###,###,###,###,###,###,###,##0");

                    PersonGHVersion_HagheMasoliat = decimal.Parse(dt.Rows[i]["PersonGHVersion_HagheMasoliat"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_HaghAfzayeshVijeh = decimal.Parse(dt.Rows[i]["PersonGHVersion_HaghAfzayeshVijeh"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_KolHoghoghCalced = decimal.Parse(dt.Rows[i]["PersonGHVersion_KolHoghoghCalced"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_HaghAfzayeshDaroYari = decimal.Parse(dt.Rows[i]["PersonGHVersion_HaghAfzayeshDaroYari"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    PersonGHVersion_HaghAfzayeshKhadamatParstari = decimal.Parse(dt.Rows[i]["PersonGHVersion_HaghAfzayeshKhadamatParstari"].ToString()).ToString("###,###,###,###,###,###,###,##0");

                    // Sums use the raw decimal values rather than the rounded strings, so they can
                    // differ from adding the printed figures.
                    SumSahmMahromeiat = SumSahmMahromeiat + decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmMahromeiat"].ToString());
                    SumSahmMandegari = SumSahmMandegari + decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmMandegari"].ToString());
                    SumSahmJameiat = SumSahmJameiat + decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmJameiat"].ToString());
                    SumSahmParakandegi = SumSahmParakandegi + decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmParakandegi"].ToString());
                    SumSahmBaitoteh = SumSahmBaitoteh + decimal.Parse(dt.Rows[i]["PersonGHVersion_SahmBaitoteh"].ToString());

                    SumHagheMasoliat = SumHagheMasoliat + decimal.Parse(dt.Rows[i]["PersonGHVersion_HagheMasoliat"].ToString());
                    SumHaghAfzayeshVijeh = SumHaghAfzayeshVijeh + decimal.Parse(dt.Rows[i]["PersonGHVersion_HaghAfzayeshVijeh"].ToString());
                    SumHaghKol = SumHaghKol + decimal.Parse(dt.Rows[i]["PersonGHVersion_KolHoghoghCalced"].ToString());
                    SumHaghAfzayeshDaroYari = SumHaghAfzayeshDaroYari + decimal.Parse(dt.Rows[i]["PersonGHVersion_HaghAfzayeshDaroYari"].ToString());
                    SumHaghAfzayeshKhadamatParstari = SumHaghAfzayeshKhadamatParstari + decimal.Parse(dt.Rows[i]["PersonGHVersion_HaghAfzayeshKhadamatParstari"].ToString());
                }




                // These three columns are read after the calculation branch but do not depend on
                // IsCalc.
                decimal PersonGH_DrCount = decimal.Parse(dt.Rows[i]["PersonGH_DrCount"].ToString());
                bool PersonGH_isAzadArea = Convert.ToBoolean(dt.Rows[i]["PersonGH_isAzadArea"].ToString());
                decimal PersonGH_DarsadPayesh = decimal.Parse(dt.Rows[i]["PersonGH_DarsadPayesh"].ToString());

                decimal TedadDehgardeshi_DarsadPayesh;
                decimal TedadDehgardeshi_Movazzaf;
                decimal TedadDehgardeshi_Pooshesh;

                // Called once per row with that row's own AmalkardPerson day count; its three out
                // values go straight into the detail object.
                CalcDehgardeshi(PersonGH_Code, VersionNO, PersonGH_AmalkardDay, out TedadDehgardeshi_DarsadPayesh, out TedadDehgardeshi_Movazzaf, out TedadDehgardeshi_Pooshesh);

                decimal PersonGH_TedadBazdidAzKhanehBehdasht = decimal.Parse(dt.Rows[i]["PersonGH_TedadBazdidAzKhanehBehdasht"].ToString());
                decimal PersonGH_TedadBazdidAzAghmari = decimal.Parse(dt.Rows[i]["PersonGH_TedadBazdidAzAghmari"].ToString());
                decimal PersonGH_TedadBazdidAzSaiari = decimal.Parse(dt.Rows[i]["PersonGH_TedadBazdidAzSaiari"].ToString());
                decimal PersonGH_TedadBazdidAzMostaghim = decimal.Parse(dt.Rows[i]["PersonGH_TedadBazdidAzMostaghim"].ToString());

                // Total visits across the four visit sources; for example counts of 3, 1, 2 and 0
                // give 6.
                decimal TedadBazdid = PersonGH_TedadBazdidAzKhanehBehdasht + PersonGH_TedadBazdidAzAghmari + PersonGH_TedadBazdidAzSaiari + PersonGH_TedadBazdidAzMostaghim;

                short HistoryTypeCode = short.Parse(dt.Rows[i]["HistoryType_Code"].ToString());
                string HistoryTypeName = dt.Rows[i]["HistoryTypeName"].ToString();
                // These texts start empty for each row and are filled only from the detail tables
                // that match this row's record and history type.
                string BitotehText = "";
                string RoztaRostaText = "";
                string RoztaSayaraText = "";
                string RoztaAghmariText = "";
                string RoztaMostaghimText = "";
                // Counts covered villages of type 1 only; it is passed to the report as the last
                // constructor argument.
                short pooResCount = 0;
                // HistoryType_Code 0 is the literal given to the current record in the first
                // SELECT, so it reads the non-history detail tables; any other code reads the
                // history tables filtered by that code.
                if (HistoryTypeCode == 0)
                {

                    DataTable Bit = GetTableRow($@" select PGHB.Markaz_Code,Markaz_Name,PersonGHBitoteh_Count from PersonGHBitoteh_tbl PGHB inner join Markaz_tbl M on (M.Markaz_Code=PGHB.Markaz_Code) where PersonGH_Code = '{PersonGH_Code.ToString()}'");
                    // Joins each markaz name with its count in parentheses, using the separator
                    // from the second item onward; rows B=3 and C=2 give B ( 3 … ) ، C ( 2 … ).
                    for (int j = 0; j < Bit.Rows.Count; j++)
                    {
                        if (j == 0)
                        {
                            BitotehText = Bit.Rows[j]["Markaz_Name"].ToString() + " ( " + Bit.Rows[j]["PersonGHBitoteh_Count"].ToString() + " شب ) ";
                        }
                        else
                        {
                            BitotehText = BitotehText + " ، " + Bit.Rows[j]["Markaz_Name"].ToString() + " ( " + Bit.Rows[j]["PersonGHBitoteh_Count"].ToString() + " شب ) ";
                        }
                    }

                    // Interpolating a Guid directly yields the same hyphenated text as calling
                    // ToString on it.
                    Bit = GetTableRow($@" select RostaType_Code,Rosta_Name from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl R on (R.Rosta_Code=PGHP.Rosta_Code) where PersonGH_Code = '{PersonGH_Code}'");
                    for (int j = 0; j < Bit.Rows.Count; j++)
                    {
                        // Village rows are sorted into text lists by RostaType_Code; in this
                        // branch only codes 1 to 4 are collected and other codes add nothing.
                        short RostaTypeCode = short.Parse(Bit.Rows[j]["RostaType_Code"].ToString());
                        if (RostaTypeCode == 1)
                        {
                            if (RoztaRostaText == string.Empty)
                            {
                                RoztaRostaText = Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                            else
                            {
                                RoztaRostaText = RoztaRostaText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                            // Only type 1 rows increase pooResCount.
                            pooResCount++;
                        }

                        // Types 2 and 4 both append to RoztaMostaghimText, so their names end up
                        // in a single list.
                        if (RostaTypeCode == 2)
                        {
                            if (RoztaMostaghimText == string.Empty)
                            {
                                RoztaMostaghimText = Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                            else
                            {
                                RoztaMostaghimText = RoztaMostaghimText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                        }


                        // Type 3 rows go to RoztaSayaraText.
                        if (RostaTypeCode == 3)
                        {
                            if (RoztaSayaraText == string.Empty)
                            {
                                RoztaSayaraText = Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                            else
                            {
                                RoztaSayaraText = RoztaSayaraText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                        }

                        if (RostaTypeCode == 4)
                        {
                            if (RoztaMostaghimText == string.Empty)
                            {
                                RoztaMostaghimText = Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                            else
                            {
                                RoztaMostaghimText = RoztaMostaghimText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                            }
                        }

                    }
                }
                else
                {
                    // Same layout as the current-record branch, but taken from the history table
                    // and limited to this row's HistoryType_Code.
                    DataTable Bit = GetTableRow($@" select PGHB.Markaz_Code,Markaz_Name,PersonGHBitotehHistory_Count from PersonGHBitotehHistory_tbl PGHB inner join Markaz_tbl M on (M.Markaz_Code=PGHB.Markaz_Code) where PersonGH_Code = '{PersonGH_Code.ToString()}' and HistoryType_Code={HistoryTypeCode}");
                    for (int j = 0; j < Bit.Rows.Count; j++)
                    {
                        if (j == 0)
                        {
                            BitotehText = Bit.Rows[j]["Markaz_Name"].ToString() + " ( " + Bit.Rows[j]["PersonGHBitotehHistory_Count"].ToString() + " شب ) ";
                        }
                        else
                        {
                            BitotehText = BitotehText + " ، " + Bit.Rows[j]["Markaz_Name"].ToString() + " ( " + Bit.Rows[j]["PersonGHBitotehHistory_Count"].ToString() + " شب ) ";
                        }
                    }

                    // History coverage rows are filtered by HistoryType_Code as well, so each
                    // history row shows only its own villages.
                    Bit = GetTableRow($@" select RostaType_Code,Rosta_Name from PersonGHPosheshHistory_tbl PGHP inner join Rosta_tbl R on (R.Rosta_Code=PGHP.Rosta_Code) where PersonGH_Code = '{PersonGH_Code}' and HistoryType_Code={HistoryTypeCode}");
                    for (int j = 0; j < Bit.Rows.Count; j++)
                    {

                        short RostaTypeCode = short.Parse(Bit.Rows[j]["RostaType_Code"].ToString());
                        // Here codes 2 and 4 share RoztaMostaghimText, codes 3 and 5 share
                        // RoztaSayaraText, and unknown codes fall to default and are ignored.
                        switch (RostaTypeCode)
                        {
                            case 1:
                                if (RoztaRostaText == string.Empty)
                                {
                                    RoztaRostaText = Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                else
                                {
                                    RoztaRostaText = RoztaRostaText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                // Only type 1 rows increase pooResCount, as in the current-record
                                // branch.
                                pooResCount++;
                                break;
                            case 2:
                                if (RoztaMostaghimText == string.Empty)
                                {
                                    RoztaMostaghimText = Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                else
                                {
                                    RoztaMostaghimText = RoztaMostaghimText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                break;
                            case 3:
                                if (RoztaSayaraText == string.Empty)
                                {
                                    RoztaSayaraText = Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                else
                                {
                                    RoztaSayaraText = RoztaSayaraText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                break;
                            case 4:
                                if (RoztaMostaghimText == string.Empty)
                                {
                                    RoztaMostaghimText = Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                else
                                {
                                    RoztaMostaghimText = RoztaMostaghimText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                break;
                            case 5:
                                if (RoztaSayaraText == string.Empty)
                                {
                                    RoztaSayaraText = Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                else
                                {
                                    RoztaSayaraText = RoztaSayaraText + " ، " + Bit.Rows[j]["Rosta_Name"].ToString();
                                }
                                break;
                            default:
                                break;
                        }

                    }
                }



                // Every text gets its fixed caption; an empty list gets the caption followed by
                // dashes, so the report never shows a blank field for these lines.
                if (BitotehText != string.Empty)
                {
                    BitotehText = " ریز جزییات وضعیت بیتوته : " + BitotehText;
                }
                else
                {
                    BitotehText = " ریز جزییات وضعیت بیتوته : ------------------- ";
                }



                // An empty string here means no type 1 village was found for this row.
                if (RoztaRostaText != string.Empty)
                {
                    RoztaRostaText = " خانه بهداشت تحت پوشش :" + RoztaRostaText;
                }
                else
                {
                    RoztaRostaText = " خانه بهداشت تحت پوشش : -------------------- ";
                }

                if (RoztaSayaraText != string.Empty)
                {
                    RoztaSayaraText = " روستاهای سیاری تحت پوشش : " + RoztaSayaraText;
                }
                else
                {
                    RoztaSayaraText = " روستاهای سیاری تحت پوشش : ----------------------";
                }

                // This caption covers the combined type 2 and type 4 names.
                if (RoztaMostaghimText != string.Empty)
                {
                    RoztaMostaghimText = " روستاهای اقماری تحت پوشش : " + RoztaMostaghimText;
                }
                else
                {
                    RoztaMostaghimText = " روستاهای اقماری تحت پوشش : ----------------------";
                }



                // Arguments are positional and must match the AmalkardPerson constructor order
                // exactly; the dehgardeshi values are passed as DarsadPayesh, visit total,
                // Pooshesh, Movazzaf, which is not the order in which CalcDehgardeshi returns
                // them.
                AmalkardPerson amalkardPerson = new AmalkardPerson(Markaz_Name, Markaz_ZmAve, HistoryTypeName, PersonGH_isJonbaz, PersonGH_isJaigozin, PersonGH_isJaneshin, EstekhdamiType_Name, PersonGH_isAghmari, PersonGH_isKamtarTosehYafteh, PersonGH_isDayAndNight, PersonGH_isAzadArea, PersonGH_AmalkardDay, PersonGH_BitotehMovazaf, PersonGH_AdamHozorBitoteh, PersonGH_HistoryInCountry, PersonGH_HistoryInThisCity, PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisUnivercity, PersonGH_Jameiat, PersonGH_TedadGhaibat, PersonGH_MorkhasiStelagi, PersonGH_DarsadMasoleiat, PersonGH_DarsadAfzayeshVijeh, PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari, PersonGHVersion_SahmMahromeiat, PersonGHVersion_SahmMandegari, PersonGHVersion_SahmJameiat, PersonGHVersion_SahmParakandegi, PersonGHVersion_SahmBaitoteh, PersonGHVersion_HagheMasoliat, PersonGHVersion_HaghAfzayeshVijeh, PersonGHVersion_HaghAfzayeshDaroYari, PersonGHVersion_HaghAfzayeshKhadamatParstari, TedadDehgardeshi_DarsadPayesh, TedadBazdid, TedadDehgardeshi_Pooshesh, TedadDehgardeshi_Movazzaf, PersonGH_DarsadPayesh, PersonGHVersion_KolHoghoghCalced, PersonGH_DrCount, RoztaRostaText, RoztaMostaghimText, RoztaSayaraText, BitotehText, PersonType, pooResCount);
                amalkardPersonList.Add(amalkardPerson);

            }



            // The form is shown non-modally, so AmalkardPerson returns while the preview stays
            // open.
            Forms.PrintPreView_frm print_frm = new Forms.PrintPreView_frm();
            // The embedded resource name must match the RDLC file's default namespace and folder
            // path, or the viewer cannot load the report.
            print_frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.AmalkardPerson_rpt.rdlc";

            // DataSet1 and DataSet2 must match the dataset names defined inside the RDLC; the
            // header list feeds the first and the detail rows the second.
            print_frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", amalkardPersonHeaderList));
            print_frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", amalkardPersonList));

            // RefreshReport is called after both data sources are attached so the report renders
            // with them.
            print_frm.reportViewer1.RefreshReport();
            print_frm.Show();

        }
        /// <summary>
        /// Looks at villages of type 2 or 3 in cities the current user may access, and returns true
        /// only when every such village already has a RostaRelation_tbl row.
        /// </summary>
        public static bool HaveExistRostaInRelation()
        {
            // The left join with the null check keeps only villages that have no relation row, so
            // any returned row is a village still without a relation.
            DataTable dtC = GetTableRow($@" Select R.Rosta_Code From Rosta_tbl R 
 inner join Markaz_tbl M on (M.Markaz_Code=R.Markaz_Code) 
 inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) 
 inner join City_tbl C on (C.City_Code=B.City_Code) 
 inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code and UAC.User_Code = '{CurrentUserCode.ToString()}') 
 left join RostaRelation_tbl RR on (RR.Rosta_Code=R.Rosta_Code) 
 where RR.Rosta_Code is null and RostaType_Code in (2,3) ");
            // Zero unmatched villages gives true; one or more gives false.
            return dtC.Rows.Count > 0 ? false : true;
        }
    }
}
