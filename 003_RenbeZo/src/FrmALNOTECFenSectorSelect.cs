/*
 * Shows a grid of fen sector records for selection and opens the maintenance form to create or
 * edit one. VulDGVAsync builds a query on a table named from the current branch, loads it through
 * ZendatixMySql and rebuilds every grid column itself. Nieuw opens an empty maintenance form, and
 * the Bewerk button opens one for the clicked row's FenSectorID. Both attach the new form to this
 * form's MDI parent when there is one.
 */
using RenteNix;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenbeZo
{
    public class FrmALNOTECFenSectorSelect : FrmALNOTECBasisSelect
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;

        public FrmALNOTECFenSectorSelect()
        {
            InitializeComponent();
        }


        protected override async Task Nieuw()
        {
            await Task.Delay(1);
            // No key value is set here, unlike the edit path, which sets pubKeyValueInt.
            FrmALNOTECFenSectorMaint frmMaint = new();
            if (MdiParent != null)
            {
                frmMaint.MdiParent = this.MdiParent;
            }
            frmMaint.Show();
        }

        /// <summary>
        /// Bewerk opent het onderhoudsformulier met het ID van de aangeklikte regel.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (MarkeerRegel(e) == "knBewerk")
            {
                // Reads the FenSectorID cell that VulDGVAsync adds, so that column must stay in
                // the grid; an ID of 7 opens the form for record 7.
                FrmALNOTECFenSectorMaint frmMaint = new FrmALNOTECFenSectorMaint { pubKeyValueInt = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["FenSectorID"].Value) };
                if (MdiParent != null)
                {
                    frmMaint.MdiParent = MdiParent;
                }
                frmMaint.Show();
            }
        }

        protected override async Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            // The branch string is put into the table name, so "MA" + VestigingString +
            // "ALNOTECFenSector" picks each branch's own table.
            string sqlTabel = "Select * from MA" + Program.VestigingString + "ALNOTECFenSector as ALNOTECFenSector";
            // With rbActief checked, only active rows are loaded; otherwise all rows load and the
            // Actief checkbox column is added further down.
            if (rbActief.Checked)
            {
                sqlTabel = sqlTabel + " where FenSectorActief = true ";
            }
            sqlTabel += " order by FenSectorCode;";


            DataTable dtALNOTECFenSector = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug");

            // Keeps the query text on the grid as pubSQLDGV.
            dgvSelect.pubSQLDGV = sqlTabel;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtALNOTECFenSector;
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorCode", "Code", "FenSectorCode", 10, 0, "", "L", false);
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorNaam", "Naam", "FenSectorNaam", 30, 0, "", "L", false);
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "FenSectorActief", "Actief", "FenSectorActief", 5, "FenSectorActief", false);
            }
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze ");

            // These ID and log columns all use Program.ZendatixBreedte as their width.
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorID", "ID", "FenSectorID", Program.ZendatixBreedte, 0, "", "L", false);
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorLastChangeDate", "LastChangeDate", "FenSectorLastChangeDate", Program.ZendatixBreedte, -1, "", "L", false);
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorLogAantekening", "LogAantekening", "FenSectorLogAantekening", Program.ZendatixBreedte, 0, "", "L", false);
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorLogComputer", "LogComputer", "FenSectorLogComputer", Program.ZendatixBreedte, 0, "", "L", false);
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorLogDatum", "LogDatum", "FenSectorLogDatum", Program.ZendatixBreedte, -1, "", "L", false);
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorLogGebruiker", "LogGebruiker", "FenSectorLogGebruiker", Program.ZendatixBreedte, 0, "", "L", false);
            Formulieren.AddTekstKolom(dgvSelect, "FenSectorLogProgramVersion", "LogProgramVersion", "FenSectorLogProgramVersion", Program.ZendatixBreedte, 0, "", "L", false);

            // The saved scroll row is restored only when it falls within the new row count, since
            // an index past the last row cannot be scrolled to.
            if (pubFirstDisplayScrollingRowIndex > -1 && pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            }

            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);

            // Clearing these flags marks the grid as freshly filled.
            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Text = "FrmALNOTECFenSectorSelect";
        }
    }
}
