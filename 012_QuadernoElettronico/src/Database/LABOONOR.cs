/*
 * Record class for one row with one string and two double properties, each tagged with a DataNames
 * attribute in three casings; unset doubles read 0.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class LABOONOR
    {
        [DataNames("Db_Laoncod", "db_laoncod", "DB_LAONCOD")]
        public string Db_Laoncod
        {
            get;
            set;
        }

        [DataNames("Db_Lanumer", "db_lanumer", "DB_LANUMER")]
        public double Db_Lanumer
        {
            get;
            set;
        }

        [DataNames("Db_Lacosto", "db_lacosto", "DB_LACOSTO")]
        public double Db_Lacosto
        {
            get;
            set;
        }
    }
}
