/*
 * Checks whether a user holds a permission category: it queries the prefixed ccBevoegdheden table
 * for rows matching both category and user, and any match, even several, gives true, while none
 * gives false.
 */
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix
{
    public static class clBevoegdheden
    {
        /// <summary>
        /// Of de gebruiker de bevoegdheidscategorie heeft (ApplicatiePrefix + ccBevoegdheden).
        /// </summary>
        public static async Task<bool> BevoegdheidCategorie(string Categorie, string Gebruiker)
        {
            return (await ZendatixMySql.dtParametersAsync("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheden where BevoegdheidCategorie = @Categorie and BevoegdheidGebruiker = @Gebruiker",
                new MySqlParameter("@Categorie", Categorie), new MySqlParameter("@Gebruiker", Gebruiker))).Rows.Count > 0;
        }
    }
}
