using System.Drawing;

namespace RenteNix
{
    /// <summary>
    /// Instellingen van het aanroepende programma; clALNOTECUtils.SetProgramVariables (of de host) vult ze.
    /// </summary>
    public static class Program
    {
        public static int Vestiging;
        public static string VestigingString = "";
        public static int AantalCijfersClientTabel = 2;
        public static string ApplicatiePrefix = "";
        public static Color ZendatixColor = Color.MistyRose;
        public static bool ZendatixMedewerker = false;
        public static string Gebruiker = "";
        public static string ConnectString = "";
        public static bool pubUseSecureConnectstring;
        public static string ApplicatieWachtwoord = "";
        public static string pubNaamFormulierVeldenTabel = "";
        public static string pubNaamTabelVeldenTabel = "";
        public static bool LogSQLBevatGebruiker;
        public static bool LogSQLBevatVestiging;
        public static bool EnvironmentVeldinLogSQL;
        public static Icon pubProgrammaIcon;
        public static string pubTaalCode = "NL";

        /// <summary>
        /// Breedte van kolommen die alleen Zendatix medewerkers zien; 0 verbergt de kolom.
        /// </summary>
        public static int ZendatixBreedte { get { return ZendatixMedewerker ? 10 : 0; } }
    }
}
