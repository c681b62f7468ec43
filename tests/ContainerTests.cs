/*
 * UI tests drive the ALNOTEC container window as a user would, checking login, the menus per
 * rights, the stam lists on tabs and the maintenance screens against the database. Start logs in
 * through a dialog responder and returns the shown container once its main menu exists. Item walks
 * that menu by its visible texts. Each test runs inside Hulp.OpUI, first clears or seeds the
 * tables it counts so reruns find the same numbers, and waits with Hulp.Wacht for effects that
 * arrive later. Menu texts and control names are what the tests find things by, so renaming them
 * breaks the tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenbeZo;
using RenteNix;
using Xunit;

namespace Tests
{
    public class ContainerTests
    {
        /// <summary>
        /// Start het hoofdvenster en logt aan zoals een gebruiker dat doet.
        /// </summary>
        private static FrmALNOTECContainer Start(string Gebruiker, params string[] Wachtwoorden)
        {
            Hulp.Host();
            // Counts the passwords used so far; each login dialog takes the next one in order.
            int Poging = 0;
            IDisposable tm = Hulp.BeantwoordDialogen(f =>
            {
                // After a failed attempt, a dialog is passed over until the failure message for
                // that attempt has been collected, so no password is spent early. Example with
                // fout then gebruiker: the first dialog uses fout and Poging becomes 1; the next
                // goes on only once one message exists, uses gebruiker, and Poging becomes 2.
                if (Poging > 0 && Hulp.Meldingen.Count < Poging) { return false; }
                f.Controls["tbGebruiker"].Text = Gebruiker;
                f.Controls["tbWachtwoord"].Text = Wachtwoorden[Poging++];
                ((Button)f.Controls["knAanloggen"]).PerformClick();
                // True only after the last password has been used, here at 2 of 2.
                return Poging == Wachtwoorden.Length;
            });
            FrmALNOTECContainer frm = new FrmALNOTECContainer();
            frm.Show();
            // The menu strip appears only after a successful login, so this waits for the login to
            // finish before the responder is ended.
            Hulp.Wacht(() => frm.MainMenuStrip != null);
            // Ends this responder before the test continues.
            tm.Dispose();
            return frm;
        }

        private static ToolStripMenuItem Item(FrmALNOTECContainer frm, params string[] Pad)
        {
            ToolStripItemCollection Items = frm.MainMenuStrip.Items;
            ToolStripMenuItem Gevonden = null;
            foreach (string Tekst in Pad)
            {
                // Single throws when no item, or more than one, has the text, so a missing or
                // doubled menu entry fails the test here; an empty path returns null.
                Gevonden = Items.OfType<ToolStripMenuItem>().Single(i => i.Text == Tekst);
                // Each step searches only the submenu of the item found in the step before.
                Items = Gevonden.DropDownItems;
            }
            return Gevonden;
        }

        [Fact]
        public void AanloggenWeigertEenFoutWachtwoordEnHetMenuVolgtDeBevoegdheden()
        {
            Hulp.OpUI(() =>
            {
                using (FrmALNOTECContainer frm = Start("gebruiker", "fout", "gebruiker"))
                {
                    // Exactly one message is expected: the one for the wrong password, and none
                    // for the successful second try.
                    Assert.Equal("Onbekende gebruiker of onjuist wachtwoord", Hulp.Meldingen.Single());
                    // The user is checked in RenbeZo.Program here and in RenteNix.Program below,
                    // so both libraries are expected to hold it.
                    Assert.Equal("gebruiker", RenbeZo.Program.Gebruiker);
                    // An ordinary user gets only these three top menus.
                    Assert.Equal(new[] { "Bestand", "Stam", "Help" }, frm.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                }
                using (FrmALNOTECContainer frm = Start("zendatix", "zendatix"))
                {
                    Assert.True(RenteNix.Program.ZendatixMedewerker);
                    // The zendatix login sets the flag and adds Beheer, Rapporten and Applicatie.
                    Assert.Equal(new[] { "Bestand", "Stam", "Beheer", "Rapporten", "Applicatie", "Help" }, frm.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                    // Answers the login dialog that Wijzig gebruiker opens with the ordinary
                    // user's credentials.
                    IDisposable tm = Hulp.BeantwoordDialogen(f =>
                    {
                        f.Controls["tbGebruiker"].Text = "gebruiker";
                        f.Controls["tbWachtwoord"].Text = "gebruiker";
                        ((Button)f.Controls["knAanloggen"]).PerformClick();
                        return true;
                    });
                    Item(frm, "Applicatie", "Gebruiker", "Wijzig gebruiker").PerformClick();
                    // Waits for a second collected message before the responder is ended and the
                    // switched user is checked.
                    Hulp.Wacht(() => Hulp.Meldingen.Count == 2);
                    tm.Dispose();
                    Assert.Equal("gebruiker", RenteNix.Program.Gebruiker);
                    // Switching to an ordinary user clears the flag that the zendatix login had
                    // set.
                    Assert.False(RenteNix.Program.ZendatixMedewerker);
                }
            });
        }

        [Fact]
        public void StamOpentElkeLijstGevuldOpEenTabblad()
        {
            Hulp.OpUI(() =>
            {
                using (FrmALNOTECContainer frm = Start("gebruiker", "gebruiker"))
                {
                    foreach (string t in new[] { "ALNOTECFenSector (FenSectorCode", "ALNOTECFenLaboratorium (FenLaboratoriumCode", "ALNOTECFenSoortLid (SoortLidCode", "ALNOTECSubgroepTypes (SubgroepTypeEntiteit, SubgroepTypeCode", "ALNOTECOrganisaties (OrgCode" })
                    {
                        // Each entry stops inside the column list, so the closing parenthesis and
                        // the values are appended. The subgroup entry has two columns and gets
                        // Organisatie first, for example Insert into MA01ALNOTECSubgroepTypes
                        // (SubgroepTypeEntiteit, SubgroepTypeCode) values ('Organisatie', 'STAM').
                        // The seeded row gives every list at least one row to wait for.
                        ZendatixMySql.RunSQLAsync("Insert into MA01" + t + ") values (" + (t.Contains("Entiteit") ? "'Organisatie', " : "") + "'STAM')").Wait();
                    }
                    TabControl tc = Hulp.Veld<TabControl>(frm, "tabControl1");
                    string[] Lijsten = { "Sectoren", "Laboratoria", "Soorten lid", "Subgroeptypes", "Organisaties" };
                    // Each click opens its list on a new tab, in the order of clicking.
                    foreach (string Lijst in Lijsten) { Item(frm, "Stam", Lijst).PerformClick(); }
                    Hulp.Wacht(() => tc.TabPages.Count == 5);
                    // Tab texts must equal the menu texts, in the same order.
                    Assert.Equal(Lijsten, tc.TabPages.Cast<TabPage>().Select(p => p.Text));
                    foreach (TabPage p in tc.TabPages)
                    {
                        // The list's grid is looked up inside the first control of each tab.
                        DataGridView dgv = Hulp.Veld<DataGridView>(p.Controls[0], "dgvSelect");
                        // Rows arrive after the tab is shown, so each grid is waited for in turn.
                        Hulp.Wacht(() => dgv.Rows.Count > 0);
                    }
                    // Sluiten zoals de gebruiker: steeds het getoonde tabblad, tot en met het laatste.
                    while (tc.TabCount > 0)
                    {
                        // The selected tab changes after every close, so the button is looked up
                        // again in each round.
                        Button knSluiten = Hulp.Veld<Button>(tc.SelectedTab.Controls[0], "knZendatixSluiten");
                        knSluiten.Focus();
                        knSluiten.PerformClick();
                    }
                    // Closing every tab, the last one included, must have recorded no errors.
                    Assert.Empty(Hulp.Fouten);
                    Item(frm, "Stam", "Sectoren").PerformClick();
                    // After all tabs are closed, the container must still open a list on a new
                    // tab.
                    Hulp.Wacht(() => tc.TabCount == 1);
                }
            });
        }

        [Fact]
        public void FormulierveldenKomtBovenDeTabbladenEnBewaartEenRegel()
        {
            Hulp.OpUI(() =>
            {
                using (FrmALNOTECContainer frm = Start("zendatix", "zendatix"))
                {
                    // Removes rows from earlier runs so that the count below can be exactly 1.
                    ZendatixMySql.RunSQLAsync("Delete from ALNOTECccFormulierVelden where FormVeldFormulier = 'FrmProef'").Wait();
                    TabControl tc = Hulp.Veld<TabControl>(frm, "tabControl1");
                    // A tab is opened first so there is a visible tab control for the next screen
                    // to hide.
                    Item(frm, "Stam", "Sectoren").PerformClick();
                    Hulp.Wacht(() => tc.TabCount == 1);
                    Item(frm, "Applicatie", "Onderhoud", "Formuliervelden").PerformClick();
                    // Opening Formuliervelden hides the tabs; closing it at the end shows them
                    // again.
                    ZendatixFormulierVelden frmVelden = StamtabellenTests.OpenFormulier<ZendatixFormulierVelden>();
                    Assert.False(tc.Visible);
                    DataGridView dgv = Hulp.Veld<DataGridView>(frmVelden, "dgvSelect");
                    Hulp.Wacht(() => dgv.DataSource != null);
                    Hulp.Klik(frmVelden, "knZendatixNieuw");
                    // Nieuw appends a row, which is the last row of the bound table and receives
                    // its values here.
                    DataRow dr = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Last();
                    // The first column is left null; the row must end up with form FrmProef and
                    // name tbProef, which the query below counts.
                    dr.ItemArray = new object[] { null, "FrmProef", "Proef", "tbProef", "Proef" };
                    ((Button)frmVelden.Controls["knBewaar"]).PerformClick();
                    // The save reaches the database later, so the count is waited for.
                    Hulp.Wacht(() => Hulp.Aantal("Select count(*) from ALNOTECccFormulierVelden where FormVeldFormulier = 'FrmProef' and FormVeldNaam = 'tbProef'") == 1);
                    frmVelden.Close();
                    Assert.True(tc.Visible);
                }
            });
        }

        [Fact]
        public void ApplicatieSchermenDoenHunWerk()
        {
            Hulp.OpUI(() =>
            {
                using (FrmALNOTECContainer frm = Start("zendatix", "zendatix"))
                {
                    // Empties the system table so the new row is row 0 and the value 2 is counted
                    // only once.
                    ZendatixMySql.RunSQLAsync("Delete from ALNOTECccSysteemTabel").Wait();
                    Item(frm, "Applicatie", "Onderhoud", "Systeemtabel Algemeen").PerformClick();
                    FrmSysteemTabelStandaard frmSysteem = StamtabellenTests.OpenFormulier<FrmSysteemTabelStandaard>();
                    // The Save and Toon buttons must not overlap on this form.
                    Assert.False(frmSysteem.Controls["knBewaar"].Bounds.IntersectsWith(Hulp.Veld<Control>(frmSysteem, "knZendatixToon").Bounds));
                    DataGridView dgv = Hulp.Veld<DataGridView>(frmSysteem, "dgvSelect");
                    Hulp.Wacht(() => dgv.DataSource != null);
                    Hulp.Klik(frmSysteem, "knZendatixNieuw");
                    DataTable dt = (DataTable)dgv.DataSource;
                    dt.Rows[0]["SysteemNaam"] = "Versie";
                    dt.Rows[0]["SysteemWaarde"] = "2";
                    ((Button)frmSysteem.Controls["knBewaar"]).PerformClick();
                    Hulp.Wacht(() => Hulp.Aantal("Select count(*) from ALNOTECccSysteemTabel where SysteemWaarde = '2'") == 1);
                    frmSysteem.Close();

                    // Two log rows for the same table; the grid must show the later of the two
                    // dates as LaatsteGeneratie.
                    ZendatixMySql.RunSQLAsync("Insert into ALNOTECccCodeGeneratieLog (CodeGeneratieTabel, CodeGeneratieDatum) values ('ALNOTECLog', '2024-01-01'), ('ALNOTECLog', '2024-03-01')").Wait();
                    Item(frm, "Applicatie", "CodeGeneratieLog").PerformClick();
                    FrmZendatixCodeGeneratieLogSelect frmLog = StamtabellenTests.OpenFormulier<FrmZendatixCodeGeneratieLogSelect>();
                    DataGridView dgvLog = Hulp.Veld<DataGridView>(frmLog, "dgvSelect");
                    Hulp.Wacht(() => dgvLog.Columns.Contains("LaatsteGeneratie") && dgvLog.Rows.Count > 0);
                    // Single fails if the table appears in more than one row, so the log is
                    // expected grouped per table.
                    DataGridViewRow Regel = dgvLog.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CodeGeneratieTabel"].Value.ToString() == "ALNOTECLog");
                    Assert.Equal(new DateTime(2024, 3, 1), Regel.Cells["LaatsteGeneratie"].Value);
                    frmLog.Close();

                    Item(frm, "Applicatie", "Gebruiker", "Toggle waarde ZendatixMedewerker").PerformClick();
                    // The zendatix login set the flag to true, so after the toggle the message
                    // reports False.
                    Assert.Equal("De huidige status van Velmar medewerker is False", Hulp.Meldingen.Last());

                    // Reads the cached sector table before the insert, so the HELP row can reach
                    // it only through the refresh that follows.
                    RenbeZo.DataLayer.FenSector.ALNOTECFenSector.pubdtALNOTECFenSector.Rows.Count.ToString();
                    ZendatixMySql.RunSQLAsync("Insert into MA01ALNOTECFenSector (FenSectorCode) values ('HELP')").Wait();
                    Item(frm, "Help", "Ververs stamtabellen").PerformClick();
                    Assert.Contains(RenbeZo.DataLayer.FenSector.ALNOTECFenSector.pubdtALNOTECFenSector.Rows.Cast<DataRow>(), r => r["FenSectorCode"].ToString() == "HELP");
                }
            });
        }

        [Fact]
        public void TabelonderhoudMaaktDeTabelEnAnalyseStelFormulierveldenVoor()
        {
            Hulp.OpUI(() =>
            {
                // Removes the physical table and its metadata from earlier runs so creation starts
                // from nothing. The physical table carries 01 between the prefix and the name,
                // while the metadata holds only Proef.
                ZendatixMySql.RunSQLAsync("Drop table if exists ALNOTEC01Proef").Wait();
                ZendatixMySql.RunSQLAsync("Delete from ALNOTECccTabelVelden where TabelNaam = 'Proef'").Wait();
                ZendatixMySql.RunSQLAsync("Delete from ALNOTECccFormulierVelden where FormVeldFormulier = 'FrmALNOTECPostcode'").Wait();
                using (FrmALNOTECContainer frm = Start("zendatix", "zendatix"))
                {
                    Item(frm, "Applicatie", "Onderhoud", "Tabelonderhoud").PerformClick();
                    ZendatixTabelVelden frmTabellen = StamtabellenTests.OpenFormulier<ZendatixTabelVelden>();
                    // Answers for the two input boxes, in order: the table name Proef, then an
                    // empty string.
                    string[] Invoer = { "Proef", "" };
                    int n = 0;
                    IDisposable tm = Hulp.BeantwoordDialogen(f =>
                    {
                        // Any other dialog is treated as the field dialog. The first save stores
                        // order 1, then a varchar field Postcode of length 10 is saved, and the
                        // dialog is closed.
                        if (f is InputBox)
                        {
                            f.Controls.OfType<TextBox>().Single().Text = Invoer[n++];
                            f.DialogResult = DialogResult.OK;
                            return true;
                        }
                        Hulp.Veld<TextBox>(f, "tbUIVolgorde").Text = "1";
                        Hulp.Klik(f, "knBewaar");
                        Hulp.Veld<TextBox>(f, "tbVeldNaam").Text = "Postcode";
                        Hulp.Veld<TextBox>(f, "tbVeldType").Text = "varchar";
                        Hulp.Veld<TextBox>(f, "tbTabelVeldLengte").Text = "10";
                        Hulp.Klik(f, "knBewaar");
                        f.Close();
                        return true;
                    });
                    Hulp.Klik(frmTabellen, "knZendatixNieuw");
                    // Waits until the physical table has ten columns; the metadata must then hold
                    // ten fields as well.
                    Hulp.Wacht(() => Hulp.Aantal("Select count(*) from information_schema.columns where table_schema = database() and table_name = 'ALNOTEC01Proef'") == 10);
                    tm.Dispose();
                    Assert.Equal(10, Hulp.Aantal("Select count(*) from ALNOTECccTabelVelden where TabelNaam = 'Proef'"));

                    // The Postcode form stays open during the analysis and is closed at the end.
                    FrmALNOTECPostcode frmPostcode = new FrmALNOTECPostcode();
                    frmPostcode.Show();
                    Item(frm, "Applicatie", "Onderhoud", "Analyseer formulier").PerformClick();
                    ZendatixFormulierVeldenAnalyse frmAnalyse = StamtabellenTests.OpenFormulier<ZendatixFormulierVeldenAnalyse>();
                    // Lets pending UI work run before the form combo is read.
                    Hulp.Pomp();
                    ComboBox cbFormulier = Hulp.Veld<ComboBox>(frmAnalyse, "cbFormulier");
                    cbFormulier.SelectedItem = "FrmALNOTECPostcode";
                    Hulp.Veld<ComboBox>(frmAnalyse, "cbTabel").SelectedItem = "Proef";
                    Hulp.Veld<Button>(frmAnalyse, "knAnalyseer").PerformClick();
                    // Analyseer proposes the fields and Bewaar stores them; the message then
                    // reports one stored field.
                    Hulp.Veld<Button>(frmAnalyse, "knBewaar").PerformClick();
                    Hulp.Wacht(() => Hulp.Meldingen.Contains("1 formuliervelden bewaard"));
                    // The stored field links tbPostcode on the form to the column Postcode.
                    Assert.Equal(1, Hulp.Aantal("Select count(*) from ALNOTECccFormulierVelden where FormVeldFormulier = 'FrmALNOTECPostcode' and FormVeldNaam = 'tbPostcode' and FormVeldVeld = 'Postcode'"));
                    frmPostcode.Close();
                }
            });
        }
    }
}
