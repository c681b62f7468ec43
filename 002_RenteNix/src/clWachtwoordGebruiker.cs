/*
 * Logs a user in against the prefixed ccGebruikers table. Hash turns the typed password into the
 * lowercase hex string that the query compares with the stored column. Aanloggen runs that query
 * and, on a hit, fills the program-wide user, branch and ZendatixMedewerker fields.
 * ToonWachtwoordformulier builds a modal dialog whose button calls Aanloggen until it succeeds or
 * the user cancels.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Aanloggen met gebruiker en wachtwoord tegen de gebruikerstabel (ApplicatiePrefix + ccGebruikers).
    /// </summary>
    public static class clWachtwoordGebruiker
    {
        /// <summary>
        /// De SHA-256 van het wachtwoord, zoals de gebruikerstabel het bewaart.
        /// </summary>
        public static string Hash(string Wachtwoord)
        {
            // The using block disposes the hash object once the string is built.
            using (SHA256 sha = SHA256.Create())
            {
                // The password is encoded as UTF-8 and each of the 32 hash bytes becomes two
                // lowercase hex digits, so the result is always 64 characters; byte 0x0A, for
                // example, gives "0a".
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(Wachtwoord)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Controleert gebruiker en wachtwoord; bij succes worden Program.Gebruiker, Vestiging en ZendatixMedewerker gezet.
        /// </summary>
        public static bool Aanloggen(string Gebruiker, string Wachtwoord)
        {
            // This waits synchronously for the async query, blocking the caller until it returns.
            // Only the hash is sent and compared, never the plain password.
            DataTable dt = ZendatixMySql.dtParametersAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikers where GebruikerNaam = @Naam and GebruikerWachtwoord = @Hash",
                new MySqlParameter("@Naam", Gebruiker), new MySqlParameter("@Hash", Hash(Wachtwoord))).GetAwaiter().GetResult();
            // With no matching row, the Program fields are left untouched, so a failed change of
            // user keeps the current login in place.
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            Program.Gebruiker = Gebruiker;
            // If several rows match, only the first supplies the branch and the medewerker flag.
            Program.Vestiging = Convert.ToInt32(dt.Rows[0]["GebruikerVestiging"]);
            Program.ZendatixMedewerker = Convert.ToBoolean(dt.Rows[0]["GebruikerZendatixMedewerker"]);
            return true;
        }

        /// <summary>
        /// Toont het aanlogformulier tot de gebruiker is aangelogd (true) of annuleert (false).
        /// </summary>
        public static bool ToonWachtwoordformulier(bool WijzigGebruiker)
        {
            // WijzigGebruiker changes only the title; the login behaviour is the same either way.
            // The using block disposes the form after ShowDialog returns.
            using (Form frm = new ZendatixForm { Text = WijzigGebruiker ? "Wijzig gebruiker" : "Aanloggen", ClientSize = new System.Drawing.Size(300, 120), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen })
            {
                Label lblGebruiker = new Label { Text = "Gebruiker", Location = new System.Drawing.Point(12, 15), AutoSize = true };
                TextBox tbGebruiker = new TextBox { Name = "tbGebruiker", Location = new System.Drawing.Point(100, 12), Width = 180 };
                Label lblWachtwoord = new Label { Text = "Wachtwoord", Location = new System.Drawing.Point(12, 45), AutoSize = true };
                TextBox tbWachtwoord = new TextBox { Name = "tbWachtwoord", Location = new System.Drawing.Point(100, 42), Width = 180, UseSystemPasswordChar = true };
                Button knAanloggen = new Button { Name = "knAanloggen", Text = "Aanloggen", Location = new System.Drawing.Point(124, 80) };
                Button knAnnuleer = new Button { Text = "Annuleer", Location = new System.Drawing.Point(205, 80), DialogResult = DialogResult.Cancel };
                knAanloggen.Click += (s, e) =>
                {
                    // Setting DialogResult to OK on success closes the modal dialog and ends
                    // ShowDialog.
                    if (Aanloggen(tbGebruiker.Text, tbWachtwoord.Text))
                    {
                        frm.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        ZendatixMessageBoxNew.Show("Onbekende gebruiker of onjuist wachtwoord");
                        // On failure the dialog stays open, and only the password is cleared so
                        // the user name can be retried.
                        tbWachtwoord.Text = "";
                    }
                };
                frm.Controls.AddRange(new Control[] { lblGebruiker, tbGebruiker, lblWachtwoord, tbWachtwoord, knAanloggen, knAnnuleer });
                // Enter triggers the login button and Escape the cancel button, whose DialogResult
                // closes the dialog with Cancel.
                frm.AcceptButton = knAanloggen;
                frm.CancelButton = knAnnuleer;
                // True is returned only when a login succeeded; cancelling or closing the window
                // gives false.
                return frm.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
