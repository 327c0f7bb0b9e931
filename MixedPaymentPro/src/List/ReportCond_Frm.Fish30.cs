/*
 * Builds quarterly payment slips for a set of persons from the local database, then either shows
 * them together in one report preview or renders each as a PDF and stores it in the web database.
 * PrintFish30 fills the form-level lists ListFishHeader, ListFishPardakhi, ListFishKosorat,
 * ListFishKarkard, ListFishMaliatKasrShode and ListFishMaliatFeli. The report's
 * SubreportProcessing handler later reads those same lists and filters them by the person code
 * passed as the subreport's first parameter. The handler reads the lists while the report renders,
 * so they must be fully filled before RefreshReport or Render runs; in web mode they are reset for
 * each person, so each PDF holds one person's data.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MixedPaymentPro.List
{
    partial class ReportCond_Frm
    {
        /// <summary>
        /// Feeds a subreport the rows for one person. The first parameter's first value is parsed
        /// as a Guid and each shared list is filtered to that code. It clears e.DataSources first
        /// so that no earlier sources remain, then adds five sources named DataSet1 to DataSet5,
        /// which must match the dataset names in the subreport definition; here DataSet4 carries
        /// ListFishMorkhasi and DataSet5 carries ListFishPardakhi.
        /// </summary>
        void LocalReport_SubreportProcessing1(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            // Guid.Parse throws FormatException if the parameter is not a Guid, so the report must
            // pass the person code in that form.
            Guid PersonCode = Guid.Parse(e.Parameters[0].Values[0]);

            e.DataSources.Clear();

            // FindAll returns a new list, possibly empty; an empty list gives the subreport no
            // rows rather than an error.
            List<FishKarkard> ListFishKarkard1 = ListFishKarkard.FindAll(moaleme => moaleme.PersonCode == PersonCode);
            List<FishPardakhi> ListFishPardakhi1 = ListFishPardakhi.FindAll(moaleme => moaleme.PersonCode == PersonCode);
            List<FishKosorat> ListFishKosorat1 = ListFishKosorat.FindAll(moaleme => moaleme.PersonCode == PersonCode);
            List<FishHeader> ListFishHeader1 = ListFishHeader.FindAll(moaleme => moaleme.PersonCode == PersonCode);
            List<FishMorkhasi> ListFishMorkhasi1 = ListFishMorkhasi.FindAll(moaleme => moaleme.PersonCode == PersonCode);

            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListFishHeader1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", ListFishKarkard1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet3", ListFishKosorat1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet4", ListFishMorkhasi1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet5", ListFishPardakhi1));
        }


        /// <summary>
        /// Builds slips for one quarter. With isForSendToWeb false it ignores the CityCode, Year,
        /// Secion and VersionNo arguments, reads them from the form's controls, applies the form's
        /// person or person-type filters, and ends by opening one preview for all persons. With
        /// isForSendToWeb true it uses the arguments and filters only by PersonTypeGroupCode. For
        /// each person it then renders a PDF and writes it to the web database in its own
        /// transaction, reporting progress through OnPersonSent.
        /// </summary>
        public void PrintFish30(bool isForSendToWeb, Guid CityCode, int Year, Int16 Secion, float VersionNo, Int16 PersonTypeGroupCode)
        {
            #region initial
            // Fresh lists keep rows from a previous run out of this report; the subreport handler
            // reads these fields.
            ListFishHeader = new List<FishHeader>();
            ListFishKarkard = new List<FishKarkard>();
            ListFishKosorat = new List<FishKosorat>();
            ListFishPardakhi = new List<FishPardakhi>();
            ListFishMaliatKasrShode = new List<FishMaliatKasrShode>();
            ListFishMaliatFeli = new List<FishMaliatFeli>();
            #endregion
            // SQL fragment appended to the person query; it stays empty when no filter applies.
            string SearchPersonCode = "";

            if (!isForSendToWeb)
            {
                // Year2_txt must hold an integer, because int.Parse throws otherwise.
                Year = int.Parse(Year2_txt.Text);
                int SelectIndex = Secion_cmb.SelectedIndex;
                // Secion is the combo's zero-based index. It is later mapped to the quarter's
                // months and also used to index Secion_cmb.Items for the slip's quarter label.
                Secion = Int16.Parse(SelectIndex.ToString());
                CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());

                // VersionNo is compared with 16 and 17 throughout the month calculation, so this
                // selection decides which columns feed the paid and tax amounts.
                VersionNo = float.Parse(Version_cmb.SelectedValue.ToString());


                if (Person_radio.Checked)
                {
                    // Builds a quoted, comma-separated list such as 'guid1','guid2' from
                    // ListPersonClass for use inside an SQL IN clause.
                    string PersonCodes = string.Empty;
                    foreach (var item in ListPersonClass.ToArray())
                    {
                        if (PersonCodes == string.Empty)
                        {
                            PersonCodes = "'" + item.PersonCode.ToString() + "'";
                        }
                        else
                        {
                            PersonCodes = PersonCodes + ",'" + item.PersonCode.ToString() + "'";
                        }
                    }
                    // With no persons in the list no person filter is added, so every person
                    // matching the other conditions is included.
                    if (PersonCodes != string.Empty)
                    {
                        // isExcept_chk turns the selection into an exclusion list by using NOT IN.
                        if (!isExcept_chk.Checked)
                        {
                            SearchPersonCode = string.Format(" and P.Person_Code in ({0})", PersonCodes);
                        }
                        else
                        {
                            SearchPersonCode = string.Format(" and P.Person_Code not in ({0})", PersonCodes);
                        }
                    }
                }

                if (Persontype_radio.Checked)
                {
                    // Starts at "0" so the IN list is never empty, even when no box is checked;
                    // for example, Dr_chk and Sayer_chk checked give "0,1,10,6".
                    string PersonTypeCodes = "0";

                    if (Dr_chk.Checked)
                    {
                        PersonTypeCodes = PersonTypeCodes + ",1,10";
                    }

                    if (Parastar_chk.Checked)
                    {
                        PersonTypeCodes = PersonTypeCodes + ",2,3,11";
                    }

                    if (ParaClinic_chk.Checked)
                    {
                        PersonTypeCodes = PersonTypeCodes + ",7,8";
                    }

                    if (DandanPezesh_chk.Checked)
                    {
                        PersonTypeCodes = PersonTypeCodes + ",4,5,9";
                    }

                    if (Sayer_chk.Checked)
                    {
                        PersonTypeCodes = PersonTypeCodes + ",6";
                    }

                    // Appended rather than assigned, so a person-code filter built above is kept
                    // alongside the type filter.
                    SearchPersonCode = SearchPersonCode + string.Format(" and P.PersonType_Code in ({0})", PersonTypeCodes);
                }
            }
            else
            {
                // Web mode maps PersonTypeGroupCode to type codes: 2 adds 1; 1 adds 2,3,7,8,11; 3
                // adds 4,5,9; 4 adds 6. Any other value leaves only "0".
                string strPersonTypeCodeMultiple = "0";
                if (PersonTypeGroupCode == 2)
                {
                    strPersonTypeCodeMultiple = strPersonTypeCodeMultiple + ",1";
                }
                if (PersonTypeGroupCode == 1)
                {
                    strPersonTypeCodeMultiple = strPersonTypeCodeMultiple + ",2,3,7,8,11";
                }
                if (PersonTypeGroupCode == 3)
                {
                    strPersonTypeCodeMultiple = strPersonTypeCodeMultiple + ",4,5,9";
                }

                if (PersonTypeGroupCode == 4)
                {
                    strPersonTypeCodeMultiple = strPersonTypeCodeMultiple + ",6";
                }

                SearchPersonCode = SearchPersonCode + string.Format(" and P.PersonType_Code in ({0})", strPersonTypeCodeMultiple);

            }

            // Maps the quarter index to its three months; for example, Secion 2 gives "7,8,9".
            // Only the values 0 to 3 set a list.
            string strMonthMultiple = string.Empty;

            if (Secion == 0)
            {
                strMonthMultiple = "1,2,3";
            }
            else if (Secion == 1)
            {
                strMonthMultiple = "4,5,6";
            }
            else if (Secion == 2)
            {
                strMonthMultiple = "7,8,9";
            }
            else if (Secion == 3)
            {
                strMonthMultiple = "10,11,12";
            }



            // Selects distinct persons who have a PersonHo_tbl row in any month of the quarter for
            // this city and version. Ordering by family name, given name, then code fixes the
            // order of the slips.
            DataTable DtPerson = General.GetTableRow(string.Format(" select distinct P.Person_Code,Person_No,Person_Name,Person_Family,P.PersonType_Code,PersonType_Name,Person_ID,Person_Password from PersonHo_tbl PH inner join Person_tbl P on (P.Person_Code = PH.Person_Code) inner join PersonType_tbl PT on (PT.PersonType_Code=P.PersonType_Code) where Year_Year = {0} and Month_Month in ({1}) and PH.City_Code = '{2}' and Version_No = {3} {4} order by Person_Family,Person_Name,P.Person_Code ", Year, strMonthMultiple, CityCode.ToString(), VersionNo, SearchPersonCode));

            // Only the interactive path shows the message and stops. In web mode an empty table
            // means the loop below does nothing and no progress is reported.
            if (!isForSendToWeb && DtPerson.Rows.Count == 0)
            {
                MixedPaymentPro.Forms.Msg_OK frm = new Forms.Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                frm.ShowDialog();
                return;
            }


            // Counts persons whose transaction committed; it is passed to OnPersonSent as
            // progress.
            int SentPerson = 0;

            for (int PersonNo = 0; PersonNo < DtPerson.Rows.Count; PersonNo++)
            {
                // The per-person reset in web mode makes each rendered PDF contain only this
                // person's slip. In preview mode rows accumulate, so one report covers everyone.
                if (isForSendToWeb)
                {
                    ListFishHeader = new List<FishHeader>();
                    ListFishKarkard = new List<FishKarkard>();
                    ListFishKosorat = new List<FishKosorat>();
                    ListFishPardakhi = new List<FishPardakhi>();
                    ListFishMaliatKasrShode = new List<FishMaliatKasrShode>();
                    ListFishMaliatFeli = new List<FishMaliatFeli>();
                }

                Guid PersonCode = Guid.Parse(DtPerson.Rows[PersonNo]["Person_Code"].ToString());
                string PersonNo2 = DtPerson.Rows[PersonNo]["Person_No"].ToString();
                string PersonName = DtPerson.Rows[PersonNo]["Person_Name"].ToString();
                string PersonFamily = DtPerson.Rows[PersonNo]["Person_Family"].ToString();
                Int16 PersonTypeCode = Int16.Parse(DtPerson.Rows[PersonNo]["PersonType_Code"].ToString());
                string PersonTypeName = DtPerson.Rows[PersonNo]["PersonType_Name"].ToString();
                string PersonID = DtPerson.Rows[PersonNo]["Person_ID"].ToString();
                string PersonPassword = DtPerson.Rows[PersonNo]["Person_Password"].ToString();

                #region عکس
                // Uses the stored picture when one exists. Otherwise the image in pictureBox1 is
                // encoded as JPEG, so the header always receives picture bytes.
                byte[] bytes = new byte[0];
                DataTable dt = General.GetTableRow(string.Format(" select PersonPicture_Picture from PersonPicture_tbl where Person_Code='{0}'", PersonCode.ToString()));
                if (dt.Rows.Count > 0)
                {
                    bytes = (byte[])dt.Rows[0]["PersonPicture_Picture"];
                }
                else
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    bytes = new byte[ms.Length];
                    // After Save the stream position is at the end, so it is rewound before the
                    // bytes are read back.
                    ms.Position = 0;
                    ms.Read(bytes, 0, bytes.Length);
                } 
                #endregion

                // Returns one row per quarter month in which this person has PersonHo_tbl data; a
                // month without a row adds nothing to the totals.
                DataTable DtKolHoghogh = General.GetTableRow(string.Format(" select Month_Month,PersonHo_KolHoghoghCalced,PersonHo_PayedHoghoghFix,PersonHo_AlalHesabHoghogh, PersonHo_MaliatAlalHesab,PersonHo_PayedMaliatFix,PersonHo_MaliatBadPayesh,PersonHo_HoghoghBadPayesh,PersonHo_MaliatFixAndKol30Darsad,PersonHo_MaliatFixAndAlalHesab,PersonHo_PayedHoghoghFixIn70Darsad from PersonHo_tbl  where Year_Year = {0} and Month_Month in ({1}) and City_Code = '{2}' and Person_Code = '{3}' and Version_No = {4}", Year, strMonthMultiple, CityCode.ToString(), PersonCode.ToString(), VersionNo));

                // TotKarkard1 sums the payment lines and TotMaliat sums the deduction lines; their
                // difference becomes Kasrat in the header.
                decimal TotMaliat = 0;
                decimal TotKarkard1 = 0;


                for (int Month = 0; Month < DtKolHoghogh.Rows.Count; Month++)
                {
                    decimal KolHoghogh = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_KolHoghoghCalced"].ToString());
                    decimal KolHoghoghFix = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_PayedHoghoghFix"].ToString());
                    decimal HoghoghPayeshi = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_AlalHesabHoghogh"].ToString());
                    decimal MaliatPayeshi = 0;
                    // This flag chooses between the larger-of-two branch and the plain value in
                    // the calculations below.
                    bool PersonHo_PayedHoghoghFixIn70Darsad = System.Convert.ToBoolean(DtKolHoghogh.Rows[Month]["PersonHo_PayedHoghoghFixIn70Darsad"].ToString());


                    // Version 16, or types 4, 5 and 9, use PersonHo_MaliatAlalHesab; other
                    // versions from 17 up use PersonHo_MaliatFixAndAlalHesab; any other version
                    // leaves MaliatPayeshi at 0. The type test applies regardless of version, so
                    // type 4 in version 17 still takes the first branch.
                    if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                    {
                        MaliatPayeshi = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_MaliatAlalHesab"].ToString());
                    }
                    else if (VersionNo >= 17)
                    {
                        MaliatPayeshi = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_MaliatFixAndAlalHesab"].ToString());
                    }

                    decimal MaliatVagozarShode = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_PayedMaliatFix"].ToString());

                    // Both branches read the same column, so the value is read for version 16, for
                    // version 17 and above, or for types 4, 5 and 9, and is 0 otherwise.
                    decimal MaliatVagozarShodeAndKol30Darsad = 0;

                    if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                    {
                        MaliatVagozarShodeAndKol30Darsad = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_MaliatFixAndKol30Darsad"].ToString());
                    }
                    else if (VersionNo >= 17)
                    {
                        MaliatVagozarShodeAndKol30Darsad = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_MaliatFixAndKol30Darsad"].ToString());
                    }


                    decimal HoghoghBadPayesh = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_HoghoghBadPayesh"].ToString());

                    string MonthName = Utility.Util.GetMonthName(Int16.Parse(DtKolHoghogh.Rows[Month]["Month_Month"].ToString()));

                    // Worked example: with the flag set, HoghoghPayeshi 500 and KolHoghoghFix 700
                    // give 700 in the first branch, the larger of the two. With the flag clear the
                    // result is 500. In the version 17 branch the two are added, giving 1200.
                    decimal _HoghoghPayeshi = 0;

                    if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                    {
                        if (PersonHo_PayedHoghoghFixIn70Darsad)
                        {
                            if (HoghoghPayeshi > KolHoghoghFix)
                            {
                                _HoghoghPayeshi = HoghoghPayeshi;
                            }
                            else
                            {
                                _HoghoghPayeshi = KolHoghoghFix;
                            }
                        }
                        else
                            _HoghoghPayeshi = HoghoghPayeshi;
                    }
                    else if (VersionNo >= 17)
                    {
                        _HoghoghPayeshi = HoghoghPayeshi + KolHoghoghFix;
                    }


                    // Tax follows the same pattern: under the flag the larger of MaliatPayeshi and
                    // MaliatVagozarShode is taken. The version 17 branch reads
                    // PersonHo_MaliatFixAndAlalHesab again, the same column MaliatPayeshi was read
                    // from in that case.
                    decimal _MaliatPayeshi = 0;

                    if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                    {
                        if (PersonHo_PayedHoghoghFixIn70Darsad)
                        {
                            if (MaliatPayeshi > MaliatVagozarShode)
                            {
                                _MaliatPayeshi = MaliatPayeshi;
                            }
                            else
                            {
                                _MaliatPayeshi = MaliatVagozarShode;
                            }
                        }
                        else
                            _MaliatPayeshi = MaliatPayeshi;
                    }
                    else if (VersionNo >= 17)
                    {
                        _MaliatPayeshi = decimal.Parse(DtKolHoghogh.Rows[Month]["PersonHo_MaliatFixAndAlalHesab"].ToString());
                    }


                    

                    // Net paid amount, clamped at zero: _HoghoghPayeshi 1200 and _MaliatPayeshi
                    // 150 give 1050, while 100 and 150 give 0 instead of -50.
                    decimal HoghoghDast = _HoghoghPayeshi - _MaliatPayeshi;

                    if (HoghoghDast < 0)
                        HoghoghDast = 0;

                    // Remaining tax beyond the tax already counted, also clamped at zero; for
                    // example, 180 minus 150 gives 30.
                    decimal MaliatDast = MaliatVagozarShodeAndKol30Darsad - _MaliatPayeshi;

                    if (MaliatDast < 0)
                        MaliatDast = 0;

                    // Every month adds a payment line for KolHoghogh, whatever the version or
                    // type.
                    FishPardakhi FishPardakhiRow = new FishPardakhi(PersonCode, "کارانه " + MonthName, KolHoghogh);
                    ListFishPardakhi.Add(FishPardakhiRow);
                    TotKarkard1 = TotKarkard1 + KolHoghogh;

                    // From version 17, types 1, 2 and 3 get the fixed amount as an extra payment
                    // line, which also raises TotKarkard1.
                    if (VersionNo >= 17)
                    {
                        if (PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3)
                        {
                            FishPardakhiRow = new FishPardakhi(PersonCode, "حقوق ثابت " + MonthName, KolHoghoghFix);
                            ListFishPardakhi.Add(FishPardakhiRow);
                            TotKarkard1 = TotKarkard1 + KolHoghoghFix;
                        }
                    }


                    FishKosorat FishKosoratRow = new FishKosorat(PersonCode, "پرداخت شده " + MonthName, HoghoghDast);
                    ListFishKosorat.Add(FishKosoratRow);

                    // When the flag is clear, types 4, 5 and 9 list the fixed amount as a
                    // deduction line instead. It is also added to TotMaliat further down, so the
                    // header totals match the lines.
                    if (!PersonHo_PayedHoghoghFixIn70Darsad)
                    {
                        if (PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                        {
                            FishKosoratRow = new FishKosorat(PersonCode, "حقوق ثابت " + MonthName, KolHoghoghFix);
                            ListFishKosorat.Add(FishKosoratRow);
                        }
                    }

                    FishMaliatKasrShode FishMaliatKasrShodeRow = new FishMaliatKasrShode(PersonCode, "مالیات " + MonthName, _MaliatPayeshi);
                    ListFishMaliatKasrShode.Add(FishMaliatKasrShodeRow);

                    FishMaliatFeli FishMaliatFeliRow = new FishMaliatFeli(PersonCode, "مالیات پایش " + MonthName, MaliatDast);
                    ListFishMaliatFeli.Add(FishMaliatFeliRow);

                    // TotMaliat gathers every deduction shown for the month: net paid, tax counted
                    // and remaining tax. With 1050, 150 and 30, the month adds 1230.
                    TotMaliat = TotMaliat + HoghoghDast + _MaliatPayeshi + MaliatDast;

                    if (!PersonHo_PayedHoghoghFixIn70Darsad)
                    {
                        if (PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                        {
                            TotMaliat = TotMaliat + KolHoghoghFix;
                        }
                    }

                }

                // Kasrat is payments minus deductions. For a single month with KolHoghogh 1300 and
                // deductions of 1230 it is 70, and it can be negative.
                decimal Kasrat = TotKarkard1 - TotMaliat;

                // Adds one header per person. The quarter label is taken from Secion_cmb's item at
                // index Secion, so the combo must hold that item in web mode too; decimal.Zero and
                // the version text fill the remaining header fields.
                FishHeader FishHeaderRow = new FishHeader(PersonCode, PersonNo2, PersonName, PersonFamily, bytes, PersonTypeName, Secion_cmb.Items[Secion].ToString(), Year.ToString(), TotKarkard1, TotMaliat, Kasrat, decimal.Zero, "نسخه " + VersionNo.ToString());
                ListFishHeader.Add(FishHeaderRow);

                // Types 1, 2, 3, 6 and 7 read scores from PersonGH_tbl, while types 4, 5 and 9 use
                // PersonGHDental_tbl below; other types get no score lines.
                if (PersonTypeCode == 1 || PersonTypeCode == 2 || PersonTypeCode == 3 || PersonTypeCode == 6 || PersonTypeCode == 7)
                {

                    // For each month, sum divided by count averages DarsadPayesh over the person's
                    // rows for centers in this city; for example, rows of 80 and 100 give 90.
                    DataTable DtKarkard = General.GetTableRow(string.Format(" select Month_Month,sum(PersonGH_DarsadPayesh)/count(PGH.Markaz_Code) DarsadPayesh from PersonGH_tbl PGH inner join Markaz_tbl M on (PGH.Markaz_Code=M.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where Year_Year = {0} and Month_Month in ({1}) and B.City_Code = '{2}' and Person_Code = '{3}' and PGH.Version_NO={4}  group by Month_Month  order by Month_Month", Year, strMonthMultiple, CityCode.ToString(), PersonCode.ToString(), VersionNo));

                    for (int Month = 0; Month < DtKarkard.Rows.Count; Month++)
                    {
                        Int16 _Month = Int16.Parse(DtKarkard.Rows[Month]["Month_Month"].ToString());
                        string MonthName = "امتیاز کسب شده در " + Utility.Util.GetMonthName(_Month);
                        decimal Darsad = decimal.Parse(DtKarkard.Rows[Month]["DarsadPayesh"].ToString());

                        // Zero averages are skipped. The ###,### format groups thousands and shows
                        // no decimals, so 1234 becomes "1,234".
                        if (Darsad != 0)
                        {
                            FishKarkard FishKarkardRow = new FishKarkard(PersonCode, MonthName, Darsad.ToString("###,###"));
                            ListFishKarkard.Add(FishKarkardRow);
                        }

                    }

                }

                if (PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                {

                    DataTable DtKarkard = General.GetTableRow(string.Format(" select Month_Month,sum(PersonGHDental_DarsadPayesh)/count(PGH.Markaz_Code) DarsadPayesh from PersonGHDental_tbl PGH inner join Markaz_tbl M on (PGH.Markaz_Code=M.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) where Year_Year = {0} and Month_Month in ({1}) and B.City_Code = '{2}' and Person_Code = '{3}' and PGH.Version_NO={4}  group by Month_Month  order by Month_Month", Year, strMonthMultiple, CityCode.ToString(), PersonCode.ToString(), VersionNo));

                    for (int Month = 0; Month < DtKarkard.Rows.Count; Month++)
                    {
                        Int16 _Month = Int16.Parse(DtKarkard.Rows[Month]["Month_Month"].ToString());
                        string MonthName = " امتیاز کسب شده در " + Utility.Util.GetMonthName(_Month);
                        decimal Darsad = decimal.Parse(DtKarkard.Rows[Month]["DarsadPayesh"].ToString());

                        if (Darsad != 0)
                        {
                            FishKarkard FishKarkardRow = new FishKarkard(PersonCode, MonthName, Darsad.ToString("###,###"));
                            ListFishKarkard.Add(FishKarkardRow);
                        }

                    }
                    
                }


                if (isForSendToWeb)
                {
                    // A person without a user ID, or with a password shorter than four characters,
                    // stops the whole run with an exception before any connection is opened, and
                    // later persons are not sent.
                    if (PersonPassword.Length < 4 || PersonID.Length == 0)
                    {
                        throw new InvalidOperationException("برای شخص " + PersonName + " " + PersonFamily + " مشخصات کاربری تعریف نشده است یا بدرستی تعریف نشده است");
                    }

                    // The connection is opened for each person and closed in the finally block, so
                    // each person commits or rolls back on its own. Persons already committed stay
                    // in the web database if a later one fails.
                    DataTools.DataConnection.ConnectionWeb.Open();

                    System.Data.SqlClient.SqlTransaction Transaction = DataTools.DataConnection.ConnectionWeb.BeginTransaction();

                    try
                    {
                        string mimeType = "";
                        string encoding = "";
                        string extension = "";

                        string[] streamids;
                        Microsoft.Reporting.WinForms.Warning[] warnings;

                        // The preview form serves only as a host for rendering; it is never shown
                        // and is disposed once the PDF bytes exist.
                        Forms.PrintPreView_frm frm = new Forms.PrintPreView_frm();
                        frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.FishHoghoghMain30_rpt.rdlc";
                        // The handler filters the per-person lists filled above, so the PDF must
                        // be rendered before the next iteration resets them.
                        frm.reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                        frm.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListFishHeader));
                        frm.MdiParent = MdiParent;
                        frm.reportViewer1.RefreshReport();



                        byte[] pdf = frm.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);
                        frm.Dispose();

                        // Updates the person's name in the web database; zero affected rows means
                        // the person is not there yet.
                        System.Data.SqlClient.SqlCommand Command = DataTools.DataAccess.CreatCammantTextWeb(string.Format(@"update Person_tbl Set Person_Name=@PersonName,Person_Family=@PersonFamily where Person_Code='{0}' ", PersonCode));
                        Command.Parameters.AddWithValue("@PersonName", PersonName);
                        Command.Parameters.AddWithValue("@PersonFamily", PersonFamily);

                        Command.Transaction = Transaction;

                        if (Command.ExecuteNonQuery() == 0)
                        {
                            // Before inserting, checks whether another person already uses this
                            // Person_ID. A match throws, and the catch rolls the transaction back.
                            System.Data.SqlClient.SqlCommand Command2 = DataTools.DataAccess.CreatCammantTextWeb(string.Format("Select isNull(Count(*),0) From Person_tbl where Person_Code<>'{0}' and Person_ID=@PersonID", PersonCode.ToString()));
                            Command2.Parameters.AddWithValue("@PersonID", PersonID);

                            Command2.Transaction = Transaction;

                            if (int.Parse(Command2.ExecuteScalar().ToString()) > 0)
                            {
                                throw new InvalidOperationException("برای شخص " + PersonName + " " + PersonFamily + " کد کاربری تعریف شده ، تکراری است ");
                            }

                            System.Data.SqlClient.SqlCommand Command1 = DataTools.DataAccess.CreatCammantTextWeb(string.Format(@"insert into Person_tbl(Person_Code,Person_ID,Person_Password,Person_Name,Person_Family) Values('{0}',@PersonID,@PersonPassword,@PersonName,@PersonFamily)", PersonCode));
                            Command1.Parameters.AddWithValue("@PersonID", PersonID);
                            Command1.Parameters.AddWithValue("@PersonPassword", PersonPassword);
                            Command1.Parameters.AddWithValue("@PersonName", PersonName);
                            Command1.Parameters.AddWithValue("@PersonFamily", PersonFamily);

                            Command1.Transaction = Transaction;

                            Command1.ExecuteNonQuery();
                        }


                        // The delete and insert in one command replace any earlier PDF for the
                        // same person, doc type 2, year, version and month. The month column
                        // stores Secion plus one, so Secion 2 is stored as 3.
                        System.Data.SqlClient.SqlCommand Command4 = DataTools.DataAccess.CreatCammantTextWeb(string.Format(@"Delete From Doc_tbl where Person_Code='{0}' and DocType_Code={1} and Year_Year={2} and Month_Month={3} and Version_No={4} insert into Doc_tbl(Person_Code,DocType_Code,Year_Year,Month_Month,Version_No,Doc_pdf) Values('{0}',{1},{2},{3},{4},@pdf)", PersonCode.ToString(), 2, Year, Int16.Parse(Secion.ToString()) + Int16.Parse("1"), VersionNo));

                        Command4.Transaction = Transaction;
                        Command4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@pdf", pdf));

                        Command4.ExecuteNonQuery();

                        // Commits only after both the user row and the document row succeed; any
                        // failure inside the try rolls back both.
                        Transaction.Commit();
                        SentPerson++;

                    }
                    catch (Exception ex)
                    {
                        Transaction.Rollback();
                        throw ex;
                    }
                    finally
                    {
                        if (DataTools.DataConnection.ConnectionWeb.State == System.Data.ConnectionState.Open)
                        {
                            DataTools.DataConnection.ConnectionWeb.Close();
                        }
                    }

                    // Runs after the connection is closed and reports the total number of persons,
                    // the number sent so far and the current person's code.
                    OnPersonSent(DtPerson.Rows.Count, SentPerson, PersonCode);

                }


            }


            // The preview path shows one report over all persons' accumulated rows, and the
            // subreport handler separates them by person code.
            if (!isForSendToWeb)
            {
                Forms.PrintPreView_frm Print = new Forms.PrintPreView_frm();
                Print.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.FishHoghoghMain30_rpt.rdlc";
                Print.reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
                Print.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListFishHeader));
                Print.MdiParent = MdiParent;
                Print.reportViewer1.RefreshReport();
                Print.Show();
            }
        }



        /// <summary>
        /// Subreport feed attached by both paths in PrintFish30. It parses the person code from the
        /// first parameter, clears the existing sources and adds six filtered lists as DataSet1 to
        /// DataSet6. DataSet4 carries ListFishMaliatFeli and DataSet6 carries
        /// ListFishMaliatKasrShode; these names must match the subreport definition.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {

            Guid PersonCode = Guid.Parse(e.Parameters[0].Values[0]);

            e.DataSources.Clear();

            List<FishKarkard> ListFishKarkard1 = ListFishKarkard.FindAll(moaleme => moaleme.PersonCode == PersonCode);

            List<FishPardakhi> ListFishPardakhi1 = ListFishPardakhi.FindAll(moaleme => moaleme.PersonCode == PersonCode);

            List<FishKosorat> ListFishKosorat1 = ListFishKosorat.FindAll(moaleme => moaleme.PersonCode == PersonCode);

            List<FishHeader> ListFishHeader1 = ListFishHeader.FindAll(moaleme => moaleme.PersonCode == PersonCode);

            List<FishMaliatFeli> ListFishMaliatFeli1 = ListFishMaliatFeli.FindAll(moaleme => moaleme.PersonCode == PersonCode);

            List<FishMaliatKasrShode> ListFishMaliatKasrShode1 = ListFishMaliatKasrShode.FindAll(moaleme => moaleme.PersonCode == PersonCode);

            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListFishHeader1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", ListFishKarkard1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet3", ListFishKosorat1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet4", ListFishMaliatFeli1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet5", ListFishPardakhi1));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet6", ListFishMaliatKasrShode1));
        }
    }
}
