/*
 * Plain object with twenty-five auto-properties: eighteen strings, six doubles and one DateTime.
 * Each property carries a DataNames attribute with its column name in mixed, lower and upper case.
 * Nothing here checks or converts values, so whatever is assigned is kept as given. A new instance
 * starts with null strings, zero doubles and DateTime.MinValue for the date.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class ASSICURA
    {
        #region PROPS
        [DataNames("Db_Asnumer", "db_asnumer", "DB_ASNUMER")]
        public double Db_Asnumer { get; set; }
        [DataNames("Db_Asnome", "db_asnome", "DB_ASNOME")]
        public string Db_Asnome { get; set; }
        [DataNames("Db_Ascodfi", "db_ascodfi", "DB_ASCODFI")]
        public string Db_Ascodfi { get; set; }
        [DataNames("Db_Asindir", "db_asindir", "DB_ASINDIR")]
        public string Db_Asindir { get; set; }
        [DataNames("Db_Ascap", "db_ascap", "DB_ASCAP")]
        public string Db_Ascap { get; set; }
        [DataNames("Db_Ascitta", "db_ascitta", "DB_ASCITTA")]
        public string Db_Ascitta { get; set; }
        [DataNames("Db_Asprovi", "db_asprovi", "DB_ASPROVI")]
        public string Db_Asprovi { get; set; }
        [DataNames("Db_Astipo", "db_astipo", "DB_ASTIPO")]
        public double Db_Astipo { get; set; }
        [DataNames("Db_Asriten", "db_asriten", "DB_ASRITEN")]
        public string Db_Asriten { get; set; }
        [DataNames("Db_Asasseg", "db_asasseg", "DB_ASASSEG")]
        public string Db_Asasseg { get; set; }
        /// <summary>
        /// Db_Asfm and the other double properties default to 0.0, so a stored zero cannot be told
        /// apart from an unassigned value.
        /// </summary>
        [DataNames("Db_Asfm", "db_asfm", "DB_ASFM")]
        public double Db_Asfm { get; set; }
        [DataNames("Db_Aspagam", "db_aspagam", "DB_ASPAGAM")]
        public double Db_Aspagam { get; set; }
        [DataNames("Db_Aspagat", "db_aspagat", "DB_ASPAGAT")]
        public string Db_Aspagat { get; set; }
        [DataNames("Db_Asaliri", "db_asaliri", "DB_ASALIRI")]
        public double Db_Asaliri { get; set; }
        [DataNames("Db_Asfatpa", "db_asfatpa", "DB_ASFATPA")]
        public string Db_Asfatpa { get; set; }
        [DataNames("Db_Aspiva", "db_aspiva", "DB_ASPIVA")]
        public string Db_Aspiva { get; set; }
        /// <summary>
        /// The Db_As000pa to Db_As003pa group mixes types: 000, 002 and 003 are strings while 001
        /// is a DateTime.
        /// </summary>
        [DataNames("Db_As000pa", "db_as000pa", "DB_AS000PA")]
        public string Db_As000pa { get; set; }
        /// <summary>
        /// Db_As001pa is the only date in this class. Because it is a non-nullable DateTime, it
        /// starts as DateTime.MinValue on a new instance.
        /// </summary>
        [DataNames("Db_As001pa", "db_as001pa", "DB_AS001PA")]
        public DateTime Db_As001pa { get; set; }
        [DataNames("Db_As002pa", "db_as002pa", "DB_AS002PA")]
        public string Db_As002pa { get; set; }
        [DataNames("Db_As003pa", "db_as003pa", "DB_AS003PA")]
        public string Db_As003pa { get; set; }
        [DataNames("Db_As000fe", "db_as000fe", "DB_AS000FE")]
        public string Db_As000fe { get; set; }
        [DataNames("Db_Asnazio", "db_asnazio", "DB_ASNAZIO")]
        public string Db_Asnazio { get; set; }
        [DataNames("Db_Aspec", "db_aspec", "DB_ASPEC")]
        public string Db_Aspec { get; set; }
        [DataNames("Db_Assplit", "db_assplit", "DB_ASSPLIT")]
        public string Db_Assplit { get; set; }
        [DataNames("Db_Asintes", "db_asintes", "DB_ASINTES")]
        public double Db_Asintes { get; set; }
        #endregion
    }
}
