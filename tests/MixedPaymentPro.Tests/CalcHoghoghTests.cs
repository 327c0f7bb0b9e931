/*
 * Checks the payroll calculation against the sample data. Each test either drives
 * CalcHesabPerson_Frm through its button handler or calls the General calculation methods
 * directly, then reads the stored results back with SQL and compares them with figures worked out
 * from the sample constants. Tests that use InTransaction pass the same SqlTransaction to the
 * calculation and to every read, and it is rolled back at the end; tests that use the form or a
 * null transaction commit at once. The expectations build on one another: the nurse's five shares
 * sum to 16,070,917, her services bring the record to 17,670,917, and the PersonHo, tax and
 * month-13 tests derive their figures from that total.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using Xunit;

namespace MixedPaymentPro.Tests
{
    /// <summary>
    /// The payroll calculation (General.CalcHoghogh, CalcMandehMorkhasi, CalcHoghoghJaneshin) on the sample of 1397, month 1,
    /// version 19. Most tests run inside a transaction that is rolled back, so the sample stays as it is.
    /// The nurse's record (person 4, record 6A..09) is at centre 2, whose coefficient (Markaz_ZMAve) is 1.30; the sample constants
    /// of a nurse (type 3) at 1.30: Const_SahmMahromit 6,500,000, Const_WorkTo6Y 1,560,000, Const_JamiatPrice 650,
    /// Const_Bitoteh1Dr 325,000, Const_Dahgardeshi 195,000, Const_MasafatAbi 20,000, Const_MasafatAsf 10,400.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class CalcHoghoghTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// The period and version the whole class works on; the SQL strings below repeat 1397, 1
        /// and 19 as literals, so those must change together with these constants.
        /// </summary>
        const int Year = 1397;
        const short Month = 1;
        const float Version = 19;
        /// <summary>
        /// Sample codes: the nurse's month-1 record is NurseRecord and the doctor's is
        /// DoctorRecord, both at Centre2.
        /// </summary>
        static readonly Guid City1 = Guid.Parse("C1000000-0000-0000-0000-000000000001");
        static readonly Guid Nurse = Guid.Parse("F1000000-0000-0000-0000-000000000004");
        static readonly Guid Doctor = Guid.Parse("F1000000-0000-0000-0000-000000000001");
        const string NurseRecord = "6A000000-0000-0000-0000-000000000009";   // 30 days at centre 2, 6,205 people, 4 nights, fixed salary 26,000,000 paid
        const string DoctorRecord = "6A000000-0000-0000-0000-000000000002";  // 10 days at centre 2 (a 24-hour centre), 2 nights
        const string Centre2 = "D1000000-0000-0000-0000-000000000002";

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so UseStandIn is called on the
        /// shared fixture before every test.
        /// </summary>
        public CalcHoghoghTests(SqlServerFixture server) { server.UseStandIn(); }

        [Fact]
        public void CalcHesabPerson_Frm_CalculatesTheDoctorsOfACity()
        {
            // Doctors is the FROM and WHERE part shared by several queries: month-1 records of
            // person types 1 or 10 whose centre lies, through its district, in city 1; each query
            // puts its own select list in front.
            string Doctors = " from PersonGH_tbl PGH inner join Markaz_tbl M on (M.Markaz_Code=PGH.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where Year_Year=1397 and Month_Month=1 and B.City_Code='" + City1 + "' and PersonType_Code in (1,10)";
            // Earlier results of these records are deleted and committed at once, with no
            // transaction, so the counts asserted below can only come from this run.
            Exec(null, "Delete From PersonGHVer_tbl where PersonGH_Code in (select PersonGH_Code" + Doctors + ")");
            Exec(null, "Delete From PersonHo_tbl where Year_Year=1397 and Month_Month=1 and Person_Code in (select Person_Code" + Doctors + ")");
            Ui.Run(() =>
            {
                CalcHesabPerson_Frm frm = Farvardin(Version);
                // Only the doctor group is checked; city, year, month and version were already set
                // by Farvardin.
                Ui.Get<CheckBox>(frm, "Dr_chk").Checked = true;
                Ui.Get<TextBox>(frm, "Year_txt").Text = "l397";
                Ui.Call(frm, "button1_Click");   // a mistyped year: nothing is calculated
                Assert.Empty(Ui.Dialogs);
                Ui.Get<TextBox>(frm, "Year_txt").Text = "1397";

                Ui.Call(frm, "button1_Click");

                // The 2 after the message matches the two persons whose PersonHo rows are checked
                // below, not their three records.
                Assert.Equal(new[] { "Msg_OK: با موفقیت محاسبه شد : 2" }, Ui.Dialogs);
            });
            // the doctors' three records in city 1 (persons 1 and 2), each person's total from his centres
            Assert.Equal(3, General.GetTableRow("select PGH.PersonGH_Code" + Doctors + " and PGH.PersonGH_Code in (select PersonGH_Code from PersonGHVer_tbl where PersonGHVer_KolHoghogh>0)").Rows.Count);
            // Centres sums each doctor's PersonGHVersion results over all his centres in the
            // month; the loop requires his PersonHo total to equal that sum.
            DataTable Ho = General.GetTableRow("select PH.Person_Code,PersonHo_KolHoghoghCalced,(select sum(PersonGHVersion_KolHoghoghCalced) from PersonGHVersion_tbl V where V.Person_Code=PH.Person_Code and V.Year_Year=1397 and V.Month_Month=1) as Centres from PersonHo_tbl PH inner join Person_tbl P on (P.Person_Code=PH.Person_Code) where Year_Year=1397 and Month_Month=1 and City_Code='" + City1 + "' and PersonType_Code in (1,10)");
            Assert.Equal(2, Ho.Rows.Count);
            foreach (DataRow R in Ho.Rows)
                Assert.Equal(Val(R, "Centres"), Val(R, "PersonHo_KolHoghoghCalced"));
        }

        [Fact]
        public void SahmMahromeiat_IsTheConstantForTheDaysPresentOfTheWorkingDays()
        {
            InTransaction(tr =>
            {
                // farvardin 1397 has 9 holidays (Holiday_tbl): 21 working days
                Exec(tr, "update PersonGH_tbl set PersonGH_TedadGhaibat=1,PersonGH_MorkhasiStelagi=2,PersonGH_TedadRoozHozor=18 where PersonGH_Code='" + NurseRecord + "'");
                // Both persons are calculated in the same transaction, and every read passes tr so
                // it runs inside the uncommitted transaction that holds the results.
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                General.CalcHoghogh(Year, Month, City1, Doctor, Version, tr);
                // 6,500,000 × 18 / 21 = 5,571,428.57 must be stored rounded as 5,571,429; the
                // doctor's 15,600,000 × 7 / 21 = 5,200,000 divides exactly, so no rounding is
                // asserted for him.
                Assert.Equal(Math.Round(6500000m * 18 / 21), Share(tr, NurseRecord, "SahmMahromeiat"));   // 30 days less 1 absent, 2 sick and 9 holidays
                Assert.Equal(15600000m * 7 / 21, Share(tr, DoctorRecord, "SahmMahromeiat"));            // a doctor (type 1) at 1.30: 15,600,000; 10 days: 7 present
            });
        }

        [Fact]
        public void SahmMandegari_IsTheRateUpTo6Years_WhichVersion19KeepsAfter6YearsToo()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                Assert.Equal(1560000m, Share(tr, NurseRecord, "SahmMandegari"));   // 120 months in the centre: still Const_WorkTo6Y
            });
        }

        [Fact]
        public void SahmJameiat_IsThePopulationCoveredTimesTheRate()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                // 6,205 people × 650 = 4,033,250, the third of the five shares summed in later
                // tests.
                Assert.Equal(6205m * 650, Share(tr, NurseRecord, "SahmJameiat"));
            });
        }

        [Fact]
        public void SahmParakandegi_PaysTheVillageVisitsDueAndTheirDistances()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                // covered: a health house of 2,500 people (8 visits), a satellite village (1), a mobile one (1/3), a direct one (1);
                // their dirt roads 0×8 + 2 + 15/3 + 1 = 8 km, asphalt 4×8 + 7 + 10/3 + 6 = 48 1/3 km (CalcDehgardeshi)
                decimal Expected = 31m / 3 * 195000 + 8 * 20000 + 145m / 3 * 10400;
                Assert.Equal(Math.Round(Expected), Share(tr, NurseRecord, "SahmParakandegi"));
            });
        }

        [Fact]
        public void SahmBaitoteh_PaysTheNightsAtTheRatePerNight_OrADoctorsAtHisCentresRate()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                General.CalcHoghogh(Year, Month, City1, Doctor, Version, tr);
                // 4 nights × 325,000 = 1,300,000, the fifth of the shares summed later.
                Assert.Equal(4 * 325000m, Share(tr, NurseRecord, "SahmBaitoteh"));
                Assert.Equal(2 * 1040000m, Share(tr, DoctorRecord, "SahmBaitoteh"));    // Const_BitotehDayAndNight of a doctor at 1.30
            });
        }

        [Fact]
        public void HagheMasoliatAndTheIncreases_ArePercentsOfTheFiveShares()
        {
            InTransaction(tr =>
            {
                // Only the four percentages change; the five shares keep their sample values.
                Exec(tr, "update PersonGH_tbl set PersonGH_DarsadMasoleiat=10,PersonGH_DarsadAfzayeshVijeh=5,PersonGH_DarsadAfzayeshDaroYari=2,PersonGH_DarsadAfzayeshKhadamatParstari=4 where PersonGH_Code='" + NurseRecord + "'");
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                // The five shares worked out in the tests above: 6,500,000 + 1,560,000 + 4,033,250
                // + 2,677,667 + 1,300,000 = 16,070,917; for example 10 % of it is 1,607,091.7,
                // stored as 1,607,092.
                decimal Shares = 6500000 + 1560000 + 4033250 + 2677667 + 1300000;
                Assert.Equal(Math.Round(Shares * 10 / 100), Share(tr, NurseRecord, "HagheMasoliat"));
                Assert.Equal(Math.Round(Shares * 5 / 100), Share(tr, NurseRecord, "HaghAfzayeshVijeh"));
                Assert.Equal(Math.Round(Shares * 2 / 100), Share(tr, NurseRecord, "HaghAfzayeshDaroYari"));
                Assert.Equal(Math.Round(Shares * 4 / 100), Share(tr, NurseRecord, "HaghAfzayeshKhadamatParstari"));
            });
        }

        [Fact]
        public void KolHoghogh_IsTheSharesAndTheServices()
        {
            InTransaction(tr =>
            {
                // Sets 100,000 of other services, which the KolHoghogh assertion expects added
                // exactly as given.
                Exec(tr, "update PersonGH_tbl set PersonGH_SayerKJPrice=100000 where PersonGH_Code='" + NurseRecord + "'");
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                // KJ_Code 8 is priced 40 × 15,000 = 600,000; with the other service's 40 × 25,000
                // = 1,000,000 the services share is 1,600,000.
                Assert.Equal(40 * 15000m, Val(Row(tr, "select PersonGHKJ_KNahaiiPrice from PersonGHKJ_tbl where KJ_Code=8 and PersonGH_Code='" + NurseRecord + "'"), "PersonGHKJ_KNahaiiPrice"));
                Assert.Equal(40 * 15000m + 40 * 25000, Share(tr, NurseRecord, "SahmKJ"));                          // injections and dressings
                // 16,070,917 + 1,600,000 = 17,670,917 is the record's pay that the PersonHo and
                // month-13 tests use; here the 100,000 of other services comes on top.
                Assert.Equal(16070917m + 1600000 + 100000, Share(tr, NurseRecord, "KolHoghogh"));                // five shares, services, other services
            });
        }

        [Fact]
        public void Dental_PaysTheMinutesOfTheServicesAtTheMinutePrice()
        {
            InTransaction(tr =>
            {
                Guid Hygienist = Guid.Parse("F1000000-0000-0000-0000-000000000009");
                // The dental row is moved to Centre2 first, so its results are stored under the
                // centre that Where filters on.
                Exec(tr, "update PersonGHDental_tbl set Markaz_Code='" + Centre2 + "' where PersonGHDental_Code='DE000000-0000-0000-0000-000000000003'");
                General.CalcHoghogh(Year, Month, City1, Hygienist, Version, tr);
                // a hygienist's minute at 1.30: Const_BehdashtkarDahan 46,000; 25×10 + 30×15 + 20×10 + 18×15 + 10×30 = 1,470 minutes
                string Where = " where Year_Year=1397 and Month_Month=1 and Person_Code='" + Hygienist + "' and Markaz_Code='" + Centre2 + "'";
                // The line of code 19001 is its 25 × 10 minutes at 46,000: 11,500,000.
                Assert.Equal(25 * 10 * 46000m, Val(Row(tr, "select PersonGHDentalVersionLst_Price from PersonGHDentalVersionLst_tbl" + Where + " and KJDandan_Code=19001"), "PersonGHDentalVersionLst_Price"));
                DataRow Dental = Row(tr, "select PersonGHDental_KolHoghogh,PersonGHDental_AvgConstPrice from PersonGHDental_tbl where PersonGHDental_Code='DE000000-0000-0000-0000-000000000003'");
                // 1,470 × 46,000 = 67,620,000 for the whole row; the average minute price stays
                // 46,000 because every line uses the same rate.
                Assert.Equal(1470 * 46000m, Val(Dental, "PersonGHDental_KolHoghogh"));
                Assert.Equal(46000m, Val(Dental, "PersonGHDental_AvgConstPrice"));
                // The per-centre result is 97 % of the pay, 67,620,000 × 0.97 = 65,591,400; 97 %
                // equals 70 + 30 × 90 %, the split checked in the PersonHo test.
                Assert.Equal(Math.Round(1470 * 46000m * 97 / 100), Val(Row(tr, "select PersonGHDentalVersion_KolHoghoghCalced from PersonGHDentalVersion_tbl" + Where), "PersonGHDentalVersion_KolHoghoghCalced"));
            });
        }

        [Fact]
        public void PersonHo_AdvancesSeventyPercent_AndPaysTheRestAtTheMonitoringScore()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                decimal Kol = 17670917;   // the record's pay
                DataRow Ho = Ho1(tr, Nurse);
                // 17,670,917 × 0.7 = 12,369,641.9, stored as 12,369,642, both as the 70 % amount
                // and as the advance.
                Assert.Equal(Math.Round(Kol * 70 / 100), Val(Ho, "PersonHo_KolHoghoghCalced70Darsad"));
                Assert.Equal(Math.Round(Kol * 70 / 100), Val(Ho, "PersonHo_AlalHesabHoghogh"));
                // The other 30 % is scaled by the score: 70 + 27 = 97 %, so 17,140,789.49 is
                // stored as 17,140,789.
                Assert.Equal(Math.Round(Kol * (70 + 30 * 90m / 100) / 100), Val(Ho, "PersonHo_KolHoghoghCalced"));    // DarsadPayesh 90
                // The payment after the score is the difference: 17,140,789 − 12,369,642 =
                // 4,771,147.
                Assert.Equal(Val(Ho, "PersonHo_KolHoghoghCalced") - Val(Ho, "PersonHo_AlalHesabHoghogh"), Val(Ho, "PersonHo_HoghoghBadPayesh"));
            });
        }

        [Fact]
        public void Taxes_AreCalcTaxOf1397_OnTheFixedSalaryAndTheAdvanceOrTheWholePay()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                DataRow Ho = Ho1(tr, Nurse);
                // Fix is the record's paid fixed salary; Advance and Whole are the 70 % and 97 %
                // amounts from the PersonHo test.
                decimal Fix = 26000000, Advance = 12369642, Whole = 17140789;
                // Tax1397 models only the lowest bracket, and every income tested stays under
                // 92,000,000; for example 26,000,000 gives 300,000 and 12,369,642 gives 0.
                Func<decimal, decimal> Tax1397 = Income => Income <= 23000000 ? 0 : Math.Round((Income - 23000000) * 10 / 100);  // up to 92,000,000: 10 % above 23,000,000
                Assert.Equal(Fix, Val(Ho, "PersonHo_PayedHoghoghFix"));
                // The flag is parsed from its text, so the column must read as True or False.
                Assert.True(Convert.ToBoolean(Ho["PersonHo_PayedHoghoghFixIn70Darsad"].ToString()));
                Assert.Equal(Tax1397(Fix), Val(Ho, "PersonHo_PayedMaliatFix"));
                Assert.Equal(Tax1397(Advance), Val(Ho, "PersonHo_MaliatAlalHesab"));
                // Fix + Advance = 38,369,642 gives 1,536,964; Fix + Whole = 43,140,789 gives
                // 2,014,079.
                Assert.Equal(Tax1397(Fix + Advance), Val(Ho, "PersonHo_MaliatFixAndAlalHesab"));
                Assert.Equal(Tax1397(Fix + Whole), Val(Ho, "PersonHo_MaliatFixAndKol30Darsad"));
                Assert.Equal(Tax1397(Whole), Val(Ho, "PersonHo_MaliatBadPayesh"));
            });
            // from 1399 each bracket starts where the one below ends: 10 % above 30,000,000, 15 % above 75,000,000, 20 % above 105,000,000, 25 % above 150,000,000
            Assert.Equal(4500000 + 15000000 * 15 / 100, General.CalcTax(90000000, 1399));
            Assert.Equal(9000000 + 15000000 * 20 / 100, General.CalcTax(120000000, 1399));
            Assert.Equal(18000000 + 50000000 * 25 / 100, General.CalcTax(200000000, 1400));
        }

        [Fact]
        public void MonthThirteen_PaysTheRemainingLeaveAtTheYearsPayPerDay_Whole()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                string Leave = Guid.NewGuid().ToString();
                // Copy adds a month-13 row under the new code Leave with 5 working days; every
                // other column comes from the month-1 record.
                Copy(tr, "PersonGH_tbl", "PersonGH_Code", NurseRecord, "PersonGH_Code='" + Leave + "'", "Month_Month=13", "PersonGH_AmalkardDay=5");

                // CalcMandehMorkhasi is given no month; its results are read back from month 13.
                General.CalcMandehMorkhasi(Year, City1, Nurse, Version, tr);

                decimal Pay = Math.Round(17670917m / 30 * 5);   // month 1: 17,670,917 for 30 days (month 2 is not calculated)
                // 17,670,917 / 30 × 5 = 2,945,152.83, stored as 2,945,153.
                Assert.Equal(Pay, Share(tr, Leave, "KolHoghogh"));
                DataRow Ho = Row(tr, "select * from PersonHo_tbl where Year_Year=1397 and Month_Month=13 and Person_Code='" + Nurse + "'");
                // In month 13 the whole amount is advanced, so nothing is left to pay after the
                // score.
                Assert.Equal(Pay, Val(Ho, "PersonHo_AlalHesabHoghogh"));
                Assert.Equal(Pay, Val(Ho, "PersonHo_KolHoghoghCalced"));
                Assert.Equal(0, Val(Ho, "PersonHo_HoghoghBadPayesh"));
            });
        }

        [Fact]
        public void CalcHesabPerson_Frm_GivesASubstituteOfVersion20TheRegularsSharesPerDayAtHisCentre()
        {
            // the month's records copied to version 20 (the only rows of version 20 in this class), and a substitute's 6 days at the nurse's centre
            General.CopyHoghogh(Year, Month, Version, Year, Month, 20, City1, true, true, false);
            Guid Substitute = Guid.Parse("F1000000-0000-0000-0000-000000000005");
            string Record = Guid.NewGuid().ToString();
            // The copied nurse record is looked up by person and version 20, and it becomes the
            // source row for the substitute.
            string Nurse20 = General.GetTableRow("select PersonGH_Code from PersonGH_tbl where Year_Year=1397 and Month_Month=1 and Version_No=20 and Person_Code='" + Nurse + "'").Rows[0][0].ToString();
            // Copy gets no transaction here, so the substitute's row is committed at once, under a
            // new code and person, with 6 days and PersonGH_isJaneshin set.
            Copy(null, "PersonGH_tbl", "PersonGH_Code", Nurse20, "PersonGH_Code='" + Record + "'", "Person_Code='" + Substitute + "'", "PersonGH_AmalkardDay=6", "PersonGH_isJaneshin=1");
            Ui.Run(() =>
            {
                CalcHesabPerson_Frm frm = Farvardin(20f);
                Ui.Get<CheckBox>(frm, "Par_chk").Checked = true;

                Ui.Call(frm, "button1_Click");

                // Only the start of the message is compared, so the count that follows it is not
                // checked.
                Assert.StartsWith("Msg_OK: با موفقیت محاسبه شد", Ui.Dialogs.Single());
            });
            // the nurse's shares for 30 days, for the substitute's 6
            decimal[] Regular = { 6500000, 1560000, 4033250, 2677667, 1300000 };
            // Each of the nurse's five shares is scaled to 6 of 30 days and rounded on its own
            // before summing: 1,300,000 + 312,000 + 806,650 + 535,533 + 260,000 = 3,214,183; her
            // services are not included.
            decimal Kol = Regular.Sum(S => Math.Round(S * 6 / 30));
            Assert.Equal(6500000m * 6 / 30, Share(null, Record, "SahmMahromeiat"));
            Assert.Equal(Kol, Share(null, Record, "KolHoghogh"));
            // The substitute's centre result is 97 % of that: 3,117,757.51, stored as 3,117,758.
            Assert.Equal(Math.Round(Kol * 97 / 100), Val(General.GetTableRow("select PersonGHVersion_KolHoghoghCalced from PersonGHVersion_tbl where Year_Year=1397 and Month_Month=1 and Version_No=20 and Person_Code='" + Substitute + "' and Markaz_Code='" + Centre2 + "'").Rows[0], "PersonGHVersion_KolHoghoghCalced"));
        }

        [Fact]
        public void Recalculation_ReplacesTheEarlierResult()
        {
            InTransaction(tr =>
            {
                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);
                // The second run follows a change to 20 days with 14 present: 6,500,000 × 14 / 21
                // = 4,333,333.33, stored as 4,333,333.
                Exec(tr, "update PersonGH_tbl set PersonGH_AmalkardDay=20,PersonGH_TedadRoozHozor=14 where PersonGH_Code='" + NurseRecord + "'");

                General.CalcHoghogh(Year, Month, City1, Nurse, Version, tr);

                Assert.Equal(Math.Round(6500000m * 14 / 21), Share(tr, NurseRecord, "SahmMahromeiat"));
                // Each result table must hold exactly one row for the record or person, so the
                // rerun replaces rows instead of adding to them.
                Assert.Single(General.GetTableRow("select PersonGH_Code from PersonGHVer_tbl where PersonGH_Code='" + NurseRecord + "'", tr).Rows.Cast<DataRow>());
                Assert.Single(General.GetTableRow("select Person_Code from PersonGHVersion_tbl where Year_Year=1397 and Month_Month=1 and Version_No=19 and Person_Code='" + Nurse + "'", tr).Rows.Cast<DataRow>());
                // The advance must follow the new pay, not the pay from the first run.
                Assert.Equal(Math.Round(Share(tr, NurseRecord, "KolHoghogh") * 70 / 100), Val(Ho1(tr, Nurse), "PersonHo_AlalHesabHoghogh"));
                Assert.Single(General.GetTableRow("select Person_Code from PersonHo_tbl where Year_Year=1397 and Month_Month=1 and Version_No=19 and Person_Code='" + Nurse + "'", tr).Rows.Cast<DataRow>());
            });
        }

        [Fact]
        public void ALockedMonth_IsRefused_AlsoForOnePerson()
        {
            // Before is a text snapshot of the nurse's month-1 PersonHo rows, compared again after
            // the refused run.
            string Results = "select * from PersonHo_tbl where Year_Year=1397 and Month_Month=1 and Person_Code='" + Nurse + "'";
            string Before = Text(General.GetTableRow(Results));
            // A finished lock for city 1, group 1, version 19 is committed at once; the finally
            // block removes it so that later tests can still calculate month 1.
            Exec(null, "insert into Lock_tbl(Year_Year,Month_Month,City_Code,PersonTypeGroup_Code,Version_No,Lock_isFinish) Values(1397,1,'" + City1 + "',1,19,1)");
            try
            {
                Ui.Run(() =>
                {
                    CalcHesabPerson_Frm frm = Farvardin(Version);
                    Ui.Get<RadioButton>(frm, "Person_RG").Checked = true;
                    // With Person_RG checked, the single person is taken from the private
                    // PersonCode field, which is set here by reflection in place of a pick.
                    typeof(CalcHesabPerson_Frm).GetField("PersonCode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frm, Nurse);

                    Ui.Call(frm, "button1_Click");

                    Assert.Equal(new[] { "Msg_OK: این ماه بسته شده است : فروردین" }, Ui.Dialogs);
                });
                Assert.Equal(Before, Text(General.GetTableRow(Results)));
            }
            finally
            {
                // This deletes every lock of 1397 month 1, not only the one inserted above.
                Exec(null, "Delete From Lock_tbl where Year_Year=1397 and Month_Month=1");
            }
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>CalcHesabPerson_Frm shown, with city 1, 1397, فروردین and the version chosen.</summary>
        static CalcHesabPerson_Frm Farvardin(float version)
        {
            CalcHesabPerson_Frm frm = new CalcHesabPerson_Frm();
            // Show comes first, so the form's Load has run before its controls are set.
            frm.Show();
            Ui.Get<ComboBox>(frm, "City_Cmb").SelectedValue = City1;
            Ui.Get<TextBox>(frm, "Year_txt").Text = "1397";
            // Item 0 of Month_chkList is the first month, فروردین.
            Ui.Get<CheckedListBox>(frm, "Month_chkList").SetItemChecked(0, true);
            Ui.Get<ComboBox>(frm, "Version_cmb").SelectedValue = version;
            return frm;
        }

        /// <summary>Runs body in a transaction of DataConnection.Connection and rolls it back.</summary>
        static void InTransaction(Action<SqlTransaction> body)
        {
            DataConnection.Connection.Open();
            // The rollback sits in finally, so a failing assertion still undoes every change made
            // in body.
            SqlTransaction tr = DataConnection.Connection.BeginTransaction();
            try { body(tr); }
            finally { tr.Rollback(); DataConnection.Connection.Close(); }
        }

        /// <summary>Runs a statement in tr, or (tr null) committed at once.</summary>
        static void Exec(SqlTransaction tr, string sql)
        {
            // Without tr the command comes from CreatCammantWithOutTrans and opens and closes its
            // own connection, so the statement is committed at once; with tr it runs on the
            // connection that InTransaction opened.
            SqlCommand cmd = tr == null ? DataAccess.CreatCammantWithOutTrans(sql) : DataAccess.CreatCammantText(sql);
            // ADO.NET requires a command on a connection with an open local transaction to carry
            // that transaction; with tr null the property simply stays null.
            cmd.Transaction = tr;
            if (tr == null) cmd.Connection.Open();
            try { cmd.ExecuteNonQuery(); }
            finally { if (tr == null) cmd.Connection.Close(); }
        }

        /// <summary>Inserts a copy of a row with some columns set ("Column=value").</summary>
        static void Copy(SqlTransaction tr, string table, string key, string code, params string[] set)
        {
            // where 1=0 returns no rows but still gives the table's full column list.
            string[] columns = General.GetTableRow("select * from " + table + " where 1=0", tr).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            // Each column takes the text after "Column=" in set, or else its own name, so the
            // select copies the source value; with "Month_Month=13" the list reads ...,13,...
            // instead. The values are raw SQL, so strings need their quotes inside set.
            string[] values = columns.Select(c => set.Where(s => s.StartsWith(c + "=")).Select(s => s.Substring(c.Length + 1)).DefaultIfEmpty(c).First()).ToArray();
            // One row is inserted for each row whose key equals code.
            Exec(tr, "insert into " + table + "(" + string.Join(",", columns) + ") select " + string.Join(",", values) + " from " + table + " where " + key + "='" + code + "'");
        }

        /// <summary>
        /// Values are joined with | and rows with newlines, which gives a string that two snapshots
        /// can be compared by.
        /// </summary>
        static string Text(DataTable t) => string.Join("\n", t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        static DataRow Row(SqlTransaction tr, string sql) => General.GetTableRow(sql, tr).Rows[0];
        /// <summary>
        /// The value's text is parsed, so a NULL column gives empty text and throws instead of
        /// reading as 0.
        /// </summary>
        static decimal Val(DataRow row, string column) => decimal.Parse(row[column].ToString());
        /// <summary>
        /// Row takes Rows[0], so a missing PersonGHVer row throws instead of giving 0.
        /// </summary>
        static decimal Share(SqlTransaction tr, string record, string share) => Val(Row(tr, "select PersonGHVer_" + share + " from PersonGHVer_tbl where PersonGH_Code='" + record + "'"), "PersonGHVer_" + share);
        static DataRow Ho1(SqlTransaction tr, Guid person) => Row(tr, "select * from PersonHo_tbl where Year_Year=1397 and Month_Month=1 and Version_No=19 and Person_Code='" + person + "'");
    }
}
