/*
 * Holds one record's fields as tagged auto-properties with no methods. It is mostly strings and
 * doubles, plus two DateTime fields. Each DataNames attribute repeats the property name as
 * declared, in lower case and in upper case, and all of those spellings must stay in step whenever
 * a property is added or renamed.
 */
using System;
using TypeUtil.DataTable;
namespace QuadernoElettronico.Database
{
	public class MATERIA
	{
		/// <summary>
		/// Db_Code and Db_Note are the only properties here without the Ma prefix that the other
		/// names share.
		/// </summary>
		[DataNames("Db_Code", "db_code", "DB_CODE")]
		public string Db_Code { get; set;  }
		[DataNames("Db_Maticod", "db_maticod", "DB_MATICOD")]
		public string Db_Maticod { get; set;  }
		[DataNames("Db_Madescr", "db_madescr", "DB_MADESCR")]
		public string Db_Madescr { get; set;  }
		[DataNames("Db_Maprodo", "db_maprodo", "DB_MAPRODO")]
		public string Db_Maprodo { get; set;  }
		[DataNames("Db_Maacqui", "db_maacqui", "DB_MAACQUI")]
		public double Db_Maacqui { get; set;  }
		/// <summary>
		/// Db_Madata and Db_Mascade are both non-nullable DateTime values. Each reads
		/// DateTime.MinValue when unassigned, never null.
		/// </summary>
		[DataNames("Db_Madata", "db_madata", "DB_MADATA")]
		public DateTime Db_Madata { get; set;  }
		[DataNames("Db_Maunmis", "db_maunmis", "DB_MAUNMIS")]
		public string Db_Maunmis { get; set;  }
		[DataNames("Db_Mainiqu", "db_mainiqu", "DB_MAINIQU")]
		public double Db_Mainiqu { get; set;  }
		[DataNames("Db_Maatqu", "db_maatqu", "DB_MAATQU")]
		public double Db_Maatqu { get; set;  }
		[DataNames("Db_Maav", "db_maav", "DB_MAAV")]
		public double Db_Maav { get; set;  }
		[DataNames("Db_Maclp", "db_maclp", "DB_MACLP")]
		public double Db_Maclp { get; set;  }
		[DataNames("Db_Mafocod", "db_mafocod", "DB_MAFOCOD")]
		public string Db_Mafocod { get; set;  }
		[DataNames("Db_Mafop", "db_mafop", "DB_MAFOP")]
		public double Db_Mafop { get; set;  }
		[DataNames("Db_Maiva", "db_maiva", "DB_MAIVA")]
		public double Db_Maiva { get; set;  }
		[DataNames("Db_Mabarre", "db_mabarre", "DB_MABARRE")]
		public string Db_Mabarre { get; set;  }
		[DataNames("Db_Mavendi", "db_mavendi", "DB_MAVENDI")]
		public double Db_Mavendi { get; set;  }
		[DataNames("Db_Maatla", "db_maatla", "DB_MAATLA")]
		public double Db_Maatla { get; set;  }
		[DataNames("Db_Maordin", "db_maordin", "DB_MAORDIN")]
		public double Db_Maordin { get; set;  }
		[DataNames("Db_Maproco", "db_maproco", "DB_MAPROCO")]
		public string Db_Maproco { get; set;  }
		[DataNames("Db_Madesti", "db_madesti", "DB_MADESTI")]
		public double Db_Madesti { get; set;  }
		[DataNames("Db_Mascade", "db_mascade", "DB_MASCADE")]
		public DateTime Db_Mascade { get; set;  }
		[DataNames("Db_Mapreno", "db_mapreno", "DB_MAPRENO")]
		public string Db_Mapreno { get; set;  }
		/// <summary>
		/// Db_Malis00 through Db_Malis09 are ten separate double properties, not an array. Code
		/// that walks them has to name each one, and an eleventh would need its own property and
		/// three-spelling attribute.
		/// </summary>
		[DataNames("Db_Malis00", "db_malis00", "DB_MALIS00")]
		public double Db_Malis00 { get; set;  }
		[DataNames("Db_Malis01", "db_malis01", "DB_MALIS01")]
		public double Db_Malis01 { get; set;  }
		[DataNames("Db_Malis02", "db_malis02", "DB_MALIS02")]
		public double Db_Malis02 { get; set;  }
		[DataNames("Db_Malis03", "db_malis03", "DB_MALIS03")]
		public double Db_Malis03 { get; set;  }
		[DataNames("Db_Malis04", "db_malis04", "DB_MALIS04")]
		public double Db_Malis04 { get; set;  }
		[DataNames("Db_Malis05", "db_malis05", "DB_MALIS05")]
		public double Db_Malis05 { get; set;  }
		[DataNames("Db_Malis06", "db_malis06", "DB_MALIS06")]
		public double Db_Malis06 { get; set;  }
		[DataNames("Db_Malis07", "db_malis07", "DB_MALIS07")]
		public double Db_Malis07 { get; set;  }
		[DataNames("Db_Malis08", "db_malis08", "DB_MALIS08")]
		public double Db_Malis08 { get; set;  }
		[DataNames("Db_Malis09", "db_malis09", "DB_MALIS09")]
		public double Db_Malis09 { get; set;  }
		[DataNames("Db_Madaval", "db_madaval", "DB_MADAVAL")]
		public string Db_Madaval { get; set;  }
		[DataNames("Db_Note", "db_note", "DB_NOTE")]
		public string Db_Note { get; set;  }
		/// <summary>
		/// Db_Mascari is declared after Db_Note but is an ordinary double. Like every double here,
		/// it reads 0 when unassigned.
		/// </summary>
		[DataNames("Db_Mascari", "db_mascari", "DB_MASCARI")]
		public double Db_Mascari { get; set;  }
		[DataNames("Db_Maescst", "db_maescst", "DB_MAESCST")]
		public string Db_Maescst { get; set;  }
	}
}
