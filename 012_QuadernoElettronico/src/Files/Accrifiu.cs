/*
 * Exposes the file at Percorso as lines through Raw, reread on each get; any read error gives
 * null.
 */
using QuadernoElettronico.Interfacce;

namespace QuadernoElettronico.Files
{
    public class Accrifiu : IFile
    {
        public string[] Raw { get { try { return System.IO.File.ReadAllLines(Percorso); } catch (System.Exception) { return null; } } }
        public string Percorso { get; set; }
    }
}
