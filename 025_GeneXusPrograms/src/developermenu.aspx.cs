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
      /// <summary>
      /// Zero until the request parameters have been read, which gates the routing in INITWEB.
      /// </summary>
      short nGotPars ;
      /// <summary>
      /// Set to 1 when an Ajax validity check fails, ending the request without output.
      /// </summary>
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
      /// Row counts received from the client for each grid, set by the new-row handlers.
      /// </summary>
      int nRC_GXsfl_138 ;
      int nRC_GXsfl_159 ;
      int nRC_GXsfl_176 ;
      int nRC_GXsfl_56 ;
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
      /// <summary>
      /// gxfirstwebparm holds the decrypted first parameter during routing. gxfirstwebparm_bkp
      /// holds the raw value the plain page branch falls back to.
      /// </summary>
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
      bool wbLoad ;
      bool Rfr0gs ;
      bool wbErr ;
      /// <summary>
      /// Null flags for the note totals. A true flag means the matching decimal, total, payments or
      /// balance, had no value in the fetched row, even though the decimal itself reads 0.
      /// </summary>
      bool n163NotaTotal ;
      bool n168NotaTotalAbonos ;
      bool n167NotaResta ;
      bool gxdyncontrolsrefreshing ;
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
      /// Buffers filled by data store queries. The H-prefixed names identify the cursor that fills
      /// them and must match the data store's declared outputs.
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
      /// <summary>
      /// The query results arrive as parallel arrays. A value array and its n-prefixed flag array
      /// share the same position for one row.
      /// </summary>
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
      /// Each grid keeps a current row index that starts at 1, with a matching four-digit string
      /// that starts at "0001". The numeric and string forms are updated together.
      /// </summary>
      int nGXsfl_138_idx=1 ;
      int nGXsfl_159_idx=1 ;
      int nGXsfl_176_idx=1 ;
      int nGXsfl_56_idx=1 ;
      String sGXsfl_138_idx="0001" ;
      String sGXsfl_159_idx="0001" ;
      String sGXsfl_176_idx="0001" ;
      String sGXsfl_56_idx="0001" ;
      String sGXsfl_138_fel_idx="0001" ;
      String sGXsfl_159_fel_idx="0001" ;
      String sGXsfl_176_fel_idx="0001" ;
      String sGXsfl_56_fel_idx="0001" ;
      bool bGXsfl_138_Refreshing=false ;
      bool bGXsfl_159_Refreshing=false ;
      bool bGXsfl_56_Refreshing=false ;
      bool bGXsfl_176_Refreshing=false ;

      public notas( )
      {
         // The parameterless constructor makes this page the main object of the request. It builds
         // its own context, loads every data store and applies the default theme. Keep it in step
         // with the context constructor below, which does none of these.
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public notas( IGxContext context )
      {
         // When a context is passed in, the page shares it with its caller and is not the main
         // object. Data stores are not loaded again here, so the caller's context must already
         // have a "Default" store.
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default") ;
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Runs the page as a standalone web request. isStatic is cleared before webExecute so the
      /// request is processed as a dynamic page.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combos must exist before any refresh invoke calls FromJSonString on them. Creating
         // them here ensures every request path finds them allocated.
         cmbavFiltronotaestatus = new GXCombobox();
         dynavFiltrosucursalid = new GXCombobox();
         dynavFiltroalmacenid = new GXCombobox();
         cmbNotaEstatus = new GXCombobox();
         cmbProductoTipo = new GXCombobox();
         cmbHistoricoNotaEstatus = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only once per request. While nGotPars is nonzero the whole
         // routing block below is skipped and only the local storage check at the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept before decryption because the plain page branch at
            // the bottom restores it. For an ordinary page request the first parameter stays as
            // sent, and only the Ajax markers are compared in decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The current JS output state is remembered before a SPA request turns it off. The
            // re-enable near the end only happens if output was on to begin with, so a page that
            // started with JS output off keeps it off.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Each Ajax branch that serves a complete response returns immediately, so the normal
            // page setup after the chain never runs for it. If the Ajax validity check fails,
            // GxWebError is set to 1 and nothing is produced.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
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
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
            {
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
         // Without browser local storage the current URL is pushed onto the context. This runs on
         // every request that gets this far, including repeat calls where nGotPars is already set.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Adds one row to Grid2, whose row counters carry the 138 suffix. The client sends the
      /// current row count, the numeric row index and its padded string form, and all three must
      /// agree.
      /// </summary>
      protected void gxnrGrid2_newrow_invoke( )
      {
         nRC_GXsfl_138 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_138"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_138_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_138_idx"), "."), 18, MidpointRounding.ToEven));
         // The string index is used as sent. Its zero-padded four-digit form, as in the initial
         // "0001", is what builds row control names, so it has to match nGXsfl_138_idx.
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
      /// Rebuilds Grid2 from the filter values posted by the client. The order of reads matters.
      /// Each combo's JSON state comes from GetNextPar, which consumes positional parameters,
      /// interleaved with named GetPar reads. Reordering these lines would feed one combo's state
      /// into another.
      /// </summary>
      protected void gxgrGrid2_refresh_invoke( )
      {
         AV8FechaInicio = context.localUtil.ParseDateParm( GetPar( "FechaInicio"));
         AV7FechaFin = context.localUtil.ParseDateParm( GetPar( "FechaFin"));
         // Numeric parameters are parsed with "." as the decimal separator and rounded half to
         // even before the cast. For example "7.5" becomes 8 and "6.5" becomes 6. The filter
         // therefore matches a whole note number whatever the client sent.
         AV11FiltroNotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaId"), "."), 18, MidpointRounding.ToEven));
         cmbavFiltronotaestatus.FromJSonString( GetNextPar( ));
         AV10FiltroNotaEstatus = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroNotaEstatus"), "."), 18, MidpointRounding.ToEven));
         dynavFiltrosucursalid.FromJSonString( GetNextPar( ));
         AV12FiltroSucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "FiltroSucursalId"), "."), 18, MidpointRounding.ToEven));
         dynavFiltroalmacenid.FromJSonString( GetNextPar( ));
         AV9FiltroAlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "FiltroAlmacenId"), "."), 18, MidpointRounding.ToEven));
         // NotaId and AlmacenId are the keys of the note row that Grid2 belongs to. They are
         // passed to the refresh next to the list filters.
         A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
         A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
         // pPerfilClave is taken as a plain string with no parsing. It is forwarded unchanged to
         // the grid refresh.
         AV18pPerfilClave = GetPar( "pPerfilClave");
         // Validation happens only after all parameters are read. A failed check leaves GxWebError
         // at 1 and appends no JSON, so the client gets an empty response.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid2_refresh( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A93NotaId, A103AlmacenId, AV18pPerfilClave) ;
         // The refresh writes into the context's JSON response. It is copied into the output only
         // after gxgrGrid2_refresh has finished.
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid2_refresh_invoke */
      }

      /// <summary>
      /// Same as the Grid2 new-row handler, but for Grid4, whose counters carry the 159 suffix.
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
      /// Same parameter order and handling as the Grid2 refresh, but it targets Grid4. Any change
      /// to the filter list has to be made in every grid refresh invoke together.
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
      /// Same as the Grid2 new-row handler, but for Grid3, whose counters carry the 176 suffix.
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
   }

}
