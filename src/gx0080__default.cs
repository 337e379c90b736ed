/*
 * Builds the SQL for a paged lookup over the SalidaMaterial table and for a row count under the
 * same filters, and maps parameters and result columns for both. getCursors first fills the shared
 * static cursor definitions. getDynamicStatement then picks a builder by cursor index: 0 returns a
 * filtered, ordered page of four columns, and 1 returns COUNT(*). Each builder returns the SQL
 * text together with a short array that flags which optional filters were left out. getResults
 * copies each fetched row into the caller's buffers in SELECT column order.
 */
using System;
namespace GeneXus.Programs {
   public class gx0080__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built once, on the first call to cursorDefinitions; index 0 is
      /// the page cursor and index 1 is the count cursor.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns the SQL text and a flags array. The id lower bound is always applied. Each other
      /// filter is added only when its value is nonzero: for example, AV7cSucursalId = 3 adds
      /// SucursalId &gt;= 3, while 0 adds nothing.
      /// </summary>
      protected object[] conditional_H00142( GeneXus.Application.IGxContext context ,
                                             short AV7cSucursalId ,
                                             short AV8cSalidaMaterialTotal ,
                                             short AV9cSalidaMaterialResta ,
                                             short A11SucursalId ,
                                             short A51SalidaMaterialTotal ,
                                             short A54SalidaMaterialResta ,
                                             short AV6cSalidaMaterialId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Seven slots, one per entry of prmH00142 in order; slots 1 to 3 match the SucursalId,
         // Total and Resta parameters.
         short[] GXv_int1 = new short[7] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = " [SalidaMaterialResta], [SalidaMaterialTotal], [SucursalId], [SalidaMaterialId]" ;
         scmdbuf += " FROM [SalidaMaterial]" ;
         string sOrderString = "" ;
         AddWhere(sWhereString, "([SalidaMaterialId] >= @AV6cSalidaMaterialId)");
         if ( ! (0==AV7cSucursalId) )
         {
            AddWhere(sWhereString, "([SucursalId] >= @AV7cSucursalId)");
         }
         else
         {
            // Marks slot 1, the @AV7cSucursalId position, because its clause was left out of the
            // SQL.
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV8cSalidaMaterialTotal) )
         {
            AddWhere(sWhereString, "([SalidaMaterialTotal] >= @AV8cSalidaMaterialTotal)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV9cSalidaMaterialResta) )
         {
            AddWhere(sWhereString, "([SalidaMaterialResta] >= @AV9cSalidaMaterialResta)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // SQL Server's OFFSET ... FETCH needs an ORDER BY, and sorting by the id gives the pages
         // a defined sequence.
         sOrderString += " ORDER BY [SalidaMaterialId]" ;
         scmdbuf = "SELECT " + scmdbuf;
         // Skips @GXPagingFrom2 rows, then takes @GXPagingTo2 rows, or up to 1e9 rows when that
         // value is zero or negative. For example, from 20 and to 10 returns rows 21 to 30 of the
         // ordering. The two uses of @GXPagingTo2 match the two entries of that name in prmH00142.
         scmdbuf = scmdbuf + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Applies the same filters as the page query but returns COUNT(*) with no ordering or
      /// paging, so the total across all pages can be read in one row.
      /// </summary>
      protected object[] conditional_H00143( GeneXus.Application.IGxContext context ,
                                             short AV7cSucursalId ,
                                             short AV8cSalidaMaterialTotal ,
                                             short AV9cSalidaMaterialResta ,
                                             short A11SucursalId ,
                                             short A51SalidaMaterialTotal ,
                                             short A54SalidaMaterialResta ,
                                             short AV6cSalidaMaterialId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Four slots, matching the four entries of prmH00143 in order.
         short[] GXv_int3 = new short[4] ;
         Object[] GXv_Object4 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM [SalidaMaterial]" ;
         AddWhere(sWhereString, "([SalidaMaterialId] >= @AV6cSalidaMaterialId)");
         if ( ! (0==AV7cSucursalId) )
         {
            AddWhere(sWhereString, "([SucursalId] >= @AV7cSucursalId)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (0==AV8cSalidaMaterialTotal) )
         {
            AddWhere(sWhereString, "([SalidaMaterialTotal] >= @AV8cSalidaMaterialTotal)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! (0==AV9cSalidaMaterialResta) )
         {
            AddWhere(sWhereString, "([SalidaMaterialResta] >= @AV9cSalidaMaterialResta)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// dynConstraints must hold seven boxed short values in parameter order, since each is
      /// unboxed with a cast to short. Cursor indexes other than 0 and 1 fall back to the base
      /// class.
      /// </summary>
      public override object [] getDynamicStatement( int cursor ,
                                                     GeneXus.Application.IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00142(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] );
               case 1 :
                     return conditional_H00143(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Populates def before it is indexed below; without this call the static array could
         // still be null.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls keep the existing array.
         if ( def == null )
         {
            Object[] prmH00142;
             // Parameter order must match the slot order of the flags array returned by
             // conditional_H00142.
             prmH00142 = new Object[] {
             new GeneXus.Data.ADO.ParDef("@AV6cSalidaMaterialId",GeneXus.Data.GXType.Int16,4,0) ,
             new GeneXus.Data.ADO.ParDef("@AV7cSucursalId",GeneXus.Data.GXType.Int16,4,0) ,
             new GeneXus.Data.ADO.ParDef("@AV8cSalidaMaterialTotal",GeneXus.Data.GXType.Int16,4,0) ,
             new GeneXus.Data.ADO.ParDef("@AV9cSalidaMaterialResta",GeneXus.Data.GXType.Int16,4,0) ,
             new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0) ,
             new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GeneXus.Data.GXType.Int32,9,0) ,
             new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GeneXus.Data.GXType.Int32,9,0)
             } ;
             Object[] prmH00143;
             prmH00143 = new Object[] {
             new GeneXus.Data.ADO.ParDef("@AV6cSalidaMaterialId",GeneXus.Data.GXType.Int16,4,0) ,
             new GeneXus.Data.ADO.ParDef("@AV7cSucursalId",GeneXus.Data.GXType.Int16,4,0) ,
             new GeneXus.Data.ADO.ParDef("@AV8cSalidaMaterialTotal",GeneXus.Data.GXType.Int16,4,0) ,
             new GeneXus.Data.ADO.ParDef("@AV9cSalidaMaterialResta",GeneXus.Data.GXType.Int16,4,0)
             } ;
             // Cursor names and array positions here line up with the cursor indexes handled in
             // getDynamicStatement and getResults.
             def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H00142", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00142, 11,GeneXus.Data.GxCacheFrequency.OFF ,false,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H00143", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00143, 1,GeneXus.Data.GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order follows the SELECT list: Resta, Total, SucursalId, then Id, into
               // buf[0] to buf[3].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // The single COUNT(*) value is read as a long into the first element of buf[0].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         // Explicit interface implementation that forwards to the class's own setParameters with
         // the same arguments.
         setParameters(cursor, stmt, parms) ;
      }

   }

}
