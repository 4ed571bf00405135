/*
 * Shared state: the template path and the ordered signer list.
 */
using System.Collections.Generic;

namespace QEOfficeInterop
{
    static class Parametri
    {
        internal static string Percorso;
        internal static List<Anagrafica> Firmatari = new List<Anagrafica>();
    }
}
