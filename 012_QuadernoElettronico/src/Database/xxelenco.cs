/*
 * Holds one row that mixes Db_El columns with Xx_ columns, each named in three casings through
 * DataNames. Unlike the other row classes, its first column is Xx_Code rather than Db_Code.
 */
using System;
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class XXELENCO
    {
        [DataNames( "Xx_Code", "xx_code", "XX_CODE" )]
        public string Xx_Code { get; set; }
        [DataNames( "Db_Eldescr", "db_eldescr", "DB_ELDESCR" )]
        public string Db_Eldescr { get; set; }
        [DataNames( "Db_Eldata", "db_eldata", "DB_ELDATA" )]
        public DateTime Db_Eldata { get; set; }
        [DataNames( "Db_Elstato", "db_elstato", "DB_ELSTATO" )]
        public string Db_Elstato { get; set; }
        [DataNames( "Db_Elmedic", "db_elmedic", "DB_ELMEDIC" )]
        public double Db_Elmedic { get; set; }
        /// <summary>
        /// Xx_Datetim is a string, not a DateTime, so no parsing or date check happens on
        /// assignment.
        /// </summary>
        [DataNames( "Xx_Datetim", "xx_datetim", "XX_DATETIM" )]
        public string Xx_Datetim { get; set; }
        [DataNames( "Xx_Utente", "xx_utente", "XX_UTENTE" )]
        public double Xx_Utente { get; set; }
        [DataNames( "Xx_Operazi", "xx_operazi", "XX_OPERAZI" )]
        public string Xx_Operazi { get; set; }
        [DataNames( "Xx_Change", "xx_change", "XX_CHANGE" )]
        public string Xx_Change { get; set; }
        /// <summary>
        /// A new instance has Db_Eldata at DateTime.MinValue and every other property at null or 0.
        /// </summary>
        public XXELENCO()
        {
        }
    }
}
