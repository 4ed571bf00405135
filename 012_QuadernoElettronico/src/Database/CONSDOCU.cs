/*
 * Plain object with eighteen auto-properties: nine doubles, five strings and four DateTime values.
 * Each property is tagged with DataNames, which gives its column name in mixed, lower and upper
 * case. No property has logic, so values are stored and returned exactly as assigned.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
    public class CONSDOCU
    {
        #region PROPS
        [DataNames("Db_Code", "db_code", "DB_CODE")]
        public string Db_Code { get; set; }
        [DataNames("Db_Codata", "db_codata", "DB_CODATA")]
        public DateTime Db_Codata { get; set; }
        [DataNames("Db_Coidcon", "db_coidcon", "DB_COIDCON")]
        public double Db_Coidcon { get; set; }
        [DataNames("Db_Codescr", "db_codescr", "DB_CODESCR")]
        public string Db_Codescr { get; set; }
        [DataNames("Db_Cofocod", "db_cofocod", "DB_COFOCOD")]
        public string Db_Cofocod { get; set; }
        [DataNames("Db_Coannem", "db_coannem", "DB_COANNEM")]
        public double Db_Coannem { get; set; }
        [DataNames("Db_Comesem", "db_comesem", "DB_COMESEM")]
        public double Db_Comesem { get; set; }
        [DataNames("Db_Codatdo", "db_codatdo", "DB_CODATDO")]
        public DateTime Db_Codatdo { get; set; }
        [DataNames("Db_Conumpr", "db_conumpr", "DB_CONUMPR")]
        public double Db_Conumpr { get; set; }
        [DataNames("Db_Cobispr", "db_cobispr", "DB_COBISPR")]
        public string Db_Cobispr { get; set; }
        [DataNames("Db_Cofirti", "db_cofirti", "DB_COFIRTI")]
        public double Db_Cofirti { get; set; }
        [DataNames("Db_Codatin", "db_codatin", "DB_CODATIN")]
        public DateTime Db_Codatin { get; set; }
        [DataNames("Db_Codatfi", "db_codatfi", "DB_CODATFI")]
        public DateTime Db_Codatfi { get; set; }
        [DataNames("Db_Copagin", "db_copagin", "DB_COPAGIN")]
        public double Db_Copagin { get; set; }
        [DataNames("Db_Copagfi", "db_copagfi", "DB_COPAGFI")]
        public double Db_Copagfi { get; set; }
        [DataNames("Db_Cotipdo", "db_cotipdo", "DB_COTIPDO")]
        public double Db_Cotipdo { get; set; }
        [DataNames("Db_Cotipfa", "db_cotipfa", "DB_COTIPFA")]
        public double Db_Cotipfa { get; set; }
        [DataNames("Db_Conumdo", "db_conumdo", "DB_CONUMDO")]
        public string Db_Conumdo { get; set; }       
        #endregion
    }
}
