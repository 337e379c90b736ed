/*
 * Event handlers and page plumbing for a web page that lists stock per branch and product in a
 * grid, with a second grid of stock movements. E141T2 reads rows from one of three cursors, chosen
 * by AV9SinExistenciaMinima, and asks obtenerexistenciaactual for each row's current stock. It
 * then runs S113 to set the order-request icon and S123 to style the stock cell, and emits the row
 * with sendrow_432. The other handlers open popups for the selected grid row using the
 * AV16GridSucursalId and AV13GridProductoId values left by the last loaded or selected row. All
 * subroutines share the returnInSub flag: each resets it on entry, and callers check it after each
 * call to stop early.
 */
using GeneXus.Procedure;
using System;
using System.Web.SessionState;
using GeneXus.Experimental;
using GeneXus.Attributes;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Utils;
using System.Web;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Programs;
using System.Web.Script.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML.DOMparserHelper;
using GeneXus.Mail;
namespace GeneXus.Programs
{	
	public partial class sucursalexistencias : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads grid 43. The filter value picks the cursor and row rule: 0 shows every row, 1
		/// shows only rows at or below the branch minimum, and 2 shows only rows above it. Any
		/// other value loads no rows. Each cursor is parameterised and executed, then read until
		/// its status becomes 101, and closed after the loop.
		/// </summary>
		private void E141T2( )
		{
			// Cleared first so that a value left by an earlier subroutine does not end this load
			// at once.
			returnInSub = false;
			if ( AV9SinExistenciaMinima == 0 )
			{
				// Prepares the dynamic parameters of cursor 3 from the filter variables and the
				// matching attributes before it is executed.
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     AV6ProductoId ,
				                                     AV7ProductoNombre ,
				                                     A8ProductoId ,
				                                     A9ProductoNombre ,
				                                     AV11SucursalId ,
				                                     A11SucursalId } ,
				                                     new int[]{
				                                     2, 2, 2, 2
				                                     }
				});
				// Trailing blanks are removed and the name is padded with '%' up to 200
				// characters. For example, "Tor" becomes "Tor" followed by 197 '%' characters. The
				// cursor receives this padded value, not AV7ProductoNombre.
				lV7ProductoNombre = StringUtil.PadR( StringUtil.RTrim( AV7ProductoNombre), 200, "%");
				/* Using cursor H001T5 */
				pr_default.execute(3, new Object[] {AV11SucursalId, AV6ProductoId, lV7ProductoNombre});
				while ( (pr_default.getStatus(3) != 101) )
				{
					// Copies the current cursor row into the attributes that the rest of the loop
					// body reads.
					A9ProductoNombre = H001T5_A9ProductoNombre[0];
					A8ProductoId = H001T5_A8ProductoId[0];
					A11SucursalId = H001T5_A11SucursalId[0];
					A12SucursalNombre = H001T5_A12SucursalNombre[0];
					A82ProductoTipo = H001T5_A82ProductoTipo[0];
					A87SucursalExistenciaMinimo = H001T5_A87SucursalExistenciaMinimo[0];
					A9ProductoNombre = H001T5_A9ProductoNombre[0];
					A82ProductoTipo = H001T5_A82ProductoTipo[0];
					A12SucursalNombre = H001T5_A12SucursalNombre[0];
					// Current stock is not a cursor column. It is computed per row from the branch
					// and product and returned in AV5ExistenciaActual, which both S123 and the
					// filters of the other branches compare with the minimum.
					new GeneXus.Programs.obtenerexistenciaactual(context ).execute(  A11SucursalId,  A8ProductoId, out  AV5ExistenciaActual) ;
					AssignAttri("", false, edtavExistenciaactual_Internalname, StringUtil.LTrimStr( (decimal)(AV5ExistenciaActual), 4, 0));
					// Writes a signed token of the formatted stock value into a hidden field keyed
					// by the row index, so each grid row gets its own token.
					GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_43_idx, GetSecureSignedToken( sGXsfl_43_idx, context.localUtil.Format( (decimal)(AV5ExistenciaActual), "ZZZ9"), context));
					// S113 must run before the row is sent, because it sets the icon and tooltip
					// that E191T2 later reads to choose its action.
					S113 ();
					if ( returnInSub )
					{
						// The cursor is closed before leaving so it is not left open. returnInSub
						// stays true so the caller also stops.
						pr_default.close(3);
						returnInSub = true;
						if (true) return;
					}
					// Copies the row into the grid variables that the popup handlers use as their
					// keys.
					AV16GridSucursalId = A11SucursalId;
					AssignAttri("", false, edtavGridsucursalid_Internalname, StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0));
					AV17GridSucursalNombre = A12SucursalNombre;
					AssignAttri("", false, edtavGridsucursalnombre_Internalname, AV17GridSucursalNombre);
					AV13GridProductoId = A8ProductoId;
					AssignAttri("", false, edtavGridproductoid_Internalname, StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0));
					AV30GridProductoTipo = A82ProductoTipo;
					AssignAttri("", false, "AV30GridProductoTipo", AV30GridProductoTipo);
					GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30GridProductoTipo, "")), context));
					AV14GridProductoNombre = A9ProductoNombre;
					AssignAttri("", false, edtavGridproductonombre_Internalname, AV14GridProductoNombre);
					AV15GridSucursalExistenciaMinimo = A87SucursalExistenciaMinimo;
					AssignAttri("", false, edtavGridsucursalexistenciaminimo_Internalname, StringUtil.LTrimStr( (decimal)(AV15GridSucursalExistenciaMinimo), 4, 0));
					// Styling depends on AV5ExistenciaActual and A87SucursalExistenciaMinimo, so
					// it has to come after both are set for this row.
					S123 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						returnInSub = true;
						if (true) return;
					}
					// Marks grid 43 as the one being written unless wbStart holds -1.
					if ( wbStart != -1 )
					{
						wbStart = 43;
					}
					// Emits the row. In full Ajax mode outside a grid refresh, the row is also
					// pushed to the client as an Ajax load.
					sendrow_432( ) ;
					if ( isFullAjaxMode( ) && ! bGXsfl_43_Refreshing )
					{
						context.DoAjaxLoad(43, Grid2Row);
					}
					// Advances the cursor. Without this call the status would never reach 101 and
					// the loop would repeat the same row.
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			// Low-stock view. For example, with a minimum of 5, stock 3 and stock 5 are shown and
			// stock 6 is skipped. S113 still runs for skipped rows before the test.
			if ( AV9SinExistenciaMinima == 1 )
			{
				pr_default.dynParam(4, new Object[]{ new Object[]{
				                                     AV11SucursalId ,
				                                     AV6ProductoId ,
				                                     AV7ProductoNombre ,
				                                     A11SucursalId ,
				                                     A8ProductoId ,
				                                     A9ProductoNombre } ,
				                                     new int[]{
				                                     2, 2, 2, 2
				                                     }
				});
				lV7ProductoNombre = StringUtil.PadR( StringUtil.RTrim( AV7ProductoNombre), 200, "%");
				/* Using cursor H001T6 */
				pr_default.execute(4, new Object[] {AV11SucursalId, AV6ProductoId, lV7ProductoNombre});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A9ProductoNombre = H001T6_A9ProductoNombre[0];
					A8ProductoId = H001T6_A8ProductoId[0];
					A11SucursalId = H001T6_A11SucursalId[0];
					A87SucursalExistenciaMinimo = H001T6_A87SucursalExistenciaMinimo[0];
					A12SucursalNombre = H001T6_A12SucursalNombre[0];
					A9ProductoNombre = H001T6_A9ProductoNombre[0];
					A12SucursalNombre = H001T6_A12SucursalNombre[0];
					new GeneXus.Programs.obtenerexistenciaactual(context ).execute(  A11SucursalId,  A8ProductoId, out  AV5ExistenciaActual) ;
					AssignAttri("", false, edtavExistenciaactual_Internalname, StringUtil.LTrimStr( (decimal)(AV5ExistenciaActual), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_43_idx, GetSecureSignedToken( sGXsfl_43_idx, context.localUtil.Format( (decimal)(AV5ExistenciaActual), "ZZZ9"), context));
					S113 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						returnInSub = true;
						if (true) return;
					}
					// Rows failing this test are read but produce no grid row and no grid-variable
					// update.
					if ( AV5ExistenciaActual <= A87SucursalExistenciaMinimo )
					{
						AV16GridSucursalId = A11SucursalId;
						AssignAttri("", false, edtavGridsucursalid_Internalname, StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0));
						AV17GridSucursalNombre = A12SucursalNombre;
						AssignAttri("", false, edtavGridsucursalnombre_Internalname, AV17GridSucursalNombre);
						AV13GridProductoId = A8ProductoId;
						AssignAttri("", false, edtavGridproductoid_Internalname, StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0));
						AV14GridProductoNombre = A9ProductoNombre;
						AssignAttri("", false, edtavGridproductonombre_Internalname, AV14GridProductoNombre);
						AV15GridSucursalExistenciaMinimo = A87SucursalExistenciaMinimo;
						AssignAttri("", false, edtavGridsucursalexistenciaminimo_Internalname, StringUtil.LTrimStr( (decimal)(AV15GridSucursalExistenciaMinimo), 4, 0));
						S123 ();
						if ( returnInSub )
						{
							pr_default.close(4);
							returnInSub = true;
							if (true) return;
						}
						if ( wbStart != -1 )
						{
							wbStart = 43;
						}
						sendrow_432( ) ;
						if ( isFullAjaxMode( ) && ! bGXsfl_43_Refreshing )
						{
							context.DoAjaxLoad(43, Grid2Row);
						}
					}
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
			// Stock-above-minimum view, the exact complement of filter 1. For example, with a
			// minimum of 5, only stock 6 or more is shown.
			if ( AV9SinExistenciaMinima == 2 )
			{
				pr_default.dynParam(5, new Object[]{ new Object[]{
				                                     AV11SucursalId ,
				                                     AV6ProductoId ,
				                                     AV7ProductoNombre ,
				                                     A11SucursalId ,
				                                     A8ProductoId ,
				                                     A9ProductoNombre } ,
				                                     new int[]{
				                                     2, 2, 2, 2
				                                     }
				});
				lV7ProductoNombre = StringUtil.PadR( StringUtil.RTrim( AV7ProductoNombre), 200, "%");
				/* Using cursor H001T7 */
				pr_default.execute(5, new Object[] {AV11SucursalId, AV6ProductoId, lV7ProductoNombre});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A9ProductoNombre = H001T7_A9ProductoNombre[0];
					A8ProductoId = H001T7_A8ProductoId[0];
					A11SucursalId = H001T7_A11SucursalId[0];
					A87SucursalExistenciaMinimo = H001T7_A87SucursalExistenciaMinimo[0];
					A12SucursalNombre = H001T7_A12SucursalNombre[0];
					A9ProductoNombre = H001T7_A9ProductoNombre[0];
					A12SucursalNombre = H001T7_A12SucursalNombre[0];
					new GeneXus.Programs.obtenerexistenciaactual(context ).execute(  A11SucursalId,  A8ProductoId, out  AV5ExistenciaActual) ;
					AssignAttri("", false, edtavExistenciaactual_Internalname, StringUtil.LTrimStr( (decimal)(AV5ExistenciaActual), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_43_idx, GetSecureSignedToken( sGXsfl_43_idx, context.localUtil.Format( (decimal)(AV5ExistenciaActual), "ZZZ9"), context));
					S113 ();
					if ( returnInSub )
					{
						pr_default.close(5);
						returnInSub = true;
						if (true) return;
					}
					// A strict comparison, so stock equal to the minimum falls into filter 1 and
					// never into this one.
					if ( AV5ExistenciaActual > A87SucursalExistenciaMinimo )
					{
						AV16GridSucursalId = A11SucursalId;
						AssignAttri("", false, edtavGridsucursalid_Internalname, StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0));
						AV17GridSucursalNombre = A12SucursalNombre;
						AssignAttri("", false, edtavGridsucursalnombre_Internalname, AV17GridSucursalNombre);
						AV13GridProductoId = A8ProductoId;
						AssignAttri("", false, edtavGridproductoid_Internalname, StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0));
						AV14GridProductoNombre = A9ProductoNombre;
						AssignAttri("", false, edtavGridproductonombre_Internalname, AV14GridProductoNombre);
						AV15GridSucursalExistenciaMinimo = A87SucursalExistenciaMinimo;
						AssignAttri("", false, edtavGridsucursalexistenciaminimo_Internalname, StringUtil.LTrimStr( (decimal)(AV15GridSucursalExistenciaMinimo), 4, 0));
						S123 ();
						if ( returnInSub )
						{
							pr_default.close(5);
							returnInSub = true;
							if (true) return;
						}
						if ( wbStart != -1 )
						{
							wbStart = 43;
						}
						sendrow_432( ) ;
						if ( isFullAjaxMode( ) && ! bGXsfl_43_Refreshing )
						{
							context.DoAjaxLoad(43, Grid2Row);
						}
					}
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
		}

		/// <summary>
		/// Opens the page that adds stock for the branch and product currently chosen in the
		/// filters, passing them as the SucursalId and ProdutoId parameters. AV11SucursalId and
		/// AV6ProductoId are named as the variables tied to the popup.
		/// </summary>
		protected void E121T2( )
		{
			returnInSub = false;
			context.PopUp(formatLink("agregasucursalexistencia.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV11SucursalId), 4, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV6ProductoId), 4, 0))}, new string[] {"SucursalId","ProdutoId"}) , new Object[] {"AV11SucursalId","AV6ProductoId"});
			// After the refresh, the branch dropdown is set back to AV11SucursalId and its values
			// are sent to the client, so the control shows the current filter branch.
			context.DoAjaxRefresh();
			dynavSucursalid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11SucursalId), 4, 0));
			AssignProp("", false, dynavSucursalid_Internalname, "Values", dynavSucursalid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Opens the movement page in INS mode for the selected grid row. The server's current date
		/// and time are passed as the movement date.
		/// </summary>
		protected void E151T2( )
		{
			returnInSub = false;
			context.PopUp(formatLink("sucursalexistenciamovimiento.aspx", new object[] {UrlEncode(StringUtil.RTrim("INS")),UrlEncode(StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0)),UrlEncode(DateTimeUtil.FormatDateTimeParm(DateTimeUtil.ServerNow( context, pr_default)))}, new string[] {"Mode","SucursalId","ProductoId","SucursalMovimientoFecha"}) , new Object[] {});
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Opens the stock record of the selected row in UPD mode, keyed by branch and product,
		/// then refreshes the page.
		/// </summary>
		protected void E161T2( )
		{
			returnInSub = false;
			context.PopUp(formatLink("sucursalexistencia.aspx", new object[] {UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0))}, new string[] {"Mode","SucursalId","ProductoId"}) , new Object[] {});
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Uses the tooltip text set by S113 as a state flag. The text "Solicitar producto" means
		/// no pending note was found, so the request popup opens. Any other text, such as "Nota:
		/// …", sends the user to notas.aspx instead and sets wjLocDisableFrm to 1.
		/// </summary>
		protected void E191T2( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(edtavSolicitarprod_Tooltiptext, "Solicitar producto") == 0 )
			{
				context.PopUp(formatLink("solicitarexistencia.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0))}, new string[] {"SucursalId","ProductoId"}) , new Object[] {"AV16GridSucursalId","AV13GridProductoId"});
			}
			else
			{
				CallWebObject(formatLink("notas.aspx") );
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Highlights the stock cell when stock is at or below the branch minimum. For example,
		/// stock 2 with minimum 2 gives bold text in RGB(163, 4, 57), while stock 3 with minimum 2
		/// gives normal weight in RGB(42, 49, 67).
		/// </summary>
		protected void S123( )
		{
			returnInSub = false;
			if ( AV5ExistenciaActual <= A87SucursalExistenciaMinimo )
			{
				edtavExistenciaactual_Fontbold = 1;
				AssignProp("", false, edtavExistenciaactual_Internalname, "Fontbold", StringUtil.Str( (decimal)(edtavExistenciaactual_Fontbold), 1, 0), !bGXsfl_43_Refreshing);
				edtavExistenciaactual_Forecolor = GXUtil.RGB( 163, 4, 57);
				AssignProp("", false, edtavExistenciaactual_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Forecolor), 9, 0), !bGXsfl_43_Refreshing);
			}
			else
			{
				edtavExistenciaactual_Fontbold = 0;
				AssignProp("", false, edtavExistenciaactual_Internalname, "Fontbold", StringUtil.Str( (decimal)(edtavExistenciaactual_Fontbold), 1, 0), !bGXsfl_43_Refreshing);
				edtavExistenciaactual_Forecolor = GXUtil.RGB( 42, 49, 67);
				AssignProp("", false, edtavExistenciaactual_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Forecolor), 9, 0), !bGXsfl_43_Refreshing);
			}
		}

		/// <summary>
		/// Asks productoennotapendiente whether the product can be ordered for the branch. It
		/// receives a flag and a note number, then sets the request icon and tooltip to match.
		/// </summary>
		protected void S113( )
		{
			returnInSub = false;
			new GeneXus.Programs.productoennotapendiente(context ).execute(  A8ProductoId,  A11SucursalId, out  AV20PuedeHacerPedido, out  AV22NotaId) ;
			if ( ! AV20PuedeHacerPedido )
			{
				// When ordering is not possible, one themed image is shown and the tooltip carries
				// the pending note number.
				AV21SolicitarProd = context.GetImagePath( "180b918f-90f7-4dba-b7e4-f07cb7a9d91a", "", context.GetTheme( ));
				AssignProp("", false, edtavSolicitarprod_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21SolicitarProd)) ? AV37Solicitarprod_GXI : context.convertURL( context.PathToRelativeUrl( AV21SolicitarProd))), !bGXsfl_43_Refreshing);
				AssignProp("", false, edtavSolicitarprod_Internalname, "SrcSet", context.GetImageSrcSet( AV21SolicitarProd), true);
				// The Bitmap property is sent again after AV37Solicitarprod_GXI is updated, so the
				// fallback URL used when AV21SolicitarProd is blank points to the new image.
				AV37Solicitarprod_GXI = GXDbFile.PathToUrl( context.GetImagePath( "180b918f-90f7-4dba-b7e4-f07cb7a9d91a", "", context.GetTheme( )), null);
				AssignProp("", false, edtavSolicitarprod_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21SolicitarProd)) ? AV37Solicitarprod_GXI : context.convertURL( context.PathToRelativeUrl( AV21SolicitarProd))), !bGXsfl_43_Refreshing);
				AssignProp("", false, edtavSolicitarprod_Internalname, "SrcSet", context.GetImageSrcSet( AV21SolicitarProd), true);
				// The note number is formatted to 9 positions and appended after "Nota: ". Because
				// this text differs from "Solicitar producto", it sends E191T2 down its notas.aspx
				// branch.
				edtavSolicitarprod_Tooltiptext = "Nota: "+StringUtil.Str( (decimal)(AV22NotaId), 9, 0);
				AssignProp("", false, edtavSolicitarprod_Internalname, "Tooltiptext", edtavSolicitarprod_Tooltiptext, !bGXsfl_43_Refreshing);
			}
			else
			{
				AV21SolicitarProd = context.GetImagePath( "3914535b-0c03-44c5-9538-906a99cdd2bc", "", context.GetTheme( ));
				AssignProp("", false, edtavSolicitarprod_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21SolicitarProd)) ? AV37Solicitarprod_GXI : context.convertURL( context.PathToRelativeUrl( AV21SolicitarProd))), !bGXsfl_43_Refreshing);
				AssignProp("", false, edtavSolicitarprod_Internalname, "SrcSet", context.GetImageSrcSet( AV21SolicitarProd), true);
				AV37Solicitarprod_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3914535b-0c03-44c5-9538-906a99cdd2bc", "", context.GetTheme( )), null);
				AssignProp("", false, edtavSolicitarprod_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21SolicitarProd)) ? AV37Solicitarprod_GXI : context.convertURL( context.PathToRelativeUrl( AV21SolicitarProd))), !bGXsfl_43_Refreshing);
				AssignProp("", false, edtavSolicitarprod_Internalname, "SrcSet", context.GetImageSrcSet( AV21SolicitarProd), true);
				// This exact string is the value E191T2 compares against, so changing it here
				// requires the same change there.
				edtavSolicitarprod_Tooltiptext = "Solicitar producto";
				AssignProp("", false, edtavSolicitarprod_Internalname, "Tooltiptext", edtavSolicitarprod_Tooltiptext, !bGXsfl_43_Refreshing);
			}
		}

		/// <summary>
		/// Entry point for the Enter event. It runs the user Enter handler and returns early if
		/// that handler set returnInSub.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E171T2 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// The Enter handler only resets the shared flag and does nothing else.
		/// </summary>
		protected void E171T2( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Only products whose type is exactly "MateriaPrima" may have stock taken out. Any other
		/// type adds a message to the message list and opens nothing.
		/// </summary>
		protected void E181T2( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV30GridProductoTipo, "MateriaPrima") == 0 )
			{
				// Opens the raw-material page in INS mode. It passes the branch and product of the
				// selected row plus AV29FechaHora, which E201T6 sets from the movement row being
				// loaded.
				context.PopUp(formatLink("ingresarmateriaprima.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0)),UrlEncode(DateTimeUtil.FormatDateTimeParm(AV29FechaHora)),UrlEncode(StringUtil.RTrim("INS"))}, new string[] {"SucursalId","ProductoId","FechaHora","Trnmode"}) , new Object[] {"AV16GridSucursalId","AV13GridProductoId","AV29FechaHora"});
				context.DoAjaxRefresh();
			}
			else
			{
				GX_msglist.addItem("No puede descontar existencias de productos que no sean materia prima");
			}
		}

		/// <summary>
		/// Opens the same raw-material page in UPD mode with the same keys. It also copies the
		/// movement date into AV28SucursalMovimientoFecha.
		/// </summary>
		protected void E211T2( )
		{
			returnInSub = false;
			AV28SucursalMovimientoFecha = A65SucursalMovimientoFecha;
			context.PopUp(formatLink("ingresarmateriaprima.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV16GridSucursalId), 4, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV13GridProductoId), 4, 0)),UrlEncode(DateTimeUtil.FormatDateTimeParm(AV29FechaHora)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"SucursalId","ProductoId","FechaHora","Trnmode"}) , new Object[] {"AV16GridSucursalId","AV13GridProductoId","AV29FechaHora"});
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Row-load handler for grid 113. It copies the movement timestamp into AV29FechaHora,
		/// hides that column, and shows the row image only for the right movement and profile.
		/// </summary>
		private void E201T6( )
		{
			returnInSub = false;
			AV29FechaHora = A65SucursalMovimientoFecha;
			AssignAttri("", false, edtavFechahora_Internalname, context.localUtil.TToC( AV29FechaHora, 8, 8, 0, 3, "/", ":", " "));
			edtavFechahora_Visible = 0;
			// The image appears only when the observation text is exactly "INGRESO DE MATERIA
			// PRIMA UTILIZADA" and the profile key is "ADMI". In every other case it is hidden.
			if ( ( StringUtil.StrCmp(A91SucursalMovimientoObservacione, "INGRESO DE MATERIA PRIMA UTILIZADA") == 0 ) && ( StringUtil.StrCmp(AV25pPerfilClave, "ADMI") == 0 ) )
			{
				imgImage1_Visible = 1;
			}
			else
			{
				imgImage1_Visible = 0;
			}
			// Marks grid 113 as the one being written unless wbStart is -1, then sends the row as
			// grid 43 does.
			if ( wbStart != -1 )
			{
				wbStart = 113;
			}
			sendrow_1136( ) ;
			if ( isFullAjaxMode( ) && ! bGXsfl_113_Refreshing )
			{
				context.DoAjaxLoad(113, Grid4Row);
			}
		}

		/// <summary>
		/// Ignores the passed array and only builds and initializes the page objects.
		/// </summary>
		public override void setparameters( object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page as an embedded component. It swaps in a local message list, runs the
		/// PA1T2, WS1T2 and WE1T2 phases in wrapped mode, and then restores both the wrapped flag
		/// and the original message list. The returned string is always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA1T2( ) ;
			WS1T2( ) ;
			WE1T2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Saves the output state because SPA requests force output on while styles and scripts
			// are registered.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			// Form.Jscriptsrc is read with 1-based indexes, so the loop starts at 1 and includes
			// Count.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20243219593738", true, true);
				idxLst = (int)(idxLst+1);
			}
			// Output is disabled again only if it was off before and this is an SPA request, which
			// restores the saved state.
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		/// <summary>
		/// Registers the message script, this page's own script and the new-window renderer script.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("sucursalexistencias.js", "?20243219593738", false, true);
			context.AddJavascriptSource("Window/InNewWindowRender.js", "", false, true);
		}

		/// <summary>
		/// Builds the per-row control names of grid 113 by appending the row index. For example,
		/// with index "0003" the date field is named "vFECHAHORA_0003".
		/// </summary>
		protected void SubsflControlProps_1136( )
		{
			edtavFechahora_Internalname = "vFECHAHORA_"+sGXsfl_113_idx;
			edtSucursalMovimientoFecha_Internalname = "SUCURSALMOVIMIENTOFECHA_"+sGXsfl_113_idx;
			cmbSucursalMovimientoTipo_Internalname = "SUCURSALMOVIMIENTOTIPO_"+sGXsfl_113_idx;
			edtSucursalMovimientoCantidad_Internalname = "SUCURSALMOVIMIENTOCANTIDAD_"+sGXsfl_113_idx;
			edtSucursalMovimientoObservacione_Internalname = "SUCURSALMOVIMIENTOOBSERVACIONE_"+sGXsfl_113_idx;
			imgImage1_Internalname = "IMAGE1_"+sGXsfl_113_idx;
		}

		/// <summary>
		/// Builds the same names as SubsflControlProps_1136, but from sGXsfl_113_fel_idx instead of
		/// sGXsfl_113_idx.
		/// </summary>
		protected void SubsflControlProps_fel_1136( )
		{
			edtavFechahora_Internalname = "vFECHAHORA_"+sGXsfl_113_fel_idx;
			edtSucursalMovimientoFecha_Internalname = "SUCURSALMOVIMIENTOFECHA_"+sGXsfl_113_fel_idx;
			cmbSucursalMovimientoTipo_Internalname = "SUCURSALMOVIMIENTOTIPO_"+sGXsfl_113_fel_idx;
			edtSucursalMovimientoCantidad_Internalname = "SUCURSALMOVIMIENTOCANTIDAD_"+sGXsfl_113_fel_idx;
			edtSucursalMovimientoObservacione_Internalname = "SUCURSALMOVIMIENTOOBSERVACIONE_"+sGXsfl_113_fel_idx;
			imgImage1_Internalname = "IMAGE1_"+sGXsfl_113_fel_idx;
		}
	}

}
