/*
 * Holds one record's fields as tagged auto-properties with no methods. Several fields form
 * numbered families of four: Db_Mialte1 to 4, Db_Milarg1 to 4 and Db_Miconi1 to 4. In the first
 * two families the fourth member is declared apart from the first three, after Db_Mimezzo, so a
 * search for a whole family has to look past the first group.
 */
using System;
using TypeUtil.DataTable;
namespace QuadernoElettronico.Database
{
	public class MISURE
	{
		[DataNames("Db_Midente", "db_midente", "DB_MIDENTE")]
		public string Db_Midente { get; set;  }
		[DataNames("Db_Mialte1", "db_mialte1", "DB_MIALTE1")]
		public double Db_Mialte1 { get; set;  }
		[DataNames("Db_Mialte2", "db_mialte2", "DB_MIALTE2")]
		public double Db_Mialte2 { get; set;  }
		[DataNames("Db_Mialte3", "db_mialte3", "DB_MIALTE3")]
		public double Db_Mialte3 { get; set;  }
		/// <summary>
		/// The Db_Milarg fields are strings, while the matching Db_Mialte fields are doubles. Any
		/// arithmetic that pairs the two families needs these values parsed first, and an unset one
		/// is null rather than 0.
		/// </summary>
		[DataNames("Db_Milarg1", "db_milarg1", "DB_MILARG1")]
		public string Db_Milarg1 { get; set;  }
		[DataNames("Db_Milarg2", "db_milarg2", "DB_MILARG2")]
		public string Db_Milarg2 { get; set;  }
		[DataNames("Db_Milarg3", "db_milarg3", "DB_MILARG3")]
		public string Db_Milarg3 { get; set;  }
		[DataNames("Db_Mivalid", "db_mivalid", "DB_MIVALID")]
		public string Db_Mivalid { get; set;  }
		[DataNames("Db_Micemen", "db_micemen", "DB_MICEMEN")]
		public double Db_Micemen { get; set;  }
		[DataNames("Db_Misotto", "db_misotto", "DB_MISOTTO")]
		public double Db_Misotto { get; set;  }
		[DataNames("Db_Misensi", "db_misensi", "DB_MISENSI")]
		public double Db_Misensi { get; set;  }
		[DataNames("Db_Mimobil", "db_mimobil", "DB_MIMOBIL")]
		public double Db_Mimobil { get; set;  }
		[DataNames("Db_Miaffol", "db_miaffol", "DB_MIAFFOL")]
		public double Db_Miaffol { get; set;  }
		[DataNames("Db_Note", "db_note", "DB_NOTE")]
		public string Db_Note { get; set;  }
		[DataNames("Db_Mimezzo", "db_mimezzo", "DB_MIMEZZO")]
		public string Db_Mimezzo { get; set;  }
		[DataNames("Db_Mialte4", "db_mialte4", "DB_MIALTE4")]
		public double Db_Mialte4 { get; set;  }
		[DataNames("Db_Milarg4", "db_milarg4", "DB_MILARG4")]
		public string Db_Milarg4 { get; set;  }
		[DataNames("Db_Mipacod", "db_mipacod", "DB_MIPACOD")]
		public string Db_Mipacod { get; set;  }
		/// <summary>
		/// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		[DataNames("Db_Midata", "db_midata", "DB_MIDATA")]
		public DateTime Db_Midata { get; set;  }
		/// <summary>
		/// Db_Miconi1 to Db_Miconi4 are doubles, so each reads 0 when unassigned, the same as a
		/// stored zero.
		/// </summary>
		[DataNames("Db_Miconi1", "db_miconi1", "DB_MICONI1")]
		public double Db_Miconi1 { get; set;  }
		[DataNames("Db_Miconi2", "db_miconi2", "DB_MICONI2")]
		public double Db_Miconi2 { get; set;  }
		[DataNames("Db_Miconi3", "db_miconi3", "DB_MICONI3")]
		public double Db_Miconi3 { get; set;  }
		[DataNames("Db_Miconi4", "db_miconi4", "DB_MICONI4")]
		public double Db_Miconi4 { get; set;  }
		[DataNames("Db_Miterzo", "db_miterzo", "DB_MITERZO")]
		public string Db_Miterzo { get; set;  }
		[DataNames("Db_Miquart", "db_miquart", "DB_MIQUART")]
		public string Db_Miquart { get; set;  }
	}
}
