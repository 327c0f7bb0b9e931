/*
 * Builds a final salary payment list for one city and shows it in two print preview windows. It
 * works either per season, with each person's three monthly rows summed into one line, or per
 * single month, with one line per returned row. Both methods read header text from the form
 * controls and the city's signature row, build an extra SQL filter from the person or person-type
 * selection, query the stored pay rows, derive payable amounts per row, total them, and bind the
 * results to two embedded reports. They share the ListReportHeader, ListPayPrice30 and ListPayKoli
 * fields, which each call recreates before filling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataTools;
using MixedPaymentPro.Forms;
using static Utility.Util;

namespace MixedPaymentPro.List
{
    public partial class ReportCond_Frm : Form
    {
        #region fasliCondition

        /// <summary>
        /// Seasonal variant. It takes the year from Year2_txt and the season from Secion_cmb.
        /// Consecutive rows of the same person are merged into one PayPrice30 line, so a person
        /// with rows for all three months of the season appears once with summed amounts.
        /// </summary>
        private void PrintReport30Byfasli()
        {
            // The three lists are recreated on every call so rows from an earlier print don't
            // carry over into the new preview. The report data sources at the end bind these same
            // instances.
            ListReportHeader = new List<ReportHeader>();
            ListPayPrice30 = new List<PayPrice30>();
            ListPayKoli = new List<PayKoli>();

            // Header stamp made of the first 10 characters of the date text and the first 5
            // characters of the time text, joined by ' - '. Substring throws if either text is
            // shorter than that.
            string printDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);

            String createUser = General.GetUserName(General.CurrentUserCode);
            // Guid.Parse throws a FormatException if the selected city value is not a GUID text,
            // so a city has to be selected before this runs.
            Guid cityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            string cityName = General.GetCityName(cityCode);
            string personTypeName = "";
            // Each checked box among these four appends its caption after ' - '. With only the
            // second and third boxes checked, the result is ' - B - C', with a leading separator,
            // because only the first box assigns without one.
            if (Persontype_radio.Checked)
            {
                if (Dr_chk.Checked)
                {
                    personTypeName = Dr_chk.Text;
                }
                if (Parastar_chk.Checked)
                {
                    personTypeName = personTypeName + " - " + Parastar_chk.Text;
                }
                if (ParaClinic_chk.Checked)
                {
                    personTypeName = personTypeName + " - " + ParaClinic_chk.Text;
                }
                if (DandanPezesh_chk.Checked)
                {
                    personTypeName = personTypeName + " - " + DandanPezesh_chk.Text;
                }
            }

            // The caption is empty when person-type mode is off or none of the four boxes is
            // checked. It is then replaced by a dash line so the report field is never blank.
            if (personTypeName == string.Empty)
            {
                personTypeName = "----------------";
            }

            string personName = "";
            if (Person_radio.Checked)
            {
                // Selected people's names are joined with ' ، '. The first name is taken as is, so
                // no separator leads the text.
                foreach (PersonClass p in ListPersonClass.ToArray())
                {
                    personName = personName == string.Empty ? p.PersonName : personName + " ، " + p.PersonName;
                }

                // With no people picked the caption becomes dashes. Otherwise, in exclusion mode,
                // a prefix is put in front of the joined names so the header matches the NOT IN
                // filter built below.
                if (personName == string.Empty)
                {
                    personName = "--------------";
                }
                else if (isExcept_chk.Checked)
                {
                    personName = "به غیر از " + personName;
                }
            }
            else
            {
                personName = "--------------";
            }

            // Signature captions and signer names for the chosen city. Only the first returned row
            // is read, and with no row every caption and signer stays an empty string.
            DataTable dataTable = General.GetTableRow(String.Format(" select Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6,Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6,Emza_CaptionRais,Emza_EmzaKonandehRais from Emza_tbl where City_Code = '{0}'", cityCode.ToString()));

            string name1 = "";
            string name2 = "";
            string name3 = "";
            string name4 = "";
            string name5 = "";
            string name6 = "";
            string captionRais = "";

            string sign1 = "";
            string sign2 = "";
            string sign3 = "";
            string sign4 = "";
            string sign5 = "";
            string sign6 = "";
            string signrais = "";
            if (dataTable.Rows.Count > 0)
            {
                name1 = dataTable.Rows[0]["Emza_Caption1"].ToString();
                name2 = dataTable.Rows[0]["Emza_Caption2"].ToString();
                name3 = dataTable.Rows[0]["Emza_Caption3"].ToString();
                name4 = dataTable.Rows[0]["Emza_Caption4"].ToString();
                name5 = dataTable.Rows[0]["Emza_Caption5"].ToString();
                name6 = dataTable.Rows[0]["Emza_Caption6"].ToString();
                captionRais = dataTable.Rows[0]["Emza_CaptionRais"].ToString();
                sign1 = dataTable.Rows[0]["Emza_EmzaKonandeh1"].ToString();
                sign2 = dataTable.Rows[0]["Emza_EmzaKonandeh2"].ToString();
                sign3 = dataTable.Rows[0]["Emza_EmzaKonandeh3"].ToString();
                sign4 = dataTable.Rows[0]["Emza_EmzaKonandeh4"].ToString();
                sign5 = dataTable.Rows[0]["Emza_EmzaKonandeh5"].ToString();
                sign6 = dataTable.Rows[0]["Emza_EmzaKonandeh6"].ToString();
                signrais = dataTable.Rows[0]["Emza_EmzaKonandehRais"].ToString();
            }

            const string reportTitle = " « لیست پرداخت نهایی فصلی حقوق ماهیانه پرسنل شاغل در برنامه بیمه روستایی » ";

            // Year2_txt and the season combo text fill the slots where the monthly variant passes
            // Year_txt and the month text. This single header row feeds DataSet2 of both reports.
            ReportHeader reportHeader = new ReportHeader(printDate, createUser, cityName, Year2_txt.Text, Secion_cmb.Text, personTypeName, personName, Version_cmb.Text, name1, sign1, name2, sign2, name3, sign3, name4, sign4, name5, sign5, name6, sign6, reportTitle, 0);
            ListReportHeader.Add(reportHeader);

            // Parsed as float and compared below with 16 and 17. float.Parse throws if the
            // selected value is not numeric text.
            var version = float.Parse(Version_cmb.SelectedValue.ToString());


            string strCond = "";
            if (Person_radio.Checked)
            {
                string personCode = string.Empty;
                foreach (PersonClass p in ListPersonClass.ToArray())
                {
                    // Person codes are quoted and comma separated, e.g. 'g1','g2', to form an SQL
                    // IN list. An empty selection adds no person filter at all, so every person in
                    // the city is included even with exclusion checked.
                    personCode = personCode == string.Empty ? "'" + p.PersonCode.ToString() + "'" : personCode + ",'" + p.PersonCode.ToString() + "'";
                }
                if (personCode != string.Empty)
                {
                    if (!isExcept_chk.Checked)
                    {
                        strCond = string.Format(" and P.Person_Code in ({0})", personCode);
                    }
                    else
                    {
                        strCond = string.Format(" and P.Person_Code not in ({0})", personCode);
                    }
                }
            }
            if (Persontype_radio.Checked)
            {
                // The list starts with 0 so the IN clause always has at least one value, even when
                // no box is checked. Checking the first and fifth boxes, for example, gives
                // '0,1,10,6'. The clause is appended with +=, so it combines with a person filter
                // built above.
                string personType = "0";
                if (Dr_chk.Checked)
                {
                    personType += ",1,10";
                }
                if (Parastar_chk.Checked)
                {
                    personType += ",2,3,11";
                }
                if (ParaClinic_chk.Checked)
                {
                    personType += ",7,8";
                }
                if (DandanPezesh_chk.Checked)
                {
                    personType += ",4,5,9";
                }
                if (Sayer_chk.Checked)
                {
                    personType += ",6";
                }

                strCond += string.Format(" and P.PersonType_Code in ({0})", personType);
            }


            var year = int.Parse(Year2_txt.Text);
            // Secion_cmb's index picks the three months of the season: index 0 gives 1,2,3 and
            // index 3 gives 10,11,12. Only indexes 0 to 3 are mapped here.
            short encodeSecion = (short)Secion_cmb.SelectedIndex;
            var month = "";
            if (encodeSecion == 0)
            {
                month = "1,2,3";
            }
            else if (encodeSecion == 1)
            {
                month = "4,5,6";
            }
            else if (encodeSecion == 2)
            {
                month = "7,8,9";
            }
            else if (encodeSecion == 3)
            {
                month = "10,11,12";
            }


            // Rows are sorted by family name, first name and then person code, which keeps all
            // rows of one person next to each other. The grouping loop below depends on that
            // order.
            dataTable = General.GetTableRow(String.Format(" select P.Person_Code,Person_No,(Person_Name+ ' ' + Person_Family) PersonName,PersonHo_KolHoghoghCalced, PersonHo_AlalHesabHoghogh,PersonHo_PayedHoghoghFix,PersonHo_HoghoghBadPayesh, PersonHo_MaliatAlalHesab,PersonHo_PayedMaliatFix,PersonHo_MaliatBadPayesh,PersonHo_MaliatFixAndKol30Darsad,PersonHo_MaliatFixAndAlalHesab,P.PersonType_Code,PersonHo_PayedHoghoghFixIn70Darsad  from PersonHo_tbl PH inner join Person_tbl P on (P.Person_Code = PH.Person_Code) inner join PersonType_tbl PT on (PT.PersonType_Code=P.PersonType_Code) where Year_Year = {0} and Month_Month in ({1}) and PH.City_Code = '{2}' and Version_No = {3} {4} order by Person_Family,Person_Name,P.Person_Code ", year, month, cityCode.ToString(), version, strCond));

            // With no matching rows a message box is shown and the method returns before any pay
            // line, summary or preview is built.
            if (dataTable.Rows.Count == 0)
            {
                Msg_OK frm = new Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                frm.ShowDialog();
                return;
            }

            // Running grand total of parayeKarkard over all rows. It becomes the amount in the
            // PayKoli summary report.
            decimal payKoli = 0;

            // The random GUID is only a starting value. The first iteration overwrites
            // lastPersonCode with the first row's code, so that row is accumulated rather than
            // treated as a person change.
            Guid lastPersonCode = Guid.NewGuid();
            string lastPersonNo = "";
            string lastPersonName = "";
            // Per-person accumulators, one for each PayPrice30 amount column. They hold the sums
            // for lastPersonCode until a person change or the last row flushes them.
            decimal kol = 0, alalKol = 0, bon = 0, maliatAlal = 0, maliatBon = 0, qabelPardakht = 0, radif = 0, maliat = 0;

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                var personcode = Guid.Parse(dataTable.Rows[i]["Person_Code"].ToString());
                var personno = dataTable.Rows[i]["Person_No"].ToString();
                var personname = dataTable.Rows[i]["PersonName"].ToString();
                var personType = short.Parse(dataTable.Rows[i]["PersonType_Code"].ToString());
                if (i == 0)
                {
                    lastPersonCode = personcode;
                    lastPersonNo = personno;
                    lastPersonName = personname;
                }
                decimal kolhoghogh = decimal.Parse(dataTable.Rows[i]["PersonHo_KolHoghoghCalced"].ToString());
                decimal alalhoghgogh = decimal.Parse(dataTable.Rows[i]["PersonHo_AlalHesabHoghogh"].ToString());
                decimal payalFix = decimal.Parse(dataTable.Rows[i]["PersonHo_PayedHoghoghFix"].ToString());
                decimal HoghoghbadPayesh = 0;

                // Version 16, or type codes 4 and 5 in any version, read PersonHo_MaliatBadPayesh.
                // Other types with version 17 or above read PersonHo_MaliatFixAndKol30Darsad. Any
                // other combination leaves HoghoghbadPayesh at 0.
                if (version == 16 || personType == 4 || personType == 5)
                {
                    HoghoghbadPayesh = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatBadPayesh"].ToString());
                }
                else if (version >= 17)
                {
                    HoghoghbadPayesh = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatFixAndKol30Darsad"].ToString());
                }


                decimal payedMaliatFix = decimal.Parse(dataTable.Rows[i]["PersonHo_PayedMaliatFix"].ToString());
                decimal maliatAlalHesab = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatAlalHesab"].ToString());

                // Convert.ToBoolean on the column text accepts 'True' or 'False' in any letter
                // case, which is what a boolean value's ToString produces.
                bool payedHoghoghFixIn70Darsad = Convert.ToBoolean(dataTable.Rows[i]["PersonHo_PayedHoghoghFixIn70Darsad"].ToString());

                decimal alal = 0;
                // For version 16 with the PayedHoghoghFixIn70Darsad flag set, alal is the larger
                // of alalhoghgogh and payalFix, e.g. 500 and 700 gives 700. Version 16 without the
                // flag, type codes 4, 5 and 9 in any version, and other types at version 17 or
                // above all take alalhoghgogh. Any other combination leaves it 0.
                if (version == 16 || personType == 4 || personType == 5 || personType == 9)
                {
                    if (payedHoghoghFixIn70Darsad && version == 16)
                    {
                        if (alalhoghgogh > payalFix)
                            alal = alalhoghgogh;
                        else
                        {
                            alal = payalFix;
                        }
                    }
                    else
                    {
                        alal = alalhoghgogh;
                    }
                }
                else if (version >= 17)
                {
                    alal = alalhoghgogh;
                }


                decimal maliatalalhesab = 0;
                // Same branching as alal, applied to the tax values: the larger of maliatAlalHesab
                // and payedMaliatFix in the flagged version 16 case. For version 17 or above with
                // a type code other than 4, 5 or 9, the value comes from
                // PersonHo_MaliatFixAndAlalHesab instead.
                if (version == 16 || personType == 4 || personType == 5 || personType == 9)
                {
                    if (payedHoghoghFixIn70Darsad && version == 16)
                    {
                        if (maliatAlalHesab > payedMaliatFix)
                            maliatalalhesab = maliatAlalHesab;
                        else
                        {
                            maliatalalhesab = payedMaliatFix;
                        }
                    }
                    else
                    {
                        maliatalalhesab = maliatAlalHesab;
                    }
                }
                else if (version >= 17)
                {
                    maliatalalhesab = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatFixAndAlalHesab"].ToString());
                }



                // The remaining tax is floored at 0. HoghoghbadPayesh 150 against maliatalalhesab
                // 100 gives 50, while 80 against 100 gives 0 rather than -20.
                decimal maliatBadPayesh = HoghoghbadPayesh - maliatalalhesab;
                if (maliatBadPayesh < 0)
                {
                    maliatBadPayesh = 0;
                }
                // Payable amount is the total minus alal minus the remaining tax, e.g. 1000 - 600
                // - 50 = 350. For type codes 4, 5 and 9 without the flag, payalFix is also
                // subtracted, giving 50 when payalFix is 300. A negative result is clamped to 0.
                decimal badPayesh = kolhoghogh - alal - maliatBadPayesh;
                if (!payedHoghoghFixIn70Darsad)
                {
                    if (personType == 4 || personType == 5 || personType == 9)
                    {
                        badPayesh = badPayesh - payalFix;
                    }
                }

                if (badPayesh < 0)
                {
                    badPayesh = 0;
                }
                decimal parayeKarkard = 0;
                // parayeKarkard is set only when the total exceeds alal, so otherwise it stays 0
                // and adds nothing to payKoli. It does not subtract the remaining tax. In the
                // example it is 1000 - 600 = 400, or 100 after the same payalFix deduction for
                // type codes 4, 5 and 9.
                if (kolhoghogh > alal)
                {
                    parayeKarkard = kolhoghogh - alal;
                    if (!payedHoghoghFixIn70Darsad)
                    {
                        if (personType == 4 || personType == 5 || personType == 9)
                        {
                            parayeKarkard = parayeKarkard - payalFix;
                        }
                    }

                    payKoli += parayeKarkard;
                }


                // A row of the same person as the previous row is added into the accumulators. A
                // row for a new person is not added here; instead it seeds the accumulators in the
                // flush block below.
                if (personcode == lastPersonCode)
                {
                    kol += kolhoghogh;
                    alalKol += alal;
                    bon += HoghoghbadPayesh;
                    maliatAlal += maliatalalhesab;
                    maliatBon += maliatBadPayesh;
                    qabelPardakht += badPayesh;
                    radif += parayeKarkard;
                    maliat += payalFix;
                }

                //حالت آخر
                if (personcode != lastPersonCode || i == dataTable.Rows.Count - 1)
                {
                    //اضافه کردن مقادیر نفر قبل
                    var payPrice30 = new PayPrice30(lastPersonName, lastPersonNo, kol, alalKol, bon, maliatAlal, maliatBon, qabelPardakht, radif, maliat);
                    // Flush on a person change or at the last row, emitting the totals held for
                    // the previous person. Trace rows A, A, B: rows 0 and 1 sum into A. At row 2,
                    // A's totals are emitted and B's values seed the accumulators. Row 2 is also
                    // last and changed person, so the inner block emits B too. When the last row
                    // belongs to the same person, its values were already summed above, so the
                    // emitted line is complete.
                    ListPayPrice30.Add(payPrice30);
                    //مقداردهی متغیر ها برای نفر بعد و نام نگهدار نفر قبلی
                    lastPersonNo = personno;
                    // Name and number come from the current row because that person's values now
                    // seed the accumulators. lastPersonCode is updated only at the end of the
                    // iteration, so the inner check below still sees the previous person's code.
                    lastPersonName = personname;
                    kol = kolhoghogh;
                    alalKol = alal;
                    bon = HoghoghbadPayesh;
                    maliatAlal = maliatalalhesab;
                    maliatBon = maliatBadPayesh;
                    qabelPardakht = badPayesh;
                    radif = parayeKarkard;
                    maliat = payalFix;


                    //درصورت آخر بودن رکورد یکبار هم خودشون رو اضافه کنیم
                    if (personcode != lastPersonCode && i == dataTable.Rows.Count - 1)
                    {
                        // Reached only when the last row starts a new person, so that person's
                        // single row is emitted as its own line.
                        var payPrice301 = new PayPrice30(lastPersonName, lastPersonNo, kol, alalKol, bon, maliatAlal, maliatBon, qabelPardakht, radif, maliat);
                        ListPayPrice30.Add(payPrice301);
                        lastPersonNo = personno;
                        lastPersonName = personname;
                        kol = kolhoghogh;
                        alalKol = alal;
                        bon = HoghoghbadPayesh;
                        maliatAlal = maliatalalhesab;
                        maliatBon = maliatBadPayesh;
                        qabelPardakht = badPayesh;
                        radif = parayeKarkard;
                        maliat = payalFix;
                    }
                }

                // Updated after all comparisons, so each iteration compares against the previous
                // row's person.
                lastPersonCode = personcode;

            }

            dataTable = General.GetTableRow(String.Format(" select Univercity_Name from Univercity_tbl"));
            // Only the first row's university name is used for the summary.
            var univercity_Nam = dataTable.Rows[0]["Univercity_Name"].ToString();
            var num2Str = new Utility.Util.NumberToString();
            // payKoli is rounded to a whole number before being passed to num2str as text.
            // Math.Round on a decimal rounds halves to even, so 1234.5 becomes 1234 and 1235.5
            // becomes 1236. PayKoli still receives the unrounded payKoli as its amount.
            var numString = num2Str.num2str(Math.Round(payKoli).ToString());

            // The summary row carries the grand total, the num2str text, and the Rais signer and
            // caption read from Emza_tbl.
            var payKoliobj = new PayKoli(payKoli, univercity_Nam, numString, signrais, captionRais);

            ListPayKoli.Add(payKoliobj);



            // The detail preview gets this form's MDI parent. The second preview below is created
            // without one, so it opens as a separate top-level window.
            PrintPreView_frm frm1 = new PrintPreView_frm { MdiParent = MdiParent };

            frm1.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.Pay30_rpt .rdlc";
            // The names DataSet1 and DataSet2 must match the dataset names defined inside the
            // embedded report definition for the viewer to bind them.
            frm1.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListPayPrice30));
            frm1.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", ListReportHeader));

            // RefreshReport renders with the data sources added above, so it has to come after
            // them.
            frm1.reportViewer1.RefreshReport();
            frm1.Show();

            // Second preview: the summary report gets the single PayKoli row as DataSet1 and
            // shares the same header list as DataSet2.
            PrintPreView_frm frm2 = new PrintPreView_frm { reportViewer1 = { LocalReport = { ReportEmbeddedResource = "MixedPaymentPro.List.RokeshReport_rpt.rdlc" } } };
            frm2.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListPayKoli));
            frm2.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", ListReportHeader));

            frm2.reportViewer1.RefreshReport();
            frm2.Show();
        }

        #endregion

        #region MonthCondition

        /// <summary>
        /// Monthly variant. The year comes from Year_txt and the month from Month_cmb's selected
        /// value. Every returned row becomes its own PayPrice30 line with no merging, so a person
        /// with several rows for the month appears once per row.
        /// </summary>
        private void PrintReport30ByMonth()
        {
            // Same list reset as the seasonal method, so each print starts from empty lists.
            ListReportHeader = new List<ReportHeader>();
            ListPayPrice30 = new List<PayPrice30>();
            ListPayKoli = new List<PayKoli>();

            string printDate = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);

            String createUser = General.GetUserName(General.CurrentUserCode);
            Guid cityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            string cityName = General.GetCityName(cityCode);
            string personTypeName = "";
            // Caption building is identical to the seasonal method, including the leading ' - '
            // when the first box is unchecked.
            if (Persontype_radio.Checked)
            {
                if (Dr_chk.Checked)
                {
                    personTypeName = Dr_chk.Text;
                }
                if (Parastar_chk.Checked)
                {
                    personTypeName = personTypeName + " - " + Parastar_chk.Text;
                }
                if (ParaClinic_chk.Checked)
                {
                    personTypeName = personTypeName + " - " + ParaClinic_chk.Text;
                }
                if (DandanPezesh_chk.Checked)
                {
                    personTypeName = personTypeName + " - " + DandanPezesh_chk.Text;
                }
            }

            if (personTypeName == string.Empty)
            {
                personTypeName = "----------------";
            }

            string personName = "";
            if (Person_radio.Checked)
            {
                foreach (PersonClass p in ListPersonClass.ToArray())
                {
                    personName = personName == string.Empty ? p.PersonName : personName + " ، " + p.PersonName;
                }

                if (personName == string.Empty)
                {
                    personName = "--------------";
                }
                else if (isExcept_chk.Checked)
                {
                    personName = "به غیر از " + personName;
                }
            }
            else
            {
                personName = "--------------";
            }

            // Signature captions and signers for the city, read from the first row only. They stay
            // empty strings when the city has no row.
            DataTable dataTable = General.GetTableRow(String.Format(" select Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6,Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6,Emza_CaptionRais,Emza_EmzaKonandehRais from Emza_tbl where City_Code = '{0}'", cityCode.ToString()));

            string name1 = "";
            string name2 = "";
            string name3 = "";
            string name4 = "";
            string name5 = "";
            string name6 = "";
            string captionRais = "";

            string sign1 = "";
            string sign2 = "";
            string sign3 = "";
            string sign4 = "";
            string sign5 = "";
            string sign6 = "";
            string signrais = "";
            if (dataTable.Rows.Count > 0)
            {
                name1 = dataTable.Rows[0]["Emza_Caption1"].ToString();
                name2 = dataTable.Rows[0]["Emza_Caption2"].ToString();
                name3 = dataTable.Rows[0]["Emza_Caption3"].ToString();
                name4 = dataTable.Rows[0]["Emza_Caption4"].ToString();
                name5 = dataTable.Rows[0]["Emza_Caption5"].ToString();
                name6 = dataTable.Rows[0]["Emza_Caption6"].ToString();
                captionRais = dataTable.Rows[0]["Emza_CaptionRais"].ToString();
                sign1 = dataTable.Rows[0]["Emza_EmzaKonandeh1"].ToString();
                sign2 = dataTable.Rows[0]["Emza_EmzaKonandeh2"].ToString();
                sign3 = dataTable.Rows[0]["Emza_EmzaKonandeh3"].ToString();
                sign4 = dataTable.Rows[0]["Emza_EmzaKonandeh4"].ToString();
                sign5 = dataTable.Rows[0]["Emza_EmzaKonandeh5"].ToString();
                sign6 = dataTable.Rows[0]["Emza_EmzaKonandeh6"].ToString();
                signrais = dataTable.Rows[0]["Emza_EmzaKonandehRais"].ToString();
            }

            const string reportTitle = " « لیست پرداخت نهایی حقوق ماهیانه پرسنل شاغل در برنامه بیمه روستایی » ";

            // Year_txt and Month_cmb.Text go into the header where the seasonal method puts the
            // year and season text.
            ReportHeader reportHeader = new ReportHeader(printDate, createUser, cityName, Year_txt.Text, Month_cmb.Text, personTypeName, personName, Version_cmb.Text, name1, sign1, name2, sign2, name3, sign3, name4, sign4, name5, sign5, name6, sign6, reportTitle, 0);
            ListReportHeader.Add(reportHeader);

            var year = int.Parse(Year_txt.Text);
            // short.Parse of the month combo's value. The query compares Month_Month with this
            // single value instead of an IN list.
            short month = short.Parse(Month_cmb.SelectedValue.ToString());
            var version = float.Parse(Version_cmb.SelectedValue.ToString());


            string strCond = "";
            if (Person_radio.Checked)
            {
                string personCode = "";
                foreach (PersonClass p in ListPersonClass.ToArray())
                {
                    // Person codes are quoted and joined the same way as in the seasonal method.
                    // An empty selection again adds no person filter.
                    personCode = personCode == string.Empty ? "'" + p.PersonCode.ToString() + "'" : personCode + ",'" + p.PersonCode.ToString() + "'";
                }
                if (personCode != string.Empty)
                {
                    if (!isExcept_chk.Checked)
                    {
                        strCond = string.Format(" and P.Person_Code in ({0})", personCode);
                    }
                    else
                    {
                        strCond = string.Format(" and P.Person_Code not in ({0})", personCode);
                    }
                }
            }
            if (Persontype_radio.Checked)
            {
                // Starts with 0 so the type IN list is never empty, as in the seasonal method.
                string personType = "0";
                if (Dr_chk.Checked)
                {
                    personType += ",1,10";
                }
                if (Parastar_chk.Checked)
                {
                    personType += ",2,3,11";
                }
                if (ParaClinic_chk.Checked)
                {
                    personType += ",7,8";
                }
                if (DandanPezesh_chk.Checked)
                {
                    personType += ",4,5,9";
                }
                if (Sayer_chk.Checked)
                {
                    personType += ",6";
                }

                strCond += string.Format(" and P.PersonType_Code in ({0})", personType);
            }


            // Same columns as the seasonal query in a different order, which is harmless because
            // columns are read by name. The ordering is the same, and the filter is limited to one
            // month.
            dataTable = General.GetTableRow(String.Format(" select P.Person_Code,Person_No,(Person_Name+ ' ' + Person_Family) PersonName,PersonHo_KolHoghoghCalced, PersonHo_AlalHesabHoghogh,PersonHo_PayedHoghoghFix,PersonHo_HoghoghBadPayesh,P.PersonType_Code, PersonHo_MaliatAlalHesab,PersonHo_PayedMaliatFix,PersonHo_MaliatBadPayesh,PersonHo_MaliatFixAndKol30Darsad,PersonHo_MaliatFixAndAlalHesab,PersonHo_PayedHoghoghFixIn70Darsad  from PersonHo_tbl PH inner join Person_tbl P on (P.Person_Code = PH.Person_Code) inner join PersonType_tbl PT on (PT.PersonType_Code=P.PersonType_Code) where Year_Year = {0} and Month_Month={1} and PH.City_Code = '{2}' and Version_No = {3} {4} order by Person_Family,Person_Name,P.Person_Code ", year, month, cityCode.ToString(), version, strCond));

            // No matching rows: show the message and return before building the summary or opening
            // any preview.
            if (dataTable.Rows.Count == 0)
            {
                Msg_OK frm = new Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                frm.ShowDialog();
                return;
            }

            decimal payKoli = 0;

            // Every row is computed on its own with the same formulas as the seasonal loop. There
            // is no lastPersonCode tracking here.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                var personcode = Guid.Parse(dataTable.Rows[i]["Person_Code"].ToString());
                var personno = dataTable.Rows[i]["Person_No"].ToString();
                var personname = dataTable.Rows[i]["PersonName"].ToString();
                decimal kolhoghogh = decimal.Parse(dataTable.Rows[i]["PersonHo_KolHoghoghCalced"].ToString());
                decimal alalhoghgogh = decimal.Parse(dataTable.Rows[i]["PersonHo_AlalHesabHoghogh"].ToString());
                decimal payalFix = decimal.Parse(dataTable.Rows[i]["PersonHo_PayedHoghoghFix"].ToString());
                decimal HoghoghbadPayesh = 0;
                var personType = short.Parse(dataTable.Rows[i]["PersonType_Code"].ToString());
                bool payedHoghoghFixIn70Darsad = Convert.ToBoolean(dataTable.Rows[i]["PersonHo_PayedHoghoghFixIn70Darsad"].ToString());

                // Version 16 or type codes 4 and 5 read PersonHo_MaliatBadPayesh. Other types at
                // version 17 or above read PersonHo_MaliatFixAndKol30Darsad. Otherwise the value
                // stays 0.
                if (version == 16 || personType == 4 || personType == 5)
                {
                    HoghoghbadPayesh = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatBadPayesh"].ToString());
                }
                else if (version >= 17)
                {
                    HoghoghbadPayesh = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatFixAndKol30Darsad"].ToString());
                }

                decimal payedMaliatFix = decimal.Parse(dataTable.Rows[i]["PersonHo_PayedMaliatFix"].ToString());
                decimal maliatAlalHesab = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatAlalHesab"].ToString());

                decimal alal = 0;
                // alal is the larger of alalhoghgogh and payalFix only for flagged version 16
                // rows, e.g. 500 and 700 gives 700. The other listed cases take alalhoghgogh, and
                // unmatched cases leave 0.
                if (version == 16 || personType == 4 || personType == 5 || personType == 9)
                {
                    if (payedHoghoghFixIn70Darsad && version == 16)
                    {
                        if (alalhoghgogh > payalFix)
                            alal = alalhoghgogh;
                        else
                        {
                            alal = payalFix;
                        }
                    }
                    else
                    {
                        alal = alalhoghgogh;
                    }
                }
                else if (version >= 17)
                {
                    alal = alalhoghgogh;
                }


                decimal maliatalalhesab = 0;
                // Mirrors the alal branching on the tax values. Version 17 or above with a type
                // code other than 4, 5 or 9 reads PersonHo_MaliatFixAndAlalHesab.
                if (version == 16 || personType == 4 || personType == 5 || personType == 9)
                {
                    if (payedHoghoghFixIn70Darsad && version == 16)
                    {
                        if (maliatAlalHesab > payedMaliatFix)
                            maliatalalhesab = maliatAlalHesab;
                        else
                        {
                            maliatalalhesab = payedMaliatFix;
                        }
                    }
                    else
                    {
                        maliatalalhesab = maliatAlalHesab;
                    }
                }
                else if (version >= 17)
                {
                    maliatalalhesab = decimal.Parse(dataTable.Rows[i]["PersonHo_MaliatFixAndAlalHesab"].ToString());
                }

                // Remaining tax is floored at 0, e.g. 80 against 100 gives 0.
                decimal maliatBadPayesh = HoghoghbadPayesh - maliatalalhesab;
                if (maliatBadPayesh < 0)
                {
                    maliatBadPayesh = 0;
                }
                // Payable amount is total minus alal minus remaining tax, with payalFix also
                // subtracted for unflagged type codes 4, 5 and 9. It is clamped at 0 like in the
                // seasonal loop.
                decimal badPayesh = kolhoghogh - alal - maliatBadPayesh;
                if (!payedHoghoghFixIn70Darsad)
                {
                    if (personType == 4 || personType == 5 || personType == 9)
                    {
                        badPayesh = badPayesh - payalFix;
                    }
                }

                if (badPayesh < 0)
                {
                    badPayesh = 0;
                }
                decimal parayeKarkard = 0;
                // Only rows whose total exceeds alal set parayeKarkard and add it to the grand
                // total.
                if (kolhoghogh > alal)
                {
                    parayeKarkard = kolhoghogh - alal;
                    if (!payedHoghoghFixIn70Darsad)
                    {
                        if (personType == 4 || personType == 5 || personType == 9)
                        {
                            parayeKarkard = parayeKarkard - payalFix;
                        }
                    }

                    payKoli += parayeKarkard;
                }

                // The row's own values go straight into the detail line, in the same argument
                // order the seasonal method uses for its accumulators, with payalFix last.
                var payPrice30 = new PayPrice30(personname, personno, kolhoghogh, alal, HoghoghbadPayesh, maliatalalhesab, maliatBadPayesh, badPayesh, parayeKarkard, payalFix);
                ListPayPrice30.Add(payPrice30);


            }


            dataTable = General.GetTableRow(
            String.Format(
            " select Univercity_Name from Univercity_tbl"));

            // Only the first row's university name is used for the summary.
            var univercity_Nam = dataTable.Rows[0]["Univercity_Name"].ToString();

            var num2Str = new NumberToString();
            // Rounded with banker's rounding before num2str, e.g. 1234.5 becomes 1234. The
            // unrounded total is still passed to PayKoli.
            var numString = num2Str.num2str(Math.Round(payKoli).ToString());

            var payKoliobj = new PayKoli(payKoli, univercity_Nam, numString, signrais, captionRais);

            ListPayKoli.Add(payKoliobj);


            // The detail preview is attached to this form's MDI parent. The summary preview below
            // is not.
            PrintPreView_frm frm1 = new PrintPreView_frm { MdiParent = MdiParent };

            frm1.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.Pay30_rpt .rdlc";

            // DataSet1 and DataSet2 must match the dataset names in the embedded report
            // definition. These are the same report resources the seasonal method uses.
            frm1.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListPayPrice30));
            frm1.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", ListReportHeader));

            // RefreshReport comes after the data sources are added so the report renders with
            // them.
            frm1.reportViewer1.RefreshReport();
            frm1.Show();


            // Summary preview: the single PayKoli row as DataSet1, sharing the header list as
            // DataSet2.
            PrintPreView_frm frm2 = new PrintPreView_frm { reportViewer1 = { LocalReport = { ReportEmbeddedResource = "MixedPaymentPro.List.RokeshReport_rpt.rdlc" } } };
            frm2.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ListPayKoli));
            frm2.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", ListReportHeader));

            frm2.reportViewer1.RefreshReport();
            frm2.Show();
        }
        #endregion

    }
}
