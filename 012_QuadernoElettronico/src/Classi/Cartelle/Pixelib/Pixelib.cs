/*
 * Folder node that holds files, subfolders and a path; its Raw content is always null.
 */
using QuadernoElettronico.Interfacce;
using System.Collections.Generic;

namespace QuadernoElettronico.Classi.Cartelle.Pixelib
{
    public class Pixelib : IFolder
    {
        public List<IFile> Files { get; set; }
        public List<IFolder> Folder { get; set; }
        public string Percorso { get; set; }
        public string[] Raw => null;
    }

}
