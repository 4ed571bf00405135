using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	/// <summary>
	/// Each row names a table and a column with a required length in Db_Qtlungh, held as double, so
	/// a whole-number length comes back as a floating value.
	/// </summary>
	public class QTRACE
	{
		/// <summary>Nome della Tabella associata al campo.</summary>
		[DataNames("Db_Qttabel", "db_qttabel", "DB_QTTABEL")]
		public string Db_Qttabel { get; set; }
		/// <summary>Nome del Campo.</summary>
		[DataNames("Db_Qtcampo", "db_qtcampo", "DB_QTCAMPO")]
		public string Db_Qtcampo { get; set; }
		/// <summary>Descrizione.</summary>
		[DataNames("Db_Qtdescr", "db_qtdescr", "DB_QTDESCR")]
		public string Db_Qtdescr { get; set; }
		/// <summary>Funzione o operazione da effettuare sul campo.</summary>
		[DataNames("Db_Qtfunzi", "db_qtfunzi", "DB_QTFUNZI")]
		public string Db_Qtfunzi { get; set; }
		/// <summary>Lunghezza richiesta.</summary>
		[DataNames("Db_Qtlungh", "db_qtlungh", "DB_QTLUNGH")]
		public double Db_Qtlungh { get; set; }
	}
}
