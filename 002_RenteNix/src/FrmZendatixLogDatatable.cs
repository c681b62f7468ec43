/*
 * Pages through the datatable log, 100 rows at a time with the newest first, optionally filtered
 * on one source. VulDGVAsync queries one page at offset prvStartRecord and rebuilds the grid
 * columns, and knPlus100 moves that offset on by 100 and refills the grid. Clicking a row marks
 * it; a click in the Bekijk column converts that row's stored content from Markdown to HTML and
 * shows it in a modal preview window.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Formulier waarmee het datatable log kan worden geraadpleegd, per 100 regels
    /// </summary>
    public partial class FrmZendatixLogDatatable : FrmZendatixBasisSelect
    {
        public string pubBron = "";
        /// <summary>
        /// Stays -1 until a row is clicked; after that it holds the index of the clicked row.
        /// </summary>
        private int RegelNummer = -1;
        private int prvStartRecord = 0;
        public FrmZendatixLogDatatable()
        {
            InitializeComponent();
            this.Name = "FrmZendatixLogDatatable";
            gbActief.Visible = false;
        }

        // Vul de datagridview met waarden uit de datatable
        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {
            // The table name is built from the application prefix and the location string,
            // followed by the fixed suffix.
            string sqlLogDatatable = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixLogDatatable ";
            if (pubBron != "")
            {
                // Each single quote in pubBron is doubled so that it stays inside the quoted
                // literal, e.g. a'b becomes 'a''b'.
                sqlLogDatatable += " where LogDatatableBron = '" + pubBron.Replace("'", "''") + "'";
            }
            // MySQL's "limit offset, count" form: with prvStartRecord at 200, this returns rows
            // 201 to 300 in descending ID order.
            sqlLogDatatable += " order by LogDatatableID DESC limit " + prvStartRecord.ToString() + ", 100";
            DataTable dtZendatixLogDatatable = await ZendatixMySql.dtAlgemeenAsync(sqlLogDatatable, "", "Terug", false);
            // Clearing the columns first means each refill, such as after +100, starts from an
            // empty column set before the definitions below are added again.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlLogDatatable;
            dgvSelect.DataSource = dtZendatixLogDatatable;

            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableDatum", "Datum", "LogDatatableDatum", 10, -3, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableGebruiker", "Gebruiker", "LogDatatableGebruiker", 10, 0, "", "R", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableComputer", "Computer", "LogDatatableComputer", 10, 0, "", "R", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableBron", "Bron", "LogDatatableBron", 20, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableOmschrijving", "Omschrijving", "LogDatatableOmschrijving", 20, 0, "", "L", false, true, false, false, "");
            Formulieren.AddButtonKolom(dgvSelect, "knBekijk", "Bekijk", 5, "Bekijk de inhoud van deze datatable");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableInhoud", "inhoud", "LogDatatableInhoud", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableSQL", "SQL", "LogDatatableSQL", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
        }

        /// <summary>
        /// Cell click markeert de regel en toont bij de knop Bekijk de inhoud van de datatable
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; } // header cell is undefined
            string KolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            RegelNummer = e.RowIndex;
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            // The previously marked row is unmarked first, so that only one row carries the mark
            // at a time.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (KolomNaam == "knBekijk")
            {
                string HTML = ZendatixMarkDown.clZendatixMarkDown.MarkDownToHTML(dgvSelect.Rows[RegelNummer].Cells["LogDatatableInhoud"].Value.ToString());
                // Adds a border to the rendered tables so their cells show grid lines in the
                // preview.
                HTML = HTML.Replace("<table>", "<table border=\"1\">");
                ZendatixMarkDown.FrmMarkDownPreview frm = new ZendatixMarkDown.FrmMarkDownPreview();
                frm.wbPreview.DocumentText = HTML;
                frm.ShowDialog();
                // The preview is disposed after ShowDialog returns, because a form shown modally
                // is not disposed when it is closed.
                frm.Dispose();

            }
        }

        private async void knPlus100_Click(object sender, EventArgs e)
        {
            // A page with fewer than 100 rows, e.g. 37, means the end of the log has been reached,
            // so the offset is not moved.
            if (dgvSelect.Rows.Count < 100)
            {
                ZendatixMessageBoxNew.Show("De laatste regels van de datatable worden getoond, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None,false,"","formulier");
                return;
            }
            prvStartRecord += 100;
            await VulDGVAsync();

        }

        private void FrmZendatixLogDatatable_Shown(object sender, EventArgs e)
        {
        }
    }
}
