/*
 * Runs the web form for sales and their product lines: it draws a sale with a grid of its
 * products, checks and saves what is posted, deletes a sale with its lines, and moves between
 * stored sales. webExecute prepares the request and hands it to the master page. ExecuteStartEvent
 * then runs standaloneStartupServer, which reads the posted fields and checks the signed hash, and
 * then Process, which runs the posted event. Draw and RenderHtmlCloseForm write the page and the
 * hidden fields that the next post reads back. The A fields hold current values and the Z fields
 * the values as read, which updates and deletes compare with the database; Gx_mode holds the mode.
 * Product rows share one set of fields, refilled row by row through nGXsfl_93_idx, and EndLevel046
 * commits or rolls back a sale together with its lines.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class venta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The A fields hold the values being worked on. They cover the sale's own values and the
      /// current product row's (A8, A44, A45, A46 and the product's name, price and commission),
      /// which ReadRow047, the scans and the loads overwrite for each row in turn.
      /// </summary>
      short A16VentaId;
      short A3PodologoId;
      short A11SucursalId;
      short A8ProductoId;
      short A44VentaProductoCantidad;
      short A45VentaProductoTotal;
      /// <summary>
      /// Set to 1 by any failed check or lookup. Nothing in the class sets it back to 0, so one
      /// failure anywhere in the request stops every write that tests it and makes EndLevel046 roll
      /// back.
      /// </summary>
      short AnyError;
      short gxcookieaux;
      short GxWebError;
      short initialized;
      /// <summary>
      /// Stays 0 until CONFIRM_040 passes. It is posted back through a hidden field, so the next
      /// Confirm, in the next request, goes to btn_enter and saves.
      /// </summary>
      short IsConfirmed;
      short IsModified;
      short nBlankRcdCount7;
      short nIsMod_7;
      /// <summary>
      /// Set to 3 after a first Confirm and to 1 after a save attempt; gxdraw_Gridventa_producto
      /// reads it to choose between drawing the posted rows and the stored ones.
      /// </summary>
      short nKeyPressed;
      /// <summary>
      /// Per-row state, carried in hidden fields suffixed with the row number. nRcdExists_7 is 1
      /// for a row loaded from the database and 0 for a new or blank one, nRcdDeleted_7 marks a row
      /// to delete, and nIsMod_7 marks a row that was changed; the save reads all three as posted.
      /// </summary>
      short nRcdDeleted_7;
      short nRcdExists_7;
      /// <summary>
      /// 1 when the last lookup or scan step found a sale (RcdFound6) or a product row (RcdFound7),
      /// 0 when not; the move and scan methods report through them whether they found anything.
      /// </summary>
      short RcdFound6;
      short RcdFound7;
      /// <summary>
      /// The Z fields hold a record as it was read. They are sent out in hidden fields and read
      /// back on the post; CheckOptimisticConcurrency046 and CheckOptimisticConcurrency047 compare
      /// them with the stored record before a write.
      /// </summary>
      short Z16VentaId;
      short Z3PodologoId;
      short Z11SucursalId;
      short Z8ProductoId;
      short Z44VentaProductoCantidad;
      short Z45VentaProductoTotal;
      int bttBtn_delete_Enabled;
      int bttBtn_enter_Enabled;
      int edtVentaId_Enabled;
      int edtPodologoId_Enabled;
      int edtPodologoNombre_Enabled;
      int edtVentaFecha_Enabled;
      int edtSucursalId_Enabled;
      int edtSucursalNombre_Enabled;
      int edtUsuarioId_Enabled;
      int edtVentaTotal_Enabled;
      int edtVentaTotalComisiones_Enabled;
      int edtProductoId_Enabled;
      int edtProductoNombre_Enabled;
      int edtProductoPrecio_Enabled;
      int edtProductoComision_Enabled;
      int edtVentaProductoCantidad_Enabled;
      int edtVentaProductoComision_Enabled;
      int edtVentaProductoTotal_Enabled;
      /// <summary>
      /// How many grid rows the last page drew, read back from the hidden field of the same name.
      /// CONFIRM_047, ProcessNestedLevel047 and the redraw each read exactly that many rows.
      /// </summary>
      int nRC_GXsfl_93;
      /// <summary>
      /// The 1-based number of the grid row in hand. sGXsfl_93_idx is this number left-padded to
      /// four digits, so row 7 is "0007", and that string suffixes the names of the row's controls
      /// and hidden fields.
      /// </summary>
      int nGXsfl_93_idx=1;
      /// <summary>
      /// Set to 1 by a commit in EndLevel046; AfterTrn then shows the message, reloads or clears
      /// the form, and puts it back to 0.
      /// </summary>
      int trnEnded;
      decimal A47VentaTotal;
      decimal A180VentaTotalComisiones;
      decimal A37ProductoPrecio;
      decimal A58ProductoComision;
      decimal A46VentaProductoComision;
      decimal Z47VentaTotal;
      decimal Z180VentaTotalComisiones;
      decimal Z46VentaProductoComision;
      string A4PodologoNombre;
      string A12SucursalNombre;
      string A64UsuarioId;
      string A179VentaEstatus;
      string A178VentaFormaPago;
      string A9ProductoNombre;
      string Z4PodologoNombre;
      string Z12SucursalNombre;
      string Z64UsuarioId;
      string Z179VentaEstatus;
      string Z178VentaFormaPago;
      string Z9ProductoNombre;
      string ZZ4PodologoNombre;
      string ZZ12SucursalNombre;
      string ZZ64UsuarioId;
      string ZZ179VentaEstatus;
      string ZZ178VentaFormaPago;
      string bodyStyle;
      string bttBtn_cancel_Internalname;
      string bttBtn_cancel_Jsonclick;
      string bttBtn_delete_Internalname;
      string bttBtn_delete_Jsonclick;
      string bttBtn_enter_Internalname;
      string bttBtn_enter_Jsonclick;
      string bttBtn_first_Internalname;
      string bttBtn_first_Jsonclick;
      string bttBtn_last_Internalname;
      string bttBtn_last_Jsonclick;
      string bttBtn_next_Internalname;
      string bttBtn_next_Jsonclick;
      string bttBtn_previous_Internalname;
      string bttBtn_previous_Jsonclick;
      string bttBtn_select_Jsonclick;
      string ClassString;
      string cmbVentaEstatus_Internalname;
      string cmbVentaFormaPago_Internalname;
      string divFormcontainer_Internalname;
      string divMaintable_Internalname;
      string divProductotable_Internalname;
      string divTitlecontainer_Internalname;
      string divToolbarcell_Internalname;
      string edtVentaId_Internalname;
      string edtPodologoId_Internalname;
      string edtPodologoNombre_Internalname;
      string edtVentaFecha_Internalname;
      string edtSucursalId_Internalname;
      string edtSucursalNombre_Internalname;
      string edtUsuarioId_Internalname;
      string edtVentaTotal_Internalname;
      string edtVentaTotalComisiones_Internalname;
      string edtProductoId_Internalname;
      string edtProductoNombre_Internalname;
      string edtProductoPrecio_Internalname;
      string edtProductoComision_Internalname;
      string edtVentaProductoCantidad_Internalname;
      string edtVentaProductoComision_Internalname;
      string edtVentaProductoTotal_Internalname;
      /// <summary>
      /// The message and code of a successful insert, update or delete. They are set only when no
      /// error was seen, and AfterTrn shows them after the commit.
      /// </summary>
      string endTrnMsgCod;
      string endTrnMsgTxt;
      string EvtGridId;
      string EvtRowId;
      string FormProcess;
      string GX_FocusControl;
      /// <summary>
      /// The mode: "INS" for a new sale, "UPD" for a sale that was read, "DLT" while deleting, and
      /// "DSP" for display. It is posted back in the hidden field Mode and signed into the page's
      /// hash.
      /// </summary>
      string Gx_mode;
      string GXCCtl;
      string gxfirstwebparm;
      string gxfirstwebparm_bkp;
      /// <summary>
      /// The key kept in the GX_SESSION_ID cookie, decrypted with the server key; it signs the hash
      /// of the hidden values when the page is drawn and checks that hash on the post.
      /// </summary>
      string GXKey;
      string hsh;
      string lblTitle_Internalname;
      string lblTitle_Jsonclick;
      string lblTitleproducto_Internalname;
      string lblTitleproducto_Jsonclick;
      string PreviousCaption;
      string PreviousTooltip;
      string ROClassString;
      string scmdbuf;
      string sDynURL;
      string sEvt;
      string sEvtType;
      string sGXsfl_93_idx="0001";
      string sImgUrl;
      /// <summary>
      /// Saved modes. The grid's rows switch Gx_mode one by one, so the sale's mode is kept here
      /// and put back afterwards.
      /// </summary>
      string sMode6;
      string sMode7;
      string sPrefix;
      string sStyleString;
      string StyleString;
      string subGridventa_producto_Internalname;
      string subGridventa_producto_Linesclass;
      string TempTags;
      DateTime A141VentaFecha;
      DateTime Z141VentaFecha;
      DateTime ZZ141VentaFecha;
      bool wbErr;
      GXWebForm Form;
      GXCombobox cmbVentaEstatus;
      GXCombobox cmbVentaFormaPago;
      /// <summary>
      /// The values signed into the hidden field hsh: a fixed salt and the mode. The page signs
      /// them when it is drawn, and the post rebuilds and compares them.
      /// </summary>
      GXProperties forbiddenHiddens;
      GXWebGrid Gridventa_productoContainer;
      GXWebRow Gridventa_productoRow;
      GXWebColumn Gridventa_productoColumn;
      /// <summary>
      /// Runs the page's numbered cursors. Each method executes one by its number, tests getStatus
      /// (101 is taken as no row), reads the result buffers and closes it.
      /// </summary>
      IDataStoreProvider pr_default;
      /// <summary>
      /// Result buffers of the cursors, named by cursor and column. The code reads element 0 right
      /// after the matching pr_default.execute or readNext, as the row just fetched.
      /// </summary>
      short[] T00042_A16VentaId ;
      short[] T00042_A44VentaProductoCantidad ;
      short[] T00042_A45VentaProductoTotal ;
      decimal[] T00042_A46VentaProductoComision ;
      short[] T00042_A8ProductoId ;
      short[] T00043_A16VentaId ;
      short[] T00043_A44VentaProductoCantidad ;
      short[] T00043_A45VentaProductoTotal ;
      decimal[] T00043_A46VentaProductoComision ;
      short[] T00043_A8ProductoId ;
      string[] T00044_A9ProductoNombre ;
      decimal[] T00044_A37ProductoPrecio ;
      decimal[] T00044_A58ProductoComision ;
      short[] T00045_A16VentaId ;
      DateTime[] T00045_A141VentaFecha ;
      string[] T00045_A179VentaEstatus ;
      decimal[] T00045_A47VentaTotal ;
      decimal[] T00045_A180VentaTotalComisiones ;
      string[] T00045_A178VentaFormaPago ;
      short[] T00045_A3PodologoId ;
      short[] T00045_A11SucursalId ;
      string[] T00045_A64UsuarioId ;
      short[] T00046_A16VentaId ;
      DateTime[] T00046_A141VentaFecha ;
      string[] T00046_A179VentaEstatus ;
      decimal[] T00046_A47VentaTotal ;
      decimal[] T00046_A180VentaTotalComisiones ;
      string[] T00046_A178VentaFormaPago ;
      short[] T00046_A3PodologoId ;
      short[] T00046_A11SucursalId ;
      string[] T00046_A64UsuarioId ;
      string[] T00047_A4PodologoNombre ;
      string[] T00048_A12SucursalNombre ;
      short[] T00049_A3PodologoId ;
      string[] T000410_A64UsuarioId ;
      short[] T000411_A16VentaId ;
      string[] T000411_A4PodologoNombre ;
      DateTime[] T000411_A141VentaFecha ;
      string[] T000411_A12SucursalNombre ;
      string[] T000411_A179VentaEstatus ;
      decimal[] T000411_A47VentaTotal ;
      decimal[] T000411_A180VentaTotalComisiones ;
      string[] T000411_A178VentaFormaPago ;
      short[] T000411_A3PodologoId ;
      short[] T000411_A11SucursalId ;
      string[] T000411_A64UsuarioId ;
      string[] T000412_A4PodologoNombre ;
      short[] T000413_A3PodologoId ;
      string[] T000414_A12SucursalNombre ;
      string[] T000415_A64UsuarioId ;
      short[] T000416_A16VentaId ;
      short[] T000417_A16VentaId ;
      short[] T000418_A16VentaId ;
      short[] T000419_A16VentaId ;
      string[] T000422_A4PodologoNombre ;
      string[] T000423_A12SucursalNombre ;
      short[] T000424_A16VentaId ;
      short[] T000425_A16VentaId ;
      short[] T000425_A44VentaProductoCantidad ;
      string[] T000425_A9ProductoNombre ;
      decimal[] T000425_A37ProductoPrecio ;
      decimal[] T000425_A58ProductoComision ;
      short[] T000425_A45VentaProductoTotal ;
      decimal[] T000425_A46VentaProductoComision ;
      short[] T000425_A8ProductoId ;
      string[] T000426_A9ProductoNombre ;
      decimal[] T000426_A37ProductoPrecio ;
      decimal[] T000426_A58ProductoComision ;
      short[] T000427_A16VentaId ;
      short[] T000427_A8ProductoId ;
      string[] T000431_A9ProductoNombre ;
      decimal[] T000431_A37ProductoPrecio ;
      decimal[] T000431_A58ProductoComision ;
      short[] T000432_A16VentaId ;
      short[] T000432_A8ProductoId ;
      short[] T000433_A3PodologoId ;
      string[] T000434_A64UsuarioId ;

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The request's entry. The page takes no parameters: it opens to enter a new sale, and a
      /// stored one is reached with the buttons that move between sales.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // On a first visit there is no session cookie, so one is made. It holds the encryption
         // key, itself encrypted with the server key, so that later requests of the session sign
         // and check with the same key.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // The cookie is decrypted again on every request, whether it is new or not, so GXKey is
         // set before the form signs or checks its hash.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "Venta", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The cursor starts in the podiatrist field; a failed check later moves it to the field
         // at fault.
         GX_FocusControl = edtPodologoId_Internalname;
         wbErr = false;
         context.SetDefaultTheme("Carmine", false);
         context.PushCurrentUrl();
      }

      public venta( )
      {
         // Without a caller's context the page makes its own and is the main instance, so cleanup
         // closes the connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public venta( IGxContext context )
      {
         // With a caller's context, IsMain is false and cleanup leaves the caller's connections
         // open.
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbVentaEstatus = new GXCombobox();
         cmbVentaFormaPago = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Controls and initial values are made while initialized is 0; INITENV and INITTRN run on
         // every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( GxWebError == 0 )
         {
            // The master page is loaded by name, given this page as its data area, and then run;
            // this step is skipped when GxWebError has been set.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on an error too: it flushes the response and closes the cursors.
         cleanup();
      }

      protected void Draw( )
      {
         // Nothing is drawn when the request is about to redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            set_caption( ) ;
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// The form: the title, the buttons that move between sales, the sale's fields, the grid of
      /// its products, and the buttons. The select button is not drawn: the list of sales it opens
      /// is not part of the program.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divTitlecontainer_Internalname, 1, "TableTop");
         GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "Venta", 1, "Title");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divToolbarcell_Internalname, 1, "ToolbarCell");
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "FIRST", 1, 1, "BtnFirst");
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "PREVIOUS", 1, 1, "BtnPrevious");
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "NEXT", 1, 1, "BtnNext");
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "LAST", 1, 1, "BtnLast");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divFormcontainer_Internalname, 1, "FormContainer");
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtVentaId_Internalname, "Venta Id", "Label");
         // Each number field is sent twice: as the raw value, and formatted by its picture ("ZZZ9"
         // here, "$ZZ,ZZ,ZZ9.99" for money). The first argument names the control, and the value
         // is posted back under that same name.
         GxWebStd.gx_single_line_edit( context, edtVentaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A16VentaId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A16VentaId), "ZZZ9")), 1, edtVentaId_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoId_Internalname, "Podologo Id", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A3PodologoId), "ZZZ9")), 1, edtPodologoId_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoNombre_Internalname, "Podologo Nombre", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoNombre_Internalname, StringUtil.RTrim( A4PodologoNombre), "", 1, edtPodologoNombre_Enabled, "text", 200);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtVentaFecha_Internalname, "Venta Fecha", "Label");
         GxWebStd.gx_single_line_edit( context, edtVentaFecha_Internalname, context.localUtil.Format(A141VentaFecha, "99/99/99"), context.localUtil.Format( A141VentaFecha, "99/99/99"), 1, edtVentaFecha_Enabled, "text", 8);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtSucursalId_Internalname, "Sucursal Id", "Label");
         GxWebStd.gx_single_line_edit( context, edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")), 1, edtSucursalId_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtSucursalNombre_Internalname, "Sucursal Nombre", "Label");
         GxWebStd.gx_single_line_edit( context, edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre), "", 1, edtSucursalNombre_Enabled, "text", 200);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtUsuarioId_Internalname, "Usuario Id", "Label");
         GxWebStd.gx_single_line_edit( context, edtUsuarioId_Internalname, StringUtil.RTrim( A64UsuarioId), "", 1, edtUsuarioId_Enabled, "text", 12);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, cmbVentaEstatus_Internalname, "Venta Estatus", "Label");
         GxWebStd.gx_combobox_ctrl1( context, cmbVentaEstatus, cmbVentaEstatus_Internalname, StringUtil.RTrim( A179VentaEstatus), 1, cmbVentaEstatus.Enabled);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtVentaTotal_Internalname, "Venta Total", "Label");
         GxWebStd.gx_single_line_edit( context, edtVentaTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A47VentaTotal, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A47VentaTotal, "$ZZ,ZZ,ZZ9.99")), 1, edtVentaTotal_Enabled, "text", 13);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtVentaTotalComisiones_Internalname, "Venta Total Comisiones", "Label");
         GxWebStd.gx_single_line_edit( context, edtVentaTotalComisiones_Internalname, StringUtil.LTrim( StringUtil.NToC( A180VentaTotalComisiones, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A180VentaTotalComisiones, "$ZZ,ZZ,ZZ9.99")), 1, edtVentaTotalComisiones_Enabled, "text", 13);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, cmbVentaFormaPago_Internalname, "Venta Forma Pago", "Label");
         GxWebStd.gx_combobox_ctrl1( context, cmbVentaFormaPago, cmbVentaFormaPago_Internalname, StringUtil.RTrim( A178VentaFormaPago), 1, cmbVentaFormaPago.Enabled);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divProductotable_Internalname, 1, "Table");
         GxWebStd.gx_label_ctrl( context, lblTitleproducto_Internalname, "Producto", 1, "SubTitle");
         Gridventa_productoContainer.SetColumnTitles("Producto Id", "Producto Nombre", "Producto Precio", "Producto Comision", "Cantidad", "Comision", "Total");
         // Drawing the grid also leaves nGXsfl_93_idx at the number of rows written, which the
         // closing hidden fields then send.
         gxdraw_Gridventa_producto( ) ;
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         // Confirm and Delete take their enabled state from standaloneModal; Cancel is written
         // enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "ENTER", 1, bttBtn_enter_Enabled, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "CANCEL", 1, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "DELETE", 1, bttBtn_delete_Enabled, "BtnDelete");
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// The grid of products: after a check, or a save that failed, the rows as they were posted,
      /// blanks included; otherwise the stored rows of the sale and five blank rows to add new ones.
      /// </summary>
      protected void gxdraw_Gridventa_producto( )
      {
         Gridventa_productoContainer.AddObjectProperty("GridName", "Gridventa_producto");
         Gridventa_productoContainer.AddObjectProperty("Class", "Grid");
         nGXsfl_93_idx = 0;
         sMode7 = Gx_mode;
         // A value of 3 means the first Confirm just checked the rows; 1 with an error means a
         // save failed. In both cases the posted rows, with what the user typed, are drawn again
         // instead of the stored ones.
         if ( ( nKeyPressed == 3 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            while ( nGXsfl_93_idx < nRC_GXsfl_93 )
            {
               ReadRow047( ) ;
               // A row not yet stored is drawn in insert mode, so its product field stays
               // editable; the other rows take the sale's mode.
               Gx_mode = ((nRcdExists_7==0) ? "INS" : sMode7);
               standaloneModal047( ) ;
               SendRow047( ) ;
            }
         }
         else
         {
            // Blank rows are added only on this branch. When the grid comes from the post, its
            // blank rows are already among the posted ones and nBlankRcdCount7 is 0. Example: a
            // stored sale with two products draws rows 0001 and 0002 from the scan and rows 0003
            // to 0007 blank, leaving nGXsfl_93_idx at 7.
            nBlankRcdCount7 = 5;
            // A new sale has nothing stored to scan.
            if ( ! IsIns( ) )
            {
               ScanStart047( ) ;
               while ( RcdFound7 != 0 )
               {
                  // The scan yields only product numbers. getByPrimaryKey047 reads the rest of
                  // each row and sets its Z values, and the row is then marked as existing,
                  // unchanged and not deleted.
                  getByPrimaryKey047( ) ;
                  nRcdExists_7 = 1;
                  nIsMod_7 = 0;
                  nRcdDeleted_7 = 0;
                  standaloneModal047( ) ;
                  AddRow047( ) ;
                  ScanNext047( ) ;
               }
               ScanEnd047( ) ;
            }
         }
         // Blank rows are new rows: they get insert mode and cleared fields, so each shows zeros
         // and an editable product field.
         Gx_mode = "INS";
         InitAll047( ) ;
         standaloneModal047( ) ;
         nRcdExists_7 = 0;
         nIsMod_7 = 0;
         nRcdDeleted_7 = 0;
         while ( nBlankRcdCount7 > 0 )
         {
            AddRow047( ) ;
            nBlankRcdCount7 = (short)(nBlankRcdCount7-1);
         }
         // The sale's mode is put back for the rest of the page.
         Gx_mode = sMode7;
         context.httpAjaxContext.ajax_rsp_assign_grid("_Gridventa_producto", (Object)(Gridventa_productoContainer), subGridventa_producto_Internalname);
         GxWebStd.gx_hidden_field( context, "Gridventa_productoContainerDataV", Gridventa_productoContainer.GridValuesHidden());
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         Process();
      }

      /// <summary>
      /// The start of every request. On a post, the values that the form sent back, checked
      /// against the hash that the page signed them with; on a first visit, an empty sale to
      /// insert.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // A first visit has no mode yet, so the page starts on a new sale; a post replaces this
         // with its hidden Mode field a few lines below.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            Gx_mode = "INS";
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z16VentaId = (short)(context.localUtil.CToN( cgiGet( "Z16VentaId"), ",", "."));
            Z3PodologoId = (short)(context.localUtil.CToN( cgiGet( "Z3PodologoId"), ",", "."));
            Z141VentaFecha = context.localUtil.CToD( cgiGet( "Z141VentaFecha"), 0);
            Z11SucursalId = (short)(context.localUtil.CToN( cgiGet( "Z11SucursalId"), ",", "."));
            Z64UsuarioId = cgiGet( "Z64UsuarioId");
            Z179VentaEstatus = cgiGet( "Z179VentaEstatus");
            Z47VentaTotal = context.localUtil.CToN( cgiGet( "Z47VentaTotal"), ",", ".");
            Z180VentaTotalComisiones = context.localUtil.CToN( cgiGet( "Z180VentaTotalComisiones"), ",", ".");
            Z178VentaFormaPago = cgiGet( "Z178VentaFormaPago");
            // Both flags come back from the hidden fields written by SendCloseFormHiddens;
            // IsConfirmed decides in Process whether Confirm checks or saves.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // Sets how many grid rows the rest of the request reads; ReadRow047 reads the rows
            // themselves later, one at a time.
            nRC_GXsfl_93 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_93"), ",", "."));
            /* Read variables values. */
            A16VentaId = (short)(ReadNumber( edtVentaId_Internalname, "VENTAID", 9999));
            A3PodologoId = (short)(ReadNumber( edtPodologoId_Internalname, "PODOLOGOID", 9999));
            A4PodologoNombre = cgiGet( edtPodologoNombre_Internalname);
            // A date that fails to parse is reported and read as the empty date, and reading goes
            // on, so every bad field is reported in one pass.
            if ( context.localUtil.VCDate( cgiGet( edtVentaFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Venta Fecha"}), 1, "VENTAFECHA");
               AnyError = 1;
               GX_FocusControl = edtVentaFecha_Internalname;
               wbErr = true;
               A141VentaFecha = DateTime.MinValue;
            }
            else
            {
               A141VentaFecha = context.localUtil.CToD( cgiGet( edtVentaFecha_Internalname), 2);
            }
            A11SucursalId = (short)(ReadNumber( edtSucursalId_Internalname, "SUCURSALID", 9999));
            A12SucursalNombre = cgiGet( edtSucursalNombre_Internalname);
            A64UsuarioId = cgiGet( edtUsuarioId_Internalname);
            cmbVentaEstatus.Name = cmbVentaEstatus_Internalname;
            cmbVentaEstatus.CurrentValue = cgiGet( cmbVentaEstatus_Internalname);
            A179VentaEstatus = cgiGet( cmbVentaEstatus_Internalname);
            // Money fields are capped at 9999999.99; 10000000 would be refused and read as 0.
            A47VentaTotal = ReadNumber( edtVentaTotal_Internalname, "VENTATOTAL", 9999999.99m);
            A180VentaTotalComisiones = ReadNumber( edtVentaTotalComisiones_Internalname, "VENTATOTALCOMISIONES", 9999999.99m);
            cmbVentaFormaPago.Name = cmbVentaFormaPago_Internalname;
            cmbVentaFormaPago.CurrentValue = cgiGet( cmbVentaFormaPago_Internalname);
            A178VentaFormaPago = cgiGet( cmbVentaFormaPago_Internalname);
            /* Check the hidden values that the page signed. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The same salt and mode as when the page was drawn must give the same hash. A post
            // that comes back with a different Mode, for example UPD on a page drawn in INS, fails
            // the comparison below.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshVenta");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            // On a mismatch the request ends with status 403 and GxWebError set, the log records
            // the values, and the early return skips the mode setup, so Process runs no event.
            if ( StringUtil.StrCmp(GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey), hsh) != 0 )
            {
               GXUtil.WriteLog("venta:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.GX_webresponse.StatusCode = 403;
               AnyError = 1;
               return  ;
            }
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The number posted in a field, from 0 to its largest value; any other is refused with a
      /// message on the field, and read as 0.
      /// </summary>
      protected decimal ReadNumber( string sCtrlName ,
                                    string sMsgCtrl ,
                                    decimal nMax )
      {
         decimal nValue = context.localUtil.CToN( cgiGet( sCtrlName), ",", ".");
         // The range includes both ends. With nMax 9999, the value 9999 is kept, while 10000 or -1
         // adds GXM_badnum on the message control and gives 0.
         if ( ( nValue < Convert.ToDecimal( 0 )) || ( nValue > nMax ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, sMsgCtrl);
            AnyError = 1;
            GX_FocusControl = sCtrlName;
            wbErr = true;
            return 0 ;
         }
         return nValue ;
      }

      /// <summary>
      /// The event of a posted form. The first Confirm checks the sale and its products; the
      /// next one saves. Delete removes the sale shown; the four moving buttons show the first,
      /// previous, next or last sale; Cancel goes back to the calling page, and LSCR loads the
      /// sale of the number typed.
      /// </summary>
      protected void Process( )
      {
         // Events are read only from posts, and not once the request has failed or is about to
         // redirect.
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) )
         {
            // The event and, for grid events, the grid and row it came from are read from the
            // hidden fields that RenderHtmlOpenForm writes empty.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            context.wbHandled = 1;
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               if ( IsConfirmed == 0 )
               {
                  // The first Confirm only checks. nKeyPressed 3 then makes the grid draw the
                  // posted rows with the product data that the check read.
                  CONFIRM_040( ) ;
                  nKeyPressed = 3;
               }
               else
               {
                  btn_enter( ) ;
               }
            }
            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               context.nUserReturn = 1;
            }
            else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
            {
               btn_delete( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
            {
               // FIRST opens the scan only to take its first number, closes it, and loads that
               // sale; with no sales RcdFound6 is 0 and the page stays as it was.
               ScanStart046( ) ;
               ScanEnd046( ) ;
               btn_get( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
            {
               // The move methods start from the sale number posted in the form.
               move_previous( ) ;
               btn_get( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               move_next( ) ;
               btn_get( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
            {
               btn_last( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
            {
               AfterKeyLoadScreen( ) ;
            }
            else
            {
               // Any other event is marked as not handled here.
               context.wbHandled = 0;
            }
         }
      }

      protected void AfterKeyLoadScreen( )
      {
         // Typing a number starts a new confirmation. The sale is loaded, or the form switches to
         // insert, and it must be checked again before saving.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtPodologoId_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>The last sale: the scan of every sale is read to its end.</summary>
      protected void btn_last( )
      {
         ScanStart046( ) ;
         if ( RcdFound6 != 0 )
         {
            // When the scan runs out, ScanNext046 leaves A16VentaId at the last number read, and
            // RcdFound6 is then put back to 1 so that btn_get loads that sale. Example: with sales
            // 1, 2 and 5 the loop ends holding 5. With no sales the page stays as it was.
            while ( RcdFound6 != 0 )
            {
               ScanNext046( ) ;
            }
            RcdFound6 = 1;
         }
         ScanEnd046( ) ;
         btn_get( ) ;
      }

      /// <summary>
      /// Shows the sale that a move found, in update mode; when there was none to move to, the
      /// page stays as it was.
      /// </summary>
      protected void btn_get( )
      {
         if ( RcdFound6 != 0 )
         {
            IsConfirmed = 0;
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Once the sale and its products are checked (the first Confirm), the page asks for the
      /// second one that saves.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>
      /// After a sale is saved: its message, then the sale as stored, in update mode, so that it
      /// shows its number and the next Confirm updates it. After a delete the form starts a new
      /// sale.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
            }
            trnEnded = 0;
            IsConfirmed = 0;
            if ( IsDlt( ) )
            {
               Gx_mode = "INS";
               InitAll046( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               // Reading the sale again refreshes its Z values, so the next update is compared
               // with the sale as just stored.
               getByPrimaryKey( ) ;
            }
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         // The message is cleared on every call, so it is shown at most once.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Checks the sale and then its products, without saving; the products change the mode row
      /// by row, so the sale's mode is put back after.
      /// </summary>
      protected void CONFIRM_040( )
      {
         CheckExtendedTable046( ) ;
         if ( AnyError == 0 )
         {
            sMode6 = Gx_mode;
            CONFIRM_047( ) ;
            if ( AnyError == 0 )
            {
               IsConfirmed = 1;
            }
            Gx_mode = sMode6;
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // The hash covers a fixed salt and the mode, and standaloneStartupServer rebuilds the
         // same two entries in the same order; a change on one side has to be made on the other as
         // well.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties() ;
         forbiddenHiddens.Add("hshsalt", "hshVenta");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
      }

      protected void SendCloseFormHiddens( )
      {
         // The closing fields carry the hash, the Z values for the concurrency check, the
         // confirmation flags, the mode and the row count; standaloneStartupServer reads each of
         // them back by the same name.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z16VentaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16VentaId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z141VentaFecha", context.localUtil.DToC( Z141VentaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z64UsuarioId", StringUtil.RTrim( Z64UsuarioId));
         GxWebStd.gx_hidden_field( context, "Z179VentaEstatus", StringUtil.RTrim( Z179VentaEstatus));
         GxWebStd.gx_hidden_field( context, "Z47VentaTotal", StringUtil.LTrim( StringUtil.NToC( Z47VentaTotal, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z180VentaTotalComisiones", StringUtil.LTrim( StringUtil.NToC( Z180VentaTotalComisiones, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z178VentaFormaPago", StringUtil.RTrim( Z178VentaFormaPago));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count comes from nGXsfl_93_idx as the grid's drawing left it, so these fields
         // have to be written after Draw; with two stored products and five blanks the count is 7.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_93", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_93_idx), 8, 0, ",", "")));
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
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"form-horizontal Form\">") ;
         // The form posts back to this same page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+formatLink("venta.aspx") +"\">") ;
         // These fields are empty when drawn; on the post, Process reads the event, the grid and
         // the row from them.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // The control to focus: the one left by the last failed check, or the podiatrist field
         // set in INITTRN.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         // Starts the request's own work: reading the post, checking its hash, and running the
         // event.
         UserMain( ) ;
         return 0 ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body form-horizontal Form-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("venta.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "Venta" ;
      }

      public override string GetPgmdesc( )
      {
         return "Venta" ;
      }

      protected void dynload_actions( )
      {
      }

      protected void init_default_properties( )
      {
         // These names are the ids of the controls and the keys their values are posted under; for
         // example, the sale number is read back from "VENTAID". SubsflControlProps_9347 sets the
         // grid's column names per row.
         lblTitle_Internalname = "TITLE";
         divTitlecontainer_Internalname = "TITLECONTAINER";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         divToolbarcell_Internalname = "TOOLBARCELL";
         edtVentaId_Internalname = "VENTAID";
         edtPodologoId_Internalname = "PODOLOGOID";
         edtPodologoNombre_Internalname = "PODOLOGONOMBRE";
         edtVentaFecha_Internalname = "VENTAFECHA";
         edtSucursalId_Internalname = "SUCURSALID";
         edtSucursalNombre_Internalname = "SUCURSALNOMBRE";
         edtUsuarioId_Internalname = "USUARIOID";
         cmbVentaEstatus_Internalname = "VENTAESTATUS";
         edtVentaTotal_Internalname = "VENTATOTAL";
         edtVentaTotalComisiones_Internalname = "VENTATOTALCOMISIONES";
         cmbVentaFormaPago_Internalname = "VENTAFORMAPAGO";
         lblTitleproducto_Internalname = "TITLEPRODUCTO";
         divProductotable_Internalname = "PRODUCTOTABLE";
         divFormcontainer_Internalname = "FORMCONTAINER";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGridventa_producto_Internalname = "GRIDVENTA_PRODUCTO";
      }

      /// <summary>
      /// The names of the podiatrist and the branch, and the product's name, price and commission,
      /// are read from their tables, so they are shown and not typed.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine", false);
         init_default_properties( ) ;
         Form.Caption = "Venta";
         edtVentaId_Enabled = 1;
         edtPodologoId_Enabled = 1;
         edtPodologoNombre_Enabled = 0;
         edtVentaFecha_Enabled = 1;
         edtSucursalId_Enabled = 1;
         edtSucursalNombre_Enabled = 0;
         edtUsuarioId_Enabled = 1;
         cmbVentaEstatus.Enabled = 1;
         edtVentaTotal_Enabled = 1;
         edtVentaTotalComisiones_Enabled = 1;
         cmbVentaFormaPago.Enabled = 1;
         edtProductoId_Enabled = 1;
         edtProductoNombre_Enabled = 0;
         edtProductoPrecio_Enabled = 0;
         edtProductoComision_Enabled = 0;
         edtVentaProductoCantidad_Enabled = 1;
         edtVentaProductoComision_Enabled = 1;
         edtVentaProductoTotal_Enabled = 1;
         bttBtn_enter_Enabled = 1;
         // Delete starts disabled; standaloneModal enables it only in update mode.
         bttBtn_delete_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The status and the payment form are lists: a sale is delivered or pending, and paid in
      /// cash, by card or by transfer (the forms that utilidadesperiodo totals).
      /// </summary>
      protected void init_web_controls( )
      {
         cmbVentaEstatus.Name = "VENTAESTATUS";
         cmbVentaEstatus.WebTags = "";
         cmbVentaEstatus.addItem("E", "Entregada", 0);
         cmbVentaEstatus.addItem("P", "Pendiente", 0);
         if ( cmbVentaEstatus.ItemCount > 0 )
         {
            A179VentaEstatus = cmbVentaEstatus.getValidValue(A179VentaEstatus);
         }
         cmbVentaFormaPago.Name = "VENTAFORMAPAGO";
         cmbVentaFormaPago.WebTags = "";
         cmbVentaFormaPago.addItem("E", "Efectivo", 0);
         cmbVentaFormaPago.addItem("T", "Tarjeta", 0);
         cmbVentaFormaPago.addItem("A", "Transferencia", 0);
         if ( cmbVentaFormaPago.ItemCount > 0 )
         {
            A178VentaFormaPago = cmbVentaFormaPago.getValidValue(A178VentaFormaPago);
         }
      }

      /// <summary>
      /// Runs for the VALID_VENTAID event, when the sale number is validated on the page. It keeps
      /// the two lists' posted values and loads the sale of that number or switches to insert. It
      /// then sends back every field, the Z values and the buttons' state, as the event's output
      /// list in InitializeDynEvents names them.
      /// </summary>
      public void Valid_Ventaid( )
      {
         // The lists' values are taken from their controls, so the page's choice survives the
         // reload.
         A178VentaFormaPago = cmbVentaFormaPago.CurrentValue ;
         cmbVentaFormaPago.CurrentValue = A178VentaFormaPago ;
         A179VentaEstatus = cmbVentaEstatus.CurrentValue ;
         cmbVentaEstatus.CurrentValue = A179VentaEstatus ;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         if ( cmbVentaEstatus.ItemCount > 0 )
         {
            A179VentaEstatus = cmbVentaEstatus.getValidValue(A179VentaEstatus);
            cmbVentaEstatus.CurrentValue = A179VentaEstatus;
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbVentaEstatus.CurrentValue = StringUtil.RTrim( A179VentaEstatus);
         }
         if ( cmbVentaFormaPago.ItemCount > 0 )
         {
            A178VentaFormaPago = cmbVentaFormaPago.getValidValue(A178VentaFormaPago);
            cmbVentaFormaPago.CurrentValue = A178VentaFormaPago;
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbVentaFormaPago.CurrentValue = StringUtil.RTrim( A178VentaFormaPago);
         }
         // These outputs follow the VALID_VENTAID output list in InitializeDynEvents and are
         // matched to it by name.
         AssignAttri("", false, "A3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ".", "")));
         AssignAttri("", false, "A141VentaFecha", context.localUtil.Format(A141VentaFecha, "99/99/99"));
         AssignAttri("", false, "A11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ".", "")));
         AssignAttri("", false, "A64UsuarioId", StringUtil.RTrim( A64UsuarioId));
         AssignAttri("", false, "A179VentaEstatus", A179VentaEstatus);
         cmbVentaEstatus.CurrentValue = StringUtil.RTrim( A179VentaEstatus);
         AssignProp("", false, cmbVentaEstatus_Internalname, "Values", cmbVentaEstatus.ToJavascriptSource(), true);
         AssignAttri("", false, "A47VentaTotal", StringUtil.LTrim( StringUtil.NToC( A47VentaTotal, 10, 2, ".", "")));
         AssignAttri("", false, "A180VentaTotalComisiones", StringUtil.LTrim( StringUtil.NToC( A180VentaTotalComisiones, 10, 2, ".", "")));
         AssignAttri("", false, "A178VentaFormaPago", StringUtil.RTrim( A178VentaFormaPago));
         cmbVentaFormaPago.CurrentValue = StringUtil.RTrim( A178VentaFormaPago);
         AssignProp("", false, cmbVentaFormaPago_Internalname, "Values", cmbVentaFormaPago.ToJavascriptSource(), true);
         AssignAttri("", false, "A4PodologoNombre", StringUtil.RTrim( A4PodologoNombre));
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z values go out as hidden fields, so a later save is compared with the sale just
         // loaded.
         GxWebStd.gx_hidden_field( context, "Z16VentaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16VentaId), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z141VentaFecha", context.localUtil.Format(Z141VentaFecha, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z64UsuarioId", StringUtil.RTrim( Z64UsuarioId));
         GxWebStd.gx_hidden_field( context, "Z179VentaEstatus", Z179VentaEstatus);
         GxWebStd.gx_hidden_field( context, "Z47VentaTotal", StringUtil.LTrim( StringUtil.NToC( Z47VentaTotal, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z180VentaTotalComisiones", StringUtil.LTrim( StringUtil.NToC( Z180VentaTotalComisiones, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z178VentaFormaPago", StringUtil.RTrim( Z178VentaFormaPago));
         GxWebStd.gx_hidden_field( context, "Z4PodologoNombre", StringUtil.RTrim( Z4PodologoNombre));
         GxWebStd.gx_hidden_field( context, "Z12SucursalNombre", StringUtil.RTrim( Z12SucursalNombre));
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Looks up the podiatrist typed. If cursor 20 finds none (status 101), a message is added on
      /// PODOLOGOID. The name is taken from the buffer either way and sent back to the page;
      /// CheckExtendedTable046 runs the same check when saving.
      /// </summary>
      public void Valid_Podologoid( )
      {
         /* Using cursor T000422 */
         pr_default.execute(20, new Object[] {A3PodologoId});
         if ( (pr_default.getStatus(20) == 101) )
         {
            GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, "PODOLOGOID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
         }
         A4PodologoNombre = T000422_A4PodologoNombre[0];
         pr_default.close(20);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A4PodologoNombre", StringUtil.RTrim( A4PodologoNombre));
      }

      /// <summary>
      /// Runs two checks: the branch must exist (cursor 21), and the pair of podiatrist and branch
      /// must exist (cursor 31). Example: podiatrist 3 and branch 2 may each exist while the pair
      /// does not; the second message is then added and the focus goes to the podiatrist.
      /// </summary>
      public void Valid_Sucursalid( )
      {
         /* Using cursor T000423 */
         pr_default.execute(21, new Object[] {A11SucursalId});
         if ( (pr_default.getStatus(21) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtSucursalId_Internalname;
         }
         A12SucursalNombre = T000423_A12SucursalNombre[0];
         pr_default.close(21);
         pr_default.execute(31, new Object[] {A3PodologoId, A11SucursalId});
         if ( (pr_default.getStatus(31) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
         }
         pr_default.close(31);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
      }

      /// <summary>
      /// The pair of user and branch must exist (cursor 32); only a message is sent back, no field.
      /// </summary>
      public void Valid_Usuarioid( )
      {
         pr_default.execute(32, new Object[] {A64UsuarioId, A11SucursalId});
         if ( (pr_default.getStatus(32) == 101) )
         {
            GX_msglist.addItem("No existe 'UsuarioSucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtUsuarioId_Internalname;
         }
         pr_default.close(32);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Fills a grid row's product name, price and commission from cursor 29; a missing product
      /// adds a message on PRODUCTOID.
      /// </summary>
      public void Valid_Productoid( )
      {
         /* Using cursor T000431 */
         pr_default.execute(29, new Object[] {A8ProductoId});
         if ( (pr_default.getStatus(29) == 101) )
         {
            GX_msglist.addItem("No existe 'Producto'.", "ForeignKeyNotFound", 1, "PRODUCTOID");
            AnyError = 1;
            GX_FocusControl = edtProductoId_Internalname;
         }
         A9ProductoNombre = T000431_A9ProductoNombre[0];
         A37ProductoPrecio = T000431_A37ProductoPrecio[0];
         A58ProductoComision = T000431_A58ProductoComision[0];
         pr_default.close(29);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A9ProductoNombre", StringUtil.RTrim( A9ProductoNombre));
         AssignAttri("", false, "A37ProductoPrecio", StringUtil.LTrim( StringUtil.NToC( A37ProductoPrecio, 10, 2, ".", "")));
         AssignAttri("", false, "A58ProductoComision", StringUtil.LTrim( StringUtil.NToC( A58ProductoComision, 10, 2, ".", "")));
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's metadata is set in two calls: the handler with its inputs, then its
         // outputs. The fld names are the control names from init_default_properties, and pic
         // gives the picture each value is sent with.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("VALID_VENTAID","{handler:'Valid_Ventaid',iparms:[{av:'cmbVentaFormaPago'},{av:'A178VentaFormaPago',fld:'VENTAFORMAPAGO',pic:''},{av:'cmbVentaEstatus'},{av:'A179VentaEstatus',fld:'VENTAESTATUS',pic:''},{av:'A16VentaId',fld:'VENTAID',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_VENTAID",",oparms:[{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A141VentaFecha',fld:'VENTAFECHA',pic:''},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A64UsuarioId',fld:'USUARIOID',pic:''},{av:'cmbVentaEstatus'},{av:'A179VentaEstatus',fld:'VENTAESTATUS',pic:''},{av:'A47VentaTotal',fld:'VENTATOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A180VentaTotalComisiones',fld:'VENTATOTALCOMISIONES',pic:'$ZZ,ZZ,ZZ9.99'},{av:'cmbVentaFormaPago'},{av:'A178VentaFormaPago',fld:'VENTAFORMAPAGO',pic:''},{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z16VentaId'},{av:'Z3PodologoId'},{av:'Z141VentaFecha'},{av:'Z11SucursalId'},{av:'Z64UsuarioId'},{av:'Z179VentaEstatus'},{av:'Z47VentaTotal'},{av:'Z180VentaTotalComisiones'},{av:'Z178VentaFormaPago'},{av:'Z4PodologoNombre'},{av:'Z12SucursalNombre'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'}]}");
         setEventMetadata("VALID_PODOLOGOID","{handler:'Valid_Podologoid',iparms:[{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''}]");
         setEventMetadata("VALID_PODOLOGOID",",oparms:[{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''}]}");
         setEventMetadata("VALID_VENTAFECHA","{handler:'Valid_Ventafecha',iparms:[]");
         setEventMetadata("VALID_VENTAFECHA",",oparms:[]}");
         setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''}]");
         setEventMetadata("VALID_SUCURSALID",",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''}]}");
         setEventMetadata("VALID_USUARIOID","{handler:'Valid_Usuarioid',iparms:[{av:'A64UsuarioId',fld:'USUARIOID',pic:''},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'}]");
         setEventMetadata("VALID_USUARIOID",",oparms:[]}");
         setEventMetadata("VALID_VENTAESTATUS","{handler:'Valid_Ventaestatus',iparms:[]");
         setEventMetadata("VALID_VENTAESTATUS",",oparms:[]}");
         setEventMetadata("VALID_VENTAFORMAPAGO","{handler:'Valid_Ventaformapago',iparms:[]");
         setEventMetadata("VALID_VENTAFORMAPAGO",",oparms:[]}");
         setEventMetadata("VALID_PRODUCTOID","{handler:'Valid_Productoid',iparms:[{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'A37ProductoPrecio',fld:'PRODUCTOPRECIO',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A58ProductoComision',fld:'PRODUCTOCOMISION',pic:'$ZZ,ZZ,ZZ9.99'}]");
         setEventMetadata("VALID_PRODUCTOID",",oparms:[{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'A37ProductoPrecio',fld:'PRODUCTOPRECIO',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A58ProductoComision',fld:'PRODUCTOCOMISION',pic:'$ZZ,ZZ,ZZ9.99'}]}");
         setEventMetadata("NULL","{handler:'Valid_Ventaproductototal',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Writes out the response and closes the cursors; only the main instance also closes the
         // connections.
         flushBuffer( );
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes the lookup cursors used by the Valid_ methods, getByPrimaryKey and
         // getByPrimaryKey047.
         pr_default.close(1);
         pr_default.close(29);
         pr_default.close(4);
         pr_default.close(20);
         pr_default.close(31);
         pr_default.close(21);
         pr_default.close(32);
      }

      /// <summary>
      /// Confirm's second press. A new sale is inserted; a sale shown is updated, unless its
      /// number was changed after it was read, or another user deleted it meanwhile.
      /// </summary>
      protected void btn_enter( )
      {
         // A value of 1 marks a save attempt; if the save fails, the grid is drawn from the post,
         // so no typed row is lost.
         nKeyPressed = 1;
         if ( IsIns( ) )
         {
            Insert046( ) ;
         }
         else if ( A16VentaId != Z16VentaId )
         {
            // The form is set back to the number that was read, so it shows the sale its data
            // belongs to; the changed number is not used.
            A16VentaId = Z16VentaId;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "VENTAID");
            AnyError = 1;
            GX_FocusControl = edtVentaId_Internalname;
         }
         else
         {
            // Only existence is checked here; whether the fields changed is checked in Update046.
            GetKey046( ) ;
            if ( RcdFound6 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "VENTAID");
               AnyError = 1;
               GX_FocusControl = edtVentaId_Internalname;
            }
            else
            {
               Update046( ) ;
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>Deletes the sale shown, with its products; only the sale as it was read.</summary>
      protected void btn_delete( )
      {
         if ( A16VentaId != Z16VentaId )
         {
            A16VentaId = Z16VentaId;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "VENTAID");
            AnyError = 1;
            GX_FocusControl = edtVentaId_Internalname;
         }
         else
         {
            // Delete mode makes AfterTrn start a new sale after the commit.
            Gx_mode = "DLT";
            delete( ) ;
            AfterTrn( ) ;
         }
      }

      /// <summary>
      /// Before an update or a delete: the sale as stored now must be the one that was read (its
      /// Z values), or another user changed or deleted it meanwhile.
      /// </summary>
      protected void CheckOptimisticConcurrency046( )
      {
         /* Using cursor T00045 */
         pr_default.execute(3, new Object[] {A16VentaId});
         // The date is compared without its time of day, and the names are not compared. Any other
         // difference fails: for example, a total read as 150.00 and now stored as 175.00 means
         // another user changed the sale, so nothing is written.
         if ( (pr_default.getStatus(3) == 101) || ( DateTimeUtil.ResetTime ( Z141VentaFecha ) != DateTimeUtil.ResetTime ( T00045_A141VentaFecha[0] ) ) || ( StringUtil.StrCmp(Z179VentaEstatus, T00045_A179VentaEstatus[0]) != 0 ) || ( Z47VentaTotal != T00045_A47VentaTotal[0] ) || ( Z180VentaTotalComisiones != T00045_A180VentaTotalComisiones[0] ) || ( StringUtil.StrCmp(Z178VentaFormaPago, T00045_A178VentaFormaPago[0]) != 0 ) || ( Z3PodologoId != T00045_A3PodologoId[0] ) || ( Z11SucursalId != T00045_A11SucursalId[0] ) || ( StringUtil.StrCmp(Z64UsuarioId, T00045_A64UsuarioId[0]) != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Venta"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Checks the sale, inserts it (the database gives it its number), then its products, and
      /// commits or rolls back the whole in EndLevel046.
      /// </summary>
      protected void Insert046( )
      {
         // The sale is checked before anything is written; if a check fails, nothing is written
         // and EndLevel046 is not reached.
         CheckExtendedTable046( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000419 */
            pr_default.execute(17, new Object[] {A141VentaFecha, A179VentaEstatus, A47VentaTotal, A180VentaTotalComisiones, A178VentaFormaPago, A3PodologoId, A11SucursalId, A64UsuarioId});
            // The number is read back from the insert, so the products written after it carry this
            // number and AfterTrn loads this sale.
            A16VentaId = T000419_A16VentaId[0];
            pr_default.close(17);
            pr_default.SmartCacheProvider.SetUpdated("Venta") ;
            // The products are written in the same transaction. A failure among them sets
            // AnyError, so no success message is set and EndLevel046 rolls back the sale too.
            ProcessLevel046( ) ;
            if ( AnyError == 0 )
            {
               endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
               endTrnMsgCod = "SuccessfullyAdded";
            }
            EndLevel046( ) ;
         }
      }

      protected void Update046( )
      {
         // The order is the checks, the concurrency check, the update and then the products; the
         // commit or rollback comes only once the checks have passed.
         CheckExtendedTable046( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency046( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000420 */
               pr_default.execute(18, new Object[] {A141VentaFecha, A179VentaEstatus, A47VentaTotal, A180VentaTotalComisiones, A178VentaFormaPago, A3PodologoId, A11SucursalId, A64UsuarioId, A16VentaId});
               pr_default.close(18);
               pr_default.SmartCacheProvider.SetUpdated("Venta") ;
               ProcessLevel046( ) ;
               if ( AnyError == 0 )
               {
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel046( ) ;
         }
      }

      /// <summary>Deletes the sale's products one by one, then the sale.</summary>
      protected void delete( )
      {
         // Rows go before the sale. Each row is read again first, so its Z values match what is
         // stored. A failed row sets AnyError, the sale is kept, and EndLevel046 rolls back the
         // rows already deleted.
         CheckOptimisticConcurrency046( ) ;
         if ( AnyError == 0 )
         {
            ScanStart047( ) ;
            while ( RcdFound7 != 0 )
            {
               getByPrimaryKey047( ) ;
               Delete047( ) ;
               ScanNext047( ) ;
            }
            ScanEnd047( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000421 */
               pr_default.execute(19, new Object[] {A16VentaId});
               pr_default.close(19);
               pr_default.SmartCacheProvider.SetUpdated("Venta") ;
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         EndLevel046( ) ;
      }

      protected void ProcessLevel046( )
      {
         /* Save parent mode. */
         sMode6 = Gx_mode;
         // Each product row sets Gx_mode to its own INS, UPD or DLT.
         ProcessNestedLevel047( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode6;
      }

      /// <summary>
      /// Ends the sale's transaction: it commits only when no step reported an error; otherwise
      /// every write of the request, its products' included, is rolled back.
      /// </summary>
      protected void EndLevel046( )
      {
         if ( AnyError == 0 )
         {
            context.CommitDataStores("venta",pr_default);
            // Lets AfterTrn show the message and reload or clear the form.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("venta",pr_default);
         }
         IsModified = 0;
      }

      /// <summary>Starts a scan over every sale, in number order, and takes the first.</summary>
      public void ScanStart046( )
      {
         /* Using cursor T000424 */
         pr_default.execute(22);
         // RcdFound6 is reset before the read, so it is 0 when there are no sales.
         RcdFound6 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound6 = 1;
            A16VentaId = T000424_A16VentaId[0];
         }
      }

      protected void ScanNext046( )
      {
         // When the scan runs out, A16VentaId keeps the last number read, which btn_last relies
         // on.
         pr_default.readNext(22);
         RcdFound6 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound6 = 1;
            A16VentaId = T000424_A16VentaId[0];
         }
      }

      protected void ScanEnd046( )
      {
         pr_default.close(22);
      }

      /// <summary>Moves to the sale with the next number; the number stays when there is none.</summary>
      protected void move_next( )
      {
         // RcdFound6 stays 0 when no sale follows; A16VentaId then keeps its value and btn_get
         // leaves the page as it was.
         RcdFound6 = 0;
         /* Using cursor T000417 */
         pr_default.execute(15, new Object[] {A16VentaId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            A16VentaId = T000417_A16VentaId[0];
            RcdFound6 = 1;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Moves to the sale before the current number; when there is none, RcdFound6 stays 0 and
      /// A16VentaId keeps its value.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound6 = 0;
         /* Using cursor T000418 */
         pr_default.execute(16, new Object[] {A16VentaId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            A16VentaId = T000418_A16VentaId[0];
            RcdFound6 = 1;
         }
         pr_default.close(16);
      }

      /// <summary>JID -9: right after a load, the values as read become the Z copies that a save compares with the database.</summary>
      protected void ZM046( short GX_JID )
      {
         if ( GX_JID == -9 )
         {
            Z16VentaId = A16VentaId;
            Z141VentaFecha = A141VentaFecha;
            Z179VentaEstatus = A179VentaEstatus;
            Z47VentaTotal = A47VentaTotal;
            Z180VentaTotalComisiones = A180VentaTotalComisiones;
            Z178VentaFormaPago = A178VentaFormaPago;
            Z3PodologoId = A3PodologoId;
            Z11SucursalId = A11SucursalId;
            Z64UsuarioId = A64UsuarioId;
            Z4PodologoNombre = A4PodologoNombre;
            Z12SucursalNombre = A12SucursalNombre;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Confirm is off in display mode; Delete is on only for a sale that was read (update
      /// mode).
      /// </summary>
      protected void standaloneModal( )
      {
         bttBtn_enter_Enabled = (IsDsp( ) ? 0 : 1);
         bttBtn_delete_Enabled = (IsUpd( ) ? 1 : 0);
      }

      /// <summary>
      /// Loads the sale with the names of its podiatrist and branch. RcdFound6 is only ever set to
      /// 1 here, so callers must reset it first.
      /// </summary>
      protected void Load046( )
      {
         /* Using cursor T000411 */
         pr_default.execute(9, new Object[] {A16VentaId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound6 = 1;
            A4PodologoNombre = T000411_A4PodologoNombre[0];
            A141VentaFecha = T000411_A141VentaFecha[0];
            A12SucursalNombre = T000411_A12SucursalNombre[0];
            A179VentaEstatus = T000411_A179VentaEstatus[0];
            A47VentaTotal = T000411_A47VentaTotal[0];
            A180VentaTotalComisiones = T000411_A180VentaTotalComisiones[0];
            A178VentaFormaPago = T000411_A178VentaFormaPago[0];
            A3PodologoId = T000411_A3PodologoId[0];
            A11SucursalId = T000411_A11SucursalId[0];
            A64UsuarioId = T000411_A64UsuarioId[0];
            // The values just read, names included, become the Z copies.
            ZM046( -9) ;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Checks the sale's podiatrist, its date, its branch, that the podiatrist works at the
      /// branch and the user belongs to it (the checks of the Valid_ methods, which read the names
      /// too), and its status and payment form. Each failure adds a message, and checking goes on.
      /// </summary>
      protected void CheckExtendedTable046( )
      {
         // The buttons' state is set first, from the current mode.
         standaloneModal( ) ;
         Valid_Podologoid( ) ;
         // The empty date is allowed; any other date must be on or after 1 January 1753. Example:
         // a date in 1700 is refused with an out-of-range message on VENTAFECHA.
         if ( ! ( (DateTime.MinValue==A141VentaFecha) || ( A141VentaFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Venta Fecha fuera de rango", "OutOfRange", 1, "VENTAFECHA");
            AnyError = 1;
            GX_FocusControl = edtVentaFecha_Internalname;
         }
         Valid_Sucursalid( ) ;
         Valid_Usuarioid( ) ;
         // These are the same codes as the lists in init_web_controls: E or P for the status, and
         // E, T or A for the payment form; an empty value is refused.
         if ( ! ( ( StringUtil.StrCmp(A179VentaEstatus, "E") == 0 ) || ( StringUtil.StrCmp(A179VentaEstatus, "P") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Venta Estatus fuera de rango", "OutOfRange", 1, "VENTAESTATUS");
            AnyError = 1;
            GX_FocusControl = cmbVentaEstatus_Internalname;
         }
         if ( ! ( ( StringUtil.StrCmp(A178VentaFormaPago, "E") == 0 ) || ( StringUtil.StrCmp(A178VentaFormaPago, "T") == 0 ) || ( StringUtil.StrCmp(A178VentaFormaPago, "A") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Venta Forma Pago fuera de rango", "OutOfRange", 1, "VENTAFORMAPAGO");
            AnyError = 1;
            GX_FocusControl = cmbVentaFormaPago_Internalname;
         }
      }

      /// <summary>Checks only whether the sale's number exists. No fields are loaded.</summary>
      protected void GetKey046( )
      {
         /* Using cursor T000416 */
         pr_default.execute(14, new Object[] {A16VentaId});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound6 = 1;
         }
         else
         {
            RcdFound6 = 0;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Reads the sale by its number, then loads it with its names; when there is no such sale,
      /// the fields other than the number are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00046 */
         pr_default.execute(4, new Object[] {A16VentaId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound6 = 1;
            A16VentaId = T00046_A16VentaId[0];
            A141VentaFecha = T00046_A141VentaFecha[0];
            A179VentaEstatus = T00046_A179VentaEstatus[0];
            A47VentaTotal = T00046_A47VentaTotal[0];
            A180VentaTotalComisiones = T00046_A180VentaTotalComisiones[0];
            A178VentaFormaPago = T00046_A178VentaFormaPago[0];
            A3PodologoId = T00046_A3PodologoId[0];
            A11SucursalId = T00046_A11SucursalId[0];
            A64UsuarioId = T00046_A64UsuarioId[0];
            // Only the number's Z copy is set here; Load046 reads the sale again with the names
            // and sets the other Z copies through ZM046.
            Z16VentaId = A16VentaId;
            Load046( ) ;
         }
         else
         {
            RcdFound6 = 0;
            // With no such sale, the fields and their Z copies are cleared and the number is kept.
            InitializeNonKey046( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>The sale of the number typed: update mode when it exists, insert mode when not.</summary>
      protected void getEqualNoModal( )
      {
         GetKey046( ) ;
         Gx_mode = ((RcdFound6==0) ? "INS" : "UPD");
         getByPrimaryKey( ) ;
      }

      protected void InitializeNonKey046( )
      {
         A3PodologoId = 0;
         A4PodologoNombre = "";
         A141VentaFecha = DateTime.MinValue;
         A11SucursalId = 0;
         A12SucursalNombre = "";
         A64UsuarioId = "";
         A179VentaEstatus = "";
         A47VentaTotal = 0;
         A180VentaTotalComisiones = 0;
         A178VentaFormaPago = "";
         Z3PodologoId = 0;
         Z141VentaFecha = DateTime.MinValue;
         Z11SucursalId = 0;
         Z64UsuarioId = "";
         Z179VentaEstatus = "";
         Z47VentaTotal = 0;
         Z180VentaTotalComisiones = 0;
         Z178VentaFormaPago = "";
      }

      protected void InitAll046( )
      {
         // The number is cleared too, so a new sale starts from 0.
         A16VentaId = 0;
         Z16VentaId = 0;
         InitializeNonKey046( ) ;
      }

      /// <summary>
      /// Checks each posted product row as the save would treat it: a new row must not exist yet
      /// and a row held as existing must still be there; a new or changed row is checked. Blank
      /// rows and rows marked deleted are passed over.
      /// </summary>
      protected void CONFIRM_047( )
      {
         nGXsfl_93_idx = 0;
         while ( nGXsfl_93_idx < nRC_GXsfl_93 )
         {
            ReadRow047( ) ;
            // Only stored or changed rows are checked, and never rows marked deleted; a blank row
            // has both flags at 0 and is passed over.
            if ( ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) ) && ( nRcdDeleted_7 == 0 ) )
            {
               GetKey047( ) ;
               // The key lookup must agree with the row's state. A new row (exists 0) whose
               // product is already stored for the sale gets GXM_noupdate; a stored row (exists 1)
               // that is no longer found gets GXM_recdeleted.
               if ( ( nRcdExists_7 == 0 ) == ( RcdFound7 != 0 ) )
               {
                  GXCCtl = "PRODUCTOID_" + sGXsfl_93_idx;
                  GX_msglist.addItem(context.GetMessage( (nRcdExists_7==0) ? "GXM_noupdate" : "GXM_recdeleted", ""), 1, GXCCtl);
                  AnyError = 1;
                  GX_FocusControl = edtProductoId_Internalname;
               }
               else if ( ( nRcdExists_7 == 0 ) || ( nIsMod_7 != 0 ) )
               {
                  // A stored row that was not changed is not checked again.
                  Gx_mode = ((nRcdExists_7==0) ? "INS" : "UPD");
                  CheckExtendedTable047( ) ;
                  // Cursor 2 is closed again after the check.
                  CloseExtendedTableCursors047( ) ;
               }
            }
            // Runs for every posted row, blank ones included, so the redrawn grid keeps each row's
            // state and values.
            ChangePostValues047( ) ;
         }
      }

      /// <summary>
      /// Saves the product rows one by one: a new row is inserted, a stored row that was changed
      /// is updated, and a stored row marked deleted is deleted. Blank rows are passed over.
      /// </summary>
      protected void ProcessNestedLevel047( )
      {
         nGXsfl_93_idx = 0;
         while ( nGXsfl_93_idx < nRC_GXsfl_93 )
         {
            ReadRow047( ) ;
            // A blank row is neither stored nor changed, so it is passed over.
            if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
            {
               GetKey047( ) ;
               // A new row is inserted unless it is marked deleted; a new row marked deleted
               // matches no case below and is dropped.
               if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
               {
                  Gx_mode = "INS";
                  Insert047( ) ;
               }
               else if ( ( RcdFound7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
               {
                  // A row held as stored but no longer found is reported, unless it was marked to
                  // delete anyway.
                  GXCCtl = "PRODUCTOID_" + sGXsfl_93_idx;
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                  AnyError = 1;
                  GX_FocusControl = edtProductoId_Internalname;
               }
               else if ( ( RcdFound7 != 0 ) && ( nRcdExists_7 != 0 ) && ( nRcdDeleted_7 != 0 ) )
               {
                  Gx_mode = "DLT";
                  Delete047( ) ;
               }
               else if ( ( RcdFound7 != 0 ) && ( nRcdExists_7 != 0 ) && ( nIsMod_7 != 0 ) )
               {
                  Gx_mode = "UPD";
                  Update047( ) ;
               }
            }
            // A stored row that is neither changed nor marked deleted matches no case above and is
            // left as it is; each row's values are then written back to the post.
            ChangePostValues047( ) ;
         }
         // The row fields and flags are cleared after the loop, so nothing of the last row carries
         // over.
         InitAll047( ) ;
         nRcdExists_7 = 0;
         nIsMod_7 = 0;
         nRcdDeleted_7 = 0;
      }

      /// <summary>
      /// Writes a row's values and state back into the posted form, so that the grid, drawn again
      /// from the post after a check or a failed save, shows what the check read (the product's
      /// name, price and commission) and each row's state, and a number refused shows as 0.
      /// </summary>
      protected void ChangePostValues047( )
      {
         ChangePostValue( edtProductoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A8ProductoId), 4, 0, ",", ""))) ;
         ChangePostValue( edtProductoNombre_Internalname, StringUtil.RTrim( A9ProductoNombre)) ;
         ChangePostValue( edtProductoPrecio_Internalname, StringUtil.LTrim( StringUtil.NToC( A37ProductoPrecio, 13, 2, ",", ""))) ;
         ChangePostValue( edtProductoComision_Internalname, StringUtil.LTrim( StringUtil.NToC( A58ProductoComision, 13, 2, ",", ""))) ;
         ChangePostValue( edtVentaProductoCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A44VentaProductoCantidad), 4, 0, ",", ""))) ;
         ChangePostValue( edtVentaProductoComision_Internalname, StringUtil.LTrim( StringUtil.NToC( A46VentaProductoComision, 13, 2, ",", ""))) ;
         ChangePostValue( edtVentaProductoTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A45VentaProductoTotal), 4, 0, ",", ""))) ;
         ChangePostValue( "nRcdDeleted_7_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", ""))) ;
         ChangePostValue( "nRcdExists_7_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", ""))) ;
         ChangePostValue( "nIsMod_7_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", ""))) ;
      }

      /// <summary>JID -10: right after a row is loaded, its values as read become its Z copies.</summary>
      protected void ZM047( short GX_JID )
      {
         if ( GX_JID == -10 )
         {
            Z8ProductoId = A8ProductoId;
            Z44VentaProductoCantidad = A44VentaProductoCantidad;
            Z45VentaProductoTotal = A45VentaProductoTotal;
            Z46VentaProductoComision = A46VentaProductoComision;
            Z9ProductoNombre = A9ProductoNombre;
         }
      }

      /// <summary>
      /// The product is part of a row's key, so it can be typed only in a new row.
      /// </summary>
      protected void standaloneModal047( )
      {
         edtProductoId_Enabled = ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? 1 : 0);
      }

      /// <summary>
      /// Reads a row together with its product's name, price and commission. RcdFound7 is only ever
      /// set to 1 here, never cleared, so callers set it first.
      /// </summary>
      protected void Load047( )
      {
         /* Using cursor T000425 */
         pr_default.execute(23, new Object[] {A16VentaId, A8ProductoId});
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound7 = 1;
            A44VentaProductoCantidad = T000425_A44VentaProductoCantidad[0];
            A9ProductoNombre = T000425_A9ProductoNombre[0];
            A37ProductoPrecio = T000425_A37ProductoPrecio[0];
            A58ProductoComision = T000425_A58ProductoComision[0];
            A45VentaProductoTotal = T000425_A45VentaProductoTotal[0];
            A46VentaProductoComision = T000425_A46VentaProductoComision[0];
            // The values just read become the row's Z copies.
            ZM047( -10) ;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// The row's product must exist; its name, price and commission are read from it, even when
      /// it was not found, as Valid_Productoid does.
      /// </summary>
      protected void CheckExtendedTable047( )
      {
         // Sets whether the product field is editable, from the row's mode.
         standaloneModal047( ) ;
         /* Using cursor T00044 */
         pr_default.execute(2, new Object[] {A8ProductoId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GXCCtl = "PRODUCTOID_" + sGXsfl_93_idx;
            GX_msglist.addItem("No existe 'Producto'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtProductoId_Internalname;
         }
         A9ProductoNombre = T00044_A9ProductoNombre[0];
         A37ProductoPrecio = T00044_A37ProductoPrecio[0];
         A58ProductoComision = T00044_A58ProductoComision[0];
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors047( )
      {
         // Closes cursor 2, which CheckExtendedTable047 opens.
         pr_default.close(2);
      }

      protected void GetKey047( )
      {
         /* Using cursor T000427 */
         pr_default.execute(25, new Object[] {A16VentaId, A8ProductoId});
         // Only the existence of the pair of sale and product is checked; no field is loaded.
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound7 = 1;
         }
         else
         {
            RcdFound7 = 0;
         }
         pr_default.close(25);
      }

      protected void getByPrimaryKey047( )
      {
         /* Using cursor T00043 */
         pr_default.execute(1, new Object[] {A16VentaId, A8ProductoId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound7 = 1;
            // The row's other fields are cleared first, so any field the lookup does not return
            // starts empty; Load047 fills in the rest.
            InitializeNonKey047( ) ;
            A8ProductoId = T00043_A8ProductoId[0];
            A44VentaProductoCantidad = T00043_A44VentaProductoCantidad[0];
            A45VentaProductoTotal = T00043_A45VentaProductoTotal[0];
            A46VentaProductoComision = T00043_A46VentaProductoComision[0];
            // Only the product's Z copy is set here; Load047 sets the others through ZM047.
            Z8ProductoId = A8ProductoId;
            Load047( ) ;
         }
         else
         {
            RcdFound7 = 0;
            InitializeNonKey047( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Before a row is updated or deleted: the row as stored now must be the one that was read
      /// (its Z values), or another user changed or deleted it meanwhile.
      /// </summary>
      protected void CheckOptimisticConcurrency047( )
      {
         /* Using cursor T00042 */
         pr_default.execute(0, new Object[] {A16VentaId, A8ProductoId});
         // A quantity, total or commission that differs from its Z copy, or a row that is gone,
         // means another user changed it, and the row is not written.
         if ( (pr_default.getStatus(0) == 101) || ( Z44VentaProductoCantidad != T00042_A44VentaProductoCantidad[0] ) || ( Z45VentaProductoTotal != T00042_A45VentaProductoTotal[0] ) || ( Z46VentaProductoComision != T00042_A46VentaProductoComision[0] ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"VentaProducto"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      protected void Insert047( )
      {
         // The product must exist before the row is written.
         CheckExtendedTable047( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000428 */
            pr_default.execute(26, new Object[] {A16VentaId, A44VentaProductoCantidad, A45VentaProductoTotal, A46VentaProductoComision, A8ProductoId});
            pr_default.close(26);
            pr_default.SmartCacheProvider.SetUpdated("VentaProducto");
            // Status 1 from the insert means the sale already has a row of this product.
            if ( (pr_default.getStatus(26) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
         }
         CloseExtendedTableCursors047( ) ;
      }

      protected void Update047( )
      {
         CheckExtendedTable047( ) ;
         if ( AnyError == 0 )
         {
            // The concurrency check runs only after the product check passes; in the update, the
            // sale and the product come last, as the row's key.
            CheckOptimisticConcurrency047( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000429 */
               pr_default.execute(27, new Object[] {A44VentaProductoCantidad, A45VentaProductoTotal, A46VentaProductoComision, A16VentaId, A8ProductoId});
               pr_default.close(27);
               pr_default.SmartCacheProvider.SetUpdated("VentaProducto");
            }
         }
         CloseExtendedTableCursors047( ) ;
      }

      protected void Delete047( )
      {
         // A delete runs only the concurrency check; the product itself is not checked, since the
         // row goes away.
         CheckOptimisticConcurrency047( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000430 */
            pr_default.execute(28, new Object[] {A16VentaId, A8ProductoId});
            pr_default.close(28);
            pr_default.SmartCacheProvider.SetUpdated("VentaProducto");
         }
      }

      /// <summary>Scans the products of the sale, by product; RcdFound7 is 0 once the scan runs out.</summary>
      public void ScanStart047( )
      {
         /* Using cursor T000432 */
         pr_default.execute(30, new Object[] {A16VentaId});
         // RcdFound7 is reset before the read, so a sale with no products gives 0 at once.
         RcdFound7 = 0;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound7 = 1;
            A8ProductoId = T000432_A8ProductoId[0];
         }
      }

      protected void ScanNext047( )
      {
         // Advances the scan; each step yields only the product number, and getByPrimaryKey047
         // reads the rest.
         pr_default.readNext(30);
         RcdFound7 = 0;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound7 = 1;
            A8ProductoId = T000432_A8ProductoId[0];
         }
      }

      protected void ScanEnd047( )
      {
         // Closes the scan; delete and the grid's drawing call this after their loops.
         pr_default.close(30);
      }

      protected void InitializeNonKey047( )
      {
         // Clears the row's fields and their Z copies, but not the product number.
         A44VentaProductoCantidad = 0;
         A9ProductoNombre = "";
         A37ProductoPrecio = 0;
         A58ProductoComision = 0;
         A45VentaProductoTotal = 0;
         A46VentaProductoComision = 0;
         Z44VentaProductoCantidad = 0;
         Z45VentaProductoTotal = 0;
         Z46VentaProductoComision = 0;
      }

      protected void InitAll047( )
      {
         // A blank row has product 0 and Z copies at 0.
         A8ProductoId = 0;
         Z8ProductoId = 0;
         InitializeNonKey047( ) ;
      }

      protected void SubsflControlProps_9347( )
      {
         // Gives this row's controls their names, so row 3's product field becomes
         // "PRODUCTOID_0003". ReadRow047 and SendRow047 both call this after setting the row
         // number, so the names they use agree.
         edtProductoId_Internalname = "PRODUCTOID_"+sGXsfl_93_idx;
         edtProductoNombre_Internalname = "PRODUCTONOMBRE_"+sGXsfl_93_idx;
         edtProductoPrecio_Internalname = "PRODUCTOPRECIO_"+sGXsfl_93_idx;
         edtProductoComision_Internalname = "PRODUCTOCOMISION_"+sGXsfl_93_idx;
         edtVentaProductoCantidad_Internalname = "VENTAPRODUCTOCANTIDAD_"+sGXsfl_93_idx;
         edtVentaProductoComision_Internalname = "VENTAPRODUCTOCOMISION_"+sGXsfl_93_idx;
         edtVentaProductoTotal_Internalname = "VENTAPRODUCTOTOTAL_"+sGXsfl_93_idx;
      }

      protected void AddRow047( )
      {
         // The number is advanced first, so after a reset to 0 the first row drawn is 0001.
         nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
         sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
         SubsflControlProps_9347( ) ;
         SendRow047( ) ;
      }

      /// <summary>
      /// Writes one row of the products grid. The hidden fields it writes, suffixed with the row
      /// index, keep the names that ReadRow047 reads back on the post.
      /// </summary>
      protected void SendRow047( )
      {
         Gridventa_productoRow = GXWebRow.GetNew(context);
         ROClassString = "Attribute";
         // Each column gets its control name, its raw and formatted value, and its enabled state.
         // The product column's state comes from standaloneModal047, so it is editable only in
         // rows drawn in insert mode.
         Gridventa_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtProductoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A8ProductoId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A8ProductoId), "ZZZ9")),"","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtProductoId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,true,"Id","end",false,""});
         Gridventa_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtProductoNombre_Internalname,StringUtil.RTrim( A9ProductoNombre),"","","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtProductoNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)-1,true,"Nombre","start",true,""});
         Gridventa_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtProductoPrecio_Internalname,StringUtil.LTrim( StringUtil.NToC( A37ProductoPrecio, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A37ProductoPrecio, "$ZZ,ZZ,ZZ9.99")),"","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtProductoPrecio_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,true,"Precio","end",false,""});
         Gridventa_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtProductoComision_Internalname,StringUtil.LTrim( StringUtil.NToC( A58ProductoComision, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A58ProductoComision, "$ZZ,ZZ,ZZ9.99")),"","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtProductoComision_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,true,"Precio","end",false,""});
         Gridventa_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVentaProductoCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A44VentaProductoCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A44VentaProductoCantidad), "ZZZ9")),"","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtVentaProductoCantidad_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,true,"","end",false,""});
         Gridventa_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVentaProductoComision_Internalname,StringUtil.LTrim( StringUtil.NToC( A46VentaProductoComision, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A46VentaProductoComision, "$ZZ,ZZ,ZZ9.99")),"","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtVentaProductoComision_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,true,"Precio","end",false,""});
         Gridventa_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVentaProductoTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A45VentaProductoTotal), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A45VentaProductoTotal), "ZZZ9")),"","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtVentaProductoTotal_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,true,"","end",false,""});
         // Everything written until ajax_sending_grid_row(null) belongs to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridventa_productoRow);
         // Each row's Z values and state go out under names suffixed with its number; ReadRow047
         // reads them back on the post.
         GxWebStd.gx_hidden_field( context, "Z8ProductoId_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8ProductoId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z44VentaProductoCantidad_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z44VentaProductoCantidad), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z45VentaProductoTotal_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z45VentaProductoTotal), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z46VentaProductoComision_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( Z46VentaProductoComision, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_7_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_7_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_7_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridventa_productoContainer.AddRow(Gridventa_productoRow);
      }

      /// <summary>
      /// Reads back one posted row, the next after nGXsfl_93_idx: its fields, the Z values it was
      /// sent with, and its state.
      /// </summary>
      protected void ReadRow047( )
      {
         // The index is advanced before reading, so starting from 0 the first row read is 0001.
         nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
         sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
         SubsflControlProps_9347( ) ;
         // A number out of range is reported on that row's control and read as 0.
         A8ProductoId = (short)(ReadNumber( edtProductoId_Internalname, "PRODUCTOID_"+sGXsfl_93_idx, 9999));
         A9ProductoNombre = cgiGet( edtProductoNombre_Internalname);
         // The price and commission are taken as posted, without a range check; for a new or
         // changed row, CheckExtendedTable047 replaces them with the product's stored values.
         A37ProductoPrecio = context.localUtil.CToN( cgiGet( edtProductoPrecio_Internalname), ",", ".");
         A58ProductoComision = context.localUtil.CToN( cgiGet( edtProductoComision_Internalname), ",", ".");
         A44VentaProductoCantidad = (short)(ReadNumber( edtVentaProductoCantidad_Internalname, "VENTAPRODUCTOCANTIDAD_"+sGXsfl_93_idx, 9999));
         A46VentaProductoComision = ReadNumber( edtVentaProductoComision_Internalname, "VENTAPRODUCTOCOMISION_"+sGXsfl_93_idx, 9999999.99m);
         A45VentaProductoTotal = (short)(ReadNumber( edtVentaProductoTotal_Internalname, "VENTAPRODUCTOTOTAL_"+sGXsfl_93_idx, 9999));
         Z8ProductoId = (short)(context.localUtil.CToN( cgiGet( "Z8ProductoId_"+sGXsfl_93_idx), ",", "."));
         Z44VentaProductoCantidad = (short)(context.localUtil.CToN( cgiGet( "Z44VentaProductoCantidad_"+sGXsfl_93_idx), ",", "."));
         Z45VentaProductoTotal = (short)(context.localUtil.CToN( cgiGet( "Z45VentaProductoTotal_"+sGXsfl_93_idx), ",", "."));
         Z46VentaProductoComision = context.localUtil.CToN( cgiGet( "Z46VentaProductoComision_"+sGXsfl_93_idx), ",", ".");
         // These flags decide, in CONFIRM_047 and ProcessNestedLevel047, what happens to the row.
         nRcdDeleted_7 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_7_"+sGXsfl_93_idx), ",", "."));
         nRcdExists_7 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_7_"+sGXsfl_93_idx), ",", "."));
         nIsMod_7 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_7_"+sGXsfl_93_idx), ",", "."));
      }

      protected bool IsIns( )
      {
         return StringUtil.StrCmp(Gx_mode, "INS")==0;
      }

      protected bool IsDlt( )
      {
         return StringUtil.StrCmp(Gx_mode, "DLT")==0;
      }

      protected bool IsUpd( )
      {
         return StringUtil.StrCmp(Gx_mode, "UPD")==0;
      }

      protected bool IsDsp( )
      {
         return StringUtil.StrCmp(Gx_mode, "DSP")==0;
      }
   }

}
