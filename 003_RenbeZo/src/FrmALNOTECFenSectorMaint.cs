/*
 * Maintenance form for a single sector record. When the form is shown it styles its fields and, if
 * pubKeyValueInt is 0 or more, loads that record into the controls before focusing the code box.
 * Saving goes through the overridden Bewaar, which passes the whole form to SaveDataFromForm and
 * closes only when that succeeds. Loading and saving use two separate ALNOTECFenSector instances,
 * so the controls are the only link between them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using RenteNix;

using RenbeZo.DataLayer.FenSector;

namespace RenbeZo {
    public class FrmALNOTECFenSectorMaint : FrmALNOTECBasisMaint {

        #region objecten
        /// <summary>
        /// Used only for saving, in Bewaar.
        /// </summary>
        private ALNOTECFenSector ALNOTECFenSector = new ALNOTECFenSector()
            ;
        /// <summary>
        /// Used only for loading, in the Shown handler.
        /// </summary>
        private ALNOTECFenSector ALNOTECFenSectorDossier = new ALNOTECFenSector()
            ;
        #endregion

        #region event-handlers
        public FrmALNOTECFenSectorMaint() {
            InitializeComponent();
            Name = "FrmALNOTECFenSectorMaint";
        }

        protected override async Task<Boolean> Bewaar() {
            // On failure the form stays open and false is returned, so the entered values are not
            // lost.
            if (await ALNOTECFenSector.SaveDataFromForm(this)) {
                Close();
                return true;
            }
            return false;
        }

        private async void FrmALNOTECFenSectorMaint_Shown(object sender, EventArgs e) {
            Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);
            // A key of -1 or lower skips loading, so the controls keep their designer defaults.
            // For example, Actief stays checked and the code and name boxes stay empty.
            if (pubKeyValueInt > -1) {
                await ALNOTECFenSectorDossier.LaadDataToForm(this, pubKeyValueInt);
            }
            // Runs after the load has finished, so focus lands on an already filled code box.
            tbFenSectorCode.Select();
        }

        private void tbFenSectorCode_Leave(object sender, EventArgs e) {
            // Typing "abc" leaves "ABC" in the box, and that is the value saved from the form.
            tbFenSectorCode.Text = tbFenSectorCode.Text.ToUpper();
        }
        #endregion

        #region Windows Form-ontwerper genereerde code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }   // end Dispose

        /// <summary>
        /// Windows Form-ontwerpvariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Vereiste methode voor ontwerpondersteuning. Wijzig de inhoud 
        /// van deze methode niet met de codo-editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode =
                System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize =
                new System.Drawing.Size(800, 450);
            this.Text = "FrmALNOTECFenSectorMaint";

            this.cbFenSectorActief =
                new RenteNix.ZendatixCheckBox();
            this.cbFenSectorActief.AutoSize = true;
            this.cbFenSectorActief.Checked = true;
            this.cbFenSectorActief.CheckState =
                System.Windows.Forms.CheckState.Checked;
            this.cbFenSectorActief.Location =
                new System.Drawing.Point(50, 80);
            this.cbFenSectorActief.Margin =
                new System.Windows.Forms.Padding(4);
            this.cbFenSectorActief.Name =
                "cbFenSectorActief";
            this.cbFenSectorActief.Size =
                new System.Drawing.Size(140, 25);
            this.cbFenSectorActief.TabIndex = 1;
            this.cbFenSectorActief.Text = "Actief";
            this.cbFenSectorActief.UseVisualStyleBackColor = true;
            this.Controls.Add(this.cbFenSectorActief);

            this.lblFenSectorCode =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorCode.AutoSize = true;
            this.lblFenSectorCode.ZendatixTextDUT = null;
            this.lblFenSectorCode.ZendatixTextENG = null;
            this.lblFenSectorCode.ContextHelpID =
                "lblFenSectorCode";
            this.lblFenSectorCode.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorCode.Name =
                "lblFenSectorCode";
            this.lblFenSectorCode.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorCode.ZendatixVeld =
                false;
            this.lblFenSectorCode.Location =
                new System.Drawing.Point(50, 110);
            this.lblFenSectorCode.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorCode.TabIndex = 2;
            this.lblFenSectorCode.Text = "Code";
            this.Controls.Add(this.lblFenSectorCode);

            this.tbFenSectorCode =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorCode.ZendatixTextDUT = null;
            this.tbFenSectorCode.ZendatixTextENG = null;
            this.tbFenSectorCode.ContextHelpID =
                "tbFenSectorCode";
            this.tbFenSectorCode.ZendatixDbType = null;
            this.tbFenSectorCode.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorCode.Name =
                "tbFenSectorCode";
            this.tbFenSectorCode.ZendatixDoubleVeld =
                false;
            this.tbFenSectorCode.ZendatixHelpNummer =
                0;
            this.tbFenSectorCode.ZendatixVeld =
                false;
            this.tbFenSectorCode.Location =
                new System.Drawing.Point(150, 110);
            this.tbFenSectorCode.Size =
                new System.Drawing.Size(100, 25);
            this.tbFenSectorCode.MaxLength = 10;
            this.tbFenSectorCode.TabIndex = 2;
            this.tbFenSectorCode.TextOld = null;
            this.Controls.Add(this.tbFenSectorCode);
            this.tbFenSectorCode.Leave +=
                new System.EventHandler(this.tbFenSectorCode_Leave);

            this.lblFenSectorID =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorID.AutoSize = true;
            this.lblFenSectorID.ZendatixTextDUT = null;
            this.lblFenSectorID.ZendatixTextENG = null;
            this.lblFenSectorID.ContextHelpID =
                "lblFenSectorID";
            this.lblFenSectorID.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorID.Name =
                "lblFenSectorID";
            this.lblFenSectorID.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorID.ZendatixVeld =
                true;
            this.lblFenSectorID.Location =
                new System.Drawing.Point(700, 30);
            this.lblFenSectorID.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorID.TabIndex = 3;
            this.lblFenSectorID.Text = "ID";
            this.Controls.Add(this.lblFenSectorID);

            this.tbFenSectorID =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorID.ZendatixTextDUT = null;
            this.tbFenSectorID.ZendatixTextENG = null;
            this.tbFenSectorID.ContextHelpID =
                "tbFenSectorID";
            this.tbFenSectorID.ZendatixDbType = null;
            this.tbFenSectorID.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorID.Name =
                "tbFenSectorID";
            this.tbFenSectorID.ZendatixDoubleVeld =
                false;
            this.tbFenSectorID.ZendatixHelpNummer =
                0;
            this.tbFenSectorID.ZendatixVeld =
                true;
            this.tbFenSectorID.Location =
                new System.Drawing.Point(800, 30);
            this.tbFenSectorID.Size =
                new System.Drawing.Size(100, 25);
            this.tbFenSectorID.TabStop =
                false;
            this.tbFenSectorID.TabIndex =
                3;
            this.tbFenSectorID.TextOld =
                null;
            this.Controls.Add(this.tbFenSectorID);

            this.lblFenSectorLastChangeDate =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorLastChangeDate.AutoSize = true;
            this.lblFenSectorLastChangeDate.ZendatixTextDUT = null;
            this.lblFenSectorLastChangeDate.ZendatixTextENG = null;
            this.lblFenSectorLastChangeDate.ContextHelpID =
                "lblFenSectorLastChangeDate";
            this.lblFenSectorLastChangeDate.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorLastChangeDate.Name =
                "lblFenSectorLastChangeDate";
            this.lblFenSectorLastChangeDate.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorLastChangeDate.ZendatixVeld =
                true;
            this.lblFenSectorLastChangeDate.Location =
                new System.Drawing.Point(700, 60);
            this.lblFenSectorLastChangeDate.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorLastChangeDate.TabIndex = 4;
            this.lblFenSectorLastChangeDate.Text = "LastChangeDate";
            this.Controls.Add(this.lblFenSectorLastChangeDate);

            this.tbFenSectorLastChangeDate =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorLastChangeDate.ZendatixTextDUT = null;
            this.tbFenSectorLastChangeDate.ZendatixTextENG = null;
            this.tbFenSectorLastChangeDate.ContextHelpID =
                "tbFenSectorLastChangeDate";
            this.tbFenSectorLastChangeDate.ZendatixDbType = null;
            this.tbFenSectorLastChangeDate.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorLastChangeDate.Name =
                "tbFenSectorLastChangeDate";
            this.tbFenSectorLastChangeDate.ZendatixDoubleVeld =
                false;
            this.tbFenSectorLastChangeDate.ZendatixHelpNummer =
                0;
            this.tbFenSectorLastChangeDate.ZendatixVeld =
                true;
            this.tbFenSectorLastChangeDate.Location =
                new System.Drawing.Point(800, 60);
            this.tbFenSectorLastChangeDate.Size =
                new System.Drawing.Size(100, 25);
            this.tbFenSectorLastChangeDate.TabStop =
                false;
            this.tbFenSectorLastChangeDate.TabIndex =
                4;
            this.tbFenSectorLastChangeDate.TextOld =
                null;
            this.Controls.Add(this.tbFenSectorLastChangeDate);

            this.lblFenSectorLogAantekening =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorLogAantekening.AutoSize = true;
            this.lblFenSectorLogAantekening.ZendatixTextDUT = null;
            this.lblFenSectorLogAantekening.ZendatixTextENG = null;
            this.lblFenSectorLogAantekening.ContextHelpID =
                "lblFenSectorLogAantekening";
            this.lblFenSectorLogAantekening.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorLogAantekening.Name =
                "lblFenSectorLogAantekening";
            this.lblFenSectorLogAantekening.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorLogAantekening.ZendatixVeld =
                true;
            this.lblFenSectorLogAantekening.Location =
                new System.Drawing.Point(700, 90);
            this.lblFenSectorLogAantekening.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorLogAantekening.TabIndex = 5;
            this.lblFenSectorLogAantekening.Text = "LogAantekening";
            this.Controls.Add(this.lblFenSectorLogAantekening);

            this.tbFenSectorLogAantekening =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorLogAantekening.ZendatixTextDUT = null;
            this.tbFenSectorLogAantekening.ZendatixTextENG = null;
            this.tbFenSectorLogAantekening.ContextHelpID =
                "tbFenSectorLogAantekening";
            this.tbFenSectorLogAantekening.ZendatixDbType = null;
            this.tbFenSectorLogAantekening.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorLogAantekening.Name =
                "tbFenSectorLogAantekening";
            this.tbFenSectorLogAantekening.ZendatixDoubleVeld =
                false;
            this.tbFenSectorLogAantekening.ZendatixHelpNummer =
                0;
            this.tbFenSectorLogAantekening.ZendatixVeld =
                true;
            this.tbFenSectorLogAantekening.Location =
                new System.Drawing.Point(800, 90);
            this.tbFenSectorLogAantekening.Size =
                new System.Drawing.Size(400, 125);
            this.tbFenSectorLogAantekening.Multiline =
                true;
            this.tbFenSectorLogAantekening.TabStop =
                false;
            this.tbFenSectorLogAantekening.TabIndex =
                5;
            this.tbFenSectorLogAantekening.TextOld =
                null;
            this.Controls.Add(this.tbFenSectorLogAantekening);

            this.lblFenSectorLogComputer =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorLogComputer.AutoSize = true;
            this.lblFenSectorLogComputer.ZendatixTextDUT = null;
            this.lblFenSectorLogComputer.ZendatixTextENG = null;
            this.lblFenSectorLogComputer.ContextHelpID =
                "lblFenSectorLogComputer";
            this.lblFenSectorLogComputer.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorLogComputer.Name =
                "lblFenSectorLogComputer";
            this.lblFenSectorLogComputer.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorLogComputer.ZendatixVeld =
                true;
            this.lblFenSectorLogComputer.Location =
                new System.Drawing.Point(700, 220);
            this.lblFenSectorLogComputer.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorLogComputer.TabIndex = 6;
            this.lblFenSectorLogComputer.Text = "LogComputer";
            this.Controls.Add(this.lblFenSectorLogComputer);

            this.tbFenSectorLogComputer =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorLogComputer.ZendatixTextDUT = null;
            this.tbFenSectorLogComputer.ZendatixTextENG = null;
            this.tbFenSectorLogComputer.ContextHelpID =
                "tbFenSectorLogComputer";
            this.tbFenSectorLogComputer.ZendatixDbType = null;
            this.tbFenSectorLogComputer.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorLogComputer.Name =
                "tbFenSectorLogComputer";
            this.tbFenSectorLogComputer.ZendatixDoubleVeld =
                false;
            this.tbFenSectorLogComputer.ZendatixHelpNummer =
                0;
            this.tbFenSectorLogComputer.ZendatixVeld =
                true;
            this.tbFenSectorLogComputer.Location =
                new System.Drawing.Point(800, 220);
            this.tbFenSectorLogComputer.Size =
                new System.Drawing.Size(100, 25);
            this.tbFenSectorLogComputer.TabStop =
                false;
            this.tbFenSectorLogComputer.TabIndex =
                6;
            this.tbFenSectorLogComputer.TextOld =
                null;
            this.Controls.Add(this.tbFenSectorLogComputer);

            this.lblFenSectorLogDatum =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorLogDatum.AutoSize = true;
            this.lblFenSectorLogDatum.ZendatixTextDUT = null;
            this.lblFenSectorLogDatum.ZendatixTextENG = null;
            this.lblFenSectorLogDatum.ContextHelpID =
                "lblFenSectorLogDatum";
            this.lblFenSectorLogDatum.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorLogDatum.Name =
                "lblFenSectorLogDatum";
            this.lblFenSectorLogDatum.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorLogDatum.ZendatixVeld =
                true;
            this.lblFenSectorLogDatum.Location =
                new System.Drawing.Point(700, 250);
            this.lblFenSectorLogDatum.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorLogDatum.TabIndex = 7;
            this.lblFenSectorLogDatum.Text = "LogDatum";
            this.Controls.Add(this.lblFenSectorLogDatum);

            this.tbFenSectorLogDatum =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorLogDatum.ZendatixTextDUT = null;
            this.tbFenSectorLogDatum.ZendatixTextENG = null;
            this.tbFenSectorLogDatum.ContextHelpID =
                "tbFenSectorLogDatum";
            this.tbFenSectorLogDatum.ZendatixDbType = null;
            this.tbFenSectorLogDatum.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorLogDatum.Name =
                "tbFenSectorLogDatum";
            this.tbFenSectorLogDatum.ZendatixDoubleVeld =
                false;
            this.tbFenSectorLogDatum.ZendatixHelpNummer =
                0;
            this.tbFenSectorLogDatum.ZendatixVeld =
                true;
            this.tbFenSectorLogDatum.Location =
                new System.Drawing.Point(800, 250);
            this.tbFenSectorLogDatum.Size =
                new System.Drawing.Size(100, 25);
            this.tbFenSectorLogDatum.TabStop =
                false;
            this.tbFenSectorLogDatum.TabIndex =
                7;
            this.tbFenSectorLogDatum.TextOld =
                null;
            this.Controls.Add(this.tbFenSectorLogDatum);

            this.lblFenSectorLogGebruiker =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorLogGebruiker.AutoSize = true;
            this.lblFenSectorLogGebruiker.ZendatixTextDUT = null;
            this.lblFenSectorLogGebruiker.ZendatixTextENG = null;
            this.lblFenSectorLogGebruiker.ContextHelpID =
                "lblFenSectorLogGebruiker";
            this.lblFenSectorLogGebruiker.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorLogGebruiker.Name =
                "lblFenSectorLogGebruiker";
            this.lblFenSectorLogGebruiker.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorLogGebruiker.ZendatixVeld =
                true;
            this.lblFenSectorLogGebruiker.Location =
                new System.Drawing.Point(700, 280);
            this.lblFenSectorLogGebruiker.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorLogGebruiker.TabIndex = 8;
            this.lblFenSectorLogGebruiker.Text = "LogGebruiker";
            this.Controls.Add(this.lblFenSectorLogGebruiker);

            this.tbFenSectorLogGebruiker =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorLogGebruiker.ZendatixTextDUT = null;
            this.tbFenSectorLogGebruiker.ZendatixTextENG = null;
            this.tbFenSectorLogGebruiker.ContextHelpID =
                "tbFenSectorLogGebruiker";
            this.tbFenSectorLogGebruiker.ZendatixDbType = null;
            this.tbFenSectorLogGebruiker.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorLogGebruiker.Name =
                "tbFenSectorLogGebruiker";
            this.tbFenSectorLogGebruiker.ZendatixDoubleVeld =
                false;
            this.tbFenSectorLogGebruiker.ZendatixHelpNummer =
                0;
            this.tbFenSectorLogGebruiker.ZendatixVeld =
                true;
            this.tbFenSectorLogGebruiker.Location =
                new System.Drawing.Point(800, 280);
            this.tbFenSectorLogGebruiker.Size =
                new System.Drawing.Size(100, 25);
            this.tbFenSectorLogGebruiker.TabStop =
                false;
            this.tbFenSectorLogGebruiker.TabIndex =
                8;
            this.tbFenSectorLogGebruiker.TextOld =
                null;
            this.Controls.Add(this.tbFenSectorLogGebruiker);

            this.lblFenSectorLogProgramVersion =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorLogProgramVersion.AutoSize = true;
            this.lblFenSectorLogProgramVersion.ZendatixTextDUT = null;
            this.lblFenSectorLogProgramVersion.ZendatixTextENG = null;
            this.lblFenSectorLogProgramVersion.ContextHelpID =
                "lblFenSectorLogProgramVersion";
            this.lblFenSectorLogProgramVersion.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorLogProgramVersion.Name =
                "lblFenSectorLogProgramVersion";
            this.lblFenSectorLogProgramVersion.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorLogProgramVersion.ZendatixVeld =
                true;
            this.lblFenSectorLogProgramVersion.Location =
                new System.Drawing.Point(700, 310);
            this.lblFenSectorLogProgramVersion.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorLogProgramVersion.TabIndex = 9;
            this.lblFenSectorLogProgramVersion.Text = "LogProgramVersion";
            this.Controls.Add(this.lblFenSectorLogProgramVersion);

            this.tbFenSectorLogProgramVersion =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorLogProgramVersion.ZendatixTextDUT = null;
            this.tbFenSectorLogProgramVersion.ZendatixTextENG = null;
            this.tbFenSectorLogProgramVersion.ContextHelpID =
                "tbFenSectorLogProgramVersion";
            this.tbFenSectorLogProgramVersion.ZendatixDbType = null;
            this.tbFenSectorLogProgramVersion.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorLogProgramVersion.Name =
                "tbFenSectorLogProgramVersion";
            this.tbFenSectorLogProgramVersion.ZendatixDoubleVeld =
                false;
            this.tbFenSectorLogProgramVersion.ZendatixHelpNummer =
                0;
            this.tbFenSectorLogProgramVersion.ZendatixVeld =
                true;
            this.tbFenSectorLogProgramVersion.Location =
                new System.Drawing.Point(800, 310);
            this.tbFenSectorLogProgramVersion.Size =
                new System.Drawing.Size(100, 25);
            this.tbFenSectorLogProgramVersion.TabStop =
                false;
            this.tbFenSectorLogProgramVersion.TabIndex =
                9;
            this.tbFenSectorLogProgramVersion.TextOld =
                null;
            this.Controls.Add(this.tbFenSectorLogProgramVersion);

            this.lblFenSectorNaam =
                new RenteNix.ZendatixLabel();
            this.lblFenSectorNaam.AutoSize = true;
            this.lblFenSectorNaam.ZendatixTextDUT = null;
            this.lblFenSectorNaam.ZendatixTextENG = null;
            this.lblFenSectorNaam.ContextHelpID =
                "lblFenSectorNaam";
            this.lblFenSectorNaam.Margin =
                new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFenSectorNaam.Name =
                "lblFenSectorNaam";
            this.lblFenSectorNaam.ZendatixDatum =
                new System.DateTime(0);
            this.lblFenSectorNaam.ZendatixVeld =
                false;
            this.lblFenSectorNaam.Location =
                new System.Drawing.Point(50, 140);
            this.lblFenSectorNaam.Size =
                new System.Drawing.Size(140, 25);
            this.lblFenSectorNaam.TabIndex = 10;
            this.lblFenSectorNaam.Text = "Naam";
            this.Controls.Add(this.lblFenSectorNaam);

            this.tbFenSectorNaam =
                new RenteNix.ZendatixTextBox();
            this.tbFenSectorNaam.ZendatixTextDUT = null;
            this.tbFenSectorNaam.ZendatixTextENG = null;
            this.tbFenSectorNaam.ContextHelpID =
                "tbFenSectorNaam";
            this.tbFenSectorNaam.ZendatixDbType = null;
            this.tbFenSectorNaam.Margin =
                new System.Windows.Forms.Padding(4);
            this.tbFenSectorNaam.Name =
                "tbFenSectorNaam";
            this.tbFenSectorNaam.ZendatixDoubleVeld =
                false;
            this.tbFenSectorNaam.ZendatixHelpNummer =
                0;
            this.tbFenSectorNaam.ZendatixVeld =
                false;
            this.tbFenSectorNaam.Location =
                new System.Drawing.Point(150, 140);
            this.tbFenSectorNaam.Size =
                new System.Drawing.Size(500, 25);
            this.tbFenSectorNaam.MaxLength = 100;
            this.tbFenSectorNaam.TabIndex = 10;
            this.tbFenSectorNaam.TextOld = null;
            this.Controls.Add(this.tbFenSectorNaam);

            this.Shown += new System.EventHandler(this.FrmALNOTECFenSectorMaint_Shown);
        }   // end InitializeComponent

        /// <summary>
        /// The ID and log boxes have TabStop false, so tabbing moves only through Actief, Code and
        /// Naam.
        /// </summary>
        private RenteNix.ZendatixCheckBox cbFenSectorActief;
        private RenteNix.ZendatixLabel lblFenSectorCode;
        private RenteNix.ZendatixTextBox tbFenSectorCode;
        private RenteNix.ZendatixLabel lblFenSectorID;
        private RenteNix.ZendatixTextBox tbFenSectorID;
        private RenteNix.ZendatixLabel lblFenSectorLastChangeDate;
        private RenteNix.ZendatixTextBox tbFenSectorLastChangeDate;
        private RenteNix.ZendatixLabel lblFenSectorLogAantekening;
        private RenteNix.ZendatixTextBox tbFenSectorLogAantekening;
        private RenteNix.ZendatixLabel lblFenSectorLogComputer;
        private RenteNix.ZendatixTextBox tbFenSectorLogComputer;
        private RenteNix.ZendatixLabel lblFenSectorLogDatum;
        private RenteNix.ZendatixTextBox tbFenSectorLogDatum;
        private RenteNix.ZendatixLabel lblFenSectorLogGebruiker;
        private RenteNix.ZendatixTextBox tbFenSectorLogGebruiker;
        private RenteNix.ZendatixLabel lblFenSectorLogProgramVersion;
        private RenteNix.ZendatixTextBox tbFenSectorLogProgramVersion;
        private RenteNix.ZendatixLabel lblFenSectorNaam;
        private RenteNix.ZendatixTextBox tbFenSectorNaam;

        #endregion

    }
}
