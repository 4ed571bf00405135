/*
 * Exposes the lines of the file at Percorso as Raw, which is read again on every get.
 */
using QuadernoElettronico.Interfacce;

namespace QuadernoElettronico.Files
{
    public class Anaspe20 : IFile
    {
        public string[] Raw
        {
            get
            {
                try
                {
                    return System.IO.File.ReadAllLines(Percorso);
                }
                catch (System.Exception)
                {

                    // Any read error, including a null or missing path, yields null instead of an
                    // exception.
                    return null;
                }
            }
        }
        public string Percorso { get; set; }
    }
}
