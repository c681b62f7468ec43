/*
 * Edits one member-type record on a form. When the form is shown, it styles its fields and, for a
 * key above -1, fills the controls from storage. Saving reads the controls back and closes the
 * form on success. Loading and saving use separate data-layer instances, so data passes between
 * them through the controls.
 */
namespace RenbeZo
{
    using System;
    using System.Data;
    using System.Threading.Tasks;
    using RenbeZo;
    using RenteNix;

    public partial class FrmALNOTECFenSoortLidMaint : FrmALNOTECBasisMaint
    {
        #region Class declarations
        DataLayer.FenSoortLid.ALNOTECFenSoortLid ALNOTECFenSoortLid = new DataLayer.FenSoortLid.ALNOTECFenSoortLid();
        DataLayer.FenSoortLid.ALNOTECFenSoortLid ALNOTECFenSoortLidDossier = new DataLayer.FenSoortLid.ALNOTECFenSoortLid();
        #endregion Class declarations
        public FrmALNOTECFenSoortLidMaint()
        {
            this.InitializeComponent();
            this.Name = "FrmALNOTECFenSoortLidMaint";
        }
        #region Class methods
        protected override async Task<bool> Bewaar()
        {
            // The form closes only when the save reports success; on false it stays open.
            if (await ALNOTECFenSoortLid.SaveDataFromForm(this))
            {
                this.Close();
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region Event triggers
        private async void FrmALNOTECFenSoortLidMaint_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);
            // A key of -1 or lower leaves the designer defaults in place, such as Actief being
            // checked.
            if (this.pubKeyValueInt > -1)
            {
                await ALNOTECFenSoortLidDossier.LaadDataToForm(this, pubKeyValueInt);
            }
            this.tbSoortLidCode.Select();
        }
        #endregion
        // Eerste controls op het formulier
        private void tbSoortLidCode_Leave(object sender, EventArgs e)
        {
            // A code typed as "ab1" becomes "AB1".
            this.tbSoortLidCode.Text = this.tbSoortLidCode.Text.ToUpper();
        }
        private void tbSoortLidHeader_Leave(object sender, EventArgs e)
        {
            // Only an empty name is filled from the header, so a name that was typed in is kept.
            if (this.tbSoortLidNaam.Text == "")
            {
                this.tbSoortLidNaam.Text = this.tbSoortLidHeader.Text;
            }
        }
    }
}
