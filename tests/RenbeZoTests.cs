/*
 * Tests the four simple code tables through their list and maintenance forms and through their
 * data-layer classes. Tabellen and DataLayers link each form or data layer to its maintenance
 * form, table name and column prefix. Every test builds column and field names as prefix plus
 * Code, Naam, Actief, ID or Log fields, so only tables that follow that naming can be added. Each
 * test logs in with Aanloggen and reseeds its table with VulTabel, which also reloads the cached
 * tables. OrganisatieTests reuses Aanloggen and OpenFormulier.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenbeZo;
using RenbeZo.DataLayer;
using RenteNix;
using Xunit;

namespace Tests
{
    public class StamtabellenTests
    {
        /// <summary>
        /// Zet de vestiging en gebruiker zoals de ALNOTEC container dat na het aanloggen doet.
        /// </summary>
        public static void Aanloggen(string Gebruiker = "tester")
        {
            // Gives RenbeZo the same connect string as RenteNix, so both work on one database. The
            // user name passed here is the one the save test expects in the LogGebruiker column.
            Hulp.Host();
            RenbeZo.Program.ConnectString = RenteNix.Program.ConnectString;
            clALNOTECUtils.SetProgramVariables(1, Gebruiker);
        }

        public static T OpenFormulier<T>() where T : Form
        {
            T frm = null;
            // The assignment inside the condition keeps the form that was found. Disposed forms
            // are skipped, so a form that has already closed is never returned.
            Hulp.Wacht(() => (frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => !f.IsDisposed)) != null);
            return frm;
        }

        private static string[] Codes(DataGridView dgv, string Kolom)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[Kolom].Value.ToString()).ToArray();
        }

        public static TheoryData<Type, Type, string, string> Tabellen = new TheoryData<Type, Type, string, string>
        {
            { typeof(FrmALNOTECFenSectorSelect), typeof(FrmALNOTECFenSectorMaint), "ALNOTECFenSector", "FenSector" },
            { typeof(FrmALNOTECFenLaboratoriumSelect), typeof(FrmALNOTECFenLaboratoriumMaint), "ALNOTECFenLaboratorium", "FenLaboratorium" },
            { typeof(FrmALNOTECFenSoortLidSelect), typeof(FrmALNOTECFenSoortLidMaint), "ALNOTECFenSoortLid", "SoortLid" },
            { typeof(FrmALNOTECSubGroepTypeSelect), typeof(FrmALNOTECSubGroepTypeMaint), "ALNOTECSubgroepTypes", "SubgroepType" },
        };

        private static void VulTabel(string Tabel, string Prefix)
        {
            // Subgroup types also need an entity column. They get Organisatie, which matches the
            // pubEntiteit that OpenLijst sets on that list.
            string Entiteit = Prefix == "SubgroepType" ? ", SubgroepTypeEntiteit" : "";
            string Waarde = Prefix == "SubgroepType" ? ", 'Organisatie'" : "";
            ZendatixMySql.RunSQLAsync("Truncate table MA01" + Tabel).Wait();
            // For FenSector this inserts ('B','Bee',1), ('A','Aa',1), ('C','Cee',0) into
            // FenSectorCode, FenSectorNaam and FenSectorActief. B is inserted before A so the
            // tests can check that lists sort on code.
            ZendatixMySql.RunSQLAsync("Insert into MA01" + Tabel + " (" + Prefix + "Code, " + Prefix + "Naam, " + Prefix + "Actief" + Entiteit + ") values ('B', 'Bee', 1" + Waarde + "), ('A', 'Aa', 1" + Waarde + "), ('C', 'Cee', 0" + Waarde + ")").Wait();
            // Rows written straight to the database reach the cached static tables only after this
            // reload.
            clVerversStamtabellen.VerversStamtabellen();
        }

        private static FrmALNOTECBasisSelect OpenLijst(Type Lijst)
        {
            FrmALNOTECBasisSelect frm = (FrmALNOTECBasisSelect)Activator.CreateInstance(Lijst);
            // The subgroup type list filters on an entity, and the filter is set before Show.
            if (frm is FrmALNOTECSubGroepTypeSelect st) { st.pubEntiteit = "Organisatie"; }
            frm.Show();
            return frm;
        }

        [Theory]
        [MemberData(nameof(Tabellen))]
        public void LijstToontActieveRegelsOpCodeEnAllesOokDeInactieve(Type Lijst, Type Onderhoud, string Tabel, string Prefix)
        {
            Hulp.OpUI(() =>
            {
                Aanloggen();
                VulTabel(Tabel, Prefix);
                using (FrmALNOTECBasisSelect frm = OpenLijst(Lijst))
                {
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    // The default view shows the active A and B sorted on code and hides the
                    // Actief column; Alles adds C and shows that column.
                    Hulp.Wacht(() => dgv.Columns.Contains(Prefix + "Code") && dgv.Rows.Count == 2);
                    Assert.Equal(new[] { "A", "B" }, Codes(dgv, Prefix + "Code"));
                    Assert.False(dgv.Columns.Contains(Prefix + "Actief"));
                    Hulp.Veld<RadioButton>(frm, "rbAlles").Checked = true;
                    Hulp.Klik(frm, "knZendatixVervers");
                    Hulp.Wacht(() => dgv.Rows.Count == 3);
                    Assert.Equal(new[] { "A", "B", "C" }, Codes(dgv, Prefix + "Code"));
                    Assert.True(dgv.Columns.Contains(Prefix + "Actief"));
                }
            });
        }

        [Theory]
        [MemberData(nameof(Tabellen))]
        public void NieuwBewaartEenRegelMetHoofdlettercodeEnLogvelden(Type Lijst, Type Onderhoud, string Tabel, string Prefix)
        {
            Hulp.OpUI(() =>
            {
                Aanloggen();
                VulTabel(Tabel, Prefix);
                using (FrmALNOTECBasisSelect frm = OpenLijst(Lijst))
                {
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    Hulp.Wacht(() => dgv.Rows.Count == 2);
                    Hulp.Klik(frm, "knZendatixNieuw");
                    // OpenFormulier is generic, so it is called through reflection with the
                    // maintenance type from the theory data.
                    Form frmMaint = (Form)typeof(StamtabellenTests).GetMethod(nameof(OpenFormulier)).MakeGenericMethod(Onderhoud).Invoke(null, null);
                    Hulp.Pomp();
                    Assert.True(Hulp.Veld<CheckBox>(frmMaint, "cb" + Prefix + "Actief").Checked);
                    TextBox tbCode = Hulp.Veld<TextBox>(frmMaint, "tb" + Prefix + "Code");
                    tbCode.Text = "d";
                    // The saved row is later looked up with code 'D', so leaving the field after
                    // typing 'd' must turn it into upper case.
                    Hulp.Roep(tbCode, "OnLeave", EventArgs.Empty);
                    // Zo lang als het formulier toelaat: de tabel bevat het. Een kop gaat geheel naar een lege naam.
                    TextBox tbNaam = Hulp.Veld<TextBox>(frmMaint, "tb" + Prefix + "Naam");
                    TextBox tbLangste = Prefix == "SoortLid" ? Hulp.Veld<TextBox>(frmMaint, "tbSoortLidHeader") : tbNaam;
                    // Pads the text to the field's limit; with a MaxLength of 50 this gives Dee
                    // followed by 47 e's. The database must accept that full length.
                    string Naam = "Dee".PadRight(tbLangste.MaxLength, 'e');
                    tbLangste.Text = Naam;
                    Hulp.Roep(tbLangste, "OnLeave", EventArgs.Empty);
                    if (Prefix == "SubgroepType") { Hulp.Veld<TextBox>(frmMaint, "tbSubgroepTypeEntiteit").Text = "Organisatie"; }
                    Hulp.Klik(frmMaint, "knZendatixBewaar");
                    Hulp.Wacht(() => frmMaint.IsDisposed);
                    // Besides the name, the save must fill the log fields: the logged-in user,
                    // this machine's name and a non-null date, and it must leave the row active.
                    DataRow dr = ZendatixMySql.dtAlgemeen("Select * from MA01" + Tabel + " where " + Prefix + "Code = 'D'").Rows.Cast<DataRow>().Single();
                    Assert.Equal(Naam, dr[Prefix + "Naam"]);
                    Assert.Equal("tester", dr[Prefix + "LogGebruiker"]);
                    Assert.Equal(Environment.MachineName, dr[Prefix + "LogComputer"]);
                    Assert.NotEqual(DBNull.Value, dr[Prefix + "LogDatum"]);
                    Assert.True(Convert.ToBoolean(dr[Prefix + "Actief"]));
                    Hulp.Klik(frm, "knZendatixVervers");
                    Hulp.Wacht(() => dgv.Rows.Count == 3);
                    // The new D comes after A and B; C is inactive and stays hidden.
                    Assert.Equal(new[] { "A", "B", "D" }, Codes(dgv, Prefix + "Code"));
                }
            });
        }

        [Theory]
        [MemberData(nameof(Tabellen))]
        public void BewerkOpentDeRegelEnBewaarWijzigtDezelfdeRegel(Type Lijst, Type Onderhoud, string Tabel, string Prefix)
        {
            Hulp.OpUI(() =>
            {
                Aanloggen();
                VulTabel(Tabel, Prefix);
                using (FrmALNOTECBasisSelect frm = OpenLijst(Lijst))
                {
                    DataGridView dgv = Hulp.Veld<DataGridView>(frm, "dgvSelect");
                    Hulp.Wacht(() => dgv.Rows.Count == 2);
                    // Row 0 is A, the first active code after sorting.
                    Hulp.Roep(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns["knBewerk"].Index, 0));
                    Form frmMaint = (Form)typeof(StamtabellenTests).GetMethod(nameof(OpenFormulier)).MakeGenericMethod(Onderhoud).Invoke(null, null);
                    TextBox tbNaam = Hulp.Veld<TextBox>(frmMaint, "tb" + Prefix + "Naam");
                    Hulp.Wacht(() => tbNaam.Text == "Aa");
                    Assert.Equal("A", Hulp.Veld<TextBox>(frmMaint, "tb" + Prefix + "Code").Text);
                    tbNaam.Text = "Aa gewijzigd";
                    Hulp.Klik(frmMaint, "knZendatixBewaar");
                    Hulp.Wacht(() => frmMaint.IsDisposed);
                }
                DataTable dt = ZendatixMySql.dtAlgemeen("Select * from MA01" + Tabel + " order by " + Prefix + "Code");
                // Only A's name changes; B and the inactive C keep their seeded names.
                Assert.Equal(new[] { "Aa gewijzigd", "Bee", "Cee" }, dt.Rows.Cast<DataRow>().Select(r => r[Prefix + "Naam"].ToString()));
            });
        }

        public static TheoryData<Type, Type, string, string> DataLayers = new TheoryData<Type, Type, string, string>
        {
            { typeof(RenbeZo.DataLayer.FenSector.ALNOTECFenSector), typeof(FrmALNOTECFenSectorMaint), "ALNOTECFenSector", "FenSector" },
            { typeof(RenbeZo.DataLayer.FenLaboratorium.ALNOTECFenLaboratorium), typeof(FrmALNOTECFenLaboratoriumMaint), "ALNOTECFenLaboratorium", "FenLaboratorium" },
            { typeof(RenbeZo.DataLayer.SubGroepTypes.ALNOTECSubgroepTypes), typeof(FrmALNOTECSubGroepTypeMaint), "ALNOTECSubgroepTypes", "SubgroepType" },
        };

        private static T Voer<T>(object DataLayer, string Methode, params object[] Args)
        {
            // Looks up the method by the argument types, treating any Form argument as
            // ZendatixForm, so the overload with a ZendatixForm parameter is found. Arguments must
            // not be null because GetType is called on each one.
            object Uitkomst = DataLayer.GetType().GetMethod(Methode, Args.Select(a => a is Form ? typeof(ZendatixForm) : a.GetType()).ToArray()).Invoke(DataLayer, Args);
            // A plain result is cast and returned. A Task<T> is first waited on until it completes
            // and then its Result is returned.
            if (!(Uitkomst is System.Threading.Tasks.Task<T> t)) { return (T)Uitkomst; }
            Hulp.Wacht(() => t.IsCompleted);
            return t.Result;
        }

        [Theory]
        [MemberData(nameof(DataLayers))]
        public void DatalayerLaadtAlleenEenBestaandeRegelNaarHetFormulier(Type DataLayer, Type Onderhoud, string Tabel, string Prefix)
        {
            Hulp.OpUI(() =>
            {
                Aanloggen();
                VulTabel(Tabel, Prefix);
                // Aantal reads one number from a query; here it is the ID of code A, and on the
                // next line the ID of code B.
                int IDA = Hulp.Aantal("Select " + Prefix + "ID from MA01" + Tabel + " where " + Prefix + "Code = 'A'");
                int IDB = Hulp.Aantal("Select " + Prefix + "ID from MA01" + Tabel + " where " + Prefix + "Code = 'B'");
                using (ZendatixForm frmMaint = (ZendatixForm)Activator.CreateInstance(Onderhoud))
                using (ZendatixForm frmLeeg = new ZendatixForm { Name = "FrmZonderVelden" })
                {
                    TextBox tbCode = Hulp.Veld<TextBox>(frmMaint, "tb" + Prefix + "Code");
                    object dl = Activator.CreateInstance(DataLayer);
                    Assert.True(Voer<bool>(dl, "LaadDataToForm", frmMaint, IDA));
                    Assert.Equal("A", tbCode.Text);
                    // Een ID dat niet (meer) bestaat laadt niets en laat het formulier staan.
                    Assert.False(Voer<bool>(dl, "LaadDataToForm", frmMaint, 99999));
                    Assert.Equal("A", tbCode.Text);
                    // De synchrone lader zet de gegevens van het gegeven dossier op het formulier.
                    object Dossier = Activator.CreateInstance(DataLayer);
                    // For FenSector this sets pubFenSectorID on a second instance; the synchronous
                    // loader must take the ID from that argument, not from dl.
                    DataLayer.GetProperty("pub" + Prefix + "ID").SetValue(Dossier, IDB);
                    Assert.True(Voer<bool>(dl, "LaadDataToFormSync", Dossier, frmMaint));
                    Assert.Equal("B", tbCode.Text);
                    // Een formulier zonder velden blijft false geven, ook de tweede keer.
                    object Leeg = Activator.CreateInstance(DataLayer);
                    Assert.False(Voer<bool>(Leeg, "LaadDataToFormSync", Leeg, frmLeeg));
                    // The call is repeated to check that the first failure leaves nothing behind
                    // that changes the second result.
                    Assert.False(Voer<bool>(Leeg, "LaadDataToFormSync", Leeg, frmLeeg));
                    // The data table holds all three seeded rows, the inactive C included.
                    Assert.Equal(3, Voer<DataTable>(dl, "DataLayerDataTable").Rows.Count);
                }
            });
        }

        [Theory]
        [MemberData(nameof(DataLayers))]
        public void DatalayerBewaartEenNieuweRegelEnMeldtEenMisluktBewaren(Type DataLayer, Type Onderhoud, string Tabel, string Prefix)
        {
            Hulp.OpUI(() =>
            {
                Aanloggen();
                VulTabel(Tabel, Prefix);
                PropertyInfo piActief = DataLayer.GetProperty("dt" + Tabel + "Actief");
                // The test expects that reading the static table after an empty table was assigned
                // yields the two active rows A and B.
                piActief.SetValue(null, new DataTable());
                Assert.Equal(2, ((DataTable)piActief.GetValue(null)).Rows.Count);
                object Nieuw = Activator.CreateInstance(DataLayer);
                DataLayer.GetProperty("pub" + Prefix + "Code").SetValue(Nieuw, "N");
                // Only the code is set. The save must still succeed, write exactly one N row and
                // add N to the cached active table.
                Assert.True(Voer<bool>(Nieuw, "SaveData"));
                Assert.Equal(1, Hulp.Aantal("Select count(*) from MA01" + Tabel + " where " + Prefix + "Code = 'N'"));
                Assert.Contains(((DataTable)piActief.GetValue(null)).Rows.Cast<DataRow>(), r => r[Prefix + "Code"].ToString() == "N");
                // Een vestiging zonder tabel: het bewaren mislukt en zegt dat.
                RenbeZo.Program.VestigingString = RenteNix.Program.VestigingString = "99";
                Assert.False(Voer<bool>(Activator.CreateInstance(DataLayer), "SaveData"));
                // The vestiging is set back to 01 before the message is checked, so a failing
                // assertion there does not leave vestiging 99 for later tests.
                RenbeZo.Program.VestigingString = RenteNix.Program.VestigingString = "01";
                Assert.Contains(Hulp.Meldingen, m => m.Contains("bewaren niet gelukt") || m.StartsWith("Onjuiste SQL"));
            });
        }

        [Fact]
        public void VerversStamtabellenLaadtDeTabellenOpnieuw()
        {
            Hulp.OpUI(() =>
            {
                Aanloggen();
                VulTabel("ALNOTECFenSector", "FenSector");
                VulTabel("ALNOTECFenLaboratorium", "FenLaboratorium");
                VulTabel("ALNOTECFenSoortLid", "SoortLid");
                VulTabel("ALNOTECSubgroepTypes", "SubgroepType");
                // Reads the row counts of the four cached static tables. They start at 3 because
                // the caches include the inactive C.
                Func<int[]> Aantallen = () => new[] { RenbeZo.DataLayer.FenSector.ALNOTECFenSector.pubdtALNOTECFenSector.Rows.Count, RenbeZo.DataLayer.FenLaboratorium.ALNOTECFenLaboratorium.pubdtALNOTECFenLaboratorium.Rows.Count, RenbeZo.DataLayer.FenSoortLid.ALNOTECFenSoortLid.pubdtALNOTECFenSoortLid.Rows.Count, RenbeZo.DataLayer.SubGroepTypes.ALNOTECSubgroepTypes.pubdtALNOTECSubgroepTypes.Rows.Count };
                Assert.Equal(new[] { 3, 3, 3, 3 }, Aantallen());
                foreach (string t in new[] { "ALNOTECFenSector (FenSectorCode", "ALNOTECFenLaboratorium (FenLaboratoriumCode", "ALNOTECFenSoortLid (SoortLidCode", "ALNOTECSubgroepTypes (SubgroepTypeCode" })
                {
                    // For FenSector this runs Insert into MA01ALNOTECFenSector (FenSectorCode)
                    // values ('E'), adding a row directly in the database without touching the
                    // caches.
                    ZendatixMySql.RunSQLAsync("Insert into MA01" + t + ") values ('E')").Wait();
                }
                // The caches still show 3 until VerversStamtabellen reloads them; after that every
                // count is 4.
                Assert.Equal(new[] { 3, 3, 3, 3 }, Aantallen());
                clVerversStamtabellen.VerversStamtabellen();
                Assert.Equal(new[] { 4, 4, 4, 4 }, Aantallen());
            });
        }
    }
}
