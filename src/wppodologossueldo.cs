/*
 * Shows, for one branch and date range, each podiatrist's pay, with nested lists of that
 * podiatrist's services, sales and absences, and the total of all pay. On a GET the Start event
 * sets the defaults and the page is drawn. On a POST, STRUP5T0 restores the result collection and
 * the posted fields, then EVT5T2 runs the 'CONSULTAR' event. That event checks the dates in S112
 * and has podologosueldocomisiones fill the collection and the total. Drawing goes WE5T2 → WB5T0 →
 * RF5T2, whose loop sets AV16GXV1 so every row writer and nested grid reads the same podiatrist;
 * row counts, collapsed states and the collection go into hidden fields for the next post.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class wppodologossueldo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Registers the calendar style sheet, the theme style sheet and each script listed on the
      /// form, appending a fixed query string to each script address. On an SPA request, output is
      /// switched on just for these registrations. The state on entry is kept in outputEnabled, so
      /// output is switched back off afterwards only if it was off to begin with.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme sheet is named after the context's current theme plus ".css"; for example,
         // the default theme set by the parameterless constructor gives "Carmine.css". The cache
         // token is added as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is indexed from 1, so the loop covers 1..Count; with an empty list
         // nothing is registered and the loop body never runs.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202432200768", true, true);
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
      /// The message script is tied to the cache token, while the page's own script carries a fixed
      /// query string. RenderHtmlCloseForm calls this after the closing form tag, so both scripts
      /// follow the form in the output.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wppodologossueldo.js", "?202432200770", false, true);
      }

      /// <summary>
      /// Builds one services-grid row's control names from sGXsfl_91_idx, the padded service row
      /// number joined to the podiatrist row's suffix; for example "00020001" gives
      /// "CTLCITAID_00020001". It must run after sGXsfl_91_idx changes and before the row's cells
      /// are added, because sendrow_915 reads these names.
      /// </summary>
      protected void SubsflControlProps_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_"+sGXsfl_91_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_"+sGXsfl_91_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_"+sGXsfl_91_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_"+sGXsfl_91_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_"+sGXsfl_91_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_91_fel_idx, the index STRUP5T0 uses while reading posted
      /// rows back. Because reading has its own index, it leaves the writing index nGXsfl_91_idx
      /// untouched.
      /// </summary>
      protected void SubsflControlProps_fel_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_"+sGXsfl_91_fel_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_"+sGXsfl_91_fel_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_"+sGXsfl_91_fel_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_"+sGXsfl_91_fel_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_"+sGXsfl_91_fel_idx;
      }

      /// <summary>
      /// Runs on every request before any event. It first runs the formulas that take today's date,
      /// disable the grid cells and fill the branch list, then the Start event. Only on a POST does
      /// it go on to restore the collection, the nested row counts and the three form fields.
      /// Because the Start defaults come first, posted values replace them on a POST, while a GET
      /// keeps them. Any field that fails its check sets wbErr, and EVT5T2 then skips the posted
      /// event.
      /// </summary>
      protected void STRUP5T0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 once it has finished, so the
         // context can tell whether Start has completed.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E125T2 ();
         context.wbGlbDoneStart = 1;
         /* Read saved SDTs. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The same collection is read from two hidden fields; the second read is applied after
            // the first, so it wins when both are present.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtsueldo"), AV8SDTSueldo);
            ajax_req_read_hidden_sdt(cgiGet( "vSDTSUELDO"), AV8SDTSueldo);
            /* Read saved values. */
            nRC_GXsfl_35 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."), 18, MidpointRounding.ToEven));
            nRC_GXsfl_35 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."), 18, MidpointRounding.ToEven));
            // Walks each posted podiatrist row. For each one it restores that row's three
            // collapsed states, selects its item, then walks its services, sales and absences
            // grids the same way. The fel indexes are used here so the indexes used for writing
            // rows stay where they were.
            nGXsfl_35_fel_idx = 0;
            while ( nGXsfl_35_fel_idx < nRC_GXsfl_35 )
            {
               // On the last page, a row index past the page size wraps back to 1, so the loop
               // revisits rows from the start instead of pointing past the visible page.
               nGXsfl_35_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_35_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_fel_idx+1);
               // The row suffix is the index padded to four digits; for example 12 becomes "0012".
               // This matches the suffix sendrow_352 gave that row's controls and hidden fields
               // when it was drawn.
               sGXsfl_35_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_352( ) ;
               // The hidden field names join the grid to the row suffix, for example
               // "GRID2_Collapsed_0012", as sendrow_35290 writes them. Each row's value overwrites
               // the same field, so after the loop these fields hold the states posted for the
               // last row.
               GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid6_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               // AV16GXV1 is the shared podiatrist index. Setting it here makes the nested checks
               // below read this podiatrist's services, sales and absences.
               AV16GXV1 = nGXsfl_35_fel_idx;
               // Guards against a posted Grid1 row count larger than the restored SDT, which would
               // otherwise index past the collection.
               if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( AV16GXV1 > 0 ) )
               {
                  AV8SDTSueldo.CurrentItem = (SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1);
               }
               // This podiatrist's count of service rows comes from the hidden field that
               // sendrow_35_grid named with this row's suffix, for example "nRC_GXsfl_91_0012".
               GXCCtl = "nRC_GXsfl_91_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_91 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_91_fel_idx = 0;
               while ( nGXsfl_91_fel_idx < nRC_GXsfl_91 )
               {
                  nGXsfl_91_fel_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_91_fel_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_91_fel_idx+1);
                  // Nested grid row ids append the parent Grid1 row suffix, so each podiatrist's
                  // service rows get distinct control names; for example service row 3 under
                  // podiatrist row 12 gives "00030012".
                  sGXsfl_91_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_915( ) ;
                  AV23GXV8 = nGXsfl_91_fel_idx;
                  // The posted row count may exceed the services held in the SDT, so the item is
                  // selected only when the index is within 1..Count; otherwise CurrentItem keeps
                  // its previous value.
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count >= AV23GXV8 ) && ( AV23GXV8 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8);
                  }
               }
               // When no service rows were posted, the loop never ran; control names are then set
               // for row 1 so later code still has valid names for this podiatrist.
               if ( nGXsfl_91_fel_idx == 0 )
               {
                  // Row 1 under this podiatrist gives a suffix such as "00010012", and
                  // SubsflControlProps_915 builds the writing names from it.
                  nGXsfl_91_idx = 1;
                  sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_915( ) ;
               }
               // Reset to 1 so later code that reads the last-posted index starts from the first
               // row of the next parent.
               nGXsfl_91_fel_idx = 1;
               // Sales rows (grid 99) are read back like services: the count comes from the
               // suffixed hidden field, the rows are walked, and an item is selected only within
               // 1..Count of the Producto collection.
               GXCCtl = "nRC_GXsfl_99_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_99 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_99_fel_idx = 0;
               while ( nGXsfl_99_fel_idx < nRC_GXsfl_99 )
               {
                  nGXsfl_99_fel_idx = ((subGrid6_Islastpage==1)&&(nGXsfl_99_fel_idx+1>subGrid6_fnc_Recordsperpage( )) ? 1 : nGXsfl_99_fel_idx+1);
                  sGXsfl_99_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_99_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_994( ) ;
                  AV29GXV14 = nGXsfl_99_fel_idx;
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count >= AV29GXV14 ) && ( AV29GXV14 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14);
                  }
               }
               // As for services, when no sales rows were posted, the sales control names are set
               // for row 1 under this podiatrist.
               if ( nGXsfl_99_fel_idx == 0 )
               {
                  nGXsfl_99_idx = 1;
                  sGXsfl_99_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_99_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_994( ) ;
               }
               nGXsfl_99_fel_idx = 1;
               // Absences (grid 105) are restored the same way, with an item selected only within
               // 1..Count of the Ausentismo collection.
               GXCCtl = "nRC_GXsfl_105_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_105 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_105_fel_idx = 0;
               while ( nGXsfl_105_fel_idx < nRC_GXsfl_105 )
               {
                  nGXsfl_105_fel_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_105_fel_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_105_fel_idx+1);
                  sGXsfl_105_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_1053( ) ;
                  AV33GXV18 = nGXsfl_105_fel_idx;
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count >= AV33GXV18 ) && ( AV33GXV18 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18);
                  }
               }
               if ( nGXsfl_105_fel_idx == 0 )
               {
                  nGXsfl_105_idx = 1;
                  sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_1053( ) ;
               }
               nGXsfl_105_fel_idx = 1;
            }
            // When no podiatrist rows were posted, the outer loop never ran, so Grid1's names are
            // built for row "0001".
            if ( nGXsfl_35_fel_idx == 0 )
            {
               nGXsfl_35_idx = 1;
               sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
               SubsflControlProps_352( ) ;
            }
            // Reset to 1 after the walk, as is done for each nested grid.
            nGXsfl_35_fel_idx = 1;
            /* Read variables values. */
            dynavSucursalid.Name = dynavSucursalid_Internalname;
            dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
            AV7SucursalId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."), 18, MidpointRounding.ToEven));
            // AssignAttri records the branch for the page as text of up to four digits; for
            // example branch 3 is sent as "3".
            AssignAttri("", false, "AV7SucursalId", StringUtil.LTrimStr( (decimal)(AV7SucursalId), 4, 0));
            // An unparseable date is reported, marks the request as failed and stores
            // DateTime.MinValue, which S112 later treats as "no date entered".
            if ( context.localUtil.VCDate( cgiGet( edtavFechainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicial"}), 1, "vFECHAINICIAL");
               GX_FocusControl = edtavFechainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6FechaInicial = DateTime.MinValue;
               AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
            }
            else
            {
               // A valid date is converted with the same format code that VCDate checked. It is
               // then shown in the "99/99/99" picture, as three two-digit parts.
               AV6FechaInicial = context.localUtil.CToD( cgiGet( edtavFechainicial_Internalname), 2);
               AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavFechafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Final"}), 1, "vFECHAFINAL");
               GX_FocusControl = edtavFechafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV5FechaFinal = DateTime.MinValue;
               AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            }
            else
            {
               AV5FechaFinal = context.localUtil.CToD( cgiGet( edtavFechafinal_Internalname), 2);
               AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            }
            // The posted total must lie in 0..9999999.99, matching its 10-digit, 2-decimal display
            // format; anything outside is rejected and reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99m )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALSUELDOSPODOLOGOS");
               GX_FocusControl = edtavTotalsueldospodologos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11TotalSueldosPodologos = 0;
               AssignAttri("", false, "AV11TotalSueldosPodologos", StringUtil.LTrimStr( AV11TotalSueldosPodologos, 10, 2));
            }
            else
            {
               AV11TotalSueldosPodologos = context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".");
               AssignAttri("", false, "AV11TotalSueldosPodologos", StringUtil.LTrimStr( AV11TotalSueldosPodologos, 10, 2));
            }
            // The session key is decrypted with the server key for use by later request checks on
            // this POST.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a non-POST request no posted values exist, so only the dynamic lists (such as the
            // branch combo) are loaded.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, the same default-setting step that STRUP5T0 runs. returnInSub
      /// is checked afterwards, as the event handlers do.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E125T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the form defaults from Gx_date. Gx_date must already hold today's date, which
      /// before_start_formulas sets ahead of this in STRUP5T0. The Start event computes no pay.
      /// </summary>
      protected void E125T2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Defaults to the last seven days ending today, for example today minus 7 through today,
         // and to branch 1.
         AV6FechaInicial = DateTimeUtil.DAdd( Gx_date, -(7));
         AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
         AV5FechaFinal = Gx_date;
         AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
         AV7SucursalId = 1;
         AssignAttri("", false, "AV7SucursalId", StringUtil.LTrimStr( (decimal)(AV7SucursalId), 4, 0));
      }

      /// <summary>
      /// Handles the 'CONSULTAR' event raised by the Cierre button. EVT5T2 dispatches it only after
      /// STRUP5T0 has read the posted branch, dates and collection without error. It rebuilds the
      /// collection and the total from those values, then redraws Grid1.
      /// </summary>
      protected void E115T2( )
      {
         // Before recalculating, the current item of each collection is aligned with the grid row
         // the event fired from; each nested selection requires a valid parent row first.
         AV16GXV1 = nGXsfl_35_idx;
         if ( ( AV16GXV1 > 0 ) )
         {
            if ( AV8SDTSueldo.Count >= AV16GXV1 )
            {
               AV8SDTSueldo.CurrentItem = (SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1);
            }
         }
         // The nested indexes are whatever the last read or write left in nGXsfl_91_idx,
         // nGXsfl_99_idx and nGXsfl_105_idx. Each one is applied only when both it and the parent
         // index fall within their collections.
         AV23GXV8 = nGXsfl_91_idx;
         if ( ( AV16GXV1 > 0 ) && ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( AV23GXV8 > 0 ) )
         {
            if ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count >= AV23GXV8 )
            {
               ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8);
            }
         }
         AV29GXV14 = nGXsfl_99_idx;
         if ( ( AV16GXV1 > 0 ) && ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( AV29GXV14 > 0 ) )
         {
            if ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count >= AV29GXV14 )
            {
               ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14);
            }
         }
         AV33GXV18 = nGXsfl_105_idx;
         if ( ( AV16GXV1 > 0 ) && ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( AV33GXV18 > 0 ) )
         {
            if ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count >= AV33GXV18 )
            {
               ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18);
            }
         }
         // returnInSub is cleared so only S112's own outcome decides whether this event stops
         // early.
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         // Pay is computed only after both dates pass validation; otherwise the result list is
         // emptied so stale figures from an earlier search are not shown.
         if ( AV10Ok )
         {
            // Once a result is computed, the caption of label 5 becomes "Podólogo:" and label 9 is
            // hidden by setting Visible to 0. The negated refreshing flag is passed along with
            // each property change.
            lblTextblock5_Caption = "Podólogo:";
            AssignProp("", false, lblTextblock5_Internalname, "Caption", lblTextblock5_Caption, !bGXsfl_35_Refreshing);
            lblTextblock9_Visible = 0;
            AssignProp("", false, lblTextblock9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock9_Visible), 5, 0), !bGXsfl_35_Refreshing);
            // The end date is passed by reference and reassigned to the page afterwards, since the
            // procedure may change it; the total is an output and overwrites whatever was posted.
            new podologosueldocomisiones(context ).execute(  AV6FechaInicial, ref  AV5FechaFinal,  AV7SucursalId, ref  AV8SDTSueldo, out  AV11TotalSueldosPodologos) ;
            gx_BV35 = true;
            AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            AssignAttri("", false, "AV11TotalSueldosPodologos", StringUtil.LTrimStr( AV11TotalSueldosPodologos, 10, 2));
         }
         else
         {
            // Only the list is emptied. AV11TotalSueldosPodologos keeps the value read from the
            // post in STRUP5T0.
            AV8SDTSueldo.Clear();
            gx_BV35 = true;
         }
         // The whole collection is sent back as the page's AV8SDTSueldo value after either branch,
         // so the client holds either the new result or the empty list.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SDTSueldo", AV8SDTSueldo);
         // Refreshing Grid1 moves the row index, so it is saved and restored, and the control
         // names rebuilt, to keep later code pointing at the triggering row.
         nGXsfl_35_bak_idx = nGXsfl_35_idx;
         gxgrGrid1_refresh( AV7SucursalId) ;
         nGXsfl_35_idx = nGXsfl_35_bak_idx;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
      }

      /// <summary>
      /// Sets AV10Ok from the two dates and adds a message for the first check that fails. S112
      /// never sets returnInSub to true, so E115T2 always goes on to read AV10Ok.
      /// </summary>
      protected void S112( )
      {
         /* 'VALIDATEFECHAS' Routine */
         returnInSub = false;
         // A missing date is checked before the order check, because comparing against MinValue
         // would otherwise give a misleading message.
         if ( ( DateTime.MinValue == AV6FechaInicial ) || ( DateTime.MinValue == AV5FechaFinal ) )
         {
            GX_msglist.addItem("Ingrese las fechas");
            AV10Ok = false;
            AssignAttri("", false, "AV10Ok", AV10Ok);
         }
         else if ( DateTimeUtil.ResetTime( AV5FechaFinal ) < DateTimeUtil.ResetTime( AV6FechaInicial ) )
         {
            // Reached when ResetTime shows the end date on an earlier day than the start date,
            // with the time of day dropped. An end date equal to the start date passes this check
            // and gives a one-day range; an end date one day earlier fails.
            GX_msglist.addItem("La fecha final no puede ser menor a la fecha inicial");
            AV10Ok = false;
            AssignAttri("", false, "AV10Ok", AV10Ok);
         }
         else
         {
            AV10Ok = true;
            AssignAttri("", false, "AV10Ok", AV10Ok);
         }
      }

      /// <summary>
      /// Load loop for Grid1. For each podiatrist from 1 to Count, it sets AV16GXV1 and
      /// CurrentItem, and sendrow_352 then writes the row, whose nested grids read the same
      /// AV16GXV1. An empty collection writes no rows, so nGXsfl_35_idx stays at 1 and WB5T0
      /// records a count of 0.
      /// </summary>
      private void E135T2( )
      {
         /* Grid1_Refresh Routine */
         returnInSub = false;
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV8SDTSueldo.Count )
         {
            AV8SDTSueldo.CurrentItem = (SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1);
            // wbStart of -1 is left unchanged; any other value is set to this grid's number so
            // rows are emitted into Grid1.
            if ( wbStart != -1 )
            {
               wbStart = 35;
            }
            sendrow_352( ) ;
            // During a full AJAX load that is not a grid refresh, each row is pushed to the client
            // as it is produced.
            if ( isFullAjaxMode( ) && !bGXsfl_35_Refreshing )
            {
               context.DoAjaxLoad(35, Grid1Row);
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
      }

      /// <summary>
      /// Loads one podiatrist's absences into grid 105, from 1 to the Ausentismo count, with
      /// AV33GXV18 as the absence index for sendrow_1053. RF5T3 resets the row number before this
      /// runs. A podiatrist with no absences gets no rows, and sendrow_35_grid then records a count
      /// of 0 for them.
      /// </summary>
      private void E165T3( )
      {
         /* Grid3_Refresh Routine */
         returnInSub = false;
         AV33GXV18 = 1;
         // The nested refresh routines use AV16GXV1 as the parent row, so they must run while
         // Grid1's loop has that podiatrist selected.
         while ( AV33GXV18 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18);
            if ( wbStart != -1 )
            {
               wbStart = 105;
            }
            sendrow_1053( ) ;
            if ( isFullAjaxMode( ) && !bGXsfl_105_Refreshing )
            {
               context.DoAjaxLoad(105, Grid3Row);
            }
            AV33GXV18 = (int)(AV33GXV18+1);
         }
      }

      /// <summary>
      /// Loads the podiatrist's sales, held in the Producto collection, into grid 99. AV29GXV14
      /// names the sale that sendrow_994 writes. The loop bound is read from the parent item each
      /// pass, so AV16GXV1 must stay fixed while it runs.
      /// </summary>
      private void E155T4( )
      {
         /* Grid6_Refresh Routine */
         returnInSub = false;
         AV29GXV14 = 1;
         while ( AV29GXV14 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14);
            if ( wbStart != -1 )
            {
               wbStart = 99;
            }
            sendrow_994( ) ;
            if ( isFullAjaxMode( ) && !bGXsfl_99_Refreshing )
            {
               context.DoAjaxLoad(99, Grid6Row);
            }
            AV29GXV14 = (int)(AV29GXV14+1);
         }
      }

      /// <summary>
      /// Loads the podiatrist's services into grid 91, with AV23GXV8 naming the service that
      /// sendrow_915 writes. RF5T5 resets the row number and the control names before this loop
      /// starts.
      /// </summary>
      private void E145T5( )
      {
         /* Grid2_Refresh Routine */
         returnInSub = false;
         AV23GXV8 = 1;
         while ( AV23GXV8 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = (SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8);
            if ( wbStart != -1 )
            {
               wbStart = 91;
            }
            sendrow_915( ) ;
            if ( isFullAjaxMode( ) && !bGXsfl_91_Refreshing )
            {
               context.DoAjaxLoad(91, Grid2Row);
            }
            AV23GXV8 = (int)(AV23GXV8+1);
         }
      }

      /// <summary>
      /// The page takes no parameters, so obj is not read; the controls are created and the
      /// instance is initialized.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is swapped out for a local one while this page renders
         // wrapped, and restored before returning so messages do not leak between them.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars and nGXWrapped mark that the page runs wrapped with its parameters already
         // taken. nGXWrapped is passed on to each nested grid through SetWrapped in
         // sendrow_35_grid.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PA5T2, WS5T2 and WE5T2 run in the same order as in a normal request: control setup
         // first, then reading and the event, then drawing.
         PA5T2( ) ;
         WS5T2( ) ;
         WE5T2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // In wrapped mode the output is written through the context, so the returned string is
         // always empty.
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Branch chosen in the combo. The Start event defaults it to 1, STRUP5T0 reads it from the
      /// post, and E115T2 passes it to the pay procedure.
      /// </summary>
      short AV7SucursalId ;
      short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 once init_web_controls has run, so PA5T2 sets the controls up only once per
      /// instance.
      /// </summary>
      short nDonePA ;
      short nGXWrapped ;
      short nGotPars ;
      short subGrid1_Allowcollapsing ;
      short subGrid1_Backcolorstyle ;
      short subGrid2_Allowcollapsing ;
      short subGrid2_Allowselection ;
      short subGrid2_Backcolorstyle ;
      short subGrid2_Collapsed ;
      short subGrid3_Allowcollapsing ;
      short subGrid3_Allowhovering ;
      short subGrid3_Allowselection ;
      short subGrid3_Backcolorstyle ;
      short subGrid3_Backstyle ;
      short subGrid3_Collapsed ;
      short subGrid3_Titlebackstyle ;
      short subGrid6_Allowcollapsing ;
      short subGrid6_Allowhovering ;
      short subGrid6_Allowselection ;
      short subGrid6_Backcolorstyle ;
      short subGrid6_Collapsed ;
      short subGrid6_Titlebackstyle ;
      short wbEnd ;
      /// <summary>
      /// -1 while WE5T2 draws the whole page. Otherwise it holds the number of the grid being
      /// loaded (35, 91, 99 or 105). WB5T0 draws only when it is -1.
      /// </summary>
      short wbStart ;
      /// <summary>
      /// 1-based position of the podiatrist being handled in AV8SDTSueldo. The post reader, E115T2,
      /// Grid1's load loop, the nested load loops and every row writer all read Item(AV16GXV1), so
      /// it must be set before any of them runs.
      /// </summary>
      int AV16GXV1 ;
      /// <summary>
      /// 1-based positions of the current podiatrist's service (AV23GXV8), sale (AV29GXV14) and
      /// absence (AV33GXV18), each set by its grid's load loop or by the post reader.
      /// </summary>
      int AV23GXV8 ;
      int AV29GXV14 ;
      int AV33GXV18 ;
      int edtavCtlausentismofecha_Enabled ;
      int edtavCtlausentismoid_Enabled ;
      int edtavCtlcitafecha_Enabled ;
      int edtavCtlcitaid_Enabled ;
      int edtavCtlpodologoid_Enabled ;
      int edtavCtlpodologonombre_Enabled ;
      int edtavCtlpodologosueldodiario_Enabled ;
      int edtavCtlpodologosueldosemanal_Enabled ;
      int edtavCtlserviciocomision_Enabled ;
      int edtavCtlservicioid_Enabled ;
      int edtavCtlservicionombre_Enabled ;
      int edtavCtlsucursalid_Enabled ;
      int edtavCtlsueldo_Enabled ;
      int edtavCtltotalausentismosinjustificado_Enabled ;
      int edtavCtltotalausentismosjustificado_Enabled ;
      int edtavCtltotalcomisiones_Enabled ;
      int edtavCtltotalproductos_Enabled ;
      int edtavCtlventafecha_Enabled ;
      int edtavCtlventaid_Enabled ;
      int edtavCtlventatotalcomisiones1_Enabled ;
      int edtavFechafinal_Enabled ;
      int edtavFechainicial_Enabled ;
      int edtavTotalsueldospodologos_Enabled ;
      /// <summary>
      /// Loop index for Form.Jscriptsrc in define_styles, starting at 1.
      /// </summary>
      int idxLst ;
      int lblTextblock9_Visible ;
      /// <summary>
      /// The _idx counters number rows while they are written and the _fel_idx counters while
      /// posted rows are read back. Both start at 1, and each write loop leaves its counter one
      /// past the last row.
      /// </summary>
      int nGXsfl_105_fel_idx=1 ;
      int nGXsfl_105_idx=1 ;
      /// <summary>
      /// Holds Grid1's row index across the refresh in E115T2.
      /// </summary>
      int nGXsfl_35_bak_idx ;
      int nGXsfl_35_fel_idx=1 ;
      int nGXsfl_35_idx=1 ;
      int nGXsfl_91_fel_idx=1 ;
      int nGXsfl_91_idx=1 ;
      int nGXsfl_99_fel_idx=1 ;
      int nGXsfl_99_idx=1 ;
      /// <summary>
      /// Rows drawn in each grid, computed as the write index minus 1 after loading. They are
      /// posted as hidden fields so STRUP5T0 knows how many rows to walk.
      /// </summary>
      int nRC_GXsfl_105 ;
      int nRC_GXsfl_35 ;
      int nRC_GXsfl_91 ;
      int nRC_GXsfl_99 ;
      int subGrid1_Islastpage ;
      int subGrid2_Islastpage ;
      int subGrid3_Allbackcolor ;
      int subGrid3_Backcolor ;
      int subGrid3_Hoveringcolor ;
      int subGrid3_Islastpage ;
      int subGrid3_Selectedindex ;
      int subGrid3_Selectioncolor ;
      int subGrid3_Titlebackcolor ;
      int subGrid6_Allbackcolor ;
      int subGrid6_Hoveringcolor ;
      int subGrid6_Islastpage ;
      int subGrid6_Selectedindex ;
      int subGrid6_Selectioncolor ;
      int subGrid6_Titlebackcolor ;
      /// <summary>
      /// Total pay returned by the procedure. A posted value outside 0..9999999.99 is rejected in
      /// STRUP5T0 and set to 0.
      /// </summary>
      decimal AV11TotalSueldosPodologos ;
      String ClassString ;
      String EvtGridId ;
      String EvtRowId ;
      String FormProcess ;
      /// <summary>
      /// Scratch name for a control or hidden field, built by joining a prefix to a row suffix.
      /// </summary>
      String GXCCtl ;
      /// <summary>
      /// Session id from the GX_SESSION_ID cookie, decrypted with the server key in STRUP5T0.
      /// </summary>
      String GXKey ;
      String GX_FocusControl ;
      String ROClassString ;
      String StyleString ;
      String TempTags ;
      String bodyStyle ;
      String bttCierre_Internalname ;
      String bttCierre_Jsonclick ;
      String chkavCtlausentismojustificado_Internalname ;
      String chkavCtlpodologoatiendecitas_Internalname ;
      String cmbavCtlpodologotipo_Internalname ;
      String cmbavCtlpodologotipo_Jsonclick ;
      String divGrid1table_Internalname ;
      String divMaintable_Internalname ;
      String divTable12_Internalname ;
      String divTable1_Internalname ;
      String divTable2_Internalname ;
      String divTable3_Internalname ;
      String divTable4_Internalname ;
      String divTable5_Internalname ;
      String divTabletop_Internalname ;
      String dynavSucursalid_Internalname ;
      String dynavSucursalid_Jsonclick ;
      String edtavCtlausentismofecha_Internalname ;
      String edtavCtlausentismofecha_Jsonclick ;
      String edtavCtlausentismoid_Internalname ;
      String edtavCtlausentismoid_Jsonclick ;
      String edtavCtlcitafecha_Internalname ;
      String edtavCtlcitafecha_Jsonclick ;
      String edtavCtlcitaid_Internalname ;
      String edtavCtlcitaid_Jsonclick ;
      String edtavCtlpodologoid_Internalname ;
      String edtavCtlpodologoid_Jsonclick ;
      String edtavCtlpodologonombre_Internalname ;
      String edtavCtlpodologosueldodiario_Internalname ;
      String edtavCtlpodologosueldodiario_Jsonclick ;
      String edtavCtlpodologosueldosemanal_Internalname ;
      String edtavCtlpodologosueldosemanal_Jsonclick ;
      String edtavCtlserviciocomision_Internalname ;
      String edtavCtlserviciocomision_Jsonclick ;
      String edtavCtlservicioid_Internalname ;
      String edtavCtlservicioid_Jsonclick ;
      String edtavCtlservicionombre_Internalname ;
      String edtavCtlservicionombre_Jsonclick ;
      String edtavCtlsucursalid_Internalname ;
      String edtavCtlsucursalid_Jsonclick ;
      String edtavCtlsueldo_Internalname ;
      String edtavCtlsueldo_Jsonclick ;
      String edtavCtltotalausentismosinjustificado_Internalname ;
      String edtavCtltotalausentismosinjustificado_Jsonclick ;
      String edtavCtltotalausentismosjustificado_Internalname ;
      String edtavCtltotalausentismosjustificado_Jsonclick ;
      String edtavCtltotalcomisiones_Internalname ;
      String edtavCtltotalcomisiones_Jsonclick ;
      String edtavCtltotalproductos_Internalname ;
      String edtavCtltotalproductos_Jsonclick ;
      String edtavCtlventafecha_Internalname ;
      String edtavCtlventafecha_Jsonclick ;
      String edtavCtlventaid_Internalname ;
      String edtavCtlventaid_Jsonclick ;
      String edtavCtlventatotalcomisiones1_Internalname ;
      String edtavCtlventatotalcomisiones1_Jsonclick ;
      String edtavFechafinal_Internalname ;
      String edtavFechafinal_Jsonclick ;
      String edtavFechainicial_Internalname ;
      String edtavFechainicial_Jsonclick ;
      String edtavTotalsueldospodologos_Internalname ;
      String edtavTotalsueldospodologos_Jsonclick ;
      String gxfirstwebparm ;
      String gxfirstwebparm_bkp ;
      String gxwrpcisep ;
      String lblTextblock10_Caption ;
      String lblTextblock10_Internalname ;
      String lblTextblock10_Jsonclick ;
      String lblTextblock11_Caption ;
      String lblTextblock11_Internalname ;
      String lblTextblock11_Jsonclick ;
      String lblTextblock12_Internalname ;
      String lblTextblock12_Jsonclick ;
      String lblTextblock13_Internalname ;
      String lblTextblock13_Jsonclick ;
      String lblTextblock1_Caption ;
      String lblTextblock1_Internalname ;
      String lblTextblock1_Jsonclick ;
      String lblTextblock2_Caption ;
      String lblTextblock2_Internalname ;
      String lblTextblock2_Jsonclick ;
      String lblTextblock3_Internalname ;
      String lblTextblock3_Jsonclick ;
      String lblTextblock4_Caption ;
      String lblTextblock4_Internalname ;
      String lblTextblock4_Jsonclick ;
      String lblTextblock5_Caption ;
      String lblTextblock5_Internalname ;
      String lblTextblock5_Jsonclick ;
      String lblTextblock6_Caption ;
      String lblTextblock6_Internalname ;
      String lblTextblock6_Jsonclick ;
      String lblTextblock7_Caption ;
      String lblTextblock7_Internalname ;
      String lblTextblock7_Jsonclick ;
      String lblTextblock8_Caption ;
      String lblTextblock8_Internalname ;
      String lblTextblock8_Jsonclick ;
      String lblTextblock9_Caption ;
      String lblTextblock9_Internalname ;
      String lblTextblock9_Jsonclick ;
      String lblTitletext_Internalname ;
      String lblTitletext_Jsonclick ;
      String sDynURL ;
      String sEvt ;
      String sEvtType ;
      /// <summary>
      /// Four-digit padded row numbers used as control-name suffixes. The nested grids append the
      /// podiatrist row's suffix, so they hold eight characters, for example "00020001".
      /// </summary>
      String sGXsfl_105_fel_idx="0001" ;
      String sGXsfl_105_idx="0001" ;
      String sGXsfl_35_fel_idx="0001" ;
      String sGXsfl_35_idx="0001" ;
      String sGXsfl_91_fel_idx="0001" ;
      String sGXsfl_91_idx="0001" ;
      String sGXsfl_99_fel_idx="0001" ;
      String sGXsfl_99_idx="0001" ;
      String sPrefix ;
      String sStyleString ;
      String scmdbuf ;
      String subGrid1_Class ;
      String subGrid1_Header ;
      String subGrid1_Internalname ;
      String subGrid1_Linesclass ;
      String subGrid2_Class ;
      String subGrid2_Header ;
      String subGrid2_Internalname ;
      String subGrid2_Linesclass ;
      String subGrid3_Class ;
      String subGrid3_Header ;
      String subGrid3_Internalname ;
      String subGrid3_Linesclass ;
      String subGrid6_Class ;
      String subGrid6_Header ;
      String subGrid6_Internalname ;
      String subGrid6_Linesclass ;
      DateTime AV5FechaFinal ;
      DateTime AV6FechaInicial ;
      /// <summary>
      /// Today's date, set by before_start_formulas before the Start event uses it.
      /// </summary>
      DateTime Gx_date ;
      /// <summary>
      /// Outcome of S112; E115T2 runs the pay procedure only when it is true.
      /// </summary>
      bool AV10Ok ;
      bool bGXsfl_105_Refreshing=false ;
      /// <summary>
      /// Set by RF5T2. While true, E135T2 does not push each row to the client with DoAjaxLoad, and
      /// E115T2 passes its negation with property changes.
      /// </summary>
      bool bGXsfl_35_Refreshing=false ;
      bool bGXsfl_91_Refreshing=false ;
      bool bGXsfl_99_Refreshing=false ;
      bool gx_BV35 ;
      /// <summary>
      /// Cleared at the start of each event routine; the handlers return early when it is set after
      /// a subroutine.
      /// </summary>
      bool returnInSub ;
      /// <summary>
      /// Set when a posted field fails its check in STRUP5T0; EVT5T2 then runs no event.
      /// </summary>
      bool wbErr ;
      /// <summary>
      /// Set by WB5T0 on its first draw, so the body is written only once per request.
      /// </summary>
      bool wbLoad ;
      /// <summary>
      /// Result collection, with one item per podiatrist, each holding Servicio, Producto and
      /// Ausentismo lists. It is restored from hidden fields on each post and written back by
      /// SendCloseFormHiddens.
      /// </summary>
      GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> AV8SDTSueldo ;
      GXCheckbox chkavCtlausentismojustificado ;
      GXCheckbox chkavCtlpodologoatiendecitas ;
      GXCombobox cmbavCtlpodologotipo ;
      GXCombobox dynavSucursalid ;
      GXWebColumn Grid1Column ;
      GXWebColumn Grid2Column ;
      GXWebColumn Grid3Column ;
      GXWebColumn Grid6Column ;
      GXWebForm Form ;
      GXWebGrid Grid1Container ;
      GXWebGrid Grid2Container ;
      GXWebGrid Grid3Container ;
      GXWebGrid Grid6Container ;
      GXWebRow Grid1Row ;
      GXWebRow Grid2Row ;
      GXWebRow Grid3Row ;
      GXWebRow Grid6Row ;
      GxStringCollection gxdynajaxctrlcodr ;
      GxStringCollection gxdynajaxctrldescr ;
      IDataStoreProvider pr_default ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Buffers for the branch cursor; GXVvSUCURSALID_html5T2 reads index 0 after each cursor
      /// step.
      /// </summary>
      String[] H005T2_A12SucursalNombre ;
      /// <summary>
      /// getresponse keeps the caller's message list in BackMsgLst and puts LclMsgLst in its place
      /// while the page renders.
      /// </summary>
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      short[] H005T2_A11SucursalId ;

      /// <summary>
      /// Used when the page is the main request. It creates its own context, loads the data stores,
      /// takes the "Default" store and sets "Carmine" as the default theme.
      /// </summary>
      public wppodologossueldo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another object runs the page within its own context. The page is not main,
      /// shares the caller's context and takes that context's "Default" store.
      /// </summary>
      public wppodologossueldo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page as a non-static web request through webExecute.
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
      /// Creates the branch combo, the class combo and the two check boxes. init_web_controls later
      /// names them and fills the class list, and GXVvSUCURSALID_html5T2 adds the branches.
      /// </summary>
      protected override void createObjects( )
      {
         dynavSucursalid = new GXCombobox();
         chkavCtlpodologoatiendecitas = new GXCheckbox();
         cmbavCtlpodologotipo = new GXCombobox();
         chkavCtlausentismojustificado = new GXCheckbox();
      }

      /// <summary>
      /// Entry point for a page request. It builds the controls, initializes the instance and sets
      /// the page properties. Unless the request is in AJAX call mode, it hands this page to the
      /// "rwdmasterpage" master as its data area and runs the master. cleanup runs in both cases.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// The page takes no parameters. A GET is kept as the way back for the pages that are opened
      /// from it.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, the page's styles before the master's, the header html, and a body and
      /// form that post back to wppodologossueldo.aspx.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlTextNl( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'>") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+formatLink("wppodologossueldo.aspx") +"\">") ;
         // EVT5T2 reads these three hidden fields to learn which event the form posted; the client
         // fills them before submitting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>The page signs no value of its own; the hashes of the footer are for the full-AJAX client, which is not served.</summary>
      protected void send_integrity_footer_hashes( )
      {
      }

      /// <summary>
      /// What the post reads back (STRUP5T0): the number of podiatrist rows, whose nested counts
      /// the rows wrote, and the pay computed, which the grid shows again.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_35", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_35), 8, 0, ",", "")));
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtsueldo", AV8SDTSueldo);
      }

      /// <summary>
      /// The hidden fields must be written before &lt;/form&gt; so they are posted with the form.
      /// The scripts are written after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs PA5T2 every time, but runs WS5T2 (reading and events) only outside AJAX call mode.
      /// Returns 1 in AJAX call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5T2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
         if ( gxajaxcallmode == 0 )
         {
            WS5T2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the body in a div whose class is "gx-ct-body" plus either the form's class or, when
      /// that is blank, "form-horizontal Form", with "-fx" appended. For example, a blank class
      /// gives "gx-ct-body form-horizontal Form-fx". The body itself is drawn by WE5T2.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         WE5T2( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         EVT5T2( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("wppodologossueldo.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "WPpodologosSueldo" ;
      }

      public override String GetPgmdesc( )
      {
         return "WPpodologosSueldo" ;
      }

      protected void PA5T2( )
      {
         // The guard keeps init_web_controls to one run, even though both getresponse and
         // ExecuteStartEvent call PA5T2.
         if ( nDonePA == 0 )
         {
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Reading in START5T2 must come before EVT5T2, because the event uses the posted dates,
      /// branch and collection and is skipped when reading set wbErr.
      /// </summary>
      protected void WS5T2( )
      {
         START5T2( ) ;
         EVT5T2( ) ;
      }

      /// <summary>
      /// Resets the drawing flags, so WB5T0 can draw once later in this request and wbErr is only
      /// set by this request's checks.
      /// </summary>
      protected void START5T2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         STRUP5T0( ) ;
      }

      /// <summary>
      /// The event that the form posted, when its values were read without error. What it
      /// writes as it runs (the grid that it loads) answers the JavaScript client, which is not
      /// served; the page is drawn whole after it instead.
      /// </summary>
      protected void EVT5T2( )
      {
         // Events run only for a POST that is not redirecting and whose values were read without
         // error.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // Output stays off while the event runs and is switched back on afterwards, whatever
            // event name was posted.
            disableOutput();
            // The name includes the apostrophes, matching the "'CONSULTAR'" event that the Cierre
            // button in WB5T0 raises. Any other posted name runs nothing.
            if ( StringUtil.StrCmp(sEvt, "'CONSULTAR'") == 0 )
            {
               context.wbHandled = 1;
               /* Execute user event: 'Consultar' */
               E115T2 ();
            }
            enableOutput();
         }
      }

      protected void WE5T2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Setting -1 is what lets WB5T0 pass its guard. Nothing is drawn when a redirect is
            // pending.
            wbStart = -1;
            WB5T0( ) ;
         }
      }

      /// <summary>
      /// The page's body: the branch, the dates and the Cierre button, then grid 35, one row a
      /// podiatrist, and the total of their pay. It is written once, when the page is drawn
      /// (wbStart -1); the rows that the grids load call it too, and it leaves them to their grid.
      /// </summary>
      protected void WB5T0( )
      {
         // Row writers and RF5T2 also call this method. When the body is already written, or
         // wbStart names a grid, it returns at once.
         if ( wbLoad || ( wbStart != -1 ) )
         {
            return  ;
         }
         wbLoad = true;
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divTable12_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divTabletop_Internalname, 1, "TableTop");
         GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Sueldo Podologos", 1, "Title");
         GxWebStd.gx_div_start( context, divTable4_Internalname, 1, "Table");
         GxWebStd.gx_label_element( context, dynavSucursalid_Internalname, "Sucursal", "Label");
         GxWebStd.gx_combobox_ctrl1( context, dynavSucursalid, dynavSucursalid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV7SucursalId), 4, 0)), 1, dynavSucursalid.Enabled);
         GxWebStd.gx_label_element( context, edtavFechainicial_Internalname, "Fecha Inicial", "Label");
         // The date edits show the date in the "99/99/99" picture, eight characters wide, and are
         // enabled according to their _Enabled fields.
         GxWebStd.gx_single_line_edit( context, edtavFechainicial_Internalname, context.localUtil.Format(AV6FechaInicial, "99/99/99"), context.localUtil.Format( AV6FechaInicial, "99/99/99"), 1, edtavFechainicial_Enabled, "text", 8);
         GxWebStd.gx_label_element( context, edtavFechafinal_Internalname, "Fecha Final", "Label");
         GxWebStd.gx_single_line_edit( context, edtavFechafinal_Internalname, context.localUtil.Format(AV5FechaFinal, "99/99/99"), context.localUtil.Format( AV5FechaFinal, "99/99/99"), 1, edtavFechafinal_Enabled, "text", 8);
         // The button raises "'CONSULTAR'", which EVT5T2 passes to E115T2.
         GxWebStd.gx_button_ctrl( context, bttCierre_Internalname, "Cierre", "'CONSULTAR'", 1, 1, "Button");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         /*  Sending data for grid Grid1 */
         Grid1Container.ClearRows();
         Refresh( ) ;
         // nGXsfl_35_idx ends one past the last row; for example, three podiatrists leave it at 4,
         // giving a count of 3 that SendCloseFormHiddens posts.
         nRC_GXsfl_35 = (int)(nGXsfl_35_idx-1);
         // The filled container is registered as "_Grid1" for the AJAX response.
         context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", (Object)(Grid1Container), subGrid1_Internalname);
         GxWebStd.gx_div_start( context, divTable5_Internalname, 1, "Table");
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Total", 1, "Titulo");
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Total Sueldos Podologos:", 1, "AttSubTitle");
         // The total uses the picture "$ZZ,ZZ,ZZ9.99" in a ten-character edit. The same value is
         // read back and range-checked on the next post.
         GxWebStd.gx_single_line_edit( context, edtavTotalsueldospodologos_Internalname, StringUtil.LTrim( StringUtil.NToC( AV11TotalSueldosPodologos, 10, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV11TotalSueldosPodologos, "$ZZ,ZZ,ZZ9.99")), 1, edtavTotalsueldospodologos_Enabled, "text", 10);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// The grids' cells show what was computed and take no input: initialize_properties leaves
      /// them enabled (-1), so they are disabled before the start; then the branch list.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Today's date is taken before the Start event, which counts the default date range back
         // from it.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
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
         // The branch combo is filled on every request, GET or POST, because STRUP5T0 always runs
         // this method.
         GXVvSUCURSALID_html5T2( ) ;
      }

      /// <summary>The branch list: every branch, by name (H005T2).</summary>
      protected void GXVvSUCURSALID_html5T2( )
      {
         /* Using cursor H005T2 */
         pr_default.execute(0);
         // Reads cursor 0 until its status is 101. Each branch is added with its id as text of up
         // to four digits and its name with trailing blanks removed, and the cursor is closed
         // afterwards. With no branches the combo gets no items.
         while ( (pr_default.getStatus(0) != 101) )
         {
            dynavSucursalid.addItem(StringUtil.LTrimStr( (decimal)(H005T2_A11SucursalId[0]), 4, 0), StringUtil.RTrim( H005T2_A12SucursalNombre[0]), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>No list of the page depends on another of its values, so a GET loads none again.</summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>The names and values of the lists and check boxes in the podiatrist's and the absences' rows.</summary>
      protected void init_web_controls( )
      {
         // The names given here use the row suffixes current at the time, which start as "0001".
         // The per-row names are rebuilt by the SubsflControlProps methods as rows are written.
         dynavSucursalid.Name = "vSUCURSALID";
         dynavSucursalid.WebTags = "";
         GXCCtl = "CTLPODOLOGOATIENDECITAS_" + sGXsfl_35_idx;
         chkavCtlpodologoatiendecitas.Name = GXCCtl;
         chkavCtlpodologoatiendecitas.WebTags = "";
         chkavCtlpodologoatiendecitas.Caption = "";
         chkavCtlpodologoatiendecitas.CheckedValue = "false";
         GXCCtl = "CTLPODOLOGOTIPO_" + sGXsfl_35_idx;
         cmbavCtlpodologotipo.Name = GXCCtl;
         cmbavCtlpodologotipo.WebTags = "";
         // The podiatrist class combo offers A, B, C and D, each with a value equal to its text.
         cmbavCtlpodologotipo.addItem("A", "A", 0);
         cmbavCtlpodologotipo.addItem("B", "B", 0);
         cmbavCtlpodologotipo.addItem("C", "C", 0);
         cmbavCtlpodologotipo.addItem("D", "D", 0);
         GXCCtl = "CTLAUSENTISMOJUSTIFICADO_" + sGXsfl_105_idx;
         chkavCtlausentismojustificado.Name = GXCCtl;
         chkavCtlausentismojustificado.WebTags = "";
         chkavCtlausentismojustificado.Caption = "";
         chkavCtlausentismojustificado.CheckedValue = "false";
      }

      /// <summary>
      /// Public entry point that loads Grid1 through RF5T2; WB5T0 calls it while drawing the body.
      /// </summary>
      public void Refresh( )
      {
         RF5T2( ) ;
      }

      /// <summary>The podiatrists' grid loaded again after the event that computed their pay.</summary>
      protected void gxgrGrid1_refresh( short AV7SucursalId )
      {
         RF5T2( ) ;
      }

      /// <summary>Grid 35, one row a podiatrist of the computed pay (E135T2); the rows are numbered from 0001.</summary>
      protected void RF5T2( )
      {
         // wbStart names grid 35, so the calls to WB5T0 from sendrow_352 return at once.
         wbStart = 35;
         // Rows are numbered from 1 again on each load, so row suffixes restart at "0001".
         nGXsfl_35_idx = 1;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
         bGXsfl_35_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         // The page size comes from subGrid1_fnc_Recordsperpage, which returns -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // Loading is skipped when a redirect is pending or nUserReturn is 1. No rows are then
         // written, and WB5T0 records a count of 0.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E135T2 ();
            wbEnd = 35;
            // wbEnd records grid 35 as done before WB5T0 is called; that call returns at once
            // because wbStart is 35.
            WB5T0( ) ;
         }
      }

      /// <summary>Grid 105: the absences of the podiatrist of the row (E165T3).</summary>
      protected void RF5T3( )
      {
         RF5T( Grid3Container, ref nGXsfl_105_idx, ref sGXsfl_105_idx, SubsflControlProps_1053, E165T3, "Ausentismo", "Fecha", "Justificado") ;
      }

      /// <summary>Grid 99: the sales of the podiatrist of the row (E155T4).</summary>
      protected void RF5T4( )
      {
         RF5T( Grid6Container, ref nGXsfl_99_idx, ref sGXsfl_99_idx, SubsflControlProps_994, E155T4, "Venta", "Fecha", "Total Comision") ;
      }

      /// <summary>Grid 91: the services of the podiatrist of the row (E145T5).</summary>
      protected void RF5T5( )
      {
         RF5T( Grid2Container, ref nGXsfl_91_idx, ref sGXsfl_91_idx, SubsflControlProps_915, E145T5, "Cita", "Fecha", "Servicio", "Nombre", "Comision") ;
      }

      /// <summary>
      /// A grid nested in a podiatrist's row, under its column titles: its rows are numbered from
      /// 0001, followed by the podiatrist row's suffix, and loaded by its Load event.
      /// </summary>
      protected void RF5T( GXWebGrid oContainer ,
                           ref int nGXsfl_idx ,
                           ref String sGXsfl_idx ,
                           Action subsflControlProps ,
                           Action load ,
                           params String[] sTitles )
      {
         nGXsfl_idx = 1;
         sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0") + sGXsfl_35_idx;
         subsflControlProps( ) ;
         // Titles are given in column order; for example, services get Cita, Fecha, Servicio,
         // Nombre and Comision for the five cells that sendrow_915 writes.
         oContainer.SetColumnTitles(sTitles);
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // load is the grid's refresh routine, which reads the current podiatrist through
            // AV16GXV1.
            load( ) ;
         }
      }

      protected void send_integrity_lvl_hashes5T2( )
      {
      }

      protected void send_integrity_lvl_hashes5T3( )
      {
      }

      /// <summary>
      /// All four grids return -1 here. In the index step, the wrap to 1 happens only when
      /// Islastpage is 1; otherwise indexes grow 1, 2, 3.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid6_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Sets Grid2's name, header, class and collapsed state. The collapsed state is the value
      /// STRUP5T0 read from the post, which sendrow_35290 writes back for each row.
      /// </summary>
      protected void StartGridControl91( )
      {
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("Header", subGrid2_Header);
         Grid2Container.AddObjectProperty("Class", "WorkWith1");
         Grid2Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// The start of a podiatrist's row: its branch, whether they take appointments, their
      /// number, name, class and daily wage. The row goes on in sendrow_35230.
      /// </summary>
      protected void sendrow_352( )
      {
         // Builds Grid1's control names from sGXsfl_35_idx before any cell is added.
         SubsflControlProps_352( ) ;
         WB5T0( ) ;
         // A new row is created for each podiatrist. The cells below read Item(AV16GXV1), so
         // E135T2 must have set that index.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // The div ids take the row suffix, for example "_0002", so each podiatrist's tables keep
         // distinct ids.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divGrid1table_Internalname+"_"+sGXsfl_35_idx),(short)1,(short)0,"px",(short)0,"px","Table","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","start","top","","","div"});
         // A two-column smart table with five rows, holding the label and field pairs.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable3_Internalname+"_"+sGXsfl_35_idx),(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto auto auto;","div"});
         sendrow_35_label( lblTextblock7_Internalname, lblTextblock7_Caption) ;
         ROClassString = "AttSubTitle";
         // The branch shows up to four digits ("ZZZ9") and uses the disabled state set in
         // before_start_formulas.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlsucursalid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sucursalid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sucursalid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlsucursalid_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlsucursalid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock2_Internalname, lblTextblock2_Caption) ;
         ClassString = "AttSubTitle";
         StyleString = "";
         Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlpodologoatiendecitas_Internalname,StringUtil.BoolToStr( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologoatiendecitas),"","",(short)1,(int)chkavCtlpodologoatiendecitas.Enabled,"true","",StyleString,ClassString,"","",""});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock5_Internalname, lblTextblock5_Caption) ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpodologoid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologoid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologoid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlpodologoid_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlpodologoid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpodologonombre_Internalname,StringUtil.RTrim( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologonombre),"","","'',false,''","","","","","",(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlpodologonombre_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)200,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock6_Internalname, lblTextblock6_Caption) ;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlpodologotipo,(String)cmbavCtlpodologotipo_Internalname,StringUtil.RTrim( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologotipo),(short)1,(String)cmbavCtlpodologotipo_Jsonclick,(short)0,"'',false,''","char","",(short)1,cmbavCtlpodologotipo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","AttSubTitle","","","","",(bool)true,(short)1});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock8_Internalname, lblTextblock8_Caption) ;
         // The daily wage uses the picture "$ZZZ9", so it shows up to four integer digits.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpodologosueldodiario_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldodiario), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldodiario), "$ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlpodologosueldodiario_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlpodologosueldodiario_Enabled,(short)0,"text","1",(short)5,"chr",(short)1,"row",(short)5,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         sendrow_35_label_end( ) ;
         // These three closes match the last three divs opened: the table, the column and the row.
         // The outer Grid1 table div stays open for the nested grids.
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         // sendrow_35230 keeps adding cells to the same Grid1Row.
         sendrow_35230( ) ;
      }

      /// <summary>
      /// Continues a podiatrist's row: the table of their services (grid 91) and sales (grid 99),
      /// and the cell of their absences, which sendrow_35260 fills.
      /// </summary>
      protected void sendrow_35230( )
      {
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","start","top","","","div"});
         // A three-column table with fractions 33, 33 and 34: services, sales, then absences.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable2_Internalname+"_"+sGXsfl_35_idx),(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:33fr 33fr 34fr;grid-template-rows:auto;","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // The services grid is loaded inside this Grid1 row, so its rows belong to podiatrist
         // AV16GXV1 and carry this row's suffix.
         sendrow_35_grid( "Grid2", "91", Grid2Container, StartGridControl91, RF5T5, ref nGXsfl_91_idx, ref nRC_GXsfl_91) ;
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // The sales grid follows, loaded the same way for the same podiatrist.
         sendrow_35_grid( "Grid6", "99", Grid6Container, StartGridControl99, RF5T4, ref nGXsfl_99_idx, ref nRC_GXsfl_99) ;
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // The third cell stays open for sendrow_35260 to fill.
         sendrow_35260( ) ;
      }

      /// <summary>
      /// A grid nested in the podiatrist's row (its container named after it): its cell, its rows
      /// for this podiatrist, and their count, which the post reads back by the row's suffix.
      /// </summary>
      protected void sendrow_35_grid( String sGridName ,
                                      String sSfl ,
                                      GXWebGrid oContainer ,
                                      Action startGridControl ,
                                      Action rf ,
                                      ref int nGXsfl_idx ,
                                      ref int nRC_GXsfl )
      {
         // The subfile cell names the container, for example "Grid2Container".
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {sGridName+"Container"});
         // The container is cleared, so each podiatrist's nested grid starts without the previous
         // podiatrist's rows.
         oContainer.Clear();
         oContainer.SetWrapped(nGXWrapped);
         startGridControl( ) ;
         // rf resets the row index and loads the rows. The index ends one past the last row; for
         // example, two services leave it at 3, giving a count of 2.
         rf( ) ;
         nRC_GXsfl = (int)(nGXsfl_idx-1);
         // The hidden name joins the grid and the podiatrist row, for example "nRC_GXsfl_91_0002".
         // STRUP5T0 reads it back on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_"+sSfl+"_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl), 8, 0, ",", "")));
      }

      /// <summary>In a table of the podiatrist's row, a label's cell, then the cell of its field, which sendrow_35_label_end closes.</summary>
      protected void sendrow_35_label( String sLabelName ,
                                       String sCaption )
      {
         // The label cell aligns its label to the end, and the field cell that follows centers its
         // content.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:flex-end;align-items:center;","div"});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {sLabelName,sCaption,"","","","'',false,''","","AttSubTitle",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:center;align-items:center;","div"});
         // The field's inner div stays open, along with its cell, until sendrow_35_label_end
         // closes both, so each call must be paired with one call to that method.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
      }

      /// <summary>
      /// Closes the two divs that sendrow_35_label left open.
      /// </summary>
      protected void sendrow_35_label_end( )
      {
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      }

      /// <summary>
      /// A row joins a grid nested in the podiatrist's row, and the next takes its number (back
      /// to 1 past the last page's records) followed by the podiatrist row's suffix.
      /// </summary>
      protected void sendrow_35_next( GXWebGrid oContainer ,
                                      GXWebRow oRow ,
                                      int nIslastpage ,
                                      int nRecordsperpage ,
                                      ref int nGXsfl_idx ,
                                      ref String sGXsfl_idx ,
                                      Action subsflControlProps )
      {
         // The row is added before the index moves, so the name suffix changes only for the next
         // row.
         oContainer.AddRow(oRow);
         // For example, with Islastpage 0, index 2 becomes 3 and the suffix becomes "0003"
         // followed by the podiatrist's suffix, such as "0001".
         nGXsfl_idx = ((nIslastpage==1)&&(nGXsfl_idx+1>nRecordsperpage) ? 1 : nGXsfl_idx+1);
         sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0") + sGXsfl_35_idx;
         subsflControlProps( ) ;
      }

      /// <summary>
      /// The end of a podiatrist's row (as cierreporpodologo ends it): the unexcused absences and the
      /// pay, the nested grids' collapsed states, then the row joins the grid and the next row takes its
      /// suffix.
      /// </summary>
      protected void sendrow_35290( )
      {
         /* Grid1 Control Row */
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         // The unexcused-absences total and the pay both use the picture "$ZZ,ZZ,ZZ9.99" in
         // 13-character edits, with labels a quarter of the width.
         Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtltotalausentismosinjustificado_Internalname,(String)"Total Ausentismos Injustificado",(String)"gx-form-item AttSubTitleLabel",(short)0,(bool)true,(String)"width: 25%;"});
         ROClassString = "AttSubTitle";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtltotalausentismosinjustificado_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosinjustificado, 13, 2, ",", "")),StringUtil.LTrim( ((edtavCtltotalausentismosinjustificado_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosinjustificado, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosinjustificado, "$ZZ,ZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, gx.thousandSeparator, gx.decimalSeparator, 2,'',false,'');\""+" "+"inputmask=\""+"$ZZ,ZZ,ZZ9.99"+"\""+" onblur=\""+""+";gx.ajax.onChangeCtrl(this,document.getElementById('"+"'"+"),'"+"'"+",false,'"+""+"');"+"\"","'',false,''","","","","",edtavCtltotalausentismosinjustificado_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtltotalausentismosinjustificado_Enabled,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"Section",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"Section",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"left",(String)"top"," data-gx-smarttable-cell ",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"left",(String)"top"," data-gx-smarttable-cell ",(String)"display:flex;justify-content:center;align-items:center;",(String)"div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtlsueldo_Internalname,"Sueldo",(String)"gx-form-item AttSubTitleLabel",(short)0,(bool)true,(String)"width: 25%;"});
         ROClassString = "AttSubTitle";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlsueldo_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sueldo, 13, 2, ",", "")),StringUtil.LTrim( ((edtavCtlsueldo_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sueldo, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sueldo, "$ZZ,ZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, gx.thousandSeparator, gx.decimalSeparator, 2,'',false,'');\""+" "+"inputmask=\""+"$ZZ,ZZ,ZZ9.99"+"\""+" onblur=\""+""+";gx.ajax.onChangeCtrl(this,document.getElementById('"+"'"+"),'"+"'"+",false,'"+""+"');"+"\"","'',false,''","","","","",edtavCtlsueldo_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlsueldo_Enabled,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"Right","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         send_integrity_lvl_hashes5T2( ) ;
         // Collapsed states are written for each podiatrist row with its suffix, for example
         // "GRID2_Collapsed_0002", and STRUP5T0 reads them back.
         GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 1, 0, ".", "")));
         GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Collapsed), 1, 0, ".", "")));
         GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Collapsed), 1, 0, ".", "")));
         // The row is added before the index moves, so the hidden fields above carry this row's
         // suffix.
         Grid1Container.AddRow(Grid1Row);
         // The next index follows; for example, 2 becomes 3 with Islastpage 0, and Grid1's names
         // are rebuilt for row "0003".
         nGXsfl_35_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_35_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_idx+1);
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
      }


      /// <summary>
      /// Builds the sales row names from sGXsfl_99_idx; for example "CTLVENTAID_00010002" is sale 1
      /// of podiatrist row 2.
      /// </summary>
      protected void SubsflControlProps_994( )
      {
         edtavCtlventaid_Internalname = "CTLVENTAID_"+sGXsfl_99_idx;
         edtavCtlventafecha_Internalname = "CTLVENTAFECHA_"+sGXsfl_99_idx;
         edtavCtlventatotalcomisiones1_Internalname = "CTLVENTATOTALCOMISIONES1_"+sGXsfl_99_idx;
      }

      /// <summary>
      /// The same names built from the read-back index, so reading posted rows leaves the writing
      /// index alone.
      /// </summary>
      protected void SubsflControlProps_fel_994( )
      {
         edtavCtlventaid_Internalname = "CTLVENTAID_"+sGXsfl_99_fel_idx;
         edtavCtlventafecha_Internalname = "CTLVENTAFECHA_"+sGXsfl_99_fel_idx;
         edtavCtlventatotalcomisiones1_Internalname = "CTLVENTATOTALCOMISIONES1_"+sGXsfl_99_fel_idx;
      }

      /// <summary>
      /// Builds the absence row names from sGXsfl_105_idx, including the check box that marks the
      /// absence as justified.
      /// </summary>
      protected void SubsflControlProps_1053( )
      {
         edtavCtlausentismoid_Internalname = "CTLAUSENTISMOID_"+sGXsfl_105_idx;
         edtavCtlausentismofecha_Internalname = "CTLAUSENTISMOFECHA_"+sGXsfl_105_idx;
         chkavCtlausentismojustificado_Internalname = "CTLAUSENTISMOJUSTIFICADO_"+sGXsfl_105_idx;
      }

      /// <summary>
      /// The same names built from the read-back index used by STRUP5T0.
      /// </summary>
      protected void SubsflControlProps_fel_1053( )
      {
         edtavCtlausentismoid_Internalname = "CTLAUSENTISMOID_"+sGXsfl_105_fel_idx;
         edtavCtlausentismofecha_Internalname = "CTLAUSENTISMOFECHA_"+sGXsfl_105_fel_idx;
         chkavCtlausentismojustificado_Internalname = "CTLAUSENTISMOJUSTIFICADO_"+sGXsfl_105_fel_idx;
      }

      /// <summary>
      /// One row of the services grid (91) for service AV23GXV8 of podiatrist AV16GXV1: the
      /// appointment and its date, the service and its commission; then the next row's number.
      /// </summary>
      protected void sendrow_915( )
      {
         // Names for this service row are set before its cells are added. WB5T0 returns at once
         // during loading because wbStart names a grid.
         SubsflControlProps_915( ) ;
         WB5T0( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         ROClassString = "Attribute";
         // The appointment id shows up to seven digits ("ZZZZZZ9") and the service id up to four.
         // The date uses "99/99/99" and the commission uses "$ZZ,ZZ,ZZ9.99".
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcitaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citaid), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citaid), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlcitaid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlcitaid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcitafecha_Internalname,context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citafecha, "99/99/99"),context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citafecha, "99/99/99"),"","'',false,''","","","","",edtavCtlcitafecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlcitafecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlservicioid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Servicioid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Servicioid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlservicioid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlservicioid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlservicionombre_Internalname,StringUtil.RTrim( ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Servicionombre),"","","'',false,''","","","","",edtavCtlservicionombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlservicionombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)-1,(bool)false,"","start",(bool)true,""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlserviciocomision_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Serviciocomision, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Serviciocomision, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","",edtavCtlserviciocomision_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlserviciocomision_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         // Adds the row and moves to the next service row number under the same podiatrist suffix.
         sendrow_35_next( Grid2Container, Grid2Row, subGrid2_Islastpage, subGrid2_fnc_Recordsperpage( ), ref nGXsfl_91_idx, ref sGXsfl_91_idx, SubsflControlProps_915) ;
      }

      /// <summary>
      /// One row of the sales grid (99) for sale AV29GXV14 of podiatrist AV16GXV1: the sale, its
      /// date and its commissions; then the next row's number.
      /// </summary>
      protected void sendrow_994( )
      {
         // Names for this sale row are set before its cells; WB5T0 returns at once during loading.
         SubsflControlProps_994( ) ;
         WB5T0( ) ;
         Grid6Row = GXWebRow.GetNew(context,Grid6Container);
         ROClassString = "Attribute";
         // The sale id shows up to four digits and its commission total uses "$ZZ,ZZ,ZZ9.99"; the
         // values come from item AV29GXV14 of the podiatrist's Producto list.
         Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlventaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventaid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventaid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlventaid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlventaid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)99,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlventafecha_Internalname,context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventafecha, "99/99/99"),context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventafecha, "99/99/99"),"","'',false,''","","","","",edtavCtlventafecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlventafecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)99,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlventatotalcomisiones1_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventatotalcomisiones, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventatotalcomisiones, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","",edtavCtlventatotalcomisiones1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlventatotalcomisiones1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)99,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         // Adds the row and moves to the next sales row number under the same podiatrist suffix.
         sendrow_35_next( Grid6Container, Grid6Row, subGrid6_Islastpage, subGrid6_fnc_Recordsperpage( ), ref nGXsfl_99_idx, ref sGXsfl_99_idx, SubsflControlProps_994) ;
      }

   }

}
