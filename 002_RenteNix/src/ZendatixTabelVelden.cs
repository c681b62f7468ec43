/*
 * A table maintenance list with one row per table in the field definition table, showing a client
 * flag, the field count and a Bewerk button. Nieuw asks for a name, a field prefix and the client
 * flag, while Bewerk reuses the stored name and client flag. Both open
 * ZendatixTabelVeldenDefinitie modally. When it returns a field table, Bewaar writes the field
 * rows back and then creates the database table or adds its missing columns. The list is reloaded
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// De tabellen uit TabelVelden. Nieuw en Bewerk definieren een tabel met ZendatixTabelVeldenDefinitie; daarna
    /// worden de velden bewaard en wordt de tabel gemaakt of krijgt hij de nieuwe kolommen. Een clienttabel heet in
    /// de database ApplicatiePrefix + VestigingString + naam.
    /// </summary>
    public class ZendatixTabelVelden : FrmZendatixBasisSelect
    {
        public ZendatixTabelVelden()
        {
            Text = "Tabelonderhoud";
            gbActief.Visible = false;
        }

        protected override async Task VulDGVAsync()
        {
            // max(ClientTabel) reduces the per-field flag to one value per table.
            string SQL = "Select TabelNaam, max(ClientTabel) as ClientTabel, count(*) as Velden from " + Program.pubNaamTabelVeldenTabel + " group by TabelNaam order by TabelNaam";
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = SQL;
            dgvSelect.DataSource = await ZendatixMySql.dtAlgemeenAsync(SQL);
            Formulieren.AddTekstKolom(dgvSelect, "TabelNaam", "Tabel", "TabelNaam", 30);
            Formulieren.AddCheckBoxKolom(dgvSelect, "ClientTabel", "Client", "ClientTabel", 5, "Tabel per vestiging");
            Formulieren.AddTekstKolom(dgvSelect, "Velden", "Velden", "Velden", 10, 0, "", "R");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Definieer de velden van deze tabel");
        }

        protected override async void Nieuw()
        {
            string Naam = InputBox.Show("Naam van de nieuwe tabel", "Tabelonderhoud", "").Text;
            // An empty name, which Annuleer also produces, stops here. The prefix may be empty.
            if (Naam == "") { return; }
            string Prefix = InputBox.Show("Voorvoegsel van de veldnamen", "Tabelonderhoud", "").Text;
            bool Client = ZendatixMessageBoxNew.Show("Is " + Naam + " een tabel per vestiging (clienttabel)?", "Tabelonderhoud", MessageBoxButtons.YesNo) == DialogResult.Yes;
            await Definieer(Naam, Prefix, Client);
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices mean a header was clicked. Only the Bewerk column opens the
            // definition.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                DataGridViewRow Regel = dgvSelect.Rows[e.RowIndex];
                await Definieer(Regel.Cells["TabelNaam"].Value.ToString(), "", Convert.ToBoolean(Regel.Cells["ClientTabel"].Value));
            }
        }

        private async Task Definieer(string Naam, string Prefix, bool Client)
        {
            ZendatixTabelVeldenDefinitie frm = new ZendatixTabelVeldenDefinitie { pubTabelNaam = Naam, pubTabelVeldPrefix = Prefix, pubClientTabel = Client, pubAddLogVelden = true, pubAddCodeVeld = true };
            frm.ShowDialog();
            // Nothing is stored when the dialog leaves no field table or an empty table name. The
            // list is reloaded either way.
            if (frm.pubdtTabelVelden != null && frm.pubTabelNaam != "")
            {
                await Bewaar(frm.pubTabelNaam, Client, frm.pubdtTabelVelden);
            }
            await VulDGVAsync();
        }

        /// <summary>
        /// Bewaart de nieuwe veldregels en maakt de tabel, of voegt de kolommen toe die hij nog niet heeft.
        /// </summary>
        public static async Task Bewaar(string Naam, bool Client, DataTable dtVelden)
        {
            using (MySqlConnection conn = new MySqlConnection(Program.ConnectString))
            {
                // The select only gives the command builder the table shape. Update then sends the
                // added, changed and deleted rows of dtVelden, and the adapter opens the closed
                // connection itself for this.
                MySqlDataAdapter Adapter = new MySqlDataAdapter(new MySqlCommand("Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = @Naam", conn));
                Adapter.SelectCommand.Parameters.AddWithValue("@Naam", Naam);
                // The builder is created for its side effect: it attaches itself to the adapter
                // and generates the insert, update and delete commands.
                new MySqlCommandBuilder(Adapter);
                Adapter.Update(dtVelden);
            }
            // For example, with prefix ab_, vestiging 01 and name Klant, the client table is
            // ab_01Klant. A non-client table keeps its bare name.
            string Tabel = Client ? Program.ApplicatiePrefix + Program.VestigingString + Naam : Naam;
            DataTable dtKolommen = await ZendatixMySql.dtParametersAsync("Select column_name from information_schema.columns where table_schema = database() and table_name = @Tabel", new MySqlParameter("@Tabel", Tabel));
            // Names are lowercased so the comparison with field names ignores case, as MySQL
            // column names do.
            HashSet<string> Bestaand = new HashSet<string>(dtKolommen.Rows.Cast<DataRow>().Select(r => r[0].ToString().ToLower()));
            // Fields are ordered by UIVolgorde, so a newly created table gets its columns in that
            // order.
            List<DataRow> Velden = dtVelden.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).OrderBy(r => Convert.ToInt32(r["UIVolgorde"])).ToList();
            // No rows in information_schema means the table does not exist yet in the current
            // database, so it is created with all fields. Otherwise only missing columns are
            // added; existing columns are never changed or dropped.
            if (Bestaand.Count == 0)
            {
                await ZendatixMySql.RunSQLAsync("Create Table " + Tabel + " (" + string.Join(", ", Velden.Select(Kolomdefinitie)) + ")");
                return;
            }
            foreach (DataRow Veld in Velden.Where(r => !Bestaand.Contains(r["TabelVeldNaam"].ToString().ToLower())))
            {
                await ZendatixMySql.RunSQLAsync("Alter Table " + Tabel + " add column " + Kolomdefinitie(Veld));
            }
        }

        private static string Kolomdefinitie(DataRow Veld)
        {
            string Soort = Veld["TabelVeldType"].ToString().ToLower();
            int Lengte = Convert.ToInt32(Veld["TabelVeldLengte"]);
            // Backticks are removed from the name before it is wrapped in backticks.
            string Definitie = "`" + Veld["TabelVeldNaam"].ToString().Replace("`", "") + "` ";
            // varchar gets its stored length, tiny becomes tinyint(1), decimal becomes
            // decimal(18,2), and any other type is used verbatim. For example, varchar with length
            // 50 gives `Naam` varchar(50).
            Definitie += Soort == "varchar" ? "varchar(" + Lengte + ")" : Soort == "tiny" ? "tinyint(1)" : Soort == "decimal" ? "decimal(18,2)" : Soort;
            Definitie += Convert.ToBoolean(Veld["TabelVeldNullable"]) ? " NULL" : " NOT NULL";
            // A non-empty default is escaped and always quoted, also for numeric columns.
            if (Veld["Standaard"].ToString() != "") { Definitie += " DEFAULT '" + MySqlHelper.EscapeString(Veld["Standaard"].ToString()) + "'"; }
            if (Convert.ToBoolean(Veld["Auto_Increment"])) { Definitie += " AUTO_INCREMENT"; }
            // The flags are appended in a fixed order. For example, a non-null int key field gives
            // `ID` int NOT NULL AUTO_INCREMENT PRIMARY KEY.
            if (Convert.ToBoolean(Veld["TabelVeldPrimary"])) { Definitie += " PRIMARY KEY"; }
            return Definitie;
        }
    }
}
