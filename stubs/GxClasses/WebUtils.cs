// Stand-in for the runtime library: the program's locale (Spanish: day/month/year, decimal comma)
// and the context's conversions between a number and its text, and of a text by a picture. Written
// from this project's own calls.
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GeneXus.Utils
{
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
	}
}
