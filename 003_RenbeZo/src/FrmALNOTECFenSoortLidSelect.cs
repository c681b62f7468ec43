/*
 * Shows the branch's member-type records in a selection grid and opens the member-type maintenance
 * form from it. VulDGVAsync reads the table ordered by code, optionally filtered to active rows,
 * binds it, and adds code, header, name, button and log columns before restoring the scroll
 * position. Nieuw opens an empty maintenance form and brings it forward. The Bewerk button opens a
 * form loaded with the row's SoortLidID, which VulDGVAsync must therefore keep as a column.
 */
using RenteNix;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenbeZo
{
    public partial class FrmALNOTECFenSoortLidSelect : FrmALNOTECBasisSelect
    {
        #region Public Constructors

        public FrmALNOTECFenSoortLidSelect()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Nieuw SoortLid invoeren, Maintform wordt getoond.
        /// </summary>
        protected override async Task Nieuw()
        {
            // The one-millisecond delay gives the override an await, so it runs as a true
            // asynchronous task.
            await Task.Delay(1);
            FrmALNOTECFenSoortLidMaint frmMaint = new FrmALNOTECFenSoortLidMaint();
            // Only when this form is an MDI child does the new form join the same parent;
            // otherwise it appears as a separate window.
            if (MdiParent != null)
            {
                frmMaint.MdiParent = MdiParent;
            }

            frmMaint.Show();
            // The form is raised after Show so it appears above the other open windows.
            frmMaint.BringToFront();
        }

        /// <summary>
        /// Bewerk opent het onderhoudsformulier met het ID van de aangeklikte regel.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // MarkeerRegel returns the clicked column's name; only the Bewerk button opens a form,
            // and other cells are ignored here.
            if (MarkeerRegel(e) == "knBewerk")
            {
                // The key is read from the SoortLidID cell of the clicked row, so renaming that
                // column in VulDGVAsync would break editing.
                FrmALNOTECFenSoortLidMaint frmMaint = new FrmALNOTECFenSoortLidMaint { pubKeyValueInt = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["SoortLidID"].Value) };
                if (MdiParent != null)
                {
                    frmMaint.MdiParent = MdiParent;
                }
                frmMaint.Show();
            }
        }

        protected override async Task VulDGVAsync()
        {
            // Columns are cleared before the query and again before binding, leaving only the
            // columns added below.
            dgvSelect.Columns.Clear();

            // The table name is built per branch: "MA" + Program.VestigingString +
            // "ALNOTECFenSoortLid", so each branch reads its own table.
            string sqlTabel = "Select * from MA" + Program.VestigingString + "ALNOTECFenSoortLid as ALNOTECFenSoortLid";
            // With rbActief checked, only rows with SoortLidActief true are read; unchecked,
            // inactive rows are included too.
            if (rbActief.Checked)
            {
                sqlTabel += " where SoortLidActief = true ";
            }

            // The ordering is added after any filter, keeping the statement valid in both cases.
            sqlTabel += " order by SoortLidCode;";
            DataTable dtALNOTECFenSoortLid = await ZendatixMySql.dtAlgemeenAsync(sqlTabel);
            // The grid holds the exact query that produced its rows, including the filter.
            dgvSelect.pubSQLDGV = sqlTabel;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtALNOTECFenSoortLid;
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidCode", "Code", "SoortLidCode", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidHeader", "Header", "SoortLidHeader", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidNaam", "Naam", "SoortLidNaam", 30, 0, "", "L", false, true, false, false, "");

            // The Actief column only matters when inactive rows can appear; under the filter every
            // value is true.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "SoortLidActief", "Actief", "SoortLidActief", 5, "SoortLidActief", false);
            }

            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze ");
            // SoortLidID is the key column that dgvSelect_CellClick reads when Bewerk is clicked.
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidID", "ID", "SoortLidID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidLastChangeDate", "LastChangeDate", "SoortLidLastChangeDate", Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidLogAantekening", "LogAantekening", "SoortLidLogAantekening", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidLogComputer", "LogComputer", "SoortLidLogComputer", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidLogDatum", "LogDatum", "SoortLidLogDatum", Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidLogGebruiker", "LogGebruiker", "SoortLidLogGebruiker", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "SoortLidLogProgramVersion", "LogProgramVersion", "SoortLidLogProgramVersion", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");

            // The saved scroll position is restored only when it is not negative and below the
            // row count; an index beyond the rows cannot be shown.
            if ((pubFirstDisplayScrollingRowIndex > -1) && (pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count))
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            }

            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
            // The flags are cleared last, after columns and colours are in place, so a failure
            // earlier in the fill leaves them set.
            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;
        }

        #endregion Protected Methods
    }
}
