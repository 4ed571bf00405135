/*
 * Row shape for the XXAPPUNT table, with its using directives placed inside the namespace. It
 * pairs db_ap columns with a group of xx_ columns, and its numeric columns are doubles.
 */
namespace QuadernoElettronico.Database
{
    using System;
    using TypeUtil.DataTable;

    public class XXAPPUNT
    {
        [DataNames(new string[] { "xx_code", "xx_code", "XX_CODE" })]
        public string xx_code { get; set; }
        /// <summary>
        /// db_apdata is a DateTime while xx_datetim below is a string, so the two cannot be
        /// exchanged without a conversion.
        /// </summary>
        [DataNames(new string[] { "db_apdata", "db_apdata", "DB_APDATA" })]
        public DateTime db_apdata { get; set; }
        /// <summary>
        /// db_aporein and db_aporeou form a pair of doubles, followed by db_apstudi and db_apmedic,
        /// which are also doubles.
        /// </summary>
        [DataNames(new string[] { "db_aporein", "db_aporein", "DB_APOREIN" })]
        public double db_aporein { get; set; }
        [DataNames(new string[] { "db_aporeou", "db_aporeou", "DB_APOREOU" })]
        public double db_aporeou { get; set; }
        [DataNames(new string[] { "db_apstudi", "db_apstudi", "DB_APSTUDI" })]
        public double db_apstudi { get; set; }
        [DataNames(new string[] { "db_apmedic", "db_apmedic", "DB_APMEDIC" })]
        public double db_apmedic { get; set; }
        [DataNames(new string[] { "db_appacod", "db_appacod", "DB_APPACOD" })]
        public string db_appacod { get; set; }
        [DataNames(new string[] { "db_apdescr", "db_apdescr", "DB_APDESCR" })]
        public string db_apdescr { get; set; }
        [DataNames(new string[] { "db_note", "db_note", "DB_NOTE" })]
        public string db_note { get; set; }
        [DataNames(new string[] { "xx_datetim", "xx_datetim", "XX_DATETIM" })]
        public string xx_datetim { get; set; }
        /// <summary>
        /// xx_utente is the only double among the xx_ columns; the other four are strings.
        /// </summary>
        [DataNames(new string[] { "xx_utente", "xx_utente", "XX_UTENTE" })]
        public double xx_utente { get; set; }
        [DataNames(new string[] { "xx_operazi", "xx_operazi", "XX_OPERAZI" })]
        public string xx_operazi { get; set; }
        [DataNames(new string[] { "xx_change", "xx_change", "XX_CHANGE" })]
        public string xx_change { get; set; }
    }
}
