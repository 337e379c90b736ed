/*
 * Defines the SQL cursors for a warehouse cost query and maps their result columns into buffers.
 * Cursor 0 looks up up to five distinct product names with a case-insensitive like. Cursor 1 lists
 * warehouses by name. Cursors 2 and 3 join stock movements of type 'E' with their products. For
 * cursors 2 and 3, getDynamicStatement sends the call to a conditional builder, which returns the
 * SQL text and a flag array that marks the screen filters left out. getCursors wraps the static
 * definitions, built once, in ForEachCursor objects. getResults copies each row into the caller's
 * buffers by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class costoalmacen__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled on the first getCursors call, and its positions match
      /// the cursor numbers used in getDynamicStatement and getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds the SQL for cursor 2. Of the twelve inputs, only the four screen filters change the
      /// text. It returns a two-element array: the SQL string and the skip flags.
      /// </summary>
      protected Object[] conditional_H005X4( IGxContext context ,
                                             int AV22PantallaAlmacenId ,
                                             short AV23PantallaProductoId ,
                                             string AV24PantallaProductoNombre ,
                                             string AV29ProductoTipo ,
                                             int A103AlmacenId ,
                                             short A8ProductoId ,
                                             string A9ProductoNombre ,
                                             string A82ProductoTipo ,
                                             DateTime AV10FechaInicial ,
                                             DateTime A104AlmacenMovimientoFecha ,
                                             DateTime AV9FechaFinal ,
                                             string A143AlmacenMovimientoTipo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sDynamicFilter ;
         // There is one slot for each screen filter, in the same order as the four ParDefs in
         // prmH005X4, and a slot is set to 1 when its condition is left out of the WHERE clause.
         short[] GXv_int9 = new short[4];
         Object[] GXv_Object10 = new Object[2];
         sDynamicFilter = "SELECT T2.[ProductoTipo], T2.[ProductoPrecio], T2.[ProductoCosto], T1.[AlmacenMovimientoCantidad], T1.[AlmacenMovimientoFecha], T1.[AlmacenMovimientoTipo], T2.[ProductoNombre], T1.[ProductoId], T1.[AlmacenId] FROM ([AlmacenExistenciaMovimiento] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId])";
         // This condition is added every time, so the WHERE clause is never empty and every row is
         // an 'E' movement.
         AddWhere(sWhereString, "(T1.[AlmacenMovimientoTipo] = 'E')");
         // A warehouse id of 0 means no warehouse filter. For example, warehouse 0, product 7, a
         // blank name and a blank type add only the product condition, and the flags become
         // {1,0,1,1}.
         if ( ! (0==AV22PantallaAlmacenId) )
         {
            AddWhere(sWhereString, "(T1.[AlmacenId] = @AV22PantallaAlmacenId)");
         }
         else
         {
            GXv_int9[0] = 1;
         }
         if ( ! (0==AV23PantallaProductoId) )
         {
            AddWhere(sWhereString, "(T1.[ProductoId] = @AV23PantallaProductoId)");
         }
         else
         {
            GXv_int9[1] = 1;
         }
         // RTrim makes a name made only of spaces count as empty, so no like condition is added
         // for it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24PantallaProductoNombre)) )
         {
            AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV24PantallaProductoNombre)");
         }
         else
         {
            GXv_int9[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ProductoTipo)) )
         {
            AddWhere(sWhereString, "(T2.[ProductoTipo] = @AV29ProductoTipo)");
         }
         else
         {
            GXv_int9[3] = 1;
         }
         sDynamicFilter = sDynamicFilter + sWhereString;
         // Sorting by warehouse, then product, then movement date returns each product's movements
         // in a warehouse as one date-ordered run.
         sDynamicFilter = sDynamicFilter + " ORDER BY T1.[AlmacenId], T1.[ProductoId], T1.[AlmacenMovimientoFecha]";
         GXv_Object10[0] = sDynamicFilter;
         GXv_Object10[1] = GXv_int9;
         return GXv_Object10 ;
      }

      /// <summary>
      /// Given the same inputs, this builds the same SQL text and flags as conditional_H005X4, and
      /// it serves cursor 3.
      /// </summary>
      protected Object[] conditional_H005X5( IGxContext context ,
                                             int AV22PantallaAlmacenId ,
                                             short AV23PantallaProductoId ,
                                             string AV24PantallaProductoNombre ,
                                             string AV29ProductoTipo ,
                                             int A103AlmacenId ,
                                             short A8ProductoId ,
                                             string A9ProductoNombre ,
                                             string A82ProductoTipo ,
                                             DateTime AV10FechaInicial ,
                                             DateTime A104AlmacenMovimientoFecha ,
                                             DateTime AV9FechaFinal ,
                                             string A143AlmacenMovimientoTipo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sDynamicFilter ;
         short[] GXv_int12 = new short[4];
         Object[] GXv_Object13 = new Object[2];
         sDynamicFilter = "SELECT T2.[ProductoTipo], T2.[ProductoPrecio], T2.[ProductoCosto], T1.[AlmacenMovimientoCantidad], T1.[AlmacenMovimientoFecha], T1.[AlmacenMovimientoTipo], T2.[ProductoNombre], T1.[ProductoId], T1.[AlmacenId] FROM ([AlmacenExistenciaMovimiento] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId])";
         AddWhere(sWhereString, "(T1.[AlmacenMovimientoTipo] = 'E')");
         if ( ! (0==AV22PantallaAlmacenId) )
         {
            AddWhere(sWhereString, "(T1.[AlmacenId] = @AV22PantallaAlmacenId)");
         }
         else
         {
            GXv_int12[0] = 1;
         }
         if ( ! (0==AV23PantallaProductoId) )
         {
            AddWhere(sWhereString, "(T1.[ProductoId] = @AV23PantallaProductoId)");
         }
         else
         {
            GXv_int12[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24PantallaProductoNombre)) )
         {
            AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV24PantallaProductoNombre)");
         }
         else
         {
            GXv_int12[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ProductoTipo)) )
         {
            AddWhere(sWhereString, "(T2.[ProductoTipo] = @AV29ProductoTipo)");
         }
         else
         {
            GXv_int12[3] = 1;
         }
         sDynamicFilter = sDynamicFilter + sWhereString;
         sDynamicFilter = sDynamicFilter + " ORDER BY T1.[AlmacenId], T1.[ProductoId], T1.[AlmacenMovimientoFecha]";
         GXv_Object13[0] = sDynamicFilter;
         GXv_Object13[1] = GXv_int12;
         return GXv_Object13 ;
      }

      /// <summary>
      /// dynConstraints must hold the twelve values in the order of the builder's parameters, and
      /// the casts throw if a type differs. Cursors other than 2 and 3 go to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H005X4(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (string)dynConstraints[11] );
               case 3 :
                     return conditional_H005X5(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (string)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // There are four cursors, indexed like def: 0 name lookup, 1 warehouse list, 2 and 3 the
         // movement queries.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[4];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
         cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definitions and parameter lists are built only while def is still null, and later
         // calls reuse them.
         if ( def == null )
         {
            Object[] prmH005X2;
            // A single 200-character NChar parameter holds the pattern that the name lookup's like
            // compares against.
            prmH005X2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@l9ProductoNombre",GeneXus.Data.GXType.NChar,200,0)
            };
            Object[] prmH005X3;
            // The warehouse list takes no parameters.
            prmH005X3 = new Object[] {
            };
            Object[] prmH005X4;
            // These four parameters match, in order, the four flag slots set by
            // conditional_H005X4.
            prmH005X4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV22PantallaAlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@AV23PantallaProductoId",GeneXus.Data.GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@lV24PantallaProductoNombre",GeneXus.Data.GXType.NChar,200,0) ,
            new GeneXus.Data.ADO.ParDef("@AV29ProductoTipo",GeneXus.Data.GXType.NVarChar,40,0)
            };
            Object[] prmH005X5;
            prmH005X5 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV22PantallaAlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@AV23PantallaProductoId",GeneXus.Data.GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@lV24PantallaProductoNombre",GeneXus.Data.GXType.NChar,200,0) ,
            new GeneXus.Data.ADO.ParDef("@AV29ProductoTipo",GeneXus.Data.GXType.NVarChar,40,0)
            };
            // Cursors 2 and 3 carry no fixed SQL, and their text is built on each call through
            // getDynamicStatement.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H005X2", "SELECT DISTINCT TOP 5 [ProductoNombre] FROM [Producto] WHERE UPPER([ProductoNombre]) like UPPER(@l9ProductoNombre) ORDER BY [ProductoNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005X2, 0,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H005X3", "SELECT [AlmacenId], [AlmacenNombre] FROM [Almacen] ORDER BY [AlmacenNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005X3, 0,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H005X4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005X4, 11,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H005X5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005X5, 11,GxCacheFrequency.OFF,true,false )
            };
         }
      }

      /// <summary>
      /// Each buf entry is a one-element array that receives one column, and the column numbers
      /// start at 1 and follow the SELECT list order.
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
               // The columns follow the dynamic SELECT: product type, price, cost, movement
               // quantity (read as short), date, movement type, product name, product id and
               // warehouse id.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 200);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  return;
               // Cursor 3 has the same SELECT list as cursor 2, so its columns are read the same
               // way.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 200);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Binding goes to the base class, which uses the parms values and the cursor's parameter
         // list.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
