using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace RenteNix
{
    public static class CSV
    {
        /// <summary>
        /// Leest een CSV bestand in een DataTable; de eerste regel geeft de kolomnamen, met een '-' als '_' zoals
        /// in de doeltabel. Het scheidingsteken is een reguliere expressie: \",\" splitst "a","b", de buitenste
        /// aanhalingstekens vallen weg.
        /// </summary>
        public static DataTable CSVFile2Datatable(string Bestand, string Scheiding)
        {
            DataTable dt = new DataTable();
            List<string[]> Regels = File.ReadAllLines(Bestand).Where(r => r.Trim() != "")
                .Select(r => Regex.Split(r, Scheiding).Select(v => v.Trim().Trim('"')).ToArray()).ToList();
            if (Regels.Count == 0) { return dt; }
            foreach (string Kolom in Regels[0])
            {
                dt.Columns.Add(Kolom.Replace("-", "_"));
            }
            foreach (string[] Velden in Regels.Skip(1))
            {
                dt.Rows.Add(Velden.Take(dt.Columns.Count).ToArray());
            }
            return dt;
        }

        /// <summary>
        /// Het CREATE TABLE statement voor de kolommen van de DataTable (tekstkolommen).
        /// </summary>
        public static string CreateTABLE(string ConnectString, string Tabelnaam, DataTable dt)
        {
            List<string> Kolommen = new List<string>();
            foreach (DataColumn Kolom in dt.Columns)
            {
                Kolommen.Add("`" + Kolom.ColumnName.Replace("`", "") + "` text");
            }
            return "Create Table " + Tabelnaam + " (" + string.Join(", ", Kolommen) + ")";
        }
    }
}
