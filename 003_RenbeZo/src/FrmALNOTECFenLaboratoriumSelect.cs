/*
 * Lists the branch's laboratory records in a selection grid and opens the laboratory maintenance
 * form from it. VulDGVAsync queries the table, binds the result, then adds the visible, button and
 * log columns and restores the saved scroll position. Nieuw opens an empty maintenance form. A
 * click on the Bewerk button opens one loaded with that row's FenLaboratoriumID, so that column
 * must stay among those VulDGVAsync adds. Each new form shares this form's MDI parent when it has
 * one.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace RenbeZo
{
    public partial class FrmALNOTECFenLaboratoriumSelect : FrmALNOTECBasisSelect
    {
        #region Public Constructors

        public FrmALNOTECFenLaboratoriumSelect()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Each call clears the columns both before the query and before binding, so the grid ends
        /// up with only the columns added below.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();

            // The table name is built per branch: "MA" + Program.VestigingString +
            // "ALNOTECFenLaboratorium", so each branch reads its own laboratory table.
            string sqlTabel = "Select * from MA" + Program.VestigingString + "ALNOTECFenLaboratorium as ALNOTECFenLaboratorium";
            // With rbActief checked, only rows whose FenLaboratoriumActief is true are read;
            // otherwise every row comes back, active or not.
            if (rbActief.Checked)
            {
                sqlTabel += " where FenLaboratoriumActief = true ";
            }

            // The order clause is appended after the optional filter, so the query is valid with
            // or without the where part.
            sqlTabel += " order by FenLaboratoriumCode;";
            DataTable dtALNOTECFenLaboratorium = await ZendatixMySql.dtAlgemeenAsync(sqlTabel);
            // The grid keeps the exact query text that produced its rows, including the active
            // filter and the ordering.
            dgvSelect.pubSQLDGV = sqlTabel;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtALNOTECFenLaboratorium;
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumCode", "Code", "FenLaboratoriumCode", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumNaam", "Naam", "FenLaboratoriumNaam", 30, 0, "", "L", false, true, false, false, "");

            // The Actief checkbox column is added only when all rows are listed; under the active
            // filter every box would be ticked.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "FenLaboratoriumActief", "Actief", "FenLaboratoriumActief", 5, "FenLaboratoriumActief", false);
            }

            // Of the two button columns, only knBewerk is acted on, in dgvSelect_CellClick.
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze ");
            // dgvSelect_CellClick reads the record key from the cell named FenLaboratoriumID, so
            // this column has to be present even though it is not one of the main display columns.
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumID", "ID", "FenLaboratoriumID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumLastChangeDate", "LastChangeDate", "FenLaboratoriumLastChangeDate", Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumLogAantekening", "LogAantekening", "FenLaboratoriumLogAantekening", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumLogComputer", "LogComputer", "FenLaboratoriumLogComputer", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumLogDatum", "LogDatum", "FenLaboratoriumLogDatum", Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumLogGebruiker", "LogGebruiker", "FenLaboratoriumLogGebruiker", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "FenLaboratoriumLogProgramVersion", "LogProgramVersion", "FenLaboratoriumLogProgramVersion", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");

            // The saved scroll position is restored only when it is not negative and below the
            // row count; an index beyond the rows cannot be shown.
            if ((pubFirstDisplayScrollingRowIndex > -1) && (pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count))
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            }

            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
            // The three flags are reset only after the grid, columns and colours are complete, so
            // they stay set if an earlier await throws.
            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;
        }

        /// <summary>
        /// Nieuw laboratorium invoeren, Maintform wordt getoond.
        /// </summary>
        protected override async Task Nieuw()
        {
            // The short delay gives the override an await, so it completes as a real asynchronous
            // task.
            await Task.Delay(1);
            FrmALNOTECFenLaboratoriumMaint frmMaint = new FrmALNOTECFenLaboratoriumMaint();
            // The maintenance form joins the same MDI parent only when this form is an MDI child;
            // otherwise it opens as a separate window.
            if (MdiParent != null)
            {
                frmMaint.MdiParent = MdiParent;
            }

            frmMaint.Show();
        }

        /// <summary>
        /// Bewerk opent het onderhoudsformulier met het ID van de aangeklikte regel.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // MarkeerRegel yields the name of the clicked column; clicks on any other column,
            // Opties included, open nothing here.
            if (MarkeerRegel(e) == "knBewerk")
            {
                // The key comes from the clicked row's FenLaboratoriumID cell and is passed as
                // pubKeyValueInt, whereas Nieuw leaves that key unset.
                FrmALNOTECFenLaboratoriumMaint frmMaint = new FrmALNOTECFenLaboratoriumMaint { pubKeyValueInt = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["FenLaboratoriumID"].Value) };
                if (MdiParent != null)
                {
                    frmMaint.MdiParent = MdiParent;
                }
                frmMaint.Show();
            }
        }

        #endregion Protected Methods
    }
}
