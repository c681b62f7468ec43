using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenteNix;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Doet het deel van de host (zoals het voorbeeld) en beantwoordt meldingen voor de tests.
    /// </summary>
    static class Hulp
    {
        public static List<string> Meldingen = new List<string>();
        public static Func<string, DialogResult> Antwoord = t => DialogResult.Yes;

        public static void Host()
        {
            RenteNix.Program.ConnectString = Environment.GetEnvironmentVariable("ALNOTEC_CONNECT") ?? "Server=localhost;Database=alnotec;User ID=alnotec;Password=alnotec";
            RenteNix.Program.ApplicatiePrefix = "ALNOTEC";
            RenteNix.Program.Vestiging = 1;
            RenteNix.Program.VestigingString = "01";
            RenteNix.Program.Gebruiker = "tester";
            RenteNix.Program.pubNaamFormulierVeldenTabel = "ALNOTECccFormulierVelden";
            RenteNix.Program.pubNaamTabelVeldenTabel = "ALNOTECccTabelVelden";
            Meldingen.Clear();
            Antwoord = t => DialogResult.Yes;
            ZendatixMessageBoxNew.pubAntwoord = t => { Meldingen.Add(t); return Antwoord(t); };
        }

        public static T Veld<T>(object o, string Naam)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(Naam, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) { return (T)fi.GetValue(o); }
            }
            throw new MissingFieldException(Naam);
        }

        public static object Roep(object o, string Naam, params object[] Args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo mi = t.GetMethod(Naam, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (mi != null) { return mi.Invoke(o, Args); }
            }
            throw new MissingMethodException(Naam);
        }

        public static void Klik(object o, string Knop)
        {
            Roep(o, Knop + "_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Verwerkt berichten tot de voorwaarde waar is (hoogstens 15 seconden).
        /// </summary>
        public static void Wacht(Func<bool> Klaar)
        {
            DateTime Tot = DateTime.Now.AddSeconds(15);
            while (!Klaar())
            {
                if (DateTime.Now > Tot) { throw new TimeoutException(); }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pomp(int Keer = 20)
        {
            for (int i = 0; i < Keer; i++) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>
        /// Geeft elk modaal venster eenmaal aan Beantwoord zodra het open staat; Beantwoord sluit het.
        /// </summary>
        public static System.Windows.Forms.Timer BeantwoordDialogen(Action<Form> Beantwoord)
        {
            HashSet<Form> Gezien = new HashSet<Form>();
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 50 };
            tm.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && Gezien.Add(f)).ToList())
                {
                    Beantwoord(f);
                }
            };
            tm.Start();
            return tm;
        }

        /// <summary>
        /// Kiest in Mono's bestandsdialoog het bestand (null: annuleren) en sluit hem.
        /// </summary>
        public static void KiesBestand(Form Dialoog, string Bestand)
        {
            if (Bestand != null) { ((FileDialog)Veld<CommonDialog>(Dialoog, "owner")).FileName = Bestand; }
            Dialoog.Close();
        }

        public static int Aantal(string Sql)
        {
            return Convert.ToInt32(ZendatixMySql.dtAlgemeen(Sql).Rows[0][0]);
        }
    }
}
