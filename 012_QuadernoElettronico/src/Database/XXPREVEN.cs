/*
 * Holds one XXPREVEN row as settable auto-properties. It has Xx_Code, six Db_ columns and the same
 * four trailing Xx_ columns as XXFATTUR and XXPAZIEN, and each property is tagged with its column
 * name in three casings.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{

    public class XXPREVEN
    {
        [DataNames("Xx_Code", "xx_code", "XX_CODE")]
        public string Xx_Code { get; set; }
        [DataNames("Db_Proncod", "db_proncod", "DB_PRONCOD")]
        public string Db_Proncod { get; set; }
        [DataNames("Db_Prdata", "db_prdata", "DB_PRDATA")]
        public System.DateTime Db_Prdata { get; set; }
        [DataNames("Db_Prspesa", "db_prspesa", "DB_PRSPESA")]
        public double Db_Prspesa { get; set; }
        [DataNames("Db_Prmedic", "db_prmedic", "DB_PRMEDIC")]
        public double Db_Prmedic { get; set; }
        [DataNames("Db_Pronlyd", "db_pronlyd", "DB_PRONLYD")]
        public string Db_Pronlyd { get; set; }
        /// <summary>
        /// Db_Guardia is a double here, while ELENCO and XXFATTUR declare it as a string, so a
        /// value moved between these classes needs a conversion.
        /// </summary>
        [DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
        public double Db_Guardia { get; set; }
        /// <summary>
        /// Date and Time, stored as a string
        /// </summary>
        [DataNames("Xx_Datetim", "xx_datetim", "XX_DATETIM")]
        public string Xx_Datetim { get; set; }
        [DataNames("Xx_Utente", "xx_utente", "XX_UTENTE")]
        public double Xx_Utente { get; set; }
        [DataNames("Xx_Operazi", "xx_operazi", "XX_OPERAZI")]
        public string Xx_Operazi { get; set; }
        [DataNames("Xx_Change", "xx_change", "XX_CHANGE")]
        public string Xx_Change { get; set; }
    }

}
