/*
 * Drives GraphoSign.exe as a separate mono process and checks its exit code, standard output and
 * the PDF it writes. Cartella makes a fresh folder holding an HTML page with two signature
 * placeholders and a tratti.txt file. Esegui starts the executable with WACOM_TRATTI set to that
 * file and a 60-second limit. Immagini counts image XObjects on page one, so the test can tell how
 * many signatures were stamped.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>GraphoSign.exe gira come processo: getSignature chiude il processo su alcuni percorsi.</summary>
    public class GraphoSignTests
    {
        /// <summary>
        /// Two placeholders: one in the firma meta tag as key:value pairs split by #, one as a div
        /// named firma sized 300 by 100 pixels; GraphoSignVisualTests reuses this page and breaks
        /// the div width.
        /// </summary>
        internal const string Html = "<html><head><meta name=\"firma\" content=\"who:Mario Rossi#why:Consenso#width:300#height:100#hpos:50#vpos:600#pag:1\"></head>"
            + "<body><div class=\"page\"><p>Consenso informato</p><div name=\"firma\" who=\"Paziente\" why=\"Accettazione\" style=\"width:300px;height:100px\"></div></div></body></html>";

        internal static string Cartella(string tratti)
        {
            string dir = Path.Combine(Path.GetTempPath(), "gs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "doc.html"), Html);
            File.WriteAllText(Path.Combine(dir, "tratti.txt"), tratti);
            return dir;
        }

        internal static int Esegui(string exe, string tratti, out string uscita, params string[] args)
        {
            // Each argument is wrapped in double quotes so that paths stay whole on the
            // space-separated command line.
            var psi = new ProcessStartInfo("mono", exe + " " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["WACOM_TRATTI"] = tratti;
            // MONO_IOMAP=all lets the backslash paths given as arguments resolve on a
            // case-sensitive Linux file system.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(psi))
            {
                // Output is read asynchronously before waiting, so a full pipe buffer cannot stall
                // the child while the test waits on it.
                var letta = p.StandardOutput.ReadToEndAsync();
                // Un programma rimasto aperto (una finestra in attesa) non blocca i test
                if (!p.WaitForExit(60000)) p.Kill();
                // A second wait with no timeout ensures the process has really ended, also after
                // Kill, before ExitCode is read.
                p.WaitForExit();
                uscita = letta.Result;
                return p.ExitCode;
            }
        }

        static int GraphoSign(string tratti, out string uscita, params string[] args)
        {
            return Esegui(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GraphoSign.exe"), tratti, out uscita, args);
        }

        internal static int Immagini(PdfReader reader)
        {
            var xobj = reader.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
            // Counts entries in the page's XObject resources whose Subtype is Image; if page 1 has
            // no Resources or XObject dictionary the lookup throws.
            return xobj.Keys.Count(k => PdfName.Image.Equals(xobj.GetAsStream(k).Get(PdfName.Subtype)));
        }

        [Fact]
        public void Firma_i_due_segnaposto_nel_PDF()
        {
            string dir = Cartella("10,50 30,20 50,60 70,25 90,55\n100,40 140,40\n");

            // -a and -t end up as the PDF Author and Title checked below; the backslash paths rely
            // on MONO_IOMAP.
            int esito = GraphoSign(Path.Combine(dir, "tratti.txt"), out _, "-in", dir + "\\doc.html", "-out", dir + "\\firmato.pdf", "-a", "Dott. Bianchi", "-t", "Consenso");

            Assert.Equal(0, esito);
            var reader = new PdfReader(Path.Combine(dir, "firmato.pdf"));
            Assert.Equal("Dott. Bianchi", reader.Info["Author"]);
            Assert.Equal("Consenso", reader.Info["Title"]);
            // Two images mean both the meta placeholder and the div placeholder were signed; the
            // missing tmpimg0.png shows the temporary image was removed.
            Assert.Equal(2, Immagini(reader));
            Assert.False(File.Exists(Path.Combine(dir, "tmpimg0.png")));
        }

        [Fact]
        public void Codici_di_uscita_per_annullo_sorgente_mancante_e_guida()
        {
            string dir = Cartella("");

            // An empty tratti file makes the run end with 2 and write no PDF, a missing source
            // gives 3, and -h prints usage and ends with 0.
            Assert.Equal(2, GraphoSign(Path.Combine(dir, "tratti.txt"), out _, "-in", dir + "\\doc.html"));
            Assert.False(File.Exists(Path.Combine(dir, "doc.pdf")));
            Assert.Equal(3, GraphoSign(Path.Combine(dir, "tratti.txt"), out _, "-in", dir + "\\manca.html"));
            Assert.Equal(0, GraphoSign("", out string guida, "-h"));
            Assert.Contains("Program usage:", guida);
        }
    }
}
