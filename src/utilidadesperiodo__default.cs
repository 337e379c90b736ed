/*
 * Provides the five cursors of a period report: all branches or a single one, each branch's
 * attended appointments (status 'T') with their services, and its delivered sales (status 'E')
 * with their products. For cursors 0, 1 and 3, getDynamicStatement builds the SQL at run time from
 * the filter values. It returns that SQL together with an array of flags marking which declared
 * parameters the WHERE clause leaves out. Cursors 2 and 4 are fixed lookups by appointment id or
 * sale id. getResults copies each row into the buffers, picking the layout by cursor number.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of utilidadesperiodo, in the order of its buffers: the branches, each branch's
   /// attended appointments and their services, and its delivered sales and their products.
   /// </summary>
   public class utilidadesperiodo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled once by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// One branch, or every branch when the id is 0.
      /// </summary>
      protected Object[] conditional_P001I2( IGxContext context ,
                                             short AV17SucursalId ,
                                             short A11SucursalId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Holds one flag per parameter of prmP001I2. A 1 marks a parameter that the built SQL
         // does not name.
         short[] GXv_int1 = new short[1] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal]";
         // An id of 0 means every branch: no condition is added and the only parameter is flagged.
         // With id 3, only the equality on [SucursalId] is added and the flag stays 0.
         if ( ! (0==AV17SucursalId) )
         {
            AddWhere(sWhereString, "([SucursalId] = @AV17SucursalId)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [SucursalId]";
         // Element 0 is the SQL text and element 1 the flags. getDynamicStatement passes this pair
         // on unchanged.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The branch's attended appointments with their total, form of payment and commission, and
      /// the type of the podiatrist who gave them. Both dates give a range; a start date alone
      /// gives that day.
      /// </summary>
      protected Object[] conditional_P001I3( IGxContext context ,
                                             DateTime AV11FechaInicial ,
                                             DateTime AV10FechaFinal ,
                                             DateTime A18CitaFecha ,
                                             short A11SucursalId ,
                                             short AV17SucursalId ,
                                             string A55CitaEstatus )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Four flags, in prmP001I3's order: branch id, start date, end date, start date again.
         short[] GXv_int3 = new short[4] ;
         Object[] GXv_Object4 = new Object[2] ;
         // The LEFT JOIN keeps appointments that have no matching podiatrist row. For those,
         // PodologoTipo comes back null, and getResults records that.
         scmdbuf = "SELECT T1.[PodologoId], T1.[CitaId], T2.[PodologoTipo], T1.[CitaEstatus], T1.[CitaFecha], T1.[SucursalId], T1.[CitaTotal], T1.[CitaFormaPago], T1.[ComisionCitas] FROM ([Cita] T1 LEFT JOIN [Podologo] T2 ON T2.[PodologoId] = T1.[PodologoId])";
         // The attended-status condition is always applied, whatever the branch and date filters
         // are.
         AddWhere(sWhereString, "(T1.[CitaEstatus] = 'T')");
         if ( ! (0==AV17SucursalId) )
         {
            AddWhere(sWhereString, "(T1.[SucursalId] = @AV17SucursalId)");
         }
         else
         {
            // Branch 0 means every branch, so parameter 0 is flagged.
            GXv_int3[0] = 1;
         }
         // The date flags occupy positions 1 to 3, after the branch id. With both dates set,
         // positions 1 and 2 are used and 3 stays flagged. With only a start date, position 3 is
         // used and 1 and 2 stay flagged.
         AddDateWhere(sWhereString, GXv_int3, 1, "T1.[CitaFecha]", "@AV11FechaInicial", "@AV10FechaFinal", AV11FechaInicial, AV10FechaFinal);
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[CitaId]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The branch's delivered sales with their total, form of payment and commissions, over the
      /// same dates as the appointments.
      /// </summary>
      protected Object[] conditional_P001I5( IGxContext context ,
                                             short AV17SucursalId ,
                                             DateTime AV11FechaInicial ,
                                             DateTime AV10FechaFinal ,
                                             short A11SucursalId ,
                                             DateTime A141VentaFecha ,
                                             string A179VentaEstatus )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Five flags, in prmP001I5's order: @SucursalId, @AV17SucursalId, then the three date
         // parameters.
         short[] GXv_int5 = new short[5] ;
         Object[] GXv_Object6 = new Object[2] ;
         scmdbuf = "SELECT [SucursalId], [VentaId], [VentaEstatus], [VentaFecha], [VentaFormaPago], [VentaTotal], [VentaTotalComisiones] FROM [Venta]";
         // @SucursalId is parameter 0 and is never flagged, so it is always bound. When
         // AV17SucursalId is nonzero, its condition is added as well, and both must hold.
         AddWhere(sWhereString, "([SucursalId] = @SucursalId)");
         AddWhere(sWhereString, "([VentaEstatus] = 'E')");
         if ( ! (0==AV17SucursalId) )
         {
            AddWhere(sWhereString, "([SucursalId] = @AV17SucursalId)");
         }
         else
         {
            // The optional branch filter is flag 1 here, because position 0 belongs to
            // @SucursalId.
            GXv_int5[1] = 1;
         }
         // The date flags occupy positions 2 to 4, after the two branch parameters.
         AddDateWhere(sWhereString, GXv_int5, 2, "[VentaFecha]", "@AV11FechaInicial", "@AV10FechaFinal", AV11FechaInicial, AV10FechaFinal);
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [VentaId]";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// The date conditions of a cursor whose parameters from position first are the start date,
      /// the end date and the start date again: the range when both are set, the start day alone
      /// when only it is set. The parameters of the conditions left out are flagged.
      /// </summary>
      private void AddDateWhere( StringBuilder sWhereString ,
                                 short[] skip ,
                                 int first ,
                                 string column ,
                                 string fromParm ,
                                 string toParm ,
                                 DateTime from ,
                                 DateTime to )
      {
         // All three flags start at 1, so an empty date filter binds none of the date parameters.
         skip[first] = 1;
         skip[first+1] = 1;
         skip[first+2] = 1;
         // Start S and end E both set: rows with S <= column <= E match, first and first+1 are
         // unflagged, and the repeated start at first+2 stays flagged.
         if ( ! ((DateTime.MinValue==from) || (DateTime.MinValue==to)) )
         {
            AddWhere(sWhereString, "("+column+" >= "+fromParm+" and "+column+" <= "+toParm+")");
            skip[first] = 0;
            skip[first+1] = 0;
         }
         else if ( ! (DateTime.MinValue==from) )
         {
            AddWhere(sWhereString, "("+column+" = "+fromParm+")");
            skip[first+2] = 0;
         }
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // The casts follow the order in which the caller packs dynConstraints. Unboxing a value
         // of a different type throws InvalidCastException. Cursors 2 and 4 have fixed SQL and
         // fall through to the base.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P001I2(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
               case 1 :
                     return conditional_P001I3(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] );
               case 3 :
                     return conditional_P001I5(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Positions here must match def and the case numbers in getDynamicStatement and getResults.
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
       };
      }

      private void cursorDefinitions( )
      {
         // Each parameter list follows the order in which the dynamic SQL can name its parameters.
         // The start date repeats last for the single-day condition.
         if ( def == null )
         {
            Object[] prmP001I2;
            prmP001I2 = new Object[] {
            new ParDef("@AV17SucursalId",GXType.Int16,4,0)
            };
            Object[] prmP001I3;
            prmP001I3 = new Object[] {
            new ParDef("@AV17SucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV11FechaInicial",GXType.Date,8,0) ,
            new ParDef("@AV10FechaFinal",GXType.Date,8,0) ,
            new ParDef("@AV11FechaInicial",GXType.Date,8,0)
            };
            Object[] prmP001I4;
            prmP001I4 = new Object[] {
            new ParDef("@CitaId",GXType.Int32,7,0)
            };
            Object[] prmP001I5;
            prmP001I5 = new Object[] {
            new ParDef("@SucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV17SucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV11FechaInicial",GXType.Date,8,0) ,
            new ParDef("@AV10FechaFinal",GXType.Date,8,0) ,
            new ParDef("@AV11FechaInicial",GXType.Date,8,0)
            };
            Object[] prmP001I6;
            prmP001I6 = new Object[] {
            new ParDef("@VentaId",GXType.Int16,4,0)
            };
            // The service and product scans use INNER JOINs, so a detail row whose service or
            // product row is missing is skipped.
            def= new CursorDef[] {
                new CursorDef("P001I2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001I2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001I3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001I3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001I4", "SELECT T1.[CitaId], T1.[ServicioId], T2.[ServicioNombre] FROM ([CitaServicios] T1 INNER JOIN [Servicio] T2 ON T2.[ServicioId] = T1.[ServicioId]) WHERE T1.[CitaId] = @CitaId ORDER BY T1.[CitaId], T1.[ServicioId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001I4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001I5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001I5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001I6", "SELECT T1.[VentaId], T1.[ProductoId], T2.[ProductoNombre], T1.[VentaProductoCantidad] FROM ([VentaProducto] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[VentaId] = @VentaId ORDER BY T1.[VentaId], T1.[ProductoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001I6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers, in the order that initialize bound them. The
      /// podiatrist type's null flag comes from its column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each buffer index follows the column order of the cursor's SELECT.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  break;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 1);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  break;
               // Seven columns go into seven buffers. The status is fixed at 'E' by the WHERE but
               // is still read into buf[2].
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  break;
               // Sale id, product id, product name up to 200 characters, and the quantity read as
               // a short.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  break;
         }
      }

   }

}
