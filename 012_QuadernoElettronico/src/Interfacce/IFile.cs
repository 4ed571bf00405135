/*
 * Contract for entries addressed by path; a folder is an entry that also carries a list of child
 * entries.
 */
using System.Collections.Generic;

namespace QuadernoElettronico.Interfacce
{
    public interface IFile
    {
        string Percorso { get; set; }
        string[] Raw { get; }
    }

    public interface IFolder : IFile
    {
        List<IFile> Files { get; set; }
    }
}
