/*
 * Declares the three read-only lookups of the sign-in, each returning at most one row through TOP
 * 1. Cursor 0 finds the user by id using UPPER on both sides. Cursors 1 and 2 take the stored id
 * and return the lowest branch/profile pair and the lowest warehouse/profile pair by their ORDER
 * BY, each joined to Perfil for the profile's key. getResults copies those columns into the
 * caller's buffers in SELECT order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The sign-in's queries: the user by id (in any case, as guardausuarios finds it), then the
   /// user's first branch profile and first warehouse profile with their profile keys.
   /// </summary>
   public class login__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
            ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Built on first use and shared by all instances. Its index is each cursor's number in
      /// getCursors, getResults and the page's buffers.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000A2;
            prmH000A2 = new Object[] {
            new ParDef("@UsuarioId",GXType.NChar,12,0)
            };
            Object[] prmH000A3;
            prmH000A3 = new Object[] {
            new ParDef("@UsuarioId",GXType.NChar,12,0)
            };
            Object[] prmH000A4;
            prmH000A4 = new Object[] {
            new ParDef("@UsuarioId",GXType.NChar,12,0)
            };
            // The user-id parameter is NChar(12), matching the 12 characters getResults reads for
            // the id. Cursor 0's ORDER BY makes the choice among ids equal apart from case
            // deterministic. Cursors 1 and 2 compare the id exactly.
            def= new CursorDef[] {
                new CursorDef("H000A2", "SELECT TOP 1 [UsuarioId], [UsuarioKey], [UsuarioContrasena] FROM [Usuario] WHERE UPPER([UsuarioId]) = UPPER(@UsuarioId) ORDER BY [UsuarioId] ",false, GxErrorMask.GX_NOMASK, false, this,prmH000A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000A3", "SELECT TOP 1 T1.[SucursalId], T1.[PerfilId], T2.[PerfilClave] FROM ([UsuarioSucursalPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[PerfilId]) WHERE T1.[UsuarioId] = @UsuarioId ORDER BY T1.[UsuarioId], T1.[SucursalId], T1.[PerfilId] ",false, GxErrorMask.GX_NOMASK, false, this,prmH000A3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000A4", "SELECT TOP 1 T1.[AlmacenId], T1.[AlmacenPerfilId], T2.[PerfilClave] FROM ([UsuarioAlmacenAlmacenPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[AlmacenPerfilId]) WHERE T1.[UsuarioId] = @UsuarioId ORDER BY T1.[UsuarioId], T1.[AlmacenId], T1.[AlmacenPerfilId] ",false, GxErrorMask.GX_NOMASK, false, this,prmH000A4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Id as a fixed 12-character string; key and stored password as variable-length
               // strings.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Branch and profile ids, then the profile key as four characters. Cursor 2 is the
               // same except that its warehouse id is an int.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 4);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 4);
                  return;
         }
      }
   }

}
