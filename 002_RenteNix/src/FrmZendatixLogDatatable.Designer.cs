namespace RenteNix
{
    partial class FrmZendatixLogDatatable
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
            this.knPlus100 = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // knPlus100
            // 
            this.knPlus100.ContextHelpID = "FrmZendatixSelect.knPlus100";
            this.knPlus100.Location = new System.Drawing.Point(330, 15);
            this.knPlus100.Name = "knPlus100";
            this.knPlus100.pubBijbehorendeTextBox = null;
            this.knPlus100.ZendatixTextDUT = null;
            this.knPlus100.ZendatixTextENG = null;
            this.knPlus100.ZendatixTextGER = null;
            this.knPlus100.ZendatixToolTipENG = null;
            this.knPlus100.ZendatixVeld = false;
            this.knPlus100.Size = new System.Drawing.Size(47, 23);
            this.knPlus100.TabIndex = 9;
            this.knPlus100.Text = "+100";
            this.ttZendatix.SetToolTip(this.knPlus100, "Laat de volgende 100 regels zien");
            this.knPlus100.UseVisualStyleBackColor = true;
            this.knPlus100.Click += new System.EventHandler(this.knPlus100_Click);
            // 
            // FrmZendatixLogDatatable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knPlus100);
            this.Name = "FrmZendatixLogDatatable";
            this.Text = "FrmZendatixLogDatatable";
            this.Shown += new System.EventHandler(this.FrmZendatixLogDatatable_Shown);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.knPlus100, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixButton knPlus100;
    }
}
