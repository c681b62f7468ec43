/*
 * Loads a CSV file into a grid, lets the user pick a stored import mapping, and copies the CSV
 * rows into a MySQL import table named from ApplicatiePrefix, VestigingString and the mapping's
 * table, then logs each run in an actions table. Nieuw fills dtImportCSV from the chosen file,
 * CreateMCBImportMappings supplies the mapping ID, and the import button turns yellow and becomes
 * enabled only once both are present. Ververs reads the mapping fields, checks every varchar
 * target length against the table description, lets the user shorten values that are too long, and
 * inserts one row per CSV line using each field's conversion code. The options menu opens the
 * mapping maintenance form with the loaded CSV and the data layer objects, and the log button
 * lists earlier import runs.
 */
using Edneeis.Controls;
using MySqlConnector;
using ZendatixMarkDown;
using RenteNix.CSV2020;
using RenteNix.DataLayer.ZendatixCSVImportMappingFields;
using RenteNix.DataLayer.ZendatixCSVImportMappings;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static RenteNix.CSV2020.clConversions;

namespace RenteNix
{
    public class frmZendatixImportCSV2020 : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Static, so the setting is shared by every instance of this form; when false, the New
        /// item in the options menu is only added for users with Program.ZendatixMedewerker set.
        /// </summary>
        public static bool pubAllUsersNewMapping = false;                                               // New mapping and edit mapping options are available for anyone
        /// <summary>
        /// Same rule as pubAllUsersNewMapping, applied to the Edit item of the options menu.
        /// </summary>
        public static bool pubAllUsersEditMapping = false;

        /// <summary>
        /// Placeholder only: CreateMCBImportMappings replaces it with the combobox that
        /// Formulieren.MaakMcb places on the form, looked up by its control name.
        /// </summary>
        private MultiColumnComboBox mcbImportMappings = new MultiColumnComboBox();

        /// <summary>
        /// Filled by Excel.ImportCSVtoDt in Nieuw; Ververs writes shortened field values back into
        /// its rows before building the inserts, so edits made in the length prompts are what gets
        /// imported.
        /// </summary>
        private DataTable dtImportCSV = new DataTable();

        private string CSVFileToImport = "";                                                            // File to import is selected using the new button

        /// <summary>
        /// Read together with the mapping selection to decide whether the import button is enabled.
        /// </summary>
        private bool CSVFileImported = false;                                                           // True if Import File is selected, forces the refresh to be enabled

        /// <summary>
        /// Handed unchanged to the mapping maintenance form; Load creates default objects only when
        /// a caller has not set both before the form loads.
        /// </summary>
        public object pubDataLayerObjectMapping;
        public object pubDataLayerObjectMappingDetail;

        private System.ComponentModel.IContainer components = null;
        private ZendatixLabel zendatixLabel1;
        private ZendatixButton knMappingOptions;
        private ZendatixButton knInleesLog;

        public frmZendatixImportCSV2020() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The button colour tracks progress: gray while disabled, yellow once a CSV and a mapping
        /// are both chosen, light green after this method has inserted the rows and logged the run.
        /// Every early return resets the wait cursor set below, except the two checks that run
        /// before it is set.
        /// </summary>
        protected override async void Ververs()
        {
            // Reads and imports the cvs file based on the selected mapping into the import data layers
            // Data has to be cleaned first prior to posting to the actions table
            if (dtImportCSV.Rows.Count == 0)
            {
                MessageBox.Show("Laad eerst een CSV bestand met de knop CSV");
                return;
            }

            // The mapping ID from SelectedValue is used in the queries below, so nothing can run
            // without a selection; focus is moved to the combobox.
            if (mcbImportMappings.SelectedIndex == -1)
            {
                RenteNix.ZendatixMessageBoxNew.Show("Kies eerst een importspecificatie");
                mcbImportMappings.Select();
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Get the required mapping, both the details and the import table

            string DataLayerImportMapping = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString();
            // Only Rows[0] of this result is used, for the ImportMappingTable column that gives
            // the target table name.
            DataTable dtDataLayerImportMapping = ZendatixMySql.dtAlgemeen(DataLayerImportMapping);

            // The filed in the mapping detail file contain a ID (CSV file), the name of the mapping column and the coversion needed
            string DataLayerImportMappingFields = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString();
            // Each row links a CSV column (ImportMappingFieldCSV) to a table column
            // (ImportMappingFieldTable) and holds a numeric conversion code
            // (ImportMappingFieldConversion).
            DataTable dtDataLayerImportMappingFields = ZendatixMySql.dtAlgemeen(DataLayerImportMappingFields);

            // The import table contains the data in the mapping table
            string ImportTable = Program.ApplicatiePrefix + Program.VestigingString + dtDataLayerImportMapping.Rows[0]["ImportMappingTable"].ToString();

            // Give a warning if rows are already present in the import tables, they will need to be removed first
            DataTable dtImportTableCount = await ZendatixMySql.dtAlgemeenAsync("select count(*) as AantalRegels from " + ImportTable);
            // Rows left in the import table from an earlier run block a new import: Yes empties
            // the table with TRUNCATE, No stops here, so the new rows are never mixed with older
            // ones.
            if (Convert.ToInt32(dtImportTableCount.Rows[0]["AantalRegels"]) > 0)
            {
                if (RenteNix.ZendatixMessageBoxNew.Show("Er zijn nog " + dtImportTableCount.Rows[0]["AantalRegels"].ToString() + " regels niet ingelezen, deze regels weggooien ?", "Niet ingelezen regels", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", this.Name) == DialogResult.Yes)
                {
                    await ZendatixMySql.RunSQLAsync("Truncate table " + ImportTable);
                }
                else
                {
                    RenteNix.ZendatixMessageBoxNew.Show("Lees deze regels eerst in, nieuwe import afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }

            // Get a description of the import table, contains the field name and the definition like varchar(,) or datetime

            DataTable dtImportTableDescription = ZendatixMySql.dtAlgemeen("Describe " + ImportTable);

            // Reported in the ImportActionNumberErrors column of the actions record written at the
            // end.
            int NumberErrors = 0;
            bool AllFieldsFit = true;


            // Loop through all import rows in the CSV file (in the import data layer)
            for (int ImportRow = 0; ImportRow < dtImportCSV.Rows.Count; ImportRow++)
            {
                // Loop through all import fields in the mapping table
                for (int ImportField = 0; ImportField < dtDataLayerImportMappingFields.Rows.Count; ImportField++)
                {
                    // Get the field name from the mapping detail table
                    String ImportMappingFieldTable = dtDataLayerImportMappingFields.Rows[ImportField]["ImportMappingFieldTable"].ToString();

                    // Get the details of the field from the import table description
                    DataRow[] dr = dtImportTableDescription.Select("Field = '" + ImportMappingFieldTable + "'");

                    // GetUpperBound(0) is -1 for an empty match array, so this branch runs when
                    // DESCRIBE listed the mapped column; an unknown column aborts the whole import
                    // at once, and rows inserted for earlier CSV lines stay in the table.
                    if (dr.GetUpperBound(0) > -1)
                    {
                        string dtType = dr[0]["Type"].ToString();
                        int maxLength = -1;

                        // if field definition = varchar(25) then get the length
                        if (dtType.IndexOf("varchar") > -1)
                        {
                            // The length is read from the DESCRIBE type text: for "varchar(25)"
                            // the digits start at index 8 and ")" is at index 10, so Substring(8,
                            // 2) gives "25". Columns of any other type get no length check.
                            maxLength = Convert.ToInt32(dtType.Substring(8, dtType.IndexOf(")") - 8));

                            string FieldName = dtDataLayerImportMappingFields.Rows[ImportField]["ImportMappingFieldCSV"].ToString();
                            // Control and format characters (Unicode category C) are stripped
                            // before the length is measured, so invisible characters do not count
                            // towards maxLength.
                            string FieldValue = Regex.Replace(dtImportCSV.Rows[ImportRow][FieldName].ToString(),@"\p{C}+", string.Empty);

                            //Loop through all the values

                            while (FieldValue.Length > maxLength)
                            {
                                // Keeps asking until the value fits. Returning the text unchanged
                                // clears it to an empty string, which always ends the loop; an
                                // edited value that is still too long is asked for again. The row
                                // number shown starts at 0.
                                string Antwoord = InputBox.Show("Veld " + FieldName + " in regel " + ImportRow.ToString() + " is ingevuld als \"" + FieldValue + "\", dat is langer (" + FieldValue.Length + " tekens) dan de maximale veldlengte van " + maxLength.ToString() + "\r\nPas dit aan of geef enter om over te slaan bij de import", "Te lange waarde", FieldValue).Text;
                                FieldValue = Antwoord == FieldValue ? "" : Antwoord;                // Enter without a change skips the value
                            }
                            
                            // Writing the accepted value back is what makes the insert loop below
                            // use it, because that loop reads the field from dtImportCSV again.
                            dtImportCSV.Rows[ImportRow][FieldName] = FieldValue;
                        }
                    }
                    else
                    {
                        // The field is missing from the import table description, so the user is
                        // told and the import is abandoned.
                        ZendatixMessageBoxNew.Show("Velddefinitie " + ImportMappingFieldTable + " niet gevonden");
                        AllFieldsFit = false;
                        ZendatixMessageBoxNew.Show("Inleesactie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }
                }

                // If all columns defined in the mapping fit in the import table then import the row
                if (AllFieldsFit)
                {
                    // Insert String for import table
                    string InsertStr = "Insert into " + ImportTable + "(";
                    // Both strings collect a trailing ", " after each field, which the two
                    // Substring calls after the loop cut off.
                    string InsertStrVals = ") values (";

                    // Construct the insert statement for this row

                    for (int cnt = 0; cnt < dtDataLayerImportMappingFields.Rows.Count; cnt++)
                    {
                        // Field names in the import table defined in column ImportMappingFieldTable
                        InsertStr += dtDataLayerImportMappingFields.Rows[cnt]["ImportMappingFieldTable"].ToString() + ", ";

                        // First remove all non-readable characters in the field value
                        string ValString = System.Text.RegularExpressions.Regex.Replace(dtImportCSV.Rows[ImportRow][dtDataLayerImportMappingFields.Rows[cnt]["ImportMappingFieldCSV"].ToString()].ToString(), @"\p{C}+", string.Empty);

                        // The conversion code picks how the CSV text becomes a SQL value; text
                        // values are escaped with MySqlHelper.EscapeString and wrapped in double
                        // quotes.
                        switch (Convert.ToInt32(dtDataLayerImportMappingFields.Rows[cnt]["ImportMappingFieldConversion"]))
                        {
                            // Code 0: the cleaned text is stored as it is, for example Main "st"
                            // becomes "Main \"st\"".
                            case 0:
                                // Just format the text
                                InsertStrVals += "\"" + MySqlHelper.EscapeString(ValString) + "\", ";
                                break;

                            // Code 10: the text goes through clConversions.ConvertToDateEU and its
                            // result is appended without any quotes added here.
                            case 10:
                                // Convert to mysql date
                                InsertStrVals += clConversions.ConvertToDateEU(ValString) + ", ";
                                break;

                            // Code 20: decimal commas become points before quoting, so "12,50" is
                            // stored as "12.50"; a value with thousands separators such as
                            // "1.234,50" would become "1.234.50".
                            case 20:
                                // convert , to . in decimals
                                InsertStrVals += "\"" + MySqlHelper.EscapeString(ValString.Replace(",", ".")) + "\", ";
                                break;

                            // An unknown code shows a message once for every row and field that
                            // uses it, and adds no value for that field.
                            default:
                                ZendatixMessageBoxNew.Show("Conversion not defined");
                                break;
                        }
                    }

                    // Removes the final ", " and closes the lists, for example ") values (\"a\",
                    // \"b\", " becomes ") values (\"a\", \"b\")", which is then appended to the
                    // column list with its own trailing ", " removed.
                    InsertStrVals = InsertStrVals.Substring(0, InsertStrVals.Length - 2) + ")";
                    InsertStr = InsertStr.Substring(0, InsertStr.Length - 2) + InsertStrVals;
                    // One INSERT statement is run per CSV row, so a failure part-way leaves the
                    // earlier rows in the import table.
                    await ZendatixMySql.RunSQLAsync(InsertStr);
                }
                else
                {
                    NumberErrors++;
                }
            }

            // Add a record for this import action to the Actions table
            await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccZendatixCSVImportActions (ImportActionTable, ImportActionMappingID, ImportActionNumberRecords, ImportActionNumberErrors, ImportActionDate, ImportActionUser, ImportActionComputer, ImportActionVestiging, ImportActionFile ) values ('" + ImportTable + "', " + mcbImportMappings.SelectedValue.ToString() + ", " + dtImportCSV.Rows.Count.ToString() + ", " + NumberErrors.ToString() + ", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", '" + MySqlHelper.EscapeString(Program.Gebruiker) + "', '" + System.Environment.MachineName + "', " + Program.Vestiging.ToString() + ", \"" + MySqlHelper.EscapeString(CSVFileToImport.Replace('\\','/')) + "\")");
            // The log row above stores the table, mapping ID, total CSV row count, error count,
            // current time, user, machine name, Vestiging and file path, with backslashes in the
            // path turned into forward slashes.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            knZendatixVervers.BackColor = System.Drawing.Color.LightGreen;
        }

        /// <summary>
        /// Renames the inherited New and Refresh buttons to CSV and Import; Import stays disabled
        /// until a CSV file and a mapping are both chosen.
        /// </summary>
        private void frmZendatixImportCSVTable2020_Load(object sender, EventArgs e)
        {
            // hide unneccesary buttons
            gbActief.Visible = false;

            // set the texts for the buttons
            knZendatixNieuw.Text = "CSV";
            knZendatixVervers.Text = "Import";
            knZendatixVervers.Enabled = false;

            //Tooltips
            ttZendatix.SetToolTip(knZendatixVervers, Program.pubTaalCode == "NL" ? "Importeer het CSV bestand met de geselecteerde mapping" : "Import the CSV file using the selected mapping");
            // Tooltip language follows Program.pubTaalCode: Dutch for "NL", English for every
            // other code.
            ttZendatix.SetToolTip(knZendatixNieuw, Program.pubTaalCode == "NL" ? "Blader naar het te importeren CSV bestand" : "Browse to the CSV file to import");

            // Builds the mapping combobox before the data layer defaults are set, so the selection
            // handler is already wired when the user first picks a mapping.
            CreateMCBImportMappings();

            // If only one of the two objects was supplied, both are replaced with new defaults.
            if (pubDataLayerObjectMapping == null || pubDataLayerObjectMappingDetail == null)
            {
                pubDataLayerObjectMapping = new ZendatixCSVImportMappings();
                pubDataLayerObjectMappingDetail = new ZendatixCSVImportMappingFields();
            }
        }

        /// <summary>
        /// Runs on Load and again after the maintenance form closes, so new or renamed mappings
        /// show up, ordered by ImportMappingName.
        /// </summary>
        private void CreateMCBImportMappings()
        {
            // Maak MCB met alle import mappings

            // Haal alle mappings op

            string MySql = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings order by ImportMappingName";
            // Every mapping is listed, whatever the Vestiging.
            DataTable dtSql = ZendatixMySql.dtAlgemeen(MySql);

            // columns in the MCB
            string[,] MCBFields = new string[,] { { "ImportMappingID", "ID", "0" }, { "ImportMappingName", "Mapping", "100" }, { "ImportMappingDescription", "Description", "400" }, { "ImportMappingTable", "Tabel", "200" } };

            // Create the combobox
            Formulieren.MaakMcb(this, tbFormulierNaam, dtSql, "mcbImportMappings", MCBFields, "ImportMappingID", "ImportMappingName", ttZendatix);

            // Find the MCB control

            mcbImportMappings = (MultiColumnComboBox)this.Controls["mcbImportMappings"];

            // Add the event, if this is an mcb
            mcbImportMappings.SelectedIndexChanged += McbImportMappings_SelectedIndexChanged;
        }

        /// <summary>
        /// Keeps the import button in step with both conditions, so clearing the mapping selection
        /// disables it again even after a CSV file has been loaded.
        /// </summary>
        private void McbImportMappings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Import mapping changed, enable or disable selection based on import mapping and if a CSV file is selected

            if (CSVFileImported == true && mcbImportMappings.SelectedIndex != -1)
            {
                knZendatixVervers.BackColor = System.Drawing.Color.Yellow;
                knZendatixVervers.Enabled = true;
            }
            else
            {
                knZendatixVervers.BackColor = System.Drawing.Color.Gray;
                knZendatixVervers.Enabled = false;
            }
        }

        /// <summary>
        /// Lists the logged import runs for the current Vestiging only, newest first by
        /// ImportActionID, joined to their mapping so the mapping name can be shown.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            // Show import actions

            // Show the import actions

            string sqlCSVImportActions = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportActions as ImportActions inner join " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings as ImportMappings on ImportActions.ImportActionMappingID = ImportMappings.ImportMappingID  where ImportActionVestiging = " + Program.Vestiging.ToString() + " order by ImportActionID DESC";

            DataTable dtCSVImportActions = await ZendatixMySql.dtAlgemeenAsync(sqlCSVImportActions);

            // Columns are rebuilt by hand with AutoGenerateColumns off, because the same grid
            // shows the raw CSV with generated columns after Nieuw.
            dgvSelect.pubSQLDGV = sqlCSVImportActions;
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtCSVImportActions;

            // Welke kolommen moeten getoond worden

            Formulieren.AddTekstKolom(dgvSelect, "ImportActionDate", "Date", "ImportActionDate", 10, -3, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionTable", "Table", "ImportActionTable", 30, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionNumberRecords", "Rec#", "ImportActionNumberRecords", 10, 0, "Number of records in CSV file", "L");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingName", "Mapping", "ImportMappingName", 10, 0, "", "L");

            Formulieren.AddTekstKolom(dgvSelect, "ImportActionFile", "Bestand", "ImportActionFile", 30, 0, "", "L");

            Formulieren.AddTekstKolom(dgvSelect, "ImportActionUser", "Gebruiker", "ImportActionUser", 10, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionComputer", "Computer", "ImportActionComputer", 10, 0, "", "L");

        }

        /// <summary>
        /// The dialog result is not checked; an empty FileName is treated as cancelled.
        /// </summary>
        protected override void Nieuw()
        {
            // Open dialog box voor CSV file selection
            // Lees de CSV file in in de data

            OpenFileDialog ofdCSVFileSelect = new OpenFileDialog();
            ofdCSVFileSelect.Filter = "CSV files (*.csv)|*.csv";
            ofdCSVFileSelect.Multiselect = false;

            ofdCSVFileSelect.ShowDialog();

            // If OK and file selected

            if (ofdCSVFileSelect.FileName != "")
            {
                // Save the selected file and import the CSV data in an DataTable
                CSVFileToImport = ofdCSVFileSelect.FileName;

                // ImportCSVtoDt fills dtImportCSV through the ref parameter and reports success;
                // on failure the flags and button are left as they were.
                if (Excel.ImportCSVtoDt(CSVFileToImport, ref dtImportCSV))
                {
                    // show the data in the DGV
                    dgvSelect.Columns.Clear();
                    // The grid is switched to generated columns so every CSV column appears, and
                    // tbZendatixAantal shows the CSV row count.
                    dgvSelect.AutoGenerateColumns = true;
                    dgvSelect.pubSQLDGV = "Imported CSV file: " + CSVFileToImport;
                    dgvSelect.DataSource = dtImportCSV;

                    // Set the number of records
                    tbZendatixAantal.Text = dtImportCSV.Rows.Count.ToString();

                    CSVFileImported = true;

                    // The import button is only ever enabled here, never disabled, so loading a
                    // CSV with no mapping chosen leaves the button as it was.
                    if (mcbImportMappings.SelectedIndex > -1)
                    {
                        knZendatixVervers.BackColor = System.Drawing.Color.Yellow;
                        knZendatixVervers.Enabled = true;
                    }
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Niet gelukt CSV bestand te importeren");
                }
            }
            else
            {
                RenteNix.ZendatixMessageBoxNew.Show("Geen CSV bestand gekozen", false);
            }
        }

        /// <summary>
        /// Builds a fresh context menu on every click. New and Edit appear for everyone when their
        /// static flag is set; otherwise only for Program.ZendatixMedewerker, and then highlighted
        /// with Program.ZendatixColor. All is always added.
        /// </summary>
        private void knMappingOptions_Click(object sender, EventArgs e)
        {
            // Show a menu with the possible actions on the mapping: new, edit and list

            System.Windows.Forms.ContextMenuStrip m_mnuButtonOptions = new System.Windows.Forms.ContextMenuStrip();

            // new
            System.Windows.Forms.ToolStripMenuItem mnuNew = new System.Windows.Forms.ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Nieuw" : "New", null, optieNewMapping);
            mnuNew.ToolTipText = Program.pubTaalCode == "NL" ? "Maak een nieuwe import mapping" : "Create a new import mapping";

            if (pubAllUsersNewMapping)
            {
                m_mnuButtonOptions.Items.Add(mnuNew);
            }
            else if (Program.ZendatixMedewerker)
            {
                mnuNew.BackColor = Program.ZendatixColor;
                m_mnuButtonOptions.Items.Add(mnuNew);
            }

            // edit
            System.Windows.Forms.ToolStripMenuItem mnuEdit = new System.Windows.Forms.ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Wijzig" : "Edit", null, optieEditMapping);
            mnuEdit.ToolTipText = Program.pubTaalCode == "NL" ? "Wijzig de geselecteerde mapping" : "Edit the selected import mapping";

            if (pubAllUsersEditMapping)
            {
                m_mnuButtonOptions.Items.Add(mnuEdit);
            }

            else if (Program.ZendatixMedewerker)
            {
                mnuEdit.BackColor = Program.ZendatixColor;
                m_mnuButtonOptions.Items.Add(mnuEdit);
            }


            // list
            System.Windows.Forms.ToolStripMenuItem mnuAll = new System.Windows.Forms.ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Alles" : "All", null, optieAllMappings);
            mnuAll.ToolTipText = Program.pubTaalCode == "NL" ? "Toon alle import mappings" : "Show all importmappings";
            m_mnuButtonOptions.Items.Add(mnuAll);


            // The menu opens 25 pixels left of and above the mouse pointer.
            m_mnuButtonOptions.Show(System.Windows.Forms.Cursor.Position.X - 25, System.Windows.Forms.Cursor.Position.Y - 25);
        }

        /// <summary>
        /// Both checks come first because the maintenance form needs a mapping ID and the CSV
        /// columns to offer as field names.
        /// </summary>
        private void optieEditMapping(object sender, System.EventArgs e)
        {
            // Show selected mapping

            // Verify that the user has selected a mapping
            if (mcbImportMappings.SelectedIndex == -1)
            {
                RenteNix.ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer een mapping om te wijzigen" : "Please select an import mapping to edit");
                return;
            }

            // Check that a CSV file is imported
            if (dtImportCSV.Columns.Count == 0)
            {
                RenteNix.ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer eerst het CSV file, dit is nodig voor de veldnamen" : "Please select the CSV file first, it is used to name the fields");
                return;
            }

            // Show the import specification with the detail, first save the CSV data and the selected mapping in public variables
            frmZendatixImportCSVMappingMaint2020 frmSpec = new frmZendatixImportCSVMappingMaint2020();
            // SelectedValue holds the ImportMappingID chosen as the value member in
            // CreateMCBImportMappings.
            frmSpec.pubKeyValueInt = Convert.ToInt32(mcbImportMappings.SelectedValue);
            frmSpec.pubdtCSVImport = dtImportCSV;

            frmSpec.pubDataLayerObjectMapping = pubDataLayerObjectMapping;
            frmSpec.pubDataLayerObjectMappingDetail = pubDataLayerObjectMappingDetail;

            // Modal, so the combobox is rebuilt only after the user has closed the maintenance
            // form.
            frmSpec.ShowDialog();
            frmSpec.Dispose();

            CreateMCBImportMappings();                                                                  // Refresh the MCB
        }

        private void optieAllMappings(object sender, System.EventArgs e)
        {
            ZendatixMessageBoxNew.Show("Zendatix Consultancy 2017");
        }

        /// <summary>
        /// The target table name comes from the ImportMappingTable column of the selected combobox
        /// row, and the rows are read from whatever DataTable the grid is bound to at that moment.
        /// </summary>
        protected override async Task VerversAsync()
        {
            // Transfer the imported rows to MySql

            //Prepare the insert
            string ImportTable = Program.ApplicatiePrefix + Program.VestigingString + mcbImportMappings.GetSelectedColumn("ImportMappingTable").ToString();

            // Get all fields in the specification

            string DataLayerImportMappingFields = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ccZendatixCSVImportMappingFields where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString();
            // This field query puts VestigingString after ApplicatiePrefix in the table name,
            // unlike the one in Ververs.
            DataTable dtDataLayerImportMappingFields = await ZendatixMySql.dtAlgemeenAsync(DataLayerImportMappingFields);

            DataTable dtGridRows = (DataTable)dgvSelect.DataSource;

            // Build the mysql-import statement

            for (int cntR = 0; cntR < dtGridRows.Rows.Count; cntR++)
            {
                string InsertStr = "Insert into " + ImportTable + "(";
                string InsertStrVals = ") values (";

                // Loop through all columns in the spec

                for (int cntC = 0; cntC < dtDataLayerImportMappingFields.Rows.Count; cntC++)
                {
                    //column names
                    InsertStr += dtDataLayerImportMappingFields.Rows[cntC]["ImportMappingFieldTable"].ToString() + ",";

                    //values
                    string CSVColumnName = "\"" + dtDataLayerImportMappingFields.Rows[cntC]["ImportMappingFieldCSV"].ToString() + "\"";
                    InsertStrVals += dtGridRows.Rows[cntR][CSVColumnName].ToString() + ", ";
                }
            }
        }

        /// <summary>
        /// Same flow as optieEditMapping but with no mapping ID passed, so the maintenance form
        /// starts empty; a loaded CSV is still required for the field names.
        /// </summary>
        private void optieNewMapping(object sender, System.EventArgs e)
        {
            // Create new mapping by starting the maint form empty

            // Check that a CSV file is imported
            if (dtImportCSV.Columns.Count == 0)
            {
                RenteNix.ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer eerst het CSV file, dat wordt gebruikt voor de veldnamen" : "Please select the CSV file first, it is used to name the fields");
                return;
            }

            // Show the import specification with the detail, first save the CSV data in a public variable
            frmZendatixImportCSVMappingMaint2020 frmSpec = new frmZendatixImportCSVMappingMaint2020();

            // Pass the data layer to use
            frmSpec.pubDataLayerObjectMapping = pubDataLayerObjectMapping;
            frmSpec.pubDataLayerObjectMappingDetail = pubDataLayerObjectMappingDetail;

            frmSpec.pubdtCSVImport = dtImportCSV;
            frmSpec.ShowDialog();
            frmSpec.Dispose();

            CreateMCBImportMappings();                                                              // Refresh the MCB
        }
        /// <summary>
        /// Replaces whatever the grid shows, the CSV preview included, with the import log;
        /// dtImportCSV itself is left as it is.
        /// </summary>
        private async void knInleesLog_Click(object sender, EventArgs e)
        {
            await this.VulDGVAsync();
        }

        /// <summary>
        /// Standard form disposal: releases the designer components container, then lets the base
        /// form dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup for the three controls this form adds to the inherited select form. It
        /// places the label and options button next to tbFormulierNaam and connects the Click
        /// handlers and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new ZendatixLabel();
            this.knMappingOptions = new ZendatixButton();
            this.knInleesLog = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(298, 0);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(48, 13);
            this.zendatixLabel1.TabIndex = 9;
            this.zendatixLabel1.Text = "Mapping";
            // 
            // knMappingOptions
            // 
            this.knMappingOptions.ContextHelpID = "FrmZendatixSelect.knMappingOptions";
            this.knMappingOptions.Location = new System.Drawing.Point(454, 15);
            this.knMappingOptions.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knMappingOptions.Name = "knMappingOptions";
            this.knMappingOptions.pubBijbehorendeTextBox = null;
            this.knMappingOptions.ZendatixTextDUT = null;
            this.knMappingOptions.ZendatixTextENG = null;
            this.knMappingOptions.ZendatixTextGER = null;
            this.knMappingOptions.ZendatixToolTipENG = "Edit or create mapping";
            this.knMappingOptions.ZendatixVeld = false;
            this.knMappingOptions.Size = new System.Drawing.Size(56, 19);
            this.knMappingOptions.TabIndex = 10;
            this.knMappingOptions.Text = "Options";
            this.ttZendatix.SetToolTip(this.knMappingOptions, "Maak of wijzig mapping");
            this.knMappingOptions.UseVisualStyleBackColor = true;
            this.knMappingOptions.Click += new System.EventHandler(this.knMappingOptions_Click);
            // 
            // knInleesLog
            // 
            this.knInleesLog.ContextHelpID = "FrmZendatixSelect.knInleesLog";
            this.knInleesLog.Location = new System.Drawing.Point(699, 17);
            this.knInleesLog.Name = "knInleesLog";
            this.knInleesLog.pubBijbehorendeTextBox = null;
            this.knInleesLog.ZendatixTextDUT = null;
            this.knInleesLog.ZendatixTextENG = null;
            this.knInleesLog.ZendatixTextGER = null;
            this.knInleesLog.ZendatixToolTipENG = null;
            this.knInleesLog.ZendatixVeld = false;
            this.knInleesLog.Size = new System.Drawing.Size(75, 23);
            this.knInleesLog.TabIndex = 11;
            this.knInleesLog.Text = "Log";
            this.ttZendatix.SetToolTip(this.knInleesLog, "Laat log inleesacties zien");
            this.knInleesLog.UseVisualStyleBackColor = true;
            this.knInleesLog.Click += new System.EventHandler(this.knInleesLog_Click);
            // 
            // frmZendatixImportCSV2020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 496);
            this.Controls.Add(this.knInleesLog);
            this.Controls.Add(this.knMappingOptions);
            this.Controls.Add(this.zendatixLabel1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "frmZendatixImportCSV2020";
            this.Text = "frmZendatixImportCSVTable2020";
            this.Load += new System.EventHandler(this.frmZendatixImportCSVTable2020_Load);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.knMappingOptions, 0);
            this.Controls.SetChildIndex(this.knInleesLog, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
