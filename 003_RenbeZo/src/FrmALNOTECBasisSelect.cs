using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenbeZo
{
    public partial class FrmALNOTECBasisSelect : FrmALNOTECBasis
    {
        /// <summary>
        /// id van de rij die het eerste getoond moet worden
        /// => normaal gezien het eerste item van de dataset (index == 0)
        /// => resp. het item dat als laatst bewerkte item staat opgeslagen in de abendinstelling
        /// </summary>
        public int     pubFirstDisplayScrollingRowIndex    = -1;        
        
        /// <summary>
        /// Not read in the shown code; derived forms decide whether Activated reloads or refreshes
        /// the grid.
        /// </summary>
        public bool pubVulDGVonActivated;
        public bool pubVerversDGVonActivated;
        public bool pubRefreshDGVDataTable;

        /// <summary>
        /// Base list form: Shown and Ververs both call VulDGVAsync, Nieuw calls Nieuw, so a derived
        /// form only overrides those two.
        /// </summary>
        public FrmALNOTECBasisSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills dgvSelect; runs after the form is shown so the window appears before data loading
        /// starts.
        /// </summary>
        protected virtual async Task VulDGVAsync()
        {
            // Keeps the base method awaitable without doing work, matching overriding
            // implementations.
            await Task.Delay(1);       // even wachten, anders waarschuwt de compiler je dat deze async method niets doet wanneer ze uitgevoerd wordt

            RenteNix.ZendatixMessageBoxNew.Show("Overschrijf VulDGVAsync nog in het afgeleide formulier");
        }

        
        private void gbActief_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Open een nieuw maintenanec-form
        /// </summary>
        protected virtual async Task Nieuw()
        {

            await Task.Delay(1);       // even wachten, anders waarschuwt de compiler je dat deze async method niets doet wanneer ze uitgevoerd wordt

            RenteNix.ZendatixMessageBoxNew.Show("Overschrijf Nieuw nog in het afgeleide formulier");
        }


        private async void knZendatixNieuw_Click(object sender, EventArgs e)
        {
            await Nieuw();
        }

        private void knZendatixSluiten_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shown fires once, after first display, so the initial load does not run during
        /// construction.
        /// </summary>
        private async void FrmALNOTECBasisSelect_Shown(object sender, EventArgs e)
        {
            await VulDGVAsync();
            tbMomentGeduld.Visible = false;
        }

        /// <summary>
        /// Virtual so derived forms replace this handler; the base only shows a message.
        /// </summary>
        protected virtual void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            RenteNix.ZendatixMessageBoxNew.Show("Voorbeeldbureau 2017");
        }

        protected int RegelNummerGemarkeerd = -1;

        /// <summary>
        /// Markeert de aangeklikte regel (zoals FrmZendatixLogDatatable) en geeft de naam van de
        /// aangeklikte kolom; "" voor een kop.
        /// </summary>
        protected string MarkeerRegel(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return ""; }
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            if (RegelNummerGemarkeerd > -1 && RegelNummerGemarkeerd < dgvSelect.Rows.Count)
            {
                RenteNix.Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = e.RowIndex;
            RenteNix.Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
            return dgvSelect.Columns[e.ColumnIndex].Name;
        }

        /// <summary>
        /// Reloads with the same method as the initial load; rbActief/rbAlles are not read here.
        /// </summary>
        private async void knZendatixVervers_Click(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }
    }
}
