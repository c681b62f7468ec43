namespace RenbeZo
{
    partial class FrmALNOTECBasisMaint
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
            this.knZendatixBewaar = new RenteNix.ZendatixButton();
            this.knSluit = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // knZendatixBewaar
            // 
            this.knZendatixBewaar.ContextHelpID = "FrmALNOTECBasis.knZendatixBewaar";
            this.knZendatixBewaar.Location = new System.Drawing.Point(34, 22);
            this.knZendatixBewaar.Name = "knZendatixBewaar";
            this.knZendatixBewaar.pubBijbehorendeTextBox = null;
            this.knZendatixBewaar.ZendatixTextDUT = null;
            this.knZendatixBewaar.ZendatixTextENG = null;
            this.knZendatixBewaar.ZendatixTextGER = null;
            this.knZendatixBewaar.ZendatixToolTipENG = null;
            this.knZendatixBewaar.ZendatixVeld = false;
            this.knZendatixBewaar.Size = new System.Drawing.Size(75, 23);
            this.knZendatixBewaar.TabIndex = 0;
            this.knZendatixBewaar.Text = "Bewaar";
            this.knZendatixBewaar.UseVisualStyleBackColor = true;
            this.knZendatixBewaar.Click += new System.EventHandler(this.knZendatixBewaar_Click);
            // 
            // knSluit
            // 
            this.knSluit.ContextHelpID = "FrmALNOTECBasis.knSluit";
            this.knSluit.Location = new System.Drawing.Point(115, 22);
            this.knSluit.Name = "knSluit";
            this.knSluit.pubBijbehorendeTextBox = null;
            this.knSluit.ZendatixTextDUT = null;
            this.knSluit.ZendatixTextENG = null;
            this.knSluit.ZendatixTextGER = null;
            this.knSluit.ZendatixToolTipENG = null;
            this.knSluit.ZendatixVeld = false;
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 1;
            this.knSluit.Text = "Sluit";
            this.ttZendatix.SetToolTip(this.knSluit, "Sluit formulier zonder wijzigingen te bewaren");
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // FrmALNOTECBasisMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knSluit);
            this.Controls.Add(this.knZendatixBewaar);
            this.Name = "FrmALNOTECBasisMaint";
            this.Text = "FrmALNOTECBasisMaint";
            this.ResumeLayout(false);

        }

        #endregion

        protected RenteNix.ZendatixButton knZendatixBewaar;
        protected RenteNix.ZendatixButton knSluit;
    }
}
