// Stand-in for the runtime library: what the podiatrist page (podologo) asks of it beyond the other
// pages: the posted values of a grid nested in a grid's row, a list that can be hidden, the age of a date and the text
// of a time. Written from this project's own calls.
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

		/// <summary>The time of day alone, on the empty date.</summary>
		public static DateTime ResetDate(DateTime d) => DateTime.MinValue.Add(d.TimeOfDay);
	}

	public partial class LocalUtil
	{
		/// <summary>
		/// A date and time as text: the date in the locale's order (dateLength 8 a two-digit year, 10
		/// a four-digit one), unless it has none (a time alone) or dateLength is 0, then the time on
		/// the 24-hour clock, to the minute when timeLength is 5 and to the second when it is 8; the
		/// empty date is blank.
		/// </summary>
		public string TToC(DateTime value, int dateLength, int timeLength, int timeFormat, int dateFormat, string dateSeparator, string timeSeparator, string separator)
		{
			if (value == DateTime.MinValue)
				return "";
			string time = timeLength == 0 ? "" : value.ToString(timeLength > 5 ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture).Replace(":", timeSeparator);
			if (dateLength == 0 || value.Date == DateTime.MinValue.Date)
				return time;
			string date = DateText(value, DateOrder, dateSeparator, dateLength > 8 ? 4 : 2);
			return time.Length == 0 ? date : date + separator + time;
		}

		/// <summary>
		/// The date and time that the text holds: a time (hours and minutes, seconds optional)
		/// alone, or after a date in the locale's order; the empty date when it holds neither.
		/// </summary>
		public DateTime CToT(string s)
		{
			string[] parts = (s ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			DateTime date = DateTime.MinValue;
			if (parts.Length == 0 || parts.Length > 2 || (parts.Length == 2 && !TryDate(parts[0], 2, out date)))
				return DateTime.MinValue;
			string text = parts[parts.Length - 1];
			if (!text.Contains(":"))
				return parts.Length == 1 && TryDate(text, 2, out date) ? date : DateTime.MinValue;
			if (!TimeSpan.TryParseExact(text, new[] { @"h\:mm", @"h\:mm\:ss" }, CultureInfo.InvariantCulture, out TimeSpan time) || time.TotalDays >= 1)
				return DateTime.MinValue;
			return date.Add(time);
		}
	}
}
