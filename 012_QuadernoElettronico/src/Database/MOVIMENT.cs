/*
 * Record class for one row that mixes strings, doubles and two dates, each property tagged with a
 * DataNames attribute giving its name in property, lower and upper casing. Nothing is validated or
 * derived, so setting one property never changes another.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class MOVIMENT
    {
        [DataNames("Db_Momacod", "db_momacod", "DB_MOMACOD")]
        public string Db_Momacod
        {
            get;
            set;
        }

        [DataNames("Db_Moincod", "db_moincod", "DB_MOINCOD")]
        public string Db_Moincod
        {
            get;
            set;
        }

        [DataNames("Db_Motipo", "db_motipo", "DB_MOTIPO")]
        public string Db_Motipo
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Moquant and Db_Mocosto are independent doubles, and no product of the two is computed
        /// here. Double rounding applies to any such product: 3 × 0.1 gives 0.30000000000000004.
        /// </summary>
        [DataNames("Db_Moquant", "db_moquant", "DB_MOQUANT")]
        public double Db_Moquant
        {
            get;
            set;
        }

        [DataNames("Db_Mocosto", "db_mocosto", "DB_MOCOSTO")]
        public double Db_Mocosto
        {
            get;
            set;
        }

        [DataNames("Db_Moprodo", "db_moprodo", "DB_MOPRODO")]
        public string Db_Moprodo
        {
            get;
            set;
        }

        /// <summary>
        /// Db_Modata and Db_Moscade are non-nullable, so a missing date reads DateTime.MinValue and
        /// must be tested for explicitly.
        /// </summary>
        [DataNames("Db_Modata", "db_modata", "DB_MODATA")]
        public DateTime Db_Modata
        {
            get;
            set;
        }

        [DataNames("Db_Moscade", "db_moscade", "DB_MOSCADE")]
        public DateTime Db_Moscade
        {
            get;
            set;
        }

        [DataNames("Db_Moiva", "db_moiva", "DB_MOIVA")]
        public double Db_Moiva
        {
            get;
            set;
        }

        [DataNames("Db_Mostan", "db_mostan", "DB_MOSTAN")]
        public string Db_Mostan
        {
            get;
            set;
        }
    }
}
