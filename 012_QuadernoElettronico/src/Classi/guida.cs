/*
 * Plain data holder made only of string properties with public setters and no logic; each property
 * starts as null.
 */
namespace QuadernoElettronico.Classi
{
	public class guida
	{
		public string db_nomi { get; set; }
		public string db_guida { get; set; }
		/// <summary>
		/// Eight numbered key fields, 1 to 8; the tag fields below use the same numbering.
		/// </summary>
		public string db_chiave1 { get; set; }
		public string db_chiave2 { get; set; }
		public string db_chiave3 { get; set; }
		public string db_chiave4 { get; set; }
		public string db_chiave5 { get; set; }
		public string db_chiave6 { get; set; }
		public string db_chiave7 { get; set; }
		public string db_chiave8 { get; set; }
		public string db_tag1 { get; set; }
		public string db_tag2 { get; set; }
		public string db_tag3 { get; set; }
		public string db_tag4 { get; set; }
		public string db_tag5 { get; set; }
		public string db_tag6 { get; set; }
		public string db_tag7 { get; set; }
		public string db_tag8 { get; set; }
		public string db_dirdear { get; set; }
		public string db_testo { get; set; }
		public string db_ctrl { get; set; }
	}
}
