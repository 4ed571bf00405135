/*
 * Raw rereads all lines of the file at Percorso on each get, without caching, and returns null if
 * the read throws.
 */
using System;

namespace QuadernoElettronico.Files
{
    public class Ts2020ko : Interfacce.IFile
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
