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
        public static List<Exception> Fouten = new List<Exception>();
        public static Func<string, DialogResult> Antwoord = t => DialogResult.Yes;

        private static System.Collections.Concurrent.BlockingCollection<Action> Werk;
        private static readonly Voortzettingen UIContext = new Voortzettingen();

        /// <summary>
        /// Houdt de voortzettingen van de formulieren vast tot Wacht ze uitvoert. Onder Mono krijgt een dialoog
        /// die opent in een voortzetting die de berichtenlus uitvoert geen berichten meer; zo opent hij als bij
        /// een gewone klik.
        /// </summary>
        private class Voortzettingen : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Tuple<SendOrPostCallback, object>> Rij = new System.Collections.Concurrent.ConcurrentQueue<Tuple<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                Rij.Enqueue(Tuple.Create(d, state));
            }

            public void Leeg()
            {
                while (Rij.TryDequeue(out _)) { }
            }

            public void Verwerk()
            {
                SetSynchronizationContext(this);
                while (Rij.TryDequeue(out Tuple<SendOrPostCallback, object> w)) { w.Item1(w.Item2); }
            }
        }

        static Hulp()
        {
            StartUI();
        }

        private static void StartUI()
        {
            // De voortzettingen blijven bij Voortzettingen: WinForms zet geen eigen context meer.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Collections.Concurrent.BlockingCollection<Action> Taken = Werk = new System.Collections.Concurrent.BlockingCollection<Action>();
            Thread UI = new Thread(() => { foreach (Action Taak in Taken.GetConsumingEnumerable()) { Taak(); } }) { IsBackground = true };
            UI.SetApartmentState(ApartmentState.STA);
            UI.Start();
        }

        /// <summary>
        /// Voert de test uit op een en dezelfde UI thread: Mono's WinForms bezorgt berichten aan de thread
        /// die de vensters maakte, en xunit wisselt per test van thread. Hoogstens 90 seconden.
        /// </summary>
        public static void OpUI(Action Test)
        {
            Exception Fout = null;
            using (ManualResetEventSlim Klaar = new ManualResetEventSlim())
            {
                Werk.Add(() =>
                {
                    try { SynchronizationContext.SetSynchronizationContext(UIContext); Test(); }
                    catch (Exception e) { Fout = e; }
                    finally
                    {
                        // Niets van deze test loopt door in de volgende.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Dispose(); }
                        UIContext.Leeg();
                        Klaar.Set();
                    }
                });
                if (!Klaar.Wait(TimeSpan.FromSeconds(90)))
                {
                    // Een vastgelopen test blokkeert zijn thread; de volgende tests krijgen een nieuwe.
                    StartUI();
                    throw new TimeoutException("De test liep vast");
                }
            }
            if (Fout != null) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(Fout).Throw(); }
        }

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
            Fouten.Clear();
            Application.ThreadException -= Fout;
            Application.ThreadException += Fout;
            Antwoord = t => DialogResult.Yes;
            ZendatixMessageBoxNew.pubAntwoord = t => { Meldingen.Add(t); return Antwoord(t); };
        }

        private static void Fout(object sender, ThreadExceptionEventArgs e)
        {
            Fouten.Add(e.Exception);
            Console.WriteLine(e.Exception);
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
                UIContext.Verwerk();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pomp(int Keer = 20)
        {
            for (int i = 0; i < Keer; i++) { UIContext.Verwerk(); Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>
        /// Geeft elk modaal venster aan Beantwoord zodra het open staat, tot Beantwoord true geeft (afgehandeld).
        /// Het kijken gaat met BeginInvoke als bericht naar de UI thread; Beantwoord wacht zelf niet, want
        /// binnen zo'n bericht verwerkt DoEvents onder Mono geen berichten.
        /// </summary>
        public static IDisposable BeantwoordDialogen(Func<Form, bool> Beantwoord)
        {
            HashSet<Form> Afgehandeld = new HashSet<Form>();
            Control Doel = new Control();
            Doel.CreateControl();
            Action Kijk = () =>
            {
                // Een Kijk die nog in de rij stond toen de test hem opruimde, beantwoordt niets meer.
                if (Doel.IsDisposed) { return; }
                UIContext.Verwerk();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !Afgehandeld.Contains(f)).ToList())
                {
                    if (Beantwoord(f)) { Afgehandeld.Add(f); }
                }
            };
            System.Threading.Timer tm = new System.Threading.Timer(_ => { if (Doel.IsHandleCreated) { Doel.BeginInvoke(Kijk); } }, null, 50, 50);
            Doel.Disposed += (s, e) => tm.Dispose();
            return Doel;
        }

        public static IDisposable BeantwoordDialogen(Action<Form> Beantwoord)
        {
            return BeantwoordDialogen(f => { Beantwoord(f); return true; });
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
