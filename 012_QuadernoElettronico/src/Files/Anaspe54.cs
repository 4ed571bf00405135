/*
 * Implements IFile as a bare path holder: every read of Raw reloads all lines from Percorso, and
 * any failure, an unset path included, yields null.
 */
using QuadernoElettronico.Interfacce;
using System;
using System.IO;

namespace QuadernoElettronico.Files
{
    public class Anaspe54 : IFile
    {
        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public string Percorso { get; set; }
    }
}
