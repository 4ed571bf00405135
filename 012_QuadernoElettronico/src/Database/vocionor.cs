/*
 * Holds one row of six columns: string codes Db_Vooncod and Db_Voprcod, a description, and three
 * doubles. Each property names its column in three casings through DataNames.
 */
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class VOCIONOR
    {
        [DataNames( "Db_Vooncod", "db_vooncod", "DB_VOONCOD" )]
        public string Db_Vooncod { get; set; }
        [DataNames( "Db_Voasnum", "db_voasnum", "DB_VOASNUM" )]
        public double Db_Voasnum { get; set; }
        [DataNames( "Db_Vodescr", "db_vodescr", "DB_VODESCR" )]
        public string Db_Vodescr { get; set; }
        /// <summary>
        /// Db_Vocosto and Db_Vototal are independent; the class does not derive the total from the
        /// cost.
        /// </summary>
        [DataNames( "Db_Vocosto", "db_vocosto", "DB_VOCOSTO" )]
        public double Db_Vocosto { get; set; }
        [DataNames( "Db_Vototal", "db_vototal", "DB_VOTOTAL" )]
        public double Db_Vototal { get; set; }
        [DataNames( "Db_Voprcod", "db_voprcod", "DB_VOPRCOD" )]
        public string Db_Voprcod { get; set; }
        public VOCIONOR()
        {
        }
    }
}
