/*
 * Builds a report that compares each person's per-month salary and tax totals between two
 * calculation versions for one city, and either previews it or uploads one PDF per person to a web
 * database. The form collects year, months, city, two versions and an optional person list or
 * person-type filter. IsCheck validates them, and DefReport turns them into a SQL query, one
 * DefClass row per person and month, and a single DefHeader holding print details and signature
 * captions. The selected persons live in ListPersonClass, which PL_SelectPerson and
 * DelPerson_btn_Click edit and a city change clears. With isForSendToWeb set, DefReport ignores
 * the controls, works only on its arguments, and raises OnPersonSent after each person's PDF is
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MixedPaymentPro.Forms;
using DataTools;

namespace MixedPaymentPro.List
{
    public partial class ReportCondDef_Frm : Form
    {
        /// <summary>
        /// Header data for the report's second dataset. DefReport puts exactly one instance in a
        /// list, holding the print date and user, year, month names, city, person text, both
        /// version numbers and six signature caption/name pairs.
        /// </summary>
        public class DefHeader
        {
            public string PrintDate { set; get; }
            public string PrintStaff { set; get; }
            public string Year { set; get; }
            public string Month { set; get; }
            public string CityInfo { set; get; }
            public string PersonInfo { set; get; }
            public string version1 { set; get; }
            public string Version2 { set; get; }
            public string PersonTypeInfo { set; get; }
            /// <summary>
            /// The six caption and signer pairs come from the first Emza_tbl row for the selected
            /// city, or stay empty strings when the city has no row.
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
            /// Copies each argument into the property of the same name; no value is checked or
            /// changed.
            /// </summary>
            public DefHeader(string PrintDate, string PrintStaff, string Year, string Month, string CityInfo, string PersonInfo, string version1, string Version2, string PersonTypeInfo,
                string EmzaCaption1, string EmzaKonandeh1, string EmzaCaption2, string EmzaKonandeh2, string EmzaCaption3,
                string EmzaKonandeh3, string EmzaCaption4, string EmzaKonandeh4, string EmzaCaption5, string EmzaKonandeh5,
                string EmzaCaption6, string EmzaKonandeh6
                )
            {
                this.PrintDate = PrintDate;
                this.PrintStaff = PrintStaff;
                this.Year = Year;
                this.Month = Month;
                this.CityInfo = CityInfo;
                this.PersonInfo = PersonInfo;
                this.version1 = version1;
                this.Version2 = Version2;
                this.PersonTypeInfo = PersonTypeInfo;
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

        /// <summary>
        /// One detail row of the report: a person's totals for one month under version 1 and
        /// version 2, plus balances that DefReport computes before calling the constructor.
        /// </summary>
        public class DefClass
        {
            /// <summary>
            /// 1-based row number, taken from ListDefClass.Count + 1 at insertion; in web mode the
            /// list is reset for each person, so it is always 1 there.
            /// </summary>
            public int Radif { set; get; }
            public string PersonNo { set; get; }
            public string PersonName { set; get; }
            public string MonthName { set; get; }
            /// <summary>
            /// Suffix 1 holds totals from VersionNo1 and suffix 2 totals from VersionNo2, after
            /// DefReport's version-specific adjustments.
            /// </summary>
            public decimal KolHoghogh1 { set; get; }
            public decimal KolMaleiat1 { set; get; }
            public decimal KolHoghogh2 { set; get; }
            public decimal KolMaleiat2 { set; get; }
            /// <summary>
            /// In each balance pair at most one side is nonzero: DefReport puts a positive
            /// difference in the _Neg field and the absolute value of a negative difference in the
            /// _Pos field, leaving both 0 when the difference is 0.
            /// </summary>
            public decimal MondehHoghogh_Neg { set; get; }
            public decimal MondehHoghogh_Pos { set; get; }
            public decimal MondehMaleiat_Neg { set; get; }
            public decimal MondehMaliat_Pos { set; get; }
            /// <summary>
            /// These two and MaliatDiff are not passed in; the constructor derives them from the
            /// salary and tax totals.
            /// </summary>
            public decimal HoghoghBefMaliatCalc_Neg { set; get; }
            public decimal HoghoghBefMaliatCalc_Pos { set; get; }
            public decimal MaliatDiff { set; get; }

            public DefClass(int Radif, string PersonNo, string PersonName, string MonthName, decimal KolHoghogh1, decimal KolMaleiat1, decimal KolHoghogh2
                , decimal KolMaleiat2, decimal MondehHoghogh_Neg, decimal MondehHoghogh_Pos, decimal MondehMaleiat_Neg, decimal MondehMaleiat_Pos)
            {
                this.Radif = Radif;
                this.PersonNo = PersonNo;
                this.PersonName = PersonName;
                this.MonthName = MonthName;
                this.KolHoghogh1 = KolHoghogh1;
                this.KolMaleiat1 = KolMaleiat1;
                this.KolHoghogh2 = KolHoghogh2;
                this.KolMaleiat2 = KolMaleiat2;
                this.MondehHoghogh_Neg = MondehHoghogh_Neg;
                this.MondehHoghogh_Pos = MondehHoghogh_Pos;
                this.MondehMaleiat_Neg = MondehMaleiat_Neg;
                // The MondehMaleiat_Pos argument is stored in the differently spelled
                // MondehMaliat_Pos property.
                this.MondehMaliat_Pos = MondehMaleiat_Pos;

                // Splits the salary change by sign: KolHoghogh1 = 100 and KolHoghogh2 = 150 give
                // Pos = 50 and Neg = 0; 150 and 100 give Neg = 50 and Pos = 0; equal totals leave
                // both 0.
                if (KolHoghogh2 > KolHoghogh1)
                {
                    HoghoghBefMaliatCalc_Pos = KolHoghogh2 - KolHoghogh1;
                    HoghoghBefMaliatCalc_Neg = 0;
                }
                else
                {
                    HoghoghBefMaliatCalc_Neg = KolHoghogh1 - KolHoghogh2;
                    HoghoghBefMaliatCalc_Pos = 0;
                }

                // Keeps only an increase in tax: KolMaleiat1 = 20 and KolMaleiat2 = 30 give
                // MaliatDiff = 10, while a decrease or equal values give 0.
                if (KolMaleiat2 > KolMaleiat1)
                {
                    MaliatDiff = KolMaleiat2 - KolMaleiat1;
                }
                else
                {
                    this.MondehHoghogh_Neg = MondehHoghogh_Neg;
                    this.MondehHoghogh_Pos = MondehHoghogh_Pos;
                    MaliatDiff = 0;
                }
            }
        }

        /// <summary>
        /// Detail rows for the report. DefReport replaces this list at the start of each run and,
        /// in web mode, again before each person.
        /// </summary>
        List<DefClass> ListDefClass = new List<DefClass>();

        /// <summary>
        /// A person picked for the report's person filter; PersonCode feeds the SQL IN list and
        /// PersonName the header text.
        /// </summary>
        public class PersonClass
        {
            public Guid PersonCode { set; get; }
            public string PersonName { set; get; }

            public PersonClass(Guid PersonCode, string PersonName)
            {
                this.PersonCode = PersonCode;
                this.PersonName = PersonName;
            }
        }

        /// <summary>
        /// Persons currently shown in Person_Grid through Person_Bind. DefReport reads this list
        /// only when Person_chk is checked.
        /// </summary>
        List<PersonClass> ListPersonClass = new List<PersonClass>();

        public ReportCondDef_Frm()
        {
            InitializeComponent();
            // Defaults the year box to the current year.
            Year_txt.Text = General.GetCurrentYear();
            // FillCombo must run before the next lines, because the month check and version
            // selections refer to items from its data tables.
            FillCombo();
            // Relies on the month list being in month order, so month 3 checks the item at index
            // 2.
            Month_chkList.SetItemChecked(General.GetCurrentMonth() - 1, true);
            // last version is chosen for combo boxes
            Version1_cmb.SelectedValue = General.LastVersion;
            Version2_cmb.SelectedValue = General.LastVersion;
        }

        /// <summary>
        /// Binds the month list, the user's accessible cities and both version combos from the
        /// database. A failure is shown in a message box instead of being thrown, and the remaining
        /// bindings after it are skipped.
        /// </summary>
        void FillCombo()
        {
            try
            {
                // Month_Month becomes the value joined into the SQL IN list, and Month_Name the
                // text joined into the header.
                DataTable dt = General.GetTableRow(" select Month_Month,Month_Name from Month_tbl");
                Month_chkList.DataSource = dt;
                Month_chkList.DisplayMember = "Month_Name";
                Month_chkList.ValueMember = "Month_Month";


                // Only cities linked to the current user in UserAccessCity_tbl are offered.
                dt = General.GetTableRow(string.Format(" select C.City_Code,City_Name from City_tbl C inner join UserAccessCity_tbl UAC on (UAC.City_Code=C.City_Code) where User_Code = '{0}'",
                    General.CurrentUserCode.ToString()));
                City_Cmb.DataSource = dt;
                City_Cmb.DisplayMember = "City_Name";
                City_Cmb.ValueMember = "City_Code";
                // Subscribed after DataSource is set, so the selection made by the initial binding
                // does not run the handler.
                City_Cmb.SelectedValueChanged += City_Cmb_SelectedValueChanged;


                // Each version combo gets its own DataTable. Binding both to one table would make
                // them share a currency position, so choosing a version in one would move the
                // other.
                dt = General.GetTableRow(string.Format("Select Version_No,Version_Info From Version_tbl"));
                Version1_cmb.DataSource = dt;
                Version1_cmb.DisplayMember = "Version_Info";
                Version1_cmb.ValueMember = "Version_No";

                dt = General.GetTableRow(string.Format("Select Version_No,Version_Info From Version_tbl"));
                Version2_cmb.DataSource = dt;
                Version2_cmb.DisplayMember = "Version_Info";
                Version2_cmb.ValueMember = "Version_No";
            }
            catch (Exception ex)
            {
                Msg_OK mycls = new Msg_OK(ex.Message, 3);
                mycls.ShowDialog();
            }
            finally
            {
                // Runs whether or not loading failed, closing the shared connection if it was left
                // open.
                if (DataConnection.Connection.State == ConnectionState.Open)
                    DataConnection.Connection.Close();
            }
        }

        /// <summary>
        /// The person list is chosen per city, since AddPerson_btn_Click passes the city to the
        /// picker, so changing the city discards the picked persons and refreshes the grid.
        /// </summary>
        private void City_Cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            ListPersonClass = new List<PersonClass>();
            Person_Bind.DataSource = ListPersonClass;
            Person_Bind.ResetBindings(false);
        }

        /// <summary>
        /// Runs every check instead of stopping at the first error, marking each bad control with
        /// errorProvider1. Focus ends on the last failing control, and the result is false if any
        /// check failed. Month selection and version order are checked later, in DefReport.
        /// </summary>
        bool IsCheck()
        {
            bool tf = true;

            // The year must parse as an integer, but only while Month_pnl is visible.
            if (Month_pnl.Visible && !int.TryParse(Year_txt.Text, out _))
            {
                errorProvider1.SetError(Year_txt, "خطا در ورود اطلاعات");
                tf = false;
                Year_txt.Focus();
            }

            if (City_Cmb.SelectedItem == null)
            {
                errorProvider1.SetError(City_Cmb, "خطا در ورود اطلاعات");
                tf = false;
                City_Cmb.Focus();
            }

            if (PersonType_chk.Checked && City_Cmb.SelectedItem == null)
            {
                errorProvider1.SetError(City_Cmb, "خطا در ورود اطلاعات");
                tf = false;
                City_Cmb.Focus();
            }

            // An empty person grid counts as an error only when the person filter is on and its
            // panel is visible.
            if (Person_pnl.Visible && Person_Grid.Rows.Count == 0 && Person_chk.Checked)
            {
                errorProvider1.SetError(Person_Grid, "خطا در ورود اطلاعات");
                tf = false;
                Person_Grid.Focus();
            }

            if (Version1_cmb.SelectedItem == null)
            {
                errorProvider1.SetError(Version1_cmb, "خطا در ورود اطلاعات");
                tf = false;
                Version1_cmb.Focus();
            }

            return tf;
        }

        /// <summary>
        /// Raised in web mode after each person's PDF is committed, with the total number of query
        /// rows, the number stored so far and that person's code.
        /// </summary>
        public event OnPersonSent OnPersonSent;

        /// <summary>
        /// Builds the comparison report. With isForSendToWeb false, city, year, months and versions
        /// come from the controls and override the matching arguments. With it true, only the
        /// arguments are used, Month is the single month, and PersonTypeGroupCode picks the type
        /// filter. Steps: check version order, build header texts, build the WHERE fragment, run
        /// one query, turn each row into a DefClass row, then preview or upload.
        /// </summary>
        public void DefReport(bool isForSendToWeb, Guid CityCode, int Year, short Month, float VersionNo1, float VersionNo2, short PersonTypeGroupCode)
        {
            if (!isForSendToWeb)
            {
                VersionNo1 = float.Parse(Version1_cmb.SelectedValue.ToString());
                VersionNo2 = float.Parse(Version2_cmb.SelectedValue.ToString());
            }

            // VersionNo1 must be strictly less than VersionNo2. For example, 18 and 18, or 19 and
            // 18, stop here with a message, and nothing is queried.
            if (VersionNo1 >= VersionNo2)
            {
                Msg_OK mycls = new Msg_OK("ورژن جدید بایستی بزرگتر از ورژن قبلی باشد", 3);
                mycls.ShowDialog();
                return;
            }

            // Built fresh on each call; this one-element list is the report's header dataset.
            List<DefHeader> ListDefHeader = new List<DefHeader>();
            ListDefClass = new List<DefClass>();

            string Months = "";
            string MonthNames = "";

            // In web mode Months is the single month number. It is used in the query's IN list and
            // later as Doc_tbl's Month_Month.
            if (isForSendToWeb)
            {
                Months = Month.ToString();
                MonthNames = General.GetMonthName(Month);
            }

            // Print stamp: the first 10 characters of General.GetPersianDate(), then " - ", then
            // the first 5 characters of General.GetTime().
            string PrintDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            string PrintStaff = General.GetUserName(General.CurrentUserCode);



            if (!isForSendToWeb)
            {
                Year = int.Parse(Year_txt.Text);
                // Builds two parallel texts from the checked months: Months, e.g. "1,2,3", for the
                // SQL IN list, and MonthNames, joined with " ، ", for the header.
                foreach (DataRowView r in Month_chkList.CheckedItems)
                {
                    if (Months.ToString() == string.Empty)
                    {
                        Months = r.Row["Month_Month"].ToString();
                        MonthNames = r.Row["Month_Name"].ToString();
                    }
                    else
                    {
                        Months = Months + "," + r.Row["Month_Month"].ToString();
                        MonthNames = MonthNames + " ، " + r.Row["Month_Name"].ToString();
                    }
                }

                // When all 12 months are checked, the joined names are replaced by a fixed text.
                if (Month_chkList.CheckedItems.Count == 12)
                {
                    MonthNames = " همه ماه های سال ";
                }

                errorProvider1.Clear();
                // With no month checked, Months stays empty and would give an empty IN list, so
                // the list is marked and the method returns before querying.
                if (Months == string.Empty)
                {
                    errorProvider1.SetError(Month_chkList, " حداقل یک ماه را انتخاب کنید. ");
                    Month_chkList.Focus();
                    return;
                }

                CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            }
            string CityNames = General.GetCityName(CityCode);


            // The header's person-type text is dashes unless the type filter is on, when it
            // becomes the chosen PersonType_cmb text. Web mode always keeps the dashes.
            string Persons = "----------------";

            string PersonInfo = "";
            if (!isForSendToWeb)
            {
                if (PersonType_chk.Checked == true)
                {
                    Persons = PersonType_cmb.Text;
                }

                // PersonInfo joins the picked names with " ، ", or becomes dashes when no one is
                // picked or the person filter is off. In web mode it stays empty here and is set
                // per person in the loop.
                if (Person_chk.Checked == true)
                {
                    foreach (PersonClass r in ListPersonClass.ToArray())
                    {
                        if (PersonInfo == string.Empty)
                        {
                            PersonInfo = r.PersonName;
                        }
                        else
                        {
                            PersonInfo = PersonInfo + " ، " + r.PersonName;
                        }
                    }
                    if (PersonInfo == string.Empty)
                    {
                        PersonInfo = "--------------";
                    }
                }
                else
                {
                    PersonInfo = "--------------";
                }
            }


            // Only the first returned row is used; with no row the captions stay empty.
            DataTable dtEmza = General.GetTableRow(string.Format(" select Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6,Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6 from Emza_tbl where City_Code = '{0}'"
                        , CityCode.ToString()));

            string EmzaCaption1 = string.Empty,
                EmzaCaption2 = string.Empty,
                EmzaCaption3 = string.Empty,
                EmzaCaption4 = string.Empty,
                EmzaCaption5 = string.Empty,
                EmzaCaption6 = string.Empty,
                EmzaKonandeh1 = string.Empty,
                EmzaKonandeh2 = string.Empty,
                EmzaKonandeh3 = string.Empty,
                EmzaKonandeh4 = string.Empty,
                EmzaKonandeh5 = string.Empty,
                EmzaKonandeh6 = string.Empty;

            if (dtEmza.Rows.Count > 0)
            {
                EmzaCaption1 = dtEmza.Rows[0]["Emza_Caption1"].ToString();
                EmzaCaption2 = dtEmza.Rows[0]["Emza_Caption2"].ToString();
                EmzaCaption3 = dtEmza.Rows[0]["Emza_Caption3"].ToString();
                EmzaCaption4 = dtEmza.Rows[0]["Emza_Caption4"].ToString();
                EmzaCaption5 = dtEmza.Rows[0]["Emza_Caption5"].ToString();
                EmzaCaption6 = dtEmza.Rows[0]["Emza_Caption6"].ToString();
                EmzaKonandeh1 = dtEmza.Rows[0]["Emza_EmzaKonandeh1"].ToString();
                EmzaKonandeh2 = dtEmza.Rows[0]["Emza_EmzaKonandeh2"].ToString();
                EmzaKonandeh3 = dtEmza.Rows[0]["Emza_EmzaKonandeh3"].ToString();
                EmzaKonandeh4 = dtEmza.Rows[0]["Emza_EmzaKonandeh4"].ToString();
                EmzaKonandeh5 = dtEmza.Rows[0]["Emza_EmzaKonandeh5"].ToString();
                EmzaKonandeh6 = dtEmza.Rows[0]["Emza_EmzaKonandeh6"].ToString();
            }

            DefHeader dh = new DefHeader(PrintDate, PrintStaff, Year.ToString(), MonthNames, CityNames, PersonInfo,
                VersionNo1.ToString(), VersionNo2.ToString(), Persons, EmzaCaption1, EmzaKonandeh1, EmzaCaption2, EmzaKonandeh2, EmzaCaption3, EmzaKonandeh3,
                EmzaCaption4, EmzaKonandeh4, EmzaCaption5, EmzaKonandeh5, EmzaCaption6, EmzaKonandeh6);
            ListDefHeader.Add(dh);

            // PersonCheck is the optional SQL fragment inserted into both halves of the query as
            // {5}. It starts with " and" so it can follow the fixed WHERE conditions directly.
            string PersonCheck = "";

            if (!isForSendToWeb)
            {
                if (Person_chk.Checked == true)
                {
                    string PersonCodes = "";
                    // Builds a quoted, comma-separated list of person codes, e.g. 'a','b', for the
                    // IN clause.
                    foreach (PersonClass r in ListPersonClass.ToArray())
                    {
                        if (PersonCodes == string.Empty)
                            PersonCodes = "'" + r.PersonCode.ToString() + "'";
                        else
                            PersonCodes = PersonCodes + ",'" + r.PersonCode.ToString() + "'";

                    }
                    PersonCheck = string.Format(" and P.Person_Code in ({0})", PersonCodes);
                }
                // Appended after any person filter, so both filters can apply together. Combo
                // index 0 to 3 selects one of four fixed PersonType_Code groups; any other index
                // adds no condition.
                if (PersonType_chk.Checked == true)
                {
                    int index = PersonType_cmb.SelectedIndex;
                    switch (index)
                    {
                        case 0:
                            PersonCheck += string.Format(" and P.PersonType_Code in (1,10)");
                            break;
                        case 1:
                            PersonCheck += string.Format(" and P.PersonType_Code in (2,3,7,8)");
                            break;
                        case 2:
                            PersonCheck += string.Format(" and P.PersonType_Code in (4,5,9)");
                            break;
                        case 3:
                            PersonCheck += string.Format(" and P.PersonType_Code in (6)");
                            break;
                    }
                }
            }
            else
            {
                // Web mode maps group codes to the same four type groups in a different order from
                // the combo: code 2 gives (1,10), 1 gives (2,3,7,8), 3 gives (4,5,9) and 4 gives
                // (6). Any other code adds no filter.
                switch (PersonTypeGroupCode)
                {
                    case 2:
                        PersonCheck += string.Format(" and P.PersonType_Code in (1,10)");
                        break;
                    case 1:
                        PersonCheck += string.Format(" and P.PersonType_Code in (2,3,7,8)");
                        break;
                    case 3:
                        PersonCheck += string.Format(" and P.PersonType_Code in (4,5,9)");
                        break;
                    case 4:
                        PersonCheck += string.Format(" and P.PersonType_Code in (6)");
                        break;
                }
            }
            ListDefClass = new List<DefClass>();
            // Each half of the UNION reads PersonHo_tbl for one version, putting that version's
            // amounts in the columns with its suffix and 0 in the other version's columns. The
            // outer GROUP BY sums them into one row per person and month with both versions side
            // by side. A person found in only one version still gets a row, with zeros for the
            // other. Rows are ordered by name, family and month.
            DataTable dt = General.GetTableRow(string.Format(

                @"Select X.Person_Code,X.Person_Name,X.Person_Family,X.PersonType_Code,X.Person_No,X.Month_Month,X.Month_Name," +
                  " X.Person_Password,X.Person_ID,sum(X.KolHoghogh1)as KolHoghogh1,sum(X.KolMaleiat1)as KolMaleiat1, sum(X.KolHoghogh2)as KolHoghogh2," +
                  " sum(X.KolMaleiat2)as KolMaleiat2,sum(PayedHoghoghFix1)as PayedHoghoghFix1,sum(PayedHoghoghFix2)as PayedHoghoghFix2, " +
                  " sum(PayedMaliatFix1)as PayedMaliatFix1,sum(PayedMaliatFix2)as PayedMaliatFix2,Sum(MaliatFixAndKol30Darsad1)as MaliatFixAndKol30Darsad1,Sum(MaliatFixAndKol30Darsad2)as MaliatFixAndKol30Darsad2 " +
                  " From ( Select P.Person_Code,Person_No,PH.Month_Month,Month_Name,P.PersonType_Code,P.Person_Name,P.Person_Family," +
                      "PersonHo_KolHoghoghCalced as KolHoghogh1,Person_Password,Person_ID, (PersonHo_MaliatBadPayesh)as KolMaleiat1," +
                      "0 as KolHoghogh2,0 as KolMaleiat2,PersonHo_PayedHoghoghFix as PayedHoghoghFix1,0 as PayedHoghoghFix2,PersonHo_PayedMaliatFix as PayedMaliatFix1,0 as PayedMaliatFix2,PersonHo_MaliatFixAndKol30Darsad as MaliatFixAndKol30Darsad1,0 as MaliatFixAndKol30Darsad2 " +
                      "From PersonHo_tbl PH " +
                      "inner join Person_tbl P ON (PH.Person_Code=P.Person_Code) " +
                      "inner join Month_tbl M on (M.Month_Month=PH.Month_Month) " +
                      "where Year_Year={0} and PH.Month_Month in ({1}) and PH.City_Code='{2}' and Version_No={3} {5}" +
                      " union " +
                      "Select P.Person_Code,Person_No,PH.Month_Month,Month_Name,P.PersonType_Code,P.Person_Name,P.Person_Family," +
                      "0,Person_Password,Person_ID,0,PersonHo_KolHoghoghCalced," +
                      "(PersonHo_MaliatBadPayesh)as KolMaleiat,0,PersonHo_PayedHoghoghFix,0,PersonHo_PayedMaliatFix,0,PersonHo_MaliatFixAndKol30Darsad From PersonHo_tbl PH " +
                      "inner join Person_tbl P ON (PH.Person_Code=P.Person_Code) " +
                      "inner join Month_tbl M on (M.Month_Month=PH.Month_Month) " +
                      "where Year_Year={0} and PH.Month_Month in ({1}) and PH.City_Code='{2}' and Version_No={4} {5}" +
                  ")X group by X.Person_Code,X.Person_No,X.Person_Name,X.Person_Family,X.PersonType_Code,X.Month_Month,X.Month_Name,X.Person_Password,X.Person_ID order by X.Person_Name,X.Person_Family,X.Month_Month",
                  Year, Months, CityCode.ToString(), VersionNo1, VersionNo2, PersonCheck));

            try
            {
                // Counts persons whose documents were committed; passed to OnPersonSent.
                int SuccessedDoc = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // In web mode each person's PDF holds only that person's own row.
                    if (isForSendToWeb)
                        ListDefClass = new List<DefClass>();

                    Guid Person_Code = Guid.Parse(dt.Rows[i]["Person_Code"].ToString());
                    string Person_Name = dt.Rows[i]["Person_Name"].ToString();
                    string Person_Family = dt.Rows[i]["Person_Family"].ToString();
                    string Person_No = dt.Rows[i]["Person_No"].ToString();
                    string Month_Name = dt.Rows[i]["Month_Name"].ToString();
                    // Amounts are parsed from text. A NULL sum gives an empty string, which
                    // decimal.Parse rejects, ending the loop through the outer catch.
                    decimal KolHoghogh1 = decimal.Parse(dt.Rows[i]["KolHoghogh1"].ToString());
                    decimal KolMaleiat1 = decimal.Parse(dt.Rows[i]["KolMaleiat1"].ToString());
                    decimal KolHoghogh2 = decimal.Parse(dt.Rows[i]["KolHoghogh2"].ToString());
                    decimal KolMaleiat2 = decimal.Parse(dt.Rows[i]["KolMaleiat2"].ToString());
                    decimal PayedHoghoghFix1 = decimal.Parse(dt.Rows[i]["PayedHoghoghFix1"].ToString());
                    decimal PayedHoghoghFix2 = decimal.Parse(dt.Rows[i]["PayedHoghoghFix2"].ToString());
                    decimal PackagePay1 = decimal.Parse(dt.Rows[i]["PayedMaliatFix1"].ToString());
                    decimal PackagePay2 = decimal.Parse(dt.Rows[i]["PayedMaliatFix2"].ToString());
                    decimal MaliatFixAndKol30Darsad1 = decimal.Parse(dt.Rows[i]["MaliatFixAndKol30Darsad1"].ToString());
                    decimal MaliatFixAndKol30Darsad2 = decimal.Parse(dt.Rows[i]["MaliatFixAndKol30Darsad2"].ToString());

                    short Person_Type = short.Parse(dt.Rows[i]["PersonType_Code"].ToString());
                    string Person_Password = dt.Rows[i]["Person_Password"].ToString();
                    string Person_ID = dt.Rows[i]["Person_ID"].ToString();
                    // Chooses how the totals are adjusted, by version and person type. Types 4, 5
                    // and 9 are tested first, so they always use the unadjusted totals whatever
                    // the version. A combination that matches none of the branches, such as
                    // VersionNo2 = 15 with type 1, adds no row for that person and month.
                    if (VersionNo2 == 16 || Person_Type == 4 || Person_Type == 5 || Person_Type == 9)
                    {
                        // Example: KolHoghogh1 = 1000, KolHoghogh2 = 1200, KolMaleiat1 = 100 and
                        // KolMaleiat2 = 150 give MaliatDiff = 50 and DiffMaliatHDkonandeAfterCalc
                        // = 200 - 50 = 150. So MondehHoghogh_Neg = 150 and MondehMaleiat_Neg = 50,
                        // with both _Pos values 0.
                        decimal MaliatDiff = KolMaleiat2 - KolMaleiat1;
                        decimal DiffMaliatHDkonandeAfterCalc = (KolHoghogh2 - KolHoghogh1) - MaliatDiff;

                        decimal MondehHoghogh_Neg = 0;
                        decimal MondehHoghogh_Pos = 0;
                        if (DiffMaliatHDkonandeAfterCalc > 0)
                        {
                            MondehHoghogh_Neg = Math.Abs(DiffMaliatHDkonandeAfterCalc);
                        }
                        else if (DiffMaliatHDkonandeAfterCalc < 0)
                        {
                            MondehHoghogh_Pos = Math.Abs(DiffMaliatHDkonandeAfterCalc);
                        }

                        decimal MondehMaleiat_Pos = 0;
                        decimal MondehMaleiat_Neg = 0;
                        if (MaliatDiff > 0)
                        {
                            MondehMaleiat_Neg = Math.Abs(MaliatDiff);
                        }
                        else if (MaliatDiff < 0)
                        {
                            MondehMaleiat_Pos = Math.Abs(MaliatDiff);
                        }

                        DefClass ThisData = new DefClass(ListDefClass.Count + 1, Person_No, Person_Name + " " + Person_Family, Month_Name, KolHoghogh1, KolMaleiat1, KolHoghogh2, KolMaleiat2, MondehHoghogh_Neg, MondehHoghogh_Pos, MondehMaleiat_Neg, MondehMaleiat_Pos);
                        ListDefClass.Add(ThisData);
                    }
                    else if (VersionNo2 == 17)
                    {
                        // For version 17 the second salary total also includes PayedHoghoghFix2,
                        // and the second tax total is replaced by MaliatFixAndKol30Darsad2; the
                        // version 1 totals stay as read. For example, KolHoghogh2 = 1200 with
                        // PayedHoghoghFix2 = 100 becomes 1300.
                        KolHoghogh2 = KolHoghogh2 + PayedHoghoghFix2;
                        KolMaleiat2 = MaliatFixAndKol30Darsad2;

                        decimal MaliatDiff = KolMaleiat2 - KolMaleiat1;
                        decimal DiffMaliatHDkonandeAfterCalc = (KolHoghogh2 - KolHoghogh1) - MaliatDiff;

                        decimal MondehHoghogh_Neg = 0;
                        decimal MondehHoghogh_Pos = 0;
                        if (DiffMaliatHDkonandeAfterCalc > 0)
                        {
                            MondehHoghogh_Neg = Math.Abs(DiffMaliatHDkonandeAfterCalc);
                        }
                        else if (DiffMaliatHDkonandeAfterCalc < 0)
                        {
                            MondehHoghogh_Pos = Math.Abs(DiffMaliatHDkonandeAfterCalc);
                        }

                        decimal MondehMaleiat_Pos = 0;
                        decimal MondehMaleiat_Neg = 0;
                        if (MaliatDiff > 0)
                        {
                            MondehMaleiat_Neg = Math.Abs(MaliatDiff);
                        }
                        else if (MaliatDiff < 0)
                        {
                            MondehMaleiat_Pos = Math.Abs(MaliatDiff);
                        }

                        DefClass ThisData = new DefClass(ListDefClass.Count + 1, Person_No, Person_Name + " " + Person_Family, Month_Name, KolHoghogh1, KolMaleiat1, KolHoghogh2, KolMaleiat2, MondehHoghogh_Neg, MondehHoghogh_Pos, MondehMaleiat_Neg, MondehMaleiat_Pos);
                        ListDefClass.Add(ThisData);
                    }
                    else if (VersionNo2 == 18 ||
                        Convert.ToDecimal(VersionNo2) == Convert.ToDecimal(18.1) ||
                         Convert.ToDecimal(VersionNo2) == Convert.ToDecimal(18.2)
                         || VersionNo2 == 19
                        || Convert.ToDecimal(VersionNo2) >= Convert.ToDecimal(20.00)
                        )
                    {
                        // Versions 18, 18.1, 18.2, 19 and 20 or above replace both tax totals with
                        // the MaliatFixAndKol30Darsad sums and keep the salary totals as read.
                        // VersionNo2 is converted to decimal before comparing with 18.1, 18.2 and
                        // 20, since a float 18.1 does not equal the double 18.1 directly.
                        // Convert.ToDecimal on a float keeps 7 significant digits, so both sides
                        // become 18.1.
                        KolMaleiat1 = MaliatFixAndKol30Darsad1;
                        KolMaleiat2 = MaliatFixAndKol30Darsad2;

                        decimal MaliatDiff = KolMaleiat2 - KolMaleiat1;
                        decimal DiffMaliatHDkonandeAfterCalc = (KolHoghogh2 - KolHoghogh1) - MaliatDiff;

                        decimal MondehHoghogh_Neg = 0;
                        decimal MondehHoghogh_Pos = 0;
                        if (DiffMaliatHDkonandeAfterCalc > 0)
                        {
                            MondehHoghogh_Neg = Math.Abs(DiffMaliatHDkonandeAfterCalc);
                        }
                        else if (DiffMaliatHDkonandeAfterCalc < 0)
                        {
                            MondehHoghogh_Pos = Math.Abs(DiffMaliatHDkonandeAfterCalc);
                        }

                        decimal MondehMaleiat_Pos = 0;
                        decimal MondehMaleiat_Neg = 0;
                        if (MaliatDiff > 0)
                        {
                            MondehMaleiat_Neg = Math.Abs(MaliatDiff);
                        }
                        else if (MaliatDiff < 0)
                        {
                            MondehMaleiat_Pos = Math.Abs(MaliatDiff);
                        }

                        DefClass ThisData = new DefClass(ListDefClass.Count + 1, Person_No, Person_Name + " " + Person_Family, Month_Name, KolHoghogh1, KolMaleiat1, KolHoghogh2, KolMaleiat2, MondehHoghogh_Neg, MondehHoghogh_Pos, MondehMaleiat_Neg, MondehMaleiat_Pos);
                        ListDefClass.Add(ThisData);
                    }
                    if (isForSendToWeb)
                    {
                        // The single header row is reused for every person, so its PersonInfo is
                        // overwritten with the current person's name before rendering.
                        ListDefHeader[0].PersonInfo = Person_Name + " " + Person_Family;


                        // A password shorter than 4 characters or an empty ID stops the whole loop
                        // with a message; persons already sent stay committed.
                        if (Person_Password.Length < 4 || Person_ID.Length == 0)
                        {
                            throw new InvalidOperationException("برای شخص " + Person_Name + " " + Person_Family + " مشخصات کاربری تعریف نشده است یا بدرستی تعریف نشده است");
                        }


                        // The connection is opened and a transaction begun per person, so a
                        // failure rolls back only that person's web changes.
                        DataConnection.ConnectionWeb.Open();
                        SqlTransaction mt = DataConnection.ConnectionWeb.BeginTransaction();
                        try
                        {
                            Warning[] warnings;
                            string[] streamids;
                            string mimeType = string.Empty;
                            string encoding = string.Empty;
                            string extension = string.Empty;

                            // The preview form is used only to render the report into PDF bytes;
                            // it is disposed without being shown.
                            PrintPreView_frm PV = new PrintPreView_frm();
                            PV.MdiParent = this.MdiParent;
                            PV.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportDef_rpt.rdlc";
                            PV.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListDefClass));
                            PV.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListDefHeader));

                            PV.reportViewer1.RefreshReport();
                            Byte[] mybytes = PV.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);
                            PV.Dispose();

                            // Refreshes the person's name on the web side. Zero affected rows
                            // means the person does not exist there yet.
                            SqlCommand mcm = DataAccess.CreatCammantTextWeb("update Person_tbl Set Person_Name=@Name,Person_Family=@Family where Person_Code=@Code ");
                            mcm.Transaction = mt;
                            mcm.Parameters.Add(new SqlParameter("@Name", Person_Name));
                            mcm.Parameters.Add(new SqlParameter("@Family", Person_Family));
                            mcm.Parameters.Add(new SqlParameter("@Code", Person_Code.ToString()));

                            if (mcm.ExecuteNonQuery() == 0)
                            {
                                // Before inserting, refuses an ID already used by a different
                                // person code; the exception rolls back this person's transaction.
                                SqlCommand Chk = DataAccess.CreatCammantTextWeb("Select isNull(Count(*),0) From Person_tbl where Person_Code<>@Code and Person_ID=@ID");
                                Chk.Transaction = mt;
                                Chk.Parameters.Add(new SqlParameter("@Code", Person_Code.ToString()));
                                Chk.Parameters.Add(new SqlParameter("@ID", Person_ID));

                                if (int.Parse(Chk.ExecuteScalar().ToString()) > 0)
                                {
                                    throw new InvalidOperationException("برای شخص " + Person_Name + " " + Person_Family + " کد کاربری تعریف شده ، تکراری است ");
                                }

                                SqlCommand mcm2 = DataAccess.CreatCammantTextWeb("insert into Person_tbl(Person_Code,Person_ID,Person_Password,Person_Name,Person_Family) Values(@Code,@ID,@Password,@Name,@Family)");
                                mcm2.Transaction = mt;
                                mcm2.Parameters.Add(new SqlParameter("@Code", Person_Code.ToString()));
                                mcm2.Parameters.Add(new SqlParameter("@ID", Person_ID));
                                mcm2.Parameters.Add(new SqlParameter("@Password", Person_Password));
                                mcm2.Parameters.Add(new SqlParameter("@Name", Person_Name));
                                mcm2.Parameters.Add(new SqlParameter("@Family", Person_Family));
                                mcm2.ExecuteNonQuery();
                            }

                            // Delete and insert run as one command, so sending again replaces the
                            // earlier PDF for the same person, document type 4, year, month and
                            // version. The version stored is VersionNo2.
                            SqlCommand ms = DataAccess.CreatCammantTextWeb(string.Format("Delete From Doc_tbl where Person_Code='{0}' and DocType_Code={1} and Year_Year={2} and Month_Month={3} and Version_No={4} " +
                                "insert into Doc_tbl(Person_Code,DocType_Code,Year_Year,Month_Month,Version_No,Doc_pdf) Values('{0}',{1},{2},{3},{4},@pdf)",
                                    Person_Code.ToString(), 4, Year, Month, VersionNo2));
                            ms.Transaction = mt;
                            ms.Parameters.Add(new SqlParameter("@pdf", mybytes));
                            ms.ExecuteNonQuery();

                            // Commit comes last, so SuccessedDoc and OnPersonSent count only
                            // persons whose data is fully stored.
                            mt.Commit();
                            SuccessedDoc++;
                        }
                        catch (Exception exp)
                        {
                            // Rolls back, then rethrows to the outer catch, which ends processing
                            // of any remaining rows.
                            mt.Rollback();
                            throw exp;
                        }
                        finally
                        {
                            // Closed per person so the next iteration can open it again.
                            if (DataConnection.ConnectionWeb.State == ConnectionState.Open)
                                DataConnection.ConnectionWeb.Close();
                        }
                        if (isForSendToWeb)
                        {
                            OnPersonSent(dt.Rows.Count, SuccessedDoc, Person_Code);
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                // Any exception from the loop is shown in a message box. In preview mode the
                // report below still opens with the rows built before the failure.
                new Msg_OK(exp.Message, 3).ShowDialog();
            }

            if (!isForSendToWeb)
            {
                // Preview mode shows one report with all rows. DataSet1 carries the DefClass list
                // and DataSet2 the single header, matching the embedded report definition's
                // dataset names.
                PrintPreView_frm PV = new PrintPreView_frm();
                PV.MdiParent = this.MdiParent;
                PV.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportDef_rpt.rdlc";
                PV.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListDefClass));
                PV.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListDefHeader));

                PV.reportViewer1.RefreshReport();
                PV.Show();
            }
        }

        /// <summary>
        /// Clears old error marks, validates, then runs DefReport in preview mode. DefReport
        /// overrides city, year and versions from the controls, and does not read
        /// PersonTypeGroupCode in that mode.
        /// </summary>
        private void Print_TS_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            if (!IsCheck())
                return;

            DefReport(false, General.GuidZero, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Opens the person picker for the selected city, and picked persons arrive through
        /// PL_SelectPerson. Without a selected city, a message is shown and nothing opens.
        /// </summary>
        private void AddPerson_btn_Click(object sender, EventArgs e)
        {
            if (City_Cmb.SelectedItem == null)
            {
                Msg_OK mycls = new Msg_OK("شهرستان انتخاب نشده است", 2);
                mycls.ShowDialog();
                return;
            }
            Guid citycode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            // The string lists person type codes 1 through 10 for the picker.
            List.PersonList_Frm NewList = new List.PersonList_Frm(false, "1,2,3,4,5,6,7,8,9,10", citycode);
            NewList.SelectPersonNotClosed += PL_SelectPerson;
            NewList.MdiParent = MdiParent;
            NewList.Show();
        }

        /// <summary>
        /// Adds a picked person unless the same code is already listed, in which case a message is
        /// shown. The name comes from General.GetPersonName. Rebinding afterwards refreshes the
        /// grid either way.
        /// </summary>
        private void PL_SelectPerson(Guid PersonCode)
        {
            bool Available = false;
            foreach (PersonClass r in ListPersonClass.ToArray())
            {
                if (PersonCode == r.PersonCode)
                {
                    Available = true;
                    Msg_OK _MsgOK = new Msg_OK("این شخص قبلا انتخاب شده است.", 2);
                    _MsgOK.ShowDialog();
                    break;
                }
            }
            if (Available == false)
            {
                string PersonName = General.GetPersonName(PersonCode);
                PersonClass NewItem = new PersonClass(PersonCode, PersonName);
                ListPersonClass.Add(NewItem);
            }

            Person_Bind.DataSource = ListPersonClass;
            Person_Bind.ResetBindings(false);
        }

        private void Person_chk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void PersonType_chk_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks every month in the list.
        /// </summary>
        private void Sel_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Month_chkList.Items.Count; i++)
            {
                Month_chkList.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every month; DefReport then refuses to run until at least one is checked again.
        /// </summary>
        private void Del_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Month_chkList.Items.Count; i++)
            {
                Month_chkList.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Removes the person in the first selected grid row from ListPersonClass, matched by code,
        /// then rebinds. An empty grid returns at once.
        /// </summary>
        private void DelPerson_btn_Click(object sender, EventArgs e)
        {
            if (Person_Grid.Rows.Count == 0)
                return;
            Guid PersonCode = Guid.Parse(Person_Grid.SelectedRows[0].Cells["PersonCode"].Value.ToString());

            foreach (PersonClass r in ListPersonClass.ToArray())
            {
                if (r.PersonCode == PersonCode)
                {
                    ListPersonClass.Remove(r);
                    Person_Bind.ResetBindings(false);
                    break;
                }
            }
            Person_Bind.DataSource = ListPersonClass;
            Person_Bind.ResetBindings(false);
        }

        /// <summary>
        /// Enables the person picker controls from Person_chk, and the type combo from
        /// PersonType_chk. IsCheck and DefReport read the checkboxes themselves, not these enabled
        /// states.
        /// </summary>
        private void Person_chk_CheckedChanged_1(object sender, EventArgs e)
        {
            AddPerson_btn.Enabled = Person_Grid.Enabled = DelPerson_btn.Enabled = Person_chk.Checked;
            PersonType_cmb.Enabled = PersonType_chk.Checked;
        }
    }
}
