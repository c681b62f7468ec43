/*
 * Shows a selectable grid of subgroup types for one entity, read from the current branch's table.
 * VulDGVAsync builds the SQL from the branch string, pubEntiteit and the active-only radio button,
 * binds the result and adds the display and button columns. It then restores the saved scroll row
 * and clears the reload flags. Clicking the Bewerk column, or calling Nieuw, opens the maintenance
 * form, which inherits this form's MDI parent when there is one.
 */
using RenbeZo.DataLayer;
using RenteNix;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;

namespace RenbeZo
{
    public class FrmALNOTECSubGroepTypeSelect : FrmALNOTECBasisSelect
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filters the grid to one SubgroepTypeEntiteit. It must be set before the grid is filled,
        /// because its value is only read when the SQL is built.
        /// </summary>
        public string pubEntiteit = "";

        public FrmALNOTECSubGroepTypeSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nieuw subgroeptype invoeren, Maintform wordt getoond.
        /// </summary>
        protected override async Task Nieuw()
        {
            await Task.Delay(1);
            FrmALNOTECSubGroepTypeMaint frmMaint = new FrmALNOTECSubGroepTypeMaint();
            // The new form goes into the same MDI container as this form; without a parent it
            // opens on its own.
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
            // Only a click on the knBewerk button column acts. A click on any other column,
            // including knOpties, does nothing here.
            if (MarkeerRegel(e) == "knBewerk")
            {
                // The row's SubgroepTypeID is passed as the key. A null or non-numeric ID makes
                // Convert.ToInt32 throw, so this relies on every row having a numeric ID.
                FrmALNOTECSubGroepTypeMaint frmMaint = new FrmALNOTECSubGroepTypeMaint { pubKeyValueInt = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["SubgroepTypeID"].Value) };
                if (MdiParent != null)
                {
                    frmMaint.MdiParent = MdiParent;
                }
                frmMaint.Show();
            }
        }

        protected override async Task VulDGVAsync()
        {
            this.dgvSelect.Columns.Clear();
            // The table name carries the branch number, e.g. branch 7 with two digits gives
            // MA07ALNOTECSubgroepTypes, so SetProgramVariables must have run first.
            string sqlTabel = "Select * from MA" + RenteNix.Program.VestigingString + "ALNOTECSubgroepTypes as ALNOTECSubgroepTypes";
            // Backslashes are doubled and single quotes doubled before the value goes into the
            // literal, for example O'Neil becomes O''Neil. A null pubEntiteit is treated as an
            // empty string.
            sqlTabel += " where SubgroepTypeEntiteit = '" + (pubEntiteit ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'";
            if (rbActief.Checked)
            {
                // With Actief checked, only active types are loaded; otherwise all types are
                // loaded, including inactive ones.
                sqlTabel = sqlTabel + " and SubgroepTypeActief = true ";
            }
            sqlTabel = sqlTabel + " order by SubgroepTypeCode;";

            DataTable dtALNOTECSubgroepTypes = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug", false);
            // pubSQLDGV keeps the exact query text that produced the grid's rows.
            this.dgvSelect.pubSQLDGV = sqlTabel;
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = dtALNOTECSubgroepTypes;
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeCode", "Code", "SubgroepTypeCode", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeNaam", "Naam", "SubgroepTypeNaam", 30, 0, "", "L", false, true, false, false, "");
            // The Actief checkbox column is only needed when inactive rows can appear; in
            // active-only mode every row would show the same value.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(this.dgvSelect, "SubgroepTypeActief", "Actief", "SubgroepTypeActief", 5, "SubgroepTypeActief", false);
            }

            // Column widths given as ZendatixBreedte come from RenteNix.Program, so these columns
            // follow the shared setting.
            Formulieren.AddButtonKolom(this.dgvSelect, "knOpties", "Opties", RenteNix.Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(this.dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze ");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeID", "ID", "SubgroepTypeID", RenteNix.Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeLastChangeDate", "LastChangeDate", "SubgroepTypeLastChangeDate", RenteNix.Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeLogAantekening", "LogAantekening", "SubgroepTypeLogAantekening", RenteNix.Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeLogComputer", "LogComputer", "SubgroepTypeLogComputer", RenteNix.Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeLogDatum", "LogDatum", "SubgroepTypeLogDatum", RenteNix.Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeLogGebruiker", "LogGebruiker", "SubgroepTypeLogGebruiker", RenteNix.Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "SubgroepTypeLogProgramVersion", "LogProgramVersion", "SubgroepTypeLogProgramVersion", RenteNix.Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");


            // The saved scroll position is restored only when it is not negative and below the
            // row count.
            if (this.pubFirstDisplayScrollingRowIndex > -1 && this.pubFirstDisplayScrollingRowIndex < this.dgvSelect.Rows.Count)
            {
                this.dgvSelect.FirstDisplayedScrollingRowIndex = this.pubFirstDisplayScrollingRowIndex;
            }
            // The rows are coloured after the columns exist; the three flags are cleared afterwards
            // so activation does not reload the grid again.
            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
            this.pubVulDGVonActivated = false;
            this.pubVerversDGVonActivated = false;
            this.pubRefreshDGVDataTable = false;


        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmALNOTECSubGroepTypeSelect";
        }
    }
}
