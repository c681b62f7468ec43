/*
 * Tests that drive several WinForms forms through the Hulp helper. Each test creates and shows a
 * form, then finds its private controls by name with Hulp.Veld. It clicks buttons or calls
 * protected event methods, then checks control state, DataTables, database rows and the message
 * texts collected in Hulp.Meldingen. Every test calls Hulp.Host() before it creates a form. Tests
 * that use the database first truncate, delete or drop their table, so each run starts from known
 * contents no matter what an earlier run left.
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
    public class FrmZendatixInfoTests
    {
        [Fact]
        public void ToontVersieNaamEnGebruikerEnVerbergtWatLeegIs()
        {
            Hulp.OpUI(() =>
            {
                Hulp.Host();
                // Both public properties are set here, so the name label and the user box show
                // exactly those texts.
                using (FrmZendatixInfo frm = new FrmZendatixInfo { pubApplicationName = "ALNOTEC", pubUserInfo = "Gebruiker: tester" })
                {
                    frm.Show();
                    Hulp.Pomp();
                    Assert.Equal("Ontwikkel", Hulp.Veld<TextBox>(frm, "tbVersie").Text);
                    Assert.Equal("ALNOTEC", Hulp.Veld<Label>(frm, "lblApplicationName").Text);
                    Assert.Equal("Gebruiker: tester", Hulp.Veld<TextBox>(frm, "tbUserInfo").Text);
                }
                // A form with no name and no user info hides those two controls, while the version
                // box stays visible: empty values hide their control.
                using (FrmZendatixInfo frm = new FrmZendatixInfo())
                {
                    frm.Show();
                    Hulp.Pomp();
                    Assert.False(Hulp.Veld<Label>(frm, "lblApplicationName").Visible);
                    Assert.False(Hulp.Veld<TextBox>(frm, "tbUserInfo").Visible);
                    Assert.True(Hulp.Veld<TextBox>(frm, "tbVersie").Visible);
                }
            });
        }
    }
}

namespace Tests
{
    public class FrmZendatixKalenderTests
    {
        [Fact]
        public void GekozenDagKomtTerugEnCancelGeeftBegindatum()
        {
            Hulp.OpUI(() =>
            {
                Hulp.Host();
                DateTime Begin = new DateTime(2024, 5, 10);
                // pubInitialDate becomes the calendar's SelectionStart, and every date added to
                // pubSelectedDates before Show is shown in bold.
                FrmZendatixKalender frm = new FrmZendatixKalender { pubInitialDate = Begin };
                frm.pubSelectedDates.Add(new DateTime(2024, 5, 20));
                frm.Show();
                Hulp.Pomp();
                Pabo.Calendar.MonthCalendar cal = Hulp.Veld<Pabo.Calendar.MonthCalendar>(frm, "Cal01");
                Assert.Equal(Begin, cal.SelectionStart);
                Assert.Contains(new DateTime(2024, 5, 20), cal.BoldedDates);
                DateTime Dag = new DateTime(2024, 5, 14);
                // Choosing a day stores it in pubSelectedDate and disposes the form, which is why
                // frm has no using block.
                Hulp.Roep(cal, "OnDateSelected", new DateRangeEventArgs(Dag, Dag));
                Assert.Equal(Dag, frm.pubSelectedDate);
                Assert.True(frm.IsDisposed);

                // frm2 starts with a chosen day already set, so the assertion proves that Cancel
                // overwrites it with pubInitialDate rather than leaving it alone.
                FrmZendatixKalender frm2 = new FrmZendatixKalender { pubInitialDate = Begin, pubSelectedDate = Dag };
                frm2.Show();
                Hulp.Pomp();
                Hulp.Klik(frm2, "knCancel");
                Assert.Equal(Begin, frm2.pubSelectedDate);
            });
        }
    }

    public class FrmZendatixLogDatatableTests
    {
        /// <summary>
        /// Empties the log table and refills it with 150 rows in one multi-row insert. Every tenth
        /// row (i % 10 == 0) gets source B and the rest get A, giving 15 B rows and 135 A rows.
        /// </summary>
        private static void VulLog()
        {
            Hulp.Host();
            ZendatixMySql.RunSQLAsync("Truncate table ALNOTEC01ZendatixLogDatatable").Wait();
            string Sql = "Insert into ALNOTEC01ZendatixLogDatatable (LogDatatableDatum, LogDatatableBron, LogDatatableOmschrijving, LogDatatableInhoud) values ";
            // Each content value is a small Markdown table holding the row number. In the SQL text
            // each line break is backslash-n, which MySQL reads as a newline. For example, i = 150
            // gives source B, description 'regel 150' and a table cell of 150.
            Sql += string.Join(", ", Enumerable.Range(1, 150).Select(i => "(now(), '" + (i % 10 == 0 ? "B" : "A") + "', 'regel " + i + "', '| Kolom | Waarde |\\n|---|---|\\n| regel | " + i + " |')"));
            ZendatixMySql.RunSQLAsync(Sql).Wait();
        }

        [Fact]
        public void ToontNieuwste100EnPlus100TotDeLaatsteRegels()
        {
            Hulp.OpUI(() =>
            {
                VulLog();
                using (FrmZendatixLogDatatable frm = new FrmZendatixLogDatatable())
                {
                    frm.Show();
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    // The form first loads the 100 newest rows, so the top row is the last one
                    // inserted.
                    Hulp.Wacht(() => dgv.Rows.Count == 100);
                    Assert.Equal("regel 150", dgv.Rows[0].Cells["LogDatatableOmschrijving"].Value);
                    // The next page holds what is left: 150 - 100 = 50 rows, the newest of which
                    // is regel 50.
                    Hulp.Klik(frm, "knPlus100");
                    Hulp.Wacht(() => dgv.Rows.Count == 50);
                    Assert.Equal("regel 50", dgv.Rows[0].Cells["LogDatatableOmschrijving"].Value);
                    // Asking for another page past the end leaves the grid at 50 rows and only
                    // adds a message starting with "De laatste regels".
                    Hulp.Klik(frm, "knPlus100");
                    Hulp.Pomp();
                    Assert.Equal(50, dgv.Rows.Count);
                    Assert.Contains(Hulp.Meldingen, m => m.StartsWith("De laatste regels"));
                }
            });
        }

        [Fact]
        public void ToontAlleenDeBronEnBekijkToontDeInhoudAlsTabel()
        {
            Hulp.OpUI(() =>
            {
                VulLog();
                // With pubBron set to "B", only the 15 B rows load.
                using (FrmZendatixLogDatatable frm = new FrmZendatixLogDatatable { pubBron = "B" })
                {
                    frm.Show();
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    Hulp.Wacht(() => dgv.Rows.Count == 15);
                    Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("B", r.Cells["LogDatatableBron"].Value));
                    Form Voorbeeld = null;
                    // The dialog handler stores whatever form the click opens and closes it at
                    // once. It is disposed right after the click so it cannot catch later dialogs.
                    IDisposable tm = Hulp.BeantwoordDialogen(f => { Voorbeeld = f; f.Close(); });
                    // A click in the knBekijk column of row 0 opens the preview of that row's
                    // content.
                    Hulp.Roep(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns["knBekijk"].Index, 0));
                    tm.Dispose();
                    Assert.IsType<ZendatixMarkDown.FrmMarkDownPreview>(Voorbeeld);
                    // Mono's WebBrowser has no engine and keeps no DocumentText: the HTML is checked apart.
                    string Html = ZendatixMarkDown.clZendatixMarkDown.MarkDownToHTML(dgv.Rows[0].Cells["LogDatatableInhoud"].Value.ToString());
                    Assert.Contains("<td>150</td>", Html);
                }
            });
        }
    }

    public class FrmZendatixInlezenCSVTests
    {
        [Fact]
        public void LeestCSVInEnMaaktDeTabelWanneerGevraagd()
        {
            Hulp.OpUI(() =>
            {
                Hulp.Host();
                // The table is dropped first, so the form has to create it from the CSV header.
                ZendatixMySql.RunSQLAsync("Drop table if exists ALNOTECccCSVTest").Wait();
                string Bestand = Path.GetTempFileName();
                // The hyphen in the second header must end up as an underscore in the column name,
                // as the check on woon_plaats shows.
                File.WriteAllLines(Bestand, new[] { "\"naam\",\"woon-plaats\"", "\"Jansen\",\"Zwolle\"", "\"De Vries\",\"Breda\"" });
                // Answers No only to the question starting with "Ingelezen worden de reeds" and
                // Yes to every other question, such as whether to create the table.
                Hulp.Antwoord = t => t.StartsWith("Ingelezen worden de reeds") ? DialogResult.No : DialogResult.Yes;
                using (FrmZendatixInlezenCSV frm = new FrmZendatixInlezenCSV())
                {
                    frm.Show();
                    Hulp.Veld<TextBox>(frm, "tbCSVBestand").Text = Bestand;
                    Hulp.Veld<TextBox>(frm, "tbTabelNaam").Text = "ALNOTECccCSVTest";
                    Hulp.Klik(frm, "knInlezen");
                    Hulp.Wacht(() => Hulp.Meldingen.Any(m => m.StartsWith("Gegevens ingelezen")));
                }
                // The table is read only after the form is disposed. Sorting by naam puts the
                // second data line first, so row 0 holds Breda.
                DataTable dt = ZendatixMySql.dtAlgemeen("Select * from ALNOTECccCSVTest order by naam");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("Breda", dt.Rows[0]["woon_plaats"]);
            });
        }

        [Fact]
        public void WaardenVolgenDeKolomtypenEnOnbekendeKolomWordtGevraagd()
        {
            Hulp.OpUI(() =>
            {
                Hulp.Host();
                ZendatixMySql.RunSQLAsync("Drop table if exists ALNOTECccCSVTest").Wait();
                // The table exists beforehand with typed date and int columns, so the values must
                // be converted to those types.
                ZendatixMySql.RunSQLAsync("Create table ALNOTECccCSVTest (naam varchar(50), datum date, aantal int)").Wait();
                string Bestand = Path.GetTempFileName();
                // De eerste kolom staat niet in de tabel.
                File.WriteAllLines(Bestand, new[] { "extra;naam;datum;aantal", "x;Jansen;2024-05-10;7", "y;De Vries;;" });
                using (FrmZendatixInlezenCSV frm = new FrmZendatixInlezenCSV())
                {
                    frm.Show();
                    Hulp.Veld<TextBox>(frm, "tbCSVBestand").Text = Bestand;
                    Hulp.Veld<TextBox>(frm, "tbTabelNaam").Text = "ALNOTECccCSVTest";
                    // This file uses a semicolon, so the separator box must be changed from its
                    // default.
                    Hulp.Veld<TextBox>(frm, "tbSeparator").Text = ";";
                    Hulp.Klik(frm, "knInlezen");
                    Hulp.Wacht(() => Hulp.Meldingen.Any(m => m.StartsWith("Gegevens ingelezen")));
                }
                // The extra column that is not in the table produces exactly one question about
                // it, and the import still finishes.
                Assert.Single(Hulp.Meldingen, m => m.StartsWith("Kolomnaam: extra"));
                DataTable dt = ZendatixMySql.dtAlgemeen("Select * from ALNOTECccCSVTest order by naam");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal(new DateTime(2024, 5, 10), dt.Rows[1]["datum"]);
                Assert.Equal(7, dt.Rows[1]["aantal"]);
                // Row 0 is the second data line, whose fields are empty: the empty date becomes
                // DBNull, while the empty int becomes 0.
                Assert.Equal(DBNull.Value, dt.Rows[0]["datum"]);
                Assert.Equal(0, dt.Rows[0]["aantal"]);
            });
        }
    }

    public class ZendatixTabelVeldenDefinitieTests
    {
        /// <summary>
        /// Removes any saved field definitions for the test table, then opens the editor with
        /// prefix Ts and both the log fields and the code field requested.
        /// </summary>
        private static ZendatixTabelVeldenDefinitie Open()
        {
            Hulp.Host();
            ZendatixMySql.RunSQLAsync("Delete from ALNOTECccTabelVelden where TabelNaam = 'ALNOTECccTest'").Wait();
            ZendatixTabelVeldenDefinitie frm = new ZendatixTabelVeldenDefinitie { pubTabelNaam = "ALNOTECccTest", pubTabelVeldPrefix = "Ts", pubAddLogVelden = true, pubAddCodeVeld = true };
            frm.Show();
            Hulp.Pomp();
            return frm;
        }

        [Fact]
        public void SteltIDVoorEnBewaarVoegtDeStandaardveldenToe()
        {
            Hulp.OpUI(() =>
            {
                using (ZendatixTabelVeldenDefinitie frm = Open())
                {
                    // For a table with no fields, the editor proposes prefix + "ID" as an int key
                    // that is primary and auto-increment.
                    Assert.Equal("TsID", Hulp.Veld<TextBox>(frm, "tbTabelVeldNaam").Text);
                    Assert.Equal("int", Hulp.Veld<TextBox>(frm, "tbVeldType").Text);
                    Assert.True(Hulp.Veld<CheckBox>(frm, "cbPrimary").Checked);
                    Assert.True(Hulp.Veld<CheckBox>(frm, "cbAutoIncrement").Checked);
                    Hulp.Veld<TextBox>(frm, "tbUIVolgorde").Text = "1";
                    // Saving that first field also adds the standard fields in a fixed order, nine
                    // in all, each with its own TabelVeldNummer. The order box then proposes 10,
                    // and the primary-key box is disabled.
                    Hulp.Klik(frm, "knBewaar");
                    string[] Namen = frm.pubdtTabelVelden.Rows.Cast<DataRow>().Select(r => r["TabelVeldNaam"].ToString()).ToArray();
                    Assert.Equal(new[] { "TsID", "TsLogDatum", "TsLogComputer", "TsLogGebruiker", "TsLogAantekening", "TsLogProgramVersion", "TsCode", "TsActief", "TsLastChangeDate" }, Namen);
                    Assert.Equal(9, frm.pubdtTabelVelden.Rows.Cast<DataRow>().Select(r => r["TabelVeldNummer"]).Distinct().Count());
                    Assert.Equal("10", Hulp.Veld<TextBox>(frm, "tbUIVolgorde").Text);
                    Assert.False(Hulp.Veld<CheckBox>(frm, "cbPrimary").Enabled);

                    // Gesorteerd op naam staat TsCode op de tweede regel: DEL haalt die weg.
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvTabel");
                    // Sorted by name, TsActief comes first and TsCode second, so grid row 1 is
                    // TsCode.
                    dgv.Sort(dgv.Columns["TabelVeldNaam"], System.ComponentModel.ListSortDirection.Ascending);
                    Hulp.Roep(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns["knDelete"].Index, 1));
                    Assert.Equal(8, frm.pubdtTabelVelden.Rows.Count);
                    Assert.DoesNotContain(frm.pubdtTabelVelden.Rows.Cast<DataRow>(), r => r["TabelVeldNaam"].ToString() == "TsCode");
                }
            });
        }

        [Fact]
        public void BewaarWeigertOnjuisteInvoer()
        {
            Hulp.OpUI(() =>
            {
                using (ZendatixTabelVeldenDefinitie frm = Open())
                {
                    TextBox tbVeldNaam = Hulp.Veld<TextBox>(frm, "tbVeldNaam");
                    TextBox tbVeldType = Hulp.Veld<TextBox>(frm, "tbVeldType");
                    TextBox tbLengte = Hulp.Veld<TextBox>(frm, "tbTabelVeldLengte");
                    TextBox tbVolgorde = Hulp.Veld<TextBox>(frm, "tbUIVolgorde");
                    int Dialogen = 0;
                    // Only the empty field name is rejected through a dialog. The handler counts
                    // that dialog and is disposed before the later saves, which report through
                    // messages instead.
                    IDisposable tm = Hulp.BeantwoordDialogen(f => { Dialogen++; f.Close(); });
                    tbVeldNaam.Text = "";
                    tbVolgorde.Text = "1";
                    Hulp.Klik(frm, "knBewaar");
                    tm.Dispose();
                    Assert.Equal(1, Dialogen);
                    tbVeldNaam.Text = "Naam";
                    tbVolgorde.Text = "een";
                    Hulp.Klik(frm, "knBewaar");
                    tbVolgorde.Text = "2";
                    tbVeldType.Text = "blob";
                    Hulp.Klik(frm, "knBewaar");
                    tbVeldType.Text = "varchar";
                    tbLengte.Text = "";
                    Hulp.Klik(frm, "knBewaar");
                    // The three remaining refusals each add exactly one message, in this order,
                    // and the empty-name refusal added none.
                    Assert.Equal(new[] { "Veld UIVolgorde moet een integer zijn", "Geen geldig tabelveldtype", "Geef een lengte voor de varchar" }, Hulp.Meldingen);
                    // No rejected input ever reaches the field table.
                    Assert.Equal(0, frm.pubdtTabelVelden.Rows.Count);
                }
            });
        }
    }
}
