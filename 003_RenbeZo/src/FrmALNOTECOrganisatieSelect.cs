/*
 * Lists organisations from the branch-specific organisation table in a grid and opens the
 * maintenance form on a tab, either empty (Nieuw) or for the clicked row (Bewerk). VulDGVAsync
 * builds the query from the active/all radio buttons, binds the result and then defines the
 * visible and hidden columns. Nieuw and the Bewerk click both set pubVerversDGVonActivated before
 * opening the maintenance form. VulDGVAsync clears that flag, together with the other refresh
 * flags, once the grid has been refilled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenteNix;
using PostcodeAPI;

namespace RenbeZo
{
    public class FrmALNOTECOrganisatieSelect : FrmALNOTECBasisSelect
    {



        private System.ComponentModel.IContainer components = null;


        public FrmALNOTECOrganisatieSelect()
        {
            InitializeComponent();

            this.Name = "FrmALNOTECOrganisatieSelect";

        }

        protected override async System.Threading.Tasks.Task Nieuw()
        {

            var objFrm = new FrmALNOTECOrganisatieMaint();

            // Set before the await, so the flag is already raised while the maintenance form is
            // open.
            pubVerversDGVonActivated = true;

            await Formulieren.FormulierOpTabblad(objFrm, "Organisaties");

        }

        /// <summary>
        /// Bewerk opent de organisatie van de regel, net als Nieuw op een tabblad.
        /// </summary>
        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The returned name is compared with the name of the button column added in
            // VulDGVAsync; clicks on any other cell do nothing here.
            if (MarkeerRegel(e) == "knBewerk")
            {
                pubVerversDGVonActivated = true;
                // The key comes from the OrgID column of the clicked row, which is why VulDGVAsync
                // must always add that column.
                await Formulieren.FormulierOpTabblad(new FrmALNOTECOrganisatieMaint { pubKeyValueInt = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["OrgID"].Value) }, "Organisaties");
            }
        }

        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();

            // The table name has Program.VestigingString between "MA" and "ALNOTECOrganisaties",
            // so each branch reads its own table; the alias keeps the plain name usable in the
            // rest of the query.
            string SQLTabel = "Select * from MA" + Program.VestigingString + "ALNOTECOrganisaties as ALNOTECOrganisaties";

            // With rbActief checked only active organisations are shown; otherwise no where clause
            // is added and all rows are listed.
            if (rbActief.Checked)
            {
                SQLTabel = SQLTabel + " where OrgActief = true ";
            }


            // Appended after the optional where clause so the SQL stays in valid clause order.
            SQLTabel = SQLTabel + " order by OrgCode;";

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(SQLTabel, "", "Terug", false);


            // The final query text is stored on the grid as well as executed.
            dgvSelect.pubSQLDGV = SQLTabel;

            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;

            Formulieren.AddTekstKolom(dgvSelect, "OrgCode", "Code", "OrgCode", 10, 0, "", "L");

            Formulieren.AddTekstKolom(dgvSelect, "OrgNaam", "Naam", "OrgNaam", 30, 0, "", "L");

            Formulieren.AddTekstKolom(dgvSelect, "OrgBezoekPlaats", "BezoekPlaats", "OrgBezoekPlaats", 30, 0, "", "L");

            // The Actief column is only useful when inactive rows can appear; under the rbActief
            // filter every row would show true.
            if (rbActief.Checked == false)
                Formulieren.AddCheckBoxKolom(dgvSelect, "OrgActief", "Actief", "OrgActief", 5, "OrgActief");

            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze ");

            // Columns from here on get width Program.ZendatixBreedte, the same width as the Opties
            // button; OrgID must stay because the Bewerk click reads it.
            Formulieren.AddTekstKolom(dgvSelect, "OrgID", "ID", "OrgID", Program.ZendatixBreedte, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgLastChangeDate", "LastChangeDate", "OrgLastChangeDate", Program.ZendatixBreedte, -1, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgLogAantekening", "LogAantekening", "OrgLogAantekening", Program.ZendatixBreedte, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgLogComputer", "LogComputer", "OrgLogComputer", Program.ZendatixBreedte, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgLogDatum", "LogDatum", "OrgLogDatum", Program.ZendatixBreedte, -1, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgLogGebruiker", "LogGebruiker", "OrgLogGebruiker", Program.ZendatixBreedte, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgLogProgramVersion", "LogProgramVersion", "OrgLogProgramVersion", Program.ZendatixBreedte, 0, "", "L");


            // Restores the earlier scroll position only when that row still exists; for example, a
            // saved index of 40 is skipped when the active filter leaves only 25 rows.
            if (pubFirstDisplayScrollingRowIndex > -1 && pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            }

            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);

            // Clearing all three flags marks the grid as freshly filled.
            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;

        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmALNOTECOrganisatieSelect";
        }

        #endregion
    }
}
