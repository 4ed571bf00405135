/*
 * Holds one row of a table as plain properties: three strings that come first, four doubles, two
 * comment strings and two more doubles. The DataNames attribute on each property lists the same
 * column name in three casings (as written, lower case, upper case) for the TypeUtil.DataTable
 * code to match against; nothing here reads a database itself.
 */
using System.Data.SqlClient;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class SOTTOCON
    {
        [DataNames( "Db_Code", "db_code", "DB_CODE" )]
        public string Db_Code { get; set; }
        [DataNames( "Db_Sococod", "db_sococod", "DB_SOCOCOD" )]
        public string Db_Sococod { get; set; }
        [DataNames( "Db_Sodescr", "db_sodescr", "DB_SODESCR" )]
        public string Db_Sodescr { get; set; }
        [DataNames( "Db_Sototve", "db_sototve", "DB_SOTOTVE" )]
        public double Db_Sototve { get; set; }
        [DataNames( "Db_Sototac", "db_sototac", "DB_SOTOTAC" )]
        public double Db_Sototac { get; set; }
        [DataNames( "Db_Soivave", "db_soivave", "DB_SOIVAVE" )]
        public double Db_Soivave { get; set; }
        [DataNames( "Db_Soivaac", "db_soivaac", "DB_SOIVAAC" )]
        public double Db_Soivaac { get; set; }
        [DataNames( "Db_Socomme", "db_socomme", "DB_SOCOMME" )]
        public string Db_Socomme { get; set; }
        [DataNames( "Db_Sobudge", "db_sobudge", "DB_SOBUDGE" )]
        public double Db_Sobudge { get; set; }
        [DataNames( "Db_Sodeduc", "db_sodeduc", "DB_SODEDUC" )]
        public double Db_Sodeduc { get; set; }
        [DataNames( "Db_Socomm2", "db_socomm2", "DB_SOCOMM2" )]
        public string Db_Socomm2 { get; set; }
        /// <summary>
        /// Leaves every property at its default: strings null, doubles 0.
        /// </summary>
        public SOTTOCON()
        {
        }
    }
}
