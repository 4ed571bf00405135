/*
 * Holds installation settings: licence, holder, local and server paths, server flag.
 */
namespace QENetUpdate.Modelli
{
    class Quaderno
    {
        internal int licenza = 0;
        internal string intestatario = "";
        internal bool isServer = true;
        internal string pathLocale = "";
        internal string pathServer = "";
        internal string pathGuidaStorico = "";
    }
}
