using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// Piano dei Conti
    /// </summary>
    public class CONTI
    {
        /// <summary>
        /// Codice
        /// </summary>
        [DataNames("Db_Code", "db_code", "DB_CODE")]
        public string Db_Code { get; set; }

        /// <summary>
        /// Tipo
        /// </summary>
        [DataNames("Db_Cotipo", "db_cotipo", "DB_COTIPO")]
        public string Db_Cotipo { get; set; }

        /// <summary>
        /// Descrizione 
        /// </summary>
        [DataNames("Db_Codescr", "db_codescr", "DB_CODESCR")]
        public string Db_Codescr { get; set; }

        /// <summary>
        /// Totale Ricavi Esercizio corrente (in testa)
        /// </summary>
        [DataNames("Db_Cototve", "db_cototve", "DB_COTOTVE")]
        public double Db_Cototve { get; set; }

        /// <summary>
        /// Totale Ricavi Esercizio precedente (in coda)
        /// </summary>
        [DataNames("Db_Cototac", "db_cototac", "DB_COTOTAC")]
        public double Db_Cototac { get; set; }

        /// <summary>
        /// Iva Esercizio corrente (in testa)
        /// </summary>
        [DataNames("Db_Coivave", "db_coivave", "DB_COIVAVE")]
        public double Db_Coivave { get; set; }

        /// <summary>
        /// Iva Esercizio precedente (in coda)
        /// </summary>
        [DataNames("Db_Coivaac", "db_coivaac", "DB_COIVAAC")]
        public double Db_Coivaac { get; set; }

    }
}
