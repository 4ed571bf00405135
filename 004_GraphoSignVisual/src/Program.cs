/*
 * Reads command-line options for producing a PDF from a source file, checks them, and then hands
 * control to a Windows Forms window. Main parses the arguments into the public static fields of
 * Program, fills in a default output name beside the source, prints the resulting settings, and
 * checks that the source exists and that the destination folder exists and accepts a new file.
 * Each failure ends the process with its own exit code: 1 for bad syntax, 2 for any exception, 3
 * for a missing source, 4 for a missing destination folder and 5 for an unwritable one, while the
 * help text ends with 0. Only after every check passes are visual styles set and one of two forms
 * run, chosen by the orientation flag, so the fields are already filled when the form starts.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GraphoSignVisual
{
    static class Program
    {
        /// <summary>
        /// The folder parts keep their trailing backslash because they are cut from the full path
        /// by length: for "C:\docs\a.html", sourcePath is "C:\docs\" and sourceFileName is
        /// "a.html".
        /// </summary>
        public static string sourcePath = "";
        public static string sourceFileName = "";
        public static string destPath = "";
        public static string destFileName = "";

        /// <summary>
        /// Empty unless -a is given, and in this class it is only printed.
        /// </summary>
        public static string author = "";

        /// <summary>
        /// Set by -tn and -tv, each stored exactly as typed, and in this class they are only
        /// printed.
        /// </summary>
        public static string tagName = "name";
        public static string tagValue = "firma";

        /// <summary>
        /// Any string after -p is kept, and nothing here limits it to the sizes named in the help
        /// text.
        /// </summary>
        public static String pageSize = "A4";
        public static string title = "Gestione Documentale";

        /// <summary>
        /// Both are flags that take no value, so giving one twice has the same effect as giving it
        /// once.
        /// </summary>
        public static bool delSource = false;
        /// <summary>
        /// Set by -o or --horizontal, and it chooses which of the two forms Main runs at the end.
        /// </summary>
        public static bool horizontal = false;

        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Every exception thrown during parsing and the checks is printed and ends the process
            // with code 2. This includes an index out of range from a missing value after -out.
            // The writability probe below handles only access denial itself.
            try
            {

                if (args.Length == 0)
                {
                    Console.WriteLine("Error sintax, type -h for guide!");
                    Environment.Exit(1);
                }


                // Help is recognized only as the first argument, and anywhere else these words
                // match no case and are ignored.
                if (args[0] == "-h" || args[0] == "--help")
                {
                    Console.WriteLine("Program usage:" +
                        "\n \t-h or --help or -?\tShow this guide" +
                        "\n\t-in or --inputFile\t(REQUIRED) Source HTML file Path" +
                        "\n\t-out or --outputFile\tPDF file Path (default: source file path)" +
                        "\n\t-ds or --delSource\tDelete source file" +
                        "\n\t-tn or --tagName\tTag name for signature insertion (default: name)" +
                        "\n\t-tv or --tagValue\tTag value for signature insertion (default: firma)" +
                        "\n\t-p or --page\t\tPDF page size (default: A4, select: A4, A5, A3)" +
                        "\n\t-a or --author\t\tPDF file Author (default: blank)" +
                        "\n\t-t or --title\t\tPDF file title (default: Gestione Documentale)" +
                        "\n\t");
                    Environment.Exit(0);
                }


                // The index moves by one, so each value is also compared with the option names,
                // and an argument that matches none is skipped. When an option repeats, its last
                // value wins because each case overwrites the field.
                for (int i = 0; i < args.Length; i++)
                {
                    String arg = args[i];
                    switch (arg)
                    {
                        case "-in":
                        case "--inputFile":
                            {
                                // Here the value is read without a bounds check. If "-in" is the
                                // last argument, the resulting exception goes to the outer catch,
                                // which ends the program with exit code 2, as 007 does.
                                String fullpath = args[i + 1];
                                String[] filepath = fullpath.Split('\\');
                                sourceFileName = filepath[filepath.Length - 1];
                                // Only the last segment is cut off. An input without a backslash,
                                // such as "a.html", leaves sourcePath empty, and that is rejected
                                // below.
                                sourcePath = fullpath.Substring(0, fullpath.Length - sourceFileName.Length);
                                break;
                            }
                        case "-out":
                        case "--outputFile":
                            {
                                // As with -in, there is no bounds check here. A name with no
                                // backslash, such as "out.pdf", leaves destPath empty, so the
                                // default branch below replaces both destPath and destFileName
                                // with names derived from the source.
                                String fullpath = args[i + 1];
                                String[] filepath = fullpath.Split('\\');
                                destFileName = filepath[filepath.Length - 1];
                                destPath = fullpath.Substring(0, fullpath.Length - destFileName.Length);
                                break;
                            }
                        case "-ds":
                        case "--delSource":
                            {
                                delSource = true;
                                break;
                            }
                        case "-tn":
                        case "--tagName":
                            {
                                // Unlike -in and -out, the value options check that a next
                                // argument exists and end with code 1 when it does not.
                                if (i + 1 < args.Length && args[i + 1] != null)
                                    tagName = args[i + 1];
                                else
                                {
                                    Console.WriteLine("Error: Unable to find tag value");
                                    Environment.Exit(1);
                                }

                                break;
                            }
                        case "-tv":
                        case "--tagValue":
                            {

                                if (i + 1 < args.Length && args[i + 1] != null)
                                    tagValue = args[i + 1];
                                else
                                {
                                    Console.WriteLine("Error: Unable to find tag value");
                                    Environment.Exit(1);
                                }

                                break;
                            }

                        case "-p":
                        case "--page":
                            {
                                if (i + 1 < args.Length && args[i + 1] != null)
                                    pageSize = args[i + 1];
                                else
                                {
                                    Console.WriteLine("Error: Unable to find tag value");
                                    Environment.Exit(1);
                                }
                                break;
                            }

                        case "-o":
                        case "--horizontal":
                            {
                                horizontal = true;
                                break;
                            }

                        case "-a":
                        case "--author":
                            {
                                if (i + 1 < args.Length && args[i + 1] != null)
                                    author = args[i + 1];
                                else
                                {
                                    Console.WriteLine("Error: Unable to find tag value");
                                    Environment.Exit(1);
                                }
                                break;
                            }
                        case "-t":
                        case "--title":
                            {
                                if (i + 1 < args.Length && args[i + 1] != null)
                                    title = args[i + 1];
                                else
                                {
                                    Console.WriteLine("Error: Unable to find tag value");
                                    Environment.Exit(1);
                                }
                                break;
                            }
                    }
                }


                if (sourcePath == "")
                {
                    Console.WriteLine("Error sintax, type -h for guide!");
                    Environment.Exit(1);
                }

                // The default output goes next to the source with the last extension replaced by
                // "pdf", or "pdf" added to a name with no dot. For example, "report.v2.html"
                // becomes "report.v2.pdf", and "report" becomes "report.pdf".
                if (destPath == "")
                {
                    destPath = sourcePath;
                    String[] fileName = (sourceFileName.Contains(".") ? sourceFileName : sourceFileName + ".").Split('.');
                    fileName[fileName.Length - 1] = "pdf";

                    String nomeSenzaEstensione = "";
                    // Joins every part but the last with dots. For "report.v2.html" the parts are
                    // "report", "v2" and "pdf", which gives the stem "report.v2". A name that
                    // starts with a dot, such as ".html", gives an empty stem and so ".pdf".
                    for (int i = 0; i < fileName.Length - 1; i++)
                    {
                        nomeSenzaEstensione += (i > 0 ? "." : "") + fileName[i];
                    }

                    destFileName = nomeSenzaEstensione + "." + fileName[fileName.Length - 1];
                }


                Console.WriteLine();
                Console.WriteLine("  Source file path:      " + sourcePath);
                Console.WriteLine("  Source file name:      " + sourceFileName);
                Console.WriteLine("  Destination file path: " + destPath);
                Console.WriteLine("  Destination file name: " + destFileName);
                Console.WriteLine("  Tag name:              " + tagName);
                Console.WriteLine("  Tag value:             " + tagValue);
                Console.WriteLine("  PDF page size:         " + pageSize);
                Console.WriteLine("  File orientation:      " + ((horizontal) ? "Orizzontale" : "Verticale"));
                Console.WriteLine("  PDF Author:            " + author);
                Console.WriteLine("  PDF Title:             " + title);
                Console.WriteLine("  Delete source file:    " + ((delSource) ? "YES" : "NO"));
                Console.WriteLine();




                // sourcePath already ends with a backslash, so the joined path has two backslashes
                // in a row before the file name.
                if (!File.Exists(sourcePath + "\\" + sourceFileName))
                {
                    Console.WriteLine("Source file not found or not readable");
                    Environment.Exit(3);
                }

                if (!Directory.Exists(destPath))
                {
                    Console.WriteLine("Error: Destination Folder not found or not readable");
                    Environment.Exit(4);
                }
                else
                {
                    try
                    {
                        // destPath always ends with a backslash at this point, whether it came
                        // from -out or from sourcePath, so the probe creates and deletes a file
                        // with a fixed name inside that folder. Only UnauthorizedAccessException
                        // maps to code 5, and any other I/O error reaches the outer catch and
                        // gives code 2.
                        File.Create(destPath + ".tmp000151025").Close();
                        File.Delete(destPath + ".tmp000151025");
                    }
                    catch (UnauthorizedAccessException)
                    {
                        Console.WriteLine("Error: Destination fodler not writable");
                        Environment.Exit(5);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Environment.Exit(2);
            }




            // Both calls must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws otherwise. The try above has already ended,
            // so an error here would not be mapped to code 2.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Application.Run blocks until the chosen form closes, and Main then returns with exit
            // code 0.
            if (horizontal)
                Application.Run(new GraphoSignFormHorizontal());
            else
                Application.Run(new GraphoSignFormVertical());
        }
    }
}
