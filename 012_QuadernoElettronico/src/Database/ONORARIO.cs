/*
 * Row shape for the ONORARIO table: one public property per column, each tagged with the column
 * spellings it answers to, ready for Database<T> to fill through DataNamesMapper. Numeric columns
 * are typed double and text columns string. The class has no logic and no explicit constructor, so
 * its implicit parameterless one satisfies the class, new() constraint of Database<T>.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// Every column name listed here is at most ten characters, the dBase field-name limit;
    /// Db_Oncost2, for example, has exactly ten.
    /// </summary>
    public class ONORARIO
    {
        /// <summary>
        /// Each attribute lists three spellings: as written, all lower case and all upper case.
        /// Db_Code, db_code and DB_CODE therefore all name this property, while a column spelled
        /// dB_Code matches none of them.
        /// </summary>
        [DataNames(new string[] { "Db_Code", "db_code", "DB_CODE" })]
        public string Db_Code { get; set; }
        /// <summary>
        /// Typed double like every numeric column here, so comparing it with an int literal such as
        /// 1 first converts the literal to 1.0.
        /// </summary>
        [DataNames(new string[] { "Db_Ontipo", "db_ontipo", "DB_ONTIPO" })]
        public double Db_Ontipo { get; set; }
        [DataNames(new string[] { "Db_Ondescr", "db_ondescr", "DB_ONDESCR" })]
        public string Db_Ondescr { get; set; }
        /// <summary>
        /// Db_Oncosto starts a run of doubles that continues with Db_Oncost2 to Db_Oncost4.
        /// Db_Oncost5 and Db_Oncost6 are declared further down, so the numbered set is split in
        /// this class.
        /// </summary>
        [DataNames(new string[] { "Db_Oncosto", "db_oncosto", "DB_ONCOSTO" })]
        public double Db_Oncosto { get; set; }
        [DataNames(new string[] { "Db_Oncost2", "db_oncost2", "DB_ONCOST2" })]
        public double Db_Oncost2 { get; set; }
        [DataNames(new string[] { "Db_Oncost3", "db_oncost3", "DB_ONCOST3" })]
        public double Db_Oncost3 { get; set; }
        [DataNames(new string[] { "Db_Oncost4", "db_oncost4", "DB_ONCOST4" })]
        public double Db_Oncost4 { get; set; }
        /// <summary>
        /// No code in this class sets a property, so a string such as this one stays null and a
        /// double stays 0 unless a listed spelling is matched.
        /// </summary>
        [DataNames(new string[] { "Db_Oncodic", "db_oncodic", "DB_ONCODIC" })]
        public string Db_Oncodic { get; set; }
        [DataNames(new string[] { "Db_Guardia", "db_guardia", "DB_GUARDIA" })]
        public string Db_Guardia { get; set; }
        [DataNames(new string[] { "Db_Onlydes", "db_onlydes", "DB_ONLYDES" })]
        public string Db_Onlydes { get; set; }
        [DataNames(new string[] { "Db_Onicon", "db_onicon", "DB_ONICON" })]
        public string Db_Onicon { get; set; }
        [DataNames(new string[] { "Db_Onripma", "db_onripma", "DB_ONRIPMA" })]
        public string Db_Onripma { get; set; }
        [DataNames(new string[] { "Db_Onsotto", "db_onsotto", "DB_ONSOTTO" })]
        public double Db_Onsotto { get; set; }
        [DataNames(new string[] { "Db_Oncalco", "db_oncalco", "DB_ONCALCO" })]
        public double Db_Oncalco { get; set; }
        [DataNames(new string[] { "Db_Onfattu", "db_onfattu", "DB_ONFATTU" })]
        public double Db_Onfattu { get; set; }
        [DataNames(new string[] { "Db_Ontempo", "db_ontempo", "DB_ONTEMPO" })]
        public double Db_Ontempo { get; set; }
        [DataNames(new string[] { "Db_Onmedic", "db_onmedic", "DB_ONMEDIC" })]
        public double Db_Onmedic { get; set; }
        /// <summary>
        /// This is the first of several string pairs that differ only in an r or i after Db_On. The
        /// others are Db_Onrradi/Db_Oniradi and Db_Onrloca/Db_Oniloca, and further down
        /// Db_Onrqua2/Db_Oniqua2 and Db_Onrqua3/Db_Oniqua3.
        /// </summary>
        [DataNames(new string[] { "Db_Onrquad", "db_onrquad", "DB_ONRQUAD" })]
        public string Db_Onrquad { get; set; }
        [DataNames(new string[] { "Db_Oniquad", "db_oniquad", "DB_ONIQUAD" })]
        public string Db_Oniquad { get; set; }
        [DataNames(new string[] { "Db_Oniesse", "db_oniesse", "DB_ONIESSE" })]
        public string Db_Oniesse { get; set; }
        [DataNames(new string[] { "Db_Onrradi", "db_onrradi", "DB_ONRRADI" })]
        public string Db_Onrradi { get; set; }
        [DataNames(new string[] { "Db_Oniradi", "db_oniradi", "DB_ONIRADI" })]
        public string Db_Oniradi { get; set; }
        [DataNames(new string[] { "Db_Onrloca", "db_onrloca", "DB_ONRLOCA" })]
        public string Db_Onrloca { get; set; }
        [DataNames(new string[] { "Db_Oniloca", "db_oniloca", "DB_ONILOCA" })]
        public string Db_Oniloca { get; set; }
        /// <summary>
        /// Db_Ontemp1 is a string while Db_Ontempo above is a double, so neither can be assigned to
        /// the other without a conversion.
        /// </summary>
        [DataNames(new string[] { "Db_Ontemp1", "db_ontemp1", "DB_ONTEMP1" })]
        public string Db_Ontemp1 { get; set; }
        [DataNames(new string[] { "Db_Oncost5", "db_oncost5", "DB_ONCOST5" })]
        public double Db_Oncost5 { get; set; }
        [DataNames(new string[] { "Db_Oncost6", "db_oncost6", "DB_ONCOST6" })]
        public double Db_Oncost6 { get; set; }
        [DataNames(new string[] { "Db_Onradia", "db_onradia", "DB_ONRADIA" })]
        public double Db_Onradia { get; set; }
        [DataNames(new string[] { "Db_Ondispo", "db_ondispo", "DB_ONDISPO" })]
        public string Db_Ondispo { get; set; }
        [DataNames(new string[] { "Db_Onpresc", "db_onpresc", "DB_ONPRESC" })]
        public string Db_Onpresc { get; set; }
        [DataNames(new string[] { "Db_Onigien", "db_onigien", "DB_ONIGIEN" })]
        public string Db_Onigien { get; set; }
        [DataNames(new string[] { "Db_Onesegu", "db_onesegu", "DB_ONESEGU" })]
        public string Db_Onesegu { get; set; }
        [DataNames(new string[] { "Db_Onstudi", "db_onstudi", "DB_ONSTUDI" })]
        public double Db_Onstudi { get; set; }
        [DataNames(new string[] { "Db_Onusl", "db_onusl", "DB_ONUSL" })]
        public string Db_Onusl { get; set; }
        [DataNames(new string[] { "Db_Onrichi", "db_onrichi", "DB_ONRICHI" })]
        public string Db_Onrichi { get; set; }
        [DataNames(new string[] { "Db_Onstamp", "db_onstamp", "DB_ONSTAMP" })]
        public string Db_Onstamp { get; set; }
        [DataNames(new string[] { "Db_Onspesa", "db_onspesa", "DB_ONSPESA" })]
        public double Db_Onspesa { get; set; }
        [DataNames(new string[] { "Db_Onadiac", "db_onadiac", "DB_ONADIAC" })]
        public string Db_Onadiac { get; set; }
        [DataNames(new string[] { "Db_Onrqua2", "db_onrqua2", "DB_ONRQUA2" })]
        public string Db_Onrqua2 { get; set; }
        [DataNames(new string[] { "Db_Oniqua2", "db_oniqua2", "DB_ONIQUA2" })]
        public string Db_Oniqua2 { get; set; }
        /// <summary>
        /// Db_Note also appears in all four other row classes, and Db_Guardia appears in RUBRICA
        /// and SCADENZE, spelled in lower case there. Each attribute includes the lower- and
        /// upper-case forms, so a DB_NOTE column fills every one of them.
        /// </summary>
        [DataNames(new string[] { "Db_Note", "db_note", "DB_NOTE" })]
        public string Db_Note { get; set; }
        [DataNames(new string[] { "Db_Onstese", "db_onstese", "DB_ONSTESE" })]
        public string Db_Onstese { get; set; }
        [DataNames(new string[] { "Db_Onnasco", "db_onnasco", "DB_ONNASCO" })]
        public string Db_Onnasco { get; set; }
        /// <summary>
        /// The digits in Db_On730 stay the same in all three spellings, because changing case
        /// leaves digits unchanged.
        /// </summary>
        [DataNames(new string[] { "Db_On730", "db_on730", "DB_ON730" })]
        public double Db_On730 { get; set; }
        [DataNames(new string[] { "Db_Onradin", "db_onradin", "DB_ONRADIN" })]
        public string Db_Onradin { get; set; }
        [DataNames(new string[] { "Db_Onradiq", "db_onradiq", "DB_ONRADIQ" })]
        public double Db_Onradiq { get; set; }
        [DataNames(new string[] { "Db_Onrqua3", "db_onrqua3", "DB_ONRQUA3" })]
        public string Db_Onrqua3 { get; set; }
        [DataNames(new string[] { "Db_Oniqua3", "db_oniqua3", "DB_ONIQUA3" })]
        public string Db_Oniqua3 { get; set; }
        [DataNames(new string[] { "Db_Onparav", "db_onparav", "DB_ONPARAV" })]
        public double Db_Onparav { get; set; }
        [DataNames(new string[] { "Db_Onparaa", "db_onparaa", "DB_ONPARAA" })]
        public double Db_Onparaa { get; set; }
        /// <summary>
        /// Db_Ontpesa is the last column. Another column is added as one more property with its own
        /// DataNames attribute.
        /// </summary>
        [DataNames(new string[] { "Db_Ontpesa", "db_ontpesa", "DB_ONTPESA" })]
        public double Db_Ontpesa { get; set; }
    }
}
