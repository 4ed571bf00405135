/*
 * Defines a record class that holds one row's fields as auto-implemented properties. Each property
 * is tagged with a DataNames attribute listing its name in property, lower and upper casing, and
 * no logic runs here.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class FOTO
    {
        [DataNames("Db_Fopacod", "db_fopacod", "DB_FOPACOD")]
        public string Db_Fopacod
        {
            get;
            set;
        }

        [DataNames("Db_Fonome", "db_fonome", "DB_FONOME")]
        public string Db_Fonome
        {
            get;
            set;
        }

        [DataNames("Db_Focarat", "db_focarat", "DB_FOCARAT")]
        public string Db_Focarat
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Foprogr is the only double here, so it defaults to 0.
        /// </summary>
        [DataNames("Db_Foprogr", "db_foprogr", "DB_FOPROGR")]
        public double Db_Foprogr
        {
            get;
            set;
        }

        [DataNames("Db_Fostato", "db_fostato", "DB_FOSTATO")]
        public string Db_Fostato
        {
            get;
            set;
        }
    }
}
