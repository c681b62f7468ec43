namespace RenteNix
{
    partial class FrmZendatixBasisSelect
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
            this.knZendatixSluiten = new ZendatixButton();
            this.knZendatixVervers = new ZendatixButton();
            this.knZendatixNieuw = new ZendatixButton();
            this.knZendatixToon = new ZendatixButton();
            this.dgvSelect = new ZendatixDataGridView();
            this.gbActief = new ZendatixGroupBox();
            this.rbAlles = new ZendatixRadioButton();
            this.rbActief = new ZendatixRadioButton();
            this.tbFormulierNaam = new ZendatixTextBox();
            this.lblZendatixAantal = new ZendatixLabel();
            this.tbZendatixAantal = new ZendatixTextBox();
            this.dtData = new System.Data.DataTable();
            this._bindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // knZendatixSluiten
            // 
            this.knZendatixSluiten.Location = new System.Drawing.Point(12, 15);
            this.knZendatixSluiten.Name = "knZendatixSluiten";
            this.knZendatixSluiten.Size = new System.Drawing.Size(75, 23);
            this.knZendatixSluiten.TabIndex = 0;
            this.knZendatixSluiten.Text = "Sluiten";
            this.ttZendatix.SetToolTip(this.knZendatixSluiten, "Sluit dit formulier");
            this.knZendatixSluiten.Click += new System.EventHandler(this.knZendatixSluiten_Click);
            // 
            // knZendatixVervers
            // 
            this.knZendatixVervers.Location = new System.Drawing.Point(93, 15);
            this.knZendatixVervers.Name = "knZendatixVervers";
            this.knZendatixVervers.Size = new System.Drawing.Size(75, 23);
            this.knZendatixVervers.TabIndex = 1;
            this.knZendatixVervers.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal de gegevens opnieuw op uit de database");
            this.knZendatixVervers.Click += new System.EventHandler(this.knZendatixVervers_Click);
            // 
            // knZendatixNieuw
            // 
            this.knZendatixNieuw.Location = new System.Drawing.Point(174, 15);
            this.knZendatixNieuw.Name = "knZendatixNieuw";
            this.knZendatixNieuw.Size = new System.Drawing.Size(75, 23);
            this.knZendatixNieuw.TabIndex = 2;
            this.knZendatixNieuw.Text = "Nieuw";
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Maak een nieuw item");
            this.knZendatixNieuw.Click += new System.EventHandler(this.knZendatixNieuw_Click);
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(400, 16);
            this.tbFormulierNaam.Name = "tbFormulierNaam";
            this.tbFormulierNaam.Size = new System.Drawing.Size(110, 20);
            this.tbFormulierNaam.TabIndex = 3;
            // 
            // gbActief
            // 
            this.gbActief.Controls.Add(this.rbAlles);
            this.gbActief.Controls.Add(this.rbActief);
            this.gbActief.Location = new System.Drawing.Point(850, 0);
            this.gbActief.Name = "gbActief";
            this.gbActief.Size = new System.Drawing.Size(143, 45);
            this.gbActief.TabIndex = 4;
            this.gbActief.TabStop = false;
            this.gbActief.Text = "Actief";
            // 
            // rbActief
            // 
            this.rbActief.AutoSize = true;
            this.rbActief.Checked = true;
            this.rbActief.Location = new System.Drawing.Point(7, 20);
            this.rbActief.Name = "rbActief";
            this.rbActief.TabIndex = 0;
            this.rbActief.TabStop = true;
            this.rbActief.Text = "Actief";
            // 
            // rbAlles
            // 
            this.rbAlles.AutoSize = true;
            this.rbAlles.Location = new System.Drawing.Point(83, 20);
            this.rbAlles.Name = "rbAlles";
            this.rbAlles.TabIndex = 1;
            this.rbAlles.Text = "Alles";
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet-actieve items zien");
            // 
            // lblZendatixAantal
            // 
            this.lblZendatixAantal.AutoSize = true;
            this.lblZendatixAantal.Location = new System.Drawing.Point(515, 19);
            this.lblZendatixAantal.Name = "lblZendatixAantal";
            this.lblZendatixAantal.TabIndex = 5;
            this.lblZendatixAantal.Text = "Aantal";
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.Location = new System.Drawing.Point(555, 16);
            this.tbZendatixAantal.Name = "tbZendatixAantal";
            this.tbZendatixAantal.ReadOnly = true;
            this.tbZendatixAantal.Size = new System.Drawing.Size(45, 20);
            this.tbZendatixAantal.TabIndex = 6;
            // 
            // knZendatixToon
            // 
            this.knZendatixToon.Location = new System.Drawing.Point(255, 15);
            this.knZendatixToon.Name = "knZendatixToon";
            this.knZendatixToon.Size = new System.Drawing.Size(40, 23);
            this.knZendatixToon.TabIndex = 7;
            this.knZendatixToon.Text = "Toon";
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Toon verborgen kolommen");
            this.knZendatixToon.Click += new System.EventHandler(this.knZendatixToon_Click);
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToDeleteRows = false;
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.Location = new System.Drawing.Point(12, 55);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.Size = new System.Drawing.Size(776, 383);
            this.dgvSelect.TabIndex = 8;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            this.dgvSelect.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellLeave);
            this.dgvSelect.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSelect_DataBindingComplete);
            // 
            // FrmZendatixBasisSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.knZendatixToon);
            this.Controls.Add(this.tbZendatixAantal);
            this.Controls.Add(this.lblZendatixAantal);
            this.Controls.Add(this.gbActief);
            this.Controls.Add(this.tbFormulierNaam);
            this.Controls.Add(this.knZendatixNieuw);
            this.Controls.Add(this.knZendatixVervers);
            this.Controls.Add(this.knZendatixSluiten);
            this.Name = "FrmZendatixBasisSelect";
            this.Text = "FrmZendatixBasisSelect";
            this.Shown += new System.EventHandler(this.FrmZendatixBasisSelect_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected ZendatixButton knZendatixSluiten;
        protected ZendatixButton knZendatixVervers;
        protected ZendatixButton knZendatixNieuw;
        protected ZendatixButton knZendatixToon;
        protected ZendatixDataGridView dgvSelect;
        protected ZendatixGroupBox gbActief;
        protected ZendatixRadioButton rbAlles;
        protected ZendatixRadioButton rbActief;
        protected ZendatixTextBox tbFormulierNaam;
        protected ZendatixLabel lblZendatixAantal;
        protected ZendatixTextBox tbZendatixAantal;
        protected System.Data.DataTable dtData;
        protected System.Windows.Forms.BindingSource _bindingSource;
    }
}
