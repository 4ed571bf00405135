using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    /// <summary>
    /// File allegati Diario
    /// </summary>
    public class FACCE
    {
        /// <summary>
        /// Codice piano del conto
        /// </summary>
        [DataNames("Db_Fapacod", "db_fapacod", "DB_FAPACOD")]
        public string Db_Fapacod { get; set; }

        /// <summary>
        /// Descrizione
        /// </summary>
        [DataNames("Db_Fanome", "db_fanome", "DB_FANOME")]
        public string Db_Fanome { get; set; }

        /// <summary>
        /// Nome file 1
        /// </summary>
        [DataNames("Db_Fafile1", "db_fafile1", "DB_FAFILE1")]
        public string Db_Fafile1 { get; set; }

        /// <summary>
        /// Nome file 2
        /// </summary>
        [DataNames("Db_Fafile2", "db_fafile2", "DB_FAFILE2")]
        public string Db_Fafile2 { get; set; }

        /// <summary>
        /// Nome file 3
        /// </summary>
        [DataNames("Db_Fafile3", "db_fafile3", "DB_FAFILE3")]
        public string Db_Fafile3 { get; set; }

        /// <summary>
        /// Nome file 4
        /// </summary>
        [DataNames("Db_Fafile4", "db_fafile4", "DB_FAFILE4")]
        public string Db_Fafile4 { get; set; }

        /// <summary>
        /// Nome file 5
        /// </summary>
        [DataNames("Db_Fafile5", "db_fafile5", "DB_FAFILE5")]
        public string Db_Fafile5 { get; set; }

        /// <summary>
        /// Nome file 6
        /// </summary>
        [DataNames("Db_Fafile6", "db_fafile6", "DB_FAFILE6")]
        public string Db_Fafile6 { get; set; }

        /// <summary>
        /// Nome file 7
        /// </summary>
        [DataNames("Db_Fafile7", "db_fafile7", "DB_FAFILE7")]
        public string Db_Fafile7 { get; set; }

        /// <summary>
        /// Nome file 8
        /// </summary>
        [DataNames("Db_Fafile8", "db_fafile8", "DB_FAFILE8")]
        public string Db_Fafile8 { get; set; }

    }
}
