// Stand-in for the runtime library: what the page salidamaterial asks of the web half beside what
// the other pages ask. Written from this project's own calls.
namespace GeneXus.Http
{
	public partial class HttpAjaxContext
	{
		/// <summary>A grid assigned by its name alone: its table takes the name, without the leading underscore.</summary>
		public void ajax_rsp_assign_grid(string name, object grid) => ajax_rsp_assign_grid(name, grid, name.TrimStart('_'));
	}
}
