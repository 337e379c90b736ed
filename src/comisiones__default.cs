/*
 * Holds the SQL and the row mapping for four read-only cursors. Two are fixed lists: Sucursal and
 * Podologo, each sorted by name. The third is a filtered query over Cita rows with CitaEstatus
 * 'T', joined to Podologo and Sucursal. The fourth is the whole Producto table. cursorDefinitions
 * builds the static def array once, and getCursors wraps each definition in a ForEachCursor at
 * index 0 to 3. getDynamicStatement builds the SQL for cursors 2 and 3 at run time, and getResults
 * copies fetched rows into buffers by the same index. Indexes, parameter order and column order
 * must stay in step across all these methods.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class comisiones__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds cursor 2's SQL from optional filters and returns it together with a flag array.
		/// The array has one slot per ParDef of prmH004A4, in the same order, and a slot is set to
		/// 1 when its condition was left out. Example: SucursalId 0, both dates set and PodologoId
		/// 5 give flags [1,0,0,1,0]. The WHERE then holds the status, date-range and PodologoId
		/// conditions.
		/// </summary>
		protected Object[] conditional_H004A4(IGxContext context, short AV8SucursalId ,
													DateTime AV6FechaInicial ,
													DateTime AV5FechaFinal ,
													short AV9PodologoId ,
													short A11SucursalId ,
													DateTime A18CitaFecha ,
													short A3PodologoId ,
													String A55CitaEstatus )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int8 = new short[5] ;
			Object[] GXv_Object9 = new Object[2] ;
			scmdbuf = "SELECT T1.[CitaEstatus], T2.[PodologoNombre], T1.[PodologoId], T1.[CitaId], T1.[CitaHora], T1.[CitaFecha], T3.[SucursalNombre], T1.[SucursalId] FROM (([Cita] T1 INNER JOIN [Podologo] T2 ON T2.[PodologoId] = T1.[PodologoId]) INNER JOIN [Sucursal] T3 ON T3.[SucursalId] = T1.[SucursalId])";
			// The status condition is always added, so the WHERE clause is never empty.
			AddWhere(sWhereString, "(T1.[CitaEstatus] = 'T')");
			// A zero AV8SucursalId adds no branch condition and flags slot 0.
			if ( ! (0==AV8SucursalId) )
			{
				AddWhere(sWhereString, "(T1.[SucursalId] = @AV8SucursalId)");
			}
			else
			{
				GXv_int8[0] = 1;
			}
			// DateTime.MinValue counts as no date. With both dates set, the query uses an
			// inclusive range. With only the start set, it matches that exact date and slots 1 and
			// 2 are flagged. With no start, no date condition is added even if the end is set, and
			// slots 1 to 3 are all flagged.
			if ( ! (DateTime.MinValue==AV6FechaInicial) && ! (DateTime.MinValue==AV5FechaFinal) )
			{
				AddWhere(sWhereString, "(T1.[CitaFecha] >= @AV6FechaInicial and T1.[CitaFecha] <= @AV5FechaFinal)");
			}
			else
			{
				GXv_int8[1] = 1;
				GXv_int8[2] = 1;
			}
			// This second test on FechaInicial is why that parameter appears twice: slot 1 feeds
			// the range and slot 3 the exact match, and at most one of those two is left
			// unflagged.
			if ( ! (DateTime.MinValue==AV6FechaInicial) && (DateTime.MinValue==AV5FechaFinal) )
			{
				AddWhere(sWhereString, "(T1.[CitaFecha] = @AV6FechaInicial)");
			}
			else
			{
				GXv_int8[3] = 1;
			}
			if ( ! (0==AV9PodologoId) )
			{
				AddWhere(sWhereString, "(T1.[PodologoId] = @AV9PodologoId)");
			}
			else
			{
				GXv_int8[4] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Rows come grouped by SucursalId, then PodologoId.
			scmdbuf = scmdbuf + " ORDER BY T1.[SucursalId], T1.[PodologoId]";
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

		/// <summary>
		/// sWhereString is never appended to here, so cursor 3 always reads every Producto row
		/// ordered by ProductoId. Slot 1 of the result is left null.
		/// </summary>
		protected Object[] conditional_H004A5(IGxContext context, DateTime AV6FechaInicial ,
													DateTime AV5FechaFinal ,
													short AV9PodologoId ,
													DateTime A18CitaFecha ,
													short A3PodologoId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			Object[] GXv_Object11 = new Object[2] ;
			scmdbuf = "SELECT [ProductoComision], [ProductoCosto], [ProductoNombre], [ProductoId] FROM [Producto]";
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [ProductoId]";
			GXv_Object11[0] = scmdbuf;
			return GXv_Object11 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
																IGxContext context ,
																Object[] dynConstraints )
		{
			// dynConstraints must hold values in the order the conditional methods declare;
			// cursors other than 2 and 3 go to the base class.
			switch ( cursor )
			{
				case 2 :
					return conditional_H004A4(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (short)dynConstraints[6] , (String)dynConstraints[7] );
				case 3 :
					return conditional_H004A5(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// def is static and filled lazily, so it has to be built before the array below is
			// indexed.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[4];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// Built only while def is null, so after the first call every instance shares one set
			// of definitions.
			if ( def == null )
			 {
				Object[] prmH004A2;
				 prmH004A2 = new Object[] {
				};
				Object[] prmH004A3;
				 prmH004A3 = new Object[] {
				};
				// Five entries matched by position to the flag slots of conditional_H004A4;
				// @AV6FechaInicial is listed twice, once for the range condition and once for the
				// exact-date condition.
				Object[] prmH004A4;
				 prmH004A4 = new Object[] {
				new ParDef("@AV8SucursalId",GXType.Int16,4,0) ,
				new ParDef("@AV6FechaInicial",GXType.Date,8,0) ,
				new ParDef("@AV5FechaFinal",GXType.Date,8,0) ,
				new ParDef("@AV6FechaInicial",GXType.Date,8,0) ,
				new ParDef("@AV9PodologoId",GXType.Int16,4,0)
				};
				Object[] prmH004A5;
				 prmH004A5 = new Object[] {
				};
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("H004A2", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004A2, 0,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H004A3", "SELECT [PodologoId], [PodologoNombre] FROM [Podologo] ORDER BY [PodologoNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004A3, 0,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H004A4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004A4, 100,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H004A5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004A5, 11,GxCacheFrequency.OFF ,false,false )
				};
			 }
		}

		/// <summary>
		/// Copies one fetched row into single-element arrays in buf by column position, so each
		/// case must follow its SELECT's column order. For cursor 2, that order starts with the
		/// one-character CitaEstatus and ends with SucursalId.
		/// </summary>
		public void getResults( int cursor ,
															IFieldGetter rslt ,
															Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 200);
					break;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 200);
					break;
				case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 1);
					((String[]) buf[1])[0] = rslt.getString(2, 200);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((String[]) buf[6])[0] = rslt.getString(7, 200);
					((short[]) buf[7])[0] = rslt.getShort(8);
					break;
				// Cursor 3 reads ProductoComision and ProductoCosto as decimals, ahead of
				// ProductoNombre and ProductoId.
				case 3 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((String[]) buf[2])[0] = rslt.getString(3, 200);
					((short[]) buf[3])[0] = rslt.getShort(4);
					break;
			}
		}

		/// <summary>
		/// Parameter binding for every cursor is left to the base helper.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters (int cursor,GeneXus.Data.NTier.IFieldSetter setter, object[] buf)
		{
			 base.setParameters(cursor, setter, buf);
		}

	}

}
