// Stand-in for the runtime library: what the warehouse stock page (almacenexistencias) asks beyond
// the other pages: a grid nested in each row of another, given to the row as it stands (AddGrid) or
// row by row as the page makes them (a "subfile" cell), and a date and time as a URL parameter. Written from this project's own calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.WebControls
{
	public partial class GXWebGrid
	{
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
	}

	public partial class GXWebRow
	{
		readonly Dictionary<string, GXWebGrid> grids = new Dictionary<string, GXWebGrid>();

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
	}
}

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		/// <summary>A date and time as a page's URL parameter, read the same in any locale; the empty date is blank.</summary>
		public static string FormatDateTimeParm(DateTime value) => value == DateTime.MinValue ? "" : value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
	}
}
