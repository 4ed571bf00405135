/*
 * Gives the program one small class per data file: each holds a path in Percorso and turns that
 * file's text into an array of lines through Raw. Callers set Percorso first and then read Raw.
 * The getter opens and reads the whole file again on every access, so nothing is cached and edits
 * on disk show up at the next read. Any exception during the read, including one from an unset
 * path, is swallowed and reported as a null array, while an existing empty file yields an empty
 * array. Confrete alone adds a constructor that reads its file once and copies its first three
 * lines into separate properties.
 */
using System;
using System.IO;

namespace QuadernoElettronico.Files
{

    /// <summary>
    /// Raw is null both when Percorso is unset and when the read fails, so callers cannot tell
    /// those two cases apart.
    /// </summary>
    public class Boti49 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // File.ReadAllLines opens, reads and closes the file within this call, so no
                    // handle stays open between accesses to Raw.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Percorso starts as null; until it is set, Raw hits ArgumentNullException inside the try
        /// and returns null.
        /// </summary>
        public string Percorso { get; set; }

    }

    /// <summary>
    /// Raw returns a new array on each access; changing its elements alters neither the file nor
    /// later results.
    /// </summary>
    public class Boti50 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// The setter accepts any string without checking it, so a bad path shows up only as a null
        /// Raw at the next read.
        /// </summary>
        public string Percorso { get; set; }

    }

    public class Boti51 : Interfacce.IFile
    {

        /// <summary>
        /// An existing but empty file gives an empty array, not null, so Length zero and null mean
        /// different things.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// A relative path is resolved against the process's current directory when Raw is read,
        /// not when Percorso is set.
        /// </summary>
        public string Percorso { get; set; }

    }

    public class Boti53 : Interfacce.IFile
    {

        public string[] Raw
        {
            // Nothing is cached: reading Raw[0] and then Raw[1] opens and reads the whole file
            // twice.
            get
            {
                try
                {
                    // The terminators \r\n, \n and a lone \r all end a line and are stripped;
                    // "a\r\nb\n" becomes ["a", "b"], with no empty entry after the final
                    // terminator.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Boti54 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // A missing file raises FileNotFoundException and a missing folder raises
                // DirectoryNotFoundException; both reach the catch below and come back as null.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Changing Percorso after a read redirects the next Raw access to the new file, and arrays
        /// already returned are unaffected.
        /// </summary>
        public string Percorso { get; set; }

    }

    public class Boti58 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Blank lines are kept as empty strings, so "a\n\nb" gives ["a", "", "b"];
                    // spaces at the start or end of a line are not trimmed.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Boti62 : Interfacce.IFile
    {

        /// <summary>
        /// Raw has only a getter, so lines can be read through it but never written back to the
        /// file.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    // The text is decoded as UTF-8 unless a byte order mark names UTF-16 or
                    // UTF-32, in which case that encoding is used and the mark is not returned.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Botico : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // A file that another process holds open without read sharing raises IOException
                // here, and the catch turns it into null.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Browsdia : Interfacce.IFile
    {

        /// <summary>
        /// A caller that takes Raw.Length or indexes Raw without a null check throws
        /// NullReferenceException when the read failed.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// An empty string as the path raises ArgumentException inside the try, so Raw returns
        /// null.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class C2prograf : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The whole file is loaded into memory at once; OutOfMemoryException on a very
                    // large file also derives from Exception and comes back as null.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class C679prefe : Interfacce.IFile
    {

        public string[] Raw
        {
            // The catch discards the exception object, so the reason for a null result is not
            // available to the caller.
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class C679ulte1 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A last line without a terminator is still returned: "a\nb" gives two
                    // entries, the same as "a\nb\n".
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Caruni6 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // Access denied to the file or its folder raises UnauthorizedAccessException,
                // which ends as null.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// When Percorso names a directory rather than a file, the open fails and Raw is null.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Cascofat : Interfacce.IFile
    {

        /// <summary>
        /// Each get is a blocking disk read on the calling thread, so a slow path delays the caller
        /// by the full read time.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Categorie : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A lone \r also ends a line, so "a\rb" yields two entries, and mixed
                    // terminators each split where they occur.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Raw uses whatever value Percorso holds at the moment of the get.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class conf730 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A file holding only a byte order mark decodes to no characters and gives an
                    // empty array.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Cdosmtp : Interfacce.IFile
    {

        /// <summary>
        /// Two reads of Raw can return different content if the file changes between them, since
        /// nothing is stored.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Cdo_si : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // A path the platform rejects as malformed, or one over the length limit, raises
                // an exception that is caught here, giving null.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Cemento : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Tabs and other characters inside a line are left unchanged; nothing here
                    // splits a line into fields.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Chdiskvx : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // The try spans only the ReadAllLines call, so the catch converts exactly the
                // failures of opening, reading and decoding the file.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Cheivade : Interfacce.IFile
    {

        /// <summary>
        /// Reading Raw once into a local and testing that local for null before indexing keeps the
        /// file to a single read.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Chieconf : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A doubled final terminator leaves one empty entry: "a\r\n\r\n" gives ["a",
                    // ""].
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Chieopzi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Text without a byte order mark is decoded as UTF-8, and bytes that are not
                    // valid UTF-8 become replacement characters rather than causing a failure.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Classana : Interfacce.IFile
    {

        /// <summary>
        /// Raw is the only member that touches the disk; setting Percorso does no I/O.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Clini_vw : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    /// <summary>
    /// Because the failure is silent, a wrong Percorso value and a missing file look the same to
    /// callers: both give null.
    /// </summary>
    public class Cmqtd730 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Cntrlcan : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The array length equals the number of lines, so a one-line file without a
                    // terminator gives Length 1.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Cntrlsup : Interfacce.IFile
    {

        /// <summary>
        /// Each access builds an array of all lines, so using Raw inside a loop costs a full read
        /// per iteration.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Codixsvr : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The file is only read; Raw never creates or changes it, so a missing file
                    // stays missing.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Colobran : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Two objects with the same Percorso read the same file independently and
                    // share no results.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Colori : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A three-line file ending in a newline gives Length 3; if the file is deleted
                    // between reads, the next Raw is null.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Combckcl : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // Errors are neither logged nor rethrown, so a null result is the only trace of a
                // failed read.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Commissi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Lines come back as plain text with no parsing into fields.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Comusegr : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A UTF-16 file with a byte order mark decodes correctly, while the same bytes
                    // without the mark would be read as UTF-8.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Confese : Interfacce.IFile
    {

        /// <summary>
        /// Raw can be read any number of times; each read stands alone and leaves the object
        /// unchanged.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// The value is stored exactly as given, including surrounding spaces, which then become
        /// part of the path passed to ReadAllLines.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Config : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A path into a folder that does not exist fails with
                    // DirectoryNotFoundException and gives null.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Config3d : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // File size affects only memory and time; there is no limit on the number of
                    // lines.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    /// <summary>
    /// Besides Raw and Percorso, Confrete holds three strings copied from the first three lines of
    /// its file when it is constructed.
    /// </summary>
    public class Confrete : Interfacce.IFile
    {
        /// <summary>
        /// Filled from the line at index 0. It stays null if the constructor found no file, and
        /// assigning it later does not write to the file.
        /// </summary>
        public string Percorso_Mappatura { get; set; }

        /// <summary>
        /// Filled from the line at index 1 by the constructor.
        /// </summary>
        public string Percorso_Rete { get; set; }

        /// <summary>
        /// Filled from the line at index 2 by the constructor.
        /// </summary>
        public string Percorso_Supp { get; set; }

        /// <summary>
        /// Raw rereads the whole file, so unlike the three properties above it includes lines past
        /// the third and reflects edits made after construction.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

        /// <summary>
        /// For example, a file with lines "X", "Y", "Z" and "W" gives Percorso_Mappatura "X",
        /// Percorso_Rete "Y" and Percorso_Supp "Z", while "W" is reachable only through Raw.
        /// </summary>
        public Confrete(String file)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path
            // or an inaccessible file, so such input leaves all four properties null and Raw then
            // returns null.
            if (File.Exists(file))
            {
                // This read is outside any try, so a failure after Exists passed, such as the file
                // being removed or locked in between, propagates out of the constructor.
                string[] f = File.ReadAllLines(file);
                // Percorso is set to the same file, so Raw on this object reads the file the three
                // properties came from.
                this.Percorso = file;
                // The three index reads need at least three lines; with only two, f[2] throws
                // IndexOutOfRangeException and construction does not complete. Values are stored
                // untrimmed, and an empty line gives "".
                this.Percorso_Mappatura = f[0];
                this.Percorso_Rete = f[1];
                this.Percorso_Supp = f[2];
            }
        }

    }

    public class Conpdati : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The file is opened, read and closed inside the getter, so it can be edited
                    // or replaced between accesses without any lock held by this object.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Conpeta : Interfacce.IFile
    {

        /// <summary>
        /// Null is the result for any read error and for an unset path.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Consensi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A single trailing terminator adds nothing: "a\r\n" gives ["a"], the same as
                    // "a".
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Consensi_gene : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The result depends only on Percorso and on the file contents at the time of
                    // the read.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Consfras : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A file with one line gives a one-element array whether or not that line ends
                    // with a terminator.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Consotac : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Every line is returned up to the end of the file; nothing here skips comment
                    // or header lines.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Consotve : Interfacce.IFile
    {

        /// <summary>
        /// The result is null, an empty array, or one string per line; no other shape is produced.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Consripo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Cons_oge : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Percorso can be reassigned at any time, including between two reads of Raw by the same
        /// caller.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Cons_opz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A file containing a single newline yields one empty string.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Contirie : Interfacce.IFile
    {

        public string[] Raw
        {
            // Nothing is read when the object is built; the first disk access is the first get of
            // Raw.
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Contmedi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // UTF-8 decoding problems do not throw here, so only path, I/O and memory
                    // errors reach the catch.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Copspefo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Coviddom : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // With a relative Percorso, changing the process's current directory between
                    // reads makes Raw read a different file.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Covidpie : Interfacce.IFile
    {

        public string[] Raw
        {
            // Exceptions thrown inside this try never reach the caller of Raw.
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Covidusc : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A file holding "1\r\n2\r\n3" yields three strings: "1", "2" and "3".
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Co_rifer : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// The setter accepts null and empty values, and both make the next Raw null.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Csconoti : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // If the file is removed after one successful read, the next read gives null,
                    // since the earlier array is not kept.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Ctrlacco : Interfacce.IFile
    {

        /// <summary>
        /// Indexing Raw past its Length raises IndexOutOfRangeException in the caller, outside this
        /// try.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Ctrlapco : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A UTF-32 file with a byte order mark is decoded as UTF-32.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Dantiage : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // Network paths are handled like local ones; an unreachable share raises an
                // exception that is caught here, giving null.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Dataorav : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The array holds every line in file order, with the first line at index 0.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Datpring : Interfacce.IFile
    {

        /// <summary>
        /// Length counts lines, not bytes or characters.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Dbclick : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Text after the last terminator forms the final entry even when it is only
                    // spaces.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Dentali : Interfacce.IFile
    {

        /// <summary>
        /// ReadAllLines opens the file for reading while allowing other readers, so concurrent
        /// readers do not block each other.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Diariodi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Line terminators never appear inside the returned strings.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Diariopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// The path is stored as given; separators and letter case are not normalized before the
        /// read.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Dimnote : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A two-line file read once gives Length 2; after a line is appended on disk,
                    // the next read gives Length 3.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Dimprefi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                // Every exception type becomes null, including ones not caused by the file itself,
                // such as running out of memory.
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Disaddon : Interfacce.IFile
    {

        public string[] Raw
        {
            // With Percorso null, no disk access happens: the argument check inside ReadAllLines
            // fails first and the catch returns null.
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Divacco : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Lines from a file written with "\r\n" come back without the carriage return.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Divinte : Interfacce.IFile
    {

        /// <summary>
        /// The result is an array of strings, so any numeric or date content still has to be parsed
        /// from the text.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Docindia : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Every read starts at the beginning of the file, and no position is kept
                    // between gets.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Doc_pref : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Percorso is the only input that Raw uses.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Dscarfat : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A file of only blank lines gives that many empty strings: "\n\n" gives two.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Dtxfar : Interfacce.IFile
    {

        /// <summary>
        /// Since the catch returns null, code that expects an array must check for null before
        /// iterating.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Easydecn : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Byte order mark bytes are consumed by the decoder and do not appear at the
                    // start of the first string.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Elcoconf : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A file that is exclusively locked elsewhere fails to open with IOException,
                    // which gives null.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Emailb1 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Raw here follows the same read-or-null logic as every other class in this
                    // namespace.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Each instance keeps its own Percorso, so several objects can point at different files.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Emailb2 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Emailb3 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A missing file gives null here, not an empty array.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Emailb4 : Interfacce.IFile
    {

        /// <summary>
        /// A failed read is not retried; the next get starts a fresh attempt.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Emailb5 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Trailing whitespace on a line stays in its string.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Enti_cmq : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // "a\r\n\r\n\r\n" gives ["a", "", ""]: each extra terminator after the first
                    // adds one empty entry.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Err_anno : Interfacce.IFile
    {

        /// <summary>
        /// As with the other classes, Raw does not throw for file errors.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Err_span : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The file is always decoded as text, so binary content produces strings of
                    // arbitrary characters instead of an error.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Espoq1q2 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // The try has no finally block because ReadAllLines closes the file itself,
                    // whether it succeeds or fails.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Etifattu : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // With Percorso set to "a.txt", the file a.txt in the current directory at the
                    // time of the get is read.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Evideage : Interfacce.IFile
    {

        /// <summary>
        /// Two threads reading Raw at once each open the file separately, and the reads share no
        /// state.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Facodiv : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Lines are neither sorted nor de-duplicated; a repeated line appears as many
                    // times as it does in the file.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Familiar : Interfacce.IFile
    {

        /// <summary>
        /// An exception raised after the file opened still produces null, never a partial array.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Fatbanca : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Line length is not limited, so a single very long line becomes one long
                    // string.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Fatmitsi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Whatever path is set here is opened again at every Raw get.
        /// </summary>
        public string Percorso { get; set; }
    }

    public class Fattragg : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A read that fails on one get may succeed on a later one once the file
                    // becomes available.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Fattrang : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // A zero-byte file gives an empty array, not null.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Fattsbis : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // Mixed terminators in one file are all honoured: "a\nb\r\nc" gives three
                    // entries.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Fattubis : Interfacce.IFile
    {

        /// <summary>
        /// The null-on-failure behaviour of Raw is identical in every class in this namespace.
        /// </summary>
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }

    public class Fatxmed : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    // As in the other classes, Raw reads the whole file on each access and returns
                    // null on any exception.
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }
    }


}
