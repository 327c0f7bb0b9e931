/*
 * Static helpers of General. CopyHoghogh copies one city's PersonGH_tbl rows, with their
 * PersonGHPoshesh_tbl and PersonGHBitoteh_tbl children, and its PersonGHDental_tbl rows, with
 * their lists, from a source year, month and version to a destination. All of this runs inside one
 * transaction on DataConnection.Connection, and the method returns how many rows it copied.
 * CalcTax applies a bracket table chosen by year. The rest read user names, user codes, month
 * names and city codes, write Log_tbl entries, check UserAccess_tbl, and cut the year and month
 * out of GetPersianDate. The transactional log overload runs on a connection and transaction the
 * caller has opened, while the other log writers open and close ConnectionWithOutTrans themselves.
 */
using System;
using MixedPaymentPro.Forms;
using DataTools;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MixedPaymentPro
{
    public partial class General
    {
        /// <summary>
        /// Copies data for every markaz of CityCode from the source period and version to the
        /// destination. isDrCopy handles PersonGH_tbl rows and isDandanCopy handles
        /// PersonGHDental_tbl rows; with both false, an empty transaction is committed and 0 is
        /// returned. The result counts copied person rows plus copied dental rows, or is 0 after
        /// any failure, since everything is then rolled back.
        /// </summary>
        public static int  CopyHoghogh(int YearSrc, short MonthCodeSrc, float VersionNOSrc, int YearDest, short MonthCodeDest, float VersionNODest, Guid CityCode,bool isReplace,bool isDrCopy,bool isDandanCopy)
        {
            // The destination month's holiday count is read once, before the connection is opened,
            // and reused for every copied row.
            short TedadRoozTatil = GetHolidayCount(YearDest, MonthCodeDest);

            // The connection is opened here and closed in finally. Every command below is attached
            // to trans, so one failure undoes all of them.
            DataConnection.Connection.Open();
            SqlTransaction trans = DataConnection.Connection.BeginTransaction();

            int Count = 0;
            // Holds the person handled in the previous iteration; Guid.Empty means none yet.
            // Because source rows are ordered by Person_Code, a change of value marks the first
            // row of a new person.
            Guid PersonCode = Guid.Empty;

            try
            {
                if (isDrCopy)
                {
                    // Source rows are limited to markaz rows in CityCode's Bakhsh entries. The
                    // order by Person_Code is required by the replace logic below.
                    DataTable data = GetTableRow(string.Format(@"select PersonGH_Code,Person_Code,PGH2.Markaz_Code,PersonGH_TedadRoozTatil from PersonGH_tbl PGH2 inner join Markaz_tbl MK ON (MK.Markaz_Code=PGH2.Markaz_Code) 
 inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) 
 where PGH2.Year_Year={0} and PGH2.Month_Month={1} and BKH.City_Code='{2}' and version_NO={3} order by Person_Code",
                                                                YearSrc, MonthCodeSrc, CityCode.ToString(), VersionNOSrc), trans);

                    for (int i = 0; i <= data.Rows.Count - 1; i++)
                    {
                        Guid MarkazCode = Guid.Parse(data.Rows[i]["Markaz_Code"].ToString());
                        Guid PersonCodeSrc = Guid.Parse(data.Rows[i]["Person_Code"].ToString());
                        Guid PersonGHIDSrc = Guid.Parse(data.Rows[i]["PersonGH_Code"].ToString());

                        // Replace mode first deletes the person's existing destination data.
                        // Otherwise a row is added only while the person has fewer than 30
                        // AmalkardDay in the destination.
                        if (isReplace)
                        {
                            // Deletion runs only for the first source row of each person. If a
                            // person had rows in two markaz, deleting again at the second row
                            // would wipe the copy just made from the first.
                            if (PersonCode != PersonCodeSrc)
                            {
                                // Child tables are cleared before PersonGH_tbl, in this order, so
                                // no child row is left pointing at a deleted PersonGH_Code. Each
                                // delete is limited to the destination year, month, version and
                                // person, and to markaz rows of CityCode, so the person's rows in
                                // other cities stay.
                                SqlCommand CmdPersonVer = DataAccess.CreatCammantText(string.Format("delete From PersonGHVer_tbl From PersonGHVer_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPersonVer.Transaction = trans;
                                CmdPersonVer.ExecuteNonQuery();

                                SqlCommand CmdPersonKJ = DataAccess.CreatCammantText(string.Format("delete From PersonGHKJ_tbl From PersonGHKJ_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPersonKJ.Transaction = trans;
                                CmdPersonKJ.ExecuteNonQuery();

                                SqlCommand CmdPersonPosheshDetailHistory = DataAccess.CreatCammantText(string.Format("delete From PersonGHPosheshHistory_tbl From PersonGHPosheshHistory_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPersonPosheshDetailHistory.Transaction = trans;
                                CmdPersonPosheshDetailHistory.ExecuteNonQuery();

                                SqlCommand CmdPersonPosheshDel = DataAccess.CreatCammantText(string.Format("delete From PersonGHPoshesh_tbl From PersonGHPoshesh_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPersonPosheshDel.Transaction = trans;
                                CmdPersonPosheshDel.ExecuteNonQuery();

                                SqlCommand CmdPersonBitotehDetail_History = DataAccess.CreatCammantText(string.Format("delete From PersonGHBitotehHistory_tbl From PersonGHBitotehHistory_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPersonBitotehDetail_History.Transaction = trans;
                                CmdPersonBitotehDetail_History.ExecuteNonQuery();

                                SqlCommand CmdPersonBitotehDel = DataAccess.CreatCammantText(string.Format("delete From PersonGHBitoteh_tbl From PersonGHBitoteh_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPersonBitotehDel.Transaction = trans;
                                CmdPersonBitotehDel.ExecuteNonQuery();

                                SqlCommand CmdPersonHistory = DataAccess.CreatCammantText(string.Format("delete From PersonGHHistory_tbl From PersonGHHistory_tbl PGHP inner join PersonGH_tbl PGH ON (PGHP.PersonGH_Code=PGH.PersonGH_Code) inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPersonHistory.Transaction = trans;
                                CmdPersonHistory.ExecuteNonQuery();

                                SqlCommand CmdPerson1 = DataAccess.CreatCammantText(string.Format("delete PersonGH_tbl From PersonGH_tbl PGH inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code and Year_Year={0} and Month_Month={1} and Person_Code='{2}' and PGH.Version_No={3}) inner join Bakhsh_tbl B ON (M.Bakhsh_Code=B.Bakhsh_Code and B.City_Code='{4}') ", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest, CityCode.ToString()));
                                CmdPerson1.Transaction = trans;
                                CmdPerson1.ExecuteNonQuery();

                            }

                            // Set for every row, so the next source row of the same person skips
                            // the deletion above.
                            PersonCode = PersonCodeSrc;
                            // Every copy gets a new PersonGH_Code; the source code is used only to
                            // select the row and its children.
                            Guid PersonGHIDDest = Guid.NewGuid();
                            string s;

                            // Within the same year and month, TedadRoozHozor and TedadRoozTatil
                            // are kept as stored. Both templates set DarsadPayesh to 90,
                            // Version_No to the destination version, and isAdamHamkari and
                            // SayerKJPrice to 0, and they copy every other listed column
                            // unchanged.
                            if (YearDest == YearSrc && MonthCodeSrc == MonthCodeDest)
                            {
                                s = string.Format(@" insert into PersonGH_tbl(PersonGH_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, PersonGH_DarsadPayesh, PersonGH_ZaribHozor,
PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,Version_No,PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadRoozHozor,
PersonGH_TedadRoozTatil,PersonGH_isAdamHamkari,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,PersonGH_SayerKJPrice) 

select '{0}',{1},{2},Person_Code,PGH.Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
                                PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
                                PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
                                PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, 90, PersonGH_ZaribHozor,
                                PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,{4},PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadRoozHozor,
                                PersonGH_TedadRoozTatil,0,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,0 from PersonGH_tbl PGH where PersonGH_Code='{3}'", PersonGHIDDest.ToString(), YearDest, MonthCodeDest, PersonGHIDSrc.ToString(), VersionNODest, TedadRoozTatil);
                            }
                            else
                            {
                                // Copying to another period recalculates attendance.
                                // TedadRoozHozor becomes AmalkardDay minus TedadGhaibat,
                                // MorkhasiStelagi and the destination holidays, floored at 0, and
                                // TedadRoozTatil takes the destination holiday count. For example,
                                // 30 days, 2 absences, 1 leave and 5 holidays give 22; with 30
                                // holidays the result would be negative and is stored as 0.
                                s = string.Format(@" insert into PersonGH_tbl(PersonGH_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, PersonGH_DarsadPayesh, PersonGH_ZaribHozor,
PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,Version_No,PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadRoozHozor,
PersonGH_TedadRoozTatil,PersonGH_isAdamHamkari,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,PersonGH_SayerKJPrice) 

select '{0}',{1},{2},Person_Code,PGH.Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, 90, PersonGH_ZaribHozor,
PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,{4},PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,
(case when (PersonGH_AmalkardDay-PersonGH_TedadGhaibat-PersonGH_MorkhasiStelagi-{5})<0 then 0 else (PersonGH_AmalkardDay-PersonGH_TedadGhaibat-PersonGH_MorkhasiStelagi-{5}) end ),
{5},0,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,0 
from PersonGH_tbl PGH where PersonGH_Code='{3}'", PersonGHIDDest.ToString(), YearDest, MonthCodeDest, PersonGHIDSrc.ToString(), VersionNODest, TedadRoozTatil);
                            }


                            // The parent row goes in before its children, which reference
                            // PersonGHIDDest.
                            SqlCommand CmdPerson = DataAccess.CreatCammantText(s);

                            CmdPerson.Transaction = trans;
                            CmdPerson.ExecuteNonQuery();

                            // Only the Poshesh and Bitoteh children are copied; KJ, Ver and
                            // history rows are not carried to the new record.
                            SqlCommand CmdPersonPoshesh = DataAccess.CreatCammantText(string.Format(@" insert into PersonGHPoshesh_tbl(PersonGH_Code,Rosta_Code) Select '{0}',Rosta_Code From PersonGHPoshesh_tbl where PersonGH_Code='{1}' ", PersonGHIDDest.ToString(), PersonGHIDSrc.ToString()));
                            CmdPersonPoshesh.Transaction = trans;
                            CmdPersonPoshesh.ExecuteNonQuery();

                            SqlCommand CmdPersonBitoteh = DataAccess.CreatCammantText(string.Format(@" insert into PersonGHBitoteh_tbl(PersonGH_Code,Markaz_Code,PersonGHBitoteh_Count) Select '{0}',Markaz_Code,PersonGHBitoteh_Count From PersonGHBitoteh_tbl where PersonGH_Code='{1}' ", PersonGHIDDest.ToString(), PersonGHIDSrc.ToString()));
                            CmdPersonBitoteh.Transaction = trans;
                            CmdPersonBitoteh.ExecuteNonQuery();
                        }
                        else
                        {
                            // The sum covers every destination row of the person for that year,
                            // month and version, in any markaz or city. Under 30, the whole source
                            // row is copied without trimming, so 15 existing days plus a 20-day
                            // source row give 35. At 30 or more, the row is skipped and not
                            // counted.
                            if (int.Parse(GetTableRow(string.Format("Select isNull(sum(PersonGH_AmalkardDay),0)as AmalkardDay From PersonGH_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Version_No={3}", YearDest, MonthCodeDest, PersonCodeSrc.ToString(), VersionNODest), trans).Rows[0]["AmalkardDay"].ToString()) < 30)
                            {
                                PersonCode = PersonCodeSrc;
                                // From here the steps match the replace branch: a new
                                // PersonGH_Code, one of the two insert templates, then the Poshesh
                                // and Bitoteh children.
                                Guid PersonGHIDDest = Guid.NewGuid();
                                string s;

                                if (YearDest == YearSrc && MonthCodeSrc == MonthCodeDest)
                                {
                                    s = string.Format(@" insert into PersonGH_tbl(PersonGH_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, PersonGH_DarsadPayesh, PersonGH_ZaribHozor,
PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,Version_No,PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadRoozHozor,
PersonGH_TedadRoozTatil,PersonGH_isAdamHamkari,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,PersonGH_SayerKJPrice) 

select '{0}',{1},{2},Person_Code,PGH.Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
                                PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
                                PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
                                PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, 90, PersonGH_ZaribHozor,
                                PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,{4},PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadRoozHozor,
                                PersonGH_TedadRoozTatil,0,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,0 from PersonGH_tbl PGH where PersonGH_Code='{3}'", PersonGHIDDest.ToString(), YearDest, MonthCodeDest, PersonGHIDSrc.ToString(), VersionNODest, TedadRoozTatil);
                                }
                                else
                                {
                                    // Same attendance recalculation as the other-period template
                                    // in the replace branch.
                                    s = string.Format(@" insert into PersonGH_tbl(PersonGH_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, PersonGH_DarsadPayesh, PersonGH_ZaribHozor,
PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,Version_No,PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,PersonGH_TedadRoozHozor,
PersonGH_TedadRoozTatil,PersonGH_isAdamHamkari,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,PersonGH_SayerKJPrice) 

select '{0}',{1},{2},Person_Code,PGH.Markaz_Code,PersonGH_AmalkardDay,EstekhdamiType_Code,PersonGH_isJonbaz, 
PersonGH_isJaigozin,PersonGH_HoghoghFix,PersonGH_HoghoghFixIsPayed,PersonGH_Jameiat,PersonGH_HistoryInThisMarkaz, PersonGH_HistoryInThisCity,PersonGH_HistoryInThisUnivercity,PersonGH_HistoryInCountry,PersonGH_BitotehMovazaf, 
PersonGH_AdamHozorBitoteh,PersonGH_TedadBazdidAzKhanehBehdasht,PersonGH_TedadBazdidAzAghmari,PersonGH_TedadBazdidAzSaiari, PersonGH_TedadGhaibat,PersonGH_MorkhasiStelagi,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari, PersonGH_DarsadAfzayeshKhadamatParstari,
PersonGH_isKamtarTosehYafteh,PersonGH_isDayAndNight,PersonGH_DrCount,PersonGH_isAghmari, 90, PersonGH_ZaribHozor,
PersonGH_ZaribAmalkard,PersonGH_JonbazPrice,PersonGH_isJaneshin,PersonGH_isAzadArea,PersonGH_TedadBazdidAzMostaghim,PersonType_Code,PersonGH_isMoean,{4},PersonGH_BestPriceBefore,PersonGH_AdamHozorBitotehHoliday,
(case when (PersonGH_AmalkardDay-PersonGH_TedadGhaibat-PersonGH_MorkhasiStelagi-{5})<0 then 0 else (PersonGH_AmalkardDay-PersonGH_TedadGhaibat-PersonGH_MorkhasiStelagi-{5}) end ),
{5},0,PersonGH_isDorehPezeshkKhanevadeh,PersonGH_isTwoShift,0 
from PersonGH_tbl PGH where PersonGH_Code='{3}'", PersonGHIDDest.ToString(), YearDest, MonthCodeDest, PersonGHIDSrc.ToString(), VersionNODest, TedadRoozTatil);
                                }


                                SqlCommand CmdPerson = DataAccess.CreatCammantText(s);

                                CmdPerson.Transaction = trans;
                                CmdPerson.ExecuteNonQuery();

                                SqlCommand CmdPersonPoshesh = DataAccess.CreatCammantText(string.Format(@" insert into PersonGHPoshesh_tbl(PersonGH_Code,Rosta_Code) Select '{0}',Rosta_Code From PersonGHPoshesh_tbl where PersonGH_Code='{1}' ", PersonGHIDDest.ToString(), PersonGHIDSrc.ToString()));
                                CmdPersonPoshesh.Transaction = trans;
                                CmdPersonPoshesh.ExecuteNonQuery();

                                SqlCommand CmdPersonBitoteh = DataAccess.CreatCammantText(string.Format(@" insert into PersonGHBitoteh_tbl(PersonGH_Code,Markaz_Code,PersonGHBitoteh_Count) Select '{0}',Markaz_Code,PersonGHBitoteh_Count From PersonGHBitoteh_tbl where PersonGH_Code='{1}' ", PersonGHIDDest.ToString(), PersonGHIDSrc.ToString()));
                                CmdPersonBitoteh.Transaction = trans;
                                CmdPersonBitoteh.ExecuteNonQuery();
                            }
                            else
                            {
                                // Skipped rows never reach the Count increment below.
                                continue;
                            }
                        }

                        Count++;
                    }
                }

                if (isDandanCopy)
                {
                    // Dental rows are selected by city like person rows, but they are copied
                    // whatever isReplace says; no destination dental rows are deleted or checked
                    // first.
                    DataTable data = GetTableRow(string.Format(@"select PersonGHDental_Code from PersonGHDental_tbl PGH2 inner join Markaz_tbl MK ON (MK.Markaz_Code=PGH2.Markaz_Code) 
 inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) 
 where PGH2.Year_Year={0} and PGH2.Month_Month={1} and BKH.City_Code='{2}' and version_NO={3} ", YearSrc, MonthCodeSrc, CityCode.ToString(), VersionNOSrc), trans);

                    // Each dental source row is copied on its own, under a fresh code.
                    for (int i = 0; i <= data.Rows.Count - 1; i++)
                    {
                        Guid PersonGHDentalIDSrc = Guid.Parse(data.Rows[i]["PersonGHDental_Code"].ToString());

                        Guid PersonGHIDDest = Guid.NewGuid();

                        // The insert-select joins Markaz_tbl and Bakhsh_tbl but filters only by
                        // source period and PersonGHDental_Code, so it copies exactly the row just
                        // read. DarsadPayesh becomes 90, KNahaiiPrice and MorakhasiDay become 0,
                        // and Version_No becomes the destination version.
                        SqlCommand CmdPerson = DataAccess.CreatCammantText(string.Format(@"insert into PersonGHDental_tbl(PersonGHDental_Code,Year_Year,Month_Month,Person_Code,Markaz_Code,PersonGHDental_AmalkardDay, 
PersonGHDental_DarsadPayesh,PersonGHDental_ZaribHozor,PersonGHDental_isJonbaz,PersonGHDental_ZaribAmalkard,PersonGHDental_JonbazPrice,PersonGHDental_HoghoghFix,PersonGHDental_HoghoghFixIsPayed,EstekhdamiType_Code,PersonGHDental_isKamtarTosehYafteh,PersonGHDental_isJaigozin,PersonGHDental_isAzadArea,PersonGHDental_isJaneshin,PersonType_Code,PersonGHDental_Info,Version_No,PersonGHDental_KolHoghogh,PersonGHDental_AvgConstPrice,PersonGHDental_BestPriceBefore,PersonGHDental_BestPriceBefore_AfterCalc,PersonGHDental_isTwoShift,PersonGHDental_DarsadAfzayeshVijeh,PersonGHDental_KNahaiiPrice,PersonGHDental_MorakhasiDay) 
select '{0}',{1},{2},Person_Code,PGH.Markaz_Code,PersonGHDental_AmalkardDay, 90,PersonGHDental_ZaribHozor,PersonGHDental_isJonbaz,PersonGHDental_ZaribAmalkard,PersonGHDental_JonbazPrice,PersonGHDental_HoghoghFix,PersonGHDental_HoghoghFixIsPayed, 
EstekhdamiType_Code,PersonGHDental_isKamtarTosehYafteh,PersonGHDental_isJaigozin,PersonGHDental_isAzadArea,PersonGHDental_isJaneshin,PersonType_Code,PersonGHDental_Info,{3},PersonGHDental_KolHoghogh,PersonGHDental_AvgConstPrice,
PersonGHDental_BestPriceBefore,PersonGHDental_BestPriceBefore_AfterCalc,PersonGHDental_isTwoShift,PersonGHDental_DarsadAfzayeshVijeh,0,0 from PersonGHDental_tbl PGH
 inner join Markaz_tbl MK ON (MK.Markaz_Code=PGH.Markaz_Code) 
 inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_Code) 
 where PGH.Year_Year={4} and PGH.Month_Month={5} and PersonGHDental_Code='{6}'",
PersonGHIDDest, YearDest, MonthCodeDest,VersionNODest, YearSrc, MonthCodeSrc, PersonGHDentalIDSrc.ToString()));
                        CmdPerson.Transaction = trans;
                        CmdPerson.ExecuteNonQuery();

                        // List items are translated through KJDandanMap_tbl from the source row's
                        // version to VersionNODest. The inner join drops any item whose code has
                        // no mapping for that pair of versions.
                        SqlCommand Cmd = DataAccess.CreatCammantText(string.Format(@" insert into PersonGHDentalLst_tbl(PersonGHDental_Code,KJDandan_Code,PersonGHDentalLst_Count) 
select '{0}',KJDM.KJDandan_Code_Dest,PGHL.PersonGHDentalLst_Count from PersonGHDentalLst_tbl PGHL 
inner join PersonGHDental_tbl PGHD ON (PGHL.PersonGHDental_Code=PGHD.PersonGHDental_Code and PGHD.PersonGHDental_Code='{1}')
inner join KJDandanMap_tbl KJDM ON (KJDM.KJDandan_Code_Src=PGHL.KJDandan_Code and KJDM.Version_No_Src=PGHD.Version_No and KJDM.Version_No_Dest={2}) ",
PersonGHIDDest.ToString(), PersonGHDentalIDSrc.ToString(), VersionNODest));
                        Cmd.Transaction = trans;
                        Cmd.ExecuteNonQuery();


                        // Dental copies add to the same Count as person rows.
                        Count++;
                    }
                }
                // The commit comes only after both loops finish, so either every copy is stored or
                // none is.
                trans.Commit();

            }
            catch (Exception ex)
            {
                // On any exception the whole copy is rolled back, the reported count is 0, and the
                // message is shown in Msg_OK rather than rethrown.
                trans.Rollback();
                Count = 0;
                Msg_OK frmError = new Msg_OK(ex.Message, 3);
                frmError.ShowDialog();
            }
            finally
            {
                // Runs on success and failure alike, so the shared connection is closed again for
                // the next caller.
                DataConnection.Connection.Close();
            }

            return Count;

        }

        /// <summary>
        /// Returns tax on Price from a bracket table chosen by Year; any year before 1394 returns
        /// 0. In each table, the constant added in a bracket equals the tax at the top of the
        /// previous bracket, so the result rises without jumps. All arithmetic is decimal, so /10
        /// and *15/100 keep fractions.
        /// </summary>
        public static decimal CalcTax(decimal Price,int Year)
        {
            if (Year == 1394)
            {
                if (Price <= 11500000) return 0;
                // For 1394, 50,000,000 gives (50,000,000 − 11,500,000) / 10 = 3,850,000.
                if (Price <= 80500000) return (Price - 11500000) / 10;
                return (Price - 80500000) / 5 + 6900000;
            }

            if (Year == 1395)
            {
                if (Price <= 13000000) return 0;
                if (Price <= 91000000) return (Price - 13000000) / 10;
                // The 7,800,000 base is the 10% bracket's tax at its top: (91,000,000 −
                // 13,000,000) / 10.
                return (Price - 91000000) / 5 + 7800000;
            }

            if (Year == 1396)
            {
                if (Price <= 20000000) return 0;
                if (Price <= 140000000) return (Price - 20000000) / 10;
                return (Price - 140000000) / 5 + 12000000;
            }

            if (Year == 1397)
            {
                if (Price <= 23000000) return 0;
                if (Price <= 92000000) return (Price - 23000000) *10/100;
                // For 1397, 100,000,000 falls here: 6,900,000 + 8,000,000 × 15 / 100 = 8,100,000.
                // The 6,900,000 is the 10% bracket's tax at 92,000,000.
                if (Price <= 115000000) return 6900000 + (Price - 92000000) * 15 / 100;
                if (Price <= 161000000) return 10350000 + (Price - 115000000) * 25 / 100;
                return (Price - 161000000) * 35 / 100 + 21850000;
            }

            if (Year == 1398)
            {
                if (Price <= 27500000) return 0;
                if (Price <= 41250000) return (Price - 27500000) / 10;
                // 1,375,000 is the tax at 41,250,000: (41,250,000 − 27,500,000) / 10.
                if (Price <= 68750000) return 1375000 + (Price - 41250000) * 15 / 100;
                if (Price <= 110000000) return 5500000 + (Price - 68750000) * 20 / 100;
                if (Price <= 165000000) return 13750000 + (Price - 110000000) * 25 / 100;
                return (Price - 165000000) * 35 / 100 + 27500000;
            }

            // Every year from 1399 on uses this table, with no upper year limit.
            if (Year >= 1399)
            {
                if (Price <= 30000000) return 0;
                if (Price <= 75000000) return (Price - 30000000) / 10;
                // For 90,000,000: 4,500,000 + 15,000,000 × 15 / 100 = 6,750,000.
                if (Price <= 105000000) return 4500000 + (Price - 75000000) * 15 / 100;
                if (Price <= 150000000) return 9000000 + (Price - 105000000) * 20 / 100;
                return (Price - 150000000) * 25 / 100 + 18000000;
            }

            return 0;
        }

        /// <summary>
        /// Returns the User_Name for UserCode, or an empty string when no user matches.
        /// </summary>
        public static string GetUserName(Guid UserCode)
        {
            SqlDataAdapter Da = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans(string.Format(" Select User_Name From User_tbl where User_Code='{0}'", UserCode.ToString())));
            DataTable Dt = new DataTable();
            Da.Fill(Dt);
            if (Dt.Rows.Count == 0) return "";
            return Dt.Rows[0]["User_Name"].ToString().ToString();
        }

        /// <summary>
        /// Looks up a user by login ID through a parameter. A null UserID is sent as empty text,
        /// and no match returns GuidZero.
        /// </summary>
        public static Guid GetUserCode(string UserID)
        {
            SqlCommand Cmd = DataAccess.CreatCammantWithOutTrans(" Select User_Code From User_tbl where User_ID=@UserID");
            Cmd.Parameters.AddWithValue("@UserID", UserID ?? "");
            SqlDataAdapter Da = new SqlDataAdapter(Cmd);
            DataTable Dt = new DataTable();
            Da.Fill(Dt);
            if (Dt.Rows.Count == 0) return GuidZero;
            return Guid.Parse(Dt.Rows[0]["User_Code"].ToString());
        }

        /// <summary>
        /// Writes one Log_tbl row inside the caller's transaction. The caller must already have
        /// opened the connection and begun Trans, and the row is kept or discarded along with the
        /// caller's work. LogInfo is passed as a parameter; the other values are formatted into the
        /// SQL.
        /// </summary>
        public static void WriteINPaHistory(string LogInfo, short LogModeCode, SqlTransaction Trans)
        {
            string IPA = Utility.Util.GetLocalIPAddress();
            Guid LogCode = Guid.NewGuid();
            // The date is cut to its first 10 characters and the time to its first 5.
            SqlCommand CmdPersonDental = DataAccess.CreatCammantText(string.Format(@" insert into Log_tbl(Log_Info,Log_IP,Log_SaveDate,Log_SaveTime,LogMode_Code,User_Code,Log_Code) Values(@LogInfo,'{0}','{1}','{2}',{3},'{4}','{5}')", IPA, General.GetPersianDate().Substring(0, 10), General.GetTime().Substring(0, 5), LogModeCode, General.CurrentUserCode, LogCode));
            CmdPersonDental.Parameters.AddWithValue("@LogInfo", LogInfo ?? "");
            CmdPersonDental.Transaction = Trans;
            CmdPersonDental.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one Log_tbl row on its own connection, outside any transaction. Failures are
        /// shown in a message box instead of being thrown, and the connection is closed in every
        /// case.
        /// </summary>
        public static void WriteINPaHistory(string LogInfo, short LogModeCode)
        {
            string IPA = Utility.Util.GetLocalIPAddress();
            // Unlike the transactional overload, the date is stored uncut; only the time is cut to
            // 5 characters.
            string Date = GetPersianDate();
            string Time = GetTime().Substring(0, 5);
            try
            {
                DataConnection.ConnectionWithOutTrans.Open();
                Guid LogCode = Guid.NewGuid();
                SqlCommand CmdLog = DataAccess.CreatCammantWithOutTrans(string.Format(@" insert into Log_tbl(Log_Info,Log_IP,Log_SaveDate,Log_SaveTime,LogMode_Code,User_Code,Log_Code) Values(@LogInfo,'{0}','{1}','{2}',{3},'{4}','{5}')", IPA, Date, Time, LogModeCode, CurrentUserCode, LogCode.ToString()));
                CmdLog.Parameters.AddWithValue("@LogInfo", LogInfo ?? "");
                CmdLog.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DataConnection.ConnectionWithOutTrans.Close();
            }
        }

        /// <summary>
        /// Writes a log row with LogMode_Code 3. LogInfo goes directly into the SQL text, with
        /// every apostrophe replaced by a space so the quoted value stays closed. A null LogInfo
        /// throws inside the try and ends as a message box.
        /// </summary>
        public static void WriteINPaHistoryForLog(string LogInfo)
        {
            string IPA = Utility.Util.GetLocalIPAddress();
            string Date = GetPersianDate();
            string Time = GetTime().Substring(0, 5);
            try
            {
                DataConnection.ConnectionWithOutTrans.Open();
                Guid LogCode = Guid.NewGuid();
                DataAccess.CreatCammantWithOutTrans(string.Format(@" insert into Log_tbl(Log_Info,Log_IP,Log_SaveDate,Log_SaveTime,LogMode_Code,User_Code,Log_Code) Values('{0}','{1}','{2}','{3}',{4},'{5}','{6}')", LogInfo.Replace("'", " "), IPA, Date, Time, 3, CurrentUserCode.ToString(), LogCode.ToString())).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DataConnection.ConnectionWithOutTrans.Close();
            }


        }

        /// <summary>
        /// The year is the first four characters of GetPersianDate, returned as text.
        /// </summary>
        public static string GetCurrentYear()
        {
            return GetPersianDate().Substring(0, 4);
        }

        /// <summary>
        /// Resolves a markaz's city through Bakhsh_tbl; an unknown markaz gives Guid.Empty.
        /// </summary>
        public static Guid GetCityCode(Guid MarkazCode)
        {
            DataTable Dt = GetTableRow(string.Format("select city_code from Markaz_tbl MK inner join Bakhsh_tbl BKH ON (MK.Bakhsh_Code=BKH.Bakhsh_code) where MK.Markaz_Code='{0}'", MarkazCode.ToString()));
            if (Dt.Rows.Count == 0) return Guid.Empty;
            return Guid.Parse(Dt.Rows[0]["city_code"].ToString());
        }


        /// <summary>
        /// Returns the Month_tbl name, or an empty string for an unknown code.
        /// </summary>
        public static string GetMonthName(short MonthCode)
        {
            DataTable Dt = GetTableRow(string.Format("Select Month_Name From Month_tbl where Month_Month={0}", MonthCode));
            if (Dt.Rows.Count == 0) return "";
            return Dt.Rows[0]["Month_Name"].ToString();
        }

        /// <summary>
        /// True when UserAccess_tbl has at least one row for the current user and AccessCode. The
        /// query runs on ConnectionStartUp, which SqlDataAdapter.Fill opens and closes itself if it
        /// is closed.
        /// </summary>
        public static bool isThereUserAccess(int AccessCode)
        {
            SqlDataAdapter Da = new SqlDataAdapter(new SqlCommand(string.Format("select User_Code from UserAccess_tbl where User_Code='{0}' and Access_Code={1}",CurrentUserCode,AccessCode), DataConnection.ConnectionStartUp));

            DataTable Dt = new DataTable();
            Da.Fill(Dt);
            if (Dt.Rows.Count == 0) return false;

            return true;
        }

        /// <summary>
        /// Reads the two characters at positions 5 and 6 of GetPersianDate, so the date must start
        /// with a four-digit year and one separator. short.Parse then turns text such as 07 into 7.
        /// </summary>
        public static short GetCurrentMonth()
        {
            return short.Parse(GetPersianDate().Substring(5, 2));
        }
    }
}
