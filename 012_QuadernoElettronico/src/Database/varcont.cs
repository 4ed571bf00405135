/*
 * Holds a three-column row: a double Db_Vatipo, which reads 0 when unset, and two strings, each
 * named in three casings through DataNames.
 */
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class VARCONT
    {
        [DataNames( "Db_Vatipo", "db_vatipo", "DB_VATIPO" )]
        public double Db_Vatipo { get; set; }
        [DataNames( "Db_Vadescr", "db_vadescr", "DB_VADESCR" )]
        public string Db_Vadescr { get; set; }
        [DataNames( "Db_Vaaltro", "db_vaaltro", "DB_VAALTRO" )]
        public string Db_Vaaltro { get; set; }
        public VARCONT()
        {
        }
    }
}
