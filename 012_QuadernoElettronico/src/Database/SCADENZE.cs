/*
 * Row shape for the SCADENZE table, mapping each column through its listed spellings onto a
 * string, double or DateTime property. System is imported here only for DateTime.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class SCADENZE
    {
        [DataNames(new string[] { "db_scmotiv", "db_scmotiv", "DB_SCMOTIV" })]
        public string db_scmotiv { get; set; }
        /// <summary>
        /// db_scdata is a DateTime, which is a value type, so a row that never fills it leaves
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataNames(new string[] { "db_scdata", "db_scdata", "DB_SCDATA" })]
        public DateTime db_scdata { get; set; }
        [DataNames(new string[] { "db_scavver", "db_scavver", "DB_SCAVVER" })]
        public string db_scavver { get; set; }
        [DataNames(new string[] { "db_note", "db_note", "DB_NOTE" })]
        public string db_note { get; set; }
        [DataNames(new string[] { "db_guardia", "db_guardia", "DB_GUARDIA" })]
        public string db_guardia { get; set; }
        /// <summary>
        /// db_scnoann, db_scora and db_scutent are doubles, while the properties next to them,
        /// db_scorari, db_scgiorn and db_scmesi, are strings.
        /// </summary>
        [DataNames(new string[] { "db_scnoann", "db_scnoann", "DB_SCNOANN" })]
        public double db_scnoann { get; set; }
        [DataNames(new string[] { "db_scora", "db_scora", "DB_SCORA" })]
        public double db_scora { get; set; }
        [DataNames(new string[] { "db_scorari", "db_scorari", "DB_SCORARI" })]
        public string db_scorari { get; set; }
        [DataNames(new string[] { "db_scgiorn", "db_scgiorn", "DB_SCGIORN" })]
        public string db_scgiorn { get; set; }
        [DataNames(new string[] { "db_scutent", "db_scutent", "DB_SCUTENT" })]
        public double db_scutent { get; set; }
        [DataNames(new string[] { "db_scmesi", "db_scmesi", "DB_SCMESI" })]
        public string db_scmesi { get; set; }
    }
}
