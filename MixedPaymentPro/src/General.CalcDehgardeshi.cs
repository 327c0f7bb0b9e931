/*
 * Computes three weighted totals for one person code: a count of linked Rosta_tbl rows and the
 * sums of their Rosta_FaselAbi and Rosta_FaselAsf columns. VersionNo picks one of four SQL
 * queries. Each query groups the rows by RostaType_Code, and the later ones also put type-1 rows
 * into population bands through a Sign_ column. A loop then scales each group's count and sums by
 * a factor chosen from its type and band, and adds them into the out parameters. Finally the count
 * total is capped at AmalkardDay.
 */
using System;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace MixedPaymentPro
{
    public partial class General
    {
        /// <summary>
        /// Returns its results only through the three out parameters. Some VersionNo values reach
        /// no branch, for example 15, 17.5, 19.5 or 20.5. For those the method returns zeros,
        /// because the totals are set to zero before any branch is chosen.
        /// </summary>
        public static void CalcDehgardeshi(Guid PersonGHCode, float VersionNo, short AmalkardDay, out decimal SumTedadVahedMovazaf, out decimal SumFaselAbi, out decimal SumFaselAsf)
        {
            SumTedadVahedMovazaf = 0;
            SumFaselAbi = 0;
            SumFaselAsf = 0;

            // The fractional versions below are compared after Convert.ToDecimal. A float 18.1 is
            // not equal to the double literal 18.1, but both convert to the decimal 18.1.
            // Whole-number versions such as 16 compare exactly as floats.
            if (VersionNo == 16)
            {
                // There is one row per RostaType_Code present for the person, holding the number
                // of linked rows and the two column sums. If no rows are linked, the table is
                // empty and all three totals stay zero.
                DataTable Dt = GetTableRow(string.Format("select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf " +
                   " from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code)" +
                   " where PersonGH_Code='{0}'" +
                   "group by RO.RostaType_Code", PersonGHCode.ToString()));


                for (int Index = 0; Index < Dt.Rows.Count; Index++)
                {
                    // Every value is read back by parsing its text form. Count(*) always yields a
                    // number. A sum over only NULL distances would arrive as an empty string, and
                    // decimal.Parse would throw on it.
                    var RostaType = short.Parse(Dt.Rows[Index]["RostaType_Code"].ToString());
                    var TedadVahedMovazaf = int.Parse(Dt.Rows[Index]["Tedad"].ToString());
                    var FaselAbi = decimal.Parse(Dt.Rows[Index]["FaselAbi"].ToString());
                    var FaselAsf = decimal.Parse(Dt.Rows[Index]["FaselAsf"].ToString());

                    // Weights for version 16: type 1 counts four times, types 2 and 4 count once,
                    // and types 3 and 5 count one third. Any other type code adds nothing.
                    switch (RostaType)
                    {
                        case 1:
                            // For example, 3 type-1 rows with a FaselAbi sum of 10 add 12 to the
                            // count and 40 to SumFaselAbi.
                            SumTedadVahedMovazaf += TedadVahedMovazaf * 4;
                            SumFaselAbi += FaselAbi * Convert.ToDecimal(4);
                            SumFaselAsf += FaselAsf * Convert.ToDecimal(4);
                            break;

                        case 2:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        case 3:
                            // The divisor is a decimal so the fraction is kept; int-by-int
                            // division would truncate. For example, 5 rows of type 3 add 5/3,
                            // about 1.6667, to the count rather than 1.
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;

                        case 4:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        case 5:
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;
                    }
                }
            }
            else if (VersionNo == 17 || VersionNo == 18 || Convert.ToDecimal(VersionNo) == Convert.ToDecimal(18.1) || Convert.ToDecimal(VersionNo) == Convert.ToDecimal(18.2) || VersionNo == 19)
            {
                // Used for versions 17, 18, 18.1, 18.2 and 19. The four unioned selects tag their
                // rows with Sign_. Types above 1 get 0. Type 1 gets 1 for population under 500, 2
                // for 500 to 2000 inclusive and 3 above 2000. Type-1 rows with a NULL
                // Rosta_Jameiat fit no band and are not counted. Each select carries a different
                // Sign_ literal, so UNION merges no rows across selects.
                DataTable Dt = GetTableRow(string.Format("select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,0 as Sign_ " +
                   " from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code>1) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,1 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and Rosta_Jameiat<500 ) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,2 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and Rosta_Jameiat<=2000 and Rosta_Jameiat>=500) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,3 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and Rosta_Jameiat>2000) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code "
                   , PersonGHCode.ToString()));


                for (int Index = 0; Index < Dt.Rows.Count; Index++)
                {
                    var RostaType = short.Parse(Dt.Rows[Index]["RostaType_Code"].ToString());
                    var TedadVahedMovazaf = int.Parse(Dt.Rows[Index]["Tedad"].ToString());
                    var FaselAbi = decimal.Parse(Dt.Rows[Index]["FaselAbi"].ToString());
                    var FaselAsf = decimal.Parse(Dt.Rows[Index]["FaselAsf"].ToString());
                    // Sign_ tells apart the several type-1 result rows, which share the same
                    // RostaType_Code.
                    var Sign_ = short.Parse(Dt.Rows[Index]["Sign_"].ToString());

                    switch (RostaType)
                    {
                        // Type-1 weights in this branch grow with population: ×2, ×4 and ×8 for
                        // Sign_ 1, 2 and 3. For example, two rows under 500 and one row of 3000
                        // add 2×2 + 1×8 = 12 to the count.
                        case 1:
                            if (Sign_ == 1)
                            {
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(2);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(2);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(2);
                            }
                            else if (Sign_ == 2)
                            {
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(4);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(4);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(4);
                            }
                            else if (Sign_ == 3)
                            {
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(8);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(8);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(8);
                            }
                            // A type-1 row never carries Sign_ 0, because the first select keeps
                            // only types above 1. Every type-1 row therefore matches one of the
                            // three bands above.
                            break;

                        // Types 2 to 5 keep the same weights as in version 16.
                        case 2:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        case 3:
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;

                        case 4:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        case 5:
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;
                    }
                }
            }
            else if (Convert.ToDecimal(VersionNo) == Convert.ToDecimal(20))
            {
                // Used only when VersionNo is exactly 20. Rosta_isAshayeri is read with NULL
                // treated as 0. Rows with flag 0 use the same bands as versions 17 to 19. Rows
                // with flag 1 go to band 2 up to 1000 people and to band 3 above that, so they
                // never get the ×2 weight. Flag values other than 0 and 1 fall into no band.
                DataTable Dt = GetTableRow(string.Format("select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,0 as Sign_ " +
                   " from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code>1) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,1 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and Rosta_Jameiat<500 and isNull(Rosta_isAshayeri,0)=0) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,2 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and ((isNull(Rosta_isAshayeri,0)=0 and Rosta_Jameiat<=2000 and Rosta_Jameiat>=500)or(isNull(Rosta_isAshayeri,0)=1 and Rosta_Jameiat<=1000))) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,3 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and ((isNull(Rosta_isAshayeri,0)=0 and Rosta_Jameiat>2000)or(isNull(Rosta_isAshayeri,0)=1 and Rosta_Jameiat>1000))) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code "
                   , PersonGHCode.ToString()));


                // The loop is the same as in the version 17–19 branch. Only the query differs, so
                // a change to the weights must be repeated in each branch.
                for (int Index = 0; Index < Dt.Rows.Count; Index++)
                {
                    var RostaType = short.Parse(Dt.Rows[Index]["RostaType_Code"].ToString());
                    var TedadVahedMovazaf = int.Parse(Dt.Rows[Index]["Tedad"].ToString());
                    var FaselAbi = decimal.Parse(Dt.Rows[Index]["FaselAbi"].ToString());
                    var FaselAsf = decimal.Parse(Dt.Rows[Index]["FaselAsf"].ToString());
                    // Sign_ is 0 for types above 1 and 1 to 3 for type 1, as the query above
                    // assigns.
                    var Sign_ = short.Parse(Dt.Rows[Index]["Sign_"].ToString());

                    switch (RostaType)
                    {
                        case 1:
                            if (Sign_ == 1)
                            {
                                // For example, a flag-0 row of 400 people counts twice. A flag-1
                                // row of 400 people is in band 2, so it counts four times in the
                                // next block.
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(2);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(2);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(2);
                            }
                            else if (Sign_ == 2)
                            {
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(4);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(4);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(4);
                            }
                            else if (Sign_ == 3)
                            {
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(8);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(8);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(8);
                            }

                            break;

                        // Types 2 and 4 contribute their raw count and sums.
                        case 2:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        // Types 3 and 5 contribute a third, kept as a decimal fraction.
                        case 3:
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;

                        case 4:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        case 5:
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;
                    }
                }

            }
            else if (Convert.ToDecimal(VersionNo) >= Convert.ToDecimal(21))
            {
                // Used for every version of 21 or more. Only two type-1 bands remain. Sign_ 1 is
                // for flag-0 rows under 500 people. Sign_ 2 is for rows of 500 or more whatever
                // their flag. A flagged row under 500 matches neither select and is left out.
                DataTable Dt = GetTableRow(string.Format("select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,0 as Sign_ " +
                   " from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code>1) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,1 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and Rosta_Jameiat<500 and isNull(Rosta_isAshayeri,0)=0) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code " +
                   " union " +
                   " select RO.RostaType_Code,Count(*) as Tedad,sum(Rosta_FaselAbi)as FaselAbi,sum(Rosta_FaselAsf)as FaselAsf,2 from PersonGHPoshesh_tbl PGHP inner join Rosta_tbl RO ON (PGHP.Rosta_Code=Ro.Rosta_Code and RostaType_Code=1 and Rosta_Jameiat>=500) " +
                   " where PersonGH_Code='{0}' group by RO.RostaType_Code "
                   , PersonGHCode.ToString()));


                // The loop is the same as in the earlier branches, except that type 1 needs only
                // two bands.
                for (int Index = 0; Index < Dt.Rows.Count; Index++)
                {
                    var RostaType = short.Parse(Dt.Rows[Index]["RostaType_Code"].ToString());
                    var TedadVahedMovazaf = int.Parse(Dt.Rows[Index]["Tedad"].ToString());
                    var FaselAbi = decimal.Parse(Dt.Rows[Index]["FaselAbi"].ToString());
                    var FaselAsf = decimal.Parse(Dt.Rows[Index]["FaselAsf"].ToString());
                    // Sign_ here is only 0, 1 or 2, so no ×8 band exists for these versions.
                    var Sign_ = short.Parse(Dt.Rows[Index]["Sign_"].ToString());

                    switch (RostaType)
                    {
                        case 1:
                            if (Sign_ == 1)
                            {
                                // For example, one flag-0 row of 300 people and one row of 2500
                                // people add 1×2 + 1×4 = 6 to the count.
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(2);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(2);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(2);
                            }
                            else if (Sign_ == 2)
                            {
                                // Every type-1 row of 500 or more lands here, whether or not it is
                                // flagged, so large populations no longer earn more than ×4.
                                SumTedadVahedMovazaf += TedadVahedMovazaf * Convert.ToDecimal(4);
                                SumFaselAbi += FaselAbi * Convert.ToDecimal(4);
                                SumFaselAsf += FaselAsf * Convert.ToDecimal(4);
                            }

                            break;

                        // Types 2 to 5 keep the same weights as in every other branch.
                        case 2:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        // A third of the count and sums, so a single type-3 row adds about 0.3333.
                        case 3:
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;

                        case 4:
                            SumTedadVahedMovazaf += TedadVahedMovazaf;
                            SumFaselAbi += FaselAbi;
                            SumFaselAsf += FaselAsf;
                            break;

                        // Type 5 is weighted the same as type 3.
                        case 5:
                            SumTedadVahedMovazaf += TedadVahedMovazaf / Convert.ToDecimal(3);
                            SumFaselAbi += FaselAbi / Convert.ToDecimal(3);
                            SumFaselAsf += FaselAsf / Convert.ToDecimal(3);
                            break;
                    }
                }

            }
            // Only the count total is capped; the two distance sums are returned uncapped. For
            // example, a weighted count of 12 with AmalkardDay 10 returns 10. A negative
            // AmalkardDay would make any total above it negative.
            if (SumTedadVahedMovazaf > AmalkardDay)
                SumTedadVahedMovazaf = AmalkardDay;
        }        

    }
}
