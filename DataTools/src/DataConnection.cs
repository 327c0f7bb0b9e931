using System.Data.SqlClient;
using System.Configuration;
using Utility;

namespace DataTools
{
    /// <summary>
    /// DataConnection class.
    /// </summary>
    public class DataConnection
    {
        /// <summary>
        /// Conn field.
        /// </summary>
        public static string Conn;
        /// <summary>
        /// ConnWeb field.
        /// </summary>
        public static string ConnWeb;
        /// <summary>
        /// Connection field.
        /// </summary>
        public static SqlConnection Connection;
        /// <summary>
        /// ConnectionWithOutTrans field.
        /// </summary>
        public static SqlConnection ConnectionWithOutTrans;
        /// <summary>
        /// ConnectionWeb field.
        /// </summary>
        public static SqlConnection ConnectionWeb;
        /// <summary>
        /// ConnectionStartUp field.
        /// </summary>
        public static SqlConnection ConnectionStartUp;
        /// <summary>
        /// DataConnection function.
        /// </summary>
        public DataConnection()
        {
            // Every new instance reassigns these shared statics.
            Conn = Util.Decrypt(ConfigurationManager.AppSettings["ConnectionString"]);
            Connection = new SqlConnection(Conn);
            // Separate objects on one string, so a transaction begun on one connection does not
            // cover the others.
            ConnectionWithOutTrans = new SqlConnection(Conn);
            ConnectionStartUp = new SqlConnection(Conn);
            // Without the web setting, ConnWeb and ConnectionWeb are not assigned, so they stay
            // null or keep an earlier instance's values.
            if (ConfigurationManager.AppSettings["ConnectionStringWeb"] != null)
            {
                ConnWeb = Util.Decrypt(ConfigurationManager.AppSettings["ConnectionStringWeb"]);
                ConnectionWeb = new SqlConnection(ConnWeb);
            }
        }
    }
}
