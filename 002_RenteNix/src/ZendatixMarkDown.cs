/*
 * Converts markdown to HTML with Markdig, and provides a simple form whose browser control fills
 * the window to show the result.
 */
using System.Windows.Forms;
using Markdig;

namespace ZendatixMarkDown
{
    public static class clZendatixMarkDown
    {
        /// <summary>
        /// The pipeline is built once and shared by all calls. It adds pipe table syntax, such as
        /// rows written as | a | b |, to the default syntax.
        /// </summary>
        private static readonly MarkdownPipeline Pijplijn = new MarkdownPipelineBuilder().UsePipeTables().Build();

        /// <summary>
        /// Zet markdown (ook tabellen) om naar HTML.
        /// </summary>
        public static string MarkDownToHTML(string MarkDown)
        {
            // A null input is converted as empty text.
            return Markdown.ToHtml(MarkDown ?? "", Pijplijn);
        }
    }

    /// <summary>
    /// Toont HTML, bijvoorbeeld omgezette markdown.
    /// </summary>
    public class FrmMarkDownPreview : RenteNix.ZendatixForm
    {
        /// <summary>
        /// The control is public so a caller can load HTML into it.
        /// </summary>
        public WebBrowser wbPreview = new WebBrowser();

        public FrmMarkDownPreview()
        {
            Text = "Voorbeeld";
            ClientSize = new System.Drawing.Size(800, 450);
            wbPreview.Dock = DockStyle.Fill;
            Controls.Add(wbPreview);
        }
    }
}
