 /*
  * Writes the closing part of a web form that edits a record keyed by NotaId and AlmacenId, resets
  * that record's fields and its three row levels, and describes two of its grids.
  * RenderHtmlCloseForm calls SendCloseFormHiddens, which first calls send_integrity_footer_hashes.
  * These write hidden fields carrying the mode, the Z-prefixed and O-prefixed copies of values and
  * signed tokens, and then the form is closed and scripts are registered. The
  * InitAll/InitializeNonKey pairs zero the key fields first and then the other fields of a level,
  * pushing some of the values to the client through AssignAttri or AssignProp. StartGridControl83
  * and StartGridControl102 fill grid containers with per-column Value and Enabled properties from
  * the current attribute fields.
  */
 using GeneXus.Application;
 using GeneXus.Cache;
 using GeneXus.Data;
 using GeneXus.Encryption;
 using GeneXus.Procedure;
 using GeneXus.Utils;
 using GeneXus.Web;
 using GeneXus.Web.Security;
 using GeneXus.Metadata;
 using GeneXus.XML;
 using GeneXus.Http.Server;
 using GeneXus.Mail;
 using System;
 using System.Web.UI;
 using System.Web.UI.WebControls;
 using System.Web.UI.HtmlControls;
 using System.Web.SessionState;
 using System.Linq;
 using GeneXus.WebControls;
 using GeneXus.Http;
 using GeneXus.Storage;
using GeneXus.Programs.geral;
 using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class nota : GXDataArea, IRequiresSessionState
   {
      protected void send_integrity_footer_hashes( )
      {
         // The session key comes from the GX_SESSION_ID cookie, decrypted with the server key, and
         // is then used as the key for the hash written below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties() ;
         // The property list holds a salt entry and the mode formatted with the "@!" picture. Its
         // string form is hashed with GXKey and written as the hidden field "hsh".
         forbiddenHiddens.Add("hshsalt", "hshNota");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs the same property list as JSON at info level. The list holds the mode but not the
         // key.
         GXUtil.WriteLogInfo("nota:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Numeric hidden fields go through NToC with a fixed length and number of decimals, and
         // LTrim then strips the left padding. For example, Z93NotaId 42 with length 9 is written
         // as "42".
         GxWebStd.gx_hidden_field( context, "Z93NotaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93NotaId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z103AlmacenId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z103AlmacenId), 9, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "Z169NotaPagado", Z169NotaPagado);
         GxWebStd.gx_hidden_field( context, "Z160NotaFecha", context.localUtil.DToC( Z160NotaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z159NotaEstatus", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z159NotaEstatus), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
         // The O-prefixed totals use 10 digits with 2 decimals. They are copied from the A values
         // when fields are reset, as InitializeNonKey0528 shows.
         GxWebStd.gx_hidden_field( context, "O168NotaTotalAbonos", StringUtil.LTrim( StringUtil.NToC( O168NotaTotalAbonos, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "O163NotaTotal", StringUtil.LTrim( StringUtil.NToC( O163NotaTotal, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The plain Mode field is paired with a signed token of the same mode formatted with
         // "@!". vMODE below repeats this pair under another name.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // Each grid's row count is taken from that grid's current row index. The suffixes 83, 102
         // and 125 identify the grids.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_83", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_83_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_102", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_102_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_125", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_125_idx), 8, 0, ",", "")));
         // N11SucursalId takes the current A11SucursalId, not the Z copy written above.
         GxWebStd.gx_hidden_field( context, "N11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // An Ajax request assigns the context object as a response attribute, while a full page
         // writes it as a hidden object field. Both paths are followed by the same signed token.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV8TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV8TrnContext);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV8TrnContext, context));
         GxWebStd.gx_hidden_field( context, "vNOTAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13NotaId), 9, 0, ",", "")));
         // The token is built from the value formatted with the "ZZZZZZZZ9" picture, while the
         // plain field uses NToC, so both represent the same 9-digit number.
         GxWebStd.gx_hidden_field( context, "gxhash_vNOTAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13NotaId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vALMACENID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14AlmacenId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vALMACENID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14AlmacenId), "ZZZZZZZZ9"), context));
         // vINSERT_SUCURSALID, vPGMNAME and the fields after them are written without a gxhash
         // token.
         GxWebStd.gx_hidden_field( context, "vINSERT_SUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10Insert_SucursalId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV15Pgmname));
         GxWebStd.gx_hidden_field( context, "PRODUCTOCOSTOSUCURSAL", StringUtil.LTrim( StringUtil.NToC( A190ProductoCostoSucursal, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "NOTACOMPROBANTEEXT", StringUtil.RTrim( A171NotaComprobanteExt));
         GxWebStd.gx_hidden_field( context, "NOTACOMPROBANTENOMBRE", StringUtil.RTrim( A172NotaComprobanteNombre));
      }

      /// <summary>
      /// Order matters here: the record hiddens go first, then the focus control, encryption key,
      /// security token, components, commands and state, then the closing tag, and only after that
      /// the scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // On SPA requests the literal closing tag is written between disableOutput and
         // enableOutput, and output is enabled again afterwards for the scripts.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup, then returns 1 when the call is in Ajax mode and 0 otherwise,
      /// and keeps that value in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body " plus Form.Class, or "form-horizontal Form" when Form.Class
         // is blank after RTrim, followed by "-fx". For example, an empty Form.Class gives
         // "gx-ct-body form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is delegated to Process.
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
         // Builds the link to nota.aspx from the mode, NotaId and AlmacenId, in that order and
         // under those parameter names. For example, mode "UPD", NotaId 7 and AlmacenId 3 give the
         // values "UPD", "7" and "3", each URL-encoded.
         return formatLink("nota.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr((decimal)(AV13NotaId),9,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV14AlmacenId),9,0))}, new string[] {"Gx_mode","NotaId","AlmacenId"})  ;
      }

      public override string GetPgmname( )
      {
         return "Nota" ;
      }

      public override string GetPgmdesc( )
      {
         return "Nota" ;
      }

      /// <summary>
      /// Resets every non-key header field to zero, false, an empty string or DateTime.MinValue,
      /// and pushes each A value to the client. It then resets the O and Z copies so they match the
      /// cleared state.
      /// </summary>
      protected void InitializeNonKey0528( )
      {
         A11SucursalId = 0;
         AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
         A169NotaPagado = false;
         AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
         A167NotaResta = 0;
         AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
         // DateTime.MinValue stands for an empty date here and is sent to the client formatted
         // with the "99/99/99" picture.
         A160NotaFecha = DateTime.MinValue;
         AssignAttri("", false, "A160NotaFecha", context.localUtil.Format(A160NotaFecha, "99/99/99"));
         A142AlmacenNombre = "";
         AssignAttri("", false, "A142AlmacenNombre", A142AlmacenNombre);
         A12SucursalNombre = "";
         AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
         A39SucursalTelefono = "";
         AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
         A159NotaEstatus = 0;
         AssignAttri("", false, "A159NotaEstatus", StringUtil.LTrimStr( (decimal)(A159NotaEstatus), 4, 0));
         A163NotaTotal = 0;
         // Each total clears its n-prefixed flag together with the value.
         n163NotaTotal = false;
         AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
         A168NotaTotalAbonos = 0;
         n168NotaTotalAbonos = false;
         AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
         // The O copies of both totals take the freshly zeroed A values, so old and current totals
         // both start at 0.
         O168NotaTotalAbonos = A168NotaTotalAbonos;
         n168NotaTotalAbonos = false;
         AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
         O163NotaTotal = A163NotaTotal;
         n163NotaTotal = false;
         AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
         Z169NotaPagado = false;
         Z160NotaFecha = DateTime.MinValue;
         Z159NotaEstatus = 0;
         Z11SucursalId = 0;
      }

      /// <summary>
      /// Zeroes both key fields and pushes them to the client before resetting the non-key fields.
      /// </summary>
      protected void InitAll0528( )
      {
         A93NotaId = 0;
         AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
         A103AlmacenId = 0;
         AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
         InitializeNonKey0528( ) ;
      }

      /// <summary>
      /// Has an empty body, so calling it changes nothing. The same holds for the other
      /// StandaloneModalInsert methods below.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets the fields of the level-29 rows. Of these, only A190ProductoCostoSucursal is pushed
      /// to the client with AssignAttri, and O164NotaProductoSubTotal takes the reset subtotal.
      /// </summary>
      protected void InitializeNonKey0529( )
      {
         A164NotaProductoSubTotal = 0;
         A9ProductoNombre = "";
         A145NotaProductoCantidad = 0;
         A209NotaProductoCostoSucursal = 0;
         A190ProductoCostoSucursal = 0;
         AssignAttri("", false, "A190ProductoCostoSucursal", StringUtil.LTrimStr( A190ProductoCostoSucursal, 10, 2));
         O164NotaProductoSubTotal = A164NotaProductoSubTotal;
         Z145NotaProductoCantidad = 0;
         Z209NotaProductoCostoSucursal = 0;
      }

      /// <summary>
      /// Zeroes the row key A8ProductoId, then resets the other fields of that level.
      /// </summary>
      protected void InitAll0529( )
      {
         A8ProductoId = 0;
         InitializeNonKey0529( ) ;
      }

      protected void StandaloneModalInsert0529( )
      {
      }

      /// <summary>
      /// Resets the level-30 row fields. The comprobante value is cleared, and the URL property of
      /// its edit control is set from the relative URL of the now empty path.
      /// </summary>
      protected void InitializeNonKey0530( )
      {
         A165NotalAbonosFecha = DateTime.MinValue;
         A166NotaAbonosCantidad = 0;
         A170NotaAbonosComprobante = "";
         // The last argument is the negation of bGXsfl_102_Refreshing, so it is false while that
         // grid is refreshing.
         AssignProp("", false, edtNotaAbonosComprobante_Internalname, "URL", context.PathToRelativeUrl( A170NotaAbonosComprobante), !bGXsfl_102_Refreshing);
         A171NotaComprobanteExt = "";
         AssignAttri("", false, "A171NotaComprobanteExt", A171NotaComprobanteExt);
         A172NotaComprobanteNombre = "";
         AssignAttri("", false, "A172NotaComprobanteNombre", A172NotaComprobanteNombre);
         // O166NotaAbonosCantidad takes the reset amount, as the O copies do at the other levels.
         O166NotaAbonosCantidad = A166NotaAbonosCantidad;
         Z165NotalAbonosFecha = DateTime.MinValue;
         Z166NotaAbonosCantidad = 0;
      }

      protected void InitAll0530( )
      {
         // Zeroes the row key A108NotaAbonosId, then resets the other fields of that level.
         A108NotaAbonosId = 0;
         InitializeNonKey0530( ) ;
      }

      protected void StandaloneModalInsert0530( )
      {
      }

      /// <summary>
      /// Resets the level-31 fields and their Z copies without pushing anything to the client.
      /// </summary>
      protected void InitializeNonKey0531( )
      {
         A161HistoricoNotaEstatus = 0;
         A162HistoricoFecha = DateTime.MinValue;
         Z161HistoricoNotaEstatus = 0;
         Z162HistoricoFecha = DateTime.MinValue;
      }

      protected void InitAll0531( )
      {
         // Zeroes the row key A109HistoricoId, then resets the other fields of that level.
         A109HistoricoId = 0;
         InitializeNonKey0531( ) ;
      }

      protected void StandaloneModalInsert0531( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and then the theme stylesheet, whose query string carries the
      /// cache invalidation token. After that it registers every script listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved first, because SPA requests enable output while the script
         // sources are added. Output is disabled again only if it was disabled before.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // The script list is 1-based, and the loop runs from 1 to Count inclusive. With a Count
         // of 0, no script is added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2024321959276", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the messages script with the cache token first, then the form's own script.
      /// RenderHtmlCloseForm calls this after the form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("nota.js", "?2024321959277", false, true);
      }

      protected void init_level_properties29( )
      {
         // Restores the row key column's Enabled value from its default and sends it to the
         // client. The refreshing flag is passed negated, as in the other two methods below.
         edtProductoId_Enabled = defedtProductoId_Enabled;
         AssignProp("", false, edtProductoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProductoId_Enabled), 5, 0), !bGXsfl_83_Refreshing);
      }

      protected void init_level_properties30( )
      {
         edtNotaAbonosId_Enabled = defedtNotaAbonosId_Enabled;
         AssignProp("", false, edtNotaAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosId_Enabled), 5, 0), !bGXsfl_102_Refreshing);
      }

      protected void init_level_properties31( )
      {
         edtHistoricoId_Enabled = defedtHistoricoId_Enabled;
         AssignProp("", false, edtHistoricoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtHistoricoId_Enabled), 5, 0), !bGXsfl_125_Refreshing);
      }

      /// <summary>
      /// Fills the level-83 grid container with its name, header, class, spacing and colour style.
      /// It then adds the columns in a fixed order, each with a Value from the current row's fields
      /// and an Enabled flag, and finally the selection, hover and collapse settings.
      /// </summary>
      protected void StartGridControl83( )
      {
         Gridnota_productoContainer.AddObjectProperty("GridName", "Gridnota_producto");
         Gridnota_productoContainer.AddObjectProperty("Header", subGridnota_producto_Header);
         Gridnota_productoContainer.AddObjectProperty("Class", "Grid");
         Gridnota_productoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Backcolorstyle), 1, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("CmpContext", "");
         Gridnota_productoContainer.AddObjectProperty("InMasterPage", "false");
         Gridnota_productoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Column values are formatted with NToC using "." and are then value-encoded. Here the
         // key takes 4 digits and 0 decimals.
         Gridnota_productoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A8ProductoId), 4, 0, ".", ""))));
         Gridnota_productoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoId_Enabled), 5, 0, ".", "")));
         Gridnota_productoContainer.AddColumnProperties(Gridnota_productoColumn);
         // This column is added with no properties of its own, but it still takes a position in
         // the column order.
         Gridnota_productoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridnota_productoContainer.AddColumnProperties(Gridnota_productoColumn);
         Gridnota_productoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridnota_productoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A9ProductoNombre)));
         Gridnota_productoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoNombre_Enabled), 5, 0, ".", "")));
         Gridnota_productoContainer.AddColumnProperties(Gridnota_productoColumn);
         Gridnota_productoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridnota_productoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A145NotaProductoCantidad), 4, 0, ".", ""))));
         Gridnota_productoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCantidad_Enabled), 5, 0, ".", "")));
         Gridnota_productoContainer.AddColumnProperties(Gridnota_productoColumn);
         Gridnota_productoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Money columns use 13 digits with 2 decimals, while the hidden fields above use 10
         // digits.
         Gridnota_productoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A209NotaProductoCostoSucursal, 13, 2, ".", ""))));
         Gridnota_productoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCostoSucursal_Enabled), 5, 0, ".", "")));
         Gridnota_productoContainer.AddColumnProperties(Gridnota_productoColumn);
         Gridnota_productoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridnota_productoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A164NotaProductoSubTotal, 13, 2, ".", ""))));
         Gridnota_productoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoSubTotal_Enabled), 5, 0, ".", "")));
         Gridnota_productoContainer.AddColumnProperties(Gridnota_productoColumn);
         // The selection, hover and collapse settings are copied from the sub-prefixed fields of
         // this grid. Flags are written with 1 digit, the selected index with 4 and the colours
         // with 9.
         Gridnota_productoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Selectedindex), 4, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Allowselection), 1, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Selectioncolor), 9, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Allowhovering), 1, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Hoveringcolor), 9, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Allowcollapsing), 1, 0, ".", "")));
         Gridnota_productoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_producto_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Describes the level-102 grid in the same way, with four columns in order: the row key, the
      /// date formatted with "99/99/99", the amount with 2 decimals and the comprobante value.
      /// </summary>
      protected void StartGridControl102( )
      {
         Gridnota_abonosContainer.AddObjectProperty("GridName", "Gridnota_abonos");
         Gridnota_abonosContainer.AddObjectProperty("Header", subGridnota_abonos_Header);
         Gridnota_abonosContainer.AddObjectProperty("Class", "Grid");
         Gridnota_abonosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Backcolorstyle), 1, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("CmpContext", "");
         Gridnota_abonosContainer.AddObjectProperty("InMasterPage", "false");
         Gridnota_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridnota_abonosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A108NotaAbonosId), 4, 0, ".", ""))));
         Gridnota_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosId_Enabled), 5, 0, ".", "")));
         Gridnota_abonosContainer.AddColumnProperties(Gridnota_abonosColumn);
         Gridnota_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridnota_abonosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A165NotalAbonosFecha, "99/99/99")));
         Gridnota_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotalAbonosFecha_Enabled), 5, 0, ".", "")));
         Gridnota_abonosContainer.AddColumnProperties(Gridnota_abonosColumn);
         Gridnota_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridnota_abonosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A166NotaAbonosCantidad, 13, 2, ".", ""))));
         Gridnota_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosCantidad_Enabled), 5, 0, ".", "")));
         Gridnota_abonosContainer.AddColumnProperties(Gridnota_abonosColumn);
         Gridnota_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The comprobante value is encoded as it stands, with no trimming or formatting, unlike
         // the other columns.
         Gridnota_abonosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A170NotaAbonosComprobante));
         Gridnota_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosComprobante_Enabled), 5, 0, ".", "")));
         Gridnota_abonosContainer.AddColumnProperties(Gridnota_abonosColumn);
         Gridnota_abonosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Selectedindex), 4, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Allowselection), 1, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Selectioncolor), 9, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Allowhovering), 1, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Hoveringcolor), 9, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Allowcollapsing), 1, 0, ".", "")));
         Gridnota_abonosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_abonos_Collapsed), 1, 0, ".", "")));
      }
   }
}
