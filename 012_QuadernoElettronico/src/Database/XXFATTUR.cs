/*
 * Holds one XXFATTUR row as plain settable properties, with no methods, checks or defaults beyond
 * the ones the language gives. Each DataNames attribute gives the column name in three casings,
 * and the first matches the property name exactly. Xx_Code leads the columns and four Xx_ columns
 * close them. XXPAZIEN and XXPREVEN end with the same group, so shared handling of those columns
 * can rely on equal names and types across the three classes.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{

    public class XXFATTUR
    {
        [DataNames("Xx_Code", "xx_code", "XX_CODE")]
        public string Xx_Code { get; set; }
        /// <summary>
        /// Db_Fanumer, like Db_Farnume further down, is held as double rather than an integer type,
        /// so any whole number read into it is stored as a floating-point value.
        /// </summary>
        [DataNames("Db_Fanumer", "db_fanumer", "DB_FANUMER")]
        public double Db_Fanumer { get; set; }
        /// <summary>
        /// Db_Fadata and Db_Fardata are non-nullable DateTime, so neither can hold null, and an
        /// unset one reads as DateTime.MinValue.
        /// </summary>
        [DataNames("Db_Fadata", "db_fadata", "DB_FADATA")]
        public System.DateTime Db_Fadata { get; set; }
        [DataNames("Db_Fabanca", "db_fabanca", "DB_FABANCA")]
        public string Db_Fabanca { get; set; }
        [DataNames("Db_Fapagam", "db_fapagam", "DB_FAPAGAM")]
        public string Db_Fapagam { get; set; }
        /// <summary>
        /// Db_Faesiva through Db_Faarrot are independent double properties, and this class computes
        /// no relation between them; each defaults to 0 when it is not set.
        /// </summary>
        [DataNames("Db_Faesiva", "db_faesiva", "DB_FAESIVA")]
        public double Db_Faesiva { get; set; }
        [DataNames("Db_Faimpon", "db_faimpon", "DB_FAIMPON")]
        public double Db_Faimpon { get; set; }
        [DataNames("Db_Faiva", "db_faiva", "DB_FAIVA")]
        public double Db_Faiva { get; set; }
        [DataNames("Db_Fascont", "db_fascont", "DB_FASCONT")]
        public double Db_Fascont { get; set; }
        [DataNames("Db_Faarrot", "db_faarrot", "DB_FAARROT")]
        public double Db_Faarrot { get; set; }
        /// <summary>
        /// Db_Guardia is a string here, as in ELENCO, but a double in XXPREVEN.
        /// </summary>
        [DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
        public string Db_Guardia { get; set; }
        [DataNames("Db_Fariten", "db_fariten", "DB_FARITEN")]
        public string Db_Fariten { get; set; }
        [DataNames("Db_Fanome", "db_fanome", "DB_FANOME")]
        public string Db_Fanome { get; set; }
        [DataNames("Db_Facodfi", "db_facodfi", "DB_FACODFI")]
        public string Db_Facodfi { get; set; }
        [DataNames("Db_Faindir", "db_faindir", "DB_FAINDIR")]
        public string Db_Faindir { get; set; }
        [DataNames("Db_Facitta", "db_facitta", "DB_FACITTA")]
        public string Db_Facitta { get; set; }
        [DataNames("Db_Facap", "db_facap", "DB_FACAP")]
        public string Db_Facap { get; set; }
        [DataNames("Db_Faprovi", "db_faprovi", "DB_FAPROVI")]
        public string Db_Faprovi { get; set; }
        /// <summary>
        /// This class holds no object reference to any other class in the namespace; every column,
        /// including Db_Faelcod, is a scalar value.
        /// </summary>
        [DataNames("Db_Faelcod", "db_faelcod", "DB_FAELCOD")]
        public string Db_Faelcod { get; set; }
        [DataNames("Db_Fapiva", "db_fapiva", "DB_FAPIVA")]
        public string Db_Fapiva { get; set; }
        [DataNames("Db_Faprevi", "db_faprevi", "DB_FAPREVI")]
        public double Db_Faprevi { get; set; }
        [DataNames("Db_Fabis", "db_fabis", "DB_FABIS")]
        public string Db_Fabis { get; set; }
        [DataNames("Db_Faimpor", "db_faimpor", "DB_FAIMPOR")]
        public double Db_Faimpor { get; set; }
        [DataNames("Db_Fardata", "db_fardata", "DB_FARDATA")]
        public System.DateTime Db_Fardata { get; set; }
        [DataNames("Db_Farnume", "db_farnume", "DB_FARNUME")]
        public double Db_Farnume { get; set; }
        [DataNames("Db_Farbis", "db_farbis", "DB_FARBIS")]
        public string Db_Farbis { get; set; }
        [DataNames("Db_Faariva", "db_faariva", "DB_FAARIVA")]
        public double Db_Faariva { get; set; }
        /// <summary>
        /// Date and Time, stored as a string
        /// </summary>
        [DataNames("Xx_Datetim", "xx_datetim", "XX_DATETIM")]
        public string Xx_Datetim { get; set; }
        /// <summary>
        /// Xx_Utente is a double rather than a string, matching the same column in XXPAZIEN and
        /// XXPREVEN, and it reads 0 when unset.
        /// </summary>
        [DataNames("Xx_Utente", "xx_utente", "XX_UTENTE")]
        public double Xx_Utente { get; set; }
        [DataNames("Xx_Operazi", "xx_operazi", "XX_OPERAZI")]
        public string Xx_Operazi { get; set; }
        [DataNames("Xx_Change", "xx_change", "XX_CHANGE")]
        public string Xx_Change { get; set; }
    }
}
