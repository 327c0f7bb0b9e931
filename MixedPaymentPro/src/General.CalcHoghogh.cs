using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DataTools;

namespace MixedPaymentPro
{
    public partial class General
    {
        // The payroll calculation of CalcHesabPerson_Frm. For one person, month, city and version it replaces the earlier result:
        // PersonGHVer_tbl per work record (PersonGH_tbl); PersonGHDentalVersionLst_tbl and the result columns of PersonGHDental_tbl
        // per dental record; PersonGHVersion_tbl / PersonGHDentalVersion_tbl per centre; PersonHo_tbl per person (the 70 % advance,
        // the 30 % remainder and their taxes), which the slips, lists and reports read. Constants are those of Const_tbl at the
        // centre's deprivation coefficient (Markaz_ZMAve); amounts are whole Rials.

        static readonly string[] Shares = { "SahmMahromeiat", "SahmMandegari", "SahmJameiat", "SahmParakandegi", "SahmBaitoteh",
            "HagheMasoliat", "HaghAfzayeshVijeh", "HaghAfzayeshDaroYari", "HaghAfzayeshKhadamatParstari" };

        /// <summary>
        /// Every read and write runs in Trans. CheckLock throws before any delete or insert, so a
        /// locked month leaves the person's earlier result untouched.
        /// </summary>
        public static void CalcHoghogh(int Year, short Month, Guid CityCode, Guid PersonCode, float Version, SqlTransaction Trans)
        {
            DataTable Dt = GetTableRow(string.Format(@"select PGH.PersonGH_Code,PGH.Markaz_Code,PGH.PersonType_Code,PersonGH_AmalkardDay,PersonGH_TedadRoozHozor,
PersonGH_HistoryInThisMarkaz,PersonGH_Jameiat,PersonGH_isDayAndNight,PersonGH_isMoean,PersonGH_DrCount,PersonGH_DarsadMasoleiat,PersonGH_DarsadAfzayeshVijeh,PersonGH_DarsadAfzayeshDaroYari,PersonGH_DarsadAfzayeshKhadamatParstari,PersonGH_SayerKJPrice,PersonGH_BestPriceBefore
from PersonGH_tbl PGH {0}", InCity(Year, "=" + Month, CityCode, PersonCode, Version)), Trans);
            DataTable DtDental = GetTableRow(string.Format(@"select PersonGHDental_Code,PGH.Markaz_Code,PGH.PersonType_Code,PersonGHDental_DarsadAfzayeshVijeh
from PersonGHDental_tbl PGH {0}", InCity(Year, "=" + Month, CityCode, PersonCode, Version)), Trans);
            // A single record whose lock group is finished refuses the whole person, including
            // records in other groups.
            CheckLock(Year, Month, CityCode, Version, Dt);
            CheckLock(Year, Month, CityCode, Version, DtDental);

            string PersonName = GetPersonName(PersonCode);
            // For example, a month with 4 holidays gives 26 working days.
            decimal WorkDays = 30 - GetHolidayCount(Year, Month); // working days of the month: 30 less its holidays
            foreach (DataRow R in Dt.Rows)
                CalcPersonGH(R, Version, WorkDays, PersonName, Trans);
            foreach (DataRow R in DtDental.Rows)
                CalcPersonGHDental(R, Year, Month, PersonCode, Version, PersonName, Trans);
            // This must come last. It reads the PersonGHVer_tbl rows and dental result columns
            // written by the two loops above.
            WritePersonHo(Year, Month, CityCode, PersonCode, Version, Trans);
        }

        // Month 13: the pay for the leave that remains at the end of the year (the month-13 record's days).
        public static void CalcMandehMorkhasi(int Year, Guid CityCode, Guid PersonCode, float Version, SqlTransaction Trans)
        {
            short Month = 13;
            DataTable Dt = GetTableRow(string.Format("select PGH.PersonGH_Code,PGH.PersonType_Code,PersonGH_AmalkardDay,PersonGH_BestPriceBefore from PersonGH_tbl PGH {0}",
                InCity(Year, "=13", CityCode, PersonCode, Version)), Trans);
            DataTable DtDental = GetTableRow(string.Format("select PersonGHDental_Code,PGH.Markaz_Code,PGH.PersonType_Code,PersonGHDental_AmalkardDay from PersonGHDental_tbl PGH {0}",
                InCity(Year, "=13", CityCode, PersonCode, Version)), Trans);
            CheckLock(Year, Month, CityCode, Version, Dt);
            CheckLock(Year, Month, CityCode, Version, DtDental);

            // Only calculated records count, because the inner joins need a result row. A month
            // that was never calculated adds neither pay nor days.
            DataTable Sal = GetTableRow(string.Format(@"select isNull(sum(X.Kol),0) as Kol,isNull(sum(X.Days),0) as Days from (
select PersonGHVer_KolHoghogh as Kol,PersonGH_AmalkardDay as Days from PersonGH_tbl PGH inner join PersonGHVer_tbl PGHV on (PGHV.PersonGH_Code=PGH.PersonGH_Code) {0}
union all
select PersonGHDental_KolHoghogh,PersonGHDental_AmalkardDay from PersonGHDental_tbl PGH inner join PersonGHDentalVersion_tbl PGHV on (PGHV.Year_Year=PGH.Year_Year and PGHV.Month_Month=PGH.Month_Month
and PGHV.Person_Code=PGH.Person_Code and PGHV.Markaz_Code=PGH.Markaz_Code and PGHV.Version_No=PGH.Version_No) {0}) X",
                InCity(Year, "<13", CityCode, PersonCode, Version)), Trans);
            decimal Days = decimal.Parse(Sal.Rows[0]["Days"].ToString());
            // With no calculated days, DayPay is 0 and the leave pays nothing. For example,
            // 300,000,000 over 300 days gives 1,000,000 a day, so 12 leave days pay 12,000,000.
            decimal DayPay = Days == 0 ? 0 : decimal.Parse(Sal.Rows[0]["Kol"].ToString()) / Days; // the year's pay per day of work (months 1-12 as calculated)

            // Month-13 work records get all shares at zero and no services. Their whole pay goes
            // in as other pay.
            foreach (DataRow R in Dt.Rows)
                SavePersonGHVer(Guid.Parse(R["PersonGH_Code"].ToString()), new decimal[Shares.Length], 0,
                    Math.Round(DayPay * decimal.Parse(R["PersonGH_AmalkardDay"].ToString())), // remaining leave: its days at the year's pay per day
                    decimal.Parse(R["PersonGH_BestPriceBefore"].ToString()), Trans);
            foreach (DataRow R in DtDental.Rows)
            {
                // Month 13 has no service list, so the earlier one is cleared and the pay is days
                // × DayPay only.
                Execute(string.Format("Delete From PersonGHDentalVersionLst_tbl where Year_Year={0} and Month_Month=13 and Person_Code='{1}' and Markaz_Code='{2}' and Version_No={3}",
                    Year, PersonCode, R["Markaz_Code"], Version), Trans);
                Execute(string.Format("update PersonGHDental_tbl set PersonGHDental_KolHoghogh={1},PersonGHDental_AvgConstPrice=0,PersonGHDental_KNahaiiPrice=0,PersonGHDental_BestPriceBefore_AfterCalc=PersonGHDental_BestPriceBefore where PersonGHDental_Code='{0}'",
                    R["PersonGHDental_Code"], Math.Round(DayPay * decimal.Parse(R["PersonGHDental_AmalkardDay"].ToString()))), Trans);
            }
            WritePersonHo(Year, Month, CityCode, PersonCode, Version, Trans);
        }

        // Substitutes (PersonGH_isJaneshin) of the given person types in the city: run after the month's CalcHoghogh of everyone.
        public static void CalcHoghoghJaneshin(int Year, short Month, Guid CityCode, string PersonTypeCodes, float Version, SqlTransaction Trans)
        {
            if (Month == 13)
                return; // month 13 pays the remaining leave, not substitution
            // The inner join picks only substitutes that already have a result row. This is why
            // CalcHoghogh must have run for them first.
            DataTable Dt = GetTableRow(string.Format(@"select PGH.PersonGH_Code,PGH.Person_Code,PGH.Markaz_Code,PGH.PersonType_Code,PersonGH_AmalkardDay,PersonGH_SayerKJPrice,
PersonGHVer_SahmKJ,PersonGHVer_BestPriceBefore from PersonGH_tbl PGH inner join PersonGHVer_tbl PGHV on (PGHV.PersonGH_Code=PGH.PersonGH_Code)
inner join Markaz_tbl M on (M.Markaz_Code=PGH.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
where PGH.Year_Year={0} and PGH.Month_Month={1} and B.City_Code='{2}' and PGH.Version_No={3} and PGH.PersonType_Code in ({4}) and PersonGH_isJaneshin=1",
                Year, Month, CityCode, Version, PersonTypeCodes), Trans);
            CheckLock(Year, Month, CityCode, Version, Dt);
            foreach (DataRow R in Dt.Rows)
            {
                // The regulars are the non-substitute records of the same person types at the
                // substitute's centre. Their days and each share are summed over all of them.
                DataTable Regular = GetTableRow(string.Format(@"select isNull(sum(PersonGH_AmalkardDay),0) as Days,{0} from PersonGH_tbl PGH inner join PersonGHVer_tbl PGHV on (PGHV.PersonGH_Code=PGH.PersonGH_Code)
where PGH.Year_Year={1} and PGH.Month_Month={2} and PGH.Markaz_Code='{3}' and PGH.Version_No={4} and PGH.PersonType_Code in ({5}) and PersonGH_isJaneshin=0",
                    string.Join(",", Shares.Select(S => "isNull(sum(PersonGHVer_" + S + "),0) as " + S)), Year, Month, R["Markaz_Code"], Version, PersonTypeCodes), Trans);
                decimal Days = decimal.Parse(Regular.Rows[0]["Days"].ToString());
                if (Days == 0)
                    continue; // no regular staff at the centre: the substitute keeps the pay of his own record
                // For example, regulars working 60 days with 30,000,000 of deprivation share give
                // a substitute with 10 days Part = 1/6, so he gets 5,000,000.
                decimal Part = decimal.Parse(R["PersonGH_AmalkardDay"].ToString()) / Days;
                // His services, other pay and earlier credit stay as his own calculation left
                // them. Only the shares are replaced.
                SavePersonGHVer(Guid.Parse(R["PersonGH_Code"].ToString()),
                    Shares.Select(S => Math.Round(decimal.Parse(Regular.Rows[0][S].ToString()) * Part)).ToArray(), // his shares: the regulars' shares per day at his centre, for his days
                    decimal.Parse(R["PersonGHVer_SahmKJ"].ToString()), decimal.Parse(R["PersonGH_SayerKJPrice"].ToString()),
                    decimal.Parse(R["PersonGHVer_BestPriceBefore"].ToString()), Trans);
                // Runs once per substitute record. WritePersonHo deletes before it inserts, so a
                // second record of the same person still leaves one set of totals.
                WritePersonHo(Year, Month, CityCode, Guid.Parse(R["Person_Code"].ToString()), Version, Trans);
            }
        }

        static void CalcPersonGH(DataRow R, float Version, decimal WorkDays, string PersonName, SqlTransaction Trans)
        {
            Guid PersonGHCode = Guid.Parse(R["PersonGH_Code"].ToString());
            short PersonType = short.Parse(R["PersonType_Code"].ToString());
            short AmalkardDay = short.Parse(R["PersonGH_AmalkardDay"].ToString());
            decimal Zarib = GetZaribMarkazAve(Guid.Parse(R["Markaz_Code"].ToString()));
            Func<string, decimal> Const = Field => GetConstValue(Zarib, PersonType, Field, Version, PersonName, Trans);
            Func<string, decimal> Value = Column => decimal.Parse(R[Column].ToString());

            // For example, 13 days present of 26 working days gives 0.5. Days present above the
            // working days are capped at 1.
            decimal Day = WorkDays <= 0 ? 0 : Math.Min(1, Value("PersonGH_TedadRoozHozor") / WorkDays); // paid part of the month: the days present (worked less absences, sick leave and holidays) of its working days
            int KhanehCount = int.Parse(GetTableRow(string.Format("select count(*) as C from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl R on (R.Rosta_Code=PGHP.Rosta_Code) where PersonGH_Code='{0}' and RostaType_Code=1", PersonGHCode), Trans).Rows[0]["C"].ToString());
            decimal Nights = decimal.Parse(GetTableRow(string.Format("select isNull(sum(PersonGHBitoteh_Count),0) as Nights from PersonGHBitoteh_tbl where PersonGH_Code='{0}'", PersonGHCode), Trans).Rows[0]["Nights"].ToString());
            decimal DrCount = Value("PersonGH_DrCount");
            decimal Vahed, Abi, Asf;
            CalcDehgardeshi(PersonGHCode, Version, AmalkardDay, out Vahed, out Abi, out Asf);

            decimal[] Sahm = new decimal[Shares.Length];
            Sahm[0] = Math.Round(Const("Const_SahmMahromit") * Day); // deprivation share: the constant, for the paid part of the month
            // This is an exact float comparison on the version number.
            bool Ver16 = Version == 16; // from version 17 on Const_Frm keeps one retention rate and one population rate (it saves the others as 0)
            Sahm[1] = Math.Round(Const(Ver16 && Value("PersonGH_HistoryInThisMarkaz") >= 72 ? "Const_WorkMore6Y" : "Const_WorkTo6Y") * Day); // retention share: the rate up to 6 years in this centre (version 16: its own rate after 72 months)
            Sahm[2] = Math.Round(Value("PersonGH_Jameiat") * Const(Ver16 && KhanehCount < 2 ? "Const_JamiatPriceKamtarAz2Khaneh" : "Const_JamiatPrice") * Day); // population share: per person covered (version 16: its own rate under 2 health houses covered)
            Sahm[3] = Math.Round(Vahed * Const("Const_Dahgardeshi") + Abi * Const("Const_MasafatAbi") + Asf * Const("Const_MasafatAsf")); // dispersion share: village visits due and their dirt/asphalt distances (CalcDehgardeshi)
            Sahm[4] = Math.Round(Nights * Const(PersonType != 1 && PersonType != 10 ? "Const_Bitoteh1Dr" : Convert.ToBoolean(R["PersonGH_isDayAndNight"].ToString()) ? "Const_BitotehDayAndNight"
                : Convert.ToBoolean(R["PersonGH_isMoean"].ToString()) ? "Const_BitotehMoean" : DrCount >= 3 ? "Const_Bitoteh3Dr" : DrCount == 2 ? "Const_Bitoteh2Dr" : "Const_Bitoteh1Dr")); // night-stay share: nights stayed × the rate per night (Const_Frm's only rate for others); a doctor's by a 24-hour or referral centre or by its doctor count
            // The percents below apply to these five shares only. They never compound on each
            // other: a Base of 40,000,000 at 10 % adds 4,000,000 each time.
            decimal Base = Sahm.Take(5).Sum();
            string[] Percent = { "PersonGH_DarsadMasoleiat", "PersonGH_DarsadAfzayeshVijeh", "PersonGH_DarsadAfzayeshDaroYari", "PersonGH_DarsadAfzayeshKhadamatParstari" };
            for (int i = 0; i < Percent.Length; i++)
                Sahm[5 + i] = Math.Round(Base * Value(Percent[i]) / 100); // responsibility and the special, pharmacy and nursing increases: their percent of the five shares

            // Prices are recomputed before they are summed, so the current KJ_Price is used. A
            // code missing from KJ_tbl prices at 0.
            Execute(string.Format("update PersonGHKJ_tbl set PersonGHKJ_KNahaiiPrice=PersonGHKJ_Count*isNull((select KJ_Price from KJ_tbl K where K.KJ_Code=PersonGHKJ_tbl.KJ_Code),0) where PersonGH_Code='{0}'", PersonGHCode), Trans); // a service's price: count × its KJ_Price
            decimal SahmKJ = decimal.Parse(GetTableRow(string.Format("select isNull(sum(PersonGHKJ_KNahaiiPrice),0) as SahmKJ from PersonGHKJ_tbl where PersonGH_Code='{0}'", PersonGHCode), Trans).Rows[0]["SahmKJ"].ToString());
            SavePersonGHVer(PersonGHCode, Sahm, SahmKJ, Value("PersonGH_SayerKJPrice"), Value("PersonGH_BestPriceBefore"), Trans);
        }

        static void CalcPersonGHDental(DataRow R, int Year, short Month, Guid PersonCode, float Version, string PersonName, SqlTransaction Trans)
        {
            Guid Code = Guid.Parse(R["PersonGHDental_Code"].ToString());
            Guid MarkazCode = Guid.Parse(R["Markaz_Code"].ToString());
            short PersonType = short.Parse(R["PersonType_Code"].ToString());
            // The minute price is rounded to 2 decimals before any service is priced with it.
            decimal MinutePrice = Math.Round(GetConstValue(GetZaribMarkazAve(MarkazCode), PersonType, PersonType == 4 ? "Const_DandanPezeshk" : "Const_BehdashtkarDahan", Version, PersonName, Trans), 2); // a minute of service: the dentist's or the hygienist's constant

            // The version's list is cleared first, so a rerun rebuilds it instead of adding to it.
            Execute(string.Format("Delete From PersonGHDentalVersionLst_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Markaz_Code='{3}' and Version_No={4}",
                Year, Month, PersonCode, MarkazCode, Version), Trans);
            DataTable Lst = GetTableRow(string.Format("select L.KJDandan_Code,PersonGHDentalLst_Count,KJDandan_TimeByMin from PersonGHDentalLst_tbl L inner join KJDandan_tbl K on (K.KJDandan_Code=L.KJDandan_Code) where PersonGHDental_Code='{0}'", Code), Trans);
            decimal Services = 0;
            foreach (DataRow L in Lst.Rows)
            {
                decimal Count = decimal.Parse(L["PersonGHDentalLst_Count"].ToString());
                // For example, 3 services of 20 minutes at 50,000 a minute come to 3,000,000.
                decimal Price = Math.Round(Count * int.Parse(L["KJDandan_TimeByMin"].ToString()) * MinutePrice); // a service: count × its minutes × the price of a minute
                Execute(string.Format("insert into PersonGHDentalVersionLst_tbl(Year_Year,Month_Month,Person_Code,Markaz_Code,Version_No,KJDandan_Code,PersonGHDentalVersionLst_Count,PersonGHDentalVersionLst_Price) Values({0},{1},'{2}','{3}',{4},{5},{6},{7})",
                    Year, Month, PersonCode, MarkazCode, Version, L["KJDandan_Code"], Count, Price), Trans);
                Services += Price;
            }
            // For example, 10,000,000 of services with a 20 % special increase gives 12,000,000.
            decimal Kol = Services + Math.Round(Services * decimal.Parse(R["PersonGHDental_DarsadAfzayeshVijeh"].ToString()) / 100); // the record's pay: its services and the special increase (percent of them)
            // BestPriceBefore_AfterCalc is filled here because WritePersonHo reads the dental
            // credit from it.
            Execute(string.Format("update PersonGHDental_tbl set PersonGHDental_KolHoghogh={1},PersonGHDental_AvgConstPrice={2},PersonGHDental_KNahaiiPrice={3},PersonGHDental_BestPriceBefore_AfterCalc=PersonGHDental_BestPriceBefore where PersonGHDental_Code='{0}'",
                Code, Kol, MinutePrice, Services), Trans);
        }

        /// <summary>
        /// Sahm must hold Shares.Length values in Shares order, because the column list and the
        /// value list are joined side by side.
        /// </summary>
        static void SavePersonGHVer(Guid PersonGHCode, decimal[] Sahm, decimal SahmKJ, decimal OtherPay, decimal BestPriceBefore, SqlTransaction Trans)
        {
            decimal Kol = Sahm.Sum() + SahmKJ + OtherPay; // the record's pay: the shares, the services (SahmKJ) and other pay (other services' price, or the leave of month 13)
            // Delete then insert keeps at most one result row per work record.
            Execute(string.Format("Delete From PersonGHVer_tbl where PersonGH_Code='{0}'", PersonGHCode), Trans);
            Execute(string.Format("insert into PersonGHVer_tbl(PersonGH_Code,{1},PersonGHVer_KolHoghogh,PersonGHVer_BestPriceBefore,PersonGHVer_SahmKJ) Values('{0}',{2},{3},{4},{5})",
                PersonGHCode, string.Join(",", Shares.Select(S => "PersonGHVer_" + S)), string.Join(",", Sahm), Kol, BestPriceBefore, SahmKJ), Trans);
        }

        // PersonGHVersion_tbl / PersonGHDentalVersion_tbl per centre and PersonHo_tbl for the person, from the calculated records in the city.
        static void WritePersonHo(int Year, short Month, Guid CityCode, Guid PersonCode, float Version, SqlTransaction Trans)
        {
            string Where = string.Format("where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Version_No={3}", Year, Month, PersonCode, Version);
            string InCityMarkaz = string.Format(" and Markaz_Code in (select M.Markaz_Code from Markaz_tbl M inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where B.City_Code='{0}')", CityCode);
            Execute("Delete From PersonGHVersion_tbl " + Where + InCityMarkaz, Trans);
            Execute("Delete From PersonGHDentalVersion_tbl " + Where + InCityMarkaz, Trans);
            // These deletes run before the empty check below. A person with no calculated records
            // therefore ends up with no totals in this city.
            Execute(string.Format("Delete From PersonHo_tbl {0} and City_Code='{1}'", Where, CityCode), Trans);

            DataTable Dt = GetTableRow(string.Format(@"select PGH.Markaz_Code,PersonGHVer_KolHoghogh as Kol,PersonGHVer_BestPriceBefore as Best,PersonGH_DarsadPayesh as Payesh,
PersonGH_HoghoghFix as Fix,PersonGH_HoghoghFixIsPayed as FixIsPayed,0 as isDental from PersonGH_tbl PGH inner join PersonGHVer_tbl PGHV on (PGHV.PersonGH_Code=PGH.PersonGH_Code) {0}
union all
select PGH.Markaz_Code,PersonGHDental_KolHoghogh,PersonGHDental_BestPriceBefore_AfterCalc,PersonGHDental_DarsadPayesh,PersonGHDental_HoghoghFix,PersonGHDental_HoghoghFixIsPayed,1
from PersonGHDental_tbl PGH {0}", InCity(Year, "=" + Month, CityCode, PersonCode, Version)), Trans);
            if (Dt.Rows.Count == 0)
                return;

            decimal Advance = Month == 13 ? 100 : 70; // percent of the pay advanced in its month (alal-hesab); month 13 is paid whole
            decimal Kol = 0, Best = 0, Calced = 0, Fix = 0;
            bool isDental = false;
            Dictionary<string, decimal> PerMarkaz = new Dictionary<string, decimal>();
            foreach (DataRow R in Dt.Rows)
            {
                decimal RKol = decimal.Parse(R["Kol"].ToString()), RBest = decimal.Parse(R["Best"].ToString());
                // With Advance 70 and DarsadPayesh 90, 10,000,000 pays 70 + 30 × 0.9 = 97 %, which
                // is 9,700,000 plus the credit. In month 13 Advance is 100, so DarsadPayesh has no
                // effect.
                decimal RCalced = Math.Round(RKol * (Advance + (100 - Advance) * decimal.Parse(R["Payesh"].ToString()) / 100) / 100) + RBest; // pay after monitoring: the advanced part whole, the rest at the monitoring score (DarsadPayesh %), and the credit from before
                // The key is "0" or "1" followed by the centre code. Work and dental pay at the
                // same centre stay apart, each going to its own table.
                string Key = R["isDental"].ToString() + R["Markaz_Code"].ToString();
                PerMarkaz[Key] = (PerMarkaz.ContainsKey(Key) ? PerMarkaz[Key] : 0) + RCalced;
                Kol += RKol;
                Best += RBest;
                Calced += RCalced;
                if (Convert.ToBoolean(R["FixIsPayed"].ToString()))
                    Fix += decimal.Parse(R["Fix"].ToString()); // fixed salary paid for the month
                isDental |= R["isDental"].ToString() == "1";
            }
            foreach (KeyValuePair<string, decimal> M in PerMarkaz)
                Execute(string.Format("insert into PersonGH{0}Version_tbl(Year_Year,Month_Month,Person_Code,Markaz_Code,Version_No,PersonGH{0}Version_KolHoghoghCalced) Values({1},{2},'{3}','{4}',{5},{6})",
                    M.Key[0] == '1' ? "Dental" : "", Year, Month, PersonCode, M.Key.Substring(1), Version, M.Value), Trans);

            // For example, 10,000,000 of pay advances 7,000,000 plus the credit. With 90 %
            // monitoring the remainder is 9,700,000 − 7,000,000 = 2,700,000.
            decimal AlalHesab = Math.Round(Kol * Advance / 100) + Best; // the 70 % advance, with the credit from before paid whole
            decimal FixOnTop = isDental ? 0 : Fix; // dental pay holds the fixed salary (its slips deduct it from the advance); the others earn it on top
            Func<decimal, decimal> Tax = Price => Math.Round(CalcTax(Price, Year)); // tax of a month's income; the credit from before is not taxed
            Execute(string.Format(@"insert into PersonHo_tbl(Year_Year,Month_Month,Person_Code,City_Code,Version_No,PersonHo_KolHoghoghCalced,PersonHo_KolHoghoghCalced70Darsad,
PersonHo_AlalHesabHoghogh,PersonHo_PayedHoghoghFix,PersonHo_HoghoghBadPayesh,PersonHo_MaliatAlalHesab,PersonHo_PayedMaliatFix,PersonHo_MaliatBadPayesh,PersonHo_MaliatFixAndKol30Darsad,
PersonHo_MaliatFixAndAlalHesab,PersonHo_PayedHoghoghFixIn70Darsad) Values({0},{1},'{2}','{3}',{4},{5},{6},{6},{7},{8},{9},{10},{11},{12},{13},{14})",
                Year, Month, PersonCode, CityCode, Version, Calced, AlalHesab, Fix,
                Calced - AlalHesab,                 // the 30 % remainder, after monitoring
                Tax(AlalHesab - Best),              // tax of the advance
                Tax(Fix),                           // tax withheld with the fixed salary
                Tax(Calced - Best),                 // tax of the month's whole pay after monitoring
                Tax(FixOnTop + Calced - Best),      // tax of fixed salary and whole pay
                Tax(FixOnTop + AlalHesab - Best),   // tax of fixed salary and advance
                Convert.ToInt16(Fix > 0)), Trans);  // the fixed salary was paid with the advance's month
        }

        // Refuses a month whose lock is finished for the group of one of the records (lock groups as CalcHesabPerson_Frm checks them).
        static void CheckLock(int Year, short Month, Guid CityCode, float Version, DataTable Dt)
        {
            foreach (DataRow R in Dt.Rows)
            {
                short Type = short.Parse(R["PersonType_Code"].ToString());
                // Types 1 and 10 fall in group 2; types 4, 5 and 9 in group 3; type 6 in group 4;
                // every other type in group 1.
                short Group = (short)(Type == 1 || Type == 10 ? 2 : Type == 4 || Type == 5 || Type == 9 ? 3 : Type == 6 ? 4 : 1);
                if (GetLockStatus(Year, Month, CityCode, Group, Version) == 2)
                    throw new InvalidOperationException("این ماه بسته شده است : " + GetMonthName(Month));
            }
        }

        // Joins a PersonGH_tbl/PersonGHDental_tbl alias PGH to the person's records of a year, month ("=1", "<13"), city and version.
        static string InCity(int Year, string Month, Guid CityCode, Guid PersonCode, float Version)
        {
            // Month carries its operator with the value, so "=5" and "<13" both fit here.
            return string.Format(" inner join Markaz_tbl M on (M.Markaz_Code=PGH.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where PGH.Year_Year={0} and PGH.Month_Month{1} and B.City_Code='{2}' and PGH.Person_Code='{3}' and PGH.Version_No={4}",
                Year, Month, CityCode, PersonCode, Version);
        }

        static void Execute(string SQLCommand, SqlTransaction Trans)
        {
            SqlCommand MyCommand = DataAccess.CreatCammantText(SQLCommand);
            // Commands run inside the caller's transaction, so they commit or roll back with the
            // rest of the calculation.
            MyCommand.Transaction = Trans;
            MyCommand.ExecuteNonQuery();
        }
    }
}
