namespace RenbeZo
{
    partial class FrmALNOTECOrganisatieMaint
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
            this.lblOrgID = new RenteNix.ZendatixLabel();
            this.tbOrgID = new RenteNix.ZendatixTextBox();
            this.lblOrgCode = new RenteNix.ZendatixLabel();
            this.tbOrgCode = new RenteNix.ZendatixTextBox();
            this.lblOrgNaam = new RenteNix.ZendatixLabel();
            this.tbOrgNaam = new RenteNix.ZendatixTextBox();
            this.lblOrgBezoekPostcode = new RenteNix.ZendatixLabel();
            this.tbOrgBezoekPostcode = new RenteNix.ZendatixTextBox();
            this.lblOrgBezoekStraat = new RenteNix.ZendatixLabel();
            this.tbOrgBezoekStraat = new RenteNix.ZendatixTextBox();
            this.lblOrgBezoekPlaats = new RenteNix.ZendatixLabel();
            this.tbOrgBezoekPlaats = new RenteNix.ZendatixTextBox();
            this.lblOrgLastChangeDate = new RenteNix.ZendatixLabel();
            this.tbOrgLastChangeDate = new RenteNix.ZendatixTextBox();
            this.lblOrgLogDatum = new RenteNix.ZendatixLabel();
            this.tbOrgLogDatum = new RenteNix.ZendatixTextBox();
            this.lblOrgLogComputer = new RenteNix.ZendatixLabel();
            this.tbOrgLogComputer = new RenteNix.ZendatixTextBox();
            this.lblOrgLogGebruiker = new RenteNix.ZendatixLabel();
            this.tbOrgLogGebruiker = new RenteNix.ZendatixTextBox();
            this.lblOrgLogAantekening = new RenteNix.ZendatixLabel();
            this.tbOrgLogAantekening = new RenteNix.ZendatixTextBox();
            this.lblOrgLogProgramVersion = new RenteNix.ZendatixLabel();
            this.tbOrgLogProgramVersion = new RenteNix.ZendatixTextBox();
            this.cbOrgActief = new RenteNix.ZendatixCheckBox();
            this.knBezoekPostcode = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // cbOrgActief
            // 
            this.cbOrgActief.AutoSize = true;
            this.cbOrgActief.Checked = true;
            this.cbOrgActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOrgActief.Location = new System.Drawing.Point(50, 60);
            this.cbOrgActief.Name = "cbOrgActief";
            this.cbOrgActief.TabIndex = 2;
            this.cbOrgActief.Text = "Actief";
            // 
            // lblOrgID
            // 
            this.lblOrgID.AutoSize = true;
            this.lblOrgID.Location = new System.Drawing.Point(50, 93);
            this.lblOrgID.Name = "lblOrgID";
            this.lblOrgID.ZendatixVeld = true;
            this.lblOrgID.Text = "ID";
            // 
            // tbOrgID
            // 
            this.tbOrgID.Location = new System.Drawing.Point(190, 90);
            this.tbOrgID.Name = "tbOrgID";
            this.tbOrgID.Size = new System.Drawing.Size(250, 20);
            this.tbOrgID.TabIndex = 3;
            this.tbOrgID.ReadOnly = true;
            this.tbOrgID.TabStop = false;
            this.tbOrgID.ZendatixVeld = true;
            // 
            // lblOrgCode
            // 
            this.lblOrgCode.AutoSize = true;
            this.lblOrgCode.Location = new System.Drawing.Point(50, 119);
            this.lblOrgCode.Name = "lblOrgCode";
            this.lblOrgCode.Text = "Code";
            // 
            // tbOrgCode
            // 
            this.tbOrgCode.Location = new System.Drawing.Point(190, 116);
            this.tbOrgCode.Name = "tbOrgCode";
            this.tbOrgCode.Size = new System.Drawing.Size(250, 20);
            this.tbOrgCode.TabIndex = 4;
            this.tbOrgCode.MaxLength = 10;
            this.tbOrgCode.Leave += new System.EventHandler(this.tbOrgCode_Leave);
            // 
            // lblOrgNaam
            // 
            this.lblOrgNaam.AutoSize = true;
            this.lblOrgNaam.Location = new System.Drawing.Point(50, 145);
            this.lblOrgNaam.Name = "lblOrgNaam";
            this.lblOrgNaam.Text = "Naam";
            // 
            // tbOrgNaam
            // 
            this.tbOrgNaam.Location = new System.Drawing.Point(190, 142);
            this.tbOrgNaam.MaxLength = 100;
            this.tbOrgNaam.Name = "tbOrgNaam";
            this.tbOrgNaam.Size = new System.Drawing.Size(250, 20);
            this.tbOrgNaam.TabIndex = 5;
            // 
            // lblOrgBezoekPostcode
            // 
            this.lblOrgBezoekPostcode.AutoSize = true;
            this.lblOrgBezoekPostcode.Location = new System.Drawing.Point(50, 171);
            this.lblOrgBezoekPostcode.Name = "lblOrgBezoekPostcode";
            this.lblOrgBezoekPostcode.Text = "Postcode";
            // 
            // tbOrgBezoekPostcode
            // 
            this.tbOrgBezoekPostcode.Location = new System.Drawing.Point(190, 168);
            this.tbOrgBezoekPostcode.Name = "tbOrgBezoekPostcode";
            this.tbOrgBezoekPostcode.Size = new System.Drawing.Size(100, 20);
            this.tbOrgBezoekPostcode.TabIndex = 6;
            // 
            // knBezoekPostcode
            // 
            this.knBezoekPostcode.Location = new System.Drawing.Point(300, 166);
            this.knBezoekPostcode.Name = "knBezoekPostcode";
            this.knBezoekPostcode.Size = new System.Drawing.Size(75, 23);
            this.knBezoekPostcode.TabIndex = 7;
            this.knBezoekPostcode.Text = "Postcode";
            this.ttZendatix.SetToolTip(this.knBezoekPostcode, "Zoek straat en plaats bij de postcode");
            this.knBezoekPostcode.Click += new System.EventHandler(this.knBezoekPostcode_Click);
            // 
            // lblOrgBezoekStraat
            // 
            this.lblOrgBezoekStraat.AutoSize = true;
            this.lblOrgBezoekStraat.Location = new System.Drawing.Point(50, 197);
            this.lblOrgBezoekStraat.Name = "lblOrgBezoekStraat";
            this.lblOrgBezoekStraat.Text = "Straat";
            // 
            // tbOrgBezoekStraat
            // 
            this.tbOrgBezoekStraat.Location = new System.Drawing.Point(190, 194);
            this.tbOrgBezoekStraat.Name = "tbOrgBezoekStraat";
            this.tbOrgBezoekStraat.Size = new System.Drawing.Size(250, 20);
            this.tbOrgBezoekStraat.TabIndex = 8;
            // 
            // lblOrgBezoekPlaats
            // 
            this.lblOrgBezoekPlaats.AutoSize = true;
            this.lblOrgBezoekPlaats.Location = new System.Drawing.Point(50, 223);
            this.lblOrgBezoekPlaats.Name = "lblOrgBezoekPlaats";
            this.lblOrgBezoekPlaats.Text = "Plaats";
            // 
            // tbOrgBezoekPlaats
            // 
            this.tbOrgBezoekPlaats.Location = new System.Drawing.Point(190, 220);
            this.tbOrgBezoekPlaats.Name = "tbOrgBezoekPlaats";
            this.tbOrgBezoekPlaats.Size = new System.Drawing.Size(250, 20);
            this.tbOrgBezoekPlaats.TabIndex = 9;
            // 
            // lblOrgLastChangeDate
            // 
            this.lblOrgLastChangeDate.AutoSize = true;
            this.lblOrgLastChangeDate.Location = new System.Drawing.Point(50, 249);
            this.lblOrgLastChangeDate.Name = "lblOrgLastChangeDate";
            this.lblOrgLastChangeDate.ZendatixVeld = true;
            this.lblOrgLastChangeDate.Text = "LastChangeDate";
            // 
            // tbOrgLastChangeDate
            // 
            this.tbOrgLastChangeDate.Location = new System.Drawing.Point(190, 246);
            this.tbOrgLastChangeDate.Name = "tbOrgLastChangeDate";
            this.tbOrgLastChangeDate.Size = new System.Drawing.Size(250, 20);
            this.tbOrgLastChangeDate.TabIndex = 10;
            this.tbOrgLastChangeDate.ReadOnly = true;
            this.tbOrgLastChangeDate.TabStop = false;
            this.tbOrgLastChangeDate.ZendatixVeld = true;
            // 
            // lblOrgLogDatum
            // 
            this.lblOrgLogDatum.AutoSize = true;
            this.lblOrgLogDatum.Location = new System.Drawing.Point(50, 275);
            this.lblOrgLogDatum.Name = "lblOrgLogDatum";
            this.lblOrgLogDatum.ZendatixVeld = true;
            this.lblOrgLogDatum.Text = "LogDatum";
            // 
            // tbOrgLogDatum
            // 
            this.tbOrgLogDatum.Location = new System.Drawing.Point(190, 272);
            this.tbOrgLogDatum.Name = "tbOrgLogDatum";
            this.tbOrgLogDatum.Size = new System.Drawing.Size(250, 20);
            this.tbOrgLogDatum.TabIndex = 11;
            this.tbOrgLogDatum.ReadOnly = true;
            this.tbOrgLogDatum.TabStop = false;
            this.tbOrgLogDatum.ZendatixVeld = true;
            // 
            // lblOrgLogComputer
            // 
            this.lblOrgLogComputer.AutoSize = true;
            this.lblOrgLogComputer.Location = new System.Drawing.Point(50, 301);
            this.lblOrgLogComputer.Name = "lblOrgLogComputer";
            this.lblOrgLogComputer.ZendatixVeld = true;
            this.lblOrgLogComputer.Text = "LogComputer";
            // 
            // tbOrgLogComputer
            // 
            this.tbOrgLogComputer.Location = new System.Drawing.Point(190, 298);
            this.tbOrgLogComputer.Name = "tbOrgLogComputer";
            this.tbOrgLogComputer.Size = new System.Drawing.Size(250, 20);
            this.tbOrgLogComputer.TabIndex = 12;
            this.tbOrgLogComputer.ReadOnly = true;
            this.tbOrgLogComputer.TabStop = false;
            this.tbOrgLogComputer.ZendatixVeld = true;
            // 
            // lblOrgLogGebruiker
            // 
            this.lblOrgLogGebruiker.AutoSize = true;
            this.lblOrgLogGebruiker.Location = new System.Drawing.Point(50, 327);
            this.lblOrgLogGebruiker.Name = "lblOrgLogGebruiker";
            this.lblOrgLogGebruiker.ZendatixVeld = true;
            this.lblOrgLogGebruiker.Text = "LogGebruiker";
            // 
            // tbOrgLogGebruiker
            // 
            this.tbOrgLogGebruiker.Location = new System.Drawing.Point(190, 324);
            this.tbOrgLogGebruiker.Name = "tbOrgLogGebruiker";
            this.tbOrgLogGebruiker.Size = new System.Drawing.Size(250, 20);
            this.tbOrgLogGebruiker.TabIndex = 13;
            this.tbOrgLogGebruiker.ReadOnly = true;
            this.tbOrgLogGebruiker.TabStop = false;
            this.tbOrgLogGebruiker.ZendatixVeld = true;
            // 
            // lblOrgLogAantekening
            // 
            this.lblOrgLogAantekening.AutoSize = true;
            this.lblOrgLogAantekening.Location = new System.Drawing.Point(50, 353);
            this.lblOrgLogAantekening.Name = "lblOrgLogAantekening";
            this.lblOrgLogAantekening.ZendatixVeld = true;
            this.lblOrgLogAantekening.Text = "LogAantekening";
            // 
            // tbOrgLogAantekening
            // 
            this.tbOrgLogAantekening.Location = new System.Drawing.Point(190, 350);
            this.tbOrgLogAantekening.Name = "tbOrgLogAantekening";
            this.tbOrgLogAantekening.Size = new System.Drawing.Size(250, 20);
            this.tbOrgLogAantekening.TabIndex = 14;
            this.tbOrgLogAantekening.ReadOnly = true;
            this.tbOrgLogAantekening.TabStop = false;
            this.tbOrgLogAantekening.ZendatixVeld = true;
            // 
            // lblOrgLogProgramVersion
            // 
            this.lblOrgLogProgramVersion.AutoSize = true;
            this.lblOrgLogProgramVersion.Location = new System.Drawing.Point(50, 379);
            this.lblOrgLogProgramVersion.Name = "lblOrgLogProgramVersion";
            this.lblOrgLogProgramVersion.ZendatixVeld = true;
            this.lblOrgLogProgramVersion.Text = "LogProgramVersion";
            // 
            // tbOrgLogProgramVersion
            // 
            this.tbOrgLogProgramVersion.Location = new System.Drawing.Point(190, 376);
            this.tbOrgLogProgramVersion.Name = "tbOrgLogProgramVersion";
            this.tbOrgLogProgramVersion.Size = new System.Drawing.Size(250, 20);
            this.tbOrgLogProgramVersion.TabIndex = 15;
            this.tbOrgLogProgramVersion.ReadOnly = true;
            this.tbOrgLogProgramVersion.TabStop = false;
            this.tbOrgLogProgramVersion.ZendatixVeld = true;
            // 
            // FrmALNOTECOrganisatieMaint
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbOrgActief);
            this.Controls.Add(this.knBezoekPostcode);
            this.Controls.Add(this.lblOrgID);
            this.Controls.Add(this.tbOrgID);
            this.Controls.Add(this.lblOrgCode);
            this.Controls.Add(this.tbOrgCode);
            this.Controls.Add(this.lblOrgNaam);
            this.Controls.Add(this.tbOrgNaam);
            this.Controls.Add(this.lblOrgBezoekPostcode);
            this.Controls.Add(this.tbOrgBezoekPostcode);
            this.Controls.Add(this.lblOrgBezoekStraat);
            this.Controls.Add(this.tbOrgBezoekStraat);
            this.Controls.Add(this.lblOrgBezoekPlaats);
            this.Controls.Add(this.tbOrgBezoekPlaats);
            this.Controls.Add(this.lblOrgLastChangeDate);
            this.Controls.Add(this.tbOrgLastChangeDate);
            this.Controls.Add(this.lblOrgLogDatum);
            this.Controls.Add(this.tbOrgLogDatum);
            this.Controls.Add(this.lblOrgLogComputer);
            this.Controls.Add(this.tbOrgLogComputer);
            this.Controls.Add(this.lblOrgLogGebruiker);
            this.Controls.Add(this.tbOrgLogGebruiker);
            this.Controls.Add(this.lblOrgLogAantekening);
            this.Controls.Add(this.tbOrgLogAantekening);
            this.Controls.Add(this.lblOrgLogProgramVersion);
            this.Controls.Add(this.tbOrgLogProgramVersion);
            this.Name = "FrmALNOTECOrganisatieMaint";
            this.Text = "Organisatie";
            this.Shown += new System.EventHandler(this.FrmALNOTECOrganisatieMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenteNix.ZendatixCheckBox cbOrgActief;
        private RenteNix.ZendatixButton knBezoekPostcode;
        private RenteNix.ZendatixLabel lblOrgID;
        private RenteNix.ZendatixTextBox tbOrgID;
        private RenteNix.ZendatixLabel lblOrgCode;
        private RenteNix.ZendatixTextBox tbOrgCode;
        private RenteNix.ZendatixLabel lblOrgNaam;
        private RenteNix.ZendatixTextBox tbOrgNaam;
        private RenteNix.ZendatixLabel lblOrgBezoekPostcode;
        private RenteNix.ZendatixTextBox tbOrgBezoekPostcode;
        private RenteNix.ZendatixLabel lblOrgBezoekStraat;
        private RenteNix.ZendatixTextBox tbOrgBezoekStraat;
        private RenteNix.ZendatixLabel lblOrgBezoekPlaats;
        private RenteNix.ZendatixTextBox tbOrgBezoekPlaats;
        private RenteNix.ZendatixLabel lblOrgLastChangeDate;
        private RenteNix.ZendatixTextBox tbOrgLastChangeDate;
        private RenteNix.ZendatixLabel lblOrgLogDatum;
        private RenteNix.ZendatixTextBox tbOrgLogDatum;
        private RenteNix.ZendatixLabel lblOrgLogComputer;
        private RenteNix.ZendatixTextBox tbOrgLogComputer;
        private RenteNix.ZendatixLabel lblOrgLogGebruiker;
        private RenteNix.ZendatixTextBox tbOrgLogGebruiker;
        private RenteNix.ZendatixLabel lblOrgLogAantekening;
        private RenteNix.ZendatixTextBox tbOrgLogAantekening;
        private RenteNix.ZendatixLabel lblOrgLogProgramVersion;
        private RenteNix.ZendatixTextBox tbOrgLogProgramVersion;
    }
}
