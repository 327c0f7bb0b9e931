/*
 * Holds one person's values for a row of the amalkard report as a flat set of read-write
 * properties, filled through a single constructor. The class does no calculation or checking: each
 * of the forty-seven constructor arguments is copied unchanged into the property of the same name.
 * Any figures, percentages or text must therefore be worked out by the caller. Because a
 * constructor is declared, C# provides no parameterless one, so every instance must be built with
 * all arguments.
 */
namespace MixedPaymentPro
{
    /// <summary>this class for give list of person detail amalkard to report/// </summary>
    public class AmalkardPerson
    {
        /// <summary>
        /// Only the constructor sets this here, but the setter is public, so code holding an
        /// instance can overwrite it afterwards.
        /// </summary>
        public string MarkazName { set; get; }
        // decimal
        public decimal AvgZaribMahromiat { set; get; }
        // string
        public string HistoryTypeName { set; get; }
        // bool
        public bool ISjanbazi { set; get; }
        /// <summary>
        /// ISJaigozin and IsJaneshin differ in prefix casing from ISjanbazi; C# names are
        /// case-sensitive, so references must match exactly.
        /// </summary>
        public bool ISJaigozin { set; get; }
        public bool IsJaneshin { set; get; }
        // string
        public string EstekhdamiTypeName{ set; get; }
        // bool
        public bool ISAghmari { set; get; }
        public bool ISKamtarToseyafteh { set; get; }
        /// <summary>
        /// The constructor assigns every flag, so none is left at its false default unless the
        /// caller passes false.
        /// </summary>
        public bool ISNightAndDay { set; get; }
        public bool ISAzad { set; get; }
        // short
        public short AmalkardDay { set; get; }
        // decimal
        public decimal BitotehMovazaf { set; get; }
        public decimal AdamHozorBitoteh { set; get; }
        // int
        public int HistoryInCountry { set; get; }
        /// <summary>
        /// These history counts are int, unlike the decimal counts further down, so they hold whole
        /// numbers only.
        /// </summary>
        public int HistoryInCity { set; get; }
        public int HistoryInThisMarkaz { set; get; }
        public int HistoryInThisUnivercity { set; get; }
        public int Jameiat { set; get; }

        // decimal
        public decimal TedadGhaibat { set; get; }
        public decimal MorkhasiStelagi { set; get; }
        public decimal DarsadMasoleiat { set; get; }
        public decimal DarsadAfzayeshVijeh { set; get; }
        public decimal DarsadAfzayeshDaroYari { set; get; }
        public decimal DarsadAfzayeshKhadamatParstari { set; get; }
        // string
        public string SahmMahromeiat { set; get; }
        /// <summary>
        /// The Sahm and Hagh values are strings, so the report shows whatever text the caller
        /// passes, null included, with no numeric formatting here.
        /// </summary>
        public string SahmMandegari { set; get; }
        public string SahmJameiat { set; get; }
        public string SahmParakandegi { set; get; }
        public string SahmBaitoteh { set; get; }
        public string HagheMasoliat { set; get; }
        public string HaghAfzayeshVijeh { set; get; }
        public string HaghAfzayeshDaroYari { set; get; }
        public string HaghAfzayeshKhadamatParstari { set; get; }
        // decimal
        public decimal TedadBazdidmovazaf { set; get; }
        /// <summary>
        /// Both visit counts are decimal rather than int, so a fractional value passed in is kept
        /// as given.
        /// </summary>
        public decimal TedadBazdidAnjamShode { set; get; }
        public decimal SumAbi { set; get; }
        public decimal SumKhaki { set; get; }
        public decimal DarsadPayesh { set; get; }
        // string
        public string KolHoghoghCalced { set; get; }

        // decimal
        public decimal DrCount { set; get; }
        // string
        public string KHRosta { set; get; }
        public string RostaAghmari { set; get; }
        /// <summary>
        /// Strings like the neighbouring Rosta and Markaz values, copied unchanged from the
        /// constructor.
        /// </summary>
        public string RostaSayari { set; get; }
        public string MarkazBitoteh { set; get; }

        //string 
        public string PersonTypeName { set; get; }
        // short
        public short KHRostaCount { set; get; }

        /// <summary>
        /// Neighbouring parameters often share a type, such as the bool runs and the long string
        /// and decimal runs, so two swapped arguments of the same type still compile and land in
        /// the wrong properties; named arguments avoid this.
        /// </summary>
        public AmalkardPerson(string MarkazName , decimal AvgZaribMahromiat , string HistoryTypeName ,bool ISjanbazi ,bool ISJaigozin ,
           bool IsJaneshin , string EstekhdamiTypeName ,bool ISAghmari ,bool ISKamtarToseyafteh ,bool ISNightAndDay ,bool ISAzad , short AmalkardDay ,
           decimal BitotehMovazaf , decimal AdamHozorBitoteh , int HistoryInCountry , int HistoryInCity , int HistoryInThisMarkaz , int HistoryInThisUnivercity ,
           int Jameiat , decimal TedadGhaibat , decimal MorkhasiStelagi , decimal DarsadMasoleiat , decimal DarsadAfzayeshVijeh , decimal DarsadAfzayeshDaroYari , 
            decimal DarsadAfzayeshKhadamatParstari ,string SahmMahromeiat , string SahmMandegari , string SahmJameiat , string SahmParakandegi , string SahmBaitoteh ,
            string HagheMasoliat , string HaghAfzayeshVijeh , string HaghAfzayeshDaroYari , string HaghAfzayeshKhadamatParstari ,decimal TedadBazdidMovazaf ,
            decimal TedadBazdidAnjamShode , decimal SumAbi , decimal SumKhaki ,decimal DarsadPayesh , string KolHoghoghCalced ,decimal DrCount ,string KHRosta , 
              string RostaAghmari , string RostaSayari , string MarkazBitoteh , string PersonTypeName, short KHRostaCount)
        {
            // The this. prefix is needed because each parameter has its property's name and would
            // otherwise shadow it, making the assignment write to the parameter itself.
            this.MarkazName = MarkazName;
            this.AvgZaribMahromiat = AvgZaribMahromiat;
            this.HistoryTypeName = HistoryTypeName;
            this.ISjanbazi = ISjanbazi;
            this.ISJaigozin = ISJaigozin;
            this.IsJaneshin = IsJaneshin;
            this.EstekhdamiTypeName = EstekhdamiTypeName;
            this.ISAghmari = ISAghmari;
            this.ISKamtarToseyafteh = ISKamtarToseyafteh;
            this.ISNightAndDay = ISNightAndDay;
            this.ISAzad = ISAzad;
            this.AmalkardDay = AmalkardDay;
            this.BitotehMovazaf = BitotehMovazaf;
            this.AdamHozorBitoteh = AdamHozorBitoteh;
            this.HistoryInCountry = HistoryInCountry;
            this.HistoryInCity = HistoryInCity;
            this.HistoryInThisMarkaz = HistoryInThisMarkaz;
            this.HistoryInThisUnivercity = HistoryInThisUnivercity;
            this.Jameiat = Jameiat;
            this.TedadGhaibat = TedadGhaibat;
            this.MorkhasiStelagi = MorkhasiStelagi;
            this.DarsadMasoleiat = DarsadMasoleiat;
            this.DarsadAfzayeshVijeh = DarsadAfzayeshVijeh;
            // Here the KhadamatParstari value is assigned before DaroYari, the reverse of the
            // parameter list; each assignment is independent, so the order has no effect.
            this.DarsadAfzayeshKhadamatParstari = DarsadAfzayeshKhadamatParstari;
            this.DarsadAfzayeshDaroYari = DarsadAfzayeshDaroYari;
            this.SahmMahromeiat = SahmMahromeiat;
            this.SahmMandegari = SahmMandegari;
            this.SahmJameiat = SahmJameiat;
            this.SahmParakandegi = SahmParakandegi;
            this.SahmBaitoteh = SahmBaitoteh;
            this.HagheMasoliat = HagheMasoliat;
            this.HaghAfzayeshVijeh = HaghAfzayeshVijeh;
            this.HaghAfzayeshDaroYari = HaghAfzayeshDaroYari;
            this.HaghAfzayeshKhadamatParstari = HaghAfzayeshKhadamatParstari;
            // The parameter TedadBazdidMovazaf feeds the property TedadBazdidmovazaf; they differ
            // only in the case of one letter, which C# treats as two identifiers.
            this.TedadBazdidmovazaf = TedadBazdidMovazaf;
            this.TedadBazdidAnjamShode = TedadBazdidAnjamShode;
            this.SumAbi = SumAbi;
            this.SumKhaki = SumKhaki;
            this.DarsadPayesh = DarsadPayesh;
            this.KolHoghoghCalced = KolHoghoghCalced;
            this.DrCount = DrCount;
            this.KHRosta = KHRosta;
            this.RostaAghmari = RostaAghmari;
            this.RostaSayari = RostaSayari;
            this.MarkazBitoteh = MarkazBitoteh;
            // PersonTypeName comes before KHRostaCount in the parameter list but is assigned after
            // it, with no effect on the result.
            this.KHRostaCount = KHRostaCount;
            this.PersonTypeName = PersonTypeName;
        }
    }

}
