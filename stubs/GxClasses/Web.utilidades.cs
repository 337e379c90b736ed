// Stand-in for the runtime library: what the page utilidades asks of the web half beyond the other
// pages: the lists that the page fills from the database as controls of the form, the rows of a
// grid inside each row of another, and the grid's data kept in the form. Written from this
// project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.WebControls
{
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
	}
}

namespace GeneXus.Http
{
	public abstract partial class GXDataArea
	{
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
