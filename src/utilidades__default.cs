/*
 * Defines one read-only cursor that lists every branch's id and name, sorted by name, and copies
 * each fetched row into the caller's buffers. The definition is built once into a static array
 * that all instances share.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The page's one query: the branches for its branch list, by name.
   /// </summary>
   public class utilidades__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Because def is static, the definition is created on the first call and reused by every
         // later call.
         if ( def == null )
         {
            Object[] prmH004B2;
            prmH004B2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("H004B2", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004B2,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes into a short buffer and column 2 into a string of up to 200
               // characters. Any other cursor number leaves the buffers untouched.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  return;
         }
      }
   }

}
