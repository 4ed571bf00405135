/*
 * Holds one periodontal screening row with a patient code and a visit date, filled by column name
 * through TypeUtil.DataTable, each DataNames attribute listing three casings of the name. Besides
 * those two, the fields form three groups of six, numbered 1 to 6: Db_Pssest1 to 6 as doubles, and
 * Db_Psaste1 to 6 and Db_Pseden1 to 6 as strings.
 */
using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	/// <summary>Parodontal screening Funzione di programma che consente di
	///elaborare i dati riguardanti la scala paradontale</summary>
	public class PSR
	{
		/// <summary>Codice Fiscale del Paziente.</summary>
		[DataNames("Db_Pspacod", "db_pspacod", "DB_PSPACOD")]
		public string Db_Pspacod { get; set; }
		/// <summary>Data della visita.</summary>
		[DataNames("Db_Psdata", "db_psdata", "DB_PSDATA")]
		public DateTime Db_Psdata { get; set; }
		/// <summary>
		/// The six Db_Pssest values are separate doubles, not an array, so code that walks them
		/// must name each property, and an unset one reads as 0.
		/// </summary>
		[DataNames("Db_Pssest1", "db_pssest1", "DB_PSSEST1")]
		public double Db_Pssest1 { get; set; }
		[DataNames("Db_Pssest2", "db_pssest2", "DB_PSSEST2")]
		public double Db_Pssest2 { get; set; }
		[DataNames("Db_Pssest3", "db_pssest3", "DB_PSSEST3")]
		public double Db_Pssest3 { get; set; }
		[DataNames("Db_Pssest4", "db_pssest4", "DB_PSSEST4")]
		public double Db_Pssest4 { get; set; }
		[DataNames("Db_Pssest5", "db_pssest5", "DB_PSSEST5")]
		public double Db_Pssest5 { get; set; }
		[DataNames("Db_Pssest6", "db_pssest6", "DB_PSSEST6")]
		public double Db_Pssest6 { get; set; }
		/// <summary>
		/// The Db_Psaste and Db_Pseden fields are strings whose suffix repeats the 1 to 6 of
		/// Db_Pssest, and the class enforces no link between fields with the same number.
		/// </summary>
		[DataNames("Db_Psaste1", "db_psaste1", "DB_PSASTE1")]
		public string Db_Psaste1 { get; set; }
		[DataNames("Db_Psaste2", "db_psaste2", "DB_PSASTE2")]
		public string Db_Psaste2 { get; set; }
		[DataNames("Db_Psaste3", "db_psaste3", "DB_PSASTE3")]
		public string Db_Psaste3 { get; set; }
		[DataNames("Db_Psaste4", "db_psaste4", "DB_PSASTE4")]
		public string Db_Psaste4 { get; set; }
		[DataNames("Db_Psaste5", "db_psaste5", "DB_PSASTE5")]
		public string Db_Psaste5 { get; set; }
		[DataNames("Db_Psaste6", "db_psaste6", "DB_PSASTE6")]
		public string Db_Psaste6 { get; set; }
		[DataNames("Db_Pseden1", "db_pseden1", "DB_PSEDEN1")]
		public string Db_Pseden1 { get; set; }
		[DataNames("Db_Pseden2", "db_pseden2", "DB_PSEDEN2")]
		public string Db_Pseden2 { get; set; }
		[DataNames("Db_Pseden3", "db_pseden3", "DB_PSEDEN3")]
		public string Db_Pseden3 { get; set; }
		[DataNames("Db_Pseden4", "db_pseden4", "DB_PSEDEN4")]
		public string Db_Pseden4 { get; set; }
		[DataNames("Db_Pseden5", "db_pseden5", "DB_PSEDEN5")]
		public string Db_Pseden5 { get; set; }
		[DataNames("Db_Pseden6", "db_pseden6", "DB_PSEDEN6")]
		public string Db_Pseden6 { get; set; }
	}
}
