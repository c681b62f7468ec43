using System;
using System.Linq;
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
            MdiClient mdiGebied = Controls.OfType<MdiClient>().Single();
            mdiGebied.ControlAdded += mdiGebied_ControlAddedRemoved;
            mdiGebied.ControlRemoved += mdiGebied_ControlAddedRemoved;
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

        /// <summary>
        /// De tabbladen (Dock Fill) bedekken het MDI gebied: zolang daar een venster open staat gaan ze opzij.
        /// </summary>
        private void mdiGebied_ControlAddedRemoved(object sender, ControlEventArgs e)
        {
            tabControl1.Visible = ((MdiClient)sender).Controls.Count == 0;
        }

        /// <summary>
        /// Een nieuw tabblad is altijd te zien.
        /// </summary>
        private void tabControl1_ControlAdded(object sender, ControlEventArgs e)
        {
            tabControl1.Visible = true;
        }
    }
}
