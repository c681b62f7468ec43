/*
 * A modal text prompt. The static Show builds the form with a question, a title and a default
 * answer, shows it, and disposes it before returning. The result holds the typed text, which is
 * empty whenever the dialog ends with anything other than OK.
 */
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Vraagt de gebruiker om een tekst.
    /// </summary>
    public class InputBox : ZendatixForm
    {
        private Label lblVraag = new Label();
        private TextBox tbAntwoord = new TextBox();
        private Button knOK = new Button();
        private Button knAnnuleer = new Button();

        /// <summary>
        /// Only Text is carried, so an empty answer and a cancel look the same to the caller. For
        /// example, Nieuw in ZendatixTabelVelden stops on an empty name.
        /// </summary>
        public class Resultaat
        {
            public string Text = "";
        }

        private InputBox(string Vraag, string Titel, string Standaard)
        {
            Text = Titel;
            ClientSize = new System.Drawing.Size(420, 110);
            lblVraag.SetBounds(10, 10, 400, 20);
            lblVraag.Text = Vraag;
            tbAntwoord.SetBounds(10, 35, 400, 20);
            tbAntwoord.Text = Standaard;
            knOK.SetBounds(254, 70, 75, 23);
            knOK.Text = "OK";
            knOK.DialogResult = DialogResult.OK;
            knAnnuleer.SetBounds(335, 70, 75, 23);
            knAnnuleer.Text = "Annuleer";
            knAnnuleer.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblVraag, tbAntwoord, knOK, knAnnuleer });
            // Enter confirms and Escape cancels through these two properties.
            AcceptButton = knOK;
            CancelButton = knAnnuleer;
        }

        public static Resultaat Show(string Vraag, string Titel, string Standaard)
        {
            using (InputBox frm = new InputBox(Vraag, Titel, Standaard))
            {
                // The text box is read before the using block disposes the form.
                return new Resultaat { Text = frm.ShowDialog() == DialogResult.OK ? frm.tbAntwoord.Text : "" };
            }
        }
    }
}
