// Stand-in for the runtime library: the string, number, log and colour functions that the generated
// code calls. Written from this project's own calls.
using System;
using System.Globalization;
using System.Web;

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

		public static string LTrimStr(decimal value, int length, int decimals) => LTrim(Str(value, length, decimals));

		/// <summary>The number with that many decimals, right-aligned in length characters, with the separators given.</summary>
		public static string NToC(decimal value, int length, int decimals, string decimalPoint, string thousandSeparator)
		{
			NumberFormatInfo format = new NumberFormatInfo
			{
				NumberDecimalSeparator = decimalPoint.Length > 0 ? decimalPoint : ".",
				NumberGroupSeparator = thousandSeparator,
			};
			string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString((thousandSeparator.Length > 0 ? "N" : "F") + decimals, format);
			return text.PadLeft(length);
		}

		public static string PadL(string s, int length, string fill) => (s ?? "").PadLeft(length, fill[0]);

		/// <summary>s filled on its right with fill up to length characters; longer text stays as it is.</summary>
		public static string PadR(string s, int length, string fill) => (s ?? "").PadRight(length, fill[0]);

		public static bool StrToBool(string s) => Trim(s).Equals("true", StringComparison.OrdinalIgnoreCase);

		public static string BoolToStr(bool value) => value ? "true" : "false";

		/// <summary>The first length characters of s (all of it when shorter).</summary>
		public static string Left(string s, int length) => (s ?? "").Substring(0, Math.Max(0, Math.Min(length, (s ?? "").Length)));

		/// <summary>The last length characters of s (all of it when shorter).</summary>
		public static string Right(string s, int length)
		{
			s = s ?? "";
			return s.Substring(s.Length - Math.Max(0, Math.Min(length, s.Length)));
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

		/// <summary>The number that the text holds, with decimalPoint as its decimal point; 0 when it holds none.</summary>
		public static decimal Val(string s, string decimalPoint)
		{
			string text = (s ?? "").Trim().Replace(decimalPoint, ".");
			return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
		}
	}

	public static partial class GXUtil
	{
		public static void SaveToEventLog(string source, Exception e)
		{
			Console.Error.WriteLine(source + ": " + e);
		}

		public static void WriteLog(string message) => Console.Error.WriteLine(message);

		public static void WriteLogRaw(string message, object value) => Console.Error.WriteLine(message + Convert.ToString(value, CultureInfo.InvariantCulture));

		/// <summary>Information goes to the trace listeners that the configuration names (none by default).</summary>
		public static void WriteLogInfo(string message) => System.Diagnostics.Trace.TraceInformation(message);

		/// <summary>A value for the client's grid data, which its JSON encodes already.</summary>
		public static string ValueEncode(string value) => value;

		/// <summary>The text as it can stand inside a JavaScript string.</summary>
		public static string EncodeJSConstant(string value) => HttpUtility.JavaScriptStringEncode(value ?? "");

		/// <summary>A colour as 0xRRGGBB, as the context's BuildHTMLColor reads it.</summary>
		public static int RGB(int red, int green, int blue) => (red << 16) | (green << 8) | blue;
	}
}
