using System.Data;
using System.Threading.Tasks;

namespace RenteNix
{
    /// <summary>
    /// Onderhoud van de FormulierVelden regels; na Bewaar leest het programma ze opnieuw.
    /// </summary>
    public class ZendatixFormulierVelden : FrmZendatixTabelOnderhoud
    {
        public ZendatixFormulierVelden()
        {
            Text = "Formuliervelden";
            Load += (s, e) => pubSelectSQL = "Select * from " + Program.pubNaamFormulierVeldenTabel + " order by FormVeldFormulier, FormVeldNaam";
        }

        protected override async Task Bewaar()
        {
            await base.Bewaar();
            Formulieren.dtFormulierVelden = new DataTable();
        }
    }
}
