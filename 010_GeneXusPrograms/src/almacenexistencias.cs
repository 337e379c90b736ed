using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Artech;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class almacenexistencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each of these values is sent as a plain hidden field plus a signed token over the same
		/// formatted text. The format masks ("ZZZZZZZZ9" = 9 digits, "ZZZ9" = 4) must match how the
		/// value is formatted when it is checked, or validation fails.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDALMACENID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10GridAlmacenId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vGRIDALMACENID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10GridAlmacenId), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8ExistenciaActual), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vEXISTENCIAACTUAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8ExistenciaActual), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12GridProductoId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vGRIDPRODUCTOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12GridProductoId), 4, 0, ".", "")));
		}

		protected void clear_multi_value_controls( )
		{
			// The warehouse dropdown is rebuilt only for Ajax requests, because it must be
			// refilled before fix_multi_value_controls validates against it.
			if ( context.isAjaxRequest( ) )
			{
				GXVvPANTALLAALMACENID_html3X2( ) ;
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Each filter value is normalised to an entry from its control's list whenever that list
		/// has items, so a posted value that is not in the list is replaced by getValidValue's
		/// result. On Ajax requests the control's current value and list are pushed back to the
		/// client so the browser matches the server.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( ( dynavPantallaalmacenid.ItemCount > 0 ) )
			{
				// Round-trip through text: the int is formatted as up to 9 digits, validated
				// against the list, then parsed back with "." as the separator.
				AV16PantallaAlmacenId = (int)(Math.Round(NumberUtil.Val( dynavPantallaalmacenid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
				AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
			}
			if ( ( cmbavSinexistenciaminima.ItemCount > 0 ) )
			{
				// SinExistenciaMinima is handled as a single digit (width 1), so only 0..9 keep
				// their value through this formatting.
				AV22SinExistenciaMinima = (short)(Math.Round(NumberUtil.Val( cmbavSinexistenciaminima.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22SinExistenciaMinima), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV22SinExistenciaMinima", StringUtil.Str( (decimal)(AV22SinExistenciaMinima), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavSinexistenciaminima.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22SinExistenciaMinima), 1, 0));
				AssignProp("", false, cmbavSinexistenciaminima_Internalname, "Values", cmbavSinexistenciaminima.ToJavascriptSource(), true);
			}
			if ( ( cmbavProductotipo.ItemCount > 0 ) )
			{
				AV35ProductoTipo = cmbavProductotipo.getValidValue(AV35ProductoTipo);
				AssignAttri("", false, "AV35ProductoTipo", AV35ProductoTipo);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavProductotipo.CurrentValue = StringUtil.RTrim( AV35ProductoTipo);
				AssignProp("", false, cmbavProductotipo_Internalname, "Values", cmbavProductotipo.ToJavascriptSource(), true);
			}
		}

		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF3X2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavGridalmacenid_Enabled = 0;
			AssignProp("", false, edtavGridalmacenid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridalmacenid_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridalmacennombre_Enabled = 0;
			AssignProp("", false, edtavGridalmacennombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridalmacennombre_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridproductoid_Enabled = 0;
			AssignProp("", false, edtavGridproductoid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductoid_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridproductonombre_Enabled = 0;
			AssignProp("", false, edtavGridproductonombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductonombre_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridalmacenexistenciaminimo_Enabled = 0;
			AssignProp("", false, edtavGridalmacenexistenciaminimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridalmacenexistenciaminimo_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavExistenciaactual_Enabled = 0;
			AssignProp("", false, edtavExistenciaactual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavNotasexistencia_Enabled = 0;
			AssignProp("", false, edtavNotasexistencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNotasexistencia_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavTotalexistencia_Enabled = 0;
			AssignProp("", false, edtavTotalexistencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalexistencia_Enabled), 5, 0), !bGXsfl_57_Refreshing);
		}

		/// <summary>
		/// This renders the main grid (57). The grid controls are made read-only first, before the
		/// dropdowns are normalised inside the dynamic-refresh flag, and the grid is written only
		/// when no redirect or user return is pending.
		/// </summary>
		protected void RF3X2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			/* Grid Control */
			if ( isAjaxCallMode( ) )
			{
				Grid2Container.ClearRows();
			}
			wbStart = 57;
			E203X2 ();
			nGXsfl_57_idx = 1;
			// The row index is zero-padded to 4 characters, so row 1 becomes "0001". Per-row
			// control names and hashes are built from this text.
			sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
			SubsflControlProps_572( ) ;
			bGXsfl_57_Refreshing = true;
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.AddObjectProperty("Class", StringUtil.RTrim( "WorkWith"));
			Grid2Container.AddObjectProperty("Class", "WorkWith");
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			// When Grid4 is on its last page, its first record is set to record count minus page
			// size. Both of these return -1 here, so the result is 0.
			if ( subGrid4_Islastpage != 0 )
			{
				GRID4_nFirstRecordOnPage = subGrid4_fnc_Recordcount( )-subGrid4_fnc_Recordsperpage( );
				GxWebStd.gx_hidden_field( context, "GRID4_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID4_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid4Container.AddObjectProperty("GRID4_nFirstRecordOnPage", GRID4_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_572( ) ;
				E163X2 ();
				/* End function Refresh */
				wbEnd = 57;
				WB3X0( ) ;
			}
			// The refreshing flag is left true after the refresh, so later AssignProp calls that
			// pass !bGXsfl_57_Refreshing stay in non-client mode.
			bGXsfl_57_Refreshing = true;
		}

		/// <summary>
		/// The row-level tokens use sGXsfl_57_idx as the signing context, so every grid row gets
		/// its own hidden field name and its own signature. The p* values are page-wide and signed
		/// with an empty context.
		/// </summary>
		protected void send_integrity_lvl_hashes3X2( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDALMACENID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV10GridAlmacenId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV8ExistenciaActual), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vPRODUCTOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19ProductoId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPRODUCTOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19ProductoId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOID_"+sGXsfl_57_idx, GetSecureSignedToken( sGXsfl_57_idx, context.localUtil.Format( (decimal)(AV12GridProductoId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vPALMACENPERFILCLAVE", StringUtil.RTrim( AV32pAlmacenPerfilClave));
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32pAlmacenPerfilClave, "")), context));
			GxWebStd.gx_hidden_field( context, "vPALMACENID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30pAlmacenId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30pAlmacenId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vPALMACENPERFILID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31pAlmacenPerfilId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENPERFILID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31pAlmacenPerfilId), "ZZZ9"), context));
		}

		/// <summary>
		/// This renders the movements sub-grid (143) for the current main-grid row, filtered by
		/// that row's warehouse and product.
		/// </summary>
		protected void RF3X6( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			/* Grid Control */
			if ( isAjaxCallMode( ) )
			{
				Grid4Container.ClearRows();
			}
			wbStart = 143;
			E203X2 ();
			nGXsfl_143_idx = 1;
			// The sub-grid row id is the 4-digit sub index followed by the parent row index, for
			// example "0001"+"0003" = "00010003", so names stay unique across nested rows.
			sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0")+sGXsfl_57_idx;
			SubsflControlProps_1436( ) ;
			bGXsfl_143_Refreshing = true;
			Grid4Container.AddObjectProperty("GridName", "Grid4");
			Grid4Container.AddObjectProperty("CmpContext", "");
			Grid4Container.AddObjectProperty("InMasterPage", "false");
			Grid4Container.AddObjectProperty("Class", StringUtil.RTrim( "TrnSublevelGrid"));
			Grid4Container.AddObjectProperty("Class", "TrnSublevelGrid");
			Grid4Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid4Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid4Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Backcolorstyle), 1, 0, ".", "")));
			Grid4Container.PageSize = subGrid4_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1436( ) ;
				/* Using cursor H003X4 */
				pr_default.execute(2, new Object[] {AV10GridAlmacenId, AV12GridProductoId});
				// Cursor 2 is read until its status is 101, which ends the loop; the cursor is
				// closed even when no rows come back.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A8ProductoId = H003X4_A8ProductoId[0];
					A103AlmacenId = H003X4_A103AlmacenId[0];
					A144AlmacenMovimientoCantidad = H003X4_A144AlmacenMovimientoCantidad[0];
					A143AlmacenMovimientoTipo = H003X4_A143AlmacenMovimientoTipo[0];
					A104AlmacenMovimientoFecha = H003X4_A104AlmacenMovimientoFecha[0];
					A146AlmacenExistenciaMinimo = H003X4_A146AlmacenExistenciaMinimo[0];
					/* Load values into the controls */
					A146AlmacenExistenciaMinimo = H003X4_A146AlmacenExistenciaMinimo[0];
					// E213X6 runs once for each movement row, after the row's columns have been
					// copied into the A* fields it reads.
					E213X6 ();
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* End function Refresh2 */
				wbEnd = 143;
				WB3X0( ) ;
			}
			bGXsfl_143_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3X6( )
		{
		}

		/// <summary>
		/// All of these paging helpers return -1 for both grids, so the page size assigned from
		/// them is -1.
		/// </summary>
		protected int subGrid2_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavGridalmacenid_Enabled = 0;
			AssignProp("", false, edtavGridalmacenid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridalmacenid_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridalmacennombre_Enabled = 0;
			AssignProp("", false, edtavGridalmacennombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridalmacennombre_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridproductoid_Enabled = 0;
			AssignProp("", false, edtavGridproductoid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductoid_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridproductonombre_Enabled = 0;
			AssignProp("", false, edtavGridproductonombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductonombre_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavGridalmacenexistenciaminimo_Enabled = 0;
			AssignProp("", false, edtavGridalmacenexistenciaminimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridalmacenexistenciaminimo_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavExistenciaactual_Enabled = 0;
			AssignProp("", false, edtavExistenciaactual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavNotasexistencia_Enabled = 0;
			AssignProp("", false, edtavNotasexistencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNotasexistencia_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			edtavTotalexistencia_Enabled = 0;
			AssignProp("", false, edtavTotalexistencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalexistencia_Enabled), 5, 0), !bGXsfl_57_Refreshing);
			GXVvPANTALLAALMACENID_html3X2( ) ;
			fix_multi_value_controls();
		}

		protected void STRUP3X0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			E153X2 ();
			context.wbGlbDoneStart = 1;
			/* Read variables values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_57 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_57"), ",", "."), 18, MidpointRounding.ToEven));
				subGrid2_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid2_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				// Rol is accepted only within 0..9999. Out-of-range input flags wbErr, focuses the
				// field and resets the value to 0 instead of rejecting the whole post. For
				// example, a posted 12000 becomes 0 with a "bad number" message.
				if ( ( context.localUtil.CToN( cgiGet( edtavRol_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavRol_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vROL");
					GX_FocusControl = edtavRol_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV21Rol = 0;
					AssignAttri("", false, "AV21Rol", StringUtil.LTrimStr( (decimal)(AV21Rol), 4, 0));
				}
				else
				{
					// Values in range are rounded to the nearest integer with ties to even before
					// the cast, so 2.5 becomes 2 and 3.5 becomes 4.
					AV21Rol = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRol_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV21Rol", StringUtil.LTrimStr( (decimal)(AV21Rol), 4, 0));
				}
				dynavPantallaalmacenid.Name = dynavPantallaalmacenid_Internalname;
				dynavPantallaalmacenid.CurrentValue = cgiGet( dynavPantallaalmacenid_Internalname);
				// The posted warehouse id is parsed with "." as the decimal separator and is not
				// range-checked here; fix_multi_value_controls later replaces it with a value from
				// the dropdown's valid list.
				AV16PantallaAlmacenId = (int)(Math.Round(NumberUtil.Val( cgiGet( dynavPantallaalmacenid_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
				// Product id has the same 0..9999 guard, with the same reset to 0 and focus on
				// error.
				if ( ( context.localUtil.CToN( cgiGet( edtavPantallaproductoid_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavPantallaproductoid_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPANTALLAPRODUCTOID");
					GX_FocusControl = edtavPantallaproductoid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV17PantallaProductoId = 0;
					AssignAttri("", false, "AV17PantallaProductoId", StringUtil.LTrimStr( (decimal)(AV17PantallaProductoId), 4, 0));
				}
				else
				{
					AV17PantallaProductoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavPantallaproductoid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV17PantallaProductoId", StringUtil.LTrimStr( (decimal)(AV17PantallaProductoId), 4, 0));
				}
				AV18PantallaProductoNombre = cgiGet( edtavPantallaproductonombre_Internalname);
				AssignAttri("", false, "AV18PantallaProductoNombre", AV18PantallaProductoNombre);
				cmbavSinexistenciaminima.Name = cmbavSinexistenciaminima_Internalname;
				cmbavSinexistenciaminima.CurrentValue = cgiGet( cmbavSinexistenciaminima_Internalname);
				AV22SinExistenciaMinima = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavSinexistenciaminima_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV22SinExistenciaMinima", StringUtil.Str( (decimal)(AV22SinExistenciaMinima), 1, 0));
				cmbavProductotipo.Name = cmbavProductotipo_Internalname;
				cmbavProductotipo.CurrentValue = cgiGet( cmbavProductotipo_Internalname);
				AV35ProductoTipo = cgiGet( cmbavProductotipo_Internalname);
				AssignAttri("", false, "AV35ProductoTipo", AV35ProductoTipo);
				// GXKey is recovered from the session cookie using the server key; later
				// signed-token checks on this request rely on it.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E153X2 */
			E153X2 ();
			if (returnInSub) return;
		}

		protected void E153X2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Everything below depends on this call filling the session user's warehouse,
			// warehouse profile id and profile key; those values drive both the admin check and
			// the signed hidden fields that follow.
			new recuperausuario(context ).execute( out  AV29pUsuarioId, out  AV27pPerfilId, out  AV26pPerfilClave, out  AV28pSucursalId, out  AV30pAlmacenId, out  AV31pAlmacenPerfilId, out  AV32pAlmacenPerfilClave) ;
			AssignAttri("", false, "AV30pAlmacenId", StringUtil.LTrimStr( (decimal)(AV30pAlmacenId), 9, 0));
			// The signed hash is written as soon as AV30pAlmacenId is known, so a posted value
			// that differs from it fails integrity checking on the next request.
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30pAlmacenId), "ZZZZZZZZ9"), context));
			AssignAttri("", false, "AV31pAlmacenPerfilId", StringUtil.LTrimStr( (decimal)(AV31pAlmacenPerfilId), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENPERFILID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31pAlmacenPerfilId), "ZZZ9"), context));
			AssignAttri("", false, "AV32pAlmacenPerfilClave", AV32pAlmacenPerfilClave);
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32pAlmacenPerfilClave, "")), context));
			// Users whose warehouse profile key is not exactly "ADMI" are pinned to their own
			// warehouse: the warehouse filter is forced to AV30pAlmacenId and disabled, and Table3
			// is hidden. The comparison is case- and length-sensitive, so any other key, including
			// an empty one, takes this restricted path.
			if ( StringUtil.StrCmp(AV32pAlmacenPerfilClave, "ADMI") != 0 )
			{
				AV16PantallaAlmacenId = AV30pAlmacenId;
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
				dynavPantallaalmacenid.Enabled = 0;
				AssignProp("", false, dynavPantallaalmacenid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavPantallaalmacenid.Enabled), 5, 0), true);
				// For restricted users the hidden Rol field carries the warehouse profile id
				// rather than anything the user typed.
				AV21Rol = AV31pAlmacenPerfilId;
				AssignAttri("", false, "AV21Rol", StringUtil.LTrimStr( (decimal)(AV21Rol), 4, 0));
				divTable3_Visible = 0;
				AssignProp("", false, divTable3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTable3_Visible), 5, 0), !bGXsfl_57_Refreshing);
			}
			// Rol is always hidden, for administrators too; it is still posted back and
			// range-checked on POST.
			edtavRol_Visible = 0;
			AssignProp("", false, edtavRol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRol_Visible), 5, 0), true);
		}

		protected void E123X2( )
		{
			returnInSub = false;
			// The clicked row's warehouse becomes AV6AlmacenId before the Ajax refresh. Afterwards
			// the dropdown value is sent to the client again, so the filter the user chose is
			// kept.
			AV6AlmacenId = AV10GridAlmacenId;
			context.DoAjaxRefresh();
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}
	}
}
