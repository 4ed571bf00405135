/*
 * Holds one record as a plain object of eight auto-implemented properties, each tagged with a
 * DataNames attribute listing the property name as written, in lower case and in upper case.
 * Db_Code is the first property, ahead of a string and the record's date. The class only stores
 * values and shares the Db_Note attribute strings with ORTODONZ.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class PARODONT
    {
        [DataNames("Db_Code", "db_code", "DB_CODE")]
        public string Db_Code
        {
            get;
            set;
        }

        [DataNames("Db_Papacod", "db_papacod", "DB_PAPACOD")]
        public string Db_Papacod
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        [DataNames("Db_Padata", "db_padata", "DB_PADATA")]
        public System.DateTime Db_Padata
        {
            get;
            set;
        }

        [DataNames("Db_Pabioma", "db_pabioma", "DB_PABIOMA")]
        public string Db_Pabioma
        {
            get;
            set;
        }

        [DataNames("Db_Pamemb", "db_pamemb", "DB_PAMEMB")]
        public string Db_Pamemb
        {
            get;
            set;
        }

        [DataNames("Db_Note", "db_note", "DB_NOTE")]
        public string Db_Note
        {
            get;
            set;
        }

        [DataNames("Db_Palocal", "db_palocal", "DB_PALOCAL")]
        public string Db_Palocal
        {
            get;
            set;
        }

        /// <summary>
        /// This property is typed double, so it holds numbers only and reads 0.0 until assigned,
        /// which a caller cannot tell apart from a stored zero.
        /// </summary>
        [DataNames("Db_Patipo", "db_patipo", "DB_PATIPO")]
        public double Db_Patipo
        {
            get;
            set;
        }
    }
}
