/*
 * Event handlers and request entry points for the utilidades web page, built around the
 * AV10SDTCierre collection shown in grid 39, with its Citas, Servicios, Ventas and Productos
 * sub-collections shown in grids 60, 68, 76 and 84. The Load routine sends one grid-39 row per
 * collection item. The nested grid loaders read AV18GXV1 as the parent item index, so they depend
 * on it pointing at the row being drawn. Three click handlers empty the collection and refresh
 * grid 39. Imprimir_Click refills it through utilidadesperiodo for the chosen branch and date
 * range.
 */
using System.Web;
using System.Web.SessionState;

using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class utilidades : GXDataArea, IRequiresSessionState
	{
		#region CodeBlockEventMethods
		/// <summary>
		/// Load routine for grid 39. The profile check runs inside the loop, so an empty
		/// AV10SDTCierre sends no rows and hides nothing.
		/// </summary>
		private void E174B2( )
		{
			/* Load Routine */
			returnInSub = false;
			AV18GXV1 = 1;
			// Collection indexes are 1-based. After the loop AV18GXV1 is left at Count+1.
			while ( AV18GXV1 <= AV10SDTCierre.Count )
			{
				AV10SDTCierre.CurrentItem = (SdtSDTCierre_SDTCierreItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1));
				// Any profile other than "ADMI" (StrCmp returns nonzero) gets table 7 and the
				// commission and total columns hidden by setting their Visible values to 0.
				if ( StringUtil.StrCmp(AV12pPerfilClave, "ADMI") != 0 )
				{
					divTable7_Visible = 0;
					// Only table 7's visibility is pushed to the client here, as the trimmed
					// string "0". The last argument is false while grid 39 is refreshing.
					AssignProp("", false, divTable7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTable7_Visible), 5, 0), !bGXsfl_39_Refreshing);
					edtavCtlcitacomisiontotal_Visible = 0;
					edtavCtlcitatotal_Visible = 0;
					edtavCtltotalcomisionescitas_Visible = 0;
					lblTextblock9_Visible = 0;
					lblTextblock13_Visible = 0;
					edtavCtltotalcomisionesventa_Visible = 0;
					edtavCtlventacomisionestotal_Visible = 0;
				}
				// A wbStart of -1 is preserved. Otherwise it is set to the id of the grid being
				// drawn.
				if ( wbStart != -1 )
				{
					wbStart = 39;
				}
				sendrow_392( ) ;
				// The explicit Ajax load of the row happens only in full Ajax mode, and not during
				// a grid refresh.
				if ( isFullAjaxMode( ) && ! bGXsfl_39_Refreshing )
				{
					context.DoAjaxLoad(39, Grid1Row);
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
		}

		/// <summary>
		/// Branch-selector click. It empties AV10SDTCierre, sends the empty collection to the
		/// client, and refreshes grid 39 for the current profile and branch.
		/// </summary>
		protected void E114B2( )
		{
			/* Ctlsucursalid_Uc_Click Routine */
			returnInSub = false;
			AV10SDTCierre.Clear();
			gx_BV39 = true;
			// gx_BV39 is set true just above, so this block always runs.
			if ( gx_BV39 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTCierre", AV10SDTCierre);
				// The refresh moves the grid-39 row index, so it is saved here and restored
				// afterwards.
				nGXsfl_39_bak_idx = nGXsfl_39_idx;
				gxgrGrid1_refresh( AV12pPerfilClave, AV8SucursalId) ;
				nGXsfl_39_idx = nGXsfl_39_bak_idx;
				// The restored index becomes a 4-character zero-padded suffix, for example 7
				// becomes "0007".
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				// Rebuilds the row control names with the restored suffix.
				SubsflControlProps_392( ) ;
			}
		}

		/// <summary>
		/// Same steps as the branch-selector click: empty the collection, send it to the client,
		/// refresh grid 39.
		/// </summary>
		protected void E124B2( )
		{
			/* 'FiltrarUc_Click' Routine */
			returnInSub = false;
			AV10SDTCierre.Clear();
			gx_BV39 = true;
			if ( gx_BV39 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTCierre", AV10SDTCierre);
				nGXsfl_39_bak_idx = nGXsfl_39_idx;
				gxgrGrid1_refresh( AV12pPerfilClave, AV8SucursalId) ;
				nGXsfl_39_idx = nGXsfl_39_bak_idx;
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				SubsflControlProps_392( ) ;
			}
		}

		/// <summary>
		/// Same steps again: empty the collection, send it to the client, refresh grid 39.
		/// </summary>
		protected void E134B2( )
		{
			/* 'Refrescar_Click' Routine */
			returnInSub = false;
			AV10SDTCierre.Clear();
			gx_BV39 = true;
			if ( gx_BV39 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTCierre", AV10SDTCierre);
				nGXsfl_39_bak_idx = nGXsfl_39_idx;
				gxgrGrid1_refresh( AV12pPerfilClave, AV8SucursalId) ;
				nGXsfl_39_idx = nGXsfl_39_bak_idx;
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				SubsflControlProps_392( ) ;
			}
		}

		/// <summary>
		/// First positions CurrentItem on the outer collection and on each nested collection, using
		/// the current row index of grids 39, 60, 68, 76 and 84. Each step is guarded by a range
		/// check. For example, a grid-39 index of 0 skips all five steps.
		/// </summary>
		protected void E144B2( )
		{
			/* 'Imprimir_Click' Routine */
			AV18GXV1 = nGXsfl_39_idx;
			if ( ( AV18GXV1 > 0 ) && ( AV10SDTCierre.Count >= AV18GXV1 ) )
			{
				AV10SDTCierre.CurrentItem = (SdtSDTCierre_SDTCierreItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1));
			}
			AV21GXV4 = nGXsfl_60_idx;
			// A nested step needs both a valid parent index and its own index within that parent's
			// sub-collection count.
			if ( ( AV18GXV1 > 0 ) && ( AV10SDTCierre.Count >= AV18GXV1 ) && ( AV21GXV4 > 0 ) && ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Count >= AV21GXV4 ) )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.CurrentItem = (SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4));
			}
			AV27GXV10 = nGXsfl_68_idx;
			if ( ( AV18GXV1 > 0 ) && ( AV10SDTCierre.Count >= AV18GXV1 ) && ( AV27GXV10 > 0 ) && ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Count >= AV27GXV10 ) )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.CurrentItem = (SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10));
			}
			AV31GXV14 = nGXsfl_76_idx;
			if ( ( AV18GXV1 > 0 ) && ( AV10SDTCierre.Count >= AV18GXV1 ) && ( AV31GXV14 > 0 ) && ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Count >= AV31GXV14 ) )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.CurrentItem = (SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14));
			}
			AV37GXV20 = nGXsfl_84_idx;
			if ( ( AV18GXV1 > 0 ) && ( AV10SDTCierre.Count >= AV18GXV1 ) && ( AV37GXV20 > 0 ) && ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Count >= AV37GXV20 ) )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.CurrentItem = (SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20));
			}
			returnInSub = false;
			// Branch and dates are passed by ref. AV10SDTCierre is reassigned through the out
			// parameter, after the positioning above was applied to its previous value.
			new utilidadesperiodo(context ).execute( ref  AV8SucursalId, ref  AV6FechaInicial, ref  AV5FechaFinal, out  AV10SDTCierre) ;
			gx_BV39 = true;
			// Values passed by ref may have changed, so they are sent back to the client. Dates
			// use the "99/99/99" format.
			AssignAttri("", false, "AV8SucursalId", StringUtil.LTrimStr( (decimal)(AV8SucursalId), 4, 0));
			AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
			AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
			if ( gx_BV39 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10SDTCierre", AV10SDTCierre);
				nGXsfl_39_bak_idx = nGXsfl_39_idx;
				gxgrGrid1_refresh( AV12pPerfilClave, AV8SucursalId) ;
				nGXsfl_39_idx = nGXsfl_39_bak_idx;
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				SubsflControlProps_392( ) ;
			}
			((GXWebListControl)dynavSucursalid ).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8SucursalId), 4, 0));
			AssignProp("", false, dynavSucursalid_Internalname, "Values", dynavSucursalid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Opens areportecomisionpodologo.aspx for the current branch, date range and
		/// AV9PodologoId.
		/// </summary>
		protected void E154B2( )
		{
			/* 'Reporte_Comisiones_Click' Routine */
			returnInSub = false;
			// Numbers go through LTrimStr with 4 digits and dates through FormatDateParm. Each
			// value is URL-encoded and paired with the parameter names in the same order.
			CallWebObject(formatLink("areportecomisionpodologo.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV8SucursalId), 4, 0)),UrlEncode(DateTimeUtil.FormatDateParm(AV6FechaInicial)),UrlEncode(DateTimeUtil.FormatDateParm(AV5FechaFinal)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV9PodologoId), 4, 0))}, new string[] {"SucursalId","FechaInicial","FechaFinal","PodologoId"}) );
			context.wjLocDisableFrm = 2;
		}

		/// <summary>
		/// Grid 84 loader. It walks the Productos of parent item AV18GXV1 and sends one row for
		/// each.
		/// </summary>
		private void E214B3( )
		{
			/* Grid5_Load Routine */
			returnInSub = false;
			AV37GXV20 = 1;
			while ( AV37GXV20 <= ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Count )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.CurrentItem = (SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20));
				if ( wbStart != -1 )
				{
					wbStart = 84;
				}
				sendrow_843( ) ;
				if ( isFullAjaxMode( ) && ! bGXsfl_84_Refreshing )
				{
					context.DoAjaxLoad(84, Grid5Row);
				}
				AV37GXV20 = (int)(AV37GXV20+1);
			}
		}

		/// <summary>
		/// Grid 76 loader. It walks the Ventas of parent item AV18GXV1.
		/// </summary>
		private void E204B4( )
		{
			/* Grid3_Load Routine */
			returnInSub = false;
			AV31GXV14 = 1;
			while ( AV31GXV14 <= ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Count )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.CurrentItem = (SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14));
				if ( wbStart != -1 )
				{
					wbStart = 76;
				}
				sendrow_764( ) ;
				if ( isFullAjaxMode( ) && ! bGXsfl_76_Refreshing )
				{
					context.DoAjaxLoad(76, Grid3Row);
				}
				AV31GXV14 = (int)(AV31GXV14+1);
			}
		}

		/// <summary>
		/// Grid 68 loader. It walks the Servicios of parent item AV18GXV1.
		/// </summary>
		private void E194B5( )
		{
			/* Grid6_Load Routine */
			returnInSub = false;
			AV27GXV10 = 1;
			while ( AV27GXV10 <= ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Count )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.CurrentItem = (SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10));
				if ( wbStart != -1 )
				{
					wbStart = 68;
				}
				sendrow_685( ) ;
				if ( isFullAjaxMode( ) && ! bGXsfl_68_Refreshing )
				{
					context.DoAjaxLoad(68, Grid6Row);
				}
				AV27GXV10 = (int)(AV27GXV10+1);
			}
		}

		/// <summary>
		/// Grid 60 loader. It walks the Citas of parent item AV18GXV1.
		/// </summary>
		private void E184B6( )
		{
			/* Grid2_Load Routine */
			returnInSub = false;
			AV21GXV4 = 1;
			while ( AV21GXV4 <= ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Count )
			{
				((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.CurrentItem = (SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4));
				if ( wbStart != -1 )
				{
					wbStart = 60;
				}
				sendrow_606( ) ;
				if ( isFullAjaxMode( ) && ! bGXsfl_60_Refreshing )
				{
					context.DoAjaxLoad(60, Grid2Row);
				}
				AV21GXV4 = (int)(AV21GXV4+1);
			}
		}

		#endregion

		#region EXECUTE

		/// <summary>
		/// The obj array is not read. It only creates and initializes the page objects.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Swaps in a local message list for the duration of the request and restores the caller's
		/// list afterwards. It runs the PA, WS and WE phases in that order, then cleanup, and
		/// always returns an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			// Wrapped mode is switched on only for this call and switched off before returning.
			context.SetWrapped(true);
			PA4B2( ) ;
			WS4B2( ) ;
			WE4B2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic(string sGXDynURL)
		{
		}


		#endregion
		#region Designer Generated Code
		/// <summary>
		/// Define the styles to be used in this dataarea.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The current output state is remembered. For SPA requests output is forced on so the
			// script includes are emitted, then switched back off if it was off before.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			// Form.Jscriptsrc is 1-based. Each entry is right-trimmed before being added.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202432200919", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}

		}

		/// <summary>
		/// Include the Javascript sources used in this dataarea.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("utilidades.js", "?202432200920", false, true);
			context.AddJavascriptSource("Window/InNewWindowRender.js", "", false, true);
		}

		/// <summary>
		/// Names the grid-60 row controls by appending the row suffix, for example
		/// "CTLCITAID_0003".
		/// </summary>
		protected void SubsflControlProps_606( )
		{
			edtavCtlcitaid_Internalname = "CTLCITAID_"+sGXsfl_60_idx;
			edtavCtlcitafecha_Internalname = "CTLCITAFECHA_"+sGXsfl_60_idx;
			cmbavCtlcitaformapago_Internalname = "CTLCITAFORMAPAGO_"+sGXsfl_60_idx;
			edtavCtlcitacomisiontotal_Internalname = "CTLCITACOMISIONTOTAL_"+sGXsfl_60_idx;
			edtavCtlcitatotal_Internalname = "CTLCITATOTAL_"+sGXsfl_60_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_606, but uses the fel row suffix sGXsfl_60_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_606( )
		{
			edtavCtlcitaid_Internalname = "CTLCITAID_"+sGXsfl_60_fel_idx;
			edtavCtlcitafecha_Internalname = "CTLCITAFECHA_"+sGXsfl_60_fel_idx;
			cmbavCtlcitaformapago_Internalname = "CTLCITAFORMAPAGO_"+sGXsfl_60_fel_idx;
			edtavCtlcitacomisiontotal_Internalname = "CTLCITACOMISIONTOTAL_"+sGXsfl_60_fel_idx;
			edtavCtlcitatotal_Internalname = "CTLCITATOTAL_"+sGXsfl_60_fel_idx;
		}

		#endregion
	}
}
