/*
 * Loads and saves rows of the branch-specific ALNOTECFenSoortLid table for a maintenance form. All
 * rows are cached in a static DataTable, which is filled on first read and emptied after each
 * successful save. LaadDataToForm picks a row from that cache, copies it into the pub properties
 * and lets DataLayersUtil fill the form. SaveDataFromForm lets DataLayersUtil read the form back
 * and call SaveData, which inserts when the ID is -1 and updates otherwise.
 */
using MySqlConnector;
using RenteNix;
using RenteNix.DataLayer;
using System;
using System.Data;
using System.Threading.Tasks;

namespace RenbeZo.DataLayer.FenSoortLid
{
    /// <summary>
    /// Datalayer van tabel MA + vestiging + ALNOTECFenSoortLid, in de stijl van ALNOTECFenSector.
    /// </summary>
    public class ALNOTECFenSoortLid
    {
        /// <summary>
        /// The value -1 marks a row not yet stored; SaveData inserts it and then takes the new ID.
        /// </summary>
        public int pubSoortLidID { get; set; } = -1;
        public string pubSoortLidCode { get; set; } = "";
        public string pubSoortLidHeader { get; set; } = "";
        public string pubSoortLidNaam { get; set; } = "";
        /// <summary>
        /// Defaults to true, so a new row is active unless the form says otherwise.
        /// </summary>
        public bool pubSoortLidActief { get; set; } = true;
        public DateTime pubSoortLidLastChangeDate { get; set; }
        /// <summary>
        /// Left at DateTime.MinValue until loaded; SaveData treats MinValue as not yet stamped.
        /// </summary>
        public DateTime pubSoortLidLogDatum { get; set; }
        public string pubSoortLidLogComputer { get; set; } = "";
        public string pubSoortLidLogGebruiker { get; set; } = "";
        public string pubSoortLidLogAantekening { get; set; } = "";
        public string pubSoortLidLogProgramVersion { get; set; } = "";

        /// <summary>
        /// The name is built on every access from the current VestigingString, for example "MA" +
        /// branch + "ALNOTECFenSoortLid".
        /// </summary>
        private static string Tabel { get { return "MA" + RenteNix.Program.VestigingString + "ALNOTECFenSoortLid"; } }

        /// <summary>
        /// Shared by all instances and not tied to a branch; it is rebuilt only after being
        /// emptied.
        /// </summary>
        private static DataTable _dtALNOTECFenSoortLid = new DataTable();
        public static DataTable pubdtALNOTECFenSoortLid
        {
            get
            {
                // A table without columns counts as not loaded, which is the state a save or a new
                // DataTable leaves behind.
                if (_dtALNOTECFenSoortLid.Columns.Count == 0)
                {
                    _dtALNOTECFenSoortLid = ZendatixMySql.dtAlgemeen("Select * from " + Tabel + " order by SoortLidCode");
                }
                return _dtALNOTECFenSoortLid;
            }
            // Assigning a table without columns forces the next read to query the database again.
            set { _dtALNOTECFenSoortLid = value; }
        }

        public DataTable FormulierVelden(ZendatixForm Formulier)
        {
            return DataLayersUtil.FormulierVelden(Formulier, "ALNOTECFenSoortLid");
        }

        public async Task<bool> LaadDataToForm(ZendatixForm Formulier, int SoortLidID)
        {
            // Makes the method return to its caller before the lookup runs; the rest then
            // continues and runs synchronously against the cache.
            await Task.Yield();
            // The ID is put into the filter string as an integer, and the result is an empty array
            // when no cached row has it.
            DataRow[] Gevonden = pubdtALNOTECFenSoortLid.Select("SoortLidID = " + SoortLidID);
            DataTable dtFormulierVelden = FormulierVelden(Formulier);
            // Returning here leaves the properties as they were when the row is missing or the
            // form has no field list.
            if (Gevonden.Length == 0 || dtFormulierVelden == null)
            {
                return false;
            }
            DataRow dr = Gevonden[0];
            pubSoortLidID = SoortLidID;
            pubSoortLidCode = dr["SoortLidCode"].ToString();
            pubSoortLidHeader = dr["SoortLidHeader"].ToString();
            pubSoortLidNaam = dr["SoortLidNaam"].ToString();
            pubSoortLidActief = Convert.ToBoolean(dr["SoortLidActief"]);
            // DBNull, or any value that is not a DateTime, becomes DateTime.MinValue.
            pubSoortLidLastChangeDate = dr["SoortLidLastChangeDate"] as DateTime? ?? DateTime.MinValue;
            pubSoortLidLogDatum = dr["SoortLidLogDatum"] as DateTime? ?? DateTime.MinValue;
            pubSoortLidLogComputer = dr["SoortLidLogComputer"].ToString();
            pubSoortLidLogGebruiker = dr["SoortLidLogGebruiker"].ToString();
            pubSoortLidLogAantekening = dr["SoortLidLogAantekening"].ToString();
            pubSoortLidLogProgramVersion = dr["SoortLidLogProgramVersion"].ToString();
            // The result of filling the form becomes the result of the load.
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, this);
        }

        public Task<bool> SaveDataFromForm(ZendatixForm Formulier)
        {
            // The field list is computed afresh, and SaveData is passed as the callback that does
            // the actual write.
            return DataLayersUtil.SaveDataFromForm(Formulier, FormulierVelden(Formulier), this, SaveData);
        }

        /// <summary>
        /// Bewaart de regel; een mislukte save geeft de melding van de gegenereerde datalayers en false.
        /// </summary>
        public async Task<bool> SaveData()
        {
            // The log user, computer and date are filled only while empty or MinValue, so the
            // first save stamps them and later saves of a loaded row keep them.
            if (pubSoortLidLogGebruiker == "") { pubSoortLidLogGebruiker = RenteNix.Program.Gebruiker; }
            if (pubSoortLidLogComputer == "") { pubSoortLidLogComputer = Environment.MachineName; }
            if (pubSoortLidLogDatum == DateTime.MinValue) { pubSoortLidLogDatum = DateTime.Now; }
            // Unlike the log fields, the change date is reset to the current time on every save.
            pubSoortLidLastChangeDate = DateTime.Now;
            // The @ID parameter is sent with both statements, although the insert text does not
            // use it.
            MySqlParameter[] Waarden = { new MySqlParameter("@ID", pubSoortLidID), new MySqlParameter("@Code", pubSoortLidCode), new MySqlParameter("@Header", pubSoortLidHeader), new MySqlParameter("@Naam", pubSoortLidNaam), new MySqlParameter("@Actief", pubSoortLidActief), new MySqlParameter("@LastChangeDate", pubSoortLidLastChangeDate), new MySqlParameter("@LogDatum", pubSoortLidLogDatum), new MySqlParameter("@LogComputer", pubSoortLidLogComputer), new MySqlParameter("@LogGebruiker", pubSoortLidLogGebruiker), new MySqlParameter("@LogAantekening", pubSoortLidLogAantekening), new MySqlParameter("@LogProgramVersion", pubSoortLidLogProgramVersion) };
            // A new row, with ID -1, is inserted; any other ID updates the row with that
            // SoortLidID. A null result means the save failed.
            long? ID = await DataLayersUtil.BewaarSQL(pubSoortLidID == -1 ? "Insert into " + Tabel + " (SoortLidCode, SoortLidHeader, SoortLidNaam, SoortLidActief, SoortLidLastChangeDate, SoortLidLogDatum, SoortLidLogComputer, SoortLidLogGebruiker, SoortLidLogAantekening, SoortLidLogProgramVersion) values (@Code, @Header, @Naam, @Actief, @LastChangeDate, @LogDatum, @LogComputer, @LogGebruiker, @LogAantekening, @LogProgramVersion)" : "Update " + Tabel + " set SoortLidCode = @Code, SoortLidHeader = @Header, SoortLidNaam = @Naam, SoortLidActief = @Actief, SoortLidLastChangeDate = @LastChangeDate, SoortLidLogDatum = @LogDatum, SoortLidLogComputer = @LogComputer, SoortLidLogGebruiker = @LogGebruiker, SoortLidLogAantekening = @LogAantekening, SoortLidLogProgramVersion = @LogProgramVersion where SoortLidID = @ID", Waarden);
            if (ID == null)
            {
                return false;
            }
            // Only an insert takes the returned key, narrowed from long to int; an update keeps
            // the existing ID.
            if (pubSoortLidID == -1) { pubSoortLidID = (int)ID; }
            // Empties the cache so the next read of pubdtALNOTECFenSoortLid reloads it, this
            // change included.
            _dtALNOTECFenSoortLid = new DataTable();
            return true;
        }
    }
}
