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
namespace GeneXus.Programs {
   public partial class venta : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public void Valid_Ventaid( )
      {
         // Each combo value is copied into its attribute and back before the screen is loaded and
         // drawn, so both sides agree while the draw runs.
         A178VentaFormaPago = cmbVentaFormaPago.CurrentValue ;
         cmbVentaFormaPago.CurrentValue = A178VentaFormaPago ;
         A179VentaEstatus = cmbVentaEstatus.CurrentValue ;
         cmbVentaEstatus.CurrentValue = A179VentaEstatus ;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // After loading, the status is forced to one of the combo's items; with an empty combo
         // the loaded value is kept as it is.
         if ( cmbVentaEstatus.ItemCount > 0 )
         {
            A179VentaEstatus = cmbVentaEstatus.getValidValue(A179VentaEstatus);
            cmbVentaEstatus.CurrentValue = A179VentaEstatus;
         }
         // On Ajax requests the combo receives the right-trimmed value, so the page does not
         // compare against trailing padding.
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
         // Identifiers are written with four digits and no decimals, and dates in the 99/99/99
         // form; these match the ZZZ9 pictures declared for this event.
         AssignAttri("", false, "A3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ".", "")));
         AssignAttri("", false, "A141VentaFecha", context.localUtil.Format(A141VentaFecha, "99/99/99"));
         AssignAttri("", false, "A11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ".", "")));
         AssignAttri("", false, "A64UsuarioId", StringUtil.RTrim( A64UsuarioId));
         AssignAttri("", false, "A179VentaEstatus", A179VentaEstatus);
         cmbVentaEstatus.CurrentValue = StringUtil.RTrim( A179VentaEstatus);
         AssignProp("", false, cmbVentaEstatus_Internalname, "Values", cmbVentaEstatus.ToJavascriptSource(), true);
         // Totals are written with ten digits and two decimals, using '.' as the separator.
         AssignAttri("", false, "A47VentaTotal", StringUtil.LTrim( StringUtil.NToC( A47VentaTotal, 10, 2, ".", "")));
         AssignAttri("", false, "A180VentaTotalComisiones", StringUtil.LTrim( StringUtil.NToC( A180VentaTotalComisiones, 10, 2, ".", "")));
         AssignAttri("", false, "A178VentaFormaPago", StringUtil.RTrim( A178VentaFormaPago));
         cmbVentaFormaPago.CurrentValue = StringUtil.RTrim( A178VentaFormaPago);
         AssignProp("", false, cmbVentaFormaPago_Internalname, "Values", cmbVentaFormaPago.ToJavascriptSource(), true);
         AssignAttri("", false, "A4PodologoNombre", StringUtil.RTrim( A4PodologoNombre));
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z copies hold the values as they stood at load time and travel in hidden fields, so
         // a later post can compare them with what the user changed.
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
         // Delete and enter enablement are sent back because the VALID_VENTAID metadata lists both
         // as outputs.
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

      public void Valid_Podologoid( )
      {
         /* Using cursor T000422 */
         pr_default.execute(20, new Object[] {A3PodologoId});
         // Status 101 is the not-found result of the lookup.
         if ( (pr_default.getStatus(20) == 101) )
         {
            GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, "PODOLOGOID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
         }
         // Read even when the lookup above found no row, so the name shown is whatever the cursor
         // buffer holds at that point; the error is only flagged, and execution continues.
         A4PodologoNombre = T000422_A4PodologoNombre[0];
         pr_default.close(20);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A4PodologoNombre", StringUtil.RTrim( A4PodologoNombre));
      }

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
         // As with the podiatrist name, this is read even after a not-found status.
         A12SucursalNombre = T000423_A12SucursalNombre[0];
         pr_default.close(21);
         // A second check that the chosen podiatrist and branch exist together, so a branch that
         // exists on its own can still be rejected for this podiatrist.
         pr_default.execute(31, new Object[] {A3PodologoId, A11SucursalId});
         if ( (pr_default.getStatus(31) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            // Focus goes to the podiatrist field, not the branch field, although the message is
            // filed under SUCURSALID.
            GX_FocusControl = edtPodologoId_Internalname;
         }
         pr_default.close(31);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
      }

      public void Valid_Usuarioid( )
      {
         // Checks only the user and branch pairing; no name is read back, so the event sends no
         // output attributes.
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
         // Name, price and commission are all copied from the cursor row without regard to the
         // not-found status above; all three are then sent back to the page.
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

      /// <summary>
      /// Allows the form's events to be handled through Ajax calls.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event's metadata is set in two calls, first the handler and input parameters, then
      /// the outputs, which together make one object. A handler's iparms and oparms must list
      /// exactly the attributes it reads and assigns, or the page will not send or refresh them.
      /// </summary>
      public override void InitializeDynEvents( )
      {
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
         // The podiatrist id is an input here because Valid_Sucursalid checks the pairing of
         // podiatrist and branch.
         setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''}]");
         setEventMetadata("VALID_SUCURSALID",",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''}]}");
         // The branch id is an input because the user is checked against the chosen branch.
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

      /// <summary>
      /// Buffered output is flushed before cursors close; connections close only when this is the
      /// main program, so a caller's connections stay open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer( );
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes every cursor used by the validation handlers and load, so one left open after an
      /// early return is still released.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(29);
         pr_default.close(4);
         pr_default.close(20);
         pr_default.close(31);
         pr_default.close(21);
         pr_default.close(32);
      }
   }

}
