/*
 * A Windows Forms dialog for editing one sub-group type record. When the form is shown, it styles
 * its fields and, if pubKeyValueInt is zero or more, awaits a load of that record into the
 * controls. Bewaar then hands the form to a separate data object to save, and closes the form only
 * if that save reports success. Tab order covers Actief, Code, Entiteit and Naam, because the ID
 * and log boxes on the right have TabStop off.
 */
using RenbeZo.DataLayer.SubGroepTypes;
using RenteNix;
using System;
using System.Threading.Tasks;

namespace RenbeZo
{
    public class FrmALNOTECSubGroepTypeMaint : FrmALNOTECBasisMaint
    {
        private System.ComponentModel.IContainer components = null;
        private ZendatixCheckBox cbSubgroepTypeActief;
        private ZendatixLabel lblSubgroepTypeCode;
        private ZendatixTextBox tbSubgroepTypeCode;
        private ZendatixLabel lblSubgroepTypeEntiteit;
        private ZendatixTextBox tbSubgroepTypeEntiteit;
        private ZendatixLabel lblSubgroepTypeID;
        private ZendatixTextBox tbSubgroepTypeID;
        private ZendatixLabel lblSubgroepTypeLastChangeDate;
        private ZendatixTextBox tbSubgroepTypeLastChangeDate;
        private ZendatixLabel lblSubgroepTypeLogAantekening;
        private ZendatixTextBox tbSubgroepTypeLogAantekening;
        private ZendatixLabel lblSubgroepTypeLogComputer;
        private ZendatixTextBox tbSubgroepTypeLogComputer;
        private ZendatixLabel lblSubgroepTypeLogDatum;
        private ZendatixTextBox tbSubgroepTypeLogDatum;
        private ZendatixLabel lblSubgroepTypeLogGebruiker;
        private ZendatixTextBox tbSubgroepTypeLogGebruiker;
        private ZendatixLabel lblSubgroepTypeLogProgramVersion;
        private ZendatixTextBox tbSubgroepTypeLogProgramVersion;
        private ZendatixLabel lblSubgroepTypeNaam;
        private ZendatixTextBox tbSubgroepTypeNaam;
        private ZendatixLabel zendatixLabel1;
        /// <summary>
        /// The instance Bewaar saves through; SaveDataFromForm reads the values back out of this
        /// form's controls.
        /// </summary>
        private ALNOTECSubgroepTypes ALNOTECSubgroepTypes = new ALNOTECSubgroepTypes();
        /// <summary>
        /// Loading goes through this instance while Bewaar saves through ALNOTECSubgroepTypes, so the
        /// two objects are never the same one.
        /// </summary>
        private ALNOTECSubgroepTypes ALNOTECSubgroepTypesDossier = new ALNOTECSubgroepTypes();

        public FrmALNOTECSubGroepTypeMaint()
        {
            InitializeComponent();

            // Set after InitializeComponent, so it overrides the designer's
            // "FrmALNOTECSubGroepTypeMaint" with this lower-case-g spelling.
            Name = "FrmALNOTECSubgroepTypeMaint";
        }

        private void tbSubgroepTypeCode_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the box, so typed "ab12" already reads "AB12" by the time a
            // save reads the field.
            tbSubgroepTypeCode.Text = tbSubgroepTypeCode.Text.ToUpper();
        }

        private async void FrmALNOTECSubGroepTypeMaint_Shown(object sender, EventArgs e)
        {
            RenteNix.Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);
            

            // A key of 0 or more loads that record; with -1 no load happens and the controls keep
            // their designer defaults, such as Actief checked and empty text boxes.
            if (pubKeyValueInt > -1)
            {
                await ALNOTECSubgroepTypesDossier.LaadDataToForm(this, pubKeyValueInt);
            }

            // Placed after the await, so the cursor lands in Code only once any loaded values are
            // showing.
            tbSubgroepTypeCode.Select();
        }

        /// <summary>
        /// On failure this returns false without closing, so the user's entries stay on screen to
        /// correct.
        /// </summary>
        protected override async Task<bool> Bewaar()
        {
            if (await ALNOTECSubgroepTypes.SaveDataFromForm(this))
            {
                Close();
                return true;
            }
            return false;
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
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.SuspendLayout();
            // 
            // cbSubgroepTypeActief
            // 
            this.cbSubgroepTypeActief = new RenteNix.ZendatixCheckBox();
            this.cbSubgroepTypeActief.AutoSize = true;
            this.cbSubgroepTypeActief.Checked = true;
            this.cbSubgroepTypeActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSubgroepTypeActief.Location = new System.Drawing.Point(50, 80);
            this.cbSubgroepTypeActief.Margin = new System.Windows.Forms.Padding(4);
            this.cbSubgroepTypeActief.Name = "cbSubgroepTypeActief";
            this.cbSubgroepTypeActief.Size = new System.Drawing.Size(140, 25);
            this.cbSubgroepTypeActief.TabIndex = 1;
            this.cbSubgroepTypeActief.Text = "Actief";
            this.cbSubgroepTypeActief.UseVisualStyleBackColor = true;
            this.Controls.Add(this.cbSubgroepTypeActief);
            // 
            // lblSubgroepTypeCode
            // 
            this.lblSubgroepTypeCode = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeCode.AutoSize = true;
            this.lblSubgroepTypeCode.ContextHelpID = "lblSubgroepTypeCode";
            this.lblSubgroepTypeCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeCode.Name = "lblSubgroepTypeCode";
            this.lblSubgroepTypeCode.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeCode.ZendatixTextDUT = null;
            this.lblSubgroepTypeCode.ZendatixTextENG = null;
            this.lblSubgroepTypeCode.ZendatixVeld = false;
            this.lblSubgroepTypeCode.Location = new System.Drawing.Point(50, 110);
            this.lblSubgroepTypeCode.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeCode.TabIndex = 2;
            this.lblSubgroepTypeCode.Text = "Code";
            this.Controls.Add(this.lblSubgroepTypeCode);
            // 
            // tbSubgroepTypeCode
            // 
            this.tbSubgroepTypeCode = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeCode.ContextHelpID = "tbSubgroepTypeCode";
            this.tbSubgroepTypeCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeCode.MaxLength = 10;
            this.tbSubgroepTypeCode.Name = "tbSubgroepTypeCode";
            this.tbSubgroepTypeCode.ZendatixDbType = null;
            this.tbSubgroepTypeCode.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeCode.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeCode.ZendatixTextDUT = null;
            this.tbSubgroepTypeCode.ZendatixTextENG = null;
            this.tbSubgroepTypeCode.ZendatixVeld = false;
            this.tbSubgroepTypeCode.Location = new System.Drawing.Point(150, 110);
            this.tbSubgroepTypeCode.Size = new System.Drawing.Size(100, 25);
            this.tbSubgroepTypeCode.TabIndex = 2;
            this.tbSubgroepTypeCode.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeCode);
            this.tbSubgroepTypeCode.Leave += new System.EventHandler(this.tbSubgroepTypeCode_Leave);
            // 
            // lblSubgroepTypeEntiteit
            // 
            this.lblSubgroepTypeEntiteit = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeEntiteit.AutoSize = true;
            this.lblSubgroepTypeEntiteit.ContextHelpID = "lblSubgroepTypeEntiteit";
            this.lblSubgroepTypeEntiteit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeEntiteit.Name = "lblSubgroepTypeEntiteit";
            this.lblSubgroepTypeEntiteit.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeEntiteit.ZendatixTextDUT = null;
            this.lblSubgroepTypeEntiteit.ZendatixTextENG = null;
            this.lblSubgroepTypeEntiteit.ZendatixVeld = false;
            this.lblSubgroepTypeEntiteit.Location = new System.Drawing.Point(50, 140);
            this.lblSubgroepTypeEntiteit.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeEntiteit.TabIndex = 3;
            this.lblSubgroepTypeEntiteit.Text = "Entiteit";
            this.Controls.Add(this.lblSubgroepTypeEntiteit);
            // 
            // tbSubgroepTypeEntiteit
            // 
            this.tbSubgroepTypeEntiteit = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeEntiteit.ContextHelpID = "tbSubgroepTypeEntiteit";
            this.tbSubgroepTypeEntiteit.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeEntiteit.MaxLength = 20;
            this.tbSubgroepTypeEntiteit.Name = "tbSubgroepTypeEntiteit";
            this.tbSubgroepTypeEntiteit.ZendatixDbType = null;
            this.tbSubgroepTypeEntiteit.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeEntiteit.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeEntiteit.ZendatixTextDUT = null;
            this.tbSubgroepTypeEntiteit.ZendatixTextENG = null;
            this.tbSubgroepTypeEntiteit.ZendatixVeld = false;
            this.tbSubgroepTypeEntiteit.Location = new System.Drawing.Point(150, 140);
            this.tbSubgroepTypeEntiteit.Size = new System.Drawing.Size(200, 25);
            this.tbSubgroepTypeEntiteit.TabIndex = 3;
            this.tbSubgroepTypeEntiteit.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeEntiteit);
            // 
            // lblSubgroepTypeID
            // 
            this.lblSubgroepTypeID = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeID.AutoSize = true;
            this.lblSubgroepTypeID.ContextHelpID = "lblSubgroepTypeID";
            this.lblSubgroepTypeID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeID.Name = "lblSubgroepTypeID";
            this.lblSubgroepTypeID.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeID.ZendatixTextDUT = null;
            this.lblSubgroepTypeID.ZendatixTextENG = null;
            this.lblSubgroepTypeID.ZendatixVeld = true;
            this.lblSubgroepTypeID.Location = new System.Drawing.Point(700, 30);
            this.lblSubgroepTypeID.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeID.TabIndex = 4;
            this.lblSubgroepTypeID.Text = "ID";
            this.Controls.Add(this.lblSubgroepTypeID);
            // 
            // tbSubgroepTypeID
            // 
            this.tbSubgroepTypeID = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeID.ContextHelpID = "tbSubgroepTypeID";
            this.tbSubgroepTypeID.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeID.Name = "tbSubgroepTypeID";
            this.tbSubgroepTypeID.ZendatixDbType = null;
            this.tbSubgroepTypeID.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeID.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeID.ZendatixTextDUT = null;
            this.tbSubgroepTypeID.ZendatixTextENG = null;
            this.tbSubgroepTypeID.ZendatixVeld = true;
            this.tbSubgroepTypeID.Location = new System.Drawing.Point(800, 30);
            this.tbSubgroepTypeID.Size = new System.Drawing.Size(100, 25);
            this.tbSubgroepTypeID.TabIndex = 4;
            this.tbSubgroepTypeID.TabStop = false;
            this.tbSubgroepTypeID.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeID);
            // 
            // lblSubgroepTypeLastChangeDate
            // 
            this.lblSubgroepTypeLastChangeDate = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeLastChangeDate.AutoSize = true;
            this.lblSubgroepTypeLastChangeDate.ContextHelpID = "lblSubgroepTypeLastChangeDate";
            this.lblSubgroepTypeLastChangeDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeLastChangeDate.Name = "lblSubgroepTypeLastChangeDate";
            this.lblSubgroepTypeLastChangeDate.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeLastChangeDate.ZendatixTextDUT = null;
            this.lblSubgroepTypeLastChangeDate.ZendatixTextENG = null;
            this.lblSubgroepTypeLastChangeDate.ZendatixVeld = true;
            this.lblSubgroepTypeLastChangeDate.Location = new System.Drawing.Point(700, 60);
            this.lblSubgroepTypeLastChangeDate.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeLastChangeDate.TabIndex = 5;
            this.lblSubgroepTypeLastChangeDate.Text = "LastChangeDate";
            this.Controls.Add(this.lblSubgroepTypeLastChangeDate);
            // 
            // tbSubgroepTypeLastChangeDate
            // 
            this.tbSubgroepTypeLastChangeDate = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeLastChangeDate.ContextHelpID = "tbSubgroepTypeLastChangeDate";
            this.tbSubgroepTypeLastChangeDate.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeLastChangeDate.Name = "tbSubgroepTypeLastChangeDate";
            this.tbSubgroepTypeLastChangeDate.ZendatixDbType = null;
            this.tbSubgroepTypeLastChangeDate.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeLastChangeDate.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeLastChangeDate.ZendatixTextDUT = null;
            this.tbSubgroepTypeLastChangeDate.ZendatixTextENG = null;
            this.tbSubgroepTypeLastChangeDate.ZendatixVeld = true;
            this.tbSubgroepTypeLastChangeDate.Location = new System.Drawing.Point(800, 60);
            this.tbSubgroepTypeLastChangeDate.Size = new System.Drawing.Size(100, 25);
            this.tbSubgroepTypeLastChangeDate.TabIndex = 5;
            this.tbSubgroepTypeLastChangeDate.TabStop = false;
            this.tbSubgroepTypeLastChangeDate.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeLastChangeDate);
            // 
            // lblSubgroepTypeLogAantekening
            // 
            this.lblSubgroepTypeLogAantekening = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeLogAantekening.AutoSize = true;
            this.lblSubgroepTypeLogAantekening.ContextHelpID = "lblSubgroepTypeLogAantekening";
            this.lblSubgroepTypeLogAantekening.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeLogAantekening.Name = "lblSubgroepTypeLogAantekening";
            this.lblSubgroepTypeLogAantekening.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeLogAantekening.ZendatixTextDUT = null;
            this.lblSubgroepTypeLogAantekening.ZendatixTextENG = null;
            this.lblSubgroepTypeLogAantekening.ZendatixVeld = true;
            this.lblSubgroepTypeLogAantekening.Location = new System.Drawing.Point(700, 90);
            this.lblSubgroepTypeLogAantekening.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeLogAantekening.TabIndex = 6;
            this.lblSubgroepTypeLogAantekening.Text = "LogAantekening";
            this.Controls.Add(this.lblSubgroepTypeLogAantekening);
            // 
            // tbSubgroepTypeLogAantekening
            // 
            this.tbSubgroepTypeLogAantekening = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeLogAantekening.ContextHelpID = "tbSubgroepTypeLogAantekening";
            this.tbSubgroepTypeLogAantekening.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeLogAantekening.Name = "tbSubgroepTypeLogAantekening";
            this.tbSubgroepTypeLogAantekening.ZendatixDbType = null;
            this.tbSubgroepTypeLogAantekening.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeLogAantekening.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeLogAantekening.ZendatixTextDUT = null;
            this.tbSubgroepTypeLogAantekening.ZendatixTextENG = null;
            this.tbSubgroepTypeLogAantekening.ZendatixVeld = true;
            this.tbSubgroepTypeLogAantekening.Location = new System.Drawing.Point(800, 90);
            this.tbSubgroepTypeLogAantekening.Size = new System.Drawing.Size(400, 125);
            this.tbSubgroepTypeLogAantekening.TabIndex = 6;
            this.tbSubgroepTypeLogAantekening.TabStop = false;
            this.tbSubgroepTypeLogAantekening.TextOld = null;
            this.tbSubgroepTypeLogAantekening.Multiline = true;
            this.Controls.Add(this.tbSubgroepTypeLogAantekening);
            // 
            // lblSubgroepTypeLogComputer
            // 
            this.lblSubgroepTypeLogComputer = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeLogComputer.AutoSize = true;
            this.lblSubgroepTypeLogComputer.ContextHelpID = "lblSubgroepTypeLogComputer";
            this.lblSubgroepTypeLogComputer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeLogComputer.Name = "lblSubgroepTypeLogComputer";
            this.lblSubgroepTypeLogComputer.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeLogComputer.ZendatixTextDUT = null;
            this.lblSubgroepTypeLogComputer.ZendatixTextENG = null;
            this.lblSubgroepTypeLogComputer.ZendatixVeld = true;
            this.lblSubgroepTypeLogComputer.Location = new System.Drawing.Point(700, 220);
            this.lblSubgroepTypeLogComputer.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeLogComputer.TabIndex = 7;
            this.lblSubgroepTypeLogComputer.Text = "LogComputer";
            this.Controls.Add(this.lblSubgroepTypeLogComputer);
            // 
            // tbSubgroepTypeLogComputer
            // 
            this.tbSubgroepTypeLogComputer = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeLogComputer.ContextHelpID = "tbSubgroepTypeLogComputer";
            this.tbSubgroepTypeLogComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeLogComputer.Name = "tbSubgroepTypeLogComputer";
            this.tbSubgroepTypeLogComputer.ZendatixDbType = null;
            this.tbSubgroepTypeLogComputer.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeLogComputer.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeLogComputer.ZendatixTextDUT = null;
            this.tbSubgroepTypeLogComputer.ZendatixTextENG = null;
            this.tbSubgroepTypeLogComputer.ZendatixVeld = true;
            this.tbSubgroepTypeLogComputer.Location = new System.Drawing.Point(800, 220);
            this.tbSubgroepTypeLogComputer.Size = new System.Drawing.Size(100, 25);
            this.tbSubgroepTypeLogComputer.TabIndex = 7;
            this.tbSubgroepTypeLogComputer.TabStop = false;
            this.tbSubgroepTypeLogComputer.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeLogComputer);
            // 
            // lblSubgroepTypeLogDatum
            // 
            this.lblSubgroepTypeLogDatum = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeLogDatum.AutoSize = true;
            this.lblSubgroepTypeLogDatum.ContextHelpID = "lblSubgroepTypeLogDatum";
            this.lblSubgroepTypeLogDatum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeLogDatum.Name = "lblSubgroepTypeLogDatum";
            this.lblSubgroepTypeLogDatum.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeLogDatum.ZendatixTextDUT = null;
            this.lblSubgroepTypeLogDatum.ZendatixTextENG = null;
            this.lblSubgroepTypeLogDatum.ZendatixVeld = true;
            this.lblSubgroepTypeLogDatum.Location = new System.Drawing.Point(700, 250);
            this.lblSubgroepTypeLogDatum.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeLogDatum.TabIndex = 8;
            this.lblSubgroepTypeLogDatum.Text = "LogDatum";
            this.Controls.Add(this.lblSubgroepTypeLogDatum);
            // 
            // tbSubgroepTypeLogDatum
            // 
            this.tbSubgroepTypeLogDatum = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeLogDatum.ContextHelpID = "tbSubgroepTypeLogDatum";
            this.tbSubgroepTypeLogDatum.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeLogDatum.Name = "tbSubgroepTypeLogDatum";
            this.tbSubgroepTypeLogDatum.ZendatixDbType = null;
            this.tbSubgroepTypeLogDatum.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeLogDatum.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeLogDatum.ZendatixTextDUT = null;
            this.tbSubgroepTypeLogDatum.ZendatixTextENG = null;
            this.tbSubgroepTypeLogDatum.ZendatixVeld = true;
            this.tbSubgroepTypeLogDatum.Location = new System.Drawing.Point(800, 250);
            this.tbSubgroepTypeLogDatum.Size = new System.Drawing.Size(100, 25);
            this.tbSubgroepTypeLogDatum.TabIndex = 8;
            this.tbSubgroepTypeLogDatum.TabStop = false;
            this.tbSubgroepTypeLogDatum.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeLogDatum);
            // 
            // lblSubgroepTypeLogGebruiker
            // 
            this.lblSubgroepTypeLogGebruiker = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeLogGebruiker.AutoSize = true;
            this.lblSubgroepTypeLogGebruiker.ContextHelpID = "lblSubgroepTypeLogGebruiker";
            this.lblSubgroepTypeLogGebruiker.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeLogGebruiker.Name = "lblSubgroepTypeLogGebruiker";
            this.lblSubgroepTypeLogGebruiker.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeLogGebruiker.ZendatixTextDUT = null;
            this.lblSubgroepTypeLogGebruiker.ZendatixTextENG = null;
            this.lblSubgroepTypeLogGebruiker.ZendatixVeld = true;
            this.lblSubgroepTypeLogGebruiker.Location = new System.Drawing.Point(700, 280);
            this.lblSubgroepTypeLogGebruiker.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeLogGebruiker.TabIndex = 9;
            this.lblSubgroepTypeLogGebruiker.Text = "LogGebruiker";
            this.Controls.Add(this.lblSubgroepTypeLogGebruiker);
            // 
            // tbSubgroepTypeLogGebruiker
            // 
            this.tbSubgroepTypeLogGebruiker = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeLogGebruiker.ContextHelpID = "tbSubgroepTypeLogGebruiker";
            this.tbSubgroepTypeLogGebruiker.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeLogGebruiker.Name = "tbSubgroepTypeLogGebruiker";
            this.tbSubgroepTypeLogGebruiker.ZendatixDbType = null;
            this.tbSubgroepTypeLogGebruiker.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeLogGebruiker.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeLogGebruiker.ZendatixTextDUT = null;
            this.tbSubgroepTypeLogGebruiker.ZendatixTextENG = null;
            this.tbSubgroepTypeLogGebruiker.ZendatixVeld = true;
            this.tbSubgroepTypeLogGebruiker.Location = new System.Drawing.Point(800, 280);
            this.tbSubgroepTypeLogGebruiker.Size = new System.Drawing.Size(100, 25);
            this.tbSubgroepTypeLogGebruiker.TabIndex = 9;
            this.tbSubgroepTypeLogGebruiker.TabStop = false;
            this.tbSubgroepTypeLogGebruiker.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeLogGebruiker);
            // 
            // lblSubgroepTypeLogProgramVersion
            // 
            this.lblSubgroepTypeLogProgramVersion = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeLogProgramVersion.AutoSize = true;
            this.lblSubgroepTypeLogProgramVersion.ContextHelpID = "lblSubgroepTypeLogProgramVersion";
            this.lblSubgroepTypeLogProgramVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeLogProgramVersion.Name = "lblSubgroepTypeLogProgramVersion";
            this.lblSubgroepTypeLogProgramVersion.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeLogProgramVersion.ZendatixTextDUT = null;
            this.lblSubgroepTypeLogProgramVersion.ZendatixTextENG = null;
            this.lblSubgroepTypeLogProgramVersion.ZendatixVeld = true;
            this.lblSubgroepTypeLogProgramVersion.Location = new System.Drawing.Point(700, 310);
            this.lblSubgroepTypeLogProgramVersion.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeLogProgramVersion.TabIndex = 10;
            this.lblSubgroepTypeLogProgramVersion.Text = "LogProgramVersion";
            this.Controls.Add(this.lblSubgroepTypeLogProgramVersion);
            // 
            // tbSubgroepTypeLogProgramVersion
            // 
            this.tbSubgroepTypeLogProgramVersion = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeLogProgramVersion.ContextHelpID = "tbSubgroepTypeLogProgramVersion";
            this.tbSubgroepTypeLogProgramVersion.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeLogProgramVersion.Name = "tbSubgroepTypeLogProgramVersion";
            this.tbSubgroepTypeLogProgramVersion.ZendatixDbType = null;
            this.tbSubgroepTypeLogProgramVersion.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeLogProgramVersion.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeLogProgramVersion.ZendatixTextDUT = null;
            this.tbSubgroepTypeLogProgramVersion.ZendatixTextENG = null;
            this.tbSubgroepTypeLogProgramVersion.ZendatixVeld = true;
            this.tbSubgroepTypeLogProgramVersion.Location = new System.Drawing.Point(800, 310);
            this.tbSubgroepTypeLogProgramVersion.Size = new System.Drawing.Size(100, 25);
            this.tbSubgroepTypeLogProgramVersion.TabIndex = 10;
            this.tbSubgroepTypeLogProgramVersion.TabStop = false;
            this.tbSubgroepTypeLogProgramVersion.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeLogProgramVersion);
            // 
            // lblSubgroepTypeNaam
            // 
            this.lblSubgroepTypeNaam = new RenteNix.ZendatixLabel();
            this.lblSubgroepTypeNaam.AutoSize = true;
            this.lblSubgroepTypeNaam.ContextHelpID = "lblSubgroepTypeNaam";
            this.lblSubgroepTypeNaam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubgroepTypeNaam.Name = "lblSubgroepTypeNaam";
            this.lblSubgroepTypeNaam.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSubgroepTypeNaam.ZendatixTextDUT = null;
            this.lblSubgroepTypeNaam.ZendatixTextENG = null;
            this.lblSubgroepTypeNaam.ZendatixVeld = false;
            this.lblSubgroepTypeNaam.Location = new System.Drawing.Point(50, 170);
            this.lblSubgroepTypeNaam.Size = new System.Drawing.Size(140, 25);
            this.lblSubgroepTypeNaam.TabIndex = 11;
            this.lblSubgroepTypeNaam.Text = "Naam";
            this.Controls.Add(this.lblSubgroepTypeNaam);
            // 
            // tbSubgroepTypeNaam
            // 
            this.tbSubgroepTypeNaam = new RenteNix.ZendatixTextBox();
            this.tbSubgroepTypeNaam.ContextHelpID = "tbSubgroepTypeNaam";
            this.tbSubgroepTypeNaam.Margin = new System.Windows.Forms.Padding(4);
            this.tbSubgroepTypeNaam.MaxLength = 100;
            this.tbSubgroepTypeNaam.Name = "tbSubgroepTypeNaam";
            this.tbSubgroepTypeNaam.ZendatixDbType = null;
            this.tbSubgroepTypeNaam.ZendatixDoubleVeld = false;
            this.tbSubgroepTypeNaam.ZendatixHelpNummer = 0;
            this.tbSubgroepTypeNaam.ZendatixTextDUT = null;
            this.tbSubgroepTypeNaam.ZendatixTextENG = null;
            this.tbSubgroepTypeNaam.ZendatixVeld = false;
            this.tbSubgroepTypeNaam.Location = new System.Drawing.Point(150, 170);
            this.tbSubgroepTypeNaam.Size = new System.Drawing.Size(500, 25);
            this.tbSubgroepTypeNaam.TabIndex = 11;
            this.tbSubgroepTypeNaam.TextOld = null;
            this.Controls.Add(this.tbSubgroepTypeNaam);
            // 
            // FrmALNOTECSubGroepTypeMaint
            // 
            this.Shown += new System.EventHandler(this.FrmALNOTECSubGroepTypeMaint_Shown);
            // 
            // ttZendatix 
            // 
            this.ttZendatix.SetToolTip(this.knSluit, "Sluit formulier zonder wijzigingen te bewaren");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(611, 25);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(70, 13);
            this.zendatixLabel1.TabIndex = 2;
            this.zendatixLabel1.Text = "zendatixLabel1";
            // 
            // FrmALNOTECSubGroepTypeMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmALNOTECSubGroepTypeMaint";
            this.Text = "FrmALNOTECSubGroepTypeMaint";
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.knSluit, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
