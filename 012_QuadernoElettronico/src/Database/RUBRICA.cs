/*
 * Row shape for the RUBRICA table: fourteen string properties, each named exactly as its
 * lower-case column and tagged with the spellings the mapper can match.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class RUBRICA
    {
        /// <summary>
        /// The first two spellings in each attribute are the same lower-case name, so every
        /// attribute here names only two distinct forms, lower and upper case.
        /// </summary>
        [DataNames(new string[] { "db_runome", "db_runome", "DB_RUNOME" })]
        public string db_runome { get; set; }
        [DataNames(new string[] { "db_rusuffi", "db_rusuffi", "DB_RUSUFFI" })]
        public string db_rusuffi { get; set; }
        [DataNames(new string[] { "db_ruindir", "db_ruindir", "DB_RUINDIR" })]
        public string db_ruindir { get; set; }
        [DataNames(new string[] { "db_rucitta", "db_rucitta", "DB_RUCITTA" })]
        public string db_rucitta { get; set; }
        [DataNames(new string[] { "db_rucap", "db_rucap", "DB_RUCAP" })]
        public string db_rucap { get; set; }
        [DataNames(new string[] { "db_ruprovi", "db_ruprovi", "DB_RUPROVI" })]
        public string db_ruprovi { get; set; }
        [DataNames(new string[] { "db_rutelef", "db_rutelef", "DB_RUTELEF" })]
        public string db_rutelef { get; set; }
        /// <summary>
        /// db_rutelef is followed by db_ru2tele, while db_ru3tele and db_ru4tele are declared after
        /// db_guardia.
        /// </summary>
        [DataNames(new string[] { "db_ru2tele", "db_ru2tele", "DB_RU2TELE" })]
        public string db_ru2tele { get; set; }
        [DataNames(new string[] { "db_rufax", "db_rufax", "DB_RUFAX" })]
        public string db_rufax { get; set; }
        [DataNames(new string[] { "db_note", "db_note", "DB_NOTE" })]
        public string db_note { get; set; }
        [DataNames(new string[] { "db_guardia", "db_guardia", "DB_GUARDIA" })]
        public string db_guardia { get; set; }
        [DataNames(new string[] { "db_ru3tele", "db_ru3tele", "DB_RU3TELE" })]
        public string db_ru3tele { get; set; }
        [DataNames(new string[] { "db_ru4tele", "db_ru4tele", "DB_RU4TELE" })]
        public string db_ru4tele { get; set; }
        /// <summary>
        /// db_ruemail is the last property. Like all the others it is a string, so it stays null
        /// when no column fills it.
        /// </summary>
        [DataNames(new string[] { "db_ruemail", "db_ruemail", "DB_RUEMAIL" })]
        public string db_ruemail { get; set; }
    }
}
