/*
 * Holds one record's fields as tagged auto-properties with no methods. Its three DateTime fields
 * are value types, so each defaults to DateTime.MinValue instead of null when left unset.
 */
using System;
using TypeUtil.DataTable;
namespace QuadernoElettronico.Database
{
	public class IMPIANTI
	{
		[DataNames("Db_Imdente", "db_imdente", "DB_IMDENTE")]
		public string Db_Imdente { get; set;  }
		/// <summary>
		/// Db_Imspess, Db_Imquali, Db_Imaltez, Db_Imforza and Db_Iminteg are doubles. Each reads 0
		/// when unassigned, so zero and absence look the same.
		/// </summary>
		[DataNames("Db_Imspess", "db_imspess", "DB_IMSPESS")]
		public double Db_Imspess { get; set;  }
		[DataNames("Db_Imquali", "db_imquali", "DB_IMQUALI")]
		public double Db_Imquali { get; set;  }
		[DataNames("Db_Iminfo", "db_iminfo", "DB_IMINFO")]
		public string Db_Iminfo { get; set;  }
		[DataNames("Db_Imdasco", "db_imdasco", "DB_IMDASCO")]
		public DateTime Db_Imdasco { get; set;  }
		[DataNames("Db_Note", "db_note", "DB_NOTE")]
		public string Db_Note { get; set;  }
		[DataNames("Db_Impacod", "db_impacod", "DB_IMPACOD")]
		public string Db_Impacod { get; set;  }
		[DataNames("Db_Imdata", "db_imdata", "DB_IMDATA")]
		public DateTime Db_Imdata { get; set;  }
		[DataNames("Db_Imaltez", "db_imaltez", "DB_IMALTEZ")]
		public double Db_Imaltez { get; set;  }
		[DataNames("Db_Imlotto", "db_imlotto", "DB_IMLOTTO")]
		public string Db_Imlotto { get; set;  }
		[DataNames("Db_Imforza", "db_imforza", "DB_IMFORZA")]
		public double Db_Imforza { get; set;  }
		[DataNames("Db_Iminteg", "db_iminteg", "DB_IMINTEG")]
		public double Db_Iminteg { get; set;  }
		/// <summary>
		/// Db_Imdatai is the third DateTime alongside Db_Imdasco and Db_Imdata, and none of the
		/// three can hold null.
		/// </summary>
		[DataNames("Db_Imdatai", "db_imdatai", "DB_IMDATAI")]
		public DateTime Db_Imdatai { get; set;  }
	}
}
