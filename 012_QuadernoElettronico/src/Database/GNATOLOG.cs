/*
 * Holds one record's fields as plain auto-properties and has no methods. Each property carries a
 * DataNames attribute from TypeUtil.DataTable that gives the property's name three ways: as
 * declared, in lower case and in upper case. The properties start with a string and a DateTime,
 * followed by a run of double fields and then a run of string fields. There is no constructor, so
 * a new instance starts with null strings, zero doubles and DateTime.MinValue dates until
 * something assigns them.
 */
using System;
using TypeUtil.DataTable;
namespace QuadernoElettronico.Database
{
	public class GNATOLOG
	{
		/// <summary>
		/// When adding or renaming a property, change all three spellings in its DataNames
		/// attribute with it. Only these exact forms are listed, so a mixed spelling such as
		/// Db_GNpacod equals none of them.
		/// </summary>
		[DataNames("Db_Gnpacod", "db_gnpacod", "DB_GNPACOD")]
		public string Db_Gnpacod { get; set;  }
		[DataNames("Db_Gndata", "db_gndata", "DB_GNDATA")]
		public DateTime Db_Gndata { get; set;  }
		[DataNames("Db_Gnutent", "db_gnutent", "DB_GNUTENT")]
		public double Db_Gnutent { get; set;  }
		[DataNames("Db_Gncefal", "db_gncefal", "DB_GNCEFAL")]
		public double Db_Gncefal { get; set;  }
		[DataNames("Db_Gnfatmu", "db_gnfatmu", "DB_GNFATMU")]
		public double Db_Gnfatmu { get; set;  }
		[DataNames("Db_Gnparaf", "db_gnparaf", "DB_GNPARAF")]
		public double Db_Gnparaf { get; set;  }
		[DataNames("Db_Gnverti", "db_gnverti", "DB_GNVERTI")]
		public double Db_Gnverti { get; set;  }
		[DataNames("Db_Gnacufe", "db_gnacufe", "DB_GNACUFE")]
		public double Db_Gnacufe { get; set;  }
		[DataNames("Db_Gnlocpr", "db_gnlocpr", "DB_GNLOCPR")]
		public double Db_Gnlocpr { get; set;  }
		[DataNames("Db_Gnlussa", "db_gnlussa", "DB_GNLUSSA")]
		public double Db_Gnlussa { get; set;  }
		[DataNames("Db_Gnfrequ", "db_gnfrequ", "DB_GNFREQU")]
		public double Db_Gnfrequ { get; set;  }
		[DataNames("Db_Gninten", "db_gninten", "DB_GNINTEN")]
		public double Db_Gninten { get; set;  }
		[DataNames("Db_Gnserdi", "db_gnserdi", "DB_GNSERDI")]
		public double Db_Gnserdi { get; set;  }
		[DataNames("Db_Gnserno", "db_gnserno", "DB_GNSERNO")]
		public double Db_Gnserno { get; set;  }
		[DataNames("Db_Gnbruxi", "db_gnbruxi", "DB_GNBRUXI")]
		public double Db_Gnbruxi { get; set;  }
		[DataNames("Db_Gndigri", "db_gndigri", "DB_GNDIGRI")]
		public double Db_Gndigri { get; set;  }
		[DataNames("Db_Gnconti", "db_gnconti", "DB_GNCONTI")]
		public double Db_Gnconti { get; set;  }
		[DataNames("Db_Gnpulsa", "db_gnpulsa", "DB_GNPULSA")]
		public double Db_Gnpulsa { get; set;  }
		[DataNames("Db_Gnelett", "db_gnelett", "DB_GNELETT")]
		public double Db_Gnelett { get; set;  }
		[DataNames("Db_Gnfitte", "db_gnfitte", "DB_GNFITTE")]
		public double Db_Gnfitte { get; set;  }
		/// <summary>
		/// From Db_Gnmotiv to the end of the class every field is a string. An unassigned field is
		/// null, not an empty string, so callers that read these fields must handle null.
		/// </summary>
		[DataNames("Db_Gnmotiv", "db_gnmotiv", "DB_GNMOTIV")]
		public string Db_Gnmotiv { get; set;  }
		[DataNames("Db_Gnanamn", "db_gnanamn", "DB_GNANAMN")]
		public string Db_Gnanamn { get; set;  }
		[DataNames("Db_Gnteort", "db_gnteort", "DB_GNTEORT")]
		public string Db_Gnteort { get; set;  }
		[DataNames("Db_Gntraum", "db_gntraum", "DB_GNTRAUM")]
		public string Db_Gntraum { get; set;  }
		[DataNames("Db_Gnrumor", "db_gnrumor", "DB_GNRUMOR")]
		public string Db_Gnrumor { get; set;  }
		[DataNames("Db_Gnprotr", "db_gnprotr", "DB_GNPROTR")]
		public string Db_Gnprotr { get; set;  }
		[DataNames("Db_Gnretru", "db_gnretru", "DB_GNRETRU")]
		public string Db_Gnretru { get; set;  }
		[DataNames("Db_Gnlatdx", "db_gnlatdx", "DB_GNLATDX")]
		public string Db_Gnlatdx { get; set;  }
		[DataNames("Db_Gnlatsx", "db_gnlatsx", "DB_GNLATSX")]
		public string Db_Gnlatsx { get; set;  }
		[DataNames("Db_Gnoclab", "db_gnoclab", "DB_GNOCLAB")]
		public string Db_Gnoclab { get; set;  }
		[DataNames("Db_Gnatmck", "db_gnatmck", "DB_GNATMCK")]
		public string Db_Gnatmck { get; set;  }
		[DataNames("Db_Gnatms1", "db_gnatms1", "DB_GNATMS1")]
		public string Db_Gnatms1 { get; set;  }
		[DataNames("Db_Gnatms2", "db_gnatms2", "DB_GNATMS2")]
		public string Db_Gnatms2 { get; set;  }
		[DataNames("Db_Gnsmnot", "db_gnsmnot", "DB_GNSMNOT")]
		public string Db_Gnsmnot { get; set;  }
		[DataNames("Db_Gnsdnot", "db_gnsdnot", "DB_GNSDNOT")]
		public string Db_Gnsdnot { get; set;  }
		[DataNames("Db_Gnsmuck", "db_gnsmuck", "DB_GNSMUCK")]
		public string Db_Gnsmuck { get; set;  }
	}
}
