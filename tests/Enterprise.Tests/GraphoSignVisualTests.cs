/*
 * Exercises the GraphoSignFormHorizontal window in the test process by setting Program's static
 * path fields, showing the form, clicking its buttons and reading Environment.ExitCode. Since
 * these runs share static fields and the process-wide exit code, they happen in order and ExitCode
 * is reset to 0 afterwards. A last run starts GraphoSignVisual.exe through GraphoSignTests.Esegui
 * to check the exit code for a bad command line.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GraphoSignVisual;
using Xunit;

// libgdiplus (pango/fontconfig) non regge il disegno da più thread insieme: i test girano uno alla volta.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    public class GraphoSignVisualTests
    {
        /// <summary>
        /// Looks only at the form's grandchildren, so the buttons must sit in a container placed
        /// directly on the form; Single fails if no button or more than one has that text.
        /// </summary>
        static void Premi(Form f, string testo)
        {
            f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().Single(b => b.Text == testo).PerformClick();
        }

        [Fact]
        public void Finestra_orizzontale_Firma_scrive_il_PDF_Annulla_niente_codici_di_uscita()
        {
            string dir = GraphoSignTests.Cartella("10,50 30,20 50,60 70,25\n");
            // Set in this process's environment, because the form runs here and not in a child
            // process.
            Environment.SetEnvironmentVariable("WACOM_TRATTI", Path.Combine(dir, "tratti.txt"));
            Program.sourcePath = dir + "\\";
            Program.sourceFileName = "doc.html";
            Program.destPath = dir + "\\";

            Program.destFileName = "annullato.pdf";
            using (var f = new GraphoSignFormHorizontal())
            {
                f.Show();
                // Annulla hides the form, writes no PDF and sets the exit code to 2.
                Premi(f, "Annulla");
                Assert.False(f.Visible);
            }
            Assert.Equal(2, Environment.ExitCode);
            Program.destFileName = "firmato.pdf";
            using (var f = new GraphoSignFormHorizontal())
            {
                f.Show();
                // The horizontal form is wider than it is tall.
                Assert.True(f.Width > f.Height);
                Premi(f, "Firma");
            }
            Assert.Equal(0, Environment.ExitCode);
            // Un segnaposto con width:abc: la firma fallisce e, come per 007, il codice e' 1
            File.WriteAllText(Path.Combine(dir, "rotto.html"), GraphoSignTests.Html.Replace("width:300px", "width:abc"));
            Program.sourceFileName = "rotto.html";
            Program.destFileName = "rotto.pdf";
            using (var f = new GraphoSignFormHorizontal())
            {
                f.Show();
                Premi(f, "Firma");
            }
            Assert.Equal(1, Environment.ExitCode);
            // Reset so the test host does not keep an exit code of 1.
            Environment.ExitCode = 0;

            Assert.False(File.Exists(Path.Combine(dir, "rotto.pdf")));
            // "-in" senza valore: nessuna finestra, codice 2 come per 007
            Assert.Equal(2, GraphoSignTests.Esegui(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GraphoSignVisual.exe"), "", out _, "-in"));
            Assert.False(File.Exists(Path.Combine(dir, "annullato.pdf")));
            Assert.True(File.Exists(Path.Combine(dir, "firmato.pdf")));
        }
    }
}
