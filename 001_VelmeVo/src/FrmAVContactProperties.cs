/*
 * Lets a user connect to AccountView and pick an administration, on top of a shared selection
 * grid. On load, the inherited "new" button is turned into the AccountView connect button, and a
 * blocking notice explains the steps. Nieuw runs a login dialog and stores the credentials and
 * session on Program's static fields. It then fetches the administration list, logs out, and
 * offers either a multi-column combo of administrations or the text box for typing a code.
 * ZetRegelOpBewaren ticks a grid row for saving and recolours rows through VulKleurtjes. The
 * selection, leave and save handlers are empty virtual hooks.
 */
using Edneeis.Controls;
using RenteNix;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace VelmeVo
{
    public class FrmAVContactProperties : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Kept per form instance, so the save reminder appears only on the first row marked after
        /// the form opens.
        /// </summary>
        private bool BewaarMededelingGegeven = false;

        private System.ComponentModel.IContainer components;

        protected ZendatixButton knAlles;

        /// <summary>
        /// Holds a detached combo until Nieuw swaps in the control that MaakMcb adds to the form.
        /// </summary>
        protected MultiColumnComboBox mcbAdministraties = new MultiColumnComboBox();

        public FrmAVContactProperties()
          : base()
        {
            InitializeComponent();
        }

        private void FrmAVContactProperties_Load(object sender, EventArgs e)
        {
            if (base.DesignMode)
                return;
            knZendatixNieuw.Text = "AccountView";
            knZendatixNieuw.BackColor = Color.Yellow;
            this.ttZendatix.SetToolTip(knZendatixNieuw, "Maak verbinding met AccountView");
            this.tbFormulierNaam.Visible = false;
            WindowState = FormWindowState.Maximized;
            string _Tekst = "Druk op de knop AccountView om verbinding met AccountView te maken, bevoegdheid Bestand/Administraties is nodig binnen AccountView.\r\nKies nadat de administraties zijn opgehaald een administratie uit de lijst";
            ZendatixMessageBoxNew.Show(_Tekst: _Tekst, _Titel: "", _Buttons: MessageBoxButtons.OK, _Icon: MessageBoxIcon.None, _Blokkend: true, _Vraag: "", _Optie: "n/a");
        }

        protected virtual async void ZetRegelOpBewaren(
          int RegelnummerTeBewaren)
        {
            // RegelnummerTeBewaren must be a valid row index of dgvSelect, or the indexer throws
            // before any recolouring.
            this.dgvSelect.Rows[RegelnummerTeBewaren].Cells["cbBewaren"].Value = true;
            await this.VulKleurtjes();
            if (!this.BewaarMededelingGegeven)
            {
                // Under Mono CellClick comes on mouse-down; the reminder waits for the release, which
                // it would otherwise swallow, and with it the tick.
                while (Control.MouseButtons != MouseButtons.None)
                    await Task.Delay(10);
                ZendatixMessageBoxNew.Show(_Tekst: "Druk na invoering van alle wijzigingen op de knop Bewaar om deze ook naar AccountView weg te schrijven", _Titel: "", _Buttons: MessageBoxButtons.OK, _Icon: MessageBoxIcon.None, _Blokkend: true, _Vraag: "", _Optie: "n/a");
                this.BewaarMededelingGegeven = true;
            }
        }

        /// <summary>
        /// The empty override stops the base form's cell-leave handling from running for this grid.
        /// </summary>
        protected override void dgvSelect_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Likewise left empty, so clicking a cell triggers none of the base form's click handling.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected override void Nieuw()
        {
            FrmAVAanlog frmAvAanlog = new FrmAVAanlog();
            bool Aangelogd = frmAvAanlog.ShowDialog() == DialogResult.OK;
            frmAvAanlog.Dispose();
            // A closed dialog opens no session.
            if (!Aangelogd)
                return;
            Program.AVGebruiker = frmAvAanlog.pubAVGebruiker;
            Program.AVWachtwoord = frmAvAanlog.pubAVWachtwoord;
            Program.oAV = new AccountView(Program.AVGebruiker, Program.AVWachtwoord, Program.ZendatixWachtWoord);
            // The session opened here is closed again at the logout below, whether or not the list
            // could be fetched.
            Program.AV = Program.oAV.AvOpen(Program.ZendatixWachtWoord, false);
            System.Data.DataTable data = new System.Data.DataTable();
            try
            {
                // If this throws, data keeps the empty table created above, so the code falls
                // through to manual code entry.
                data = Program.oAV.AdministratieLijst(Program.AV);
            }
            catch
            {
                ZendatixMessageBoxNew.Show(_Tekst: "Lijst met administraties kon niet opgehaald worden, geef de administratiecode van de gewenste administratie", _Titel: "", _Buttons: MessageBoxButtons.OK, _Icon: MessageBoxIcon.None, _Blokkend: true, _Vraag: "", _Optie: "n/a");
            }
            Program.oAV.AvLogout(Program.AV);
            // A null result or zero rows both lead to the text box branch instead of the combo.
            if (data != null && data.Rows.Count > 0)
            {
                this.knZendatixNieuw.BackColor = Color.Green;
                // Each row is a field name, a column header and a width, for example ADM_CODE
                // shown under "Code" with width 100.
                string[,] _Kolommen = new string[2, 3]
                {
          {
            "ADM_CODE",
            "Code",
            "100"
          },
          {
            "ADM_DESC",
            "Omschrijving",
            "250"
          }
                };
                Formulieren.MaakMcb(this, this.tbFormulierNaam, data, "mcbAdministraties", _Kolommen, "ADM_CODE", "ADM_CODE", this.ttZendatix, _Begrensd: false);
                // MaakMcb creates the control under the name "mcbAdministraties", so it is looked
                // up here by that same name.
                this.mcbAdministraties = (MultiColumnComboBox)Controls["mcbAdministraties"];
                this.mcbAdministraties.SelectedIndexChanged += new EventHandler(this.McbAdministraties_SelectedIndexChanged);
            }
            else
            {
                this.tbFormulierNaam.Visible = true;
                this.tbFormulierNaam.Text = "Administratiecode";
                this.tbFormulierNaam.Select();
                // Removing before adding keeps exactly one Leave subscription when Nieuw runs more
                // than once.
                this.tbFormulierNaam.Leave -= new EventHandler(this.TbFormulierNaam_Leave);
                this.tbFormulierNaam.Leave += new EventHandler(this.TbFormulierNaam_Leave);
                this.knZendatixNieuw.BackColor = Color.Green;
            }
        }

        protected virtual void TbFormulierNaam_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void McbAdministraties_SelectedIndexChanged(
          object sender,
          EventArgs e)
        {
        }

        protected override async Task<bool> VulKleurtjes()
        {
            for (int index = 0; index < this.dgvSelect.Rows.Count; ++index)
            {
                // An unticked row gets a white name cell, which clears yellow left over from an
                // earlier pass.
                Color color = Color.White;
                try
                {
                    // A missing cbBewaren column or a value Convert.ToBoolean cannot parse lands
                    // in the catch and leaves the row white.
                    if (Convert.ToBoolean(this.dgvSelect.Rows[index].Cells["cbBewaren"].Value))
                        color = Color.Yellow;
                }
                catch
                {
                }
                this.dgvSelect.Rows[index].Cells["acct_name"].Style.BackColor = color;
            }
            // Runs after the per-row acct_name colours are set, and its result becomes this
            // method's result.
            return await Formulieren.VulKleurtjesAlgemeen(this.dgvSelect);
        }

        protected virtual void knAlles_Click(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show(_Tekst: "Knop alles moet nog worden overschreven in het afgeleide formulier, waarschuw Zendatix Consultancy", _Titel: "", _Buttons: MessageBoxButtons.OK, _Icon: MessageBoxIcon.None, _Blokkend: true, _Vraag: "", _Optie: "n/a");
        }

        protected virtual void knBewaar_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// knAlles starts hidden, and nothing in this form makes it visible.
        /// </summary>
        private void InitializeComponent()
        {
            knAlles = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)dtData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_bindingSource).BeginInit();
            gbActief.SuspendLayout();
            SuspendLayout();
            ttZendatix.SetToolTip(knZendatixVervers, "Haal opnieuw gegevens uit database op");
            ttZendatix.SetToolTip(knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            ttZendatix.SetToolTip(rbAlles, "Laat ook de niet actieve items zien");
            ttZendatix.SetToolTip(rbActief, "Alleen actieve items");
            ttZendatix.SetToolTip(knZendatixToon, "Toon verborgen kolommen");
            knAlles.Location = new Point(685, 17);
            knAlles.Name = "knAlles";
            knAlles.pubBijbehorendeTextBox = null;
            knAlles.ContextHelpID = "FrmZendatixSelect.knAlles";
            knAlles.ZendatixVeld = false;
            knAlles.Size = new Size(75, 23);
            knAlles.TabIndex = 8;
            knAlles.Text = "Allen";
            ttZendatix.SetToolTip(knAlles, "Zet alle debiteuren op Electronisch verzenden facturen");
            knAlles.UseVisualStyleBackColor = true;
            knAlles.Visible = false;
            knAlles.Click += new EventHandler(knAlles_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1017, 489);
            this.Controls.Add(knAlles);
            this.Name = "FrmAVContactProperties";
            Text = "FrmAVContactProperties";
            this.Load += new EventHandler(this.FrmAVContactProperties_Load);
            this.Controls.SetChildIndex(knZendatixToon, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(knZendatixSluiten, 0);
            this.Controls.SetChildIndex(knZendatixVervers, 0);
            this.Controls.SetChildIndex(knZendatixNieuw, 0);
            this.Controls.SetChildIndex(gbActief, 0);
            this.Controls.SetChildIndex(knAlles, 0);
            ((System.ComponentModel.ISupportInitialize)dtData).EndInit();
            ((System.ComponentModel.ISupportInitialize)_bindingSource).EndInit();
            gbActief.ResumeLayout(false);
            gbActief.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
