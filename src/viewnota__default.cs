/*
 * Supplies the SQL cursors for viewing a Nota. One cursor lists every Sucursal row ordered by
 * SucursalId. The other reads the Nota matching both a NotaId and an AlmacenId, joined to its
 * Sucursal for the name. getCursors builds the shared static definitions on first use and wraps
 * each in a ForEachCursor. getResults then copies each fetched row into the caller's buffers by
 * cursor index, so the order of the definitions must match its case numbers.
 */
using GeneXus.Mime;
using System ;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Programs;
using log4net;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using com.genexus.search;
using GeneXus.Search;
using GeneXus.Http.Client;
using System.Web.Services ;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
   public class viewnota__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built once; cursor numbers 0 and 1 are positions in this
      /// array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Built only while still null, so later calls reuse the same definitions.
         if ( def == null )
         {
            Object[] prmH002T2 ;
            prmH002T2 = new Object[] {
            } ;
            Object[] prmH002T3 ;
            // These two parameters feed the @AV12NotaId and @AV13AlmacenId placeholders in the
            // second query.
            prmH002T3 = new Object[] {
            new ParDef("@AV12NotaId",GXType.Int32,9,0) ,
            new ParDef("@AV13AlmacenId",GXType.Int32,9,0)
            } ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H002T2", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002T2, 100,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H002T3", "SELECT T1.[SucursalId], T1.[AlmacenId], T1.[NotaId], T2.[SucursalNombre] FROM ([Nota] T1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = T1.[SucursalId]) WHERE (T1.[NotaId] = @AV12NotaId and T1.[AlmacenId] = @AV13AlmacenId) AND (T1.[NotaId] = @AV12NotaId and T1.[AlmacenId] = @AV13AlmacenId) ORDER BY T1.[NotaId], T1.[AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002T3, 1,GxCacheFrequency.OFF ,false,true)
            };
         }
      }

      /// <summary>
      /// Each case writes one row into element 0 of the typed arrays in buf, in SELECT column
      /// order; any other cursor number leaves buf untouched.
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
               // For the Nota query the slots are SucursalId, AlmacenId, NotaId and
               // SucursalNombre, with SucursalId read as a short.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 200);
                  break;
         }
      }

}

}
