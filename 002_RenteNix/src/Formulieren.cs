using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Algemene functies voor formulieren en datagridviews.
    /// </summary>
    public static class Formulieren
    {
        private static DataTable _dtFormulierVelden = new DataTable();

        /// <summary>
        /// De regels van de FormulierVelden tabel, bij het eerste gebruik opgehaald.
        /// </summary>
        public static DataTable dtFormulierVelden
        {
            get
            {
                if (_dtFormulierVelden.Columns.Count == 0)
                {
                    _dtFormulierVelden = ZendatixMySql.dtAlgemeen("Select * from " + Program.pubNaamFormulierVeldenTabel);
                }
                return _dtFormulierVelden;
            }
            set { _dtFormulierVelden = value; }
        }

        public static int ZendatixConvertToInt32(string Tekst, int Standaard)
        {
            return int.TryParse(Tekst, out int Waarde) ? Waarde : Standaard;
        }

        private static void ZetBreedte(DataGridViewColumn Kolom, int Breedte)
        {
            Kolom.Visible = Breedte > 0;
            if (Breedte > 0) { Kolom.Width = Breedte * 8; }
        }

        /// <summary>
        /// Voegt een tekstkolom toe; Formaat 0 is tekst, -1 datum, -3 datum en tijd, een positief getal het aantal decimalen.
        /// </summary>
        public static void AddTekstKolom(DataGridView dgv, string Naam, string Kop, string DataPropertyName, int Breedte, int Formaat = 0, string ToolTip = "", string Uitlijning = "L", bool Bevroren = false, bool Sorteerbaar = true, bool Terugloop = false, bool AutoBreedte = false, string FormaatTekst = "")
        {
            DataGridViewTextBoxColumn Kolom = new DataGridViewTextBoxColumn();
            Kolom.Name = Naam;
            Kolom.HeaderText = Kop;
            Kolom.DataPropertyName = DataPropertyName;
            Kolom.ToolTipText = ToolTip;
            Kolom.ReadOnly = !(dgv is ZendatixDataGridView zdgv) || zdgv.pubColumnsReadOnly;
            Kolom.Frozen = Bevroren;
            Kolom.SortMode = Sorteerbaar ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            if (Terugloop) { Kolom.DefaultCellStyle.WrapMode = DataGridViewTriState.True; }
            if (AutoBreedte) { Kolom.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; }
            if (FormaatTekst != "") { Kolom.DefaultCellStyle.Format = FormaatTekst; }
            else if (Formaat == -1) { Kolom.DefaultCellStyle.Format = "dd-MM-yyyy"; }
            else if (Formaat == -3) { Kolom.DefaultCellStyle.Format = "dd-MM-yyyy HH:mm"; }
            else if (Formaat > 0) { Kolom.DefaultCellStyle.Format = "N" + Formaat; }
            Kolom.DefaultCellStyle.Alignment = Uitlijning == "R" ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            ZetBreedte(Kolom, Breedte);
            dgv.Columns.Add(Kolom);
        }

        /// <summary>
        /// Voegt een checkboxkolom toe; met Aanpasbaar kan de gebruiker hem aanvinken.
        /// </summary>
        public static void AddCheckBoxKolom(DataGridView dgv, string Naam, string Kop, string DataPropertyName, int Breedte, string ToolTip, bool Aanpasbaar = false)
        {
            DataGridViewCheckBoxColumn Kolom = new DataGridViewCheckBoxColumn();
            Kolom.Name = Naam;
            Kolom.HeaderText = Kop;
            Kolom.DataPropertyName = DataPropertyName;
            Kolom.ToolTipText = ToolTip;
            Kolom.ReadOnly = !Aanpasbaar;
            ZetBreedte(Kolom, Breedte);
            dgv.Columns.Add(Kolom);
        }

        public static void AddButtonKolom(DataGridView dgv, string Naam, string Tekst, int Breedte, string ToolTip)
        {
            DataGridViewButtonColumn Kolom = new DataGridViewButtonColumn();
            Kolom.Name = Naam;
            Kolom.HeaderText = "";
            Kolom.Text = Tekst;
            Kolom.UseColumnTextForButtonValue = true;
            Kolom.ToolTipText = ToolTip;
            ZetBreedte(Kolom, Breedte);
            dgv.Columns.Add(Kolom);
        }

        /// <summary>
        /// Geeft de regels van de grid om en om een kleur.
        /// </summary>
        public static async Task<bool> VulKleurtjesAlgemeen(DataGridView dgv)
        {
            await Task.Yield();
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
            return true;
        }

        public static void DGVMarkeerRegel(DataGridView dgv, int Regel, bool Aan)
        {
            dgv.Rows[Regel].DefaultCellStyle.BackColor = Aan ? Color.LightSkyBlue : Color.Empty;
        }

        /// <summary>
        /// Velden met ZendatixVeld zijn alleen, in de gegeven kleur, zichtbaar voor Zendatix medewerkers.
        /// </summary>
        public static void ZendatixVelden(Control Formulier, Color Kleur)
        {
            foreach (Control c in Formulier.Controls)
            {
                var p = c.GetType().GetProperty("ZendatixVeld");
                if (p != null && (bool)p.GetValue(c))
                {
                    c.Visible = Program.ZendatixMedewerker;
                    c.BackColor = Kleur;
                }
                ZendatixVelden(c, Kleur);
            }
        }

        /// <summary>
        /// Zet een MultiColumnComboBox met de gegeven naam op de plaats van de textbox; een eerdere met die naam wordt vervangen.
        /// </summary>
        public static void MaakMcb(Form Formulier, TextBox tb, DataTable dt, string Naam, string[,] Kolommen, string ValueMember, string DisplayMember, ToolTip tt, bool _Begrensd = true)
        {
            Edneeis.Controls.MultiColumnComboBox mcb = new Edneeis.Controls.MultiColumnComboBox();
            mcb.Name = Naam;
            mcb.Location = tb.Location;
            mcb.Width = tb.Width;
            mcb.DropDownStyle = _Begrensd ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            Formulier.Controls.RemoveByKey(Naam);
            Formulier.Controls.Add(mcb);
            mcb.BringToFront();
            mcb.ValueMember = ValueMember;
            mcb.DisplayMember = DisplayMember;
            mcb.DataSource = dt;
            mcb.SelectedIndex = -1;
            tt.SetToolTip(mcb, tt.GetToolTip(tb));
        }

        /// <summary>
        /// Zet het formulier op een nieuw tabblad van de container (tabControl1); het sluiten van het formulier verwijdert het tabblad.
        /// Zonder container wordt het formulier gewoon getoond.
        /// </summary>
        public static async Task FormulierOpTabblad(Form Formulier, string Titel)
        {
            await Task.Yield();
            TabControl tc = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Find("tabControl1", true)).OfType<TabControl>().FirstOrDefault();
            if (tc == null)
            {
                Formulier.Show();
                return;
            }
            TabPage tp = new TabPage(Titel);
            Formulier.TopLevel = false;
            Formulier.FormBorderStyle = FormBorderStyle.None;
            Formulier.Dock = DockStyle.Fill;
            tp.Controls.Add(Formulier);
            tc.TabPages.Add(tp);
            tc.SelectedTab = tp;
            Formulier.FormClosed += (s, e) =>
            {
                // Eerst een ander tabblad kiezen, of geen bij het laatste: Mono verwijdert het gekozen tabblad niet goed.
                tc.SelectedIndex = tc.TabPages.IndexOf(tp) > 0 ? 0 : tc.TabPages.Count > 1 ? tc.TabPages.Count - 1 : -1;
                tc.TabPages.Remove(tp);
            };
            Formulier.Show();
        }
    }
}
