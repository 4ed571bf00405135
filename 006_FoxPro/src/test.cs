/*
 * Declares an empty test class whose constructor does nothing.
 */
using FoxPro.Operazioni_DB.Metodi;
using FoxPro.Query;
using System.Data.Odbc;

namespace FoxPro
{
    class test
    {
        public test()
        {
            
        }
    }
}
