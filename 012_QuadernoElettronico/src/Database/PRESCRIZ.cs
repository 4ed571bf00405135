/*
 * Holds one prescription row for a patient, filled by column name through TypeUtil.DataTable:
 * every property's DataNames attribute gives the same name in mixed, lower and upper case, so any
 * of those spellings finds the column. Text fields are strings and numeric fields are doubles.
 * Dates are non-nullable DateTime, so they cannot hold null and stay DateTime.MinValue when never
 * set. Db_Prelcod at the end has a namesake in PREVENT mapped to the same column names, and
 * Db_Prdata and Db_Prmedic also appear there with the same types.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	/// <summary>Prescrizioni Funzione di programma che consente di inserire ed
	///elaborare i dati delle prescrizioni riguardanti il Paziente</summary>
	public class PRESCRIZ
	{
		/// <summary>Codice Fiscale del Paziente.</summary>
		[DataNames("Db_Prpacod", "db_prpacod", "DB_PRPACOD")]
		public string Db_Prpacod { get; set; }
		/// <summary>Numero progressivo interno.</summary>
		[DataNames("Db_Prnumer", "db_prnumer", "DB_PRNUMER")]
		public string Db_Prnumer { get; set; }
		/// <summary>Data consegna Prescrizione.</summary>
		[DataNames("Db_Prdata", "db_prdata", "DB_PRDATA")]
		public DateTime Db_Prdata { get; set; }
		/// <summary>
		/// Db_Printes and most of the fields after it are strings, so an unset one is null rather
		/// than empty.
		/// </summary>
		[DataNames("Db_Printes", "db_printes", "DB_PRINTES")]
		public string Db_Printes { get; set; }
		/// <summary>
		/// Db_Prodont is typed as double, unlike the string fields around it, so an unset value
		/// reads as 0.
		/// </summary>
		[DataNames("Db_Prodont", "db_prodont", "DB_PRODONT")]
		public double Db_Prodont { get; set; }
		/// <summary>Descrizione.</summary>
		[DataNames("Db_Prdescr", "db_prdescr", "DB_PRDESCR")]
		public string Db_Prdescr { get; set; }
		/// <summary>Metallo utilizzato.</summary>
		[DataNames("Db_Prmetal", "db_prmetal", "DB_PRMETAL")]
		public string Db_Prmetal { get; set; }
		/// <summary>Materiale utilizzato.</summary>
		[DataNames("Db_Prmater", "db_prmater", "DB_PRMATER")]
		public string Db_Prmater { get; set; }
		/// <summary>
		/// Db_Prcolo1 below is a second, separate string column whose name differs from this one
		/// only in its last character, and the class keeps the two values independent.
		/// </summary>
		[DataNames("Db_Prcolor", "db_prcolor", "DB_PRCOLOR")]
		public string Db_Prcolor { get; set; }
		[DataNames("Db_Prcolo1", "db_prcolo1", "DB_PRCOLO1")]
		public string Db_Prcolo1 { get; set; }
		[DataNames("Db_Procclu", "db_procclu", "DB_PROCCLU")]
		public string Db_Procclu { get; set; }
		/// <summary>Tipo di impronta.</summary>
		[DataNames("Db_Primpro", "db_primpro", "DB_PRIMPRO")]
		public string Db_Primpro { get; set; }
		[DataNames("Db_Prmobil", "db_prmobil", "DB_PRMOBIL")]
		public string Db_Prmobil { get; set; }
		[DataNames("Db_Prforma", "db_prforma", "DB_PRFORMA")]
		public string Db_Prforma { get; set; }
		[DataNames("Db_Prdisin", "db_prdisin", "DB_PRDISIN")]
		public string Db_Prdisin { get; set; }
		[DataNames("Db_Prdenti", "db_prdenti", "DB_PRDENTI")]
		public string Db_Prdenti { get; set; }
		[DataNames("Db_Prdasse", "db_prdasse", "DB_PRDASSE")]
		public string Db_Prdasse { get; set; }
		[DataNames("Db_Praller", "db_praller", "DB_PRALLER")]
		public string Db_Praller { get; set; }
		[DataNames("Db_Prinfet", "db_prinfet", "DB_PRINFET")]
		public string Db_Prinfet { get; set; }
		[DataNames("Db_Pralleg", "db_pralleg", "DB_PRALLEG")]
		public string Db_Pralleg { get; set; }
		/// <summary>Note varie.</summary>
		[DataNames("Db_Note", "db_note", "DB_NOTE")]
		public string Db_Note { get; set; }
		[DataNames("Db_Prmanua", "db_prmanua", "DB_PRMANUA")]
		public string Db_Prmanua { get; set; }
		[DataNames("Db_Prbruxa", "db_prbruxa", "DB_PRBRUXA")]
		public string Db_Prbruxa { get; set; }
		[DataNames("Db_Prarco", "db_prarco", "DB_PRARCO")]
		public string Db_Prarco { get; set; }
		[DataNames("Db_Primmag", "db_primmag", "DB_PRIMMAG")]
		public string Db_Primmag { get; set; }
		[DataNames("Db_Prmodel", "db_prmodel", "DB_PRMODEL")]
		public string Db_Prmodel { get; set; }
		/// <summary>
		/// From here to Db_Prcons1 the fields come in pairs: a DateTime followed by a double whose
		/// name ends in 1 (Db_Prfusio and Db_Prfusi1, Db_Prestet and Db_Preste1, and so on). The
		/// class itself does not link the two values of a pair.
		/// </summary>
		[DataNames("Db_Prfusio", "db_prfusio", "DB_PRFUSIO")]
		public DateTime Db_Prfusio { get; set; }
		[DataNames("Db_Prfusi1", "db_prfusi1", "DB_PRFUSI1")]
		public double Db_Prfusi1 { get; set; }
		[DataNames("Db_Prestet", "db_prestet", "DB_PRESTET")]
		public DateTime Db_Prestet { get; set; }
		[DataNames("Db_Preste1", "db_preste1", "DB_PRESTE1")]
		public double Db_Preste1 { get; set; }
		[DataNames("Db_Prdimpr", "db_prdimpr", "DB_PRDIMPR")]
		public DateTime Db_Prdimpr { get; set; }
		[DataNames("Db_Prdimp1", "db_prdimp1", "DB_PRDIMP1")]
		public double Db_Prdimp1 { get; set; }
		[DataNames("Db_Praltro", "db_praltro", "DB_PRALTRO")]
		public DateTime Db_Praltro { get; set; }
		[DataNames("Db_Praltr1", "db_praltr1", "DB_PRALTR1")]
		public double Db_Praltr1 { get; set; }
		/// <summary>
		/// Db_Prconse breaks the pair pattern, because a third field, the string Db_Prcons2,
		/// follows its double Db_Prcons1.
		/// </summary>
		[DataNames("Db_Prconse", "db_prconse", "DB_PRCONSE")]
		public DateTime Db_Prconse { get; set; }
		[DataNames("Db_Prcons1", "db_prcons1", "DB_PRCONS1")]
		public double Db_Prcons1 { get; set; }
		[DataNames("Db_Prcons2", "db_prcons2", "DB_PRCONS2")]
		public string Db_Prcons2 { get; set; }
		/// <summary>
		/// Db_Prcosto and Db_Prpagat are both plain doubles, and the class computes nothing from
		/// them, such as a difference.
		/// </summary>
		[DataNames("Db_Prcosto", "db_prcosto", "DB_PRCOSTO")]
		public double Db_Prcosto { get; set; }
		[DataNames("Db_Prpagat", "db_prpagat", "DB_PRPAGAT")]
		public double Db_Prpagat { get; set; }
		/// <summary>
		/// Db_Prortod opens a run of sixteen string fields: it plus Db_Prort01 to Db_Prort15. Each
		/// maps to its own column, and no array or collection groups them.
		/// </summary>
		[DataNames("Db_Prortod", "db_prortod", "DB_PRORTOD")]
		public string Db_Prortod { get; set; }
		[DataNames("Db_Prort01", "db_prort01", "DB_PRORT01")]
		public string Db_Prort01 { get; set; }
		[DataNames("Db_Prort02", "db_prort02", "DB_PRORT02")]
		public string Db_Prort02 { get; set; }
		[DataNames("Db_Prort03", "db_prort03", "DB_PRORT03")]
		public string Db_Prort03 { get; set; }
		[DataNames("Db_Prort04", "db_prort04", "DB_PRORT04")]
		public string Db_Prort04 { get; set; }
		[DataNames("Db_Prort05", "db_prort05", "DB_PRORT05")]
		public string Db_Prort05 { get; set; }
		[DataNames("Db_Prort06", "db_prort06", "DB_PRORT06")]
		public string Db_Prort06 { get; set; }
		[DataNames("Db_Prort07", "db_prort07", "DB_PRORT07")]
		public string Db_Prort07 { get; set; }
		[DataNames("Db_Prort08", "db_prort08", "DB_PRORT08")]
		public string Db_Prort08 { get; set; }
		[DataNames("Db_Prort09", "db_prort09", "DB_PRORT09")]
		public string Db_Prort09 { get; set; }
		[DataNames("Db_Prort10", "db_prort10", "DB_PRORT10")]
		public string Db_Prort10 { get; set; }
		[DataNames("Db_Prort11", "db_prort11", "DB_PRORT11")]
		public string Db_Prort11 { get; set; }
		[DataNames("Db_Prort12", "db_prort12", "DB_PRORT12")]
		public string Db_Prort12 { get; set; }
		[DataNames("Db_Prort13", "db_prort13", "DB_PRORT13")]
		public string Db_Prort13 { get; set; }
		[DataNames("Db_Prort14", "db_prort14", "DB_PRORT14")]
		public string Db_Prort14 { get; set; }
		[DataNames("Db_Prort15", "db_prort15", "DB_PRORT15")]
		public string Db_Prort15 { get; set; }
		/// <summary>
		/// Db_Prarcas and Db_Prarcai are parallel string fields whose names differ only in their
		/// last letter.
		/// </summary>
		[DataNames("Db_Prarcas", "db_prarcas", "DB_PRARCAS")]
		public string Db_Prarcas { get; set; }
		[DataNames("Db_Prarcai", "db_prarcai", "DB_PRARCAI")]
		public string Db_Prarcai { get; set; }
		[DataNames("Db_Prsetup", "db_prsetup", "DB_PRSETUP")]
		public string Db_Prsetup { get; set; }
		[DataNames("Db_Previta", "db_previta", "DB_PREVITA")]
		public string Db_Previta { get; set; }
		/// <summary>
		/// Db_Prmedic is a double, as is the field of the same name in PREVENT, so rows from both
		/// classes hold it as the same numeric type.
		/// </summary>
		[DataNames("Db_Prmedic", "db_prmedic", "DB_PRMEDIC")]
		public double Db_Prmedic { get; set; }
		[DataNames("Db_Prnoted", "db_prnoted", "DB_PRNOTED")]
		public string Db_Prnoted { get; set; }
		/// <summary>
		/// Db_Prpagil is a DateTime on its own, without the companion double that the earlier date
		/// fields have.
		/// </summary>
		[DataNames("Db_Prpagil", "db_prpagil", "DB_PRPAGIL")]
		public DateTime Db_Prpagil { get; set; }
		/// <summary>Codice Prevent.</summary>
		[DataNames("Db_Prelcod", "db_prelcod", "DB_PRELCOD")]
		public string Db_Prelcod { get; set; }
	}
}
