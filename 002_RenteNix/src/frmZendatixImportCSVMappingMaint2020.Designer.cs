namespace RenteNix
{
    partial class frmZendatixImportCSVMappingMaint2020
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblImportMappingName = new ZendatixLabel();
            this.tbImportMappingName = new ZendatixTextBox();
            this.lblImportMappingDescription = new ZendatixLabel();
            this.tbImportMappingDescription = new ZendatixTextBox();
            this.lblImportMappingTable = new ZendatixLabel();
            this.tbImportMappingTable = new ZendatixTextBox();
            this.dgvVelden = new ZendatixDataGridView();
            this.knBewaar = new ZendatixButton();
            this.knSluiten = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVelden)).BeginInit();
            this.SuspendLayout();
            // 
            // lblImportMappingName
            // 
            this.lblImportMappingName.AutoSize = true;
            this.lblImportMappingName.Location = new System.Drawing.Point(12, 15);
            this.lblImportMappingName.Name = "lblImportMappingName";
            this.lblImportMappingName.Text = "Naam";
            // 
            // tbImportMappingName
            // 
            this.tbImportMappingName.Location = new System.Drawing.Point(120, 12);
            this.tbImportMappingName.Name = "tbImportMappingName";
            this.tbImportMappingName.Size = new System.Drawing.Size(250, 20);
            // 
            // lblImportMappingDescription
            // 
            this.lblImportMappingDescription.AutoSize = true;
            this.lblImportMappingDescription.Location = new System.Drawing.Point(12, 41);
            this.lblImportMappingDescription.Name = "lblImportMappingDescription";
            this.lblImportMappingDescription.Text = "Omschrijving";
            // 
            // tbImportMappingDescription
            // 
            this.tbImportMappingDescription.Location = new System.Drawing.Point(120, 38);
            this.tbImportMappingDescription.Name = "tbImportMappingDescription";
            this.tbImportMappingDescription.Size = new System.Drawing.Size(250, 20);
            // 
            // lblImportMappingTable
            // 
            this.lblImportMappingTable.AutoSize = true;
            this.lblImportMappingTable.Location = new System.Drawing.Point(12, 67);
            this.lblImportMappingTable.Name = "lblImportMappingTable";
            this.lblImportMappingTable.Text = "Tabel";
            // 
            // tbImportMappingTable
            // 
            this.tbImportMappingTable.Location = new System.Drawing.Point(120, 64);
            this.tbImportMappingTable.Name = "tbImportMappingTable";
            this.tbImportMappingTable.Size = new System.Drawing.Size(250, 20);
            this.ttZendatix.SetToolTip(this.tbImportMappingTable, "Tabel zonder applicatieprefix en vestiging");
            // 
            // dgvVelden
            // 
            this.dgvVelden.AllowUserToAddRows = false;
            this.dgvVelden.AllowUserToDeleteRows = false;
            this.dgvVelden.Location = new System.Drawing.Point(12, 95);
            this.dgvVelden.Name = "dgvVelden";
            this.dgvVelden.pubColumnsReadOnly = false;
            this.dgvVelden.Size = new System.Drawing.Size(560, 300);
            // 
            // knBewaar
            // 
            this.knBewaar.Location = new System.Drawing.Point(416, 405);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.knBewaar, "Bewaar de mapping en sluit");
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knSluiten
            // 
            this.knSluiten.Location = new System.Drawing.Point(497, 405);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.Size = new System.Drawing.Size(75, 23);
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // frmZendatixImportCSVMappingMaint2020
            // 
            this.ClientSize = new System.Drawing.Size(584, 440);
            this.Controls.Add(this.lblImportMappingName);
            this.Controls.Add(this.tbImportMappingName);
            this.Controls.Add(this.lblImportMappingDescription);
            this.Controls.Add(this.tbImportMappingDescription);
            this.Controls.Add(this.lblImportMappingTable);
            this.Controls.Add(this.tbImportMappingTable);
            this.Controls.Add(this.dgvVelden);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knSluiten);
            this.Name = "frmZendatixImportCSVMappingMaint2020";
            this.Text = "CSV import mapping";
            this.Load += new System.EventHandler(this.frmZendatixImportCSVMappingMaint2020_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixLabel lblImportMappingName;
        private ZendatixTextBox tbImportMappingName;
        private ZendatixLabel lblImportMappingDescription;
        private ZendatixTextBox tbImportMappingDescription;
        private ZendatixLabel lblImportMappingTable;
        private ZendatixTextBox tbImportMappingTable;
        private ZendatixDataGridView dgvVelden;
        private ZendatixButton knBewaar;
        private ZendatixButton knSluiten;
    }
}
