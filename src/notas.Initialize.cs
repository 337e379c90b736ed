/*
 * Sets up the notas page's state and defines the SQL it reads. initialize resets every field,
 * allocates one-slot buffers and gives them to a DataStoreProvider backed by notas__default, and
 * cleanup releases resources afterwards. notas__default defines seven cursors over Sucursal,
 * Almacen, Nota and the NotaHistorico, NotaAbonos and NotaProducto rows of a Nota. When a row is
 * fetched, getResults copies its columns into those buffers by position, so the buffer lists and
 * the getResults cases must keep the same order. Cursor 2 has no fixed SQL: conditional_H00379
 * builds it from the filter values, adding a WHERE clause only for filters that are set and
 * flagging the parameters it leaves out.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class notas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes pending output first, then closes cursors, and closes the context's connections
      /// only when IsMain is true; otherwise the connections stay open for whoever owns the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Holds no cursors of its own to close, but cleanup still calls it before any connection is
      /// closed.
      /// </summary>
      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Brings every field to a known empty state: strings become empty, dates become
      /// DateTime.MinValue, and grids, rows, columns and message lists are new objects.
      /// DateTime.MinValue is the value conditional_H00379 treats as an unset date, so
      /// AV8FechaInicio and AV7FechaFin start out meaning no date filter.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV8FechaInicio = DateTime.MinValue;
         AV7FechaFin = DateTime.MinValue;
         AV18pPerfilClave = "";
         A82ProductoTipo = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblTitletext_Jsonclick = "";
         TempTags = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttBuscar_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         ucInnewwindow1 = new GXUserControl();
         Grid2Container = new GXWebGrid( context);
         Grid4Container = new GXWebGrid( context);
         Grid3Container = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         A142AlmacenNombre = "";
         A12SucursalNombre = "";
         A160NotaFecha = DateTime.MinValue;
         A9ProductoNombre = "";
         AV26EliminarProducto = "";
         AV38Eliminarproducto_GXI = "";
         A165NotalAbonosFecha = DateTime.MinValue;
         A170NotaAbonosComprobante = "";
         A162HistoricoFecha = DateTime.MinValue;
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each column of each cursor gets a one-element array that every fetched row overwrites;
         // the H00372 to H003713 prefixes match the cursor names defined in notas__default.
         H00372_A11SucursalId = new short[1] ;
         H00372_A12SucursalNombre = new string[] {""} ;
         H00373_A103AlmacenId = new int[1] ;
         H00379_A142AlmacenNombre = new string[] {""} ;
         H00379_A103AlmacenId = new int[1] ;
         H00379_A93NotaId = new int[1] ;
         H00379_A159NotaEstatus = new short[1] ;
         H00379_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
         H00379_A12SucursalNombre = new string[] {""} ;
         H00379_A11SucursalId = new short[1] ;
         H00379_A167NotaResta = new decimal[1] ;
         // A column that can come back null has a companion bool array, such as
         // H00379_n167NotaResta, which getResults fills from wasNull on the same column.
         H00379_n167NotaResta = new bool[] {false} ;
         H00379_A168NotaTotalAbonos = new decimal[1] ;
         H00379_n168NotaTotalAbonos = new bool[] {false} ;
         H00379_A163NotaTotal = new decimal[1] ;
         H00379_n163NotaTotal = new bool[] {false} ;
         H003710_A93NotaId = new int[1] ;
         H003710_A103AlmacenId = new int[1] ;
         H003710_A161HistoricoNotaEstatus = new short[1] ;
         H003710_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
         H003710_A109HistoricoId = new short[1] ;
         H003711_A93NotaId = new int[1] ;
         H003711_A103AlmacenId = new int[1] ;
         H003711_A172NotaComprobanteNombre = new string[] {""} ;
         H003711_A171NotaComprobanteExt = new string[] {""} ;
         H003711_A166NotaAbonosCantidad = new decimal[1] ;
         H003711_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
         H003711_A108NotaAbonosId = new short[1] ;
         H003711_A170NotaAbonosComprobante = new string[] {""} ;
         A172NotaComprobanteNombre = "";
         edtNotaAbonosComprobante_Filename = "";
         A171NotaComprobanteExt = "";
         H003712_A93NotaId = new int[1] ;
         H003712_A103AlmacenId = new int[1] ;
         H003712_A82ProductoTipo = new string[] {""} ;
         H003712_A9ProductoNombre = new string[] {""} ;
         H003712_A8ProductoId = new short[1] ;
         H003712_A190ProductoCostoSucursal = new decimal[1] ;
         H003712_A145NotaProductoCantidad = new short[1] ;
         AV21pUsuarioId = "";
         AV24pAlmacenPerfilClave = "";
         H003713_A8ProductoId = new short[1] ;
         H003713_A93NotaId = new int[1] ;
         H003713_A103AlmacenId = new int[1] ;
         H003713_A82ProductoTipo = new string[] {""} ;
         H003713_A190ProductoCostoSucursal = new decimal[1] ;
         H003713_A145NotaProductoCantidad = new short[1] ;
         AV17Titulo = "";
         AV27Nota = new SdtNota(context);
         Grid1Row = new GXWebRow();
         Grid3Row = new GXWebRow();
         Grid4Row = new GXWebRow();
         Grid2Row = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGrid2_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         subGrid4_Linesclass = "";
         // Auxiliary blob file object rooted at the application's physical path.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         subGrid3_Linesclass = "";
         subGrid1_Linesclass = "";
         imgIngresada_Jsonclick = "";
         imgCanceladasucursal_Jsonclick = "";
         imgBorrador_Jsonclick = "";
         imgAceptadaalmacen_Jsonclick = "";
         imgRechazadaalmacen_Jsonclick = "";
         imgRecibidaensucursal_Jsonclick = "";
         imgRechazadasucursal_Jsonclick = "";
         imgPendientedepago_Jsonclick = "";
         imgPagada_Jsonclick = "";
         imgEnviadaasucursal_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         subGrid1_Header = "";
         Grid1Column = new GXWebColumn();
         Grid2Column = new GXWebColumn();
         Grid4Column = new GXWebColumn();
         Grid3Column = new GXWebColumn();
         // The outer array lists one buffer group per cursor in def order, and each inner array
         // lists buffers in the buf index order getResults writes. H00379 has thirteen entries
         // because its three decimal columns each carry a null flag.
         this.pr_default = new DataStoreProvider(context, new notas__default(),
            new Object[][] {
                new Object[] {
               H00372_A11SucursalId, H00372_A12SucursalNombre
               }
               , new Object[] {
               H00373_A103AlmacenId
               }
               , new Object[] {
               H00379_A142AlmacenNombre, H00379_A103AlmacenId, H00379_A93NotaId, H00379_A159NotaEstatus, H00379_A160NotaFecha, H00379_A12SucursalNombre, H00379_A11SucursalId, H00379_A167NotaResta, H00379_n167NotaResta, H00379_A168NotaTotalAbonos,
               H00379_n168NotaTotalAbonos, H00379_A163NotaTotal, H00379_n163NotaTotal
               }
               , new Object[] {
               H003710_A93NotaId, H003710_A103AlmacenId, H003710_A161HistoricoNotaEstatus, H003710_A162HistoricoFecha, H003710_A109HistoricoId
               }
               , new Object[] {
               H003711_A93NotaId, H003711_A103AlmacenId, H003711_A172NotaComprobanteNombre, H003711_A171NotaComprobanteExt, H003711_A166NotaAbonosCantidad, H003711_A165NotalAbonosFecha, H003711_A108NotaAbonosId, H003711_A170NotaAbonosComprobante
               }
               , new Object[] {
               H003712_A93NotaId, H003712_A103AlmacenId, H003712_A82ProductoTipo, H003712_A9ProductoNombre, H003712_A8ProductoId, H003712_A190ProductoCostoSucursal, H003712_A145NotaProductoCantidad
               }
               , new Object[] {
               H003713_A8ProductoId, H003713_A93NotaId, H003713_A103AlmacenId, H003713_A82ProductoTipo, H003713_A190ProductoCostoSucursal, H003713_A145NotaProductoCantidad
               }
            }
         );
         // Starts with no error recorded in the context.
         context.Gx_err = 0;
         // A value of 0 disables both total edit controls, so the user cannot type into them.
         edtavTotalpublico_Enabled = 0;
         edtavTotalmateriaprima_Enabled = 0;
      }
   }

   /// <summary>
   /// Data-store helper for the page: it holds the shared cursor definitions, builds the filtered
   /// SQL for cursor 2 and maps result columns into the page's buffers.
   /// </summary>
   public class notas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Ensures def exists before it is indexed below.
         cursorDefinitions();
         // Index positions are fixed: 0 is H00372 over Sucursal, 1 is H00373 over Almacen, 2 is
         // the filtered Nota list H00379, 3 is H003710 over NotaHistorico, 4 is H003711 over
         // NotaAbonos, and 5 and 6 are H003712 and H003713 over NotaProducto. getResults and
         // getDynamicStatement switch on these same numbers.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6]) };
      }

      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse the static array.
         if ( def == null )
         {
            Object[] prmH00372;
            // H00372 and H00373 read whole tables, so they take no parameters.
            prmH00372 = new Object[] {
            };
            Object[] prmH00373;
            prmH00373 = new Object[] {
            };
            Object[] prmH00379;
            // Positions here line up with the flags conditional_H00379 returns. 0 is
            // AV34CargarGrid, 1 to 4 are the status and id filters, 5 is the start date for an
            // exact-date match, and 6 and 7 are the start and end of the range, which is why
            // @AV8FechaInicio appears twice.
            prmH00379 = new Object[] {
            new ParDef("@AV34CargarGrid",GXType.Boolean,4,0) ,
            new ParDef("@AV10FiltroNotaEstatus",GXType.Int16,4,0) ,
            new ParDef("@AV12FiltroSucursalId",GXType.Int16,4,0) ,
            new ParDef("@AV9FiltroAlmacenId",GXType.Int32,9,0) ,
            new ParDef("@AV11FiltroNotaId",GXType.Int32,9,0) ,
            new ParDef("@AV8FechaInicio",GXType.Date,8,0) ,
            new ParDef("@AV8FechaInicio",GXType.Date,8,0) ,
            new ParDef("@AV7FechaFin",GXType.Date,8,0)
            };
            Object[] prmH003710;
            // Detail cursors 3 to 6 each take the Nota key, NotaId then AlmacenId, in the order
            // their SQL names them.
            prmH003710 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            };
            Object[] prmH003711;
            prmH003711 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            };
            Object[] prmH003712;
            prmH003712 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            };
            Object[] prmH003713;
            prmH003713 = new Object[] {
            new ParDef("@NotaId",GXType.Int32,9,0) ,
            new ParDef("@AlmacenId",GXType.Int32,9,0)
            };
            // H00379 carries the placeholder text scmdbuf instead of SQL; its real statement comes
            // from getDynamicStatement case 2.
            def= new CursorDef[] {
                new CursorDef("H00372", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00372,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00373", "SELECT [AlmacenId] FROM [Almacen] ORDER BY [AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00373,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00379", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00379,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003710", "SELECT [NotaId], [AlmacenId], [HistoricoNotaEstatus], [HistoricoFecha], [HistoricoId] FROM [NotaHistorico] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003710,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003711", "SELECT [NotaId], [AlmacenId], [NotaComprobanteNombre], [NotaComprobanteExt], [NotaAbonosCantidad], [NotalAbonosFecha], [NotaAbonosId], [NotaAbonosComprobante] FROM [NotaAbonos] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003711,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003712", "SELECT T1.[NotaId], T1.[AlmacenId], T2.[ProductoTipo], T2.[ProductoNombre], T1.[ProductoId], T2.[ProductoCostoSucursal], T1.[NotaProductoCantidad] FROM ([NotaProducto] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[NotaId] = @NotaId and T1.[AlmacenId] = @AlmacenId ORDER BY T1.[NotaId], T1.[AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003712,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003713", "SELECT T1.[ProductoId], T1.[NotaId], T1.[AlmacenId], T2.[ProductoTipo], T2.[ProductoCostoSucursal], T1.[NotaProductoCantidad] FROM ([NotaProducto] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[NotaId] = @NotaId and T1.[AlmacenId] = @AlmacenId ORDER BY T1.[NotaId], T1.[AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003713,11, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Only cursor 2 has dynamic SQL. Its constraints arrive in an order that differs from
      /// prmH00379: the four filters and two dates come first, then A159NotaEstatus, A11SucursalId,
      /// A103AlmacenId, A93NotaId and A160NotaFecha, and AV34CargarGrid last at index 11.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                          IGxContext context ,
                          Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     // Each cast must match the boxed type at that index, or the unboxing throws
                     // an InvalidCastException.
                     return conditional_H00379(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (DateTime)dynConstraints[10] , (bool)dynConstraints[11] );
         }
         // Every other cursor falls back to the base behaviour.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies the current row into buf by cursor number. The buf index is the slot in that
      /// cursor's buffer list from initialize, while the rslt argument is the 1-based column of the
      /// SELECT.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 200) ;
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
               // Columns 8 to 10 are the COALESCE results NotaResta, NotaTotalAbonos and
               // NotaTotal. Each one is read before wasNull is checked on the same column, so
               // column 8 goes to buf[7] with its flag in buf[8], column 9 to buf[9] and buf[10],
               // and column 10 to buf[11] and buf[12].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 200) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                  ((string[]) buf[5])[0] = rslt.getString(6, 200) ;
                  ((short[]) buf[6])[0] = rslt.getShort(7) ;
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(10) ;
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  return;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  return;
               // Column 8 is read with getBLOBFile, given the extension (column 4, up to 6
               // characters) and the name (column 3) read again from the same row; the string it
               // returns is stored in buf[7].
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 200) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 6) ;
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6) ;
                  ((short[]) buf[6])[0] = rslt.getShort(7) ;
                  ((string[]) buf[7])[0] = rslt.getBLOBFile(8, rslt.getString(4, 6), rslt.getString(3, 200)) ;
                  return;
               // Cursors 5 and 6 read the same joined tables in different column orders, so their
               // buf layouts differ: ProductoTipo is column 3 here but column 4 in cursor 6, and
               // only cursor 5 reads ProductoNombre.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 200) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
                  ((short[]) buf[6])[0] = rslt.getShort(7) ;
                  return;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  return;
         }
      }

      /// <summary>
      /// Builds the SQL for cursor 2 and returns it at element 0, with the parameter flags at
      /// element 1. An unset filter adds no clause and marks its parameter instead; unset means 0
      /// for the status and ids and DateTime.MinValue for the dates.
      /// </summary>
      protected Object[] conditional_H00379( IGxContext context ,
                                             short AV10FiltroNotaEstatus ,
                                             short AV12FiltroSucursalId ,
                                             int AV9FiltroAlmacenId ,
                                             int AV11FiltroNotaId ,
                                             DateTime AV8FechaInicio ,
                                             DateTime AV7FechaFin ,
                                             short A159NotaEstatus ,
                                             short A11SucursalId ,
                                             int A103AlmacenId ,
                                             int A93NotaId ,
                                             DateTime A160NotaFecha ,
                                             bool AV34CargarGrid )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         short[] GXv_int2;
         // Holds one flag per prmH00379 parameter: it stays 0 when the parameter's clause is added
         // and becomes 1 when that clause is left out.
         GXv_int2 = new short [8] ;
         Object[] GXv_Object3;
         GXv_Object3 = new Object [2] ;
         // Computes three amounts per Nota key. NotaTotal sums ProductoCostoSucursal times
         // NotaProductoCantidad, NotaTotalAbonos sums NotaAbonosCantidad, and NotaResta is the
         // total minus that sum, with COALESCE turning a missing group into 0. Example: products
         // at 10 x 3 and 5 x 2 total 40, and NotaAbonos of 15 and 5 sum to 20, so NotaResta is 20;
         // with no NotaAbonos rows it stays 40. T3 is derived from Nota itself, so its inner join
         // keeps each Nota row, but the Almacen and Sucursal inner joins drop a Nota whose key has
         // no match.
         scmdbuf = "SELECT T2.[AlmacenNombre], T1.[AlmacenId], T1.[NotaId], T1.[NotaEstatus], T1.[NotaFecha], T6.[SucursalNombre], T1.[SucursalId], COALESCE( T3.[NotaResta], 0) AS NotaResta, COALESCE( T4.[GXC1], 0) AS NotaTotalAbonos, COALESCE( T5.[NotaTotal], 0) AS NotaTotal FROM ((((([Nota] T1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = T1.[AlmacenId]) INNER JOIN (SELECT COALESCE( T8.[NotaTotal], 0) - ( COALESCE( T9.[GXC1], 0)) AS NotaResta, T7.[NotaId], T7.[AlmacenId] FROM (([Nota] T7 LEFT JOIN (SELECT T10.[NotaId], T10.[AlmacenId], SUM(T11.[ProductoCostoSucursal] * CAST(T10.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal FROM ([NotaProducto] T10 INNER JOIN [Producto] T11 ON T11.[ProductoId] = T10.[ProductoId]) GROUP BY T10.[NotaId], T10.[AlmacenId] ) T8 ON T8.[NotaId] = T7.[NotaId] AND T8.[AlmacenId] = T7.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS GXC1, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T9 ON T9.[NotaId] = T7.[NotaId] AND T9.[AlmacenId] = T7.[AlmacenId]) ) T3 ON T3.[NotaId] = T1.[NotaId] AND T3.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS GXC1, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T4 ON T4.[NotaId] = T1.[NotaId] AND T4.[AlmacenId] = T1.[AlmacenId]) LEFT JOIN (SELECT T7.[NotaId], T7.[AlmacenId], SUM(T8.[ProductoCostoSucursal] * CAST(T7.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal FROM ([NotaProducto] T7 INNER JOIN [Producto] T8 ON T8.[ProductoId] = T7.[ProductoId]) GROUP BY T7.[NotaId], T7.[AlmacenId] ) T5 ON T5.[NotaId] = T1.[NotaId] AND T5.[AlmacenId] = T1.[AlmacenId]) INNER JOIN [Sucursal] T6 ON T6.[SucursalId] = T1.[SucursalId])";
         // This clause is always added, so the query shape stays fixed, but a false AV34CargarGrid
         // makes it match no rows; flag 0 is never set.
         AddWhere(sWhereString, "(@AV34CargarGrid = 1)");
         // A status of 0 means no status filter. For example, AV10FiltroNotaEstatus 3 adds the
         // clause and leaves flag 1 at 0, while 0 omits the clause and sets flag 1.
         if ( ! (0==AV10FiltroNotaEstatus) )
         {
            AddWhere(sWhereString, "(T1.[NotaEstatus] = @AV10FiltroNotaEstatus)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         // The same pattern applies to SucursalId with flag 2, AlmacenId with flag 3 and NotaId
         // with flag 4.
         if ( ! (0==AV12FiltroSucursalId) )
         {
            AddWhere(sWhereString, "(T1.[SucursalId] = @AV12FiltroSucursalId)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         if ( ! (0==AV9FiltroAlmacenId) )
         {
            AddWhere(sWhereString, "(T1.[AlmacenId] = @AV9FiltroAlmacenId)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         if ( ! (0==AV11FiltroNotaId) )
         {
            AddWhere(sWhereString, "(T1.[NotaId] = @AV11FiltroNotaId)");
         }
         else
         {
            GXv_int2[4] = 1;
         }
         // When only a start date is set, only rows whose NotaFecha equals that date match.
         if ( ! (DateTime.MinValue==AV8FechaInicio) && ( DateTime.MinValue == AV7FechaFin ) )
         {
            AddWhere(sWhereString, "(T1.[NotaFecha] = @AV8FechaInicio)");
         }
         else
         {
            GXv_int2[5] = 1;
         }
         // When both dates are set, the range includes both ends. When the start date is unset,
         // neither date clause is added, even if an end date is given; in that case flags 5, 6 and
         // 7 are all set.
         if ( ! (DateTime.MinValue==AV8FechaInicio) && ! (DateTime.MinValue==AV7FechaFin) )
         {
            AddWhere(sWhereString, "(T1.[NotaFecha] >= @AV8FechaInicio and T1.[NotaFecha] <= @AV7FechaFin)");
         }
         else
         {
            // Both range parameters are flagged because the range clause uses two of them.
            GXv_int2[6] = 1;
            GXv_int2[7] = 1;
         }
         // The WHERE text must follow the complete FROM clause and precede ORDER BY, so the parts
         // are appended in this order.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[NotaId], T1.[AlmacenId]";
         // The statement and its flags are returned in this fixed two-element layout.
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Parameter binding for every cursor is left entirely to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
