/*
 * Holds the header and signature block of the amalkard person report: version, year and month,
 * person and city, print details, and six EmzaCaption and EmzaKonandeh string pairs. The single
 * constructor copies its twenty arguments into the properties without checks.
 */
using System;

namespace MixedPaymentPro
{
    /// <summary>
    /// this class for give reportamlakard header
    /// </summary>
    public class AmalkardPersonHeader
    {
        // float
        public float Version { get; set; }
        // int
        public int Year { get; set; }
        // string
        public string MonthName { get; set; }
        public string PersonName { get; set; }
        public string CityName { get; set; }
        public string PersonNo { get; set; }
        /// <summary>
        /// PrintDate is a string, so any date formatting happens before the value reaches this
        /// class.
        /// </summary>
        public string PrintDate { get; set; }
        public string PrintStaff { get; set; }
        /// <summary>
        /// Pairs 1 to 6 are separate properties rather than a collection, so a seventh pair needs a
        /// new property, parameter and assignment.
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

        /// <summary>
        /// Parameter order differs from declaration order: CityName and MonthName come after
        /// PrintStaff, and all three are strings, so a positional swap compiles unnoticed.
        /// </summary>
        public AmalkardPersonHeader(float Version,int Year,string PersonName,string PersonNo,string PrintDate,string PrintStaff,string CityName ,string MonthName,
            string EmzaCaption1, string EmzaKonandeh1, string EmzaCaption2, string EmzaKonandeh2, string EmzaCaption3, string EmzaKonandeh3, 
            string EmzaCaption4, string EmzaKonandeh4, string EmzaCaption5, string EmzaKonandeh5,string EmzaCaption6, string EmzaKonandeh6 )
        {
            // Version is a float, so a decimal fraction such as 1.1 is stored only approximately.
            this.Version = Version;
            this.Year = Year;
            this.MonthName = MonthName;
            this.PersonName = PersonName;
            this.PersonNo = PersonNo;
            this.PrintDate = PrintDate;
            this.CityName = CityName;
            this.PrintStaff = PrintStaff;
            this.EmzaCaption1 = EmzaCaption1;
            this.EmzaKonandeh1 = EmzaKonandeh1;
            this.EmzaCaption2 = EmzaCaption2;
            this.EmzaKonandeh2 = EmzaKonandeh2;
            this.EmzaCaption3 = EmzaCaption3;
            this.EmzaKonandeh3 = EmzaKonandeh3;
            this.EmzaCaption4 = EmzaCaption4;
            this.EmzaKonandeh4 = EmzaKonandeh4;
            this.EmzaCaption5 = EmzaCaption5;
            this.EmzaKonandeh5 = EmzaKonandeh5;
            this.EmzaCaption6 = EmzaCaption6;
            this.EmzaKonandeh6 = EmzaKonandeh6;

        }
    }
}
