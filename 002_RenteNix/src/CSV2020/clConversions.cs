using System;
using System.Globalization;

namespace RenteNix.CSV2020
{
    public static class clConversions
    {
        /// <summary>
        /// Zet een Europese datum (dd-mm-jjjj, ook met / of .) om naar een MySQL datum literal; leeg of onleesbaar geeft null.
        /// </summary>
        public static string ConvertToDateEU(string Datum)
        {
            string[] Formaten = { "d-M-yyyy", "d/M/yyyy", "d.M.yyyy" };
            if (DateTime.TryParseExact(Datum.Trim(), Formaten, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d))
            {
                return "'" + d.ToString("yyyy-MM-dd") + "'";
            }
            return "null";
        }
    }
}
