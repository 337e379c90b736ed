/*
 * Builds the queries behind a report of notes ordered by status: lookups of a warehouse or branch
 * name, a main query of notes with computed totals, and a per-note product-line query. The first
 * three are assembled at run time from filter values, where a zero or empty value drops its WHERE
 * clause and flags the matching parameter as left out. getCursors wraps the lazily built cursor
 * definitions, getDynamicStatement sends each cursor number to its builder, and getResults copies
 * fetched columns into one-element buffers by the same number.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Text;

namespace GeneXus.Programs
{
	public class areportenotasporestatus__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so shared across instances and filled once by cursorDefinitions; positions 0 to
		/// 3 are the cursor numbers used by getDynamicStatement and getResults.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns a pair: the SQL text at index 0 and the parameter flag array at index 1.
		/// </summary>
		protected Object[] conditional_P001D2(IGxContext context, int AV11AlmacenId
			, int A103AlmacenId
			)
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int5;
			GXv_int5 = new short[1];
			Object[] GXv_Object6;
			GXv_Object6 = new Object[2];
			scmdbuf = "SELECT [AlmacenId], [AlmacenNombre] FROM [Almacen]";
			// A warehouse id of 0 means no filter, so every warehouse row comes back and flag 0 is
			// set to 1, marking the single @AV11AlmacenId parameter of cursor 0 as left out.
			if ( ! (0==AV11AlmacenId) )
			{
				AddWhere(sWhereString, "([AlmacenId] = @AV11AlmacenId)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [AlmacenId]";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6;
		}

		protected Object[] conditional_P001D3(IGxContext context, short AV10SucursalId
			, short A11SucursalId
			)
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int8;
			GXv_int8 = new short[1];
			Object[] GXv_Object9;
			GXv_Object9 = new Object[2];
			scmdbuf = "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal]";
			// Same rule for the branch: 0 lists every branch and flags @AV10SucursalId as left
			// out.
			if ( ! (0==AV10SucursalId) )
			{
				AddWhere(sWhereString, "([SucursalId] = @AV10SucursalId)");
			}
			else
			{
				GXv_int8[0] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [SucursalId]";
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9;
		}

		protected Object[] conditional_P001D5(IGxContext context, int AV11AlmacenId
			, short AV10SucursalId
			, short AV12NotaEstatus
			, int AV13NotaId
			, DateTime AV14FechaInicio
			, DateTime AV15FechaFin
			, int A103AlmacenId
			, short A11SucursalId
			, short A159NotaEstatus
			, int A93NotaId
			, DateTime A160NotaFecha
			)
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int11;
			// One flag per parameter of cursor 2, in the order of its ParDef list; index 0 stays 0
			// because the @SucursalId clause is added unconditionally.
			GXv_int11 = new short[8];
			Object[] GXv_Object12;
			GXv_Object12 = new Object[2];
			// The joined subquery totals each note as the sum of product cost times quantity per
			// NotaId and AlmacenId, e.g. lines of cost 10 × 3 and 5 × 2 give 40; COALESCE yields 0
			// for a note with no product lines.
			scmdbuf = "SELECT T1.[AlmacenId], T1.[SucursalId], T1.[NotaId], T1.[NotaFecha], T1.[NotaEstatus], COALESCE( T2.[NotaTotal], 0) AS NotaTotal FROM ([Nota] T1 LEFT JOIN (SELECT SUM(T4.[ProductoCostoSucursal] * CAST(T3.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T3.[NotaId], T3.[AlmacenId] FROM ([NotaProducto] T3 INNER JOIN [Producto] T4 ON T4.[ProductoId] = T3.[ProductoId]) GROUP BY T3.[NotaId], T3.[AlmacenId] ) T2 ON T2.[NotaId] = T1.[NotaId] AND T2.[AlmacenId] = T1.[AlmacenId])";
			AddWhere(sWhereString, "(T1.[SucursalId] = @SucursalId)");
			if ( ! (0==AV11AlmacenId) )
			{
				AddWhere(sWhereString, "(T1.[AlmacenId] = @AV11AlmacenId)");
			}
			else
			{
				GXv_int11[1] = 1;
			}
			if ( ! (0==AV10SucursalId) )
			{
				AddWhere(sWhereString, "(T1.[SucursalId] = @AV10SucursalId)");
			}
			else
			{
				GXv_int11[2] = 1;
			}
			if ( ! (0==AV12NotaEstatus) )
			{
				AddWhere(sWhereString, "(T1.[NotaEstatus] = @AV12NotaEstatus)");
			}
			else
			{
				GXv_int11[3] = 1;
			}
			if ( ! (0==AV13NotaId) )
			{
				AddWhere(sWhereString, "(T1.[NotaId] = @AV13NotaId)");
			}
			else
			{
				GXv_int11[4] = 1;
			}
			// With only a start date, the filter is an exact date match; otherwise flag 5, the
			// first @AV14FechaInicio, is marked left out.
			if ( ! ( (DateTime.MinValue==AV14FechaInicio) ) && (DateTime.MinValue==AV15FechaFin) )
			{
				AddWhere(sWhereString, "(T1.[NotaFecha] = @AV14FechaInicio)");
			}
			else
			{
				GXv_int11[5] = 1;
			}
			// Both dates set gives an inclusive range using the second @AV14FechaInicio and
			// @AV15FechaFin, flags 6 and 7. Example: start set, end empty sets flags 6 and 7; both
			// empty sets flags 5, 6 and 7 and no date filter applies.
			if ( ! ( (DateTime.MinValue==AV14FechaInicio) ) && ! ( (DateTime.MinValue==AV15FechaFin) ) )
			{
				AddWhere(sWhereString, "(T1.[NotaFecha] >= @AV14FechaInicio and T1.[NotaFecha] <= @AV15FechaFin)");
			}
			else
			{
				GXv_int11[6] = 1;
				GXv_int11[7] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[NotaEstatus]";
			GXv_Object12[0] = scmdbuf;
			GXv_Object12[1] = GXv_int11;
			return GXv_Object12;
		}

		public override Object [] getDynamicStatement( int cursor ,
															 IGxContext context ,
															 Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// dynConstraints holds the filter values first and then the row columns,
						// in the order of each builder's parameters; the casts must match those
						// types.
						return conditional_P001D2(context, (int)dynConstraints[0] , (int)dynConstraints[1] );
					case 1 :
						return conditional_P001D3(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
					case 2 :
						return conditional_P001D5(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (int)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (DateTime)dynConstraints[10] );
			}
			// Cursor 3 has fixed SQL, so it falls through to the base handling.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// Must run first so def is populated before the cursors wrap its entries.
			cursorDefinitions();
			ICursor[] cursors = new ICursor[4];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			return cursors;
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															    IFieldSetter setter ,
															    Object[] Parms )
		{
			// Passes straight to the base class, which binds values per the cursor's ParDef list.
			base.setParameters( cursor, setter, Parms);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Cursors 0 to 2 carry the placeholder text "scmdbuf" because their SQL comes
				 // from getDynamicStatement; only cursor 3 has its statement written here.
				 def = new CursorDef[] {
					new CursorDef("P001D2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV11AlmacenId",GXType.Int32,9,0)} ,
					100, GxCacheFrequency.OFF, true, false)
					, new CursorDef("P001D3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV10SucursalId",GXType.Int16,4,0)} ,
					100, GxCacheFrequency.OFF, true, false)
					, new CursorDef("P001D5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@SucursalId",GXType.Int16,4,0) ,
					new ParDef("@AV11AlmacenId",GXType.Int32,9,0) ,
					new ParDef("@AV10SucursalId",GXType.Int16,4,0) ,
					new ParDef("@AV12NotaEstatus",GXType.Int16,4,0) ,
					new ParDef("@AV13NotaId",GXType.Int32,9,0) ,
					new ParDef("@AV14FechaInicio",GXType.Date,8,0) ,
					new ParDef("@AV14FechaInicio",GXType.Date,8,0) ,
					new ParDef("@AV15FechaFin",GXType.Date,8,0)} ,
					100, GxCacheFrequency.OFF, true, false)
					, new CursorDef("P001D6", "SELECT T1.[NotaId], T1.[AlmacenId], T2.[ProductoNombre], T1.[ProductoId], T2.[ProductoCostoSucursal], T1.[NotaProductoCantidad] FROM ([NotaProducto] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[NotaId] = @NotaId and T1.[AlmacenId] = @AlmacenId ORDER BY T1.[NotaId], T1.[AlmacenId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@NotaId",GXType.Int32,9,0) ,
					new ParDef("@AlmacenId",GXType.Int32,9,0)} ,
					100, GxCacheFrequency.OFF, false, false)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column indexes are 1-based; each buf entry is a one-element array the caller reads
			// back, and strings are read with length 200.
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						break;
					// Columns follow cursor 2's SELECT order; after reading NotaTotal, buf[6]
					// records whether that column was null.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((decimal[]) buf[5])[0] = rslt.getDecimal(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						break;
					// One product line of a note: ids, product name, product id, branch cost and
					// quantity.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 200);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						break;
			}
		}

	}

}
