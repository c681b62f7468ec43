using System;
using System.Data;
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Toegang tot de MariaDB/MySQL database; een lege connectstring gebruikt Program.ConnectString.
    /// </summary>
    public static class ZendatixMySql
    {
        private static string Verbinding(string ConnectString)
        {
            return ConnectString == "" ? Program.ConnectString : ConnectString;
        }

        public static DataTable dtAlgemeen(string SQL, string ConnectString = "", string Terug = "", bool Melding = false)
        {
            return dtAlgemeenAsync(SQL, ConnectString, Terug, Melding).GetAwaiter().GetResult();
        }

        public static async Task<DataTable> dtAlgemeenAsync(string SQL, string ConnectString = "", string Terug = "", bool Melding = false)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(Verbinding(ConnectString)))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                using (MySqlDataReader reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                {
                    dt.Load(reader);
                }
            }
            return dt;
        }

        public static async Task<int> RunSQLAsync(string SQL, string ConnectString = "", bool Melding = true, bool Log = true, string AanroependeFunctie = "")
        {
            using (MySqlConnection conn = new MySqlConnection(Verbinding(ConnectString)))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                {
                    return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Het SQL literal van een datum (met tijd), null voor DateTime.MinValue.
        /// </summary>
        public static string MaakMySqlDatumTijd(DateTime Datum, bool MetTijd = true)
        {
            if (Datum == DateTime.MinValue)
            {
                return "null";
            }
            return "'" + Datum.ToString(MetTijd ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd") + "'";
        }
    }
}
