// Stand-in for the runtime library: what a web panel with a freestyle grid asks of the runtime (its
// rows laid out in blocks, a grid nested in each row, the context's calls for the AJAX client and for
// pop-ups, a dynamic combo box's values). Written from this project's own calls; the JavaScript
// client that draws such grids in the product is not to be had, so they are drawn as plain HTML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public abstract partial class GXDataArea
	{
		/// <summary>A page that another embeds as a component takes its parameters here; a page opened by URL reads them itself.</summary>
		public virtual void setparameters(Object[] obj)
		{
		}

		/// <summary>A page that another embeds as a component draws itself into the other's response; no page here is embedded.</summary>
		public virtual string getresponse(string sGXDynURL) => "";
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		short wbGlbDoneStart { get; set; }
		void SetWrapped(bool wrapped);
		void DoAjaxRefresh();
		void DoAjaxLoad(int grid, GXWebRow row);
		void PopUp(string url, Object[] returnParms);
	}

	public partial class GxContext
	{
		/// <summary>1 once the page's Start event has run in this request.</summary>
		public short wbGlbDoneStart { get; set; }

		/// <summary>A page drawn inside another's response (a component) is not served: the pages draw themselves whole.</summary>
		public void SetWrapped(bool wrapped)
		{
		}

		/// <summary>Asks the client to draw the page again after an event; every post here draws the whole page anyway.</summary>
		public void DoAjaxRefresh()
		{
		}

		public void DoAjaxLoad(int grid, GXWebRow row) => throw HttpAjaxContext.NotServed();

		/// <summary>
		/// A pop-up shows the page in a window of its own; with no client to open one, the browser
		/// goes to the page, which comes back to this one the way back that PushCurrentUrl keeps.
		/// </summary>
		public void PopUp(string url, Object[] returnParms)
		{
			wjLoc = url;
		}
	}
}

namespace GeneXus.WebControls
{
	public partial class GXWebGrid
	{
		int wrapped;

		/// <summary>The rows that the page shows at a time; -1 for all of them.</summary>
		public int PageSize { get; set; }

		/// <summary>The grid as new, to be filled again: a grid nested in the rows of another is, for each of them.</summary>
		public void Clear()
		{
			properties.Clear();
			columns.Clear();
			rows.Clear();
			titles = new string[0];
		}

		public void ClearRows() => rows.Clear();

		/// <summary>A freestyle grid's rows are laid out in the blocks that the page gives each of them, and drawn so.</summary>
		public void SetIsFreestyle(bool freestyle)
		{
		}

		/// <summary>1 when the page writes the grid's HTML itself, as it goes, instead of handing the grid over to be drawn.</summary>
		public void SetWrapped(int wrapped) => this.wrapped = wrapped;

		public int GetWrapped() => wrapped;

		/// <summary>The grid as it stands now, apart from what the page does with it next.</summary>
		internal GXWebGrid Copy()
		{
			GXWebGrid copy = new GXWebGrid(null) { titles = titles, wrapped = wrapped, PageSize = PageSize };
			foreach (KeyValuePair<string, string> property in properties)
				copy.properties[property.Key] = property.Value;
			copy.columns.AddRange(columns);
			copy.rows.AddRange(rows);
			return copy;
		}
	}

	public partial class GXCombobox
	{
		public void removeAllItems() => Items.Clear();
	}

	public partial class GXWebRow
	{
		readonly Dictionary<string, GXWebGrid> grids = new Dictionary<string, GXWebGrid>();

		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) => new GXWebRow();

		/// <summary>
		/// The grid that this row holds in its "subfile" cell (named after the grid's container), as
		/// it stands now: a page fills the same grid again for its next row.
		/// </summary>
		public void AddGrid(string name, GXWebGrid grid) => grids[name + "Container"] = grid.Copy();

		/// <summary>A freestyle row, laid out in blocks, is drawn whole in one cell of its grid.</summary>
		bool Freestyle => cells.Exists(c => c.Key == "div_start");

		/// <summary>
		/// The cells that lay a freestyle row out: "div_start" (id, visible, ..., class at 6) and
		/// "div_end" open and close a block; "html_label" (for, caption, class) labels a field;
		/// "label" (id, caption, ..., class at 7, visible at 10) is a text block; "subfile" (the
		/// grid's container) holds the grid that AddGrid gave the row.
		/// </summary>
		void RenderBlock(IGxContext context, string type, object[] p)
		{
			switch (type)
			{
				case "div_start":
					context.WriteHtmlText("<div" + (((string)p[0]).Length > 0 ? " id=\"" + GXHtml.Attr((string)p[0]) + "\"" : "") + " class=\"" + GXHtml.Attr((string)p[6]) + "\""
						+ (Convert.ToInt32(p[1]) == 0 ? " style=\"display:none\"" : "") + ">");
					break;
				case "div_end":
					context.WriteHtmlText("</div>");
					break;
				case "html_label":
					context.WriteHtmlText("<label for=\"" + GXHtml.Attr((string)p[0]) + "\" class=\"" + GXHtml.Attr((string)p[2]) + "\">" + HttpUtility.HtmlEncode((string)p[1]) + "</label>");
					break;
				case "label":
					if (Convert.ToInt32(p[10]) != 0)
						context.WriteHtmlText("<span id=\"" + GXHtml.Attr((string)p[0]) + "\" class=\"" + GXHtml.Attr((string)p[7]) + "\">" + HttpUtility.HtmlEncode((string)p[1]) + "</span>");
					break;
				case "subfile":
					if (grids.TryGetValue((string)p[0], out GXWebGrid grid))
						grid.Render(context, (string)p[0]);
					break;
				default:
					throw new NotSupportedException("A grid cell of type " + type + " is not drawn yet.");
			}
		}
	}
}

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		public static string PadR(string s, int length, string fill) => (s ?? "").PadRight(length, fill[0]);
	}

	/// <summary>Texts numbered from 1, as a dynamic combo box's values and descriptions are kept.</summary>
	public class GxStringCollection : GxSimpleCollection<string>
	{
		public string Item(int i) => this[i - 1];
	}

	public static partial class GXUtil
	{
		/// <summary>The colour of those red, green and blue parts, as BuildHTMLColor writes it (#RRGGBB).</summary>
		public static int RGB(int red, int green, int blue) => (red << 16) | (green << 8) | blue;
	}

	public static partial class DateTimeUtil
	{
		/// <summary>A date and time as a page's URL parameter, read the same in any locale; the empty date is blank.</summary>
		public static string FormatDateTimeParm(DateTime value) => value == DateTime.MinValue ? "" : value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
	}

	public partial class LocalUtil
	{
		/// <summary>
		/// A date and time as text: the date in dateLength characters (0 none, 8 a two-digit year,
		/// 10 a four-digit one) in dateFormat's order, and the time on the 24-hour clock in
		/// timeLength characters (5 hours and minutes, 8 with seconds), whatever timeFormat the callers
		/// give (0 or 3); the empty date is blank.
		/// </summary>
		public string TToC(DateTime value, int dateLength, int timeLength, int dateFormat, int timeFormat, string dateSeparator, string timeSeparator, string separator)
		{
			if (value == DateTime.MinValue)
				return "";
			string date = dateLength == 0 ? "" : DateText(value, Order(dateFormat), dateSeparator, dateLength > 8 ? 4 : 2);
			string time = timeLength == 0 ? "" : TimeText(value, timeLength, timeSeparator);
			return date.Length > 0 && time.Length > 0 ? date + separator + time : date + time;
		}
	}
}
