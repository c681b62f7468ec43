/*
 * Maps one row of the subgroup-types table to a set of properties and moves it between a shared
 * in-memory copy of the table, the database and a form. The whole table is cached once in a static
 * DataTable, ordered by SubgroepTypeCode, and an active-only view is derived from it. Loading
 * picks the row whose SubgroepTypeID matches pubSubgroepTypeID from that cache and copies its
 * columns into the properties. Saving builds one SQL statement from the properties and then clears
 * both caches, so the next read queries the database again. The form methods pair this with the
 * field list defined for the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using System.Data.SqlClient;
namespace RenbeZo.DataLayer.SubGroepTypes
 {
    public class ALNOTECSubgroepTypes
    {
         /// <summary>
         /// Its only use in the shown methods is to stop the "ID not set" message when loading an
         /// object marked as new.
         /// </summary>
         public bool pubNewALNOTECSubgroepTypes=false;
         /// <summary>
         /// -1 marks "no row chosen": the load methods refuse to run and SaveDataGenerated inserts
         /// instead of updating.
         /// </summary>
         private int prvSubgroepTypeID = -1;
         /// <summary>
         /// default(DateTime) stands for "no date"; LaadDataRegels sets it back to this value when
         /// the column reads as an empty string.
         /// </summary>
         private System.DateTime prvSubgroepTypeLastChangeDate = default(System.DateTime);
         /// <summary>
         /// SaveData replaces the default value with DateTime.Now, so a value already loaded from a
         /// row is kept as it is.
         /// </summary>
         private System.DateTime prvSubgroepTypeLogDatum = default(System.DateTime);
         /// <summary>
         /// Returns the form-field definitions whose FormVeldFormulier equals the form's Name and
         /// whose FormVeldTabel names this table, or null after showing a message.
         /// </summary>
         public System.Data.DataTable FormulierVelden(RenteNix.ZendatixForm Formulier)
         {
             try {
                 // CopyToDataTable throws when Select finds no rows, so "no fields defined" also
                 // ends up in the catch below and returns null rather than an empty table.
                 return RenteNix.Formulieren.dtFormulierVelden.Select("FormVeldFormulier = '" + Formulier.Name + "'  and  FormVeldTabel = 'ALNOTECSubgroepTypes'").CopyToDataTable();
             }
             catch {
                    ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Voorbeeld Support", "", MessageBoxButtons.OK);
                 return null;
             }
         }
         /// <summary>
         /// A new instance starts as active, so it is saved with SubgroepTypeActief true unless the
         /// property is changed first.
         /// </summary>
         private bool prvSubgroepTypeActief = true;
         public bool pubSubgroepTypeActief
         {
             get { return prvSubgroepTypeActief; }
             set { prvSubgroepTypeActief = value; }
         }
         public bool pubSQLSubgroepTypeActief
         {
             get;set;
         }
         private string prvSubgroepTypeCode = "";
         public string pubSubgroepTypeCode
         {
             get { return prvSubgroepTypeCode; }
             set { prvSubgroepTypeCode = value; }
         }
         public string pubSQLSubgroepTypeCode
         {
             get;set;
         }
         private string prvSubgroepTypeEntiteit = "";
         public string pubSubgroepTypeEntiteit
         {
             get { return prvSubgroepTypeEntiteit; }
             set { prvSubgroepTypeEntiteit = value; }
         }
         public string pubSQLSubgroepTypeEntiteit
         {
             get;set;
         }
         public int pubSubgroepTypeID
         {
             get { return prvSubgroepTypeID; }
             set { prvSubgroepTypeID = value; }
         }
         public int pubSQLSubgroepTypeID
         {
             get;set;
         }
         public int pubSQLMinSubgroepTypeID
         {
             get;set;
         }
         public int pubSQLMaxSubgroepTypeID
         {
             get;set;
         }
         public System.DateTime pubSubgroepTypeLastChangeDate
         {
             get { return prvSubgroepTypeLastChangeDate; }
             set { prvSubgroepTypeLastChangeDate = value; }
         }
         public System.DateTime pubSQLSubgroepTypeLastChangeDate
         {
             get;set;
         }
         public System.DateTime pubSQLMinSubgroepTypeLastChangeDate
         {
             get;set;
         }
         public System.DateTime pubSQLMaxSubgroepTypeLastChangeDate
         {
             get;set;
         }
         private string prvSubgroepTypeLogAantekening = "";
         public string pubSubgroepTypeLogAantekening
         {
             get { return prvSubgroepTypeLogAantekening; }
             set { prvSubgroepTypeLogAantekening = value; }
         }
         public string pubSQLSubgroepTypeLogAantekening
         {
             get;set;
         }
         private string prvSubgroepTypeLogComputer = "";
         public string pubSubgroepTypeLogComputer
         {
             get { return prvSubgroepTypeLogComputer; }
             set { prvSubgroepTypeLogComputer = value; }
         }
         public string pubSQLSubgroepTypeLogComputer
         {
             get;set;
         }
         public System.DateTime pubSubgroepTypeLogDatum
         {
             get { return prvSubgroepTypeLogDatum; }
             set { prvSubgroepTypeLogDatum = value; }
         }
         public System.DateTime pubSQLSubgroepTypeLogDatum
         {
             get;set;
         }
         public System.DateTime pubSQLMinSubgroepTypeLogDatum
         {
             get;set;
         }
         public System.DateTime pubSQLMaxSubgroepTypeLogDatum
         {
             get;set;
         }
         private string prvSubgroepTypeLogGebruiker = "";
         public string pubSubgroepTypeLogGebruiker
         {
             get { return prvSubgroepTypeLogGebruiker; }
             set { prvSubgroepTypeLogGebruiker = value; }
         }
         public string pubSQLSubgroepTypeLogGebruiker
         {
             get;set;
         }
         private string prvSubgroepTypeLogProgramVersion = "";
         public string pubSubgroepTypeLogProgramVersion
         {
             get { return prvSubgroepTypeLogProgramVersion; }
             set { prvSubgroepTypeLogProgramVersion = value; }
         }
         public string pubSQLSubgroepTypeLogProgramVersion
         {
             get;set;
         }
         private string prvSubgroepTypeNaam = "";
         public string pubSubgroepTypeNaam
         {
             get { return prvSubgroepTypeNaam; }
             set { prvSubgroepTypeNaam = value; }
         }
         public string pubSQLSubgroepTypeNaam
         {
             get;set;
         }
         /// <summary>
         /// The static cache is loaded lazily: a table with no columns means "not loaded yet", and
         /// the first read runs the query and passes the result through
         /// CheckdtALNOTECSubgroepTypes. SaveDataGenerated puts an empty table back after every
         /// save, which forces a reload on the next read.
         /// </summary>
         static public System.Data.DataTable pubdtALNOTECSubgroepTypes { get { if (_dtALNOTECSubgroepTypes.Columns.Count == 0) { _dtALNOTECSubgroepTypes = ZendatixMySql.dtAlgemeen("Select * from MA"+ RenteNix.Program.VestigingString + "ALNOTECSubgroepTypes order by SubgroepTypeCode","", "", true); CheckdtALNOTECSubgroepTypes(_dtALNOTECSubgroepTypes); } return _dtALNOTECSubgroepTypes; } set { _dtALNOTECSubgroepTypes = value; } }
        
         /// <summary>
         /// Synchronous twin of LaadDataGenerated with the same checks and results;
         /// LaadDataToFormSync uses it.
         /// </summary>
         private bool LaadDataGeneratedSync() {
             // The message is shown only to ZendatixMedewerker users and not for objects flagged
             // as new, but false is returned in every case.
             if (pubSubgroepTypeID == -1) {
                 if(RenteNix.Program.ZendatixMedewerker && !pubNewALNOTECSubgroepTypes)
                     ZendatixMessageBoxNew.Show("pubSubgroepTypeID is niet gezet, data niet geladen", "", MessageBoxButtons.OK);
                 return false; }
             var FilterString = "SubgroepTypeID = " + pubSubgroepTypeID;
             var dtnewdtALNOTECSubgroepTypes = new System.Data.DataTable();
             var FoundRows = pubdtALNOTECSubgroepTypes.Select(FilterString);
             // GetUpperBound(0) is -1 for an empty array, so CopyToDataTable, which throws on no
             // rows, is called only when the ID was found.
             if (FoundRows.GetUpperBound(0) != -1)
             {
                 dtnewdtALNOTECSubgroepTypes = FoundRows.CopyToDataTable();
             }
             // When the ID is missing from the cache, false is returned and no property is
             // changed.
             if (dtnewdtALNOTECSubgroepTypes.Rows.Count == 0) { if (RenteNix.Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor SubgroepTypeID " + pubSubgroepTypeID, "", MessageBoxButtons.OK); return false; }
             LaadDataRegels(dtnewdtALNOTECSubgroepTypes);
    
             return true;
         }
        
         /// <summary>
         /// Filters the cached table on pubSubgroepTypeID and copies the first match into the
         /// properties. It returns true only when a row was found.
         /// </summary>
         private async Task<bool> LaadDataGenerated() {
             // Awaiting the one-millisecond delay hands control back to the caller before the
             // lookup in the cache runs.
             await Task.Delay(1);
             if (pubSubgroepTypeID == -1) {
                 if(RenteNix.Program.ZendatixMedewerker && !pubNewALNOTECSubgroepTypes)
                     ZendatixMessageBoxNew.Show("pubSubgroepTypeID is niet gezet, data niet geladen", "", MessageBoxButtons.OK);
                 return false; }
             var FilterString = "SubgroepTypeID = " + pubSubgroepTypeID;
             var dtnewdtALNOTECSubgroepTypes = new System.Data.DataTable();
             var FoundRows = pubdtALNOTECSubgroepTypes.Select(FilterString);
             if (FoundRows.GetUpperBound(0) != -1)
             {
                 dtnewdtALNOTECSubgroepTypes = FoundRows.CopyToDataTable();
             }
             if (dtnewdtALNOTECSubgroepTypes.Rows.Count == 0) { if (RenteNix.Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor SubgroepTypeID " + pubSubgroepTypeID, "", MessageBoxButtons.OK); return false; }
             LaadDataRegels(dtnewdtALNOTECSubgroepTypes);
                return true;
         }
        
         /// <summary>
         /// Reads only row 0. The parameter hides the static property of the same name, so every
         /// read below goes to the table passed in. Each column sits in its own try, so a missing
         /// column or an unconvertible value leaves just that property at its earlier value.
         /// </summary>
         private void LaadDataRegels(System.Data.DataTable pubdtALNOTECSubgroepTypes) {
             try {
                 // Reset first so that a DBNull or unconvertible value, which makes
                 // Convert.ToBoolean throw, ends as false rather than keeping the earlier value.
                 pubSubgroepTypeActief= false;
                 try {
                     pubSubgroepTypeActief = Convert.ToBoolean(pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeActief"]);
                 }
                 catch { }
             } catch { }
             try {
                 pubSubgroepTypeCode = pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeCode"].ToString();
             } catch { }
             try {
                 pubSubgroepTypeEntiteit = pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeEntiteit"].ToString();
             } catch { }
             try {
                 // The ID is read back from the row as well, so after a load it equals the key
                 // that was searched for.
                 pubSubgroepTypeID= Formulieren.ZendatixConvertToInt32((pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeID"].ToString()),0);
             } catch { }
             try {
                 // A DBNull value gives "" from ToString, so a NULL date becomes
                 // default(DateTime). A non-empty value that fails to convert keeps the previous
                 // date.
                 if(pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLastChangeDate"].ToString() != "") {
                     try {
                         pubSubgroepTypeLastChangeDate= Convert.ToDateTime(pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLastChangeDate"]);
                     }
                     catch { }
                 }
                 else
                     pubSubgroepTypeLastChangeDate= default(System.DateTime);
             } catch { }
             try {
                 pubSubgroepTypeLogAantekening = pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLogAantekening"].ToString();
             } catch { }
             try {
                 pubSubgroepTypeLogComputer = pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLogComputer"].ToString();
             } catch { }
             try {
                 // Same handling as the last-change date: empty gives default, and an unparsable
                 // value leaves the old date in place.
                 if(pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLogDatum"].ToString() != "") {
                     try {
                         pubSubgroepTypeLogDatum= Convert.ToDateTime(pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLogDatum"]);
                     }
                     catch { }
                 }
                 else
                     pubSubgroepTypeLogDatum= default(System.DateTime);
             } catch { }
             try {
                 pubSubgroepTypeLogGebruiker = pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLogGebruiker"].ToString();
             } catch { }
             try {
                 pubSubgroepTypeLogProgramVersion = pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeLogProgramVersion"].ToString();
             } catch { }
             try {
                 pubSubgroepTypeNaam = pubdtALNOTECSubgroepTypes.Rows[0]["SubgroepTypeNaam"].ToString();
             } catch { }
         }
        
         /// <summary>
         /// Sets the ID from RegelNummer before loading, because LaadData looks up whatever
         /// pubSubgroepTypeID holds. The ID stays overwritten even when the load fails.
         /// </summary>
         private async Task<bool> LaadDataToFormGenerated(RenteNix.ZendatixForm Formulier, int RegelNummer) {
             pubSubgroepTypeID = RegelNummer;
             // A failed load returns before the form is touched, so the form keeps its earlier
             // contents.
             if (!await LaadData())
                 return false;
             var dtFormulierVelden = FormulierVelden(Formulier);
             if (dtFormulierVelden == null)
                 return false;
             if (dtFormulierVelden.Rows.Count == 0) {
                 ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Voorbeeld Support", "", MessageBoxButtons.OK);
                 return false; }
    
             // The form is filled only after the row has been loaded; the result of writing the
             // properties to the form is passed back unchanged.
             return RenteNix.DataLayer.DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, this);
         }
        
         /// <summary>
         /// Runs its own query on every call and returns the rows without ordering. The static
         /// cache is neither read nor changed.
         /// </summary>
         public async Task<System.Data.DataTable> DataLayerDataTable() {
            return await RenteNix.ZendatixMySql.dtAlgemeenAsync("Select * from MA" + RenteNix.Program.VestigingString + "ALNOTECSubgroepTypes", "", "Terug", false);
         }
        
         /// <summary>
         /// Copies the form into the properties, saves them, and then writes the properties back to
         /// the form. The form therefore also shows values that SaveData filled in, such as the
         /// user, the machine name and the log date.
         /// </summary>
         private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier) {
             var dtFormulierVelden = FormulierVelden(frmFormulier);
             if(dtFormulierVelden == null)
                 return false;
             // If reading from the form fails, nothing is saved and false is returned.
             if (!RenteNix.DataLayer.DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this))
                 return false;
             bool BewarenGelukt=false;
             try {
                 // An exception thrown while saving is caught and reported as false, the same
                 // result as a failed statement.
                 BewarenGelukt = await SaveData();
             } catch { }
             try {
                 RenteNix.DataLayer.DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
             }
             catch { }
             return BewarenGelukt;
         }
        
         /// <summary>
         /// Text values are written between double quotes in the statement. Each double quote
         /// inside a value becomes a single quote, and each backslash is doubled so it is read as a
         /// literal backslash; for example a"b\c becomes a'b\\c.
         /// </summary>
         private static string SqlTekst(string waarde) {
             return waarde.Replace("\\", "\\\\").Replace("\"", "'");
         }
        
         /// <summary>
         /// Chooses between two statements: an insert for a new row (ID -1) or an update of the row
         /// with the current ID. The caches are cleared only when the statement runs without an
         /// exception.
         /// </summary>
         private async Task<bool> SaveDataGenerated() {
             ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now);
             // SubgroepTypeID is left out of the column list, so the table supplies it. If the
             // insert clashes with an existing key, the "on duplicate key update" part writes the
             // same values into that row instead. Booleans go in as "True" or "False", which MySQL
             // reads as boolean literals.
             var sqlInsert = "Insert into MA" + RenteNix.Program.VestigingString + "ALNOTECSubgroepTypes(SubgroepTypeActief, SubgroepTypeCode, SubgroepTypeEntiteit, SubgroepTypeLastChangeDate, SubgroepTypeLogAantekening, SubgroepTypeLogComputer, SubgroepTypeLogDatum, SubgroepTypeLogGebruiker, SubgroepTypeLogProgramVersion, SubgroepTypeNaam) values (" + pubSubgroepTypeActief.ToString() + ", \"" + SqlTekst(pubSubgroepTypeCode) + "\", \"" + SqlTekst(pubSubgroepTypeEntiteit) + "\", " + ZendatixMySql.MaakMySqlDatumTijd(pubSubgroepTypeLastChangeDate) + ", \"" + SqlTekst(pubSubgroepTypeLogAantekening) + "\", \"" + SqlTekst(pubSubgroepTypeLogComputer) + "\", " + ZendatixMySql.MaakMySqlDatumTijd(pubSubgroepTypeLogDatum) + ", \"" + SqlTekst(pubSubgroepTypeLogGebruiker) + "\", \"" + SqlTekst(pubSubgroepTypeLogProgramVersion) + "\", \"" + SqlTekst(pubSubgroepTypeNaam) + "\")  on duplicate key update SubgroepTypeActief =  " + pubSubgroepTypeActief.ToString() + ", SubgroepTypeCode =  \"" + SqlTekst(pubSubgroepTypeCode) + "\", SubgroepTypeEntiteit =  \"" + SqlTekst(pubSubgroepTypeEntiteit) + "\", SubgroepTypeLastChangeDate =  " + ZendatixMySql.MaakMySqlDatumTijd(pubSubgroepTypeLastChangeDate) + ", SubgroepTypeLogAantekening =  \"" + SqlTekst(pubSubgroepTypeLogAantekening) + "\", SubgroepTypeLogComputer =  \"" + SqlTekst(pubSubgroepTypeLogComputer) + "\", SubgroepTypeLogDatum =  " + ZendatixMySql.MaakMySqlDatumTijd(pubSubgroepTypeLogDatum) + ", SubgroepTypeLogGebruiker =  \"" + SqlTekst(pubSubgroepTypeLogGebruiker) + "\", SubgroepTypeLogProgramVersion =  \"" + SqlTekst(pubSubgroepTypeLogProgramVersion) + "\", SubgroepTypeNaam =  \"" + SqlTekst(pubSubgroepTypeNaam) + "\"";
             // Any ID of 0 or more gives an update of exactly that row; the insert text built
             // above is discarded.
             if (pubSubgroepTypeID > -1)  {
                 sqlInsert = "Update MA" + RenteNix.Program.VestigingString + "ALNOTECSubgroepTypes set SubgroepTypeActief =  " + pubSubgroepTypeActief.ToString() + ", SubgroepTypeCode =  \"" + SqlTekst(pubSubgroepTypeCode) + "\", SubgroepTypeEntiteit =  \"" + SqlTekst(pubSubgroepTypeEntiteit) + "\", SubgroepTypeLastChangeDate =  " + ZendatixMySql.MaakMySqlDatumTijd(pubSubgroepTypeLastChangeDate) + ", SubgroepTypeLogAantekening =  \"" + SqlTekst(pubSubgroepTypeLogAantekening) + "\", SubgroepTypeLogComputer =  \"" + SqlTekst(pubSubgroepTypeLogComputer) + "\", SubgroepTypeLogDatum =  " + ZendatixMySql.MaakMySqlDatumTijd(pubSubgroepTypeLogDatum) + ", SubgroepTypeLogGebruiker =  \"" + SqlTekst(pubSubgroepTypeLogGebruiker) + "\", SubgroepTypeLogProgramVersion =  \"" + SqlTekst(pubSubgroepTypeLogProgramVersion) + "\", SubgroepTypeNaam =  \"" + SqlTekst(pubSubgroepTypeNaam) + "\"";
                 sqlInsert = sqlInsert + " where SubgroepTypeID = " + pubSubgroepTypeID;
             }
             try {
                 // On failure, ZendatixMedewerker users see the full statement and other users see
                 // a general message. False is returned and the caches are left as they were.
                 await ZendatixMySql.RunSQLAsync(sqlInsert);
             } catch {
                 if(RenteNix.Program.ZendatixMedewerker)
                     ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert, "", MessageBoxButtons.OK);
                 else
                     ZendatixMessageBoxNew.Show("Waarschuw Voorbeeld Support, bewaren niet gelukt (onjuiste sql instructie)", "", MessageBoxButtons.OK);
                 return false;
             }
             // An empty table without columns is the "not loaded" marker, so both static getters
             // query and filter again on their next read and pick up the saved row.
             _dtALNOTECSubgroepTypes = new System.Data.DataTable();
             _dtALNOTECSubgroepTypesActief = new System.Data.DataTable();
             
              return true;
         }
        
         /// <summary>
         /// Fills the log user, machine and date only when they are still empty or default, so a
         /// loaded record keeps the values it was read with. SubgroepTypeLastChangeDate is saved as
         /// it stands.
         /// </summary>
         public async Task<bool> SaveData() {
             if (pubSubgroepTypeLogGebruiker == "")
                 pubSubgroepTypeLogGebruiker = RenteNix.Program.Gebruiker;
             if (pubSubgroepTypeLogComputer == "")
                 pubSubgroepTypeLogComputer = Environment.MachineName;
             if (pubSubgroepTypeLogDatum == default(System.DateTime))
                 pubSubgroepTypeLogDatum = DateTime.Now;
             return await SaveDataGenerated();
         }
        
         public async Task<bool> SaveDataFromForm(ZendatixForm frmSave)
         {
            return await SaveDataFromFormGenerated(frmSave);        
         }
        
         public async Task<bool> LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey)
         {
            return await LaadDataToFormGenerated(frmLaad,IntPrimaryKey);
         }
        
         public async Task<bool> LaadData() {
             return await LaadDataGenerated();
             
         }
         private bool LaadDataToFormSync(ZendatixForm Formulier) {
             // Passes this instance as the dossier, so the row is loaded into this object and
             // written to the form.
             return LaadDataToFormSync(this, Formulier);
         }
         /// <summary>
         /// Built from pubdtALNOTECSubgroepTypes, so reading it first loads the main cache if
         /// needed. When no row is active, the full table itself is stored and returned instead of
         /// an empty table.
         /// </summary>
         static public System.Data.DataTable dtALNOTECSubgroepTypesActief { get { if (_dtALNOTECSubgroepTypesActief.Columns.Count == 0) { var Found = pubdtALNOTECSubgroepTypes.Select("SubgroepTypeActief = true");
     if(Found.GetUpperBound(0) > -1) _dtALNOTECSubgroepTypesActief = Found.CopyToDataTable(); else _dtALNOTECSubgroepTypesActief = pubdtALNOTECSubgroepTypes;} return _dtALNOTECSubgroepTypesActief; } set { _dtALNOTECSubgroepTypesActief = value; } }
        
         /// <summary>
         /// Synchrone versie; laden van gegevens vanuit pubdtALNOTECSubgroepTypes uit de datalayer naar Formulier;
         /// </summary>
         /// <param name="ALNOTECSubgroepTypesDossier">Naam van de instantie waarvan de gegevens geladen worden</param>
         /// <param name="Formulier">Naam van het formulier waarnaar de gegevens worden geladen</param>
         public bool LaadDataToFormSync(ALNOTECSubgroepTypes ALNOTECSubgroepTypesDossier, ZendatixForm Formulier)
         {
             //Wellicht is eerst een keer FormulierVelden(Formulier) nodig om dtFormulierVelden te vullen, doe dat als dtFormulierVelden nog helemaal leeg is;
             if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
                 dtFormulierVelden = FormulierVelden(Formulier);
             // Loads into the dossier passed in, using that dossier's own pubSubgroepTypeID, while
             // the field list comes from this instance.
             ALNOTECSubgroepTypesDossier.LaadDataGeneratedSync();
    
             return RenteNix.DataLayer.DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, ALNOTECSubgroepTypesDossier);
         }
         /// <summary>
         /// Shared by all instances: one load serves every object until a save resets it.
         /// </summary>
         private static System.Data.DataTable _dtALNOTECSubgroepTypes = new System.Data.DataTable();
         private static System.Data.DataTable _dtALNOTECSubgroepTypesActief = new System.Data.DataTable();
         /// <summary>
         /// Runs on every freshly loaded table before it is cached; its body leaves the table as
         /// loaded.
         /// </summary>
         private static void CheckdtALNOTECSubgroepTypes(System.Data.DataTable dtALNOTECSubgroepTypes)
         {
         }
         /// <summary>
         /// Starts empty; LaadDataToFormSync fills it with FormulierVelden the first time it finds
         /// it null or without rows, and reuses it on later calls.
         /// </summary>
         private System.Data.DataTable dtFormulierVelden = new System.Data.DataTable();
         private System.Data.DataTable pubdtFormulierVelden = new System.Data.DataTable();
    }
 }
