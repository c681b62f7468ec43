/*
 * Imports a CSV file into a MySQL table after a chain of Yes/No confirmations. InlezenTabel parses
 * the file into a DataTable, optionally drops and recreates the table from that data through
 * CSV.CreateTABLE, and empties it with TRUNCATE. It then reads the table back with a SELECT so
 * that each CSV value can be typed by its target column. Rows are inserted one by one as
 * parameterised statements on a single open connection, failed rows are counted, and the total is
 * reported at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using RenteNix;

namespace RenteNix
{
    public partial class FrmZendatixInlezenCSV : Form
    {
        public FrmZendatixInlezenCSV()
        {
            InitializeComponent();
        }
        private async void InlezenTabel(string LocalFile, string Tabelnaam, string Separator)
        {
            
            // The file is parsed before any question is asked, so the database is touched only
            // after the whole file has been read.
            DataTable dtCSVgegevens = CSV.CSVFile2Datatable(LocalFile, Separator);
            // Any answer but Yes stops here, before the table is changed in any way.
            if (ZendatixMessageBoxNew.Show("Bestaande gegevens worden verwijderd uit de tabel, doorgaan? ", "Verwijderen", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") != System.Windows.Forms.DialogResult.Yes)
            { 
            
                return;
            }
           
            string sqlLegen = "Truncate Table " + Tabelnaam;

            // Yes keeps the existing table definition; any other answer leads to dropping the
            // table and recreating it from the CSV columns.
            if (ZendatixMessageBoxNew.Show("Ingelezen worden de reeds gedefinieerde velden in de tabel, zijn deze al juist (bij nee wordt de tabel opnieuw aangemaakt)?", "Velden", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") != System.Windows.Forms.DialogResult.Yes)
            {
                // Only an explicit No stops here; any other result goes on to the drop.
                if (ZendatixMessageBoxNew.Show("Tabel maken van volledige CSV?", "Tabel maken", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                await ZendatixMySql.RunSQLAsync("Drop Table if exists " + Tabelnaam , "", true, true, "Aanroepende functie niet ingesteld");
                await ZendatixMySql.RunSQLAsync(CSV.CreateTABLE(Program.ConnectString, Tabelnaam, dtCSVgegevens),"", true, true, "Aanroepende functie niet ingesteld");
            }
            // This confirmation is asked even after the table was recreated; declining leaves the
            // table as it is, so an existing table keeps its old rows.
            if (ZendatixMessageBoxNew.Show("SQL instructie: '" + sqlLegen + "' nu uitvoeren (inlezen vult de tabel weer, maar dit kan tijdrovend zijn)?", "Uitvoeren", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            await ZendatixMySql.RunSQLAsync(sqlLegen, "", true, true, "Aanroepende functie niet ingesteld");
            // The SELECT runs on the just emptied table only for its column definitions; their
            // .NET DataType decides below how each CSV value is passed.
            DataTable dtCSVTabel = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Tabelnaam, Program.ConnectString, "Terug", false);
            // Holds the CSV column names already reported as missing, so the user is asked about
            // each one only once across all rows.
            System.Collections.ArrayList GemeldeVeldnamen = new System.Collections.ArrayList();
            int NietIngelezen = 0;
            using (MySqlConnection conn = new MySqlConnection(Program.ConnectString))
            {
                await conn.OpenAsync();
                for (int i = 0; i < dtCSVgegevens.Rows.Count; i++)
                {
                    using (MySqlCommand cmd = conn.CreateCommand())
                    {
                        string sql = "insert into " + Tabelnaam + " (";
                        string Val = "";
                        for (int j = 0; j < dtCSVgegevens.Columns.Count; j++)
                        {
                            // Hyphens become underscores to match the table's column names, e.g. a
                            // CSV column "a-b" is looked up as "a_b".
                            string Veldnaam = dtCSVgegevens.Columns[j].ColumnName.Replace("-", "_");
                            try
                            {
                                // When the target table has no such column, the indexer returns
                                // null and reading DataType throws, which sends control to the
                                // catch and leaves this field out of the insert.
                                string Veldsoort = dtCSVTabel.Columns[Veldnaam].DataType.ToString().ToLower();
                                // Parameter names follow the CSV column index, so they can have
                                // gaps, e.g. @p0 and @p2 when column 1 was skipped.
                                string ParNaam = "@p" + j.ToString();
                                object ParWaarde;
                                if (Veldsoort == "system.string")
                                {
                                    ParWaarde = dtCSVgegevens.Rows[i][Veldnaam].ToString();
                                }
                                else if (Veldsoort == "system.datetime")
                                {
                                    string iDatum = dtCSVgegevens.Rows[i][Veldnaam].ToString();
                                    // An empty date cell is stored as NULL rather than as an empty
                                    // string.
                                    if (iDatum != "") { ParWaarde = iDatum; } else ParWaarde = DBNull.Value;
                                }
                                else
                                {
                                    string iVal = dtCSVgegevens.Rows[i][Veldnaam].ToString();
                                    // Any other column type gets 0 for an empty cell and otherwise
                                    // the raw text, leaving the conversion to MySQL.
                                    if (iVal == "") { ParWaarde = 0; } else ParWaarde = iVal;
                                }
                                // Separators are added only between fields, so the first included
                                // field gets no leading comma.
                                if (Val != "")
                                {
                                    sql = sql + ", ";
                                    Val = Val + ", ";
                                }
                                sql = sql + Veldnaam;
                                Val = Val + ParNaam;
                                cmd.Parameters.AddWithValue(ParNaam, ParWaarde);

                            }
                            catch
                            {
                                bool AlGemeld = false;
                                for (int k = 0; k < GemeldeVeldnamen.Count; k++) {if (GemeldeVeldnamen[k].ToString() == Veldnaam) AlGemeld = true; }
                                if (!AlGemeld)
                                {
                                    // Declining ends the whole import; rows inserted so far stay
                                    // in the table and the final report is not shown.
                                    if (ZendatixMessageBoxNew.Show("Kolomnaam: " + Veldnaam + " is niet aangetroffen in de doeltabel, doorgaan ?", "Kolomnaam", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        return;
                                    }
                                    GemeldeVeldnamen.Add(Veldnaam);
                                }
                            }
                        }
                        sql = sql + ") values (" + Val + ");";
                        cmd.CommandText = sql;
                        try
                        {
                            // A failing row is shown and counted, and the loop carries on with the
                            // next row.
                            await cmd.ExecuteNonQueryAsync();
                        }
                        catch (MySqlException ex)
                        {
                            ZendatixMessageBoxNew.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            NietIngelezen++;
                        }
                    }
                }
            }
            // For example, with 3 failures out of 120 rows this reads "3 van de 120 regels niet
            // ingelezen in tabel" followed by the table name.
            ZendatixMessageBoxNew.Show((NietIngelezen > 0 ? NietIngelezen + " van de " + dtCSVgegevens.Rows.Count + " regels niet ingelezen in tabel " : "Gegevens ingelezen in tabel ") + Tabelnaam + "\r\nHernoem deze tabel zonodig naar productie", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        private void knInlezen_Click(object sender, EventArgs e)
        {
            // Not awaited: the click handler returns at once while the import carries on with its
            // own dialogs.
            InlezenTabel(tbCSVBestand.Text, tbTabelNaam.Text, tbSeparator.Text);
        }
        private void knBlader_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the text box keeps its earlier value.
            if (o.FileName != "") {  tbCSVBestand.Text = o.FileName; }
            o.Dispose();
                
        }
    }
}
