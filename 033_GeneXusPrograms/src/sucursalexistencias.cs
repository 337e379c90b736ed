using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Services;
using GeneXus.Web.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebServer;
using GeneXus.XMLSerializer;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class sucursalexistencias : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
	{
		protected void fix_multi_value_controls( )
		{
			// Runs only when the dropdown has items. The stored branch id is passed through the
			// control's getValidValue and written back. The id is formatted with width 4, matching
			// a short of up to 9999.
			if ( ( dynavSucursalid.ItemCount > 0 ) )
			{
				AV11SucursalId = (short)(NumberUtil.Val( dynavSucursalid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11SucursalId), 4, 0))), "."));
				AssignAttri("", false, "AV11SucursalId", StringUtil.LTrimStr( (decimal)(AV11SucursalId), 4, 0));
			}
			// On Ajax requests, the selected value and the item list are pushed back to the client
			// control.
			if ( context.isAjaxRequest( ) )
			{
				dynavSucursalid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11SucursalId), 4, 0));
				AssignProp("", false, dynavSucursalid_Internalname, "Values", dynavSucursalid.ToJavascriptSource(), true);
			}
			if ( ( cmbavSinexistenciaminima.ItemCount > 0 ) )
			{
				// The below-minimum filter is a single digit, formatted with width 1.
				AV9SinExistenciaMinima = (short)(NumberUtil.Val( cmbavSinexistenciaminima.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0))), "."));
				AssignAttri("", false, "AV9SinExistenciaMinima", StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavSinexistenciaminima.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0));
				AssignProp("", false, cmbavSinexistenciaminima_Internalname, "Values", cmbavSinexistenciaminima.ToJavascriptSource(), true);
			}
		}

		public void Refresh( )
		{
			// Integrity hashes are emitted before the rows are rendered. Footer hashes are added
			// only in full Ajax mode.
			send_integrity_hashes( ) ;
			RF1T2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The grid columns are display-only, so each is disabled both server side and on the
			// client.
			edtavGridsucursalid_Enabled = 0;
			AssignProp("", false, edtavGridsucursalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridsucursalid_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridsucursalnombre_Enabled = 0;
			AssignProp("", false, edtavGridsucursalnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridsucursalnombre_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridproductoid_Enabled = 0;
			AssignProp("", false, edtavGridproductoid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductoid_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridproductonombre_Enabled = 0;
			AssignProp("", false, edtavGridproductonombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductonombre_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavExistenciaactual_Enabled = 0;
			AssignProp("", false, edtavExistenciaactual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridsucursalexistenciaminimo_Enabled = 0;
			AssignProp("", false, edtavGridsucursalexistenciaminimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridsucursalexistenciaminimo_Enabled), 5, 0), !bGXsfl_43_Refreshing);
		}

		protected void RF1T2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				Grid2Container.ClearRows();
			}
			wbStart = 43;
			nGXsfl_43_idx = 1;
			// Row index padded to four digits, so 1 becomes "0001". It is used as a suffix in
			// per-row control names.
			sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
			SubsflControlProps_432( ) ;
			bGXsfl_43_Refreshing = true;
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.AddObjectProperty("Class", StringUtil.RTrim( "WorkWith"));
			Grid2Container.AddObjectProperty("Class", "WorkWith");
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			// Row background style comes from subGrid2_Backcolorstyle as a single digit.
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			if ( subGrid4_Islastpage != 0 )
			{
				// Both paging functions return -1 here, so this evaluates to -1 - (-1) = 0.
				GRID4_nFirstRecordOnPage = (long)(subGrid4_fnc_Recordcount( )-subGrid4_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRID4_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID4_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid4Container.AddObjectProperty("GRID4_nFirstRecordOnPage", GRID4_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_432( ) ;
				E141T2 ();
				wbEnd = 43;
				WB1T0( ) ;
			}
			bGXsfl_43_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes1T2( )
		{
			// Signs each row's current stock, keyed by row index. This lets the server detect a
			// changed value on post-back.
			GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_43_idx, GetSecureSignedToken( sGXsfl_43_idx, context.localUtil.Format( (decimal)(AV5ExistenciaActual), "ZZZ9"), context));
			// Also sends the profile key and product type, each with its signed token. The profile
			// key decides at Start whether the branch filter is locked.
			GxWebStd.gx_hidden_field( context, "vPPERFILCLAVE", StringUtil.RTrim( AV25pPerfilClave));
			GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25pPerfilClave, "")), context));
			GxWebStd.gx_hidden_field( context, "vGRIDPRODUCTOTIPO", AV30GridProductoTipo);
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30GridProductoTipo, "")), context));
		}

		protected void RF1T6( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				Grid4Container.ClearRows();
			}
			wbStart = 113;
			nGXsfl_113_idx = 1;
			// A detail row's index is its own padded index followed by the parent row's index. For
			// example, "0001" + "0003" gives "00010003", so control names stay unique across every
			// expanded parent row.
			sGXsfl_113_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_113_idx), 4, 0), 4, "0")+sGXsfl_43_idx;
			SubsflControlProps_1136( ) ;
			bGXsfl_113_Refreshing = true;
			Grid4Container.AddObjectProperty("GridName", "Grid4");
			Grid4Container.AddObjectProperty("CmpContext", "");
			Grid4Container.AddObjectProperty("InMasterPage", "false");
			Grid4Container.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
			Grid4Container.AddObjectProperty("Class", "FreeStyleGrid");
			Grid4Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid4Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid4Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Backcolorstyle), 1, 0, ".", "")));
			Grid4Container.PageSize = subGrid4_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1136( ) ;
				/* Using cursor H001T4 */
				pr_default.execute(2, new Object[] {AV16GridSucursalId, AV13GridProductoId});
				// Status 101 marks the end of the result set. Each fetched row runs the Grid4.Load
				// event before advancing.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A91SucursalMovimientoObservacione = H001T4_A91SucursalMovimientoObservacione[0];
					n91SucursalMovimientoObservacione = H001T4_n91SucursalMovimientoObservacione[0];
					A89SucursalMovimientoCantidad = H001T4_A89SucursalMovimientoCantidad[0];
					A88SucursalMovimientoTipo = H001T4_A88SucursalMovimientoTipo[0];
					A65SucursalMovimientoFecha = H001T4_A65SucursalMovimientoFecha[0];
					A87SucursalExistenciaMinimo = H001T4_A87SucursalExistenciaMinimo[0];
					A11SucursalId = H001T4_A11SucursalId[0];
					A8ProductoId = H001T4_A8ProductoId[0];
					A87SucursalExistenciaMinimo = H001T4_A87SucursalExistenciaMinimo[0];
					/* Execute user event: Grid4.Load */
					E201T6 ();
					pr_default.readNext(2);
				}
				// Closed after the loop so the cursor is free the next time a row is expanded.
				pr_default.close(2);
				wbEnd = 113;
				WB1T0( ) ;
			}
			bGXsfl_113_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes1T6( )
		{
			// The movement date is signed per detail row, in the same "99/99/99 99:99" format it
			// is displayed with.
			GxWebStd.gx_hidden_field( context, "gxhash_SUCURSALMOVIMIENTOFECHA_"+sGXsfl_113_idx, GetSecureSignedToken( sGXsfl_113_idx, context.localUtil.Format( A65SucursalMovimientoFecha, "99/99/99 99:99"), context));
		}

		protected int subGrid2_fnc_Pagecount( )
		{
			// Every paging query on both grids returns -1. PageSize is therefore set to -1, and no
			// paging is applied through these functions.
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
			context.Gx_err = 0;
			edtavGridsucursalid_Enabled = 0;
			AssignProp("", false, edtavGridsucursalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridsucursalid_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridsucursalnombre_Enabled = 0;
			AssignProp("", false, edtavGridsucursalnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridsucursalnombre_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridproductoid_Enabled = 0;
			AssignProp("", false, edtavGridproductoid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductoid_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridproductonombre_Enabled = 0;
			AssignProp("", false, edtavGridproductonombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridproductonombre_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavExistenciaactual_Enabled = 0;
			AssignProp("", false, edtavExistenciaactual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavExistenciaactual_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			edtavGridsucursalexistenciaminimo_Enabled = 0;
			AssignProp("", false, edtavGridsucursalexistenciaminimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGridsucursalexistenciaminimo_Enabled), 5, 0), !bGXsfl_43_Refreshing);
			// The branch dropdown items must exist before fix_multi_value_controls runs, because
			// that method skips validation when the control has no items.
			GXVvSUCURSALID_html1T2( ) ;
			fix_multi_value_controls();
		}

		protected void STRUP1T0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E131T2 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				nRC_GXsfl_43 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_43"), ",", "."));
				subGrid2_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid2_Recordcount"), ",", "."));
				Innewwindow1_Width = cgiGet( "INNEWWINDOW1_Width");
				Innewwindow1_Height = cgiGet( "INNEWWINDOW1_Height");
				Innewwindow1_Target = cgiGet( "INNEWWINDOW1_Target");
				Innewwindow1_Left = cgiGet( "INNEWWINDOW1_Left");
				edtavSolicitarprod_Tooltiptext = cgiGet( "vSOLICITARPROD_Tooltiptext");
				dynavSucursalid.Name = dynavSucursalid_Internalname;
				dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
				AV11SucursalId = (short)(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."));
				AssignAttri("", false, "AV11SucursalId", StringUtil.LTrimStr( (decimal)(AV11SucursalId), 4, 0));
				// The product id is kept in a short shown with 4 digits, so values outside 0..9999
				// are rejected. A rejected value queues a bad-number message, moves focus to the
				// field, flags an error and resets the id to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavProductoid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavProductoid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPRODUCTOID");
					GX_FocusControl = edtavProductoid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6ProductoId = 0;
					AssignAttri("", false, "AV6ProductoId", StringUtil.LTrimStr( (decimal)(AV6ProductoId), 4, 0));
				}
				else
				{
					AV6ProductoId = (short)(context.localUtil.CToN( cgiGet( edtavProductoid_Internalname), ",", "."));
					AssignAttri("", false, "AV6ProductoId", StringUtil.LTrimStr( (decimal)(AV6ProductoId), 4, 0));
				}
				AV7ProductoNombre = cgiGet( edtavProductonombre_Internalname);
				AssignAttri("", false, "AV7ProductoNombre", AV7ProductoNombre);
				cmbavSinexistenciaminima.Name = cmbavSinexistenciaminima_Internalname;
				cmbavSinexistenciaminima.CurrentValue = cgiGet( cmbavSinexistenciaminima_Internalname);
				AV9SinExistenciaMinima = (short)(NumberUtil.Val( cgiGet( cmbavSinexistenciaminima_Internalname), "."));
				AssignAttri("", false, "AV9SinExistenciaMinima", StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0));
				// The session key is recovered by decrypting the GX_SESSION_ID cookie with the
				// server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E131T2 ();
			if (returnInSub) return;
		}

		protected void E131T2( )
		{
			/* Start Routine */
			returnInSub = false;
			GXt_int1 = 0;
			GXt_int2 = 0;
			GXt_char3 = "";
			// Loads the current user's id, profile id, profile key and branch. The last three
			// outputs go into throwaway temporaries.
			new recuperausuario(context ).execute( out  AV23pUsuarioId, out  AV24pPerfilId, out  AV25pPerfilClave, out  AV26pSucursalId, out  GXt_int1, out  GXt_int2, out  GXt_char3) ;
			AV27MateriaPrima = (String)(context.GetImagePath( "180b918f-90f7-4dba-b7e4-f07cb7a9d91a", "", context.GetTheme( )));
			AssignProp("", false, edtavMateriaprima_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27MateriaPrima)) ? AV33Materiaprima_GXI : context.convertURL( context.PathToRelativeUrl( AV27MateriaPrima))), !bGXsfl_43_Refreshing);
			AssignProp("", false, edtavMateriaprima_Internalname, "SrcSet", context.GetImageSrcSet( AV27MateriaPrima), true);
			AV33Materiaprima_GXI = GXDbFile.PathToUrl( context.GetImagePath( "180b918f-90f7-4dba-b7e4-f07cb7a9d91a", "", context.GetTheme( )), null);
			AssignProp("", false, edtavMateriaprima_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27MateriaPrima)) ? AV33Materiaprima_GXI : context.convertURL( context.PathToRelativeUrl( AV27MateriaPrima))), !bGXsfl_43_Refreshing);
			AssignProp("", false, edtavMateriaprima_Internalname, "SrcSet", context.GetImageSrcSet( AV27MateriaPrima), true);
			edtavMateriaprima_Visible = 1;
			AssignProp("", false, edtavMateriaprima_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMateriaprima_Visible), 5, 0), !bGXsfl_43_Refreshing);
			// Only the "ADMI" profile key may pick a branch. Any other profile is pinned to the
			// branch returned by recuperausuario, and the dropdown is disabled so it cannot be
			// changed on the page.
			if ( StringUtil.StrCmp(AV25pPerfilClave, "ADMI") != 0 )
			{
				AV11SucursalId = AV26pSucursalId;
				AssignAttri("", false, "AV11SucursalId", StringUtil.LTrimStr( (decimal)(AV11SucursalId), 4, 0));
				dynavSucursalid.Enabled = 0;
				AssignProp("", false, dynavSucursalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavSucursalid.Enabled), 5, 0), true);
			}
		}
	}
}
