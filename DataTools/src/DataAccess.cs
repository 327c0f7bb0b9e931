/*
 * Builds text SqlCommand objects on the shared static connections that DataConnection's
 * constructor sets, with one factory for each connection: the main one, the web one, and the one
 * for work outside transactions. Every command gets CommandType.Text and a CommandTimeout of 0,
 * which means no time limit. None of these methods opens a connection, so callers must open it
 * before they execute.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;

namespace DataTools
{
    /// <summary>
    /// DataAccess class.
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// CreatCammantText function.
        /// </summary>
        public static SqlCommand CreatCammantText(string CommandText)
        {
            try
            {
                // If Connection is still null, CreateCommand throws, and the catch turns that into
                // an InvalidOperationException with a fixed message.
                SqlCommand Comand = DataConnection.Connection.CreateCommand();
                Comand.CommandTimeout = 0;
                Comand.CommandText = CommandText;
                Comand.CommandType = CommandType.Text;
                return Comand;
            }
            catch
            {
                throw new InvalidOperationException("ارتباط با سرور برقرار نشد");
            }
        }
        /// <summary>
        /// CreatCammantTextWeb function.
        /// </summary>
        public static SqlCommand CreatCammantTextWeb(string CommandText)
        {
            try
            {
                // ConnectionWeb is only assigned when the ConnectionStringWeb setting exists, so
                // without that setting this call ends in the InvalidOperationException below.
                SqlCommand Comand = DataConnection.ConnectionWeb.CreateCommand();
                Comand.CommandTimeout = 0;
                Comand.CommandText = CommandText;
                Comand.CommandType = CommandType.Text;
                return Comand;
            }
            catch
            {
                throw new InvalidOperationException("ارتباط با سرور وب برقرار نشد");
            }
        }
        /// <summary>
        /// CreatCammantText function.
        /// </summary>
        public static SqlCommand CreatCammantText(string CommandText, Int16 DEADLOCK_PRIORITY)
        {
            try
            {
                SqlCommand Comand = DataConnection.Connection.CreateCommand();
                Comand.CommandTimeout = 0;
                // Prepends a priority statement to the batch; for example, a priority of -5 gives
                // "SET DEADLOCK_PRIORITY -5;", then a newline, then the caller's text. Invariant
                // culture keeps the number's format fixed.
                Comand.CommandText = "SET DEADLOCK_PRIORITY " + DEADLOCK_PRIORITY.ToString(CultureInfo.InvariantCulture) + ";" + Environment.NewLine + CommandText;
                Comand.CommandType = CommandType.Text;
                return Comand;
            }
            catch
            {
                throw new InvalidOperationException("ارتباط با سرور برقرار نشد");
            }
        }
        /// <summary>
        /// CreatCammantWithOutTrans function.
        /// </summary>
        public static SqlCommand CreatCammantWithOutTrans(string CommandText)
        {
            try
            {
                // Here a failure is rethrown as it was caught, rather than replaced by an
                // InvalidOperationException as in the other factories.
                SqlCommand Comand = DataConnection.ConnectionWithOutTrans.CreateCommand();
                Comand.CommandTimeout = 0;
                Comand.CommandText = CommandText;
                Comand.CommandType = CommandType.Text;
                return Comand;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
