/*
 * Copies the branch and the user into this program's Program class and pushes those and the fixed
 * settings into the shared RenteNix.Program. Table names in the forms are built from these shared
 * values. It ends by calling SetProgramVariablesManual after everything has been set.
 */
using RenbeZo.DataLayer;
using RenteNix;
using System.Drawing;
using System.Windows.Forms;

namespace RenbeZo
{
    class clALNOTECUtils
    {
        /// <summary>
        /// Copies branch, user and settings into both this program and RenteNix.Program; call it
        /// before any form builds a table name.
        /// </summary>
        public static void SetProgramVariables(int Vestiging, string Gebruiker)
        {
            Program.Vestiging = Vestiging;
            // PadLeft only widens and never shortens, so branch 7 gives "07" and branch 123 stays
            // "123".
            Program.VestigingString = Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
            Program.Gebruiker = Gebruiker;
            RenteNix.Program.Vestiging = Vestiging;
            RenteNix.Program.VestigingString = Program.VestigingString;
            RenteNix.Program.AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            RenteNix.Program.ApplicatiePrefix = Program.ApplicatiePrefix;
            RenteNix.Program.ZendatixColor = Program.ZendatixColor;
            // This flag flows the other way, from the shared class into this program, so whatever
            // RenteNix.Program already holds wins.
            Program.ZendatixMedewerker = RenteNix.Program.ZendatixMedewerker;
            RenteNix.Program.ConnectString = Program.ConnectString;
            RenteNix.Program.pubUseSecureConnectstring = true;
            RenteNix.Program.ApplicatieWachtwoord = "VulApplicatieWachtwoordNogIn";
            RenteNix.Program.pubNaamFormulierVeldenTabel = RenteNix.Program.ApplicatiePrefix + "ccFormulierVelden";
            RenteNix.Program.pubNaamTabelVeldenTabel = RenteNix.Program.ApplicatiePrefix + "ccTabelVelden";
            RenteNix.Program.LogSQLBevatGebruiker = true;
            RenteNix.Program.LogSQLBevatVestiging = true;
            RenteNix.Program.EnvironmentVeldinLogSQL = true;
            RenteNix.Program.pubProgrammaIcon = Program.pubProgrammaIcon;

            // Runs last, so it sees every value set above.
            SetProgramVariablesManual(Vestiging,  Gebruiker);
        }

        public static void SetProgramVariablesManual(int Vestiging, string Gebruiker)
        {
        }
    }
}
