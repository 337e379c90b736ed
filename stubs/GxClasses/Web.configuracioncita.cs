// Stand-in for the runtime library: what the appointments board (configuracioncita) asks of a web
// panel, its grid and its context beyond the other pages: images and lists that raise an event
// from a grid row, dynamic lists refilled from the database, pop-ups, times of day. Written from
// this project's own calls; the JavaScript client that raises those events is not to be had, so a
// grid row's event is a submit that posts it.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public abstract partial class GXDataArea
	{
		/// <summary>A page drawn inside another takes its parameters here; one without its own takes none.</summary>
		public virtual void setparameters(Object[] obj)
		{
		}

		/// <summary>A page drawn inside another writes itself into the response and answers nothing more.</summary>
		public virtual string getresponse(string sGXDynURL) => "";

		/// <summary>A date (or date and time) signed with the server's key, by its value rather than its picture.</summary>
		protected string GetSecureSignedToken(string componentPrefix, DateTime value, IGxContext context)
		{
			return GetSecureSignedToken(componentPrefix, value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), context);
		}
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		short wbGlbDoneStart { get; set; }
		void SetWrapped(bool wrapped);
		void PopUp(string url, Object[] returnParms);
		void DoAjaxRefresh();
		void DoAjaxLoad(int gridId, GXWebRow row);
	}

	public partial class GxContext
	{
		/// <summary>1 once the page's Start event has run.</summary>
		public short wbGlbDoneStart { get; set; }

		/// <summary>A wrapped page draws inside another's response; the pages here are drawn whole, so nothing changes.</summary>
		public void SetWrapped(bool wrapped)
		{
		}

		/// <summary>
		/// Without the client there is no window over the page: the page called opens in its place
		/// (the first that the event asks for), and comes back to this one as a called page does.
		/// </summary>
		public void PopUp(string url, Object[] returnParms)
		{
			if (string.IsNullOrEmpty(wjLoc))
				wjLoc = url;
		}

		/// <summary>The page is drawn whole after its events, which is the refresh that the client would ask for.</summary>
		public void DoAjaxRefresh()
		{
		}

		public void DoAjaxLoad(int gridId, GXWebRow row) => throw HttpAjaxContext.NotServed();
	}
}

namespace GeneXus.WebControls
{
	public partial class GXWebGrid
	{
		/// <summary>-1 shows every row on one page.</summary>
		public int PageSize { get; set; } = -1;

		/// <summary>Empties the grid before it is filled again: its rows, columns and properties.</summary>
		public void Clear()
		{
			ClearRows();
			columns.Clear();
			properties.Clear();
		}

		public void ClearRows() => rows.Clear();
	}

	public partial class GXWebRow
	{
		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) => new GXWebRow();
	}

	public partial class GXCombobox
	{
		public int Visible { get; set; } = 1;
		public string TooltipText { get; set; } = "";
		public int BackColor { get; set; }

		public void removeAllItems() => Items.Clear();
	}

	/// <summary>A control that the JavaScript client draws (the window that a page opens); the pages only make it.</summary>
	public partial class GXUserControl
	{
	}

	public static partial class GXHtml
	{
		static readonly Regex quoted = new Regex(@"'((?:[^'\\]|\\.)*)'");

		/// <summary>The event that a control's client arguments name last ('', false, 'E\'EVENT\'.0001'); empty when none.</summary>
		static string ClientEvent(object arguments)
		{
			MatchCollection parts = quoted.Matches(Convert.ToString(arguments, CultureInfo.InvariantCulture) ?? "");
			return parts.Count == 0 ? "" : Regex.Unescape(parts[parts.Count - 1].Groups[1].Value);
		}

		/// <summary>
		/// A grid's image: hidden when visible (at 6) is 0; one whose click raises an event (the
		/// client's arguments at 20) is a submit that posts the event, disabled when enabled (at 7)
		/// is 0, with the image or else its text (at 8, or the tooltip at 9) as its face.
		/// </summary>
		public static void Bitmap(IGxContext context, object[] p)
		{
			string name = (string)p[0], image = (string)p[1], text = Convert.ToString(p[8]), tooltip = Convert.ToString(p[9]), evt = ClientEvent(p[20]);
			if (Convert.ToInt32(p[6]) == 0 || (image.Length == 0 && evt.Length == 0))
				return;
			string face = image.Length > 0 ? "<img src=\"" + Attr(image) + "\" alt=\"\"/>" : HttpUtility.HtmlEncode(text.Length > 0 ? text : tooltip);
			if (evt.Length == 0)
				context.WriteHtmlText("<img id=\"" + Attr(name) + "\" src=\"" + Attr(image) + "\" alt=\"\"/>");
			else
				context.WriteHtmlText("<button type=\"submit\" id=\"" + Attr(name) + "\" name=\"_EventName\" value=\"" + Attr(evt) + "\" title=\"" + Attr(tooltip) + "\""
					+ (Convert.ToInt32(p[7]) == 0 ? " disabled" : "") + ">" + face + "</button>");
		}

		/// <summary>A list whose change raises an event (the client's arguments at 6) has a submit beside it that posts the event.</summary>
		public static void SelectEvent(IGxContext context, object[] p)
		{
			string evt = ClientEvent(p[6]);
			if (evt.Length > 0 && Convert.ToInt32(p[10]) != 0)
				context.WriteHtmlText("<button type=\"submit\" name=\"_EventName\" value=\"" + Attr(evt) + "\">Aplicar</button>");
		}
	}
}

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		/// <summary>The first length characters of s (all of it when shorter).</summary>
		public static string Left(string s, int length) => (s ?? "").Substring(0, Math.Max(0, Math.Min(length, (s ?? "").Length)));

		/// <summary>The last length characters of s (all of it when shorter).</summary>
		public static string Right(string s, int length)
		{
			s = s ?? "";
			return s.Substring(s.Length - Math.Max(0, Math.Min(length, s.Length)));
		}

		/// <summary>s filled on its right with fill up to length characters; longer text stays as it is.</summary>
		public static string PadR(string s, int length, string fill) => (s ?? "").PadRight(length, fill[0]);
	}

	public partial class LocalUtil
	{
		/// <summary>
		/// The date and time as text: dateLength 0, 8 or 10 (none, two- or four-digit year, in the
		/// locale's order), timeLength 0, 5 or 8 (none, hours and minutes, and seconds). The empty
		/// date is blank.
		/// </summary>
		public string TToC(DateTime value, int dateLength, int timeLength, int timeFormat, int dateFormat, string dateSeparator, string timeSeparator, string separator)
		{
			if (value == DateTime.MinValue)
				return "";
			string date = dateLength == 0 ? "" : DateText(value, DateOrder, dateSeparator, dateLength > 8 ? 4 : 2);
			string time = timeLength == 0 ? "" : value.ToString(timeLength > 5 ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture).Replace(":", timeSeparator);
			return date.Length > 0 && time.Length > 0 ? date + separator + time : date + time;
		}

		/// <summary>The moment that the text holds ("31/12/24 10:30", or a time alone, on the empty date); the empty date when none.</summary>
		public DateTime CToT(string s)
		{
			string[] parts = (s ?? "").Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string time = parts.Length > 0 && parts[parts.Length - 1].Contains(":") ? parts[parts.Length - 1] : "";
			DateTime date = parts.Length > (time.Length > 0 ? 1 : 0) ? CToD(parts[0], 2) : DateTime.MinValue;
			return DateTime.TryParseExact(time, new[] { "H:mm", "H:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t)
				? date.Add(t.TimeOfDay) : date;
		}
	}

	public static partial class DateTimeUtil
	{
		/// <summary>The time of day alone, on the empty date.</summary>
		public static DateTime ResetDate(DateTime d) => DateTime.MinValue.Add(d.TimeOfDay);
	}

	public static partial class GXUtil
	{
		/// <summary>A colour as 0xRRGGBB, as the context's BuildHTMLColor reads it.</summary>
		public static int RGB(int red, int green, int blue) => (red << 16) | (green << 8) | blue;
	}

	/// <summary>The files that the database keeps (images among them).</summary>
	public static partial class GXDbFile
	{
		/// <summary>A file under the site's folder as a URL relative to the site; any other path as it is.</summary>
		public static string PathToUrl(string path)
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			return (path ?? "").StartsWith(root, StringComparison.Ordinal) ? path.Substring(root.Length).Replace('\\', '/') : path ?? "";
		}
	}

	/// <summary>A collection of strings, numbered from 1.</summary>
	public class GxStringCollection : GxSimpleCollection<string>
	{
	}
}
