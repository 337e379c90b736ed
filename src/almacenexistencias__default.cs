/*
 * Defines the SQL and row reading for six cursors over the Producto, Almacen, AlmacenExistencia
 * and AlmacenExistenciaMovimiento tables. Cursors 0 to 2 have fixed SQL. For cursors 3 to 5,
 * getDynamicStatement builds the SQL on each call and adds a WHERE condition only for each screen
 * filter that holds a value. getCursors wraps the cached CursorDef array, whose positions are the
 * cursor numbers used by getDynamicStatement and getResults. getResults copies each fetched row
 * into the one-element arrays in buf, so the column order of each SELECT must match the reads for
 * that cursor.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class almacenexistencias__default : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
		/// Cursor definitions, built once by cursorDefinitions and held in a static field, so every
		/// instance shares the same array.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the SQL for cursor 3 and returns it with a four-slot flag array. A zero id, or a
		/// name or type that is blank after right-trim, means no filter, so that condition is left
		/// out and its slot, in prmH003X5 order, is set to 1. Example: ids 0 and 7, blank name and
		/// type "X" give conditions on ProductoId and ProductoTipo only, with flags {1,0,1,0}. An
		/// id of 0 therefore can never be used as a filter value.
		/// </summary>
		protected Object[] conditional_H003X5( IGxContext context ,
		                                       int AV16PantallaAlmacenId ,
		                                       short AV17PantallaProductoId ,
		                                       string AV18PantallaProductoNombre ,
		                                       string AV35ProductoTipo ,
		                                       int A103AlmacenId ,
		                                       short A8ProductoId ,
		                                       string A9ProductoNombre ,
		                                       string A82ProductoTipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[4];
			Object[] GXv_Object4 = new Object[2] ;
			// This SELECT puts AlmacenNombre fifth and AlmacenExistenciaMinimo sixth, which
			// getResults case 3 relies on.
			scmdbuf = "SELECT T2.[ProductoTipo], T2.[ProductoNombre], T1.[ProductoId], T1.[AlmacenId], T3.[AlmacenNombre]" +
			", T1.[AlmacenExistenciaMinimo] FROM (([AlmacenExistencia] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] =" +
			" T1.[ProductoId]) INNER JOIN [Almacen] T3 ON T3.[AlmacenId] = T1.[AlmacenId])";
			if ( ! (0==AV16PantallaAlmacenId) )
			{
				AddWhere(sWhereString, "(T1.[AlmacenId] = @AV16PantallaAlmacenId)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! (0==AV17PantallaProductoId) )
			{
				AddWhere(sWhereString, "(T1.[ProductoId] = @AV17PantallaProductoId)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			// RTrim makes a name made only of spaces count as empty, so no LIKE condition is added
			// for it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18PantallaProductoNombre)) )
			{
				AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV18PantallaProductoNombre)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ProductoTipo)) )
			{
				AddWhere(sWhereString, "(T2.[ProductoTipo] = @AV35ProductoTipo)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// The conditions are appended before ORDER BY, so rows are always sorted by warehouse
			// id and then product id, whatever filters apply.
			scmdbuf = scmdbuf + " ORDER BY T1.[AlmacenId], T1.[ProductoId]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Builder for cursor 4, with the same filters and flags as cursor 3, but its SELECT
		/// returns AlmacenExistenciaMinimo fifth and AlmacenNombre sixth, matching getResults case
		/// 4.
		/// </summary>
		protected Object[] conditional_H003X6( IGxContext context ,
		                                       int AV16PantallaAlmacenId ,
		                                       short AV17PantallaProductoId ,
		                                       string AV18PantallaProductoNombre ,
		                                       string AV35ProductoTipo ,
		                                       int A103AlmacenId ,
		                                       short A8ProductoId ,
		                                       string A9ProductoNombre ,
		                                       string A82ProductoTipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int5 = new short[4];
			Object[] GXv_Object6 = new Object[2] ;
			scmdbuf = "SELECT T2.[ProductoTipo], T2.[ProductoNombre], T1.[ProductoId], T1.[AlmacenId], T1.[AlmacenExisten" +
			"ciaMinimo], T3.[AlmacenNombre] FROM (([AlmacenExistencia] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = " +
			"T1.[ProductoId]) INNER JOIN [Almacen] T3 ON T3.[AlmacenId] = T1.[AlmacenId])";
			if ( ! (0==AV16PantallaAlmacenId) )
			{
				AddWhere(sWhereString, "(T1.[AlmacenId] = @AV16PantallaAlmacenId)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			if ( ! (0==AV17PantallaProductoId) )
			{
				AddWhere(sWhereString, "(T1.[ProductoId] = @AV17PantallaProductoId)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18PantallaProductoNombre)) )
			{
				AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV18PantallaProductoNombre)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ProductoTipo)) )
			{
				AddWhere(sWhereString, "(T2.[ProductoTipo] = @AV35ProductoTipo)");
			}
			else
			{
				GXv_int5[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[AlmacenId], T1.[ProductoId]";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Builder for cursor 5, with the same SQL text and column order as cursor 4; getResults
		/// reads both the same way.
		/// </summary>
		protected Object[] conditional_H003X7( IGxContext context ,
		                                       int AV16PantallaAlmacenId ,
		                                       short AV17PantallaProductoId ,
		                                       string AV18PantallaProductoNombre ,
		                                       string AV35ProductoTipo ,
		                                       int A103AlmacenId ,
		                                       short A8ProductoId ,
		                                       string A9ProductoNombre ,
		                                       string A82ProductoTipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int7 = new short[4];
			Object[] GXv_Object8 = new Object[2] ;
			scmdbuf = "SELECT T2.[ProductoTipo], T2.[ProductoNombre], T1.[ProductoId], T1.[AlmacenId], T1.[AlmacenExisten" +
			"ciaMinimo], T3.[AlmacenNombre] FROM (([AlmacenExistencia] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = " +
			"T1.[ProductoId]) INNER JOIN [Almacen] T3 ON T3.[AlmacenId] = T1.[AlmacenId])";
			if ( ! (0==AV16PantallaAlmacenId) )
			{
				AddWhere(sWhereString, "(T1.[AlmacenId] = @AV16PantallaAlmacenId)");
			}
			else
			{
				GXv_int7[0] = 1;
			}
			if ( ! (0==AV17PantallaProductoId) )
			{
				AddWhere(sWhereString, "(T1.[ProductoId] = @AV17PantallaProductoId)");
			}
			else
			{
				GXv_int7[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18PantallaProductoNombre)) )
			{
				AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV18PantallaProductoNombre)");
			}
			else
			{
				GXv_int7[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ProductoTipo)) )
			{
				AddWhere(sWhereString, "(T2.[ProductoTipo] = @AV35ProductoTipo)");
			}
			else
			{
				GXv_int7[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[AlmacenId], T1.[ProductoId]";
			GXv_Object8[0] = scmdbuf;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
		}

		/// <summary>
		/// Maps cursors 3, 4 and 5 to their builders. dynConstraints must carry the four screen
		/// values and then the four row values, in that order and with these types, or the casts
		/// throw. Any other cursor goes to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 3 :
					return conditional_H003X5(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
				case 4 :
					return conditional_H003X6(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
				case 5 :
					return conditional_H003X7(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// cursorDefinitions must run first so that def is filled before it is indexed.
			cursorDefinitions();
			// Array position equals cursor number: def[0] is H003X2, and so on through def[5],
			// which is H003X7.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls reuse the static array.
			if ( def == null )
			{
				Object[] prmH003X2;
				 // Each parameter list must match its statement's @ names in order and SQL type.
				 // For cursors 3 to 5, the four entries line up with the four flag slots returned
				 // by the builders.
				 prmH003X2 = new Object[] {
				new ParDef("@l9ProductoNombre",GXType.NVarChar,200,0)
				};
				Object[] prmH003X3;
				 prmH003X3 = new Object[] {
				};
				Object[] prmH003X4;
				 prmH003X4 = new Object[] {
				new ParDef("@AV10GridAlmacenId",GXType.Int32,9,0) ,
				new ParDef("@AV12GridProductoId",GXType.Int16,4,0)
				};
				Object[] prmH003X5;
				 prmH003X5 = new Object[] {
				new ParDef("@AV16PantallaAlmacenId",GXType.Int32,9,0) ,
				new ParDef("@AV17PantallaProductoId",GXType.Int16,4,0) ,
				new ParDef("@lV18PantallaProductoNombre",GXType.NVarChar,200,0) ,
				new ParDef("@AV35ProductoTipo",GXType.VarChar,40,0)
				};
				Object[] prmH003X6;
				 prmH003X6 = new Object[] {
				new ParDef("@AV16PantallaAlmacenId",GXType.Int32,9,0) ,
				new ParDef("@AV17PantallaProductoId",GXType.Int16,4,0) ,
				new ParDef("@lV18PantallaProductoNombre",GXType.NVarChar,200,0) ,
				new ParDef("@AV35ProductoTipo",GXType.VarChar,40,0)
				};
				Object[] prmH003X7;
				 prmH003X7 = new Object[] {
				new ParDef("@AV16PantallaAlmacenId",GXType.Int32,9,0) ,
				new ParDef("@AV17PantallaProductoId",GXType.Int16,4,0) ,
				new ParDef("@lV18PantallaProductoNombre",GXType.NVarChar,200,0) ,
				new ParDef("@AV35ProductoTipo",GXType.VarChar,40,0)
				};
				// H003X2 returns at most five distinct product names matching a pattern, comparing
				// both sides in upper case so case is ignored. H003X3 lists all warehouses by
				// name. H003X4 reads movements for one warehouse and product, joined to the
				// matching AlmacenExistencia row for its AlmacenExistenciaMinimo. For H003X5 to
				// H003X7, the SQL comes from getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("H003X2", "SELECT DISTINCT TOP 5 [ProductoNombre] FROM [Producto] WHERE UPPER([ProductoNombre]) like UPPER(@l9ProductoNombre) ORDER BY [ProductoNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X2,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H003X3", "SELECT [AlmacenId], [AlmacenNombre] FROM [Almacen] ORDER BY [AlmacenNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X3,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H003X4", "SELECT T1.[ProductoId], T1.[AlmacenId], T1.[AlmacenMovimientoCantidad], T1.[AlmacenMovimientoTipo], T1.[AlmacenMovimientoFecha], T2.[AlmacenExistenciaMinimo] FROM ([AlmacenExistenciaMovimiento] T1 INNER JOIN [AlmacenExistencia] T2 ON T2.[AlmacenId] = T1.[AlmacenId] AND T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[AlmacenId] = @AV10GridAlmacenId and T1.[ProductoId] = @AV12GridProductoId ORDER BY T1.[AlmacenId], T1.[ProductoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X4,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("H003X5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X5,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H003X6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X6,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H003X7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X7,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf, where each entry is a one-element typed array. Column
		/// indexes start at 1, and an entry of the wrong array type makes the cast throw.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					return;
				// Reads the six columns of H003X4 in SELECT order: ProductoId, AlmacenId,
				// AlmacenMovimientoCantidad, AlmacenMovimientoTipo, AlmacenMovimientoFecha and the
				// joined AlmacenExistenciaMinimo.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
				// Cursor 3 reads the name string at column 5 and the short at column 6, the
				// reverse of cases 4 and 5, following H003X5's column order.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getString(5, 200);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
				// Cases 4 and 5 read AlmacenExistenciaMinimo at column 5 and AlmacenNombre at
				// column 6.
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 200);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 200);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Binding is left entirely to the base class, which receives the cursor number and the
			// values in parms.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
