/*
 * Shows an information window with the version number, an optional application name and an
 * optional block of user text. The version is read once in the constructor from the deployment,
 * with a fixed text as fallback. The caller sets pubApplicationName and pubUserInfo before showing
 * the form, and the Shown handler then either copies each into its control or hides that control
 * when the value was left empty.
 */
using System;
using System.Windows.Forms;
using System.Text.Json;
using System.Deployment.Application;
using RestSharp;
using RenteNix;
using System.Text.Json.Nodes;

namespace RenteNix
{
    public partial class FrmZendatixInfo : ZendatixForm
    {
        public string pubApplicationName = "";
        public string pubUserInfo = "";
        public FrmZendatixInfo()
        {
            InitializeComponent();
            tbVersie.Text = VersieNummer();
        }
        public static string VersieNummer()
        {
            try
            {
                return DeploymentVersie();
            }
            catch
            {
                // Any exception, for example when the application was not started as a network
                // deployment, yields this fixed text instead of a version.
                return "Ontwikkel";
            }
        }
        // Apart, zodat ook een ontbrekend System.Deployment (Mono) binnen de try van VersieNummer valt.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string DeploymentVersie()
        {
            return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
        }
        private void FrmZendatixInfo_Load(object sender, EventArgs e)
        {
            
        }

        private void FrmZendatixInfo_Shown(object sender, EventArgs e)
        {
            if (pubApplicationName == "")
            {
                lblApplicationName.Visible = false;
            } else {
                lblApplicationName.Text = pubApplicationName;
            }
            if (pubUserInfo == "")
            {
                tbUserInfo.Visible = false;
            }
            else
            {
                tbUserInfo.Text = pubUserInfo;
            }
        }
    }
}
