// Stand-in for the runtime library: what the branch stock page (sucursalexistencias) asks beyond
// the other pages: text areas in a grid's rows, the properties of a row's controls that the client
// sends with the row's events, the entry points of a page that another one embeds, moments as
// text and colours by their parts. Written from this project's own calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public abstract partial class GXDataArea
	{
		/// <summary>
		/// A page that another one embeds takes its parameters here and writes its response in
		/// getresponse. The pages that can be embedded override both; the others take none.
		/// </summary>
		public virtual void setparameters(object[] obj)
		{
		}

		public virtual string getresponse(string sGXDynURL) => "";

		/// <summary>
		/// The client sends a row's event with the properties of that row's controls under the
		/// controls' names: the form holds them as name_row_Property (RowProperty), and for the
		/// event of row "0001" (E'EVENT'.0001) each stands for name_Property, which the page reads.
		/// </summary>
		static void RowEventProperties(Dictionary<string, string> posted)
		{
			string eventName = posted.TryGetValue("_EventName", out string value) ? value : "";
			int dot = eventName.LastIndexOf('.');
			string row = eventName.StartsWith("E", StringComparison.Ordinal) && dot > 0 ? eventName.Substring(dot + 1) : "";
			if (row.Length == 0)
				return;
			foreach (string key in new List<string>(posted.Keys))
			{
				int at = key.LastIndexOf("_" + row + "_", StringComparison.Ordinal);
				if (at > 0 && key.IndexOf('_', at + row.Length + 2) < 0)
					posted[key.Remove(at, row.Length + 1)] = posted[key];
			}
		}
	}
}

namespace GeneXus.WebControls
{
	/// <summary>A control that offers a list of values (a combo box), as the pages take it to ask for its items.</summary>
	public interface GXWebListControl
	{
		int ItemCount { get; }
		string getValidValue(string value);
	}

	public partial class GXCombobox : GXWebListControl
	{
	}

	public static partial class GXHtml
	{
		/// <summary>A text area when enabled; its text when not. Both post the value.</summary>
		public static void TextArea(IGxContext context, string name, string value, bool enabled)
		{
			if (enabled)
				context.WriteHtmlText("<textarea name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\">" + HttpUtility.HtmlEncode(value ?? "") + "</textarea>");
			else
				Text(context, name, value, value);
		}
	}

	public partial class GXWebRow
	{
		/// <summary>
		/// A property of a row's control (its tooltip) that the client keeps and sends with the
		/// row's events: the form holds it beside the control as name_Property.
		/// </summary>
		static void RowProperty(IGxContext context, string name, string property, string value)
		{
			if (!string.IsNullOrEmpty(value))
				context.WriteHtmlText("<input type=\"hidden\" name=\"" + GXHtml.Attr(name + "_" + property) + "\" value=\"" + GXHtml.Attr(value) + "\"/>");
		}
	}
}

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		/// <summary>The text padded on its right with fill to length characters.</summary>
		public static string PadR(string s, int length, string fill) => (s ?? "").PadRight(length, fill[0]);
	}

	public static partial class DateTimeUtil
	{
		/// <summary>A moment as a link carries it, whatever the locale: 2024-03-05T09:30:00; the empty date is blank.</summary>
		public static string FormatDateTimeParm(DateTime d) => d == DateTime.MinValue ? "" : d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
	}

	public static partial class GXUtil
	{
		/// <summary>The colour of those red, green and blue parts, as BuildHTMLColor writes it (#RRGGBB).</summary>
		public static int RGB(int red, int green, int blue) => (red & 0xFF) << 16 | (green & 0xFF) << 8 | (blue & 0xFF);
	}

	public partial class LocalUtil
	{
		/// <summary>
		/// A moment as text: its date in the program's order, with a year of two digits when the
		/// date is 8 characters long and four when 10, then its time, 5 (HH:mm) or 8 (HH:mm:ss)
		/// characters long. The empty date is blank.
		/// </summary>
		public string TToC(DateTime value, int dateLength, int timeLength, int hourFormat, int dateFormat, string dateSeparator, string timeSeparator, string separator)
		{
			if (value == DateTime.MinValue)
				return "";
			string time = value.ToString(timeLength > 5 ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture).Replace(":", timeSeparator);
			return DateText(value, DateOrder, dateSeparator, dateLength > 8 ? 4 : 2) + separator + time;
		}
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		void SetWrapped(bool wrapped);
	}

	public partial class GxContext
	{
		/// <summary>A wrapped page writes into the response of the page that embeds it, which is this request's response all the same.</summary>
		public void SetWrapped(bool wrapped)
		{
		}
	}
}
