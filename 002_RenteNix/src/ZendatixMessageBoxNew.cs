using System;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Meldingen en vragen aan de gebruiker.
    /// </summary>
    public static class ZendatixMessageBoxNew
    {
        /// <summary>
        /// Beantwoordt de melding in plaats van de gebruiker (voor tests); null toont de melding.
        /// </summary>
        public static Func<string, DialogResult> pubAntwoord;

        public static DialogResult Show(string _Tekst, string _Titel = "", MessageBoxButtons _Buttons = MessageBoxButtons.OK, MessageBoxIcon _Icon = MessageBoxIcon.None, bool _Blokkend = true, string _Vraag = "", string _Optie = "")
        {
            if (pubAntwoord != null)
            {
                return pubAntwoord(_Tekst);
            }
            return MessageBox.Show(_Tekst, _Titel, _Buttons, _Icon);
        }

        public static DialogResult Show(string _Tekst, bool _Blokkend)
        {
            return Show(_Tekst, "", MessageBoxButtons.OK, MessageBoxIcon.None, _Blokkend);
        }
    }
}
