/*
 * Supplies the SQL, parameters and row mapping for six database cursors: a branch lookup by id,
 * ordered lists of services and of products, a count of appointments with status 'T' per service,
 * the list of branch ids, and a summed sold quantity per product and branch. Cursors 2, 4 and 5
 * get their WHERE clauses at run time from the conditional_ methods, which getDynamicStatement
 * picks by cursor number; the others use fixed SQL. cursorDefinitions fills the shared def array
 * once, getCursors wraps it in ForEachCursor objects, and getResults copies each fetched row into
 * the caller's buffers. All of these use the same cursor numbers, so the order of def, the switch
 * cases and the parameter lists must stay aligned.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class asucursalcierre__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled on the first call to cursorDefinitions; position i is
      /// the cursor number used by getDynamicStatement, getCursors and getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds the count query for cursor 2 and returns the SQL text with a five-slot flag array.
      /// Slot i matches the i-th ParDef of P001J4, and a slot is set to 1 when that parameter's
      /// clause is left out of the WHERE.
      /// </summary>
      protected  object[] conditional_P001J4( IGxContext context ,
                                              short AV9SucursalId ,
                                              DateTime AV10FechaInicial ,
                                              DateTime AV11FechaFinal ,
                                              short A11SucursalId ,
                                              DateTime A18CitaFecha ,
                                              short AV12ServicioId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM ([CitaServicios] T1 INNER JOIN [Cita] T2 ON T2.[CitaId] = T1.[CitaId])";
         // The service and status 'T' conditions are always applied, so slot 0 is never flagged.
         AddWhere(sWhereString, "(T1.[ServicioId] = @AV12ServicioId)");
         AddWhere(sWhereString, "(T2.[CitaEstatus] = 'T')");
         // A zero branch id means all branches: no branch clause is added and slot 1 is flagged.
         if ( ! (0==AV9SucursalId) )
         {
            AddWhere(sWhereString, "(T2.[SucursalId] = @AV9SucursalId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Dates equal to DateTime.MinValue count as empty, and a range is used only when both
         // dates are set. If the initial date is set and the final one is empty, the next test
         // adds a single-day match instead. If only the final date is set, neither clause is added
         // and slots 2, 3 and 4 are all flagged.
         if ( ! (DateTime.MinValue==AV10FechaInicial) && ! (DateTime.MinValue==AV11FechaFinal) )
         {
            AddWhere(sWhereString, "(T2.[CitaFecha] >= @AV10FechaInicial and T2.[CitaFecha] <= @AV11FechaFinal)");
         }
         else
         {
            GXv_int1[2] = 1;
            GXv_int1[3] = 1;
         }
         // Only the initial date is set, so this matches that one day, binding the third date
         // parameter in slot 4.
         if ( ! (DateTime.MinValue==AV10FechaInicial) && (DateTime.MinValue==AV11FechaFinal) )
         {
            AddWhere(sWhereString, "(T2.[CitaFecha] = @AV10FechaInicial)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds cursor 4: branch ids in ascending order, limited to one branch when AV9SucursalId
      /// is nonzero; otherwise its sole parameter slot is flagged.
      /// </summary>
      protected  object[] conditional_P001J6( IGxContext context ,
                                              short AV9SucursalId ,
                                              short A11SucursalId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int4 = new short[1] ;
         Object[] GXv_Object5 = new Object[2] ;
         scmdbuf = "SELECT [SucursalId] FROM [Sucursal]";
         if ( ! (0==AV9SucursalId) )
         {
            AddWhere(sWhereString, "([SucursalId] = @AV9SucursalId)");
         }
         else
         {
            GXv_int4[0] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY must follow the WHERE text, so it is appended last.
         scmdbuf = scmdbuf + " ORDER BY [SucursalId]";
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      protected  object[] conditional_P001J7( IGxContext context ,
                                              short AV9SucursalId ,
                                              DateTime AV10FechaInicial ,
                                              DateTime AV11FechaFinal ,
                                              short A11SucursalId ,
                                              DateTime A141VentaFecha ,
                                              short AV13ProductoId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int7 = new short[6] ;
         Object[] GXv_Object8 = new Object[2] ;
         scmdbuf = "SELECT SUM(T1.[VentaProductoCantidad]) FROM ([VentaProducto] T1 INNER JOIN [Venta] T2 ON T2.[VentaId] = T1.[VentaId])";
         AddWhere(sWhereString, "(T1.[ProductoId] = @AV13ProductoId)");
         // @SucursalId is always applied. When AV9SucursalId is nonzero, the next clause adds a
         // second condition on the same column, so a row must satisfy both.
         AddWhere(sWhereString, "(T2.[SucursalId] = @SucursalId)");
         AddWhere(sWhereString, "(T2.[VentaEstatus] = 'E')");
         if ( ! (0==AV9SucursalId) )
         {
            AddWhere(sWhereString, "(T2.[SucursalId] = @AV9SucursalId)");
         }
         else
         {
            GXv_int7[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV10FechaInicial) && ! (DateTime.MinValue==AV11FechaFinal) )
         {
            AddWhere(sWhereString, "(T2.[VentaFecha] >= @AV10FechaInicial and T2.[VentaFecha] <= @AV11FechaFinal)");
         }
         else
         {
            GXv_int7[3] = 1;
            GXv_int7[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV10FechaInicial) && (DateTime.MinValue==AV11FechaFinal) )
         {
            AddWhere(sWhereString, "(T2.[VentaFecha] = @AV10FechaInicial)");
         }
         else
         {
            GXv_int7[5] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object8[0] = scmdbuf;
         GXv_Object8[1] = GXv_int7;
         return GXv_Object8 ;
      }

      /// <summary>
      /// Maps cursor numbers 2, 4 and 5 to their builders and unpacks dynConstraints by position,
      /// with casts that must match the types the caller supplies; any other number goes to the
      /// base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_P001J4(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[5] );
               case 4 :
                     return conditional_P001J6(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
               case 5 :
                     return conditional_P001J7(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first so def is filled before it is indexed; the returned array
      /// keeps the def order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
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
       // Builds the definitions only once; later calls reuse the static array.
       if ( def == null )
       {
          // P001J2 takes the branch id as its only parameter. For P001J4, P001J6 and P001J7 the
          // SQL text comes from getDynamicStatement, and their ParDef lists must match the slot
          // order flagged there. @AV10FechaInicial is listed twice because the range clause and
          // the single-day clause each bind it.
          def = new CursorDef[] {
              new CursorDef("P001J2", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @AV9SucursalId ORDER BY [SucursalId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
              new ParDef("@AV9SucursalId",GXType.Int16,4,0)
              }, 1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001J3", "SELECT [ServicioId], [ServicioNombre] FROM [Servicio] ORDER BY [ServicioId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
              }, 100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001J4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {
             new ParDef("@AV12ServicioId",GXType.Int16,4,0) ,
             new ParDef("@AV9SucursalId",GXType.Int16,4,0) ,
             new ParDef("@AV10FechaInicial",GXType.Date,8,0) ,
             new ParDef("@AV11FechaFinal",GXType.Date,8,0) ,
             new ParDef("@AV10FechaInicial",GXType.Date,8,0)
             }, 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001J5", "SELECT [ProductoId], [ProductoNombre] FROM [Producto] ORDER BY [ProductoId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
              }, 100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001J6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {
             new ParDef("@AV9SucursalId",GXType.Int16,4,0)
             }, 100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001J7", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {
             new ParDef("@AV13ProductoId",GXType.Int16,4,0) ,
             new ParDef("@SucursalId",GXType.Int16,4,0) ,
             new ParDef("@AV9SucursalId",GXType.Int16,4,0) ,
             new ParDef("@AV10FechaInicial",GXType.Date,8,0) ,
             new ParDef("@AV11FechaFinal",GXType.Date,8,0) ,
             new ParDef("@AV10FechaInicial",GXType.Date,8,0)
             }, 1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's one-element arrays: column 1 as a short into
    /// buf[0], and, for cursors 0, 1 and 3, column 2 as a string of up to 200 characters into
    /// buf[1].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 200);
                break;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 200);
                break;
             // The COUNT(*) of cursor 2 is read as a short.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                break;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 200);
                break;
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                break;
             // The SUM of cursor 5 is also read as a short.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                break;
       }
    }

 }

}
