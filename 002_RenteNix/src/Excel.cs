using System;
using System.Data;
using System.IO;
using System.Linq;

namespace RenteNix
{
    public static class Excel
    {
        /// <summary>
        /// Leest een CSV bestand zoals Excel het bewaart (scheidingsteken ; of , buiten aanhalingstekens) in de DataTable.
        /// </summary>
        public static bool ImportCSVtoDt(string Bestand, ref DataTable dt)
        {
            try
            {
                string Scheiding = (File.ReadLines(Bestand).FirstOrDefault() ?? "").Contains(";") ? ";" : ",";
                dt = CSV.CSVFile2Datatable(Bestand, Scheiding + "(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                return dt.Columns.Count > 0;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
