// Stand-in for the runtime library: the conversions between a time of day (or a date and a time)
// and its text that the appointment page makes. Written from this project's own calls.
using System;
using System.Globalization;
using System.Linq;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		/// <summary>The time of day of d alone, on the empty date; the empty date stays empty.</summary>
		public static DateTime ResetDate(DateTime d) => d == DateTime.MinValue ? d : DateTime.MinValue.Add(d.TimeOfDay);
	}

	public partial class LocalUtil
	{
		/// <summary>
		/// The moment as text: its date with dateLength characters (0 leaves it out, 8 has a
		/// two-digit year, 10 a four-digit one) in the locale's order (the callers' formats, 0 and
		/// 3, differ from page to page for the same dates), then its time with timeLength
		/// characters (5 hours and minutes, 8 with the seconds), on the 24-hour clock that every
		/// caller asks for. A time alone (on the empty date) has no date; the empty date is blank.
		/// </summary>
		public string TToC(DateTime value, int dateLength, int timeLength, int ampm, int format, string dateSeparator, string timeSeparator, string separator)
		{
			if (value == DateTime.MinValue)
				return "";
			string time = timeLength <= 0 ? "" : value.ToString(timeLength >= 8 ? "HH'" + timeSeparator + "'mm'" + timeSeparator + "'ss" : "HH'" + timeSeparator + "'mm", CultureInfo.InvariantCulture);
			if (dateLength <= 0 || value.Date == DateTime.MinValue.Date)
				return time;
			string date = DateText(value, DateOrder, dateSeparator, dateLength > 8 ? 4 : 2);
			return time.Length == 0 ? date : date + separator + time;
		}

		/// <summary>The moment that the text holds: a time alone (on the empty date), or a date in the locale's order and a time.</summary>
		public DateTime CToT(string s) => CToT(s, 2);

		/// <summary>The moment that the text holds, its date in the order of format; the empty date when it holds none.</summary>
		public DateTime CToT(string s, int format)
		{
			TryDateTime(s, format, out DateTime value);
			return value;
		}

		/// <summary>1 when the text is a time, a date (in the order of format) and a time, or blank; 0 when it is not.</summary>
		public int VCDateTime(string s, int format) => TryDateTime(s, format, out DateTime value) ? 1 : 0;

		bool TryDateTime(string s, int format, out DateTime value)
		{
			value = DateTime.MinValue;
			string[] parts = (s ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
				return true;
			if (parts.Length > 2)
				return false;
			string time = parts[parts.Length - 1].Contains(":") ? parts[parts.Length - 1] : "";
			if (parts.Length == 2 && time.Length == 0)
				return false;
			DateTime date = DateTime.MinValue;
			if (parts.Length == 2 || time.Length == 0)
			{
				if (!TryDate(parts[0], format, out date))
					return false;
			}
			if (time.Length == 0)
			{
				value = date;
				return true;
			}
			string[] hms = time.Split(':');
			if (hms.Length > 3 || !hms.All(p => p.Length > 0 && p.All(char.IsDigit)))
				return false;
			int[] n = hms.Select(p => int.Parse(p, CultureInfo.InvariantCulture)).ToArray();
			if (n[0] > 23 || n.Length > 1 && n[1] > 59 || n.Length > 2 && n[2] > 59)
				return false;
			value = date.AddHours(n[0]).AddMinutes(n.Length > 1 ? n[1] : 0).AddSeconds(n.Length > 2 ? n[2] : 0);
			return true;
		}
	}
}
