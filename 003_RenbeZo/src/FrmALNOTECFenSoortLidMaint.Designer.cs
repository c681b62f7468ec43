namespace RenbeZo
{
    partial class FrmALNOTECFenSoortLidMaint
    {
        /// <summary>
        /// Verplichte ontwerpervariabele
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Velden
        private RenteNix.ZendatixCheckBox cbSoortLidActief;
        private RenteNix.ZendatixLabel lblSoortLidCode;
        private RenteNix.ZendatixTextBox tbSoortLidCode;
        private RenteNix.ZendatixLabel lblSoortLidHeader;
        private RenteNix.ZendatixTextBox tbSoortLidHeader;
        private RenteNix.ZendatixLabel lblSoortLidID;
        private RenteNix.ZendatixTextBox tbSoortLidID;
        private RenteNix.ZendatixLabel lblSoortLidLastChangeDate;
        private RenteNix.ZendatixTextBox tbSoortLidLastChangeDate;
        private RenteNix.ZendatixLabel lblSoortLidLogAantekening;
        private RenteNix.ZendatixTextBox tbSoortLidLogAantekening;
        private RenteNix.ZendatixLabel lblSoortLidLogComputer;
        private RenteNix.ZendatixTextBox tbSoortLidLogComputer;
        private RenteNix.ZendatixLabel lblSoortLidLogDatum;
        private RenteNix.ZendatixTextBox tbSoortLidLogDatum;
        private RenteNix.ZendatixLabel lblSoortLidLogGebruiker;
        private RenteNix.ZendatixTextBox tbSoortLidLogGebruiker;
        private RenteNix.ZendatixLabel lblSoortLidLogProgramVersion;
        private RenteNix.ZendatixTextBox tbSoortLidLogProgramVersion;
        private RenteNix.ZendatixLabel lblSoortLidNaam;
        private RenteNix.ZendatixTextBox tbSoortLidNaam;
        #endregion
        /// <summary>
        /// Clean up alle gebruikte resources
        /// </summary>
        /// <param name="disposing">true als beheerde resource moet worden verwijderd; anders onwaar.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-ontwerpfunctionaliteit

        /// <summary>
        /// Deze methode is vereist voor ontwerpfunctionaliteit.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbSoortLidActief = new RenteNix.ZendatixCheckBox();
            this.lblSoortLidCode = new RenteNix.ZendatixLabel();
            this.tbSoortLidCode = new RenteNix.ZendatixTextBox();
            this.lblSoortLidHeader = new RenteNix.ZendatixLabel();
            this.tbSoortLidHeader = new RenteNix.ZendatixTextBox();
            this.lblSoortLidID = new RenteNix.ZendatixLabel();
            this.tbSoortLidID = new RenteNix.ZendatixTextBox();
            this.lblSoortLidLastChangeDate = new RenteNix.ZendatixLabel();
            this.tbSoortLidLastChangeDate = new RenteNix.ZendatixTextBox();
            this.lblSoortLidLogAantekening = new RenteNix.ZendatixLabel();
            this.tbSoortLidLogAantekening = new RenteNix.ZendatixTextBox();
            this.lblSoortLidLogComputer = new RenteNix.ZendatixLabel();
            this.tbSoortLidLogComputer = new RenteNix.ZendatixTextBox();
            this.lblSoortLidLogDatum = new RenteNix.ZendatixLabel();
            this.tbSoortLidLogDatum = new RenteNix.ZendatixTextBox();
            this.lblSoortLidLogGebruiker = new RenteNix.ZendatixLabel();
            this.tbSoortLidLogGebruiker = new RenteNix.ZendatixTextBox();
            this.lblSoortLidLogProgramVersion = new RenteNix.ZendatixLabel();
            this.tbSoortLidLogProgramVersion = new RenteNix.ZendatixTextBox();
            this.lblSoortLidNaam = new RenteNix.ZendatixLabel();
            this.tbSoortLidNaam = new RenteNix.ZendatixTextBox();
            this.SuspendLayout();
            ttZendatix.SetToolTip(knSluit, @"Sluit formulier zonder wijzigingen te bewaren");
            //// 
            //// cbSoortLidActief
            //// 
            this.cbSoortLidActief.Adjustable = false;
            this.cbSoortLidActief.AutoSize = true;
            this.cbSoortLidActief.Checked = true;
            this.cbSoortLidActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSoortLidActief.ContextHelpID = "cbSoortLidActief";
            this.cbSoortLidActief.Location = new System.Drawing.Point(50, 80);
            this.cbSoortLidActief.Margin = new System.Windows.Forms.Padding(4);
            this.cbSoortLidActief.Name = "cbSoortLidActief";
            this.cbSoortLidActief.ZendatixBevoegdheidNummer = 0;
            this.cbSoortLidActief.ZendatixTextDUT = null;
            this.cbSoortLidActief.ZendatixTextENG = null;
            this.cbSoortLidActief.ZendatixTextGER = null;
            this.cbSoortLidActief.ZendatixToolTipENG = null;
            this.cbSoortLidActief.ZendatixVeld = false;
            this.cbSoortLidActief.Size = new System.Drawing.Size(53, 17);
            this.cbSoortLidActief.TabIndex = 1;
            this.cbSoortLidActief.Text = "Actief";
            this.cbSoortLidActief.UseVisualStyleBackColor = true;
            //// 
            //// lblSoortLidCode
            //// 
            this.lblSoortLidCode.AutoSize = true;
            this.lblSoortLidCode.ContextHelpID = "lblSoortLidCode";
            this.lblSoortLidCode.Location = new System.Drawing.Point(50, 110);
            this.lblSoortLidCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidCode.Name = "lblSoortLidCode";
            this.lblSoortLidCode.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidCode.ZendatixTextDUT = null;
            this.lblSoortLidCode.ZendatixTextENG = null;
            this.lblSoortLidCode.ZendatixTextGER = null;
            this.lblSoortLidCode.ZendatixToolTipENG = null;
            this.lblSoortLidCode.ZendatixVeld = false;
            this.lblSoortLidCode.Size = new System.Drawing.Size(32, 13);
            this.lblSoortLidCode.TabIndex = 2;
            this.lblSoortLidCode.Text = "Code";
            //// 
            //// tbSoortLidCode
            //// 
            this.tbSoortLidCode.ContextHelpID = "tbSoortLidCode";
            this.tbSoortLidCode.Location = new System.Drawing.Point(150, 110);
            this.tbSoortLidCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidCode.MaxLength = 10;
            this.tbSoortLidCode.Name = "tbSoortLidCode";
            this.tbSoortLidCode.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidCode.ZendatixDatumVeld = false;
            this.tbSoortLidCode.ZendatixDbType = null;
            this.tbSoortLidCode.ZendatixDoubleVeld = false;
            this.tbSoortLidCode.ZendatixHelpNummer = 0;
            this.tbSoortLidCode.ZendatixTextDUT = null;
            this.tbSoortLidCode.ZendatixTextENG = null;
            this.tbSoortLidCode.ZendatixTextGER = null;
            this.tbSoortLidCode.ZendatixToolTipENG = null;
            this.tbSoortLidCode.ZendatixVeld = false;
            this.tbSoortLidCode.Size = new System.Drawing.Size(100, 20);
            this.tbSoortLidCode.TabIndex = 2;
            this.tbSoortLidCode.TextOld = null;
            this.tbSoortLidCode.Leave += new System.EventHandler(this.tbSoortLidCode_Leave);
            //// 
            //// lblSoortLidHeader
            //// 
            this.lblSoortLidHeader.AutoSize = true;
            this.lblSoortLidHeader.ContextHelpID = "lblSoortLidHeader";
            this.lblSoortLidHeader.Location = new System.Drawing.Point(50, 140);
            this.lblSoortLidHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidHeader.Name = "lblSoortLidHeader";
            this.lblSoortLidHeader.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidHeader.ZendatixTextDUT = null;
            this.lblSoortLidHeader.ZendatixTextENG = null;
            this.lblSoortLidHeader.ZendatixTextGER = null;
            this.lblSoortLidHeader.ZendatixToolTipENG = null;
            this.lblSoortLidHeader.ZendatixVeld = false;
            this.lblSoortLidHeader.Size = new System.Drawing.Size(42, 13);
            this.lblSoortLidHeader.TabIndex = 3;
            this.lblSoortLidHeader.Text = "Header";
            //// 
            //// tbSoortLidHeader
            //// 
            this.tbSoortLidHeader.ContextHelpID = "tbSoortLidHeader";
            this.tbSoortLidHeader.Location = new System.Drawing.Point(150, 140);
            this.tbSoortLidHeader.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidHeader.MaxLength = 250;
            this.tbSoortLidHeader.Name = "tbSoortLidHeader";
            this.tbSoortLidHeader.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidHeader.ZendatixDatumVeld = false;
            this.tbSoortLidHeader.ZendatixDbType = null;
            this.tbSoortLidHeader.ZendatixDoubleVeld = false;
            this.tbSoortLidHeader.ZendatixHelpNummer = 0;
            this.tbSoortLidHeader.ZendatixTextDUT = null;
            this.tbSoortLidHeader.ZendatixTextENG = null;
            this.tbSoortLidHeader.ZendatixTextGER = null;
            this.tbSoortLidHeader.ZendatixToolTipENG = null;
            this.tbSoortLidHeader.ZendatixVeld = false;
            this.tbSoortLidHeader.Size = new System.Drawing.Size(500, 20);
            this.tbSoortLidHeader.TabIndex = 3;
            this.tbSoortLidHeader.TextOld = null;
            this.tbSoortLidHeader.Leave += new System.EventHandler(this.tbSoortLidHeader_Leave);
            //// 
            //// lblSoortLidID
            //// 
            this.lblSoortLidID.AutoSize = true;
            this.lblSoortLidID.ContextHelpID = "lblSoortLidID";
            this.lblSoortLidID.Location = new System.Drawing.Point(700, 30);
            this.lblSoortLidID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidID.Name = "lblSoortLidID";
            this.lblSoortLidID.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidID.ZendatixTextDUT = null;
            this.lblSoortLidID.ZendatixTextENG = null;
            this.lblSoortLidID.ZendatixTextGER = null;
            this.lblSoortLidID.ZendatixToolTipENG = null;
            this.lblSoortLidID.ZendatixVeld = true;
            this.lblSoortLidID.Size = new System.Drawing.Size(18, 13);
            this.lblSoortLidID.TabIndex = 4;
            this.lblSoortLidID.Text = "ID";
            //// 
            //// tbSoortLidID
            //// 
            this.tbSoortLidID.ContextHelpID = "tbSoortLidID";
            this.tbSoortLidID.Location = new System.Drawing.Point(800, 30);
            this.tbSoortLidID.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidID.Name = "tbSoortLidID";
            this.tbSoortLidID.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidID.ZendatixDatumVeld = false;
            this.tbSoortLidID.ZendatixDbType = null;
            this.tbSoortLidID.ZendatixDoubleVeld = false;
            this.tbSoortLidID.ZendatixHelpNummer = 0;
            this.tbSoortLidID.ZendatixTextDUT = null;
            this.tbSoortLidID.ZendatixTextENG = null;
            this.tbSoortLidID.ZendatixTextGER = null;
            this.tbSoortLidID.ZendatixToolTipENG = null;
            this.tbSoortLidID.ZendatixVeld = true;
            this.tbSoortLidID.Size = new System.Drawing.Size(100, 20);
            this.tbSoortLidID.TabIndex = 4;
            this.tbSoortLidID.TabStop = false;
            this.tbSoortLidID.TextOld = null;
            //// 
            //// lblSoortLidLastChangeDate
            //// 
            this.lblSoortLidLastChangeDate.AutoSize = true;
            this.lblSoortLidLastChangeDate.ContextHelpID = "lblSoortLidLastChangeDate";
            this.lblSoortLidLastChangeDate.Location = new System.Drawing.Point(700, 60);
            this.lblSoortLidLastChangeDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidLastChangeDate.Name = "lblSoortLidLastChangeDate";
            this.lblSoortLidLastChangeDate.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidLastChangeDate.ZendatixTextDUT = null;
            this.lblSoortLidLastChangeDate.ZendatixTextENG = null;
            this.lblSoortLidLastChangeDate.ZendatixTextGER = null;
            this.lblSoortLidLastChangeDate.ZendatixToolTipENG = null;
            this.lblSoortLidLastChangeDate.ZendatixVeld = true;
            this.lblSoortLidLastChangeDate.Size = new System.Drawing.Size(87, 13);
            this.lblSoortLidLastChangeDate.TabIndex = 5;
            this.lblSoortLidLastChangeDate.Text = "LastChangeDate";
            //// 
            //// tbSoortLidLastChangeDate
            //// 
            this.tbSoortLidLastChangeDate.ContextHelpID = "tbSoortLidLastChangeDate";
            this.tbSoortLidLastChangeDate.Location = new System.Drawing.Point(800, 60);
            this.tbSoortLidLastChangeDate.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidLastChangeDate.Name = "tbSoortLidLastChangeDate";
            this.tbSoortLidLastChangeDate.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidLastChangeDate.ZendatixDatumVeld = false;
            this.tbSoortLidLastChangeDate.ZendatixDbType = null;
            this.tbSoortLidLastChangeDate.ZendatixDoubleVeld = false;
            this.tbSoortLidLastChangeDate.ZendatixHelpNummer = 0;
            this.tbSoortLidLastChangeDate.ZendatixTextDUT = null;
            this.tbSoortLidLastChangeDate.ZendatixTextENG = null;
            this.tbSoortLidLastChangeDate.ZendatixTextGER = null;
            this.tbSoortLidLastChangeDate.ZendatixToolTipENG = null;
            this.tbSoortLidLastChangeDate.ZendatixVeld = true;
            this.tbSoortLidLastChangeDate.Size = new System.Drawing.Size(100, 20);
            this.tbSoortLidLastChangeDate.TabIndex = 5;
            this.tbSoortLidLastChangeDate.TabStop = false;
            this.tbSoortLidLastChangeDate.TextOld = null;
            //// 
            //// lblSoortLidLogAantekening
            //// 
            this.lblSoortLidLogAantekening.AutoSize = true;
            this.lblSoortLidLogAantekening.ContextHelpID = "lblSoortLidLogAantekening";
            this.lblSoortLidLogAantekening.Location = new System.Drawing.Point(700, 90);
            this.lblSoortLidLogAantekening.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidLogAantekening.Name = "lblSoortLidLogAantekening";
            this.lblSoortLidLogAantekening.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidLogAantekening.ZendatixTextDUT = null;
            this.lblSoortLidLogAantekening.ZendatixTextENG = null;
            this.lblSoortLidLogAantekening.ZendatixTextGER = null;
            this.lblSoortLidLogAantekening.ZendatixToolTipENG = null;
            this.lblSoortLidLogAantekening.ZendatixVeld = true;
            this.lblSoortLidLogAantekening.Size = new System.Drawing.Size(85, 13);
            this.lblSoortLidLogAantekening.TabIndex = 6;
            this.lblSoortLidLogAantekening.Text = "LogAantekening";
            //// 
            //// tbSoortLidLogAantekening
            //// 
            this.tbSoortLidLogAantekening.ContextHelpID = "tbSoortLidLogAantekening";
            this.tbSoortLidLogAantekening.Location = new System.Drawing.Point(800, 90);
            this.tbSoortLidLogAantekening.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidLogAantekening.Multiline = true;
            this.tbSoortLidLogAantekening.Name = "tbSoortLidLogAantekening";
            this.tbSoortLidLogAantekening.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidLogAantekening.ZendatixDatumVeld = false;
            this.tbSoortLidLogAantekening.ZendatixDbType = null;
            this.tbSoortLidLogAantekening.ZendatixDoubleVeld = false;
            this.tbSoortLidLogAantekening.ZendatixHelpNummer = 0;
            this.tbSoortLidLogAantekening.ZendatixTextDUT = null;
            this.tbSoortLidLogAantekening.ZendatixTextENG = null;
            this.tbSoortLidLogAantekening.ZendatixTextGER = null;
            this.tbSoortLidLogAantekening.ZendatixToolTipENG = null;
            this.tbSoortLidLogAantekening.ZendatixVeld = true;
            this.tbSoortLidLogAantekening.Size = new System.Drawing.Size(400, 125);
            this.tbSoortLidLogAantekening.TabIndex = 6;
            this.tbSoortLidLogAantekening.TabStop = false;
            this.tbSoortLidLogAantekening.TextOld = null;
            //// 
            //// lblSoortLidLogComputer
            //// 
            this.lblSoortLidLogComputer.AutoSize = true;
            this.lblSoortLidLogComputer.ContextHelpID = "lblSoortLidLogComputer";
            this.lblSoortLidLogComputer.Location = new System.Drawing.Point(700, 220);
            this.lblSoortLidLogComputer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidLogComputer.Name = "lblSoortLidLogComputer";
            this.lblSoortLidLogComputer.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidLogComputer.ZendatixTextDUT = null;
            this.lblSoortLidLogComputer.ZendatixTextENG = null;
            this.lblSoortLidLogComputer.ZendatixTextGER = null;
            this.lblSoortLidLogComputer.ZendatixToolTipENG = null;
            this.lblSoortLidLogComputer.ZendatixVeld = true;
            this.lblSoortLidLogComputer.Size = new System.Drawing.Size(70, 13);
            this.lblSoortLidLogComputer.TabIndex = 7;
            this.lblSoortLidLogComputer.Text = "LogComputer";
            //// 
            //// tbSoortLidLogComputer
            //// 
            this.tbSoortLidLogComputer.ContextHelpID = "tbSoortLidLogComputer";
            this.tbSoortLidLogComputer.Location = new System.Drawing.Point(800, 220);
            this.tbSoortLidLogComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidLogComputer.Name = "tbSoortLidLogComputer";
            this.tbSoortLidLogComputer.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidLogComputer.ZendatixDatumVeld = false;
            this.tbSoortLidLogComputer.ZendatixDbType = null;
            this.tbSoortLidLogComputer.ZendatixDoubleVeld = false;
            this.tbSoortLidLogComputer.ZendatixHelpNummer = 0;
            this.tbSoortLidLogComputer.ZendatixTextDUT = null;
            this.tbSoortLidLogComputer.ZendatixTextENG = null;
            this.tbSoortLidLogComputer.ZendatixTextGER = null;
            this.tbSoortLidLogComputer.ZendatixToolTipENG = null;
            this.tbSoortLidLogComputer.ZendatixVeld = true;
            this.tbSoortLidLogComputer.Size = new System.Drawing.Size(100, 20);
            this.tbSoortLidLogComputer.TabIndex = 7;
            this.tbSoortLidLogComputer.TabStop = false;
            this.tbSoortLidLogComputer.TextOld = null;
            //// 
            //// lblSoortLidLogDatum
            //// 
            this.lblSoortLidLogDatum.AutoSize = true;
            this.lblSoortLidLogDatum.ContextHelpID = "lblSoortLidLogDatum";
            this.lblSoortLidLogDatum.Location = new System.Drawing.Point(700, 250);
            this.lblSoortLidLogDatum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidLogDatum.Name = "lblSoortLidLogDatum";
            this.lblSoortLidLogDatum.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidLogDatum.ZendatixTextDUT = null;
            this.lblSoortLidLogDatum.ZendatixTextENG = null;
            this.lblSoortLidLogDatum.ZendatixTextGER = null;
            this.lblSoortLidLogDatum.ZendatixToolTipENG = null;
            this.lblSoortLidLogDatum.ZendatixVeld = true;
            this.lblSoortLidLogDatum.Size = new System.Drawing.Size(56, 13);
            this.lblSoortLidLogDatum.TabIndex = 8;
            this.lblSoortLidLogDatum.Text = "LogDatum";
            //// 
            //// tbSoortLidLogDatum
            //// 
            this.tbSoortLidLogDatum.ContextHelpID = "tbSoortLidLogDatum";
            this.tbSoortLidLogDatum.Location = new System.Drawing.Point(800, 250);
            this.tbSoortLidLogDatum.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidLogDatum.Name = "tbSoortLidLogDatum";
            this.tbSoortLidLogDatum.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidLogDatum.ZendatixDatumVeld = false;
            this.tbSoortLidLogDatum.ZendatixDbType = null;
            this.tbSoortLidLogDatum.ZendatixDoubleVeld = false;
            this.tbSoortLidLogDatum.ZendatixHelpNummer = 0;
            this.tbSoortLidLogDatum.ZendatixTextDUT = null;
            this.tbSoortLidLogDatum.ZendatixTextENG = null;
            this.tbSoortLidLogDatum.ZendatixTextGER = null;
            this.tbSoortLidLogDatum.ZendatixToolTipENG = null;
            this.tbSoortLidLogDatum.ZendatixVeld = true;
            this.tbSoortLidLogDatum.Size = new System.Drawing.Size(100, 20);
            this.tbSoortLidLogDatum.TabIndex = 8;
            this.tbSoortLidLogDatum.TabStop = false;
            this.tbSoortLidLogDatum.TextOld = null;
            //// 
            //// lblSoortLidLogGebruiker
            //// 
            this.lblSoortLidLogGebruiker.AutoSize = true;
            this.lblSoortLidLogGebruiker.ContextHelpID = "lblSoortLidLogGebruiker";
            this.lblSoortLidLogGebruiker.Location = new System.Drawing.Point(700, 280);
            this.lblSoortLidLogGebruiker.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidLogGebruiker.Name = "lblSoortLidLogGebruiker";
            this.lblSoortLidLogGebruiker.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidLogGebruiker.ZendatixTextDUT = null;
            this.lblSoortLidLogGebruiker.ZendatixTextENG = null;
            this.lblSoortLidLogGebruiker.ZendatixTextGER = null;
            this.lblSoortLidLogGebruiker.ZendatixToolTipENG = null;
            this.lblSoortLidLogGebruiker.ZendatixVeld = true;
            this.lblSoortLidLogGebruiker.Size = new System.Drawing.Size(71, 13);
            this.lblSoortLidLogGebruiker.TabIndex = 9;
            this.lblSoortLidLogGebruiker.Text = "LogGebruiker";
            //// 
            //// tbSoortLidLogGebruiker
            //// 
            this.tbSoortLidLogGebruiker.ContextHelpID = "tbSoortLidLogGebruiker";
            this.tbSoortLidLogGebruiker.Location = new System.Drawing.Point(800, 280);
            this.tbSoortLidLogGebruiker.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidLogGebruiker.Name = "tbSoortLidLogGebruiker";
            this.tbSoortLidLogGebruiker.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidLogGebruiker.ZendatixDatumVeld = false;
            this.tbSoortLidLogGebruiker.ZendatixDbType = null;
            this.tbSoortLidLogGebruiker.ZendatixDoubleVeld = false;
            this.tbSoortLidLogGebruiker.ZendatixHelpNummer = 0;
            this.tbSoortLidLogGebruiker.ZendatixTextDUT = null;
            this.tbSoortLidLogGebruiker.ZendatixTextENG = null;
            this.tbSoortLidLogGebruiker.ZendatixTextGER = null;
            this.tbSoortLidLogGebruiker.ZendatixToolTipENG = null;
            this.tbSoortLidLogGebruiker.ZendatixVeld = true;
            this.tbSoortLidLogGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbSoortLidLogGebruiker.TabIndex = 9;
            this.tbSoortLidLogGebruiker.TabStop = false;
            this.tbSoortLidLogGebruiker.TextOld = null;
            //// 
            //// lblSoortLidLogProgramVersion
            //// 
            this.lblSoortLidLogProgramVersion.AutoSize = true;
            this.lblSoortLidLogProgramVersion.ContextHelpID = "lblSoortLidLogProgramVersion";
            this.lblSoortLidLogProgramVersion.Location = new System.Drawing.Point(700, 310);
            this.lblSoortLidLogProgramVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidLogProgramVersion.Name = "lblSoortLidLogProgramVersion";
            this.lblSoortLidLogProgramVersion.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidLogProgramVersion.ZendatixTextDUT = null;
            this.lblSoortLidLogProgramVersion.ZendatixTextENG = null;
            this.lblSoortLidLogProgramVersion.ZendatixTextGER = null;
            this.lblSoortLidLogProgramVersion.ZendatixToolTipENG = null;
            this.lblSoortLidLogProgramVersion.ZendatixVeld = true;
            this.lblSoortLidLogProgramVersion.Size = new System.Drawing.Size(99, 13);
            this.lblSoortLidLogProgramVersion.TabIndex = 10;
            this.lblSoortLidLogProgramVersion.Text = "LogProgramVersion";
            //// 
            //// tbSoortLidLogProgramVersion
            //// 
            this.tbSoortLidLogProgramVersion.ContextHelpID = "tbSoortLidLogProgramVersion";
            this.tbSoortLidLogProgramVersion.Location = new System.Drawing.Point(800, 310);
            this.tbSoortLidLogProgramVersion.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidLogProgramVersion.Name = "tbSoortLidLogProgramVersion";
            this.tbSoortLidLogProgramVersion.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidLogProgramVersion.ZendatixDatumVeld = false;
            this.tbSoortLidLogProgramVersion.ZendatixDbType = null;
            this.tbSoortLidLogProgramVersion.ZendatixDoubleVeld = false;
            this.tbSoortLidLogProgramVersion.ZendatixHelpNummer = 0;
            this.tbSoortLidLogProgramVersion.ZendatixTextDUT = null;
            this.tbSoortLidLogProgramVersion.ZendatixTextENG = null;
            this.tbSoortLidLogProgramVersion.ZendatixTextGER = null;
            this.tbSoortLidLogProgramVersion.ZendatixToolTipENG = null;
            this.tbSoortLidLogProgramVersion.ZendatixVeld = true;
            this.tbSoortLidLogProgramVersion.Size = new System.Drawing.Size(100, 20);
            this.tbSoortLidLogProgramVersion.TabIndex = 10;
            this.tbSoortLidLogProgramVersion.TabStop = false;
            this.tbSoortLidLogProgramVersion.TextOld = null;
            //// 
            //// lblSoortLidNaam
            //// 
            this.lblSoortLidNaam.AutoSize = true;
            this.lblSoortLidNaam.ContextHelpID = "lblSoortLidNaam";
            this.lblSoortLidNaam.Location = new System.Drawing.Point(50, 170);
            this.lblSoortLidNaam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoortLidNaam.Name = "lblSoortLidNaam";
            this.lblSoortLidNaam.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblSoortLidNaam.ZendatixTextDUT = null;
            this.lblSoortLidNaam.ZendatixTextENG = null;
            this.lblSoortLidNaam.ZendatixTextGER = null;
            this.lblSoortLidNaam.ZendatixToolTipENG = null;
            this.lblSoortLidNaam.ZendatixVeld = false;
            this.lblSoortLidNaam.Size = new System.Drawing.Size(35, 13);
            this.lblSoortLidNaam.TabIndex = 11;
            this.lblSoortLidNaam.Text = "Naam";
            //// 
            //// tbSoortLidNaam
            //// 
            this.tbSoortLidNaam.ContextHelpID = "tbSoortLidNaam";
            this.tbSoortLidNaam.Location = new System.Drawing.Point(150, 170);
            this.tbSoortLidNaam.Margin = new System.Windows.Forms.Padding(4);
            this.tbSoortLidNaam.MaxLength = 50;
            this.tbSoortLidNaam.Name = "tbSoortLidNaam";
            this.tbSoortLidNaam.ZendatixAnalyeseerVeld = true;
            this.tbSoortLidNaam.ZendatixDatumVeld = false;
            this.tbSoortLidNaam.ZendatixDbType = null;
            this.tbSoortLidNaam.ZendatixDoubleVeld = false;
            this.tbSoortLidNaam.ZendatixHelpNummer = 0;
            this.tbSoortLidNaam.ZendatixTextDUT = null;
            this.tbSoortLidNaam.ZendatixTextENG = null;
            this.tbSoortLidNaam.ZendatixTextGER = null;
            this.tbSoortLidNaam.ZendatixToolTipENG = null;
            this.tbSoortLidNaam.ZendatixVeld = false;
            this.tbSoortLidNaam.Size = new System.Drawing.Size(500, 20);
            this.tbSoortLidNaam.TabIndex = 11;
            this.tbSoortLidNaam.TextOld = null;
            //// 
            //// FrmALNOTECFenSoortLidMaint
            //// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbSoortLidActief);
            this.Controls.Add(this.lblSoortLidCode);
            this.Controls.Add(this.tbSoortLidCode);
            this.Controls.Add(this.lblSoortLidHeader);
            this.Controls.Add(this.tbSoortLidHeader);
            this.Controls.Add(this.lblSoortLidID);
            this.Controls.Add(this.tbSoortLidID);
            this.Controls.Add(this.lblSoortLidLastChangeDate);
            this.Controls.Add(this.tbSoortLidLastChangeDate);
            this.Controls.Add(this.lblSoortLidLogAantekening);
            this.Controls.Add(this.tbSoortLidLogAantekening);
            this.Controls.Add(this.lblSoortLidLogComputer);
            this.Controls.Add(this.tbSoortLidLogComputer);
            this.Controls.Add(this.lblSoortLidLogDatum);
            this.Controls.Add(this.tbSoortLidLogDatum);
            this.Controls.Add(this.lblSoortLidLogGebruiker);
            this.Controls.Add(this.tbSoortLidLogGebruiker);
            this.Controls.Add(this.lblSoortLidLogProgramVersion);
            this.Controls.Add(this.tbSoortLidLogProgramVersion);
            this.Controls.Add(this.lblSoortLidNaam);
            this.Controls.Add(this.tbSoortLidNaam);
            this.Name = "FrmALNOTECFenSoortLidMaint";
            this.Text = "FrmALNOTECFenSoortLidMaint";
            this.Shown += new System.EventHandler(this.FrmALNOTECFenSoortLidMaint_Shown);
            this.Controls.SetChildIndex(this.tbSoortLidNaam, 0);
            this.Controls.SetChildIndex(this.lblSoortLidNaam, 0);
            this.Controls.SetChildIndex(this.tbSoortLidLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.lblSoortLidLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.tbSoortLidLogGebruiker, 0);
            this.Controls.SetChildIndex(this.lblSoortLidLogGebruiker, 0);
            this.Controls.SetChildIndex(this.tbSoortLidLogDatum, 0);
            this.Controls.SetChildIndex(this.lblSoortLidLogDatum, 0);
            this.Controls.SetChildIndex(this.tbSoortLidLogComputer, 0);
            this.Controls.SetChildIndex(this.lblSoortLidLogComputer, 0);
            this.Controls.SetChildIndex(this.tbSoortLidLogAantekening, 0);
            this.Controls.SetChildIndex(this.lblSoortLidLogAantekening, 0);
            this.Controls.SetChildIndex(this.tbSoortLidLastChangeDate, 0);
            this.Controls.SetChildIndex(this.lblSoortLidLastChangeDate, 0);
            this.Controls.SetChildIndex(this.tbSoortLidID, 0);
            this.Controls.SetChildIndex(this.lblSoortLidID, 0);
            this.Controls.SetChildIndex(this.tbSoortLidHeader, 0);
            this.Controls.SetChildIndex(this.lblSoortLidHeader, 0);
            this.Controls.SetChildIndex(this.tbSoortLidCode, 0);
            this.Controls.SetChildIndex(this.lblSoortLidCode, 0);
            this.Controls.SetChildIndex(this.cbSoortLidActief, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.knSluit, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
