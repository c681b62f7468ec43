/*
 * Async helpers around MySqlConnector. Every call goes through Voer, which opens a new connection,
 * binds the parameters to one command, runs a delegate on that command and then disposes both.
 * Lees buffers a reader into a DataTable, while the non-query variants return either the affected
 * row count or the last inserted ID. The synchronous dtAlgemeen blocks on its async counterpart.
 */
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
        private static async Task<T> Voer<T>(string SQL, string ConnectString, MySqlParameter[] Parameters, Func<MySqlCommand, Task<T>> Actie)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectString == "" ? Program.ConnectString : ConnectString))
            {
                // ConfigureAwait(false) lets the continuations run on a thread-pool thread. This
                // is what allows the blocking dtAlgemeen to finish instead of waiting for the UI
                // thread it is holding.
                await conn.OpenAsync().ConfigureAwait(false);
                using (MySqlCommand cmd = new MySqlCommand(SQL, conn))
                {
                    cmd.Parameters.AddRange(Parameters);
                    // The delegate is awaited inside the using blocks, so the connection stays
                    // open until it has finished.
                    return await Actie(cmd).ConfigureAwait(false);
                }
            }
        }

        private static async Task<DataTable> Lees(MySqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (MySqlDataReader reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
            {
                // DataTable.Load reads all rows before the reader is disposed, so the table stays
                // usable after the connection closes.
                dt.Load(reader);
            }
            return dt;
        }

        public static DataTable dtAlgemeen(string SQL, string ConnectString = "", string Terug = "", bool Melding = false)
        {
            // GetResult rethrows the original exception rather than an AggregateException.
            return dtAlgemeenAsync(SQL, ConnectString, Terug, Melding).GetAwaiter().GetResult();
        }

        public static Task<DataTable> dtAlgemeenAsync(string SQL, string ConnectString = "", string Terug = "", bool Melding = false)
        {
            return Voer(SQL, ConnectString, new MySqlParameter[0], Lees);
        }

        public static Task<int> RunSQLAsync(string SQL, string ConnectString = "", bool Melding = true, bool Log = true, string AanroependeFunctie = "")
        {
            // Returns the affected row count as reported by ExecuteNonQueryAsync.
            return Voer(SQL, ConnectString, new MySqlParameter[0], cmd => cmd.ExecuteNonQueryAsync());
        }

        /// <summary>
        /// Leest met de waarden als parameters (@naam in de SQL).
        /// </summary>
        public static Task<DataTable> dtParametersAsync(string SQL, params MySqlParameter[] Parameters)
        {
            return Voer(SQL, "", Parameters, Lees);
        }

        /// <summary>
        /// Voert uit met de waarden als parameters en geeft het laatst toegevoegde ID.
        /// </summary>
        public static Task<long> RunSQLParametersAsync(string SQL, params MySqlParameter[] Parameters)
        {
            // After an insert into a table with an auto-increment key, this is the new key value.
            return Voer(SQL, "", Parameters, async cmd => { await cmd.ExecuteNonQueryAsync().ConfigureAwait(false); return cmd.LastInsertedId; });
        }

        /// <summary>
        /// Het SQL literal van een datum (met tijd), null voor DateTime.MinValue.
        /// </summary>
        public static string MaakMySqlDatumTijd(DateTime Datum, bool MetTijd = true)
        {
            // DateTime.MinValue stands for no date and becomes the bare, unquoted SQL null.
            if (Datum == DateTime.MinValue)
            {
                return "null";
            }
            // The fixed format gives year-month-day, with a 24-hour clock when MetTijd is true,
            // wrapped in single quotes for direct use in SQL.
            return "'" + Datum.ToString(MetTijd ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd") + "'";
        }
    }
}
