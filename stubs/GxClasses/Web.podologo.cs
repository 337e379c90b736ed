// Stand-in for the runtime library: what the podiatrist page (podologo) asks of it beyond the other
// pages: the posted values of a grid nested in a grid's row, the server's time and the age of a
// date. Written from this project's own calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.WebControls
{
	public partial class GXWebGrid
	{
		/// <summary>Adds the values that this grid's rows post as they showed them.</summary>
		internal void AddPostedValues(Dictionary<string, string> values)
		{
			foreach (GXWebRow row in rows)
				foreach (KeyValuePair<string, string> value in row.PostedValues())
					values[value.Key] = value.Value;
		}
	}
}

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		/// <summary>The date and time, to the second: the server's, as the page runs there.</summary>
		public static DateTime Now(IGxContext context) => ServerNow(context, null);

		/// <summary>Whole years from the first date to the second, as birthdays count them; 0 from the empty date.</summary>
		public static int Age(DateTime from, DateTime to)
		{
			if (from == DateTime.MinValue)
				return 0;
			int years = to.Year - from.Year;
			if (to.Month < from.Month || (to.Month == from.Month && to.Day < from.Day))
				years--;
			return years;
		}
	}
}
