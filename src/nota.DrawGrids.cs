/*
 * Writes the three child grids of the nota form (products, abonos and historico) into the
 * response, and holds the entry points that start request processing. Each gxdraw_ method first
 * picks how to fill its rows, using nKeyPressed and AnyError. It can scan stored records, re-read
 * the rows posted by the browser, or scan again for rows not selected. Unless the form is in
 * display or delete mode, it then appends blank insert rows. Around these steps it saves and
 * restores Gx_mode and the totals A168NotaTotalAbonos and A163NotaTotal. Last, it emits the grid
 * container markup and its hidden state fields.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils ;
using GeneXus.Programs ;
using System.Web.SessionState ;
using System.Web.Security ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using GeneXus.WebControls ;
using System.Security.Claims ;

namespace GeneXus.Programs {
   public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills and renders the Gridnota_producto grid (index 83, level 29). Row state lives in
      /// class fields (nGXsfl_83_idx, sGXsfl_83_idx, nRcdExists_29, nBlankRcdCount29), so the order
      /// of calls below matters.
      /// </summary>
      protected void gxdraw_Gridnota_producto( )
      {
         /*  Sending data for grid Gridnota_producto */
         StartGridControl83( ) ;
         // Row numbering restarts from zero on every draw; the row suffix strings built later are
         // derived from this counter.
         nGXsfl_83_idx = 0;
         // Taken only when nKeyPressed is 1 and no error was raised; records are loaded straight
         // from the scan, without reading any posted rows.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five blank rows are planned here even in insert mode, where no scan runs; the
            // blank-row block at the end adds nBlankRcdUsr29 to this count.
            nBlankRcdCount29 = 5;
            if ( ! ( IsIns( )) )
            {
               // Rows coming from the scan are marked as existing records, so they are not treated
               // as inserts.
               nRcdExists_29 = 1;
               ScanStart0529( ) ;
               // The scan routines set RcdFound29 to non-zero while records remain; each pass
               // loads one record by key and adds it as a grid row.
               while ( RcdFound29 != 0 )
               {
                  init_level_properties29( ) ;
                  getByPrimaryKey0529( ) ;
                  AddRow0529( ) ;
                  ScanNext0529( ) ;
               }
               ScanEnd0529( ) ;
               // Reset after the scan so that the number of trailing blank rows does not depend on
               // how many records were found.
               nBlankRcdCount29 = 5;
            }
         }
         else
         {
            // Entered when nKeyPressed is 3 or 4, or when it is 1 but an error occurred; the grid
            // is rebuilt from the rows the browser posted instead of from the database.
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               // Saves the header totals into the B fields, because row-level routines may change
               // the A fields. The values are restored after the loop, and each change is pushed
               // to the client with two decimals.
               B168NotaTotalAbonos = A168NotaTotalAbonos;
               n168NotaTotalAbonos = false;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               B163NotaTotal = A163NotaTotal;
               n163NotaTotal = false;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
               // Row defaults are set up once before the loop; standaloneModal0529 runs again for
               // a row only when the mode switches to insert.
               standaloneNotModal0529( ) ;
               standaloneModal0529( ) ;
               // Keeps the form mode so that any per-row switch to "INS" below can be undone after
               // the loop.
               sMode29 = Gx_mode ;
               // Runs over the nRC_GXsfl_83 posted rows. Nothing on this level changes either
               // counter, so the loop ends only when a call in its body advances nGXsfl_83_idx.
               while ( nGXsfl_83_idx < nRC_GXsfl_83 )
               {
                  bGXsfl_83_Refreshing = true;
                  ReadRow0529( ) ;
                  // Each cell's Enabled flag comes back from a posted field named from the column,
                  // the row suffix and "Enabled"; for row suffix "0003" that is
                  // "PRODUCTOID_0003Enabled".
                  edtProductoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRODUCTOID_"+sGXsfl_83_idx+"Enabled"), ",", "."));
                  // bGXsfl_83_Refreshing is true at this point, so the last argument passed is
                  // always false while rows are being re-read.
                  AssignProp("", false, edtProductoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProductoId_Enabled), 5, 0), !bGXsfl_83_Refreshing);
                  edtProductoNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRODUCTONOMBRE_"+sGXsfl_83_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtProductoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProductoNombre_Enabled), 5, 0), !bGXsfl_83_Refreshing);
                  edtNotaProductoCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAPRODUCTOCANTIDAD_"+sGXsfl_83_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtNotaProductoCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaProductoCantidad_Enabled), 5, 0), !bGXsfl_83_Refreshing);
                  edtNotaProductoCostoSucursal_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAPRODUCTOCOSTOSUCURSAL_"+sGXsfl_83_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtNotaProductoCostoSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaProductoCostoSucursal_Enabled), 5, 0), !bGXsfl_83_Refreshing);
                  edtNotaProductoSubTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAPRODUCTOSUBTOTAL_"+sGXsfl_83_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtNotaProductoSubTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaProductoSubTotal_Enabled), 5, 0), !bGXsfl_83_Refreshing);
                  // The prompt link of the row is also taken from the post, so it survives the
                  // round trip.
                  imgprompt_8_Link = cgiGet( "PROMPT_8_"+sGXsfl_83_idx+"Link");
                  if ( ( nRcdExists_29 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal0529( ) ;
                  }
                  SendRow0529( ) ;
                  bGXsfl_83_Refreshing = false;
               }
               // Puts back the mode saved before the loop and tells the client, so the header is
               // not left in insert mode.
               Gx_mode = sMode29 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // Restores the header totals saved before the loop, discarding any change made
               // while the rows were processed.
               A168NotaTotalAbonos = B168NotaTotalAbonos;
               n168NotaTotalAbonos = false;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               A163NotaTotal = B163NotaTotal;
               n163NotaTotal = false;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            }
            else
            {
               /* Get or get-alike for non selected rows */
               nBlankRcdCount29 = 5;
               // Rows not selected are scanned again and marked as existing, with the same
               // blank-row count of five.
               nRcdExists_29 = 1;
               if ( ! ( IsIns( )) )
               {
                  ScanStart0529( ) ;
                  while ( RcdFound29 != 0 )
                  {
                     // Builds the four-digit row suffix from the next index; for example,
                     // nGXsfl_83_idx 2 gives "0003". SubsflControlProps_8329 then uses it for this
                     // row's control names.
                     sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx+1), 4, 0), 4, "0");
                     SubsflControlProps_8329( ) ;
                     init_level_properties29( ) ;
                     standaloneNotModal0529( ) ;
                     getByPrimaryKey0529( ) ;
                     standaloneModal0529( ) ;
                     AddRow0529( ) ;
                     ScanNext0529( ) ;
                  }
                  ScanEnd0529( ) ;
               }
            }
         }
         // Blank rows for new entries are added in every mode except display and delete.
         if ( ( ! ( IsDsp( ) ) ) && ( ! ( IsDlt( ) ) ) )
         {
            sMode29 = Gx_mode ;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The first blank row takes the suffix after the last row drawn; with 4 rows already
            // drawn, this gives "0005".
            sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx+1), 4, 0), 4, "0");
            SubsflControlProps_8329( ) ;
            InitAll0529( ) ;
            init_level_properties29( ) ;
            B168NotaTotalAbonos = A168NotaTotalAbonos;
            n168NotaTotalAbonos = false;
            AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            B163NotaTotal = A163NotaTotal;
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            // Flags for the blank rows: not existing, not modified, not deleted.
            nRcdExists_29 = 0;
            nIsMod_29 = 0;
            nRcdDeleted_29 = 0;
            nBlankRcdCount29 = (short)(nBlankRcdUsr29+nBlankRcdCount29);
            fRowAdded = 0;
            // Each blank row gets fresh defaults from both standalone routines before it is added.
            while ( nBlankRcdCount29 > 0 )
            {
               standaloneNotModal0529( ) ;
               standaloneModal0529( ) ;
               AddRow0529( ) ;
               // When nKeyPressed is 4, focus moves to the product id control, and fRowAdded keeps
               // this to the first blank row only. fRowAdded is shared by all three grid methods
               // and is reset before each blank loop.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtProductoId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount29 = (short)(nBlankRcdCount29-1);
            }
            // Restores the mode and totals saved before the blank rows, because the insert-mode
            // defaults may have changed them.
            Gx_mode = sMode29 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A168NotaTotalAbonos = B168NotaTotalAbonos;
            n168NotaTotalAbonos = false;
            AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            A163NotaTotal = B163NotaTotal;
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
         }
         sStyleString = "";
         // Writes the empty placeholder div into which the client renders the grid; sStyleString
         // is cleared first, so the div gets no style.
         context.WriteHtmlText( "<div id=\""+"Gridnota_productoContainerDiv"+"\" "+sStyleString+"></div>") ;
         // Registers the container with the Ajax response under its grid key, together with its
         // internal name.
         context.httpAjaxContext.ajax_rsp_assign_grid("_Gridnota_producto", (Object)(Gridnota_productoContainer), subGridnota_producto_Internalname);
         // Full-page requests also get the whole grid definition as JavaScript source in a hidden
         // field.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridnota_productoContainerData", Gridnota_productoContainer.ToJavascriptSource());
         }
         // Ajax and SPA requests send the row values through the standard hidden-field helper;
         // full pages write the input tag directly.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridnota_productoContainerDataV", Gridnota_productoContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridnota_productoContainerDataV"+"\" value='"+Gridnota_productoContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Same flow as gxdraw_Gridnota_producto, applied to Gridnota_abonos (index 102, level 30),
      /// with its own counters and the abonos columns.
      /// </summary>
      protected void gxdraw_Gridnota_abonos( )
      {
         /*  Sending data for grid Gridnota_abonos */
         StartGridControl102( ) ;
         nGXsfl_102_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount30 = 5;
            if ( ! ( IsIns( )) )
            {
               nRcdExists_30 = 1;
               ScanStart0530( ) ;
               while ( RcdFound30 != 0 )
               {
                  init_level_properties30( ) ;
                  getByPrimaryKey0530( ) ;
                  AddRow0530( ) ;
                  ScanNext0530( ) ;
               }
               ScanEnd0530( ) ;
               nBlankRcdCount30 = 5;
            }
         }
         else
         {
            // The posted-rows branch uses the same key and error conditions as the products grid
            // and also saves the shared header totals.
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               B168NotaTotalAbonos = A168NotaTotalAbonos;
               n168NotaTotalAbonos = false;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               B163NotaTotal = A163NotaTotal;
               n163NotaTotal = false;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
               standaloneNotModal0530( ) ;
               standaloneModal0530( ) ;
               sMode30 = Gx_mode ;
               // Ends only when a call in the body moves nGXsfl_102_idx up to nRC_GXsfl_102, the
               // number of posted rows.
               while ( nGXsfl_102_idx < nRC_GXsfl_102 )
               {
                  bGXsfl_102_Refreshing = true;
                  ReadRow0530( ) ;
                  edtNotaAbonosId_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAABONOSID_"+sGXsfl_102_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtNotaAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosId_Enabled), 5, 0), !bGXsfl_102_Refreshing);
                  edtNotalAbonosFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTALABONOSFECHA_"+sGXsfl_102_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtNotalAbonosFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotalAbonosFecha_Enabled), 5, 0), !bGXsfl_102_Refreshing);
                  edtNotaAbonosCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAABONOSCANTIDAD_"+sGXsfl_102_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtNotaAbonosCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosCantidad_Enabled), 5, 0), !bGXsfl_102_Refreshing);
                  edtNotaAbonosComprobante_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAABONOSCOMPROBANTE_"+sGXsfl_102_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosComprobante_Enabled), 5, 0), !bGXsfl_102_Refreshing);
                  if ( ( nRcdExists_30 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal0530( ) ;
                  }
                  SendRow0530( ) ;
                  bGXsfl_102_Refreshing = false;
               }
               Gx_mode = sMode30 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A168NotaTotalAbonos = B168NotaTotalAbonos;
               n168NotaTotalAbonos = false;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               A163NotaTotal = B163NotaTotal;
               n163NotaTotal = false;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            }
            else
            {
               /* Get or get-alike for non selected rows */
               nBlankRcdCount30 = 5;
               nRcdExists_30 = 1;
               if ( ! ( IsIns( )) )
               {
                  ScanStart0530( ) ;
                  while ( RcdFound30 != 0 )
                  {
                     sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx+1), 4, 0), 4, "0");
                     SubsflControlProps_10230( ) ;
                     init_level_properties30( ) ;
                     standaloneNotModal0530( ) ;
                     getByPrimaryKey0530( ) ;
                     standaloneModal0530( ) ;
                     AddRow0530( ) ;
                     ScanNext0530( ) ;
                  }
                  ScanEnd0530( ) ;
               }
            }
         }
         if ( ( ! ( IsDsp( ) ) ) && ( ! ( IsDlt( ) ) ) )
         {
            sMode30 = Gx_mode ;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The suffix continues after the rows already drawn; for example, with 3 rows it is
            // "0004".
            sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx+1), 4, 0), 4, "0");
            SubsflControlProps_10230( ) ;
            InitAll0530( ) ;
            init_level_properties30( ) ;
            B168NotaTotalAbonos = A168NotaTotalAbonos;
            n168NotaTotalAbonos = false;
            AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            B163NotaTotal = A163NotaTotal;
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            nRcdExists_30 = 0;
            nIsMod_30 = 0;
            nRcdDeleted_30 = 0;
            // The blank-row count adds nBlankRcdUsr30 to the base of five set in the load
            // branches.
            nBlankRcdCount30 = (short)(nBlankRcdUsr30+nBlankRcdCount30);
            fRowAdded = 0;
            while ( nBlankRcdCount30 > 0 )
            {
               standaloneNotModal0530( ) ;
               standaloneModal0530( ) ;
               AddRow0530( ) ;
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  // With nKeyPressed 4, focus goes to the abono id control of the first blank row.
                  GX_FocusControl = edtNotaAbonosId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount30 = (short)(nBlankRcdCount30-1);
            }
            Gx_mode = sMode30 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A168NotaTotalAbonos = B168NotaTotalAbonos;
            n168NotaTotalAbonos = false;
            AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            A163NotaTotal = B163NotaTotal;
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
         }
         sStyleString = "";
         // Emits the abonos container div and its hidden state, in the same way as the products
         // grid.
         context.WriteHtmlText( "<div id=\""+"Gridnota_abonosContainerDiv"+"\" "+sStyleString+"></div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_Gridnota_abonos", (Object)(Gridnota_abonosContainer), subGridnota_abonos_Internalname);
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridnota_abonosContainerData", Gridnota_abonosContainer.ToJavascriptSource());
         }
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridnota_abonosContainerDataV", Gridnota_abonosContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridnota_abonosContainerDataV"+"\" value='"+Gridnota_abonosContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Same flow again for Gridnota_historico (index 125, level 31), whose columns include a
      /// combo box for the status.
      /// </summary>
      protected void gxdraw_Gridnota_historico( )
      {
         /*  Sending data for grid Gridnota_historico */
         StartGridControl125( ) ;
         nGXsfl_125_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount31 = 5;
            if ( ! ( IsIns( )) )
            {
               nRcdExists_31 = 1;
               ScanStart0531( ) ;
               while ( RcdFound31 != 0 )
               {
                  init_level_properties31( ) ;
                  getByPrimaryKey0531( ) ;
                  AddRow0531( ) ;
                  ScanNext0531( ) ;
               }
               ScanEnd0531( ) ;
               nBlankRcdCount31 = 5;
            }
         }
         else
         {
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               B168NotaTotalAbonos = A168NotaTotalAbonos;
               n168NotaTotalAbonos = false;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               B163NotaTotal = A163NotaTotal;
               n163NotaTotal = false;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
               standaloneNotModal0531( ) ;
               standaloneModal0531( ) ;
               sMode31 = Gx_mode ;
               while ( nGXsfl_125_idx < nRC_GXsfl_125 )
               {
                  bGXsfl_125_Refreshing = true;
                  ReadRow0531( ) ;
                  edtHistoricoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "HISTORICOID_"+sGXsfl_125_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtHistoricoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtHistoricoId_Enabled), 5, 0), !bGXsfl_125_Refreshing);
                  // For the status column, the posted Enabled value is stored on the combo control
                  // itself rather than in a separate int field.
                  cmbHistoricoNotaEstatus.Enabled = (int)(context.localUtil.CToN( cgiGet( "HISTORICONOTAESTATUS_"+sGXsfl_125_idx+"Enabled"), ",", "."));
                  AssignProp("", false, cmbHistoricoNotaEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbHistoricoNotaEstatus.Enabled), 5, 0), !bGXsfl_125_Refreshing);
                  edtHistoricoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "HISTORICOFECHA_"+sGXsfl_125_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtHistoricoFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtHistoricoFecha_Enabled), 5, 0), !bGXsfl_125_Refreshing);
                  if ( ( nRcdExists_31 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal0531( ) ;
                  }
                  SendRow0531( ) ;
                  bGXsfl_125_Refreshing = false;
               }
               Gx_mode = sMode31 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A168NotaTotalAbonos = B168NotaTotalAbonos;
               n168NotaTotalAbonos = false;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               A163NotaTotal = B163NotaTotal;
               n163NotaTotal = false;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            }
            else
            {
               /* Get or get-alike for non selected rows */
               nBlankRcdCount31 = 5;
               nRcdExists_31 = 1;
               if ( ! ( IsIns( )) )
               {
                  ScanStart0531( ) ;
                  while ( RcdFound31 != 0 )
                  {
                     sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx+1), 4, 0), 4, "0");
                     SubsflControlProps_12531( ) ;
                     init_level_properties31( ) ;
                     standaloneNotModal0531( ) ;
                     getByPrimaryKey0531( ) ;
                     standaloneModal0531( ) ;
                     AddRow0531( ) ;
                     ScanNext0531( ) ;
                  }
                  ScanEnd0531( ) ;
               }
            }
         }
         if ( ( ! ( IsDsp( ) ) ) && ( ! ( IsDlt( ) ) ) )
         {
            sMode31 = Gx_mode ;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx+1), 4, 0), 4, "0");
            SubsflControlProps_12531( ) ;
            InitAll0531( ) ;
            init_level_properties31( ) ;
            B168NotaTotalAbonos = A168NotaTotalAbonos;
            n168NotaTotalAbonos = false;
            AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            B163NotaTotal = A163NotaTotal;
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            nRcdExists_31 = 0;
            nIsMod_31 = 0;
            nRcdDeleted_31 = 0;
            // With nBlankRcdUsr31 at 2 and the base count of 5, seven blank historico rows are
            // added.
            nBlankRcdCount31 = (short)(nBlankRcdUsr31+nBlankRcdCount31);
            fRowAdded = 0;
            while ( nBlankRcdCount31 > 0 )
            {
               standaloneNotModal0531( ) ;
               standaloneModal0531( ) ;
               AddRow0531( ) ;
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  // Focus lands on the historico id control, but only on the first blank row
                  // added.
                  GX_FocusControl = edtHistoricoId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount31 = (short)(nBlankRcdCount31-1);
            }
            Gx_mode = sMode31 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A168NotaTotalAbonos = B168NotaTotalAbonos;
            n168NotaTotalAbonos = false;
            AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            A163NotaTotal = B163NotaTotal;
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Gridnota_historicoContainerDiv"+"\" "+sStyleString+"></div>") ;
         // Registers the historico container with the Ajax response before the hidden fields are
         // written.
         context.httpAjaxContext.ajax_rsp_assign_grid("_Gridnota_historico", (Object)(Gridnota_historicoContainer), subGridnota_historico_Internalname);
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridnota_historicoContainerData", Gridnota_historicoContainer.ToJavascriptSource());
         }
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridnota_historicoContainerDataV", Gridnota_historicoContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridnota_historicoContainerDataV"+"\" value='"+Gridnota_historicoContainer.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// Entry point for request processing; all the work is done by standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-Ajax path: sets up the environment and transaction, processes the request, then draws
      /// the form and closes it with the form's hidden fields, in that order.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Server startup runs first, then the standard buttons are disabled and controls are enabled
      /// or disabled, so Process runs on the adjusted form state.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }
   }

}
