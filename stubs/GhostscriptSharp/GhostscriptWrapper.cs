// Stand-in for GhostscriptSharp (not served): GeneratePageThumb draws one page of a PDF as a PNG
// through Debian's Ghostscript (gs).
using System;
using System.Diagnostics;
using System.IO;

namespace GhostscriptSharp
{
    public static class GhostscriptWrapper
    {
        static string Percorso(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;

        public static void GeneratePageThumb(string inputPath, string outputPath, int page, int dpix, int dpiy)
        {
            // Starts gs or gswin64c as a separate process, where GhostscriptSharp calls the
            // Ghostscript DLL in-process.
            var psi = new ProcessStartInfo(Path.DirectorySeparatorChar == '/' ? "gs" : "gswin64c",
                "-q -dSAFER -dBATCH -dNOPAUSE -sDEVICE=png16m -r" + dpix + "x" + dpiy + " -dFirstPage=" + page + " -dLastPage=" + page
                + " \"-sOutputFile=" + Percorso(outputPath) + "\" \"" + Percorso(inputPath) + "\"")
            { UseShellExecute = false, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                string errori = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception("Ghostscript: " + errori);
            }
        }
    }
}
