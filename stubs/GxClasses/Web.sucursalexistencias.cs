// Stand-in for the runtime library: what the branch stock page (sucursalexistencias) asks beyond
// the other pages: text areas in a grid's rows, the properties of a row's controls that the client
// sends with the row's events. Written from this project's own calls.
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

