namespace RenbeZo
{
    partial class FrmALNOTECBasisSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmALNOTECBasisSelect));
            this.knZendatixSluiten = new RenteNix.ZendatixButton();
            this.knZendatixVervers = new RenteNix.ZendatixButton();
            this.knZendatixNieuw = new RenteNix.ZendatixButton();
            this.dgvSelect = new RenteNix.ZendatixDataGridView();
            this.tbMomentGeduld = new RenteNix.ZendatixTextBox();
            this.gbActief = new RenteNix.ZendatixGroupBox();
            this.rbAlles = new RenteNix.ZendatixRadioButton();
            this.rbActief = new RenteNix.ZendatixRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // knZendatixSluiten
            // 
            this.knZendatixSluiten.ContextHelpID = "FrmALNOTECBasis.knZendatixSluiten";
            this.knZendatixSluiten.Location = new System.Drawing.Point(23, 26);
            this.knZendatixSluiten.Name = "knZendatixSluiten";
            this.knZendatixSluiten.pubBijbehorendeTextBox = null;
            this.knZendatixSluiten.ZendatixTextDUT = null;
            this.knZendatixSluiten.ZendatixTextENG = null;
            this.knZendatixSluiten.ZendatixTextGER = null;
            this.knZendatixSluiten.ZendatixToolTipENG = null;
            this.knZendatixSluiten.ZendatixVeld = false;
            this.knZendatixSluiten.Size = new System.Drawing.Size(75, 23);
            this.knZendatixSluiten.TabIndex = 0;
            this.knZendatixSluiten.Text = "Sluiten";
            this.ttZendatix.SetToolTip(this.knZendatixSluiten, "Sluit dit formulier");
            this.knZendatixSluiten.UseVisualStyleBackColor = true;
            this.knZendatixSluiten.Click += new System.EventHandler(this.knZendatixSluiten_Click);
            // 
            // knZendatixVervers
            // 
            this.knZendatixVervers.ContextHelpID = "FrmALNOTECBasis.knZendatixVervers";
            this.knZendatixVervers.Location = new System.Drawing.Point(113, 26);
            this.knZendatixVervers.Name = "knZendatixVervers";
            this.knZendatixVervers.pubBijbehorendeTextBox = null;
            this.knZendatixVervers.ZendatixTextDUT = null;
            this.knZendatixVervers.ZendatixTextENG = null;
            this.knZendatixVervers.ZendatixTextGER = null;
            this.knZendatixVervers.ZendatixToolTipENG = null;
            this.knZendatixVervers.ZendatixVeld = false;
            this.knZendatixVervers.Size = new System.Drawing.Size(75, 23);
            this.knZendatixVervers.TabIndex = 1;
            this.knZendatixVervers.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal de gegevens opnieuw op uit de database");
            this.knZendatixVervers.UseVisualStyleBackColor = true;
            this.knZendatixVervers.Click += new System.EventHandler(this.knZendatixVervers_Click);
            // 
            // knZendatixNieuw
            // 
            this.knZendatixNieuw.ContextHelpID = "FrmALNOTECBasis.knZendatixNieuw";
            this.knZendatixNieuw.Location = new System.Drawing.Point(203, 26);
            this.knZendatixNieuw.Name = "knZendatixNieuw";
            this.knZendatixNieuw.pubBijbehorendeTextBox = null;
            this.knZendatixNieuw.ZendatixTextDUT = null;
            this.knZendatixNieuw.ZendatixTextENG = null;
            this.knZendatixNieuw.ZendatixTextGER = null;
            this.knZendatixNieuw.ZendatixToolTipENG = null;
            this.knZendatixNieuw.ZendatixVeld = false;
            this.knZendatixNieuw.Size = new System.Drawing.Size(75, 23);
            this.knZendatixNieuw.TabIndex = 2;
            this.knZendatixNieuw.Text = "Nieuw";
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Maak een nieuw item met een onderhoudsformulier");
            this.knZendatixNieuw.UseVisualStyleBackColor = true;
            this.knZendatixNieuw.Click += new System.EventHandler(this.knZendatixNieuw_Click);
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToDeleteRows = false;
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "zendatixDataGridView1";
            this.dgvSelect.Location = new System.Drawing.Point(23, 153);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new System.Drawing.Size(765, 285);
            this.dgvSelect.TabIndex = 3;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            // 
            // tbMomentGeduld
            // 
            this.tbMomentGeduld.ContextHelpID = "tbMomentGeduld";
            this.tbMomentGeduld.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMomentGeduld.Location = new System.Drawing.Point(76, 185);
            this.tbMomentGeduld.Name = "tbMomentGeduld";
            this.tbMomentGeduld.ZendatixAnalyeseerVeld = true;
            this.tbMomentGeduld.ZendatixDatumVeld = false;
            this.tbMomentGeduld.ZendatixDbType = null;
            this.tbMomentGeduld.ZendatixDoubleVeld = false;
            this.tbMomentGeduld.ZendatixHelpNummer = 0;
            this.tbMomentGeduld.ZendatixTextDUT = null;
            this.tbMomentGeduld.ZendatixTextENG = null;
            this.tbMomentGeduld.ZendatixTextGER = null;
            this.tbMomentGeduld.ZendatixToolTipENG = null;
            this.tbMomentGeduld.ZendatixVeld = false;
            this.tbMomentGeduld.Size = new System.Drawing.Size(605, 29);
            this.tbMomentGeduld.TabIndex = 4;
            this.tbMomentGeduld.Text = "Moment geduld, gegevens worden opgehaald";
            this.tbMomentGeduld.TextOld = null;
            // 
            // gbActief
            // 
            this.gbActief.Controls.Add(this.rbAlles);
            this.gbActief.Controls.Add(this.rbActief);
            this.gbActief.Location = new System.Drawing.Point(315, 4);
            this.gbActief.Name = "gbActief";
            this.gbActief.ZendatixTextDUT = null;
            this.gbActief.ZendatixTextENG = null;
            this.gbActief.ZendatixTextGER = null;
            this.gbActief.ZendatixToolTipENG = null;
            this.gbActief.ZendatixVeld = false;
            this.gbActief.Size = new System.Drawing.Size(143, 45);
            this.gbActief.TabIndex = 5;
            this.gbActief.TabStop = false;
            this.gbActief.Text = "Actief";
            this.gbActief.Enter += new System.EventHandler(this.gbActief_Enter);
            // 
            // rbAlles
            // 
            this.rbAlles.AutoSize = true;
            this.rbAlles.Location = new System.Drawing.Point(83, 20);
            this.rbAlles.Name = "rbAlles";
            this.rbAlles.ZendatixTextDUT = null;
            this.rbAlles.ZendatixTextENG = null;
            this.rbAlles.ZendatixTextGER = null;
            this.rbAlles.ZendatixToolTipENG = null;
            this.rbAlles.ZendatixVeld = false;
            this.rbAlles.Size = new System.Drawing.Size(47, 17);
            this.rbAlles.TabIndex = 1;
            this.rbAlles.TabStop = true;
            this.rbAlles.Text = "Alles";
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet-actieve items zien");
            this.rbAlles.UseVisualStyleBackColor = true;
            // 
            // rbActief
            // 
            this.rbActief.AutoSize = true;
            this.rbActief.Checked = true;
            this.rbActief.Location = new System.Drawing.Point(7, 20);
            this.rbActief.Name = "rbActief";
            this.rbActief.ZendatixTextDUT = null;
            this.rbActief.ZendatixTextENG = null;
            this.rbActief.ZendatixTextGER = null;
            this.rbActief.ZendatixToolTipENG = null;
            this.rbActief.ZendatixVeld = false;
            this.rbActief.Size = new System.Drawing.Size(52, 17);
            this.rbActief.TabIndex = 0;
            this.rbActief.TabStop = true;
            this.rbActief.Text = "Actief";
            this.rbActief.UseVisualStyleBackColor = true;
            // 
            // FrmALNOTECBasisSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gbActief);
            this.Controls.Add(this.tbMomentGeduld);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.knZendatixNieuw);
            this.Controls.Add(this.knZendatixVervers);
            this.Controls.Add(this.knZendatixSluiten);
            this.Name = "FrmALNOTECBasisSelect";
            this.Text = "FrmALNOTECBasisSelect";
            this.Shown += new System.EventHandler(this.FrmALNOTECBasisSelect_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected RenteNix.ZendatixButton knZendatixSluiten;
        protected RenteNix.ZendatixButton knZendatixVervers;
        protected RenteNix.ZendatixButton knZendatixNieuw;
        protected RenteNix.ZendatixDataGridView dgvSelect;
        protected RenteNix.ZendatixTextBox tbMomentGeduld;
        protected RenteNix.ZendatixGroupBox gbActief;
        protected RenteNix.ZendatixRadioButton rbAlles;
        protected RenteNix.ZendatixRadioButton rbActief;
    }
}
