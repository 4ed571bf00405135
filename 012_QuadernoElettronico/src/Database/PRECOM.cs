/*
 * Holds one row mapped by column name through TypeUtil.DataTable; each DataNames attribute lists a
 * name in three casings. Db_Prcosto is the only number, the rest strings.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	public class PRECOM
	{
		[DataNames("Db_Code", "db_code", "DB_CODE")]
		public string Db_Code { get; set; }
		[DataNames("Db_Prdescr", "db_prdescr", "DB_PRDESCR")]
		public string Db_Prdescr { get; set; }
		[DataNames("Db_Prconfe", "db_prconfe", "DB_PRCONFE")]
		public string Db_Prconfe { get; set; }
		[DataNames("Db_Prcosto", "db_prcosto", "DB_PRCOSTO")]
		public double Db_Prcosto { get; set; }
		[DataNames("Db_Prcostt", "db_prcostt", "DB_PRCOSTT")]
		public string Db_Prcostt { get; set; }
	}
}
