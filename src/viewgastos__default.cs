/*
 * Runs two read-only lookups on the Gastos table, each filtered by a branch id and a month-year
 * value and returning month-year, branch id and monthly budget. getCursors builds the shared query
 * definitions on first use and wraps each in a forward-only cursor. getResults then copies the
 * current row's three columns into caller-supplied arrays, with the cursor index choosing the
 * layout.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class viewgastos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it; it is filled on the first getCursors call and reused
      /// afterwards.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         // Array positions follow the order of def, so index 0 is H002S2 and index 1 is H002S3,
         // the same indices getResults switches on.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions only while def is still null, so later calls skip this block.
         if ( def == null )
         {
            Object[] prmH002S2;
            prmH002S2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV12SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV13GastosMesAnio",GeneXus.Data.GXType.Int32,6,0)
            };
            Object[] prmH002S3;
            prmH002S3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV12SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV13GastosMesAnio",GeneXus.Data.GXType.Int32,6,0)
            };
            // Both queries list the same three columns in the same order, which getResults reads
            // by ordinal 1 to 3.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H002S2", "SELECT [GastosMesAnio], [SucursalId], [GastosMesPresupuesto] FROM [Gastos] WHERE [SucursalId] = @AV12SucursalId and [GastosMesAnio] = @AV13GastosMesAnio ORDER BY [SucursalId], [GastosMesAnio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002S2, 1,GxCacheFrequency.OFF ,true,true)
               ,new GeneXus.Data.NTier.ADO.CursorDef("H002S3", "SELECT [GastosMesAnio], [SucursalId], [GastosMesPresupuesto] FROM [Gastos] WHERE ([SucursalId] = @AV12SucursalId and [GastosMesAnio] = @AV13GastosMesAnio) AND ([SucursalId] = @AV12SucursalId and [GastosMesAnio] = @AV13GastosMesAnio) ORDER BY [SucursalId], [GastosMesAnio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002S3, 1,GxCacheFrequency.OFF ,false,true)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // An index other than 0 or 1 matches no case, and buf is left unchanged.
         switch ( cursor )
         {
               // The caller must pass an int[], a short[] and a decimal[] in buf slots 0 to 2, or
               // the casts throw InvalidCastException.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  return;
         }
      }

   }

}
