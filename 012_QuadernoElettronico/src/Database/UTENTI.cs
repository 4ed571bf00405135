/*
 * Row shape for the UTENTI table: fifteen properties, each tagged with its lower- and upper-case
 * column spellings. All are strings except the double db_utrete and the DateTime db_utrdata.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class UTENTI
    {
        [DataNames(new string[] { "db_utpass", "db_utpass", "DB_UTPASS" })]
        public string db_utpass { get; set; }
        /// <summary>
        /// db_code is the lower-case form of ONORARIO's Db_Code. Both attributes list DB_CODE, so a
        /// column with that name fills either class.
        /// </summary>
        [DataNames(new string[] { "db_code", "db_code", "DB_CODE" })]
        public string db_code { get; set; }
        [DataNames(new string[] { "db_utdear", "db_utdear", "DB_UTDEAR" })]
        public string db_utdear { get; set; }
        [DataNames(new string[] { "db_utitola", "db_utitola", "DB_UTITOLA" })]
        public string db_utitola { get; set; }
        [DataNames(new string[] { "db_utdirda", "db_utdirda", "DB_UTDIRDA" })]
        public string db_utdirda { get; set; }
        [DataNames(new string[] { "db_utlock", "db_utlock", "DB_UTLOCK" })]
        public string db_utlock { get; set; }
        [DataNames(new string[] { "db_note", "db_note", "DB_NOTE" })]
        public string db_note { get; set; }
        [DataNames(new string[] { "db_utconfi", "db_utconfi", "DB_UTCONFI" })]
        public string db_utconfi { get; set; }
        [DataNames(new string[] { "db_foto", "db_foto", "DB_FOTO" })]
        public string db_foto { get; set; }
        /// <summary>
        /// db_utrete is the only double here, so a row without a matching column yields 0 for it.
        /// </summary>
        [DataNames(new string[] { "db_utrete", "db_utrete", "DB_UTRETE" })]
        public double db_utrete { get; set; }
        [DataNames(new string[] { "db_utrusfu", "db_utrusfu", "DB_UTRUSFU" })]
        public string db_utrusfu { get; set; }
        /// <summary>
        /// db_utrdata is a DateTime and keeps DateTime.MinValue when unset, whereas the string
        /// properties stay null.
        /// </summary>
        [DataNames(new string[] { "db_utrdata", "db_utrdata", "DB_UTRDATA" })]
        public DateTime db_utrdata { get; set; }
        [DataNames(new string[] { "db_utnasco", "db_utnasco", "DB_UTNASCO" })]
        public string db_utnasco { get; set; }
        [DataNames(new string[] { "db_utrespo", "db_utrespo", "DB_UTRESPO" })]
        public string db_utrespo { get; set; }
        [DataNames(new string[] { "db_utrncnt", "db_utrncnt", "DB_UTRNCNT" })]
        public string db_utrncnt { get; set; }
    }
}
