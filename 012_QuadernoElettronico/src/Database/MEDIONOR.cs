/*
 * Record class for one row with one string and three double properties, each tagged with a
 * DataNames attribute in property, lower and upper casing. There is no logic, and unset doubles
 * read 0 rather than null.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class MEDIONOR
    {
        [DataNames("Db_Meoncod", "db_meoncod", "DB_MEONCOD")]
        public string Db_Meoncod
        {
            get;
            set;
        }

        [DataNames("Db_Meutnum", "db_meutnum", "DB_MEUTNUM")]
        public double Db_Meutnum
        {
            get;
            set;
        }

        [DataNames("Db_Mecosto", "db_mecosto", "DB_MECOSTO")]
        public double Db_Mecosto
        {
            get;
            set;
        }

        [DataNames("Db_Meperce", "db_meperce", "DB_MEPERCE")]
        public double Db_Meperce
        {
            get;
            set;
        }
    }
}
