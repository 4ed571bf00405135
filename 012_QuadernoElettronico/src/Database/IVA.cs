/*
 * Holds one record's fields as tagged auto-properties of string and double type only, with no
 * methods. It has no DateTime member, so it needs no using System directive, unlike the sibling
 * classes.
 */
using TypeUtil.DataTable;
namespace QuadernoElettronico.Database
{
	public class IVA
	{
		[DataNames("Db_Ivprefe", "db_ivprefe", "DB_IVPREFE")]
		public string Db_Ivprefe { get; set;  }
		[DataNames("Db_Ivqe", "db_ivqe", "DB_IVQE")]
		public string Db_Ivqe { get; set;  }
		[DataNames("Db_Note", "db_note", "DB_NOTE")]
		public string Db_Note { get; set;  }
		[DataNames("Db_Ivcodic", "db_ivcodic", "DB_IVCODIC")]
		public string Db_Ivcodic { get; set;  }
		/// <summary>
		/// Db_Ivesiva, Db_Ivestip, Db_Ivreviv and Db_Ivestso are the only doubles here. Each reads
		/// 0 when unassigned, while every string field reads null.
		/// </summary>
		[DataNames("Db_Ivesiva", "db_ivesiva", "DB_IVESIVA")]
		public double Db_Ivesiva { get; set;  }
		[DataNames("Db_Ivartic", "db_ivartic", "DB_IVARTIC")]
		public string Db_Ivartic { get; set;  }
		[DataNames("Db_Ivestip", "db_ivestip", "DB_IVESTIP")]
		public double Db_Ivestip { get; set;  }
		[DataNames("Db_Ivreviv", "db_ivreviv", "DB_IVREVIV")]
		public double Db_Ivreviv { get; set;  }
		[DataNames("Db_Ivestso", "db_ivestso", "DB_IVESTSO")]
		public double Db_Ivestso { get; set;  }
		[DataNames("Db_Ivespco", "db_ivespco", "DB_IVESPCO")]
		public string Db_Ivespco { get; set;  }
		[DataNames("Db_Ivnouso", "db_ivnouso", "DB_IVNOUSO")]
		public string Db_Ivnouso { get; set;  }
	}
}
