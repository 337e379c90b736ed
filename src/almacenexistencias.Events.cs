/*
 * Event handlers for a warehouse stock page, plus the entry point that renders it. The Grid2
 * refresh runs one of three cursors, picked by AV22SinExistenciaMinima. For each record it gets
 * the current stock from obtenerexistenciaactualalmacen, fills the grid variables, styles the
 * stock cell through S113 and sends a row. The button handlers open pages with warehouse and
 * product ids from the screen or the grid, then refresh and put back the warehouse combo's value.
 * Start and the movement-grid load lock the warehouse selector when the profile key is not "ADMI".
 * All of them share the A* row attributes, the AV* screen variables and the returnInSub flag.
 */
#pragma warning disable 162
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Images;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Caching;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class almacenexistencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Fills Grid2 using AV22SinExistenciaMinima as a mode. 0 sends every matching record, 1
		/// sends only records whose current stock is at or below the minimum, and 2 sends only
		/// those above it. Any other value sends no rows. Each mode has its own cursor slot (3, 4,
		/// 5), and each slot is closed either after its loop or on the early return.
		/// </summary>
		private void E163X2( )
		{
			/* Grid2_Refresh Routine */
			returnInSub = false;
			// Mode 0 is the only mode that also gets the stock held in notes in process and shows
			// a total.
			if ( AV22SinExistenciaMinima == 0 )
			{
				/* Optimized group. */
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     AV16PantallaAlmacenId ,
				                                     AV17PantallaProductoId ,
				                                     AV18PantallaProductoNombre ,
				                                     AV35ProductoTipo ,
				                                     A103AlmacenId ,
				                                     A8ProductoId ,
				                                     A9ProductoNombre ,
				                                     A82ProductoTipo } ,
				                                     new int[]{
				                                     3, 2, 3, 2
				                                     }
				});
				// The name filter is right-trimmed, then padded with '%' up to 200 characters. For
				// example, "Tor" becomes "Tor" followed by 197 '%' characters, a prefix pattern.
				// An empty filter becomes 200 '%' characters.
				lV18PantallaProductoNombre = StringUtil.PadR( StringUtil.RTrim( AV18PantallaProductoNombre), 200, "%");
				/* Using cursor H003X5 */
				pr_default.execute(3, new Object[] {AV16PantallaAlmacenId, AV17PantallaProductoId, lV18PantallaProductoNombre, AV35ProductoTipo});
				// Reads records until the cursor status reaches 101. Each pass copies the current
				// record from the H003X5 buffers into the A* attributes, which the calls below and
				// S113 read.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A82ProductoTipo = H003X5_A82ProductoTipo[0];
					A9ProductoNombre = H003X5_A9ProductoNombre[0];
					A8ProductoId = H003X5_A8ProductoId[0];
					A103AlmacenId = H003X5_A103AlmacenId[0];
					A142AlmacenNombre = H003X5_A142AlmacenNombre[0];
					A146AlmacenExistenciaMinimo = H003X5_A146AlmacenExistenciaMinimo[0];
					A82ProductoTipo = H003X5_A82ProductoTipo[0];
					A9ProductoNombre = H003X5_A9ProductoNombre[0];
					A142AlmacenNombre = H003X5_A142AlmacenNombre[0];
					// Current stock for this record's warehouse and product goes into
					// AV8ExistenciaActual and is shown left-trimmed to at most 4 digits.
					new obtenerexistenciaactualalmacen(context ).execute(  A103AlmacenId,  A8ProductoId, out  AV8ExistenciaActual) ;
					AssignAttri("", false, edtavExistenciaactual_Internalname, StringUtil.LTrimStr( (decimal)(AV8ExistenciaActual), 4, 0));
					// The signed token for the hidden field is keyed by the current row index
					// sGXsfl_57_idx. It is built from the same "ZZZ9" picture used for the visible
					// value, so the two stay consistent.
					GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV8ExistenciaActual), "ZZZ9"), context));
					// Gets the quantity held in notes in process for the same warehouse and
					// product.
					new obtenerexistennotasenproceso(context ).execute(  A103AlmacenId,  A8ProductoId, out  AV33Notasexistencia) ;
					AssignAttri("", false, edtavNotasexistencia_Internalname, StringUtil.LTrimStr( (decimal)(AV33Notasexistencia), 4, 0));
					// AV10GridAlmacenId is used as a 9-digit value in both its display and its
					// signed hidden field, while the product id uses 4 digits.
					AV10GridAlmacenId = A103AlmacenId;
					AssignAttri("", false, edtavGridalmacenid_Internalname, StringUtil.LTrimStr( (decimal)(AV10GridAlmacenId), 9, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vGRIDALMACENID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV10GridAlmacenId), "ZZZZZZZZ9"), context));
					AV11GridAlmacenNombre = A142AlmacenNombre;
					AssignAttri("", false, edtavGridalmacennombre_Internalname, AV11GridAlmacenNombre);
					AV12GridProductoId = A8ProductoId;
					AssignAttri("", false, edtavGridproductoid_Internalname, StringUtil.LTrimStr( (decimal)(AV12GridProductoId), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV12GridProductoId), "ZZZ9"), context));
					AV13GridProductoNombre = A9ProductoNombre;
					AssignAttri("", false, edtavGridproductonombre_Internalname, AV13GridProductoNombre);
					AV9GridAlmacenExistenciaMinimo = A146AlmacenExistenciaMinimo;
					AssignAttri("", false, edtavGridalmacenexistenciaminimo_Internalname, StringUtil.LTrimStr( (decimal)(AV9GridAlmacenExistenciaMinimo), 4, 0));
					// The total is current stock plus notes, cast to short; for example 5 in stock
					// and 3 in notes shows 8.
					AV34TotalExistencia = (short)(AV8ExistenciaActual+AV33Notasexistencia);
					AssignAttri("", false, edtavTotalexistencia_Internalname, StringUtil.LTrimStr( (decimal)(AV34TotalExistencia), 4, 0));
					// S113 must run after AV8ExistenciaActual and A146AlmacenExistenciaMinimo hold
					// this record's values, because it compares them. If returnInSub is set,
					// cursor 3 is closed before leaving.
					S113 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						returnInSub = true;
						if (true) return;
					}
					// Marks the grid's start as 57 unless wbStart holds -1.
					if ( (wbStart!=-1) )
					{
						wbStart = 57;
					}
					// Emits the row from the variables just assigned. In full Ajax mode the row is
					// also loaded into grid 57 unless that grid is already refreshing.
					sendrow_572( ) ;
					if ( isFullAjaxMode( ) && ! bGXsfl_57_Refreshing )
					{
						context.DoAjaxLoad(57, Grid2Row);
					}
					// Moves to the next record; the loop ends when the status check above sees
					// 101.
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			// Mode 1 computes stock for every record but sends only those at or below the minimum.
			// For example, stock 4 with minimum 5 is sent, while stock 6 is skipped. Notes and
			// total are not computed here.
			if ( AV22SinExistenciaMinima == 1 )
			{
				/* Optimized group. */
				pr_default.dynParam(4, new Object[]{ new Object[]{
				                                     AV16PantallaAlmacenId ,
				                                     AV17PantallaProductoId ,
				                                     AV18PantallaProductoNombre ,
				                                     AV35ProductoTipo ,
				                                     A103AlmacenId ,
				                                     A8ProductoId ,
				                                     A9ProductoNombre ,
				                                     A82ProductoTipo } ,
				                                     new int[]{
				                                     3, 2, 3, 2
				                                     }
				});
				lV18PantallaProductoNombre = StringUtil.PadR( StringUtil.RTrim( AV18PantallaProductoNombre), 200, "%");
				/* Using cursor H003X6 */
				pr_default.execute(4, new Object[] {AV16PantallaAlmacenId, AV17PantallaProductoId, lV18PantallaProductoNombre, AV35ProductoTipo});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A82ProductoTipo = H003X6_A82ProductoTipo[0];
					A9ProductoNombre = H003X6_A9ProductoNombre[0];
					A8ProductoId = H003X6_A8ProductoId[0];
					A103AlmacenId = H003X6_A103AlmacenId[0];
					A146AlmacenExistenciaMinimo = H003X6_A146AlmacenExistenciaMinimo[0];
					A142AlmacenNombre = H003X6_A142AlmacenNombre[0];
					A82ProductoTipo = H003X6_A82ProductoTipo[0];
					A9ProductoNombre = H003X6_A9ProductoNombre[0];
					A142AlmacenNombre = H003X6_A142AlmacenNombre[0];
					new obtenerexistenciaactualalmacen(context ).execute(  A103AlmacenId,  A8ProductoId, out  AV8ExistenciaActual) ;
					AssignAttri("", false, edtavExistenciaactual_Internalname, StringUtil.LTrimStr( (decimal)(AV8ExistenciaActual), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV8ExistenciaActual), "ZZZ9"), context));
					// Equality counts as low stock, so stock 5 with minimum 5 is shown in this
					// mode and not in mode 2.
					if ( ( AV8ExistenciaActual <= A146AlmacenExistenciaMinimo ) )
					{
						AV10GridAlmacenId = A103AlmacenId;
						AssignAttri("", false, edtavGridalmacenid_Internalname, StringUtil.LTrimStr( (decimal)(AV10GridAlmacenId), 9, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vGRIDALMACENID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV10GridAlmacenId), "ZZZZZZZZ9"), context));
						AV11GridAlmacenNombre = A142AlmacenNombre;
						AssignAttri("", false, edtavGridalmacennombre_Internalname, AV11GridAlmacenNombre);
						AV12GridProductoId = A8ProductoId;
						AssignAttri("", false, edtavGridproductoid_Internalname, StringUtil.LTrimStr( (decimal)(AV12GridProductoId), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV12GridProductoId), "ZZZ9"), context));
						AV13GridProductoNombre = A9ProductoNombre;
						AssignAttri("", false, edtavGridproductonombre_Internalname, AV13GridProductoNombre);
						AV9GridAlmacenExistenciaMinimo = A146AlmacenExistenciaMinimo;
						AssignAttri("", false, edtavGridalmacenexistenciaminimo_Internalname, StringUtil.LTrimStr( (decimal)(AV9GridAlmacenExistenciaMinimo), 4, 0));
						S113 ();
						if ( returnInSub )
						{
							// Closes slot 4 before returning so the cursor is not left open.
							pr_default.close(4);
							returnInSub = true;
							if (true) return;
						}
						if ( (wbStart!=-1) )
						{
							wbStart = 57;
						}
						sendrow_572( ) ;
						if ( isFullAjaxMode( ) && ! bGXsfl_57_Refreshing )
						{
							context.DoAjaxLoad(57, Grid2Row);
						}
					}
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
			// Mode 2 is the complement of mode 1 and sends only records whose stock is strictly
			// above the minimum.
			if ( AV22SinExistenciaMinima == 2 )
			{
				/* Optimized group. */
				pr_default.dynParam(5, new Object[]{ new Object[]{
				                                     AV16PantallaAlmacenId ,
				                                     AV17PantallaProductoId ,
				                                     AV18PantallaProductoNombre ,
				                                     AV35ProductoTipo ,
				                                     A103AlmacenId ,
				                                     A8ProductoId ,
				                                     A9ProductoNombre ,
				                                     A82ProductoTipo } ,
				                                     new int[]{
				                                     3, 2, 3, 2
				                                     }
				});
				lV18PantallaProductoNombre = StringUtil.PadR( StringUtil.RTrim( AV18PantallaProductoNombre), 200, "%");
				/* Using cursor H003X7 */
				pr_default.execute(5, new Object[] {AV16PantallaAlmacenId, AV17PantallaProductoId, lV18PantallaProductoNombre, AV35ProductoTipo});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A82ProductoTipo = H003X7_A82ProductoTipo[0];
					A9ProductoNombre = H003X7_A9ProductoNombre[0];
					A8ProductoId = H003X7_A8ProductoId[0];
					A103AlmacenId = H003X7_A103AlmacenId[0];
					A146AlmacenExistenciaMinimo = H003X7_A146AlmacenExistenciaMinimo[0];
					A142AlmacenNombre = H003X7_A142AlmacenNombre[0];
					A82ProductoTipo = H003X7_A82ProductoTipo[0];
					A9ProductoNombre = H003X7_A9ProductoNombre[0];
					A142AlmacenNombre = H003X7_A142AlmacenNombre[0];
					new obtenerexistenciaactualalmacen(context ).execute(  A103AlmacenId,  A8ProductoId, out  AV8ExistenciaActual) ;
					AssignAttri("", false, edtavExistenciaactual_Internalname, StringUtil.LTrimStr( (decimal)(AV8ExistenciaActual), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV8ExistenciaActual), "ZZZ9"), context));
					// Stock 6 with minimum 5 passes; stock 5 with minimum 5 does not.
					if ( ( AV8ExistenciaActual > A146AlmacenExistenciaMinimo ) )
					{
						AV10GridAlmacenId = A103AlmacenId;
						AssignAttri("", false, edtavGridalmacenid_Internalname, StringUtil.LTrimStr( (decimal)(AV10GridAlmacenId), 9, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vGRIDALMACENID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV10GridAlmacenId), "ZZZZZZZZ9"), context));
						AV11GridAlmacenNombre = A142AlmacenNombre;
						AssignAttri("", false, edtavGridalmacennombre_Internalname, AV11GridAlmacenNombre);
						AV12GridProductoId = A8ProductoId;
						AssignAttri("", false, edtavGridproductoid_Internalname, StringUtil.LTrimStr( (decimal)(AV12GridProductoId), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV12GridProductoId), "ZZZ9"), context));
						AV13GridProductoNombre = A9ProductoNombre;
						AssignAttri("", false, edtavGridproductonombre_Internalname, AV13GridProductoNombre);
						AV9GridAlmacenExistenciaMinimo = A146AlmacenExistenciaMinimo;
						AssignAttri("", false, edtavGridalmacenexistenciaminimo_Internalname, StringUtil.LTrimStr( (decimal)(AV9GridAlmacenExistenciaMinimo), 4, 0));
						S113 ();
						if ( returnInSub )
						{
							pr_default.close(5);
							returnInSub = true;
							if (true) return;
						}
						if ( (wbStart!=-1) )
						{
							wbStart = 57;
						}
						sendrow_572( ) ;
						if ( isFullAjaxMode( ) && ! bGXsfl_57_Refreshing )
						{
							context.DoAjaxLoad(57, Grid2Row);
						}
					}
					// The cursor advances whether or not the record was sent, so skipped records
					// do not stop the scan.
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
		}

		/// <summary>
		/// Opens almacenexistencia.aspx in "INS" mode with the screen's warehouse and
		/// AV19ProductoId. It then refreshes and sets the warehouse combo's current value again so
		/// the list keeps the selected warehouse.
		/// </summary>
		protected void E173X2( )
		{
			/* 'DoAgregarexistencia' Routine */
			returnInSub = false;
			context.PopUp(formatLink("almacenexistencia.aspx", new object[] {UrlEncode(StringUtil.RTrim("INS")),UrlEncode(StringUtil.LTrimStr(AV16PantallaAlmacenId,9,0)),UrlEncode(StringUtil.LTrimStr(AV19ProductoId,4,0))}, new string[] {"Mode","AlmacenId","ProductoId"}) , new Object[] {});
			context.DoAjaxRefresh();
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		protected void E183X2( )
		{
			/* 'DoAgregarMovimiento' Routine */
			returnInSub = false;
			// The warehouse and product come from the grid variables AV10 and AV12, not from the
			// screen filters. The movement date sent is the server's current date and time.
			context.PopUp(formatLink("almacenexistenciamovimiento.aspx", new object[] {UrlEncode(StringUtil.RTrim("INS")),UrlEncode(StringUtil.LTrimStr(AV10GridAlmacenId,9,0)),UrlEncode(StringUtil.LTrimStr(AV12GridProductoId,4,0)),UrlEncode(DateTimeUtil.FormatDateTimeParm(DateTimeUtil.ServerNow( context, pr_default)))}, new string[] {"Mode","AlmacenId","ProductoId","AlmacenMovimientoFecha"}) , new Object[] {});
			context.DoAjaxRefresh();
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Styles the current row's stock cell. Image3 is hidden first. Then stock at or below the
		/// minimum gets bold text with one RGB colour, and anything above gets normal weight with
		/// another. For example, stock 2 with minimum 2 is bold.
		/// </summary>
		protected void S113( )
		{
			/* 'EXISTECIAS' Routine */
			returnInSub = false;
			imgImage3_Visible = 0;
			// The last argument of AssignProp is false while grid 57 is refreshing.
			AssignProp("", false, imgImage3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImage3_Visible), 5, 0), !bGXsfl_57_Refreshing);
			if ( AV8ExistenciaActual <= A146AlmacenExistenciaMinimo )
			{
				edtavExistenciaactual_Fontbold = 1;
				AssignProp("", false, edtavExistenciaactual_Internalname, "Fontbold", StringUtil.Str( (decimal)(edtavExistenciaactual_Fontbold), 1, 0), !bGXsfl_57_Refreshing);
				edtavExistenciaactual_Forecolor = (int)(GXUtil.RGB( 163, 4, 57));
				AssignProp("", false, edtavExistenciaactual_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Forecolor), 9, 0), !bGXsfl_57_Refreshing);
			}
			else
			{
				edtavExistenciaactual_Fontbold = 0;
				AssignProp("", false, edtavExistenciaactual_Internalname, "Fontbold", StringUtil.Str( (decimal)(edtavExistenciaactual_Fontbold), 1, 0), !bGXsfl_57_Refreshing);
				edtavExistenciaactual_Forecolor = (int)(GXUtil.RGB( 42, 49, 67));
				AssignProp("", false, edtavExistenciaactual_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Forecolor), 9, 0), !bGXsfl_57_Refreshing);
			}
		}

		/// <summary>
		/// Opens the same page as the add-stock button, but in "UPD" mode and keyed by the grid
		/// row's warehouse and product instead of the screen values.
		/// </summary>
		protected void E193X2( )
		{
			/* 'DoEdition' Routine */
			returnInSub = false;
			context.PopUp(formatLink("almacenexistencia.aspx", new object[] {UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.LTrimStr(AV10GridAlmacenId,9,0)),UrlEncode(StringUtil.LTrimStr(AV12GridProductoId,4,0))}, new string[] {"Mode","AlmacenId","ProductoId"}) , new Object[] {});
			context.DoAjaxRefresh();
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		protected void E133X2( )
		{
			/* 'DoAgregar' Routine */
			returnInSub = false;
			// Unlike the other pop-ups, this call lists AV16PantallaAlmacenId and
			// AV17PantallaProductoId in its last argument instead of an empty array.
			context.PopUp(formatLink("agregaalmacenexistencia.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV16PantallaAlmacenId,9,0)),UrlEncode(StringUtil.LTrimStr(AV17PantallaProductoId,4,0))}, new string[] {"AlmacenId","ProdutoId"}) , new Object[] {"AV16PantallaAlmacenId","AV17PantallaProductoId"});
			context.DoAjaxRefresh();
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Navigates with CallWebObject instead of a pop-up. It passes the screen warehouse and the
		/// selected product type to areporteporsurtiralmacen.aspx, then puts back the values of
		/// both combos.
		/// </summary>
		protected void E143X2( )
		{
			/* Imprimirreporteporsurtir_Click Routine */
			returnInSub = false;
			CallWebObject(formatLink("areporteporsurtiralmacen.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV16PantallaAlmacenId,9,0)),UrlEncode(StringUtil.RTrim(AV35ProductoTipo))}, new string[] {"AlmacenId","ProductoTipo"}) );
			context.wjLocDisableFrm = 2;
			cmbavProductotipo.CurrentValue = StringUtil.RTrim( AV35ProductoTipo);
			AssignProp("", false, cmbavProductotipo_Internalname, "Values", cmbavProductotipo.ToJavascriptSource(), true);
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Runs only once per request, because gx_refresh_fired is checked and then set. For any
		/// profile key other than "ADMI", the screen warehouse is forced to the parameter
		/// warehouse. The selector is disabled, the role is taken from the profile id and Table3 is
		/// hidden.
		/// </summary>
		protected void E203X2( )
		{
			/* Start Routine */
			if ( gx_refresh_fired )
			{
				if (true) return;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			// StrCmp returns 0 only on an exact match, so every other profile key, including an
			// empty one, is locked.
			if ( StringUtil.StrCmp(AV32pAlmacenPerfilClave, "ADMI") != 0 )
			{
				AV16PantallaAlmacenId = AV30pAlmacenId;
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
				dynavPantallaalmacenid.Enabled = 0;
				AssignProp("", false, dynavPantallaalmacenid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPantallaalmacenid.Enabled), 5, 0), true);
				AV21Rol = AV31pAlmacenPerfilId;
				AssignAttri("", false, "AV21Rol", StringUtil.LTrimStr( (decimal)(AV21Rol), 4, 0));
				divTable3_Visible = 0;
				AssignProp("", false, divTable3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTable3_Visible), 5, 0), !bGXsfl_57_Refreshing);
			}
			// Sets the combo's current value so it shows the forced or chosen warehouse.
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Load event for the movement grid 143, run once per row. It repeats the same profile lock
		/// as Start before sending the row, so the selector stays locked even when only this grid
		/// is reloaded.
		/// </summary>
		private void E213X6( )
		{
			/* AlmacenExistenciaMovimiento_Load Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV32pAlmacenPerfilClave, "ADMI") != 0 )
			{
				AV16PantallaAlmacenId = AV30pAlmacenId;
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
				dynavPantallaalmacenid.Enabled = 0;
				AssignProp("", false, dynavPantallaalmacenid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPantallaalmacenid.Enabled), 5, 0), true);
				AV21Rol = AV31pAlmacenPerfilId;
				AssignAttri("", false, "AV21Rol", StringUtil.LTrimStr( (decimal)(AV21Rol), 4, 0));
				divTable3_Visible = 0;
				AssignProp("", false, divTable3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTable3_Visible), 5, 0), !bGXsfl_57_Refreshing);
			}
			// Marks the grid's start as 143 unless wbStart holds -1, matching what the Grid2
			// refresh does for 57.
			if ( ( wbStart != -1 ) )
			{
				wbStart = 143;
			}
			sendrow_1436( ) ;
			if ( isFullAjaxMode( ) && ! bGXsfl_143_Refreshing )
			{
				context.DoAjaxLoad(143, Grid4Row);
			}
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// The incoming array is not read; the method only creates the objects and initializes
		/// them.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Swaps in the local message list and runs PA3X2, WS3X2 and WE3X2 in that order. It then
		/// cleans up, ends wrapped mode and puts back the original message list. The returned
		/// string is always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			// The caller's message list is kept in BackMsgLst so it can be put back after cleanup.
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA3X2( ) ;
			WS3X2( ) ;
			WE3X2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar stylesheet and the theme stylesheet, then every script in
		/// Form.Jscriptsrc using a 1-based index.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// For SPA requests output is switched on while the sources are added. It is switched
			// off again afterwards only if it was off before, so the caller's output state is
			// kept.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20243219594973", true, true);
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
			// The messages script uses the cache-invalidation token, while the page's own script
			// uses a fixed query suffix.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("almacenexistencias.js", "?20243219594973", false, true);
		}

		/// <summary>
		/// Builds the per-row control names for grid 143 by adding the row index, so each row's
		/// controls get distinct names. For example, index "0001" gives
		/// "ALMACENMOVIMIENTOFECHA_0001".
		/// </summary>
		protected void SubsflControlProps_1436( )
		{
			edtAlmacenMovimientoFecha_Internalname = "ALMACENMOVIMIENTOFECHA_"+sGXsfl_143_idx;
			cmbAlmacenMovimientoTipo_Internalname = "ALMACENMOVIMIENTOTIPO_"+sGXsfl_143_idx;
			edtAlmacenMovimientoCantidad_Internalname = "ALMACENMOVIMIENTOCANTIDAD_"+sGXsfl_143_idx;
		}

		/// <summary>
		/// Same naming, but built from sGXsfl_143_fel_idx instead of sGXsfl_143_idx.
		/// </summary>
		protected void SubsflControlProps_fel_1436( )
		{
			edtAlmacenMovimientoFecha_Internalname = "ALMACENMOVIMIENTOFECHA_"+sGXsfl_143_fel_idx;
			cmbAlmacenMovimientoTipo_Internalname = "ALMACENMOVIMIENTOTIPO_"+sGXsfl_143_fel_idx;
			edtAlmacenMovimientoCantidad_Internalname = "ALMACENMOVIMIENTOCANTIDAD_"+sGXsfl_143_fel_idx;
		}

#pragma warning restore 162
	}
}
