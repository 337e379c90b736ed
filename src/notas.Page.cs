/*
 * Serves a web page that lists notes filtered by start and end date, note number, status, branch
 * and warehouse, and shows under each note its products, payments and status history, each in a
 * nested grid loaded with that note's keys. A request enters at webExecute, where INITWEB reads
 * the first parameter and either answers an Ajax call itself and returns, or leaves the page to
 * the master page. ExecuteStartEvent runs the Start work and the posted event, which EVT372
 * decodes from hidden fields that the form writes. Drawing runs WB370, then Refresh and RF372,
 * which reads the notes cursor and passes each note to E21372. The grids nested in a note row run
 * their own cursors against the note keys held in the shared A-prefixed fields. Those fields, the
 * row indexes and the suffix strings are plain instance state, so one note's row and its grids
 * must be finished before the cursor reads the next note.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class notas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      short nRcdExists_6 ;
      short nIsMod_6 ;
      short nRcdExists_5 ;
      short nIsMod_5 ;
      short nRcdExists_4 ;
      short nIsMod_4 ;
      short nRcdExists_3 ;
      short nIsMod_3 ;
      short nGotPars ;
      short GxWebError ;
      short AV10FiltroNotaEstatus ;
      short AV12FiltroSucursalId ;
      short initialized ;
      short gxajaxcallmode ;
      short nGXWrapped ;
      short AV14NuevoNotaEstatus ;
      short wbEnd ;
      short wbStart ;
      short subGrid2_Collapsed ;
      short subGrid4_Collapsed ;
      short subGrid3_Collapsed ;
      short A11SucursalId ;
      short A159NotaEstatus ;
      short A8ProductoId ;
      short A145NotaProductoCantidad ;
      short A108NotaAbonosId ;
      short A109HistoricoId ;
      short A161HistoricoNotaEstatus ;
      short nDonePA ;
      short gxcookieaux ;
      short subGrid1_Backcolorstyle ;
      short subGrid3_Backcolorstyle ;
      short subGrid4_Backcolorstyle ;
      short subGrid2_Backcolorstyle ;
      short AV19pPerfilId ;
      short AV20pSucursalId ;
      short AV23pAlmacenPerfilId ;
      short GRID1_nEOF ;
      short GRID3_nEOF ;
      short GRID4_nEOF ;
      short GRID2_nEOF ;
      short subGrid2_Backstyle ;
      short subGrid4_Backstyle ;
      short subGrid3_Backstyle ;
      short subGrid1_Backstyle ;
      short subGrid1_Allowselection ;
      short subGrid1_Allowhovering ;
      short subGrid1_Allowcollapsing ;
      short subGrid1_Collapsed ;
      short subGrid2_Titlebackstyle ;
      short subGrid2_Allowselection ;
      short subGrid2_Allowhovering ;
      short subGrid2_Allowcollapsing ;
      short subGrid4_Titlebackstyle ;
      short subGrid4_Allowselection ;
      short subGrid4_Allowhovering ;
      short subGrid4_Allowcollapsing ;
      short subGrid3_Titlebackstyle ;
      short subGrid3_Allowselection ;
      short subGrid3_Allowhovering ;
      short subGrid3_Allowcollapsing ;
      /// <summary>
      /// Row counts that the client gives each grid in a new-row request: 56 is the notes grid, 138
      /// the products, 159 the payments and 176 the history. gxnr_rows keeps sending rows while the
      /// grid's row index is at or below this count, and SendCloseFormHiddens writes the notes
      /// grid's count into the form under the same name nRC_GXsfl_56.
      /// </summary>
      int nRC_GXsfl_138 ;
      int nRC_GXsfl_159 ;
      int nRC_GXsfl_176 ;
      int nRC_GXsfl_56 ;
      /// <summary>
      /// The list filters: the note number here and the warehouse below are ints, while status and
      /// branch are shorts. The branch and warehouse combos both start their lists with the value
      /// 0. Every grid refresh call reads all of them again from the request before it runs.
      /// </summary>
      int AV11FiltroNotaId ;
      int AV9FiltroAlmacenId ;
      int A93NotaId ;
      int A103AlmacenId ;
      int edtavFechainicio_Enabled ;
      int edtavFechafin_Enabled ;
      int edtavFiltronotaid_Enabled ;
      int gxdynajaxindex ;
      int subGrid1_Islastpage ;
      int subGrid3_Islastpage ;
      int subGrid4_Islastpage ;
      int subGrid2_Islastpage ;
      int edtavTotalpublico_Enabled ;
      int edtavTotalmateriaprima_Enabled ;
      int imgIngresada_Visible ;
      int imgCanceladasucursal_Visible ;
      int AV25pAlmacenId ;
      int edtavEliminarproducto_Visible ;
      int imgAceptadaalmacen_Visible ;
      int imgRechazadaalmacen_Visible ;
      int imgEnviadaasucursal_Visible ;
      int imgRecibidaensucursal_Visible ;
      int imgRechazadasucursal_Visible ;
      int imgPendientedepago_Visible ;
      int imgPagada_Visible ;
      int lblTextblock4_Visible ;
      int imgBorrador_Visible ;
      int AV22NotaId ;
      int idxLst ;
      int subGrid2_Backcolor ;
      int subGrid2_Allbackcolor ;
      int edtavEliminarproducto_Enabled ;
      int subGrid4_Backcolor ;
      int subGrid4_Allbackcolor ;
      int subGrid3_Backcolor ;
      int subGrid3_Allbackcolor ;
      int subGrid1_Backcolor ;
      int subGrid1_Allbackcolor ;
      int imgIngresada_Enabled ;
      int imgCanceladasucursal_Enabled ;
      int imgBorrador_Enabled ;
      int imgAceptadaalmacen_Enabled ;
      int imgRechazadaalmacen_Enabled ;
      int imgRecibidaensucursal_Enabled ;
      int imgRechazadasucursal_Enabled ;
      int imgPendientedepago_Enabled ;
      int imgPagada_Enabled ;
      int imgEnviadaasucursal_Enabled ;
      int edtavTotalpublico_Visible ;
      int edtavTotalmateriaprima_Visible ;
      int lblTextblock4_Enabled ;
      int subGrid1_Selectedindex ;
      int subGrid1_Selectioncolor ;
      int subGrid1_Hoveringcolor ;
      int subGrid2_Titlebackcolor ;
      int subGrid2_Selectedindex ;
      int subGrid2_Selectioncolor ;
      int subGrid2_Hoveringcolor ;
      int subGrid4_Titlebackcolor ;
      int subGrid4_Selectedindex ;
      int subGrid4_Selectioncolor ;
      int subGrid4_Hoveringcolor ;
      int subGrid3_Titlebackcolor ;
      int subGrid3_Selectedindex ;
      int subGrid3_Selectioncolor ;
      int subGrid3_Hoveringcolor ;
      long GRID2_nCurrentRecord ;
      long GRID4_nCurrentRecord ;
      long GRID3_nCurrentRecord ;
      long GRID1_nCurrentRecord ;
      long GRID1_nFirstRecordOnPage ;
      long GRID3_nFirstRecordOnPage ;
      long GRID4_nFirstRecordOnPage ;
      long GRID2_nFirstRecordOnPage ;
      decimal A164NotaProductoSubTotal ;
      decimal AV32TotalPublico ;
      decimal AV33TotalMateriaPrima ;
      decimal A163NotaTotal ;
      decimal A168NotaTotalAbonos ;
      decimal A167NotaResta ;
      decimal A190ProductoCostoSucursal ;
      decimal A166NotaAbonosCantidad ;
      String gxfirstwebparm ;
      String gxfirstwebparm_bkp ;
      String AV18pPerfilClave ;
      String sDynURL ;
      String FormProcess ;
      String bodyStyle ;
      String GXKey ;
      String Innewwindow1_Width ;
      String Innewwindow1_Height ;
      String Innewwindow1_Target ;
      String Innewwindow1_Left ;
      String GX_FocusControl ;
      String sPrefix ;
      String divMaintable_Internalname ;
      String divTable12_Internalname ;
      String ClassString ;
      String StyleString ;
      String divTabletop_Internalname ;
      String lblTitletext_Internalname ;
      String lblTitletext_Jsonclick ;
      String TempTags ;
      String bttButton1_Internalname ;
      String bttButton1_Jsonclick ;
      String bttButton2_Internalname ;
      String bttButton2_Jsonclick ;
      String divTable1_Internalname ;
      String edtavFechainicio_Internalname ;
      String edtavFechainicio_Jsonclick ;
      String edtavFechafin_Internalname ;
      String edtavFechafin_Jsonclick ;
      String edtavFiltronotaid_Internalname ;
      String edtavFiltronotaid_Jsonclick ;
      String cmbavFiltronotaestatus_Internalname ;
      String cmbavFiltronotaestatus_Jsonclick ;
      String dynavFiltrosucursalid_Internalname ;
      String dynavFiltrosucursalid_Jsonclick ;
      String dynavFiltroalmacenid_Internalname ;
      String dynavFiltroalmacenid_Jsonclick ;
      String bttBuscar_Internalname ;
      String bttBuscar_Jsonclick ;
      String divGridtable_Internalname ;
      String sStyleString ;
      String subGrid1_Internalname ;
      String Innewwindow1_Internalname ;
      String subGrid2_Internalname ;
      String subGrid4_Internalname ;
      String subGrid3_Internalname ;
      String sEvt ;
      String EvtGridId ;
      String EvtRowId ;
      String sEvtType ;
      String GXCCtl ;
      String edtNotaId_Internalname ;
      String edtAlmacenId_Internalname ;
      String A142AlmacenNombre ;
      String edtAlmacenNombre_Internalname ;
      String edtSucursalId_Internalname ;
      String A12SucursalNombre ;
      String edtSucursalNombre_Internalname ;
      String edtNotaFecha_Internalname ;
      String cmbNotaEstatus_Internalname ;
      String edtavTotalpublico_Internalname ;
      String edtavTotalmateriaprima_Internalname ;
      String edtNotaTotal_Internalname ;
      String edtNotaTotalAbonos_Internalname ;
      String edtNotaResta_Internalname ;
      String edtProductoId_Internalname ;
      String A9ProductoNombre ;
      String edtProductoNombre_Internalname ;
      String cmbProductoTipo_Internalname ;
      String edtProductoCostoSucursal_Internalname ;
      String edtNotaProductoCantidad_Internalname ;
      String edtNotaProductoSubTotal_Internalname ;
      String edtavEliminarproducto_Internalname ;
      String edtNotaAbonosId_Internalname ;
      String edtNotalAbonosFecha_Internalname ;
      String edtNotaAbonosCantidad_Internalname ;
      String edtNotaAbonosComprobante_Internalname ;
      String edtHistoricoId_Internalname ;
      String edtHistoricoFecha_Internalname ;
      String cmbHistoricoNotaEstatus_Internalname ;
      String gxwrpcisep ;
      String scmdbuf ;
      String A172NotaComprobanteNombre ;
      String edtNotaAbonosComprobante_Filename ;
      String A171NotaComprobanteExt ;
      String edtNotaAbonosComprobante_Filetype ;
      String imgIngresada_Internalname ;
      String imgCanceladasucursal_Internalname ;
      String AV21pUsuarioId ;
      String AV24pAlmacenPerfilClave ;
      String imgAceptadaalmacen_Internalname ;
      String imgRechazadaalmacen_Internalname ;
      String imgRecibidaensucursal_Internalname ;
      String imgRechazadasucursal_Internalname ;
      String imgPendientedepago_Internalname ;
      String imgPagada_Internalname ;
      String imgEnviadaasucursal_Internalname ;
      String lblTextblock4_Internalname ;
      String imgBorrador_Internalname ;
      String subGrid2_Class ;
      String subGrid2_Linesclass ;
      String ROClassString ;
      String edtProductoId_Jsonclick ;
      String edtProductoNombre_Jsonclick ;
      String cmbProductoTipo_Jsonclick ;
      String edtProductoCostoSucursal_Jsonclick ;
      String edtNotaProductoCantidad_Jsonclick ;
      String edtNotaProductoSubTotal_Jsonclick ;
      String sImgUrl ;
      String edtavEliminarproducto_Jsonclick ;
      String edtNotaComprobanteExt_Internalname ;
      String edtNotaComprobanteNombre_Internalname ;
      String subGrid4_Class ;
      String subGrid4_Linesclass ;
      String edtNotaAbonosId_Jsonclick ;
      String edtNotalAbonosFecha_Jsonclick ;
      String edtNotaAbonosCantidad_Jsonclick ;
      String edtNotaAbonosComprobante_Contenttype ;
      String edtNotaAbonosComprobante_Parameters ;
      String edtNotaAbonosComprobante_Jsonclick ;
      String edtNotaComprobanteExt_Jsonclick ;
      String edtNotaComprobanteNombre_Jsonclick ;
      String subGrid3_Class ;
      String subGrid3_Linesclass ;
      String edtHistoricoId_Jsonclick ;
      String edtHistoricoFecha_Jsonclick ;
      String cmbHistoricoNotaEstatus_Jsonclick ;
      String lblTextblock3_Internalname ;
      String lblTextblock9_Internalname ;
      String lblTextblock2_Internalname ;
      String lblTextblock7_Internalname ;
      String lblTextblock8_Internalname ;
      String subGrid1_Class ;
      String subGrid1_Linesclass ;
      String divGrid2table_Internalname ;
      String divTable9_Internalname ;
      String divTable4_Internalname ;
      String imgIngresada_Jsonclick ;
      String imgCanceladasucursal_Jsonclick ;
      String imgBorrador_Jsonclick ;
      String imgAceptadaalmacen_Jsonclick ;
      String imgRechazadaalmacen_Jsonclick ;
      String imgRecibidaensucursal_Jsonclick ;
      String imgRechazadasucursal_Jsonclick ;
      String imgPendientedepago_Jsonclick ;
      String imgPagada_Jsonclick ;
      String imgEnviadaasucursal_Jsonclick ;
      String edtNotaId_Jsonclick ;
      String edtAlmacenId_Jsonclick ;
      String divTable5_Internalname ;
      String edtSucursalId_Jsonclick ;
      String edtNotaFecha_Jsonclick ;
      String cmbNotaEstatus_Jsonclick ;
      String edtavTotalpublico_Jsonclick ;
      String edtavTotalmateriaprima_Jsonclick ;
      String edtNotaTotal_Jsonclick ;
      String divTable3_Internalname ;
      String lblTextblock3_Jsonclick ;
      String divTable11_Internalname ;
      String lblTextblock4_Jsonclick ;
      String divTable6_Internalname ;
      String divTable13_Internalname ;
      String lblTextblock9_Jsonclick ;
      String divTable2_Internalname ;
      String divTable10_Internalname ;
      String divTable7_Internalname ;
      String lblTextblock2_Jsonclick ;
      String lblTextblock7_Jsonclick ;
      String edtNotaTotalAbonos_Jsonclick ;
      String lblTextblock8_Jsonclick ;
      String edtNotaResta_Jsonclick ;
      String subGrid1_Header ;
      String lblTextblock3_Caption ;
      String lblTextblock4_Caption ;
      String lblTextblock9_Caption ;
      String lblTextblock2_Caption ;
      String lblTextblock7_Caption ;
      String lblTextblock8_Caption ;
      String subGrid2_Header ;
      String subGrid4_Header ;
      String subGrid3_Header ;
      DateTime AV8FechaInicio ;
      DateTime AV7FechaFin ;
      DateTime A160NotaFecha ;
      DateTime A165NotalAbonosFecha ;
      DateTime A162HistoricoFecha ;
      bool entryPointCalled ;
      bool toggleJsOutput ;
      /// <summary>
      /// Set by WB370 the first time it draws the form, before it calls Refresh. Every later call,
      /// including those made by RF372, RF374, RF375 and the row senders, finds it true and draws
      /// nothing more. START372 sets it back to false at the start of each request.
      /// </summary>
      bool wbLoad ;
      bool Rfr0gs ;
      bool wbErr ;
      bool n163NotaTotal ;
      bool n168NotaTotalAbonos ;
      bool n167NotaResta ;
      bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Whether the notes list loads at all. START372 reads it from the posted vCARGARGRID field,
      /// SendCloseFormHiddens writes it back, and RF372 passes it as the first value of the notes
      /// cursor. A POST without the field therefore gets whatever StrToBool makes of an empty
      /// value.
      /// </summary>
      bool AV34CargarGrid ;
      bool returnInSub ;
      bool AV31Elimino ;
      bool AV26EliminarProducto_IsBlob ;
      String A82ProductoTipo ;
      String AV38Eliminarproducto_GXI ;
      String AV17Titulo ;
      String AV26EliminarProducto ;
      String A170NotaAbonosComprobante ;
      GXUserControl ucInnewwindow1 ;
      GXCombobox cmbavFiltronotaestatus ;
      GXCombobox dynavFiltrosucursalid ;
      GXCombobox dynavFiltroalmacenid ;
      GXCombobox cmbNotaEstatus ;
      GXCombobox cmbProductoTipo ;
      GXCombobox cmbHistoricoNotaEstatus ;
      IGxDataStore dsDefault ;
      GxStringCollection gxdynajaxctrlcodr ;
      GxStringCollection gxdynajaxctrldescr ;
      GXWebGrid Grid1Container ;
      GXWebGrid Grid2Container ;
      GXWebGrid Grid4Container ;
      GXWebGrid Grid3Container ;
      GXWebRow Grid1Row ;
      GXWebRow Grid3Row ;
      GXWebRow Grid4Row ;
      GXWebRow Grid2Row ;
      GxFile gxblobfileaux ;
      GXWebColumn Grid1Column ;
      GXWebColumn Grid2Column ;
      GXWebColumn Grid4Column ;
      GXWebColumn Grid3Column ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers of the cursors. After execute or readNext, the loops read element 0 of the
      /// arrays for their cursor: H00372 for cursor 0, H00373 for cursor 1, H00379 for cursor 2,
      /// H003710 for cursor 3 and H003711 for cursor 4. Each value is then copied into the shared
      /// A-prefixed fields.
      /// </summary>
      short[] H00372_A11SucursalId ;
      String[] H00372_A12SucursalNombre ;
      int[] H00373_A103AlmacenId ;
      String[] H00379_A142AlmacenNombre ;
      int[] H00379_A103AlmacenId ;
      int[] H00379_A93NotaId ;
      short[] H00379_A159NotaEstatus ;
      DateTime[] H00379_A160NotaFecha ;
      String[] H00379_A12SucursalNombre ;
      short[] H00379_A11SucursalId ;
      decimal[] H00379_A167NotaResta ;
      bool[] H00379_n167NotaResta ;
      decimal[] H00379_A168NotaTotalAbonos ;
      bool[] H00379_n168NotaTotalAbonos ;
      decimal[] H00379_A163NotaTotal ;
      bool[] H00379_n163NotaTotal ;
      int[] H003710_A93NotaId ;
      int[] H003710_A103AlmacenId ;
      short[] H003710_A161HistoricoNotaEstatus ;
      DateTime[] H003710_A162HistoricoFecha ;
      short[] H003710_A109HistoricoId ;
      int[] H003711_A93NotaId ;
      int[] H003711_A103AlmacenId ;
      String[] H003711_A172NotaComprobanteNombre ;
      String[] H003711_A171NotaComprobanteExt ;
      decimal[] H003711_A166NotaAbonosCantidad ;
      DateTime[] H003711_A165NotalAbonosFecha ;
      short[] H003711_A108NotaAbonosId ;
      String[] H003711_A170NotaAbonosComprobante ;
      int[] H003712_A93NotaId ;
      int[] H003712_A103AlmacenId ;
      String[] H003712_A82ProductoTipo ;
      String[] H003712_A9ProductoNombre ;
      short[] H003712_A8ProductoId ;
      decimal[] H003712_A190ProductoCostoSucursal ;
      short[] H003712_A145NotaProductoCantidad ;
      short[] H003713_A8ProductoId ;
      int[] H003713_A93NotaId ;
      int[] H003713_A103AlmacenId ;
      String[] H003713_A82ProductoTipo ;
      decimal[] H003713_A190ProductoCostoSucursal ;
      short[] H003713_A145NotaProductoCantidad ;
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      SdtNota AV27Nota ;
      GXWebForm Form ;
      /// <summary>
      /// Current row index of each grid, starting at 1. RF372, RF374 and RF375 reset it before a
      /// load, sendrow_1386 moves the products index on after every row, and SendCloseFormHiddens
      /// writes the notes index less one as the row count.
      /// </summary>
      int nGXsfl_138_idx=1 ;
      int nGXsfl_159_idx=1 ;
      int nGXsfl_176_idx=1 ;
      int nGXsfl_56_idx=1 ;
      /// <summary>
      /// The four-digit, zero-padded form of each index, so row 1 is "0001". A nested grid's suffix
      /// adds the note row's suffix, so product row 2 of note row 3 is "0002"+"0003" = "00020003".
      /// Every control name of a row ends with its suffix.
      /// </summary>
      String sGXsfl_138_idx="0001" ;
      String sGXsfl_159_idx="0001" ;
      String sGXsfl_176_idx="0001" ;
      String sGXsfl_56_idx="0001" ;
      String sGXsfl_138_fel_idx="0001" ;
      String sGXsfl_159_fel_idx="0001" ;
      String sGXsfl_176_fel_idx="0001" ;
      String sGXsfl_56_fel_idx="0001" ;
      /// <summary>
      /// True while a grid is being loaded by its RF method. sendrow_1386 passes the negation of
      /// the products flag to AssignProp, and E34376 calls DoAjaxLoad only when the products grid
      /// is not refreshing.
      /// </summary>
      bool bGXsfl_138_Refreshing=false ;
      bool bGXsfl_159_Refreshing=false ;
      bool bGXsfl_56_Refreshing=false ;
      bool bGXsfl_176_Refreshing=false ;

      public notas( )
      {
         // A page created without a context builds its own, loads the data stores, takes the
         // Default one, sets the Carmine theme and is the main object. The context constructor
         // below shares the caller's context instead, is not main and sets no theme.
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public notas( IGxContext context )
      {
         // Reusing the caller's context means this page writes into the caller's response and
         // reads the caller's request.
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>
      /// The entry for code that holds the page: executePrivate marks it as non-static and runs the
      /// whole request through webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// All six comboboxes must exist before INITWEB runs, because the grid refresh calls fill the
      /// three filter combos from JSON and the row senders bind the status and type combos.
      /// webExecute calls this only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFiltronotaestatus = new GXCombobox();
         dynavFiltrosucursalid = new GXCombobox();
         dynavFiltroalmacenid = new GXCombobox();
         cmbNotaEstatus = new GXCombobox();
         cmbProductoTipo = new GXCombobox();
         cmbHistoricoNotaEstatus = new GXCombobox();
      }

      /// <summary>
      /// Reads the request's first parameter only when no parameters were taken yet (nGotPars is
      /// 0). The decrypted value picks an Ajax action: a dynamic call, the branch or warehouse
      /// list, an event, or a new-row or refresh request for one of the four grids. The branches
      /// that answer directly write their output and return. A failed IsValidAjaxCall sets
      /// GxWebError to 1, so webExecute skips the master page.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept so that the last branch can put it back when the parameter
            // names no Ajax action.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // JS output is switched off for SPA requests while the dispatch runs. It is switched
            // on again at the end only if it was on before, and only on the paths that reach the
            // end.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // A dynamic call hands the next parameter to dyncall and ends the request there;
               // nothing of the page is drawn.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vFILTROSUCURSALID") == 0 )
            {
               // The two filter lists are answered as JSON arrays by GXDLVvFILTROSUCURSALID372 and
               // GXDLVvFILTROALMACENID372, after the same call check.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLVvFILTROSUCURSALID372( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vFILTROALMACENID") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLVvFILTROALMACENID372( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An event call switches to Ajax event mode and moves on to the next parameter.
               // Unlike the other Ajax branches it does not return, so the request goes on past
               // the dispatch.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // A full-Ajax event is checked and moves on to the next parameter, but leaves the
               // call mode unchanged.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
            {
               // New-row and refresh requests for the four grids call their invoke methods, which
               // read their own parameters and do the call check themselves before they answer.
               gxnrGrid2_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid2") == 0 )
            {
               gxgrGrid2_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid4") == 0 )
            {
               gxnrGrid4_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid4") == 0 )
            {
               gxgrGrid4_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid3") == 0 )
            {
               gxnrGrid3_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid3") == 0 )
            {
               gxgrGrid3_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
            {
               gxgrGrid1_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is a plain page request. Its call is checked with
               // false, and gxfirstwebparm gets back the raw value it had before decryption.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without local storage the current URL is pushed onto the context; this happens only on
         // the paths that reach the end of INITWEB.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the products grid's row count, numeric index and suffix from the request, checks the
      /// call, and then sends rows. The values are read before the check, so a rejected call still
      /// leaves them set in the fields.
      /// </summary>
      protected void gxnrGrid2_newrow_invoke( )
      {
         // Math.Round keeps 18 decimals, so the cast is what drops any fraction: "12.7" gives 12.
         // A value outside int's range makes the decimal cast throw OverflowException.
         nRC_GXsfl_138 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_138"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_138_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_138_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_138_idx = GetPar( "sGXsfl_138_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid2_newrow( ) ;
         /* End function gxnrGrid2_newrow_invoke */
      }

      /// <summary>
      /// Reads the filters by name and each filter combo's JSON as the next positional parameter,
      /// in a fixed order: dates, note number, status, branch, warehouse. The note's keys and the
      /// profile key follow, and the answer is the context's JSON response. Moving one of the
      /// GetNextPar reads changes which parameter each combo receives.
      /// </summary>
      protected void gxgrGrid2_refresh_invoke( )
      {
         // ParseDateParm turns the date parameters into DateTime values for the list's date range.
         AV8FechaInicio = context.localUtil.ParseDateParm( GetPar( "FechaInicio"));
         AV7FechaFin = context.localUtil.ParseDateParm( GetPar( "FechaFin"));
         AV11FiltroNotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaId"), "."), 18, MidpointRounding.ToEven));
         cmbavFiltronotaestatus.FromJSonString( GetNextPar( ));
         AV10FiltroNotaEstatus = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaEstatus"), "."), 18, MidpointRounding.ToEven));
         dynavFiltrosucursalid.FromJSonString( GetNextPar( ));
         AV12FiltroSucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroSucursalId"), "."), 18, MidpointRounding.ToEven));
         dynavFiltroalmacenid.FromJSonString( GetNextPar( ));
         AV9FiltroAlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroAlmacenId"), "."), 18, MidpointRounding.ToEven));
         A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
         A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
         AV18pPerfilClave = GetPar( "pPerfilClave");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid2_refresh( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A93NotaId, A103AlmacenId, AV18pPerfilClave) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid2_refresh_invoke */
      }

      /// <summary>
      /// The payments grid's new-row call: the same steps as for the products grid, with the
      /// counters numbered 159.
      /// </summary>
      protected void gxnrGrid4_newrow_invoke( )
      {
         nRC_GXsfl_159 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_159"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_159_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_159_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_159_idx = GetPar( "sGXsfl_159_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid4_newrow( ) ;
         /* End function gxnrGrid4_newrow_invoke */
      }

      /// <summary>
      /// The same reads in the same order as the Grid2 refresh, written out in place. They end in
      /// gxgrGrid4_refresh, which keeps the values for the payments grid.
      /// </summary>
      protected void gxgrGrid4_refresh_invoke( )
      {
         AV8FechaInicio = context.localUtil.ParseDateParm( GetPar( "FechaInicio"));
         AV7FechaFin = context.localUtil.ParseDateParm( GetPar( "FechaFin"));
         AV11FiltroNotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaId"), "."), 18, MidpointRounding.ToEven));
         cmbavFiltronotaestatus.FromJSonString( GetNextPar( ));
         AV10FiltroNotaEstatus = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaEstatus"), "."), 18, MidpointRounding.ToEven));
         dynavFiltrosucursalid.FromJSonString( GetNextPar( ));
         AV12FiltroSucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroSucursalId"), "."), 18, MidpointRounding.ToEven));
         dynavFiltroalmacenid.FromJSonString( GetNextPar( ));
         AV9FiltroAlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroAlmacenId"), "."), 18, MidpointRounding.ToEven));
         A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
         A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
         AV18pPerfilClave = GetPar( "pPerfilClave");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid4_refresh( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A93NotaId, A103AlmacenId, AV18pPerfilClave) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid4_refresh_invoke */
      }

      /// <summary>
      /// The history grid's new-row call, with the counters numbered 176.
      /// </summary>
      protected void gxnrGrid3_newrow_invoke( )
      {
         nRC_GXsfl_176 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_176"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_176_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_176_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_176_idx = GetPar( "sGXsfl_176_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid3_newrow( ) ;
         /* End function gxnrGrid3_newrow_invoke */
      }

      /// <summary>
      /// The Grid1 refresh that the client asks for, with the filters in the order of the REFRESH
      /// event's inputs.
      /// </summary>
      protected void gxgrGrid1_refresh_invoke( )
      {
         // The filter reads come first because the combos take positional parameters. The product
         // type and subtotal follow by name and, like the profile key, do not depend on the order.
         gxgr_readfilters( ) ;
         A82ProductoTipo = GetPar( "ProductoTipo");
         // The subtotal stays a decimal, so unlike the keys it keeps its fraction.
         A164NotaProductoSubTotal = NumberUtil.Val( GetPar( "NotaProductoSubTotal"), ".");
         AV18pPerfilClave = GetPar( "pPerfilClave");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid1_refresh( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A82ProductoTipo, A164NotaProductoSubTotal, AV18pPerfilClave) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid1_refresh_invoke */
      }

      /// <summary>
      /// The notes grid's new rows: nRC_GXsfl_56 is the count to reach, nGXsfl_56_idx is the index
      /// to start from, and sGXsfl_56_idx is its suffix.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_56 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_56"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_56_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_56_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_56_idx = GetPar( "sGXsfl_56_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
         /* End function gxnrGrid1_newrow_invoke */
      }

      /// <summary>
      /// Same parameter order and handling as the Grid2 refresh, but it targets Grid3, the status
      /// history of a note.
      /// </summary>
      protected void gxgrGrid3_refresh_invoke( )
      {
         // The note's keys follow the shared filter reads, so the history grid is refreshed for
         // the note the client names.
         gxgr_readfilters( ) ;
         A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
         A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
         AV18pPerfilClave = GetPar( "pPerfilClave");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid3_refresh( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A93NotaId, A103AlmacenId, AV18pPerfilClave) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid3_refresh_invoke */
      }

      /// <summary>
      /// The list's filters as the client gives them to a grid refresh, each combo with its list.
      /// </summary>
      protected void gxgr_readfilters( )
      {
         // The dates go through ParseDateParm, and the numbers go through Val with a dot as the
         // decimal separator and are then rounded and cast as the other reads do. Grid1 and Grid3
         // share this method, while Grid2 and Grid4 keep their own copies of the same reads.
         AV8FechaInicio = context.localUtil.ParseDateParm( GetPar( "FechaInicio"));
         AV7FechaFin = context.localUtil.ParseDateParm( GetPar( "FechaFin"));
         AV11FiltroNotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaId"), "."), 18, MidpointRounding.ToEven));
         cmbavFiltronotaestatus.FromJSonString( GetNextPar( ));
         AV10FiltroNotaEstatus = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaEstatus"), "."), 18, MidpointRounding.ToEven));
         dynavFiltrosucursalid.FromJSonString( GetNextPar( ));
         AV12FiltroSucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroSucursalId"), "."), 18, MidpointRounding.ToEven));
         dynavFiltroalmacenid.FromJSonString( GetNextPar( ));
         AV9FiltroAlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroAlmacenId"), "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// The grid refreshes take the values that the grids load with. The page draws every grid
      /// anew after the request's events, each loaded where it stands, so the values are all that
      /// a refresh has to leave.
      /// </summary>
      protected void gxgrGrid1_refresh( DateTime AV8FechaInicio ,
                                        DateTime AV7FechaFin ,
                                        int AV11FiltroNotaId ,
                                        short AV10FiltroNotaEstatus ,
                                        short AV12FiltroSucursalId ,
                                        int AV9FiltroAlmacenId ,
                                        String A82ProductoTipo ,
                                        decimal A164NotaProductoSubTotal ,
                                        String AV18pPerfilClave )
      {
         // The shared filter copy comes first, then the two values that only the notes grid
         // refresh takes.
         gxgr_filters( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, AV18pPerfilClave) ;
         this.A82ProductoTipo = A82ProductoTipo;
         this.A164NotaProductoSubTotal = A164NotaProductoSubTotal;
      }

      /// <summary>
      /// The Grid2, Grid3 and Grid4 refreshes differ only in name. Each passes all it receives to
      /// gxgr_nested, so a change to what a nested grid keeps belongs there.
      /// </summary>
      protected void gxgrGrid2_refresh( DateTime AV8FechaInicio ,
                                        DateTime AV7FechaFin ,
                                        int AV11FiltroNotaId ,
                                        short AV10FiltroNotaEstatus ,
                                        short AV12FiltroSucursalId ,
                                        int AV9FiltroAlmacenId ,
                                        int A93NotaId ,
                                        int A103AlmacenId ,
                                        String AV18pPerfilClave )
      {
         gxgr_nested( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A93NotaId, A103AlmacenId, AV18pPerfilClave) ;
      }

      protected void gxgrGrid3_refresh( DateTime AV8FechaInicio ,
                                        DateTime AV7FechaFin ,
                                        int AV11FiltroNotaId ,
                                        short AV10FiltroNotaEstatus ,
                                        short AV12FiltroSucursalId ,
                                        int AV9FiltroAlmacenId ,
                                        int A93NotaId ,
                                        int A103AlmacenId ,
                                        String AV18pPerfilClave )
      {
         gxgr_nested( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A93NotaId, A103AlmacenId, AV18pPerfilClave) ;
      }

      protected void gxgrGrid4_refresh( DateTime AV8FechaInicio ,
                                        DateTime AV7FechaFin ,
                                        int AV11FiltroNotaId ,
                                        short AV10FiltroNotaEstatus ,
                                        short AV12FiltroSucursalId ,
                                        int AV9FiltroAlmacenId ,
                                        int A93NotaId ,
                                        int A103AlmacenId ,
                                        String AV18pPerfilClave )
      {
         gxgr_nested( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A93NotaId, A103AlmacenId, AV18pPerfilClave) ;
      }

      /// <summary>
      /// A grid nested in a note row (products, payments, history) refreshes with the list's
      /// filters and the keys of its note.
      /// </summary>
      protected void gxgr_nested( DateTime AV8FechaInicio ,
                                  DateTime AV7FechaFin ,
                                  int AV11FiltroNotaId ,
                                  short AV10FiltroNotaEstatus ,
                                  short AV12FiltroSucursalId ,
                                  int AV9FiltroAlmacenId ,
                                  int A93NotaId ,
                                  int A103AlmacenId ,
                                  String AV18pPerfilClave )
      {
         // The note's keys are set after the filters. RF374 and RF375 read A93NotaId and
         // A103AlmacenId, so a nested grid loaded after this call uses this note.
         gxgr_filters( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, AV18pPerfilClave) ;
         this.A93NotaId = A93NotaId;
         this.A103AlmacenId = A103AlmacenId;
      }

      /// <summary>
      /// Stores the filters and the profile key in the fields of the same names. The parameters
      /// hide those fields, so every assignment has to go through this.
      /// </summary>
      protected void gxgr_filters( DateTime AV8FechaInicio ,
                                   DateTime AV7FechaFin ,
                                   int AV11FiltroNotaId ,
                                   short AV10FiltroNotaEstatus ,
                                   short AV12FiltroSucursalId ,
                                   int AV9FiltroAlmacenId ,
                                   String AV18pPerfilClave )
      {
         this.AV8FechaInicio = AV8FechaInicio;
         this.AV7FechaFin = AV7FechaFin;
         this.AV11FiltroNotaId = AV11FiltroNotaId;
         this.AV10FiltroNotaEstatus = AV10FiltroNotaEstatus;
         this.AV12FiltroSucursalId = AV12FiltroSucursalId;
         this.AV9FiltroAlmacenId = AV9FiltroAlmacenId;
         this.AV18pPerfilClave = AV18pPerfilClave;
      }

      /// <summary>
      /// The new rows that the client asks of a grid: its rows are sent until its row counter
      /// passes the count that the client gives, and the grid goes back as the client reads it.
      /// </summary>
      protected void gxnr_rows( Func<int> rowIndex ,
                                int rowCount ,
                                Action sendrow ,
                                GXWebGrid gridContainer )
      {
         // The response headers are set before any row is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The loop ends only when sendrow moves on the index that rowIndex reads. With an index
         // of 3 and a count of 5, rows 3, 4 and 5 are sent. A count below the index sends no row,
         // and only the container goes back.
         while ( rowIndex( ) <= rowCount )
         {
            sendrow( ) ;
         }
         // The answer is the grid container in JSON, holding the rows that sendrow added to it.
         AddString( context.httpAjaxContext.getJSONContainerResponse( gridContainer)) ;
      }

      protected void gxnrGrid1_newrow( )
      {
         SubsflControlProps_562( ) ;
         gxnr_rows( () => nGXsfl_56_idx, nRC_GXsfl_56, sendrow_562, Grid1Container) ;
      }

      protected void gxnrGrid2_newrow( )
      {
         SubsflControlProps_1386( ) ;
         // Names the product controls with the suffix received from the request, such as
         // "PRODUCTOID_00020003", before the first row is sent.
         gxnr_rows( () => nGXsfl_138_idx, nRC_GXsfl_138, sendrow_1386, Grid2Container) ;
      }

      protected void gxnrGrid3_newrow( )
      {
         SubsflControlProps_1764( ) ;
         gxnr_rows( () => nGXsfl_176_idx, nRC_GXsfl_176, sendrow_1764, Grid3Container) ;
      }

      protected void gxnrGrid4_newrow( )
      {
         SubsflControlProps_1595( ) ;
         gxnr_rows( () => nGXsfl_159_idx, nRC_GXsfl_159, sendrow_1595, Grid4Container) ;
      }

      /// <summary>
      /// The branch filter's list: every branch by name, after the value 0 that searches them all.
      /// </summary>
      protected void GXDLVvFILTROSUCURSALID_data372( )
      {
         // Both collections are cleared first because the branch list and the warehouse list share
         // them. The code list and the description list stay in step, so item n of one pairs with
         // item n of the other.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // Str of 0 with a length of 1 gives "0". The branch ids after it are written by LTrimStr
         // with up to 4 digits, so 12 becomes "12".
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("Todas");
         /* Using cursor H00372 */
         pr_default.execute(0);
         // Reads cursor 0 row by row until getStatus returns 101, then closes it. An empty table
         // leaves only the first item in the list.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H00372_A11SucursalId[0]), 4, 0));
            // Branch names lose their trailing blanks before they are listed.
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00372_A12SucursalNombre[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// The warehouse filter's list: every warehouse by its number (the only column its cursor
      /// reads), after the value 0 that searches them all.
      /// </summary>
      protected void GXDLVvFILTROALMACENID_data372( )
      {
         // Cleared for the same reason as the branch list, because both lists fill the same pair
         // of collections.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         // The first item again pairs "0" with a label. Warehouse ids are written with up to 9
         // digits, and each id is listed as both code and description.
         gxdynajaxctrldescr.Add("Todos");
         /* Using cursor H00373 */
         pr_default.execute(1);
         // Cursor 1 is read to its end as cursor 0 is, and closed.
         while ( (pr_default.getStatus(1) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H00373_A103AlmacenId[0]), 9, 0));
            gxdynajaxctrldescr.Add(StringUtil.LTrimStr( (decimal)(H00373_A103AlmacenId[0]), 9, 0));
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>The branch list that the client asks for, as value and description pairs.</summary>
      protected void GXDLVvFILTROSUCURSALID372( )
      {
         // The collections are filled first and then written out, so the answer always holds at
         // least the 0 item.
         GXDLVvFILTROSUCURSALID_data372( ) ;
         gxdynajax_response( ) ;
      }

      protected void GXDLVvFILTROALMACENID372( )
      {
         GXDLVvFILTROALMACENID_data372( ) ;
         gxdynajax_response( ) ;
      }

      /// <summary>
      /// Writes the collections as a JSON array of objects, with c for the code and d for the
      /// description, both escaped by EncodeJSConstant. gxwrpcisep is empty before the first item
      /// and a comma after it, so two items give [{"c":"0","d":"Todas"},{"c":"5","d":"..."}] with
      /// no trailing comma. Items are read from 1 to Count.
      /// </summary>
      protected void gxdynajax_response( )
      {
         AddString( "[") ;
         gxwrpcisep = "";
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxwrpcisep = ",";
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Fills the branch combo for a full page from the same lists. Each pair becomes an item, in
      /// cursor order after the 0 item.
      /// </summary>
      protected void GXVvFILTROSUCURSALID_html372( )
      {
         GXDLVvFILTROSUCURSALID_data372( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavFiltrosucursalid.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// The warehouse combo is filled the same way, with the id as both its value and its text.
      /// </summary>
      protected void GXVvFILTROALMACENID_html372( )
      {
         GXDLVvFILTROALMACENID_data372( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavFiltroalmacenid.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// No list of the page depends on another value of it, so there is nothing to load again
      /// when a value changes.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so the comboboxes exist
         // before INITWEB reads into them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // The master page runs only when no error was raised and the request is not an Ajax call;
         // Ajax calls have already written their answer in INITWEB.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given this page as its
            // data area before it runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on every path, including after an Ajax answer or an error.
         cleanup();
      }

      /// <summary>
      /// The start of every request: the lists of the page, the Start event, the posted values and
      /// the posted event.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         // PA372 runs init_web_controls only once per page object, guarded by nDonePA. WS372 runs
         // only for a non-Ajax request without error, and the call mode, 1 or 0, is what the
         // method returns.
         PA372( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WS372( ) ;
         }
         return gxajaxcallmode ;
      }

      protected void PA372( )
      {
         if ( nDonePA == 0 )
         {
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void WS372( )
      {
         // The Start work runs before the event, so the posted CargarGrid value is in place when
         // the event handler runs.
         START372( ) ;
         EVT372( ) ;
      }

      protected void START372( )
      {
         // Resets the draw state so that WB370 draws again on this request: wbLoad is false and no
         // grid is marked as started or ended.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         STRUP370( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Whether the list is shown: Buscar sets it, and the form keeps it for the posts after. */
            AV34CargarGrid = StringUtil.StrToBool( cgiGet( "vCARGARGRID"));
         }
      }

      /// <summary>
      /// The event of a posted form. Buscar searches; a control of a note row (its status actions,
      /// its payments, a product's removal) comes as E, the event, a dot and the row's suffix, and
      /// the row's keys are read back before its event runs.
      /// </summary>
      protected void EVT372( )
      {
         // Events are read only from a POST that has no error, no pending redirect and no earlier
         // draw error; otherwise nothing runs.
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // The first character tells a row event, "E", from the others. Buscar's name
            // "'BUSCAR'" begins with a quote, so it skips the row decoding.
            sEvtType = StringUtil.Substring( sEvt, 1, 1);
            if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( sEvt.LastIndexOf(".") > 0 ) )
            {
               // For "EBORRADOR.CLICK.0003" the last dot is at index 15, counted from 0. Substring
               // counts from 1, so the row id starts at position 17 and is "0003", and the event
               // name is the 14 characters from position 2, "BORRADOR.CLICK".
               EvtRowId = StringUtil.Substring( sEvt, sEvt.LastIndexOf(".")+2, StringUtil.Len( sEvt));
               sEvt = StringUtil.Substring( sEvt, 2, sEvt.LastIndexOf(".")-1);
               // The note row is the last four digits of the row id, so "0003" gives row 3. For a
               // product row, "00020003" also gives note row 3. The suffix is then padded back to
               // "0003".
               nGXsfl_56_idx = (int)(NumberUtil.Val( StringUtil.Substring( EvtRowId, StringUtil.Len( EvtRowId)-3, 4), "."));
               sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
               SubsflControlProps_562( ) ;
               // The note's keys and branch come from the posted fields of that row, whose names
               // carry the row's suffix. They are read before any event handler runs.
               A93NotaId = (int)(context.localUtil.CToN( cgiGet( edtNotaId_Internalname), ",", "."));
               A103AlmacenId = (int)(context.localUtil.CToN( cgiGet( edtAlmacenId_Internalname), ",", "."));
               A11SucursalId = (short)(context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", "."));
            }
            // Buscar runs dynload_actions, which has nothing to do, and then its own event.
            if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
            {
               // wbHandled is set to 1 for each event this method matches. An unknown name matches
               // none and runs nothing.
               context.wbHandled = 1;
               dynload_actions( ) ;
               E13372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "VELIMINARPRODUCTO.CLICK") == 0 )
            {
               context.wbHandled = 1;
               // The product row's whole suffix, such as "00020003", names the product controls.
               // The product id read next is therefore the one in the clicked row.
               sGXsfl_138_idx = EvtRowId;
               SubsflControlProps_1386( ) ;
               A8ProductoId = (short)(context.localUtil.CToN( cgiGet( edtProductoId_Internalname), ",", "."));
               E33372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'ABONO'") == 0 )
            {
               // The payment event comes from the payments title of a note row, so it carries that
               // row's suffix and the note keys read above.
               context.wbHandled = 1;
               E32372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "BORRADOR.CLICK") == 0 )
            {
               // Every status event comes from an image of a note row, and each name matches the
               // click name that sendrow_562 gives that image.
               context.wbHandled = 1;
               E22372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "INGRESADA.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E23372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "CANCELADASUCURSAL.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E24372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "ACEPTADAALMACEN.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E25372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "RECHAZADAALMACEN.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E26372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "RECIBIDAENSUCURSAL.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E27372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "RECHAZADASUCURSAL.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E28372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "PENDIENTEDEPAGO.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E29372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "PAGADA.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E30372 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "ENVIADAASUCURSAL.CLICK") == 0 )
            {
               context.wbHandled = 1;
               E31372 ();
            }
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events go through the same decoding as they do in WS372.
         EVT372( ) ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE element is written only when sDynURL is set.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body takes its colors from the form's back and text colors, and FormProcess turns
         // off Enter handling.
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to notas.aspx. The three hidden fields after it start empty and
         // carry the event name, grid and row that EVT372 reads on the next post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("notas.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // A blank Form.Class falls back to "form-horizontal Form", so the div's class becomes
         // "gx-ct-body form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         WB370( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // The kept values are written inside the form so that they post with it, ahead of the
         // focus control and the closing tag. The page's script is added after the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// The values that the page keeps between its posts: whether the list is shown, how many
      /// notes it shows and the size of the window that the reports open in.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // START372 reads this back under the same name, vCARGARGRID, so both sides must keep that
         // name for a shown list to stay shown after a post.
         GxWebStd.gx_boolean_hidden_field( context, "vCARGARGRID", AV34CargarGrid);
         // Writes the notes grid index less one, with up to 8 digits, so an index of 4 gives "3".
         // The notes grid's new-row call reads nRC_GXsfl_56 under this same name.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_56", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_56_idx-1), 8, 0, ",", "")));
         // The settings of the new-window control go out trimmed on the right, each under an
         // INNEWWINDOW1_ name.
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Width", StringUtil.RTrim( Innewwindow1_Width));
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Height", StringUtil.RTrim( Innewwindow1_Height));
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Target", StringUtil.RTrim( Innewwindow1_Target));
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Left", StringUtil.RTrim( Innewwindow1_Left));
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("notas.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "Notas" ;
      }

      public override string GetPgmdesc( )
      {
         return "Notas" ;
      }

      protected void define_styles( )
      {
         // The theme's stylesheet carries the cache invalidation token, so a changed theme file is
         // loaded fresh.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The page's script, notas.js, carries the same cache token.
         context.AddJavascriptSource("notas.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// The form: the title, the filters with the Buscar button, and the list of notes. The page
      /// is drawn once, from its top; the grids that load within it (each note's products,
      /// payments and history) call this again as they end, and are drawn with the list.
      /// </summary>
      protected void WB370( )
      {
         // Does nothing in Ajax call mode or once the form has been drawn. Refresh below reaches
         // RF372, which calls this again and is stopped by wbLoad.
         if ( ! wbLoad && ! isAjaxCallMode( ) )
         {
            // Set before drawing starts, not after, so the calls back from RF372 and the row
            // senders already find it set.
            wbLoad = true;
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
            GxWebStd.gx_div_start( context, divTabletop_Internalname, 1, "TableTop");
            GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Notas", 1, "Title");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, "Table");
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtavFechainicio_Internalname, "Fecha Inicio", "Label");
            // The dates show with the 99/99/99 picture in a field 8 wide, and the same text is
            // passed as both value and formatted value.
            GxWebStd.gx_single_line_edit( context, edtavFechainicio_Internalname, context.localUtil.Format(AV8FechaInicio, "99/99/99"), context.localUtil.Format( AV8FechaInicio, "99/99/99"), 1, edtavFechainicio_Enabled, "text", 8);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtavFechafin_Internalname, "Fecha Fin", "Label");
            GxWebStd.gx_single_line_edit( context, edtavFechafin_Internalname, context.localUtil.Format(AV7FechaFin, "99/99/99"), context.localUtil.Format( AV7FechaFin, "99/99/99"), 1, edtavFechafin_Enabled, "text", 8);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtavFiltronotaid_Internalname, "No. Nota", "Label");
            // The note number filter shows with up to 9 digits. ZZZZZZZZ9 blanks leading zeros but
            // keeps the last digit, so 0 shows as "0".
            GxWebStd.gx_single_line_edit( context, edtavFiltronotaid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11FiltroNotaId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11FiltroNotaId), "ZZZZZZZZ9")), 1, edtavFiltronotaid_Enabled, "text", 9);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, cmbavFiltronotaestatus_Internalname, "Estatus", "Label");
            // Each combo is given its variable as trimmed text, such as status 2 as "2", as the
            // value to select.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltronotaestatus, cmbavFiltronotaestatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV10FiltroNotaEstatus), 4, 0)), 1, cmbavFiltronotaestatus.Enabled);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, dynavFiltrosucursalid_Internalname, "Sucursal", "Label");
            GxWebStd.gx_combobox_ctrl1( context, dynavFiltrosucursalid, dynavFiltrosucursalid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12FiltroSucursalId), 4, 0)), 1, dynavFiltrosucursalid.Enabled);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, dynavFiltroalmacenid_Internalname, "Almacen", "Label");
            GxWebStd.gx_combobox_ctrl1( context, dynavFiltroalmacenid, dynavFiltroalmacenid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV9FiltroAlmacenId), 9, 0)), 1, dynavFiltroalmacenid.Enabled);
            GxWebStd.gx_div_end( context);
            // The Buscar button raises "'BUSCAR'", the event name that EVT372 matches.
            GxWebStd.gx_button_ctrl( context, bttBuscar_Internalname, "Buscar", "'BUSCAR'", 1, 1, "BtnEnter");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divGridtable_Internalname, 1, "Table");
            /*  Grid Control  */
            StartGridControl56( ) ;
            Refresh( ) ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_end( context);
         }
      }

      public void Refresh( )
      {
         // The profile key and its signed token go out before the list loads.
         send_integrity_hashes( ) ;
         RF372( ) ;
      }

      protected void send_integrity_hashes( )
      {
         // The profile key is sent trimmed on the right, with a token signed over its value beside
         // it under gxhash_vPPERFILCLAVE.
         GxWebStd.gx_hidden_field( context, "vPPERFILCLAVE", StringUtil.RTrim( AV18pPerfilClave));
         GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18pPerfilClave, "")), context));
      }

      /// <summary>
      /// Clears the context's error code before each load of the list.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Each filter takes a value of its list; a value that the list lacks gives way to the
      /// list's first.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Each check runs only when the combo has items, so an empty list leaves the variable as
         // it was. The value is written with Str at a width of 4, or 9 for the warehouse, and
         // trimmed before the lookup.
         if ( cmbavFiltronotaestatus.ItemCount > 0 )
         {
            AV10FiltroNotaEstatus = (short)(Math.Round(NumberUtil.Val( cmbavFiltronotaestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV10FiltroNotaEstatus), 4, 0))), "."), 18, MidpointRounding.ToEven));
            // The checked value is assigned back under the variable's name as a left-trimmed
            // string.
            AssignAttri("", false, "AV10FiltroNotaEstatus", StringUtil.LTrimStr( (decimal)(AV10FiltroNotaEstatus), 4, 0));
         }
         if ( dynavFiltrosucursalid.ItemCount > 0 )
         {
            AV12FiltroSucursalId = (short)(Math.Round(NumberUtil.Val( dynavFiltrosucursalid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12FiltroSucursalId), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12FiltroSucursalId", StringUtil.LTrimStr( (decimal)(AV12FiltroSucursalId), 4, 0));
         }
         if ( dynavFiltroalmacenid.ItemCount > 0 )
         {
            AV9FiltroAlmacenId = (int)(Math.Round(NumberUtil.Val( dynavFiltroalmacenid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV9FiltroAlmacenId), 9, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV9FiltroAlmacenId", StringUtil.LTrimStr( (decimal)(AV9FiltroAlmacenId), 9, 0));
         }
      }

      /// <summary>An Ajax request fills the lists from the database again before they are checked.</summary>
      protected void clear_multi_value_controls( )
      {
         // Outside an Ajax request the lists are left as they are.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Loads the list of notes (Grid1): those that match the filters, once Buscar has asked for
      /// the list. Each note goes through the Grid1 Load event, which sends its row.
      /// </summary>
      protected void RF372( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // On an Ajax call the rows held in the container are cleared, so the list is rebuilt
         // rather than added to.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // wbStart is 56 while the notes grid loads, and wbEnd becomes 56 once its cursor is done.
         wbStart = 56;
         // The index starts again at 1, with the suffix "0001", on every load.
         nGXsfl_56_idx = 1;
         sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
         SubsflControlProps_562( ) ;
         bGXsfl_56_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing is true only while the filter values are checked against their
         // lists.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Nothing loads when a redirect is pending or nUserReturn is 1; the grid is then left
         // with no rows.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_562( ) ;
            // dynParam gives cursor 2 the filter values, the note attributes and CargarGrid before
            // it runs. The execute call passes CargarGrid first, then status, branch, warehouse,
            // note number and the dates.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV10FiltroNotaEstatus ,
                                                 AV12FiltroSucursalId ,
                                                 AV9FiltroAlmacenId ,
                                                 AV11FiltroNotaId ,
                                                 AV8FechaInicio ,
                                                 AV7FechaFin ,
                                                 A159NotaEstatus ,
                                                 A11SucursalId ,
                                                 A103AlmacenId ,
                                                 A93NotaId ,
                                                 A160NotaFecha ,
                                                 AV34CargarGrid } }
            );
            /* Using cursor H00379 */
            pr_default.execute(2, new Object[] {AV34CargarGrid, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, AV11FiltroNotaId, AV8FechaInicio, AV8FechaInicio, AV7FechaFin});
            while ( (pr_default.getStatus(2) != 101) )
            {
               // Every column of the current row is copied into the shared fields before E21372
               // runs, so that call sees this note's values. The nullable amounts carry their
               // flags along with them.
               A142AlmacenNombre = H00379_A142AlmacenNombre[0];
               A103AlmacenId = H00379_A103AlmacenId[0];
               A93NotaId = H00379_A93NotaId[0];
               A159NotaEstatus = H00379_A159NotaEstatus[0];
               A160NotaFecha = H00379_A160NotaFecha[0];
               A12SucursalNombre = H00379_A12SucursalNombre[0];
               A11SucursalId = H00379_A11SucursalId[0];
               A167NotaResta = H00379_A167NotaResta[0];
               n167NotaResta = H00379_n167NotaResta[0];
               A168NotaTotalAbonos = H00379_A168NotaTotalAbonos[0];
               n168NotaTotalAbonos = H00379_n168NotaTotalAbonos[0];
               A163NotaTotal = H00379_A163NotaTotal[0];
               n163NotaTotal = H00379_n163NotaTotal[0];
               E21372 ();
               // The next pass replaces these values, so the shared fields hold one note at a
               // time.
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // After the cursor closes, wbEnd is set to 56 and WB370 is called. On the path through
            // WB370, wbLoad is already set, so this call draws nothing.
            wbEnd = 56;
            WB370( ) ;
         }
         bGXsfl_56_Refreshing = true;
      }

      /// <summary>Loads the status history of the current note (Grid3).</summary>
      protected void RF374( )
      {
         wbStart = 176;
         nGXsfl_176_idx = 1;
         // The history suffix is the history row's four digits plus the note row's, so row 1 of
         // note row 3 is "0001"+"0003" = "00010003".
         sGXsfl_176_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_176_idx), 4, 0), 4, "0") + sGXsfl_56_idx;
         SubsflControlProps_1764( ) ;
         bGXsfl_176_Refreshing = true;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H003710 */
            pr_default.execute(3, new Object[] {A93NotaId, A103AlmacenId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A161HistoricoNotaEstatus = H003710_A161HistoricoNotaEstatus[0];
               A162HistoricoFecha = H003710_A162HistoricoFecha[0];
               A109HistoricoId = H003710_A109HistoricoId[0];
               // Each history entry is copied into the fields and sent before the cursor moves on.
               sendrow_1764( ) ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            wbEnd = 176;
            WB370( ) ;
         }
         bGXsfl_176_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes374( )
      {
      }

      /// <summary>Loads the payments of the current note (Grid4), each with its receipt.</summary>
      protected void RF375( )
      {
         wbStart = 159;
         nGXsfl_159_idx = 1;
         // Payment rows get their suffix the same way, such as "0001"+"0003" for the first payment
         // of note row 3.
         sGXsfl_159_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_idx), 4, 0), 4, "0") + sGXsfl_56_idx;
         SubsflControlProps_1595( ) ;
         bGXsfl_159_Refreshing = true;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H003711 */
            pr_default.execute(4, new Object[] {A93NotaId, A103AlmacenId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A172NotaComprobanteNombre = H003711_A172NotaComprobanteNombre[0];
               A171NotaComprobanteExt = H003711_A171NotaComprobanteExt[0];
               A166NotaAbonosCantidad = H003711_A166NotaAbonosCantidad[0];
               A165NotalAbonosFecha = H003711_A165NotalAbonosFecha[0];
               A108NotaAbonosId = H003711_A108NotaAbonosId[0];
               A170NotaAbonosComprobante = H003711_A170NotaAbonosComprobante[0];
               // Each payment is copied into the fields and sent before the cursor moves on.
               sendrow_1595( ) ;
               pr_default.readNext(4);
            }
            pr_default.close(4);
            wbEnd = 159;
            WB370( ) ;
         }
         bGXsfl_159_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes375( )
      {
      }

      /// <summary>
      /// The branch of a note row is signed with the row's suffix, as the status events take it.
      /// </summary>
      protected void send_integrity_lvl_hashes372( )
      {
         // The token covers the branch id in the ZZZ9 picture and is tied to the row suffix, under
         // gxhash_SUCURSALID_ plus that suffix, such as gxhash_SUCURSALID_0003.
         GxWebStd.gx_hidden_field( context, "gxhash_SUCURSALID"+"_"+sGXsfl_56_idx, GetSecureSignedToken( sGXsfl_56_idx, context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9"), context));
      }

      /// <summary>Grid2 Load: each product of the note becomes a row.</summary>
      private void E34376( )
      {
         /* Grid2_Load Routine */
         returnInSub = false;
         sendrow_1386( ) ;
         // Only a full-Ajax load outside a refresh passes the new row to the client through
         // DoAjaxLoad, under grid number 138.
         if ( isFullAjaxMode( ) && ! bGXsfl_138_Refreshing )
         {
            context.DoAjaxLoad(138, Grid2Row);
         }
      }

      protected void StartGridControl56( )
      {
         // Grid1 is freestyle: each row is a layout of divs and controls, as sendrow_562 and the
         // parts after it build it, not a set of columns.
         Grid1Container.SetIsFreestyle(true);
         Grid1Container.SetWrapped(nGXWrapped);
         Grid1Container.AddObjectProperty("Header", subGrid1_Header);
      }

      /// <summary>
      /// The grids of a note row: each row of the list has its own, loaded from its note, so each
      /// starts empty with the row.
      /// </summary>
      protected void StartGridControl138( )
      {
         // Seven column titles, the last one empty for the removal image, in the same order that
         // sendrow_1386 adds the columns.
         Grid2Container = new GXWebGrid( context);
         Grid2Container.SetWrapped(nGXWrapped);
         Grid2Container.AddObjectProperty("Header", subGrid2_Header);
         Grid2Container.SetColumnTitles("Id", "Producto", "Tipo", "Costo Sucursal", "Cantidad", "Sub Total", "");
      }

      protected void StartGridControl159( )
      {
         Grid4Container = new GXWebGrid( context);
         Grid4Container.SetWrapped(nGXWrapped);
         Grid4Container.AddObjectProperty("GridName", "Grid4");
         Grid4Container.AddObjectProperty("Class", "WorkWith1");
         // The payments grid takes its page size from subGrid4_fnc_Recordsperpage. Its six titles
         // follow the order of the six controls named in SubsflControlProps_1595.
         Grid4Container.PageSize = subGrid4_fnc_Recordsperpage( );
         Grid4Container.AddObjectProperty("Header", subGrid4_Header);
         Grid4Container.SetColumnTitles("Id", "Fecha", "Cantidad", "Comprobante", "Ext", "Nombre");
      }

      protected void StartGridControl176( )
      {
         Grid3Container = new GXWebGrid( context);
         Grid3Container.SetWrapped(nGXWrapped);
         Grid3Container.AddObjectProperty("GridName", "Grid3");
         Grid3Container.AddObjectProperty("Class", "WorkWith1");
         // The history grid has three titles and its own page size.
         Grid3Container.PageSize = subGrid3_fnc_Recordsperpage( );
         Grid3Container.AddObjectProperty("Header", subGrid3_Header);
         Grid3Container.SetColumnTitles("Id", "Fecha", "Estatus");
      }

      protected void SubsflControlProps_1386( )
      {
         // Every product control name ends with the suffix, so product row 2 of note row 3 has
         // "PRODUCTOID_00020003". EVT372 reads the posted product id under this name.
         edtProductoId_Internalname = "PRODUCTOID_"+sGXsfl_138_idx;
         edtProductoNombre_Internalname = "PRODUCTONOMBRE_"+sGXsfl_138_idx;
         cmbProductoTipo_Internalname = "PRODUCTOTIPO_"+sGXsfl_138_idx;
         edtProductoCostoSucursal_Internalname = "PRODUCTOCOSTOSUCURSAL_"+sGXsfl_138_idx;
         edtNotaProductoCantidad_Internalname = "NOTAPRODUCTOCANTIDAD_"+sGXsfl_138_idx;
         edtNotaProductoSubTotal_Internalname = "NOTAPRODUCTOSUBTOTAL_"+sGXsfl_138_idx;
         edtavEliminarproducto_Internalname = "vELIMINARPRODUCTO_"+sGXsfl_138_idx;
      }

      protected void SubsflControlProps_1595( )
      {
         // The payment controls are named the same way, with the payment row's suffix.
         edtNotaAbonosId_Internalname = "NOTAABONOSID_"+sGXsfl_159_idx;
         edtNotalAbonosFecha_Internalname = "NOTALABONOSFECHA_"+sGXsfl_159_idx;
         edtNotaAbonosCantidad_Internalname = "NOTAABONOSCANTIDAD_"+sGXsfl_159_idx;
         edtNotaAbonosComprobante_Internalname = "NOTAABONOSCOMPROBANTE_"+sGXsfl_159_idx;
         edtNotaComprobanteExt_Internalname = "NOTACOMPROBANTEEXT_"+sGXsfl_159_idx;
         edtNotaComprobanteNombre_Internalname = "NOTACOMPROBANTENOMBRE_"+sGXsfl_159_idx;
      }

      /// <summary>
      /// One product of the note: its fields, and the image that removes it from the note, shown
      /// where the note's load allows it.
      /// </summary>
      protected void sendrow_1386( )
      {
         SubsflControlProps_1386( ) ;
         // WB370 is called first; once the form has been drawn it adds nothing.
         WB370( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         ROClassString = "Attribute";
         // The product id shows with the ZZZ9 picture and is sent both raw and formatted.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProductoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A8ProductoId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A8ProductoId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtProductoId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)138,(short)1,(short)-1,(short)0,(bool)false,(String)"Id",(String)"end",(bool)false,(String)""});
         ROClassString = "Attribute";
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProductoNombre_Internalname,StringUtil.RTrim( A9ProductoNombre),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtProductoNombre_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)138,(short)1,(short)-1,(short)-1,(bool)false,(String)"Nombre",(String)"start",(bool)true,(String)""});
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbProductoTipo,(String)cmbProductoTipo_Internalname,StringUtil.RTrim( A82ProductoTipo),(short)1,(String)cmbProductoTipo_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)false,(short)1});
         // The type combo's current value is set after its column is added, so each row shows its
         // own type.
         cmbProductoTipo.CurrentValue = StringUtil.RTrim( A82ProductoTipo);
         AssignProp("", false, cmbProductoTipo_Internalname, "Values", (String)(cmbProductoTipo.ToJavascriptSource()), !bGXsfl_138_Refreshing);
         ROClassString = "Attribute";
         // Cost and subtotal show with two decimals and the $ZZ,ZZ,ZZ9.99 picture.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProductoCostoSucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( A190ProductoCostoSucursal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A190ProductoCostoSucursal, "$ZZ,ZZ,ZZ9.99")),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtProductoCostoSucursal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)13,(short)0,(short)0,(short)138,(short)1,(short)-1,(short)0,(bool)false,(String)"Precio",(String)"end",(bool)false,(String)""});
         ROClassString = "Attribute";
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaProductoCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A145NotaProductoCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A145NotaProductoCantidad), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNotaProductoCantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)138,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"end",(bool)false,(String)""});
         ROClassString = "Attribute";
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaProductoSubTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A164NotaProductoSubTotal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A164NotaProductoSubTotal, "$ZZ,ZZ,ZZ9.99")),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNotaProductoSubTotal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)13,(short)0,(short)0,(short)138,(short)1,(short)-1,(short)0,(bool)false,(String)"Precio",(String)"end",(bool)false,(String)""});
         ClassString = "Image";
         StyleString = "";
         // When AV26EliminarProducto is empty or blank, the image comes from
         // AV38Eliminarproducto_GXI; otherwise its path is made relative.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV26EliminarProducto)) ? AV38Eliminarproducto_GXI : context.PathToRelativeUrl( AV26EliminarProducto));
         // The click raises "EVELIMINARPRODUCTO.CLICK." plus the row suffix. EVT372 splits that
         // into VELIMINARPRODUCTO.CLICK and the product row's suffix.
         Grid2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavEliminarproducto_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(int)edtavEliminarproducto_Visible,(int)edtavEliminarproducto_Enabled,(String)"",(String)"Eliminar Producto",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavEliminarproducto_Jsonclick,"'"+""+"'"+",false,"+"'"+"EVELIMINARPRODUCTO.CLICK."+sGXsfl_138_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV26EliminarProducto_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         send_integrity_lvl_hashes376( ) ;
         Grid2Container.AddRow(Grid2Row);
         // The index moves on by one, but goes back to 1 on the last page once it passes the page
         // size. With 10 rows a page, row 10 is followed by 1 on the last page and by 11
         // otherwise.
         nGXsfl_138_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_138_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_138_idx+1);
         // The suffix is rebuilt from the new index plus the note row's suffix, so index 3 under
         // note row "0003" gives "00030003".
         sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0")+sGXsfl_56_idx;
         // The controls are renamed for the next row, so the names always match the current
         // suffix.
         SubsflControlProps_1386( ) ;
      }

      /// <summary>
      /// One note of the list, laid out freely: its status actions, its fields, its products,
      /// payments and history, each a grid of its own loaded from the note, and its totals.
      /// </summary>
      protected void sendrow_562( )
      {
         SubsflControlProps_562( ) ;
         WB370( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // The row's outer div is named with the suffix, such as "GRID2TABLE_0003", so each note
         // row has its own ids.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divGrid2table_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         /* The status actions that the note's status and the user's profile allow. The code holds
            no picture of them, so each shows the name of the status it asks for. */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable9_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         ClassString = "Image";
         StyleString = "";
         // Each status image's click raises E, its name, .CLICK. and the note's suffix, which
         // matches a branch of EVT372. Its visibility field decides whether it shows, and the
         // image is passed no source.
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgBorrador_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgBorrador_Visible), (short)(1), "", "Borrador", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgBorrador_Jsonclick), "'"+""+"'"+",false,"+"'"+"EBORRADOR.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgIngresada_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgIngresada_Visible), (short)(1), "", "Ingresada", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgIngresada_Jsonclick), "'"+""+"'"+",false,"+"'"+"EINGRESADA.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgCanceladasucursal_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgCanceladasucursal_Visible), (short)(1), "", "Cancelada Sucursal", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgCanceladasucursal_Jsonclick), "'"+""+"'"+",false,"+"'"+"ECANCELADASUCURSAL.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgAceptadaalmacen_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgAceptadaalmacen_Visible), (short)(1), "", "Aceptada Almacen", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgAceptadaalmacen_Jsonclick), "'"+""+"'"+",false,"+"'"+"EACEPTADAALMACEN.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgRechazadaalmacen_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgRechazadaalmacen_Visible), (short)(1), "", "Rechazada Almacen", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgRechazadaalmacen_Jsonclick), "'"+""+"'"+",false,"+"'"+"ERECHAZADAALMACEN.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgEnviadaasucursal_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgEnviadaasucursal_Visible), (short)(1), "", "Enviada a sucursal", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgEnviadaasucursal_Jsonclick), "'"+""+"'"+",false,"+"'"+"EENVIADAASUCURSAL.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgRecibidaensucursal_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgRecibidaensucursal_Visible), (short)(1), "", "Recibida en sucursal", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgRecibidaensucursal_Jsonclick), "'"+""+"'"+",false,"+"'"+"ERECIBIDAENSUCURSAL.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgRechazadasucursal_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgRechazadasucursal_Visible), (short)(1), "", "Rechazada Sucursal", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgRechazadasucursal_Jsonclick), "'"+""+"'"+",false,"+"'"+"ERECHAZADASUCURSAL.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgPendientedepago_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgPendientedepago_Visible), (short)(1), "", "Pendiente de pago", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgPendientedepago_Jsonclick), "'"+""+"'"+",false,"+"'"+"EPENDIENTEDEPAGO.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)(imgPagada_Internalname), "", "", "", "", context.GetTheme( ), (int)(imgPagada_Visible), (short)(1), "", "Pagada", (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", (short)(0), (short)(0), (short)(5), (String)(imgPagada_Jsonclick), "'"+""+"'"+",false,"+"'"+"EPAGADA.CLICK."+sGXsfl_56_idx+"'", StyleString, ClassString, "", "", "", "", "", "", "", (short)(1), (bool)(false), (bool)(false), ""});
         // Closes the div of the status actions before the note's fields start.
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         sendrow_56230( ) ;
      }

      /// <summary>The note's fields, each with its label; none of them can be changed here.</summary>
      protected void sendrow_56230( )
      {
         // The fields' div is named with the suffix, like the other divs of the row.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable4_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaId_Internalname), "No. Nota", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         // The note number shows with up to 9 digits. Its posted value is what EVT372 reads back
         // as the note key under edtNotaId_Internalname.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaId_Internalname), StringUtil.LTrim( StringUtil.NToC( (decimal)(A93NotaId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A93NotaId), "ZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtNotaId_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "1", (short)(9), "chr", (short)(1), "row", (short)(9), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Id", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtAlmacenId_Internalname), "No. Almacen", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         // The warehouse id is the second key that EVT372 reads back from the row.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtAlmacenId_Internalname), StringUtil.LTrim( StringUtil.NToC( (decimal)(A103AlmacenId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A103AlmacenId), "ZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtAlmacenId_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "1", (short)(9), "chr", (short)(1), "row", (short)(9), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Id", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtAlmacenNombre_Internalname), "Almacen", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtAlmacenNombre_Internalname), StringUtil.RTrim( A142AlmacenNombre), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "", (short)(80), "chr", (short)(1), "row", (short)(200), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(-1), (bool)(true), "Nombre", "start", (bool)(true), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtSucursalId_Internalname), "No. Sucursal", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         // The branch id shows with the ZZZ9 picture, the same picture its signed token is built
         // on.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtSucursalId_Internalname), StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtSucursalId_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "1", (short)(4), "chr", (short)(1), "row", (short)(4), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Id", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtSucursalNombre_Internalname), "Sucursal", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtSucursalNombre_Internalname), StringUtil.RTrim( A12SucursalNombre), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "", (short)(80), "chr", (short)(1), "row", (short)(200), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(-1), (bool)(true), "Nombre", "start", (bool)(true), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaFecha_Internalname), "Fecha", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaFecha_Internalname), context.localUtil.Format(A160NotaFecha, "99/99/99"), context.localUtil.Format( A160NotaFecha, "99/99/99"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtNotaFecha_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "", (short)(8), "chr", (short)(1), "row", (short)(8), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(cmbNotaEstatus_Internalname), "Estatus", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         // The status combo is one object shared by every row, so its name is set to NOTAESTATUS_
         // plus the suffix, such as NOTAESTATUS_0003, before each row uses it.
         GXCCtl = "NOTAESTATUS_" + sGXsfl_56_idx;
         cmbNotaEstatus.Name = GXCCtl;
         Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbNotaEstatus, (String)(cmbNotaEstatus_Internalname), StringUtil.Trim( StringUtil.Str( (decimal)(A159NotaEstatus), 4, 0)), (short)(1), (String)(cmbNotaEstatus_Jsonclick), (short)(0), "'"+""+"'"+",false,"+"'"+""+"'", "int", "", (short)(1), (short)(0), (short)(0), (short)(0), (short)(0), "px", (short)(0), "px", "", "Attribute", "", "", "", "", (bool)(true), (short)(0)});
         // The combo's current value is the note's status as trimmed text.
         cmbNotaEstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A159NotaEstatus), 4, 0));
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtavTotalpublico_Internalname), "Total Publico", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         // The two totals come from AV32TotalPublico and AV33TotalMateriaPrima. Whether they show
         // and can be edited depends on their own fields, while the note's stored fields are
         // passed fixed values.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtavTotalpublico_Internalname), StringUtil.LTrim( StringUtil.NToC( AV32TotalPublico, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32TotalPublico, "$ZZ,ZZ,ZZ9.99")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalpublico_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(edtavTotalpublico_Visible), (short)(edtavTotalpublico_Enabled), (short)(0), "text", "", (short)(13), "chr", (short)(1), "row", (short)(13), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Precio", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtavTotalmateriaprima_Internalname), "Total Materia Prima", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtavTotalmateriaprima_Internalname), StringUtil.LTrim( StringUtil.NToC( AV33TotalMateriaPrima, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV33TotalMateriaPrima, "$ZZ,ZZ,ZZ9.99")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalmateriaprima_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(edtavTotalmateriaprima_Visible), (short)(edtavTotalmateriaprima_Enabled), (short)(0), "text", "", (short)(13), "chr", (short)(1), "row", (short)(13), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Precio", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         // The second close ends the fields' div that opened this part.
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         sendrow_56260( ) ;
      }

      /// <summary>
      /// The note's products and its payments. The title of the payments raises the payment event
      /// where the note's load shows it.
      /// </summary>
      protected void sendrow_56260( )
      {
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable3_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         // The products title is always visible and enabled.
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)(lblTextblock3_Internalname), lblTextblock3_Caption, "", "", (String)(lblTextblock3_Jsonclick), "'"+""+"'"+",false,"+"'"+""+"'", "", "SubTitle", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
         // The products container is created, loaded by RF376, and then added to the row, so the
         // row gets this note's products.
         StartGridControl138( ) ;
         RF376( ) ;
         Grid1Row.AddColumnProperties("grid", 1, this.isAjaxCallMode(), new Object[] {Grid2Container, (String)(subGrid2_Internalname)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable11_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         // The payments title's click raises E'ABONO'. plus the suffix; the backslashes escape the
         // quotes in the script string. EVT372 matches it as 'ABONO'. Whether it shows and works
         // depends on lblTextblock4_Visible and lblTextblock4_Enabled.
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)(lblTextblock4_Internalname), lblTextblock4_Caption, "", "", (String)(lblTextblock4_Jsonclick), "'"+""+"'"+",false,"+"'"+"E\\'ABONO\\'."+sGXsfl_56_idx+"'", "", "SubTitle", (short)(0), "", (short)(lblTextblock4_Visible), (short)(lblTextblock4_Enabled), (short)(0), (short)(0)});
         StartGridControl159( ) ;
         // RF375 fills the payments container created just before, and it is then added to the
         // row.
         RF375( ) ;
         Grid1Row.AddColumnProperties("grid", 1, this.isAjaxCallMode(), new Object[] {Grid4Container, (String)(subGrid4_Internalname)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         sendrow_56290( ) ;
      }

      /// <summary>
      /// The note's status history, then its totals: the note's total, and the payments with what
      /// remains, which the row's last part ends.
      /// </summary>
      protected void sendrow_56290( )
      {
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable13_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)(lblTextblock9_Internalname), lblTextblock9_Caption, "", "", (String)(lblTextblock9_Jsonclick), "'"+""+"'"+",false,"+"'"+""+"'", "", "SubTitle", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
         // The history container is created, filled by RF374 with this note's entries, and added
         // to the row, in that order.
         StartGridControl176( ) ;
         RF374( ) ;
         Grid1Row.AddColumnProperties("grid", 1, this.isAjaxCallMode(), new Object[] {Grid3Container, (String)(subGrid3_Internalname)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable2_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable10_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable7_Internalname+"_"+sGXsfl_56_idx), (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", " data-gx-smarttable", "", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         // The totals area is a smart table of label and value cells. Its captions come from the
         // lblTextblock fields.
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)(lblTextblock2_Internalname), lblTextblock2_Caption, "", "", (String)(lblTextblock2_Jsonclick), "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "", "start", "top", " data-gx-smarttable-cell ", "display:flex;align-items:end;", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaTotal_Internalname), "Nota Total", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         ROClassString = "Attribute";
         // The note's total shows with two decimals and the currency picture.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaTotal_Internalname), StringUtil.LTrim( StringUtil.NToC( A163NotaTotal, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A163NotaTotal, "$ZZ,ZZ,ZZ9.99")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtNotaTotal_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "", (short)(13), "chr", (short)(1), "row", (short)(13), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Precio", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)(lblTextblock7_Internalname), lblTextblock7_Caption, "", "", (String)(lblTextblock7_Jsonclick), "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "", "start", "top", " data-gx-smarttable-cell ", "display:flex;align-items:end;", "div"});
         // The row continues in sendrow_562120 with the divs still open.
         sendrow_562120( ) ;
      }

      /// <summary>
      /// The names of the page's own controls; the controls of the grids' rows take theirs, with
      /// the row's suffix, as each row is sent.
      /// </summary>
      protected void init_default_properties( )
      {
         // These names are the ids the client posts back: vFECHAINICIO and the other v-prefixed
         // filters, BUSCAR for the button, and GRID1 for the notes grid.
         lblTitletext_Internalname = "TITLETEXT";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         divTabletop_Internalname = "TABLETOP";
         edtavFechainicio_Internalname = "vFECHAINICIO";
         edtavFechafin_Internalname = "vFECHAFIN";
         edtavFiltronotaid_Internalname = "vFILTRONOTAID";
         cmbavFiltronotaestatus_Internalname = "vFILTRONOTAESTATUS";
         dynavFiltrosucursalid_Internalname = "vFILTROSUCURSALID";
         dynavFiltroalmacenid_Internalname = "vFILTROALMACENID";
         bttBuscar_Internalname = "BUSCAR";
         divTable1_Internalname = "TABLE1";
         divTable12_Internalname = "TABLE12";
         divGrid2table_Internalname = "GRID2TABLE";
         divTable9_Internalname = "TABLE9";
         divTable4_Internalname = "TABLE4";
         divTable5_Internalname = "TABLE5";
         divTable3_Internalname = "TABLE3";
         divTable11_Internalname = "TABLE11";
         divTable6_Internalname = "TABLE6";
         divTable13_Internalname = "TABLE13";
         divTable2_Internalname = "TABLE2";
         divTable10_Internalname = "TABLE10";
         divTable7_Internalname = "TABLE7";
         divGridtable_Internalname = "GRIDTABLE";
         Innewwindow1_Internalname = "INNEWWINDOW1";
         divMaintable_Internalname = "MAINTABLE";
         // The form's own name is FORM.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }
   }

}
