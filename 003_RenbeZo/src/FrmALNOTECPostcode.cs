/*
 * Asks the user for a postcode, shows the caller's explanation text above it and looks the
 * postcode up through PostcodeAPI. The caller fills pubToelichting before the form loads. After a
 * successful lookup the postcode, street name and place name are copied into public fields and the
 * form closes, so the caller reads the result from those fields. A failed lookup leaves the form
 * open and the fields unchanged.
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
    public class FrmALNOTECPostcode : FrmALNOTECBasis
    {


        private System.ComponentModel.IContainer components = null;

        public string pubToelichting = "";
        public string pubSoortAdres = "";
        public string pubPostcode = "";
        public string pubStraatNaam = "";
        public string pubPlaatsNaam = "";

        public FrmALNOTECPostcode()
        {
            InitializeComponent();
        }

        private async void knZoekPostcode_Click(object sender, EventArgs e)
        {


            // The form only closes when the lookup returns true; otherwise the user can correct
            // the postcode and search again.
            if (await PostcodeAPI.PostCodeFuncties.LeesPostCodeAPI(tbPostcode.Text, 1, "Geheeim", 0))
            {


                pubPostcode = tbPostcode.Text;
                // Street and place come from static fields of PostCodeFuncties that the lookup has
                // just filled, so they are copied immediately after the await.
                pubPlaatsNaam = PostCodeFuncties.pubPlaatsaam;
                pubStraatNaam = PostCodeFuncties.pubStraatnaam;

                this.Close();

            }
        }

        private void FrmALNOTECPostcode_Load(object sender, EventArgs e)
        {
            // pubToelichting is read only here, so it must be set before the form is shown.
            tbToelichting.Text = pubToelichting;

            // The cursor starts in the postcode box; because knZoekPostcode is the AcceptButton,
            // pressing Enter starts the search.
            tbPostcode.Select();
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
            this.tbToelichting = new RenteNix.ZendatixTextBox();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbPostcode = new RenteNix.ZendatixTextBox();
            this.knZoekPostcode = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // tbToelichting
            // 
            this.tbToelichting.ContextHelpID = "zendatixTextBox1";
            this.tbToelichting.Location = new System.Drawing.Point(38, 33);
            this.tbToelichting.Multiline = true;
            this.tbToelichting.Name = "tbToelichting";
            this.tbToelichting.ZendatixAnalyeseerVeld = true;
            this.tbToelichting.ZendatixDatumVeld = false;
            this.tbToelichting.ZendatixDbType = null;
            this.tbToelichting.ZendatixDoubleVeld = false;
            this.tbToelichting.ZendatixHelpNummer = 0;
            this.tbToelichting.ZendatixTextDUT = null;
            this.tbToelichting.ZendatixTextENG = null;
            this.tbToelichting.ZendatixTextGER = null;
            this.tbToelichting.ZendatixToolTipENG = null;
            this.tbToelichting.ZendatixVeld = false;
            this.tbToelichting.Size = new System.Drawing.Size(707, 57);
            this.tbToelichting.TabIndex = 0;
            this.tbToelichting.TabStop = false;
            this.tbToelichting.TextOld = null;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(43, 116);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel1.TabIndex = 1;
            this.zendatixLabel1.Text = "Postcode";
            // 
            // tbPostcode
            // 
            this.tbPostcode.ContextHelpID = "tbPostcode";
            this.tbPostcode.Location = new System.Drawing.Point(131, 111);
            this.tbPostcode.Name = "tbPostcode";
            this.tbPostcode.ZendatixAnalyeseerVeld = true;
            this.tbPostcode.ZendatixDatumVeld = false;
            this.tbPostcode.ZendatixDbType = null;
            this.tbPostcode.ZendatixDoubleVeld = false;
            this.tbPostcode.ZendatixHelpNummer = 0;
            this.tbPostcode.ZendatixTextDUT = null;
            this.tbPostcode.ZendatixTextENG = null;
            this.tbPostcode.ZendatixTextGER = null;
            this.tbPostcode.ZendatixToolTipENG = null;
            this.tbPostcode.ZendatixVeld = false;
            this.tbPostcode.Size = new System.Drawing.Size(100, 20);
            this.tbPostcode.TabIndex = 2;
            this.tbPostcode.TextOld = null;
            // 
            // knZoekPostcode
            // 
            this.knZoekPostcode.ContextHelpID = "FrmALNOTECBasis.knZoekPostcode";
            this.knZoekPostcode.Location = new System.Drawing.Point(276, 111);
            this.knZoekPostcode.Name = "knZoekPostcode";
            this.knZoekPostcode.pubBijbehorendeTextBox = null;
            this.knZoekPostcode.ZendatixTextDUT = null;
            this.knZoekPostcode.ZendatixTextENG = null;
            this.knZoekPostcode.ZendatixTextGER = null;
            this.knZoekPostcode.ZendatixToolTipENG = null;
            this.knZoekPostcode.ZendatixVeld = false;
            this.knZoekPostcode.Size = new System.Drawing.Size(75, 23);
            this.knZoekPostcode.TabIndex = 3;
            this.knZoekPostcode.Text = "Zoek";
            this.knZoekPostcode.UseVisualStyleBackColor = true;
            this.knZoekPostcode.Click += new System.EventHandler(this.knZoekPostcode_Click);
            // 
            // FrmALNOTECPostcode
            // 
            this.AcceptButton = this.knZoekPostcode;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knZoekPostcode);
            this.Controls.Add(this.tbPostcode);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tbToelichting);
            this.Name = "FrmALNOTECPostcode";
            this.Text = "FrmALNOTECPostcode";
            this.Load += new System.EventHandler(this.FrmALNOTECPostcode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RenteNix.ZendatixTextBox tbToelichting;
        private RenteNix.ZendatixLabel zendatixLabel1;
        private RenteNix.ZendatixTextBox tbPostcode;
        private RenteNix.ZendatixButton knZoekPostcode;

        #endregion

    }
}
