/*
 * Plain object with three string properties, each tagged with DataNames; the attribute on DB_CODE
 * gives the same spelling as its first and third name.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class ANNOTA
    {
        #region PROPS
        [DataNames("DB_CODE", "db_code", "DB_CODE")]
        public string DB_CODE { get; set; }
        [DataNames("DB_ANDESCR", "db_andescr", "DB_ANDESCR")]
        public string DB_ANDESCR { get; set; }
        [DataNames("DB_NOTE", "db_note", "DB_NOTE")]
        public string DB_NOTE { get; set; }    
        #endregion
    }
}
