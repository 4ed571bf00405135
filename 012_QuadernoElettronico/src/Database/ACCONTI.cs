/*
 * Carries a set of named values as a plain object with twelve auto-properties. Each property has a
 * DataNames attribute that gives its column name in mixed, lower and upper case. The properties
 * are a mix of strings, doubles and two DateTime values.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class ACCONTI
    {
        #region PROPS
        [DataNames("Db_Acelcod", "db_acelcod", "DB_ACELCOD")]
        public string Db_Acelcod { get; set; }
        [DataNames("Db_Acdata", "db_acdata", "DB_ACDATA")]
        public DateTime Db_Acdata { get; set; }
        [DataNames("Db_Aclire", "db_aclire", "DB_ACLIRE")]
        public double Db_Aclire { get; set; }
        [DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
        public string Db_Guardia { get; set; }
        [DataNames("Db_Acasseg", "db_acasseg", "DB_ACASSEG")]
        public string Db_Acasseg { get; set; }
        [DataNames("Db_Acmedic", "db_acmedic", "DB_ACMEDIC")]
        public double Db_Acmedic { get; set; }
        [DataNames("Db_Acinter", "db_acinter", "DB_ACINTER")]
        public double Db_Acinter { get; set; }
        [DataNames("Db_Acassic", "db_acassic", "DB_ACASSIC")]
        public double Db_Acassic { get; set; }
        [DataNames("Db_Acfanum", "db_acfanum", "DB_ACFANUM")]
        public double Db_Acfanum { get; set; }
        [DataNames("Db_Acfadat", "db_acfadat", "DB_ACFADAT")]
        public DateTime Db_Acfadat { get; set; }
        [DataNames("Db_Acfabis", "db_acfabis", "DB_ACFABIS")]
        public string Db_Acfabis { get; set; }
        [DataNames("Db_Acacsbo", "db_acacsbo", "DB_ACACSBO")]
        public double Db_Acacsbo { get; set; }
        #endregion
    }
}
