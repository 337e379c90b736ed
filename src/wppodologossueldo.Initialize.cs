/*
 * Sets up a web page's starting state and the database access it uses to list branches. initialize
 * gives each string field an empty value, each collection, grid, row, column and message list a
 * fresh object, and each date field its minimum value. It then links the data store provider to
 * the one-element buffers H005T2_A11SucursalId and H005T2_A12SucursalNombre, sets the date to
 * today and disables the listed grid-cell and total controls. The helper class defines one query
 * over Sucursal, and for each fetched row it copies the two columns into those same buffers.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Linq;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.GAM;
using GeneXus.WebSession;
namespace GeneXus.Programs {
   public partial class wppodologossueldo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as the page's setup override. Each assignment replaces any earlier value, so calling
      /// it again returns every field to these starting values.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Typed collection of SDTSueldoItem entries, built with the page context and the item and
         // namespace names passed here.
         AV8SDTSueldo = new GXBaseCollection<SdtSDTSueldo_SDTSueldoItem>( context, "SDTSueldoItem", "Eltarel_V22");
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblTitletext_Jsonclick = "";
         TempTags = "";
         AV6FechaInicial = DateTime.MinValue;
         AV5FechaFinal = DateTime.MinValue;
         bttCierre_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         Grid2Container = new GXWebGrid( context);
         Grid6Container = new GXWebGrid( context);
         Grid3Container = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Buffers of exactly one slot: getResults writes every fetched row into index 0, so each
         // new row overwrites the previous one and callers must read the values before the next
         // fetch.
         H005T2_A11SucursalId = new short[1] ;
         H005T2_A12SucursalNombre = new string[] {""} ;
         Gx_date = DateTime.MinValue;
         Grid1Row = new GXWebRow();
         Grid3Row = new GXWebRow();
         Grid6Row = new GXWebRow();
         Grid2Row = new GXWebRow();
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         subGrid2_Linesclass = "";
         ROClassString = "";
         subGrid6_Linesclass = "";
         subGrid3_Linesclass = "";
         subGrid1_Linesclass = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         subGrid1_Header = "";
         Grid1Column = new GXWebColumn();
         Grid2Column = new GXWebColumn();
         Grid6Column = new GXWebColumn();
         Grid3Column = new GXWebColumn();
         // The inner array for cursor 0 lists the buffers in the same order that getResults fills
         // buf[0] and buf[1]; changing that order would put the branch id and name into the wrong
         // arrays.
         pr_default = new DataStoreProvider(context, new wppodologossueldo__default(),
            new Object[][] {
                new Object[] {
               H005T2_A11SucursalId, H005T2_A12SucursalNombre
               }
            }
         );
         // Today's date is taken through the context rather than read directly from the system
         // clock.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code.
         context.Gx_err = 0;
         // Setting Enabled to 0 on these grid-cell and total controls makes them show their values
         // without allowing edits.
         edtavCtlsucursalid_Enabled = 0;
         chkavCtlpodologoatiendecitas.Enabled = 0;
         edtavCtlpodologoid_Enabled = 0;
         edtavCtlpodologonombre_Enabled = 0;
         cmbavCtlpodologotipo.Enabled = 0;
         edtavCtlpodologosueldodiario_Enabled = 0;
         edtavCtlcitaid_Enabled = 0;
         edtavCtlcitafecha_Enabled = 0;
         edtavCtlservicioid_Enabled = 0;
         edtavCtlservicionombre_Enabled = 0;
         edtavCtlserviciocomision_Enabled = 0;
         edtavCtlventaid_Enabled = 0;
         edtavCtlventafecha_Enabled = 0;
         edtavCtlventatotalcomisiones1_Enabled = 0;
         edtavCtlausentismoid_Enabled = 0;
         edtavCtlausentismofecha_Enabled = 0;
         chkavCtlausentismojustificado.Enabled = 0;
         edtavCtltotalcomisiones_Enabled = 0;
         edtavCtltotalproductos_Enabled = 0;
         edtavCtltotalausentismosjustificado_Enabled = 0;
         edtavCtlpodologosueldosemanal_Enabled = 0;
         edtavCtltotalausentismosinjustificado_Enabled = 0;
         edtavCtlsueldo_Enabled = 0;
         edtavTotalsueldospodologos_Enabled = 0;
      }

   }

   public class wppodologossueldo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use, then wraps def[0] as a ForEachCursor; position 0 in
      /// this array is the cursor number that getResults handles in case 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so one set of cursor definitions is shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the array only while it is still null; later calls reuse it.
         if ( def == null )
         {
            Object[] prmH005T2;
            // Empty parameter list, because the query has no placeholders.
            prmH005T2 = new Object[] {
            };
            // Returns every branch ordered by SucursalNombre, with result caching turned off.
            def= new CursorDef[] {
                new CursorDef("H005T2", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005T2,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's buffers; for any cursor
      /// number other than 0 it writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a short into the id buffer and column 2 as a string of up to
               // 200 characters into the name buffer.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  return;
         }
      }

   }

}
