using System;
using System.Collections.Generic;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The data-store helper of a business component that reads and writes the same tables as its
	/// transaction's page, with the same statements: each cursor of the component is the page
	/// helper's cursor that runs the same statement, renumbered in the order of the component's
	/// buffers. The scans that the component alone makes (a level by its parent, names included)
	/// are its own, and read the same columns as a page cursor, whose results they share.
	/// </summary>
	public abstract class pagecursors__default : DataStoreHelperBase, IDataStoreHelper
	{
		private readonly IDataStoreHelper same;
		private readonly int[] page;

		/// <param name="same">The page's helper.</param>
		/// <param name="page">For each cursor of the component, the page cursor that runs the same
		/// statement or, for the component's own scans, reads the same columns.</param>
		protected pagecursors__default( IDataStoreHelper same ,
		                                int[] page )
		{
			this.same = same;
			this.page = page;
		}

		/// <summary>The component's own scans, by cursor number.</summary>
		protected abstract IDictionary<int, CursorDef> OwnCursors( );

		public ICursor[] getCursors( )
		{
			ICursor[] pageCursors = same.getCursors();
			IDictionary<int, CursorDef> own = OwnCursors();
			ICursor[] cursors = new ICursor[page.Length];
			for ( int i = 0 ; i < page.Length ; i++ )
			{
				cursors[i] = own.ContainsKey(i) ? new ForEachCursor(own[i]) : pageCursors[page[i]];
			}
			return cursors;
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			same.getResults( page[cursor], rslt, buf);
		}
	}

}
