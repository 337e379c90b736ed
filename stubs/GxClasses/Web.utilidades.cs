// Stand-in for the runtime library: what the page utilidades asks of the web half beyond the other
// pages: rows laid out in blocks, a grid inside each row of another, the lists that the page fills
// from the database, and the grid's data kept in the form. Written from this project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
	/// <summary>Texts numbered from 1, such as the values and descriptions of a list read from the database.</summary>
	public class GxStringCollection : GXBaseCollection<string>
	{
	}

	public static partial class DateTimeUtil
	{
		/// <summary>A date as a URL parameter, year first; the empty date is empty.</summary>
		public static string FormatDateParm(DateTime value) => value == DateTime.MinValue ? "" : value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		short wbGlbDoneStart { get; set; }
		void SetWrapped(bool wrapped);
		void DoAjaxLoad(int grid, GXWebRow row);
	}

	public partial class GxContext
	{
		/// <summary>1 once the page's Start event has run.</summary>
		public short wbGlbDoneStart { get; set; }

		/// <summary>A page drawn inside another writes its HTML where it stands, as any page does here.</summary>
		public void SetWrapped(bool wrapped)
		{
		}

		/// <summary>Sends a grid's row to the client as it is loaded, in the full AJAX mode, which is not served.</summary>
		public void DoAjaxLoad(int grid, GXWebRow row) => throw HttpAjaxContext.NotServed();
	}
}

namespace GeneXus.WebControls
{
	/// <summary>A control drawn by the JavaScript client, which is not served.</summary>
	public class GXUserControl
	{
	}

	/// <summary>A control of the form, by its name.</summary>
	public interface GXWebControl
	{
		string Name { get; set; }
		string WebTags { get; set; }
	}

	/// <summary>A control that holds a list of values.</summary>
	public interface GXWebListControl : GXWebControl
	{
		string CurrentValue { get; set; }
		int ItemCount { get; }
		void addItem(string value, string description, int position);
		string getValidValue(string value);
	}

	public partial class GXCombobox : GXWebListControl
	{
		public int Visible { get; set; } = 1;

		/// <summary>The values and descriptions that ToJavascriptSource wrote, back into the list.</summary>
		public void FromJSonString(string json)
		{
			if (string.IsNullOrEmpty(json))
				return;
			Items.Clear();
			foreach (object[] item in (object[])new JavaScriptSerializer().DeserializeObject(json))
				addItem((string)item[0], (string)item[1], 0);
		}
	}

	public partial class GXWebGrid
	{
		int wrapped;

		/// <summary>How many rows a page of the grid shows, -1 for all; the grid is drawn whole all the same.</summary>
		public int PageSize { get; set; }

		internal string Name => properties.TryGetValue("GridName", out string name) ? name : "";

		public void ClearRows() => rows.Clear();

		/// <summary>Empties the grid of its rows, columns and properties, to be filled again (a grid inside each row of another).</summary>
		public void Clear()
		{
			rows.Clear();
			columns.Clear();
			properties.Clear();
			titles = new string[0];
		}

		/// <summary>1 when the page writes the grid's HTML itself where it stands; the stand-in draws every grid from its rows.</summary>
		public void SetWrapped(int wrapped) => this.wrapped = wrapped;

		public int GetWrapped() => wrapped;

		/// <summary>An empty grid with this one's properties and titles.</summary>
		internal GXWebGrid EmptyCopy()
		{
			GXWebGrid copy = new GXWebGrid(null) { titles = titles };
			foreach (KeyValuePair<string, string> property in properties)
				copy.properties[property.Key] = property.Value;
			return copy;
		}
	}

	public partial class GXWebRow
	{
		readonly Dictionary<string, GXWebGrid> subGrids = new Dictionary<string, GXWebGrid>();

		/// <summary>A new row of that grid.</summary>
		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid)
		{
			GXWebRow row = new GXWebRow();
			context.httpAjaxContext.RowMade(grid, row);
			return row;
		}

		/// <summary>The grid that this row holds where its "subfile" cell for name + "Container" stands.</summary>
		public void AddGrid(string name, GXWebGrid grid) => subGrids[name + "Container"] = grid;

		/// <summary>
		/// A row of a grid that this row holds. The page fills one grid for every row that holds it
		/// and empties it for the next, so the row keeps its own copy of the rows made for it, as
		/// the client would from the grid's data sent with the row.
		/// </summary>
		internal bool TakeSubGridRow(GXWebGrid grid, GXWebRow row)
		{
			string container = grid.Name + "Container";
			if (!cells.Exists(c => c.Key == "subfile" && (string)c.Value[0] == container))
				return false;
			if (!subGrids.TryGetValue(container, out GXWebGrid copy))
				subGrids[container] = copy = grid.EmptyCopy();
			copy.AddRow(row);
			return true;
		}

		/// <summary>
		/// The cells of a row laid out in blocks: "div_start" (id, visible, ..., class at 6),
		/// "div_end", "label" (id, caption, ..., class at 7, visible at 10), "html_label" (for,
		/// caption, class, shown at 3: a text block names the field instead), "html_textarea"
		/// (name, value, ..., enabled at 6, columns at 8, lines at 10) and "subfile" (the grid
		/// that the row holds).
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
					context.WriteHtmlTextNl("</div>");
					break;
				case "label":
					if (Convert.ToInt32(p[10]) != 0)
						context.WriteHtmlText("<span id=\"" + GXHtml.Attr((string)p[0]) + "\" class=\"" + GXHtml.Attr((string)p[7]) + "\">" + HttpUtility.HtmlEncode((string)p[1]) + "</span>");
					break;
				case "html_label":
					if (Convert.ToInt32(p[3]) != 0)
						context.WriteHtmlText("<label for=\"" + GXHtml.Attr((string)p[0]) + "\" class=\"" + GXHtml.Attr((string)p[2]) + "\">" + HttpUtility.HtmlEncode((string)p[1]) + "</label>");
					break;
				case "html_textarea":
					if (Convert.ToInt32(p[6]) != 0)
						context.WriteHtmlText("<textarea name=\"" + GXHtml.Attr((string)p[0]) + "\" id=\"" + GXHtml.Attr((string)p[0]) + "\" cols=\"" + p[8] + "\" rows=\"" + p[10] + "\">"
							+ HttpUtility.HtmlEncode((string)p[1]) + "</textarea>");
					else
						GXHtml.Text(context, (string)p[0], (string)p[1], (string)p[1]);
					break;
				case "subfile":
					if (subGrids.TryGetValue((string)p[0], out GXWebGrid grid))
						grid.Render(context, (string)p[0]);
					break;
				default:
					throw new NotSupportedException("A grid cell of type " + type + " is not drawn yet.");
			}
		}
	}
}

namespace GeneXus.Http
{
	public abstract partial class GXDataArea
	{
		/// <summary>A page drawn inside another takes its parameters here; a page opened by its URL takes none.</summary>
		public virtual void setparameters(Object[] obj)
		{
		}

		/// <summary>A page drawn inside another writes its HTML where it stands and gives back no text.</summary>
		public virtual string getresponse(string sGXDynURL) => "";

		/// <summary>Fills a structured value or a collection from the JSON that the form posted in a hidden field; nothing posted leaves it as it is.</summary>
		protected void ajax_req_read_hidden_sdt(string json, object sdt)
		{
			if (string.IsNullOrEmpty(json))
				return;
			(sdt as IList)?.Clear();
			Json.Fill(sdt, new JavaScriptSerializer().DeserializeObject(json));
		}
	}

	public partial class HttpAjaxContext
	{
		readonly Dictionary<GXWebGrid, GXWebRow> lastRows = new Dictionary<GXWebGrid, GXWebRow>();

		/// <summary>A row made for a grid: the latest row of another grid that holds this grid keeps it too.</summary>
		internal void RowMade(GXWebGrid grid, GXWebRow row)
		{
			foreach (GXWebRow holder in lastRows.Values)
				if (holder.TakeSubGridRow(grid, row))
					break;
			lastRows[grid] = row;
		}
	}
}
