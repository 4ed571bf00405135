/*
 * Finds the installation root for a given path by walking up its parent directories one level at a
 * time. Calcolaroot stops at the first directory whose last name, uppercased, is in a fixed list.
 * Calcolaroot2 stops at the first directory that holds a file named guida.dbf, matched
 * case-insensitively. Neither returns null or throws when nothing matches: both return the string
 * "[0x0]Root non trovata", which Quaderno detects by checking for "0x0".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuadernoElettronico.Metodi
{
    public static class Helper
    {
        /// <summary>
        /// Names are stored uppercase because each candidate segment is uppercased before lookup,
        /// so matching ignores case.
        /// </summary>
        readonly static List<string> listaroot = new List<string>() { "WINDAT", "WINDENT", "WINODLAB", "POLIWIN", "WINFATT", "PIXELTEL" };

        public static string Calcolaroot(string path)
        {
            var temp = path;

            // Only the last path segment is compared, so C:\Dati\WINDENT matches here while
            // C:\WINDENT\Dati matches only after the loop climbs one level.
            if (listaroot.Contains(path.Split(System.IO.Path.DirectorySeparatorChar)[path.Split(System.IO.Path.DirectorySeparatorChar).Length - 1].ToUpper()))
            {
                return temp;
            }
            else
            {
                // The loop ends as soon as temp equals the drive root, so the drive root itself is
                // never tested.
                for (int i = 0; temp != System.IO.Directory.GetDirectoryRoot(path); i++)
                {
                    if (listaroot.Contains(temp.Split(System.IO.Path.DirectorySeparatorChar)[temp.Split(System.IO.Path.DirectorySeparatorChar).Length - 1].ToUpper()))
                    {
                        return temp;
                    }
                    else
                    {
                        temp = System.IO.Path.GetDirectoryName(temp);
                    }
                }
                return "[0x0]Root non trovata";
            }
        }

        public static string Calcolaroot2(string path)
        {
            var temp = path;

            // First climbs to the nearest directory that exists, so a file path or a path not yet
            // created still resolves.
            while (!System.IO.Directory.Exists(temp) && temp != System.IO.Directory.GetDirectoryRoot(path))
            {
                temp = System.IO.Path.GetDirectoryName(temp);
            }

            if (System.IO.File.Exists(System.IO.Path.Combine(temp, "guida.dbf")))
            {
                return temp;
            }
            else
            {
                for (int i = 0; temp != System.IO.Directory.GetDirectoryRoot(path); i++)
                {
                    try
                    {
                        // Enumeration can throw, for example on access denied; the catch below
                        // then simply moves one level up.
                        var fileCartella = System.IO.Directory.EnumerateFiles(temp);
                        var guide = fileCartella.Where(X => System.IO.Path.GetFileName(X).ToUpper() == "guida.dbf".ToUpper());
                        if (guide.Count() != 0)
                        {
                            return temp;
                        }
                        else
                        {
                            temp = System.IO.Path.GetDirectoryName(temp);
                        }
                    }
                    catch (Exception)
                    {

                        temp = System.IO.Path.GetDirectoryName(temp);
                    }

                }
                return "[0x0]Root non trovata";
            }
        }
    }
}
