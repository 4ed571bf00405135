/*
 * Wraps one text file: each time, Raw calls File.ReadAllLines on Percorso and catches any
 * exception by returning null.
 */
using System;

namespace QuadernoElettronico.Files
{
    public class Tipocomm : Interfacce.IFile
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
