using System.Data;
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix.DataLayer.ZendatixCSVImportMappingFields
{
    /// <summary>
    /// Datalayer van de velden van een mapping: per CSV kolom het tabelveld en de conversie (0 tekst, 10 datum EU, 20 decimale komma).
    /// </summary>
    public class ZendatixCSVImportMappingFields
    {
        private static string Tabel { get { return Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields"; } }

        public Task<DataTable> LaadVelden(int ImportMappingID)
        {
            return ZendatixMySql.dtParametersAsync("Select * from " + Tabel + " where ImportMappingID = @ID", new MySqlParameter("@ID", ImportMappingID));
        }

        /// <summary>
        /// Vervangt de velden van de mapping door de regels met een tabelveld.
        /// </summary>
        public async Task SaveVelden(int ImportMappingID, DataTable dtVelden)
        {
            await ZendatixMySql.RunSQLParametersAsync("Delete from " + Tabel + " where ImportMappingID = @ID", new MySqlParameter("@ID", ImportMappingID));
            foreach (DataRow dr in dtVelden.Rows)
            {
                if (dr["ImportMappingFieldTable"].ToString() == "") { continue; }
                await ZendatixMySql.RunSQLParametersAsync("Insert into " + Tabel + " (ImportMappingID, ImportMappingFieldCSV, ImportMappingFieldTable, ImportMappingFieldConversion) values (@ID, @CSV, @Veld, @Conversie)",
                    new MySqlParameter("@ID", ImportMappingID), new MySqlParameter("@CSV", dr["ImportMappingFieldCSV"]), new MySqlParameter("@Veld", dr["ImportMappingFieldTable"]), new MySqlParameter("@Conversie", dr["ImportMappingFieldConversion"]));
            }
        }
    }
}
