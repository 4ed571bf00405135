/*
 * Holds one record of a data table as a plain object, with one auto-implemented property per
 * column and no methods, constructor or checks of its own. Every property carries a DataNames
 * attribute listing three spellings of one name: the property's own name, then its all-lower-case
 * and all-upper-case forms. Values are strings, doubles and one DateTime, and the class only
 * stores them. Whatever reads or fills the table works through these property names and attribute
 * strings, so renaming a property or changing an attribute string changes what code outside this
 * class must match.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// An instance starts with every string null, every double 0.0 and the DateTime at
    /// DateTime.MinValue, and it keeps those values until something assigns them. A new ORTODONZ
    /// therefore looks like a row of zeros and nulls, not like an empty row.
    /// </summary>
    public class ORTODONZ
    {
        /// <summary>
        /// This is the first column of the record and a plain string. Nothing here enforces a
        /// format, a length or a non-null value, so any such rule has to be kept by the code that
        /// fills it.
        /// </summary>
        [DataNames("Db_Orpacod", "db_orpacod", "DB_ORPACOD")]
        public string Db_Orpacod
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime is a value type, so this property cannot hold null. A record whose date was
        /// never set reports DateTime.MinValue, and readers that need to spot a missing date have
        /// to test for that value.
        /// </summary>
        [DataNames("Db_Ordata", "db_ordata", "DB_ORDATA")]
        public System.DateTime Db_Ordata
        {
            get;
            set;
        }

        [DataNames("Db_Orsched", "db_orsched", "DB_ORSCHED")]
        public string Db_Orsched
        {
            get;
            set;
        }

        /// <summary>
        /// This is the first of the double properties. A stored 0 and a never-assigned property
        /// both read as 0.0, so the object alone cannot tell them apart.
        /// </summary>
        [DataNames("Db_Oraovej", "db_oraovej", "DB_ORAOVEJ")]
        public double Db_Oraovej
        {
            get;
            set;
        }

        [DataNames("Db_Oraoveb", "db_oraoveb", "DB_ORAOVEB")]
        public double Db_Oraoveb
        {
            get;
            set;
        }

        [DataNames("Db_Orinsup", "db_orinsup", "DB_ORINSUP")]
        public double Db_Orinsup
        {
            get;
            set;
        }

        [DataNames("Db_Orininf", "db_orininf", "DB_ORININF")]
        public double Db_Orininf
        {
            get;
            set;
        }

        /// <summary>
        /// The attribute strings here are the same as those on PARODONT.Db_Note. Any lookup by
        /// these names finds a column of that spelling in either class.
        /// </summary>
        [DataNames("Db_Note", "db_note", "DB_NOTE")]
        public string Db_Note
        {
            get;
            set;
        }

        [DataNames("Db_Oresito", "db_oresito", "DB_ORESITO")]
        public string Db_Oresito
        {
            get;
            set;
        }

        [DataNames("Db_Ornesit", "db_ornesit", "DB_ORNESIT")]
        public string Db_Ornesit
        {
            get;
            set;
        }

        [DataNames("Db_Ormodel", "db_ormodel", "DB_ORMODEL")]
        public string Db_Ormodel
        {
            get;
            set;
        }

        /// <summary>
        /// These two doubles sit between the string pairs and follow the same 0.0 default. The
        /// class keeps no link between them and the strings around them.
        /// </summary>
        [DataNames("Db_Ormspas", "db_ormspas", "DB_ORMSPAS")]
        public double Db_Ormspas
        {
            get;
            set;
        }

        [DataNames("Db_Ormspai", "db_ormspai", "DB_ORMSPAI")]
        public double Db_Ormspai
        {
            get;
            set;
        }

        [DataNames("Db_Ornmode", "db_ornmode", "DB_ORNMODE")]
        public string Db_Ornmode
        {
            get;
            set;
        }

        [DataNames("Db_Orsfs", "db_orsfs", "DB_ORSFS")]
        public string Db_Orsfs
        {
            get;
            set;
        }

        [DataNames("Db_Ornsfs", "db_ornsfs", "DB_ORNSFS")]
        public string Db_Ornsfs
        {
            get;
            set;
        }

        [DataNames("Db_Oropt", "db_oropt", "DB_OROPT")]
        public string Db_Oropt
        {
            get;
            set;
        }

        [DataNames("Db_Ornopt", "db_ornopt", "DB_ORNOPT")]
        public string Db_Ornopt
        {
            get;
            set;
        }

        [DataNames("Db_Orteler", "db_orteler", "DB_ORTELER")]
        public string Db_Orteler
        {
            get;
            set;
        }

        [DataNames("Db_Orntele", "db_orntele", "DB_ORNTELE")]
        public string Db_Orntele
        {
            get;
            set;
        }

        [DataNames("Db_Orkines", "db_orkines", "DB_ORKINES")]
        public string Db_Orkines
        {
            get;
            set;
        }

        /// <summary>
        /// These are two more doubles in a run otherwise made of strings. Their order in the source
        /// carries no meaning to the language, so only their names and attribute strings identify
        /// them.
        /// </summary>
        [DataNames("Db_Orkaper", "db_orkaper", "DB_ORKAPER")]
        public double Db_Orkaper
        {
            get;
            set;
        }

        [DataNames("Db_Orkango", "db_orkango", "DB_ORKANGO")]
        public double Db_Orkango
        {
            get;
            set;
        }

        [DataNames("Db_Ornkine", "db_ornkine", "DB_ORNKINE")]
        public string Db_Ornkine
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Orale1 to Db_Orale17 form 17 separate numbered doubles, not an array. Code that
        /// handles them all must name each one, and a further member would need its own property
        /// and attribute written in the same three-spelling pattern.
        /// </summary>
        [DataNames("Db_Orale1", "db_orale1", "DB_ORALE1")]
        public double Db_Orale1
        {
            get;
            set;
        }

        [DataNames("Db_Orale2", "db_orale2", "DB_ORALE2")]
        public double Db_Orale2
        {
            get;
            set;
        }

        [DataNames("Db_Orale3", "db_orale3", "DB_ORALE3")]
        public double Db_Orale3
        {
            get;
            set;
        }

        [DataNames("Db_Orale4", "db_orale4", "DB_ORALE4")]
        public double Db_Orale4
        {
            get;
            set;
        }

        [DataNames("Db_Orale5", "db_orale5", "DB_ORALE5")]
        public double Db_Orale5
        {
            get;
            set;
        }

        [DataNames("Db_Orale6", "db_orale6", "DB_ORALE6")]
        public double Db_Orale6
        {
            get;
            set;
        }

        [DataNames("Db_Orale7", "db_orale7", "DB_ORALE7")]
        public double Db_Orale7
        {
            get;
            set;
        }

        [DataNames("Db_Orale8", "db_orale8", "DB_ORALE8")]
        public double Db_Orale8
        {
            get;
            set;
        }

        [DataNames("Db_Orale9", "db_orale9", "DB_ORALE9")]
        public double Db_Orale9
        {
            get;
            set;
        }

        [DataNames("Db_Orale10", "db_orale10", "DB_ORALE10")]
        public double Db_Orale10
        {
            get;
            set;
        }

        [DataNames("Db_Orale11", "db_orale11", "DB_ORALE11")]
        public double Db_Orale11
        {
            get;
            set;
        }

        [DataNames("Db_Orale12", "db_orale12", "DB_ORALE12")]
        public double Db_Orale12
        {
            get;
            set;
        }

        [DataNames("Db_Orale13", "db_orale13", "DB_ORALE13")]
        public double Db_Orale13
        {
            get;
            set;
        }

        [DataNames("Db_Orale14", "db_orale14", "DB_ORALE14")]
        public double Db_Orale14
        {
            get;
            set;
        }

        [DataNames("Db_Orale15", "db_orale15", "DB_ORALE15")]
        public double Db_Orale15
        {
            get;
            set;
        }

        [DataNames("Db_Orale16", "db_orale16", "DB_ORALE16")]
        public double Db_Orale16
        {
            get;
            set;
        }

        [DataNames("Db_Orale17", "db_orale17", "DB_ORALE17")]
        public double Db_Orale17
        {
            get;
            set;
        }

        /// <summary>
        /// A single string precedes the next numbered run. Its attribute follows the same
        /// three-spelling pattern as every other property.
        /// </summary>
        [DataNames("Db_Orricke", "db_orricke", "DB_ORRICKE")]
        public string Db_Orricke
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Orrce1 to Db_Orrce13 are 13 numbered doubles. Like the Db_Orale run, each is its own
        /// property with its own attribute, so a loop over them has to list each name.
        /// </summary>
        [DataNames("Db_Orrce1", "db_orrce1", "DB_ORRCE1")]
        public double Db_Orrce1
        {
            get;
            set;
        }

        [DataNames("Db_Orrce2", "db_orrce2", "DB_ORRCE2")]
        public double Db_Orrce2
        {
            get;
            set;
        }

        [DataNames("Db_Orrce3", "db_orrce3", "DB_ORRCE3")]
        public double Db_Orrce3
        {
            get;
            set;
        }

        [DataNames("Db_Orrce4", "db_orrce4", "DB_ORRCE4")]
        public double Db_Orrce4
        {
            get;
            set;
        }

        [DataNames("Db_Orrce5", "db_orrce5", "DB_ORRCE5")]
        public double Db_Orrce5
        {
            get;
            set;
        }

        [DataNames("Db_Orrce6", "db_orrce6", "DB_ORRCE6")]
        public double Db_Orrce6
        {
            get;
            set;
        }

        [DataNames("Db_Orrce7", "db_orrce7", "DB_ORRCE7")]
        public double Db_Orrce7
        {
            get;
            set;
        }

        [DataNames("Db_Orrce8", "db_orrce8", "DB_ORRCE8")]
        public double Db_Orrce8
        {
            get;
            set;
        }

        [DataNames("Db_Orrce9", "db_orrce9", "DB_ORRCE9")]
        public double Db_Orrce9
        {
            get;
            set;
        }

        [DataNames("Db_Orrce10", "db_orrce10", "DB_ORRCE10")]
        public double Db_Orrce10
        {
            get;
            set;
        }

        [DataNames("Db_Orrce11", "db_orrce11", "DB_ORRCE11")]
        public double Db_Orrce11
        {
            get;
            set;
        }

        [DataNames("Db_Orrce12", "db_orrce12", "DB_ORRCE12")]
        public double Db_Orrce12
        {
            get;
            set;
        }

        [DataNames("Db_Orrce13", "db_orrce13", "DB_ORRCE13")]
        public double Db_Orrce13
        {
            get;
            set;
        }

        /// <summary>
        /// These three strings close the gap between the Db_Orrce run and the Db_Orlau run, and
        /// each defaults to null.
        /// </summary>
        [DataNames("Db_Orntrac", "db_orntrac", "DB_ORNTRAC")]
        public string Db_Orntrac
        {
            get;
            set;
        }

        [DataNames("Db_Orcorti", "db_orcorti", "DB_ORCORTI")]
        public string Db_Orcorti
        {
            get;
            set;
        }

        [DataNames("Db_Orappar", "db_orappar", "DB_ORAPPAR")]
        public string Db_Orappar
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Orlau1 to Db_Orlau18 are 18 numbered doubles, the longest run in the class. Each one
        /// reads 0.0 until it is assigned.
        /// </summary>
        [DataNames("Db_Orlau1", "db_orlau1", "DB_ORLAU1")]
        public double Db_Orlau1
        {
            get;
            set;
        }

        [DataNames("Db_Orlau2", "db_orlau2", "DB_ORLAU2")]
        public double Db_Orlau2
        {
            get;
            set;
        }

        [DataNames("Db_Orlau3", "db_orlau3", "DB_ORLAU3")]
        public double Db_Orlau3
        {
            get;
            set;
        }

        [DataNames("Db_Orlau4", "db_orlau4", "DB_ORLAU4")]
        public double Db_Orlau4
        {
            get;
            set;
        }

        [DataNames("Db_Orlau5", "db_orlau5", "DB_ORLAU5")]
        public double Db_Orlau5
        {
            get;
            set;
        }

        [DataNames("Db_Orlau6", "db_orlau6", "DB_ORLAU6")]
        public double Db_Orlau6
        {
            get;
            set;
        }

        [DataNames("Db_Orlau7", "db_orlau7", "DB_ORLAU7")]
        public double Db_Orlau7
        {
            get;
            set;
        }

        [DataNames("Db_Orlau8", "db_orlau8", "DB_ORLAU8")]
        public double Db_Orlau8
        {
            get;
            set;
        }

        [DataNames("Db_Orlau9", "db_orlau9", "DB_ORLAU9")]
        public double Db_Orlau9
        {
            get;
            set;
        }

        [DataNames("Db_Orlau10", "db_orlau10", "DB_ORLAU10")]
        public double Db_Orlau10
        {
            get;
            set;
        }

        [DataNames("Db_Orlau11", "db_orlau11", "DB_ORLAU11")]
        public double Db_Orlau11
        {
            get;
            set;
        }

        [DataNames("Db_Orlau12", "db_orlau12", "DB_ORLAU12")]
        public double Db_Orlau12
        {
            get;
            set;
        }

        [DataNames("Db_Orlau13", "db_orlau13", "DB_ORLAU13")]
        public double Db_Orlau13
        {
            get;
            set;
        }

        [DataNames("Db_Orlau14", "db_orlau14", "DB_ORLAU14")]
        public double Db_Orlau14
        {
            get;
            set;
        }

        [DataNames("Db_Orlau15", "db_orlau15", "DB_ORLAU15")]
        public double Db_Orlau15
        {
            get;
            set;
        }

        [DataNames("Db_Orlau16", "db_orlau16", "DB_ORLAU16")]
        public double Db_Orlau16
        {
            get;
            set;
        }

        [DataNames("Db_Orlau17", "db_orlau17", "DB_ORLAU17")]
        public double Db_Orlau17
        {
            get;
            set;
        }

        [DataNames("Db_Orlau18", "db_orlau18", "DB_ORLAU18")]
        public double Db_Orlau18
        {
            get;
            set;
        }

        /// <summary>
        /// These are the class's last two properties. Both are strings, so both read null until
        /// set.
        /// </summary>
        [DataNames("Db_Orfoarc", "db_orfoarc", "DB_ORFOARC")]
        public string Db_Orfoarc
        {
            get;
            set;
        }

        [DataNames("Db_Orasarc", "db_orasarc", "DB_ORASARC")]
        public string Db_Orasarc
        {
            get;
            set;
        }
    }
}
