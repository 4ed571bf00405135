/*
 * Holds one record as a plain object whose six auto-implemented properties each carry a DataNames
 * attribute giving the property name in its own, lower-case and upper-case spellings. The
 * properties are four strings, one double and one DateTime, with no logic beyond storing them.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class PAGAMENT
    {
        [DataNames("Db_Acfacod", "db_acfacod", "DB_ACFACOD")]
        public string Db_Acfacod
        {
            get;
            set;
        }

        [DataNames("Db_Acincod", "db_acincod", "DB_ACINCOD")]
        public string Db_Acincod
        {
            get;
            set;
        }

        /// <summary>
        /// The only numeric property. It reads 0.0 until set.
        /// </summary>
        [DataNames("Db_Acquant", "db_acquant", "DB_ACQUANT")]
        public double Db_Acquant
        {
            get;
            set;
        }

        [DataNames("Db_Acvrata", "db_acvrata", "DB_ACVRATA")]
        public string Db_Acvrata
        {
            get;
            set;
        }

        /// <summary>
        /// Cannot be null; an unset record reports DateTime.MinValue here.
        /// </summary>
        [DataNames("Db_Acdata", "db_acdata", "DB_ACDATA")]
        public System.DateTime Db_Acdata
        {
            get;
            set;
        }

        [DataNames("Db_Acasseg", "db_acasseg", "DB_ACASSEG")]
        public string Db_Acasseg
        {
            get;
            set;
        }
    }
}
