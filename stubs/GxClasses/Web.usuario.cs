// Stand-in for the runtime library: what the user page (usuario) asks of the web half beyond the
// other pages: a transaction's level drawn in blocks whose rows, made without naming their grid,
// each hold the rows of the level under them. Written from this project's own calls.
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public partial class HttpAjaxContext
	{
		/// <summary>The place, among the latest rows of each grid, of the latest row made without naming its grid.</summary>
		static readonly GXWebGrid NoGrid = new GXWebGrid(null);

		/// <summary>A row made without naming its grid: while it is the latest such row, it takes the rows of the grid that its "subfile" cell names.</summary>
		internal void RowMade(GXWebRow row) => lastRows[NoGrid] = row;
	}
}
