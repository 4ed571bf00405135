/*
 * Holds one ELENCO record as a mutable set of public auto-properties, one per column, with no
 * logic, checks or defaults of its own. Every property carries a DataNames attribute that gives
 * the column name in mixed, lower and upper case, and the first form matches the property name
 * letter for letter. Text columns are string, numeric ones are double and two are DateTime, so any
 * code that fills an instance must convert each value to these types.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{

    /// <summary>
    /// Unlike the XX classes in this namespace, the key column here is Db_Code rather than Xx_Code,
    /// and there are no Xx_Datetim, Xx_Utente, Xx_Operazi or Xx_Change columns.
    /// </summary>
    public class ELENCO
    {
        [DataNames("Db_Code", "db_code", "DB_CODE")]
        public string Db_Code { get; set; }
        [DataNames("Db_Elpacod", "db_elpacod", "DB_ELPACOD")]
        public string Db_Elpacod { get; set; }
        [DataNames("Db_Eldescr", "db_eldescr", "DB_ELDESCR")]
        public string Db_Eldescr { get; set; }
        /// <summary>
        /// Db_Eldata is a non-nullable DateTime, so a value that is never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataNames("Db_Eldata", "db_eldata", "DB_ELDATA")]
        public System.DateTime Db_Eldata { get; set; }
        /// <summary>
        /// Numeric columns in this class are double and default to 0, so a stored zero cannot be
        /// told apart from a value that was never assigned.
        /// </summary>
        [DataNames("Db_Eltotal", "db_eltotal", "DB_ELTOTAL")]
        public double Db_Eltotal { get; set; }
        [DataNames("Db_Elaccon", "db_elaccon", "DB_ELACCON")]
        public double Db_Elaccon { get; set; }
        [DataNames("Db_Elpersc", "db_elpersc", "DB_ELPERSC")]
        public string Db_Elpersc { get; set; }
        [DataNames("Db_Elscont", "db_elscont", "DB_ELSCONT")]
        public double Db_Elscont { get; set; }
        [DataNames("Db_Elquadr", "db_elquadr", "DB_ELQUADR")]
        public string Db_Elquadr { get; set; }
        [DataNames("Db_Elodont", "db_elodont", "DB_ELODONT")]
        public double Db_Elodont { get; set; }
        [DataNames("Db_Eloddes", "db_eloddes", "DB_ELODDES")]
        public string Db_Eloddes { get; set; }
        [DataNames("Db_Elodcos", "db_elodcos", "DB_ELODCOS")]
        public double Db_Elodcos { get; set; }
        [DataNames("Db_Elodpag", "db_elodpag", "DB_ELODPAG")]
        public double Db_Elodpag { get; set; }
        [DataNames("Db_Elsipre", "db_elsipre", "DB_ELSIPRE")]
        public string Db_Elsipre { get; set; }
        [DataNames("Db_Ellocal", "db_ellocal", "DB_ELLOCAL")]
        public string Db_Ellocal { get; set; }
        [DataNames("Db_Elnofp", "db_elnofp", "DB_ELNOFP")]
        public string Db_Elnofp { get; set; }
        /// <summary>
        /// Db_Guardia is a string here and in XXFATTUR, but a double in XXPREVEN, so code that
        /// reads it from all three classes must handle both types.
        /// </summary>
        [DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
        public string Db_Guardia { get; set; }
        [DataNames("Db_Elradix", "db_elradix", "DB_ELRADIX")]
        public string Db_Elradix { get; set; }
        [DataNames("Db_Note", "db_note", "DB_NOTE")]
        public string Db_Note { get; set; }
        [DataNames("Db_Elcosto", "db_elcosto", "DB_ELCOSTO")]
        public double Db_Elcosto { get; set; }
        [DataNames("Db_Elfisso", "db_elfisso", "DB_ELFISSO")]
        public double Db_Elfisso { get; set; }
        [DataNames("Db_Elvedi", "db_elvedi", "DB_ELVEDI")]
        public double Db_Elvedi { get; set; }
        [DataNames("Db_Elassic", "db_elassic", "DB_ELASSIC")]
        public double Db_Elassic { get; set; }
        [DataNames("Db_Eltipo", "db_eltipo", "DB_ELTIPO")]
        public double Db_Eltipo { get; set; }
        [DataNames("Db_Elnoted", "db_elnoted", "DB_ELNOTED")]
        public string Db_Elnoted { get; set; }
        [DataNames("Db_Elchius", "db_elchius", "DB_ELCHIUS")]
        public string Db_Elchius { get; set; }
        /// <summary>
        /// Db_Elquad2 and Db_Elquad3 are separate columns from Db_Elquadr, just as Db_Elloca2 and
        /// Db_Elradi2 are from Db_Ellocal and Db_Elradix, so setting one never changes the others.
        /// </summary>
        [DataNames("Db_Elquad2", "db_elquad2", "DB_ELQUAD2")]
        public string Db_Elquad2 { get; set; }
        [DataNames("Db_Elloca2", "db_elloca2", "DB_ELLOCA2")]
        public string Db_Elloca2 { get; set; }
        [DataNames("Db_Elradi2", "db_elradi2", "DB_ELRADI2")]
        public string Db_Elradi2 { get; set; }
        [DataNames("Db_Elmedic", "db_elmedic", "DB_ELMEDIC")]
        public double Db_Elmedic { get; set; }
        /// <summary>
        /// Db_Eldatas is the second DateTime column after Db_Eldata, and it also falls back to
        /// DateTime.MinValue when it is not set.
        /// </summary>
        [DataNames("Db_Eldatas", "db_eldatas", "DB_ELDATAS")]
        public System.DateTime Db_Eldatas { get; set; }
        [DataNames("Db_Elstato", "db_elstato", "DB_ELSTATO")]
        public string Db_Elstato { get; set; }
        [DataNames("Db_Elassti", "db_elassti", "DB_ELASSTI")]
        public string Db_Elassti { get; set; }
        [DataNames("Db_Elquad3", "db_elquad3", "DB_ELQUAD3")]
        public string Db_Elquad3 { get; set; }
    }

}
