// Stand-in for the runtime library: what the appointments board (configuracioncita) asks of a web
// panel, its grid and its context beyond the other pages: images and lists that raise an event
// from a grid row, dynamic lists refilled from the database, parts of a text, colours. Written from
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
		void SetWrapped(bool wrapped);
	}

	public partial class GxContext
	{
		/// <summary>A wrapped page draws inside another's response; the pages here are drawn whole, so nothing changes.</summary>
		public void SetWrapped(bool wrapped)
		{
		}

	}
}

namespace GeneXus.WebControls
{
	public partial class GXCombobox
	{
		public int Visible { get; set; } = 1;
		public string TooltipText { get; set; } = "";
		public int BackColor { get; set; }

		public void removeAllItems() => Items.Clear();
	}

	public static partial class GXHtml
	{
		static readonly Regex quoted = new Regex(@"'((?:[^'\\]|\\.)*)'");

		/// <summary>
		/// The event that a grid cell's client arguments name last ('', false, 'E\'EVENT\'.0001');
		/// empty when none. An event written without its row suffix ('E\'EVENT\'.') gets the row's,
		/// which ends the cell's name (IMAGE2_0001), as the client sends the row clicked.
		/// </summary>
		internal static string ClientEvent(object arguments, string name)
		{
			MatchCollection parts = quoted.Matches(Convert.ToString(arguments, CultureInfo.InvariantCulture) ?? "");
			string evt = parts.Count == 0 ? "" : Regex.Unescape(parts[parts.Count - 1].Groups[1].Value);
			return evt.EndsWith(".", StringComparison.Ordinal) && name.Contains("_") ? evt + name.Substring(name.LastIndexOf('_') + 1) : evt;
		}

		/// <summary>
		/// A grid's image: hidden when visible (at 6) is 0; one whose click raises an event (the
		/// client's arguments at 20) is a submit that posts the event, disabled when enabled (at 7)
		/// is 0, with the image or else its text (at 8, or the tooltip at 9) as its face.
		/// </summary>
		public static void Bitmap(IGxContext context, object[] p)
		{
			string name = (string)p[0], image = (string)p[1], text = Convert.ToString(p[8]), tooltip = Convert.ToString(p[9]), evt = ClientEvent(p[20], name);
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
			string evt = ClientEvent(p[6], (string)p[1]);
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
}
