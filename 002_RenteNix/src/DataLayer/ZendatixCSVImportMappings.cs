/*
 * Loads and saves one row of the CSV import mapping table, whose name is built from
 * Program.ApplicatiePrefix. LaadData fills the four properties from the row with the given ID.
 * SaveData either inserts the row and keeps the new auto-increment ID, or updates the row with the
 * current ID.
 */
using System.Data;
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix.DataLayer.ZendatixCSVImportMappings
{
    /// <summary>
    /// Datalayer van een CSV import mapping (ApplicatiePrefix + ccZendatixCSVImportMappings); ID -1 is een nieuwe mapping.
    /// </summary>
    public class ZendatixCSVImportMappings
    {
        public int pubImportMappingID { get; set; } = -1;
        public string pubImportMappingName { get; set; } = "";
        public string pubImportMappingDescription { get; set; } = "";
        public string pubImportMappingTable { get; set; } = "";

        private static string Tabel { get { return Program.ApplicatiePrefix + "ccZendatixCSVImportMappings"; } }

        public async Task<bool> LaadData(int ImportMappingID)
        {
            DataTable dt = await ZendatixMySql.dtParametersAsync("Select * from " + Tabel + " where ImportMappingID = @ID", new MySqlParameter("@ID", ImportMappingID));
            // When no row matches, the properties keep their previous values and false is
            // returned.
            if (dt.Rows.Count == 0) { return false; }
            // The ID is set only on success, so a later SaveData updates this row.
            pubImportMappingID = ImportMappingID;
            pubImportMappingName = dt.Rows[0]["ImportMappingName"].ToString();
            pubImportMappingDescription = dt.Rows[0]["ImportMappingDescription"].ToString();
            pubImportMappingTable = dt.Rows[0]["ImportMappingTable"].ToString();
            return true;
        }

        public async Task SaveData()
        {
            // One parameter array serves both statements; the insert simply leaves @ID unused.
            MySqlParameter[] Waarden = { new MySqlParameter("@ID", pubImportMappingID), new MySqlParameter("@Naam", pubImportMappingName), new MySqlParameter("@Omschrijving", pubImportMappingDescription), new MySqlParameter("@Tabel", pubImportMappingTable) };
            if (pubImportMappingID == -1)
            {
                // The long last-inserted ID is cast to int and stored. After this insert the
                // object points at its new row, so a second SaveData updates instead of inserting
                // again.
                pubImportMappingID = (int)await ZendatixMySql.RunSQLParametersAsync("Insert into " + Tabel + " (ImportMappingName, ImportMappingDescription, ImportMappingTable) values (@Naam, @Omschrijving, @Tabel)", Waarden);
            }
            else
            {
                await ZendatixMySql.RunSQLParametersAsync("Update " + Tabel + " set ImportMappingName = @Naam, ImportMappingDescription = @Omschrijving, ImportMappingTable = @Tabel where ImportMappingID = @ID", Waarden);
            }
        }
    }
}
