/*
 * Defines two read-only SQL Server queries over the NotaProducto lines of one Almacen and copies
 * their rows into caller-supplied buffers. getCursors builds the query definitions on first use
 * and wraps each in a cursor. The first query returns one page of product lines joined with their
 * Nota, Almacen and Sucursal, plus per-Nota totals. The second counts every row matching the same
 * filter, so the caller can size its paging. getResults fills the buffers for whichever cursor
 * index it is given, with index 0 for the page and 1 for the count.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class almacenhistoricowc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and built once, on the first getCursors call; later calls reuse
		/// the same definitions.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			// The array order must match the indexes that getResults switches on: slot 0 is the
			// paged list and slot 1 is the count.
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] def1 ;
				def1 = new Object[] {
				new ParDef("@AV6AlmacenId", GXType.Int32, 9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				String def2 ;
				// NotaTotal sums ProductoCostoSucursal times quantity for each Nota, and NotaResta
				// is that total minus the summed NotaAbonos. For example, 3 units at 10 plus 1
				// unit at 5 give 35, and abonos of 20 leave 15. With no abonos the COALESCE makes
				// them 0, so NotaResta stays 35. Paging skips @GXPagingFrom2 rows, then takes
				// @GXPagingTo2 rows as a count. From 20 and To 10 return rows 21 to 30. A To of 0
				// or less fetches up to 1e9 rows, in effect all the rest.
				def2 = " SELECT T1.[ProductoId], T1.[AlmacenId], T3.[NotaEstatus], T3.[NotaPagado], T4.[SucursalTelefono], T4.[SucursalNombre], T3.[SucursalId], T2.[AlmacenNombre], T3.[NotaFecha], T1.[NotaId], COALESCE( T5.[NotaTotalAbonos], 0) AS NotaTotalAbonos, COALESCE( T6.[NotaResta], 0) AS NotaResta, COALESCE( T7.[NotaTotal], 0) AS NotaTotal FROM (((((([NotaProducto] T1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Nota] T3 ON T3.[NotaId] = T1.[NotaId] AND T3.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Sucursal] T4 ON T4.[SucursalId] = T3.[SucursalId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T5 ON T5.[NotaId] = T1.[NotaId] AND T5.[AlmacenId] = T1.[AlmacenId]) INNER JOIN (SELECT COALESCE( T9.[NotaTotal], 0) - ( COALESCE( T10.[NotaTotalAbonos], 0)) AS NotaResta, T8.[NotaId], T8.[AlmacenId] FROM (([Nota] T8 LEFT JOIN (SELECT SUM(T12.[ProductoCostoSucursal] * CAST(T11.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T11.[NotaId], T11.[AlmacenId] FROM ([NotaProducto] T11 INNER JOIN [Producto] T12 ON T12.[ProductoId] = T11.[ProductoId]) GROUP BY T11.[NotaId], T11.[AlmacenId] ) T9 ON T9.[NotaId] = T8.[NotaId] AND T9.[AlmacenId] = T8.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T10 ON T10.[NotaId] = T8.[NotaId] AND T10.[AlmacenId] = T8.[AlmacenId]) ) T6 ON T6.[NotaId] = T1.[NotaId] AND T6.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT SUM(T9.[ProductoCostoSucursal] * CAST(T8.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T8.[NotaId], T8.[AlmacenId] FROM ([NotaProducto] T8 INNER JOIN [Producto] T9 ON T9.[ProductoId] = T8.[ProductoId]) GROUP BY T8.[NotaId],  T8.[AlmacenId] ) T7 ON T7.[NotaId] = T1.[NotaId] AND T7.[AlmacenId] = T1.[AlmacenId]) WHERE T1.[AlmacenId] = @AV6AlmacenId ORDER BY T1.[AlmacenId], T1.[NotaId], T1.[ProductoId] " +
				" OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
				Object[] def3;
				def3 = new Object[] {
				new ParDef("@AV6AlmacenId", GXType.Int32, 9,0)
				} ;
				String def4;
				// Uses the same joins and AlmacenId filter as the page query but has no ORDER BY
				// or OFFSET. The count therefore covers every matching line, not one page.
				def4 = "SELECT COUNT(*) FROM (((((([NotaProducto] T1 INNER JOIN [Almacen] T4 ON T4.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Nota] T2 ON T2.[NotaId] = T1.[NotaId] AND T2.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Sucursal] T3 ON T3.[SucursalId] = T2.[SucursalId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T5 ON T5.[NotaId] = T1.[NotaId] AND T5.[AlmacenId] = T1.[AlmacenId]) INNER JOIN (SELECT COALESCE( T9.[NotaTotal], 0) - ( COALESCE( T10.[NotaTotalAbonos], 0)) AS NotaResta, T8.[NotaId], T8.[AlmacenId] FROM (([Nota] T8 LEFT JOIN (SELECT SUM(T12.[ProductoCostoSucursal] * CAST(T11.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T11.[NotaId], T11.[AlmacenId] FROM ([NotaProducto] T11 INNER JOIN [Producto] T12 ON T12.[ProductoId] = T11.[ProductoId]) GROUP BY T11.[NotaId], T11.[AlmacenId] ) T9 ON T9.[NotaId] = T8.[NotaId] AND T9.[AlmacenId] = T8.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T10 ON T10.[NotaId] = T8.[NotaId] AND T10.[AlmacenId] = T8.[AlmacenId]) ) T6 ON T6.[NotaId] = T1.[NotaId] AND T6.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT SUM(T9.[ProductoCostoSucursal] * CAST(T8.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T8.[NotaId], T8.[AlmacenId] FROM ([NotaProducto] T8 INNER JOIN [Producto] T9 ON T9.[ProductoId] = T8.[ProductoId]) GROUP BY T8.[NotaId], T8.[AlmacenId] ) T7 ON T7.[NotaId] = T1.[NotaId] AND T7.[AlmacenId] = T1.[AlmacenId]) WHERE T1.[AlmacenId] = @AV6AlmacenId " ;
				// Each definition is bound to its own parameter list. def1 carries the Almacen id
				// and both paging bounds, while def3 carries only the Almacen id.
				def = new CursorDef[] {
					new CursorDef("H00437", def2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def1, 11 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H004313", def4,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def3, 1 , GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Any cursor index other than 0 or 1 falls through, and the buffers are left
			// untouched.
			switch ( cursor )
			{
				// Reads the 13 columns into 16 buffer slots. Each of the three COALESCE totals
				// takes two slots: its decimal value, then a wasNull flag read from the same
				// column.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((string[]) buf[4])[0] = rslt.getString(5, 20);
					((string[]) buf[5])[0] = rslt.getString(6, 200);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((string[]) buf[7])[0] = rslt.getString(8, 200);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
					((decimal[]) buf[10])[0] = rslt.getDecimal(11);
					((bool[]) buf[11])[0] = rslt.wasNull(11);
					((decimal[]) buf[12])[0] = rslt.getDecimal(12);
					((bool[]) buf[13])[0] = rslt.wasNull(12);
					((decimal[]) buf[14])[0] = rslt.getDecimal(13);
					((bool[]) buf[15])[0] = rslt.wasNull(13);
					break;
				// The count query yields a single column, which is read as a long into buf[0].
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

	}

}
