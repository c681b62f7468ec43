/*
 * Edits one laboratory record: when the form is shown it styles its fields, loads the record for
 * the base form's key, and puts focus on the code box. Saving goes through Bewaar, which closes
 * the form only when the save succeeds. Loading and saving use two separate data-layer objects.
 */
using RenteNix;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenbeZo
{
  /// <summary>
  /// Maintenance form for one laboratory record; only code, name and the active flag are edited,
  /// the ZendatixVeld fields take no tab stop.
  /// </summary>
  public class FrmALNOTECFenLaboratoriumMaint : FrmALNOTECBasisMaint
  {
    private System.ComponentModel.IContainer components;
    private ZendatixCheckBox cbFenLaboratoriumActief;
    private ZendatixLabel lblFenLaboratoriumCode;
    private ZendatixTextBox tbFenLaboratoriumCode;
    private ZendatixLabel lblFenLaboratoriumID;
    private ZendatixTextBox tbFenLaboratoriumID;
    private ZendatixLabel lblFenLaboratoriumLastChangeDate;
    private ZendatixTextBox tbFenLaboratoriumLastChangeDate;
    private ZendatixLabel lblFenLaboratoriumLogAantekening;
    private ZendatixTextBox tbFenLaboratoriumLogAantekening;
    private ZendatixLabel lblFenLaboratoriumLogComputer;
    private ZendatixTextBox tbFenLaboratoriumLogComputer;
    private ZendatixLabel lblFenLaboratoriumLogDatum;
    private ZendatixTextBox tbFenLaboratoriumLogDatum;
    private ZendatixLabel lblFenLaboratoriumLogGebruiker;
    private ZendatixTextBox tbFenLaboratoriumLogGebruiker;
    private ZendatixLabel lblFenLaboratoriumLogProgramVersion;
    private ZendatixTextBox tbFenLaboratoriumLogProgramVersion;
    private ZendatixLabel lblFenLaboratoriumNaam;
    private ZendatixTextBox tbFenLaboratoriumNaam;

    /// <summary>
    /// This object is used only for loading the record in the Shown handler. No state is shared
    /// with the save object below.
    /// </summary>
    private DataLayer.FenLaboratorium.ALNOTECFenLaboratorium ALNOTECFenLaboratoriumDossier = new DataLayer.FenLaboratorium.ALNOTECFenLaboratorium();
    /// <summary>
    /// This object is used only by Bewaar to save.
    /// </summary>
    private DataLayer.FenLaboratorium.ALNOTECFenLaboratorium ALNOTECFenLaboratorium = new DataLayer.FenLaboratorium.ALNOTECFenLaboratorium();

    public FrmALNOTECFenLaboratoriumMaint() { InitializeComponent(); Name = "FrmALNOTECFenLaboratoriumMaint"; }

    /// <summary>
    /// Returns false and leaves the form open with its input when the save reports failure.
    /// </summary>
    protected override async Task<bool> Bewaar()
    {
      if (await ALNOTECFenLaboratorium.SaveDataFromForm(this))
      { this.Close(); return true; }
      else
      { return false; }
    }

    private async void FrmALNOTECFenLaboratoriumMaint_Shown(object sender, EventArgs e)
    {
      Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);
      // A key of -1 or lower skips loading, so the fields keep their designer defaults, such as
      // Actief checked.
      if (pubKeyValueInt > -1)
      {
        await ALNOTECFenLaboratoriumDossier.LaadDataToForm(this, pubKeyValueInt);
      }
      // Runs after the awaited load, so the focus lands on the code box once the values are filled
      // in.
      this.tbFenLaboratoriumCode.Select();
    }

    /// <summary>
    /// Leaving the box turns "ab1" into "AB1".
    /// </summary>
    private void tbFenLaboratoriumCode_Leave(object sender, EventArgs e)
    {
      // In hoofdletters maken en terugzetten.
      tbFenLaboratoriumCode.Text = tbFenLaboratoriumCode.Text.ToUpper();
    }

    /// <summary>
    /// Disposes only the components container here. Child controls are left to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The Shown handler is attached last, after every control has been created and added.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(800, 450);
      this.Text = "FrmALNOTECFeneLaboratoriumMaint";

      // cbFenLaboratoriumActief
      this.cbFenLaboratoriumActief = new ZendatixCheckBox();
      this.cbFenLaboratoriumActief.AutoSize = true;
      this.cbFenLaboratoriumActief.Checked = true;
      this.cbFenLaboratoriumActief.CheckState = CheckState.Checked;
      this.cbFenLaboratoriumActief.Location = new Point(50, 80);
      this.cbFenLaboratoriumActief.Margin = new Padding(4);
      this.cbFenLaboratoriumActief.Name = "cbFenLaboratoriumActief";
      this.cbFenLaboratoriumActief.Size = new Size(140, 25);
      this.cbFenLaboratoriumActief.TabIndex = 1;
      this.cbFenLaboratoriumActief.Text = "Actief";
      this.cbFenLaboratoriumActief.UseVisualStyleBackColor = true;
      this.Controls.Add(this.cbFenLaboratoriumActief);

      // lblFenLaboratoriumCode
      this.lblFenLaboratoriumCode = new ZendatixLabel();
      this.lblFenLaboratoriumCode.AutoSize = true;
      this.lblFenLaboratoriumCode.ZendatixTextDUT = null;
      this.lblFenLaboratoriumCode.ZendatixTextENG = null;
      this.lblFenLaboratoriumCode.ContextHelpID = "lblFenLaboratoriumCode";
      this.lblFenLaboratoriumCode.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumCode.Name = "lblFenLaboratoriumCode";
      this.lblFenLaboratoriumCode.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumCode.ZendatixVeld = false;
      this.lblFenLaboratoriumCode.Location = new Point(50, 110);
      this.lblFenLaboratoriumCode.Size = new Size(140, 25);
      this.lblFenLaboratoriumCode.TabIndex = 2;
      this.lblFenLaboratoriumCode.Text = "Code";
      this.Controls.Add(this.lblFenLaboratoriumCode);

      // tbFenLaboratoriumCode
      this.tbFenLaboratoriumCode = new ZendatixTextBox();
      this.tbFenLaboratoriumCode.ZendatixTextDUT = null;
      this.tbFenLaboratoriumCode.ZendatixTextENG = null;
      this.tbFenLaboratoriumCode.ContextHelpID = "tbFenLaboratoriumCode";
      this.tbFenLaboratoriumCode.ZendatixDbType = null;
      this.tbFenLaboratoriumCode.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumCode.Name = "tbFenLaboratoriumCode";
      this.tbFenLaboratoriumCode.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumCode.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumCode.ZendatixVeld = false;
      this.tbFenLaboratoriumCode.Location = new Point(150, 110);
      this.tbFenLaboratoriumCode.Size = new Size(100, 25);
      this.tbFenLaboratoriumCode.MaxLength = 10;
      this.tbFenLaboratoriumCode.TabIndex = 2;
      this.tbFenLaboratoriumCode.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumCode);
      this.tbFenLaboratoriumCode.Leave += new EventHandler(this.tbFenLaboratoriumCode_Leave);

      // lblFenLaboratoriumID
      this.lblFenLaboratoriumID = new ZendatixLabel();
      this.lblFenLaboratoriumID.AutoSize = true;
      this.lblFenLaboratoriumID.ZendatixTextDUT = null;
      this.lblFenLaboratoriumID.ZendatixTextENG = null;
      this.lblFenLaboratoriumID.ContextHelpID = "lblFenLaboratoriumID";
      this.lblFenLaboratoriumID.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumID.Name = "lblFenLaboratoriumID";
      this.lblFenLaboratoriumID.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumID.ZendatixVeld = true;
      this.lblFenLaboratoriumID.Location = new Point(700, 30);
      this.lblFenLaboratoriumID.Size = new Size(140, 25);
      this.lblFenLaboratoriumID.TabIndex = 3;
      this.lblFenLaboratoriumID.Text = "ID";
      this.Controls.Add(this.lblFenLaboratoriumID);

      // tbFenLaboratoriumID
      this.tbFenLaboratoriumID = new ZendatixTextBox();
      this.tbFenLaboratoriumID.ZendatixTextDUT = null;
      this.tbFenLaboratoriumID.ZendatixTextENG = null;
      this.tbFenLaboratoriumID.ContextHelpID = "tbFenLaboratoriumID";
      this.tbFenLaboratoriumID.ZendatixDbType = null;
      this.tbFenLaboratoriumID.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumID.Name = "tbFenLaboratoriumID";
      this.tbFenLaboratoriumID.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumID.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumID.ZendatixVeld = true;
      this.tbFenLaboratoriumID.Location = new Point(800, 30);
      this.tbFenLaboratoriumID.Size = new Size(100, 25);
      this.tbFenLaboratoriumID.TabStop = false;
      this.tbFenLaboratoriumID.TabIndex = 3;
      this.tbFenLaboratoriumID.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumID);

      // lblFenLaboratoriumLastChangeDate
      this.lblFenLaboratoriumLastChangeDate = new ZendatixLabel();
      this.lblFenLaboratoriumLastChangeDate.AutoSize = true;
      this.lblFenLaboratoriumLastChangeDate.ZendatixTextDUT = null;
      this.lblFenLaboratoriumLastChangeDate.ZendatixTextENG = null;
      this.lblFenLaboratoriumLastChangeDate.ContextHelpID = "lblFenLaboratoriumLastChangeDate";
      this.lblFenLaboratoriumLastChangeDate.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumLastChangeDate.Name = "lblFenLaboratoriumLastChangeDate";
      this.lblFenLaboratoriumLastChangeDate.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumLastChangeDate.ZendatixVeld = true;
      this.lblFenLaboratoriumLastChangeDate.Location = new Point(700, 60);
      this.lblFenLaboratoriumLastChangeDate.Size = new Size(140, 25);
      this.lblFenLaboratoriumLastChangeDate.TabIndex = 4;
      this.lblFenLaboratoriumLastChangeDate.Text = "LastChangeDate";
      this.Controls.Add(this.lblFenLaboratoriumLastChangeDate);

      // tbFenLaboratoriumLastChangeDate
      this.tbFenLaboratoriumLastChangeDate = new ZendatixTextBox();
      this.tbFenLaboratoriumLastChangeDate.ZendatixTextDUT = null;
      this.tbFenLaboratoriumLastChangeDate.ZendatixTextENG = null;
      this.tbFenLaboratoriumLastChangeDate.ContextHelpID = "tbFenLaboratoriumLastChangeDate";
      this.tbFenLaboratoriumLastChangeDate.ZendatixDbType = null;
      this.tbFenLaboratoriumLastChangeDate.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumLastChangeDate.Name = "tbFenLaboratoriumLastChangeDate";
      this.tbFenLaboratoriumLastChangeDate.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumLastChangeDate.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumLastChangeDate.ZendatixVeld = true;
      this.tbFenLaboratoriumLastChangeDate.Location = new Point(800, 60);
      this.tbFenLaboratoriumLastChangeDate.Size = new Size(100, 25);
      this.tbFenLaboratoriumLastChangeDate.TabStop = false;
      this.tbFenLaboratoriumLastChangeDate.TabIndex = 4;
      this.tbFenLaboratoriumLastChangeDate.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumLastChangeDate);

      // lblFenLaboratoriumLogAantekening
      this.lblFenLaboratoriumLogAantekening = new ZendatixLabel();
      this.lblFenLaboratoriumLogAantekening.AutoSize = true;
      this.lblFenLaboratoriumLogAantekening.ZendatixTextDUT = null;
      this.lblFenLaboratoriumLogAantekening.ZendatixTextENG = null;
      this.lblFenLaboratoriumLogAantekening.ContextHelpID = "lblFenLaboratoriumLogAantekening";
      this.lblFenLaboratoriumLogAantekening.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumLogAantekening.Name = "lblFenLaboratoriumLogAantekening";
      this.lblFenLaboratoriumLogAantekening.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumLogAantekening.ZendatixVeld = true;
      this.lblFenLaboratoriumLogAantekening.Location = new Point(700, 90);
      this.lblFenLaboratoriumLogAantekening.Size = new Size(140, 25);
      this.lblFenLaboratoriumLogAantekening.TabIndex = 5;
      this.lblFenLaboratoriumLogAantekening.Text = "LogAantekening";
      this.Controls.Add(this.lblFenLaboratoriumLogAantekening);

      // tbFenLaboratoriumLogAantekening
      this.tbFenLaboratoriumLogAantekening = new ZendatixTextBox();
      this.tbFenLaboratoriumLogAantekening.ZendatixTextDUT = null;
      this.tbFenLaboratoriumLogAantekening.ZendatixTextENG = null;
      this.tbFenLaboratoriumLogAantekening.ContextHelpID = "tbFenLaboratoriumLogAantekening";
      this.tbFenLaboratoriumLogAantekening.ZendatixDbType = null;
      this.tbFenLaboratoriumLogAantekening.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumLogAantekening.Name = "tbFenLaboratoriumLogAantekening";
      this.tbFenLaboratoriumLogAantekening.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumLogAantekening.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumLogAantekening.ZendatixVeld = true;
      this.tbFenLaboratoriumLogAantekening.Location = new Point(800, 90);
      this.tbFenLaboratoriumLogAantekening.Size = new Size(400, 125);
      this.tbFenLaboratoriumLogAantekening.Multiline = true;
      this.tbFenLaboratoriumLogAantekening.TabStop = false;
      this.tbFenLaboratoriumLogAantekening.TabIndex = 5;
      this.tbFenLaboratoriumLogAantekening.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumLogAantekening);

      // lblFenLaboratoriumLogComputer
      this.lblFenLaboratoriumLogComputer = new ZendatixLabel();
      this.lblFenLaboratoriumLogComputer.AutoSize = true;
      this.lblFenLaboratoriumLogComputer.ZendatixTextDUT = null;
      this.lblFenLaboratoriumLogComputer.ZendatixTextENG = null;
      this.lblFenLaboratoriumLogComputer.ContextHelpID = "lblFenLaboratoriumLogComputer";
      this.lblFenLaboratoriumLogComputer.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumLogComputer.Name = "lblFenLaboratoriumLogComputer";
      this.lblFenLaboratoriumLogComputer.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumLogComputer.ZendatixVeld = true;
      this.lblFenLaboratoriumLogComputer.Location = new Point(700, 220);
      this.lblFenLaboratoriumLogComputer.Size = new Size(140, 25);
      this.lblFenLaboratoriumLogComputer.TabIndex = 6;
      this.lblFenLaboratoriumLogComputer.Text = "LogComputer";
      this.Controls.Add(this.lblFenLaboratoriumLogComputer);

      // tbFenLaboratoriumLogComputer
      this.tbFenLaboratoriumLogComputer = new ZendatixTextBox();
      this.tbFenLaboratoriumLogComputer.ZendatixTextDUT = null;
      this.tbFenLaboratoriumLogComputer.ZendatixTextENG = null;
      this.tbFenLaboratoriumLogComputer.ContextHelpID = "tbFenLaboratoriumLogComputer";
      this.tbFenLaboratoriumLogComputer.ZendatixDbType = null;
      this.tbFenLaboratoriumLogComputer.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumLogComputer.Name = "tbFenLaboratoriumLogComputer";
      this.tbFenLaboratoriumLogComputer.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumLogComputer.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumLogComputer.ZendatixVeld = true;
      this.tbFenLaboratoriumLogComputer.Location = new Point(800, 220);
      this.tbFenLaboratoriumLogComputer.Size = new Size(100, 25);
      this.tbFenLaboratoriumLogComputer.TabStop = false;
      this.tbFenLaboratoriumLogComputer.TabIndex = 6;
      this.tbFenLaboratoriumLogComputer.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumLogComputer);

      // lblFenLaboratoriumLogDatum
      this.lblFenLaboratoriumLogDatum = new ZendatixLabel();
      this.lblFenLaboratoriumLogDatum.AutoSize = true;
      this.lblFenLaboratoriumLogDatum.ZendatixTextDUT = null;
      this.lblFenLaboratoriumLogDatum.ZendatixTextENG = null;
      this.lblFenLaboratoriumLogDatum.ContextHelpID = "lblFenLaboratoriumLogDatum";
      this.lblFenLaboratoriumLogDatum.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumLogDatum.Name = "lblFenLaboratoriumLogDatum";
      this.lblFenLaboratoriumLogDatum.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumLogDatum.ZendatixVeld = true;
      this.lblFenLaboratoriumLogDatum.Location = new Point(700, 250);
      this.lblFenLaboratoriumLogDatum.Size = new Size(140, 25);
      this.lblFenLaboratoriumLogDatum.TabIndex = 7;
      this.lblFenLaboratoriumLogDatum.Text = "LogDatum";
      this.Controls.Add(this.lblFenLaboratoriumLogDatum);

      // tbFenLaboratoriumLogDatum
      this.tbFenLaboratoriumLogDatum = new ZendatixTextBox();
      this.tbFenLaboratoriumLogDatum.ZendatixTextDUT = null;
      this.tbFenLaboratoriumLogDatum.ZendatixTextENG = null;
      this.tbFenLaboratoriumLogDatum.ContextHelpID = "tbFenLaboratoriumLogDatum";
      this.tbFenLaboratoriumLogDatum.ZendatixDbType = null;
      this.tbFenLaboratoriumLogDatum.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumLogDatum.Name = "tbFenLaboratoriumLogDatum";
      this.tbFenLaboratoriumLogDatum.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumLogDatum.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumLogDatum.ZendatixVeld = true;
      this.tbFenLaboratoriumLogDatum.Location = new Point(800, 250);
      this.tbFenLaboratoriumLogDatum.Size = new Size(100, 25);
      this.tbFenLaboratoriumLogDatum.TabStop = false;
      this.tbFenLaboratoriumLogDatum.TabIndex = 7;
      this.tbFenLaboratoriumLogDatum.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumLogDatum);

      // lblFenLaboratoriumLogGebruiker
      this.lblFenLaboratoriumLogGebruiker = new ZendatixLabel();
      this.lblFenLaboratoriumLogGebruiker.AutoSize = true;
      this.lblFenLaboratoriumLogGebruiker.ZendatixTextDUT = null;
      this.lblFenLaboratoriumLogGebruiker.ZendatixTextENG = null;
      this.lblFenLaboratoriumLogGebruiker.ContextHelpID = "lblFenLaboratoriumLogGebruiker";
      this.lblFenLaboratoriumLogGebruiker.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumLogGebruiker.Name = "lblFenLaboratoriumLogGebruiker";
      this.lblFenLaboratoriumLogGebruiker.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumLogGebruiker.ZendatixVeld = true;
      this.lblFenLaboratoriumLogGebruiker.Location = new Point(700, 280);
      this.lblFenLaboratoriumLogGebruiker.Size = new Size(140, 25);
      this.lblFenLaboratoriumLogGebruiker.TabIndex = 8;
      this.lblFenLaboratoriumLogGebruiker.Text = "LogGebruiker";
      this.Controls.Add(this.lblFenLaboratoriumLogGebruiker);

      // tbFenLaboratoriumLogGebruiker
      this.tbFenLaboratoriumLogGebruiker = new ZendatixTextBox();
      this.tbFenLaboratoriumLogGebruiker.ZendatixTextDUT = null;
      this.tbFenLaboratoriumLogGebruiker.ZendatixTextENG = null;
      this.tbFenLaboratoriumLogGebruiker.ContextHelpID = "tbFenLaboratoriumLogGebruiker";
      this.tbFenLaboratoriumLogGebruiker.ZendatixDbType = null;
      this.tbFenLaboratoriumLogGebruiker.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumLogGebruiker.Name = "tbFenLaboratoriumLogGebruiker";
      this.tbFenLaboratoriumLogGebruiker.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumLogGebruiker.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumLogGebruiker.ZendatixVeld = true;
      this.tbFenLaboratoriumLogGebruiker.Location = new Point(800, 280);
      this.tbFenLaboratoriumLogGebruiker.Size = new Size(100, 25);
      this.tbFenLaboratoriumLogGebruiker.TabStop = false;
      this.tbFenLaboratoriumLogGebruiker.TabIndex = 8;
      this.tbFenLaboratoriumLogGebruiker.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumLogGebruiker);

      // lblFenLaboratoriumLogProgramVersion
      this.lblFenLaboratoriumLogProgramVersion = new ZendatixLabel();
      this.lblFenLaboratoriumLogProgramVersion.AutoSize = true;
      this.lblFenLaboratoriumLogProgramVersion.ZendatixTextDUT = null;
      this.lblFenLaboratoriumLogProgramVersion.ZendatixTextENG = null;
      this.lblFenLaboratoriumLogProgramVersion.ContextHelpID = "lblFenLaboratoriumLogProgramVersion";
      this.lblFenLaboratoriumLogProgramVersion.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumLogProgramVersion.Name = "lblFenLaboratoriumLogProgramVersion";
      this.lblFenLaboratoriumLogProgramVersion.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumLogProgramVersion.ZendatixVeld = true;
      this.lblFenLaboratoriumLogProgramVersion.Location = new Point(700, 310);
      this.lblFenLaboratoriumLogProgramVersion.Size = new Size(140, 25);
      this.lblFenLaboratoriumLogProgramVersion.TabIndex = 9;
      this.lblFenLaboratoriumLogProgramVersion.Text = "LogProgramVersion";
      this.Controls.Add(this.lblFenLaboratoriumLogProgramVersion);

      // tbFenLaboratoriumLogProgramVersion
      this.tbFenLaboratoriumLogProgramVersion = new ZendatixTextBox();
      this.tbFenLaboratoriumLogProgramVersion.ZendatixTextDUT = null;
      this.tbFenLaboratoriumLogProgramVersion.ZendatixTextENG = null;
      this.tbFenLaboratoriumLogProgramVersion.ContextHelpID = "tbFenLaboratoriumLogProgramVersion";
      this.tbFenLaboratoriumLogProgramVersion.ZendatixDbType = null;
      this.tbFenLaboratoriumLogProgramVersion.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumLogProgramVersion.Name = "tbFenLaboratoriumLogProgramVersion";
      this.tbFenLaboratoriumLogProgramVersion.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumLogProgramVersion.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumLogProgramVersion.ZendatixVeld = true;
      this.tbFenLaboratoriumLogProgramVersion.Location = new Point(800, 310);
      this.tbFenLaboratoriumLogProgramVersion.Size = new Size(100, 25);
      this.tbFenLaboratoriumLogProgramVersion.TabStop = false;
      this.tbFenLaboratoriumLogProgramVersion.TabIndex = 9;
      this.tbFenLaboratoriumLogProgramVersion.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumLogProgramVersion);

      // lblFenLaboratoriumNaam
      this.lblFenLaboratoriumNaam = new ZendatixLabel();
      this.lblFenLaboratoriumNaam.AutoSize = true;
      this.lblFenLaboratoriumNaam.ZendatixTextDUT = null;
      this.lblFenLaboratoriumNaam.ZendatixTextENG = null;
      this.lblFenLaboratoriumNaam.ContextHelpID = "lblFenLaboratoriumNaam";
      this.lblFenLaboratoriumNaam.Margin = new Padding(4, 0, 4, 0);
      this.lblFenLaboratoriumNaam.Name = "lblFenLaboratoriumNaam";
      this.lblFenLaboratoriumNaam.ZendatixDatum = new DateTime(0L);
      this.lblFenLaboratoriumNaam.ZendatixVeld = false;
      this.lblFenLaboratoriumNaam.Location = new Point(50, 140);
      this.lblFenLaboratoriumNaam.Size = new Size(140, 25);
      this.lblFenLaboratoriumNaam.TabIndex = 10;
      this.lblFenLaboratoriumNaam.Text = "Naam";
      this.Controls.Add(this.lblFenLaboratoriumNaam);

      // tbFenLaboratoriumNaam
      this.tbFenLaboratoriumNaam = new ZendatixTextBox();
      this.tbFenLaboratoriumNaam.ZendatixTextDUT = null;
      this.tbFenLaboratoriumNaam.ZendatixTextENG = null;
      this.tbFenLaboratoriumNaam.ContextHelpID = "tbFenLaboratoriumNaam";
      this.tbFenLaboratoriumNaam.ZendatixDbType = null;
      this.tbFenLaboratoriumNaam.Margin = new Padding(4, 4, 4, 4);
      this.tbFenLaboratoriumNaam.Name = "tbFenLaboratoriumNaam";
      this.tbFenLaboratoriumNaam.ZendatixDoubleVeld = false;
      this.tbFenLaboratoriumNaam.ZendatixHelpNummer = 0;
      this.tbFenLaboratoriumNaam.ZendatixVeld = false;
      this.tbFenLaboratoriumNaam.Location = new Point(150, 140);
      this.tbFenLaboratoriumNaam.Size = new Size(500, 25);
      this.tbFenLaboratoriumNaam.MaxLength = 100;
      this.tbFenLaboratoriumNaam.TabIndex = 10;
      this.tbFenLaboratoriumNaam.TextOld = null;
      this.Controls.Add(this.tbFenLaboratoriumNaam);

      this.Shown += new EventHandler(this.FrmALNOTECFenLaboratoriumMaint_Shown);
    }
  }
}
