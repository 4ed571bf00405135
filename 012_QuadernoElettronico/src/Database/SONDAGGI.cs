/*
 * Holds one probing row mapped by column name through TypeUtil.DataTable. Every field, Db_Sopacod
 * included, is a string, so values arrive as text, not numbers.
 */
using TypeUtil.DataTable;

namespace QuadernoElettronico.Database
{
	/// <summary>
	/// The class has no date or sequence field, so nothing in it tells apart two rows with the same
	/// Db_Sopacod and Db_Sodente.
	/// </summary>
	public class SONDAGGI
	{
		/// <summary>Codice Fiscale del Paziente Sondaggi.</summary>
		[DataNames("Db_Sopacod", "db_sopacod", "DB_SOPACOD")]
		public string Db_Sopacod { get; set; }
		[DataNames("Db_Sodente", "db_sodente", "DB_SODENTE")]
		public string Db_Sodente { get; set; }
		[DataNames("Db_Sotasca", "db_sotasca", "DB_SOTASCA")]
		public string Db_Sotasca { get; set; }
		[DataNames("Db_Soreces", "db_soreces", "DB_SORECES")]
		public string Db_Soreces { get; set; }
		[DataNames("Db_Sosangu", "db_sosangu", "DB_SOSANGU")]
		public string Db_Sosangu { get; set; }
		[DataNames("Db_Sosuppu", "db_sosuppu", "DB_SOSUPPU")]
		public string Db_Sosuppu { get; set; }
		[DataNames("Db_Somobil", "db_somobil", "DB_SOMOBIL")]
		public string Db_Somobil { get; set; }
		[DataNames("Db_Soplacc", "db_soplacc", "DB_SOPLACC")]
		public string Db_Soplacc { get; set; }
		[DataNames("Db_Soosso", "db_soosso", "DB_SOOSSO")]
		public string Db_Soosso { get; set; }
		[DataNames("Db_Soforca", "db_soforca", "DB_SOFORCA")]
		public string Db_Soforca { get; set; }
		[DataNames("Db_Somuco", "db_somuco", "DB_SOMUCO")]
		public string Db_Somuco { get; set; }
		[DataNames("Db_Somobif", "db_somobif", "DB_SOMOBIF")]
		public string Db_Somobif { get; set; }
	}
}
