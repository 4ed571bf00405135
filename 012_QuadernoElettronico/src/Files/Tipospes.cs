/*
 * Implements Interfacce.IFile by reading the file at Percorso through Raw; any failure, including
 * an unset path, gives null instead of an exception.
 */
using System;

namespace QuadernoElettronico.Files
{
    public class Tipospes : Interfacce.IFile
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
