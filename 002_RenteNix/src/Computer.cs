using System;
using System.Data;

namespace RenteNix
{
    public static class Computer
    {
        private static int LaatsteTabelVeldNummer = 0;

        /// <summary>
        /// Een TabelVeldNummer dat nog niet gebruikt is, ook wanneer eerder uitgegeven nummers nog niet bewaard zijn.
        /// </summary>
        public static int HaalVolgendTabelVeldNummer(string Tabel, string ConnectString)
        {
            DataTable dt = ZendatixMySql.dtAlgemeen("Select max(TabelVeldNummer) from " + Tabel, ConnectString);
            int Hoogste = dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0][0]);
            LaatsteTabelVeldNummer = Math.Max(LaatsteTabelVeldNummer, Hoogste) + 1;
            return LaatsteTabelVeldNummer;
        }
    }
}
