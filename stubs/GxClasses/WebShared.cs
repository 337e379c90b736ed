// Stand-in for the runtime library: members that the pages call and that the business components
// (the redirect and return of the context) and the procedures filling structured data types (the
// context's conversions, ResetTime) call too. Written from this project's own calls.
using System;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		LocalUtil localUtil { get; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
	}

	public partial class GxContext
	{
		public LocalUtil localUtil { get; } = new LocalUtil();
		public string wjLoc { get; set; } = "";
		public short nUserReturn { get; set; }
	}
}

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		public static DateTime ResetTime(DateTime value) => value.Date;
	}

	public partial class LocalUtil
	{
		public DateTime YMDToD(int year, int month, int day) => new DateTime(year, month, day);
	}
}
