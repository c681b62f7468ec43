/*
 * Edits one CSV import mapping: the header fields plus one row per column of the CSV data the
 * caller supplies. Before showing the form, the caller sets pubKeyValueInt, pubdtCSVImport and
 * optionally the data-layer objects. Load reads any saved mapping and its field rows, merges them
 * onto the CSV columns in dtVelden, and binds that table to the grid. Bewaar validates the input,
 * saves the header, then saves the field rows under the header's ID.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenteNix.DataLayer.ZendatixCSVImportMappingFields;
using RenteNix.DataLayer.ZendatixCSVImportMappings;

namespace RenteNix
{
    /// <summary>
    /// Onderhoud van een CSV import mapping: naam, omschrijving, tabel en per CSV kolom het tabelveld en de conversie.
    /// </summary>
    public partial class frmZendatixImportCSVMappingMaint2020 : ZendatixForm
    {
        /// <summary>
        /// The value -1 means no stored mapping, so Load skips loading and starts with blank
        /// fields.
        /// </summary>
        public int pubKeyValueInt = -1;
        /// <summary>
        /// Only the column names are used, and each one becomes a grid row.
        /// </summary>
        public DataTable pubdtCSVImport = new DataTable();
        public object pubDataLayerObjectMapping;
        public object pubDataLayerObjectMappingDetail;
        private ZendatixCSVImportMappings Mapping;
        private ZendatixCSVImportMappingFields Velden;
        /// <summary>
        /// Holds one row per CSV column with table field and conversion code; it is bound to the
        /// grid and passed whole to SaveVelden.
        /// </summary>
        private DataTable dtVelden = new DataTable();

        public frmZendatixImportCSVMappingMaint2020()
        {
            InitializeComponent();
        }

        private async void frmZendatixImportCSVMappingMaint2020_Load(object sender, EventArgs e)
        {
            // An object of another type, or null, is replaced by a new instance.
            Mapping = pubDataLayerObjectMapping as ZendatixCSVImportMappings ?? new ZendatixCSVImportMappings();
            Velden = pubDataLayerObjectMappingDetail as ZendatixCSVImportMappingFields ?? new ZendatixCSVImportMappingFields();
            // Set before loading, so when nothing is loaded the mapping holds -1 rather than an ID
            // a passed-in object may have carried.
            Mapping.pubImportMappingID = -1;
            DataTable dtOpgeslagen = new DataTable();
            // Because of the short-circuit, LaadData runs only for a key above -1. When it returns
            // false, dtOpgeslagen stays empty and every row gets its defaults.
            if (pubKeyValueInt > -1 && await Mapping.LaadData(pubKeyValueInt))
            {
                tbImportMappingName.Text = Mapping.pubImportMappingName;
                tbImportMappingDescription.Text = Mapping.pubImportMappingDescription;
                tbImportMappingTable.Text = Mapping.pubImportMappingTable;
                dtOpgeslagen = await Velden.LaadVelden(pubKeyValueInt);
            }
            dtVelden.Columns.Add("ImportMappingFieldCSV", typeof(string));
            dtVelden.Columns.Add("ImportMappingFieldTable", typeof(string));
            dtVelden.Columns.Add("ImportMappingFieldConversion", typeof(int));
            foreach (DataColumn Kolom in pubdtCSVImport.Columns)
            {
                // Matching uses the exact, case-sensitive column name. Saved rows for columns
                // absent from this CSV are dropped.
                DataRow Opgeslagen = dtOpgeslagen.Rows.Cast<DataRow>().FirstOrDefault(r => r["ImportMappingFieldCSV"].ToString() == Kolom.ColumnName);
                // A column with no saved row gets an empty table field and conversion 0.
                dtVelden.Rows.Add(Kolom.ColumnName, Opgeslagen?["ImportMappingFieldTable"] ?? "", Opgeslagen?["ImportMappingFieldConversion"] ?? 0);
            }
            // Automatic columns are turned off so only the three columns added below appear.
            dgvVelden.AutoGenerateColumns = false;
            dgvVelden.DataSource = dtVelden;
            Formulieren.AddTekstKolom(dgvVelden, "ImportMappingFieldCSV", "CSV kolom", "ImportMappingFieldCSV", 25);
            Formulieren.AddTekstKolom(dgvVelden, "ImportMappingFieldTable", "Tabelveld", "ImportMappingFieldTable", 25, 0, "Leeg: de kolom wordt niet ingelezen");
            Formulieren.AddTekstKolom(dgvVelden, "ImportMappingFieldConversion", "Conversie", "ImportMappingFieldConversion", 10, 0, "0 tekst, 10 datum (dd-mm-jjjj), 20 decimale komma");
            // The CSV column is the key that links rows to saved fields, so it cannot be edited.
            dgvVelden.Columns["ImportMappingFieldCSV"].ReadOnly = true;
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so dtVelden holds its value before validation.
            dgvVelden.EndEdit();
            // Only name and table are required; the description may stay empty.
            if (tbImportMappingName.Text == "" || tbImportMappingTable.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul de naam en de tabel van de mapping in");
                return;
            }
            // Every row is checked before anything is saved; a conversion of, say, 5 stops the
            // save.
            if (dtVelden.Rows.Cast<DataRow>().Any(r => !new[] { 0, 10, 20 }.Contains((int)r["ImportMappingFieldConversion"])))
            {
                ZendatixMessageBoxNew.Show("Conversie is 0 (tekst), 10 (datum dd-mm-jjjj) of 20 (decimale komma)");
                return;
            }
            Mapping.pubImportMappingName = tbImportMappingName.Text;
            Mapping.pubImportMappingDescription = tbImportMappingDescription.Text;
            Mapping.pubImportMappingTable = tbImportMappingTable.Text;
            // The header is saved first, and its pubImportMappingID, read afterwards, is passed to
            // SaveVelden.
            await Mapping.SaveData();
            await Velden.SaveVelden(Mapping.pubImportMappingID, dtVelden);
            Close();
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            // Closes without saving, so grid and field edits are discarded.
            Close();
        }
    }
}
