/*
 * Keeps a folder path and a list of file objects, letting callers fetch or swap the first one of a
 * given type; GestisciMappati rebuilds that list from a base path.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuadernoElettronico.Files;
using QuadernoElettronico.Interfacce;

namespace QuadernoElettronico.Classi
{
	public partial class Config : IFolder, IFile
    {
		private void AddFile(IFile fi)
		{
			Files.Add(fi);
		}

		public string Percorso { get; set; }
		/// <summary>
		/// Reads the directory again on every access.
		/// </summary>
		public string[] Raw => Directory.EnumerateFiles(Percorso).ToArray();


		public List<IFile> Files { get; set; }
		public T GetFile<T>()
		{
			// Throws if no file of type T is present.
			return Files.OfType<T>().First();
		}

		public void ModifyFile<T>(object o)
		{
			var f = Files.OfType<T>().First();
			Files.Remove((IFile)(object)f);
			// The replacement is appended, so list order changes; o must implement IFile.
			Files.Add((IFile)o);
		}

		private string perc(string nome)
		{
			return Path.Combine(Percorso, nome);
		}

		private void GestisciMappati(string basepath)
		{
			// Discards any files added before.
			Files = new List<IFile>();
			var azienda = new Azienda(basepath);
			var confrete = new Confrete(Path.Combine(basepath, "Confrete.pix"));
			AddFile(azienda);
			AddFile(confrete);
		}
	}
}
