using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class cierreporpodologo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void STRUP5T0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E125T2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtsueldo"), AV8SDTSueldo);
            /* Read saved values. */
            nRC_GXsfl_35 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."));
            // The row count is read twice in a row; the second read overwrites the first with the
            // same value.
            nRC_GXsfl_35 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."));
            nGXsfl_35_fel_idx = 0;
            while ( nGXsfl_35_fel_idx < nRC_GXsfl_35 )
            {
               // On the last page, once the index passes the page size it wraps back to 1, so a
               // posted row count larger than one page reuses the first rows' control names.
               if ( ( subGrid1_Islastpage == 1 ) && ( nGXsfl_35_fel_idx+1 > subGrid1_fnc_Recordsperpage( ) ) )
               {
                  nGXsfl_35_fel_idx = 1;
               }
               else
               {
                  nGXsfl_35_fel_idx = (int)(nGXsfl_35_fel_idx+1);
               }
               // Row suffixes are four-digit, zero-padded indexes; row 7 becomes "0007". Control
               // names for a row are built from this suffix.
               sGXsfl_35_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_352( ) ;
               GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid2_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid6_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid3_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               AV16GXV1 = nGXsfl_35_fel_idx;
               // Grid rows are 1-based and may outnumber the SDT items posted back, so the current
               // item is only moved when the index falls inside the collection.
               if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( AV16GXV1 > 0 ) )
               {
                  AV8SDTSueldo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1));
               }
               GXCCtl = "nRC_GXsfl_91_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_91 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_91_fel_idx = 0;
               while ( nGXsfl_91_fel_idx < nRC_GXsfl_91 )
               {
                  if ( ( subGrid2_Islastpage == 1 ) && ( nGXsfl_91_fel_idx+1 > subGrid2_fnc_Recordsperpage( ) ) )
                  {
                     nGXsfl_91_fel_idx = 1;
                  }
                  else
                  {
                     nGXsfl_91_fel_idx = (int)(nGXsfl_91_fel_idx+1);
                  }
                  // Nested grid rows get their own four-digit index followed by the parent row
                  // suffix, so service row 3 under podiatrist row 2 becomes "00030002". Each
                  // nested control name is therefore unique across all parent rows.
                  sGXsfl_91_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_915( ) ;
                  AV23GXV8 = nGXsfl_91_fel_idx;
                  // The inner grids index the same podiatrist item chosen by AV16GXV1 in the outer
                  // loop; AV16GXV1 must not change between these loops.
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count >= AV23GXV8 ) && ( AV23GXV8 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8));
                  }
               }
               // When no nested rows were posted, the control names are still set up for row 1 so
               // later code finds valid names.
               if ( nGXsfl_91_fel_idx == 0 )
               {
                  nGXsfl_91_idx = 1;
                  sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_915( ) ;
               }
               // The read index is left at 1 after each nested grid, so the next outer row starts
               // from a known state.
               nGXsfl_91_fel_idx = 1;
               GXCCtl = "nRC_GXsfl_99_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_99 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_99_fel_idx = 0;
               while ( nGXsfl_99_fel_idx < nRC_GXsfl_99 )
               {
                  if ( ( subGrid6_Islastpage == 1 ) && ( nGXsfl_99_fel_idx+1 > subGrid6_fnc_Recordsperpage( ) ) )
                  {
                     nGXsfl_99_fel_idx = 1;
                  }
                  else
                  {
                     nGXsfl_99_fel_idx = (int)(nGXsfl_99_fel_idx+1);
                  }
                  sGXsfl_99_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_99_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_994( ) ;
                  AV29GXV14 = nGXsfl_99_fel_idx;
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count >= AV29GXV14 ) && ( AV29GXV14 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14));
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
               nRC_GXsfl_105 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_105_fel_idx = 0;
               while ( nGXsfl_105_fel_idx < nRC_GXsfl_105 )
               {
                  if ( ( subGrid3_Islastpage == 1 ) && ( nGXsfl_105_fel_idx+1 > subGrid3_fnc_Recordsperpage( ) ) )
                  {
                     nGXsfl_105_fel_idx = 1;
                  }
                  else
                  {
                     nGXsfl_105_fel_idx = (int)(nGXsfl_105_fel_idx+1);
                  }
                  sGXsfl_105_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_1053( ) ;
                  AV33GXV18 = nGXsfl_105_fel_idx;
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count >= AV33GXV18 ) && ( AV33GXV18 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18));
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
            // With no outer rows posted, the row-1 control names are still prepared.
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
            // A non-numeric branch value gives whatever NumberUtil.Val returns, cast to short; no
            // range check is done here.
            AV7SucursalId = (short)(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."));
            AssignAttri("", false, "AV7SucursalId", StringUtil.LTrimStr( (decimal)(AV7SucursalId), 4, 0));
            // An unparseable start date adds an error, moves focus to the field and resets the
            // date to DateTime.MinValue. S112 later treats that value as "no date entered".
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
            // The salary total must lie from 0 to 9,999,999.99, which fits its 10-digit, 2-decimal
            // display format. Values outside that range are reported and replaced with 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".") > 9999999.99m ) ) )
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
            // GXKey comes from the session cookie decrypted with the server key. It is only set on
            // POST requests.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E125T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the defaults: the week ending today (start = today minus 7 days, so a date of the
      /// 15th gives the 8th through the 15th) and branch 1. STRUP5T0 runs this before reading
      /// posted values, so on a POST the posted values replace these defaults.
      /// </summary>
      protected void E125T2( )
      {
         returnInSub = false;
         AV6FechaInicial = DateTimeUtil.DAdd( Gx_date, -7);
         AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
         AV5FechaFinal = Gx_date;
         AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
         AV7SucursalId = 1;
         AssignAttri("", false, "AV7SucursalId", StringUtil.LTrimStr( (decimal)(AV7SucursalId), 4, 0));
      }

      protected void E115T2( )
      {
         // Before the event runs, the grid row indexes in use are turned into the current items of
         // the SDT and of its nested collections. Unlike the POST reading, there is no lower-bound
         // check here.
         AV16GXV1 = nGXsfl_35_idx;
         if ( AV8SDTSueldo.Count >= AV16GXV1 )
         {
            AV8SDTSueldo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1));
         }
         AV23GXV8 = nGXsfl_91_idx;
         if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count >= AV23GXV8 ) )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8));
         }
         AV29GXV14 = nGXsfl_99_idx;
         if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count >= AV29GXV14 ) )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14));
         }
         AV33GXV18 = nGXsfl_105_idx;
         if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count >= AV33GXV18 ) )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18));
         }
         returnInSub = false;
         // The dates must pass validation in S112 before anything is computed; S112 sets AV10Ok.
         S112 ();
         if ( returnInSub )
         {
            return  ;
         }
         if ( AV10Ok )
         {
            lblTextblock5_Caption = "Podólogo:";
            AssignProp("", false, lblTextblock5_Internalname, "Caption", lblTextblock5_Caption, !bGXsfl_35_Refreshing);
            lblTextblock9_Visible = 0;
            AssignProp("", false, lblTextblock9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock9_Visible), 5, 0), !bGXsfl_35_Refreshing);
            // The procedure takes the end date by ref and may change it, so the end date is sent
            // back to the client after the call. The SDT is filled in place and the total is an
            // output.
            new podologosueldocomisiones(context ).execute(  AV6FechaInicial, ref  AV5FechaFinal,  AV7SucursalId, ref  AV8SDTSueldo, out  AV11TotalSueldosPodologos) ;
            // This marks grid 35 for reload so the new or cleared rows are sent back.
            gx_BV35 = true;
            AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            AssignAttri("", false, "AV11TotalSueldosPodologos", StringUtil.LTrimStr( AV11TotalSueldosPodologos, 10, 2));
         }
         else
         {
            // If validation fails, the previous results are cleared so old salaries are not shown
            // for invalid dates.
            AV8SDTSueldo.Clear();
            gx_BV35 = true;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SDTSueldo", AV8SDTSueldo);
         // Refreshing the grid moves the row index, so the index is saved first and restored
         // afterwards, and the control names are rebuilt.
         nGXsfl_35_bak_idx = nGXsfl_35_idx;
         gxgrGrid1_refresh( AV7SucursalId) ;
         nGXsfl_35_idx = nGXsfl_35_bak_idx;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
      }

      /// <summary>
      /// Validation order: missing dates are checked before the range. Times are ignored, so equal
      /// days are accepted, while an end date before the start date is rejected.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         if ( ( DateTime.MinValue == AV6FechaInicial ) || ( DateTime.MinValue == AV5FechaFinal ) )
         {
            GX_msglist.addItem("Ingrese las fechas");
            AV10Ok = false;
            AssignAttri("", false, "AV10Ok", AV10Ok);
         }
         else if ( DateTimeUtil.ResetTime ( AV5FechaFinal ) < DateTimeUtil.ResetTime ( AV6FechaInicial ) )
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

      /// <summary>
      /// Loads one outer grid row per podiatrist item, 1-based through Count; an empty SDT sends no
      /// rows.
      /// </summary>
      private void E135T2( )
      {
         returnInSub = false;
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV8SDTSueldo.Count )
         {
            AV8SDTSueldo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1));
            // wbStart is left alone once it has been set to -1; otherwise it records the grid
            // being loaded.
            if ( wbStart != -1 )
            {
               wbStart = 35;
            }
            sendrow_352( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_35_Refreshing )
            {
               context.DoAjaxLoad(35, Grid1Row);
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
      }

      /// <summary>
      /// Loads the absence rows of the podiatrist selected by AV16GXV1, so it depends on the outer
      /// load having set that index. E155T4 and E145T5 do the same for products and services.
      /// </summary>
      private void E165T3( )
      {
         returnInSub = false;
         AV33GXV18 = 1;
         while ( AV33GXV18 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18));
            if ( wbStart != -1 )
            {
               wbStart = 105;
            }
            sendrow_1053( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_105_Refreshing )
            {
               context.DoAjaxLoad(105, Grid3Row);
            }
            AV33GXV18 = (int)(AV33GXV18+1);
         }
      }

      private void E155T4( )
      {
         returnInSub = false;
         AV29GXV14 = 1;
         while ( AV29GXV14 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14));
            if ( wbStart != -1 )
            {
               wbStart = 99;
            }
            sendrow_994( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_99_Refreshing )
            {
               context.DoAjaxLoad(99, Grid6Row);
            }
            AV29GXV14 = (int)(AV29GXV14+1);
         }
      }

      private void E145T5( )
      {
         returnInSub = false;
         AV23GXV8 = 1;
         while ( AV23GXV8 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8));
            if ( wbStart != -1 )
            {
               wbStart = 91;
            }
            sendrow_915( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_91_Refreshing )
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

      /// <summary>
      /// The shared message list is swapped for a local one while the page renders and is put back
      /// afterwards, so messages from this page stay separate from the caller's.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA5T2( ) ;
         WS5T2( ) ;
         WE5T2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // In SPA requests, output is turned on while the script references are added, then turned
         // off again if it was off before.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2023102318153322", true, true);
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
         context.AddJavascriptSource("cierreporpodologo.js", "?2023102318153322", false, true);
      }

      protected void SubsflControlProps_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_" + sGXsfl_91_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_" + sGXsfl_91_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_" + sGXsfl_91_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_" + sGXsfl_91_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_" + sGXsfl_91_idx;
      }

      /// <summary>
      /// This matches SubsflControlProps_915 but builds names from the index used while reading
      /// posted values rather than the render index.
      /// </summary>
      protected void SubsflControlProps_fel_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_" + sGXsfl_91_fel_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_" + sGXsfl_91_fel_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_" + sGXsfl_91_fel_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_" + sGXsfl_91_fel_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_" + sGXsfl_91_fel_idx;
      }
   }

}
