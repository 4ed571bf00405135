/*
 * Command-line entry point that reads option flags into local settings, derives a default output
 * location from the input path, and checks that the source file exists and the destination folder
 * exists and accepts a new file. It then passes all settings to Signature.getSignature and turns
 * its result into the process exit code. Exit codes are 0 for help or success, 1 for syntax errors
 * or a nonzero library result, 3 for a missing source, 4 for a missing destination folder, 5 for
 * an unwritable folder, and 2 for any exception that escapes.
 */
using SigLib;
using System;
using System.IO;

namespace GraphoSign
{
    class Program
    {

        /// <summary>
        /// Every failure path ends the process through Environment.Exit rather than returning, so
        /// nothing after a failed check runs.
        /// </summary>
        static void Main(string[] args)
        {
            // This outer try turns any unhandled exception into exit code 2, including the index
            // error raised when a flag that expects a value is the last argument.
            try
            {
                if (args.Length == 0)
                {
                    Console.WriteLine("Error sintax, type -h for guide!");
                    Environment.Exit(1);
                }

                // Help is recognised only as the first argument; a help flag in any other position
                // falls through the switch and is ignored.
                if (args[0] == "-h" || args[0] == "--help")
                {
                    Console.WriteLine("Program usage:\n \t-h or --help or -?\tShow this guide\n"
                                                    + "\t-in or --inputFile\t(REQUIRED) Source HTML file Path\n"
                                                    + "\t-out or --outputFile\tPDF file Path (default: source file path)\n"
                                                    + "\t-ds or --delSource\tDelete source file\n"
                                                    + "\t-tn or --tagName\tTag name for signature insertion (default: name)\n"
                                                    + "\t-tv or --tagValue\tTag value for signature insertion (default: firma)\n"
                                                    + "\t-p or --page\t\tPDF page size (default: A4, select: A4, A5, A3)\n"
                                                    + "\t-a or --author\t\tPDF file Author (default: blank)\n"
                                                    + "\t-t or --title\t\tPDF file title (default: Gestione Documentale)\n"
                                                    + "\t");
                    Environment.Exit(0);
                }

                // An empty inputFilePath later means no usable input was given, and an empty
                // outputFilePath means the default output location must be derived.
                string inputFilePath = "";
                string inputFileName = "";
                string outputFilePath = "";
                string outputFileName = "";
                string author = "";
                string tagName = "name";
                string tagValue = "firma";
                string pageSize = "A4";
                string title = "Gestione Documentale";
                bool deleteSource = false;

                // Every argument, including the values that follow flags, passes through the
                // switch, and anything that matches no case is skipped. A value that happens to
                // equal a flag, such as a title of "-ds", is therefore also read as that flag.
                for (int i = 0; i < args.Length; i++)
                {
                    string arg = args[i];
                    switch (arg)
                    {
                        case "-in":
                        case "--inputFile":
                            // An input given without any backslash, such as "a.html", leaves the
                            // folder empty, and the process then stops with exit 1 at the check
                            // below.
                            string inputPath = args[i + 1];
                            string[] inputPathSplit = inputPath.Split('\\');
                            inputFileName = inputPathSplit[inputPathSplit.Length - 1];
                            // Splitting on backslash keeps the folder with its trailing separator,
                            // e.g. "C:\docs\a.html" gives folder "C:\docs\" and name "a.html".
                            // Only the last segment is cut off.
                            inputFilePath = inputPath.Substring(0, inputPath.Length - inputFileName.Length);
                            break;
                        case "-out":
                        case "--outputFile":
                            // The output is split the same way as the input, so a bare name
                            // without a folder leaves outputFilePath empty, and the default branch
                            // below then replaces both the folder and the name.
                            string outputPath = args[i + 1];
                            string[] outputPathSplit = outputPath.Split('\\');
                            outputFileName = outputPathSplit[outputPathSplit.Length - 1];
                            outputFilePath = outputPath.Substring(0, outputPath.Length - outputFileName.Length);
                            break;
                        case "-ds":
                        case "--delSource":
                            deleteSource = true;
                            break;
                        case "-tn":
                        case "--tagName":
                            if (args[i + 1] != null)
                            {
                                tagName = args[i + 1];
                            }
                            else
                            {
                                Console.WriteLine("Error: Unable to find tag value");
                                Environment.Exit(1);
                            }
                            break;
                        case "-tv":
                        case "--tagValue":
                            if (args[i + 1] != null)
                            {
                                tagValue = args[i + 1];
                            }
                            else
                            {
                                Console.WriteLine("Error: Unable to find tag value");
                                Environment.Exit(1);
                            }
                            break;
                        case "-p":
                        case "--page":
                            if (args[i + 1] != null)
                            {
                                // The page size is stored as typed, without checking it against
                                // the sizes listed in the help text.
                                pageSize = args[i + 1];
                            }
                            else
                            {
                                Console.WriteLine("Error: Unable to find tag value");
                                Environment.Exit(1);
                            }
                            break;
                        case "-a":
                        case "--author":
                            if (args[i + 1] != null)
                            {
                                author = args[i + 1];
                            }
                            else
                            {
                                Console.WriteLine("Error: Unable to find tag value");
                                Environment.Exit(1);
                            }
                            break;
                        case "-t":
                        case "--title":
                            if (args[i + 1] != null)
                            {
                                title = args[i + 1];
                            }
                            else
                            {
                                Console.WriteLine("Error: Unable to find tag value");
                                Environment.Exit(1);
                            }
                            break;
                    }
                }

                // This check runs only after all arguments are read, so a missing -in is reported
                // only once parsing is finished.
                if (inputFilePath == "")
                {
                    Console.WriteLine("Error sintax, type -h for guide!");
                    Environment.Exit(1);
                }
                // With no output folder, the output goes beside the source file. The last
                // dot-separated part of the source name is swapped for "pdf"; a name without a
                // dot, such as "readme", yields ".pdf".
                if (outputFilePath == "")
                {
                    outputFilePath = inputFilePath;
                    string[] partiNome = inputFileName.Split('.');
                    partiNome[partiNome.Length - 1] = "pdf";
                    outputFileName = "";
                    // The name parts before the extension keep their dots, so "report.v2.html"
                    // becomes "report.v2.pdf", and "a.html" becomes "a.pdf".
                    for (int j = 0; j < partiNome.Length - 1; j++)
                    {
                        outputFileName = outputFileName + (j > 0 ? "." : "") + partiNome[j];
                    }
                    outputFileName = outputFileName + "." + partiNome[partiNome.Length - 1];
                }

                Console.WriteLine();
                Console.WriteLine("  Source file path:      " + inputFilePath);
                Console.WriteLine("  Source file name:      " + inputFileName);
                Console.WriteLine("  Destination file path: " + outputFilePath);
                Console.WriteLine("  Destination file name: " + outputFileName);
                Console.WriteLine("  Tag name:              " + tagName);
                Console.WriteLine("  Tag value:             " + tagValue);
                Console.WriteLine("  PDF page size:         " + pageSize);
                Console.WriteLine("  PDF Author:            " + author);
                Console.WriteLine("  PDF Title:             " + title);
                Console.WriteLine("  Delete source file:    " + (deleteSource ? "YES": "NO"));
                Console.WriteLine();

                // The folder still carries its trailing backslash from the split, so one more
                // separator is added here; the string is then passed unchanged to File.Exists.
                if (!File.Exists(inputFilePath + "\\" + inputFileName))
                {
                    Console.WriteLine("Source file not found or not readable");
                    Environment.Exit(3);
                }

                // If only a bare output name was given, this folder was already replaced by the
                // source folder above, so this check then tests the source folder.
                if (!Directory.Exists(outputFilePath))
                {
                    Console.WriteLine("Error: Destination Folder not found or not readable");
                    Environment.Exit(4);
                }

                // Creating and at once deleting a probe file tests write access before any work
                // starts. Because the folder ends with a separator, the probe lands inside it.
                // Only an access denial is mapped to exit 5; other I/O errors reach the outer
                // catch and give exit 2.
                try
                {
                    File.Create(outputFilePath + ".tmp000151025").Close();
                    File.Delete(outputFilePath + ".tmp000151025");
                }
                catch (UnauthorizedAccessException)
                {
                    Console.WriteLine("Error: Destination fodler not writable");
                    Environment.Exit(5);
                }                

                // The library call gets the split folder and name for both files, plus the tag,
                // author, title, page size and delete flag. A zero return is treated as success,
                // and any other value exits with 1.
                if (Signature.getSignature(inputFilePath, inputFileName, tagName, tagValue, outputFilePath, outputFileName, author, title, pageSize, deleteSource) == 0)
                {
                    Environment.Exit(0);
                }
                else
                {
                    Environment.Exit(1);
                }
            }
            catch
            {
                // The exception is dropped without any message, so exit code 2 is the only sign of
                // this failure.
                Environment.Exit(2);
            }
        }
    }
}
