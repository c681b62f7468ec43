/*
 * A login dialog that asks for a user name and a password. Whenever the form closes, it copies
 * both text boxes into the public fields pubAVGebruiker and pubAVWachtwoord. Both fields stay
 * empty strings until the form has closed.
 */
using System.Drawing;
using System.Windows.Forms;
using RenteNix;

namespace VelmeVo
{
    /// <summary>
    /// Vraagt gebruiker en wachtwoord voor AccountView.
    /// </summary>
    public class FrmAVAanlog : ZendatixForm
    {
        public string pubAVGebruiker = "";
        public string pubAVWachtwoord = "";
        private ZendatixLabel lblGebruiker = new ZendatixLabel { Text = "Gebruiker", Location = new Point(12, 15), AutoSize = true };
        private ZendatixTextBox tbAVGebruiker = new ZendatixTextBox { Name = "tbAVGebruiker", Location = new Point(110, 12), Width = 170 };
        private ZendatixLabel lblWachtwoord = new ZendatixLabel { Text = "Wachtwoord", Location = new Point(12, 45), AutoSize = true };
        private ZendatixTextBox tbAVWachtwoord = new ZendatixTextBox { Name = "tbAVWachtwoord", Location = new Point(110, 42), Width = 170, UseSystemPasswordChar = true };
        /// <summary>
        /// With DialogResult OK, a click closes a modal dialog with that result. Because it is also
        /// the AcceptButton, pressing Enter in either box does the same.
        /// </summary>
        private ZendatixButton knOK = new ZendatixButton { Name = "knOK", Text = "OK", Location = new Point(205, 78), DialogResult = DialogResult.OK };

        public FrmAVAanlog()
        {
            Text = "Aanloggen AccountView";
            ClientSize = new Size(295, 112);
            Controls.AddRange(new Control[] { lblGebruiker, tbAVGebruiker, lblWachtwoord, tbAVWachtwoord, knOK });
            AcceptButton = knOK;
            // This runs on every close, including the title bar close box. The fields therefore
            // hold whatever was typed, even when the dialog was not confirmed with OK.
            FormClosing += (s, e) => { pubAVGebruiker = tbAVGebruiker.Text; pubAVWachtwoord = tbAVWachtwoord.Text; };
        }
    }
}
