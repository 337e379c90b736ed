// Stand-in for the runtime library: the text, number, date, log and key functions that the pages
// call, with the program's locale (Spanish: day/month/year, decimal comma). Written from this
// project's own calls.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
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

		public static bool StrToBool(string s) => Trim(s).Equals("true", StringComparison.OrdinalIgnoreCase);

		public static string BoolToStr(bool value) => value ? "true" : "false";
	}

	public static partial class NumberUtil
	{
		/// <summary>The number that the text holds, with decimalPoint as its decimal point; 0 when it holds none.</summary>
		public static decimal Val(string s, string decimalPoint)
		{
			string text = (s ?? "").Trim().Replace(decimalPoint, ".");
			return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
		}
	}

	public static partial class GXUtil
	{
		public static void WriteLog(string message) => Console.Error.WriteLine(message);

		public static void WriteLogRaw(string message, object value) => Console.Error.WriteLine(message + Convert.ToString(value, CultureInfo.InvariantCulture));

		/// <summary>Information goes to the trace listeners that the configuration names (none by default).</summary>
		public static void WriteLogInfo(string message) => System.Diagnostics.Trace.TraceInformation(message);

		/// <summary>A value for the client's grid data, which its JSON encodes already.</summary>
		public static string ValueEncode(string value) => value;

		/// <summary>The text as it can stand inside a JavaScript string.</summary>
		public static string EncodeJSConstant(string value) => HttpUtility.JavaScriptStringEncode(value ?? "");
	}

	/// <summary>The context's conversions between numbers or dates and their text, in the program's locale.</summary>
	public partial class LocalUtil
	{
		public string DecimalPoint { get; } = ",";
		public string ThousandSeparator { get; } = ".";
		public string DateOrder { get; } = "DMY";

		/// <summary>The number by a picture: 9 a digit, Z a digit or a blank to its left, "," and "." the separators.</summary>
		public string Format(decimal value, string picture)
		{
			int dot = picture.IndexOf('.');
			string integerPicture = dot < 0 ? picture : picture.Substring(0, dot);
			int decimals = dot < 0 ? 0 : picture.Substring(dot + 1).Count(c => c == '9' || c == 'Z');
			string[] digits = Math.Abs(Math.Round(value, decimals, MidpointRounding.AwayFromZero)).ToString("F" + decimals, CultureInfo.InvariantCulture).Split('.');
			string integer = digits[0] == "0" ? "" : digits[0];
			StringBuilder text = new StringBuilder();
			int next = integer.Length - 1;
			for (int i = integerPicture.Length - 1; i >= 0; i--)
			{
				char c = integerPicture[i];
				if (c == '9' || c == 'Z')
					text.Insert(0, next >= 0 ? integer[next--] : c == '9' ? '0' : ' ');
				else if (c == ',')
					text.Insert(0, next >= 0 ? ThousandSeparator : " ");
				else
					text.Insert(0, c);
			}
			if (value < 0)
			{
				int first = text.ToString().IndexOfAny("0123456789".ToCharArray());
				text.Insert(Math.Max(first, 0), '-');
			}
			return decimals > 0 ? text + DecimalPoint + digits[1] : text.ToString();
		}

		/// <summary>
		/// The date by a picture such as 99/99/99, in the locale's order, and its time when the
		/// picture has one (99/99/99 99:99 or 99/99/99 99:99:99); the empty date is blank.
		/// </summary>
		public string Format(DateTime value, string picture)
		{
			string[] parts = picture.Split(' ');
			return value == DateTime.MinValue ? "" : DateText(value, DateOrder, "/", parts[0].Length > 8 ? 4 : 2)
				+ (parts.Length > 1 ? " " + value.ToString(parts[1].Length > 5 ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture) : "");
		}

		/// <summary>"@!" upper-cases the text.</summary>
		public string Format(string value, string picture) => picture.Contains("!") ? StringUtil.Upper(value) : value ?? "";

		/// <summary>The number that the text holds, read with these separators; 0 when it holds none.</summary>
		public decimal CToN(string s, string decimalPoint, string thousandSeparator)
		{
			string text = (s ?? "").Trim().Replace("$", "").Replace(" ", "");
			if (thousandSeparator.Length > 0)
				text = text.Replace(thousandSeparator, "");
			text = text.Replace(decimalPoint, ".");
			return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
		}

		/// <summary>The date that the text holds in the order of format (0 month/day/year, 2 day/month/year); the empty date when none.</summary>
		public DateTime CToD(string s, int format)
		{
			TryDate(s, format, out DateTime value);
			return value;
		}

		/// <summary>1 when the text is a date in that format or blank, 0 when it is not a date.</summary>
		public int VCDate(string s, int format) => TryDate(s, format, out DateTime value) ? 1 : 0;

		public string DToC(DateTime value, int format, string separator)
		{
			return value == DateTime.MinValue ? "" : DateText(value, Order(format), separator, 4);
		}

		static string Order(int format)
		{
			switch (format)
			{
				case 0: return "MDY";
				case 2: return "DMY";
				default: throw new ArgumentOutOfRangeException(nameof(format), format, "Date formats 0 and 2 are known.");
			}
		}

		static string DateText(DateTime value, string order, string separator, int yearDigits)
		{
			string Part(char p) => p == 'D' ? value.Day.ToString("00") : p == 'M' ? value.Month.ToString("00") : (value.Year % (yearDigits == 2 ? 100 : 10000)).ToString(new string('0', yearDigits));
			return string.Join(separator, order.Select(Part));
		}

		bool TryDate(string s, int format, out DateTime value)
		{
			value = DateTime.MinValue;
			string[] parts = (s ?? "").Split('/', '-', '.').Select(p => p.Trim()).ToArray();
			if (parts.All(p => p.Length == 0))
				return true;
			string order = Order(format);
			if (parts.Length != 3 || !parts.All(p => p.All(char.IsDigit) && p.Length > 0))
				return false;
			int Part(char p) => int.Parse(parts[order.IndexOf(p)], CultureInfo.InvariantCulture);
			int year = Part('Y'), month = Part('M'), day = Part('D');
			if (parts[order.IndexOf('Y')].Length <= 2)
				year = CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(year);
			if (year < 1 || year > 9999 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
				return false;
			value = new DateTime(year, month, day);
			return true;
		}
	}

	public abstract partial class GxUserType
	{
		/// <summary>Fills the fields from XML whose elements are named as the fields (any case); collections hold one element per item.</summary>
		public bool FromXml(string xml, object messages, string name, string nameSpace)
		{
			if (string.IsNullOrWhiteSpace(xml))
				return false;
			FillFromXml(this, XElement.Parse(xml));
			return true;
		}

		static void FillFromXml(object target, XElement element)
		{
			foreach (PropertyInfo p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.Name.StartsWith("gxTpr_", StringComparison.Ordinal)))
			{
				XElement child = element.Elements().FirstOrDefault(e => e.Name.LocalName.Equals(p.Name.Substring(6), StringComparison.OrdinalIgnoreCase));
				if (child == null)
					continue;
				object current = p.GetValue(target);
				if (current is IList list)
				{
					Type itemType = list.GetType().BaseType.GetGenericArguments()[0];
					foreach (XElement itemElement in child.Elements())
					{
						object item = itemType.GetConstructor(new[] { typeof(IGxContext) }) != null ? Activator.CreateInstance(itemType, new object[] { null }) : Activator.CreateInstance(itemType);
						FillFromXml(item, itemElement);
						list.Add(item);
					}
				}
				else if (current is GxUserType inner)
					FillFromXml(inner, child);
				else if (p.PropertyType == typeof(DateTime))
					p.SetValue(target, DateTime.Parse(child.Value, CultureInfo.InvariantCulture));
				else
					p.SetValue(target, Convert.ChangeType(child.Value, p.PropertyType, CultureInfo.InvariantCulture));
			}
		}
	}
}

namespace GeneXus.Encryption
{
	public static partial class Crypto
	{
		static readonly string serverKey = GetEncryptionKey();

		/// <summary>The key of this server, made when the program starts.</summary>
		public static string GetServerKey() => serverKey;

		/// <summary>The text that Encrypt64 encrypted with the same key; empty when it is not such a text.</summary>
		public static string Decrypt64(string value, string key)
		{
			try
			{
				using (Aes aes = Aes.Create())
				{
					aes.Key = KeyBytes(key);
					aes.Mode = CipherMode.ECB;
					aes.Padding = PaddingMode.PKCS7;
					byte[] cipher = Convert.FromBase64String(value ?? "");
					using (ICryptoTransform dec = aes.CreateDecryptor())
						return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
				}
			}
			catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
			{
				return "";
			}
		}

		/// <summary>A keyed hash (HMAC-SHA256) of the text, in hex.</summary>
		public static string Hash(string value, string key)
		{
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
				return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(value ?? ""))).Replace("-", "");
		}
	}
}
