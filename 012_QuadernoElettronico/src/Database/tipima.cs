/*
 * Holds a two-column row, a code and a description, both strings and null until assigned.
 */
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class TIPIMA
    {
        [DataNames( "Db_Code", "db_code", "DB_CODE" )]
        public string Db_Code { get; set; }
        [DataNames( "Db_Tidescr", "db_tidescr", "DB_TIDESCR" )]
        public string Db_Tidescr { get; set; }
        public TIPIMA()
        {
        }
    }
}
