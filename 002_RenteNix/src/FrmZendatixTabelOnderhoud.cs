using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Onderhoud van de regels van een tabel in de grid: Nieuw voegt een regel toe, Bewaar schrijft de wijzigingen
    /// (met parameters) terug. De tabel heeft een primaire sleutel.
    /// </summary>
    public class FrmZendatixTabelOnderhoud : FrmZendatixBasisSelect
    {
        protected ZendatixButton knBewaar = new ZendatixButton { Name = "knBewaar", Text = "Bewaar" };
        protected string pubSelectSQL = "";
        private MySqlDataAdapter Adapter;
        private DataTable dtRegels = new DataTable();

        public FrmZendatixTabelOnderhoud()
        {
            gbActief.Visible = false;
            tbFormulierNaam.Visible = false;
            dgvSelect.AutoGenerateColumns = true;
            // Naast Toon, zo groot als Ververs: die zijn al geschaald.
            knBewaar.Bounds = new System.Drawing.Rectangle(knZendatixToon.Right + 6, knZendatixToon.Top, knZendatixVervers.Width, knZendatixVervers.Height);
            knBewaar.Click += async (s, e) => await Bewaar();
            ttZendatix.SetToolTip(knBewaar, "Bewaar de wijzigingen");
            Controls.Add(knBewaar);
        }

        protected override async Task VulDGVAsync()
        {
            Adapter = new MySqlDataAdapter(pubSelectSQL, Program.ConnectString);
            new MySqlCommandBuilder(Adapter);
            dtRegels = new DataTable();
            await Task.Run(() => Adapter.Fill(dtRegels));
            dgvSelect.pubSQLDGV = pubSelectSQL;
            dgvSelect.DataSource = dtRegels;
        }

        protected override void Nieuw()
        {
            dtRegels.Rows.Add(dtRegels.NewRow());
        }

        protected virtual async Task Bewaar()
        {
            dgvSelect.EndEdit();
            BindingContext[dtRegels].EndCurrentEdit();
            Adapter.Update(dtRegels);
            await VulDGVAsync();
        }
    }
}
