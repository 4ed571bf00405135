/*
 * Holds one row of five columns, two string codes and three doubles, each tagged with its column
 * name in three casings for the TypeUtil.DataTable mapping.
 */
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class SUBMODEL
    {
        [DataNames( "Db_Suoncod", "db_suoncod", "DB_SUONCOD" )]
        public string Db_Suoncod { get; set; }
        [DataNames( "Db_Suquant", "db_suquant", "DB_SUQUANT" )]
        public double Db_Suquant { get; set; }
        [DataNames( "Db_Sumacod", "db_sumacod", "DB_SUMACOD" )]
        public string Db_Sumacod { get; set; }
        [DataNames( "Db_Supiudi", "db_supiudi", "DB_SUPIUDI" )]
        public double Db_Supiudi { get; set; }
        [DataNames( "Db_Supiuqu", "db_supiuqu", "DB_SUPIUQU" )]
        public double Db_Supiuqu { get; set; }
        /// <summary>
        /// All five properties start at null or 0 until set.
        /// </summary>
        public SUBMODEL()
        {
        }
    }
}
