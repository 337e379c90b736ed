// Stand-in for the runtime library: what the podiatrists' pay pages (wppodologossueldo and
// cierreporpodologo) ask beyond the other pages: a date some days away, and check boxes in a
// grid's rows. Written from this project's own calls.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		/// <summary>The date that many days after d (before it, when negative); the empty date stays empty.</summary>
		public static DateTime DAdd(DateTime d, int days) => d == DateTime.MinValue ? d : d.AddDays(days);
	}
}

namespace GeneXus.WebControls
{
	public static partial class GXHtml
	{
		/// <summary>A grid's check box: name, value ("true" or "false"), ..., enabled at 5, the value that it posts when ticked at 6.</summary>
		internal static void GridCheckbox(IGxContext context, object[] p)
		{
			Checkbox(context, (string)p[0], StringUtil.StrToBool((string)p[1]), (string)p[6], Convert.ToInt32(p[5]) != 0);
		}
	}
}
