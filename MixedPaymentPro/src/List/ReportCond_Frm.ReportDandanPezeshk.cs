/*
 * Builds a dental-performance report for one city, year and version, either from the form's
 * controls for an on-screen preview or, in send-to-web mode, as one PDF per person stored in a web
 * database. Filters become SQL fragments, signature captions fill a single header row, and the
 * main query returns rows ordered by person and month. Each row becomes a detail item with its
 * services from a second query, while running sums feed a totals row. In web mode each person's
 * rows form a group: the group's lists and sums restart at its first row, and at its last row the
 * report is rendered, the person is added or updated and the document row is replaced in one
 * transaction, and OnPersonSent reports progress. The other handlers manage the month checklist,
 * the person pick lists, focus colours and key navigation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Utility;
using DataTools;



namespace MixedPaymentPro.List
{
    public partial class ReportCond_Frm : Form
    {
        /// <summary>
        /// In web mode CityCode, Year, Month and VersionNo are used as passed. Otherwise they are
        /// overwritten from the form controls, and the months come from the checklist rather than
        /// from Month.
        /// </summary>
        public void PrintReportDandanPezeshk(bool isForSendToWeb , Guid CityCode , int Year , short Month   , float VersionNo, short PersonTypeGroupCode)
        {
            // The header list is a shared field rebuilt on every call and holds exactly one
            // header. In web mode its PersonName is overwritten for each person before rendering.
            ListReportHeader = new List<ReportHeader>();
            List<ReportManagerDandanPezeshk> ListReport = new List<ReportManagerDandanPezeshk>();
            List<SumReportManagerDandanPezeshk> ListsumReport = new List<SumReportManagerDandanPezeshk>() ;
            // Keeps the first ten characters of the date text and the first five of the time text,
            // joined by a dash.
            string DateTimeString = General.GetPersianDate().Substring(0, 10) + " - " + General.GetTime().Substring(0, 5);
            string PrintBy = General.GetUserName(General.CurrentUserCode);
            // Starting from "1=1" lets later filters be appended as " and ..." with no special
            // case, and it stays a valid condition when no filter is added.
            string PerformerString = "1=1";
            string selectPersonName = "";
            string SelectedMonthName = "";
            string SelectedMonth = "";
            string SelectedPersonType = "";
            // Web mode handles one month, so SelectedMonth is a single number used later inside
            // the IN clause.
            if (isForSendToWeb)
            {
                SelectedMonth = Month.ToString();
                SelectedMonthName = General.GetMonthName(Month);
            }
            else
            {
                // In interactive mode the version always comes from the combo, whatever the caller
                // passed.
                VersionNo = float.Parse(Version_cmb.SelectedValue.ToString());
                if (Person1_radio.Checked)
                {
                    string PersonCodeList = "";
                    // Builds a quoted, comma-separated code list; two chosen persons give
                    // 'code1','code2'. Their names are joined alongside for the header.
                    foreach (PersonClass1 p in ListPersonClass1.ToArray())
                    {
                        if (PersonCodeList == string.Empty)
                            PersonCodeList = "'" + p.PersonCode1.ToString() + "'";
                        else
                            PersonCodeList = PersonCodeList + ",'" + p.PersonCode1.ToString() + "'";
                        if (selectPersonName == string.Empty)
                            selectPersonName = p.PersonName1;
                        else selectPersonName = selectPersonName + " ، " + p.PersonName1;
                    }
                    // A line of dashes stands in when nobody is chosen. With the except box
                    // ticked, the names get a prefix so the header shows an exclusion.
                    if (selectPersonName == string.Empty)
                        selectPersonName = "--------------";
                    else
                        if (isExcept2_chk.Checked) selectPersonName = "به غیر از " + selectPersonName;
                    // The filter is added only when at least one code exists, because an empty IN
                    // () list is not valid SQL. With no persons chosen, the except box has no
                    // effect.
                    if (PersonCodeList != string.Empty)
                    {
                        if (!isExcept2_chk.Checked)
                            PerformerString = PerformerString + string.Format(@" and PGH.Person_Code in ({0})", PersonCodeList);
                        else
                            PerformerString = PerformerString + string.Format(@" and PGH.Person_Code not in ({0})", PersonCodeList);
                    }
                }
                else
                    selectPersonName = "--------------";
                // If this radio is not checked, SelectedPersonType stays empty in the header.
                if (DandanPezesh_Radio.Checked)
                    SelectedPersonType = DandanPezesh_Radio.Text;
                // This parse runs outside the try block, so non-numeric year text raises an
                // exception to the caller.
                Year = int.Parse(Year3_txt.Text);
                // Checked months are joined in checklist order; months 1 and 3 give "1,3" for the
                // query and the two names joined for the header.
                foreach (DataRowView ddl in Month_chkList.CheckedItems)
                {
                    if (SelectedMonth.ToString() == string.Empty)
                    {
                        SelectedMonth = ddl.Row["Month_Month"].ToString();
                        SelectedMonthName = ddl.Row["Month_Name"].ToString();
                    }
                    else
                    {
                        SelectedMonth = SelectedMonth + "," + ddl.Row["Month_Month"].ToString();
                        SelectedMonthName = SelectedMonthName + " ، " + ddl.Row["Month_Name"].ToString();
                    }
                }
                // When all twelve months are checked, the header shows a single phrase instead of
                // the long list of names.
                if (Month_chkList.CheckedItems.Count == 12) SelectedMonthName = " همه ماه های سال ";
                CityCode = Guid.Parse(City_Cmb.SelectedValue.ToString());
            }
            string CityName = General.GetCityName(CityCode);

            DataTable dt;
            // Reads the city's six caption and signer pairs; only the first returned row is used.
            dt = General.GetTableRow(String.Format(@" select Emza_Caption1,Emza_Caption2,Emza_Caption3,Emza_Caption4,Emza_Caption5,Emza_Caption6,Emza_EmzaKonandeh1,Emza_EmzaKonandeh2,Emza_EmzaKonandeh3,Emza_EmzaKonandeh4,Emza_EmzaKonandeh5,Emza_EmzaKonandeh6 from Emza_tbl where City_Code = '{0}'", CityCode.ToString()));
            string SignReport1 = "";
            string SignReport2 = "";
            string SignReport3 = "";
            string SignReport4 = "";
            string SignReport5 = "";
            string SignReport6 = "";
            string AccountPosition1 = "";
            string AccountPosition2 = "";
            string AccountPosition3 = "";
            string AccountPosition4 = "";
            string AccountPosition5 = "";
            string AccountPosition6 = "";

            // With no signature row for the city, all twelve strings stay empty and the header
            // prints blank signature slots.
            if (dt.Rows.Count > 0)
            {
                SignReport1 = dt.Rows[0]["Emza_Caption1"].ToString();
                SignReport2 = dt.Rows[0]["Emza_Caption2"].ToString();
                SignReport3 = dt.Rows[0]["Emza_Caption3"].ToString();
                SignReport4 = dt.Rows[0]["Emza_Caption4"].ToString();
                SignReport5 = dt.Rows[0]["Emza_Caption5"].ToString();
                SignReport6 = dt.Rows[0]["Emza_Caption6"].ToString();
                AccountPosition1 = dt.Rows[0]["Emza_EmzaKonandeh1"].ToString();
                AccountPosition2 = dt.Rows[0]["Emza_EmzaKonandeh2"].ToString();
                AccountPosition3 = dt.Rows[0]["Emza_EmzaKonandeh3"].ToString();
                AccountPosition4 = dt.Rows[0]["Emza_EmzaKonandeh4"].ToString();
                AccountPosition5 = dt.Rows[0]["Emza_EmzaKonandeh5"].ToString();
                AccountPosition6 = dt.Rows[0]["Emza_EmzaKonandeh6"].ToString();
            }
            ReportHeader hd;
            // The header is built before the month check below, so it exists even when the method
            // returns early for missing months.
            hd = new ReportHeader(DateTimeString, PrintBy, CityName, Year.ToString(),
                SelectedMonthName, SelectedPersonType, selectPersonName, "نسخه " + VersionNo.ToString(),
                SignReport1, AccountPosition1, SignReport2, AccountPosition2, SignReport3, AccountPosition3,
                SignReport4, AccountPosition4, SignReport5, AccountPosition5, SignReport6, AccountPosition6, "", 0);
            ListReportHeader.Add(hd);

            // Validation happens only in interactive mode; the error icon is placed on the
            // checklist, which gets focus, and nothing is queried.
            if (!isForSendToWeb)
            {
                errorProvider1.Clear();
                // An empty SelectedMonth would leave the IN clause of the main query empty.
                if (SelectedMonth == string.Empty)
                {
                    errorProvider1.SetError(Month_chkList, " حداقل یک ماه را انتخاب کنید. ");
                    Month_chkList.Focus();
                    return;
                }
                // Reads the same combo value again, so VersionNo matches what was set above.
                VersionNo = float.Parse(Version_cmb.SelectedValue.ToString());
            }
            // Limits rows to person type codes 4, 5 and 9, on top of any person filter the user
            // chose.
            PerformerString = PerformerString + string.Format(@" and PGH.PersonType_Code in (4,5,9)");
            // The web loop finds a person's last row by comparing Person_Code with the next row,
            // so it depends on this ordering keeping each person's rows together.
            dt = General.GetTableRow(String.Format(@" select PGH.PersonGHDental_Code,PGH.Person_Code,PGH.Markaz_Code,Person_No,(Person_Name +' ' + Person_Family) PersonName,PersonGHDental_isJonbaz, PersonGHDental_isJaigozin,EstekhdamiType_Name,City_Name,Markaz_Name,PersonGHDental_isKamtarTosehYafteh, PersonGHDental_AmalkardDay,PGH.PersonType_Code, PersonGHDental_isAzadArea,PersonGHDental_DarsadPayesh, PGH.Month_Month,Month_Name,Markaz_ZMAve,PersonGHDental_isJaneshin, PersonType_Name,PersonGHDental_KolHoghogh,PersonGHDental_AvgConstPrice,PersonGHDental_BestPriceBefore_AfterCalc,Person_ID,Person_Password,PersonGHDental_KNahaiiPrice,PersonGHDental_DarsadAfzayeshVijeh  from PersonGHDental_tbl PGH  inner join Person_tbl P on (P.Person_Code=PGH.Person_Code) inner join PersonType_tbl PT on (PT.PersonType_Code=PGH.PersonType_Code) inner join EstekhdamiType_tbl ET on (ET.EstekhdamiType_Code=PGH.EstekhdamiType_Code) inner join Markaz_tbl M on (M.Markaz_Code=PGH.Markaz_Code) inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) inner join Month_tbl Mo on (Mo.Month_Month=PGH.Month_Month) where PGH.Version_No={0} and PGH.Year_Year = {1} and PGH.Month_Month in ({2}) and C.City_Code = '{3}' and {4} order by PersonName,Month_Month ", VersionNo, Year, SelectedMonth, CityCode.ToString(), PerformerString));
            // With no matching rows, a message is shown and nothing is previewed or sent.
            if (dt.Rows.Count == 0)
            {
                Forms.Msg_OK dg = new Forms.Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                dg.ShowDialog();
                return;
            }
            // In interactive mode these sums cover every row. In web mode they restart for each
            // person.
            decimal sumCapPerformer = 0, sumReal = 0, sumSanavi = 0, sumMava=0;
            int updateCount = 0;
            // Any exception in the loop, including the credential and duplicate-ID checks, ends
            // the loop and is shown as a message. In interactive mode the preview still opens
            // afterwards with the rows gathered so far.
            try
            {
                // Starting from the zero Guid makes the first row count as a new person in the
                // group test below.
                Guid oldPersonCode = General.GuidZero;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Guid PersonCode = Guid.Parse(dt.Rows[i]["Person_Code"].ToString());
                    // At a new person's first row, fresh lists and zeroed sums begin a separate
                    // report. The previous person's lists were already handed to their own viewer.
                    if ((isForSendToWeb) && (PersonCode != oldPersonCode))
                    {
                        ListReport = new List<ReportManagerDandanPezeshk>();
                        ListsumReport = new List<SumReportManagerDandanPezeshk>();
                        sumCapPerformer = sumReal = sumSanavi = sumMava = 0;
                    }

                    Guid PersonGHCode = Guid.Parse(dt.Rows[i]["PersonGHDental_Code"].ToString());
                    Guid MarkazCode = Guid.Parse(dt.Rows[i]["Markaz_Code"].ToString());
                    short.Parse(dt.Rows[i]["Month_Month"].ToString());
                    string MonthName = dt.Rows[i]["Month_Name"].ToString();
                    string CodeMeli = dt.Rows[i]["Person_No"].ToString();
                    string PerformerName = dt.Rows[i]["PersonName"].ToString();
                    // Convert.ToBoolean on text accepts only "True" or "False" (case-insensitive),
                    // which is how a DataRow bit value prints.
                    bool isJonbaz = Convert.ToBoolean(dt.Rows[i]["PersonGHDental_isJonbaz"].ToString());
                    bool isJaigozin = Convert.ToBoolean(dt.Rows[i]["PersonGHDental_isJaigozin"].ToString());
                    bool isJaneshin = Convert.ToBoolean(dt.Rows[i]["PersonGHDental_isJaneshin"].ToString());
                    string EstekhdamiType = dt.Rows[i]["EstekhdamiType_Name"].ToString();
                    string PersonType = dt.Rows[i]["PersonType_Name"].ToString();
                    string CityName_rpt = dt.Rows[i]["City_Name"].ToString();
                    string MarkazName = dt.Rows[i]["Markaz_Name"].ToString();
                    bool isAdamKamtarToseh = Convert.ToBoolean(dt.Rows[i]["PersonGHDental_isKamtarTosehYafteh"].ToString());
                    short Amalkard = short.Parse(dt.Rows[i]["PersonGHDental_AmalkardDay"].ToString());
                    decimal FinalPrice = decimal.Parse(dt.Rows[i]["PersonGHDental_BestPriceBefore_AfterCalc"].ToString());
                    string PersonID = dt.Rows[i]["Person_ID"].ToString();
                    string Password = dt.Rows[i]["Person_Password"].ToString();
                    decimal V10DarsadAfzayeshVijeha = decimal.Parse(dt.Rows[i]["PersonGHDental_DarsadAfzayeshVijeh"].ToString());

                    // Stays zero, as does ValueUnit, unless the version is 19 or above.
                    decimal V10KNahaiiPrice = decimal.Parse("0");
                    short typecode = short.Parse(dt.Rows[i]["PersonType_Code"].ToString());
                    decimal ValueUnit = 0;
                    // For version 19 and above, the final price comes from the row and the unit
                    // value from KJ_tbl for this version and person type. If no KJ row exists,
                    // ValueUnit stays 0.
                    if (VersionNo >= 19)
                    {
                        V10KNahaiiPrice = decimal.Parse(dt.Rows[i]["PersonGHDental_KNahaiiPrice"].ToString());

                        DataTable dtKJPrice = General.GetTableRow(string.Format("Select KJ_Price From KJ_tbl where Version_No={0} and PersonType_Code={1}",
                            VersionNo, typecode));
                        if (dtKJPrice.Rows.Count > 0)
                            ValueUnit = decimal.Parse(dtKJPrice.Rows[0]["KJ_Price"].ToString());

                    }

                    // sumSanavi totals FinalPrice, sumCapPerformer totals KolHoghogh and sumMava
                    // totals the average constant price. Each matches one field of the totals row.
                    sumSanavi = sumSanavi + FinalPrice;
                    string CostPerformer = "";
                    // The pattern adds group separators and prints "0" for zero; 1234567 becomes
                    // "1,234,567" under a culture whose group separator is a comma.
                    CostPerformer = decimal.Parse(dt.Rows[i]["PersonGHDental_KolHoghogh"].ToString()).ToString("###,###,###,###,###,###,###,##0");
                    sumCapPerformer = sumCapPerformer + decimal.Parse(dt.Rows[i]["PersonGHDental_KolHoghogh"].ToString());
                    decimal MarkazZM = decimal.Parse(dt.Rows[i]["Markaz_ZMAve"].ToString());
                    bool isAzadArea = Convert.ToBoolean(dt.Rows[i]["PersonGHDental_isAzadArea"].ToString());
                    decimal TarifePayesh = decimal.Parse(dt.Rows[i]["PersonGHDental_DarsadPayesh"].ToString());
                    decimal avgThabetPrice = decimal.Parse(dt.Rows[i]["PersonGHDental_AvgConstPrice"].ToString());
                    sumMava = sumMava + avgThabetPrice;
                    decimal TimePerformrKj = 0;
                    // Runs once per report row to list that record's services, sorted by name.
                    DataTable dtKjbName = General.GetTableRow(string.Format(@" select PGDL.KJDandan_Code,KJDandan_Name,PersonGHDentalLst_Count,KJDandan_TimeByMin from PersonGHDentalLst_tbl PGDL inner join KJDandan_tbl KJD on (KJD.KJDandan_Code=PGDL.KJDandan_Code) where PersonGHDental_Code = '{0}' order by KJDandan_Name", PersonGHCode));
                    string kjName = "";
                    for (int j = 0; j < dtKjbName.Rows.Count; j++)
                    {
                        string kjName1 = dtKjbName.Rows[j]["KJDandan_Name"].ToString();
                        decimal count = decimal.Parse(dtKjbName.Rows[j]["PersonGHDentalLst_Count"].ToString());
                        int Time = int.Parse(dtKjbName.Rows[j]["KJDandan_TimeByMin"].ToString());
                        // Each service appears as name(count * time), joined with the Persian
                        // comma. TimePerformrKj adds count times time, so 3 of 20 and 2 of 15 give
                        // 60 + 30 = 90.
                        if (j == 0)
                            kjName = kjName1 + "(" + count.ToString() + " * " + Time.ToString() + ")";
                        else
                            kjName = kjName + " ، " + kjName1 + "(" + count.ToString() + " * " + Time.ToString() + ")";

                        TimePerformrKj = TimePerformrKj + count * Time;
                    }
                    // Converting both sides to decimal makes a float 18.2 compare equal to 18.2;
                    // as float against double, 18.2f widens to slightly above 18.2 and the test
                    // would fail. Up to 18.2 the label calls the second factor time, and above it
                    // calls it value.
                    if (Convert.ToDecimal(VersionNo) <= Convert.ToDecimal(18.2))
                    {
                        if (kjName == string.Empty)
                            kjName = " خدمت ( تعداد * زمان ) : -----------------";
                        else
                            kjName = " خدمت ( تعداد * زمان ) : " + kjName;
                    }
                    else
                    {
                        if (kjName == string.Empty)
                            kjName = " خدمت ( تعداد * ارزش ) : -----------------";
                        else
                            kjName = " خدمت ( تعداد * ارزش ) : " + kjName;
                    }
                    // sumReal totals the per-row count-times-factor amounts computed above.
                    sumReal = sumReal + TimePerformrKj;


                    ReportManagerDandanPezeshk New;
                    New = new ReportManagerDandanPezeshk(PerformerName,
                    CodeMeli, isJonbaz, isJaigozin, isJaneshin, EstekhdamiType, CityName_rpt, MarkazName, isAdamKamtarToseh, isAzadArea,
                    Amalkard, TarifePayesh, MonthName, CostPerformer, MarkazZM, PersonType, TimePerformrKj, kjName,
                    avgThabetPrice, FinalPrice, ValueUnit, V10KNahaiiPrice, V10DarsadAfzayeshVijeha);

                    ListReport.Add(New);

                    if (isForSendToWeb)
                    {
                        // Sets the header's person name to the current performer so the PDF
                        // rendered at this person's last row names them.
                        ListReportHeader[0].PersonName = PerformerName;
                        // On the last row the next code stays the zero Guid, so the final person's
                        // group always closes.
                        Guid nextPersonCode = General.GuidZero;
                        if (i + 1 < dt.Rows.Count)
                            nextPersonCode = Guid.Parse(dt.Rows[i + 1]["Person_Code"].ToString());
                        if (PersonCode != nextPersonCode)
                        {

                            // A person needs a non-empty ID and a password of at least four
                            // characters. Otherwise the exception ends the whole run through the
                            // outer catch, and later persons are not sent.
                            if ((Password.Length < 4) || (PersonID.Length == 0))
                                throw new InvalidOperationException("برای شخص  " + PerformerName + " مشخصات کاربری تعریف نشده است یا بدرستی تعریف نشده است");

                            // The web connection is opened per person and closed in finally, so
                            // the next Open finds it closed.
                            DataConnection.ConnectionWeb.Open();
                            SqlTransaction TR = DataConnection.ConnectionWeb.BeginTransaction();
                            try
                            {
                                Microsoft.Reporting.WinForms.Warning[] warnings;
                                string[] streamIds;
                                string mimeType = string.Empty;
                                string encoding = string.Empty;
                                string filenameExtension = string.Empty;

                                SumReportManagerDandanPezeshk Newsum;
                                // The totals row for this person only is added once, just before
                                // rendering.
                                Newsum = new SumReportManagerDandanPezeshk(sumCapPerformer, sumReal, sumSanavi, sumMava);
                                ListsumReport.Add(Newsum);

                                Forms.PrintPreView_frm frm = new Forms.PrintPreView_frm();
                                // Versions up to 18.2 and from 20 up use the general template, and
                                // versions in between use the 19 template; 19 picks the 19
                                // template and 20 picks the general one.
                                if ((Convert.ToDecimal(VersionNo) <= Convert.ToDecimal(18.2)) || 
                                    (Convert.ToDecimal(VersionNo) >= Convert.ToDecimal(20)))
                                    frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardDandanPezeshk_rpt.rdlc";
                                else
                                    frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardDandanPezeshk19_rpt.rdlc";

                                // The data source names must match the dataset names declared in
                                // the embedded report definition.
                                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListReport));
                                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListReportHeader));
                                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet3", ListsumReport));
                                frm.reportViewer1.RefreshReport();
                                // Renders straight to PDF bytes without showing the preview form,
                                // which is then disposed.
                                byte[] buffer = frm.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamIds, out warnings);
                                frm.Dispose();

                                SqlCommand cmd;
                                // Writes selectPersonName, which this mode leaves empty, to
                                // Person_Name and the performer's full name to Person_Family.
                                cmd = DataAccess.CreatCammantTextWeb(@"update Person_tbl Set Person_Name=@Name,Person_Family=@Family where Person_Code=@Code ");
                                cmd.Parameters.AddWithValue("@Name", selectPersonName);
                                cmd.Parameters.AddWithValue("@Family", PerformerName);
                                cmd.Parameters.AddWithValue("@Code", PersonCode.ToString());
                                cmd.Transaction = TR;
                                // Zero affected rows means the person is not yet on the web side,
                                // so the ID is checked against other persons before inserting.
                                if (cmd.ExecuteNonQuery() == 0)
                                {
                                    cmd = DataAccess.CreatCammantTextWeb(@"Select isNull(Count(*),0) From Person_tbl where Person_Code<>@Code and Person_ID=@ID");
                                    cmd.Parameters.AddWithValue("@Code", PersonCode.ToString());
                                    cmd.Parameters.AddWithValue("@ID", PersonID);
                                    cmd.Transaction = TR;
                                    // Another person already holding this ID raises an exception,
                                    // which the catch below turns into a rollback.
                                    if (int.Parse(cmd.ExecuteScalar().ToString()) > 0)
                                        throw new InvalidOperationException("برای شخص " + selectPersonName + " " + PerformerName + " کد کاربری تعریف شده ، تکراری است ");

                                    cmd = DataAccess.CreatCammantTextWeb(@"insert into Person_tbl(Person_Code,Person_ID,Person_Password,Person_Name,Person_Family) Values(@Code,@ID,@Password,@Name,@Family)");
                                    cmd.Parameters.AddWithValue("@Code", PersonCode.ToString());
                                    cmd.Parameters.AddWithValue("@ID", PersonID);
                                    cmd.Parameters.AddWithValue("@Password", Password);
                                    cmd.Parameters.AddWithValue("@Name", selectPersonName);
                                    cmd.Parameters.AddWithValue("@Family", PerformerName);
                                    cmd.Transaction = TR;
                                    cmd.ExecuteNonQuery();

                                }
                                // Deleting before inserting in one batch leaves at most one PDF
                                // for this person, document type, year, month and version. A
                                // resend replaces the earlier file.
                                cmd = DataAccess.CreatCammantTextWeb(string.Format(@"Delete From Doc_tbl where Person_Code='{0}' and DocType_Code={1} and Year_Year={2} and Month_Month={3} and Version_No={4} insert into Doc_tbl(Person_Code,DocType_Code,Year_Year,Month_Month,Version_No,Doc_pdf) Values('{0}',{1},{2},{3},{4},@pdf)", PersonCode.ToString(), (short)General.Reports.DandanPezeshkh, Year, Month, VersionNo));
                                cmd.Transaction = TR;
                                cmd.Parameters.Add(new SqlParameter("@pdf", buffer));
                                cmd.ExecuteNonQuery();

                                // The commit covers both the person write and the document write;
                                // updateCount grows only after a commit.
                                TR.Commit();
                                updateCount++;
                            }
                            catch (Exception ex)
                            {
                                // Rolls back any partial person or document write, then passes the
                                // exception to the outer catch, which shows it and stops.
                                TR.Rollback();
                                throw ex;
                            }
                            finally
                            {
                                // Closing here matters because opening an already open
                                // SqlConnection throws.
                                if (DataConnection.ConnectionWeb.State == ConnectionState.Open)
                                    DataConnection.ConnectionWeb.Close();
                            }
                        }
                        // Called after every row in web mode, not only at group ends. It receives
                        // the total row count, the number of persons committed so far and the
                        // current person code.
                        OnPersonSent(dt.Rows.Count, updateCount, PersonCode);
                    }
                    // Remembers this row's person for the next row's group test.
                    oldPersonCode = PersonCode;
                }
            }
            catch (Exception ex)
            {
                Forms.Msg_OK dg = new Forms.Msg_OK(ex.Message, 3);
                dg.ShowDialog();
            }
            // Interactive mode builds one totals row over all rows and shows the preview, using
            // the same template rule as the web path.
            if (!isForSendToWeb)
            {
                SumReportManagerDandanPezeshk Newsum;
                Newsum = new SumReportManagerDandanPezeshk(sumCapPerformer, sumReal, sumSanavi, sumMava);
                ListsumReport.Add(Newsum);
                Forms.PrintPreView_frm frm = new Forms.PrintPreView_frm();
                if ((Convert.ToDecimal(VersionNo) <= Convert.ToDecimal(18.2)) ||
                    (Convert.ToDecimal(VersionNo) >= Convert.ToDecimal(20)))
                    frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardDandanPezeshk_rpt.rdlc";
                else
                    frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.ReportAmalkardDandanPezeshk19_rpt.rdlc";

                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListReport));
                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", ListReportHeader));
                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet3", ListsumReport));
                frm.reportViewer1.RefreshReport();

                // The preview opens as a child of this form's MDI parent, so it sits in the same
                // main window.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        /// <summary>
        /// Checks every month in the list.
        /// </summary>
        private void Sel_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Month_chkList.Items.Count; i++)
                Month_chkList.SetItemChecked(i, true);
        }

        /// <summary>
        /// Unchecks every month in the list.
        /// </summary>
        private void Del_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Month_chkList.Items.Count; i++)
                Month_chkList.SetItemChecked(i, false);
        }

        /// <summary>
        /// Removes the selected grid person from ListPersonClass by code. The empty-grid check
        /// avoids reading SelectedRows when nothing is listed.
        /// </summary>
        private void DeleteKj_btn_Click(object sender, EventArgs e)
        {
            if (Person_Grid.Rows.Count == 0) return;
            Guid PersonCode = Guid.Parse(Person_Grid.SelectedRows[0].Cells["PersonCode"].Value.ToString());
            foreach (PersonClass p in ListPersonClass.ToArray())
                if (p.PersonCode == PersonCode)
                {
                    ListPersonClass.Remove(p);
                    Person_Bind.ResetBindings(false);
                    break;
                }
            // Rebinding after removal makes the grid show the changed list.
            Person_Bind.DataSource = ListPersonClass;
            Person_Bind.ResetBindings(false);
        }

        /// <summary>
        /// Shared focus handler: converts the colour strings from Utility.Const and applies them to
        /// whichever control raised the event.
        /// </summary>
        private void Year_txt_Enter(object sender, EventArgs e)
        {
            System.Drawing.ColorConverter ColorConvert = new System.Drawing.ColorConverter();
            object TempColor = ColorConvert.ConvertFromString(Utility.Const.SelectedBackColor);
            Color conColor;
            conColor = (Color)TempColor;
            (sender as Control).BackColor = conColor;
            TempColor = ColorConvert.ConvertFromString(Utility.Const.SelectedForeColor);
            conColor = (Color)TempColor;
            (sender as Control).ForeColor = conColor;
        }
        /// <summary>
        /// Restores the default colours when the control loses focus.
        /// </summary>
        private void Year_txt_Leave(object sender, EventArgs e)
        {
            System.Drawing.ColorConverter ColorConvert = new System.Drawing.ColorConverter();
            object TempColor = ColorConvert.ConvertFromString(Utility.Const.DefaultBackColor);
            Color conColor;
            conColor = (Color)TempColor;
            (sender as Control).BackColor = conColor;
            TempColor = ColorConvert.ConvertFromString(Utility.Const.DefaultForeColor);
            conColor = (Color)TempColor;
            (sender as Control).ForeColor = conColor;
        }
        /// <summary>
        /// Enter moves focus forward. For controls other than combo boxes, Down also moves forward
        /// and Up moves back, while combo boxes keep their arrow keys for choosing items.
        /// </summary>
        private void Year_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender.GetType().Name == "ComboBox")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    this.SelectNextControl((Control)sender, true, true, true, true);
            }
            else
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    this.SelectNextControl((Control)sender, true, true, true, true);
                else if (e.KeyCode == Keys.Up)
                    this.SelectNextControl((Control)sender, false, true, true, true);
            }
        }

        /// <summary>
        /// The person-type check boxes are usable only while this radio is checked.
        /// </summary>
        private void Persontype_radio_CheckedChanged(object sender, EventArgs e)
        {
            DandanPezesh_chk.Enabled = Sayer_chk.Enabled = ParaClinic_chk.Enabled = Parastar_chk.Enabled = Dr_chk.Enabled = Persontype_radio.Checked;
        }

        /// <summary>
        /// Same removal logic as DeleteKj_btn_Click, applied to the second person list and its
        /// binding source.
        /// </summary>
        private void DelPerson1_btn_Click(object sender, EventArgs e)
        {
            if (Person1_Grid.Rows.Count == 0) return;
            Guid PersonCode = Guid.Parse(Person1_Grid.SelectedRows[0].Cells["PersonCode1"].Value.ToString());
            foreach (PersonClass1 p in ListPersonClass1.ToArray())
                if (p.PersonCode1 == PersonCode)
                {
                    ListPersonClass1.Remove(p);
                    bindingSource1.ResetBindings(false);
                    break;
                }
            bindingSource1.DataSource = ListPersonClass1;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// A city must be chosen first, because the picker is limited to that city's persons.
        /// </summary>
        private void AddPerson1_btn_Click(object sender, EventArgs e)
        {
            if (City_Cmb.SelectedItem == null)
            {
                Forms.Msg_OK msg = new Forms.Msg_OK("شهرستان انتخاب نشده است", 2);
                msg.ShowDialog();
                return;
            }
            Guid g = Guid.Parse(City_Cmb.SelectedValue.ToString());
            // The picker stays open and raises SelectPersonNotClosed for each choice, so several
            // persons can be added in one visit.
            PersonList_Frm frmp = new PersonList_Frm(false, "1,2,3,4,5,6,7,8,9,10", g);
            frmp.SelectPersonNotClosed += new OnSelectPerson(PL1_SelectPersonNotClosed);
            frmp.MdiParent = this.MdiParent;
            frmp.Show();
        }

        /// <summary>
        /// Rejects a person already in the list by code and shows a message; otherwise it looks up
        /// the name and appends a new entry.
        /// </summary>
        void PL1_SelectPersonNotClosed(Guid PersonCode)
        {
            bool Available = false;
            foreach (PersonClass1 p in ListPersonClass1.ToArray())
                if (PersonCode == p.PersonCode1)
                {
                    Available = true;
                    Forms.Msg_OK msg = new Forms.Msg_OK("این پزشک قبلا انتخاب شده است.", 2);
                    msg.ShowDialog();
                    break;
                }
            if (!Available)
            {
                string PersonName = General.GetPersonName(PersonCode);
                PersonClass1 lst = new PersonClass1(PersonCode, PersonName);
                ListPersonClass1.Add(lst);
            }
            // Rebinds in both cases so the grid reflects the current list.
            bindingSource1.DataSource = ListPersonClass1;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// The grid and its add and delete buttons are usable only while this radio is checked.
        /// </summary>
        private void Person1_radio_CheckedChanged(object sender, EventArgs e)
        {
            Person1_Grid.Enabled = AddPerson1_btn.Enabled = DelPerson1_btn.Enabled = Person1_radio.Checked;
        }
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
