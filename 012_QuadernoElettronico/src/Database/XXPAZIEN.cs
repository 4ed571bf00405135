/*
 * Holds one XXPAZIEN row as settable auto-properties that have no behaviour of their own. Every
 * column name appears in its DataNames attribute in mixed, lower and upper case, and the first
 * form is identical to the property name. Apart from Db_Padanas, a DateTime, and Xx_Utente, a
 * double, every column is a string, so no numeric or date conversion applies to them and their
 * text is kept exactly as assigned.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{

    public class XXPAZIEN
    {
        [DataNames("Xx_Code", "xx_code", "XX_CODE")]
        public string Xx_Code { get; set; }

        [DataNames("Db_Panome", "db_panome", "DB_PANOME")]
        public string Db_Panome { get; set; }

        [DataNames("Db_Pasuffi", "db_pasuffi", "DB_PASUFFI")]
        public string Db_Pasuffi { get; set; }

        [DataNames("Db_Paindir", "db_paindir", "DB_PAINDIR")]
        public string Db_Paindir { get; set; }

        [DataNames("Db_Pacitta", "db_pacitta", "DB_PACITTA")]
        public string Db_Pacitta { get; set; }

        [DataNames("Db_Pacap", "db_pacap", "DB_PACAP")]
        public string Db_Pacap { get; set; }

        [DataNames("Db_Paprovi", "db_paprovi", "DB_PAPROVI")]
        public string Db_Paprovi { get; set; }

        [DataNames("Db_Patelef", "db_patelef", "DB_PATELEF")]
        public string Db_Patelef { get; set; }

        [DataNames("Db_Pacellu", "db_pacellu", "DB_PACELLU")]
        public string Db_Pacellu { get; set; }

        /// <summary>
        /// Db_Paultel and Db_Paulte1 to Db_Paulte3 are four distinct columns rather than a list, so
        /// adding a fifth means adding another property with its own DataNames attribute.
        /// </summary>
        [DataNames("Db_Paultel", "db_paultel", "DB_PAULTEL")]
        public string Db_Paultel { get; set; }

        [DataNames("Db_Paulte1", "db_paulte1", "DB_PAULTE1")]
        public string Db_Paulte1 { get; set; }

        [DataNames("Db_Paulte2", "db_paulte2", "DB_PAULTE2")]
        public string Db_Paulte2 { get; set; }

        [DataNames("Db_Paulte3", "db_paulte3", "DB_PAULTE3")]
        public string Db_Paulte3 { get; set; }

        [DataNames("Db_Pasesso", "db_pasesso", "DB_PASESSO")]
        public string Db_Pasesso { get; set; }

        /// <summary>
        /// Db_Padanas is the only DateTime in this class; because it is non-nullable, it reads as
        /// DateTime.MinValue when unset instead of null.
        /// </summary>
        [DataNames("Db_Padanas", "db_padanas", "DB_PADANAS")]
        public System.DateTime Db_Padanas { get; set; }

        [DataNames("Db_Palunas", "db_palunas", "DB_PALUNAS")]
        public string Db_Palunas { get; set; }

        [DataNames("Db_Paprnas", "db_paprnas", "DB_PAPRNAS")]
        public string Db_Paprnas { get; set; }

        [DataNames("Db_Paprofe", "db_paprofe", "DB_PAPROFE")]
        public string Db_Paprofe { get; set; }

        [DataNames("Db_Pacodfi", "db_pacodfi", "DB_PACODFI")]
        public string Db_Pacodfi { get; set; }

        [DataNames("Db_Papiva", "db_papiva", "DB_PAPIVA")]
        public string Db_Papiva { get; set; }

        /// <summary>
        /// Db_Paveci and Db_Paveci1 to Db_Paveci6 are seven separate string columns; there is no
        /// indexer or array, so code that touches all of them must name each property.
        /// </summary>
        [DataNames("Db_Paveci", "db_paveci", "DB_PAVECI")]
        public string Db_Paveci { get; set; }

        [DataNames("Db_Paveci1", "db_paveci1", "DB_PAVECI1")]
        public string Db_Paveci1 { get; set; }

        [DataNames("Db_Paveci2", "db_paveci2", "DB_PAVECI2")]
        public string Db_Paveci2 { get; set; }

        [DataNames("Db_Paveci3", "db_paveci3", "DB_PAVECI3")]
        public string Db_Paveci3 { get; set; }

        [DataNames("Db_Paveci4", "db_paveci4", "DB_PAVECI4")]
        public string Db_Paveci4 { get; set; }

        [DataNames("Db_Paveci5", "db_paveci5", "DB_PAVECI5")]
        public string Db_Paveci5 { get; set; }

        [DataNames("Db_Paveci6", "db_paveci6", "DB_PAVECI6")]
        public string Db_Paveci6 { get; set; }

        /// <summary>
        /// Db_Note has the same name and string type as the ELENCO column, but each class holds its
        /// own value.
        /// </summary>
        [DataNames("Db_Note", "db_note", "DB_NOTE")]
        public string Db_Note { get; set; }

        [DataNames("Db_Paemail", "db_paemail", "DB_PAEMAIL")]
        public string Db_Paemail { get; set; }

        /// <summary>
        /// Date and Time, stored as a string
        /// </summary>
        [DataNames("Xx_Datetim", "xx_datetim", "XX_DATETIM")]
        public string Xx_Datetim { get; set; }

        /// <summary>
        /// Xx_Utente is a double, matching its type in XXFATTUR and XXPREVEN, and it reads 0 when
        /// not set.
        /// </summary>
        [DataNames("Xx_Utente", "xx_utente", "XX_UTENTE")]
        public double Xx_Utente { get; set; }

        [DataNames("Xx_Operazi", "xx_operazi", "XX_OPERAZI")]
        public string Xx_Operazi { get; set; }

        [DataNames("Xx_Change", "xx_change", "XX_CHANGE")]
        public string Xx_Change { get; set; }
    }
}
