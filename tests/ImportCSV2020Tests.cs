/*
 * UI tests of the CSV import form: loading a file, creating and editing a mapping, importing with
 * a mapping, stopping on an unknown field, and showing the import log. MaakCSV writes the test
 * files, and Open shows a fresh form after Hulp.Host. LaadCSV picks a file through the Nieuw
 * button, and MaakMapping writes a mapping straight into the database. Tests first clear the
 * tables they count, then answer dialogs through responders that are disposed once the action is
 * done.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenteNix;
using Xunit;

namespace Tests
{
    public class FrmZendatixImportCSV2020Tests
    {
        private static string MaakCSV(params string[] Regels)
        {
            // A new GUID in N format gives every call its own file in the temp folder, so tests
            // never read each other's files.
            string Bestand = Path.Combine(Path.GetTempPath(), "import" + Guid.NewGuid().ToString("N") + ".csv");
            // One line per argument; the first line is the header row.
            File.WriteAllLines(Bestand, Regels);
            return Bestand;
        }

        private static frmZendatixImportCSV2020 Open()
        {
            Hulp.Host();
            frmZendatixImportCSV2020 frm = new frmZendatixImportCSV2020();
            frm.Show();
            // Lets pending UI work run before the form is handed to the test.
            Hulp.Pomp();
            return frm;
        }

        /// <summary>
        /// Kiest het bestand met de knop CSV (Nieuw).
        /// </summary>
        private static void LaadCSV(frmZendatixImportCSV2020 frm, string Bestand)
        {
            // The responder picks Bestand in the dialog that Nieuw opens; a null Bestand leaves
            // the choice empty.
            IDisposable tm = Hulp.BeantwoordDialogen(f => Hulp.KiesBestand(f, Bestand));
            Hulp.Klik(frm, "knZendatixNieuw");
            tm.Dispose();
        }

        private static int MaakMapping(string Tabel, params (string CSV, string Veld, int Conversie)[] Velden)
        {
            // The mapping is named Test for the given table; this name is the same on every call.
            ZendatixMySql.RunSQLAsync("Insert into ALNOTECccZendatixCSVImportMappings (ImportMappingName, ImportMappingTable) values ('Test', '" + Tabel + "')").Wait();
            // Takes the highest ID as the one just inserted, which holds only while no other
            // insert runs in between.
            int ID = Hulp.Aantal("Select max(ImportMappingID) from ALNOTECccZendatixCSVImportMappings");
            foreach (var v in Velden)
            {
                // Each tuple gives the CSV column, the table field and the conversion number, and
                // is written as one field row; with no tuples only the mapping row is made.
                ZendatixMySql.RunSQLAsync("Insert into ALNOTECccZendatixCSVImportMappingFields (ImportMappingID, ImportMappingFieldCSV, ImportMappingFieldTable, ImportMappingFieldConversion) values (" + ID + ", '" + v.CSV + "', '" + v.Veld + "', " + v.Conversie + ")").Wait();
            }
            return ID;
        }

        [Fact]
        public void CSVToontHetGekozenBestandOfMeldtDatErGeenIs()
        {
            Hulp.OpUI(() =>
            {
                using (frmZendatixImportCSV2020 frm = Open())
                {
                    // The quoted value contains a semicolon and must stay one field. The header
                    // plus two rows gives two grid rows and a count of 2.
                    LaadCSV(frm, MaakCSV("Naam;Datum;Bedrag", "Jansen;10-05-2024;12,50", "\"De Vries; Piet\";11-05-2024;3"));
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    Assert.Equal(2, dgv.Rows.Count);
                    Assert.Equal("De Vries; Piet", dgv.Rows[1].Cells["Naam"].Value);
                    Assert.Equal("2", Hulp.Veld<TextBox>(frm, "tbZendatixAantal").Text);
                    // Without a file the form reports it, and the report is collected as a
                    // message.
                    LaadCSV(frm, null);
                    Assert.Contains("Geen CSV bestand gekozen", Hulp.Meldingen);
                }
            });
        }

        [Fact]
        public void NieuweEnGewijzigdeMappingWordtBewaardEnGetoond()
        {
            Hulp.OpUI(() =>
            {
                // Empties the field table so only this test's rows exist for the checks below.
                ZendatixMySql.RunSQLAsync("Truncate table ALNOTECccZendatixCSVImportMappingFields").Wait();
                using (frmZendatixImportCSV2020 frm = Open())
                {
                    // Calls the handler by name before any CSV is loaded, which must give exactly
                    // one message.
                    Hulp.Roep(frm, "optieNewMapping", null, EventArgs.Empty);
                    Assert.StartsWith("Selecteer eerst het CSV file", Hulp.Meldingen.Single());
                    LaadCSV(frm, MaakCSV("Naam;Datum;Bedrag", "Jansen;10-05-2024;12,50"));
                    // Eight hex characters make the name unique to this run, so the count at the
                    // end is 1.
                    string Naam = "Mapping " + Guid.NewGuid().ToString("N").Substring(0, 8);
                    Form Mapping = null;
                    IDisposable tm = Hulp.BeantwoordDialogen(f =>
                    {
                        Mapping = f;
                        Hulp.Veld<TextBox>(f, "tbImportMappingName").Text = Naam;
                        Hulp.Veld<TextBox>(f, "tbImportMappingTable").Text = "CSVImport";
                        DataTable dt = (DataTable)Hulp.Veld<DataGridView>(f, "dgvVelden").DataSource;
                        // Row 1 is the second CSV column, Datum, because the rows follow the
                        // header order Naam, Datum, Bedrag.
                        dt.Rows[1]["ImportMappingFieldTable"] = "Datum";
                        dt.Rows[1]["ImportMappingFieldConversion"] = 10;
                        Hulp.Klik(f, "knBewaar");
                    });
                    Hulp.Roep(frm, "optieNewMapping", null, EventArgs.Empty);
                    tm.Dispose();
                    // Niet aan Mono's finalizer overgelaten: die ruimt het formulier op na zijn fonts.
                    Assert.True(Mapping.IsDisposed);
                    ComboBox mcb = (ComboBox)frm.Controls["mcbImportMappings"];
                    // Het formulier plaatst tbFormulierNaam, waar de combo staat, opnieuw: ook die plaats wordt geschaald.
                    Assert.False(mcb.Bounds.IntersectsWith(Hulp.Veld<Control>(frm, "knZendatixToon").Bounds));
                    // The saved mapping must be listed in the combo.
                    Assert.Contains(((DataTable)mcb.DataSource).Rows.Cast<DataRow>(), r => r["ImportMappingName"].ToString() == Naam);

                    // Selects the saved mapping by its position in the combo's table; the selected
                    // value is then the mapping ID.
                    mcb.SelectedIndex = ((DataTable)mcb.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["ImportMappingName"].ToString() == Naam);
                    int ID = Convert.ToInt32(mcb.SelectedValue);
                    tm = Hulp.BeantwoordDialogen(f =>
                    {
                        DataTable dt = (DataTable)Hulp.Veld<DataGridView>(f, "dgvVelden").DataSource;
                        // The edit dialog must show what was saved for Datum.
                        Assert.Equal("Datum", dt.Rows[1]["ImportMappingFieldTable"]);
                        dt.Rows[2]["ImportMappingFieldTable"] = "Bedrag";
                        dt.Rows[2]["ImportMappingFieldConversion"] = 20;
                        Hulp.Klik(f, "knBewaar");
                    });
                    Hulp.Roep(frm, "optieEditMapping", null, EventArgs.Empty);
                    tm.Dispose();
                    DataTable dtVelden = ZendatixMySql.dtAlgemeen("Select * from ALNOTECccZendatixCSVImportMappingFields where ImportMappingID = " + ID + " order by ImportMappingFieldCSV");
                    // Ordered by CSV column, so Bedrag comes before Datum; exactly two rows means
                    // the unmapped Naam column is not among them.
                    Assert.Equal(new[] { "Bedrag:20", "Datum:10" }, dtVelden.Rows.Cast<DataRow>().Select(r => r["ImportMappingFieldTable"] + ":" + r["ImportMappingFieldConversion"]));
                    // Editing kept a single mapping row with this name instead of adding a second
                    // one.
                    Assert.Equal(1, Hulp.Aantal("Select count(*) from ALNOTECccZendatixCSVImportMappings where ImportMappingName = '" + Naam + "'"));
                }
            });
        }

        [Fact]
        public void ImportZetDeRegelsOmInDeTabelEnLogtDeActie()
        {
            Hulp.OpUI(() =>
            {
                Hulp.Host();
                ZendatixMySql.RunSQLAsync("Delete from ALNOTEC01CSVImport").Wait();
                // A row placed before the import; the final names show that it is not kept.
                ZendatixMySql.RunSQLAsync("Insert into ALNOTEC01CSVImport (Naam) values ('oud')").Wait();
                int ID = MaakMapping("CSVImport", ("Naam", "Naam", 0), ("Datum", "Datum", 10), ("Bedrag", "Bedrag", 20));
                // Header plus three rows; the last two rows carry no date.
                string Bestand = MaakCSV("Naam;Datum;Bedrag", "Jansen;10-05-2024;12,50", "Pietersen-van-der-Berg;;3", "Overslaan-bij-de-import;;4");
                int Overslaan = 0;
                using (frmZendatixImportCSV2020 frm = Open())
                {
                    LaadCSV(frm, Bestand);
                    ComboBox mcb = (ComboBox)frm.Controls["mcbImportMappings"];
                    mcb.SelectedValue = ID;
                    // With a file loaded and a mapping selected, the Ververs button must be
                    // enabled.
                    Assert.True(Hulp.Veld<Button>(frm, "knZendatixVervers").Enabled);
                    // De log in de grid verandert niet wat Import inleest.
                    Hulp.Klik(frm, "knInleesLog");
                    Hulp.Wacht(() => Hulp.Veld<DataGridView>(frm, "dgvSelect").Columns.Contains("ImportActionFile"));
                    IDisposable tm = Hulp.BeantwoordDialogen(f =>
                    {
                        TextBox tb = f.Controls.OfType<TextBox>().Single();
                        // Enter zonder wijziging slaat de waarde over; een tweede vraag wordt geannuleerd.
                        if (tb.Text.StartsWith("Overslaan")) { Overslaan++; }
                        else { tb.Text = "Pietersen"; }
                        // Example: the Pietersen question gets new text and OK. The Overslaan
                        // question raises Overslaan to 1 and still gets OK. Only a second
                        // Overslaan question would get Cancel.
                        f.DialogResult = Overslaan > 1 ? DialogResult.Cancel : DialogResult.OK;
                    });
                    Hulp.Klik(frm, "knZendatixVervers");
                    // The import is finished once its action row exists for this mapping.
                    Hulp.Wacht(() => Hulp.Aantal("Select count(*) from ALNOTECccZendatixCSVImportActions where ImportActionMappingID = " + ID) == 1);
                    tm.Dispose();
                }
                Assert.StartsWith("Er zijn nog 1 regels niet ingelezen", Hulp.Meldingen.Single());
                Assert.Equal(1, Overslaan);
                DataTable dt = ZendatixMySql.dtAlgemeen("Select * from ALNOTEC01CSVImport order by Naam");
                // Sorted by name: the skipped value leaves an empty name, the edited one is stored
                // as Pietersen, and oud is gone.
                Assert.Equal(new object[] { "", "Jansen", "Pietersen" }, dt.Rows.Cast<DataRow>().Select(r => r["Naam"]));
                // The date text is read day first, and the amount uses a comma as its decimal
                // separator.
                Assert.Equal(new DateTime(2024, 5, 10), dt.Rows[1]["Datum"]);
                Assert.Equal(12.50m, dt.Rows[1]["Bedrag"]);
                // An empty date field is stored as NULL.
                Assert.Equal(DBNull.Value, dt.Rows[2]["Datum"]);
                DataRow Actie = ZendatixMySql.dtAlgemeen("Select * from ALNOTECccZendatixCSVImportActions where ImportActionMappingID = " + ID).Rows[0];
                Assert.Equal(Bestand, Actie["ImportActionFile"]);
                // Three records are logged for three CSV rows, together with the file, the user
                // and the machine.
                Assert.Equal(3, Actie["ImportActionNumberRecords"]);
                Assert.Equal("tester", Actie["ImportActionUser"]);
                Assert.Equal(Environment.MachineName, Actie["ImportActionComputer"]);
            });
        }

        [Fact]
        public void ImportStoptBijEenVeldDatDeTabelNietHeeft()
        {
            Hulp.OpUI(() =>
            {
                Hulp.Host();
                ZendatixMySql.RunSQLAsync("Delete from ALNOTEC01CSVImport").Wait();
                // Plaats is mapped, but the import table has no such field.
                int ID = MaakMapping("CSVImport", ("Naam", "Naam", 0), ("Plaats", "Plaats", 0));
                using (frmZendatixImportCSV2020 frm = Open())
                {
                    LaadCSV(frm, MaakCSV("Naam;Plaats", "Jansen;Zwolle"));
                    ((ComboBox)frm.Controls["mcbImportMappings"]).SelectedValue = ID;
                    Hulp.Klik(frm, "knZendatixVervers");
                    Hulp.Wacht(() => Hulp.Meldingen.Contains("Inleesactie afgebroken"));
                }
                Assert.Contains("Velddefinitie Plaats niet gevonden", Hulp.Meldingen);
                // The aborted import writes no rows and logs no action.
                Assert.Equal(0, Hulp.Aantal("Select count(*) from ALNOTEC01CSVImport"));
                Assert.Equal(0, Hulp.Aantal("Select count(*) from ALNOTECccZendatixCSVImportActions where ImportActionMappingID = " + ID));
            });
        }

        [Fact]
        public void LogToontDeActiesVanDezeVestigingNieuwsteEerst()
        {
            Hulp.OpUI(() =>
            {
                Hulp.Host();
                int ID = MaakMapping("CSVImport");
                ZendatixMySql.RunSQLAsync("Truncate table ALNOTECccZendatixCSVImportActions").Wait();
                // Three actions for one mapping, with the middle one for branch 2.
                ZendatixMySql.RunSQLAsync("Insert into ALNOTECccZendatixCSVImportActions (ImportActionTable, ImportActionMappingID, ImportActionDate, ImportActionVestiging, ImportActionFile) values ('t', " + ID + ", now(), 1, 'eerste.csv'), ('t', " + ID + ", now(), 2, 'andere.csv'), ('t', " + ID + ", now(), 1, 'tweede.csv')").Wait();
                using (frmZendatixImportCSV2020 frm = Open())
                {
                    Hulp.Klik(frm, "knInleesLog");
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    Hulp.Wacht(() => dgv.Columns.Contains("ImportActionFile") && dgv.Rows.Count > 0);
                    // Only branch 1 is shown, in reverse order of insertion, newest first.
                    Assert.Equal(new object[] { "tweede.csv", "eerste.csv" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ImportActionFile"].Value));
                }
            });
        }
    }
}
