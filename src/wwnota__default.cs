/*
 * Lists NotaProducto rows joined to their Almacen, Nota and Sucursal, with a per-note product
 * total, payment sum and remaining balance, and counts the same joined rows. Cursor 0 returns one
 * page ordered by SucursalNombre, and cursor 1 returns the count. getCursors builds the static
 * cursor definitions on its first call. When a cursor opens, getDynamicStatement builds its SQL
 * from the branch-name filter, and getResults copies each fetched row into the caller's typed
 * buffers. Both queries add the same LIKE filter only when the filter is not blank, so the count
 * matches the list.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Data;
    using GeneXus.Utils;
    public class wwnota__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
        /// <summary>
        /// Shared by every instance and filled once by cursorDefinitions. Index 0 is the paged list
        /// and index 1 the count, matching the cursor numbers in getDynamicStatement and
        /// getResults.
        /// </summary>
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        /// <summary>
        /// Builds the list SQL for cursor 0. It returns the text together with a four-slot flag
        /// array, one slot per parameter declared in prmH002U7.
        /// </summary>
        protected Object[] conditional_H002U7(GeneXus.Application.IGxContext context, String AV11SucursalNombre, String A12SucursalNombre) {
            System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
            String sSelectStatement;
            short[] GXv_int1 = new short[4];
            Object[] GXv_Object2 = new Object[2];
            String sSelectString = " T1.[ProductoId], T3.[NotaEstatus], T3.[NotaPagado], T4.[SucursalTelefono], T4.[SucursalNombre], T3.[SucursalId], T2.[AlmacenNombre], T1.[AlmacenId], T3.[NotaFecha], T1.[NotaId], COALESCE( T5.[NotaTotalAbonos], 0) AS NotaTotalAbonos, COALESCE( T6.[NotaResta], 0) AS NotaResta, COALESCE( T7.[NotaTotal], 0) AS NotaTotal";
            // There is one row per NotaProducto line, so a Nota with three lines appears three
            // times. T5 sums payments, T6 gives NotaResta as product total minus payments, and T7
            // gives NotaTotal as ProductoCostoSucursal times quantity. Example: lines of 50 x 2
            // and 10 x 3 give NotaTotal 130, and payments of 100 leave NotaResta 30. T6 is an
            // inner join, but it is built from every Nota with left joins, so it drops no line.
            // COALESCE turns a note without payments into 0.
            String sFromString = " FROM (((((([NotaProducto] T1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Nota] T3 ON T3.[NotaId] = T1.[NotaId] AND T3.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Sucursal] T4 ON T4.[SucursalId] = T3.[SucursalId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T5 ON T5.[NotaId] = T1.[NotaId] AND T5.[AlmacenId] = T1.[AlmacenId]) INNER JOIN (SELECT COALESCE( T9.[NotaTotal], 0) - ( COALESCE( T10.[NotaTotalAbonos], 0)) AS NotaResta, T8.[NotaId], T8.[AlmacenId] FROM (([Nota] T8 LEFT JOIN (SELECT SUM(T12.[ProductoCostoSucursal] * CAST(T11.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T11.[NotaId], T11.[AlmacenId] FROM ([NotaProducto] T11 INNER JOIN [Producto] T12 ON T12.[ProductoId] = T11.[ProductoId]) GROUP BY T11.[NotaId], T11.[AlmacenId] ) T9 ON T9.[NotaId] = T8.[NotaId] AND T9.[AlmacenId] = T8.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T10 ON T10.[NotaId] = T8.[NotaId] AND T10.[AlmacenId] = T8.[AlmacenId]) ) T6 ON T6.[NotaId] = T1.[NotaId] AND T6.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT SUM(T9.[ProductoCostoSucursal] * CAST(T8.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T8.[NotaId], T8.[AlmacenId] FROM ([NotaProducto] T8 INNER JOIN [Producto] T9 ON T9.[ProductoId] = T8.[ProductoId]) GROUP BY T8.[NotaId], T8.[AlmacenId] ) T7 ON T7.[NotaId] = T1.[NotaId] AND T7.[AlmacenId] = T1.[AlmacenId])";
            String sOrderString = "";
            // A null, empty or all-space filter adds no WHERE clause, so every branch is listed.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11SucursalNombre))) )
            {
               AddWhere(scmdbuf, "(T4.[SucursalNombre] like @lV11SucursalNombre)");
            }
            else
            {
               // Sets the flag for parameter 0, the name pattern, in the branch where the SQL text
               // leaves out @lV11SucursalNombre.
               GXv_int1[0] = 1;
            }
            sOrderString += " ORDER BY T4.[SucursalNombre]";
            // OFFSET skips @GXPagingFrom2 rows. FETCH takes @GXPagingTo2 rows, or 1e9 when that
            // value is zero or negative, which covers the rest. Example: From 20 and To 10 return
            // rows 21 to 30. @GXPagingTo2 occurs twice here, matching its two entries in
            // prmH002U7.
            sSelectStatement = "SELECT " + sSelectString + sFromString + scmdbuf + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
            GXv_Object2[0] = sSelectStatement ;
            GXv_Object2[1] = GXv_int1 ;
            return GXv_Object2 ;
         }

         /// <summary>
         /// Builds the count SQL for cursor 1 over the same joins as the list, with no ORDER BY or
         /// paging. It gives the total number of rows the list pages through under the same filter.
         /// </summary>
         protected Object[] conditional_H002U13(GeneXus.Application.IGxContext context, String AV11SucursalNombre, String A12SucursalNombre) {
            System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
            String sSelectStatement;
            short[] GXv_int3 = new short[1];
            Object[] GXv_Object4 = new Object[2];
            sSelectStatement = "SELECT COUNT(*) FROM (((((([NotaProducto] T1 INNER JOIN [Almacen] T4 ON T4.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Nota] T2 ON T2.[NotaId] = T1.[NotaId] AND T2.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Sucursal] T3 ON T3.[SucursalId] = T2.[SucursalId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T5 ON T5.[NotaId] = T1.[NotaId] AND T5.[AlmacenId] = T1.[AlmacenId]) INNER JOIN (SELECT COALESCE( T9.[NotaTotal], 0) - ( COALESCE( T10.[NotaTotalAbonos], 0)) AS NotaResta, T8.[NotaId], T8.[AlmacenId] FROM (([Nota] T8 LEFT JOIN (SELECT SUM(T12.[ProductoCostoSucursal] * CAST(T11.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T11.[NotaId], T11.[AlmacenId] FROM ([NotaProducto] T11 INNER JOIN [Producto] T12 ON T12.[ProductoId] = T11.[ProductoId]) GROUP BY T11.[NotaId], T11.[AlmacenId] ) T9 ON T9.[NotaId] = T8.[NotaId] AND T9.[AlmacenId] = T8.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T10 ON T10.[NotaId] = T8.[NotaId] AND T10.[AlmacenId] = T8.[AlmacenId]) ) T6 ON T6.[NotaId] = T1.[NotaId] AND T6.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT SUM(T9.[ProductoCostoSucursal] * CAST(T8.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T8.[NotaId], T8.[AlmacenId] FROM ([NotaProducto] T8 INNER JOIN [Producto] T9 ON T9.[ProductoId] = T8.[ProductoId]) GROUP BY T8.[NotaId], T8.[AlmacenId] ) T7 ON T7.[NotaId] = T1.[NotaId] AND T7.[AlmacenId] = T1.[AlmacenId])";
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11SucursalNombre))) )
            {
               // Same filter as the list, but here Sucursal has the alias T3, so the column
               // reference differs.
               AddWhere(scmdbuf, "(T3.[SucursalNombre] like @lV11SucursalNombre)");
            }
            else
            {
               GXv_int3[0] = 1;
            }
            // The WHERE clause in scmdbuf goes last because the count has no ORDER BY after it.
            sSelectStatement = sSelectStatement + scmdbuf;
            GXv_Object4[0] = sSelectStatement ;
            GXv_Object4[1] = GXv_int3 ;
            return GXv_Object4 ;
         }

         /// <summary>
         /// Slot 0 of dynConstraints is the branch-name filter that is tested for blank. Cursor
         /// numbers other than 0 and 1 go to the base class.
         /// </summary>
         public override Object[] getDynamicStatement( int cursor ,
                                                       GeneXus.Application.IGxContext context ,
                                                       Object[] dynConstraints )
         {
            switch ( cursor )
            {
                  case 0 :
                        return conditional_H002U7(context, (String)dynConstraints[0] , (String)dynConstraints[1] );
                  case 1 :
                        return conditional_H002U13(context, (String)dynConstraints[0] , (String)dynConstraints[1] );
            }
            return base.getDynamicStatement(cursor, context, dynConstraints);
         }

        /// <summary>
        /// Each call wraps the shared definitions in new cursor objects.
        /// </summary>
        public GeneXus.Data.NTier.ICursor[] getCursors( )
        {
           // Must run before the array is filled, since def stays null until cursorDefinitions
           // sets it.
           cursorDefinitions();
           GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
           cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
           cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
           return cursors;
        }

        private void cursorDefinitions( )
        {
           // Later calls skip this block, so the static definitions are built once.
           if ( def == null )
           {
              Object[] prmH002U7;
              // Order and count line up with the flag array of conditional_H002U7. First comes the
              // name pattern as NVarChar up to 200, then the paging start, then the page size once
              // for each of its two uses.
              prmH002U7 = new Object[] {
              new GeneXus.Data.ADO.ParDef("@lV11SucursalNombre",GeneXus.Data.GXType.NVarChar,200,0) ,
              new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0) ,
              new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GeneXus.Data.GXType.Int32,9,0) ,
              new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GeneXus.Data.GXType.Int32,9,0)
              };
              Object[] prmH002U13;
              prmH002U13 = new Object[] {
              new GeneXus.Data.ADO.ParDef("@lV11SucursalNombre",GeneXus.Data.GXType.NVarChar,200,0)
              };
              // Both definitions pass this helper and the name "scmdbuf" instead of fixed SQL.
              // Their text comes from the conditional methods, reached through
              // getDynamicStatement.
              def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                  new GeneXus.Data.NTier.ADO.CursorDef("H002U7", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002U7, 11, GxCacheFrequency.OFF ,true,false )
                 ,new GeneXus.Data.NTier.ADO.CursorDef("H002U13", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002U13, 1, GxCacheFrequency.OFF ,true,false )
              };
           }
        }

        /// <summary>
        /// Writes the current row into buf, where each slot is a one-element array owned by the
        /// caller.
        /// </summary>
        public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
        {
           switch ( cursor )
           {
                 // Slots follow the SELECT column order. SucursalTelefono is read up to 20
                 // characters. Each of the three amounts is followed by its wasNull flag in the
                 // next slot, although COALESCE in the SQL already turns a missing sum into 0.
                 case 0 :
                    ((short[]) buf[0])[0] = rslt.getShort(1);
                    ((short[]) buf[1])[0] = rslt.getShort(2);
                    ((bool[]) buf[2])[0] = rslt.getBool(3);
                    ((String[]) buf[3])[0] = rslt.getString(4, 20);
                    ((String[]) buf[4])[0] = rslt.getString(5, 200);
                    ((short[]) buf[5])[0] = rslt.getShort(6);
                    ((String[]) buf[6])[0] = rslt.getString(7, 200);
                    ((int[]) buf[7])[0] = rslt.getInt(8);
                    ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                    ((int[]) buf[9])[0] = rslt.getInt(10);
                    ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                    ((bool[]) buf[11])[0] = rslt.wasNull(11);
                    ((decimal[]) buf[12])[0] = rslt.getDecimal(12);
                    ((bool[]) buf[13])[0] = rslt.wasNull(12);
                    ((decimal[]) buf[14])[0] = rslt.getDecimal(13);
                    ((bool[]) buf[15])[0] = rslt.wasNull(13);
                    break;
                 // The count query yields a single column, read as a long.
                 case 1 :
                    ((long[]) buf[0])[0] = rslt.getLong(1);
                    break;
           }
        }

              void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                        GeneXus.Data.NTier.IFieldSetter stmt ,
                                        Object[] parms )
              {
                 // Adds no binding of its own; the base class binds the values in parms.
                 base.setParameters(cursor, stmt, parms);
              }

    }

}
