/*
 * Starts the application by running FrmALNOTECContainer on the main thread and holds this
 * program's settings as static fields.
 */
using RenbeZo.ALNOTECUtils;
using RenteNix;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RenbeZo
{
    /// <summary>
    /// Application-wide settings for this program; clALNOTECUtils.SetProgramVariables copies them into
    /// the shared RenteNix.Program.
    /// </summary>
    static class Program
    {
        public static int Vestiging;
        public static string VestigingString;
        public static string Gebruiker;
        public static bool ZendatixMedewerker = false;
        public static System.Drawing.Color ZendatixColor = System.Drawing.Color.MistyRose;
        /// <summary>
        /// Sets the padding width for the branch number in table names, so branch 7 becomes "07".
        /// </summary>
        public static int AantalCijfersClientTabel = 2;
        public static string ApplicatiePrefix = "ALNOTEC";
        public static Image pubProgrammaLogo = null;
        public static Icon pubProgrammaIcon = null;
        public static string ConnectString = "";
        /// <summary>
        /// Forwards to the shared value, so it always matches RenteNix.Program.ZendatixBreedte.
        /// </summary>
        public static int ZendatixBreedte { get { return RenteNix.Program.ZendatixBreedte; } }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This call must happen before the first window is created, so it sits before
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmALNOTECContainer());
        }
    }
}
