/*
 * One positional ODBC parameter: its type, column position and value text.
 */
using System.Data.Odbc;

namespace FoxPro.Query
{
    public class InsertSpecialParam
    {
        public OdbcType TipoParametro { get; set; }
        public int IndiceValoreAttuale { get; set; }
        public string Valore { get; set; }
    }
}
