/*
 * A read-only list that shows, per table in the code generation log, the latest generation date
 * and the number of log rows. The Actief filter and the Nieuw button are hidden.
 */
using System.Threading.Tasks;

namespace RenteNix
{
    /// <summary>
    /// De laatste codegeneratie per tabel.
    /// </summary>
    public class FrmZendatixCodeGeneratieLogSelect : FrmZendatixBasisSelect
    {
        public FrmZendatixCodeGeneratieLogSelect()
        {
            Text = "CodeGeneratieLog";
            gbActief.Visible = false;
            knZendatixNieuw.Visible = false;
        }

        protected override async Task VulDGVAsync()
        {
            string SQL = "Select CodeGeneratieTabel, max(CodeGeneratieDatum) as LaatsteGeneratie, count(*) as Aantal from " + Program.ApplicatiePrefix + "ccCodeGeneratieLog group by CodeGeneratieTabel order by CodeGeneratieTabel";
            // Columns are cleared first, so a refresh does not add the three columns a second
            // time.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = SQL;
            dgvSelect.DataSource = await ZendatixMySql.dtAlgemeenAsync(SQL);
            Formulieren.AddTekstKolom(dgvSelect, "CodeGeneratieTabel", "Tabel", "CodeGeneratieTabel", 30);
            Formulieren.AddTekstKolom(dgvSelect, "LaatsteGeneratie", "Laatste generatie", "LaatsteGeneratie", 20, -3);
            Formulieren.AddTekstKolom(dgvSelect, "Aantal", "Aantal", "Aantal", 10, 0, "", "R");
        }
    }
}
