/*
 * Lets a user fetch the debtors of one chosen administration and edit, per debtor, whether
 * invoices and reminders go out by email, which addresses they use and the INV_ANNEX flag. It then
 * writes the marked rows back. knDebiteurenLocal_Click logs in, reads contacts and stored
 * addresses, logs out and binds the result to dgvSelect with an added Bewaren column. Cell edits
 * and checkbox clicks call ZetRegelOpBewaren to mark changed rows, and knBewaarLocal_Click logs in
 * again to save only rows whose cbBewaren cell is checked. A fetch must come first, because
 * select-all and save address the columns it adds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using RenteNix;

namespace VelmeVo
{
    /// <summary>
    /// Builds on FrmAVContactProperties, which supplies dgvSelect, mcbAdministraties,
    /// tbFormulierNaam, knAlles and the handlers overridden here.
    /// </summary>
    public class FrmAVElectronischFactureren : FrmAVContactProperties
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Starts hidden and becomes visible once an administration is selected or the name box is
        /// left.
        /// </summary>
        private ZendatixButton knDebiteurenLocal;
        private ZendatixButton knAllesLocal;
        /// <summary>
        /// Starts hidden and is shown only after a fetch that returns at least one debtor.
        /// </summary>
        private ZendatixButton knBewaarLocal;

        public FrmAVElectronischFactureren()
        {
            InitializeComponent();
            // Runs the CellLeave checks from validation as well, so a change is seen before the
            // grid commits the edit.
            dgvSelect.CellValidating += dgvSelect_CellValidating;
        }

        /// <summary>
        /// Mono commits an edit before CellLeave; CellValidating comes before the commit on Windows and Mono
        /// alike, so the typed text is compared with the old value there too.
        /// </summary>
        private void dgvSelect_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            dgvSelect_CellLeave(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
        }

        private void FrmAVElectronischFactureren_Load(object sender, EventArgs e)
        {
            // Lets the user type addresses and toggle checkboxes, which the edit handlers below
            // depend on.
            dgvSelect.ReadOnly = false;

        }

        /// <summary>
        /// Every edit path in this form marks rows through this method, so a change here affects
        /// all of them.
        /// </summary>
        protected override void ZetRegelOpBewaren(int RegelnummerTeBewaren)
        {
            base.ZetRegelOpBewaren(RegelnummerTeBewaren);
        }

        protected override void dgvSelect_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A new load clears the columns, which moves the current cell out of a column that is gone.
            if (e.ColumnIndex >= dgvSelect.Columns.Count)
            {
                return;
            }
            var kolomnaam = dgvSelect.Columns[e.ColumnIndex].Name;
            if (kolomnaam == "Mail_Bus")
            {
                // CellLeave (on Windows) and CellValidating fire before the edit is committed, so the
                // typed text is read from EditedFormattedValue rather than Value.
                var nieuwMailBus = dgvSelect.Rows[e.RowIndex].Cells["Mail_Bus"].EditedFormattedValue.ToString().Trim();
                // A business address counts only when it is longer than two characters and
                // contains '@'. A changed address marks the row; it then fills whichever of the
                // invoice and reminder addresses is still empty.
                if (nieuwMailBus.Length > 2 && nieuwMailBus.IndexOf('@') > -1)
                {
                    // Only a real change marks the row here; filling an empty address below marks
                    // it regardless.
                    if (nieuwMailBus != dgvSelect.Rows[e.RowIndex].Cells["Mail_Bus"].Value.ToString().Trim())
                    {
                        ZetRegelOpBewaren(e.RowIndex);
                    }
                    // Writes the trimmed text at once, so the stored value carries no surrounding
                    // spaces.
                    dgvSelect.Rows[e.RowIndex].Cells["Mail_Bus"].Value = nieuwMailBus;
                    // A DBNull cell gives "" from ToString, so a missing address counts as empty.
                    if (dgvSelect.Rows[e.RowIndex].Cells["EmailFactuur"].Value.ToString() == "")
                    {
                        dgvSelect.Rows[e.RowIndex].Cells["EmailFactuur"].Value = nieuwMailBus;
                        ZetRegelOpBewaren(e.RowIndex);

                    }
                    if (dgvSelect.Rows[e.RowIndex].Cells["EmailAanmaning"].Value.ToString() == "")
                    {
                        dgvSelect.Rows[e.RowIndex].Cells["EmailAanmaning"].Value = nieuwMailBus;
                        ZetRegelOpBewaren(e.RowIndex);
                    }
                }
            }

            if (kolomnaam == "EmailFactuur")
            {
                // Here a change is any difference after trimming, with no length or '@' test for
                // marking the row.
                if (dgvSelect.Rows[e.RowIndex].Cells["EmailFactuur"].EditedFormattedValue.ToString()
                        .Trim() !=
                    dgvSelect.Rows[e.RowIndex].Cells["EmailFactuur"].Value.ToString().Trim())
                {
                    var nieuwEmailFactuur =
                        dgvSelect.Rows[e.RowIndex].Cells["EmailFactuur"].EditedFormattedValue.ToString().Trim();
                    var nieuwEmailAanmaning =
                        dgvSelect.Rows[e.RowIndex].Cells["EmailAanmaning"].Value.ToString();

                    ZetRegelOpBewaren(e.RowIndex);

                    // The invoice address is copied to the reminder address only when the reminder
                    // address is empty and the new text has more than two characters; unlike
                    // Mail_Bus, no '@' is required.
                    if (nieuwEmailAanmaning == "" && nieuwEmailFactuur.Length > 2)
                    {
                        dgvSelect.Rows[e.RowIndex].Cells["EmailFactuur"].Value = nieuwEmailFactuur;
                        dgvSelect.Rows[e.RowIndex].Cells["EmailAanmaning"].Value = nieuwEmailFactuur;
                    }
                }
            }

            // A changed reminder address alone marks the row as well.
            if (kolomnaam == "EmailAanmaning" &&
                dgvSelect.Rows[e.RowIndex].Cells["EmailAanmaning"].EditedFormattedValue.ToString().Trim() !=
                dgvSelect.Rows[e.RowIndex].Cells["EmailAanmaning"].Value.ToString().Trim())
            {
                ZetRegelOpBewaren(e.RowIndex);
            }
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on any of the three option columns marks the row, whether or not the value
            // ends up changed.
            var kolomnaam = dgvSelect.Columns[e.ColumnIndex].Name;
            if (kolomnaam == "EL_SI" || kolomnaam == "EL_RE" || kolomnaam == "INV_ANNEX")
            {
                ZetRegelOpBewaren(e.RowIndex);
            }
        }

        protected override void Nieuw()
        {
            base.Nieuw();
        }

        protected override void McbAdministraties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no administration selected, the fetch, knAlles and save buttons are hidden;
            // selecting one shows only the fetch button again.
            if (mcbAdministraties.SelectedIndex == -1)
            {
                knDebiteurenLocal.Visible = false;
                knAlles.Visible = false;
                knBewaarLocal.Visible = false;
            }
            else
            {
                knDebiteurenLocal.Visible = true;
            }
        }

        protected override void TbFormulierNaam_Leave(object sender, EventArgs e)
        {
            // Leaving the name box shows the fetch button, since its text is what the fetch and
            // save open as administration.
            knDebiteurenLocal.Visible = true;
        }

        protected virtual async void knDebiteurenLocal_Click(object sender, EventArgs e)
        {
            // When the name box is hidden, the selected administration's value is copied into it,
            // so both fetch and save use tbFormulierNaam.Text.
            if (!tbFormulierNaam.Visible)
            {
                if (mcbAdministraties.SelectedIndex == -1)
                {
                    ZendatixMessageBoxNew.Show("Kies nog een administratie");
                    return;
                }
                else
                {
                    tbFormulierNaam.Text = mcbAdministraties.SelectedValue.ToString();
                }
            }

            Program.oAV.ShowMessageBoxes = true;
            Program.oAV.ShowDebugMessages = true;

            Program.oAV.AvLogin(Program.AV, Program.AVGebruiker, Program.AVWachtwoord);
            var admin = Program.oAV.AvAdmin(Program.AV, tbFormulierNaam.Text);
            // If the result cannot be converted to a boolean, the empty catch swallows that and
            // the fetch goes on with it.
            try
            {
                if (!Convert.ToBoolean(admin))
                {
                    ZendatixMessageBoxNew.Show("Openen administratie niet gelukt\r\n");
                    Program.oAV.AvLogout(Program.AV);
                    return;
                }
            }
            catch
            {
            }

            // Contacts come in as rows keyed by sub_nr, and email rows carry SUB_NR, MAIL_TYPE and
            // TO_EMAIL.
            var dt = Program.oAV.AvKopieerContact(admin, "AR1");
            var emails = Program.oAV.avKopieerEmail(admin, tbFormulierNaam.Text, Program.AV);

            // These columns are not in the fetched data: Bewaren backs the cbBewaren checkbox, and
            // the other two receive the addresses mapped from the email rows.
            dt.Columns.Add(new DataColumn("Bewaren", typeof(bool)));
            dt.Columns.Add(new DataColumn("EmailFactuur", typeof(string)));
            dt.Columns.Add(new DataColumn("EmailAanmaning", typeof(string)));

            // The session is closed before the user edits; the save logs in again on its own.
            Program.oAV.AvLogout(Program.AV);

            // Removes the previous load's columns before rebinding, which is why CellLeave checks
            // the column index.
            dgvSelect.Columns.Clear();

            if (dt.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen debiteuren aangetroffen");
            }
            else
            {
                for (var regelteller = 0; regelteller < dt.Rows.Count; regelteller++)
                {
                    // Starts every row unmarked, so cbBewaren reads false rather than DBNull and
                    // the save skips untouched rows.
                    dt.Rows[regelteller]["Bewaren"] = false;
                }

                for (var emailteller = 0; emailteller < emails.Rows.Count; emailteller++)
                {
                    // Type 2 fills EmailFactuur and type 3 fills EmailAanmaning, type 0 is
                    // skipped, and any other type is reported; the save writes back the same codes
                    // 2 and 3.
                    var mailtype = Convert.ToInt32(emails.Rows[emailteller]["MAIL_TYPE"]);
                    switch (mailtype)
                    {
                        case 3:
                            {
                                // Doubling single quotes keeps a code containing an apostrophe
                                // inside the filter's quoted literal, e.g. O'B becomes sub_nr =
                                // 'O''B'.
                                var gevonden = dt.Select("sub_nr = '" + emails.Rows[emailteller]["SUB_NR"].ToString().Replace("'", "''") + "'");

                                // GetUpperBound(0) is 0 only for exactly one match. No match gives
                                // -1 and duplicates give 1 or more, and both show the message and
                                // leave the address unset.
                                if (gevonden.GetUpperBound(0) != 0)
                                {
                                    ZendatixMessageBoxNew.Show("Debiteur " + emails.Rows[emailteller]["SUB_NR"] + " niet gevonden");
                                }
                                else
                                {
                                    gevonden[0]["EmailAanmaning"] = emails.Rows[emailteller]["TO_EMAIL"].ToString();
                                }

                                break;
                            }

                        case 2:
                            {
                                var gevonden = dt.Select("sub_nr = '" + emails.Rows[emailteller]["SUB_NR"].ToString().Replace("'", "''") + "'");

                                if (gevonden.GetUpperBound(0) != 0)
                                {
                                    ZendatixMessageBoxNew.Show("Debiteur " + emails.Rows[emailteller]["SUB_NR"] + " niet gevonden");
                                }
                                else
                                {
                                    gevonden[0]["EmailFactuur"] = emails.Rows[emailteller]["TO_EMAIL"].ToString();
                                }

                                break;
                            }

                        case 0:
                            {
                                break;
                            }
                        default:
                            {
                                ZendatixMessageBoxNew.Show("Mailtype " + mailtype + " nog niet gedefinieerd, waarde is: " + emails.Rows[emailteller]["TO_EMAIL"]);
                                break;
                            }
                    }
                }

                // Both buttons are made visible only when rows were loaded.
                knAlles.Visible = true;
                knBewaarLocal.Visible = true;

                dgvSelect.pubSQLDGV = "Debiteuren uit AccountView";
                dgvSelect.DataSource = dt;

                dgvSelect.pubColumnsReadOnly = false;

                Formulieren.AddTekstKolom(dgvSelect, "sub_nr", "Code", "sub_nr", 10);
                Formulieren.AddTekstKolom(dgvSelect, "acct_name", "Naam", "acct_name", 50);

                Formulieren.AddCheckBoxKolom(dgvSelect, "EL_SI", "Factuur", "EL_SI", 10,
                    "Stuur verkoopfacturen via EMail", true);
                Formulieren.AddCheckBoxKolom(dgvSelect, "EL_RE", "Aanmaning", "EL_RE", 10,
                    "Stuur aanmaningen via EMail", true);
                Formulieren.AddCheckBoxKolom(dgvSelect, "INV_ANNEX", "Bijlage", "INV_ANNEX", 10,
                    "Bijlage in één bestand bij factuur", true);
                Formulieren.AddTekstKolom(dgvSelect, "Mail_Bus", "EMail", "Mail_Bus", 30, 0,
                    "Zakelijk email adres debiteur");
                Formulieren.AddTekstKolom(dgvSelect, "EmailFactuur", "Factuur", "EmailFactuur", 30, 0,
                    "EMail adres voor facturen");
                Formulieren.AddTekstKolom(dgvSelect, "EmailAanmaning", "Aanmaning", "EmailAanmaning", 30, 0,
                    "Email adres voor aanmaningen");
                // The grid column is named cbBewaren while the table column is Bewaren; the click
                // and save handlers address the cell as cbBewaren.
                Formulieren.AddCheckBoxKolom(dgvSelect, "cbBewaren", "Bewaren", "Bewaren", RenteNix.Program.ZendatixBreedte,
                    "Geeft aan dat deze regel nog bewaard moet worden", false);
                await VulKleurtjes();
            }
        }

        protected override async Task<bool> VulKleurtjes()
        {
            return await base.VulKleurtjes();
        }

        protected override async void knAlles_Click(object sender, EventArgs e)
        {
            // Sets all three options and cbBewaren on every row, so the next save writes every
            // debtor. cbBewaren is set here directly because values set in code do not pass
            // through CellClick.
            for (var regelteller = 0; regelteller < dgvSelect.Rows.Count; regelteller++)
            {
                dgvSelect.Rows[regelteller].Cells["EL_SI"].Value = true;
                dgvSelect.Rows[regelteller].Cells["EL_RE"].Value = true;
                dgvSelect.Rows[regelteller].Cells["INV_ANNEX"].Value = true;
                dgvSelect.Rows[regelteller].Cells["cbBewaren"].Value = true;
            }
            await VulKleurtjes();
        }

        /// <summary>
        /// For each row with cbBewaren checked, writes the three flags and Mail_Bus per debtor,
        /// then adds the non-empty invoice and reminder addresses in one batch.
        /// </summary>
        protected virtual void knBewaarLocal_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Program.oAV.AvLogin(Program.AV, Program.AVGebruiker, Program.AVWachtwoord);
            var admin = Program.oAV.AvAdmin(Program.AV, tbFormulierNaam.Text);

            // These columns mirror the email rows read during the fetch, so saved rows use the
            // same shape and type codes.
            var dtEmails = new DataTable();
            dtEmails.Columns.Add(new DataColumn("TO_EMAIL", typeof(string)));
            dtEmails.Columns.Add(new DataColumn("SUB_NR", typeof(string)));
            dtEmails.Columns.Add(new DataColumn("MAIL_TYPE", typeof(int)));

            for (var regelteller = 0; regelteller < dgvSelect.Rows.Count; regelteller++)
            {
                // Unmarked rows are skipped entirely, including any addresses they show.
                if (Convert.ToBoolean(dgvSelect.Rows[regelteller].Cells["cbBewaren"].Value))
                {
                    Program.oAV.AVDebiteurElectronischFactureren(admin,
                        dgvSelect.Rows[regelteller].Cells["Sub_Nr"].Value.ToString(),
                        Convert.ToBoolean(dgvSelect.Rows[regelteller].Cells["EL_SI"].Value),
                        Convert.ToBoolean(dgvSelect.Rows[regelteller].Cells["EL_RE"].Value),
                        dgvSelect.Rows[regelteller].Cells["Mail_Bus"].Value.ToString(),
                        Convert.ToBoolean(dgvSelect.Rows[regelteller].Cells["INV_ANNEX"].Value));

                    var emailFactuur = dgvSelect.Rows[regelteller].Cells["EmailFactuur"].Value.ToString();
                    // An empty address adds no row, so clearing an address in the grid writes
                    // nothing for it.
                    if (emailFactuur != "")
                    {
                        dtEmails.Rows.Add(emailFactuur,
                            dgvSelect.Rows[regelteller].Cells["Sub_Nr"].Value.ToString(),
                            2);
                    }

                    var emailAanmaning = dgvSelect.Rows[regelteller].Cells["EmailAanmaning"].Value.ToString();
                    if (emailAanmaning != "")
                    {
                        dtEmails.Rows.Add(emailAanmaning,
                            dgvSelect.Rows[regelteller].Cells["Sub_Nr"].Value.ToString(),
                            3);
                    }
                }
            }

            // The batch call is made only when at least one address was collected.
            if (dtEmails.Rows.Count > 0)
            {
                Program.oAV.AvAddTableData(dtEmails, Program.AV, admin, "EML", false);
            }

            Program.oAV.AvLogout(Program.AV);

            Cursor = Cursors.Default;

            // Turns the button green once the save has run; nothing in this form resets the
            // colour.
            knBewaarLocal.BackColor = Color.Green;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its own
        /// resources.
        /// </summary>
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
        /// Creates the three buttons hidden in a row at the top of the form and wires their clicks;
        /// knAllesLocal's click runs the knAlles_Click override.
        /// </summary>
        private void InitializeComponent()
        {
            knDebiteurenLocal = new ZendatixButton();
            knAllesLocal = new ZendatixButton();
            knBewaarLocal = new ZendatixButton();
            ((ISupportInitialize)dtData).BeginInit();
            ((ISupportInitialize)_bindingSource).BeginInit();
            gbActief.SuspendLayout();
            SuspendLayout();
            // 
            // ttZendatix
            // 
            ttZendatix.SetToolTip(knZendatixVervers, "Haal opnieuw gegevens uit database op");
            ttZendatix.SetToolTip(knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // knDebiteurenLocal
            // 
            knDebiteurenLocal.ContextHelpID = "FrmZendatixSelect.knDebiteurenLocal";
            knDebiteurenLocal.Location = new System.Drawing.Point(606, 17);
            knDebiteurenLocal.Name = "knDebiteurenLocal";
            knDebiteurenLocal.pubBijbehorendeTextBox = null;
            knDebiteurenLocal.ZendatixVeld = false;
            knDebiteurenLocal.Size = new System.Drawing.Size(75, 23);
            knDebiteurenLocal.TabIndex = 7;
            knDebiteurenLocal.Text = "Debiteuren";
            ttZendatix.SetToolTip(knDebiteurenLocal, "Haal de debiteuren op uit de huidige administratie");
            knDebiteurenLocal.UseVisualStyleBackColor = true;
            knDebiteurenLocal.Visible = false;
            knDebiteurenLocal.Click += knDebiteurenLocal_Click;
            // 
            // knAllesLocal
            // 
            knAllesLocal.ContextHelpID = "FrmZendatixSelect.knAllesLocal";
            knAllesLocal.Location = new System.Drawing.Point(685, 17);
            knAllesLocal.Name = "knAllesLocal";
            knAllesLocal.pubBijbehorendeTextBox = null;
            knAllesLocal.ZendatixVeld = false;
            knAllesLocal.Size = new System.Drawing.Size(75, 23);
            knAllesLocal.TabIndex = 8;
            knAllesLocal.Text = "Allen";
            ttZendatix.SetToolTip(knAllesLocal, "Zet alle debiteuren op Electronisch verzenden facturen");
            knAllesLocal.UseVisualStyleBackColor = true;
            knAllesLocal.Visible = false;
            knAllesLocal.Click += knAlles_Click;
            // 
            // knBewaarLocal
            // 
            knBewaarLocal.ContextHelpID = "FrmZendatixSelect.knBewaarLocal";
            knBewaarLocal.Location = new System.Drawing.Point(766, 17);
            knBewaarLocal.Name = "knBewaarLocal";
            knBewaarLocal.pubBijbehorendeTextBox = null;
            knBewaarLocal.ZendatixVeld = false;
            knBewaarLocal.Size = new System.Drawing.Size(75, 23);
            knBewaarLocal.TabIndex = 9;
            knBewaarLocal.Text = "Bewaar";
            ttZendatix.SetToolTip(knBewaarLocal, "Bewaar de gewijzigde gegevens inzake electronisch factureren");
            knBewaarLocal.UseVisualStyleBackColor = true;
            knBewaarLocal.Visible = false;
            knBewaarLocal.Click += knBewaarLocal_Click;
            // 
            // FrmAVElectronischFactureren
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1017, 489);
            Controls.Add(knBewaarLocal);
            Controls.Add(knAllesLocal);
            Controls.Add(knDebiteurenLocal);
            Name = "FrmAVElectronischFactureren";
            Text = "FrmAVElectronischFactureren";
            Load += FrmAVElectronischFactureren_Load;
            Controls.SetChildIndex(tbFormulierNaam, 0);
            Controls.SetChildIndex(knZendatixSluiten, 0);
            Controls.SetChildIndex(knZendatixVervers, 0);
            Controls.SetChildIndex(knZendatixNieuw, 0);
            Controls.SetChildIndex(gbActief, 0);
            Controls.SetChildIndex(knDebiteurenLocal, 0);
            Controls.SetChildIndex(knAllesLocal, 0);
            Controls.SetChildIndex(knBewaarLocal, 0);
            ((ISupportInitialize)dtData).EndInit();
            ((ISupportInitialize)_bindingSource).EndInit();
            gbActief.ResumeLayout(false);
            gbActief.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion 

    }
}
