/*
 * Loads and saves rows of the branch-specific ALNOTECOrganisaties table for a maintenance form and
 * lists organisations by visiting postcode. Unlike ALNOTECFenSoortLid there is no cache: every
 * load queries the database. LaadDataToForm copies one row into the pub properties and lets
 * DataLayersUtil fill the form. SaveDataFromForm reads the form back through DataLayersUtil and
 * calls SaveData, which inserts when the ID is -1 and updates otherwise.
 */
using MySqlConnector;
using RenteNix;
using RenteNix.DataLayer;
using System;
using System.Data;
using System.Threading.Tasks;

namespace RenbeZo.DataLayer.Organisaties
{
    /// <summary>
    /// Datalayer van tabel MA + vestiging + ALNOTECOrganisaties, in de stijl van ALNOTECFenSector.
    /// </summary>
    public class ALNOTECOrganisaties
    {
        /// <summary>
        /// The value -1 marks an organisation not yet stored; an insert replaces it with the new
        /// key.
        /// </summary>
        public int pubOrgID { get; set; } = -1;
        public string pubOrgCode { get; set; } = "";
        public string pubOrgNaam { get; set; } = "";
        public string pubOrgBezoekPostcode { get; set; } = "";
        public string pubOrgBezoekStraat { get; set; } = "";
        public string pubOrgBezoekPlaats { get; set; } = "";
        /// <summary>
        /// New organisations start as active.
        /// </summary>
        public bool pubOrgActief { get; set; } = true;
        public DateTime pubOrgLastChangeDate { get; set; }
        /// <summary>
        /// DateTime.MinValue here means not yet stamped; SaveData then fills in the current time.
        /// </summary>
        public DateTime pubOrgLogDatum { get; set; }
        public string pubOrgLogComputer { get; set; } = "";
        public string pubOrgLogGebruiker { get; set; } = "";
        public string pubOrgLogAantekening { get; set; } = "";
        public string pubOrgLogProgramVersion { get; set; } = "";

        /// <summary>
        /// The name is rebuilt on each access, so it always follows the current VestigingString.
        /// </summary>
        private static string Tabel { get { return "MA" + RenteNix.Program.VestigingString + "ALNOTECOrganisaties"; } }

        public DataTable FormulierVelden(ZendatixForm Formulier)
        {
            return DataLayersUtil.FormulierVelden(Formulier, "ALNOTECOrganisaties");
        }

        /// <summary>
        /// De organisaties met dit postcode als bezoekadres.
        /// </summary>
        public Task<DataTable> OrganisatiesMetPostcode(string Postcode)
        {
            // The postcode must match exactly and is passed as a parameter. Rows come back ordered
            // by OrgCode, and the table is empty when none match.
            return ZendatixMySql.dtParametersAsync("Select * from " + Tabel + " where OrgBezoekPostcode = @Postcode order by OrgCode", new MySqlParameter("@Postcode", Postcode));
        }

        public async Task<bool> LaadDataToForm(ZendatixForm Formulier, int OrgID)
        {
            // The lookup is by primary key, so at most one row is expected and the first row is
            // used.
            DataTable dt = await ZendatixMySql.dtParametersAsync("Select * from " + Tabel + " where OrgID = @ID", new MySqlParameter("@ID", OrgID));
            DataTable dtFormulierVelden = FormulierVelden(Formulier);
            // Returns false without changing any property when the ID is unknown or the form has
            // no field list.
            if (dt.Rows.Count == 0 || dtFormulierVelden == null)
            {
                return false;
            }
            DataRow dr = dt.Rows[0];
            pubOrgID = OrgID;
            pubOrgCode = dr["OrgCode"].ToString();
            pubOrgNaam = dr["OrgNaam"].ToString();
            pubOrgBezoekPostcode = dr["OrgBezoekPostcode"].ToString();
            pubOrgBezoekStraat = dr["OrgBezoekStraat"].ToString();
            pubOrgBezoekPlaats = dr["OrgBezoekPlaats"].ToString();
            // Convert.ToBoolean accepts the numeric or boolean value the column returns.
            pubOrgActief = Convert.ToBoolean(dr["OrgActief"]);
            // DBNull, or any non-DateTime value, becomes DateTime.MinValue.
            pubOrgLastChangeDate = dr["OrgLastChangeDate"] as DateTime? ?? DateTime.MinValue;
            pubOrgLogDatum = dr["OrgLogDatum"] as DateTime? ?? DateTime.MinValue;
            pubOrgLogComputer = dr["OrgLogComputer"].ToString();
            pubOrgLogGebruiker = dr["OrgLogGebruiker"].ToString();
            pubOrgLogAantekening = dr["OrgLogAantekening"].ToString();
            pubOrgLogProgramVersion = dr["OrgLogProgramVersion"].ToString();
            // The form is filled from the properties just set, and that result is returned.
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, this);
        }

        public Task<bool> SaveDataFromForm(ZendatixForm Formulier)
        {
            // SaveData is handed over as the callback that runs once the form values are in the
            // properties.
            return DataLayersUtil.SaveDataFromForm(Formulier, FormulierVelden(Formulier), this, SaveData);
        }

        /// <summary>
        /// Bewaart de regel; een mislukte save geeft de melding van de gegenereerde datalayers en false.
        /// </summary>
        public async Task<bool> SaveData()
        {
            // Log user, computer and date are filled only when still empty, so they record the
            // first save and are kept on later ones.
            if (pubOrgLogGebruiker == "") { pubOrgLogGebruiker = RenteNix.Program.Gebruiker; }
            if (pubOrgLogComputer == "") { pubOrgLogComputer = Environment.MachineName; }
            if (pubOrgLogDatum == DateTime.MinValue) { pubOrgLogDatum = DateTime.Now; }
            // The change date is set to the current time on every save, before the parameters are
            // built.
            pubOrgLastChangeDate = DateTime.Now;
            // The parameter names are shorter than the column names, for example @Straat for
            // OrgBezoekStraat; @ID is unused by the insert.
            MySqlParameter[] Waarden = { new MySqlParameter("@ID", pubOrgID), new MySqlParameter("@Code", pubOrgCode), new MySqlParameter("@Naam", pubOrgNaam), new MySqlParameter("@Postcode", pubOrgBezoekPostcode), new MySqlParameter("@Straat", pubOrgBezoekStraat), new MySqlParameter("@Plaats", pubOrgBezoekPlaats), new MySqlParameter("@Actief", pubOrgActief), new MySqlParameter("@LastChangeDate", pubOrgLastChangeDate), new MySqlParameter("@LogDatum", pubOrgLogDatum), new MySqlParameter("@LogComputer", pubOrgLogComputer), new MySqlParameter("@LogGebruiker", pubOrgLogGebruiker), new MySqlParameter("@LogAantekening", pubOrgLogAantekening), new MySqlParameter("@LogProgramVersion", pubOrgLogProgramVersion) };
            // ID -1 selects the insert; otherwise the row with OrgID equal to @ID is updated. A
            // null result means the save failed.
            long? ID = await DataLayersUtil.BewaarSQL(pubOrgID == -1 ? "Insert into " + Tabel + " (OrgCode, OrgNaam, OrgBezoekPostcode, OrgBezoekStraat, OrgBezoekPlaats, OrgActief, OrgLastChangeDate, OrgLogDatum, OrgLogComputer, OrgLogGebruiker, OrgLogAantekening, OrgLogProgramVersion) values (@Code, @Naam, @Postcode, @Straat, @Plaats, @Actief, @LastChangeDate, @LogDatum, @LogComputer, @LogGebruiker, @LogAantekening, @LogProgramVersion)" : "Update " + Tabel + " set OrgCode = @Code, OrgNaam = @Naam, OrgBezoekPostcode = @Postcode, OrgBezoekStraat = @Straat, OrgBezoekPlaats = @Plaats, OrgActief = @Actief, OrgLastChangeDate = @LastChangeDate, OrgLogDatum = @LogDatum, OrgLogComputer = @LogComputer, OrgLogGebruiker = @LogGebruiker, OrgLogAantekening = @LogAantekening, OrgLogProgramVersion = @LogProgramVersion where OrgID = @ID", Waarden);
            if (ID == null)
            {
                return false;
            }
            // Only an insert adopts the returned key, cast from long to int; an update keeps the
            // current ID.
            if (pubOrgID == -1) { pubOrgID = (int)ID; }
            // Nothing is cached here, so after a save there is nothing to clear.
            return true;
        }
    }
}
