/*
 * Set Percorso before reading Raw; every read reloads the whole file, and a missing or unreadable
 * file gives null.
 */
using System;

namespace QuadernoElettronico.Files
{
    public class Ultevisu : Interfacce.IFile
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
