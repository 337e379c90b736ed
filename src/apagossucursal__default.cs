/*
 * Builds the SQL and reads the rows for three read-only cursors over the Sucursal, Nota and
 * NotaAbonos tables. Cursors 0 and 1 are dynamic: getDynamicStatement picks a conditional_ builder
 * by cursor index, and that builder puts together a WHERE clause from the filter values and
 * returns the SQL text with a flag array, one slot per declared parameter. Cursor 2 has fixed SQL.
 * cursorDefinitions fills the static def array once; getCursors wraps it, and getResults reads
 * rows into buffers using the same index order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.GxADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public class apagossucursal__default: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and shared by every instance because it is static; index
		/// 0, 1 and 2 here match the cursor numbers used in getDynamicStatement and getResults.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		protected object[] conditional_P001E2(IGxContext context ,
												short AV10SucursalId ,
												short A11SucursalId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			string sSelectString;
			string sOrderString;
			// One slot per parameter in prmP001E2; a 1 marks @AV10SucursalId as unused when its
			// condition is left out of the SQL.
			short[] GXv_int8 = new short[1];
			Object[] GXv_Object9 = new Object[2];
			sSelectString = "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal]";
			// A zero id means no filter, so the query returns every Sucursal row ordered by id.
			if ( ! (0==AV10SucursalId) )
			{
				AddWhere(sWhereString, "([SucursalId] = @AV10SucursalId)");
			}
			else
			{
				GXv_int8[0] = 1;
			}
			scmdbuf = sSelectString + sWhereString;
			sOrderString = " ORDER BY [SucursalId]";
			scmdbuf = scmdbuf + sOrderString;
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

		protected object[] conditional_P001E8(IGxContext context ,
												int AV8AlmacenId ,
												short AV10SucursalId ,
												int AV9NotaId ,
												DateTime AV12FechaInicio ,
												DateTime AV11FechaFin ,
												int A103AlmacenId ,
												short A11SucursalId ,
												int A93NotaId ,
												DateTime A160NotaFecha ,
												short A159NotaEstatus )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			string sSelectString;
			string sFromString;
			string sOrderString;
			// Seven slots, one for each entry of prmP001E8 in the same order. Slot 0 (@SucursalId)
			// is never set because that condition is always added.
			short[] GXv_int10 = new short[7];
			Object[] GXv_Object11 = new Object[2];
			// NotaTotal is the sum of ProductoCostoSucursal times quantity over the note's
			// products, and NotaTotalAbonos is the sum of its payments. Both become 0 when no rows
			// exist. NotaResta is NotaTotal minus NotaTotalAbonos, so a note of 150 with payments
			// of 100 gives 50.
			sSelectString = "SELECT T1.[SucursalId], T1.[NotaEstatus], T1.[AlmacenId], T1.[NotaId], T1.[NotaFecha], COALESCE( T2.[NotaTotal], 0) AS NotaTotal, COALESCE( T3.[NotaTotalAbonos], 0) AS NotaTotalAbonos, COALESCE( T4.[NotaResta], 0) AS NotaResta";
			// Each subquery is grouped and joined on both NotaId and AlmacenId, so a note is
			// identified by that pair. T4 is derived from every Nota row, so its inner join drops
			// no notes.
			sFromString = " FROM ((([Nota] T1 LEFT JOIN (SELECT SUM(T6.[ProductoCostoSucursal] * CAST(T5.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T5.[NotaId], T5.[AlmacenId] FROM ([NotaProducto] T5 INNER JOIN [Producto] T6 ON T6.[ProductoId] = T5.[ProductoId]) GROUP BY T5.[NotaId], T5.[AlmacenId] ) T2 ON T2.[NotaId] = T1.[NotaId] AND T2.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T3 ON T3.[NotaId] = T1.[NotaId] AND T3.[AlmacenId] = T1.[AlmacenId]) INNER JOIN (SELECT COALESCE( COALESCE( T6.[NotaTotal], 0), 0) - ( COALESCE( T7.[NotaTotalAbonos], 0)) AS NotaResta, T5.[NotaId], T5.[AlmacenId] FROM (([Nota] T5 LEFT JOIN (SELECT SUM(T9.[ProductoCostoSucursal] * CAST(T8.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T8.[NotaId], T8.[AlmacenId] FROM ([NotaProducto] T8 INNER JOIN [Producto] T9 ON T9.[ProductoId] = T8.[ProductoId]) GROUP BY T8.[NotaId], T8.[AlmacenId] ) T6 ON T6.[NotaId] = T5.[NotaId] AND T6.[AlmacenId] = T5.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T7 ON T7.[NotaId] = T5.[NotaId] AND T7.[AlmacenId] = T5.[AlmacenId]) ) T4 ON T4.[NotaId] = T1.[NotaId] AND T4.[AlmacenId] = T1.[AlmacenId])";
			AddWhere(sWhereString, "(T1.[NotaEstatus] = 10)");
			AddWhere(sWhereString, "(T1.[SucursalId] = @SucursalId)");
			if ( ! (0==AV8AlmacenId) )
			{
				AddWhere(sWhereString, "(T1.[AlmacenId] = @AV8AlmacenId)");
			}
			else
			{
				GXv_int10[1] = 1;
			}
			if ( ! (0==AV10SucursalId) )
			{
				AddWhere(sWhereString, "(T1.[SucursalId] = @AV10SucursalId)");
			}
			else
			{
				GXv_int10[2] = 1;
			}
			if ( ! (0==AV9NotaId) )
			{
				AddWhere(sWhereString, "(T1.[NotaId] = @AV9NotaId)");
			}
			else
			{
				GXv_int10[3] = 1;
			}
			// Date example: start set and end left empty gives an exact-day match, both set gives
			// an inclusive range, and a start left empty gives no date filter even if an end is
			// given.
			if ( ! (DateTime.MinValue==AV12FechaInicio) && DateTime.MinValue == AV11FechaFin )
			{
				AddWhere(sWhereString, "(T1.[NotaFecha] = @AV12FechaInicio)");
			}
			else
			{
				GXv_int10[4] = 1;
			}
			// @AV12FechaInicio appears twice in the parameter list, so this range condition owns
			// slots 5 and 6 and the equality case above owns slot 4.
			if ( ! (DateTime.MinValue==AV12FechaInicio) && ! (DateTime.MinValue==AV11FechaFin) )
			{
				AddWhere(sWhereString, "(T1.[NotaFecha] >= @AV12FechaInicio and T1.[NotaFecha] <= @AV11FechaFin)");
			}
			else
			{
				GXv_int10[5] = 1;
				GXv_int10[6] = 1;
			}
			scmdbuf = sSelectString + sFromString + sWhereString;
			sOrderString = " ORDER BY T1.[NotaEstatus]";
			scmdbuf = scmdbuf + sOrderString;
			GXv_Object11[0] = scmdbuf;
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
				 IGxContext context ,
				 Object [] dynConstraints )
		{
			// dynConstraints must hold the values in the order and exact boxed types cast below,
			// or the unboxing throws.
			switch ( cursor )
			{
					case 0 :
						return conditional_P001E2( context ,
						(short)dynConstraints[0] ,
						(short)dynConstraints[1] );
					case 1 :
						return conditional_P001E8( context ,
						(int)dynConstraints[0] ,
						(short)dynConstraints[1] ,
						(int)dynConstraints[2] ,
						(DateTime)dynConstraints[3] ,
						(DateTime)dynConstraints[4] ,
						(int)dynConstraints[5] ,
						(short)dynConstraints[6] ,
						(int)dynConstraints[7] ,
						(DateTime)dynConstraints[8] ,
						(short)dynConstraints[9] );
			}
			// Cursor 2 and any other index are not built here and go to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// Ensures def exists before it is indexed.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new ForEachCursor(def[2])
			 };
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001E2;
				 prmP001E2 = new Object[] {
				new ParDef("@AV10SucursalId",GXType.Int16,4,0)
				} ;
				 Object[] prmP001E8;
				 prmP001E8 = new Object[] {
				new ParDef("@SucursalId",GXType.Int16,4,0) ,
				new ParDef("@AV8AlmacenId",GXType.Int32,9,0) ,
				new ParDef("@AV10SucursalId",GXType.Int16,4,0) ,
				new ParDef("@AV9NotaId",GXType.Int32,9,0) ,
				new ParDef("@AV12FechaInicio",GXType.Date,8,0) ,
				new ParDef("@AV12FechaInicio",GXType.Date,8,0) ,
				new ParDef("@AV11FechaFin",GXType.Date,8,0)
				} ;
				 Object[] prmP001E9;
				 prmP001E9 = new Object[] {
				new ParDef("@NotaId",GXType.Int32,9,0) ,
				new ParDef("@AlmacenId",GXType.Int32,9,0)
				} ;
				// Only P001E9 carries its SQL here; the first two get their text at run time from
				// getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("P001E2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E2, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001E8", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E8, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001E9", "SELECT [NotaId], [AlmacenId], [NotaAbonosCantidad], [NotalAbonosFecha], [NotaAbonosId] FROM [NotaAbonos] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E9, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
				 IFieldGetter rslt ,
				 Object[] buf )
		{
			// Each case fills buf slots in the column order of that cursor's SELECT; the caller
			// must pass arrays of matching element types.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1) ;
						((String[]) buf[1])[0] = rslt.getString(2, 200);
						return;
					// Each aggregated decimal is followed by a wasNull flag for that column, so
					// buf slots 5 to 10 alternate value and null flag.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1) ;
						((short[]) buf[1])[0] = rslt.getShort(2) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						((int[]) buf[3])[0] = rslt.getInt(4) ;
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
						((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((decimal[]) buf[7])[0] = rslt.getDecimal(7) ;
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((decimal[]) buf[9])[0] = rslt.getDecimal(8) ;
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((decimal[]) buf[2])[0] = rslt.getDecimal(3) ;
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
						((short[]) buf[4])[0] = rslt.getShort(5) ;
						return;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{	
			// Values are bound by the base class using the ParDef lists declared in
			// cursorDefinitions.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
