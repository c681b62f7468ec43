using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using RenbeZo.DataLayer.Organisaties;

namespace RenbeZo
{
    /// <summary>
    /// Onderhoud van een organisatie, in het patroon van FrmALNOTECFenSectorMaint; de knop Postcode zoekt
    /// straat en plaats van het bezoekadres.
    /// </summary>
    public partial class FrmALNOTECOrganisatieMaint : FrmALNOTECBasisMaint
    {
        private ALNOTECOrganisaties ALNOTECOrganisaties = new ALNOTECOrganisaties();

        public FrmALNOTECOrganisatieMaint()
        {
            InitializeComponent();
            Name = "FrmALNOTECOrganisatieMaint";
        }

        protected override async Task<bool> Bewaar()
        {
            if (await ALNOTECOrganisaties.SaveDataFromForm(this))
            {
                Close();
                return true;
            }
            return false;
        }

        private async void FrmALNOTECOrganisatieMaint_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);
            if (pubKeyValueInt > -1)
            {
                await ALNOTECOrganisaties.LaadDataToForm(this, pubKeyValueInt);
            }
            tbOrgCode.Select();
        }

        private void tbOrgCode_Leave(object sender, EventArgs e)
        {
            tbOrgCode.Text = tbOrgCode.Text.ToUpper();
        }

        /// <summary>
        /// Zoekt het bezoekadres bij de postcode. Bestaan er voor een nieuwe organisatie al organisaties met die
        /// postcode, dan kan de gebruiker er een kiezen om die te bewerken, of met de nieuwe doorgaan.
        /// </summary>
        private async void knBezoekPostcode_Click(object sender, EventArgs e)
        {
            FrmALNOTECPostcode frmPostcode = new FrmALNOTECPostcode { pubSoortAdres = "Bezoek", pubToelichting = "Geef de postcode van het bezoekadres" };
            frmPostcode.ShowDialog();
            if (frmPostcode.pubPostcode == "")
            {
                return;
            }
            tbOrgBezoekPostcode.Text = frmPostcode.pubPostcode;
            tbOrgBezoekStraat.Text = frmPostcode.pubStraatNaam;
            tbOrgBezoekPlaats.Text = frmPostcode.pubPlaatsNaam;
            if (tbOrgID.Text != "")
            {
                return;
            }
            DataTable dtOrganisaties = await ALNOTECOrganisaties.OrganisatiesMetPostcode(frmPostcode.pubPostcode);
            if (dtOrganisaties.Rows.Count == 0)
            {
                return;
            }
            FrmALNOTECPostcodeDuplicaat frmDuplicaat = new FrmALNOTECPostcodeDuplicaat { pubdtOrganisaties = dtOrganisaties, pubPostcode = frmPostcode.pubPostcode };
            frmDuplicaat.ShowDialog();
            if (frmDuplicaat.pubOrgID > -1)
            {
                pubKeyValueInt = frmDuplicaat.pubOrgID;
                await ALNOTECOrganisaties.LaadDataToForm(this, pubKeyValueInt);
            }
        }
    }
}
