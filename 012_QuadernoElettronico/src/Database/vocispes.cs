/*
 * Holds one row of fifteen columns: codes, a description, and quantity, price, discount and rate
 * as doubles, plus several short text fields. Each property's DataNames attribute lists the column
 * name in three casings for TypeUtil.DataTable. Like the other row classes it has no logic, and
 * values come back exactly as they were assigned.
 */
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class VOCISPES
    {
        [DataNames( "Db_Vospcod", "db_vospcod", "DB_VOSPCOD" )]
        public string Db_Vospcod { get; set; }
        [DataNames( "Db_Vosocod", "db_vosocod", "DB_VOSOCOD" )]
        public string Db_Vosocod { get; set; }
        [DataNames( "Db_Vodescr", "db_vodescr", "DB_VODESCR" )]
        public string Db_Vodescr { get; set; }
        /// <summary>
        /// Db_Voquant, Db_Voprezz and Db_Voscont are kept apart; no net amount is computed from
        /// them here.
        /// </summary>
        [DataNames( "Db_Voquant", "db_voquant", "DB_VOQUANT" )]
        public double Db_Voquant { get; set; }
        [DataNames( "Db_Voprezz", "db_voprezz", "DB_VOPREZZ" )]
        public double Db_Voprezz { get; set; }
        [DataNames( "Db_Voscont", "db_voscont", "DB_VOSCONT" )]
        public double Db_Voscont { get; set; }
        [DataNames( "Db_Voriten", "db_voriten", "DB_VORITEN" )]
        public string Db_Voriten { get; set; }
        [DataNames( "Db_Voiva", "db_voiva", "DB_VOIVA" )]
        public double Db_Voiva { get; set; }
        [DataNames( "Db_Voivcod", "db_voivcod", "DB_VOIVCOD" )]
        public string Db_Voivcod { get; set; }
        [DataNames( "Db_Guardia", "db_guardia", "DB_GUARDIA" )]
        public string Db_Guardia { get; set; }
        [DataNames( "Db_Votipce", "db_votipce", "DB_VOTIPCE" )]
        public double Db_Votipce { get; set; }
        /// <summary>
        /// Db_Voesc15, Db_Vobollo, Db_Vorival and Db_Votipri are strings, unlike the double columns
        /// with the same suffixes in SPESAFOR.
        /// </summary>
        [DataNames( "Db_Voesc15", "db_voesc15", "DB_VOESC15" )]
        public string Db_Voesc15 { get; set; }
        [DataNames( "Db_Vobollo", "db_vobollo", "DB_VOBOLLO" )]
        public string Db_Vobollo { get; set; }
        [DataNames( "Db_Vorival", "db_vorival", "DB_VORIVAL" )]
        public string Db_Vorival { get; set; }
        [DataNames( "Db_Votipri", "db_votipri", "DB_VOTIPRI" )]
        public string Db_Votipri { get; set; }
        public VOCISPES()
        {
        }
    }
}
