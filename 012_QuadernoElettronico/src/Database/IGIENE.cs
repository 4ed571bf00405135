/*
 * Holds one record's fields as tagged auto-properties with no methods. It has a leading string and
 * DateTime, then string and double fields, and each DataNames attribute repeats the property name
 * as declared, in lower case and in upper case.
 */
using System;
using TypeUtil.DataTable;
namespace QuadernoElettronico.Database
{
	public class IGIENE
	{
		[DataNames("Db_Igpacod", "db_igpacod", "DB_IGPACOD")]
		public string Db_Igpacod { get; set;  }
		/// <summary>
		/// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		[DataNames("Db_Igdata", "db_igdata", "DB_IGDATA")]
		public DateTime Db_Igdata { get; set;  }
		[DataNames("Db_Igsonda", "db_igsonda", "DB_IGSONDA")]
		public string Db_Igsonda { get; set;  }
		[DataNames("Db_Igsopra", "db_igsopra", "DB_IGSOPRA")]
		public double Db_Igsopra { get; set;  }
		[DataNames("Db_Igsotto", "db_igsotto", "DB_IGSOTTO")]
		public double Db_Igsotto { get; set;  }
		[DataNames("Db_Note", "db_note", "DB_NOTE")]
		public string Db_Note { get; set;  }
		/// <summary>
		/// Db_Igsond2, Db_Igsopr2 and Db_Igsott2 follow the same string, double, double pattern as
		/// Db_Igsonda, Db_Igsopra and Db_Igsotto. Each name swaps its last letter for 2.
		/// </summary>
		[DataNames("Db_Igsond2", "db_igsond2", "DB_IGSOND2")]
		public string Db_Igsond2 { get; set;  }
		[DataNames("Db_Igsopr2", "db_igsopr2", "DB_IGSOPR2")]
		public double Db_Igsopr2 { get; set;  }
		[DataNames("Db_Igsott2", "db_igsott2", "DB_IGSOTT2")]
		public double Db_Igsott2 { get; set;  }
		[DataNames("Db_Igtascs", "db_igtascs", "DB_IGTASCS")]
		public string Db_Igtascs { get; set;  }
		[DataNames("Db_Igtasci", "db_igtasci", "DB_IGTASCI")]
		public string Db_Igtasci { get; set;  }
	}
}
