using System;
using System.Data;
using System.Linq;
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
            Hulp.Host();
            RenbeZo.Program.ConnectString = RenteNix.Program.ConnectString;
            clALNOTECUtils.SetProgramVariables(1, Gebruiker);
        }

        public static T OpenFormulier<T>() where T : Form
        {
            T frm = null;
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
            string Entiteit = Prefix == "SubgroepType" ? ", SubgroepTypeEntiteit" : "";
            string Waarde = Prefix == "SubgroepType" ? ", 'Organisatie'" : "";
            ZendatixMySql.RunSQLAsync("Truncate table MA01" + Tabel).Wait();
            ZendatixMySql.RunSQLAsync("Insert into MA01" + Tabel + " (" + Prefix + "Code, " + Prefix + "Naam, " + Prefix + "Actief" + Entiteit + ") values ('B', 'Bee', 1" + Waarde + "), ('A', 'Aa', 1" + Waarde + "), ('C', 'Cee', 0" + Waarde + ")").Wait();
            clVerversStamtabellen.VerversStamtabellen();
        }

        private static FrmALNOTECBasisSelect OpenLijst(Type Lijst)
        {
            FrmALNOTECBasisSelect frm = (FrmALNOTECBasisSelect)Activator.CreateInstance(Lijst);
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
                    Form frmMaint = (Form)typeof(StamtabellenTests).GetMethod(nameof(OpenFormulier)).MakeGenericMethod(Onderhoud).Invoke(null, null);
                    Hulp.Pomp();
                    Assert.True(Hulp.Veld<CheckBox>(frmMaint, "cb" + Prefix + "Actief").Checked);
                    TextBox tbCode = Hulp.Veld<TextBox>(frmMaint, "tb" + Prefix + "Code");
                    tbCode.Text = "d";
                    Hulp.Roep(tbCode, "OnLeave", EventArgs.Empty);
                    // Zo lang als het formulier toelaat: de tabel bevat het. Een kop gaat geheel naar een lege naam.
                    TextBox tbNaam = Hulp.Veld<TextBox>(frmMaint, "tb" + Prefix + "Naam");
                    TextBox tbLangste = Prefix == "SoortLid" ? Hulp.Veld<TextBox>(frmMaint, "tbSoortLidHeader") : tbNaam;
                    string Naam = "Dee".PadRight(tbLangste.MaxLength, 'e');
                    tbLangste.Text = Naam;
                    Hulp.Roep(tbLangste, "OnLeave", EventArgs.Empty);
                    if (Prefix == "SubgroepType") { Hulp.Veld<TextBox>(frmMaint, "tbSubgroepTypeEntiteit").Text = "Organisatie"; }
                    Hulp.Klik(frmMaint, "knZendatixBewaar");
                    Hulp.Wacht(() => frmMaint.IsDisposed);
                    DataRow dr = ZendatixMySql.dtAlgemeen("Select * from MA01" + Tabel + " where " + Prefix + "Code = 'D'").Rows.Cast<DataRow>().Single();
                    Assert.Equal(Naam, dr[Prefix + "Naam"]);
                    Assert.Equal("tester", dr[Prefix + "LogGebruiker"]);
                    Assert.Equal(Environment.MachineName, dr[Prefix + "LogComputer"]);
                    Assert.NotEqual(DBNull.Value, dr[Prefix + "LogDatum"]);
                    Assert.True(Convert.ToBoolean(dr[Prefix + "Actief"]));
                    Hulp.Klik(frm, "knZendatixVervers");
                    Hulp.Wacht(() => dgv.Rows.Count == 3);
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
                Assert.Equal(new[] { "Aa gewijzigd", "Bee", "Cee" }, dt.Rows.Cast<DataRow>().Select(r => r[Prefix + "Naam"].ToString()));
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
                Func<int[]> Aantallen = () => new[] { RenbeZo.DataLayer.FenSector.ALNOTECFenSector.pubdtALNOTECFenSector.Rows.Count, RenbeZo.DataLayer.FenLaboratorium.ALNOTECFenLaboratorium.pubdtALNOTECFenLaboratorium.Rows.Count, RenbeZo.DataLayer.FenSoortLid.ALNOTECFenSoortLid.pubdtALNOTECFenSoortLid.Rows.Count, RenbeZo.DataLayer.SubGroepTypes.ALNOTECSubgroepTypes.pubdtALNOTECSubgroepTypes.Rows.Count };
                Assert.Equal(new[] { 3, 3, 3, 3 }, Aantallen());
                foreach (string t in new[] { "ALNOTECFenSector (FenSectorCode", "ALNOTECFenLaboratorium (FenLaboratoriumCode", "ALNOTECFenSoortLid (SoortLidCode", "ALNOTECSubgroepTypes (SubgroepTypeCode" })
                {
                    ZendatixMySql.RunSQLAsync("Insert into MA01" + t + ") values ('E')").Wait();
                }
                Assert.Equal(new[] { 3, 3, 3, 3 }, Aantallen());
                clVerversStamtabellen.VerversStamtabellen();
                Assert.Equal(new[] { 4, 4, 4, 4 }, Aantallen());
            });
        }
    }
}
