/*
 * Holds one row mapped by column name through TypeUtil.DataTable, each DataNames attribute giving
 * three casings of the name. Db_Prelcod, Db_Prdata and Db_Prmedic keep the same names and types as
 * the fields so named in PRESCRIZ.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	public class PREVENT
	{
		/// <summary>Chiave per relazionare PRESCRIZ- PREVENT</summary>
		[DataNames("Db_Prelcod", "db_prelcod", "DB_PRELCOD")]
		public string Db_Prelcod { get; set; }
		[DataNames("Db_Proncod", "db_proncod", "DB_PRONCOD")]
		public string Db_Proncod { get; set; }
		[DataNames("Db_Prdata", "db_prdata", "DB_PRDATA")]
		public DateTime Db_Prdata { get; set; }
		[DataNames("Db_Prlavor", "db_prlavor", "DB_PRLAVOR")]
		public string Db_Prlavor { get; set; }
		/// <summary>Costo.</summary>
		[DataNames("Db_Prspesa", "db_prspesa", "DB_PRSPESA")]
		public double Db_Prspesa { get; set; }
		/// <summary>Denti da trattare.</summary>
		[DataNames("Db_Prdente", "db_prdente", "DB_PRDENTE")]
		public string Db_Prdente { get; set; }
		/// <summary>Medico.</summary>
		[DataNames("Db_Prmedic", "db_prmedic", "DB_PRMEDIC")]
		public double Db_Prmedic { get; set; }
		[DataNames("Db_Pronlyd", "db_pronlyd", "DB_PRONLYD")]
		public string Db_Pronlyd { get; set; }
		/// <summary>
		/// Db_Guardia lacks the Pr that the other fields carry after Db_, yet it maps the same way.
		/// </summary>
		[DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
		public double Db_Guardia { get; set; }
		[DataNames("Db_Prsetto", "db_prsetto", "DB_PRSETTO")]
		public string Db_Prsetto { get; set; }
		[DataNames("Db_Prfacod", "db_prfacod", "DB_PRFACOD")]
		public string Db_Prfacod { get; set; }
		[DataNames("Db_Prancod", "db_prancod", "DB_PRANCOD")]
		public string Db_Prancod { get; set; }
		/// <summary>
		/// Db_Prspeas and Db_Prspeli are doubles like Db_Prspesa, and the class keeps the three as
		/// separate values without summing any of them.
		/// </summary>
		[DataNames("Db_Prspeas", "db_prspeas", "DB_PRSPEAS")]
		public double Db_Prspeas { get; set; }
		[DataNames("Db_Pradiac", "db_pradiac", "DB_PRADIAC")]
		public string Db_Pradiac { get; set; }
		[DataNames("Db_Prspeli", "db_prspeli", "DB_PRSPELI")]
		public double Db_Prspeli { get; set; }
		[DataNames("Db_Xxcode", "db_xxcode", "DB_XXCODE")]
		public string Db_Xxcode { get; set; }
	}
}
