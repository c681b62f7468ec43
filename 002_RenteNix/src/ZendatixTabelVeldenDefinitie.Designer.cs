namespace RenteNix
{
    partial class ZendatixTabelVeldenDefinitie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZendatixTabelVeldenDefinitie));
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbPrefix = new ZendatixTextBox();
            this.tbVeldNaam = new ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbTabelVeldNaam = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.tbVeldType = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.cbPrimary = new ZendatixCheckBox();
            this.cbIndex = new ZendatixCheckBox();
            this.cbNullable = new ZendatixCheckBox();
            this.cbZendatixVeld = new ZendatixCheckBox();
            this.cbDirectoryVeld = new ZendatixCheckBox();
            this.tbDefault = new ZendatixTextBox();
            this.zendatixLabel5 = new ZendatixLabel();
            this.tbDatum = new ZendatixTextBox();
            this.zendatixLabel6 = new ZendatixLabel();
            this.tbCommentaar = new ZendatixTextBox();
            this.zendatixLabel7 = new ZendatixLabel();
            this.dgvTabel = new ZendatixDataGridView();
            this.knBewaar = new ZendatixButton();
            this.knEinde = new ZendatixButton();
            this.tbTabelnaam = new ZendatixTextBox();
            this.zendatixLabel8 = new ZendatixLabel();
            this.tbTabelVeldLengte = new ZendatixTextBox();
            this.zendatixLabel9 = new ZendatixLabel();
            this.cbAutoIncrement = new ZendatixCheckBox();
            this.zendatixLabel10 = new ZendatixLabel();
            this.cbUITabstop = new ZendatixCheckBox();
            this.tbUIVolgorde = new ZendatixTextBox();
            this.zendatixLabel11 = new ZendatixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabel)).BeginInit();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(27, 34);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(33, 13);
            this.zendatixLabel1.TabIndex = 2;
            this.zendatixLabel1.Text = "Prefix";
            // 
            // tbPrefix
            // 
            this.tbPrefix.ContextHelpID = "zendatixTextBox1";
            this.tbPrefix.Enabled = false;
            this.tbPrefix.Location = new System.Drawing.Point(142, 29);
            this.tbPrefix.Name = "tbPrefix";
            this.tbPrefix.ZendatixAnalyeseerVeld = true;
            this.tbPrefix.ZendatixAutoTextVeld = true;
            this.tbPrefix.ZendatixDatumTijdVeld = false;
            this.tbPrefix.ZendatixDatumVeld = false;
            this.tbPrefix.ZendatixDbType = null;
            this.tbPrefix.ZendatixDoubleVeld = false;
            this.tbPrefix.ZendatixHelpNummer = 0;
            this.tbPrefix.ZendatixTextDUT = null;
            this.tbPrefix.ZendatixTextENG = null;
            this.tbPrefix.ZendatixTextGER = null;
            this.tbPrefix.ZendatixTijdVeld = false;
            this.tbPrefix.ZendatixToolTipENG = null;
            this.tbPrefix.ZendatixVeld = false;
            this.tbPrefix.Size = new System.Drawing.Size(155, 20);
            this.tbPrefix.TabIndex = 3;
            this.tbPrefix.TextOld = null;
            // 
            // tbVeldNaam
            // 
            this.tbVeldNaam.ContextHelpID = "zendatixTextBox1";
            this.tbVeldNaam.Location = new System.Drawing.Point(142, 55);
            this.tbVeldNaam.Name = "tbVeldNaam";
            this.tbVeldNaam.ZendatixAnalyeseerVeld = true;
            this.tbVeldNaam.ZendatixAutoTextVeld = true;
            this.tbVeldNaam.ZendatixDatumTijdVeld = false;
            this.tbVeldNaam.ZendatixDatumVeld = false;
            this.tbVeldNaam.ZendatixDbType = null;
            this.tbVeldNaam.ZendatixDoubleVeld = false;
            this.tbVeldNaam.ZendatixHelpNummer = 0;
            this.tbVeldNaam.ZendatixTextDUT = null;
            this.tbVeldNaam.ZendatixTextENG = null;
            this.tbVeldNaam.ZendatixTextGER = null;
            this.tbVeldNaam.ZendatixTijdVeld = false;
            this.tbVeldNaam.ZendatixToolTipENG = null;
            this.tbVeldNaam.ZendatixVeld = false;
            this.tbVeldNaam.Size = new System.Drawing.Size(239, 20);
            this.tbVeldNaam.TabIndex = 5;
            this.tbVeldNaam.TextOld = null;
            this.tbVeldNaam.TextChanged += new System.EventHandler(this.tbVeldNaam_TextChanged);
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(27, 60);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(54, 13);
            this.zendatixLabel2.TabIndex = 4;
            this.zendatixLabel2.Text = "Veldnaam";
            // 
            // tbTabelVeldNaam
            // 
            this.tbTabelVeldNaam.ContextHelpID = "zendatixTextBox1";
            this.tbTabelVeldNaam.Enabled = false;
            this.tbTabelVeldNaam.Location = new System.Drawing.Point(142, 81);
            this.tbTabelVeldNaam.Name = "tbTabelVeldNaam";
            this.tbTabelVeldNaam.ZendatixAnalyeseerVeld = true;
            this.tbTabelVeldNaam.ZendatixAutoTextVeld = true;
            this.tbTabelVeldNaam.ZendatixDatumTijdVeld = false;
            this.tbTabelVeldNaam.ZendatixDatumVeld = false;
            this.tbTabelVeldNaam.ZendatixDbType = null;
            this.tbTabelVeldNaam.ZendatixDoubleVeld = false;
            this.tbTabelVeldNaam.ZendatixHelpNummer = 0;
            this.tbTabelVeldNaam.ZendatixTextDUT = null;
            this.tbTabelVeldNaam.ZendatixTextENG = null;
            this.tbTabelVeldNaam.ZendatixTextGER = null;
            this.tbTabelVeldNaam.ZendatixTijdVeld = false;
            this.tbTabelVeldNaam.ZendatixToolTipENG = null;
            this.tbTabelVeldNaam.ZendatixVeld = false;
            this.tbTabelVeldNaam.Size = new System.Drawing.Size(239, 20);
            this.tbTabelVeldNaam.TabIndex = 7;
            this.tbTabelVeldNaam.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(27, 86);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(80, 13);
            this.zendatixLabel3.TabIndex = 6;
            this.zendatixLabel3.Text = "Tabelveldnaam";
            // 
            // tbVeldType
            // 
            this.tbVeldType.ContextHelpID = "zendatixTextBox1";
            this.tbVeldType.Location = new System.Drawing.Point(142, 107);
            this.tbVeldType.Name = "tbVeldType";
            this.tbVeldType.ZendatixAnalyeseerVeld = true;
            this.tbVeldType.ZendatixAutoTextVeld = true;
            this.tbVeldType.ZendatixDatumTijdVeld = false;
            this.tbVeldType.ZendatixDatumVeld = false;
            this.tbVeldType.ZendatixDbType = null;
            this.tbVeldType.ZendatixDoubleVeld = false;
            this.tbVeldType.ZendatixHelpNummer = 0;
            this.tbVeldType.ZendatixTextDUT = null;
            this.tbVeldType.ZendatixTextENG = null;
            this.tbVeldType.ZendatixTextGER = null;
            this.tbVeldType.ZendatixTijdVeld = false;
            this.tbVeldType.ZendatixToolTipENG = null;
            this.tbVeldType.ZendatixVeld = false;
            this.tbVeldType.Size = new System.Drawing.Size(100, 20);
            this.tbVeldType.TabIndex = 9;
            this.tbVeldType.TextOld = null;
            this.tbVeldType.Leave += new System.EventHandler(this.tbVeldType_Leave);
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel4.Location = new System.Drawing.Point(27, 112);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel4.TabIndex = 8;
            this.zendatixLabel4.Text = "VeldType";
            // 
            // cbPrimary
            // 
            this.cbPrimary.Adjustable = false;
            this.cbPrimary.AutoSize = true;
            this.cbPrimary.ContextHelpID = "cbPrimary";
            this.cbPrimary.Location = new System.Drawing.Point(142, 165);
            this.cbPrimary.Name = "cbPrimary";
            this.cbPrimary.ZendatixBevoegdheidNummer = 0;
            this.cbPrimary.ZendatixIDInt = 0;
            this.cbPrimary.ZendatixTextDUT = null;
            this.cbPrimary.ZendatixTextENG = null;
            this.cbPrimary.ZendatixTextGER = null;
            this.cbPrimary.ZendatixToolTipENG = null;
            this.cbPrimary.ZendatixVeld = false;
            this.cbPrimary.Size = new System.Drawing.Size(60, 17);
            this.cbPrimary.TabIndex = 24;
            this.cbPrimary.TabStop = false;
            this.cbPrimary.Text = "&Primary";
            this.cbPrimary.UseVisualStyleBackColor = true;
            // 
            // cbIndex
            // 
            this.cbIndex.Adjustable = false;
            this.cbIndex.AutoSize = true;
            this.cbIndex.ContextHelpID = "zendatixCheckBox1";
            this.cbIndex.Location = new System.Drawing.Point(142, 188);
            this.cbIndex.Name = "cbIndex";
            this.cbIndex.ZendatixBevoegdheidNummer = 0;
            this.cbIndex.ZendatixIDInt = 0;
            this.cbIndex.ZendatixTextDUT = null;
            this.cbIndex.ZendatixTextENG = null;
            this.cbIndex.ZendatixTextGER = null;
            this.cbIndex.ZendatixToolTipENG = null;
            this.cbIndex.ZendatixVeld = false;
            this.cbIndex.Size = new System.Drawing.Size(52, 17);
            this.cbIndex.TabIndex = 25;
            this.cbIndex.TabStop = false;
            this.cbIndex.Text = "&Index";
            this.cbIndex.UseVisualStyleBackColor = true;
            // 
            // cbNullable
            // 
            this.cbNullable.Adjustable = false;
            this.cbNullable.AutoSize = true;
            this.cbNullable.ContextHelpID = "zendatixCheckBox1";
            this.cbNullable.Location = new System.Drawing.Point(142, 211);
            this.cbNullable.Name = "cbNullable";
            this.cbNullable.ZendatixBevoegdheidNummer = 0;
            this.cbNullable.ZendatixIDInt = 0;
            this.cbNullable.ZendatixTextDUT = null;
            this.cbNullable.ZendatixTextENG = null;
            this.cbNullable.ZendatixTextGER = null;
            this.cbNullable.ZendatixToolTipENG = null;
            this.cbNullable.ZendatixVeld = false;
            this.cbNullable.Size = new System.Drawing.Size(64, 17);
            this.cbNullable.TabIndex = 26;
            this.cbNullable.TabStop = false;
            this.cbNullable.Text = "&Nullable";
            this.cbNullable.UseVisualStyleBackColor = true;
            // 
            // cbZendatixVeld
            // 
            this.cbZendatixVeld.Adjustable = false;
            this.cbZendatixVeld.AutoSize = true;
            this.cbZendatixVeld.ContextHelpID = "zendatixCheckBox1";
            this.cbZendatixVeld.Location = new System.Drawing.Point(142, 234);
            this.cbZendatixVeld.Name = "cbZendatixVeld";
            this.cbZendatixVeld.ZendatixBevoegdheidNummer = 0;
            this.cbZendatixVeld.ZendatixIDInt = 0;
            this.cbZendatixVeld.ZendatixTextDUT = null;
            this.cbZendatixVeld.ZendatixTextENG = null;
            this.cbZendatixVeld.ZendatixTextGER = null;
            this.cbZendatixVeld.ZendatixToolTipENG = null;
            this.cbZendatixVeld.ZendatixVeld = false;
            this.cbZendatixVeld.Size = new System.Drawing.Size(80, 17);
            this.cbZendatixVeld.TabIndex = 27;
            this.cbZendatixVeld.TabStop = false;
            this.cbZendatixVeld.Text = "&ZendatixVeld";
            this.cbZendatixVeld.UseVisualStyleBackColor = true;
            this.cbZendatixVeld.CheckedChanged += new System.EventHandler(this.zendatixCheckBox4_CheckedChanged);
            // 
            // cbDirectoryVeld
            // 
            this.cbDirectoryVeld.Adjustable = false;
            this.cbDirectoryVeld.AutoSize = true;
            this.cbDirectoryVeld.ContextHelpID = "zendatixCheckBox1";
            this.cbDirectoryVeld.Location = new System.Drawing.Point(142, 257);
            this.cbDirectoryVeld.Name = "cbDirectoryVeld";
            this.cbDirectoryVeld.ZendatixBevoegdheidNummer = 0;
            this.cbDirectoryVeld.ZendatixIDInt = 0;
            this.cbDirectoryVeld.ZendatixTextDUT = null;
            this.cbDirectoryVeld.ZendatixTextENG = null;
            this.cbDirectoryVeld.ZendatixTextGER = null;
            this.cbDirectoryVeld.ZendatixToolTipENG = null;
            this.cbDirectoryVeld.ZendatixVeld = false;
            this.cbDirectoryVeld.Size = new System.Drawing.Size(91, 17);
            this.cbDirectoryVeld.TabIndex = 28;
            this.cbDirectoryVeld.TabStop = false;
            this.cbDirectoryVeld.Text = "&Directory veld";
            this.cbDirectoryVeld.UseVisualStyleBackColor = true;
            // 
            // tbDefault
            // 
            this.tbDefault.ContextHelpID = "zendatixTextBox1";
            this.tbDefault.Location = new System.Drawing.Point(142, 329);
            this.tbDefault.Name = "tbDefault";
            this.tbDefault.ZendatixAnalyeseerVeld = true;
            this.tbDefault.ZendatixAutoTextVeld = true;
            this.tbDefault.ZendatixDatumTijdVeld = false;
            this.tbDefault.ZendatixDatumVeld = false;
            this.tbDefault.ZendatixDbType = null;
            this.tbDefault.ZendatixDoubleVeld = false;
            this.tbDefault.ZendatixHelpNummer = 0;
            this.tbDefault.ZendatixTextDUT = null;
            this.tbDefault.ZendatixTextENG = null;
            this.tbDefault.ZendatixTextGER = null;
            this.tbDefault.ZendatixTijdVeld = false;
            this.tbDefault.ZendatixToolTipENG = null;
            this.tbDefault.ZendatixVeld = false;
            this.tbDefault.Size = new System.Drawing.Size(100, 20);
            this.tbDefault.TabIndex = 15;
            this.tbDefault.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel5.Location = new System.Drawing.Point(27, 334);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ZendatixTextGER = null;
            this.zendatixLabel5.ZendatixToolTipENG = null;
            this.zendatixLabel5.ZendatixVeld = false;
            this.zendatixLabel5.Size = new System.Drawing.Size(41, 13);
            this.zendatixLabel5.TabIndex = 14;
            this.zendatixLabel5.Text = "Default";
            // 
            // tbDatum
            // 
            this.tbDatum.ContextHelpID = "zendatixTextBox1";
            this.tbDatum.Location = new System.Drawing.Point(142, 355);
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.ZendatixAnalyeseerVeld = true;
            this.tbDatum.ZendatixAutoTextVeld = true;
            this.tbDatum.ZendatixDatumTijdVeld = false;
            this.tbDatum.ZendatixDatumVeld = false;
            this.tbDatum.ZendatixDbType = null;
            this.tbDatum.ZendatixDoubleVeld = false;
            this.tbDatum.ZendatixHelpNummer = 0;
            this.tbDatum.ZendatixTextDUT = null;
            this.tbDatum.ZendatixTextENG = null;
            this.tbDatum.ZendatixTextGER = null;
            this.tbDatum.ZendatixTijdVeld = false;
            this.tbDatum.ZendatixToolTipENG = null;
            this.tbDatum.ZendatixVeld = false;
            this.tbDatum.Size = new System.Drawing.Size(100, 20);
            this.tbDatum.TabIndex = 17;
            this.tbDatum.TabStop = false;
            this.tbDatum.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbDatum, "Datum aanmaak tabelveld");
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel6.Location = new System.Drawing.Point(27, 360);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ZendatixTextGER = null;
            this.zendatixLabel6.ZendatixToolTipENG = null;
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(38, 13);
            this.zendatixLabel6.TabIndex = 16;
            this.zendatixLabel6.Text = "Datum";
            // 
            // tbCommentaar
            // 
            this.tbCommentaar.ContextHelpID = "zendatixTextBox1";
            this.tbCommentaar.Location = new System.Drawing.Point(142, 381);
            this.tbCommentaar.Multiline = true;
            this.tbCommentaar.Name = "tbCommentaar";
            this.tbCommentaar.ZendatixAnalyeseerVeld = true;
            this.tbCommentaar.ZendatixAutoTextVeld = true;
            this.tbCommentaar.ZendatixDatumTijdVeld = false;
            this.tbCommentaar.ZendatixDatumVeld = false;
            this.tbCommentaar.ZendatixDbType = null;
            this.tbCommentaar.ZendatixDoubleVeld = false;
            this.tbCommentaar.ZendatixHelpNummer = 0;
            this.tbCommentaar.ZendatixTextDUT = null;
            this.tbCommentaar.ZendatixTextENG = null;
            this.tbCommentaar.ZendatixTextGER = null;
            this.tbCommentaar.ZendatixTijdVeld = false;
            this.tbCommentaar.ZendatixToolTipENG = null;
            this.tbCommentaar.ZendatixVeld = false;
            this.tbCommentaar.Size = new System.Drawing.Size(239, 60);
            this.tbCommentaar.TabIndex = 19;
            this.tbCommentaar.TextOld = null;
            // 
            // zendatixLabel7
            // 
            this.zendatixLabel7.AutoSize = true;
            this.zendatixLabel7.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel7.Location = new System.Drawing.Point(27, 386);
            this.zendatixLabel7.Name = "zendatixLabel7";
            this.zendatixLabel7.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel7.ZendatixTextDUT = null;
            this.zendatixLabel7.ZendatixTextENG = null;
            this.zendatixLabel7.ZendatixTextGER = null;
            this.zendatixLabel7.ZendatixToolTipENG = null;
            this.zendatixLabel7.ZendatixVeld = false;
            this.zendatixLabel7.Size = new System.Drawing.Size(66, 13);
            this.zendatixLabel7.TabIndex = 18;
            this.zendatixLabel7.Text = "Commentaar";
            // 
            // dgvTabel
            // 
            this.dgvTabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTabel.ContextHelpID = "dgvTabel";
            this.dgvTabel.Location = new System.Drawing.Point(493, 45);
            this.dgvTabel.Name = "dgvTabel";
            this.dgvTabel.RowHeadersWidth = 51;
            this.dgvTabel.ZendatixVeld = false;
            this.dgvTabel.Size = new System.Drawing.Size(632, 396);
            this.dgvTabel.TabIndex = 30;
            this.dgvTabel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTabel_CellClick);
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "ZendatixTabelVeldenDefinitie.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(144, 459);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ZendatixTextDUT = null;
            this.knBewaar.ZendatixTextENG = null;
            this.knBewaar.ZendatixTextGER = null;
            this.knBewaar.ZendatixToolTipENG = null;
            this.knBewaar.ZendatixVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 20;
            this.knBewaar.Text = "&Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knEinde
            // 
            this.knEinde.ContextHelpID = "ZendatixTabelVeldenDefinitie.knEinde";
            this.knEinde.Location = new System.Drawing.Point(306, 459);
            this.knEinde.Name = "knEinde";
            this.knEinde.pubBijbehorendeTextBox = null;
            this.knEinde.ZendatixTextDUT = null;
            this.knEinde.ZendatixTextENG = null;
            this.knEinde.ZendatixTextGER = null;
            this.knEinde.ZendatixToolTipENG = null;
            this.knEinde.ZendatixVeld = false;
            this.knEinde.Size = new System.Drawing.Size(75, 23);
            this.knEinde.TabIndex = 21;
            this.knEinde.Text = "&Einde";
            this.knEinde.UseVisualStyleBackColor = true;
            this.knEinde.Click += new System.EventHandler(this.knEinde_Click);
            // 
            // tbTabelnaam
            // 
            this.tbTabelnaam.ContextHelpID = "zendatixTextBox1";
            this.tbTabelnaam.Enabled = false;
            this.tbTabelnaam.Location = new System.Drawing.Point(142, 3);
            this.tbTabelnaam.Name = "tbTabelnaam";
            this.tbTabelnaam.ZendatixAnalyeseerVeld = true;
            this.tbTabelnaam.ZendatixAutoTextVeld = true;
            this.tbTabelnaam.ZendatixDatumTijdVeld = false;
            this.tbTabelnaam.ZendatixDatumVeld = false;
            this.tbTabelnaam.ZendatixDbType = null;
            this.tbTabelnaam.ZendatixDoubleVeld = false;
            this.tbTabelnaam.ZendatixHelpNummer = 0;
            this.tbTabelnaam.ZendatixTextDUT = null;
            this.tbTabelnaam.ZendatixTextENG = null;
            this.tbTabelnaam.ZendatixTextGER = null;
            this.tbTabelnaam.ZendatixTijdVeld = false;
            this.tbTabelnaam.ZendatixToolTipENG = null;
            this.tbTabelnaam.ZendatixVeld = false;
            this.tbTabelnaam.Size = new System.Drawing.Size(155, 20);
            this.tbTabelnaam.TabIndex = 1;
            this.tbTabelnaam.TextOld = null;
            // 
            // zendatixLabel8
            // 
            this.zendatixLabel8.AutoSize = true;
            this.zendatixLabel8.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel8.Location = new System.Drawing.Point(27, 8);
            this.zendatixLabel8.Name = "zendatixLabel8";
            this.zendatixLabel8.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel8.ZendatixTextDUT = null;
            this.zendatixLabel8.ZendatixTextENG = null;
            this.zendatixLabel8.ZendatixTextGER = null;
            this.zendatixLabel8.ZendatixToolTipENG = null;
            this.zendatixLabel8.ZendatixVeld = false;
            this.zendatixLabel8.Size = new System.Drawing.Size(60, 13);
            this.zendatixLabel8.TabIndex = 0;
            this.zendatixLabel8.Text = "Tabelnaam";
            // 
            // tbTabelVeldLengte
            // 
            this.tbTabelVeldLengte.ContextHelpID = "zendatixTextBox1";
            this.tbTabelVeldLengte.Location = new System.Drawing.Point(331, 107);
            this.tbTabelVeldLengte.Name = "tbTabelVeldLengte";
            this.tbTabelVeldLengte.ZendatixAnalyeseerVeld = true;
            this.tbTabelVeldLengte.ZendatixAutoTextVeld = true;
            this.tbTabelVeldLengte.ZendatixDatumTijdVeld = false;
            this.tbTabelVeldLengte.ZendatixDatumVeld = false;
            this.tbTabelVeldLengte.ZendatixDbType = null;
            this.tbTabelVeldLengte.ZendatixDoubleVeld = false;
            this.tbTabelVeldLengte.ZendatixHelpNummer = 0;
            this.tbTabelVeldLengte.ZendatixTextDUT = null;
            this.tbTabelVeldLengte.ZendatixTextENG = null;
            this.tbTabelVeldLengte.ZendatixTextGER = null;
            this.tbTabelVeldLengte.ZendatixTijdVeld = false;
            this.tbTabelVeldLengte.ZendatixToolTipENG = null;
            this.tbTabelVeldLengte.ZendatixVeld = false;
            this.tbTabelVeldLengte.Size = new System.Drawing.Size(50, 20);
            this.tbTabelVeldLengte.TabIndex = 11;
            this.tbTabelVeldLengte.Text = "0";
            this.tbTabelVeldLengte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTabelVeldLengte.TextOld = null;
            // 
            // zendatixLabel9
            // 
            this.zendatixLabel9.AutoSize = true;
            this.zendatixLabel9.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel9.Location = new System.Drawing.Point(256, 112);
            this.zendatixLabel9.Name = "zendatixLabel9";
            this.zendatixLabel9.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel9.ZendatixTextDUT = null;
            this.zendatixLabel9.ZendatixTextENG = null;
            this.zendatixLabel9.ZendatixTextGER = null;
            this.zendatixLabel9.ZendatixToolTipENG = null;
            this.zendatixLabel9.ZendatixVeld = false;
            this.zendatixLabel9.Size = new System.Drawing.Size(57, 13);
            this.zendatixLabel9.TabIndex = 10;
            this.zendatixLabel9.Text = "Veldlengte";
            // 
            // cbAutoIncrement
            // 
            this.cbAutoIncrement.Adjustable = false;
            this.cbAutoIncrement.AutoSize = true;
            this.cbAutoIncrement.ContextHelpID = "zendatixCheckBox1";
            this.cbAutoIncrement.Location = new System.Drawing.Point(142, 280);
            this.cbAutoIncrement.Name = "cbAutoIncrement";
            this.cbAutoIncrement.ZendatixBevoegdheidNummer = 0;
            this.cbAutoIncrement.ZendatixIDInt = 0;
            this.cbAutoIncrement.ZendatixTextDUT = null;
            this.cbAutoIncrement.ZendatixTextENG = null;
            this.cbAutoIncrement.ZendatixTextGER = null;
            this.cbAutoIncrement.ZendatixToolTipENG = null;
            this.cbAutoIncrement.ZendatixVeld = false;
            this.cbAutoIncrement.Size = new System.Drawing.Size(98, 17);
            this.cbAutoIncrement.TabIndex = 29;
            this.cbAutoIncrement.TabStop = false;
            this.cbAutoIncrement.Text = "&Auto Increment";
            this.cbAutoIncrement.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel10
            // 
            this.zendatixLabel10.AutoSize = true;
            this.zendatixLabel10.ContextHelpID = "zendatixLabel10";
            this.zendatixLabel10.Location = new System.Drawing.Point(27, 165);
            this.zendatixLabel10.Name = "zendatixLabel10";
            this.zendatixLabel10.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel10.ZendatixTextDUT = null;
            this.zendatixLabel10.ZendatixTextENG = null;
            this.zendatixLabel10.ZendatixTextGER = null;
            this.zendatixLabel10.ZendatixToolTipENG = null;
            this.zendatixLabel10.ZendatixVeld = false;
            this.zendatixLabel10.Size = new System.Drawing.Size(54, 13);
            this.zendatixLabel10.TabIndex = 23;
            this.zendatixLabel10.Text = "Alt + letter";
            // 
            // cbUITabstop
            // 
            this.cbUITabstop.Adjustable = false;
            this.cbUITabstop.AutoSize = true;
            this.cbUITabstop.Checked = true;
            this.cbUITabstop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUITabstop.ContextHelpID = "cbUITabstop";
            this.cbUITabstop.Location = new System.Drawing.Point(259, 137);
            this.cbUITabstop.Name = "cbUITabstop";
            this.cbUITabstop.ZendatixBevoegdheidNummer = 0;
            this.cbUITabstop.ZendatixIDInt = 0;
            this.cbUITabstop.ZendatixTextDUT = null;
            this.cbUITabstop.ZendatixTextENG = null;
            this.cbUITabstop.ZendatixTextGER = null;
            this.cbUITabstop.ZendatixToolTipENG = null;
            this.cbUITabstop.ZendatixVeld = false;
            this.cbUITabstop.Size = new System.Drawing.Size(79, 17);
            this.cbUITabstop.TabIndex = 22;
            this.cbUITabstop.Text = "UI &Tabstop";
            this.cbUITabstop.UseVisualStyleBackColor = true;
            // 
            // tbUIVolgorde
            // 
            this.tbUIVolgorde.ContextHelpID = "zendatixTextBox1";
            this.tbUIVolgorde.Location = new System.Drawing.Point(142, 133);
            this.tbUIVolgorde.Name = "tbUIVolgorde";
            this.tbUIVolgorde.ZendatixAnalyeseerVeld = true;
            this.tbUIVolgorde.ZendatixAutoTextVeld = true;
            this.tbUIVolgorde.ZendatixDatumTijdVeld = false;
            this.tbUIVolgorde.ZendatixDatumVeld = false;
            this.tbUIVolgorde.ZendatixDbType = null;
            this.tbUIVolgorde.ZendatixDoubleVeld = false;
            this.tbUIVolgorde.ZendatixHelpNummer = 0;
            this.tbUIVolgorde.ZendatixTextDUT = null;
            this.tbUIVolgorde.ZendatixTextENG = null;
            this.tbUIVolgorde.ZendatixTextGER = null;
            this.tbUIVolgorde.ZendatixTijdVeld = false;
            this.tbUIVolgorde.ZendatixToolTipENG = null;
            this.tbUIVolgorde.ZendatixVeld = false;
            this.tbUIVolgorde.Size = new System.Drawing.Size(60, 20);
            this.tbUIVolgorde.TabIndex = 13;
            this.tbUIVolgorde.TextOld = null;
            // 
            // zendatixLabel11
            // 
            this.zendatixLabel11.AutoSize = true;
            this.zendatixLabel11.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel11.Location = new System.Drawing.Point(27, 138);
            this.zendatixLabel11.Name = "zendatixLabel11";
            this.zendatixLabel11.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel11.ZendatixTextDUT = null;
            this.zendatixLabel11.ZendatixTextENG = null;
            this.zendatixLabel11.ZendatixTextGER = null;
            this.zendatixLabel11.ZendatixToolTipENG = null;
            this.zendatixLabel11.ZendatixVeld = false;
            this.zendatixLabel11.Size = new System.Drawing.Size(67, 13);
            this.zendatixLabel11.TabIndex = 12;
            this.zendatixLabel11.Text = "Tabvolgorde";
            // 
            // ZendatixTabelVeldenDefinitie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 503);
            this.Controls.Add(this.tbUIVolgorde);
            this.Controls.Add(this.zendatixLabel11);
            this.Controls.Add(this.cbUITabstop);
            this.Controls.Add(this.zendatixLabel10);
            this.Controls.Add(this.cbAutoIncrement);
            this.Controls.Add(this.tbTabelVeldLengte);
            this.Controls.Add(this.zendatixLabel9);
            this.Controls.Add(this.tbTabelnaam);
            this.Controls.Add(this.zendatixLabel8);
            this.Controls.Add(this.knEinde);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.dgvTabel);
            this.Controls.Add(this.tbCommentaar);
            this.Controls.Add(this.zendatixLabel7);
            this.Controls.Add(this.tbDatum);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbDefault);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.cbDirectoryVeld);
            this.Controls.Add(this.cbZendatixVeld);
            this.Controls.Add(this.cbNullable);
            this.Controls.Add(this.cbIndex);
            this.Controls.Add(this.cbPrimary);
            this.Controls.Add(this.tbVeldType);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbTabelVeldNaam);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbVeldNaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbPrefix);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZendatixTabelVeldenDefinitie";
            this.Text = "ZendatixTabelVeldenDefinitie";
            this.Load += new System.EventHandler(this.ZendatixTabelVeldenDefinitie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbPrefix;
        private ZendatixTextBox tbVeldNaam;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbTabelVeldNaam;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbVeldType;
        private ZendatixLabel zendatixLabel4;
        private ZendatixCheckBox cbPrimary;
        private ZendatixCheckBox cbIndex;
        private ZendatixCheckBox cbNullable;
        private ZendatixCheckBox cbZendatixVeld;
        private ZendatixCheckBox cbDirectoryVeld;
        private ZendatixTextBox tbDefault;
        private ZendatixLabel zendatixLabel5;
        private ZendatixTextBox tbDatum;
        private ZendatixLabel zendatixLabel6;
        private ZendatixTextBox tbCommentaar;
        private ZendatixLabel zendatixLabel7;
        private ZendatixDataGridView dgvTabel;
        private ZendatixButton knBewaar;
        private ZendatixButton knEinde;
        private ZendatixTextBox tbTabelnaam;
        private ZendatixLabel zendatixLabel8;
        private ZendatixTextBox tbTabelVeldLengte;
        private ZendatixLabel zendatixLabel9;
        private ZendatixCheckBox cbAutoIncrement;
        private ZendatixLabel zendatixLabel10;
        private ZendatixCheckBox cbUITabstop;
        private ZendatixTextBox tbUIVolgorde;
        private ZendatixLabel zendatixLabel11;
    }
}
