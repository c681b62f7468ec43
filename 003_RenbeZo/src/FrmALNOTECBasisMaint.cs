using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenbeZo
{
    public partial class FrmALNOTECBasisMaint : FrmALNOTECBasis
    {
        /// <summary>
        /// -1 means no integer key has been set; derived forms are expected to fill this before
        /// showing the form.
        /// </summary>
        public int pubKeyValueInt = -1;          // de waarde van het in te vullen keyveld, in ubtIntIOn kolom 0 staat
        public string pubKeyVeldString = "";    // de waarde van het in te vullen keyveld, in ubtStringIO kolom 0 staat

        /// <summary>
        /// Base edit form with Bewaar and Sluit; derived forms override Bewaar to persist the
        /// record.
        /// </summary>
        public FrmALNOTECBasisMaint()
        {
            InitializeComponent();
        }

        private void knSluit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// veranderingen aan het item worden bewaard
        /// Deze methode kan, en vaak moet, overschreven worden in afgeleide formulieren
        /// </summary>
        protected virtual async Task<bool> Bewaar()
        {

            // Task.Delay makes the placeholder truly asynchronous so overrides share the same
            // awaited signature.
            await Task.Delay(1);       // even wachten, anders waarschuwt de compiler je dat deze async method niets doet wanneer ze uitgevoerd wordt

            RenteNix.ZendatixMessageBoxNew.Show("Voorbeeldbureau mededeling: overschrijf methode Bewaar nog in afgeleide formulier");
            return true;
        }

        /// <summary>
        /// async void is needed for an event handler; exceptions from Bewaar are not caught here.
        /// </summary>
        private async void knZendatixBewaar_Click(object sender, EventArgs e)
        {
            await Bewaar();
        }
    }
}
