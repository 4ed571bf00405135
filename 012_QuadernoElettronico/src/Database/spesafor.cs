/*
 * Holds one row of fifty-eight columns as settable properties: text codes, amounts and rates as
 * double, three DateTime fields and many short text fields. Each property carries a DataNames
 * attribute giving its column name in mixed, lower and upper case for the TypeUtil.DataTable code
 * to bind by. The class has no behaviour, validation or links between fields, so any totals or
 * consistency among the numeric columns must be kept by the code that fills it.
 */
using System;
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class SPESAFOR
    {
        /// <summary>
        /// Carries the same DataNames entry as the Db_Code property of SOTTOCON and TIPIMA.
        /// </summary>
        [DataNames( "Db_Code", "db_code", "DB_CODE" )]
        public string Db_Code { get; set; }
        [DataNames( "Db_Spfocod", "db_spfocod", "DB_SPFOCOD" )]
        public string Db_Spfocod { get; set; }
        [DataNames( "Db_Spdescr", "db_spdescr", "DB_SPDESCR" )]
        public string Db_Spdescr { get; set; }
        [DataNames( "Db_Spcosto", "db_spcosto", "DB_SPCOSTO" )]
        public double Db_Spcosto { get; set; }
        [DataNames( "Db_Spcoiva", "db_spcoiva", "DB_SPCOIVA" )]
        public double Db_Spcoiva { get; set; }
        /// <summary>
        /// Kept as a string, so leading zeros or letters in the value survive unchanged.
        /// </summary>
        [DataNames( "Db_Spnumer", "db_spnumer", "DB_SPNUMER" )]
        public string Db_Spnumer { get; set; }
        /// <summary>
        /// DateTime is a value type: until set, this and the other two dates read as
        /// DateTime.MinValue, never null.
        /// </summary>
        [DataNames( "Db_Spdata", "db_spdata", "DB_SPDATA" )]
        public DateTime Db_Spdata { get; set; }
        [DataNames( "Db_Sprate", "db_sprate", "DB_SPRATE" )]
        public string Db_Sprate { get; set; }
        /// <summary>
        /// Db_Spimpo1 to Db_Spimpo4 and Db_Spiva1 to Db_Spiva4 form two parallel sets of four
        /// doubles; the class does not pair or sum them.
        /// </summary>
        [DataNames( "Db_Spimpo1", "db_spimpo1", "DB_SPIMPO1" )]
        public double Db_Spimpo1 { get; set; }
        [DataNames( "Db_Spimpo2", "db_spimpo2", "DB_SPIMPO2" )]
        public double Db_Spimpo2 { get; set; }
        [DataNames( "Db_Spimpo3", "db_spimpo3", "DB_SPIMPO3" )]
        public double Db_Spimpo3 { get; set; }
        [DataNames( "Db_Spimpo4", "db_spimpo4", "DB_SPIMPO4" )]
        public double Db_Spimpo4 { get; set; }
        [DataNames( "Db_Spiva1", "db_spiva1", "DB_SPIVA1" )]
        public double Db_Spiva1 { get; set; }
        [DataNames( "Db_Spiva2", "db_spiva2", "DB_SPIVA2" )]
        public double Db_Spiva2 { get; set; }
        [DataNames( "Db_Spiva3", "db_spiva3", "DB_SPIVA3" )]
        public double Db_Spiva3 { get; set; }
        [DataNames( "Db_Spiva4", "db_spiva4", "DB_SPIVA4" )]
        public double Db_Spiva4 { get; set; }
        [DataNames( "Db_Spdatar", "db_spdatar", "DB_SPDATAR" )]
        public DateTime Db_Spdatar { get; set; }
        [DataNames( "Db_Spregis", "db_spregis", "DB_SPREGIS" )]
        public double Db_Spregis { get; set; }
        [DataNames( "Db_Note", "db_note", "DB_NOTE" )]
        public string Db_Note { get; set; }
        [DataNames( "Db_Spsiono", "db_spsiono", "DB_SPSIONO" )]
        public string Db_Spsiono { get; set; }
        [DataNames( "Db_Spfofor", "db_spfofor", "DB_SPFOFOR" )]
        public string Db_Spfofor { get; set; }
        [DataNames( "Db_Spriten", "db_spriten", "DB_SPRITEN" )]
        public string Db_Spriten { get; set; }
        /// <summary>
        /// Db_Spvalri, Db_Spcosri and Db_Spaliri are independent doubles; none is derived from the
        /// others here.
        /// </summary>
        [DataNames( "Db_Spvalri", "db_spvalri", "DB_SPVALRI" )]
        public double Db_Spvalri { get; set; }
        [DataNames( "Db_Spcosri", "db_spcosri", "DB_SPCOSRI" )]
        public double Db_Spcosri { get; set; }
        [DataNames( "Db_Spaliri", "db_spaliri", "DB_SPALIRI" )]
        public double Db_Spaliri { get; set; }
        [DataNames( "Db_Spscimp", "db_spscimp", "DB_SPSCIMP" )]
        public double Db_Spscimp { get; set; }
        /// <summary>
        /// The Db_Sppr group mixes doubles and strings; the string members Db_Spprrit and
        /// Db_Spprivc take whatever text the source holds.
        /// </summary>
        [DataNames( "Db_Spprtip", "db_spprtip", "DB_SPPRTIP" )]
        public double Db_Spprtip { get; set; }
        [DataNames( "Db_Spprimp", "db_spprimp", "DB_SPPRIMP" )]
        public double Db_Spprimp { get; set; }
        [DataNames( "Db_Sppriva", "db_sppriva", "DB_SPPRIVA" )]
        public double Db_Sppriva { get; set; }
        [DataNames( "Db_Sppralc", "db_sppralc", "DB_SPPRALC" )]
        public double Db_Sppralc { get; set; }
        [DataNames( "Db_Spprrit", "db_spprrit", "DB_SPPRRIT" )]
        public string Db_Spprrit { get; set; }
        [DataNames( "Db_Spprivc", "db_spprivc", "DB_SPPRIVC" )]
        public string Db_Spprivc { get; set; }
        [DataNames( "Db_Spscnot", "db_spscnot", "DB_SPSCNOT" )]
        public string Db_Spscnot { get; set; }
        [DataNames( "Db_Spcpnot", "db_spcpnot", "DB_SPCPNOT" )]
        public string Db_Spcpnot { get; set; }
        [DataNames( "Db_Spctrl", "db_spctrl", "DB_SPCTRL" )]
        public string Db_Spctrl { get; set; }
        [DataNames( "Db_Sptipri", "db_sptipri", "DB_SPTIPRI" )]
        public double Db_Sptipri { get; set; }
        [DataNames( "Db_Spfe", "db_spfe", "DB_SPFE" )]
        public string Db_Spfe { get; set; }
        [DataNames( "Db_Spfotip", "db_spfotip", "DB_SPFOTIP" )]
        public double Db_Spfotip { get; set; }
        /// <summary>
        /// Db_Spidsdi, Db_Spxmltd, Db_Spiddoc and Db_Sptd are doubles, so whole-number values are
        /// exact only up to 2^53 (9,007,199,254,740,992); a larger value is rounded on assignment.
        /// </summary>
        [DataNames( "Db_Spidsdi", "db_spidsdi", "DB_SPIDSDI" )]
        public double Db_Spidsdi { get; set; }
        [DataNames( "Db_Spxmltd", "db_spxmltd", "DB_SPXMLTD" )]
        public double Db_Spxmltd { get; set; }
        [DataNames( "Db_Spalleg", "db_spalleg", "DB_SPALLEG" )]
        public string Db_Spalleg { get; set; }
        [DataNames( "Db_Sparrot", "db_sparrot", "DB_SPARROT" )]
        public double Db_Sparrot { get; set; }
        [DataNames( "Db_Sparimp", "db_sparimp", "DB_SPARIMP" )]
        public double Db_Sparimp { get; set; }
        /// <summary>
        /// Db_Spesc15, Db_Spbollo, Db_Sprival and Db_Sptipri are doubles here, while VOCISPES
        /// declares Db_Voesc15, Db_Vobollo, Db_Vorival and Db_Votipri as strings, so copying
        /// between the two needs an explicit conversion.
        /// </summary>
        [DataNames( "Db_Spesc15", "db_spesc15", "DB_SPESC15" )]
        public double Db_Spesc15 { get; set; }
        [DataNames( "Db_Spbollo", "db_spbollo", "DB_SPBOLLO" )]
        public double Db_Spbollo { get; set; }
        [DataNames( "Db_Spdtsdi", "db_spdtsdi", "DB_SPDTSDI" )]
        public DateTime Db_Spdtsdi { get; set; }
        [DataNames( "Db_Spgiust", "db_spgiust", "DB_SPGIUST" )]
        public string Db_Spgiust { get; set; }
        [DataNames( "Db_Sprival", "db_sprival", "DB_SPRIVAL" )]
        public double Db_Sprival { get; set; }
        [DataNames( "Db_Spcontr", "db_spcontr", "DB_SPCONTR" )]
        public string Db_Spcontr { get; set; }
        [DataNames( "Db_Spvista", "db_spvista", "DB_SPVISTA" )]
        public string Db_Spvista { get; set; }
        [DataNames( "Db_Sppagfe", "db_sppagfe", "DB_SPPAGFE" )]
        public string Db_Sppagfe { get; set; }
        [DataNames( "Db_Sperrfe", "db_sperrfe", "DB_SPERRFE" )]
        public string Db_Sperrfe { get; set; }
        [DataNames( "Db_Spiddoc", "db_spiddoc", "DB_SPIDDOC" )]
        public double Db_Spiddoc { get; set; }
        [DataNames( "Db_Sptd", "db_sptd", "DB_SPTD" )]
        public double Db_Sptd { get; set; }
        /// <summary>
        /// Db_Spsem24 and Db_Spprsot are plain text; the class does not turn an empty string into
        /// null or the other way round.
        /// </summary>
        [DataNames( "Db_Spsem24", "db_spsem24", "DB_SPSEM24" )]
        public string Db_Spsem24 { get; set; }
        [DataNames( "Db_Spprsot", "db_spprsot", "DB_SPPRSOT" )]
        public string Db_Spprsot { get; set; }
        /// <summary>
        /// Db_Spabbuo and Db_Spivand close the row as two more doubles that default to 0.
        /// </summary>
        [DataNames( "Db_Spabbuo", "db_spabbuo", "DB_SPABBUO" )]
        public double Db_Spabbuo { get; set; }
        [DataNames( "Db_Spivand", "db_spivand", "DB_SPIVAND" )]
        public double Db_Spivand { get; set; }
        /// <summary>
        /// Empty constructor: a new instance has null strings, zero doubles and DateTime.MinValue
        /// dates until each property is set.
        /// </summary>
        public SPESAFOR()
        {
        }
    }
}
