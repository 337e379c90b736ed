// Stand-in for the runtime library: the string, date and number functions that the generated code
// calls. Written from this project's own calls.
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		public static string RTrim(string s) => (s ?? "").TrimEnd(' ');
		public static string LTrim(string s) => (s ?? "").TrimStart(' ');
		public static string Trim(string s) => (s ?? "").Trim(' ');
		public static string Upper(string s) => (s ?? "").ToUpperInvariant();
		public static int Len(string s) => RTrim(s).Length;
		public static string Chr(int code) => ((char)code).ToString();

		/// <summary>Trailing blanks do not count: "A " equals "A". Answers -1, 0 or 1.</summary>
		public static int StrCmp(string a, string b) => Math.Sign(string.CompareOrdinal(RTrim(a), RTrim(b)));

		/// <summary>The part of s from the 1-based position start, length characters long.</summary>
		public static string Substring(string s, int start, int length)
		{
			s = s ?? "";
			if (start < 1 || start > s.Length)
				return "";
			return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
		}

		public static string StringReplace(string s, string from, string to) => from.Length == 0 ? s ?? "" : (s ?? "").Replace(from, to);

		/// <summary>The number right-aligned in length characters with the given decimals; asterisks when it does not fit.</summary>
		public static string Str(decimal value, int length, int decimals)
		{
			string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
			return text.Length > length ? new string('*', length) : text.PadLeft(length);
		}
	}

	public static partial class DateTimeUtil
	{
		public static DateTime Today(IGxContext context) => DateTime.Today;

		public static DateTime ServerNow(IGxContext context, IDataStoreProvider provider)
		{
			DateTime now = DateTime.Now;
			return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
		}
	}

	public static partial class NumberUtil
	{
		static readonly Random random = new Random();

		/// <summary>A number in [0, 1).</summary>
		public static double Random()
		{
			lock (random)
				return random.NextDouble();
		}
	}

	public static partial class GXUtil
	{
		public static void SaveToEventLog(string source, Exception e)
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}
}
