/*
 * Tests for the VelmeVo forms that read and edit an administration's debtor data. OpenEnAanloggen
 * gives every test its own copy of the files in the AccountView folder of the test output, points
 * AccountView.pubDataMap at that copy and logs in through the dialog that knZendatixNieuw opens.
 * Because each test gets a private copy, saving from one test cannot change the source files or
 * another test's data. Typ imitates a user typing in a grid cell and moving on, so that the form's
 * edit handling runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelmeVo;
using Xunit;

namespace Tests
{
    public class VelmeVoTests
    {
        /// <summary>
        /// Opent het formulier met een eigen kopie van de AccountView administraties en logt aan met de knop AccountView.
        /// </summary>
        private static T OpenEnAanloggen<T>(string Zonder = "") where T : Form, new()
        {
            Hulp.Host();
            // A new GUID-named folder on every call keeps the copies of separate tests apart.
            string Map = Path.Combine(Path.GetTempPath(), "av" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Map);
            // Zonder leaves out one file by name; the default empty string matches no file, so
            // everything is copied.
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccountView")).Where(f => Path.GetFileName(f) != Zonder)) { File.Copy(f, Path.Combine(Map, Path.GetFileName(f))); }
            AccountView.pubDataMap = Map;
            T frm = new T();
            frm.Show();
            Hulp.Pomp();
            // Fills in the login dialog and closes it with OK. The test then checks that the user
            // ended up in Program.AVGebruiker.
            IDisposable tm = Hulp.BeantwoordDialogen(f =>
            {
                f.Controls["tbAVGebruiker"].Text = "boekhouder";
                f.Controls["tbAVWachtwoord"].Text = "geheim";
                f.DialogResult = DialogResult.OK;
            });
            Hulp.Klik(frm, "knZendatixNieuw");
            tm.Dispose();
            Assert.Equal("boekhouder", VelmeVo.Program.AVGebruiker);
            return frm;
        }

        /// <summary>
        /// Typt de tekst in de cel en gaat dan naar een andere cel, zoals een gebruiker.
        /// </summary>
        private static void Typ(DataGridView dgv, int Regel, string Kolom, string Tekst)
        {
            // The commit happens when the current cell moves away to sub_nr, so the target column
            // must not be sub_nr itself.
            dgv.CurrentCell = dgv.Rows[Regel].Cells[Kolom];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = Tekst;
            dgv.NotifyCurrentCellDirty(true);
            dgv.CurrentCell = dgv.Rows[Regel].Cells["sub_nr"];
        }

        [Fact]
        public void CrediteurAanpassingenBiedtDeAdministratiesAan()
        {
            Hulp.OpUI(() =>
            {
                using (FrmAVCrediteurAanpassingen frm = OpenEnAanloggen<FrmAVCrediteurAanpassingen>())
                {
                    ComboBox mcb = (ComboBox)frm.Controls["mcbAdministraties"];
                    // The test data lists a single administration, DEMO.
                    Assert.Equal(new object[] { "DEMO" }, ((DataTable)mcb.DataSource).Rows.Cast<DataRow>().Select(r => r["ADM_CODE"]));
                }
            });
        }

        [Fact]
        public void DebiteurenBewerkenEnBewarenInAccountView()
        {
            Hulp.OpUI(() =>
            {
                using (FrmAVElectronischFactureren frm = OpenEnAanloggen<FrmAVElectronischFactureren>())
                {
                    ((ComboBox)frm.Controls["mcbAdministraties"]).SelectedIndex = 0;
                    Assert.True(Hulp.Veld<Button>(frm, "knDebiteurenLocal").Visible);
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    Hulp.Klik(frm, "knDebiteurenLocal");
                    Hulp.Wacht(() => dgv.Rows.Count == 2);
                    // Drie formulierniveaus zetten AutoScaleDimensions; elk control is een keer geschaald.
                    Assert.False(frm.Controls["mcbAdministraties"].Bounds.IntersectsWith(Hulp.Veld<Control>(frm, "knDebiteurenLocal").Bounds));
                    Assert.False(Hulp.Veld<Control>(frm, "knBewaarLocal").Bounds.IntersectsWith(Hulp.Veld<Control>(frm, "knAllesLocal").Bounds));
                    Assert.True(frm.ClientRectangle.Contains(dgv.Bounds));
                    Assert.Equal("factuur@devries.example", dgv.Rows[1].Cells["EmailFactuur"].Value);
                    Assert.Equal("", dgv.Rows[1].Cells["EmailAanmaning"].Value.ToString());

                    // Setting Value directly does not trigger the leave handling, so OnCellLeave
                    // is called by hand. It copies the business address into the empty reminder
                    // address and marks only that row for saving.
                    dgv.Rows[0].Cells["Mail_Bus"].Value = "jansen@bakkerij.example";
                    Hulp.Roep(dgv, "OnCellLeave", new DataGridViewCellEventArgs(dgv.Columns["Mail_Bus"].Index, 0));
                    Assert.Equal("jansen@bakkerij.example", dgv.Rows[0].Cells["EmailAanmaning"].Value);
                    Assert.True((bool)dgv.Rows[0].Cells["cbBewaren"].Value);
                    Assert.False((bool)dgv.Rows[1].Cells["cbBewaren"].Value);

                    // On row 1, whose reminder address was empty, a new invoice address is copied
                    // into it and marks the row.
                    Typ(dgv, 1, "EmailFactuur", "nieuw@devries.example");
                    Assert.Equal("nieuw@devries.example", dgv.Rows[1].Cells["EmailAanmaning"].Value);
                    Assert.True((bool)dgv.Rows[1].Cells["cbBewaren"].Value);

                    // knAlles sets EL_SI and cbBewaren on every row, so the save below writes both
                    // rows.
                    Hulp.Veld<Button>(frm, "knAlles").PerformClick();
                    Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.True((bool)r.Cells["EL_SI"].Value && (bool)r.Cells["cbBewaren"].Value));
                    Hulp.Klik(frm, "knBewaarLocal");

                    DataTable dtVoor = (DataTable)dgv.DataSource;
                    // Reloading builds a new DataTable from the saved files, so the values checked
                    // below come from disk. Bewaren is false again after the reload.
                    Hulp.Klik(frm, "knDebiteurenLocal");
                    DataTable dt = (DataTable)dgv.DataSource;
                    Hulp.Pomp();
                    Assert.NotSame(dtVoor, dt);
                    Assert.Equal("jansen@bakkerij.example", dt.Rows[0]["EmailFactuur"]);
                    Assert.Equal("jansen@bakkerij.example", dt.Rows[0]["Mail_Bus"]);
                    Assert.True((bool)dt.Rows[0]["INV_ANNEX"]);
                    Assert.False((bool)dt.Rows[0]["Bewaren"]);
                    Assert.Equal("nieuw@devries.example", dt.Rows[1]["EmailFactuur"]);
                    Assert.Equal("nieuw@devries.example", dt.Rows[1]["EmailAanmaning"]);

                    // Nu beide adressen gevuld zijn, markeert een ander zakelijk adres de regel nog; net als een
                    // gewijzigd aanmaningsadres alleen.
                    Typ(dgv, 0, "Mail_Bus", "winkel@bakkerij.example");
                    Typ(dgv, 1, "EmailAanmaning", "herinnering@devries.example");
                    Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.True((bool)r.Cells["cbBewaren"].Value));
                    Hulp.Klik(frm, "knBewaarLocal");
                    Hulp.Klik(frm, "knDebiteurenLocal");
                    dt = (DataTable)dgv.DataSource;
                    Assert.Equal("winkel@bakkerij.example", dt.Rows[0]["Mail_Bus"]);
                    Assert.Equal("herinnering@devries.example", dt.Rows[1]["EmailAanmaning"]);
                }
            });
        }

        [Fact]
        public void ZonderLijstOpentEenGetypteAdministratieCode()
        {
            Hulp.OpUI(() =>
            {
                using (FrmAVElectronischFactureren frm = OpenEnAanloggen<FrmAVElectronischFactureren>("administraties.csv"))
                {
                    // Without the administration list, the form reports it and uses the code typed
                    // in tbFormulierNaam instead.
                    Assert.StartsWith("Lijst met administraties kon niet opgehaald worden", Hulp.Meldingen.Last());
                    TextBox tbCode = Hulp.Veld<TextBox>(frm, "tbFormulierNaam");
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    tbCode.Text = "ONBEKEND";
                    Hulp.Klik(frm, "knDebiteurenLocal");
                    // An unknown code gives a message ending in CRLF and loads no rows.
                    Assert.Equal("Openen administratie niet gelukt\r\n", Hulp.Meldingen.Last());
                    tbCode.Text = "DEMO";
                    Hulp.Klik(frm, "knDebiteurenLocal");
                    Hulp.Wacht(() => dgv.Rows.Count == 2);
                }
            });
        }
    }
}
