/*
 * Defines two SQL Server cursors over the UsuarioSucursal table that share one filter: UsuarioId
 * matching a LIKE pattern and SucursalId equal to a value. The first cursor returns one page of
 * SucursalId/UsuarioId rows, and the second counts all matching rows. getCursors builds the
 * definitions on first use and wraps each in a ForEachCursor. getResults then copies the current
 * row into the caller's buffers, chosen by cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class gx00h1_1__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {

		/// <summary>
		/// Shared by all instances and filled by cursorDefinitions, so its order fixes the indexes
		/// 0 and 1 that getResults switches on.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			}; 
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH004L2;
				 prmH004L2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@lV6cUsuarioId",GXType.Char,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8pSucursalId",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				Object[] prmH004L3;
				 prmH004L3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@lV6cUsuarioId",GXType.Char,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8pSucursalId",GXType.Int16,4,0)
				} ;
				// OFFSET skips GXPagingFrom2 rows. A GXPagingTo2 above zero limits the page size,
				// so from 20 and to 10 gives rows 21 to 30. A GXPagingTo2 of zero or less fetches
				// up to 1e9 rows instead.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H004L2", "SELECT [SucursalId], [UsuarioId] FROM [UsuarioSucursal] WHERE ([UsuarioId] like @lV6cUsuarioId) AND ([SucursalId] = @AV8pSucursalId) ORDER BY [UsuarioId], [SucursalId]  OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004L2,11, GxCacheFrequency.OFF ,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H004L3", "SELECT COUNT(*) FROM [UsuarioSucursal] WHERE ([UsuarioId] like @lV6cUsuarioId) AND ([SucursalId] = @AV8pSucursalId) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004L3,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,IFieldGetter rslt,Object[] buf ) {
			switch ( cursor )
			{
				// Columns come in SELECT order: SucursalId as a short, then UsuarioId as a
				// 12-character string.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					return;
				// The count query yields a single long in buffer slot 0.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c) => base.setParameters(a, b, c);
    }

}
