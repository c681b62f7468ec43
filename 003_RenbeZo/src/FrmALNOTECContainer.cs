using System;
using System.Windows.Forms;
using RenteNix;

namespace RenbeZo
{
    /// <summary>
    /// Hoofdvenster van ALNOTEC: logt de gebruiker aan en toont de schermen op tabbladen.
    /// </summary>
    public partial class FrmALNOTECContainer : FrmALNOTECBasis
    {
        public FrmALNOTECContainer()
        {
            InitializeComponent();
        }

        private async void FrmALNOTECContainer_Load(object sender, EventArgs e)
        {
            Program.ConnectString = Properties.Settings.Default.ConnectString;
            RenteNix.Program.ConnectString = Program.ConnectString;
            RenteNix.Program.ApplicatiePrefix = Program.ApplicatiePrefix;
            if (!clWachtwoordGebruiker.ToonWachtwoordformulier(false))
            {
                Close();
                return;
            }
            clALNOTECUtils.SetProgramVariables(RenteNix.Program.Vestiging, RenteNix.Program.Gebruiker);
            Text = "ALNOTEC - " + Program.Gebruiker;
            ALNOTECUtils.clALNOTECMenu.pubContainerFormulier = this;
            MainMenuStrip = await ALNOTECUtils.clALNOTECMenu.MaakMenu();
            Controls.Add(MainMenuStrip);
        }
    }
}
