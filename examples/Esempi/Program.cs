/*
 * Picks one example by its first argument from a fixed name-to-method table and hands it the whole
 * argument array, so each example reads its own arguments from args[1] on.
 */
using System;
using System.Collections.Generic;

namespace Esempi
{
    /// <summary>
    /// Un esempio per libreria: il primo argomento sceglie quale eseguire.
    /// </summary>
    static class Program
    {
        static readonly Dictionary<string, Func<string[], int>> esempi = new Dictionary<string, Func<string[], int>>
        {
            ["utility"] = EsempioUtility.Esegui,
            ["quaderno"] = EsempioQuaderno.Esegui,
            ["gmail"] = EsempioGmail.Esegui,
            ["belvanor"] = EsempioBelvanor.Esegui,
            ["qcenter"] = EsempioQCenter.Esegui,
        };

        static int Main(string[] args)
        {
            // A missing or unknown name prints the usage with every key and exits with 1; the
            // lookup is case-sensitive, so "Utility" is rejected.
            if (args.Length == 0 || !esempi.ContainsKey(args[0]))
            {
                Console.WriteLine("uso: Esempi.exe <" + string.Join("|", esempi.Keys) + "> [argomenti]");
                return 1;
            }
            return esempi[args[0]](args);
        }
    }
}
