/*
 * Builds salary-slip data for every person matching a year, month, city and version, then either
 * shows all slips together in one print preview or renders one PDF per person and stores it in the
 * web database. Each selected person goes through the same steps: a main query yields the totals,
 * deductions and the net amount are worked out, and extra queries add detail rows according to the
 * person's type code. The header, work, deduction, payment and leave rows are collected in five
 * list fields of the form, and the report reads them from there. In web mode the lists are reset
 * for each person so each PDF holds one slip. In print mode they grow across all people. Any
 * exception ends the loop and shows a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MixedPaymentPro.Forms;
using DataTools;
using System.Data.SqlClient;
using System.IO;
using Utility;

namespace MixedPaymentPro.List
{
    public partial class ReportCond_Frm : Form
    {
        /// <summary>
        /// When isForSendToWeb is false, the Year, Month, VersionNo and CityCode arguments are
        /// replaced by the form's controls, and PersonTypeGroupCode is not read.
        /// </summary>
        public void PrintFish70(Boolean isForSendToWeb, Guid CityCode, int Year, Int16 Month, float VersionNo, Int16 PersonTypeGroupCode)
        {

            // Starting with empty lists keeps rows from an earlier run out of this report. The web
            // loop clears them again for each person.
            ListFishHeader = new List<FishHeader>();
            ListFishKarkard = new List<FishKarkard>();
            ListFishKosorat = new List<FishKosorat>();
            ListFishPardakhi = new List<FishPardakhi>();
            ListFishMorkhasi = new List<FishMorkhasi>();

            // Print mode reads the period, version and city from the form's controls. A
            // non-numeric year, or a combo box with nothing selected, throws here, before the try
            // block starts.
            if(!isForSendToWeb)
            {
                Year = int.Parse(Year_txt.Text);
                Month = Int16.Parse(Month_cmb.SelectedValue.ToString());
                VersionNo = float.Parse(Version_cmb.SelectedValue.ToString());
                CityCode = System.Guid.Parse(City_Cmb.SelectedValue.ToString());
            }
            
            // wherePerson is spliced into the main query's WHERE clause after the version test, so
            // each piece it holds starts with " and".
            string wherePerson = "";
            if (!isForSendToWeb)
            {
                if (Person_radio.Checked)
                {
                    string PersonList = "";
                    // Builds a quoted, comma-separated list of codes. For example, two people give
                    // "'a','b'" and the clause " and P.Person_Code in ('a','b')". An empty
                    // ListPersonClass leaves wherePerson empty, which applies no person filter at
                    // all.
                    foreach (PersonClass p in ListPersonClass.ToArray())
                    {
                        if (PersonList == string.Empty)
                        {
                            PersonList = "'" + p.PersonCode.ToString() + "'";
                        }
                        else
                        {
                            PersonList += ",'" + p.PersonCode.ToString() + "'";
                        }
                    }
                    if (PersonList != string.Empty)
                    {
                        // isExcept_chk turns the selection into an exclusion, giving every person
                        // except those listed.
                        if (!isExcept_chk.Checked)
                        {
                            wherePerson=string.Format(" and P.Person_Code in ({0})" , PersonList);
                        }
                        else
                        {
                            wherePerson = string.Format(" and P.Person_Code not in ({0})", PersonList);
                        }
                    }
                }
                if (Persontype_radio.Checked)
                {

                    // The list starts with "0" so the IN clause is valid SQL even when no box is
                    // checked. With only Dr_chk checked it becomes "0,1,10". With none checked it
                    // becomes "in (0)".
                    string PersonTypeList = "0";
                    if (Dr_chk.Checked)
                    {
                        PersonTypeList += ",1,10";
                    }
                    if (Parastar_chk.Checked)
                    {
                        PersonTypeList += ",2,3,11";
                    }
                    if (ParaClinic_chk.Checked)
                    {
                        PersonTypeList += ",7,8";
                    }
                    if (DandanPezesh_chk.Checked)
                    {
                        PersonTypeList += ",4,5,9";
                    }
                    if (Sayer_chk.Checked)
                    {
                        PersonTypeList += ",6";
                    }

                    wherePerson += string.Format(" and P.PersonType_Code in ({0})", PersonTypeList);
                    
                }
            }
            else
            {
                // Web mode filters by a fixed set of type codes for each group. A
                // PersonTypeGroupCode outside 1 to 4 adds no type filter, so every person type is
                // included.
                if (PersonTypeGroupCode == 1)
                {
                    wherePerson += string.Format(" and P.PersonType_Code in ({0})", "2,3,7,8,11");
                }
                if (PersonTypeGroupCode == 2)
                {
                    wherePerson += string.Format(" and P.PersonType_Code in ({0})", "1");
                }
                if (PersonTypeGroupCode == 3)
                {
                    wherePerson += string.Format(" and P.PersonType_Code in ({0})", "4,5,9");
                }
                if (PersonTypeGroupCode == 4)
                {
                    wherePerson += string.Format(" and P.PersonType_Code in ({0})", "6");
                }
                
            }

            // Loads one row per person for the period, city and version, sorted by family name,
            // then first name, then code. This order sets the order of the slips in the preview
            // and of the OnPersonSent calls.
            DataTable data1 = General.GetTableRow(string.Format(
                                             @" select P.Person_Code,Person_No,Person_Name,Person_Family,P.PersonType_Code,PersonType_Name,PersonHo_KolHoghoghCalced70Darsad,PersonHo_AlalHesabHoghogh,PersonHo_MaliatAlalHesab,
                                             PersonHo_PayedHoghoghFix,PersonHo_PayedMaliatFix,PersonHo_MaliatFixAndKol30Darsad,PersonHo_MaliatFixAndAlalHesab,Person_ID,Person_Password,PersonHo_PayedHoghoghFixIn70Darsad
                                             from PersonHo_tbl PH inner join Person_tbl P on (P.Person_Code = PH.Person_Code)
                                                                          inner join PersonType_tbl PT on (PT.PersonType_Code=P.PersonType_Code)
                                                                          where PH.Year_Year = {0} and PH.Month_Month = {1} and PH.City_Code = '{2}' 
                                                                          and Version_No = {3} {4} order by Person_Family,Person_Name,P.Person_Code ",
                                                                          Year,Month,CityCode.ToString(),VersionNo,wherePerson));
            // With no matching rows, neither mode shows a preview or calls OnPersonSent. Only
            // print mode shows a message.
            if (data1.Rows.Count == 0)
            {
                if (!isForSendToWeb)
                {
                    Msg_OK msg = new Msg_OK(" اطلاعاتی وجود ندارد ", 2);
                    msg.ShowDialog();
                }
                return;
            }
            // Counts people whose PDF has been committed to the web database. It is passed to
            // OnPersonSent as the running total.
            int SendCount = 0;


            try
            {
                for (int i = 0; i < data1.Rows.Count; i++)
                {
                    if (isForSendToWeb)
                    {
                        // Clearing the lists for each person means the report rendered below
                        // contains only this person's rows.
                        ListFishHeader = new List<FishHeader>();
                        ListFishKarkard = new List<FishKarkard>();
                        ListFishKosorat = new List<FishKosorat>();
                        ListFishPardakhi = new List<FishPardakhi>();
                        ListFishMorkhasi = new List<FishMorkhasi>();
                    }
                    // These parses take the DataRow value's string form. A DBNull becomes an empty
                    // string and makes decimal.Parse or Guid.Parse throw, which ends the whole run
                    // through the outer catch.
                    Guid PersonCode = System.Guid.Parse(data1.Rows[i]["Person_Code"].ToString());
                    string PersonNo = data1.Rows[i]["Person_No"].ToString();
                    string PersonName = data1.Rows[i]["Person_Name"].ToString();
                    string PersonFamily = data1.Rows[i]["Person_Family"].ToString();
                    Int16 PersonTypeCode = Int16.Parse(data1.Rows[i]["PersonType_Code"].ToString());
                    string PersonTypeName = data1.Rows[i]["PersonType_Name"].ToString();
                    decimal HoghoghCalced70Darsad = decimal.Parse(data1.Rows[i]["PersonHo_KolHoghoghCalced70Darsad"].ToString());
                    decimal KolSaeghe_Now = decimal.Parse(data1.Rows[i]["PersonHo_AlalHesabHoghogh"].ToString());
                    decimal Maliat_FixNejmateh = decimal.Parse(data1.Rows[i]["PersonHo_PayedMaliatFix"].ToString());
                    string PersonID = data1.Rows[i]["Person_ID"].ToString();
                    string PersonPass = data1.Rows[i]["Person_Password"].ToString();

                    // Convert.ToBoolean on the string form accepts "True" or "False". This flag
                    // decides whether the previously paid amount and its tax count below.
                    Boolean isGetFish70PerInSystem = System.Convert.ToBoolean(data1.Rows[i]["PersonHo_PayedHoghoghFixIn70Darsad"].ToString());
                    string MonthName = Util.GetMonthName(Month);

                    byte[] PersonPicture = new byte[0];
                    // Uses the first stored picture for the person. If none exists, the image
                    // currently in pictureBox1 is encoded as JPEG and used instead, so each slip
                    // carries some picture.
                    DataTable dataPic = General.GetTableRow(string.Format(@" select PersonPicture_Picture from PersonPicture_tbl where Person_Code='{0}'", PersonCode.ToString()));
                    if (dataPic.Rows.Count > 0)
                    {
                        PersonPicture = (byte[])dataPic.Rows[0]["PersonPicture_Picture"];
                    }
                    else
                    {
                        System.IO.MemoryStream MS = new MemoryStream();
                        pictureBox1.Image.Save(MS, System.Drawing.Imaging.ImageFormat.Jpeg);
                        PersonPicture = new byte[MS.Length];
                        // The stream is rewound before the read because Save leaves its position
                        // at the end.
                        MS.Position = 0;
                        MS.Read(PersonPicture, 0, PersonPicture.Length);
                    }

                    decimal Kosorat = 0;

                    // When the flag is false, both the earlier payment and the tax already
                    // withheld on it are treated as zero for this slip.
                    decimal BestPrice = decimal.Parse(data1.Rows[i]["PersonHo_PayedHoghoghFix"].ToString());
                    if (!isGetFish70PerInSystem)
                    {
                        BestPrice = 0;
                        Maliat_FixNejmateh = 0;
                    }
                    // The earlier payment is deducted only for version 16, or for type codes 4, 5
                    // and 9 up to version 21. A deduction row is shown only when it is positive,
                    // but Kosorat adds the amount in every case.
                    if (VersionNo == 16 || ((PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9) && VersionNo <=21))
                    {
                        if (BestPrice > 0)
                        {
                            FishKosorat fishObj = new FishKosorat(PersonCode, "پرداختی پیشین", BestPrice);
                            ListFishKosorat.Add(fishObj);
                        }
                        Kosorat = Kosorat + BestPrice;
                    }

                    decimal Maliat = 0;

                    // Picks which tax column applies. Version 16 and type codes 4, 5 and 9 use
                    // PersonHo_MaliatAlalHesab. Other types use PersonHo_MaliatFixAndAlalHesab
                    // from version 17 on. Any other version, such as 15 or 16.5, leaves Maliat at
                    // 0.
                    if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                    {
                        Maliat = decimal.Parse(data1.Rows[i]["PersonHo_MaliatAlalHesab"].ToString());
                    }
                    else
                    {
                        if (VersionNo >= 17)
                        {
                            Maliat = decimal.Parse(data1.Rows[i]["PersonHo_MaliatFixAndAlalHesab"].ToString());
                        }
                    }

                    decimal Maliat_Now = 0;
                    // The tax for this slip is the chosen tax minus the tax already withheld. For
                    // example, 500 minus 200 gives 300. When isGetFish70PerInSystem is false, the
                    // withheld part was set to 0, so the full 500 is used. The same version and
                    // type branches as above apply, so Maliat_Now is 0 whenever Maliat is.
                    if (VersionNo == 16 || PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                    {
                        Maliat_Now = (Maliat - Maliat_FixNejmateh);
                    }
                    else
                    {
                        if (VersionNo >= 17)
                        {
                            Maliat_Now = (decimal.Parse(data1.Rows[i]["PersonHo_MaliatFixAndAlalHesab"].ToString()) - Maliat_FixNejmateh);
                        }
                    }
                    
                    // The tax row appears only when the total tax is positive, but it shows
                    // Maliat_Now. Kosorat always adds Maliat_Now, which is negative when more was
                    // withheld than the total tax.
                    if (Maliat > 0)
                    {
                        FishKosorat fishObjM = new FishKosorat(PersonCode, "مالیات ", Maliat_Now);
                        ListFishKosorat.Add(fishObjM);
                    }
                    Kosorat = Kosorat + Maliat_Now;

                    // Net pay is the current payment minus all deductions, floored at zero. For
                    // example, 1000 - (200 + 300) = 500. If the deductions reach 1200, the net
                    // shows 0, while the header still carries the full 1200 as deductions.
                    decimal ModThisMonth = KolSaeghe_Now - Kosorat;

                    if (ModThisMonth < 0)
                    {
                        ModThisMonth = 0;
                    }

                    // The header row carries the month name, the year as text and a version label
                    // built from the float. Version 16 prints as "16".
                    FishHeader _Fish = new FishHeader(PersonCode, PersonNo, PersonName, PersonFamily, PersonPicture, PersonTypeName, MonthName, Year.ToString(), HoghoghCalced70Darsad, Kosorat, ModThisMonth, KolSaeghe_Now, "نسخه " + VersionNo.ToString());
                    ListFishHeader.Add(_Fish);
                    // Covers every type code except 4 and 5. Code 9 also passes the later 4/5/9
                    // test, so type 9 gets both sets of detail rows.
                    if (PersonTypeCode <= 3 || PersonTypeCode >= 6)
                    {
                        // UNION ALL returns two rows for each work record: mode 1 carries the work
                        // days and mode 2 the attendance coefficient. Both arrive in the column
                        // named PersonGH_AmalkardDay from the first SELECT. Sorting by mode lists
                        // all work-day rows before all coefficient rows.
                        DataTable data6 = General.GetTableRow(string.Format(
                                               @" select PGH.PersonGH_Code,PGH.Markaz_Code,Markaz_Name,PersonGH_AmalkardDay,1 mode,PersonGH_isJaneshin from PersonGH_tbl PGH inner join Markaz_tbl M on (PGH.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
                                      where Year_Year = {0} and Month_Month = {1} and B.City_Code = '{2}' and Person_Code = '{3}' and PGH.Version_No={4} 
 
                                      union All 

                                      select PGH.PersonGH_Code,PGH.Markaz_Code,Markaz_Name,PersonGH_ZaribHozor,2,PersonGH_isJaneshin from PersonGH_tbl PGH inner join Markaz_tbl M on (PGH.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
                                      where Year_Year = {0} and Month_Month = {1} and B.City_Code = '{2}' and Person_Code = '{3}' and PGH.Version_No={4} 
 
                                      order by mode,Markaz_Name", Year, Month, CityCode.ToString(), PersonCode.ToString(),VersionNo));
                        for (int j = 0; j < data6.Rows.Count; j++)
                        {
                            string Title = "";
                            Boolean isJaneshin = Boolean.Parse(data6.Rows[j]["PersonGH_isJaneshin"].ToString());
                            Int16 mode = Int16.Parse(data6.Rows[j]["mode"].ToString());
                            if (mode == 1)
                            {
                                Title = " روزهای کارکرد در " + data6.Rows[j]["Markaz_Name"].ToString();
                            }
                            else if (mode == 2)
                            {
                                Title = " ضریب حضور در " + data6.Rows[j]["Markaz_Name"].ToString();
                            }

                            decimal PersonGH_AmalkardDay = decimal.Parse(data6.Rows[j]["PersonGH_AmalkardDay"].ToString());
                            // Zero values are skipped in both modes. The "###,###,###.##" format
                            // would print zero as an empty string, and a value like 1234.5 prints
                            // as "1,234.5".
                            if (PersonGH_AmalkardDay == 0)
                            {
                                continue;
                            }
                            // Records marked as substitute get a suffix on their title, so the
                            // same center can appear twice with different labels.
                            if (isJaneshin)
                            {
                                Title += " جانشین";
                            }
                            FishKarkard _KarkardFish = new FishKarkard(PersonCode, Title, PersonGH_AmalkardDay.ToString("###,###,###.##"));
                            ListFishKarkard.Add(_KarkardFish);
                        }
                        // Sums each payment component over all of the person's records for the
                        // period. An aggregate without GROUP BY returns one row even when nothing
                        // matches, and ISNULL turns the missing sums into zeros.
                        data6 = General.GetTableRow(string.Format(@" select isnull(sum(PersonGHVer_SahmMahromeiat),0) SahmMahromeiat,
                                                                     isnull(sum(PersonGHVer_SahmMandegari),0) SahmMandegari,
                                                                     isnull(SUM(PersonGHVer_SahmJameiat),0) SahmJameiat,
                                                                     isnull(SUM(PersonGHVer_SahmParakandegi),0) SahmParakandegi,
                                                                     isNull(SUM(PersonGHVer_SahmBaitoteh),0) SahmBaitoteh,
                                                                     isNull(SUM(PersonGHVer_HagheMasoliat),0) HagheMasoliat,
                                                                     isNull(SUM(PersonGHVer_HaghAfzayeshVijeh),0) HaghAfzayeshVijeh,
                                                                     isNull(SUM(PersonGHVer_HaghAfzayeshDaroYari),0) HaghAfzayeshDaroYari,
                                                                     isNull(SUM(PersonGHVer_HaghAfzayeshKhadamatParstari),0) HaghAfzayeshKhadamatParstari, 
                                                                     isNull(Sum(PersonGHVer_BestPriceBefore),0) BestPriceBefore, 
                                                                     isNull(Sum(PersonGHVer_SahmKJ),0) SahmKJ 
                                                                     from PersonGHVer_tbl PGV inner join PersonGH_tbl PGH ON (PGV.PersonGH_Code=PGH.PersonGH_Code) 
                                                                     inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
                                                                 where PGH.Year_Year = {0} and PGH.Month_Month = {1} and B.City_Code = '{2}'
                                                                 and PGH.Person_Code = '{3}' and PGH.Version_No = {4}", Year, Month, CityCode.ToString(), PersonCode.ToString(), VersionNo));
                        if (data6.Rows.Count > 0)
                        {
                            // A positive carried-over balance and a negative one get different
                            // labels. Zero adds no row.
                            decimal BestPriceBefore = decimal.Parse(data6.Rows[0]["BestPriceBefore"].ToString());
                            if (BestPriceBefore > 0)
                            {

                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "بستانکاری از قبل", BestPriceBefore);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            if (BestPriceBefore < 0)
                            {

                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "بدهکای از قبل", BestPriceBefore);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            // Each component below becomes a payment row only when its sum is
                            // positive. Zero or negative sums are left off the slip.
                            decimal SahmMahromiat = decimal.Parse(data6.Rows[0]["SahmMahromeiat"].ToString());
                            if (SahmMahromiat > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "سهم محرومیت", SahmMahromiat);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal SahmMandegari = decimal.Parse(data6.Rows[0]["SahmMandegari"].ToString());
                            if (SahmMandegari > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "سهم ماندگاری", SahmMandegari);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal SahmJameiat = decimal.Parse(data6.Rows[0]["SahmJameiat"].ToString());
                            if (SahmJameiat > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "سهم جمعیت", SahmJameiat);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal SahmParakandegi = decimal.Parse(data6.Rows[0]["SahmParakandegi"].ToString());
                            if (SahmParakandegi > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "سهم پراکندگی", SahmParakandegi);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal SahmBaitoteh = decimal.Parse(data6.Rows[0]["SahmBaitoteh"].ToString());
                            if (SahmBaitoteh > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "سهم بیتوته", SahmBaitoteh);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal HagheMasoliat = decimal.Parse(data6.Rows[0]["HagheMasoliat"].ToString());
                            if (HagheMasoliat > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "سهم مسئولیت", HagheMasoliat);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal HaghAfzayeshVijeh = decimal.Parse(data6.Rows[0]["HaghAfzayeshVijeh"].ToString());
                            if (HaghAfzayeshVijeh > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "حق افزایش ویژه", HaghAfzayeshVijeh);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal HaghDaroYari = decimal.Parse(data6.Rows[0]["HaghAfzayeshDaroYari"].ToString());
                            if (HaghDaroYari > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "حق دارویاری", HaghDaroYari);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            decimal HaghAfzayeshKhadamatParstari = decimal.Parse(data6.Rows[0]["HaghAfzayeshKhadamatParstari"].ToString());
                            if (HaghAfzayeshKhadamatParstari > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "حق خدمات پرستاری", HaghAfzayeshKhadamatParstari);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                             decimal SahmKJ = decimal.Parse(data6.Rows[0]["SahmKJ"].ToString());
                            if (SahmKJ > 0)
                            {
                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "حق خدمات سطح یک", SahmKJ);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }

                            // Absences and sick leave default to 0, and both rows are always
                            // added, even when zero. Payment rows are added only for positive
                            // amounts.
                            decimal TedadGhaibat = 0;
                            decimal MorkhasiStelagi = 0;
                            data6 = General.GetTableRow(string.Format(
                                                                      @"select isNull(sum(PersonGH_TedadGhaibat),0)as TedadGhaibat,isNull(sum(PersonGH_MorkhasiStelagi),0) MorkhasiStelagi from PersonGH_tbl PGH inner join Markaz_tbl M ON (PGH.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
       where PGH.Year_Year = {0} and PGH.Month_Month = {1} and B.City_Code = '{2}'                              and PGH.Person_Code = '{3}' and PGH.Version_No={4} ",
                                                                   Year, Month, CityCode.ToString(), PersonCode.ToString(),VersionNo));
                            if (data6.Rows.Count > 0)
                            {
                                TedadGhaibat = decimal.Parse(data6.Rows[0]["TedadGhaibat"].ToString());
                                MorkhasiStelagi = decimal.Parse(data6.Rows[0]["MorkhasiStelagi"].ToString());
                            }

                            FishMorkhasi _MorkhasiFishGhaibat = new FishMorkhasi(PersonCode, " تعداد غیبت ", TedadGhaibat);
                            ListFishMorkhasi.Add(_MorkhasiFishGhaibat);
                            FishMorkhasi _MorkhasiFishStelaji = new FishMorkhasi(PersonCode, "مرخصی استعلاجی", MorkhasiStelagi);
                            ListFishMorkhasi.Add(_MorkhasiFishStelaji);

                            // Sums work days per employment type name. Each group becomes a
                            // leave-table row whose title wraps the type name, for example a type
                            // with 20 summed days gives one row valued 20.
                            data6 = General.GetTableRow(string.Format(
                                                                  @"select EstekhdamiType_Name,Sum(PersonGH_AmalkardDay)as PersonGH_AmalkardDay from PersonGH_tbl PGH inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code)
                                      inner join Bakhsh_tbl B ON (MK.Bakhsh_Code=B.Bakhsh_Code)
        inner join EstekhdamiType_tbl ET ON (PGH.EstekhdamiType_Code=ET.EstekhdamiType_Code)
	where PGH.Year_Year = {0} and PGH.Month_Month = {1} and B.City_Code = '{2}' and PGH.Person_Code = '{3}' and PGH.Version_No={4} Group By EstekhdamiType_Name ",
                                                               Year, Month, CityCode.ToString(), PersonCode.ToString(),VersionNo));
                            for (int j = 0; j < data6.Rows.Count; j++)
                            {
                                string Title = "استخدام " + data6.Rows[j]["EstekhdamiType_Name"].ToString() + "(روز)";
                                decimal AmalkardDay = decimal.Parse(data6.Rows[j]["PersonGH_AmalkardDay"].ToString());

                                _MorkhasiFishGhaibat = new FishMorkhasi(PersonCode, Title, AmalkardDay);
                                ListFishMorkhasi.Add(_MorkhasiFishGhaibat);
                            }
                        }
                    }
                    // The dental path reads PersonGHDental_tbl instead of PersonGH_tbl and has no
                    // substitute flag.
                    if (PersonTypeCode == 4 || PersonTypeCode == 5 || PersonTypeCode == 9)
                    {
                        // Plain UNION drops duplicate rows. Two records at the same center with
                        // the same value in the same mode collapse into one line.
                        DataTable data8 = General.GetTableRow(string.Format(
                                              @" select PGH.Markaz_Code,Markaz_Name,PersonGHDental_AmalkardDay,1 mode from PersonGHDental_tbl PGH inner join Markaz_tbl M on (PGH.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
                                      where Year_Year = {0} and Month_Month = {1} and B.City_Code = '{2}' and Person_Code = '{3}' and Version_No={4} 
 
                                      union select PGH.Markaz_Code,Markaz_Name,PersonGHDental_ZaribHozor,2 from PersonGHDental_tbl PGH inner join Markaz_tbl M on (PGH.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
                                      where Year_Year = {0} and Month_Month = {1} and B.City_Code = '{2}' and Person_Code = '{3}' and Version_No={4} 
 
                                      order by mode,Markaz_Name ",Year, Month, CityCode.ToString(), PersonCode.ToString(),VersionNo));
                        for (int j = 0; j < data8.Rows.Count; j++)
                        {
                            string Title = "";
                            Int16 mode = Int16.Parse(data8.Rows[j]["mode"].ToString());
                            if (mode == 1)
                            {
                                Title = " روزهای کارکرد در " + data8.Rows[j]["Markaz_Name"].ToString();
                            }
                            else if (mode == 2)
                            {
                                Title = " ضریب حضور در " + data8.Rows[j]["Markaz_Name"].ToString();
                            }
                            decimal PersonGH_AmalkardDay = decimal.Parse(data8.Rows[j]["PersonGHDental_AmalkardDay"].ToString());
                            if (PersonGH_AmalkardDay == 0)
                            {
                                continue;
                            }
                            FishKarkard _KarkardFish = new FishKarkard(PersonCode, Title, PersonGH_AmalkardDay.ToString("###,###,###.##"));
                            ListFishKarkard.Add(_KarkardFish);
                        }
                        // Only the carried-over balance is summed here. The dental payment lines
                        // come from the per-service query below.
                        data8 = General.GetTableRow(string.Format(@" select isNull(sum(PersonGHDental_BestPriceBefore_AfterCalc),0)as BestPriceBefore from PersonGHDental_tbl PGH inner join Markaz_tbl M on (PGH.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code) 
                                      where Year_Year = {0} and Month_Month = {1} and B.City_Code = '{2}' and Person_Code = '{3}' and Version_No={4} ", Year, Month, CityCode.ToString(), PersonCode.ToString(), VersionNo));
                        if (data8.Rows.Count > 0)
                        {
                            decimal BestPriceBefore = decimal.Parse(data8.Rows[0]["BestPriceBefore"].ToString());
                            if (BestPriceBefore > 0)
                            {

                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "بستانکاری از قبل", BestPriceBefore);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                            if (BestPriceBefore < 0)
                            {

                                FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, "بدهکاری از قبل", BestPriceBefore);
                                ListFishPardakhi.Add(_PardakhtFish);
                            }
                        }
                        // Groups the person's service lines by service code and sums count and
                        // price. The title shows the summed count, as in "name(3)". These rows are
                        // added even when the price is zero.
                        data8 = General.GetTableRow(string.Format(@" select PGL.KJDandan_Code,KJDandan_Name,sum(PersonGHDentalVersionLst_Count) PersonGHDentalVersionLst_Count,sum(PersonGHDentalVersionLst_Price) PersonGHDentalVersionLst_Price from 
                                      PersonGHDentalVersionLst_tbl PGL 
                                      inner join KJDandan_tbl KJD on (KJD.KJDandan_Code=PGL.KJDandan_Code)
                                      inner join Markaz_tbl M on (PGL.Markaz_Code=M.Markaz_Code)
                                      inner join Bakhsh_tbl B on (B.Bakhsh_Code=M.Bakhsh_Code)
                                      where PGL.Year_Year = {0} and PGL.Month_Month = {1} and B.City_Code = '{2}' and PGL.Person_Code = '{3}' and PGL.Version_No={4} 
 
                                      group by PGL.KJDandan_Code,KJDandan_Name 
 
                                      order by PGL.KJDandan_Code ", Year, Month, CityCode.ToString(),PersonCode.ToString(),VersionNo));
                        for (int j = 0; j < data8.Rows.Count; j++)
                        {
                            string Title = data8.Rows[j]["KJDandan_Name"].ToString() + "(" + data8.Rows[j]["PersonGHDentalVersionLst_Count"].ToString() + ")";
                            decimal Price = decimal.Parse(data8.Rows[j]["PersonGHDentalVersionLst_Price"].ToString());
                            FishPardakhi _PardakhtFish = new FishPardakhi(PersonCode, Title, Price);
                            ListFishPardakhi.Add(_PardakhtFish);
                        }
                        data8 = General.GetTableRow(string.Format(
                                                                  @"select EstekhdamiType_Name,Sum(PersonGHDental_AmalkardDay)as PersonGHDental_AmalkardDay from PersonGHDental_tbl PGH inner join Markaz_tbl MK ON (PGH.Markaz_Code=MK.Markaz_Code)
                                      inner join Bakhsh_tbl B ON (MK.Bakhsh_Code=B.Bakhsh_Code)
        inner join EstekhdamiType_tbl ET ON (PGH.EstekhdamiType_Code=ET.EstekhdamiType_Code)
	where PGH.Year_Year = {0} and PGH.Month_Month = {1} and B.City_Code = '{2}' and PGH.Person_Code = '{3}' and PGH.Version_No={4} Group By EstekhdamiType_Name ",
                                                               Year, Month, CityCode.ToString(), PersonCode.ToString(),VersionNo));
                        // Employment-type day totals for dental records feed the same leave table
                        // as the general path.
                        for (int j = 0; j < data8.Rows.Count; j++)
                        {
                            string Title = "استخدام " + data8.Rows[j]["EstekhdamiType_Name"].ToString() + "(روز)";
                            decimal AmalkardDay = decimal.Parse(data8.Rows[j]["PersonGHDental_AmalkardDay"].ToString());

                            FishMorkhasi _MorkhasiFishGhaibat = new FishMorkhasi(PersonCode, Title, AmalkardDay);
                            ListFishMorkhasi.Add(_MorkhasiFishGhaibat);
                        }
                    }
                    if (isForSendToWeb)
                    {
                        // Web accounts need a non-empty ID and a password of at least four
                        // characters. The exception is raised before the web connection opens, and
                        // it stops the run for all remaining people.
                        if (PersonPass.Length < 4 || PersonID.Length==0)
                        {
                            throw new InvalidOperationException("برای شخص " + PersonName + " " + PersonFamily + " مشخصات کاربری تعریف نشده است یا بدرستی تعریف نشده است");
                        }
                        // Every web command for this person joins one transaction, so the account
                        // rows and the PDF are committed together or not at all.
                        DataTools.DataConnection.ConnectionWeb.Open();
                        SqlTransaction Tran = DataConnection.ConnectionWeb.BeginTransaction();
                        try
                        {
                            Warning[] warnings;
                            string[] streamids;
                            string mimeType = string.Empty;
                            string encoding = string.Empty;
                            string extension = string.Empty;
                            // A preview form is created but never shown. It only hosts the report
                            // viewer used to render this person's slip to PDF bytes, and it is
                            // disposed right after.
                            PrintPreView_frm frm = new PrintPreView_frm();
                            frm.MdiParent = this.MdiParent;
                            frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.FishHoghoghMain_rpt.rdlc";
                            // Only the header list is bound directly. The other four lists stay in
                            // the form's fields, where the subreport handler registered here, a
                            // member of this form, can reach them.
                            frm.reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(LocalReport_SubreportProcessing1);
                            frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListFishHeader));
                            frm.reportViewer1.RefreshReport();

                            Byte[] bytes = frm.reportViewer1.LocalReport.Render(
                              "PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);
                            frm.Dispose();

                            // A name update tries the existing web account first. Its ID and
                            // password are not touched, so only a new account receives them.
                            SqlCommand CC1 = DataAccess.CreatCammantTextWeb(@" Update Person_tbl Set Person_Name=@PersonName,Person_Family=@PersonFamily where Person_Code=@PersonCode ");
                            CC1.Parameters.AddWithValue("@PersonName", PersonName);
                            CC1.Parameters.AddWithValue("@PersonFamily", PersonFamily);
                            CC1.Parameters.AddWithValue("@PersonCode", PersonCode.ToString());
                            CC1.Transaction = Tran;

                            // Zero rows updated means the person has no web account yet. The ID
                            // must not be used by any other person before one is inserted,
                            // otherwise the run aborts with a message naming the person.
                            if (CC1.ExecuteNonQuery() == 0)
                            {
                                CC1 = DataAccess.CreatCammantTextWeb(@" Select isNull(Count(*),0) From Person_tbl where Person_Code<>@PersonCode and Person_ID=@PersonID");
                                CC1.Parameters.AddWithValue("@PersonCode", PersonCode.ToString());
                                CC1.Parameters.AddWithValue("@PersonID", PersonID);
                                CC1.Transaction = Tran;
                                if (int.Parse(CC1.ExecuteScalar().ToString()) > 0)
                                {
                                    throw new InvalidOperationException("برای شخص " + PersonName + " " + PersonFamily + " کد کاربری تعریف شده ، تکراری است ");
                                }
                                CC1 = DataAccess.CreatCammantTextWeb(@" insert into Person_tbl(Person_Code,Person_ID,Person_Password,Person_Name,Person_Family) Values(@PersonCode,@PersonID,@PersonPass,@PersonName,@PersonFamily)");
                                CC1.Parameters.AddWithValue("@PersonCode", PersonCode.ToString());
                                CC1.Parameters.AddWithValue("@PersonID", PersonID);
                                CC1.Parameters.AddWithValue("@PersonPass", PersonPass);
                                CC1.Parameters.AddWithValue("@PersonName", PersonName);
                                CC1.Parameters.AddWithValue("@PersonFamily", PersonFamily);
                                CC1.Transaction = Tran;
                                CC1.ExecuteNonQuery();
                            }
                            

                            // Deleting before inserting means a resend for the same person,
                            // document type 1, year, month and version replaces the stored PDF
                            // instead of adding a second one.
                            CC1 = DataAccess.CreatCammantTextWeb(string.Format(@" Delete From Doc_tbl where Person_Code='{0}' and DocType_Code={1} and Year_Year={2} and Month_Month={3} and Version_No={4} insert into Doc_tbl(Person_Code,DocType_Code,Year_Year,Month_Month,Version_No,Doc_pdf) Values('{0}',{1},{2},{3},{4},@pdf)",
                                                                 PersonCode.ToString(), 1, Year, Month, VersionNo
                                ));
                            CC1.Transaction = Tran;
                            CC1.Parameters.Add(new SqlParameter("@pdf", bytes));
                            CC1.ExecuteNonQuery();
                            // SendCount grows only after the commit succeeds, so it counts people
                            // whose PDF is stored.
                            Tran.Commit();
                            SendCount++;
                        }
                        catch (Exception ex)
                        {
                            // The rollback undoes the account and document changes for this
                            // person. Rethrowing leaves the for loop, so no later person is
                            // processed, and the outer catch shows the message.
                            Tran.Rollback();
                            throw ex;
                        }
                        finally
                        {
                            // The connection is closed after each person whether or not the commit
                            // succeeded, and the next person opens it again.
                            if (DataTools.DataConnection.ConnectionWeb.State == ConnectionState.Open)
                            {
                                DataTools.DataConnection.ConnectionWeb.Close();
                            }
                        }

                        if (isForSendToWeb)
                        {
                            // Reports progress after each stored person: the total number of
                            // selected rows, how many are stored so far, and who was just stored.
                            // For example, the third of ten gives (10, 3, code).
                            OnPersonSent(data1.Rows.Count, SendCount, PersonCode);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Errors from either mode end here and are shown in a message box. They are not
                // rethrown, so the caller returns normally.
                Msg_OK msg = new Msg_OK(ex.Message, 3);
                msg.ShowDialog();
            }

            // Print mode opens one non-modal preview of every slip collected. After an exception,
            // it still opens with the people processed before the failure.
            if (!isForSendToWeb)
            {
                PrintPreView_frm frm = new PrintPreView_frm();
                frm.MdiParent = this.MdiParent;
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "MixedPaymentPro.List.FishHoghoghMain_rpt.rdlc";
                frm.reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(LocalReport_SubreportProcessing1);
                frm.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ListFishHeader));
                frm.reportViewer1.RefreshReport();
                frm.Show();
            }
        }

    }
}
