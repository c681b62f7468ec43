/*
 * Maps one row of the ALNOTECFenSector MySQL table (the table name gets the prefix "MA" plus
 * RenteNix.Program.VestigingString) onto instance properties, and moves those properties to and
 * from a ZendatixForm. Loading reads from a static, lazily filled copy of the whole table, picks
 * the row whose FenSectorID matches pubFenSectorID, and copies its columns into the properties.
 * Saving builds a single SQL statement from the properties, runs it, and then empties both static
 * caches so the next read fetches fresh data. The form methods pair the loaded properties with the
 * rows in RenteNix.Formulieren.dtFormulierVelden that belong to the form and to this table, and
 * DataLayersUtil does the actual copying.
 */
using RenteNix;
using RenteNix.DataLayer;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace RenbeZo.DataLayer.FenSector
{
    public class ALNOTECFenSector
    {

        /// <summary>
        /// Returns the field definitions whose FormVeldFormulier equals the form's Name and whose
        /// FormVeldTabel is 'ALNOTECFenSector'. CopyToDataTable throws when no rows match, so in
        /// practice the catch shows a message and returns null. Callers therefore treat null as "no
        /// fields defined".
        /// </summary>
        public System.Data.DataTable FormulierVelden(ZendatixForm Formulier)
        {
            try
            {
                return RenteNix.Formulieren.dtFormulierVelden.Select("FormVeldFormulier = '" + Formulier.Name + "'  and  FormVeldTabel = 'ALNOTECFenSector'").CopyToDataTable();
            }
            catch
            {
                RenteNix.ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Voorbeeldbureau", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                return null;
            };
        }
        /// <summary>
        /// When true, the load methods skip the "ID not set" message, so a record that is still
        /// unsaved can be handled without a warning.
        /// </summary>
        public bool pubNewALNOTECFenSector = false;
    #region Eigenschappen uit Table 'ALNOTECFenSector', public tiben en datatype vb.n.a.v. het gekozen ALNOTECFenSector 
        //...........................................................
        private bool prvFenSectorActief = true; //niet nullable boolean
        /// <summary>
        /// The backing field starts as true, so a new instance is active unless the form or a
        /// loaded row says otherwise.
        /// </summary>
        public bool pubFenSectorActief
            {
            get { return prvFenSectorActief; }
            set { prvFenSectorActief = value; }
            }
        public bool pubSQLFenSectorActief { get; set; }
        //...........................................................
        private string prvFenSectorCode = "";
        public string pubFenSectorCode
            {
            get { return prvFenSectorCode; }
            set { prvFenSectorCode = value; }
            }
        public string pubSQLFenSectorCode { get; set; }

        //...........................................................
        private int prvFenSectorID = -1;
        /// <summary>
        /// -1 means no database row is attached. The load methods then refuse to run, and
        /// SaveDataGenerated writes an insert instead of an update.
        /// </summary>
        public int pubFenSectorID
        {
            get { return prvFenSectorID; }
            set { prvFenSectorID = value; }
        }
        public int pubSQLFenSectorID { get; set; }
        public int pubSQLMinFenSectorID { get; set; }
        public int pubSQLMaxFenSectorID { get; set; }

        //...........................................................
        private System.DateTime prvFenSectorLastChangeDate;
        public System.DateTime pubFenSectorLastChangeDate
            {
            get { return prvFenSectorLastChangeDate; }
            set { prvFenSectorLastChangeDate = value; }
            }
        public System.DateTime pubSQLFenSectorLastChangeDate
            {
            get; set;
            }
        public System.DateTime pubSQLMinFenSectorLastChangeDate
            {
            get; set;
            }
        public System.DateTime pubSQLMaxFenSectorLastChangeDate
            {
            get; set;
            }

        //...........................................................
        private string prvFenSectorLogAantekening = "";
        public string pubFenSectorLogAantekening
            {
            get { return prvFenSectorLogAantekening; }
            set { prvFenSectorLogAantekening = value; }
            }
        public string pubSQLFenSectorLogAantekening { get; set; }

        //...........................................................
        private string prvFenSectorLogComputer = "";
        public string pubFenSectorLogComputer
            {
            get { return prvFenSectorLogComputer; }
            set { prvFenSectorLogComputer = value; }
            }
        public string pubSQLFenSectorLogComputer { get; set; }

        //...........................................................
        private System.DateTime prvFenSectorLogDatum;
        public System.DateTime pubFenSectorLogDatum
            {
            get { return prvFenSectorLogDatum; }
            set { prvFenSectorLogDatum = value; }
            }
        public System.DateTime pubSQLFenSectorLogDatum
            {
            get; set;
            }
        public System.DateTime pubSQLMinFenSectorLogDatum
            {
            get; set;
            }
        public System.DateTime pubSQLMaxFenSectorLogDatum
            {
            get; set;
            }

        //...........................................................
        private string prvFenSectorLogGebruiker = "";
        public string pubFenSectorLogGebruiker
            {
            get { return prvFenSectorLogGebruiker; }
            set { prvFenSectorLogGebruiker = value; }
            }
        public string pubSQLFenSectorLogGebruiker { get; set; }

        //...........................................................
        private string prvFenSectorLogProgramVersion = "";
        public string pubFenSectorLogProgramVersion
            {
            get { return prvFenSectorLogProgramVersion; }
            set { prvFenSectorLogProgramVersion = value; }
            }
        public string pubSQLFenSectorLogProgramVersion { get; set; }

        //...........................................................
        private string prvFenSectorNaam = "";
        public string pubFenSectorNaam
            {
            get { return prvFenSectorNaam; }
            set { prvFenSectorNaam = value; }
            }
        public string pubSQLFenSectorNaam { get; set; }

        //...........................................................
        private static DataTable _dtALNOTECFenSector = new System.Data.DataTable();
        /// <summary>
        /// A static cache shared by every instance, holding the whole table ordered by
        /// FenSectorCode. A table with no columns counts as "not loaded", so the first access runs
        /// the query, and so does any access after SaveDataGenerated replaces the cache with a new
        /// empty DataTable. For example, a VestigingString of "X" makes the query read from
        /// MAXALNOTECFenSector.
        /// </summary>
        public static DataTable pubdtALNOTECFenSector
            {
            get
                {
                if (_dtALNOTECFenSector.Columns.Count == 0)
                    {
                    _dtALNOTECFenSector = RenteNix.ZendatixMySql.dtAlgemeen("Select * from MA" + RenteNix.Program.VestigingString + "ALNOTECFenSector order by " + "FenSectorCode", "", "", true);
                    CheckdtALNOTECFenSector(_dtALNOTECFenSector);
                    }
                return _dtALNOTECFenSector;
                }
            set { _dtALNOTECFenSector = value; }
            }

        #endregion

        #region Methoden, Generated Sync
        /// <summary>
        /// The synchronous twin of LaadDataGenerated, used by LaadDataToFormSync. It returns false
        /// without touching the properties when the ID is -1 or no row matches. Otherwise it fills
        /// the properties from the matching row.
        /// </summary>
        private bool LaadDataGeneratedSync()
        {
            if (pubFenSectorID == -1)
            {
                // Messages appear only when RenteNix.Program.ZendatixMedewerker is set; for other
                // users the failure is silent and shows only in the return value.
                if (RenteNix.Program.ZendatixMedewerker)
                {
                    if (!pubNewALNOTECFenSector)
                    {
                        RenteNix.ZendatixMessageBoxNew.Show("pubFenSectorID is niet gezet, data niet geladen","",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                    };
                }
                return false;
            }
            // The ID is an int, so it is placed unquoted into the DataTable.Select expression. For
            // example, ID 12 gives "FenSectorID = 12".
            string strFilter = "FenSectorID = " + pubFenSectorID;   
            var foundRows = pubdtALNOTECFenSector.Select(strFilter);
            DataTable dtTmp = new DataTable();
            // GetUpperBound(0) is -1 for an empty array. This guard keeps CopyToDataTable, which
            // throws on zero rows, from running, and dtTmp stays an empty table instead.
            if (foundRows.GetUpperBound(0) != -1)
            {
                dtTmp = foundRows.CopyToDataTable();
            }
            if (dtTmp.Rows.Count == 0)
            {
                if (RenteNix.Program.ZendatixMedewerker)
                {
                    RenteNix.ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor FenSectorID " + pubFenSectorID,"",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                }
                return false;
            }
            else
            {
                LaadDataRegels(dtTmp);
            }
            return true;
        }
    #endregion
    #region Methoden, Generated ASync
        /// <summary>
        /// Behaves exactly like LaadDataGeneratedSync. The one-millisecond delay makes the method
        /// actually await before it reads the static cache, so the cache query runs after that
        /// first await rather than inside the caller's synchronous part.
        /// </summary>
        private async Task<bool> LaadDataGenerated()
        {
            await Task.Delay(1);
            if (pubFenSectorID == -1)
            {
                if (RenteNix.Program.ZendatixMedewerker)
                {
                    if (!pubNewALNOTECFenSector)
                    {
                        RenteNix.ZendatixMessageBoxNew.Show("pubFenSectorID is niet gezet, data niet geladen","",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                    };
                }
                return false;
            }
            string strFilter = "FenSectorID = " + pubFenSectorID;   
            var foundRows = pubdtALNOTECFenSector.Select(strFilter);
            DataTable dtTmp = new DataTable();
            if (foundRows.GetUpperBound(0) != -1)
            {
                dtTmp = foundRows.CopyToDataTable();
            }
            if (dtTmp.Rows.Count == 0)
            {
                if (RenteNix.Program.ZendatixMedewerker)
                {
                    RenteNix.ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor FenSectorID " + pubFenSectorID,"",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                }
                return false;
            }
            else
            {
                LaadDataRegels(dtTmp);
            }
            return true;
        }
        #endregion
        #region Methoden, bijbehorend bij LaadData


        /// <summary>
        /// Copies the first row of the given table into the properties. The parameter hides the
        /// static pubdtALNOTECFenSector property, so every lookup here reads the one-row table
        /// passed in, not the cache. Each column has its own try, so a missing column or a failed
        /// conversion leaves that one property at its earlier value and the rest still load.
        /// </summary>
        private void LaadDataRegels(DataTable pubdtALNOTECFenSector)
        {

            try
            {
                // Set to false before converting, so a value that cannot be converted leaves the
                // record marked inactive rather than keeping the previous value.
                pubFenSectorActief = false;
                try
                {
                    pubFenSectorActief = Convert.ToBoolean(pubdtALNOTECFenSector.Rows[0]["FenSectorActief"]);
                }
                catch { };
            }
            catch { };
            try
            {
                pubFenSectorCode = pubdtALNOTECFenSector.Rows[0]["FenSectorCode"].ToString();
            }
            catch { };
            try
            {
                pubFenSectorID = RenteNix.Formulieren.ZendatixConvertToInt32(pubdtALNOTECFenSector.Rows[0]["FenSectorID"].ToString(), 0);
            }
            catch { };
            try
            {
                // A database NULL turns into an empty string through ToString, which resets the
                // date to new DateTime(), the same as DateTime.MinValue.
                if ((pubdtALNOTECFenSector.Rows[0]["FenSectorLastChangeDate"].ToString() != ""))
                {
                    try
                    {
                        pubFenSectorLastChangeDate = Convert.ToDateTime(pubdtALNOTECFenSector.Rows[0]["FenSectorLastChangeDate"]);
                    }
                    catch { };
                }
                else
                {
                    pubFenSectorLastChangeDate = new DateTime();
                };
            }
            catch { };
            try
            {
                pubFenSectorLogAantekening = pubdtALNOTECFenSector.Rows[0]["FenSectorLogAantekening"].ToString();
            }
            catch { };
            try
            {
                pubFenSectorLogComputer = pubdtALNOTECFenSector.Rows[0]["FenSectorLogComputer"].ToString();
            }
            catch { };
            try
            {
                // Like the last-change date, an empty log date becomes DateTime.MinValue. SaveData
                // later treats that value as "not set" and puts the current time in its place.
                if ((pubdtALNOTECFenSector.Rows[0]["FenSectorLogDatum"].ToString() != ""))
                {
                    try
                    {
                        pubFenSectorLogDatum = Convert.ToDateTime(pubdtALNOTECFenSector.Rows[0]["FenSectorLogDatum"]);
                    }
                    catch { };
                }
                else
                {
                    pubFenSectorLogDatum = new DateTime();
                };
            }
            catch { };
            try
            {
                pubFenSectorLogGebruiker = pubdtALNOTECFenSector.Rows[0]["FenSectorLogGebruiker"].ToString();
            }
            catch { };
            try
            {
                pubFenSectorLogProgramVersion = pubdtALNOTECFenSector.Rows[0]["FenSectorLogProgramVersion"].ToString();
            }
            catch { };
            try
            {
                pubFenSectorNaam = pubdtALNOTECFenSector.Rows[0]["FenSectorNaam"].ToString();
            }
            catch { };
        }
    #endregion

    #region Methoden LaadDataToForm, bijbehorend bij LaadData
        /// <summary>
        /// Sets the ID to RegelNummer, loads that record, fetches this form's field definitions and
        /// writes the properties onto the form. It returns false at the first step that fails, and
        /// returns DataLayersUtil's result otherwise.
        /// </summary>
        private async Task<bool> LaadDataToFormGenerated(ZendatixForm Formulier,int RegelNummer)
        {
            pubFenSectorID = RegelNummer;
            if (!await LaadData())
            {
                return false;
            }
            DataTable dtFormulierVeld = FormulierVelden(Formulier);
            if (dtFormulierVeld == null)
            {
                return false;
            }
            if (dtFormulierVeld.Rows.Count == 0)
            {
                RenteNix.ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Voorbeeldbureau", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                return false;
            }
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVeld, this);
            }
    #endregion
        #region Methoden SaveDataFromForm, bijbehorend bij SaveData
        /// <summary>
        /// Reads the whole table again without ordering and without touching either static cache,
        /// so it always reflects the current database contents.
        /// </summary>
        public async Task<DataTable> DataLayerDataTable()
            {
            return await RenteNix.ZendatixMySql.dtAlgemeenAsync("Select * from MA" + RenteNix.Program.VestigingString + "" + "ALNOTECFenSector", "", "Terug", false);
            }
        /// <summary>
        /// Reads the form into the properties, saves them, then writes the properties back to the
        /// form. It returns false if the fields cannot be found or read from the form. An exception
        /// from SaveData is swallowed and ends in a false result, but the write-back still runs.
        /// </summary>
        private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier)
        {
            DataTable dtFormulierVelden = FormulierVelden(frmFormulier);
            if (dtFormulierVelden == null)
            {
                return false;
            }
            if (!DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this))
            {
                return false;
            };
            bool BewarenGelukt = false;
            try
            {
                BewarenGelukt = await SaveData();
            }
            catch
            {
            };
            //Na het bewaren weer lezen naar het scherm in verband met auto nummeraanmaak etc.
            try
            {
                DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
            }
            catch { };
            return BewarenGelukt;
            }
        #endregion
        #region Methoden Save, bijbehorend bij SaveData
        /// <summary>
        /// Prepares a value for a double-quoted MySQL literal by doubling backslashes and turning
        /// double quotes into single quotes. For example, a"b\c becomes a'b\\c.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("\"", "'");
        }
        private async Task<bool> SaveDataGenerated()
        {
            RenteNix.ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, true);
            // Used when the ID is -1. The statement inserts all columns except FenSectorID, and if
            // that hits an existing key it updates the same columns instead. The boolean is
            // written as True or False, the dates go through MaakMySqlDatumTijd, and each text
            // value is passed through SqlTekst and wrapped in double quotes.
            string sqlInsert = "Insert into " + "MA" + RenteNix.Program.VestigingString + "" + "ALNOTECFenSector" + "(" + "FenSectorActief" + ", " + "FenSectorCode" + ", " + "FenSectorLastChangeDate" + ", " + "FenSectorLogAantekening" + ", " + "FenSectorLogComputer" + ", " + "FenSectorLogDatum" + ", " + "FenSectorLogGebruiker" + ", " + "FenSectorLogProgramVersion" + ", " + "FenSectorNaam" + ") values (" + pubFenSectorActief + ", " + "\"" + SqlTekst(pubFenSectorCode) + "\"" + ", " + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(pubFenSectorLastChangeDate,true) + ", " + "\"" + SqlTekst(pubFenSectorLogAantekening) + "\"" + ", " + "\"" + SqlTekst(pubFenSectorLogComputer) + "\"" + ", " + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(pubFenSectorLogDatum, true) + ", " + "\"" + SqlTekst(pubFenSectorLogGebruiker) + "\"" + ", " + "\"" + SqlTekst(pubFenSectorLogProgramVersion) + "\"" + ", " + "\"" + SqlTekst(pubFenSectorNaam) + "\"" + ")  on duplicate key update " + "FenSectorActief" + " = " + pubFenSectorActief + ", " + "FenSectorCode" + " = " + " \"" + SqlTekst(pubFenSectorCode) + "\"" + ", " + "FenSectorLastChangeDate" + " = " + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(pubFenSectorLastChangeDate,true) + ", " + "FenSectorLogAantekening" + " = " + " \"" + SqlTekst(pubFenSectorLogAantekening) + "\"" + ", " + "FenSectorLogComputer" + " = " + " \"" + SqlTekst(pubFenSectorLogComputer) + "\"" + ", " + "FenSectorLogDatum" + " = " + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(pubFenSectorLogDatum, true) + ", " + "FenSectorLogGebruiker" + " = " + " \"" + SqlTekst(pubFenSectorLogGebruiker) + "\"" + ", " + "FenSectorLogProgramVersion" + " = " + " \"" + SqlTekst(pubFenSectorLogProgramVersion) + "\"" + ", " + "FenSectorNaam" + " = " + " \"" + SqlTekst(pubFenSectorNaam) + "\"";
            // An ID of 0 or more replaces the insert with a plain update of the same columns,
            // limited to that FenSectorID.
            if (pubFenSectorID > -1)
                {
                sqlInsert = "Update " + "MA" + RenteNix.Program.VestigingString + "ALNOTECFenSector" + " set " + "FenSectorActief" + " = " + pubFenSectorActief + ", " + "FenSectorCode" + " = " + " \"" + SqlTekst(pubFenSectorCode) + "\"" + ", " + "FenSectorLastChangeDate" + " = " + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(pubFenSectorLastChangeDate,true) + ", " + "FenSectorLogAantekening" + " = " + " \"" + SqlTekst(pubFenSectorLogAantekening) + "\"" + ", " + "FenSectorLogComputer" + " = " + " \"" + SqlTekst(pubFenSectorLogComputer) + "\"" + ", " + "FenSectorLogDatum" + " = " + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(pubFenSectorLogDatum, true) + ", " + "FenSectorLogGebruiker" + " = " + " \"" + SqlTekst(pubFenSectorLogGebruiker) + "\"" + ", " + "FenSectorLogProgramVersion" + " = " + " \"" + SqlTekst(pubFenSectorLogProgramVersion) + "\"" + ", " + "FenSectorNaam" + " = " + " \"" + SqlTekst(pubFenSectorNaam) + "\"" ;
                sqlInsert = sqlInsert + " where " + "FenSectorID" + " = " + pubFenSectorID;
                }
            try
            {
                // The caught path returns false and shows the full SQL only to ZendatixMedewerker
                // users. Everyone else sees a general message.
                await RenteNix.ZendatixMySql.RunSQLAsync(sqlInsert, "");
            }
            catch
            {
                if (RenteNix.Program.ZendatixMedewerker)
                {
                    RenteNix.ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None);
                }
                else
                {
                    RenteNix.ZendatixMessageBoxNew.Show("Waarschuw Voorbeeldbureau, bewaren niet gelukt (onjuiste sql instructie)","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None);
                };
                return false;
            };
            // Both caches are replaced with column-less tables, so the next read of either
            // property queries the table again and picks up the saved values.
            _dtALNOTECFenSector = new System.Data.DataTable();
            _dtALNOTECFenSectorActief = new System.Data.DataTable();
            return true;
        }
        #endregion
        #region ListFiles in folder klasse met ander ALNOTECFenSector
        private static DataTable _dtALNOTECFenSectorActief = new System.Data.DataTable();
        /// <summary>
        /// Lazily filters the main cache to rows where FenSectorActief is true. When no row is
        /// active, it holds the full table itself (the same object, not a copy), so callers never
        /// get an empty list just because nothing is active.
        /// </summary>
        public static DataTable dtALNOTECFenSectorActief
            {
            get
                {
                if (_dtALNOTECFenSectorActief.Columns.Count == 0)
                    {
                    string strFilter = "FenSectorActief = true";
                    var foundRows = pubdtALNOTECFenSector.Select(strFilter);
                    if (foundRows.GetUpperBound(0) > -1)
                        {
                        _dtALNOTECFenSectorActief = foundRows.CopyToDataTable();
                        }
                    else
                        {
                        _dtALNOTECFenSectorActief = pubdtALNOTECFenSector;
                        };
                    };
                return _dtALNOTECFenSectorActief;
                }
            set { _dtALNOTECFenSectorActief = value; }
            }
        #endregion
        #region Codekoppelingen RenbeZo
        private static void CheckdtALNOTECFenSector(System.Data.DataTable dtALNOTECFenSector)
            {
			}
        #endregion
        #region methoden ALNOTECFenSector, 30-12-23 9:59, Status: In Field Test (experimenterend, nog verbetering mogelijk)

        /// <summary>
        /// Fills in the log fields only when they are empty: the user from
        /// RenteNix.Program.Gebruiker, the machine name, and the current time for a log date still
        /// at DateTime.MinValue. A loaded record whose log date was NULL therefore gets the current
        /// time on save. Values that are already set stay as they are.
        /// </summary>
        public async Task<bool> SaveData()
            {
            if (pubFenSectorLogGebruiker == "")
                {
                pubFenSectorLogGebruiker = RenteNix.Program.Gebruiker;
                }
            if (pubFenSectorLogComputer == "")
                {
                pubFenSectorLogComputer = System.Environment.MachineName;
                }
            if (pubFenSectorLogDatum == DateTime.MinValue)
                {
                pubFenSectorLogDatum = DateTime.Now;
                }
            return await SaveDataGenerated();
            }
        public async Task<bool> SaveDataFromForm(ZendatixForm frmSave)
            {
            return await SaveDataFromFormGenerated(frmSave);
            }
        public async Task<bool> LaadDataToForm(ZendatixForm frmLaad,int IntPrimaryKey)
            {
            return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
            }
        public async Task<bool> LaadData()
            {
            return await LaadDataGenerated();
            }
        /// <summary>
        /// Holds this instance's field definitions for LaadDataToFormSync. It is filled on the
        /// first call and reused afterward, even when a later call passes a different form.
        /// </summary>
        private DataTable dtFormulierVelden = new DataTable();
        private DataTable pubdtFormulierVelden = new DataTable();
        private bool LaadDataToFormSync(ZendatixForm Formulier)
            {
            return LaadDataToFormSync(this, Formulier);
            }
        /// <summary>
        /// Loads the given instance synchronously and writes its properties onto the form, using
        /// the field definitions cached on this instance. The result of the load is not checked, so
        /// the form gets whatever the properties hold even when no row was found. The return value
        /// comes from WritePropertiesToForm alone.
        /// </summary>
        public bool LaadDataToFormSync(ALNOTECFenSector ALNOTECFenSectorDossier, ZendatixForm Formulier)
            {
            if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
                {
                dtFormulierVelden = FormulierVelden(Formulier);
                }
            ALNOTECFenSectorDossier.LaadDataGeneratedSync();
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, ALNOTECFenSectorDossier);
            }
        #endregion
    };
};
