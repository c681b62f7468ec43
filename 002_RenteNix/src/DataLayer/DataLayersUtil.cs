using System;
using System.Data;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix.DataLayer
{
    /// <summary>
    /// Kopieert per FormulierVelden regel tussen het genoemde control en de property pub + veld van de datalayer.
    /// </summary>
    public static class DataLayersUtil
    {
        private static bool Kopieer(Form Formulier, DataTable dtFormulierVelden, object DataLayer, bool NaarFormulier)
        {
            if (dtFormulierVelden == null) { return false; }
            foreach (DataRow dr in dtFormulierVelden.Rows)
            {
                Control[] Gevonden = Formulier.Controls.Find(dr["FormVeldNaam"].ToString(), true);
                PropertyInfo pi = DataLayer.GetType().GetProperty("pub" + dr["FormVeldVeld"].ToString());
                if (Gevonden.Length == 0 || pi == null) { continue; }
                Control c = Gevonden[0];
                Type Soort = pi.PropertyType;
                if (NaarFormulier)
                {
                    object Waarde = pi.GetValue(DataLayer);
                    if (c is CheckBox cb) { cb.Checked = Convert.ToBoolean(Waarde); }
                    else if (Waarde is DateTime d) { c.Text = d == DateTime.MinValue ? "" : d.ToString(); }
                    else if (Waarde is int i && i == -1) { c.Text = ""; }
                    else { c.Text = Convert.ToString(Waarde); }
                }
                else
                {
                    object Waarde;
                    try
                    {
                        if (c is CheckBox cb) { Waarde = Soort == typeof(int) ? (object)(cb.Checked ? 1 : 0) : cb.Checked; }
                        else if (Soort == typeof(int)) { Waarde = c.Text == "" ? -1 : Convert.ToInt32(c.Text); }
                        else if (Soort == typeof(bool)) { Waarde = c.Text == "1" || c.Text.ToLower() == "true"; }
                        else if (Soort == typeof(DateTime)) { Waarde = c.Text == "" ? DateTime.MinValue : Convert.ToDateTime(c.Text); }
                        else if (Soort == typeof(double)) { Waarde = c.Text == "" ? 0 : Convert.ToDouble(c.Text); }
                        else { Waarde = c.Text; }
                    }
                    catch (FormatException)
                    {
                        ZendatixMessageBoxNew.Show("Onjuiste waarde in veld " + dr["FormVeldVeld"].ToString() + ": " + c.Text);
                        return false;
                    }
                    pi.SetValue(DataLayer, Waarde);
                }
            }
            return true;
        }

        /// <summary>
        /// De FormulierVelden regels van het formulier voor de tabel; zonder regels een melding en null.
        /// </summary>
        public static DataTable FormulierVelden(Form Formulier, string Tabel)
        {
            DataRow[] Velden = Formulieren.dtFormulierVelden.Select("FormVeldFormulier = '" + Formulier.Name + "' and FormVeldTabel = '" + Tabel + "'");
            if (Velden.Length == 0)
            {
                ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Voorbeeldbureau");
                return null;
            }
            return Velden.CopyToDataTable();
        }

        /// <summary>
        /// Voert de bewaar-SQL met de waarden als parameters uit en geeft het toegevoegde ID. Mislukt hij, dan de melding
        /// van de gegenereerde datalayers (een Zendatix medewerker ziet de SQL) en null.
        /// </summary>
        public static async Task<long?> BewaarSQL(string Sql, params MySqlParameter[] Waarden)
        {
            try
            {
                return await ZendatixMySql.RunSQLParametersAsync(Sql, Waarden);
            }
            catch (MySqlException)
            {
                ZendatixMessageBoxNew.Show(Program.ZendatixMedewerker ? "Onjuiste SQL: " + Sql : "Waarschuw Voorbeeldbureau, bewaren niet gelukt (onjuiste sql instructie)");
                return null;
            }
        }

        /// <summary>
        /// Leest de velden van het formulier in de datalayer, bewaart met SaveData en zet het resultaat (zoals een
        /// nieuw ID) terug op het formulier; false als een van die stappen mislukt.
        /// </summary>
        public static async Task<bool> SaveDataFromForm(Form Formulier, DataTable dtFormulierVelden, object DataLayer, Func<Task<bool>> SaveData)
        {
            if (dtFormulierVelden == null || !LoadPropertiesFromForm(Formulier, dtFormulierVelden, DataLayer) || !await SaveData())
            {
                return false;
            }
            WritePropertiesToForm(Formulier, dtFormulierVelden, DataLayer);
            return true;
        }

        public static bool WritePropertiesToForm(Form Formulier, DataTable dtFormulierVelden, object DataLayer)
        {
            return Kopieer(Formulier, dtFormulierVelden, DataLayer, true);
        }

        public static bool LoadPropertiesFromForm(Form Formulier, DataTable dtFormulierVelden, object DataLayer)
        {
            return Kopieer(Formulier, dtFormulierVelden, DataLayer, false);
        }
    }
}
