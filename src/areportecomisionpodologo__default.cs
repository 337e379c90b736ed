/*
 * Supplies the SQL and row mapping for three read cursors of a commission report: Sucursal rows,
 * all Podologo rows, and completed Cita service rows joined with branch cost and per-PodologoTipo
 * commission. getCursors wraps a static definition table that cursorDefinitions fills on first
 * use. For the two cursors whose text is the placeholder "scmdbuf", getDynamicStatement builds the
 * real SQL from the caller's filter values. getResults copies each fetched row into caller-owned
 * one-element arrays, in slot orders the caller must match.
 */
using GeneXus;
using System;

namespace GeneXus.Programs {
	public class areportecomisionpodologo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Indexes 0, 1 and 2 are the cursor numbers used by getDynamicStatement, getResults and
		/// getCursors.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		protected object[] conditional_P00152(GeneXus.Application.IGxContext context, short AV15SucursalId, short A11SucursalId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[1];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal]";
			if ( ! (0==AV15SucursalId) )
			{
				AddWhere(sWhereString, "([SucursalId] = @AV15SucursalId)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [SucursalId]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Returns the SQL plus six flags, one per ParDef of P00154 in declared order; a 1 marks a
		/// parameter whose placeholder this text leaves out.
		/// </summary>
		protected object[] conditional_P00154(GeneXus.Application.IGxContext context, DateTime AV10FechaInicial, DateTime AV9FechaFinal, DateTime A18CitaFecha, short A3PodologoId, short AV14PodologoId, short A11SucursalId, short AV15SucursalId, string A55CitaEstatus )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[6];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT T5.[PodologoTipo], T3.[PodologoId], T3.[CitaEstatus], T3.[CitaFecha], T3.[SucursalId], T4.[ServicioCosto], T3.[CitaHora], T2.[ServicioNombre], T1.[ServicioId], T6.[ServicioComision], T1.[CitaId] FROM ((((([CitaServicios] T1 INNER JOIN [Servicio] T2 ON T2.[ServicioId] = T1.[ServicioId]) INNER JOIN [Cita] T3 ON T3.[CitaId] = T1.[CitaId]) LEFT JOIN [ServicioSucursal] T4 ON T4.[ServicioId] = T1.[ServicioId] AND T4.[SucursalId] = T3.[SucursalId]) INNER JOIN [Podologo] T5 ON T5.[PodologoId] = T3.[PodologoId]) LEFT JOIN [ServicioSucursalComision] T6 ON T6.[ServicioId] = T1.[ServicioId] AND T6.[SucursalId] = T3.[SucursalId] AND T6.[PodologoTipo] = T5.[PodologoTipo])";
			// The Podologo, Sucursal and status filters are added on every call, so flag slots 0
			// to 2 are never set.
			AddWhere(sWhereString, "(T3.[PodologoId] = @PodologoId)");
			AddWhere(sWhereString, "(@AV14PodologoId = T3.[PodologoId])");
			AddWhere(sWhereString, "(T3.[SucursalId] = @AV15SucursalId)");
			AddWhere(sWhereString, "(T3.[CitaEstatus] = 'T')");
			// Both dates set gives an inclusive range that uses slots 3 and 4; otherwise those two
			// slots are flagged.
			if ( ! (DateTime.MinValue==AV10FechaInicial) && ! (DateTime.MinValue==AV9FechaFinal) )
			{
				AddWhere(sWhereString, "(T3.[CitaFecha] >= @AV10FechaInicial and T3.[CitaFecha] <= @AV9FechaFinal)");
			}
			else
			{
				GXv_int3[3] = 1;
				GXv_int3[4] = 1;
			}
			// Only an initial date gives an exact-day match on slot 5. For example, initial set
			// and final at MinValue flags slots 3 and 4 and keeps 5. With no dates, or only a
			// final date, slots 3, 4 and 5 are all flagged and no date filter applies.
			if ( ! (DateTime.MinValue==AV10FechaInicial) && (DateTime.MinValue==AV9FechaFinal) )
			{
				AddWhere(sWhereString, "(T3.[CitaFecha] = @AV10FechaInicial)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			scmdbuf += sWhereString;
			// Sorting by CitaId then ServicioId keeps all services of one appointment next to each
			// other.
			scmdbuf += " ORDER BY T1.[CitaId], T1.[ServicioId]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
				GeneXus.Application.IGxContext context,
				Object[] dynConstraints )
		{
			// Cursor 1 has fixed text, so it falls through to the base call.
			switch ( cursor )
			{
				case 0 :
					return conditional_P00152(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
				case 2 :
					return conditional_P00154(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds new cursor objects on each call, in the same order as def.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The ParDef order fixes the slot numbers of the flag arrays; P00154 lists
				 // @AV10FechaInicial twice because the text may reference it in either the range
				 // or the equality clause.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00152", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new GeneXus.Data.ADO.ParDef("@AV15SucursalId",GeneXus.Data.GXType.Int16,4,0)}, 100, GeneXus.Data.GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00153", "SELECT [PodologoId], [PodologoNombre] FROM [Podologo] ORDER BY [PodologoId] ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {}, 100, GeneXus.Data.GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00154", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new GeneXus.Data.ADO.ParDef("@PodologoId",GeneXus.Data.GXType.Int16,4,0),new GeneXus.Data.ADO.ParDef("@AV14PodologoId",GeneXus.Data.GXType.Int16,4,0),new GeneXus.Data.ADO.ParDef("@AV15SucursalId",GeneXus.Data.GXType.Int16,4,0),new GeneXus.Data.ADO.ParDef("@AV10FechaInicial",GeneXus.Data.GXType.Date,8,0) ,new GeneXus.Data.ADO.ParDef("@AV9FechaFinal",GeneXus.Data.GXType.Date,8,0) ,new GeneXus.Data.ADO.ParDef("@AV10FechaInicial",GeneXus.Data.GXType.Date,8,0)}, 100, GeneXus.Data.GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
				GeneXus.Data.NTier.IFieldGetter rslt,
				Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						return;
					// buf[1] holds the null flag of PodologoTipo, so from column 2 on each value
					// lands one slot higher, e.g. column 11, CitaId, goes to buf[11].
					// ServicioCosto and ServicioComision come from LEFT JOINs.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((decimal[]) buf[6])[0] = rslt.getDecimal(6);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
						((string[]) buf[8])[0] = rslt.getString(8, 200);
						((short[]) buf[9])[0] = rslt.getShort(9);
						((decimal[]) buf[10])[0] = rslt.getDecimal(10);
						((int[]) buf[11])[0] = rslt.getInt(11);
						return;
			}
		}

		public void setParameters( int cursor ,
				GeneXus.Data.NTier.IFieldSetter stmt ,
				Object[] parms )
		{
			// All parameter binding is left to the base class.
			base.setParameters(cursor, stmt, parms);
		}
	}

}
