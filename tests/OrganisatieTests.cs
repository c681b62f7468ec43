/*
 * Drives the organisation screens end to end against the database. The tests cover the selection
 * list with its active/all filter and horizontal scroll, saving and failing to save in the
 * maintenance form, the postcode lookup for a new organisation, and the duplicate-postcode list.
 * The static constructor starts a local postcode service once for the class and points PostcodeAPI
 * at it, so lookups stay inside the test process. Every test first reseeds the organisation table
 * through VulOrganisaties and finds forms opened by a click by type, through
 * StamtabellenTests.OpenFormulier.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenbeZo;
using RenteNix;
using Xunit;

namespace Tests
{
    public class OrganisatieTests
    {
        /// <summary>
        /// De stand-in postcodeservice draait in het testproces, op een eigen poort.
        /// </summary>
        static OrganisatieTests()
        {
            // The client and the service get the same address, so both must change together. The
            // port is fixed, so another process already holding it makes the service start clash.
            string Adres = "http://localhost:18085/";
            PostcodeAPI.PostCodeFuncties.pubAdres = Adres;
            // The postcode data file is read from the test output directory.
            Postcodeservice.Postcodeservice.Start(Adres, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "postcodes.csv"));
        }

        private static void VulOrganisaties()
        {
            StamtabellenTests.Aanloggen();
            // Truncate also resets the auto-increment, so OrgID follows insert order: ZUID, NOORD,
            // OUD. The first test's final assertion depends on that order.
            ZendatixMySql.RunSQLAsync("Truncate table MA01ALNOTECOrganisaties").Wait();
            // OUD is inactive and has an empty postcode and place, so it appears only under the
            // Alles filter.
            ZendatixMySql.RunSQLAsync("Insert into MA01ALNOTECOrganisaties (OrgCode, OrgNaam, OrgBezoekPostcode, OrgBezoekPlaats, OrgActief) values ('ZUID', 'Zuid BV', '2345BC', 'Breda', 1), ('NOORD', 'Noord BV', '1234AB', 'Zwolle', 1), ('OUD', 'Oud BV', '', '', 0)").Wait();
        }

        /// <summary>
        /// Opens the list, clicks Nieuw and returns the maintenance form that the click opened,
        /// with code NIEUW and name Nieuw BV filled in. The list form is shown but not disposed
        /// here.
        /// </summary>
        private static FrmALNOTECOrganisatieMaint Nieuw()
        {
            FrmALNOTECOrganisatieSelect frm = new FrmALNOTECOrganisatieSelect();
            frm.Show();
            Hulp.Klik(frm, "knZendatixNieuw");
            FrmALNOTECOrganisatieMaint frmMaint = StamtabellenTests.OpenFormulier<FrmALNOTECOrganisatieMaint>();
            Hulp.Pomp();
            Hulp.Veld<TextBox>(frmMaint, "tbOrgCode").Text = "NIEUW";
            Hulp.Veld<TextBox>(frmMaint, "tbOrgNaam").Text = "Nieuw BV";
            return frmMaint;
        }

        /// <summary>
        /// Vult in het postcodeformulier de postcode in en zoekt; het formulier sluit zelf bij een bekende postcode.
        /// </summary>
        private static void ZoekPostcode(Form f, string Postcode)
        {
            Hulp.Veld<TextBox>(f, "tbPostcode").Text = Postcode;
            Hulp.Klik(f, "knZoekPostcode");
        }

        [Fact]
        public void LijstToontActieveOpCodeEnBewerkBewaartDeWijziging()
        {
            Hulp.OpUI(() =>
            {
                VulOrganisaties();
                using (FrmALNOTECOrganisatieSelect frm = new FrmALNOTECOrganisatieSelect())
                {
                    frm.Show();
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    // By default only the two active rows appear, sorted on code, so NOORD comes
                    // before ZUID even though ZUID was inserted first.
                    Hulp.Wacht(() => dgv.Rows.Count == 2);
                    Assert.Equal(new object[] { "NOORD", "ZUID" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["OrgCode"].Value));
                    Hulp.Veld<RadioButton>(frm, "rbAlles").Checked = true;
                    Hulp.Klik(frm, "knZendatixVervers");
                    Hulp.Wacht(() => dgv.Rows.Count == 3);
                    // Under Alles, sorting on code gives NOORD, OUD, ZUID, so the edit button in
                    // row 2 opens ZUID.
                    Hulp.Roep(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns["knBewerk"].Index, 2));
                    FrmALNOTECOrganisatieMaint frmMaint = StamtabellenTests.OpenFormulier<FrmALNOTECOrganisatieMaint>();
                    TextBox tbNaam = Hulp.Veld<TextBox>(frmMaint, "tbOrgNaam");
                    Hulp.Wacht(() => tbNaam.Text == "Zuid BV");
                    // Langer dan de tabel toelaat: de save mislukt, zegt dat en het formulier blijft open.
                    tbNaam.Text = new string('z', 101);
                    Hulp.Klik(frmMaint, "knZendatixBewaar");
                    // Both message texts are accepted because the failure may be reported either
                    // as an SQL error or as the form's own save message.
                    Hulp.Wacht(() => Hulp.Meldingen.Any(m => m.StartsWith("Onjuiste SQL") || m.Contains("bewaren niet gelukt")));
                    Assert.False(frmMaint.IsDisposed);
                    tbNaam.Text = "Zuid Holding";
                    Hulp.Klik(frmMaint, "knZendatixBewaar");
                    Hulp.Wacht(() => frmMaint.IsDisposed);
                }
                DataTable dt = ZendatixMySql.dtAlgemeen("Select * from MA01ALNOTECOrganisaties order by OrgID");
                // Ordered by OrgID, which is insert order, so the changed name comes first and the
                // other two rows keep their names.
                Assert.Equal(new[] { "Zuid Holding", "Noord BV", "Oud BV" }, dt.Rows.Cast<DataRow>().Select(r => r["OrgNaam"].ToString()));
            });
        }

        [Fact]
        public void NaarRechtsGeschovenLijstToontNaVerversZijnRegels()
        {
            Hulp.OpUI(() =>
            {
                VulOrganisaties();
                using (FrmALNOTECOrganisatieSelect frm = new FrmALNOTECOrganisatieSelect())
                {
                    frm.Show();
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    Hulp.Wacht(() => dgv.Rows.Count == 2);
                    Hulp.Veld<RadioButton>(frm, "rbAlles").Checked = true;
                    Hulp.Klik(frm, "knZendatixVervers");
                    Hulp.Wacht(() => dgv.Rows.Count == 3);
                    // Als een klik op de half zichtbare laatste kolom: de grid schuift naar rechts.
                    dgv.CurrentCell = dgv.Rows[0].Cells[dgv.Columns.Cast<DataGridViewColumn>().Last(k => k.Visible).Index];
                    Hulp.Pomp();
                    Assert.True(dgv.HorizontalScrollingOffset > 0);
                    Hulp.Klik(frm, "knZendatixVervers");
                    Hulp.Wacht(() => dgv.Rows.Count == 3);
                    Hulp.Pomp();
                    Assert.Empty(Hulp.Fouten);
                    // After the refresh no error has been recorded and the scroll offset is back
                    // at 0, so the reloaded rows are in view.
                    Assert.Equal(0, dgv.HorizontalScrollingOffset);
                }
            });
        }

        [Fact]
        public void NieuweOrganisatieKrijgtStraatEnPlaatsBijDePostcode()
        {
            Hulp.OpUI(() =>
            {
                VulOrganisaties();
                FrmALNOTECOrganisatieMaint frmMaint = Nieuw();
                bool BleefOpen = false, Gezocht = false;
                // Answers every dialog that opens while the postcode button is handled. The
                // duplicate list gets Nieuw. The postcode form first gets the unknown 9999ZZ, and
                // only once a message has been recorded does it get 3456cd.
                IDisposable tm = Hulp.BeantwoordDialogen(f =>
                {
                    if (f is FrmALNOTECPostcodeDuplicaat)
                    {
                        Hulp.Klik(f, "knZendatixNieuw");
                        return true;
                    }
                    if (!Gezocht)
                    {
                        ZoekPostcode(f, "9999ZZ");
                        Gezocht = true;
                    }
                    if (Hulp.Meldingen.Count == 0)
                    {
                        // No message has been recorded yet, so the second search must wait; the
                        // handler returns false until the unknown-postcode message appears.
                        return false;
                    }
                    // Records whether the postcode form was still visible after the unknown
                    // postcode, which the test asserts below.
                    BleefOpen = f.Visible;
                    ZoekPostcode(f, "3456cd");
                    return true;
                });
                Hulp.Klik(frmMaint, "knBezoekPostcode");
                // Na de dialoog zoekt het formulier nog organisaties met die postcode; een Bewaar die daarvoor al
                // bewaart, laat die zoektocht de nieuwe vinden en sluit dan niet (de duplicatenlijst is modaal).
                Hulp.Pomp(40);
                // Exactly one message may exist: the one for the unknown postcode. The known
                // postcode must not produce a message.
                Assert.Equal("Postcode 9999ZZ is onbekend", Hulp.Meldingen.Single());
                Assert.True(BleefOpen);
                Assert.Equal("Molenlaan", Hulp.Veld<TextBox>(frmMaint, "tbOrgBezoekStraat").Text);
                Assert.Equal("Utrecht", Hulp.Veld<TextBox>(frmMaint, "tbOrgBezoekPlaats").Text);
                Hulp.Klik(frmMaint, "knZendatixBewaar");
                Hulp.Wacht(() => frmMaint.IsDisposed);
                // The dialog handler is released only after the save has closed the form, so a
                // duplicate list that opens during the save still gets an answer.
                tm.Dispose();
                DataRow dr = ZendatixMySql.dtAlgemeen("Select * from MA01ALNOTECOrganisaties where OrgCode = 'NIEUW'").Rows.Cast<DataRow>().Single();
                // The postcode is stored as typed, lower case included, while the street comes
                // from the lookup.
                Assert.Equal("3456cd", dr["OrgBezoekPostcode"]);
                Assert.Equal("Molenlaan", dr["OrgBezoekStraat"]);
            });
        }

        /// <summary>
        /// De duplicatenlijst zoals het onderhoudsformulier hem opent: Select kiest de organisatie, Nieuw gaat door.
        /// (Het formulier opent de lijst na een await; een dialoog uit zo'n voortzetting is onder Mono niet
        /// vanuit de test te bedienen, daarom opent de test hem zelf.)
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DuplicaatSelectKiestDeBestaandeEnNieuwGaatDoor(bool Select)
        {
            Hulp.OpUI(() =>
            {
                VulOrganisaties();
                // Only ZUID has postcode 2345BC, so the table holds a single row. Result blocks
                // until the query completes.
                DataTable dt = new RenbeZo.DataLayer.Organisaties.ALNOTECOrganisaties().OrganisatiesMetPostcode("2345BC").Result;
                FrmALNOTECPostcodeDuplicaat frm = new FrmALNOTECPostcodeDuplicaat { pubdtOrganisaties = dt, pubPostcode = "2345BC" };
                IDisposable tm = Hulp.BeantwoordDialogen(f =>
                {
                    DataGridView dgv = Hulp.Veld<DataGridView>(f, "dgvSelect");
                    // The handler can be called before the grid is filled, so it does nothing
                    // until the knSelect column exists and the one expected row is there.
                    if (!dgv.Columns.Contains("knSelect") || dgv.Rows.Count != 1) { return false; }
                    if (Select) { Hulp.Roep(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns["knSelect"].Index, 0)); }
                    else { Hulp.Klik(f, "knZendatixNieuw"); }
                    return true;
                });
                frm.ShowDialog();
                tm.Dispose();
                // With Select the form returns ZUID's OrgID; with Nieuw pubOrgID must stay at -1.
                Assert.Equal(Select ? Hulp.Aantal("Select OrgID from MA01ALNOTECOrganisaties where OrgCode = 'ZUID'") : -1, frm.pubOrgID);
            });
        }
    }
}
