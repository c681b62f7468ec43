/*
 * Shows the existing organisations that share a postcode and lets the user either pick one to edit
 * or go on with a new one. The caller supplies the rows in pubdtOrganisaties and the postcode in
 * pubPostcode before the grid is filled. The Select button stores the OrgID of its row in pubOrgID
 * and closes the form. Nieuw closes the form without changing pubOrgID, so the caller sees -1 and
 * continues with the new organisation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using RenteNix;


namespace RenbeZo
{
    public class FrmALNOTECPostcodeDuplicaat : FrmALNOTECBasisSelect
    {



        private System.ComponentModel.IContainer components = null;
        public DataTable pubdtOrganisaties = new DataTable();
        public string pubPostcode = "";
        /// <summary>
        /// -1 means no existing organisation was chosen; only the Select button changes it.
        /// </summary>
        public int pubOrgID = -1;

        public FrmALNOTECPostcodeDuplicaat()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Nieuw sluit de lijst: de nieuwe organisatie wordt ingevoerd.
        /// </summary>
        protected override async Task Nieuw()
        {
            // The one-millisecond delay is the only await and satisfies the async Task signature;
            // the form then closes with pubOrgID left as it was.
            await Task.Delay(1);
            Close();
        }

        /// <summary>
        /// Select kiest de organisatie van de regel om die te bewerken.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (MarkeerRegel(e) == "knSelect")
            {
                // The ID is taken from the OrgID column of the clicked row, so that column must be
                // present in the grid.
                pubOrgID = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["OrgID"].Value);
                Close();
            }
        }

        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {
           await Task.Delay(1);

            dgvSelect.Columns.Clear();

            // No query is run here, so the grid gets a description containing the postcode in
            // place of SQL text.
            dgvSelect.pubSQLDGV = "Postcode " + pubPostcode;
            // The supplied table must contain the OrgCode, OrgNaam, OrgBezoekPlaats and OrgID
            // columns that are added below.
            dgvSelect.DataSource = pubdtOrganisaties;
            Formulieren.AddTekstKolom(dgvSelect, "OrgCode", "Code", "OrgCode", 5, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgNaam", "Naam", "OrgNaam", 20, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "OrgBezoekPlaats", "Plaats", "OrgBezoekPlaats", 10, 0, "", "L");
            
            Formulieren.AddButtonKolom(dgvSelect, "knSelect", "Select", 5, "Selecteer deze organisatie");
            
            // Kept at Program.ZendatixBreedte width, because the Select click reads OrgID from
            // this column.
            Formulieren.AddTekstKolom(dgvSelect, "OrgID", "ID", "OrgID", Program.ZendatixBreedte, 0, "", "L");
            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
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
            this.zendatixTextBox1 = new RenteNix.ZendatixTextBox();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixSluiten, "Sluit dit formulier");
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal de gegevens opnieuw op uit de database");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Maak een nieuw item met een onderhoudsformulier");
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet-actieve items zien");
            // 
            // zendatixTextBox1
            // 
            this.zendatixTextBox1.ContextHelpID = "zendatixTextBox1";
            this.zendatixTextBox1.Location = new System.Drawing.Point(24, 80);
            this.zendatixTextBox1.Multiline = true;
            this.zendatixTextBox1.Name = "zendatixTextBox1";
            this.zendatixTextBox1.ZendatixAnalyeseerVeld = true;
            this.zendatixTextBox1.ZendatixDatumVeld = false;
            this.zendatixTextBox1.ZendatixDbType = null;
            this.zendatixTextBox1.ZendatixDoubleVeld = false;
            this.zendatixTextBox1.ZendatixHelpNummer = 0;
            this.zendatixTextBox1.ZendatixTextDUT = null;
            this.zendatixTextBox1.ZendatixTextENG = null;
            this.zendatixTextBox1.ZendatixTextGER = null;
            this.zendatixTextBox1.ZendatixToolTipENG = null;
            this.zendatixTextBox1.ZendatixVeld = false;
            this.zendatixTextBox1.Size = new System.Drawing.Size(753, 51);
            this.zendatixTextBox1.TabIndex = 6;
            this.zendatixTextBox1.Text = "De volgende bestaande relaties hebben dezelfde postcode, kies een relatie om te b" +
    "ewerken, of klik op nieuw als het een nog niet bestaande relatie is.";
            this.zendatixTextBox1.TextOld = null;
            // 
            // FrmALNOTECPostcodeDuplicaat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.zendatixTextBox1);
            this.Name = "FrmALNOTECPostcodeDuplicaat";
            this.Text = "FrmALNOTECPostcodeDuplicaat";
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.zendatixTextBox1, 0);
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixTextBox zendatixTextBox1;


        #endregion
    }
}
