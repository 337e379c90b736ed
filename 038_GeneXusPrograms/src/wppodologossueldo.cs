using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class wppodologossueldo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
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

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wppodologossueldo.js", "?202432200770", false, true);
      }

      protected void SubsflControlProps_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_"+sGXsfl_91_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_"+sGXsfl_91_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_"+sGXsfl_91_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_"+sGXsfl_91_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_"+sGXsfl_91_idx;
      }

      protected void SubsflControlProps_fel_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_"+sGXsfl_91_fel_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_"+sGXsfl_91_fel_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_"+sGXsfl_91_fel_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_"+sGXsfl_91_fel_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_"+sGXsfl_91_fel_idx;
      }

      protected void STRUP5T0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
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
            nGXsfl_35_fel_idx = 0;
            while ( nGXsfl_35_fel_idx < nRC_GXsfl_35 )
            {
               // On the last page, a row index past the page size wraps back to 1, so the loop
               // revisits rows from the start instead of pointing past the visible page.
               nGXsfl_35_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_35_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_fel_idx+1);
               sGXsfl_35_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_352( ) ;
               GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid6_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               AV16GXV1 = nGXsfl_35_fel_idx;
               // Guards against a posted Grid1 row count larger than the restored SDT, which would
               // otherwise index past the collection.
               if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( AV16GXV1 > 0 ) )
               {
                  AV8SDTSueldo.CurrentItem = (SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1);
               }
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
                  nGXsfl_91_idx = 1;
                  sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_915( ) ;
               }
               // Reset to 1 so later code that reads the last-posted index starts from the first
               // row of the next parent.
               nGXsfl_91_fel_idx = 1;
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
               if ( nGXsfl_99_fel_idx == 0 )
               {
                  nGXsfl_99_idx = 1;
                  sGXsfl_99_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_99_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_994( ) ;
               }
               nGXsfl_99_fel_idx = 1;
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
            if ( nGXsfl_35_fel_idx == 0 )
            {
               nGXsfl_35_idx = 1;
               sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
               SubsflControlProps_352( ) ;
            }
            nGXsfl_35_fel_idx = 1;
            /* Read variables values. */
            dynavSucursalid.Name = dynavSucursalid_Internalname;
            dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
            AV7SucursalId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."), 18, MidpointRounding.ToEven));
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

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E125T2 ();
         if (returnInSub) return;
      }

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
            AV8SDTSueldo.Clear();
            gx_BV35 = true;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SDTSueldo", AV8SDTSueldo);
         // Refreshing Grid1 moves the row index, so it is saved and restored, and the control
         // names rebuilt, to keep later code pointing at the triggering row.
         nGXsfl_35_bak_idx = nGXsfl_35_idx;
         gxgrGrid1_refresh( AV7SucursalId) ;
         nGXsfl_35_idx = nGXsfl_35_bak_idx;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
      }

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
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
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

   }

}
