/*
 * Starts the application and holds process-wide static fields, which start empty or null.
 */
using System;
using System.Windows.Forms;

namespace VelmeVo
{
    static class Program
    {
        public static string AVGebruiker = "";
        public static string AVWachtwoord = "";
        public static string ZendatixWachtWoord = "";
        public static AccountView oAV;
        public static object AV;

        /// <summary>
        /// Opent FrmAVElectronischFactureren; met een argument FrmAVCrediteurAanpassingen.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Only the argument count matters and the argument's value is never read. The cast to
            // Form lets the conditional operator combine the two form types.
            Application.Run(args.Length > 0 ? (Form)new FrmAVCrediteurAanpassingen() : new FrmAVElectronischFactureren());
        }
    }
}
