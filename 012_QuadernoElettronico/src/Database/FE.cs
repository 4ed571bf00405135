using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// Profili di utilizzo dei programmi
    /// </summary>
    public  class FE
    {
        /// <summary>
        /// Codice utente
        /// </summary>
        [DataNames("Db_Feutcod", "db_feutcod", "DB_FEUTCOD")]
        public string Db_Feutcod { get; set; }

        /// <summary>
        /// Gestisce trasmissione dei file
        /// </summary>
        [DataNames("Db_Fetrasm", "db_fetrasm", "DB_FETRASM")]
        public double Db_Fetrasm { get; set; }

        /// <summary>
        /// Numero seriale
        /// </summary>
        [DataNames("Db_Fesezio", "db_fesezio", "DB_FESEZIO")]
        public double Db_Fesezio { get; set; }

        /// <summary>
        /// Path file xml trasmissione dati Quaderno
        /// </summary>
        [DataNames("Db_Fexml", "db_fexml", "DB_FEXML")]
        public string Db_Fexml { get; set; }

        /// <summary>
        /// Path directory files trasmissione dati
        /// </summary>
        [DataNames("Db_Fepath", "db_fepath", "DB_FEPATH")]
        public string Db_Fepath { get; set; }

        /// <summary>
        /// Path cartella appoggio trasmissione dati
        /// </summary>
        [DataNames("Db_Fepaths", "db_fepaths", "DB_FEPATHS")]
        public string Db_Fepaths { get; set; }

        /// <summary>
        /// Profilo impiegati archivi Fepa
        /// </summary>
        [DataNames("Db_Feperfi", "db_feperfi", "DB_FEPERFI")]
        public string Db_Feperfi { get; set; }

        /// <summary>
        /// Codice piano conti
        /// </summary>
        [DataNames("Db_Fetipon", "db_fetipon", "DB_FETIPON")]
        public double Db_Fetipon { get; set; }

        /// <summary>
        /// Regime contabile
        /// </summary>
        [DataNames("Db_Feregim", "db_feregim", "DB_FEREGIM")]
        public double Db_Feregim { get; set; }

        /// <summary>
        /// Lettura/modifica resp./rapp. legale
        /// </summary>
        [DataNames("Db_Fesrlsp", "db_fesrlsp", "DB_FESRLSP")]
        public string Db_Fesrlsp { get; set; }

        /// <summary>
        /// Consenso lettura/modifica beni ammortizzabili
        /// </summary>
        [DataNames("Db_Fereanu", "db_fereanu", "DB_FEREANU")]
        public string Db_Fereanu { get; set; }

        /// <summary>
        /// Consenso variazioni contratto formazione/apprend.
        /// </summary>
        [DataNames("Db_Fereapr", "db_fereapr", "DB_FEREAPR")]
        public string Db_Fereapr { get; set; }

        /// <summary>
        /// Consenso lettura/modifica liquidaz./imposte
        /// </summary>
        [DataNames("Db_Feliqui", "db_feliqui", "DB_FELIQUI")]
        public string Db_Feliqui { get; set; }

        /// <summary>
        /// Gestione soci di cooperativa
        /// </summary>
        [DataNames("Db_Fesocio", "db_fesocio", "DB_FESOCIO")]
        public double Db_Fesocio { get; set; }

        /// <summary>
        /// Utilizza origine da trasm. capitali
        /// </summary>
        [DataNames("Db_Fecapit", "db_fecapit", "DB_FECAPIT")]
        public double Db_Fecapit { get; set; }

        /// <summary>
        /// Indirizzo E-Mail
        /// </summary>
        [DataNames("Db_Femail", "db_femail", "DB_FEMAIL")]
        public string Db_Femail { get; set; }

        /// <summary>
        /// Codice aziendale appoggio trasmissione
        /// </summary>
        [DataNames("Db_Feazcod", "db_feazcod", "DB_FEAZCOD")]
        public double Db_Feazcod { get; set; }

        /// <summary>
        /// User id per autenticazione
        /// </summary>
        [DataNames("Db_Feuser", "db_feuser", "DB_FEUSER")]
        public string Db_Feuser { get; set; }

        /// <summary>
        /// Password per autenticazione
        /// </summary>
        [DataNames("Db_Fepsw", "db_fepsw", "DB_FEPSW")]
        public string Db_Fepsw { get; set; }

        /// <summary>
        /// Chiave cifratura per autenticazione
        /// </summary>
        [DataNames("Db_Fekey", "db_fekey", "DB_FEKEY")]
        public string Db_Fekey { get; set; }

        /// <summary>
        /// Chiave cifratura per autenticazione
        /// </summary>
        [DataNames("Db_Fekeyiv", "db_fekeyiv", "DB_FEKEYIV")]
        public string Db_Fekeyiv { get; set; }

        /// <summary>
        /// Path archivio Quaderno etc.
        /// </summary>
        [DataNames("Db_Fepathx", "db_fepathx", "DB_FEPATHX")]
        public string Db_Fepathx { get; set; }

        /// <summary>
        /// Codice cliente appoggio trasmissione
        /// </summary>
        [DataNames("Db_Feclcod", "db_feclcod", "DB_FECLCOD")]
        public double Db_Feclcod { get; set; }

        /// <summary>
        /// User id per autent. proxy
        /// </summary>
        [DataNames("Db_Feuserp", "db_feuserp", "DB_FEUSERP")]
        public string Db_Feuserp { get; set; }

        /// <summary>
        /// Password per autent. proxy
        /// </summary>
        [DataNames("Db_Fepswp", "db_fepswp", "DB_FEPSWP")]
        public string Db_Fepswp { get; set; }

        /// <summary>
        /// Flag no passw. proxy
        /// </summary>
        [DataNames("Db_Fenopas", "db_fenopas", "DB_FENOPAS")]
        public string Db_Fenopas { get; set; }

        /// <summary>
        /// Titolare della firma
        /// </summary>
        [DataNames("Db_Feopzio", "db_feopzio", "DB_FEOPZIO")]
        public string Db_Feopzio { get; set; }

        /// <summary>
        /// Codice Fiscale
        /// </summary>
        [DataNames("Db_Fecodic", "db_fecodic", "DB_FECODIC")]
        public string Db_Fecodic { get; set; }

        /// <summary>
        /// Provincia codice ufficio
        /// </summary>
        [DataNames("Db_Fedocpr", "db_fedocpr", "DB_FEDOCPR")]
        public double Db_Fedocpr { get; set; }

        /// <summary>
        /// Ufficio codice
        /// </summary>
        [DataNames("Db_Fedocut", "db_fedocut", "DB_FEDOCUT")]
        public double Db_Fedocut { get; set; }

        /// <summary>
        /// Data di scadenza categoria
        /// </summary>
        [DataNames("Db_Fedatsc", "db_fedatsc", "DB_FEDATSC")]
        public DateTime Db_Fedatsc { get; set; }

        /// <summary>
        /// Tipo richiesta
        /// </summary>
        [DataNames("Db_Fetipr1", "db_fetipr1", "DB_FETIPR1")]
        public double Db_Fetipr1 { get; set; }

        /// <summary>
        /// Ind. DB Naz\Paz\Cs\Sis
        /// </summary>
        [DataNames("Db_Feabbna", "db_feabbna", "DB_FEABBNA")]
        public string Db_Feabbna { get; set; }

        /// <summary>
        /// Default trasmissione file
        /// </summary>
        [DataNames("Db_Fedeftd", "db_fedeftd", "DB_FEDEFTD")]
        public double Db_Fedeftd { get; set; }

    }
}
