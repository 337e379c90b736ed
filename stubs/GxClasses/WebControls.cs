// Stand-in for the runtime library: the controls that the pages fill and draw (the form, grids with
// their rows and columns, grids nested in a grid's rows, rows laid out in blocks, images, labels and
// lists that raise an event, combo boxes, check boxes, text areas) as plain HTML, and the files that
// the database keeps. Written from this project's own calls; the JavaScript client that draws them in
// the product is not to be had, so a control whose click raises an event is a submit that posts it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
	/// <summary>The page's form: its caption, colours and the meta tags of its head.</summary>
	public partial class GXWebForm
	{
		public string Internalname { get; set; } = "";
		public string Caption { get; set; } = "";
		public string Class { get; set; } = "";
		public string Headerrawhtml { get; set; } = "";
		public string Background { get; set; } = "";
		public int Backcolor { get; set; }
		public int Textcolor { get; set; }
		public GXMeta Meta { get; } = new GXMeta();
		public GXMeta Metaequiv { get; } = new GXMeta();
		public GXBaseCollection<string> Jscriptsrc { get; } = new GXBaseCollection<string>();
	}

	/// <summary>Meta tags of a page's head, by name (or by http-equiv) and content.</summary>
	public partial class GXMeta
	{
		public List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();

		public void addItem(string name, string content, int position)
		{
			Items.Add(new KeyValuePair<string, string>(name, content));
		}
	}

	/// <summary>The HTML of the controls, for the grids' cells and the page's own fields alike.</summary>
	public static partial class GXHtml
	{
		static readonly Regex quoted = new Regex(@"'((?:[^'\\]|\\.)*)'");

		public static string Attr(string value) => HttpUtility.HtmlAttributeEncode(value ?? "");

		/// <summary>
		/// An enabled field is an input; a disabled one shows its text. Both post their value, as
		/// the client posts every field of the form.
		/// </summary>
		public static void Edit(IGxContext context, string name, string value, string display, bool enabled, string type, int length)
		{
			if (enabled)
				context.WriteHtmlText("<input type=\"" + Attr(type) + "\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\""
					+ (length > 0 ? " maxlength=\"" + length + "\" size=\"" + Math.Min(length, 40) + "\"" : "") + "/>");
			else
				Text(context, name, string.IsNullOrEmpty(display) ? value : display, value);
		}

		/// <summary>The text of a field that cannot be changed, and the value that it posts.</summary>
		public static void Text(IGxContext context, string name, string text, string value)
		{
			context.WriteHtmlText("<span id=\"" + Attr(name) + "\">" + HttpUtility.HtmlEncode((text ?? "").Trim()) + "</span>"
				+ "<input type=\"hidden\" name=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"/>");
		}

		public static void Select(IGxContext context, GXCombobox combo, string name, string value, bool enabled)
		{
			if (!enabled)
			{
				Text(context, name, combo.Description(value), value);
				return;
			}
			context.WriteHtmlText("<select name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\">");
			foreach (KeyValuePair<string, string> item in combo.Items)
				context.WriteHtmlText("<option value=\"" + Attr(item.Key) + "\"" + (StringUtil.StrCmp(item.Key, value) == 0 ? " selected" : "") + ">"
					+ HttpUtility.HtmlEncode(item.Value) + "</option>");
			context.WriteHtmlText("</select>");
		}

		/// <summary>A check box posts checkedValue when it is ticked and nothing when it is not, disabled or not.</summary>
		public static void Checkbox(IGxContext context, string name, bool isChecked, string checkedValue, bool enabled)
		{
			context.WriteHtmlText("<input type=\"checkbox\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(checkedValue) + "\""
				+ (isChecked ? " checked" : "") + (enabled ? "" : " disabled") + "/>"
				+ (!enabled && isChecked ? "<input type=\"hidden\" name=\"" + Attr(name) + "\" value=\"" + Attr(checkedValue) + "\"/>" : ""));
		}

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

		/// <summary>A text area when enabled; its text when not. Both post the value.</summary>
		public static void TextArea(IGxContext context, string name, string value, bool enabled)
		{
			if (enabled)
				context.WriteHtmlText("<textarea name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\">" + HttpUtility.HtmlEncode(value ?? "") + "</textarea>");
			else
				Text(context, name, value, value);
		}

		/// <summary>A grid's check box: name, value ("true" or "false"), ..., enabled at 5, the value that it posts when ticked at 6.</summary>
		internal static void GridCheckbox(IGxContext context, object[] p)
		{
			Checkbox(context, (string)p[0], StringUtil.StrToBool((string)p[1]), (string)p[6], Convert.ToInt32(p[5]) != 0);
		}
	}

	/// <summary>
	/// A grid: its columns and the rows that the page sends, drawn as an HTML table. Its hidden
	/// values (GridValuesHidden) hold what each row showed in its fields, so that on the post a row
	/// whose fields were changed counts as modified, as the client would have marked it.
	/// </summary>
	public partial class GXWebGrid
	{
		const string ValuesSuffix = "ContainerDataV";
		readonly Dictionary<string, string> properties = new Dictionary<string, string>();
		readonly List<Dictionary<string, string>> columns = new List<Dictionary<string, string>>();
		readonly List<GXWebRow> rows = new List<GXWebRow>();
		string[] titles = new string[0];
		int wrapped;

		public GXWebGrid(IGxContext context)
		{
		}

		public void AddObjectProperty(string name, object value)
		{
			properties[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public void AddColumnProperties(GXWebColumn column) => columns.Add(column.Properties);

		public void AddRow(GXWebRow row) => rows.Add(row);

		/// <summary>The titles over the columns, in the order that the rows add their cells.</summary>
		public void SetColumnTitles(params string[] columnTitles) => titles = columnTitles;

		public string ToJavascriptSource() => Json(new Dictionary<string, object> { { "Properties", properties }, { "Columns", columns } });

		public string GridValuesHidden()
		{
			List<object> values = new List<object>();
			foreach (GXWebRow row in rows)
				values.Add(new Dictionary<string, object> { { "Modified", row.ModifiedFlag ?? "" }, { "Values", row.PostedValues() } });
			return Json(values);
		}

		/// <summary>JSON that can stand inside a quoted HTML attribute.</summary>
		static string Json(object value) => new JavaScriptSerializer().Serialize(value).Replace("&", "\\u0026");

		/// <summary>In the posted values, sets the modified flag of each row whose fields differ from what it showed.</summary>
		public static void MarkModifiedRows(Dictionary<string, string> posted)
		{
			foreach (string key in new List<string>(posted.Keys))
			{
				if (!(key.EndsWith(ValuesSuffix, StringComparison.Ordinal) || key.Contains(ValuesSuffix + "_")) || posted[key].Length == 0)
					continue;
				foreach (Dictionary<string, object> row in new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(posted[key]))
				{
					string flag = (string)row["Modified"];
					foreach (KeyValuePair<string, object> field in (Dictionary<string, object>)row["Values"])
						if (flag.Length > 0 && posted.TryGetValue(field.Key, out string value) && value != (string)field.Value)
							posted[flag] = "1";
				}
			}
		}

		internal void Render(IGxContext context, string internalName)
		{
			context.WriteHtmlText("<table id=\"" + GXHtml.Attr(internalName) + "\" class=\"" + GXHtml.Attr(properties.TryGetValue("Class", out string cls) ? cls : "") + "\">");
			if (titles.Length > 0)
			{
				StringBuilder header = new StringBuilder("<tr>");
				foreach (string title in titles)
					header.Append("<th>").Append(HttpUtility.HtmlEncode(title)).Append("</th>");
				context.WriteHtmlText(header.Append("</tr>").ToString());
			}
			foreach (GXWebRow row in rows)
				row.Render(context);
			context.WriteHtmlTextNl("</table>");
		}

		/// <summary>The grid as new, to be filled again: a grid nested in the rows of another is, for each of them.</summary>
		public void Clear()
		{
			properties.Clear();
			columns.Clear();
			rows.Clear();
			titles = new string[0];
		}

		internal string Name => properties.TryGetValue("GridName", out string name) ? name : "";

		/// <summary>An empty grid with this one's properties and titles.</summary>
		internal GXWebGrid EmptyCopy()
		{
			GXWebGrid copy = new GXWebGrid(null) { titles = titles };
			foreach (KeyValuePair<string, string> property in properties)
				copy.properties[property.Key] = property.Value;
			return copy;
		}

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

		/// <summary>A freestyle grid lays each row out in blocks, all in one cell, rather than a cell a column.</summary>
		internal bool IsFreestyle { get; private set; }

		/// <summary>Rows a page; -1, as the pages give it, for all the rows in one.</summary>
		public int PageSize { get; set; }

		public void SetIsFreestyle(bool isFreestyle) => IsFreestyle = isFreestyle;

		/// <summary>1 when the page writes the grid's table itself around the rows; the stand-in draws it from the rows.</summary>
		public void SetWrapped(int isWrapped) => wrapped = isWrapped;

		public int GetWrapped() => wrapped;

		public void ClearRows() => rows.Clear();

		/// <summary>Adds the values that this grid's rows post as they showed them.</summary>
		internal void AddPostedValues(Dictionary<string, string> values)
		{
			foreach (GXWebRow row in rows)
				foreach (KeyValuePair<string, string> value in row.PostedValues())
					values[value.Key] = value.Value;
		}
	}

	/// <summary>One row of a grid: its cells, each a control with the properties that the page gives it.</summary>
	public partial class GXWebRow
	{
		readonly List<KeyValuePair<string, object[]>> cells = new List<KeyValuePair<string, object[]>>();
		readonly Dictionary<string, GXWebGrid> grids = new Dictionary<string, GXWebGrid>();
		GXWebGrid grid;

		/// <summary>A new row, made as a transaction makes its levels' rows, without naming its grid.</summary>
		public static GXWebRow GetNew(IGxContext context)
		{
			GXWebRow row = new GXWebRow();
			context.httpAjaxContext.RowMade(row);
			return row;
		}

		/// <summary>A new row of that grid.</summary>
		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid)
		{
			GXWebRow row = new GXWebRow { grid = grid };
			context.httpAjaxContext.RowMade(grid, row);
			return row;
		}

		/// <summary>The hidden field that marks the row as modified (nIsMod_...), which the client would set.</summary>
		internal string ModifiedFlag { get; private set; }

		/// <summary>
		/// A cell. "edit": name, value, shown value, ..., visible at 16, enabled at 17, input type
		/// at 19, length at 25; "html_textarea": name, value, ..., visible at 5, enabled at 6;
		/// "combobox": the combo box, name, value, ..., its event at 6, enabled at 10; "bitmap":
		/// name, image URL, link, ..., visible at 6 (see GXHtml.Bitmap); "blob": name, file, URL;
		/// and the cells of a row laid out in blocks (see RenderOther).
		/// </summary>
		public void AddColumnProperties(string type, int span, bool ajaxCall, object[] props)
		{
			cells.Add(new KeyValuePair<string, object[]>(type, props));
		}

		internal void AddHidden(string name)
		{
			if (name.StartsWith("nIsMod_", StringComparison.Ordinal))
				ModifiedFlag = name;
		}

		/// <summary>The values that the row's enabled fields post as it showed them (a list whose value is not among its items posts its first).</summary>
		internal Dictionary<string, string> PostedValues()
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (KeyValuePair<string, object[]> cell in cells)
			{
				object[] p = cell.Value;
				if (cell.Key == "edit" && Convert.ToInt32(p[17]) != 0)
					values[(string)p[0]] = (string)p[1];
				else if (cell.Key == "combobox" && Convert.ToInt32(p[10]) != 0)
					values[(string)p[1]] = ((GXCombobox)p[0]).getValidValue((string)p[2]);
				else if (cell.Key == "grid")
					((GXWebGrid)p[0]).AddPostedValues(values);
				else if (cell.Key == "subfile" && grids.TryGetValue((string)p[0], out GXWebGrid attached))
					attached.AddPostedValues(values);
			}
			return values;
		}

		/// <summary>A row laid out in blocks (div_start ... div_end) is drawn as one cell that holds them.</summary>
		internal void Render(IGxContext context)
		{
			bool freestyle = (grid != null && grid.IsFreestyle) || cells.Exists(c => c.Key == "div_start");
			context.WriteHtmlText(freestyle ? "<tr><td>" : "<tr>");
			foreach (KeyValuePair<string, object[]> cell in cells)
			{
				object[] p = cell.Value;
				if (!freestyle)
					context.WriteHtmlText("<td>");
				if (!RenderOther(context, cell.Key, p))
				switch (cell.Key)
				{
					case "edit":
						if (Convert.ToInt32(p[16]) != 0)
							GXHtml.Edit(context, (string)p[0], (string)p[1], (string)p[2], Convert.ToInt32(p[17]) != 0, (string)p[19], Convert.ToInt32(p[25]));
						else
							GXHtml.Text(context, (string)p[0], "", (string)p[1]);
						break;
					case "html_textarea":
						if (Convert.ToInt32(p[5]) != 0)
							GXHtml.TextArea(context, (string)p[0], (string)p[1], Convert.ToInt32(p[6]) != 0);
						break;
					case "combobox":
						GXHtml.Select(context, (GXCombobox)p[0], (string)p[1], (string)p[2], Convert.ToInt32(p[10]) != 0);
						GXHtml.SelectEvent(context, p);
						break;
					case "bitmap":
						GXHtml.Bitmap(context, p);
						if (Convert.ToInt32(p[6]) != 0 && GXHtml.ClientEvent(p[20], (string)p[0]).Length > 0)
							RowProperty(context, (string)p[0], "Tooltiptext", Convert.ToString(p[9]));
						break;
					case "checkbox":
						GXHtml.GridCheckbox(context, p);
						break;
					case "blob":
						// A file is sent with a multipart form, which the pages' forms are not: the cell shows the file's name.
						GXHtml.Text(context, (string)p[0], System.IO.Path.GetFileName((string)p[1]), "");
						break;
					default:
						throw new NotSupportedException("A grid cell of type " + cell.Key + " is not drawn yet.");
				}
				if (!freestyle)
					context.WriteHtmlText("</td>");
			}
			context.WriteHtmlTextNl(freestyle ? "</td></tr>" : "</tr>");
		}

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
			if (!grids.TryGetValue(container, out GXWebGrid copy))
				grids[container] = copy = grid.EmptyCopy();
			copy.AddRow(row);
			return true;
		}

		/// <summary>
		/// The grid that this row holds in its "subfile" cell (named after the grid's container), as
		/// it stands now: a page fills the same grid again for its next row.
		/// </summary>
		public void AddGrid(string name, GXWebGrid grid) => grids[name + "Container"] = grid.Copy();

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

	/// <summary>A grid column's properties (value, enabled) for the client.</summary>
	public partial class GXWebColumn
	{
		internal Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

		public static GXWebColumn GetNew(bool ajaxCall) => new GXWebColumn();

		public void AddObjectProperty(string name, object value)
		{
			Properties[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
		}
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

	/// <summary>A combo box: its values with their descriptions, in the order added.</summary>
	public partial class GXCombobox : GXWebListControl
	{
		public string Name { get; set; } = "";
		public string WebTags { get; set; } = "";
		public string CurrentValue { get; set; } = "";
		public int Enabled { get; set; } = 1;
		public int Visible { get; set; } = 1;
		public string TooltipText { get; set; } = "";
		public int BackColor { get; set; }
		internal List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();

		public int ItemCount => Items.Count;

		/// <summary>Adds a value, or gives a value already there its new description.</summary>
		public void addItem(string value, string description, int position)
		{
			int at = Items.FindIndex(i => StringUtil.StrCmp(i.Key, value) == 0);
			if (at >= 0)
				Items[at] = new KeyValuePair<string, string>(value, description);
			else
				Items.Add(new KeyValuePair<string, string>(value, description));
		}

		/// <summary>The value when the list has it; otherwise the list's first value.</summary>
		public string getValidValue(string value)
		{
			if (Items.Exists(i => StringUtil.StrCmp(i.Key, value) == 0))
				return value;
			return Items.Count > 0 ? Items[0].Key : value;
		}

		internal string Description(string value) => Items.Find(i => StringUtil.StrCmp(i.Key, value) == 0).Value ?? value;

		public string ToJavascriptSource() => new JavaScriptSerializer().Serialize(Items.ConvertAll(i => new[] { i.Key, i.Value }));

		public void removeAllItems() => Items.Clear();

		/// <summary>Takes the list that ToJavascriptSource wrote (value and description pairs).</summary>
		public void FromJSonString(string json)
		{
			Items.Clear();
			foreach (string[] item in new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<string[][]>(json ?? "") ?? new string[0][])
				addItem(item[0], item[1], 0);
		}
	}

	/// <summary>A check box: the value that it posts when ticked.</summary>
	public partial class GXCheckbox
	{
		public string Name { get; set; } = "";
		public string WebTags { get; set; } = "";
		public string Caption { get; set; } = "";
		public string CheckedValue { get; set; } = "";
		public int Enabled { get; set; } = 1;
	}

	/// <summary>A control of the JavaScript client placed on a page (a window that opens a URL); with no client, it draws nothing.</summary>
	public partial class GXUserControl
	{
	}
}

namespace GeneXus.Utils
{
	/// <summary>Named values in the order added; the page hashes their text to check them on the post.</summary>
	public partial class GXProperties
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		public void Add(string name, string value) => items.Add(new KeyValuePair<string, string>(name, value));

		public string ToJSonString()
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (KeyValuePair<string, string> item in items)
				values[item.Key] = item.Value;
			return new JavaScriptSerializer().Serialize(values);
		}

		public override string ToString() => ToJSonString();
	}

	/// <summary>A file on the server, such as a receipt read from the database.</summary>
	public partial class GxFile
	{
		readonly string baseDirectory;

		public GxFile(string baseDirectory)
		{
			this.baseDirectory = baseDirectory;
		}

		public string Source { get; set; } = "";

		/// <summary>0 when the last operation worked, 1 when it failed.</summary>
		public int ErrCode { get; private set; }

		string FullPath => System.IO.Path.Combine(baseDirectory, Source);

		public bool HasExtension() => System.IO.Path.HasExtension(Source);

		public string GetExtension() => System.IO.Path.GetExtension(Source).TrimStart('.');

		/// <summary>Renames the file to the same name with this extension.</summary>
		public void SetExtension(string extension)
		{
			string renamed = System.IO.Path.ChangeExtension(FullPath, extension);
			try
			{
				if (renamed != FullPath)
					System.IO.File.Move(FullPath, renamed);
				Source = renamed;
				ErrCode = 0;
			}
			catch (System.IO.IOException)
			{
				ErrCode = 1;
			}
		}

		public string GetURI() => FullPath;
	}

	/// <summary>The files that the database keeps (images among them).</summary>
	public static partial class GXDbFile
	{
		/// <summary>A file under the site's folder as a URL relative to the site; any other path as it is. The context, which some pages give, changes nothing.</summary>
		public static string PathToUrl(string path, IGxContext context = null)
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			return (path ?? "").StartsWith(root, StringComparison.Ordinal) ? path.Substring(root.Length).Replace('\\', '/') : path ?? "";
		}
	}
}
