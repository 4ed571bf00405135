/*
 * Writes a three-name ObservableCollection to an XML file through XML_Serialization_Utility, reads
 * it back into a new collection and prints each name. The file is the second argument, or
 * esempio_utility.xml in the temp folder.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using Utility;

namespace Esempi
{
    /// <summary>
    /// 003: salva una breve lista in XML e la rilegge. Uso: Esempi.exe utility [file.xml]
    /// </summary>
    static class EsempioUtility
    {
        public static int Esegui(string[] args)
        {
            // args[0] is the example name, so the file path comes from args[1].
            string file = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "esempio_utility.xml");
            var lista = new ObservableCollection<string> { "Rossi", "Bianchi", "Verdi" };

            XML_Serialization_Utility.Serializza(file, lista);
            var letta = XML_Serialization_Utility.Deserializza(file, new ObservableCollection<string>());

            Console.WriteLine("Salvata in " + file + ", riletta:");
            foreach (var nome in letta)
                Console.WriteLine("  " + nome);
            return 0;
        }
    }
}
