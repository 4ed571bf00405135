/*
 * Holds one row of ten columns: a string code first, a date, then eight values split between
 * doubles and strings. Each property's DataNames attribute repeats the column name in three
 * casings for TypeUtil.DataTable.
 */
using System;
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class STERILIZ
    {
        [DataNames( "Db_Stbarre", "db_stbarre", "DB_STBARRE" )]
        public string Db_Stbarre { get; set; }
        [DataNames( "Db_Stdata", "db_stdata", "DB_STDATA" )]
        public DateTime Db_Stdata { get; set; }
        /// <summary>
        /// Db_Stora is a double kept apart from the DateTime Db_Stdata; the class does not combine
        /// them into one timestamp.
        /// </summary>
        [DataNames( "Db_Stora", "db_stora", "DB_STORA" )]
        public double Db_Stora { get; set; }
        [DataNames( "Db_Stgscad", "db_stgscad", "DB_STGSCAD" )]
        public double Db_Stgscad { get; set; }
        [DataNames( "Db_Stassis", "db_stassis", "DB_STASSIS" )]
        public double Db_Stassis { get; set; }
        [DataNames( "Db_Stdescr", "db_stdescr", "DB_STDESCR" )]
        public string Db_Stdescr { get; set; }
        [DataNames( "Db_Stquant", "db_stquant", "DB_STQUANT" )]
        public double Db_Stquant { get; set; }
        [DataNames( "Db_Stchius", "db_stchius", "DB_STCHIUS" )]
        public string Db_Stchius { get; set; }
        [DataNames( "Db_Stconta", "db_stconta", "DB_STCONTA" )]
        public string Db_Stconta { get; set; }
        [DataNames( "Db_Stcicde", "db_stcicde", "DB_STCICDE" )]
        public string Db_Stcicde { get; set; }
        /// <summary>
        /// New instances start with Db_Stdata at DateTime.MinValue, strings null and doubles 0.
        /// </summary>
        public STERILIZ()
        {
        }
    }
}
