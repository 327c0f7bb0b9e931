/*
 * Static helpers that read and change a SQL Server database for the payment program: they look up
 * names and codes by their GUID or number, read settings, and get the current date and time from
 * the server. Read-only lookups use commands from DataAccess.CreatCammantWithOutTrans, or
 * GetTableRow without a transaction, and copy the result into a DataTable; when no row matches,
 * most return "", 0, false or a Guid default. The delete methods and the Culc methods run on a
 * SqlTransaction the caller passes in, so the caller decides whether the work is committed or
 * rolled back. Before deleting, the delete methods take the record's year, month and version, map
 * its markaz to a city with GetCityCode and its person type to a group with
 * GetPersonTypeGroupCode, and refuse with an exception if GetLockStatus reports that period as
 * locked. GetConstValue reads values from Const_tbl for a coefficient, interpolating in steps of
 * 0.01 when there is no exact row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataTools;
using System.Windows.Forms;



namespace MixedPaymentPro
{
    public partial class General
    {
        
        /// <summary>
        /// Static, so one value is shared by all callers in the process; none of the methods below
        /// read or write either field.
        /// </summary>
        public static string ExpairtionDate;
        public static string CustomerID;

        /// <summary>
        /// Returns the name for a university code, or an empty string when no row matches; with
        /// several matches the first row returned wins.
        /// </summary>
        public static string GetUnivercityName(Guid UnivercityCode)
        {
            // The GUID's ToString form is placed inside quotes in the SQL text, so SQL Server
            // compares it as a uniqueidentifier literal.
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Univercity_Name From Univercity_tbl where Univercity_Code='{0}'",
                    UnivercityCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["Univercity_Name"].ToString();


        }

        public static void SendFishPersonToWeb(Guid PersonCode, Int32 Year, Int16 Month,float VersionNO)
        {
            DataConnection.ConnectionWeb.Open();
            try
            {
            }
            finally
            {
                if (DataConnection.ConnectionWeb.State == System.Data.ConnectionState.Open)
                {
                    DataConnection.ConnectionWeb.Close();
                }
            }
        }

        public static void SendPDFPersonToWeb(Int32 Year, Int16 Month, float VersionNO)
        {
        }

               


        /// <summary>
        /// Reads Univercity_Code from Univercity_tbl with no filter and no ordering, so with
        /// several rows the first row the server returns is used.
        /// </summary>
        public static Guid GetUnivercityCode()
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Univercity_Code From Univercity_tbl",
                    ""))); DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            // GuidZero is what the method returns when Univercity_tbl is empty.
            Guid Result = GuidZero;
            if (MyTable.Rows.Count > 0)
            {
                Result = Guid.Parse(MyTable.Rows[0]["Univercity_Code"].ToString());
            }

            return Result;
        }

        /// <summary>
        /// Same pattern as GetUnivercityName: quoted GUID filter, first row, and "" when there is
        /// no match.
        /// </summary>
        public static string GetCityName(Guid CityCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select City_Name From City_tbl where City_Code='{0}'",
                    CityCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["City_Name"].ToString();
        }
        /// <summary>
        /// Returns false both when the markaz does not exist and when its flag is false, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        public static bool GetMarkazAghmariState(Guid MarkazCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Markaz_isAghmari From Markaz_tbl where Markaz_Code='{0}'",
                    MarkazCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return false;
            // A bit column prints as "True" or "False", which bool.Parse accepts; a NULL prints as
            // an empty string, which bool.Parse rejects with a FormatException.
            return bool.Parse(MyTable.Rows[0]["Markaz_isAghmari"].ToString());
        }

        public static string GetBakhshName(Guid BakhshCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Bakhsh_Name From Bakhsh_tbl where Bakhsh_Code='{0}'",
                    BakhshCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["Bakhsh_Name"].ToString();
        }
        public static string GetMarkazName(Guid MarkazCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Markaz_Name From Markaz_tbl where Markaz_Code='{0}'",
                    MarkazCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["Markaz_Name"].ToString();
        }



        /// <summary>
        /// Checks UserHaveNewMessage_tbl for the static CurrentUserCode and returns true if at
        /// least one row exists for it, whatever the number of rows.
        /// </summary>
        public static bool CheckForNewMessage()
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                 (string.Format("select User_Code From UserHaveNewMessage_tbl where User_Code='{0}'",
                    CurrentUserCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);

            return MyTable.Rows.Count > 0;      
        }

        /// <summary>
        /// Same lookup pattern: first matching name, or "" when nothing matches.
        /// </summary>
        public static string GetRostaName(Guid RostaCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Rosta_Name From Rosta_tbl where Rosta_Code='{0}'",
                    RostaCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["Rosta_Name"].ToString();
        }


        /// <summary>
        /// The short code is put into the SQL without quotes because PersonType_Code is compared as
        /// a number.
        /// </summary>
        public static string GetPersonTypeName(short PersonTypeCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select PersonType_Name From PersonType_tbl where PersonType_Code={0}",
                    PersonTypeCode)));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["PersonType_Name"].ToString();
        }
        /// <summary>
        /// Joins first name and family name with one space on the server side. Under SQL Server's
        /// default setting, a NULL in either column makes the whole expression NULL, and that comes
        /// back here as an empty string.
        /// </summary>
        public static string GetPersonName(Guid PersonCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select (Person_Name+' '+Person_Family)as PersonName From Person_tbl where Person_Code='{0}'",
                    PersonCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["PersonName"].ToString();
        }
        /// <summary>
        /// Returns Person_No as text, or "" when the person code is not found.
        /// </summary>
        public static string GetPersonNo(Guid PersonCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Person_No From Person_tbl where Person_Code='{0}'",
                    PersonCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["Person_No"].ToString();
        }
        /// <summary>
        /// Reverse of GetPersonNo. The person number is sent as a parameter, a null argument is
        /// sent as an empty string, and Guid.Empty is returned when nothing matches.
        /// </summary>
        public static Guid GetPersonCode(string PersonNo)
        {
            SqlCommand MyCommand = DataAccess.CreatCammantWithOutTrans
                    (" Select Person_Code From Person_tbl where Person_No=@PersonNo");
            MyCommand.Parameters.AddWithValue("@PersonNo", PersonNo ?? "");
            SqlDataAdapter MyAdabter = new SqlDataAdapter(MyCommand);
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return Guid.Empty;
            return Guid.Parse(MyTable.Rows[0]["Person_Code"].ToString());
        }
        /// <summary>
        /// Returns 0 when the person is not found; a row whose PersonType_Code is NULL makes
        /// short.Parse throw.
        /// </summary>
        public static short GetPersonTypeCode(Guid PersonCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select PersonType_Code From Person_tbl where Person_Code='{0}'",
                    PersonCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return 0;
            return short.Parse(MyTable.Rows[0]["PersonType_Code"].ToString());
        }
        /// <summary>
        /// Sorts a person type into one of three groups. Six listed types give 1, OzvShora and
        /// Pazeresh give 2, and every other value, 0 included, gives 3. The delete methods pass the
        /// result as PersonTypeGroup_Code to GetLockStatus.
        /// </summary>
        public static short GetPersonTypeGroupCode(short PersonTypeCode)
        {
            short Result = 0;
            if (PersonTypeCode == (short)General.PersonTypeList.Mamooriat
                || PersonTypeCode == (short)General.PersonTypeList.FaliatGheyrTamamVaght ||
                PersonTypeCode == (short)PersonTypeList.FaliyatTamamVaght ||
                PersonTypeCode == (short)PersonTypeList.KarmandeniMoalefe || PersonTypeCode == (short)PersonTypeList.Bazkhordeha
                || PersonTypeCode == (short)PersonTypeList.Manteghei)
            {
                Result = 1;

            }
            else if (PersonTypeCode ==
                (short)PersonTypeList.OzvShora || PersonTypeCode == (short)PersonTypeList.Pazeresh)
            {

                Result = 2;
            }
            else
            {
                Result = 3;
            }
            return Result;

        }

        /// <summary>
        /// Runs any query on the connection behind CreatCammantWithOutTrans and returns every row.
        /// Because string.Format is called with no arguments, text containing { or } throws a
        /// FormatException instead of reaching the server.
        /// </summary>
        public static DataTable GetTableRow(string SQLCommand)
        {

            SqlDataAdapter MyASql = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                 (string.Format(SQLCommand)));
            DataTable MyTable = new DataTable();
            MyASql.Fill(MyTable);
            return MyTable;
        }
        /// <summary>
        /// Deletes one PersonGH record and its related rows inside the caller's transaction. It
        /// returns silently if the code does not exist, and throws an InvalidOperationException if
        /// the record's period is locked.
        /// </summary>
        public static void DeletePersonGH(Guid PersonGHCode, SqlTransaction Trans)
        {

            // The row is read with Trans, so a row the caller has written earlier in the same
            // transaction can be found.
            DataTable MyTableLock = GetTableRow(string.Format("select Year_Year,Month_Month,Person_Code,Markaz_Code,PersonType_Code,Version_NO from PersonGH_tbl where PersonGH_Code='{0}'",
                    PersonGHCode.ToString()), Trans);


            // No row means nothing is deleted and no exception is thrown.
            if (MyTableLock.Rows.Count == 0)
                return;
            // Each column is read through ToString and parsed, so a NULL in any of these columns
            // throws a FormatException before anything is deleted.
            Int32 Year = Int32.Parse(MyTableLock.Rows[0]["Year_Year"].ToString());
            Int16 Month = Int16.Parse(MyTableLock.Rows[0]["Month_Month"].ToString());
            Guid PersonCode = Guid.Parse(MyTableLock.Rows[0]["Person_Code"].ToString());
            Guid MarkazCode = Guid.Parse(MyTableLock.Rows[0]["Markaz_Code"].ToString());
            Int16 PersonTypeCode = Int16.Parse(MyTableLock.Rows[0]["PersonType_Code"].ToString());
            float VersionNO = float.Parse(MyTableLock.Rows[0]["Version_NO"].ToString());

            // The lock is kept per city and person-type group, so the markaz and the person type
            // are first mapped to those keys.
            Guid CityCode = General.GetCityCode(MarkazCode);
            short PersonTypeGroupCode = General.GetPersonTypeGroupCode(PersonTypeCode);

            // Any status other than 0, whether still open (1) or finished (2), blocks the delete.
            // GetLockStatus does its read without Trans, so it reads outside the caller's
            // transaction.
            if (General.GetLockStatus(Year, Month, CityCode, PersonTypeGroupCode, VersionNO) != 0)
            {

                // The Persian text is the message shown to the user.
                throw new InvalidOperationException("این ماه بسته شده است");
            }


            // PersonHo_tbl rows are matched by year, month, person and city, not by the PersonGH
            // code, so every row for that person and month in the same city is removed.
            SqlCommand MyDelHo_tb = DataAccess.CreatCammantText(string.Format
                ("Delete From PersonHo_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and City_Code='{3}'", Year, Month, PersonCode.ToString(), CityCode.ToString()));
            MyDelHo_tb.Transaction = Trans;
            MyDelHo_tb.ExecuteNonQuery();

            // The version tables are matched by year, month, person and markaz, without a
            // Version_NO condition, so rows for every version in that month are removed.
            SqlCommand MyDelVersion_tb = DataAccess.CreatCammantText(string.Format
                ("Delete From PersonGHVersion_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Markaz_Code='{3}'", Year, Month, PersonCode.ToString(), MarkazCode.ToString()));
            MyDelVersion_tb.Transaction = Trans;
            MyDelVersion_tb.ExecuteNonQuery();

            SqlCommand MyDelVersionHistory_tb = DataAccess.CreatCammantText(string.Format
                ("Delete From PersonGHVersionHistory_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Markaz_Code='{3}'", Year, Month, PersonCode.ToString(), MarkazCode.ToString()));
            MyDelVersionHistory_tb.Transaction = Trans;
            MyDelVersionHistory_tb.ExecuteNonQuery();



            // From here on, rows are matched directly by the PersonGH code.
            SqlCommand MyDelPoshesh_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHPoshesh_tbl where PersonGH_Code='{0}'",
                        PersonGHCode.ToString()));
            MyDelPoshesh_tbl.Transaction = Trans;
            MyDelPoshesh_tbl.ExecuteNonQuery();

            SqlCommand MyDelKJ_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHKJ_tbl where PersonGH_Code='{0}'", PersonGHCode.ToString()));
            MyDelKJ_tbl.Transaction = Trans;
            MyDelKJ_tbl.ExecuteNonQuery();

            SqlCommand MyDelBitoteh_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHBitoteh_tbl where PersonGH_Code='{0}'",
                         PersonGHCode.ToString()));
            MyDelBitoteh_tbl.Transaction = Trans;
            MyDelBitoteh_tbl.ExecuteNonQuery();

            SqlCommand MyDelBitotehHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHBitotehHistory_tbl where PersonGH_Code='{0}'",
                         PersonGHCode.ToString()));
            MyDelBitotehHistory_tbl.Transaction = Trans;
            MyDelBitotehHistory_tbl.ExecuteNonQuery();

            SqlCommand MyDelHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHHistory_tbl where PersonGH_Code='{0}'",
                         PersonGHCode.ToString()));
            MyDelHistory_tbl.Transaction = Trans;
            MyDelHistory_tbl.ExecuteNonQuery();




            SqlCommand MyDeltHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHPosheshHistory_tbl where PersonGH_Code='{0}'",
                          PersonGHCode.ToString()));
            MyDeltHistory_tbl.Transaction = Trans;
            MyDeltHistory_tbl.ExecuteNonQuery();

            SqlCommand MyDeltPosheshHistorytbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHPosheshHistory_tbl where PersonGH_Code='{0}'",
                         PersonGHCode.ToString()));
            MyDeltPosheshHistorytbl.Transaction = Trans;
            MyDeltPosheshHistorytbl.ExecuteNonQuery();

            SqlCommand MyDeltVertbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHVer_tbl where PersonGH_Code='{0}'",
                         PersonGHCode.ToString()));
            MyDeltVertbl.Transaction = Trans;
            MyDeltVertbl.ExecuteNonQuery();


            // The PersonGH_tbl row itself is deleted last, after all the rows that were matched by
            // its code or by its period keys.
            SqlCommand MyDelete = DataAccess.CreatCammantText(string.Format("Delete From PersonGH_tbl where PersonGH_Code='{0}'",
                PersonGHCode.ToString()));
            MyDelete.Transaction = Trans;
            MyDelete.ExecuteNonQuery();


        }

        /// <summary>
        /// Works like DeletePersonGH for the dental record: same silent return, same lock check,
        /// and the PersonHo_tbl delete.
        /// </summary>
        public static void DeletePersonGHDental(Guid PersonGHDentalCode, SqlTransaction Trans)
        {


            // Unlike DeletePersonGH, this reads the Version_No column, and that value is later
            // used to narrow the version-table deletes.
            DataTable MyTableLock = GetTableRow(string.Format("select Year_Year,Month_Month,Person_Code,Markaz_Code,PersonType_Code,Version_No from PersonGHDental_tbl where PersonGHDental_Code='{0}'",
                    PersonGHDentalCode.ToString()), Trans);


            if (MyTableLock.Rows.Count == 0)
                return;
            Int32 Year = Int32.Parse(MyTableLock.Rows[0]["Year_Year"].ToString());
            Int16 Month = Int16.Parse(MyTableLock.Rows[0]["Month_Month"].ToString());
            Guid PersonCode = Guid.Parse(MyTableLock.Rows[0]["Person_Code"].ToString());
            Guid MarkazCode = Guid.Parse(MyTableLock.Rows[0]["Markaz_Code"].ToString());
            Int16 PersonTypeCode = Int16.Parse(MyTableLock.Rows[0]["PersonType_Code"].ToString());
            float VersionNO = float.Parse(MyTableLock.Rows[0]["Version_No"].ToString());

            Guid CityCode = General.GetCityCode(MarkazCode);
            short PersonTypeGroupCode = General.GetPersonTypeGroupCode(PersonTypeCode);

            if (General.GetLockStatus(Year, Month, CityCode, PersonTypeGroupCode, VersionNO) != 0)
            {

                throw new InvalidOperationException("این ماه بسته شده است");
            }


            SqlCommand MyDelHo_tb = DataAccess.CreatCammantText(string.Format
               ("Delete From PersonHo_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and City_Code='{3}'", Year, Month, PersonCode.ToString(), CityCode.ToString()));
            MyDelHo_tb.Transaction = Trans;
            MyDelHo_tb.ExecuteNonQuery();



            SqlCommand MyDelLst_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalLst_tbl where PersonGHDental_Code='{0}'",
                        PersonGHDentalCode.ToString()));
            MyDelLst_tbl.Transaction = Trans;
            MyDelLst_tbl.ExecuteNonQuery();

            SqlCommand MyDelLstHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalLstHistory_tbl where PersonGHDental_Code='{0}'",
                         PersonGHDentalCode.ToString()));
            MyDelLstHistory_tbl.Transaction = Trans;
            MyDelLstHistory_tbl.ExecuteNonQuery();

            SqlCommand MyDelHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalHistory_tbl where PersonGHDental_Code='{0}'",
                        PersonGHDentalCode.ToString()));
            MyDelHistory_tbl.Transaction = Trans;
            MyDelHistory_tbl.ExecuteNonQuery();


            SqlCommand MyDeleHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalHistory_tbl where PersonGHDental_Code='{0}'",
                         PersonGHDentalCode.ToString()));
            MyDeleHistory_tbl.Transaction = Trans;
            MyDeleHistory_tbl.ExecuteNonQuery();

            // The dental version tables are matched by year, month, person, markaz and Version_No,
            // so rows from other versions of the same month stay. The float version is formatted
            // into the SQL text with the current culture.
            SqlCommand MyVersionHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalVersionHistory_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Markaz_Code='{3}' and Version_No={4}",
                        Year, Month, PersonCode.ToString(), MarkazCode.ToString(), VersionNO));
            MyVersionHistory_tbl.Transaction = Trans;
            MyVersionHistory_tbl.ExecuteNonQuery();


            SqlCommand MyDelVersionLst_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalVersionLst_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Markaz_Code='{3}' and Version_No={4}",
                        Year, Month, PersonCode.ToString(), MarkazCode.ToString(), VersionNO));
            MyDelVersionLst_tbl.Transaction = Trans;
            MyDelVersionLst_tbl.ExecuteNonQuery();

            SqlCommand MyDelVersionLstHistory_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalVersionLstHistory_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Markaz_Code='{3}' and Version_No={4}",
                        Year, Month, PersonCode.ToString(), MarkazCode.ToString(), VersionNO));
            MyDelVersionLstHistory_tbl.Transaction = Trans;
            MyDelVersionLstHistory_tbl.ExecuteNonQuery();

            SqlCommand MyDelVersion_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDentalVersion_tbl where Year_Year={0} and Month_Month={1} and Person_Code='{2}' and Markaz_Code='{3}' and Version_No={4}",
                        Year, Month, PersonCode.ToString(), MarkazCode.ToString(), VersionNO));
            MyDelVersion_tbl.Transaction = Trans;
            MyDelVersion_tbl.ExecuteNonQuery();

            // The PersonGHDental_tbl row is removed last, after every dependent table.
            SqlCommand MyDelPersonGHDental_tbl = DataAccess.CreatCammantText(string.Format("Delete From PersonGHDental_tbl where PersonGHDental_Code='{0}'",
                        PersonGHDentalCode.ToString()));
            MyDelPersonGHDental_tbl.Transaction = Trans;
            MyDelPersonGHDental_tbl.ExecuteNonQuery();


        }


        /// <summary>
        /// Overload of GetTableRow that uses CreatCammantText and attaches Trans, so the read runs
        /// inside the caller's transaction. The same brace rule of string.Format applies.
        /// </summary>
        public static DataTable GetTableRow(string SQLCommand, SqlTransaction Trans)
        {
            SqlCommand MyCommand = DataAccess.CreatCammantText(string.Format(SQLCommand));
            MyCommand.Transaction = Trans;
            SqlDataAdapter MyASql = new SqlDataAdapter(MyCommand);
            DataTable MyTable = new DataTable();
            MyASql.Fill(MyTable);
            return MyTable;
        }

        /// <summary>
        /// Sets Markaz_ZMAve for one markaz to the mean of the four ZM values along its university,
        /// city, bakhsh and markaz chain. For example, 1.2, 1.4, 1.5 and 1.0 give 5.1 / 4.0 =
        /// 1.275, which Round makes 1.28.
        /// </summary>
        public static void CulcZMAvgMarkaz(Guid MarkazCode, SqlTransaction Trans)
        {
            // The inner joins mean a markaz with no linked bakhsh, city or university is not
            // updated at all.
            SqlCommand MySel = DataAccess.CreatCammantText
                (string.Format("update Markaz_tbl set Markaz_ZMAve=Round(((Univercity_ZM+Markaz_ZM+Bakhsh_ZM+City_ZM)/4.0),2) from Markaz_tbl M inner join Bakhsh_tbl B on (M.Bakhsh_Code=B.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) inner join Univercity_tbl U on (U.Univercity_Code=C.Univercity_Code) where M.Markaz_Code='{0}'",
                MarkazCode.ToString()));

            MySel.Transaction = Trans;
            MySel.ExecuteNonQuery();

        }
        /// <summary>
        /// Recomputes the same average for every markaz under one bakhsh. Here the divisor is 4,
        /// not 4.0, and there is no rounding, so the stored value follows SQL Server's type rules
        /// for the ZM columns.
        /// </summary>
        public static void CulcZMAvgBakhsh(Guid BakhshCode, SqlTransaction Trans)
        {
            SqlCommand MySel = DataAccess.CreatCammantText
                (string.Format("update Markaz_tbl set Markaz_ZMAve=((Univercity_ZM+Markaz_ZM+Bakhsh_ZM+City_ZM)/4) from Markaz_tbl M inner join Bakhsh_tbl B on (M.Bakhsh_Code=B.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) inner join Univercity_tbl U on (U.Univercity_Code=C.Univercity_Code) where B.Bakhsh_Code='{0}'",
                BakhshCode.ToString()));
            MySel.Transaction = Trans;
            MySel.ExecuteNonQuery();


        }
        /// <summary>
        /// Same update as CulcZMAvgBakhsh, for every markaz under the given city.
        /// </summary>
        public static void CulcZMAvgCity(Guid CityCode, SqlTransaction Trans)
        {
            SqlCommand MySel = DataAccess.CreatCammantText
                (string.Format("update Markaz_tbl set Markaz_ZMAve=((Univercity_ZM+Markaz_ZM+Bakhsh_ZM+City_ZM)/4) from Markaz_tbl M inner join Bakhsh_tbl B on (M.Bakhsh_Code=B.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) inner join Univercity_tbl U on (U.Univercity_Code=C.Univercity_Code) where C.City_Code='{0}'",
                CityCode.ToString()));
            MySel.Transaction = Trans;
            MySel.ExecuteNonQuery();
        }
        /// <summary>
        /// Same update with no WHERE clause, so every markaz that has a full join chain is
        /// recomputed.
        /// </summary>
        public static void CulcZMAvgUnivercity(SqlTransaction Trans)
        {
            SqlCommand MySel = DataAccess.CreatCammantText
                (string.Format("update Markaz_tbl set Markaz_ZMAve=((Univercity_ZM+Markaz_ZM+Bakhsh_ZM+City_ZM)/4) from Markaz_tbl M inner join Bakhsh_tbl B on (M.Bakhsh_Code=B.Bakhsh_Code) inner join City_tbl C on (C.City_Code=B.City_Code) inner join Univercity_tbl U on (U.Univercity_Code=C.Univercity_Code) ",
               ""));
            MySel.Transaction = Trans;
            MySel.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the stored setting text for a numeric code, or "" when there is no such setting.
        /// </summary>
        public static string GetSettingValue(int SettingCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format(" Select Setting_Value From Setting_tbl where Setting_Code={0}",SettingCode)));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);
            if (MyTable.Rows.Count == 0)
                return "";
            return MyTable.Rows[0]["Setting_Value"].ToString();
        }
        /// <summary>
        /// Returns the server's current date in the Persian calendar as year/MM/dd; month 7 and day
        /// 3, for example, become "07" and "03". The date comes from the server clock, not the
        /// local one.
        /// </summary>
        public static string GetPersianDateNow()
        {
            try
            {
                DataConnection.ConnectionWithOutTrans.Open();
                // ExecuteScalar's DateTime is turned into a string here and parsed back just
                // below; both steps use the client's current culture.
                string dt = new SqlCommand("Select GETDATE() AS DateOnly ", DataConnection.ConnectionWithOutTrans).ExecuteScalar().ToString();
                DataConnection.ConnectionWithOutTrans.Close();
                System.DateTime soliDate = Convert.ToDateTime(dt);
                System.Globalization.PersianCalendar pcustom = new System.Globalization.PersianCalendar();

                return pcustom.GetYear(soliDate).ToString() + "/" + pcustom.GetMonth(soliDate).ToString("00") + "/" + pcustom.GetDayOfMonth(soliDate).ToString("00");
            }
            catch (Exception)
            {
                // Any failure, such as a connection error or a parse error, is reported only as an
                // empty string.
                return "";
            }
            finally
            {
                // Closes the shared connection if an exception left it open, so the next caller's
                // Open does not fail.
                if (DataConnection.ConnectionWithOutTrans.State == System.Data.ConnectionState.Open)
                    DataConnection.ConnectionWithOutTrans.Close();
            }
        }

        /// <summary>
        /// Formats a DateTime given by the caller in the same year/MM/dd Persian form, without
        /// contacting the database.
        /// </summary>
        public static string ConvertMiladiToShamsi(DateTime date)
        {
            System.Globalization.PersianCalendar pcustom = new System.Globalization.PersianCalendar();
            return pcustom.GetYear(date).ToString() + "/" + pcustom.GetMonth(date).ToString("00") + "/" + pcustom.GetDayOfMonth(date).ToString("00");
        }

        /// <summary>
        /// Does the same as GetPersianDateNow and has the same empty-string result on failure.
        /// </summary>
        public static string GetPersianDate()
        {
            return GetPersianDateNow();
        }
        /// <summary>
        /// Returns the server time in CONVERT style 108, which is hh:mi:ss on a 24-hour clock, or
        /// "" if the query fails.
        /// </summary>
        public static string GetTime()
        {
            try
            {
                DataConnection.ConnectionWithOutTrans.Open();

                string TimeOnly = new SqlCommand("select convert(varchar(10), GETDATE(), 108) as TimeOnly ", DataConnection.ConnectionWithOutTrans).ExecuteScalar().ToString();

                DataConnection.ConnectionWithOutTrans.Close();
                return TimeOnly;
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (DataConnection.ConnectionWithOutTrans.State == System.Data.ConnectionState.Open)
                    DataConnection.ConnectionWithOutTrans.Close();
            }
        }
        /// <summary>
        /// Returns the Markaz_ZMAve stored by the Culc methods. There is no empty check, so an
        /// unknown markaz makes the Rows[0] access throw.
        /// </summary>
        public static decimal GetZaribMarkazAve(Guid MarkazCode)
        {
            SqlDataAdapter MyAdabter = new SqlDataAdapter(DataAccess.CreatCammantWithOutTrans
                    (string.Format("select Markaz_ZMAve from Markaz_tbl where Markaz_Code='{0}'", MarkazCode.ToString())));
            DataTable MyTable = new DataTable();
            MyAdabter.Fill(MyTable);

            return decimal.Parse(MyTable.Rows[0]["Markaz_ZMAve"].ToString());

        }

        /// <summary>
        /// Looks up the value of column FieldName in Const_tbl for a coefficient, person type and
        /// version. It uses an exact row when there is one and otherwise interpolates from the
        /// nearest rows below and above. Several person types are first mapped to the type whose
        /// rows they share.
        /// </summary>
        public static decimal GetConstValue(decimal Zarib, short PersnTypeCode, string FieldName, float VersionNO, string PersonName, SqlTransaction Trans)
        {
          if(PersnTypeCode== (short) PersonTypeList.Bazkhordeha)
            {
                PersnTypeCode = (short) PersonTypeList.Mamooriat;
            }
            if (PersnTypeCode == (short)PersonTypeList.Pansad || PersnTypeCode == (short)PersonTypeList.FaliyatTamamVaght)
            {
                PersnTypeCode = (short)PersonTypeList.FaliatGheyrTamamVaght;
            }
            if (PersnTypeCode == (short)PersonTypeList.OzvShora )
            {
                PersnTypeCode = (short)PersonTypeList.Shahed;
            }
            // The coefficient is rounded to two decimals before the range limits and the lookups,
            // so for example 1.237 is treated as 1.24.
            Zarib = Math.Round(Zarib,2);

            // Version 18.2 uses the rows stored under version 18.1.
            if(Convert.ToDecimal( VersionNO)== Convert.ToDecimal(18.2))
            {
                VersionNO = float.Parse("18.1");
            }
            // Coefficients are limited to the range 1 to 2, so 0.8 is looked up as 1 and 2.3 as 2.
            if (Zarib < 1)
            {
            Zarib = 1;
            }
            if(Zarib > 2)
            {
            Zarib = 2;
            }

            // FieldName is inserted as a column name, and the decimal and float are formatted with
            // the current culture. An exact match returns that row's value at once.
            DataTable MyTable = GetTableRow(string.Format(@"select {0} from Const_tbl where Const_Zarib={1} and PersonType_Code={2} and Version_No={3}",
                FieldName, Zarib, PersnTypeCode, VersionNO), Trans);
            if (MyTable.Rows.Count > 0)
                return decimal.Parse(MyTable.Rows[0][FieldName].ToString());

            // Nearest lower row. If there is none, a Persian error message naming the person is
            // thrown as an InvalidOperationException.
            MyTable = GetTableRow(string.Format(@"select top 1 Const_Zarib,{0} from Const_tbl where Const_Zarib<{1} and PersonType_Code={2} and Version_No={3} order by Const_Zarib Desc ",
                 FieldName, Zarib, PersnTypeCode, VersionNO), Trans);
            if (MyTable.Rows.Count != 1)


                throw new InvalidOperationException("جدول ضریب بدرستی تعریف نشده است " + PersonName);


            decimal V1 = decimal.Parse(MyTable.Rows[0][FieldName].ToString());
            decimal Zarib1 = decimal.Parse(MyTable.Rows[0]["Const_Zarib"].ToString());

            // Nearest higher row. The same exception is thrown if there is none, for instance when
            // 2 is above every stored row.
            MyTable = GetTableRow(string.Format(@"select top 1 Const_Zarib,{0} from Const_tbl where Const_Zarib>{1} and PersonType_Code={2} and Version_No={3} order by Const_Zarib ",
                 FieldName, Zarib, PersnTypeCode, VersionNO), Trans);
            if (MyTable.Rows.Count != 1)


                throw new InvalidOperationException("جدول ضریب بدرستی تعریف نشده است " + PersonName);


            decimal V2 = decimal.Parse(MyTable.Rows[0][FieldName].ToString());
            decimal Zarib2 = decimal.Parse(MyTable.Rows[0]["Const_Zarib"].ToString());
            // Soorat is one fifth of the gap between the neighbouring values. Example: V1 = 100 at
            // 1.20 and V2 = 150 at the row above give Soorat 10, so a coefficient of 1.23 matches
            // the 0.03 case and returns 130.
            decimal Soorat = (V2 - V1) / Convert.ToDecimal( 5);
            // Only offsets of 0.01 to 0.04 above Zarib1 are interpolated; Zarib2 is read but never
            // used in the result.
            if (Zarib == Zarib1 + Convert.ToDecimal( 0.01))
                return V1 + Soorat;
            if (Zarib == Zarib1 + Convert.ToDecimal(0.02))
                return V1 + (Soorat * 2);
            if (Zarib == Zarib1 + Convert.ToDecimal(0.03))
                return V1 + (Soorat * 3);
            if (Zarib == Zarib1 + Convert.ToDecimal(0.04))
                return V1 + (Soorat * 4);
            // Any other offset from Zarib1 returns the lower row's value unchanged.
            return V1;
        }




        /// <summary>
        /// Returns 0 when the period has no Lock_tbl row, 1 when it has one with Lock_isFinish
        /// false, and 2 when that flag is true. The read is done without a transaction.
        /// </summary>
        public static short GetLockStatus(Int32 Year, Int16 MonthCode, Guid CityCode, short PersonTypeGroupCode, float VersionNO)
        {

            DataTable MyTableLock = GetTableRow(string.Format("select Lock_isFinish from Lock_tbl where Year_Year={0} and Month_Month={1} and City_Code='{2}' and PersonTypeGroup_Code={3} and Version_NO={4}",
                    Year, MonthCode, CityCode.ToString(), PersonTypeGroupCode, VersionNO));


            if (MyTableLock.Rows.Count == 0)
                return 0;

            // A NULL Lock_isFinish turns into an empty string, which bool.Parse rejects with a
            // FormatException.
            if (!bool.Parse(MyTableLock.Rows[0]["Lock_isFinish"].ToString()))
                return 1;
            else
                return 2;

        }

        /// <summary>
        /// Returns the largest Version_No in Version_tbl as a float, read through the GetTableRow
        /// overload that takes no transaction.
        /// </summary>
        public static float GetCurrentVersionNo()
        {
            DataTable MyTableLock = GetTableRow(string.Format("Select max(Version_No)as LV From Version_tbl",""));
            if (MyTableLock.Rows.Count == 0)
                return 0; 
            return float.Parse( MyTableLock.Rows[0]["LV"].ToString());
        }
    }

   
        

 }
