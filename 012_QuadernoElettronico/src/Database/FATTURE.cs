/*
 * Defines a flat record class that holds one row's values, with one auto-implemented property per
 * column and no behaviour of its own. Each property carries a DataNames attribute that gives the
 * same name three ways: in its property spelling, in all lower case and in all upper case. Code
 * that reads the attribute therefore has all three casings to match against. Values go in and out
 * only through the public getters and setters, and nothing is validated, converted or derived
 * here. Text columns map to string, numeric ones to double and date columns to non-nullable
 * DateTime.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// There is no explicit constructor, so a new instance starts with every string null, every
    /// double 0 and every DateTime equal to DateTime.MinValue until something sets it. Equals and
    /// GetHashCode are not overridden, so two instances holding identical values still compare
    /// unequal; to match records, compare their properties one by one.
    /// </summary>
    public class FATTURE
    {
        /// <summary>
        /// Keep the attribute pattern when adding a property: the first name matches the property
        /// name exactly, the second is its lower-case form and the third its upper-case form, as in
        /// Db_Code, db_code and DB_CODE.
        /// </summary>
        [DataNames("Db_Code", "db_code", "DB_CODE")]
        public string Db_Code
        {
            get;
            set;
        }

        [DataNames("Db_Fapacod", "db_fapacod", "DB_FAPACOD")]
        public string Db_Fapacod
        {
            get;
            set;
        }

        /// <summary>
        /// This is stored as a double rather than an integer type, so a whole number keeps its
        /// exact value only up to 2^53 (9,007,199,254,740,992). Default ToString prints 42.0 as 42,
        /// and a fractional value such as 42.5 is kept as is, with no rounding here.
        /// </summary>
        [DataNames("Db_Fanumer", "db_fanumer", "DB_FANUMER")]
        public double Db_Fanumer
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime is a value type, so this property can never hold null. A date that was never
        /// assigned reads back as DateTime.MinValue, and callers cannot tell that apart from a real
        /// MinValue without an extra check.
        /// </summary>
        [DataNames("Db_Fadata", "db_fadata", "DB_FADATA")]
        public DateTime Db_Fadata
        {
            get;
            set;
        }

        [DataNames("Db_Fabanca", "db_fabanca", "DB_FABANCA")]
        public string Db_Fabanca
        {
            get;
            set;
        }

        [DataNames("Db_Fapagam", "db_fapagam", "DB_FAPAGAM")]
        public string Db_Fapagam
        {
            get;
            set;
        }

        /// <summary>
        /// None of the doubles from here through Db_Faarrot is computed from another, and setting
        /// one never updates the rest, so any total built from them is the caller's work. Double
        /// sums are inexact (0.1 + 0.2 gives 0.30000000000000004), so compare totals with a
        /// tolerance or round them first.
        /// </summary>
        [DataNames("Db_Faesiva", "db_faesiva", "DB_FAESIVA")]
        public double Db_Faesiva
        {
            get;
            set;
        }

        [DataNames("Db_Faimpon", "db_faimpon", "DB_FAIMPON")]
        public double Db_Faimpon
        {
            get;
            set;
        }

        [DataNames("Db_Faiva", "db_faiva", "DB_FAIVA")]
        public double Db_Faiva
        {
            get;
            set;
        }

        [DataNames("Db_Fascont", "db_fascont", "DB_FASCONT")]
        public double Db_Fascont
        {
            get;
            set;
        }

        [DataNames("Db_Faarrot", "db_faarrot", "DB_FAARROT")]
        public double Db_Faarrot
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Guardia lacks the Fa stem its neighbours share, but its attribute follows the same
        /// three-casing rule.
        /// </summary>
        [DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
        public string Db_Guardia
        {
            get;
            set;
        }

        [DataNames("Db_Fariten", "db_fariten", "DB_FARITEN")]
        public string Db_Fariten
        {
            get;
            set;
        }

        [DataNames("Db_Fasuffi", "db_fasuffi", "DB_FASUFFI")]
        public string Db_Fasuffi
        {
            get;
            set;
        }

        /// <summary>
        /// The string properties from here on accept any value, including null, empty or overlong
        /// text, and this class applies no trimming, length limit or format check.
        /// </summary>
        [DataNames("Db_Fanome", "db_fanome", "DB_FANOME")]
        public string Db_Fanome
        {
            get;
            set;
        }

        [DataNames("Db_Facodfi", "db_facodfi", "DB_FACODFI")]
        public string Db_Facodfi
        {
            get;
            set;
        }

        [DataNames("Db_Faindir", "db_faindir", "DB_FAINDIR")]
        public string Db_Faindir
        {
            get;
            set;
        }

        [DataNames("Db_Facitta", "db_facitta", "DB_FACITTA")]
        public string Db_Facitta
        {
            get;
            set;
        }

        [DataNames("Db_Facap", "db_facap", "DB_FACAP")]
        public string Db_Facap
        {
            get;
            set;
        }

        [DataNames("Db_Faprovi", "db_faprovi", "DB_FAPROVI")]
        public string Db_Faprovi
        {
            get;
            set;
        }

        [DataNames("Db_Faparzi", "db_faparzi", "DB_FAPARZI")]
        public string Db_Faparzi
        {
            get;
            set;
        }

        [DataNames("Db_Faelcod", "db_faelcod", "DB_FAELCOD")]
        public string Db_Faelcod
        {
            get;
            set;
        }

        [DataNames("Db_Fasocod", "db_fasocod", "DB_FASOCOD")]
        public string Db_Fasocod
        {
            get;
            set;
        }

        [DataNames("Db_Fapiva", "db_fapiva", "DB_FAPIVA")]
        public string Db_Fapiva
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Faprevi sits among string properties but is a double, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        [DataNames("Db_Faprevi", "db_faprevi", "DB_FAPREVI")]
        public double Db_Faprevi
        {
            get;
            set;
        }

        [DataNames("Db_Fabis", "db_fabis", "DB_FABIS")]
        public string Db_Fabis
        {
            get;
            set;
        }

        [DataNames("Db_Faimpor", "db_faimpor", "DB_FAIMPOR")]
        public double Db_Faimpor
        {
            get;
            set;
        }

        /// <summary>
        /// The Fa730 properties start here and continue further down at Db_Fa730ts, Db_Fa730sp,
        /// Db_Fa730sv, Db_Fa730fv, Db_Fa730bo, Db_Fa730nt and Db_Fa730ve. Most are doubles, but
        /// Db_Fa730no, Db_Fa730pr, Db_Fa730ts, Db_Fa730bo and Db_Fa730nt are strings, and
        /// Db_Fa730ve is a DateTime.
        /// </summary>
        [DataNames("Db_Fa730rm", "db_fa730rm", "DB_FA730RM")]
        public double Db_Fa730rm
        {
            get;
            set;
        }

        [DataNames("Db_Fa730sr", "db_fa730sr", "DB_FA730SR")]
        public double Db_Fa730sr
        {
            get;
            set;
        }

        [DataNames("Db_Fa730ic", "db_fa730ic", "DB_FA730IC")]
        public double Db_Fa730ic
        {
            get;
            set;
        }

        [DataNames("Db_Fa730fc", "db_fa730fc", "DB_FA730FC")]
        public double Db_Fa730fc
        {
            get;
            set;
        }

        [DataNames("Db_Fa730aa", "db_fa730aa", "DB_FA730AA")]
        public double Db_Fa730aa
        {
            get;
            set;
        }

        [DataNames("Db_Fa730as", "db_fa730as", "DB_FA730AS")]
        public double Db_Fa730as
        {
            get;
            set;
        }

        [DataNames("Db_Fa730ad", "db_fa730ad", "DB_FA730AD")]
        public double Db_Fa730ad
        {
            get;
            set;
        }

        [DataNames("Db_Fa730ct", "db_fa730ct", "DB_FA730CT")]
        public double Db_Fa730ct
        {
            get;
            set;
        }

        [DataNames("Db_Fa730pi", "db_fa730pi", "DB_FA730PI")]
        public double Db_Fa730pi
        {
            get;
            set;
        }

        [DataNames("Db_Fa730tk", "db_fa730tk", "DB_FA730TK")]
        public double Db_Fa730tk
        {
            get;
            set;
        }

        /// <summary>
        /// This string sits among the Fa730 doubles, so an unset value here is null, not 0, and
        /// code that loops over the group must handle both.
        /// </summary>
        [DataNames("Db_Fa730no", "db_fa730no", "DB_FA730NO")]
        public string Db_Fa730no
        {
            get;
            set;
        }

        [DataNames("Db_Fa730st", "db_fa730st", "DB_FA730ST")]
        public double Db_Fa730st
        {
            get;
            set;
        }

        [DataNames("Db_Fa730in", "db_fa730in", "DB_FA730IN")]
        public double Db_Fa730in
        {
            get;
            set;
        }

        [DataNames("Db_Fa730pr", "db_fa730pr", "DB_FA730PR")]
        public string Db_Fa730pr
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Fardata, Db_Farnume and Db_Farbis have the same types as Db_Fadata, Db_Fanumer and
        /// Db_Fabis. The class does not tie one set to the other, so each must be filled on its
        /// own.
        /// </summary>
        [DataNames("Db_Fardata", "db_fardata", "DB_FARDATA")]
        public DateTime Db_Fardata
        {
            get;
            set;
        }

        [DataNames("Db_Farnume", "db_farnume", "DB_FARNUME")]
        public double Db_Farnume
        {
            get;
            set;
        }

        [DataNames("Db_Farbis", "db_farbis", "DB_FARBIS")]
        public string Db_Farbis
        {
            get;
            set;
        }

        /// <summary>
        /// Like Db_Fadata, both of these dates read DateTime.MinValue until they are assigned.
        /// </summary>
        [DataNames("Db_Fadatat", "db_fadatat", "DB_FADATAT")]
        public DateTime Db_Fadatat
        {
            get;
            set;
        }

        [DataNames("Db_Fadatas", "db_fadatas", "DB_FADATAS")]
        public DateTime Db_Fadatas
        {
            get;
            set;
        }

        [DataNames("Db_Fainout", "db_fainout", "DB_FAINOUT")]
        public string Db_Fainout
        {
            get;
            set;
        }

        [DataNames("Db_Faincas", "db_faincas", "DB_FAINCAS")]
        public double Db_Faincas
        {
            get;
            set;
        }

        [DataNames("Db_Faincat", "db_faincat", "DB_FAINCAT")]
        public double Db_Faincat
        {
            get;
            set;
        }

        [DataNames("Db_Fagesti", "db_fagesti", "DB_FAGESTI")]
        public string Db_Fagesti
        {
            get;
            set;
        }

        [DataNames("Db_Faariva", "db_faariva", "DB_FAARIVA")]
        public double Db_Faariva
        {
            get;
            set;
        }

        /// <summary>
        /// Each Ol-prefixed property (Db_Oldatat, Db_Olincat, Db_Olinout, Db_Ol730pr, Db_Ol730in,
        /// Db_Ol730st and, later, Db_Ol730bo) has the same suffix and type as a Fa-prefixed one.
        /// Nothing here copies or compares the pairs, so keeping them in step is left to whoever
        /// sets them.
        /// </summary>
        [DataNames("Db_Oldatat", "db_oldatat", "DB_OLDATAT")]
        public DateTime Db_Oldatat
        {
            get;
            set;
        }

        [DataNames("Db_Olincat", "db_olincat", "DB_OLINCAT")]
        public double Db_Olincat
        {
            get;
            set;
        }

        [DataNames("Db_Olinout", "db_olinout", "DB_OLINOUT")]
        public string Db_Olinout
        {
            get;
            set;
        }

        [DataNames("Db_Ol730pr", "db_ol730pr", "DB_OL730PR")]
        public string Db_Ol730pr
        {
            get;
            set;
        }

        [DataNames("Db_Ol730in", "db_ol730in", "DB_OL730IN")]
        public double Db_Ol730in
        {
            get;
            set;
        }

        [DataNames("Db_Ol730st", "db_ol730st", "DB_OL730ST")]
        public double Db_Ol730st
        {
            get;
            set;
        }

        /// <summary>
        /// Declaration order carries no meaning: reflection does not promise to return properties
        /// in source order, so nothing should rely on where a property such as Db_Fa730ts sits.
        /// </summary>
        [DataNames("Db_Fa730ts", "db_fa730ts", "DB_FA730TS")]
        public string Db_Fa730ts
        {
            get;
            set;
        }

        [DataNames("Db_Faeltip", "db_faeltip", "DB_FAELTIP")]
        public double Db_Faeltip
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Fa000pa through Db_Fa005pa form a numbered set whose members differ in type:
        /// Db_Fa001pa is a DateTime and the rest are strings. Db_Fa004pa and Db_Fa005pa are
        /// declared at the end of the class.
        /// </summary>
        [DataNames("Db_Fa000pa", "db_fa000pa", "DB_FA000PA")]
        public string Db_Fa000pa
        {
            get;
            set;
        }

        [DataNames("Db_Fa001pa", "db_fa001pa", "DB_FA001PA")]
        public DateTime Db_Fa001pa
        {
            get;
            set;
        }

        [DataNames("Db_Fa002pa", "db_fa002pa", "DB_FA002PA")]
        public string Db_Fa002pa
        {
            get;
            set;
        }

        [DataNames("Db_Fa003pa", "db_fa003pa", "DB_FA003PA")]
        public string Db_Fa003pa
        {
            get;
            set;
        }

        [DataNames("Db_Fanazio", "db_fanazio", "DB_FANAZIO")]
        public string Db_Fanazio
        {
            get;
            set;
        }

        [DataNames("Db_Faprtip", "db_faprtip", "DB_FAPRTIP")]
        public double Db_Faprtip
        {
            get;
            set;
        }

        [DataNames("Db_Faivcod", "db_faivcod", "DB_FAIVCOD")]
        public string Db_Faivcod
        {
            get;
            set;
        }

        [DataNames("Db_Faartic", "db_faartic", "DB_FAARTIC")]
        public string Db_Faartic
        {
            get;
            set;
        }

        [DataNames("Db_Faestip", "db_faestip", "DB_FAESTIP")]
        public double Db_Faestip
        {
            get;
            set;
        }

        [DataNames("Db_Fasplit", "db_fasplit", "DB_FASPLIT")]
        public string Db_Fasplit
        {
            get;
            set;
        }

        [DataNames("Db_Fastafe", "db_fastafe", "DB_FASTAFE")]
        public string Db_Fastafe
        {
            get;
            set;
        }

        [DataNames("Db_Faabbuo", "db_faabbuo", "DB_FAABBUO")]
        public double Db_Faabbuo
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Faxmlfe is a plain string with no size limit here, so whatever text is assigned is
        /// held whole in memory.
        /// </summary>
        [DataNames("Db_Faxmlfe", "db_faxmlfe", "DB_FAXMLFE")]
        public string Db_Faxmlfe
        {
            get;
            set;
        }

        [DataNames("Db_Faprofe", "db_faprofe", "DB_FAPROFE")]
        public string Db_Faprofe
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Fatrafe and Db_Fadatfe are non-nullable DateTime values and share the MinValue
        /// default of the other dates.
        /// </summary>
        [DataNames("Db_Fatrafe", "db_fatrafe", "DB_FATRAFE")]
        public DateTime Db_Fatrafe
        {
            get;
            set;
        }

        [DataNames("Db_Fadatfe", "db_fadatfe", "DB_FADATFE")]
        public DateTime Db_Fadatfe
        {
            get;
            set;
        }

        [DataNames("Db_Faavvfe", "db_faavvfe", "DB_FAAVVFE")]
        public string Db_Faavvfe
        {
            get;
            set;
        }

        [DataNames("Db_Fatipra", "db_fatipra", "DB_FATIPRA")]
        public double Db_Fatipra
        {
            get;
            set;
        }

        [DataNames("Db_Fafatpa", "db_fafatpa", "DB_FAFATPA")]
        public string Db_Fafatpa
        {
            get;
            set;
        }

        [DataNames("Db_Fa000fe", "db_fa000fe", "DB_FA000FE")]
        public string Db_Fa000fe
        {
            get;
            set;
        }

        [DataNames("Db_Fapec", "db_fapec", "DB_FAPEC")]
        public string Db_Fapec
        {
            get;
            set;
        }

        /// <summary>
        /// Because this is held as a double, a value read as 12345 and one read as 12345.0 cannot
        /// be told apart once stored.
        /// </summary>
        [DataNames("Db_Faidsdi", "db_faidsdi", "DB_FAIDSDI")]
        public double Db_Faidsdi
        {
            get;
            set;
        }

        [DataNames("Db_Fabolca", "db_fabolca", "DB_FABOLCA")]
        public string Db_Fabolca
        {
            get;
            set;
        }

        [DataNames("Db_Faforfe", "db_faforfe", "DB_FAFORFE")]
        public string Db_Faforfe
        {
            get;
            set;
        }

        [DataNames("Db_Faalleg", "db_faalleg", "DB_FAALLEG")]
        public string Db_Faalleg
        {
            get;
            set;
        }

        [DataNames("Db_Faerrfe", "db_faerrfe", "DB_FAERRFE")]
        public string Db_Faerrfe
        {
            get;
            set;
        }

        [DataNames("Db_Faparce", "db_faparce", "DB_FAPARCE")]
        public string Db_Faparce
        {
            get;
            set;
        }

        [DataNames("Db_Fafix01", "db_fafix01", "DB_FAFIX01")]
        public string Db_Fafix01
        {
            get;
            set;
        }

        [DataNames("Db_Faaliri", "db_faaliri", "DB_FAALIRI")]
        public double Db_Faaliri
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Fa730sp, Db_Fa730sv and Db_Fa730fv extend the Fa730 doubles and, like them, default
        /// to 0.
        /// </summary>
        [DataNames("Db_Fa730sp", "db_fa730sp", "DB_FA730SP")]
        public double Db_Fa730sp
        {
            get;
            set;
        }

        [DataNames("Db_Fa730sv", "db_fa730sv", "DB_FA730SV")]
        public double Db_Fa730sv
        {
            get;
            set;
        }

        [DataNames("Db_Fa730fv", "db_fa730fv", "DB_FA730FV")]
        public double Db_Fa730fv
        {
            get;
            set;
        }

        [DataNames("Db_Faforac", "db_faforac", "DB_FAFORAC")]
        public string Db_Faforac
        {
            get;
            set;
        }

        [DataNames("Db_Faestso", "db_faestso", "DB_FAESTSO")]
        public double Db_Faestso
        {
            get;
            set;
        }

        [DataNames("Db_Fatipr1", "db_fatipr1", "DB_FATIPR1")]
        public double Db_Fatipr1
        {
            get;
            set;
        }

        [DataNames("Db_Faabbna", "db_faabbna", "DB_FAABBNA")]
        public string Db_Faabbna
        {
            get;
            set;
        }

        [DataNames("Db_Fatipfa", "db_fatipfa", "DB_FATIPFA")]
        public double Db_Fatipfa
        {
            get;
            set;
        }

        [DataNames("Db_Faacsbo", "db_faacsbo", "DB_FAACSBO")]
        public string Db_Faacsbo
        {
            get;
            set;
        }

        [DataNames("Db_Fanotra", "db_fanotra", "DB_FANOTRA")]
        public string Db_Fanotra
        {
            get;
            set;
        }

        [DataNames("Db_Fanotrt", "db_fanotrt", "DB_FANOTRT")]
        public string Db_Fanotrt
        {
            get;
            set;
        }

        [DataNames("Db_Fa730bo", "db_fa730bo", "DB_FA730BO")]
        public string Db_Fa730bo
        {
            get;
            set;
        }

        [DataNames("Db_Ol730bo", "db_ol730bo", "DB_OL730BO")]
        public string Db_Ol730bo
        {
            get;
            set;
        }

        [DataNames("Db_Fa730nt", "db_fa730nt", "DB_FA730NT")]
        public string Db_Fa730nt
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Fa730ve is the only DateTime in the Fa730 group, so when unset it reads
        /// DateTime.MinValue rather than 0 or null.
        /// </summary>
        [DataNames("Db_Fa730ve", "db_fa730ve", "DB_FA730VE")]
        public DateTime Db_Fa730ve
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Fa004pa and Db_Fa005pa continue the numbered set that starts at Db_Fa000pa; both are
        /// strings, so unset values read null.
        /// </summary>
        [DataNames("Db_Fa004pa", "db_fa004pa", "DB_FA004PA")]
        public string Db_Fa004pa
        {
            get;
            set;
        }

        [DataNames("Db_Fa005pa", "db_fa005pa", "DB_FA005PA")]
        public string Db_Fa005pa
        {
            get;
            set;
        }

    }
}
