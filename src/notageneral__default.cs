/*
 * Defines thirteen fixed SQL SELECT statements over the Almacen, Nota, Sucursal, NotaProducto,
 * Producto and NotaAbonos tables, each filtered by a note and warehouse id or by a branch id, and
 * copies their result columns into caller-supplied buffers. cursorDefinitions builds the static
 * def array once; getCursors wraps each entry in a ForEachCursor at the same index; and getResults
 * uses that index to pick how to read each row's columns. Index 0 through 5 and index 7 through 12
 * run identical SQL, while index 6 joins all of them into one row per product line of a note.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The position of each statement in def is its cursor number, so getCursors, getResults and
   /// setParameters must all agree on the same 0 to 12 numbering.
   /// </summary>
   public class notageneral__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Builds def on first use, then wraps each definition at the same position, so cursors[i]
      /// runs the SQL and parameters of def[i].
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed below, because def stays null until cursorDefinitions
         // fills it.
         cursorDefinitions() ;
         // The array size and the thirteen assignments must match the thirteen entries in def;
         // adding a statement to def without adding a line here leaves it unreachable.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[13] ;
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ;
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]) ;
         cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]) ;
         cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]) ;
         cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]) ;
         cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]) ;
         cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]) ;
         cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]) ;
         cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]) ;
         cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]) ;
         cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]) ;
         cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]) ;
         cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]) ;
         return cursors ;
      }

      /// <summary>
      /// Copies the current row of cursor into buf, where each buf slot is a typed array and only
      /// its element 0 is written. Slot types and order must match the SELECT column order of that
      /// cursor, or the casts throw InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // An index outside 0 to 12 matches no case, so nothing is written and buf keeps its
         // previous values.
         switch ( cursor )
         {
               // AlmacenNombre from the Almacen row, read with a length of 200.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 200);
                  return;
               // Nota row columns in SELECT order: NotaEstatus as short, NotaPagado as bool,
               // SucursalId as short, and NotaFecha as a date.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  return;
               // SucursalTelefono with a length of 20, then SucursalNombre with a length of 200.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  return;
               // The decimal result goes in slot 0 and its null flag in slot 1; cases 4 and 5
               // follow the same layout for the remaining and total amounts.
               case 3 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 4 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 5 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Thirteen columns fill sixteen slots, because each of the three computed decimals,
               // columns 11, 12 and 13, is followed by its own null flag. For example, NotaResta
               // lands in slot 12 and its flag in slot 13.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 20);
                  ((string[]) buf[6])[0] = rslt.getString(7, 200);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 200);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[11])[0] = rslt.wasNull(11);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  return;
               // Cases 7 through 12 repeat the layouts of cases 0 through 5, because their SQL is
               // the same.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 200);
                  return;
               case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  return;
               case 10 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 11 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 12 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

      /// <summary>
      /// Creates the parameter lists and statements once; because def is static, every instance
      /// shares the first array built.
      /// </summary>
      protected void cursorDefinitions( )
      {
         // Later calls find def already set and return without rebuilding it.
         if ( def == null )
         {
            // Each prm array lists the parameters its statement declares, with type and size.
            // Values supplied for a cursor follow this order, so NotaId comes before AlmacenId
            // wherever both appear.
            Object[] prmH003S2 ;
            prmH003S2 = new Object[] {
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            Object[] prmH003S3 ;
            prmH003S3 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            // SucursalId is declared as a 16-bit integer, which matches getResults reading it back
            // with getShort.
            Object[] prmH003S4 ;
            prmH003S4 = new Object[] {
            new ParDef("@SucursalId",GXType.Int16,4,0)
            } ;
            // Sums NotaAbonosCantidad per note and warehouse. The COALESCE wraps an already
            // grouped value, so a note with no NotaAbonos rows has no group at all, and the cursor
            // returns no row rather than a row holding 0.
            Object[] prmH003S6 ;
            prmH003S6 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            // Starts from Nota and left-joins the totals and payments, so a row exists whenever
            // the note exists. The result is total minus payments, with a missing side treated as
            // 0. For example, a total of 150 with payments of 100 gives 50, and a note with no
            // lines and no payments gives 0.
            Object[] prmH003S10 ;
            prmH003S10 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            Object[] prmH003S12 ;
            prmH003S12 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            // Returns one row per NotaProducto line of the note, repeating the header, branch,
            // warehouse and computed amounts on each row. The inner joins to Almacen, Nota,
            // Sucursal and the remaining-amount subquery mean that any missing parent row hides
            // every line of the note.
            Object[] prmH003S18 ;
            prmH003S18 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            // This and the following prm arrays repeat the parameter lists of the first six
            // statements, in the same order, for cursors 7 to 12.
            Object[] prmH003S19 ;
            prmH003S19 = new Object[] {
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            Object[] prmH003S20 ;
            prmH003S20 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            Object[] prmH003S21 ;
            prmH003S21 = new Object[] {
            new ParDef("@SucursalId",GXType.Int16,4,0)
            } ;
            Object[] prmH003S23 ;
            prmH003S23 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            Object[] prmH003S27 ;
            prmH003S27 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            Object[] prmH003S29 ;
            prmH003S29 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            } ;
            // Entry order sets the cursor number: H003S2 is 0, H003S18 is 6 and H003S29 is 12.
            // Reordering these entries shifts every index used by getCursors and getResults.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H003S2", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S2, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S3", "SELECT [NotaEstatus], [NotaPagado], [SucursalId], [NotaFecha] FROM [Nota] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S3, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S4", "SELECT [SucursalTelefono], [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S4, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S6", "SELECT COALESCE( T1.[NotaTotalAbonos], 0) AS NotaTotalAbonos FROM (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S6, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S10", "SELECT COALESCE( T1.[NotaResta], 0) AS NotaResta FROM (SELECT COALESCE( T3.[NotaTotal], 0) - ( COALESCE( T4.[NotaTotalAbonos], 0)) AS NotaResta, T2.[NotaId], T2.[AlmacenId] FROM (([Nota] T2 LEFT JOIN (SELECT SUM(T6.[ProductoCostoSucursal] * CAST(T5.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T5.[NotaId], T5.[AlmacenId] FROM ([NotaProducto] T5 INNER JOIN [Producto] T6 ON T6.[ProductoId] = T5.[ProductoId]) GROUP BY T5.[NotaId], T5.[AlmacenId] ) T3 ON T3.[NotaId] = T2.[NotaId] AND T3.[AlmacenId] = T2.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T4 ON T4.[NotaId] = T2.[NotaId] AND T4.[AlmacenId] = T2.[AlmacenId]) ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S10, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S12", "SELECT COALESCE( T1.[NotaTotal], 0) AS NotaTotal FROM (SELECT SUM(T3.[ProductoCostoSucursal] * CAST(T2.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T2.[NotaId], T2.[AlmacenId] FROM ([NotaProducto] T2 INNER JOIN [Producto] T3 ON T3.[ProductoId] = T2.[ProductoId]) GROUP BY T2.[NotaId], T2.[AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S12, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S18", ""
               + " SELECT T1.[NotaId], T1.[AlmacenId], T1.[ProductoId], T3.[NotaEstatus], T3.[NotaPagado], T4.[SucursalTelefono], T4.[SucursalNombre], T3.[SucursalId], T2.[AlmacenNombre], T3.[NotaFecha], COALESCE( T5.[NotaTotalAbonos], 0) AS NotaTotalAbonos, COALESCE( T6.[NotaResta], 0) AS NotaResta, COALESCE( T7.[NotaTotal], 0) AS NotaTotal FROM (((((([NotaProducto] T1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Nota] T3 ON T3.[NotaId] = T1.[NotaId] AND T3.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Sucursal] T4 ON T4.[SucursalId] = T3.[SucursalId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T5 ON T5.[NotaId] = T1.[NotaId] AND T5.[AlmacenId] = T1.[AlmacenId]) INNER JOIN (SELECT COALESCE( T9.[NotaTotal], 0) - ( COALESCE( T10.[NotaTotalAbonos], 0)) AS NotaResta, T8.[NotaId], T8.[AlmacenId] FROM (([Nota] T8 LEFT JOIN (SELECT SUM(T12.[ProductoCostoSucursal] * CAST(T11.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T11.[NotaId], T11.[AlmacenId] FROM ([NotaProducto] T11 INNER JOIN [Producto] T12 ON T12.[ProductoId] = T11.[ProductoId]) GROUP BY T11.[NotaId], T11.[AlmacenId] ) T9 ON T9.[NotaId] = T8.[NotaId] AND T9.[AlmacenId] = T8.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T10 ON T10.[NotaId] = T8.[NotaId] AND T10.[AlmacenId] = T8.[AlmacenId]) ) T6 ON T6.[NotaId] = T1.[NotaId] AND T6.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT SUM(T9.[ProductoCostoSucursal] * CAST(T8.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T8.[NotaId], T8.[AlmacenId] FROM ([NotaProducto] T8 INNER JOIN [Producto] T9 ON T9.[ProductoId] = T8.[ProductoId]) GROUP BY T8.[NotaId],  T8.[AlmacenId] ) T7 ON T7.[NotaId] = T1.[NotaId] AND T7.[AlmacenId] = T1.[AlmacenId]) WHERE T1.[NotaId] = @NotaId and T1.[AlmacenId] = @AlmacenId ORDER BY T1.[NotaId], T1.[AlmacenId]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S18, 100,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S19", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S19, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S20", "SELECT [NotaEstatus], [NotaPagado], [SucursalId], [NotaFecha] FROM [Nota] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S20, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S21", "SELECT [SucursalTelefono], [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S21, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S23", "SELECT COALESCE( T1.[NotaTotalAbonos], 0) AS NotaTotalAbonos FROM (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S23, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S27", "SELECT COALESCE( T1.[NotaResta], 0) AS NotaResta FROM (SELECT COALESCE( T3.[NotaTotal], 0) - ( COALESCE( T4.[NotaTotalAbonos], 0)) AS NotaResta, T2.[NotaId], T2.[AlmacenId] FROM (([Nota] T2 LEFT JOIN (SELECT SUM(T6.[ProductoCostoSucursal] * CAST(T5.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T5.[NotaId], T5.[AlmacenId] FROM ([NotaProducto] T5 INNER JOIN [Producto] T6 ON T6.[ProductoId] = T5.[ProductoId]) GROUP BY T5.[NotaId], T5.[AlmacenId] ) T3 ON T3.[NotaId] = T2.[NotaId] AND T3.[AlmacenId] = T2.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T4 ON T4.[NotaId] = T2.[NotaId] AND T4.[AlmacenId] = T2.[AlmacenId]) ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S27, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H003S29", "SELECT COALESCE( T1.[NotaTotal], 0) AS NotaTotal FROM (SELECT SUM(T3.[ProductoCostoSucursal] * CAST(T2.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T2.[NotaId], T2.[AlmacenId] FROM ([NotaProducto] T2 INNER JOIN [Producto] T3 ON T3.[ProductoId] = T2.[ProductoId]) GROUP BY T2.[NotaId], T2.[AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S29, 1,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// The explicit interface member forwards to a setParameters accessible on this class. Within
      /// the class, an unqualified name cannot bind back to an explicit implementation, so the call
      /// resolves to the inherited member and does not recurse.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

      /// <summary>
      /// Static and filled lazily by cursorDefinitions; it stays null until getCursors has run
      /// once.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
   }

}
