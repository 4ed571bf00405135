using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	/// <summary>Primanota Funzione di programma che consente di inserire i
	///pagamenti del Paziente in tempi ed entità differenti dalle prestazioni</summary>
	public class PRIMANO
	{
		/// <summary>Data del Movimento.</summary>
		[DataNames("Db_Prdata", "db_prdata", "DB_PRDATA")]
		public DateTime Db_Prdata { get; set; }
		/// <summary>Numero Intero Interno.</summary>
		[DataNames("Db_Prnumer", "db_prnumer", "DB_PRNUMER")]
		public double Db_Prnumer { get; set; }
		/// <summary>Totale della operazione di pagamento.</summary>
		[DataNames("Db_Prtotal", "db_prtotal", "DB_PRTOTAL")]
		public double Db_Prtotal { get; set; }
		/// <summary>Tipo di pagamento.</summary>
		[DataNames("Db_Prtipch", "db_prtipch", "DB_PRTIPCH")]
		public double Db_Prtipch { get; set; }
		/// <summary>
		/// Text column between two numeric type codes; its contents are not checked here.
		/// </summary>
		[DataNames("Db_Prchi", "db_prchi", "DB_PRCHI")]
		public string Db_Prchi { get; set; }
		/// <summary>
		/// Numeric type code held as double, like Db_Prtipch and Db_Prtipco.
		/// </summary>
		[DataNames("Db_Prtipop", "db_prtipop", "DB_PRTIPOP")]
		public double Db_Prtipop { get; set; }
		/// <summary>Note sull'operazione.</summary>
		[DataNames("Db_Proper", "db_proper", "DB_PROPER")]
		public string Db_Proper { get; set; }
		[DataNames("Db_Prtipco", "db_prtipco", "DB_PRTIPCO")]
		public double Db_Prtipco { get; set; }
		/// <summary>
		/// Text column; the numeric Db_Prtipco above sits next to it.
		/// </summary>
		[DataNames("Db_Prconto", "db_prconto", "DB_PRCONTO")]
		public string Db_Prconto { get; set; }
		/// <summary>
		/// Double; whether it acts as a flag or an amount depends on the code that reads it.
		/// </summary>
		[DataNames("Db_Prmuovi", "db_prmuovi", "DB_PRMUOVI")]
		public double Db_Prmuovi { get; set; }
		/// <summary>
		/// Text column paired by stem with no other; Db_Prtipri follows as a numeric code.
		/// </summary>
		[DataNames("Db_Prricev", "db_prricev", "DB_PRRICEV")]
		public string Db_Prricev { get; set; }
		[DataNames("Db_Prtipri", "db_prtipri", "DB_PRTIPRI")]
		public double Db_Prtipri { get; set; }
		/// <summary>Riferimento dell'operazione effettuata.</summary>
		[DataNames("Db_Prrifer", "db_prrifer", "DB_PRRIFER")]
		public string Db_Prrifer { get; set; }
		/// <summary>Saldo.</summary>
		[DataNames("Db_Prsaldo", "db_prsaldo", "DB_PRSALDO")]
		public double Db_Prsaldo { get; set; }
	}
}
