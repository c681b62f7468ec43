/*
 * Loads, caches and saves records of the MySQL table named "MA" plus Program.VestigingString plus
 * "ALNOTECFenLaboratorium", one record per object, and moves them between the object's properties
 * and a ZendatixForm. Loading finds the row with pubFenLaboratoriumID in a static copy of the
 * whole table, filled on first use, and copies its columns into the pub properties, each backed by
 * a prv field. The form methods then write those properties to the form fields listed for this
 * form and table in Formulieren.dtFormulierVelden. Saving reads the form back into the properties,
 * fills the log fields and runs an insert or an update, after which both static caches are emptied
 * so the next read queries the database again. The ID must be set before loading; -1 marks a new
 * record.
 */
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using RenteNix.DataLayer;
using System.Threading.Tasks;
using RenteNix;
using System;
using System.Windows.Forms;
namespace RenbeZo.DataLayer.FenLaboratorium {
  public class ALNOTECFenLaboratorium {
    /// <summary>
    /// Per-instance cache of the form field definitions used by LaadDataToFormSync; it is filled on
    /// first use and filled again while it is null or empty.
    /// </summary>
    DataTable dtFormulierVelden = new DataTable();
    public DataTable FormulierVelden(ZendatixForm Formulier) {
      // CopyToDataTable throws when the filter matches no rows, so a form without definitions ends
      // in the catch, which shows a message and returns null; callers treat null as failure.
      try { return Formulieren.dtFormulierVelden.Select("FormVeldFormulier = '" + Formulier.Name + "'  and  FormVeldTabel = 'ALNOTECFenLaboratorium'").CopyToDataTable(); } catch { _ = ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a");return null; }
    }
    /// <summary>
    /// Starts true through prvFenLaboratoriumActief, so a new object counts as active until a load
    /// sets it.
    /// </summary>
    public bool pubFenLaboratoriumActief {
      get { return prvFenLaboratoriumActief; }
      set { prvFenLaboratoriumActief = value; }
    }
    public bool pubSQLFenLaboratoriumActief { get; set; }
    public string pubFenLaboratoriumCode {
      get { return prvFenLaboratoriumCode; }
      set { prvFenLaboratoriumCode = value; }
    }
    public string pubSQLFenLaboratoriumCode { get; set; }
    /// <summary>
    /// Defaults to -1, which the load methods treat as not set and SaveDataGenerated treats as a
    /// new record to insert.
    /// </summary>
    public int pubFenLaboratoriumID {
      get { return prvFenLaboratoriumID; }
      set { prvFenLaboratoriumID = value; }
    }
    public int pubSQLFenLaboratoriumID { get; set; }
    public int pubSQLMinFenLaboratoriumID { get; set; }
    public int pubSQLMaxFenLaboratoriumID { get; set; }
    public DateTime pubFenLaboratoriumLastChangeDate {
      get { return prvFenLaboratoriumLastChangeDate; }
      set { prvFenLaboratoriumLastChangeDate = value; }
    }
    public DateTime pubSQLFenLaboratoriumLastChangeDate { get; set; }
    public DateTime pubSQLMinFenLaboratoriumLastChangeDate { get; set; }
    public DateTime pubSQLMaxFenLaboratoriumLastChangeDate { get; set; }
    public string pubFenLaboratoriumLogAantekening {
      get { return prvFenLaboratoriumLogAantekening; }
      set { prvFenLaboratoriumLogAantekening = value; }
    }
    public string pubSQLFenLaboratoriumLogAantekening { get; set; }
    public string pubFenLaboratoriumLogComputer {
      get { return prvFenLaboratoriumLogComputer; }
      set { prvFenLaboratoriumLogComputer = value; }
    }
    public string pubSQLFenLaboratoriumLogComputer { get; set; }
    public DateTime pubFenLaboratoriumLogDatum {
      get { return prvFenLaboratoriumLogDatum; }
      set { prvFenLaboratoriumLogDatum = value; }
    }
    public DateTime pubSQLFenLaboratoriumLogDatum { get; set; }
    public DateTime pubSQLMinFenLaboratoriumLogDatum { get; set; }
    public DateTime pubSQLMaxFenLaboratoriumLogDatum { get; set; }
    public string pubFenLaboratoriumLogGebruiker {
      get { return prvFenLaboratoriumLogGebruiker; }
      set { prvFenLaboratoriumLogGebruiker = value; }
    }
    public string pubSQLFenLaboratoriumLogGebruiker { get; set; }
    public string pubFenLaboratoriumLogProgramVersion {
      get { return prvFenLaboratoriumLogProgramVersion; }
      set { prvFenLaboratoriumLogProgramVersion = value; }
    }
    public string pubSQLFenLaboratoriumLogProgramVersion { get; set; }
    public string pubFenLaboratoriumNaam {
      get { return prvFenLaboratoriumNaam; }
      set { prvFenLaboratoriumNaam = value; }
    }
    public string pubSQLFenLaboratoriumNaam { get; set; }
    /// <summary>
    /// Shared by all instances; the query runs only while the cached table has no columns, so an
    /// empty table assigned here or by SaveDataGenerated forces a reload, ordered by
    /// FenLaboratoriumCode, on the next read.
    /// </summary>
    public static DataTable pubdtALNOTECFenLaboratorium {
      get {
        if (_dtALNOTECFenLaboratorium.Columns.Count == 0) {
          _dtALNOTECFenLaboratorium = ZendatixMySql.dtAlgemeen("Select * from MA" + Program.VestigingString + "" +
            "ALNOTECFenLaboratorium order by FenLaboratoriumCode", "", "", true);
          CheckdtALNOTECFenLaboratorium(_dtALNOTECFenLaboratorium);
        }
        return _dtALNOTECFenLaboratorium;
      }
      set { _dtALNOTECFenLaboratorium = value; }
    }
    /// <summary>
    /// Looks up pubFenLaboratoriumID in the static cache. With -1 it returns false, warning
    /// ZendatixMedewerker users unless pubNewALNOTECFenLaboratorium is set. With no matching row it
    /// warns and returns false. Otherwise it copies the first matching row into the properties.
    /// </summary>
    private bool LaadDataGeneratedSync() { if (pubFenLaboratoriumID == -1) { if (Program.ZendatixMedewerker && !pubNewALNOTECFenLaboratorium) { _ = ZendatixMessageBoxNew.Show("pubFenLaboratoriumID is niet gezet, data niet geladen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a"); } return false; } DataRow[] dr = pubdtALNOTECFenLaboratorium.Select("FenLaboratoriumID = " + pubFenLaboratoriumID); DataTable dt = new DataTable(); if (dr.GetUpperBound(0) != -1) { dt = dr.CopyToDataTable(); } if (dt.Rows.Count == 0) { if (Program.ZendatixMedewerker) { _ = ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor FenLaboratoriumID " + pubFenLaboratoriumID, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a"); } return false; } LaadDataRegels(dt); return true; }
    /// <summary>
    /// Same steps as LaadDataGeneratedSync; after the one-millisecond delay the lookup runs as a
    /// continuation of the returned task.
    /// </summary>
    private async Task<bool> LaadDataGenerated() { await Task.Delay(1); if (pubFenLaboratoriumID == -1) { if (Program.ZendatixMedewerker && !pubNewALNOTECFenLaboratorium) { _ = ZendatixMessageBoxNew.Show("pubFenLaboratoriumID is niet gezet, data niet geladen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a"); } return false; } DataRow[] dr = pubdtALNOTECFenLaboratorium.Select("FenLaboratoriumID = " + pubFenLaboratoriumID); DataTable dt = new DataTable(); if (dr.GetUpperBound(0) != -1) { dt = dr.CopyToDataTable(); } if (dt.Rows.Count == 0) { if (Program.ZendatixMedewerker) { _ = ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor FenLaboratoriumID " + pubFenLaboratoriumID, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a"); } return false; } LaadDataRegels(dt); return true; }
    /// <summary>
    /// The parameter hides the static property of the same name, so every read here uses the
    /// one-row table passed in, not the cache.
    /// </summary>
    private void LaadDataRegels(DataTable pubdtALNOTECFenLaboratorium) {
      try {
        // Reset first so that a missing or unconvertible column leaves the record inactive instead
        // of keeping the earlier value.
        pubFenLaboratoriumActief = false;
        try {
          pubFenLaboratoriumActief = Convert.ToBoolean(pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumActief"]);
        } catch { }
      } catch { }
      // Each column has its own try, so a missing column or a bad value skips only that property,
      // which keeps its earlier value, and the others still load.
      try {
        pubFenLaboratoriumCode = pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumCode"].ToString();
      } catch { }
      try {
        // An unparsable value gives 0 through the fallback argument.
        pubFenLaboratoriumID = Formulieren.ZendatixConvertToInt32(pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumID"].ToString(), 0);
      } catch { }
      try {
        // An empty or DBNull value (its ToString gives "") sets the default DateTime. A non-empty
        // value that fails to convert leaves the earlier value in place.
        if (pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLastChangeDate"].ToString() != "") {
          try {
            pubFenLaboratoriumLastChangeDate = Convert.ToDateTime(pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLastChangeDate"]);
          } catch { }
        } else {
          pubFenLaboratoriumLastChangeDate = new DateTime();
        }
      } catch { }
      try {
        pubFenLaboratoriumLogAantekening = pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLogAantekening"].ToString();
      } catch { }
      try {
        pubFenLaboratoriumLogComputer = pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLogComputer"].ToString();
      } catch { }
      try {
        // Same rule as LastChangeDate; a default value set here is later replaced with the current
        // time by SaveData.
        if (pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLogDatum"].ToString() != "") {
          try {
            pubFenLaboratoriumLogDatum = Convert.ToDateTime(pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLogDatum"]);
          } catch { }
        } else {
          pubFenLaboratoriumLogDatum = new DateTime();
        }
      } catch { }
      try {
        pubFenLaboratoriumLogGebruiker = pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLogGebruiker"].ToString();
      } catch { }
      try {
        pubFenLaboratoriumLogProgramVersion = pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumLogProgramVersion"].ToString();
      } catch { }
      try {
        pubFenLaboratoriumNaam = pubdtALNOTECFenLaboratorium.Rows[0]["FenLaboratoriumNaam"].ToString();
      } catch { }
    }
    /// <summary>
    /// When true, loading with ID -1 skips the "not set" warning for ZendatixMedewerker users.
    /// </summary>
    public bool pubNewALNOTECFenLaboratorium;
    /// <summary>
    /// Sets the ID from RegelNummer before loading, so any earlier ID on the object is overwritten.
    /// Returns false when loading fails or no field definitions exist; otherwise it returns the
    /// result of writing the properties to the form.
    /// </summary>
    private async Task<bool> LaadDataToFormGenerated(ZendatixForm Formulier, int RegelNummer) { pubFenLaboratoriumID = RegelNummer; if (!await LaadData()) { return false; } DataTable dtFormulierVeld = FormulierVelden(Formulier); if (dtFormulierVeld == null) { return false; } if (dtFormulierVeld.Rows.Count == 0) { _ = ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a"); return false; } return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVeld, this); }
    /// <summary>
    /// Queries the table on every call, without the static cache and without ordering.
    /// </summary>
    public async Task<DataTable> DataLayerDataTable() {
      return await ZendatixMySql.dtAlgemeenAsync("Select * from MA" + Program.VestigingString + "ALNOTECFenLaboratorium", "", "Terug", false);
    }
    /// <summary>
    /// If reading the form fails, nothing is saved, and an exception from SaveData counts as a
    /// failed save. The properties are written back to the form either way, so the log user,
    /// computer and date filled in by SaveData become visible.
    /// </summary>
    private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier) { DataTable dtFormulierVeld = FormulierVelden(frmFormulier); if (dtFormulierVeld == null) { return false; } if (!DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVeld, this)) { return false; } bool BewarenGelukt = false; try { BewarenGelukt = await SaveData(); } catch { } try { _ = DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVeld, this); } catch { } return BewarenGelukt; }
    private int prvFenLaboratoriumID = -1;
    private DateTime prvFenLaboratoriumLastChangeDate;
    private DateTime prvFenLaboratoriumLogDatum;
    /// <summary>
    /// Prepares a value for a double-quoted SQL literal: backslashes are doubled and double quotes
    /// become single quotes, so a"b\c becomes a'b\\c. A null value throws, which
    /// SaveDataFromFormGenerated catches as a failed save.
    /// </summary>
    private static string SqlTekst(string waarde) {
      return waarde.Replace("\\", "\\\\").Replace("\"", "'");
    }
    private async Task<bool> SaveDataGenerated() {
      _ = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true);
      // The insert leaves FenLaboratoriumID out of the column list. Boolean ToString gives True or
      // False, which MySQL accepts as boolean literals.
      string sqlInsert = "Insert into " + "MA" + "" +
        Program.VestigingString + "ALNOTECFenLaboratorium" +
        "(FenLaboratoriumActief, FenLaboratoriumCode, FenLaboratoriumLastChangeDate, FenLaboratoriumLogAantekening" +
        ", FenLaboratoriumLogComputer, FenLaboratoriumLogDatum, FenLaboratoriumLogGebruiker, FenLaboratoriumLogProgramVersion" +
        ", FenLaboratoriumNaam) values (" + pubFenLaboratoriumActief.ToString() + ", \"" + SqlTekst(pubFenLaboratoriumCode) + "\", " +
        ZendatixMySql.MaakMySqlDatumTijd(pubFenLaboratoriumLastChangeDate, true) + ", \"" + SqlTekst(pubFenLaboratoriumLogAantekening) + "\", \"" +
        SqlTekst(pubFenLaboratoriumLogComputer) + "\", " + ZendatixMySql.MaakMySqlDatumTijd(pubFenLaboratoriumLogDatum, true) + ", \"" + SqlTekst(pubFenLaboratoriumLogGebruiker) + "\", \"" +
        SqlTekst(pubFenLaboratoriumLogProgramVersion) + "\", \"" + SqlTekst(pubFenLaboratoriumNaam) + "\") ";
      // If the insert collides with an existing unique key, the same values overwrite that row
      // instead of failing.
      sqlInsert += " on duplicate key update FenLaboratoriumActief =  " + pubFenLaboratoriumActief.ToString() + ", FenLaboratoriumCode =  \"" +
      SqlTekst(pubFenLaboratoriumCode) + "\", FenLaboratoriumLastChangeDate =  " + ZendatixMySql.MaakMySqlDatumTijd(pubFenLaboratoriumLastChangeDate, true) +
      ", FenLaboratoriumLogAantekening =  \"" + SqlTekst(pubFenLaboratoriumLogAantekening) +
      "\", FenLaboratoriumLogComputer =  \"" + SqlTekst(pubFenLaboratoriumLogComputer) +
      "\", FenLaboratoriumLogDatum =  " + ZendatixMySql.MaakMySqlDatumTijd(pubFenLaboratoriumLogDatum, true) +
      ", FenLaboratoriumLogGebruiker =  \"" + SqlTekst(pubFenLaboratoriumLogGebruiker) +
      "\", FenLaboratoriumLogProgramVersion =  \"" + SqlTekst(pubFenLaboratoriumLogProgramVersion) +
      "\", FenLaboratoriumNaam =  \"" + SqlTekst(pubFenLaboratoriumNaam) +
      "\"";
      // With a known ID the insert text is dropped and replaced by a plain update of that one row.
      if (pubFenLaboratoriumID > -1) {
        sqlInsert = "Update MA" + Program.VestigingString + "ALNOTECFenLaboratorium set FenLaboratoriumActief =  " + pubFenLaboratoriumActief.ToString() +
        ", FenLaboratoriumCode =  \"" + SqlTekst(pubFenLaboratoriumCode) + "\", FenLaboratoriumLastChangeDate =  " +
        ZendatixMySql.MaakMySqlDatumTijd(pubFenLaboratoriumLastChangeDate, true) + ", FenLaboratoriumLogAantekening =  \"" +
        SqlTekst(pubFenLaboratoriumLogAantekening) + "\", FenLaboratoriumLogComputer =  \"" + SqlTekst(pubFenLaboratoriumLogComputer) +
        "\", FenLaboratoriumLogDatum =  " + ZendatixMySql.MaakMySqlDatumTijd(pubFenLaboratoriumLogDatum, true) +
        ", FenLaboratoriumLogGebruiker =  \"" + SqlTekst(pubFenLaboratoriumLogGebruiker) +
        "\", FenLaboratoriumLogProgramVersion =  \"" + SqlTekst(pubFenLaboratoriumLogProgramVersion) +
        "\", FenLaboratoriumNaam =  \"" + SqlTekst(pubFenLaboratoriumNaam) +
        "\"";
        sqlInsert += " where FenLaboratoriumID = " + pubFenLaboratoriumID;
      }
      // Any exception is reported, with the full statement shown only to ZendatixMedewerker users.
      // The method then returns false without clearing the caches.
      try { await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld"); } catch {
        if (Program.ZendatixMedewerker) { _ = ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a"); } else {
          _ = ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, bewaren niet gelukt (onjuiste sql instructie)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "",  "n/a");
        }
        return false;
      }
      // Emptying both caches makes the next read of either static table reload from the database,
      // so the saved values appear.
      _dtALNOTECFenLaboratorium = new DataTable();
      _dtALNOTECFenLaboratoriumActief = new DataTable();
      return true;
    }
    static DataTable _dtALNOTECFenLaboratorium = new DataTable();
    /// <summary>
    /// Filled once, from the full cache, with the rows whose FenLaboratoriumActief is true. When
    /// none are active it returns the full table itself, the same object, rather than an empty
    /// result.
    /// </summary>
    public static DataTable dtALNOTECFenLaboratoriumActief {
      get {
        if (_dtALNOTECFenLaboratoriumActief.Columns.Count == 0) {
          DataRow[] drSel = pubdtALNOTECFenLaboratorium.Select("FenLaboratoriumActief = true");
          if (drSel.GetUpperBound(0) > -1) {
            _dtALNOTECFenLaboratoriumActief = drSel.CopyToDataTable();
          } else {
            _dtALNOTECFenLaboratoriumActief = pubdtALNOTECFenLaboratorium;
          }
        }
        return _dtALNOTECFenLaboratoriumActief;

      }
      set { _dtALNOTECFenLaboratoriumActief = value; }
    }
    static DataTable _dtALNOTECFenLaboratoriumActief = new DataTable();
    private static void CheckdtALNOTECFenLaboratorium(DataTable dtALNOTECFenLaboratorium) {
    }
    /// <summary>
    /// Bewaren op basis van de momenteel ingestelde public properties, not checked
    /// </summary>
    public async Task<bool> SaveData() {
      // Fills only the log fields that are still empty; values already set, for example by the
      // form or a loaded row, are kept.
      if (pubFenLaboratoriumLogGebruiker == "") {
        pubFenLaboratoriumLogGebruiker = Program.Gebruiker;
      }
      if (pubFenLaboratoriumLogComputer == "") {
        pubFenLaboratoriumLogComputer = Environment.MachineName;
      }
      // The default DateTime means no date was set, so the current time is used.
      if (pubFenLaboratoriumLogDatum == new DateTime()) {
        pubFenLaboratoriumLogDatum = DateTime.Now;
      }
      return await SaveDataGenerated();
    }

    public async Task<bool> SaveDataFromForm(ZendatixForm frmSave) {
      return await SaveDataFromFormGenerated(frmSave);
    }

    /// <summary>
    /// IntPrimaryKey becomes the object's ID before the load.
    /// </summary>
    public async Task<bool> LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey) {
      return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
    }

    /// <summary>
    /// Laad alle waarden op basis van een al ingestelde public property
    /// </summary>
    public async Task<bool> LaadData() {
      return await LaadDataGenerated();
    }
    /// <summary>
    /// Uses this object both for the field definitions and as the record written to the form.
    /// </summary>
    private bool LaadDataToFormSync(ZendatixForm Formulier) { return LaadDataToFormSync(this, Formulier); }
    /// <summary>
    /// Field definitions come from this instance's cache, while data is loaded into the object
    /// passed in. The load result is ignored, so the form is written even when no row was found,
    /// showing that object's current properties.
    /// </summary>
    public bool LaadDataToFormSync(ALNOTECFenLaboratorium ALNOTECFenLaboratoriumDossier, ZendatixForm Formulier) {
      if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0) {
        dtFormulierVelden = FormulierVelden(Formulier);
      }
      ALNOTECFenLaboratoriumDossier.LaadDataGeneratedSync();
      return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, ALNOTECFenLaboratoriumDossier);
    }
    private DataTable pubdtFormulierVelden = new DataTable();
    private bool prvFenLaboratoriumActief = true;
    private string prvFenLaboratoriumCode = "";
    private string prvFenLaboratoriumLogAantekening = "";
    private string prvFenLaboratoriumLogComputer = "";
    private string prvFenLaboratoriumLogGebruiker = "";
    private string prvFenLaboratoriumLogProgramVersion = "";
    private string prvFenLaboratoriumNaam = "";
  }
}
