/*
 * Declares the report kinds and the plain row classes that report data sets are bound to. Each
 * class is only a holder: its constructor copies every argument into the property of the same
 * name, in parameter order, and computes, checks or formats nothing. Totals, text formatting and
 * the agreement between related values are all left to the code that builds the rows. Pay slip
 * rows are linked to their slip only through a shared PersonCode Guid.
 */
using System;

namespace MixedPaymentPro.List
{
    /// <summary>
    /// The report kinds of ReportCond_Frm and the rows its reports are filled with: the property names are the field
    /// names of the data sets of the report definitions (List/Reports/*.rdlc).
    /// </summary>
    public partial class ReportCond_Frm
    {
        /// <summary>The ReportType of the constructor: 1 Fish70, 2 Fish30, 3 Report70, 4 Report30 by season, 5 performance, 6 Report30 by month, 7 performance by day.</summary>
        public enum ReportTypes : short
        {
            /// <summary>
            /// Numbering starts at 1, so default(ReportTypes), which is 0, matches no named member.
            /// Casting a short outside 1 to 7 also yields an unnamed value, not an error.
            /// </summary>
            PaymentReport = 1,
            InsuranceReport = 2,
            PaymentReportJozeii = 3,
            InsuranceReportJozii = 4,
            MosaadeMahiane = 5,
            KosoratKarmandAnjomNashode = 6,
            MosaadeMahianeBimeKarfARamadegar = 7
        }

        /// <summary>
        /// A person's Guid paired with a display name; the constructor only stores the two values.
        /// </summary>
        public class PersonClass
        {
            public Guid PersonCode { set; get; }
            public string PersonName { set; get; }
            public PersonClass(Guid PersonCode, string PersonName) { this.PersonCode = PersonCode; this.PersonName = PersonName; }
        }

        /// <summary>
        /// Same shape as PersonClass, but every property name ends in 1. Code or report fields that
        /// refer to it by name must use PersonCode1 and PersonName1, and the two types are not
        /// interchangeable.
        /// </summary>
        public class PersonClass1
        {
            public Guid PersonCode1 { set; get; }
            public string PersonName1 { set; get; }
            public PersonClass1(Guid PersonCode1, string PersonName1) { this.PersonCode1 = PersonCode1; this.PersonName1 = PersonName1; }
        }

        /// <summary>
        /// Report heading fields, all text except Count. Date, year and month arrive as strings and
        /// are shown exactly as passed.
        /// </summary>
        public class ReportHeader
        {
            public string PrintDate { get; set; }
            public string PrintBy { get; set; }
            public string CityName { get; set; }
            public string Year { get; set; }
            public string Month { get; set; }
            public string PersonTypeName { get; set; }
            public string PersonName { get; set; }
            public string Version { get; set; }
            /// <summary>
            /// Six numbered caption and signer pairs. A report that shows fewer still needs all six
            /// arguments in the constructor.
            /// </summary>
            public string EmzaCaption1 { get; set; }
            public string EmzaKonandeh1 { get; set; }
            public string EmzaCaption2 { get; set; }
            public string EmzaKonandeh2 { get; set; }
            public string EmzaCaption3 { get; set; }
            public string EmzaKonandeh3 { get; set; }
            public string EmzaCaption4 { get; set; }
            public string EmzaKonandeh4 { get; set; }
            public string EmzaCaption5 { get; set; }
            public string EmzaKonandeh5 { get; set; }
            public string EmzaCaption6 { get; set; }
            public string EmzaKonandeh6 { get; set; }
            public string ReportTitle { get; set; }
            /// <summary>
            /// The only numeric field in the header, held as a decimal.
            /// </summary>
            public decimal Count { get; set; }

            /// <summary>
            /// Twenty-one string parameters come in a row before Count. Swapping two of them, such
            /// as a caption and its signer, still compiles, so callers must follow this order
            /// exactly.
            /// </summary>
            public ReportHeader(string PrintDate, string PrintBy, string CityName, string Year, string Month, string PersonTypeName, string PersonName, string Version,
                string EmzaCaption1, string EmzaKonandeh1, string EmzaCaption2, string EmzaKonandeh2, string EmzaCaption3, string EmzaKonandeh3,
                string EmzaCaption4, string EmzaKonandeh4, string EmzaCaption5, string EmzaKonandeh5, string EmzaCaption6, string EmzaKonandeh6, string ReportTitle, decimal Count)
            {
                this.PrintDate = PrintDate; this.PrintBy = PrintBy; this.CityName = CityName; this.Year = Year; this.Month = Month;
                this.PersonTypeName = PersonTypeName; this.PersonName = PersonName; this.Version = Version;
                this.EmzaCaption1 = EmzaCaption1; this.EmzaKonandeh1 = EmzaKonandeh1; this.EmzaCaption2 = EmzaCaption2; this.EmzaKonandeh2 = EmzaKonandeh2;
                this.EmzaCaption3 = EmzaCaption3; this.EmzaKonandeh3 = EmzaKonandeh3; this.EmzaCaption4 = EmzaCaption4; this.EmzaKonandeh4 = EmzaKonandeh4;
                this.EmzaCaption5 = EmzaCaption5; this.EmzaKonandeh5 = EmzaKonandeh5; this.EmzaCaption6 = EmzaCaption6; this.EmzaKonandeh6 = EmzaKonandeh6;
                this.ReportTitle = ReportTitle; this.Count = Count;
            }
        }

        /// <summary>One pay slip (DataSet1 of FishHoghoghMain(30)_rpt and of its subreport).</summary>
        public class FishHeader
        {
            /// <summary>
            /// The only field this type shares with FishLine, FishKarkard and FishMorkhasi, and so
            /// the only link between a slip and its lines.
            /// </summary>
            public Guid PersonCode { get; set; }
            public string PersonNo { get; set; }
            public string PersonName { get; set; }
            public string PersonFamily { get; set; }
            /// <summary>
            /// The array reference is stored as given, not copied, so later changes to the caller's
            /// array show in the row. Nothing here rejects null.
            /// </summary>
            public byte[] Picture { get; set; }
            public string PersonTypeName { get; set; }
            public string PeriodName { get; set; }
            public string Year { get; set; }
            /// <summary>
            /// TotalPardakhti, TotalKosorat and Mandeh are stored independently. Mandeh is not
            /// worked out from the two totals here, so whatever the caller passes is what the slip
            /// shows.
            /// </summary>
            public decimal TotalPardakhti { get; set; }
            public decimal TotalKosorat { get; set; }
            public decimal Mandeh { get; set; }
            public decimal KolSaeghe { get; set; }
            public string Version { get; set; }

            /// <summary>
            /// Positional arguments: PersonNo, PersonName and PersonFamily are three adjacent
            /// strings, as are PersonTypeName, PeriodName and Year, and the four amounts are
            /// adjacent decimals. A swap within any of these groups compiles silently.
            /// </summary>
            public FishHeader(Guid PersonCode, string PersonNo, string PersonName, string PersonFamily, byte[] Picture, string PersonTypeName, string PeriodName, string Year,
                decimal TotalPardakhti, decimal TotalKosorat, decimal Mandeh, decimal KolSaeghe, string Version)
            {
                this.PersonCode = PersonCode; this.PersonNo = PersonNo; this.PersonName = PersonName; this.PersonFamily = PersonFamily; this.Picture = Picture;
                this.PersonTypeName = PersonTypeName; this.PeriodName = PeriodName; this.Year = Year; this.TotalPardakhti = TotalPardakhti;
                this.TotalKosorat = TotalKosorat; this.Mandeh = Mandeh; this.KolSaeghe = KolSaeghe; this.Version = Version;
            }
        }

        /// <summary>A line of a pay slip: the person, a caption and an amount (payments, deductions, taxes).</summary>
        public class FishLine
        {
            /// <summary>
            /// A list of lines may mix several people; PersonCode is the only field that tells
            /// which slip a line belongs to.
            /// </summary>
            public Guid PersonCode { get; set; }
            public string Title { get; set; }
            public decimal Amount { get; set; }
            /// <summary>
            /// Title is the caption for the amount. No sign or rounding is applied, so each amount
            /// is stored exactly as passed.
            /// </summary>
            public FishLine(Guid PersonCode, string Title, decimal Amount) { this.PersonCode = PersonCode; this.Title = Title; this.Amount = Amount; }
        }

        /// <summary>
        /// These four subclasses add no members. They only give each kind of line its own type, so
        /// lists of the same shape can be built and kept apart.
        /// </summary>
        public class FishPardakhi : FishLine { public FishPardakhi(Guid PersonCode, string Title, decimal Amount) : base(PersonCode, Title, Amount) { } }
        public class FishKosorat : FishLine { public FishKosorat(Guid PersonCode, string Title, decimal Amount) : base(PersonCode, Title, Amount) { } }
        public class FishMaliatKasrShode : FishLine { public FishMaliatKasrShode(Guid PersonCode, string Title, decimal Amount) : base(PersonCode, Title, Amount) { } }
        public class FishMaliatFeli : FishLine { public FishMaliatFeli(Guid PersonCode, string Title, decimal Amount) : base(PersonCode, Title, Amount) { } }

        /// <summary>
        /// One work line per person. Unlike FishLine, its Value is text, so any number must be
        /// formatted by the caller.
        /// </summary>
        public class FishKarkard
        {
            public Guid PersonCode { get; set; }
            public string Title { get; set; }
            public string Value { get; set; }
            public FishKarkard(Guid PersonCode, string Title, string Value) { this.PersonCode = PersonCode; this.Title = Title; this.Value = Value; }
        }

        /// <summary>
        /// One leave line per person. Days is a decimal, so a part day such as 0.5 is kept rather
        /// than truncated.
        /// </summary>
        public class FishMorkhasi
        {
            public Guid PersonCode { get; set; }
            public string Title { get; set; }
            public decimal Days { get; set; }
            public FishMorkhasi(Guid PersonCode, string Title, decimal Days) { this.PersonCode = PersonCode; this.Title = Title; this.Days = Days; }
        }

        /// <summary>
        /// One row of a payment list. It has no PersonCode, so rows are told apart only by
        /// PersonName and PersonNo.
        /// </summary>
        public class PayPrice70
        {
            public string PersonName { get; set; }
            public string PersonNo { get; set; }
            public decimal HoghoghTotal { get; set; }
            public decimal AlalHesabHoghogh { get; set; }
            public decimal HoghoghFix { get; set; }
            public decimal AlalHesabHogoghAbala { get; set; }
            public decimal MaliatDarBarabarFix { get; set; }
            public decimal MaliatDarBarabarAlal { get; set; }
            public decimal AlalHesabMaliat { get; set; }
            public decimal AlalHesabHogoghPass { get; set; }
            public decimal AlalHesabMablaghBedoneMaliat { get; set; }
            public decimal AlalHesabMablaghMashmool { get; set; }

            /// <summary>
            /// Ten decimals follow the two strings in a fixed order, and the constructor derives
            /// none of them from the others.
            /// </summary>
            public PayPrice70(string PersonName, string PersonNo, decimal HoghoghTotal, decimal AlalHesabHoghogh, decimal HoghoghFix, decimal AlalHesabHogoghAbala,
                decimal MaliatDarBarabarFix, decimal MaliatDarBarabarAlal, decimal AlalHesabMaliat, decimal AlalHesabHogoghPass, decimal AlalHesabMablaghBedoneMaliat, decimal AlalHesabMablaghMashmool)
            {
                this.PersonName = PersonName; this.PersonNo = PersonNo; this.HoghoghTotal = HoghoghTotal; this.AlalHesabHoghogh = AlalHesabHoghogh;
                this.HoghoghFix = HoghoghFix; this.AlalHesabHogoghAbala = AlalHesabHogoghAbala; this.MaliatDarBarabarFix = MaliatDarBarabarFix;
                this.MaliatDarBarabarAlal = MaliatDarBarabarAlal; this.AlalHesabMaliat = AlalHesabMaliat; this.AlalHesabHogoghPass = AlalHesabHogoghPass;
                this.AlalHesabMablaghBedoneMaliat = AlalHesabMablaghBedoneMaliat; this.AlalHesabMablaghMashmool = AlalHesabMablaghMashmool;
            }
        }

        /// <summary>
        /// A payment row with its own set of amounts; it shares only PersonName, PersonNo and
        /// HoghoghFix with PayPrice70.
        /// </summary>
        public class PayPrice30
        {
            public string PersonName { get; set; }
            public string PersonNo { get; set; }
            public decimal KolHoghogh { get; set; }
            public decimal AlalHesab { get; set; }
            public decimal HoghoghBadPayesh { get; set; }
            public decimal MaliatAlalHesab { get; set; }
            public decimal MaliatBadPayesh { get; set; }
            /// <summary>
            /// Stored as passed; it is not calculated from the other amounts of the row.
            /// </summary>
            public decimal QabelPardakht { get; set; }
            public decimal ParayeKarkard { get; set; }
            public decimal HoghoghFix { get; set; }

            /// <summary>
            /// HoghoghFix is the last parameter here but the fifth in PayPrice70's constructor, so
            /// a call written for one type cannot be reused for the other.
            /// </summary>
            public PayPrice30(string PersonName, string PersonNo, decimal KolHoghogh, decimal AlalHesab, decimal HoghoghBadPayesh, decimal MaliatAlalHesab,
                decimal MaliatBadPayesh, decimal QabelPardakht, decimal ParayeKarkard, decimal HoghoghFix)
            {
                this.PersonName = PersonName; this.PersonNo = PersonNo; this.KolHoghogh = KolHoghogh; this.AlalHesab = AlalHesab; this.HoghoghBadPayesh = HoghoghBadPayesh;
                this.MaliatAlalHesab = MaliatAlalHesab; this.MaliatBadPayesh = MaliatBadPayesh; this.QabelPardakht = QabelPardakht; this.ParayeKarkard = ParayeKarkard; this.HoghoghFix = HoghoghFix;
            }
        }

        /// <summary>The total of a payment list, for its cover letter (RokeshReport_rpt).</summary>
        public class PayKoli
        {
            /// <summary>
            /// Jam and JamBeHorouf are given separately. Nothing here builds the words from the
            /// number or checks that the two agree.
            /// </summary>
            public decimal Jam { get; set; }
            public string UnivercityName { get; set; }
            public string JamBeHorouf { get; set; }
            public string EmzaKonandehRais { get; set; }
            public string EmzaCaptionRais { get; set; }

            /// <summary>
            /// Carries a single signer pair, unlike the six pairs in ReportHeader.
            /// </summary>
            public PayKoli(decimal Jam, string UnivercityName, string JamBeHorouf, string EmzaKonandehRais, string EmzaCaptionRais)
            {
                this.Jam = Jam; this.UnivercityName = UnivercityName; this.JamBeHorouf = JamBeHorouf; this.EmzaKonandehRais = EmzaKonandehRais; this.EmzaCaptionRais = EmzaCaptionRais;
            }
        }

        /// <summary>One month of work of one person in one health centre (ReportAmalkard*_rpt); the amounts arrive formatted.</summary>
        public class ReportManager
        {
            /// <summary>
            /// The person is identified by name and PersonNo only; unlike FishHeader, this row
            /// holds no Guid.
            /// </summary>
            public string PersonName { get; set; }
            public string PersonNo { get; set; }
            public bool IsJonbaz { get; set; }
            public bool IsJaigozin { get; set; }
            public bool IsJaneshin { get; set; }
            /// <summary>
            /// EstekhdamiTypeName, CityName and MarkazName are display text; the row holds no codes
            /// for them.
            /// </summary>
            public string EstekhdamiTypeName { get; set; }
            public string CityName { get; set; }
            public string MarkazName { get; set; }
            public bool IsAghmari { get; set; }
            public bool IsKamtarTosehYafteh { get; set; }
            public bool IsDayAndNight { get; set; }
            public bool IsAzadArea { get; set; }
            /// <summary>
            /// AmalkardDay and the other short fields (KhanehBehdashtCount, TedadRoozHozor and
            /// TedadRoozTatil) can hold at most 32767. A larger count must be handled before the
            /// constructor call.
            /// </summary>
            public short AmalkardDay { get; set; }
            public decimal BitotehMovazaf { get; set; }
            public decimal AdamHozorBitoteh { get; set; }
            /// <summary>
            /// Four int history values, adjacent in the constructor as well, so a swap among them
            /// compiles unnoticed.
            /// </summary>
            public int HistoryInCountry { get; set; }
            public int HistoryInThisCity { get; set; }
            public int HistoryInThisMarkaz { get; set; }
            public int HistoryInThisUnivercity { get; set; }
            public int Jameiat { get; set; }
            /// <summary>
            /// TedadGhaibat and MorkhasiStelagi are decimals, so fractional values survive.
            /// </summary>
            public decimal TedadGhaibat { get; set; }
            public decimal MorkhasiStelagi { get; set; }
            /// <summary>
            /// The percentages stay decimal, while the Sahm and Hagh amounts below are strings.
            /// Only this group reaches the report as numbers.
            /// </summary>
            public decimal DarsadMasoleiat { get; set; }
            public decimal DarsadAfzayeshVijeh { get; set; }
            public decimal DarsadAfzayeshDaroYari { get; set; }
            public decimal DarsadAfzayeshKhadamatParstari { get; set; }
            /// <summary>
            /// The Sahm and Hagh values and KolHoghogh are text already formatted by the caller.
            /// SumReportManager carries the same names, also as strings.
            /// </summary>
            public string SahmMahromeiat { get; set; }
            public string SahmMandegari { get; set; }
            public string SahmJameiat { get; set; }
            public string SahmParakandegi { get; set; }
            public string SahmBaitoteh { get; set; }
            public string HagheMasoliat { get; set; }
            public string HaghAfzayeshVijeh { get; set; }
            public string HaghAfzayeshDaroYari { get; set; }
            public string HaghAfzayeshKhadamatParstari { get; set; }
            /// <summary>
            /// The Payesh values and TedadBazdid stay decimal, as do DrCount, ZMAve and the later
            /// price fields.
            /// </summary>
            public decimal PayeshHagh1 { get; set; }
            public decimal TedadBazdid { get; set; }
            public decimal PayeshHagh2 { get; set; }
            public decimal PayeshModiat { get; set; }
            public decimal DarsadPayesh { get; set; }
            public string MonthName { get; set; }
            public string KolHoghogh { get; set; }
            public decimal DrCount { get; set; }
            public decimal ZMAve { get; set; }
            public bool IsBitoteh { get; set; }
            public string PersonTypeName { get; set; }
            public short KhanehBehdashtCount { get; set; }
            public decimal BestPriceBefore { get; set; }
            public decimal AdamHozorBitotehHoliday { get; set; }
            /// <summary>
            /// SumKJCount is the only int among the later fields; SahmKJ, KPrice and KNahaiiPrice
            /// are decimal.
            /// </summary>
            public int SumKJCount { get; set; }
            public decimal SahmKJ { get; set; }
            public decimal KPrice { get; set; }
            public decimal KNahaiiPrice { get; set; }
            /// <summary>
            /// TedadRoozHozor, TedadRoozTatil and ZaribHozor are stored independently; ZaribHozor
            /// is not derived from the two day counts here.
            /// </summary>
            public short TedadRoozHozor { get; set; }
            public short TedadRoozTatil { get; set; }
            public decimal ZaribHozor { get; set; }

            /// <summary>
            /// 56 positional parameters in property order, with long runs of one type, such as nine
            /// strings from SahmMahromeiat to HaghAfzayeshKhadamatParstari, where a swapped
            /// argument still compiles. A new field needs a property, a parameter and an
            /// assignment, added together.
            /// </summary>
            public ReportManager(string PersonName, string PersonNo, bool IsJonbaz, bool IsJaigozin, bool IsJaneshin, string EstekhdamiTypeName, string CityName, string MarkazName,
                bool IsAghmari, bool IsKamtarTosehYafteh, bool IsDayAndNight, bool IsAzadArea, short AmalkardDay, decimal BitotehMovazaf, decimal AdamHozorBitoteh,
                int HistoryInCountry, int HistoryInThisCity, int HistoryInThisMarkaz, int HistoryInThisUnivercity, int Jameiat, decimal TedadGhaibat, decimal MorkhasiStelagi,
                decimal DarsadMasoleiat, decimal DarsadAfzayeshVijeh, decimal DarsadAfzayeshDaroYari, decimal DarsadAfzayeshKhadamatParstari,
                string SahmMahromeiat, string SahmMandegari, string SahmJameiat, string SahmParakandegi, string SahmBaitoteh, string HagheMasoliat, string HaghAfzayeshVijeh,
                string HaghAfzayeshDaroYari, string HaghAfzayeshKhadamatParstari, decimal PayeshHagh1, decimal TedadBazdid, decimal PayeshHagh2, decimal PayeshModiat,
                decimal DarsadPayesh, string MonthName, string KolHoghogh, decimal DrCount, decimal ZMAve, bool IsBitoteh, string PersonTypeName, short KhanehBehdashtCount,
                decimal BestPriceBefore, decimal AdamHozorBitotehHoliday, int SumKJCount, decimal SahmKJ, decimal KPrice, decimal KNahaiiPrice,
                short TedadRoozHozor, short TedadRoozTatil, decimal ZaribHozor)
            {
                this.PersonName = PersonName; this.PersonNo = PersonNo; this.IsJonbaz = IsJonbaz; this.IsJaigozin = IsJaigozin; this.IsJaneshin = IsJaneshin;
                this.EstekhdamiTypeName = EstekhdamiTypeName; this.CityName = CityName; this.MarkazName = MarkazName; this.IsAghmari = IsAghmari;
                this.IsKamtarTosehYafteh = IsKamtarTosehYafteh; this.IsDayAndNight = IsDayAndNight; this.IsAzadArea = IsAzadArea; this.AmalkardDay = AmalkardDay;
                this.BitotehMovazaf = BitotehMovazaf; this.AdamHozorBitoteh = AdamHozorBitoteh; this.HistoryInCountry = HistoryInCountry; this.HistoryInThisCity = HistoryInThisCity;
                this.HistoryInThisMarkaz = HistoryInThisMarkaz; this.HistoryInThisUnivercity = HistoryInThisUnivercity; this.Jameiat = Jameiat; this.TedadGhaibat = TedadGhaibat;
                this.MorkhasiStelagi = MorkhasiStelagi; this.DarsadMasoleiat = DarsadMasoleiat; this.DarsadAfzayeshVijeh = DarsadAfzayeshVijeh;
                this.DarsadAfzayeshDaroYari = DarsadAfzayeshDaroYari; this.DarsadAfzayeshKhadamatParstari = DarsadAfzayeshKhadamatParstari;
                this.SahmMahromeiat = SahmMahromeiat; this.SahmMandegari = SahmMandegari; this.SahmJameiat = SahmJameiat; this.SahmParakandegi = SahmParakandegi;
                this.SahmBaitoteh = SahmBaitoteh; this.HagheMasoliat = HagheMasoliat; this.HaghAfzayeshVijeh = HaghAfzayeshVijeh; this.HaghAfzayeshDaroYari = HaghAfzayeshDaroYari;
                this.HaghAfzayeshKhadamatParstari = HaghAfzayeshKhadamatParstari; this.PayeshHagh1 = PayeshHagh1; this.TedadBazdid = TedadBazdid; this.PayeshHagh2 = PayeshHagh2;
                this.PayeshModiat = PayeshModiat; this.DarsadPayesh = DarsadPayesh; this.MonthName = MonthName; this.KolHoghogh = KolHoghogh; this.DrCount = DrCount;
                this.ZMAve = ZMAve; this.IsBitoteh = IsBitoteh; this.PersonTypeName = PersonTypeName; this.KhanehBehdashtCount = KhanehBehdashtCount;
                this.BestPriceBefore = BestPriceBefore; this.AdamHozorBitotehHoliday = AdamHozorBitotehHoliday; this.SumKJCount = SumKJCount; this.SahmKJ = SahmKJ;
                this.KPrice = KPrice; this.KNahaiiPrice = KNahaiiPrice; this.TedadRoozHozor = TedadRoozHozor; this.TedadRoozTatil = TedadRoozTatil; this.ZaribHozor = ZaribHozor;
            }
        }

        /// <summary>The totals under a performance report, formatted.</summary>
        public class SumReportManager
        {
            /// <summary>
            /// Every total here is a string formatted by the caller; nothing here adds up
            /// ReportManager rows.
            /// </summary>
            public string SahmMahromeiat { get; set; }
            public string SahmMandegari { get; set; }
            public string SahmJameiat { get; set; }
            public string SahmParakandegi { get; set; }
            public string SahmBaitoteh { get; set; }
            public string HagheMasoliat { get; set; }
            public string HaghAfzayeshVijeh { get; set; }
            /// <summary>
            /// KolHoghogh sits between HaghAfzayeshVijeh and HaghAfzayeshDaroYari, here and in the
            /// constructor. In ReportManager it comes after all the Hagh fields, which matters for
            /// positional calls.
            /// </summary>
            public string KolHoghogh { get; set; }
            public string HaghAfzayeshDaroYari { get; set; }
            public string HaghAfzayeshKhadamatParstari { get; set; }
            /// <summary>
            /// KolBestPriceBefore is a string here, although BestPriceBefore in ReportManager is a
            /// decimal. KolSahm has no field of the same name in ReportManager.
            /// </summary>
            public string KolBestPriceBefore { get; set; }
            public string KolSahm { get; set; }

            public SumReportManager(string SahmMahromeiat, string SahmMandegari, string SahmJameiat, string SahmParakandegi, string SahmBaitoteh, string HagheMasoliat,
                string HaghAfzayeshVijeh, string KolHoghogh, string HaghAfzayeshDaroYari, string HaghAfzayeshKhadamatParstari, string KolBestPriceBefore, string KolSahm)
            {
                this.SahmMahromeiat = SahmMahromeiat; this.SahmMandegari = SahmMandegari; this.SahmJameiat = SahmJameiat; this.SahmParakandegi = SahmParakandegi;
                this.SahmBaitoteh = SahmBaitoteh; this.HagheMasoliat = HagheMasoliat; this.HaghAfzayeshVijeh = HaghAfzayeshVijeh; this.KolHoghogh = KolHoghogh;
                this.HaghAfzayeshDaroYari = HaghAfzayeshDaroYari; this.HaghAfzayeshKhadamatParstari = HaghAfzayeshKhadamatParstari;
                this.KolBestPriceBefore = KolBestPriceBefore; this.KolSahm = KolSahm;
            }
        }

        /// <summary>One month of dental work of one person in one health centre (ReportAmalkardDandanPezeshk(19)_rpt).</summary>
        public class ReportManagerDandanPezeshk
        {
            /// <summary>
            /// Several field names differ from ReportManager's for similar data (PerformerName,
            /// CodeMeli, EstekhdamiType, IsKamtarToseh), so a report written for one row type does
            /// not find its fields in the other.
            /// </summary>
            public string PerformerName { get; set; }
            public string CodeMeli { get; set; }
            public bool IsJonbaz { get; set; }
            public bool IsJaigozin { get; set; }
            public bool IsJaneshin { get; set; }
            public string EstekhdamiType { get; set; }
            public string CityName { get; set; }
            public string MarkazName { get; set; }
            public bool IsKamtarToseh { get; set; }
            public bool IsAzadArea { get; set; }
            /// <summary>
            /// A short, like AmalkardDay in ReportManager, with the same limit of 32767.
            /// </summary>
            public short Amalkard { get; set; }
            public decimal TarifePayesh { get; set; }
            public string MonthName { get; set; }
            /// <summary>
            /// CostPerformer is text, while the other amounts of this row are decimal.
            /// </summary>
            public string CostPerformer { get; set; }
            public decimal MarkazZM { get; set; }
            public string PersonType { get; set; }
            public decimal TimePerformerKj { get; set; }
            public string KjName { get; set; }
            public decimal AvgThabetPrice { get; set; }
            public decimal FinalPrice { get; set; }
            public decimal ValueUnit { get; set; }
            public decimal KNahaiiPrice { get; set; }
            public decimal DarsadAfzayeshVijeh { get; set; }

            /// <summary>
            /// 23 positional parameters in property order. FinalPrice, ValueUnit, KNahaiiPrice and
            /// DarsadAfzayeshVijeh are four adjacent decimals at the end, where a swap compiles
            /// silently.
            /// </summary>
            public ReportManagerDandanPezeshk(string PerformerName, string CodeMeli, bool IsJonbaz, bool IsJaigozin, bool IsJaneshin, string EstekhdamiType, string CityName,
                string MarkazName, bool IsKamtarToseh, bool IsAzadArea, short Amalkard, decimal TarifePayesh, string MonthName, string CostPerformer, decimal MarkazZM,
                string PersonType, decimal TimePerformerKj, string KjName, decimal AvgThabetPrice, decimal FinalPrice, decimal ValueUnit, decimal KNahaiiPrice, decimal DarsadAfzayeshVijeh)
            {
                this.PerformerName = PerformerName; this.CodeMeli = CodeMeli; this.IsJonbaz = IsJonbaz; this.IsJaigozin = IsJaigozin; this.IsJaneshin = IsJaneshin;
                this.EstekhdamiType = EstekhdamiType; this.CityName = CityName; this.MarkazName = MarkazName; this.IsKamtarToseh = IsKamtarToseh; this.IsAzadArea = IsAzadArea;
                this.Amalkard = Amalkard; this.TarifePayesh = TarifePayesh; this.MonthName = MonthName; this.CostPerformer = CostPerformer; this.MarkazZM = MarkazZM;
                this.PersonType = PersonType; this.TimePerformerKj = TimePerformerKj; this.KjName = KjName; this.AvgThabetPrice = AvgThabetPrice; this.FinalPrice = FinalPrice;
                this.ValueUnit = ValueUnit; this.KNahaiiPrice = KNahaiiPrice; this.DarsadAfzayeshVijeh = DarsadAfzayeshVijeh;
            }
        }

        /// <summary>
        /// Dental report totals held as decimals, unlike the string totals of SumReportManager.
        /// Nothing here computes them from ReportManagerDandanPezeshk rows.
        /// </summary>
        public class SumReportManagerDandanPezeshk
        {
            public decimal SumCapPerformer { get; set; }
            public decimal SumReal { get; set; }
            public decimal SumSanavi { get; set; }
            public decimal SumMava { get; set; }

            /// <summary>
            /// Four decimals in a row; arguments must follow the order SumCapPerformer, SumReal,
            /// SumSanavi, SumMava.
            /// </summary>
            public SumReportManagerDandanPezeshk(decimal SumCapPerformer, decimal SumReal, decimal SumSanavi, decimal SumMava)
            {
                this.SumCapPerformer = SumCapPerformer; this.SumReal = SumReal; this.SumSanavi = SumSanavi; this.SumMava = SumMava;
            }
        }
    }
}
