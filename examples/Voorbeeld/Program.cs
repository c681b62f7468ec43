/*
 * Starts one of the library forms, chosen by name from the first argument, after filling the
 * static settings of RenteNix.Program that the forms share. Main first sets the connection string,
 * prefix, branch, user and the two metadata table names, then builds the form. Formulier maps the
 * name to a configured form, and Application.Run shows that form until it closes. An unknown or
 * missing name prints the usage line and falls back to the info form. LordaNexFormulier builds a
 * plain form by hand to show the LordaNex controls together.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using RenteNix;

namespace Voorbeeld
{
    /// <summary>
    /// Voorbeeld van de twee bibliotheken: opent het formulier met de gegeven naam en doet het deel van de host.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Read from the application's config file; a missing key leaves the connection string
            // null.
            RenteNix.Program.ConnectString = ConfigurationManager.AppSettings["ConnectString"];
            RenteNix.Program.ApplicatiePrefix = "ALNOTEC";
            RenteNix.Program.Vestiging = 1;
            // The branch number 1 is also kept as text, written with two digits.
            RenteNix.Program.VestigingString = "01";
            RenteNix.Program.Gebruiker = Environment.UserName;
            RenteNix.Program.pubNaamFormulierVeldenTabel = "ALNOTECccFormulierVelden";
            RenteNix.Program.pubNaamTabelVeldenTabel = "ALNOTECccTabelVelden";
            Application.EnableVisualStyles();
            // Without an argument the empty name reaches the default case, so the usage line is
            // printed and the info form opens.
            Application.Run(Formulier(args.Length > 0 ? args[0] : ""));
        }

        static Form Formulier(string Naam)
        {
            switch (Naam)
            {
                case "Info":
                    return new FrmZendatixInfo { pubApplicationName = "Voorbeeld", pubUserInfo = "Gebruiker: " + RenteNix.Program.Gebruiker };
                case "Kalender":
                    FrmZendatixKalender frmKalender = new FrmZendatixKalender { pubInitialDate = DateTime.Today };
                    // The handler captures frmKalender and reads the chosen date only after the
                    // form has closed.
                    frmKalender.FormClosed += (s, e) => Console.WriteLine("Gekozen datum: " + frmKalender.pubSelectedDate.ToShortDateString());
                    return frmKalender;
                case "LogDatatable":
                    return new FrmZendatixLogDatatable();
                case "InlezenCSV":
                    return new FrmZendatixInlezenCSV();
                case "TabelVeldenDefinitie":
                    // Door zijn aanroeper: die bewaart de velden en maakt de tabel.
                    return new ZendatixTabelVelden();
                case "ImportCSV2020":
                    // Both flags are set on the class, not on an instance, so they are already in
                    // place when the form below is constructed.
                    frmZendatixImportCSV2020.pubAllUsersNewMapping = true;
                    frmZendatixImportCSV2020.pubAllUsersEditMapping = true;
                    return new frmZendatixImportCSV2020();
                case "LordaNex":
                    return LordaNexFormulier();
                default:
                    Console.WriteLine("Gebruik: Voorbeeld.exe Info|Kalender|LogDatatable|InlezenCSV|ImportCSV2020|TabelVeldenDefinitie|LordaNex");
                    return new FrmZendatixInfo { pubApplicationName = "Voorbeeld" };
            }
        }

        static Form LordaNexFormulier()
        {
            Form frm = new Form { Text = "LordaNex", ClientSize = new System.Drawing.Size(600, 400) };
            LordaNex.LabelTextbox ltbNaam = new LordaNex.LabelTextbox { Location = new System.Drawing.Point(10, 10), ZendatixLabelText = "Naam" };
            LordaNex.ZendatixDGV dgv = new LordaNex.ZendatixDGV { Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(280, 150) };
            DataTable dt = new DataTable();
            dt.Columns.Add("Plaats");
            // One column and four rows, bound as the grid's data source.
            foreach (string p in new[] { "Amsterdam", "Utrecht", "Zwolle", "Breda" }) { dt.Rows.Add(p); }
            dgv.DataSource = dt;
            ListBox lbBron = new ListBox { Location = new System.Drawing.Point(10, 200), Size = new System.Drawing.Size(120, 120) };
            ListBox lbDoel = new ListBox { Location = new System.Drawing.Point(220, 200), Size = new System.Drawing.Size(120, 120) };
            lbBron.Items.AddRange(new object[] { "Rood", "Groen", "Blauw" });
            Button knWissel = new Button { Location = new System.Drawing.Point(140, 240), Text = ">>" };
            // The component is not stored in a variable; it is created only to couple the source
            // list, the target list and the >> button.
            new DualListComponent { Source = lbBron, Destination = lbDoel, ActionButton = knWissel };
            frm.Controls.AddRange(new Control[] { ltbNaam, dgv, lbBron, lbDoel, knWissel });
            return frm;
        }
    }
}
