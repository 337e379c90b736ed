/*
 * Defines the six SQL cursors used by podologosueldocomisiones and copies their rows into its
 * buffers. getCursors builds the definitions once into the static def array and wraps each in a
 * ForEachCursor. Cursors 0, 1, 4 and 5 hold only the placeholder text "scmdbuf"; their SQL is
 * asked for through getDynamicStatement, which passes the cursor number on to one conditional_
 * method. Each conditional_ method returns the SQL together with a flag array, one slot per
 * parameter of that cursor's ParDef list, where 1 marks a parameter whose condition was left out
 * of the text. getResults then fills the caller's typed one-element arrays from the current row.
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
   /// The cursors of podologosueldocomisiones, in the order of its buffers: the active podiatrists
   /// of the branch, their attended appointments, the commission of each service by branch and
   /// podiatrist type, their schedule days, their absences and their delivered sales.
   /// </summary>
   public class podologosueldocomisiones__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one set of definitions. It is filled on the first call to
      /// cursorDefinitions and reused after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Podiatrists by branch, with the weekly salary the branch pays them. A branch or podiatrist
      /// of 0 drops its condition, and its parameter with it.
      /// </summary>
      protected Object[] conditional_P001N2( IGxContext context ,
                                             short AV8PodologoId ,
                                             short A3PodologoId ,
                                             string A197PodologoEstatus ,
                                             short AV9SucursalId ,
                                             short A11SucursalId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per entry of prmP001N2, in its order: slot 0 is @AV9SucursalId and slot 1 is
         // @AV8PodologoId. A 1 tells the caller to skip binding that parameter, because its
         // condition is not in the SQL.
         short[] GXv_int1 = new short[2] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT T2.[PodologoTipo], T1.[PodologoId], T1.[SucursalId], T2.[PodologoEstatus], T2.[PodologoSueldoDiario], T2.[PodologoNombre], T2.[PodologoAtiendeCitas], T1.[PodologoSueldoSemanal] FROM ([PodologoSucursal] T1 INNER JOIN [Podologo] T2 ON T2.[PodologoId] = T1.[PodologoId])";
         // The status literal is always present and has no parameter, so it takes no flag slot.
         AddWhere(sWhereString, "(T2.[PodologoEstatus] = 'A')");
         // Example: branch 3 with podiatrist 0 keeps only the branch condition and gives flags {0,
         // 1}; both set to 0 keep only the status filter and give flags {1, 1}.
         if ( ! (0==AV9SucursalId) )
         {
            AddWhere(sWhereString, "(T1.[SucursalId] = @AV9SucursalId)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV8PodologoId) )
         {
            AddWhere(sWhereString, "(T1.[PodologoId] = @AV8PodologoId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The collected conditions go after the FROM clause and before the ORDER BY, so they must
         // be appended first.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[PodologoId], T1.[SucursalId]";
         // Slot 0 is the SQL and slot 1 is the flag array; getDynamicStatement returns this pair
         // as it is.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The podiatrist's attended appointments at the branch, from and to the given dates when
      /// they are set.
      /// </summary>
      protected Object[] conditional_P001N3( IGxContext context ,
                                             short AV9SucursalId ,
                                             DateTime AV12FechaInicial ,
                                             DateTime AV11FechaFinal ,
                                             short A11SucursalId ,
                                             DateTime A18CitaFecha ,
                                             string A55CitaEstatus ,
                                             short A3PodologoId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Five flags, one per entry of prmP001N3. Slots 0 and 1 (the row's podiatrist and branch)
         // are always bound, slot 2 is the optional branch, and slots 3 and 4 are the dates, which
         // AddPeriodWhere sets starting at 3.
         short[] GXv_int3 = new short[5] ;
         Object[] GXv_Object4 = new Object[2] ;
         scmdbuf = "SELECT [PodologoId], [SucursalId], [CitaId], [CitaFecha], [CitaEstatus] FROM [Cita]";
         // This condition is always added, so @PodologoId and @SucursalId never get a skip flag.
         // When a branch is also requested, the branch column is tested twice: once against
         // @SucursalId and once against @AV9SucursalId.
         AddWhere(sWhereString, "([PodologoId] = @PodologoId and [SucursalId] = @SucursalId)");
         AddWhere(sWhereString, "([CitaEstatus] = 'T')");
         if ( ! (0==AV9SucursalId) )
         {
            AddWhere(sWhereString, "([SucursalId] = @AV9SucursalId)");
         }
         else
         {
            // Slot 2 belongs to @AV9SucursalId.
            GXv_int3[2] = 1;
         }
         // Passing 3 gives the start date slot 3 and the end date slot 4, which matches the
         // positions of @AV12FechaInicial and @AV11FechaFinal in prmP001N3.
         AddPeriodWhere(sWhereString, GXv_int3, 3, "[CitaFecha]", AV12FechaInicial, AV11FechaFinal);
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [CitaId]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The podiatrist's absences, from and to the given dates when they are set.
      /// </summary>
      protected Object[] conditional_P001N6( IGxContext context ,
                                             DateTime AV12FechaInicial ,
                                             DateTime AV11FechaFinal ,
                                             DateTime A193AusentismoFecha ,
                                             short A3PodologoId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Three flags for prmP001N6: slot 0 is @PodologoId, which is always bound, and slots 1
         // and 2 are the dates.
         short[] GXv_int5 = new short[3] ;
         Object[] GXv_Object6 = new Object[2] ;
         scmdbuf = "SELECT [PodologoId], [AusentismoFecha], [AusentismoJustificado], [AusentismoId] FROM [Ausentismo]";
         // Absences are filtered by podiatrist only, with no branch condition, unlike the
         // appointment and sales cursors.
         AddWhere(sWhereString, "([PodologoId] = @PodologoId)");
         // Example: with both dates empty, only the podiatrist condition remains and the flags are
         // {0, 1, 1}.
         AddPeriodWhere(sWhereString, GXv_int5, 1, "[AusentismoFecha]", AV12FechaInicial, AV11FechaFinal);
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [AusentismoId]";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// The podiatrist's delivered sales at the branch, from and to the given dates when they are
      /// set.
      /// </summary>
      protected Object[] conditional_P001N7( IGxContext context ,
                                             DateTime AV12FechaInicial ,
                                             DateTime AV11FechaFinal ,
                                             DateTime A141VentaFecha ,
                                             string A179VentaEstatus ,
                                             short A3PodologoId ,
                                             short A11SucursalId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Four flags for prmP001N7: the podiatrist and branch in slots 0 and 1, always bound, and
         // the dates in slots 2 and 3.
         short[] GXv_int7 = new short[4] ;
         Object[] GXv_Object8 = new Object[2] ;
         scmdbuf = "SELECT [PodologoId], [SucursalId], [VentaEstatus], [VentaFecha], [VentaId], [VentaTotalComisiones] FROM [Venta]";
         AddWhere(sWhereString, "([PodologoId] = @PodologoId and [SucursalId] = @SucursalId)");
         // Only sales with status 'E' are read; this literal takes no flag slot.
         AddWhere(sWhereString, "([VentaEstatus] = 'E')");
         AddPeriodWhere(sWhereString, GXv_int7, 2, "[VentaFecha]", AV12FechaInicial, AV11FechaFinal);
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [VentaId]";
         GXv_Object8[0] = scmdbuf;
         GXv_Object8[1] = GXv_int7;
         return GXv_Object8 ;
      }

      /// <summary>
      /// The period's conditions on a date column, whose two parameters start at position first:
      /// each date that is empty leaves out its condition and flags its parameter.
      /// </summary>
      private void AddPeriodWhere( StringBuilder sWhereString ,
                                   short[] skip ,
                                   int first ,
                                   string column ,
                                   DateTime AV12FechaInicial ,
                                   DateTime AV11FechaFinal )
      {
         // DateTime.MinValue counts as an empty date. A set date adds an inclusive bound on the
         // column. Example: with first = 2, a set start and an empty end add only the >=
         // condition, set skip[3] to 1 and leave skip[2] at 0.
         if ( ! (DateTime.MinValue==AV12FechaInicial) )
         {
            // Only the column name is written into the text; the date itself goes in through the
            // named parameter.
            AddWhere(sWhereString, "("+column+" >= @AV12FechaInicial)");
         }
         else
         {
            skip[first] = 1;
         }
         if ( ! (DateTime.MinValue==AV11FechaFinal) )
         {
            AddWhere(sWhereString, "("+column+" <= @AV11FechaFinal)");
         }
         else
         {
            skip[first+1] = 1;
         }
      }

      /// <summary>
      /// Returns the SQL and skip flags for the dynamic cursors 0, 1, 4 and 5. Each cast unboxes
      /// dynConstraints by position, so the caller must supply values in the order and types of the
      /// matching conditional_ signature; otherwise the unboxing throws InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P001N2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] );
               case 1 :
                     return conditional_P001N3(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] );
               case 4 :
                     return conditional_P001N6(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] );
               case 5 :
                     return conditional_P001N7(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
         }
         // Cursors 2 and 3 carry fixed SQL in their CursorDef, so they go to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// A cursor's position in this array is the number that getDynamicStatement and getResults
      /// switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because def stays null until cursorDefinitions has built it.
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

      /// <summary>
      /// The podiatrist's id is nullable in the appointments, absences and sales, so those cursors
      /// take its null flag before its value.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Builds the definitions only when none exist yet; later calls return at once and keep
         // the same array.
         if ( def == null )
         {
            Object[] prmP001N2;
            // Each flag array from a conditional_ method indexes these lists by position, so the
            // order of the entries must stay in step with the slots those methods set.
            prmP001N2 = new Object[] {
            new ParDef("@AV9SucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV8PodologoId",GXType.Int16,4,0)
            };
            Object[] prmP001N3;
            prmP001N3 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV9SucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV12FechaInicial",GXType.Date,8,0) ,
            new ParDef("@AV11FechaFinal",GXType.Date,8,0)
            };
            Object[] prmP001N4;
            // P001N4 joins each service of one appointment to its commission row for the given
            // branch and podiatrist type. A service with no commission row for that pair yields no
            // row.
            prmP001N4 = new Object[] {
            new ParDef("@SucursalId",GXType.Int16,4,0) ,
            new ParDef("@PodologoTipo",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CitaId",GXType.Int32,7,0)
            };
            Object[] prmP001N5;
            // P001N5 returns one row per schedule day of the podiatrist at the branch, ordered by
            // day.
            prmP001N5 = new Object[] {
            new ParDef("@AV8PodologoId",GXType.Int16,4,0) ,
            new ParDef("@AV9SucursalId",GXType.Int16,4,0)
            };
            Object[] prmP001N6;
            prmP001N6 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@AV12FechaInicial",GXType.Date,8,0) ,
            new ParDef("@AV11FechaFinal",GXType.Date,8,0)
            };
            Object[] prmP001N7;
            prmP001N7 = new Object[] {
            new ParDef("@PodologoId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV12FechaInicial",GXType.Date,8,0) ,
            new ParDef("@AV11FechaFinal",GXType.Date,8,0)
            };
            // The order of this array fixes the cursor numbers 0 to 5. The four entries with
            // "scmdbuf" get their real text from getDynamicStatement.
            def= new CursorDef[] {
                new CursorDef("P001N2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001N2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001N3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001N3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001N4", "SELECT T3.[SucursalId], T3.[PodologoTipo], T1.[CitaId], T1.[ServicioId], T2.[ServicioNombre], T3.[ServicioComision] FROM (([CitaServicios] T1 INNER JOIN [Servicio] T2 ON T2.[ServicioId] = T1.[ServicioId]) INNER JOIN [ServicioSucursalComision] T3 ON T3.[ServicioId] = T1.[ServicioId]) WHERE T3.[SucursalId] = @SucursalId and T3.[PodologoTipo] = @PodologoTipo and T1.[CitaId] = @CitaId ORDER BY T1.[CitaId], T1.[ServicioId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001N4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001N5", "SELECT [PodologoId], [SucursalId], [PodologoHorarioSucursalDia] FROM [PodologoSucursalHorario] WHERE [PodologoId] = @AV8PodologoId and [SucursalId] = @AV9SucursalId ORDER BY [PodologoId], [SucursalId], [PodologoHorarioSucursalDia] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001N5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001N6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001N6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001N7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001N7,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers, in the order that initialize bound them. The
      /// null flags of the podiatrist type and of the absent podiatrist's id come from their
      /// columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Buffer slots follow the SELECT's columns, except that a null flag takes its own slot
         // right after its column, which moves every later column up one slot.
         switch ( cursor )
         {
               // Example: PodologoTipo fills slot 0 and its null flag slot 1, so column 2
               // (PodologoId) lands in slot 2 and the weekly salary, column 8, in slot 8. The
               // daily salary is read as a short, while the weekly salary is read as a decimal.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 200);
                  ((bool[]) buf[7])[0] = rslt.getBool(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  break;
               // Appointment row: podiatrist, branch, appointment id, date and status, one slot
               // per column.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  break;
               // One service of the appointment with its name and commission; the commission is
               // read as a decimal into slot 5.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 200);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  break;
               // Schedule row: podiatrist, branch and the day value, all shorts.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
               // Absence row: the podiatrist's null flag takes slot 1, so the date, the justified
               // flag and the absence id move to slots 2 to 4.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.getBool(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  break;
               // Sales row: the status is read with a width of 1, and the total commissions arrive
               // as a decimal in slot 5.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  // A cursor number outside 0 to 5 matches no case and leaves the buffers
                  // untouched.
                  break;
         }
      }

   }

}
