/*
 * Declares the data layer's two statements on the Cita table. The first reads one appointment's id
 * and status by its id. The second writes a new status to that same row, and getResults copies the
 * read's columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of cita_bc: an appointment read by its id, and its status written back.
   /// </summary>
   public class cita_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once on first use and shared by every instance. A cursor's number is its index in
      /// this array, which is also the number getCursors and getResults use.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Must run before def is indexed; on any call after the first it leaves the array as it
         // is.
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0])
            ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // A null check with no lock: two first calls that overlap may each build the array, and
         // the later assignment wins.
         if ( def == null )
         {
            def= new CursorDef[] {
               new CursorDef("BC00022", "SELECT [CitaId], [CitaEstatus] FROM [Cita] WHERE [CitaId] = @CitaId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@CitaId", GXType.Int32,7,0)}, 1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC00023", "UPDATE [Cita] SET [CitaEstatus]=@CitaEstatus  WHERE [CitaId] = @CitaId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@CitaEstatus", GXType.NChar,1,0) ,new ParDef("@CitaId", GXType.Int32,7,0)})
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the read returns rows. Column 1 goes to the int buffer, and column 2 is read
               // as a single character, which matches the NChar(1) status parameter of the UPDATE.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }
   }

}
