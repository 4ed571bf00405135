/*
 * Holds one row of two string codes, a description and two doubles, tagged with DataNames in three
 * casings.
 */
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class VOCIFA
    {
        [DataNames( "Db_Vofacod", "db_vofacod", "DB_VOFACOD" )]
        public string Db_Vofacod { get; set; }
        /// <summary>
        /// Db_Vooncod carries the same column spelling as in VOCIONOR.
        /// </summary>
        [DataNames( "Db_Vooncod", "db_vooncod", "DB_VOONCOD" )]
        public string Db_Vooncod { get; set; }
        [DataNames( "Db_Vodescr", "db_vodescr", "DB_VODESCR" )]
        public string Db_Vodescr { get; set; }
        /// <summary>
        /// Db_Voquant and Db_Voprezz are stored separately; no product of the two is computed here.
        /// </summary>
        [DataNames( "Db_Voquant", "db_voquant", "DB_VOQUANT" )]
        public double Db_Voquant { get; set; }
        [DataNames( "Db_Voprezz", "db_voprezz", "DB_VOPREZZ" )]
        public double Db_Voprezz { get; set; }
        public VOCIFA()
        {
        }
    }
}
