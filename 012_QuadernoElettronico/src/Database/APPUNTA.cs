/*
 * Plain object holding twenty-two auto-properties of string, double and DateTime type, each tagged
 * with DataNames. Because the property names are lower case, the first and second names in every
 * attribute are identical, and only the third, upper-case spelling differs. A new instance starts
 * with null strings, zero doubles and DateTime.MinValue dates until values are assigned.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class APPUNTA
    {
        #region PROPS
        [DataNames("db_apdata", "db_apdata", "DB_APDATA")]
        public DateTime db_apdata { get; set; }
        [DataNames("db_aporein", "db_aporein", "DB_APOREIN")]
        public double db_aporein { get; set; }
        [DataNames("db_aporeou", "db_aporeou", "DB_APOREOU")]
        public double db_aporeou { get; set; }
        [DataNames("db_apstudi", "db_apstudi", "DB_APSTUDI")]
        public double db_apstudi { get; set; }
        [DataNames("db_apmedic", "db_apmedic", "DB_APMEDIC")]
        public double db_apmedic { get; set; }
        [DataNames("db_appacod", "db_appacod", "DB_APPACOD")]
        public string db_appacod { get; set; }
        [DataNames("db_apdescr", "db_apdescr", "DB_APDESCR")]
        public string db_apdescr { get; set; }
        [DataNames("db_note", "db_note", "DB_NOTE")]
        public string db_note { get; set; }
        [DataNames("db_guardia", "db_guardia", "DB_GUARDIA")]
        public string db_guardia { get; set; }
        [DataNames("db_apprior", "db_apprior", "DB_APPRIOR")]
        public double db_apprior { get; set; }
        [DataNames("db_apopzio", "db_apopzio", "DB_APOPZIO")]
        public string db_apopzio { get; set; }
        [DataNames("db_apritar", "db_apritar", "DB_APRITAR")]
        public string db_apritar { get; set; }
        [DataNames("db_apassis", "db_apassis", "DB_APASSIS")]
        public double db_apassis { get; set; }
        [DataNames("db_apdatai", "db_apdatai", "DB_APDATAI")]
        public DateTime db_apdatai { get; set; }
        [DataNames("db_aprichi", "db_aprichi", "DB_APRICHI")]
        public double db_aprichi { get; set; }
        [DataNames("db_applcod", "db_applcod", "DB_APPLCOD")]
        public string db_applcod { get; set; }
        /// <summary>
        /// db_datatim is typed as string, not DateTime, so whatever it holds stays as text and is
        /// not parsed into a date here.
        /// </summary>
        [DataNames("db_datatim", "db_datatim", "DB_DATATIM")]
        public string db_datatim { get; set; }
        [DataNames("db_xxcode", "db_xxcode", "DB_XXCODE")]
        public string db_xxcode { get; set; }
        [DataNames("db_apanaid", "db_apanaid", "DB_APANAID")]
        public string db_apanaid { get; set; }
        [DataNames("db_aporear", "db_aporear", "DB_APOREAR")]
        public double db_aporear { get; set; }
        [DataNames("db_aporepo", "db_aporepo", "DB_APOREPO")]
        public double db_aporepo { get; set; }
        [DataNames("db_aporeus", "db_aporeus", "DB_APOREUS")]
        public double db_aporeus { get; set; }    
        #endregion
    }
}
