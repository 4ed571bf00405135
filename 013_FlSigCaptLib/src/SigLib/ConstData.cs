/*
 * Holds the constants the signature tool shares: console labels and messages, the usage text,
 * temporary file names, the default tag and PDF title, page-size names with their HTML pixel
 * sizes, and ink settings for the rendered image. Signature imports them with using static, so
 * most appear there unqualified.
 */
using System;

namespace SigLib
{
    /// <summary>
    /// Every member is const, so its value is copied into calling code at compile time; after
    /// changing one, rebuild every project that uses it.
    /// </summary>
    public class ConstData
    {
        //Messages for Console prints
        public const String SourcePath = "  Source file path:      ";
        /// <summary>
        /// The labels are padded to the same 25-character width so that the values printed after
        /// them line up.
        /// </summary>
        public const String SourceFile = "  Source file name:      ";
        public const String DestinationPath = "  Destination file path: ";
        public const String DestinationFileName = "  Destination file name: ";
        public const String DelSource = "  Delete source file:    ";
        public const String PageSize = "  PDF page size:         ";
        public const String Orientation = "  File orientation:      ";
        public const String TagName = "  Tag name:              ";
        public const String TagValue = "  Tag value:             ";
        public const String Author = "  PDF Author:            ";
        public const String Title = "  PDF Title:             ";
        public const String SintaxError = "Error sintax, type -h for guide!";
        public const String SignatureCapturedError = "Error:  Collection Signature aborted";
        public const String SignatureCancelled = "Error: Signature cancelled by user";
        public const String NoServiceAvailable = "Error: Signature Service not found";
        public const String DeviceError = "Error: Unknown error in Signature Device";
        public const String UnexpectedError = "Error: Unexpected  Error!";
        public const String TagLost = "Error: Unable to find tag value";
        public const String DestinationFolderNotExsist = "Error: Destination Folder not found or not readable";
        public const String DestinationFolderNotWritable = "Error: Destination fodler not writable";
        /// <summary>
        /// createPDFFile prints this whenever saving the PDF throws, whatever the cause, then exits
        /// with code 6.
        /// </summary>
        public const String DestinationFileInUse = "Error: Unable to write PDF file: destination file in use!";
        public const String WhoNotFound = "Error: Who not found in signature definition.";
        public const String WhyNotFound = "Error: Why not found in signature definition.";
        public const String  InterfaceNotReady = "Error: Signature interface not found! Please install driver first!";
        public const String PageFormatError = "Error: Incorrect page format";
        /// <summary>
        /// getSignature uses integer division, so width 300 and height 100 give 3 and pass, while
        /// 299 and 100 give 2 and exit with code 2.
        /// </summary>
        public const String SignatureRatioError = "Error: Signature ratio format error, width/height ratio < 3";
        /// <summary>
        /// The signature messages print once per matched tag; the HTML, PDF and cleanup ones once
        /// per run.
        /// </summary>
        public const String StartSignature = "Starting signature acquisition";
        public const String SignatureCaptured = "Signature acquired";
        public const String SignatureImmageCreated = "Temporary signature immage created";
        public const String SignatureImmageAdded = "Adding image to the HTML document";
        public const String TmpHtmlFileSaved = "HTML temporary files saved";
        public const String PDFFileCreated = "PDF create";
        public const String DeleteTemporaryFiles = "Temporary files deleted";
        public const String SourceFileNotExsist = "Source file not found or not readable";
        public const String DeleteSourceFile = "Source file deleted";
        /// <summary>
        /// The defaults listed here mirror Type, Signature, A4 and DefaultTitle below; change both
        /// together.
        /// </summary>
        public const String ProgamUsage = "Program usage:\n " +
                                  "\t-h or --help or -?\tShow this guide\n" +
                                  "\t-in or --inputFile\t(REQUIRED) Source HTML file Path\n" +
                                  "\t-out or --outputFile\tPDF file Path (default: source file path)\n" +
                                  "\t-ds or --delSource\tDelete source file\n" +
                                  "\t-tn or --tagName\tTag name for signature insertion (default: name)\n" +
                                  "\t-tv or --tagValue\tTag value for signature insertion (default: firma)\n" +
                                  "\t-p or --page\t\tPDF page size (default: A4, select: A4, A5, A3)\n" +
                                  "\t-a or --author\t\tPDF file Author (default: blank)\n" +
                                  "\t-t or --title\t\tPDF file title (default: Gestione Documentale)\n" +
                                  "\t"; 

            
        //Temporary Html file name
        public const string DefaultHtmlFileName = "tmp.html";
        public const string TmpTestFileName = ".tmp000151025";
        //Default Pdf documnent title
        public const String DefaultTitle = "Gestione Documentale";

        //Html tag for signature insertion
        public const string Type = "name";
        /// <summary>
        /// With Type, this forms the attribute name and value findNodes matches by exact,
        /// case-sensitive string equality.
        /// </summary>
        public const string Signature = "firma";
        //PDF page default size
        public const string A3 = "A3";
        /// <summary>
        /// createPDFFile switches on these names; any other string, including a misspelled one,
        /// falls through to A4.
        /// </summary>
        public const string A4 = "A4";
        public const string A5 = "A5";
        //Html document width and height
        public const int HTML_A4_WIDTH = 794;
        /// <summary>
        /// createPDFFile sets these as the converter's web page width and height for A4 and A5; A3
        /// leaves both at 0.
        /// </summary>
        public const int HTML_A5_WIDTH = 559;
        public const int HTML_A4_HEIGHT = 964;
        public const int HTML_A5_HEIGHT = 635;

        //Page size costant
        public const Double A4_WIDTH_CONST = 1.3345;
        public const Double A4_HEIGHT_CONST = 1.1449;
        public const Double A5_WIDTH_CONST = 1.3278;
        public const Double A5_HEIGHT_CONST = 1.0672;

        //Ink size and collor
        public const int INK_COLOR = 0x000000;
        /// <summary>
        /// Passed with INK_COLOR to RenderBitmap for every captured signature, with a 0xFFFFFF
        /// background and the transparent-background flag.
        /// </summary>
        public const float INK_WIDTH = 0.75f;

    }
}
