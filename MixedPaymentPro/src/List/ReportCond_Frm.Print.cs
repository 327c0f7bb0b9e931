/*
 * Builds and shows the printed reports for the report-condition form. Print_TS_Click validates the
 * form, then branches on ReportType to one of several print routines. For the two per-person
 * variants it first looks up the collapsed person-type codes of the chosen persons, so it can
 * choose between PrintReportDr and PrintReportDandanPezeshk. PrintReport70 reads the city's
 * signature rows and the matching PersonHo_tbl rows, derives per-person amounts whose formulas
 * depend on the version number and person type, and fills the ListReportHeader, ListPayPrice70 and
 * ListPayKoli fields. Those lists then feed two report viewer windows, both using the same header
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data.OleDb;

using System.Data;
using Microsoft.Reporting.WinForms;
using MixedPaymentPro.Forms;

namespace MixedPaymentPro.List
{
    public partial class ReportCond_Frm : Form
    {
        #region Button & ToolStrip Events
        #region Print events
        /// <summary>
        /// Print button handler. It does nothing further when IsCheck fails. A ReportType outside 1
        /// to 7 matches no case and prints nothing.
        /// </summary>
        private void Print_TS_Click(object sender, EventArgs e)
        {
            // Errors from a previous click are cleared first, so IsCheck starts from an empty
            // error provider.
            errorProvider1.Clear();
            if (!IsCheck())
            {
                return;
            }
            // This is parsed before the switch, so a non-numeric version value throws for every
            // report type, although only cases 5 and 7 use it in their query.
            decimal VersionNo = decimal.Parse(Version_cmb.SelectedValue.ToString());
            switch (ReportType)
            {
                case 1:
                    {
                        PrintFish70(false,General.GuidZero,0,0,0,0);
                    }
                    break;
                case 2:
                    {
                        PrintFish30(false, General.GuidZero, 0, 0, 0, 0);
                    }
                    break;
                case 3:
                    {
                        PrintReport70();
                    }
                    break;
                case 4:
                    {
                        PrintReport30Byfasli();
                    }
                    break;
                case 5:
                    {
                        // int.Parse throws a FormatException if Year3_txt is not numeric.
                        int YearYear = int.Parse(Year3_txt.Text);
                        string MonthMonthStr = "";
                        // Joins the Month_Month values of the checked months with commas for the
                        // SQL IN list; for example, checking months 1 and 3 gives "1,3".
                        foreach (DataRowView MonthRowView in Month_chkList.CheckedItems)
                        {
                            if (MonthMonthStr.ToString() == string.Empty)
                            {
                                MonthMonthStr = MonthRowView.Row["Month_Month"].ToString();
                            }
                            else
                            {
                                MonthMonthStr = MonthMonthStr + "," + MonthRowView.Row["Month_Month"].ToString();
                            }
                        }
                        Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());


                        // Without a per-person selection, the classification radios decide the
                        // routine. The two ifs are tested independently, so either or both
                        // routines can run.
                        if (!Person1_radio.Checked)
                        {
                            if (Dr_Radio.Checked || Parastar_Radio.Checked || ParaClinic_radio.Checked || Sayer_Radio.Checked)
                            {
                                //general report by classification
                                PrintReportDr(false, General.GuidZero, 0, 0, 0, 0, true);
                            }
                            if (DandanPezesh_Radio.Checked)
                            {
                                PrintReportDandanPezeshk(false, General.GuidZero, 0, 0, 0, 0);
                            }
                        }
                        if (Person1_radio.Checked)
                        {
                            string PersonCodesTxt = "";
                            // Each person code is wrapped in single quotes and joined with commas,
                            // giving "'a','b'" for two persons. The result goes straight into the
                            // IN clause below.
                            foreach (PersonClass1 item2 in ListPersonClass1.ToArray())
                            {
                                if (PersonCodesTxt == string.Empty)
                                {
                                    PersonCodesTxt = "'" + item2.PersonCode1.ToString() + "'";
                                }
                                else
                                {
                                    PersonCodesTxt = PersonCodesTxt + ",'" + item2.PersonCode1.ToString() + "'";
                                }
                            }
                            // With no persons in ListPersonClass1, the list stays empty and the
                            // handler ends without printing or showing a message.
                            if (PersonCodesTxt != string.Empty)
                            {

                                //بدست اوردن نوع مدرک
                                DataTable PersonTypeCodeTable = General.GetTableRow(string.Format(
                                    " select distinct (case when PersonType_Code in (2,3,7,8,6,11) then 2 else PersonType_Code end) PersonType_Code" +
	                                 " from PersonGH_tbl PG" +
                                        " inner join Markaz_tbl M on (M.Markaz_Code = PG.Markaz_Code)" +
                                        " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)" +
                                        " inner join City_tbl C on (C.City_Code=B.City_Code)" +
	                                 " where Person_Code in ({0}) and Year_Year = {1} and Month_Month in ({2}) and C.City_Code = '{3}' and PG.Version_NO={4} " +
                                      " union" +
                                    " select distinct (case when PersonType_Code in (4,5,9) then 4 else PersonType_Code end) PersonType_Code" +
	                                 " from PersonGHDental_tbl PGD" +
                                        " inner join Markaz_tbl M on (M.Markaz_Code = PGD.Markaz_Code)" +
                                        " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)" +
                                        " inner join City_tbl C on (C.City_Code=B.City_Code)" +
	                                 " where Person_Code in ({0}) and Year_Year = {1} and Month_Month in ({2}) and C.City_Code = '{3}' and PGD.Version_NO={4}  "
                                    , PersonCodesTxt, YearYear, MonthMonthStr, CityCode, VersionNo
                                ));
                                // The query collapses non-dental type codes 2,3,7,8,6,11 to 2 and
                                // dental codes 4,5,9 to 4, limited to the chosen city through
                                // Markaz, Bakhsh and City. UNION drops duplicate rows, so exactly
                                // one row means every selected person shares one collapsed type.
                                // For example, persons of types 3 and 7 both map to 2 and give one
                                // row, while types 1 and 2 give two rows. Zero rows and more than
                                // one row each show a message and stop.
                                if (PersonTypeCodeTable.Rows.Count == 0)
                                {
                                    Msg_OK Msg_OK_frm = new Msg_OK("هیچ عملکردی ثبت نشده است", 2);
                                    Msg_OK_frm.ShowDialog();
                                    return;
                                }
                                else if (PersonTypeCodeTable.Rows.Count > 1)
                                {
                                    Msg_OK Msg_OK_frm = new Msg_OK(" اشخاص انتخابی باید نوع مدرک یکسان داشته باشند.", 2);
                                    Msg_OK_frm.ShowDialog();
                                    return;
                                }
                                // The single remaining code picks the routine. A code matched by
                                // neither branch, such as one not in the collapse lists, prints
                                // nothing.
                                short PersonTypeCode = short.Parse(PersonTypeCodeTable.Rows[0]["PersonType_Code"].ToString());

                                if (PersonTypeCode == 2 || PersonTypeCode == 1 || PersonTypeCode == 3 || PersonTypeCode == 10 || PersonTypeCode == 11)
                                {
                                    //general report by classification
                                    PrintReportDr(false, General.GuidZero, 0, 0, 0, 0, true);
                                }
                                else if (PersonTypeCode == 4)
                                {
                                    PrintReportDandanPezeshk(false, General.GuidZero, 0, 0, 0,0);
                                }
                            }
                        }

                    }
                    break;
                case 6:
                    {
                        PrintReport30ByMonth();
                    }
                    break;
                // Follows the same steps as case 5. The only difference is that PrintReportDr
                // receives false instead of true as its last argument.
                case 7:
                    {
                        int YearYear = int.Parse(Year3_txt.Text);
                        string MonthMonthStr = "";
                        foreach (DataRowView MonthRowView in Month_chkList.CheckedItems)
                        {
                            if (MonthMonthStr.ToString() == string.Empty)
                            {
                                MonthMonthStr = MonthRowView.Row["Month_Month"].ToString();
                            }
                            else
                            {
                                MonthMonthStr = MonthMonthStr + "," + MonthRowView.Row["Month_Month"].ToString();
                            }
                        }
                        Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());


                        if (!Person1_radio.Checked)
                        {
                            if (Dr_Radio.Checked || Parastar_Radio.Checked || ParaClinic_radio.Checked || Sayer_Radio.Checked)
                            {
                                PrintReportDr(false, General.GuidZero, 0, 0, 0, 0, false);
                            }
                            if (DandanPezesh_Radio.Checked)
                            {
                                PrintReportDandanPezeshk(false, General.GuidZero, 0, 0, 0, 0);

                            }
                        }
                        if (Person1_radio.Checked)
                        {
                            string PersonCodesTxt = "";
                            foreach (PersonClass1 item2 in ListPersonClass1.ToArray())
                            {
                                if (PersonCodesTxt == string.Empty)
                                {
                                    PersonCodesTxt = "'" + item2.PersonCode1.ToString() + "'";
                                }
                                else
                                {
                                    PersonCodesTxt = PersonCodesTxt + ",'" + item2.PersonCode1.ToString() + "'";
                                }
                            }

                            if (PersonCodesTxt != string.Empty)
                            {

                                //بدست اوردن نوع مدرک
                                DataTable PersonTypeCodeTable = General.GetTableRow(string.Format(
                                    " select distinct (case when PersonType_Code in (2,3,7,8,6,11) then 2 else PersonType_Code end) PersonType_Code" +
                                     " from PersonGH_tbl PG" +
                                    	" inner join Markaz_tbl M on (M.Markaz_Code = PG.Markaz_Code)" +
                                        " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)" +
                                        " inner join City_tbl C on (C.City_Code=B.City_Code)" +
	                                " where Person_Code in ({0}) and Year_Year = {1} and Month_Month in ({2}) and C.City_Code = '{3}' and PG.Version_NO={4} " +
                                    " union" +
                                    " select distinct (case when PersonType_Code in (4,5,9) then 4 else PersonType_Code end) PersonType_Code" +
	                                 " from PersonGHDental_tbl PGD" +
                                    	" inner join Markaz_tbl M on (M.Markaz_Code = PGD.Markaz_Code)" +
                                        " inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)" +
                                        " inner join City_tbl C on (C.City_Code=B.City_Code)" +
	                                 " where Person_Code in ({0}) and Year_Year = {1} and Month_Month in ({2}) and C.City_Code = '{3}' and PGD.Version_NO={4}  "
                                    , PersonCodesTxt, YearYear, MonthMonthStr, CityCode, VersionNo
                                ));
                                if (PersonTypeCodeTable.Rows.Count == 0)
                                {
                                    Msg_OK Msg_OK_frm = new Msg_OK("هیچ عملکردی ثبت نشده است", 2);
                                    Msg_OK_frm.ShowDialog();
                                    return;
                                }
                                else if (PersonTypeCodeTable.Rows.Count > 1)
                                {
                                    Msg_OK Msg_OK_frm = new Msg_OK(" اشخاص انتخابی باید نوع مدرک یکسان داشته باشند.", 2);
                                    Msg_OK_frm.ShowDialog();
                                    return;
                                }
                                short PersonTypeCode = short.Parse(PersonTypeCodeTable.Rows[0]["PersonType_Code"].ToString());

                                if (PersonTypeCode == 2 || PersonTypeCode == 1 || PersonTypeCode == 3 || PersonTypeCode == 10 || PersonTypeCode == 11)
                                {
                                    PrintReportDr(false, General.GuidZero, 0, 0, 0, 0, false);
                                }
                                else if (PersonTypeCode == 4)
                                {
                                    PrintReportDandanPezeshk(false, General.GuidZero, 0, 0, 0, 0);
                                }
                            }
                        }
                    }
                    break;
            }
        }
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Produces the Pay70 report and its summary report for one year, month, city and version.
        /// It sets the report lists, builds the header text, queries PersonHo_tbl with person and
        /// person-type filters, and computes each person's amounts. It then opens two preview
        /// windows.
        /// </summary>
        void PrintReport70()
        {
            // New lists on every call, so rows from an earlier print are not appended to this one.
            ListReportHeader = new List<ReportHeader>();
            ListPayPrice70 = new List<PayPrice70>();
            ListPayKoli = new List<PayKoli>();

            // Takes the first 10 characters of the date and the first 5 of the time, joined by " -
            // ".
            string PrintedDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            string UserName = General.GetUserName(General.CurrentUserCode);
            Guid CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            string CityName = General.GetCityName(CityCode);
            string PersonTypeListTxt = "";
            // Joins the texts of the checked type boxes with " - "; for example, Dr_chk and
            // Sayer_chk give "Dr_chk text - Sayer_chk text". The string stays empty if nothing is
            // checked or Persontype_radio is off, and then gets the dash placeholder.
            if (Persontype_radio.Checked)
            {
                if (Dr_chk.Checked)
                {
                    PersonTypeListTxt = Dr_chk.Text;
                }
                if (Parastar_chk.Checked)
                {
                    PersonTypeListTxt = PersonTypeListTxt + " - " + Parastar_chk.Text;
                }
                if (ParaClinic_chk.Checked)
                {
                    PersonTypeListTxt = PersonTypeListTxt + " - " + ParaClinic_chk.Text;
                }
                if (DandanPezesh_chk.Checked)
                {
                    PersonTypeListTxt = PersonTypeListTxt + " - " + DandanPezesh_chk.Text;
                }
                if (Sayer_chk.Checked)
                {
                    PersonTypeListTxt = PersonTypeListTxt + " - " + Sayer_chk.Text;
                }
            }
            if (PersonTypeListTxt == string.Empty)
            {
                PersonTypeListTxt = "----------------";
            }
            string PersonsTxt = "";
            // The header's person text lists the selected names separated by " ، ". It uses a dash
            // placeholder when no person is listed or Person_radio is off.
            if (Person_radio.Checked)
            {
                foreach (PersonClass item2 in ListPersonClass.ToArray())
                {
                    if (PersonsTxt == string.Empty)
                    {
                        PersonsTxt = item2.PersonName;
                    }
                    else
                    {
                        PersonsTxt = PersonsTxt + " ، " + item2.PersonName;
                    }
                }
                if (PersonsTxt == string.Empty)
                {
                    PersonsTxt = "--------------";
                }
                else if (isExcept_chk.Checked)
                {
                    // The fixed prefix is added only when isExcept_chk is checked, matching the
                    // "not in" filter built below for the same case.
                    PersonsTxt = "به غیر از " + PersonsTxt;
                }
            }
            else
            {
                PersonsTxt = "--------------";
            }

            //بدست اوردن امضاکنندگان
            DataTable EmzaTable = General.GetTableRow(string.Format(
                " select Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6,Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6,Emza_CaptionRais,Emza_EmzaKonandehRais" +
                " from Emza_tbl where City_Code = '{0}'", CityCode.ToString())
            );
            string emza1 = "";
            string emza2 = "";
            string emza3 = "";
            string emza4 = "";
            string emza5 = "";
            string emza6 = "";
            string emza1caption = "";
            string emza2caption = "";
            string emza3caption = "";
            string emza4caption = "";
            string emza5caption = "";
            string emza6caption = "";
            string emzaRaiscaption = "";
            string emzaKonandehRais = "";
            // If the city has no Emza_tbl row, every caption and signer string stays empty. When
            // several rows match, only the first is read.
            if (EmzaTable.Rows.Count > 0)
            {
                emza1 = EmzaTable.Rows[0]["Emza_Caption1"].ToString();
                emza2 = EmzaTable.Rows[0]["Emza_Caption2"].ToString();
                emza3 = EmzaTable.Rows[0]["Emza_Caption3"].ToString();
                emza4 = EmzaTable.Rows[0]["Emza_Caption4"].ToString();
                emza5 = EmzaTable.Rows[0]["Emza_Caption5"].ToString();
                emza6 = EmzaTable.Rows[0]["Emza_Caption6"].ToString();
                emzaRaiscaption = EmzaTable.Rows[0]["Emza_CaptionRais"].ToString();
                // Despite their names, the emzaNcaption variables hold the Emza_EmzaKonandehN
                // columns, while emzaN holds Emza_CaptionN. They are passed to ReportHeader in
                // pairs in that order.
                emza1caption = EmzaTable.Rows[0]["Emza_EmzaKonandeh1"].ToString();
                emza2caption = EmzaTable.Rows[0]["Emza_EmzaKonandeh2"].ToString();
                emza3caption = EmzaTable.Rows[0]["Emza_EmzaKonandeh3"].ToString();
                emza4caption = EmzaTable.Rows[0]["Emza_EmzaKonandeh4"].ToString();
                emza5caption = EmzaTable.Rows[0]["Emza_EmzaKonandeh5"].ToString();
                emza6caption = EmzaTable.Rows[0]["Emza_EmzaKonandeh6"].ToString();
                emzaKonandehRais = EmzaTable.Rows[0]["Emza_EmzaKonandehRais"].ToString();
            }
            
            // One header item, built from the form's current year, month and version texts, serves
            // as DataSet2 in both reports.
            ReportHeader ReportHeaderItem = new ReportHeader(PrintedDate, UserName, CityName, Year_txt.Text, Month_cmb.Text, PersonTypeListTxt, PersonsTxt, Version_cmb.Text, emza1, emza1caption, emza2, emza2caption, emza3, emza3caption, emza4, emza4caption, emza5, emza5caption, emza6, emza6caption, "",decimal.Zero);
            ListReportHeader.Add(ReportHeaderItem);

            int YearYear = int.Parse(Year_txt.Text);
            short MonthMonth = short.Parse(Month_cmb.SelectedValue.ToString());
            // VersionNo is a float here. It is compared against 16, 17 and 21 below to choose the
            // formulas.
            float VersionNo = float.Parse(Version_cmb.SelectedValue.ToString());
            // Where collects optional SQL fragments that are appended after the fixed filters of
            // the PersonHo_tbl query.
            string Where = "";
            if (Person_radio.Checked)
            {
                //نام اشخاص انتخاب شده
                string PersonCodesTxt = "";
                foreach (PersonClass item2 in ListPersonClass.ToArray())
                {
                    if (PersonCodesTxt == string.Empty)
                    {
                        PersonCodesTxt = "'" + item2.PersonCode.ToString() + "'";
                    }
                    else
                    {
                        PersonCodesTxt = PersonCodesTxt + ",'" + item2.PersonCode.ToString() + "'";
                    }
                }
                if (PersonCodesTxt != string.Empty)
                {
                    // isExcept_chk turns the person filter from inclusion into exclusion of the
                    // listed codes.
                    if (!isExcept_chk.Checked)
                    {
                        Where = string.Format(" and P.Person_Code in ({0})", PersonCodesTxt);
                    }
                    else
                    {
                        Where = string.Format(" and P.Person_Code not in ({0})", PersonCodesTxt);
                    }
                }
            }

            if (Persontype_radio.Checked)
            {
                // The list starts at "0" so the IN clause is never empty when no type box is
                // checked. For example, Dr_chk plus Sayer_chk gives "0,1,10,6".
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
                Where += string.Format(" and P.PersonType_Code in ({0})", PersonTypeCodes);
            }
            DataTable PersonHoTable = General.GetTableRow(string.Format(
                    " select P.Person_Code,Person_No,(Person_Name+ ' ' + Person_Family) PersonName,PersonHo_KolHoghoghCalced70Darsad, PersonHo_AlalHesabHoghogh ,PersonHo_PayedHoghoghFix, PersonHo_AlalHesabHoghogh,PersonHo_PayedMaliatFix,PersonHo_MaliatAlalHesab,P.PersonType_Code,PersonHo_MaliatFixAndKol30Darsad,PersonHo_MaliatFixAndAlalHesab,PersonHo_PayedHoghoghFixIn70Darsad " +
                    " from PersonHo_tbl PH inner join Person_tbl P on (P.Person_Code = PH.Person_Code) inner join PersonType_tbl PT on (PT.PersonType_Code=P.PersonType_Code) " +
                    " where PH.Year_Year = {0} and PH.Month_Month = {1} and PH.City_Code = '{2}' and Version_No={3} {4} order by Person_Family,Person_Name ", 
                    YearYear,MonthMonth,CityCode.ToString(),VersionNo,Where
                ));
            // An empty result shows a message and returns before any preview window is created.
            if (PersonHoTable.Rows.Count == 0)
            {
                Msg_OK Msg_OK_frm = new Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                Msg_OK_frm.ShowDialog();
                return;
            }
            // jam sums the clamped AlalHesabHogoghAbala of every included row. It becomes the
            // total in the summary report.
            decimal jam = 0, jamnahaiirokesh = 0;
            for (int RowIndex = 0; RowIndex < PersonHoTable.Rows.Count; RowIndex++)
            {
                Guid PersonCode = Guid.Parse(PersonHoTable.Rows[RowIndex]["Person_Code"].ToString());
                string PersonNo = PersonHoTable.Rows[RowIndex]["Person_No"].ToString();
                string PersonName = PersonHoTable.Rows[RowIndex]["PersonName"].ToString();
                bool PayedHoghoghFixIn70Darsad = Convert.ToBoolean(PersonHoTable.Rows[RowIndex]["PersonHo_PayedHoghoghFixIn70Darsad"].ToString());
                decimal HoghoghTotal = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_KolHoghoghCalced70Darsad"].ToString());
                decimal HoghoghFix = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_PayedHoghoghFix"].ToString());
                // A row with both total and fixed salary at zero is skipped entirely: it adds no
                // report line and nothing to the sums.
                if (HoghoghTotal == 0 && HoghoghFix == 0)
                {
                    continue;
                }
                decimal AlalHesabHoghogh = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_AlalHesabHoghogh"].ToString());
                decimal MaliatDarBarabarFix = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_PayedMaliatFix"].ToString());
                decimal MaliatDarBarabarAlal = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_MaliatAlalHesab"].ToString());
                // When the fixed salary is not flagged as paid within the 70 percent amount, both
                // fixed amounts count as zero. The subtractions below then remove nothing for
                // them.
                if (!PayedHoghoghFixIn70Darsad)
                {
                    HoghoghFix = 0;
                    MaliatDarBarabarFix = 0;
                }
                
                short PersonTypeCode = short.Parse(PersonHoTable.Rows[RowIndex]["PersonType_Code"].ToString());
                // For version 16 or dental types 4, 5 and 9, the value read above is kept. For
                // other types from version 17 on, MaliatFixAndAlalHesab is used instead. Other
                // versions keep the first value as well.
                if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                {
                    MaliatDarBarabarAlal = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_MaliatAlalHesab"].ToString());
                }
                else if (VersionNo >= 17)
                {
                    MaliatDarBarabarAlal = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_MaliatFixAndAlalHesab"].ToString());
                }
                decimal AlalHesabMaliat;
                AlalHesabMaliat = 0;
                // AlalHesabMaliat is the tax figure minus the fixed tax, clamped at zero. For
                // example, 150 minus 50 gives 100. For non-dental types below version 16 it stays
                // 0.
                if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                {
                    AlalHesabMaliat = MaliatDarBarabarAlal - MaliatDarBarabarFix;
                }
                else if (VersionNo >= 17)
                {
                    AlalHesabMaliat = decimal.Parse(PersonHoTable.Rows[RowIndex]["PersonHo_MaliatFixAndAlalHesab"].ToString()) - MaliatDarBarabarFix;
                }
                if (AlalHesabMaliat < 0)
                {
                    AlalHesabMaliat = 0;
                }
                decimal AlalHesabHogoghAbala;
                AlalHesabHogoghAbala = 0;
                // For version 16, or dental types up to version 21, the fixed salary is
                // subtracted. For example, 1000 minus 300 gives 700. Other cases from version 17
                // on, including dental types after 21, use the advance salary unchanged. Negative
                // results are clamped to zero.
                if (VersionNo == 16 || ((PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9 )&& VersionNo <= 21))
                {
                    AlalHesabHogoghAbala = AlalHesabHoghogh - HoghoghFix;
                }
                else if (VersionNo >= 17)
                {
                    AlalHesabHogoghAbala = AlalHesabHoghogh;
                }
                if (AlalHesabHogoghAbala < 0)
                {
                    AlalHesabHogoghAbala = 0;
                }
                jam = jam + AlalHesabHogoghAbala;

                decimal AlalHesabHogoghPass;
                AlalHesabHogoghPass = 0;
                // The net figure uses the same branches as above and also removes AlalHesabMaliat.
                // With 1000, 300 and 100, version 16 gives 600. Negative results are clamped to
                // zero.
                if (VersionNo == 16 || ((PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9) && VersionNo <= 21))
                {
                    AlalHesabHogoghPass = AlalHesabHoghogh - HoghoghFix - AlalHesabMaliat;
                }
                else if (VersionNo >= 17)
                {
                    AlalHesabHogoghPass = AlalHesabHoghogh - AlalHesabMaliat;
                }
                if (AlalHesabHogoghPass < 0)
                {
                    AlalHesabHogoghPass = 0;
                }
                jamnahaiirokesh = jamnahaiirokesh + AlalHesabHogoghPass;

                decimal AlalHesabMablaghBedoneMaliat;
                AlalHesabMablaghBedoneMaliat = 0;
                // The amount is summed from a separate source for each group. isNull(sum(...),0)
                // always returns one row, so reading Rows[0] works even when the person has no
                // matching entries.
                if (PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                {
                    // Dental path: sums PersonGHDental_BestPriceBefore_AfterCalc for this person,
                    // year, month and version over centres whose Bakhsh belongs to the chosen
                    // city.
                    AlalHesabMablaghBedoneMaliat = decimal.Parse(General.GetTableRow(string.Format(
                        "select isNull(sum(PersonGHDental_BestPriceBefore_AfterCalc),0)as BestPriceBeforeAfterCalc " +
                        "From PersonGHDental_tbl PGH inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code) " +
                        "inner join Bakhsh_tbl BK ON (MK.Bakhsh_Code=BK.Bakhsh_Code and BK.City_Code='{0}') " +
                        "where Person_Code='{1}' and Year_Year={2} and Month_Month={3} and Version_No={4}"
                        , CityCode.ToString(), PersonCode.ToString(), YearYear, MonthMonth, VersionNo)).Rows[0]["BestPriceBeforeAfterCalc"].ToString()
                    );
                }
                else
                {
                    // Non-dental path: joins PersonGH_tbl to PersonGHVer_tbl and sums
                    // PersonGHVer_BestPriceBefore for this person, year, month and version within
                    // the chosen city.
                    AlalHesabMablaghBedoneMaliat = decimal.Parse(General.GetTableRow(string.Format(
                        "select isNull(sum(PersonGHVer_BestPriceBefore),0)as BestPriceBefore " +
                        "from PersonGH_tbl PGH " +
                          "inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code and PGH.Person_Code='{0}' " +
                          "and PGH.Year_Year={1} and PGH.Month_Month={2} and PGH.Version_No={3}) " +
                        "inner join PersonGHVer_tbl PGHV ON (PGH.PersonGH_Code=PGHV.PersonGH_Code) " +
                        "inner join Bakhsh_tbl BK ON (MK.Bakhsh_Code=BK.Bakhsh_Code and BK.City_Code='{4}')"
                        , PersonCode.ToString(), YearYear, MonthMonth, VersionNo, CityCode.ToString())).Rows[0]["BestPriceBefore"].ToString()
                    );
                }
                // Total salary minus the summed amount. This value is not clamped and can be
                // negative when the sum exceeds the total.
                decimal AlalHesabMablaghMashmool = HoghoghTotal - AlalHesabMablaghBedoneMaliat;

                PayPrice70 ReportItem = new PayPrice70(PersonName, PersonNo, HoghoghTotal, AlalHesabHoghogh, HoghoghFix, AlalHesabHogoghAbala, MaliatDarBarabarFix, MaliatDarBarabarAlal, AlalHesabMaliat, AlalHesabHogoghPass, AlalHesabMablaghBedoneMaliat, AlalHesabMablaghMashmool);
                ListPayPrice70.Add(ReportItem);
            }


            // The same variable is reused for the university lookup. Only the first row is read,
            // and an empty Univercity_tbl would make Rows[0] throw.
            PersonHoTable = General.GetTableRow(string.Format(
                    " select Univercity_Name from Univercity_tbl"
                ));
            string Univercity_Name = PersonHoTable.Rows[0]["Univercity_Name"].ToString();
            // Math.Round uses banker's rounding by default, so 1234.6 becomes 1235 and 2.5 becomes
            // 2 before the digits are passed to num2str.
            string NumberToString = new Utility.Util.NumberToString().num2str(Math.Round(jam).ToString());

            PayKoli ReportItemKoli = new PayKoli(jam, Univercity_Name, NumberToString, emzaKonandehRais, emzaRaiscaption);
            ListPayKoli.Add(ReportItemKoli);


            // The detail report opens as an MDI child of this form's parent. Its dataset names
            // DataSet1 and DataSet2 must match those expected by the embedded Pay70_rpt.rdlc.
            PrintPreView_frm PrintForm_Frm = new PrintPreView_frm();
            PrintForm_Frm.MdiParent = this.MdiParent;
            PrintForm_Frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.Pay70_rpt.rdlc";

            PrintForm_Frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListPayPrice70));

            PrintForm_Frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListReportHeader));
            PrintForm_Frm.reportViewer1.RefreshReport();
            PrintForm_Frm.Show();



            // The summary report gets no MdiParent, so it opens as a separate window. It reuses
            // the same ListReportHeader with the single ListPayKoli item.
            PrintPreView_frm PrintForm_Frm2 = new PrintPreView_frm();
            PrintForm_Frm2.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.RokeshReport_rpt.rdlc";

            PrintForm_Frm2.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListPayKoli));
            PrintForm_Frm2.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListReportHeader));
            PrintForm_Frm2.reportViewer1.RefreshReport();
            PrintForm_Frm2.Show();
        }
        #endregion
    }
}
