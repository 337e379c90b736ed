// Stand-in for the runtime library: what a web panel with a freestyle grid asks beyond the other
// pages (the notas page: grids nested in a grid's rows, blocks and labels in its rows, images and
// labels whose click raises an event, combo lists filled from the database, the pop-up that an
// event opens). Written from this project's own calls; without the JavaScript client, a control
// whose click raises an event is a button that posts the form with that event.
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.WebControls
{
	public partial class GXWebGrid
	{
		int wrapped;

		/// <summary>A freestyle grid lays each row out in blocks, all in one cell, rather than a cell a column.</summary>
		internal bool IsFreestyle { get; private set; }

		/// <summary>Rows a page; -1, as the pages give it, for all the rows in one.</summary>
		public int PageSize { get; set; }

		public void SetIsFreestyle(bool isFreestyle) => IsFreestyle = isFreestyle;

		/// <summary>1 when the page writes the grid's table itself around the rows; the stand-in draws it from the rows.</summary>
		public void SetWrapped(int isWrapped) => wrapped = isWrapped;

		public int GetWrapped() => wrapped;

		public void ClearRows() => rows.Clear();
	}

	public partial class GXWebRow
	{
		GXWebGrid grid;

		/// <summary>A new row of that grid.</summary>
		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid)
		{
			GXWebRow row = new GXWebRow { grid = grid };
			context.httpAjaxContext.RowMade(grid, row);
			return row;
		}

		/// <summary>
		/// The cells that a freestyle row adds beside its fields: "div_start" (id, visible, ...,
		/// class at 6, style at 10) and "div_end", "html_label" (for, caption, class, shown at 3),
		/// "label" (name, caption, ..., click at 5, class at 7, visible at 10), "grid" (a grid nested in the
		/// row and its name), "subfile" (the container of the grid that the row holds). Answers
		/// whether it drew the cell.
		/// </summary>
		bool RenderOther(IGxContext context, string type, object[] p)
		{
			switch (type)
			{
				case "div_start":
					string id = (string)p[0], style = Convert.ToInt32(p[1]) == 0 ? "display:none" : (string)p[10];
					context.WriteHtmlText("<div" + (id.Length > 0 ? " id=\"" + GXHtml.Attr(id) + "\"" : "") + " class=\"" + GXHtml.Attr(((string)p[6]).Trim()) + "\""
						+ (style.Length > 0 ? " style=\"" + GXHtml.Attr(style) + "\"" : "") + ">");
					return true;
				case "div_end":
					context.WriteHtmlText("</div>");
					return true;
				case "html_label":
					if (p.Length <= 3 || Convert.ToInt32(p[3]) != 0)
						context.WriteHtmlText("<label for=\"" + GXHtml.Attr((string)p[0]) + "\" class=\"" + GXHtml.Attr((string)p[2]) + "\">" + HttpUtility.HtmlEncode((string)p[1]) + "</label>");
					return true;
				case "label":
					if (Convert.ToInt32(p[10]) != 0)
					{
						if (GXHtml.ClientEvent(p[5], (string)p[0]).Length > 0)
							EventButton(context, (string)p[0], GXHtml.ClientEvent(p[5], (string)p[0]), (string)p[1]);
						else
							context.WriteHtmlText("<span id=\"" + GXHtml.Attr((string)p[0]) + "\" class=\"" + GXHtml.Attr((string)p[7]) + "\">" + HttpUtility.HtmlEncode(((string)p[1]).Trim()) + "</span>");
					}
					return true;
				case "grid":
					((GXWebGrid)p[0]).Render(context, (string)p[1]);
					return true;
				case "subfile":
					if (grids.TryGetValue((string)p[0], out GXWebGrid attached))
						attached.Render(context, (string)p[0]);
					return true;
				default:
					return false;
			}
		}

		/// <summary>A submit that posts the form with the event, its text as its face.</summary>
		static void EventButton(IGxContext context, string name, string eventName, string text)
		{
			context.WriteHtmlText("<button type=\"submit\" id=\"" + GXHtml.Attr(name) + "\" name=\"_EventName\" value=\"" + GXHtml.Attr(eventName) + "\">" + HttpUtility.HtmlEncode(text) + "</button>");
		}
	}

	public partial class GXCombobox
	{
		/// <summary>Takes the list that ToJavascriptSource wrote (value and description pairs).</summary>
		public void FromJSonString(string json)
		{
			Items.Clear();
			foreach (string[] item in new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<string[][]>(json ?? "") ?? new string[0][])
				addItem(item[0], item[1], 0);
		}
	}

	/// <summary>A control of the JavaScript client placed on a page (a window that opens a URL); with no client, it draws nothing.</summary>
	public partial class GXUserControl
	{
	}
}

namespace GeneXus.Utils
{
	/// <summary>Texts numbered from 1, such as the values and descriptions of a combo list read from the database.</summary>
	public class GxStringCollection : GXBaseCollection<string>
	{
	}

	public static partial class GXDbFile
	{
		/// <summary>The URL of a file, as the page links it.</summary>
		public static string PathToUrl(string path, IGxContext context) => path ?? "";
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		short wbGlbDoneStart { get; set; }
		void PopUp(string url, object[] returnParms);
		void DoAjaxRefresh();
		void DoAjaxLoad(int gridId, GXWebRow row);
	}

	public partial class GxContext
	{
		/// <summary>1 once the page's start event has run.</summary>
		public short wbGlbDoneStart { get; set; }

		/// <summary>
		/// Opens the page of the URL over this one. Without the client there is no window to open it
		/// in: the browser goes to the first that the events ask for, and the way back
		/// (PushCurrentUrl) leads to this page again.
		/// </summary>
		public void PopUp(string url, object[] returnParms)
		{
			if (string.IsNullOrEmpty(wjLoc))
				wjLoc = url;
		}

		/// <summary>The page is drawn whole after its events, its grids loaded anew, so there is nothing more to refresh.</summary>
		public void DoAjaxRefresh()
		{
		}

		/// <summary>Sends a row loaded by an AJAX call, which is not served.</summary>
		public void DoAjaxLoad(int gridId, GXWebRow row) => throw HttpAjaxContext.NotServed();
	}
}
