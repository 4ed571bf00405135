using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	/// <summary>Posologie Funzione di programma che consente di assegnare
	///posologie di cura per specifici prescritti.</summary>
	public class POSOLO
	{
		/// <summary>Codice posologia</summary>
		[DataNames("Db_Pocode", "db_pocode", "DB_POCODE")]
		public string Db_Pocode { get; set; }
		/// <summary>Descrizione esplicativa.</summary>
		[DataNames("Db_Podescr", "db_podescr", "DB_PODESCR")]
		public string Db_Podescr { get; set; }
	}
}
