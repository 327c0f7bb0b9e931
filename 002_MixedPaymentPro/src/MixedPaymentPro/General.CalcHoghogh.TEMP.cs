// TEMPORARY (issue 6) - REPLACE WHEN MERGING.
// General.CalcHoghogh is written by another developer in another issue; this declaration only lets
// PersonGhEdit_Frm.CalcHoghogh_btn_Click compile. Delete this file when the real method is merged.
using System;
using System.Data.SqlClient;

namespace MixedPaymentPro
{
    public partial class General
    {
        /// <summary>TEMPORARY: calculates the pay of one person for one month, city and version (not written yet).</summary>
        public static void CalcHoghogh(int Year, short Month, Guid CityCode, Guid PersonCode, float Version, SqlTransaction Trans)
        {
            throw new NotImplementedException("TEMPORARY: General.CalcHoghogh is not written yet");
        }
    }
}
