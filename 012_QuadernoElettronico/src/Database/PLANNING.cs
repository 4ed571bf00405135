using System;
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	/// <summary>Planning Funzione di programma che consente di pianificare gli
	///appuntamenti del Paziente.</summary>
	public class PLANNING
	{
		/// <summary>Codice fiscale del Paziente cui appartiene l'appuntamento.</summary>
		[DataNames("Db_Plpacod", "db_plpacod", "DB_PLPACOD")]
		public string Db_Plpacod { get; set; }
		/// <summary>Numero progressivo interno.</summary>
		[DataNames("Db_Plnumer", "db_plnumer", "DB_PLNUMER")]
		public double Db_Plnumer { get; set; }
		/// <summary>
		/// Stored as double, like every numeric column in these records, so whole-number codes
		/// arrive as floating values and must be compared or cast with that in mind.
		/// </summary>
		[DataNames("Db_Plfase", "db_plfase", "DB_PLFASE")]
		public double Db_Plfase { get; set; }
		/// <summary>
		/// Double as well; together with the progressive number and the value above it sits beside
		/// the patient code on each planning row.
		/// </summary>
		[DataNames("Db_Plriga", "db_plriga", "DB_PLRIGA")]
		public double Db_Plriga { get; set; }
		/// <summary>Codice dello studio</summary>
		[DataNames("Db_Plxxcod", "db_plxxcod", "DB_PLXXCOD")]
		public string Db_Plxxcod { get; set; }
		/// <summary>Costo della prestazione</summary>
		[DataNames("Db_Plcosto", "db_plcosto", "DB_PLCOSTO")]
		public double Db_Plcosto { get; set; }
		/// <summary>Codice medico dell'operatore che effettua la prestazione.</summary>
		[DataNames("Db_Plmedic", "db_plmedic", "DB_PLMEDIC")]
		public double Db_Plmedic { get; set; }
		/// <summary>Codice medico dell'operatore che partecipa alla prestazione come
		///assistente.</summary>
		[DataNames("Db_Plassis", "db_plassis", "DB_PLASSIS")]
		public double Db_Plassis { get; set; }
		/// <summary>Codice del Giorno.</summary>
		[DataNames("Db_Plgiorn", "db_plgiorn", "DB_PLGIORN")]
		public double Db_Plgiorn { get; set; }
		/// <summary>Data programmazione</summary>
		[DataNames("Db_Pldatap", "db_pldatap", "DB_PLDATAP")]
		public DateTime Db_Pldatap { get; set; }
		/// <summary>Stato pianificato.</summary>
		[DataNames("Db_Plstato", "db_plstato", "DB_PLSTATO")]
		public double Db_Plstato { get; set; }
		/// <summary>
		/// Numeric code kept as double; the values it may take are not fixed in this record, so any
		/// check belongs to the code that reads it.
		/// </summary>
		[DataNames("Db_Pltipol", "db_pltipol", "DB_PLTIPOL")]
		public double Db_Pltipol { get; set; }
		/// <summary>Note.</summary>
		[DataNames("Db_Pldescr", "db_pldescr", "DB_PLDESCR")]
		public string Db_Pldescr { get; set; }
		/// <summary>Tempo pianificato espresso in minuti.</summary>
		[DataNames("Db_Pltemap", "db_pltemap", "DB_PLTEMAP")]
		public double Db_Pltemap { get; set; }
		/// <summary>Ora di trattamento.</summary>
		[DataNames("Db_Plorain", "db_plorain", "DB_PLORAIN")]
		public double Db_Plorain { get; set; }
		/// <summary>Tempo impiegato a quel trattamento.</summary>
		[DataNames("Db_Pltempo", "db_pltempo", "DB_PLTEMPO")]
		public double Db_Pltempo { get; set; }
	}
}
