/*
 * Raw returns the file's current lines on each access, so callers see changes on disk, or null
 * when reading fails.
 */
using System;

namespace QuadernoElettronico.Files
{
    public class Stsppref : Interfacce.IFile
    {
        #region PROPS
        public string[] Raw
        {
            get
            {
                try { return System.IO.File.ReadAllLines(Percorso); }
                catch (Exception ex) { return null; }
            }
        }
        public string Percorso { get; set; }
        #endregion
    }
}
