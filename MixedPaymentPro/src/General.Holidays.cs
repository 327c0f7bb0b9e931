/*
 * Reads the holiday count stored in Holiday_tbl for one year and month, giving zero when no row
 * matches.
 */
using System.Linq;
using System.Data;

namespace MixedPaymentPro
{
    public partial class General
    {


        #region Holiday_tbl Methods

        public static short GetHolidayCount(int YearYear, short Month)
        {
            DataTable tmpTable = GetTableRow("select Holiday_Count from Holiday_tbl where Year_Year=" + YearYear + " and Month_Month=" + Month);
            if (tmpTable.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                // Only the first matching row is used, and its value is parsed from text into a
                // short.
                return short.Parse(tmpTable.Rows[0]["Holiday_Count"].ToString());
            }
        }

        #endregion



    }
}
