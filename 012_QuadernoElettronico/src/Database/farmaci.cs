/*
 * Holds one record of four string properties, each tagged with DataNames listing one name in three
 * casings. It has no logic and only the implicit constructor.
 */
using DataNamesAttribute = TypeUtil.DataTable.DataNamesAttribute;

namespace QuadernoElettronico.Database
{
    public class FARMACI
    {
        #region Proprieta

        /// <summary>
        /// All four values stay null until they are set.
        /// </summary>
        [DataNames("Db_Fadescr", "db_fadescr", "DB_FADESCR")]
        public string Db_Fadescr { get; set; }

        [DataNames("Db_Note", "db_note", "DB_NOTE")]
        public string Db_Note { get; set; }

        [DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
        public string Db_Guardia { get; set; }

        [DataNames("Db_Faposol", "db_faposol", "DB_FAPOSOL")]
        public string Db_Faposol { get; set; }

        #endregion

        #region Costruttori

        #endregion
    }
}
