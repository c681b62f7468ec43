/*
 * Matches the input controls of another open form against the field list of a table and proposes
 * FormulierVelden rows. On Load it lists the names of the other open forms and the distinct table
 * names from the TabelVelden table. Analyseer walks the chosen form's whole control tree and
 * strips the leading lowercase letters from each text box or checkbox name. It keeps a control
 * when the rest of its name is a field of the table and the control name is not yet registered for
 * that form. Bewaar inserts every proposed row and resets the shared form field table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Stelt voor een open formulier en een tabel een FormulierVelden regel voor per tekst- of checkbox waarvan de
    /// naam het voorvoegsel plus een veld van die tabel in TabelVelden is, en bewaart de voorgestelde regels.
    /// </summary>
    public class ZendatixFormulierVeldenAnalyse : ZendatixForm
    {
        public string pubNaamContainerFormulierMetTabbladen = "";
        public string pubNaamTabcontrolOpContainerForm = "";
        /// <summary>
        /// Both table names are put into the SQL as they stand. pubNaamTabelVeldenTabel must be set
        /// before Load, and both must be set before Analyseer or Bewaar is used.
        /// </summary>
        public string pubNaamFormulierVeldenTabel = "";
        public string pubNaamTabelVeldenTabel = "";
        private ComboBox cbFormulier = new ComboBox { Name = "cbFormulier", Location = new System.Drawing.Point(12, 12), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cbTabel = new ComboBox { Name = "cbTabel", Location = new System.Drawing.Point(270, 12), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
        private ZendatixButton knAnalyseer = new ZendatixButton { Name = "knAnalyseer", Text = "Analyseer", Location = new System.Drawing.Point(530, 11) };
        private ZendatixButton knBewaar = new ZendatixButton { Name = "knBewaar", Text = "Bewaar", Location = new System.Drawing.Point(610, 11) };
        private ZendatixDataGridView dgvVoorstel = new ZendatixDataGridView { Name = "dgvVoorstel", Location = new System.Drawing.Point(12, 45), Size = new System.Drawing.Size(700, 350), AutoGenerateColumns = true, AllowUserToAddRows = false };
        private DataTable dtVoorstel = new DataTable();

        public ZendatixFormulierVeldenAnalyse()
        {
            Text = "Analyseer formulier";
            ClientSize = new System.Drawing.Size(725, 410);
            Controls.AddRange(new Control[] { cbFormulier, cbTabel, knAnalyseer, knBewaar, dgvVoorstel });
            knAnalyseer.Click += knAnalyseer_Click;
            knBewaar.Click += knBewaar_Click;
            Load += ZendatixFormulierVeldenAnalyse_Load;
        }

        private void ZendatixFormulierVeldenAnalyse_Load(object sender, EventArgs e)
        {
            // The list is filled with form names, not references. Analyseer looks the form up
            // again by name, so the form must still be open at that moment.
            cbFormulier.Items.AddRange(Application.OpenForms.Cast<Form>().Where(f => f != this).Select(f => (object)f.Name).ToArray());
            cbTabel.Items.AddRange(ZendatixMySql.dtAlgemeen("Select distinct TabelNaam from " + pubNaamTabelVeldenTabel + " order by TabelNaam").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
        }

        private static IEnumerable<Control> Velden(Control Ouder)
        {
            // This is recursive. Each control is followed by all its descendants, depth first, and
            // only TextBoxBase controls and checkboxes are kept, however deep they sit in panels
            // or tab pages.
            return Ouder.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Velden(c))).Where(c => c is TextBoxBase || c is CheckBox);
        }

        private void knAnalyseer_Click(object sender, EventArgs e)
        {
            // The lookup is by form Name and gives null when no open form has that name, including
            // when nothing is chosen.
            Form Formulier = Application.OpenForms[cbFormulier.Text];
            if (Formulier == null || cbTabel.Text == "")
            {
                ZendatixMessageBoxNew.Show("Kies een open formulier en een tabel");
                return;
            }
            // These are the field names of the chosen table. HashSet uses the default comparer, so
            // matching is case-sensitive.
            HashSet<string> TabelVelden = new HashSet<string>(ZendatixMySql.dtParametersAsync("Select TabelVeldNaam from " + pubNaamTabelVeldenTabel + " where TabelNaam = @Tabel", new MySqlParameter("@Tabel", cbTabel.Text)).Result.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // These are the control names already recorded for this form, which keeps them from
            // being proposed twice.
            HashSet<string> Bestaand = new HashSet<string>(ZendatixMySql.dtParametersAsync("Select FormVeldNaam from " + pubNaamFormulierVeldenTabel + " where FormVeldFormulier = @Formulier", new MySqlParameter("@Formulier", Formulier.Name)).Result.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // A fresh table is made on each run, so an earlier proposal is replaced rather than
            // appended to.
            dtVoorstel = new DataTable();
            foreach (string Kolom in new[] { "FormVeldFormulier", "FormVeldTabel", "FormVeldNaam", "FormVeldVeld" }) { dtVoorstel.Columns.Add(Kolom); }
            foreach (Control c in Velden(Formulier))
            {
                // Removes the leading run of lowercase letters; for example, tbKlantNaam gives
                // KlantNaam. A name without a lowercase start stays whole, and a name that is all
                // lowercase becomes empty.
                string Veld = Regex.Replace(c.Name, "^[a-z]+", "");
                if (TabelVelden.Contains(Veld) && !Bestaand.Contains(c.Name))
                {
                    dtVoorstel.Rows.Add(Formulier.Name, cbTabel.Text, c.Name, Veld);
                }
            }
            dgvVoorstel.DataSource = dtVoorstel;
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            // Rows are inserted one at a time in table order. An exception stops the loop after
            // the rows already inserted.
            foreach (DataRow dr in dtVoorstel.Rows)
            {
                await ZendatixMySql.RunSQLParametersAsync("Insert into " + pubNaamFormulierVeldenTabel + " (FormVeldFormulier, FormVeldTabel, FormVeldNaam, FormVeldVeld) values (@Formulier, @Tabel, @Naam, @Veld)",
                    new MySqlParameter("@Formulier", dr["FormVeldFormulier"]), new MySqlParameter("@Tabel", dr["FormVeldTabel"]), new MySqlParameter("@Naam", dr["FormVeldNaam"]), new MySqlParameter("@Veld", dr["FormVeldVeld"]));
            }
            ZendatixMessageBoxNew.Show(dtVoorstel.Rows.Count + " formuliervelden bewaard");
            // The proposal is cleared, so pressing Bewaar again without a new analysis inserts
            // nothing.
            dtVoorstel.Rows.Clear();
            // An empty table replaces the shared Formulieren.dtFormulierVelden, dropping the copy
            // held from before these inserts.
            Formulieren.dtFormulierVelden = new DataTable();
        }
    }
}
