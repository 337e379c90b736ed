/*
 * Maps the AlmacenExistenciaMovimiento table, whose rows are keyed by AlmacenId, ProductoId and
 * AlmacenMovimientoFecha, to fourteen SQL statements, with lookups into Almacen, Producto and
 * AlmacenExistencia. getCursors turns a static list of statement definitions into cursor objects,
 * and a cursor's position in that array is the number used everywhere else. getResults copies the
 * current row of a given cursor into caller-supplied one-element arrays. setParameters hands
 * parameter binding to the base class.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System;
namespace GeneXus.Programs
{
	public class almacenexistenciamovimiento_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built on the first getCursors call. Positions 0 to 13 must
		/// stay in step with the array built in getCursors and with the case numbers in getResults.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// Each call returns new cursor objects built over the same static definitions. Positions
		/// 7, 8 and 9 are UpdateCursor because those definitions are the INSERT, UPDATE and DELETE,
		/// which return no rows. Every other position is a ForEachCursor over a SELECT.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed: on the first call def is still null, and def[0]
			// would throw.
			cursorDefinitions( );
			return new Cursor[] {
					new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new UpdateCursor(def[7]) ,new UpdateCursor(def[8]) ,new UpdateCursor(def[9]) ,new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) ,new ForEachCursor(def[12]) ,new ForEachCursor(def[13])
			 };
		}

		/// <summary>
		/// Cursor 0 reads the row by its full key WITH (UPDLOCK), and cursor 1 reads it without the
		/// lock hint. Cursors 2, 3, 10 and 11 fetch a warehouse or product name. Cursors 4 and 13
		/// select from AlmacenExistencia by the warehouse and product pair. Cursors 5 and 12 join
		/// both names onto the movement row with a fetch size of 100. Cursor 6 selects only the key
		/// columns.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Building only when def is null makes later calls reuse the same definitions.
			// Parameter order differs between statements: the INSERT binds the date first, while
			// the UPDATE binds Tipo and Cantidad before the three key columns.
			if ( def == null )
			   def = new CursorDef[] {
					   new CursorDef("BC000J2", "SELECT [AlmacenMovimientoFecha], [AlmacenMovimientoTipo], [AlmacenMovimientoCantidad], [AlmacenId], [ProductoId] FROM [AlmacenExistenciaMovimiento] WITH (UPDLOCK) WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId AND [AlmacenMovimientoFecha] = @AlmacenMovimientoFecha ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0) ,new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J3", "SELECT [AlmacenMovimientoFecha], [AlmacenMovimientoTipo], [AlmacenMovimientoCantidad], [AlmacenId], [ProductoId] FROM [AlmacenExistenciaMovimiento] WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId AND [AlmacenMovimientoFecha] = @AlmacenMovimientoFecha ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0) ,new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J4", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J5", "SELECT [ProductoNombre] FROM [Producto] WHERE [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@ProductoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J6", "SELECT [AlmacenId] FROM [AlmacenExistencia] WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J7", "SELECT TM1.[AlmacenMovimientoFecha], T2.[AlmacenNombre], T3.[ProductoNombre], TM1.[AlmacenMovimientoTipo], TM1.[AlmacenMovimientoCantidad], TM1.[AlmacenId], TM1.[ProductoId] FROM (([AlmacenExistenciaMovimiento] TM1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = TM1.[AlmacenId]) INNER JOIN [Producto] T3 ON T3.[ProductoId] = TM1.[ProductoId]) WHERE TM1.[AlmacenId] = @AlmacenId and TM1.[ProductoId] = @ProductoId and TM1.[AlmacenMovimientoFecha] = @AlmacenMovimientoFecha ORDER BY TM1.[AlmacenId], TM1.[ProductoId], TM1.[AlmacenMovimientoFecha]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{ new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0) ,new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5)}, 100, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J8", "SELECT [AlmacenId], [ProductoId], [AlmacenMovimientoFecha] FROM [AlmacenExistenciaMovimiento] WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId AND [AlmacenMovimientoFecha] = @AlmacenMovimientoFecha  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0) ,new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J9", "INSERT INTO [AlmacenExistenciaMovimiento]([AlmacenMovimientoFecha], [AlmacenMovimientoTipo], [AlmacenMovimientoCantidad], [AlmacenId], [ProductoId]) VALUES(@AlmacenMovimientoFecha, @AlmacenMovimientoTipo, @AlmacenMovimientoCantidad, @AlmacenId, @ProductoId)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5) ,new ParDef("@AlmacenMovimientoTipo", GXType.NVarChar,1,0) ,new ParDef("@AlmacenMovimientoCantidad", GXType.Int16,4,0) ,new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0)})
				  ,new CursorDef("BC000J10", "UPDATE [AlmacenExistenciaMovimiento] SET [AlmacenMovimientoTipo]=@AlmacenMovimientoTipo, [AlmacenMovimientoCantidad]=@AlmacenMovimientoCantidad  WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId AND [AlmacenMovimientoFecha] = @AlmacenMovimientoFecha", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@AlmacenMovimientoTipo", GXType.NVarChar,1,0) ,new ParDef("@AlmacenMovimientoCantidad", GXType.Int16,4,0) ,new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0) ,new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5)})
				  ,new CursorDef("BC000J11", "DELETE FROM [AlmacenExistenciaMovimiento]  WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId AND [AlmacenMovimientoFecha] = @AlmacenMovimientoFecha", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0) ,new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5)})
				  ,new CursorDef("BC000J12", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J13", "SELECT [ProductoNombre] FROM [Producto] WHERE [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@ProductoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J14", "SELECT TM1.[AlmacenMovimientoFecha], T2.[AlmacenNombre], T3.[ProductoNombre], TM1.[AlmacenMovimientoTipo], TM1.[AlmacenMovimientoCantidad], TM1.[AlmacenId], TM1.[ProductoId] FROM (([AlmacenExistenciaMovimiento] TM1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = TM1.[AlmacenId]) INNER JOIN [Producto] T3 ON T3.[ProductoId] = TM1.[ProductoId]) WHERE TM1.[AlmacenId] = @AlmacenId and TM1.[ProductoId] = @ProductoId and TM1.[AlmacenMovimientoFecha] = @AlmacenMovimientoFecha ORDER BY TM1.[AlmacenId], TM1.[ProductoId], TM1.[AlmacenMovimientoFecha]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{ new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0) ,new ParDef("@AlmacenMovimientoFecha", GXType.DateTime,8,5)}, 100, GxCacheFrequency.OFF ,true,false )
				  ,new CursorDef("BC000J15", "SELECT [AlmacenId] FROM [AlmacenExistencia] WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AlmacenId", GXType.Int32,9,0) ,new ParDef("@ProductoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
			  };
		}

		/// <summary>
		/// Each buf entry is an array whose element 0 receives one column, and rslt ordinals start
		/// at 1. The cast on each buf slot must match what the caller passed, or an
		/// InvalidCastException is thrown. Cursors 7, 8 and 9 have no case here, so a call with
		/// those numbers does nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// The buf slots follow the SELECT list: Fecha as DateTime, Tipo as string,
				// Cantidad as short, AlmacenId as int and ProductoId as short. Cursor 1 uses the
				// identical layout.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
				// A single name column, read with getString and a length of 200 rather than
				// getVarchar as used for Tipo.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				// Only AlmacenId comes back. Getting a row at all shows that the warehouse and
				// product pair exists in AlmacenExistencia.
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// The two joined names sit at buf[1] and buf[2], which pushes Tipo to buf[3] and
				// the keys to buf[5] and buf[6]. For example, AlmacenId is read from column 6 into
				// buf[5].
				case 5 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
				// Reads back the three key columns in key order: int, short, then DateTime.
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					return;
				// Same single-name layout as cursors 2 and 3, over the same warehouse lookup SQL.
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				// Same seven-slot layout as cursor 5, since the SQL text is identical.
				case 12 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
				// Same as cursor 4: one int column from AlmacenExistencia.
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the base class. The base class
		/// presumably binds buf in the ParDef order of the chosen definition, so callers must fill
		/// buf in that order. For example, cursor 8 (UPDATE) takes Tipo, Cantidad, AlmacenId,
		/// ProductoId and Fecha.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] buf )
		{
			base.setParameters( cursor, setter, buf);
		}

	}

}
