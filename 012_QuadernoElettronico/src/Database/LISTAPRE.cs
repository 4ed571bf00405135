/*
 * Record class for one row whose four properties are all strings, each tagged with a DataNames
 * attribute in property, lower and upper casing; unset values read null.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class LISTAPRE
    {
        [DataNames("Db_Liprcod", "db_liprcod", "DB_LIPRCOD")]
        public string Db_Liprcod
        {
            get;
            set;
        }

        [DataNames("Db_Lioncod", "db_lioncod", "DB_LIONCOD")]
        public string Db_Lioncod
        {
            get;
            set;
        }

        [DataNames("Db_Lidenti", "db_lidenti", "DB_LIDENTI")]
        public string Db_Lidenti
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Livolte is text, so any numeric use needs parsing first.
        /// </summary>
        [DataNames("Db_Livolte", "db_livolte", "DB_LIVOLTE")]
        public string Db_Livolte
        {
            get;
            set;
        }
    }
}
