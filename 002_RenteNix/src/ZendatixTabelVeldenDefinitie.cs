/*
 * Lets a user define the fields of one database table as rows of pubdtTabelVelden, shown in
 * dgvTabel. On load it may ask for the table name, loads that table's existing field rows with a
 * query and binds them to the grid. A type picker built from a small in-memory list fills the
 * nullable, length and default inputs. knBewaar_Click checks the entered field and adds it through
 * addNewRow; when that field is the primary key it also adds a fixed set of extra fields with
 * consecutive tab order numbers. The caller sets the pub fields before the form loads, and the
 * grid's delete button removes rows from the same table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace RenteNix
{
    public partial class ZendatixTabelVeldenDefinitie : ZendatixForm
    {
        public string pubTabelNaam;
        public string pubTabelVeldPrefix;
        public bool pubClientTabel;
        public bool pubAddLogVelden;
        public bool pubAddCodeVeld;
        /// <summary>
        /// Only "EN" gives English names for the log and active fields; any other value gives the
        /// Dutch names.
        /// </summary>
        public string pubLanguage="NL";
        /// <summary>
        /// Replaced on Load by the query result; addNewRow writes columns by name, so the table
        /// must have every column it sets.
        /// </summary>
        public DataTable pubdtTabelVelden;
        /// <summary>
        /// Filled once by MaakMcbVeldTypes; running that method a second time would add the same
        /// column names again, which DataTable rejects with an exception.
        /// </summary>
        DataTable dtVeldTypes = new DataTable();
        /// <summary>
        /// This first instance is replaced in MaakMcbVeldTypes by the control that
        /// Formulieren.MaakMcb adds to Controls under the name "mcbVeldTypes".
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbVeldTypes = new Edneeis.Controls.MultiColumnComboBox();
        /// <summary>
        /// Next tab order number: set from tbUIVolgorde on each save and raised by one for every
        /// row added, then written back to tbUIVolgorde.
        /// </summary>
        private int TabVolgorde;

        public ZendatixTabelVeldenDefinitie()
        {
            InitializeComponent();
        }

        private void zendatixCheckBox4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tbVeldNaam_TextChanged(object sender, EventArgs e)
        {
            // Builds the stored name from prefix and name, e.g. prefix "kl" and name "Naam" give
            // "klNaam"; Load also calls this directly.
            tbTabelVeldNaam.Text=tbPrefix.Text + tbVeldNaam.Text;
        }

        private void ZendatixTabelVeldenDefinitie_Load(object sender, EventArgs e)
        {
            MaakMcbVeldTypes();
            tbPrefix.Text = pubTabelVeldPrefix;
            // When pubClientTabel is false, pubTabelNaam must not be null, because IndexOf is
            // called on it. A name without the application prefix plus "cc" triggers a prompt
            // whose suggested value is prefix + "cc" + the current name.
            if (pubClientTabel==false && pubTabelNaam.IndexOf(Program.ApplicatiePrefix+ "cc")==-1)
            {
                pubTabelNaam = InputBox.Show("Geef de tabelnaam inclusief applicatieprefix en cc", pubTabelNaam, Program.ApplicatiePrefix + "cc" + pubTabelNaam).Text;
            }
            tbTabelnaam.Text = pubTabelNaam;
            tbDatum.Text = DateTime.Today.ToShortDateString();
            // Backslashes and single quotes are doubled before the name is put into the SQL text,
            // e.g. O'Brien becomes O''Brien.
            string VeiligeTabelNaam = (pubTabelNaam ?? "").Replace("\\", "\\\\").Replace("'", "''");
            string SQLStatement = "Select * from " + Program.ApplicatiePrefix + "ccTabelVelden where TabelNaam = '" + VeiligeTabelNaam + "' order by TabelVeldNaam";
            pubdtTabelVelden=ZendatixMySql.dtAlgemeen(SQLStatement);
            VulDGV();
            // An empty table gets a first field preset as an auto increment int primary key named
            // "ID".
            if (dgvTabel.Rows.Count == 0)
            {
                cbPrimary.Checked = true;
                cbAutoIncrement.Checked = true;
                tbVeldType.Text = "int";
                tbVeldNaam.Text = "ID";
                tbVeldNaam_TextChanged(sender, e);
            }
            else
            {
                // The table already has fields, so the primary key choice is locked.
                cbPrimary.Enabled = false;
                tbTabelVeldNaam.Select();
            }
        }
        /// <summary>
        /// Columns of dtVeldTypes are type, default length, nullable and default value; each
        /// VeldDef row gives a column name, its header and a width.
        /// </summary>
        private void MaakMcbVeldTypes()
        {
            dtVeldTypes.Columns.Add("VeldType", typeof(string));
            dtVeldTypes.Columns.Add("VeldLengte", typeof(int));
            dtVeldTypes.Columns.Add("VeldNullable", typeof(bool));
            dtVeldTypes.Columns.Add("VeldDefault", typeof(string));
            dtVeldTypes.Rows.Add(new object[] { "datetime", 0, true, "" });
            dtVeldTypes.Rows.Add(new object[] { "time", 0, true, "" });
            dtVeldTypes.Rows.Add(new object[] { "int", 0, false, "0" });
            dtVeldTypes.Rows.Add(new object[] { "text", 1000, true, "" });
            dtVeldTypes.Rows.Add(new object[] { "tiny", 0,false, "1" });
            dtVeldTypes.Rows.Add(new object[] { "varchar", 50, false,"" });
            dtVeldTypes.Rows.Add(new object[] { "double", 0,true,"" });

            string[,] VeldDef= { { "VeldType", "Type", "50" }, { "VeldLengte", "Lengte", "50" }, { "VeldNullable", "Null", "50" }, { "VeldDefault", "Default", "50" } };

            Formulieren.MaakMcb(this, tbVeldType, dtVeldTypes, "mcbVeldTypes", VeldDef, "VeldType", "VeldType", ttZendatix);
            mcbVeldTypes=(Edneeis.Controls.MultiColumnComboBox)(this.Controls["mcbVeldTypes"]);
            // The initial selection is set before the handler is attached, so it does not
            // overwrite the length, nullable and default inputs on load.
            mcbVeldTypes.SelectedValue = "int";
            mcbVeldTypes.SelectedIndexChanged += McbVeldTypes_SelectedIndexChanged;
        }

        /// <summary>
        /// Copies the selected type's row into the inputs; picking "varchar" gives Nullable off,
        /// length 50 and an empty default.
        /// </summary>
        private void McbVeldTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbVeldType.Text = mcbVeldTypes.SelectedValue.ToString();
            bool VeldNullable = Convert.ToBoolean(mcbVeldTypes.GetSelectedColumn("VeldNullable"));
            int VeldLengte = Convert.ToInt32(mcbVeldTypes.GetSelectedColumn("VeldLengte"));
            string VeldDefault = mcbVeldTypes.GetSelectedColumn("VeldDefault").ToString();
            cbNullable.Checked = VeldNullable;
            tbTabelVeldLengte.Text = VeldLengte.ToString();
            tbDefault.Text = VeldDefault;
        }

        private void VulDGV()
        {
            // Columns are cleared and rebuilt on every call, since the method runs again after
            // each save.
            dgvTabel.AllowUserToAddRows = false;
            dgvTabel.AutoGenerateColumns = false;
            dgvTabel.Columns.Clear();
            dgvTabel.DataSource = pubdtTabelVelden;
            dgvTabel.pubSQLDGV = "Datatabel wordt aangeleverd door ZendatixTabelVelden";
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldNummer", "Nr", "TabelVeldNummer", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldNaam", "Naam", "TabelVeldNaam", 40, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldType", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldLengte", "Lengte", "TabelVeldLengte", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "Standaard", "Default", "Standaard", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldPrimary", "Prim", "TabelVeldPrimary", 5, "Primary key", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldIndex", "Index", "TabelVeldIndex", 5, "Index op veld", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldNullable", "Null", "TabelVeldNullable", 5, "Null waarde mogelijk in veld", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "ZendatixVeld", "Zendatix", "ZendatixVeld", 5, "Alleen zichtbaar voor Zendatix medewerkers", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "DirectoryVeld", "Dir", "DirectoryVeld", 5, "Sla een directory op in dit veld", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "Auto_Increment", "Auto", "Auto_Increment", 5, "Auto_increment", false);
            Formulieren.AddButtonKolom(dgvTabel, "knDelete", "DEL", 5,"Verwijder dit veld (indien nog niet verwerkt)");
        }

        private void knBewaar_Click(object sender, EventArgs e)
        {
            // Checks run in order and the first failure stops the save: field name, tab order
            // present, tab order an integer, type allowed, varchar length.
            if (tbVeldNaam.Text == "")
            {
                MessageBox.Show("Vul de veldnaam nog in, bewerking afgebroken");
                return;
            }
            if(tbUIVolgorde.Text=="")
            {
                ZendatixMessageBoxNew.Show("Tabvolgorde is verplicht", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }
            try
            {
                // Normalises the tab order, e.g. "007" becomes "7"; text that does not parse falls
                // into the catch.
                tbUIVolgorde.Text = Convert.ToInt32(tbUIVolgorde.Text).ToString();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Veld UIVolgorde moet een integer zijn", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                tbUIVolgorde.Select();
                return;
            }
            // The check uses the lower-case type, but addNewRow stores tbVeldType.Text as typed,
            // so "VARCHAR" passes and is stored in capitals. "date" and "decimal" pass here
            // although the picker does not list them.
            string VeldType = tbVeldType.Text.ToLower();
            if (VeldType!= "varchar" && VeldType!="int" && VeldType!="tiny" && VeldType!="date" && VeldType!="datetime" && VeldType!= "time" && VeldType!="double" && VeldType != "decimal" && VeldType!="text" )
           { 
                ZendatixMessageBoxNew.Show("Geen geldig tabelveldtype", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            int TabelVeldLengte = 0;
            try
            { TabelVeldLengte = Convert.ToInt32(tbTabelVeldLengte.Text); } catch {}
            if(VeldType=="varchar" && TabelVeldLengte==0)
            {
                ZendatixMessageBoxNew.Show("Geef een lengte voor de varchar", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // date and datetime fields are always stored as nullable, whatever the checkbox said.
            if (VeldType=="date" || VeldType=="datetime")
            {
                cbNullable.Checked = true;
            }
            DateTime now = DateTime.Today;
            try
            {
                // An unreadable date falls back to today.
                now = Convert.ToDateTime(tbDatum.Text);
            }
            catch { }
            // Example: tab order 1, a primary key, log fields and code field on. ID gets 1; the
            // five log fields get 2 to 6, Code 7, Active 8, LastChangeDate 9, and tbUIVolgorde
            // then shows 10.
            TabVolgorde = Convert.ToInt32(tbUIVolgorde.Text);
            addNewRow(tbTabelVeldNaam.Text, tbVeldType.Text, TabelVeldLengte, cbPrimary.Checked, cbIndex.Checked, cbNullable.Checked, cbZendatixVeld.Checked, cbDirectoryVeld.Checked, tbDefault.Text, tbCommentaar.Text, cbAutoIncrement.Checked, now, TabVolgorde,cbUITabstop.Checked);
            TabVolgorde++;
            // The extra fields below are added only when the saved field is the primary key;
            // cbPrimary is then cleared and locked so no second primary key can be entered.
            if (cbPrimary.Checked)
            {
                cbPrimary.Checked = false;
                cbPrimary.Enabled = false;
                // Log field names follow pubLanguage: only "EN" gives English names, and any other
                // value gives Dutch. All log fields are flagged ZendatixVeld and have no tab stop.
                if (pubAddLogVelden)
                {
                    if (pubLanguage=="EN")
                    {
                        addNewRow(tbPrefix.Text + "LogDate", "datetime", 0, false, false, true, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogComputer", "varchar", 50, false, false, false, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogUser", "varchar", 50, false, false, false, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogNote", "text", 1000, false, false, true, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogProgramVersion", "varchar", 50, false, false, false, true, false, "", "", false, now, TabVolgorde++, false);
                    }
                    else
                    {
                        addNewRow(tbPrefix.Text + "LogDatum", "datetime", 0, false, false, true, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogComputer", "varchar", 50, false, false, false, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogGebruiker", "varchar", 50, false, false, false, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogAantekening", "text", 1000, false, false, true, true, false, "", "", false, now, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogProgramVersion", "varchar", 50, false, false, false, true, false, "", "", false, now, TabVolgorde++, false);
                    }
                }
                if (pubAddCodeVeld)
                {
                    // The code field is the only extra field with a tab stop.
                    addNewRow(tbPrefix.Text + "Code", "varchar", 10, false, false, false, false, false, "", "", false, now, TabVolgorde++, true);
                }
                if (pubLanguage=="EN")
                {
                    addNewRow(tbPrefix.Text + "Active", "tiny", 0, false, false, false, false, false, "1", "", false, now, TabVolgorde++, false);
                }
                else
                {
                    addNewRow(tbPrefix.Text + "Actief", "tiny", 0, false, false, false, false, false, "1", "", false, now, TabVolgorde++, false);
                }
                // Added after every primary key, whatever the options, as a nullable datetime
                // flagged ZendatixVeld.
                addNewRow(tbPrefix.Text + "LastChangeDate", "datetime", 0, false, false, true, true, false, "", "Datalayer bepaalt op basis van dit veld of bewaard kan worden", false, now, TabVolgorde++, false);
            }
            // The prefix, the field type and cbPrimary are not reset, so the type carries over to
            // the next field.
            VulDGV();
            tbTabelVeldNaam.Text = "";
            tbTabelVeldLengte.Text = "0";
            tbVeldNaam.Text = "";
            tbDefault.Text = "";
            cbIndex.Checked = false;
            cbNullable.Checked = false;
            cbAutoIncrement.Checked = false;
            cbDirectoryVeld.Checked = false;
            cbZendatixVeld.Checked = false;
            tbCommentaar.Text = "";
            tbUIVolgorde.Text = Convert.ToString(TabVolgorde);
            cbUITabstop.Checked = true;
            tbVeldNaam.Select();
        }

        /// <summary>
        /// Each row gets its number from Computer.HaalVolgendTabelVeldNummer, one call per row;
        /// TabelNaam and ClientTabel come from the form's fields, not from the arguments.
        /// </summary>
        private void addNewRow(string TabelVeldNaam, string TabelVeldType, int TabelVeldLengte, bool TabelVeldPrimary, bool TabelVeldIndex, bool TabelVeldNullable, bool TabelVeldZendatix, bool TabelVeldDirectory, string Standaard, string Commentaar, bool AutoIncrement, DateTime DatumVeld, int UIVolgorde,bool UItabstop)
        {
            DataRow dr = pubdtTabelVelden.NewRow();
            dr["TabelNaam"] = pubTabelNaam;
            dr["TabelVeldNummer"] = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, Program.ConnectString);
            dr["TabelVeldNaam"] = TabelVeldNaam;
            dr["TabelVeldType"]=TabelVeldType;
            dr["TabelVeldLengte"]=TabelVeldLengte;
            dr["TabelVeldPrimary"]=TabelVeldPrimary;
            dr["TabelVeldIndex"]=TabelVeldIndex;
            dr["TabelVeldNullable"]= TabelVeldNullable;
            dr["ZendatixVeld"]= TabelVeldZendatix;
            dr["DirectoryVeld"]= TabelVeldDirectory;
            dr["ClientTabel"]= pubClientTabel;
            dr["Standaard"]=Standaard;
            dr["Commentaar"]=Commentaar;
            dr["Datum"]=DatumVeld;
            dr["Auto_Increment"]=AutoIncrement;
            dr["UIVolgorde"] = UIVolgorde;
            dr["UITabstop"] = UItabstop;
            pubdtTabelVelden.Rows.Add(dr);
        }

        private void knEinde_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvTabel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells give index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            string KolomNaam = dgvTabel.Columns[e.ColumnIndex].Name;
            // Only the delete button column acts; clicks on other cells do nothing.
            if (KolomNaam == "knDelete")
            {
                DataTable dt = (DataTable)(dgvTabel.DataSource);
                dt.Rows.Remove(((DataRowView)dgvTabel.Rows[e.RowIndex].DataBoundItem).Row);                        // the clicked row, also when the grid is sorted
                dgvTabel.DataSource = dt;
            }
        }

        private void tbVeldType_Leave(object sender, EventArgs e)
        {
            // Leaving the type box with date, datetime or time turns Nullable on; knBewaar_Click
            // forces it again only for date and datetime.
            if (tbVeldType.Text.ToLower()=="date" || tbVeldType.Text.ToLower()=="datetime" || tbVeldType.Text.ToLower()=="time" )
            {
                cbNullable.Checked = true;
            }
        }
    }
}
