/*
 * Supplies three cursors for monthly budget assignment: branches ordered by name, a filtered list
 * of month records with each month's total spending, and the expense movements of one branch and
 * month joined to the expense name. The SQL for cursor 1 is built at run time by
 * conditional_H00444 and reached through getDynamicStatement. getResults unpacks each cursor's
 * columns by position into the caller's typed buffers, so the order of the buffers must match the
 * order of the SELECT columns.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class asignacionpresupuestomensual__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			return cursors;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			int cursorEnum = cursor;
			switch ( cursorEnum )
			{
				// Only cursor 1 has SQL built at run time. The other cursors fall through to the
				// base implementation.
				case 1 :
					return conditional_H00444(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (decimal)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (decimal)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_H00444(IGxContext context, short AV8SucursalId ,
													  int AV6GastosMesAnio ,
													  decimal AV7GastosMesPresupuesto ,
													  short A11SucursalId ,
													  int A105GastosMesAnio ,
													  decimal A152GastosMesPresupuesto )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[3];
			Object[] GXv_Object2 = new Object[2];
			// The LEFT JOIN keeps months that have no movements, and COALESCE turns their missing
			// sum into a total of 0.
			scmdbuf = "SELECT T1.[GastosMesAnio], T1.[SucursalId], COALESCE( T2.[GastosTotal], 0) AS GastosTotal, T1.[GastosMesPresupuesto] FROM ([Gastos] T1 LEFT JOIN (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] GROUP BY [SucursalId], [GastosMesAnio] ) T2 ON T2.[SucursalId] = T1.[SucursalId] AND T2.[GastosMesAnio] = T1.[GastosMesAnio])";
			// A filter equal to 0 adds no condition, and its flag in GXv_int1 is set to 1 to mark
			// that parameter of prmH00444 as left out. For example, branch 0, a nonzero month-year
			// and budget 0 give only the month condition and the flags {1,0,1}.
			if ( ! (0==AV8SucursalId) )
			{
				AddWhere(sWhereString, "(T1.[SucursalId] = @AV8SucursalId)");
			}
			else
			{
				GXv_int1[0] = 1 ;
			}
			if ( ! (0==AV6GastosMesAnio) )
			{
				AddWhere(sWhereString, "(T1.[GastosMesAnio] = @AV6GastosMesAnio)");
			}
			else
			{
				GXv_int1[1] = 1 ;
			}
			if ( ! ( Convert.ToDecimal(0) == AV7GastosMesPresupuesto ) )
			{
				AddWhere(sWhereString, "(T1.[GastosMesPresupuesto] = @AV7GastosMesPresupuesto)");
			}
			else
			{
				GXv_int1[2] = 1 ;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY T1.[SucursalId], T1.[GastosMesAnio]";
			// The caller receives the SQL text and the parameter flags, in that order.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((decimal[]) buf[4])[0] = rslt.getDecimal(4);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getString(4, 200);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						return;
			}
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00442;
				prmH00442 = new Object[] {
				};
				Object[] prmH00445;
				prmH00445 = new Object[] {
				new ParDef("@SucursalId",GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio",GXType.Int32,6,0)
				};
				Object[] prmH00444;
				prmH00444 = new Object[] {
				new ParDef("@AV8SucursalId",GXType.Int16,4,0) ,
				new ParDef("@AV6GastosMesAnio",GXType.Int32,6,0) ,
				new ParDef("@AV7GastosMesPresupuesto",GXType.Decimal,10,2)
				};
				def= new CursorDef[] {
					new CursorDef("H00442", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00442,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H00444", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00444,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H00445", "SELECT T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosDetalle], T2.[GastoNombre], T1.[GastosMovimientosMonto], T1.[GastosMovimientosFecha], T1.[GastosMovimientosId], T1.[GastoId] FROM ([GastosMovimientos] T1 INNER JOIN [Gasto] T2 ON T2.[GastoId] = T1.[GastoId]) WHERE T1.[SucursalId] = @SucursalId and T1.[GastosMesAnio] = @GastosMesAnio ORDER BY T1.[SucursalId], T1.[GastosMesAnio] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00445,11,GxCacheFrequency.OFF,false,false )
				};
			}
		}
	}

}
