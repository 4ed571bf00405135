/*
 * Holds one record as a flat set of auto-properties, each tagged with a DataNames attribute that
 * lists one column name in three casings. The class has no methods and no explicit constructor, so
 * an instance comes from the implicit parameterless constructor and is filled by setting
 * properties one at a time. Most values are double, the text values are string, and Db_Esdata is
 * the only DateTime, which is what the System import is for. No property depends on another, so
 * reads and writes can happen in any order.
 */
using System;
using DataNamesAttribute = TypeUtil.DataTable.DataNamesAttribute;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// Unset properties keep the language defaults: 0 for every double, null for every string and
    /// DateTime.MinValue for Db_Esdata. A new instance therefore cannot tell a stored zero from a
    /// value that was never set.
    /// </summary>
    public class ESTETICA
    {
        #region Proprieta

        /// <summary>
        /// Every attribute in this class gives the property name exactly, then in lower case, then
        /// in upper case. Renaming a property means changing all three spellings with it, or the
        /// attribute and the property name stop matching.
        /// </summary>
        [DataNames("Db_Espacod", "db_espacod", "DB_ESPACOD")]
        public string Db_Espacod { get; set; }

        /// <summary>
        /// This is the only DateTime in the class and it is a non-nullable value type. It has no
        /// empty state of its own and reads as DateTime.MinValue until it is assigned.
        /// </summary>
        [DataNames("Db_Esdata", "db_esdata", "DB_ESDATA")]
        public DateTime Db_Esdata { get; set; }

        /// <summary>
        /// Db_Esutent is a double while its neighbour Db_Esautes is a string. Types here follow
        /// neither position nor prefix, so check each declaration before reading or writing a
        /// value.
        /// </summary>
        [DataNames("Db_Esutent", "db_esutent", "DB_ESUTENT")]
        public double Db_Esutent { get; set; }

        [DataNames("Db_Esautes", "db_esautes", "DB_ESAUTES")]
        public string Db_Esautes { get; set; }

        [DataNames("Db_Esricas", "db_esricas", "DB_ESRICAS")]
        public string Db_Esricas { get; set; }

        [DataNames("Db_Esprefe", "db_esprefe", "DB_ESPREFE")]
        public double Db_Esprefe { get; set; }

        [DataNames("Db_Esimg", "db_esimg", "DB_ESIMG")]
        public double Db_Esimg { get; set; }

        [DataNames("Db_Esmodel", "db_esmodel", "DB_ESMODEL")]
        public double Db_Esmodel { get; set; }

        [DataNames("Db_Esrx", "db_esrx", "DB_ESRX")]
        public double Db_Esrx { get; set; }

        [DataNames("Db_Esesami", "db_esesami", "DB_ESESAMI")]
        public double Db_Esesami { get; set; }

        [DataNames("Db_Esbipor", "db_esbipor", "DB_ESBIPOR")]
        public double Db_Esbipor { get; set; }

        [DataNames("Db_Escomor", "db_escomor", "DB_ESCOMOR")]
        public double Db_Escomor { get; set; }

        [DataNames("Db_Esmedia", "db_esmedia", "DB_ESMEDIA")]
        public double Db_Esmedia { get; set; }

        [DataNames("Db_Esprofi", "db_esprofi", "DB_ESPROFI")]
        public double Db_Esprofi { get; set; }

        [DataNames("Db_Eslabbr", "db_eslabbr", "DB_ESLABBR")]
        public double Db_Eslabbr { get; set; }

        /// <summary>
        /// Every property whose name ends in "not" is a string rather than a double: this one,
        /// Db_Esdlnot, Db_Esfonot, Db_Esdanot, Db_Esscnot and Db_Esarnot.
        /// </summary>
        [DataNames("Db_Esfanot", "db_esfanot", "DB_ESFANOT")]
        public string Db_Esfanot { get; set; }

        [DataNames("Db_Esespde", "db_esespde", "DB_ESESPDE")]
        public double Db_Esespde { get; set; }

        [DataNames("Db_Esand", "db_esand", "DB_ESAND")]
        public double Db_Esand { get; set; }

        /// <summary>
        /// Db_Esand2 is a separate double beside Db_Esand, not an element of a series. The class
        /// holds no arrays, so each such value is a property of its own.
        /// </summary>
        [DataNames("Db_Esand2", "db_esand2", "DB_ESAND2")]
        public double Db_Esand2 { get; set; }

        [DataNames("Db_Esndent", "db_esndent", "DB_ESNDENT")]
        public double Db_Esndent { get; set; }

        [DataNames("Db_Esincoc", "db_esincoc", "DB_ESINCOC")]
        public double Db_Esincoc { get; set; }

        [DataNames("Db_Eslinso", "db_eslinso", "DB_ESLINSO")]
        public double Db_Eslinso { get; set; }

        [DataNames("Db_Escorla", "db_escorla", "DB_ESCORLA")]
        public double Db_Escorla { get; set; }

        [DataNames("Db_Esintsu", "db_esintsu", "DB_ESINTSU")]
        public double Db_Esintsu { get; set; }

        [DataNames("Db_Esdlnot", "db_esdlnot", "DB_ESDLNOT")]
        public string Db_Esdlnot { get; set; }

        [DataNames("Db_Esprfin", "db_esprfin", "DB_ESPRFIN")]
        public double Db_Esprfin { get; set; }

        [DataNames("Db_Esspain", "db_esspain", "DB_ESSPAIN")]
        public double Db_Esspain { get; set; }

        [DataNames("Db_Esdinma", "db_esdinma", "DB_ESDINMA")]
        public double Db_Esdinma { get; set; }

        [DataNames("Db_Esfonot", "db_esfonot", "DB_ESFONOT")]
        public string Db_Esfonot { get; set; }

        [DataNames("Db_Essuinf", "db_essuinf", "DB_ESSUINF")]
        public double Db_Essuinf { get; set; }

        [DataNames("Db_Estipol", "db_estipol", "DB_ESTIPOL")]
        public double Db_Estipol { get; set; }

        [DataNames("Db_Esmacro", "db_esmacro", "DB_ESMACRO")]
        public double Db_Esmacro { get; set; }

        [DataNames("Db_Esmicro", "db_esmicro", "DB_ESMICRO")]
        public double Db_Esmicro { get; set; }

        /// <summary>
        /// Db_Espro11 and Db_Espro21 carry two-digit suffixes, but no longer series with this stem
        /// exists in the class.
        /// </summary>
        [DataNames("Db_Espro11", "db_espro11", "DB_ESPRO11")]
        public double Db_Espro11 { get; set; }

        [DataNames("Db_Espro21", "db_espro21", "DB_ESPRO21")]
        public double Db_Espro21 { get; set; }

        [DataNames("Db_Esclass", "db_esclass", "DB_ESCLASS")]
        public double Db_Esclass { get; set; }

        [DataNames("Db_Esstati", "db_esstati", "DB_ESSTATI")]
        public double Db_Esstati { get; set; }

        [DataNames("Db_Esginc", "db_esginc", "DB_ESGINC")]
        public double Db_Esginc { get; set; }

        [DataNames("Db_Escandx", "db_escandx", "DB_ESCANDX")]
        public double Db_Escandx { get; set; }

        /// <summary>
        /// Db_Escandx and Db_Escansx differ in a single letter and are both doubles. Swapping them
        /// in code still compiles and gives no warning.
        /// </summary>
        [DataNames("Db_Escansx", "db_escansx", "DB_ESCANSX")]
        public double Db_Escansx { get; set; }

        [DataNames("Db_Esdanot", "db_esdanot", "DB_ESDANOT")]
        public string Db_Esdanot { get; set; }

        [DataNames("Db_Esscnot", "db_esscnot", "DB_ESSCNOT")]
        public string Db_Esscnot { get; set; }

        /// <summary>
        /// Db_Esden11 to Db_Esden46 are 24 doubles whose suffixes run in four groups of six. The
        /// first digit goes from 1 to 4 and the second from 1 to 6, so suffixes such as 17, 20 or
        /// 47 have no property. Code that builds these names must join both digits: group 2,
        /// position 3 gives Db_Esden23.
        /// </summary>
        [DataNames("Db_Esden11", "db_esden11", "DB_ESDEN11")]
        public double Db_Esden11 { get; set; }

        [DataNames("Db_Esden12", "db_esden12", "DB_ESDEN12")]
        public double Db_Esden12 { get; set; }

        [DataNames("Db_Esden13", "db_esden13", "DB_ESDEN13")]
        public double Db_Esden13 { get; set; }

        [DataNames("Db_Esden14", "db_esden14", "DB_ESDEN14")]
        public double Db_Esden14 { get; set; }

        [DataNames("Db_Esden15", "db_esden15", "DB_ESDEN15")]
        public double Db_Esden15 { get; set; }

        [DataNames("Db_Esden16", "db_esden16", "DB_ESDEN16")]
        public double Db_Esden16 { get; set; }

        [DataNames("Db_Esden21", "db_esden21", "DB_ESDEN21")]
        public double Db_Esden21 { get; set; }

        [DataNames("Db_Esden22", "db_esden22", "DB_ESDEN22")]
        public double Db_Esden22 { get; set; }

        [DataNames("Db_Esden23", "db_esden23", "DB_ESDEN23")]
        public double Db_Esden23 { get; set; }

        [DataNames("Db_Esden24", "db_esden24", "DB_ESDEN24")]
        public double Db_Esden24 { get; set; }

        [DataNames("Db_Esden25", "db_esden25", "DB_ESDEN25")]
        public double Db_Esden25 { get; set; }

        [DataNames("Db_Esden26", "db_esden26", "DB_ESDEN26")]
        public double Db_Esden26 { get; set; }

        [DataNames("Db_Esden31", "db_esden31", "DB_ESDEN31")]
        public double Db_Esden31 { get; set; }

        [DataNames("Db_Esden32", "db_esden32", "DB_ESDEN32")]
        public double Db_Esden32 { get; set; }

        [DataNames("Db_Esden33", "db_esden33", "DB_ESDEN33")]
        public double Db_Esden33 { get; set; }

        [DataNames("Db_Esden34", "db_esden34", "DB_ESDEN34")]
        public double Db_Esden34 { get; set; }

        [DataNames("Db_Esden35", "db_esden35", "DB_ESDEN35")]
        public double Db_Esden35 { get; set; }

        [DataNames("Db_Esden36", "db_esden36", "DB_ESDEN36")]
        public double Db_Esden36 { get; set; }

        [DataNames("Db_Esden41", "db_esden41", "DB_ESDEN41")]
        public double Db_Esden41 { get; set; }

        [DataNames("Db_Esden42", "db_esden42", "DB_ESDEN42")]
        public double Db_Esden42 { get; set; }

        [DataNames("Db_Esden43", "db_esden43", "DB_ESDEN43")]
        public double Db_Esden43 { get; set; }

        [DataNames("Db_Esden44", "db_esden44", "DB_ESDEN44")]
        public double Db_Esden44 { get; set; }

        [DataNames("Db_Esden45", "db_esden45", "DB_ESDEN45")]
        public double Db_Esden45 { get; set; }

        [DataNames("Db_Esden46", "db_esden46", "DB_ESDEN46")]
        public double Db_Esden46 { get; set; }

        /// <summary>
        /// From here to Db_Esrecsu most names end in "su", and from Db_Esconin to Db_Esrecin most
        /// end in "in". Stems such as con, pro, dis, mar, bio, pap, sel, inf, ipe and rec appear in
        /// both blocks. The two blocks are not in the same order, though: Db_Esassup is fourth
        /// while Db_Esassin is second. Some names also have no partner, such as Db_Esangol,
        /// Db_Eszenit and Db_Escrest, so pair these values by name, never by position.
        /// </summary>
        [DataNames("Db_Esconsu", "db_esconsu", "DB_ESCONSU")]
        public double Db_Esconsu { get; set; }

        [DataNames("Db_Esangol", "db_esangol", "DB_ESANGOL")]
        public double Db_Esangol { get; set; }

        [DataNames("Db_Esprosu", "db_esprosu", "DB_ESPROSU")]
        public double Db_Esprosu { get; set; }

        [DataNames("Db_Esassup", "db_esassup", "DB_ESASSUP")]
        public double Db_Esassup { get; set; }

        [DataNames("Db_Esdissu", "db_esdissu", "DB_ESDISSU")]
        public double Db_Esdissu { get; set; }

        [DataNames("Db_Esmarsu", "db_esmarsu", "DB_ESMARSU")]
        public double Db_Esmarsu { get; set; }

        [DataNames("Db_Eszenit", "db_eszenit", "DB_ESZENIT")]
        public double Db_Eszenit { get; set; }

        [DataNames("Db_Esbiosu", "db_esbiosu", "DB_ESBIOSU")]
        public double Db_Esbiosu { get; set; }

        [DataNames("Db_Espapsu", "db_espapsu", "DB_ESPAPSU")]
        public double Db_Espapsu { get; set; }

        [DataNames("Db_Esselsu", "db_esselsu", "DB_ESSELSU")]
        public double Db_Esselsu { get; set; }

        [DataNames("Db_Esinfsu", "db_esinfsu", "DB_ESINFSU")]
        public double Db_Esinfsu { get; set; }

        [DataNames("Db_Esipesu", "db_esipesu", "DB_ESIPESU")]
        public double Db_Esipesu { get; set; }

        [DataNames("Db_Esrecsu", "db_esrecsu", "DB_ESRECSU")]
        public double Db_Esrecsu { get; set; }

        [DataNames("Db_Esconin", "db_esconin", "DB_ESCONIN")]
        public double Db_Esconin { get; set; }

        [DataNames("Db_Esassin", "db_esassin", "DB_ESASSIN")]
        public double Db_Esassin { get; set; }

        [DataNames("Db_Esproin", "db_esproin", "DB_ESPROIN")]
        public double Db_Esproin { get; set; }

        [DataNames("Db_Escrest", "db_escrest", "DB_ESCREST")]
        public double Db_Escrest { get; set; }

        [DataNames("Db_Esdisin", "db_esdisin", "DB_ESDISIN")]
        public double Db_Esdisin { get; set; }

        [DataNames("Db_Esmarin", "db_esmarin", "DB_ESMARIN")]
        public double Db_Esmarin { get; set; }

        [DataNames("Db_Esbioin", "db_esbioin", "DB_ESBIOIN")]
        public double Db_Esbioin { get; set; }

        [DataNames("Db_Espapin", "db_espapin", "DB_ESPAPIN")]
        public double Db_Espapin { get; set; }

        [DataNames("Db_Esselin", "db_esselin", "DB_ESSELIN")]
        public double Db_Esselin { get; set; }

        [DataNames("Db_Esinfin", "db_esinfin", "DB_ESINFIN")]
        public double Db_Esinfin { get; set; }

        [DataNames("Db_Esipein", "db_esipein", "DB_ESIPEIN")]
        public double Db_Esipein { get; set; }

        [DataNames("Db_Esrecin", "db_esrecin", "DB_ESRECIN")]
        public double Db_Esrecin { get; set; }

        [DataNames("Db_Esarnot", "db_esarnot", "DB_ESARNOT")]
        public string Db_Esarnot { get; set; }

        /// <summary>
        /// Db_Esresta through Db_Esruota are seven consecutive string properties, set apart from
        /// the doubles on either side.
        /// </summary>
        [DataNames("Db_Esresta", "db_esresta", "DB_ESRESTA")]
        public string Db_Esresta { get; set; }

        [DataNames("Db_Esmanca", "db_esmanca", "DB_ESMANCA")]
        public string Db_Esmanca { get; set; }

        [DataNames("Db_Esabras", "db_esabras", "DB_ESABRAS")]
        public string Db_Esabras { get; set; }

        [DataNames("Db_Esdiscr", "db_esdiscr", "DB_ESDISCR")]
        public string Db_Esdiscr { get; set; }

        [DataNames("Db_Esestru", "db_esestru", "DB_ESESTRU")]
        public string Db_Esestru { get; set; }

        [DataNames("Db_Esfratt", "db_esfratt", "DB_ESFRATT")]
        public string Db_Esfratt { get; set; }

        [DataNames("Db_Esruota", "db_esruota", "DB_ESRUOTA")]
        public string Db_Esruota { get; set; }

        /// <summary>
        /// Db_Esspin1 to Db_Esspin9, then Db_Esspi10 to Db_Esspi26, form one series of 26 doubles
        /// whose name changes shape at 10. One-digit indexes use the stem "Esspin", and two-digit
        /// indexes drop the final n. A loop building these names must switch stems: index 9 gives
        /// Db_Esspin9, but 10 gives Db_Esspi10, not Db_Esspin10.
        /// </summary>
        [DataNames("Db_Esspin1", "db_esspin1", "DB_ESSPIN1")]
        public double Db_Esspin1 { get; set; }

        [DataNames("Db_Esspin2", "db_esspin2", "DB_ESSPIN2")]
        public double Db_Esspin2 { get; set; }

        [DataNames("Db_Esspin3", "db_esspin3", "DB_ESSPIN3")]
        public double Db_Esspin3 { get; set; }

        [DataNames("Db_Esspin4", "db_esspin4", "DB_ESSPIN4")]
        public double Db_Esspin4 { get; set; }

        [DataNames("Db_Esspin5", "db_esspin5", "DB_ESSPIN5")]
        public double Db_Esspin5 { get; set; }

        [DataNames("Db_Esspin6", "db_esspin6", "DB_ESSPIN6")]
        public double Db_Esspin6 { get; set; }

        [DataNames("Db_Esspin7", "db_esspin7", "DB_ESSPIN7")]
        public double Db_Esspin7 { get; set; }

        [DataNames("Db_Esspin8", "db_esspin8", "DB_ESSPIN8")]
        public double Db_Esspin8 { get; set; }

        [DataNames("Db_Esspin9", "db_esspin9", "DB_ESSPIN9")]
        public double Db_Esspin9 { get; set; }

        [DataNames("Db_Esspi10", "db_esspi10", "DB_ESSPI10")]
        public double Db_Esspi10 { get; set; }

        [DataNames("Db_Esspi11", "db_esspi11", "DB_ESSPI11")]
        public double Db_Esspi11 { get; set; }

        [DataNames("Db_Esspi12", "db_esspi12", "DB_ESSPI12")]
        public double Db_Esspi12 { get; set; }

        [DataNames("Db_Esspi13", "db_esspi13", "DB_ESSPI13")]
        public double Db_Esspi13 { get; set; }

        [DataNames("Db_Esspi14", "db_esspi14", "DB_ESSPI14")]
        public double Db_Esspi14 { get; set; }

        [DataNames("Db_Esspi15", "db_esspi15", "DB_ESSPI15")]
        public double Db_Esspi15 { get; set; }

        [DataNames("Db_Esspi16", "db_esspi16", "DB_ESSPI16")]
        public double Db_Esspi16 { get; set; }

        [DataNames("Db_Esspi17", "db_esspi17", "DB_ESSPI17")]
        public double Db_Esspi17 { get; set; }

        [DataNames("Db_Esspi18", "db_esspi18", "DB_ESSPI18")]
        public double Db_Esspi18 { get; set; }

        [DataNames("Db_Esspi19", "db_esspi19", "DB_ESSPI19")]
        public double Db_Esspi19 { get; set; }

        [DataNames("Db_Esspi20", "db_esspi20", "DB_ESSPI20")]
        public double Db_Esspi20 { get; set; }

        [DataNames("Db_Esspi21", "db_esspi21", "DB_ESSPI21")]
        public double Db_Esspi21 { get; set; }

        [DataNames("Db_Esspi22", "db_esspi22", "DB_ESSPI22")]
        public double Db_Esspi22 { get; set; }

        [DataNames("Db_Esspi23", "db_esspi23", "DB_ESSPI23")]
        public double Db_Esspi23 { get; set; }

        [DataNames("Db_Esspi24", "db_esspi24", "DB_ESSPI24")]
        public double Db_Esspi24 { get; set; }

        [DataNames("Db_Esspi25", "db_esspi25", "DB_ESSPI25")]
        public double Db_Esspi25 { get; set; }

        /// <summary>
        /// Db_Esspi26 ends the series. There is no Db_Esspi27, so a loop that runs past 26 finds no
        /// property.
        /// </summary>
        [DataNames("Db_Esspi26", "db_esspi26", "DB_ESSPI26")]
        public double Db_Esspi26 { get; set; }

        #endregion

        #region Costruttori

        #endregion
    }
}
