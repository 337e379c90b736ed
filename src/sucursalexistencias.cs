/*
 * Serves a web page that shows stock per product for a branch, and each stock row carries its own
 * grid of stock movements. A request goes through webExecute, which builds the dropdowns and,
 * outside Ajax call mode, hands rendering to the rwdmasterpage object. ExecuteStartEvent then
 * fills the lists once, runs the Start event and posted-value reading in STRUP1T0, and routes the
 * posted event in EVT1T2. Rendering goes through WB1T0, Refresh and RF1T2, and for each stock row
 * through sendrow_432 and sendrow_43260, which rebuilds Grid4Container and fills it from cursor 2
 * in RF1T6. The suffix fields sGXsfl_43_idx and sGXsfl_113_idx are shared by every step that names
 * per-row controls or reads them back, and the profile key loaded at Start decides whether the
 * branch can be chosen or stays pinned to the user's branch.
 */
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
		/// <summary>
		/// Clamps the branch and below-minimum selections against their dropdown items. RF1T2 and
		/// RF1T6 call it with gxdyncontrolsrefreshing raised, and before_start_formulas calls it
		/// right after loading the branch items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// Runs only when the dropdown has items. The stored branch id is passed through the
			// control's getValidValue and written back. The id is formatted with width 4, matching
			// a short of up to 9999.
			if ( ( dynavSucursalid.ItemCount > 0 ) )
			{
				// Example: id 12 goes out as Str "  12", is trimmed to "12", is checked by
				// getValidValue and is parsed back by Val to 12.
				AV11SucursalId = (short)(NumberUtil.Val( dynavSucursalid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11SucursalId), 4, 0))), "."));
				// LTrimStr sends the same number without padding, so the client sees "12".
				AssignAttri("", false, "AV11SucursalId", StringUtil.LTrimStr( (decimal)(AV11SucursalId), 4, 0));
			}
			// On Ajax requests, the selected value and the item list are pushed back to the client
			// control.
			if ( context.isAjaxRequest( ) )
			{
				dynavSucursalid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11SucursalId), 4, 0));
				AssignProp("", false, dynavSucursalid_Internalname, "Values", dynavSucursalid.ToJavascriptSource(), true);
			}
			// The items of this dropdown, set in init_web_controls, are "0", "1" and "2", so width
			// 1 holds each of them.
			if ( ( cmbavSinexistenciaminima.ItemCount > 0 ) )
			{
				// The below-minimum filter is a single digit, formatted with width 1.
				AV9SinExistenciaMinima = (short)(NumberUtil.Val( cmbavSinexistenciaminima.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0))), "."));
				// Str with width 1 gives "1" for 1, so this value needs no trimming, unlike the
				// branch id.
				AssignAttri("", false, "AV9SinExistenciaMinima", StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavSinexistenciaminima.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0));
				AssignProp("", false, cmbavSinexistenciaminima_Internalname, "Values", cmbavSinexistenciaminima.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// WB1T0 calls this right after StartGridControl43, while wbLoad is already set, so the
		/// nested WB1T0 calls within RF1T2 do not draw the form again.
		/// </summary>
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

		/// <summary>
		/// Shares its first steps with before_start_formulas. It runs at the start of RF1T2 and
		/// RF1T6, so each grid refresh disables the columns again.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The grid columns are display-only, so each is disabled both server side and on the
			// client.
			edtavGridsucursalid_Enabled = 0;
			// The last argument is the negation of bGXsfl_43_Refreshing, so it is true before the
			// first refresh and false once RF1T2 has raised the flag.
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

		/// <summary>
		/// Builds the stock grid in order. It resets the formulas and lists, rewinds the row suffix
		/// to 0001, sets the container's display properties and page size, and checks the dropdown
		/// values. It then runs E141T2 and WB1T0 unless a redirect or a user return stops it.
		/// </summary>
		protected void RF1T2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// In Ajax call mode the same container is used again, so its rows are cleared before
			// the rebuild.
			if ( isAjaxCallMode( ) )
			{
				Grid2Container.ClearRows();
			}
			// wbStart and wbEnd bracket the render with 43, the same number that names Grid2's
			// index fields nGXsfl_43_idx and nRC_GXsfl_43.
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
			// subGrid2_fnc_Recordsperpage returns -1, so the page size sent with the grid is -1.
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			// The Grid4 first-record value is computed here, in the Grid2 refresh, and goes out
			// both as a hidden field and as a Grid4 container property.
			if ( subGrid4_Islastpage != 0 )
			{
				// Both paging functions return -1 here, so this evaluates to -1 - (-1) = 0.
				GRID4_nFirstRecordOnPage = (long)(subGrid4_fnc_Recordcount( )-subGrid4_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRID4_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID4_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid4Container.AddObjectProperty("GRID4_nFirstRecordOnPage", GRID4_nFirstRecordOnPage);
			}
			// The flag is raised only for the length of this call and lowered right after it.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// When the response will redirect or nUserReturn is 1, the grid keeps its display
			// properties but E141T2 and WB1T0 are skipped.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_432( ) ;
				E141T2 ();
				wbEnd = 43;
				// WB1T0 sets wbLoad before it calls Refresh, so this nested call finds wbLoad true
				// and writes nothing. In Ajax call mode it writes nothing either.
				WB1T0( ) ;
			}
			bGXsfl_43_Refreshing = true;
		}

		/// <summary>
		/// Called by sendrow_43260 once the row's movement grid is built. The stock token is keyed
		/// by the row suffix, so row 0003 signs its stock under key "0003". The value is formatted
		/// with the same "ZZZ9" picture that the grid uses.
		/// </summary>
		protected void send_integrity_lvl_hashes1T2( )
		{
			// Signs each row's current stock, keyed by row index. This lets the server detect a
			// changed value on post-back.
			GxWebStd.gx_hidden_field( context, "gxhash_vEXISTENCIAACTUAL_"+sGXsfl_43_idx, GetSecureSignedToken( sGXsfl_43_idx, context.localUtil.Format( (decimal)(AV5ExistenciaActual), "ZZZ9"), context));
			// Also sends the profile key and product type, each with its signed token. The profile
			// key decides at Start whether the branch filter is locked.
			GxWebStd.gx_hidden_field( context, "vPPERFILCLAVE", StringUtil.RTrim( AV25pPerfilClave));
			// The profile key is signed after RTrim, the same trimming used for the plain field
			// above it, so both hold the same text.
			GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25pPerfilClave, "")), context));
			// This holds the current value of AV30GridProductoTipo. sendrow_432 also writes a
			// per-row copy under vGRIDPRODUCTOTIPO_ plus the suffix, which EVT1T2 reads back.
			GxWebStd.gx_hidden_field( context, "vGRIDPRODUCTOTIPO", AV30GridProductoTipo);
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30GridProductoTipo, "")), context));
		}

		/// <summary>
		/// Fills the movements grid of one stock row from cursor 2, filtered by AV16GridSucursalId
		/// and AV13GridProductoId. sendrow_43260 calls it right after StartGridControl113 creates a
		/// fresh container.
		/// </summary>
		protected void RF1T6( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				Grid4Container.ClearRows();
			}
			// 113 is the number that names the movements grid's index fields, as 43 does for the
			// stock grid.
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
					// Each fetch leaves the row in element 0 of the H001T4 buffers. It is copied
					// into the A fields that the Grid4.Load event and the row rendering read.
					A91SucursalMovimientoObservacione = H001T4_A91SucursalMovimientoObservacione[0];
					// The bool buffer travels with the observation column and is copied alongside
					// it.
					n91SucursalMovimientoObservacione = H001T4_n91SucursalMovimientoObservacione[0];
					A89SucursalMovimientoCantidad = H001T4_A89SucursalMovimientoCantidad[0];
					A88SucursalMovimientoTipo = H001T4_A88SucursalMovimientoTipo[0];
					A65SucursalMovimientoFecha = H001T4_A65SucursalMovimientoFecha[0];
					A87SucursalExistenciaMinimo = H001T4_A87SucursalExistenciaMinimo[0];
					// If the cursor returns no rows, these fields keep what they held before the
					// loop.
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

		/// <summary>
		/// Called for a movement row and keyed by the eight-character detail suffix. The first
		/// movement under stock row 2 is signed under "00010002".
		/// </summary>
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

		/// <summary>
		/// sendrow_43260 compares the next row index with this value. Any index from 1 up exceeds
		/// -1, so that comparison depends only on subGrid2_Islastpage.
		/// </summary>
		protected int subGrid2_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Grid4's four functions match Grid2's. RF1T6 copies Recordsperpage into Grid4's page
		/// size, and RF1T2 uses Recordcount and Recordsperpage for the Grid4 first record.
		/// </summary>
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

		/// <summary>
		/// Runs first in STRUP1T0 and again on Ajax requests through clear_multi_value_controls. It
		/// disables the six grid columns, fills the branch dropdown from cursor 1 and clamps the
		/// dropdown values.
		/// </summary>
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

		/// <summary>
		/// The order matters. The lists and formulas come first, then the Start event may pin the
		/// branch for a non-ADMI profile, and only then are posted values read, so the pinned
		/// branch can override the posted one.
		/// </summary>
		protected void STRUP1T0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E131T2 ();
			// wbGlbDoneStart is 0 while the Start event runs and 1 once it returns.
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				nRC_GXsfl_43 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_43"), ",", "."));
				// This value and the new-window and tooltip values below are the hidden fields
				// that SendCloseFormHiddens wrote. They are read back so they carry over to the
				// next render.
				subGrid2_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid2_Recordcount"), ",", "."));
				Innewwindow1_Width = cgiGet( "INNEWWINDOW1_Width");
				Innewwindow1_Height = cgiGet( "INNEWWINDOW1_Height");
				Innewwindow1_Target = cgiGet( "INNEWWINDOW1_Target");
				Innewwindow1_Left = cgiGet( "INNEWWINDOW1_Left");
				edtavSolicitarprod_Tooltiptext = cgiGet( "vSOLICITARPROD_Tooltiptext");
				dynavSucursalid.Name = dynavSucursalid_Internalname;
				dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
				// The posted text is parsed with Val and cast to short before the profile check
				// below.
				AV11SucursalId = (short)(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."));
				// Profiles other than ADMI keep the branch that the start event fixed, whatever was posted.
				if ( StringUtil.StrCmp(AV25pPerfilClave, "ADMI") != 0 )
				{
					AV11SucursalId = AV26pSucursalId;
				}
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
					// In range, the posted text converts directly: "250" becomes 250.
					AV6ProductoId = (short)(context.localUtil.CToN( cgiGet( edtavProductoid_Internalname), ",", "."));
					AssignAttri("", false, "AV6ProductoId", StringUtil.LTrimStr( (decimal)(AV6ProductoId), 4, 0));
				}
				// The product name is taken as posted, with no range or length check here.
				AV7ProductoNombre = cgiGet( edtavProductonombre_Internalname);
				AssignAttri("", false, "AV7ProductoNombre", AV7ProductoNombre);
				cmbavSinexistenciaminima.Name = cmbavSinexistenciaminima_Internalname;
				cmbavSinexistenciaminima.CurrentValue = cgiGet( cmbavSinexistenciaminima_Internalname);
				// The filter arrives as "0", "1" or "2" from the dropdown and is parsed the same
				// way as the branch id.
				AV9SinExistenciaMinima = (short)(NumberUtil.Val( cgiGet( cmbavSinexistenciaminima_Internalname), "."));
				AssignAttri("", false, "AV9SinExistenciaMinima", StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0));
				// The session key is recovered by decrypting the GX_SESSION_ID cookie with the
				// server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// A GET reads no posted values. dynload_actions runs instead and has an empty
				// body.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event, without the formulas or the posted-value reading of STRUP1T0.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E131T2 ();
			// E131T2 clears returnInSub as it begins, so the flag checked here reflects this run
			// of the event.
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the user's data and sets up the raw-material image. For any profile key other than
		/// ADMI, it also pins and locks the branch filter.
		/// </summary>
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
			// The image is looked up by its identifier and the current theme. The resulting path
			// is turned into a relative URL below.
			AV27MateriaPrima = (String)(context.GetImagePath( "180b918f-90f7-4dba-b7e4-f07cb7a9d91a", "", context.GetTheme( )));
			// The bitmap falls back to AV33Materiaprima_GXI only when AV27MateriaPrima is empty.
			// It is assigned again after AV33Materiaprima_GXI is computed, so the second
			// assignment uses the current fallback.
			AssignProp("", false, edtavMateriaprima_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27MateriaPrima)) ? AV33Materiaprima_GXI : context.convertURL( context.PathToRelativeUrl( AV27MateriaPrima))), !bGXsfl_43_Refreshing);
			AssignProp("", false, edtavMateriaprima_Internalname, "SrcSet", context.GetImageSrcSet( AV27MateriaPrima), true);
			AV33Materiaprima_GXI = GXDbFile.PathToUrl( context.GetImagePath( "180b918f-90f7-4dba-b7e4-f07cb7a9d91a", "", context.GetTheme( )), null);
			AssignProp("", false, edtavMateriaprima_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27MateriaPrima)) ? AV33Materiaprima_GXI : context.convertURL( context.PathToRelativeUrl( AV27MateriaPrima))), !bGXsfl_43_Refreshing);
			AssignProp("", false, edtavMateriaprima_Internalname, "SrcSet", context.GetImageSrcSet( AV27MateriaPrima), true);
			// A visible value of 1 is sent as the text "1" through LTrimStr with width 5.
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

		/// <summary>
		/// Serves a standalone request: it builds its own context, loads the data stores, marks
		/// itself IsMain and sets the default theme.
		/// </summary>
		public sucursalexistencias( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context: IsMain stays false and no theme is set.
		/// </summary>
		public sucursalexistencias( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// Clears isStatic before running the web request.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			dynavSucursalid = new GXCombobox();
			cmbavSinexistenciaminima = new GXCombobox();
			cmbSucursalMovimientoTipo = new GXCombobox();
		}

		/// <summary>
		/// The combo objects are created before initialize and INITWEB, because init_web_controls
		/// and the render methods use them.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// In Ajax call mode the master page is not loaded. cleanup runs on both paths.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is created by class name with this page's context, and
				// setDataArea makes this page its content before the master page runs.
				MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// The page takes no parameters. A GET is kept as the way back for the pages that its
		/// events open.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>The start of every request: the lists of the page, the Start event, the posted values and the posted event.</summary>
		public override short ExecuteStartEvent( )
		{
			// PA1T2 sets up the lists, once per instance.
			PA1T2( ) ;
			// The return value is 1 for an Ajax call and 0 otherwise, and only 0 runs WS1T2 here.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
			if ( gxajaxcallmode == 0 )
			{
				WS1T2( ) ;
			}
			return gxajaxcallmode ;
		}

		protected void PA1T2( )
		{
			// nDonePA is 0 on a fresh instance and 1 after the first call, so a second call leaves
			// the lists as they are.
			if ( nDonePA == 0 )
			{
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// START1T2 runs before EVT1T2, so the Start event's branch lock and the posted values are
		/// in place when an event handler runs.
		/// </summary>
		protected void WS1T2( )
		{
			START1T2( ) ;
			EVT1T2( ) ;
		}

		/// <summary>A wrapped response (getresponse) holds the page's content and the values that its form keeps.</summary>
		protected void WE1T2( )
		{
			// Only a wrapped response renders the content and the form hiddens here.
			if ( nGXWrapped == 1 )
			{
				RenderHtmlContent( ) ;
				SendCloseFormHiddens( ) ;
			}
		}

		/// <summary>
		/// Clearing wbLoad lets the next WB1T0 call draw the form.
		/// </summary>
		protected void START1T2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			STRUP1T0( ) ;
		}

		/// <summary>
		/// The event of a posted form. A control of a stock row comes as E, the event, a dot and the
		/// row's suffix, whose last four digits are the stock row; its branch, product and product
		/// type are read back before the event runs. Enter only posts the filters, with which the grid loads again.
		/// </summary>
		protected void EVT1T2( )
		{
			// A bad product number in STRUP1T0 sets wbErr, so that post runs no event at all.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ! wbErr )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// StringUtil.Substring counts from 1, so this takes the first character.
				sEvtType = StringUtil.Substring( sEvt, 1, 1);
				// Example: "EVMATERIAPRIMA.CLICK.0003" starts with E and has its last dot at
				// zero-based index 20. EvtRowId becomes "0003", sEvt becomes "VMATERIAPRIMA.CLICK"
				// and the row index becomes 3.
				if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( sEvt.LastIndexOf(".") > 0 ) )
				{
					EvtRowId = StringUtil.Substring( sEvt, sEvt.LastIndexOf(".")+2, StringUtil.Len( sEvt));
					sEvt = StringUtil.Substring( sEvt, 2, sEvt.LastIndexOf(".")-1);
					// Only the last four characters are parsed, so a detail suffix such as
					// "00010003" also resolves to stock row 3.
					nGXsfl_43_idx = (int)(NumberUtil.Val( StringUtil.Substring( EvtRowId, StringUtil.Len( EvtRowId)-3, 4), "."));
					sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
					SubsflControlProps_432( ) ;
					// These read the controls of the chosen row, whose names carry the suffix set
					// just above.
					AV16GridSucursalId = (short)(context.localUtil.CToN( cgiGet( edtavGridsucursalid_Internalname), ",", "."));
					AV13GridProductoId = (short)(context.localUtil.CToN( cgiGet( edtavGridproductoid_Internalname), ",", "."));
					// The type is the per-row hidden field that sendrow_432 wrote for the same
					// suffix.
					AV30GridProductoTipo = cgiGet( "vGRIDPRODUCTOTIPO_"+sGXsfl_43_idx);
				}
				// An event name that matches none of these branches leaves context.wbHandled
				// unchanged and runs nothing.
				if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
				{
					context.wbHandled = 1;
					GXEnter( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "'AGREGAREXISTENCIA'") == 0 )
				{
					context.wbHandled = 1;
					E121T2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'AGREGARMOVIMIENTO'") == 0 )
				{
					context.wbHandled = 1;
					E151T2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'MODIFICAREXISTENCIAMINIMA'") == 0 )
				{
					context.wbHandled = 1;
					E161T2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'SOLICITARMERCANCIA'") == 0 )
				{
					context.wbHandled = 1;
					E191T2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "VMATERIAPRIMA.CLICK") == 0 )
				{
					context.wbHandled = 1;
					E181T2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'ACTUALIZARREGISTRO'") == 0 )
				{
					context.wbHandled = 1;
					E211T2 ();
				}
			}
		}

		/// <summary>
		/// Runs only the event routing, without the START1T2 step that WS1T2 runs first.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT1T2( ) ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// The form posts back to sucursalexistencias.aspx. The three empty hidden fields written
		/// last are what EVT1T2 reads as the event name, grid and row.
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
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			// The body colours come from the form's back and text colours.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("sucursalexistencias.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// With an empty Form.Class the div's classes are "gx-ct-body form-horizontal Form-fx".
			// Otherwise the form class is used with "-fx" appended.
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			WB1T0( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			// STRUP1T0 points GX_FocusControl at the product field when its number is out of
			// range, and the value is written after the other hiddens.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>The values that the page reads back on its posts (STRUP1T0).</summary>
		protected void SendCloseFormHiddens( )
		{
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_43", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_43_idx-1), 8, 0, ",", "")));
			// subGrid2_Recordcount goes out with width 5 and is read back in STRUP1T0 on the next
			// post.
			GxWebStd.gx_hidden_field( context, "subGrid2_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Recordcount), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Width", StringUtil.RTrim( Innewwindow1_Width));
			GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Height", StringUtil.RTrim( Innewwindow1_Height));
			GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Target", StringUtil.RTrim( Innewwindow1_Target));
			GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Left", StringUtil.RTrim( Innewwindow1_Left));
			GxWebStd.gx_hidden_field( context, "vSOLICITARPROD_Tooltiptext", StringUtil.RTrim( edtavSolicitarprod_Tooltiptext));
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// This is the same link that RenderHtmlOpenForm uses as the form's post target.
			return formatLink("sucursalexistencias.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "SucursalExistencias" ;
		}

		public override string GetPgmdesc( )
		{
			return "Sucursal Existencias" ;
		}

		/// <summary>
		/// The form: the title, the filters (the branch, which only the ADMI profile may change,
		/// a product's number and name, and the stock against its minimum), the buttons and the
		/// branch's stock. It is drawn once, from its top; the grids that load within it call it
		/// again as they go, and are drawn with the stock.
		/// </summary>
		protected void WB1T0( )
		{
			// The guard makes the form draw once per request. The first call sets wbLoad, so
			// nested calls from RF1T2, RF1T6 and sendrow_432 return at once, and in Ajax call mode
			// nothing is drawn here.
			if ( ! wbLoad && ! isAjaxCallMode( ) )
			{
				wbLoad = true;
				GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
				GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Sucursal Existencias", 1, "Title");
				GxWebStd.gx_div_start( context, divTable1_Internalname, 1, "Table");
				GxWebStd.gx_div_start( context, "", 1, "form-group");
				GxWebStd.gx_label_element( context, dynavSucursalid_Internalname, "Sucursal", "Label");
				// The branch dropdown's Enabled is 0 when E131T2 locked it for a non-ADMI profile.
				GxWebStd.gx_combobox_ctrl1( context, dynavSucursalid, dynavSucursalid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV11SucursalId), 4, 0)), 1, dynavSucursalid.Enabled);
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_start( context, "", 1, "form-group");
				GxWebStd.gx_label_element( context, edtavProductoid_Internalname, "No. Producto", "Label");
				// The product field uses the "ZZZ9" picture and takes at most 4 characters, which
				// fits the 0 to 9999 check in STRUP1T0.
				GxWebStd.gx_single_line_edit( context, edtavProductoid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6ProductoId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6ProductoId), "ZZZ9")), 1, edtavProductoid_Enabled, "text", 4);
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_start( context, "", 1, "form-group");
				GxWebStd.gx_label_element( context, edtavProductonombre_Internalname, "Nombre", "Label");
				// The product name field accepts up to 200 characters and is posted back as typed.
				GxWebStd.gx_single_line_edit( context, edtavProductonombre_Internalname, StringUtil.RTrim( AV7ProductoNombre), "", 1, edtavProductonombre_Enabled, "text", 200);
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_start( context, "", 1, "form-group");
				GxWebStd.gx_label_element( context, cmbavSinexistenciaminima_Internalname, "Existencia", "Label");
				GxWebStd.gx_combobox_ctrl1( context, cmbavSinexistenciaminima, cmbavSinexistenciaminima_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV9SinExistenciaMinima), 1, 0)), 1, cmbavSinexistenciaminima.Enabled);
				GxWebStd.gx_div_end( context);
				// "Buscar" posts ENTER, which EVT1T2 routes to GXEnter. The second button posts
				// 'AGREGAREXISTENCIA', which is routed to E121T2.
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Buscar", "ENTER", 1, 1, "BtnEnter");
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "Agregar Existencia", "'AGREGAREXISTENCIA'", 1, 1, "Button");
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_start( context, divGridtable_Internalname, 1, "Table");
				/*  Grid Control  */
				StartGridControl43( ) ;
				Refresh( ) ;
				context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid2", Grid2Container, subGrid2_Internalname);
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_end( context);
			}
		}

		/// <summary>
		/// Unlike StartGridControl113, this works on the existing Grid2Container instead of
		/// creating one, which is why RF1T2 clears its rows in Ajax call mode.
		/// </summary>
		protected void StartGridControl43( )
		{
			Grid2Container.SetIsFreestyle(true);
			Grid2Container.SetWrapped(nGXWrapped);
			Grid2Container.AddObjectProperty("Header", subGrid2_Header);
		}

		/// <summary>
		/// The movements of a stock row: each row of the stock has its own, loaded from its branch
		/// and product, so each starts empty with the row.
		/// </summary>
		protected void StartGridControl113( )
		{
			Grid4Container = new GXWebGrid( context);
			Grid4Container.SetIsFreestyle(true);
			Grid4Container.SetWrapped(nGXWrapped);
			Grid4Container.AddObjectProperty("Header", subGrid4_Header);
		}

		/// <summary>
		/// The page-level values that travel signed: the profile key, which decides who may edit a
		/// movement, and the product type that raw-material usage is checked against.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "vPPERFILCLAVE", StringUtil.RTrim( AV25pPerfilClave));
			GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25pPerfilClave, "")), context));
			GxWebStd.gx_hidden_field( context, "vGRIDPRODUCTOTIPO", AV30GridProductoTipo);
			GxWebStd.gx_hidden_field( context, "gxhash_vGRIDPRODUCTOTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30GridProductoTipo, "")), context));
		}

		/// <summary>The footer's hashes are for the full-AJAX client, which is not served; the page's signed values went with send_integrity_hashes.</summary>
		protected void send_integrity_footer_hashes( )
		{
		}

		/// <summary>
		/// The lists of the page: the branches, the stock against its minimum (every product, those
		/// at or below it, those above it) and the movement types of the movements grid.
		/// </summary>
		protected void init_web_controls( )
		{
			dynavSucursalid.Name = "vSUCURSALID";
			dynavSucursalid.WebTags = "";
			cmbavSinexistenciaminima.Name = "vSINEXISTENCIAMINIMA";
			cmbavSinexistenciaminima.WebTags = "";
			cmbavSinexistenciaminima.addItem("0", "Todos", 0);
			cmbavSinexistenciaminima.addItem("1", "Sin existencia minima", 0);
			cmbavSinexistenciaminima.addItem("2", "Con existencia minima", 0);
			// The movement-type dropdown is named with the detail suffix as it stands when PA1T2
			// runs. With the suffix at its field default of "0001", the name is
			// "SUCURSALMOVIMIENTOTIPO_0001".
			GXCCtl = "SUCURSALMOVIMIENTOTIPO_" + sGXsfl_113_idx;
			cmbSucursalMovimientoTipo.Name = GXCCtl;
			cmbSucursalMovimientoTipo.WebTags = "";
			// The stored movement codes are "E" and "S".
			cmbSucursalMovimientoTipo.addItem("E", "Entrada", 0);
			cmbSucursalMovimientoTipo.addItem("S", "Salida", 0);
		}

		/// <summary>The branch list: every branch by name.</summary>
		protected void GXVvSUCURSALID_html1T2( )
		{
			/* Using cursor H001T3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Each fetched branch becomes an item whose value is its id without padding: 5
				// gives "5", the same form that fix_multi_value_controls passes to getValidValue.
				dynavSucursalid.addItem(StringUtil.LTrimStr( (decimal)(H001T3_A11SucursalId[0]), 4, 0), StringUtil.RTrim( H001T3_A12SucursalNombre[0]), 0);
				pr_default.readNext(1);
			}
			// Closing cursor 1 lets a later call, such as an Ajax request through
			// clear_multi_value_controls, open it again.
			pr_default.close(1);
		}

		/// <summary>No list of the page depends on another value of it, so there is nothing to load again when a value changes.</summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>An Ajax request fills the lists from the database again before they are checked.</summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				// This also disables the grid columns and reloads the branch items before the
				// dropdown values are clamped.
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// The start of a stock row: its branch, the request and raw-material actions, and the
		/// captions over its product. The row goes on in sendrow_43230.
		/// </summary>
		protected void sendrow_432( )
		{
			SubsflControlProps_432( ) ;
			// WB1T0 is called before each row and draws nothing once wbLoad is set.
			WB1T0( ) ;
			Grid2Row = GXWebRow.GetNew(context,Grid2Container);
			// Written per row so that EVT1T2 can read the row's product type back from
			// vGRIDPRODUCTOTIPO_ plus the suffix when one of the row's events is posted.
			GxWebStd.gx_hidden_field( context, "vGRIDPRODUCTOTIPO_"+sGXsfl_43_idx, StringUtil.RTrim( AV30GridProductoTipo));
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Table","start","top"," data-gx-smarttable ","","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavGridsucursalid_Internalname,"Sucursal:","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			ROClassString = "Attribute";
			// The branch id is shown through the "ZZZ9" picture, in a column that the formulas
			// keep disabled.
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridsucursalid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16GridSucursalId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16GridSucursalId), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavGridsucursalid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)edtavGridsucursalid_Visible,(int)edtavGridsucursalid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)43,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridsucursalnombre_Internalname,StringUtil.RTrim( AV17GridSucursalNombre),"","","'',false,''","","","","",edtavGridsucursalnombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)edtavGridsucursalnombre_Visible,(int)edtavGridsucursalnombre_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)200,(short)0,(short)0,(short)43,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			ClassString = "Image";
			StyleString = "";
			// The request icon and its tooltip are what S113 left for this row; the tooltip is what
			// the request event decides by.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21SolicitarProd)) ? AV37Solicitarprod_GXI : context.PathToRelativeUrl( AV21SolicitarProd));
			// A click posts "E'SOLICITARMERCANCIA'." plus the suffix, which EVT1T2 splits and
			// routes to E191T2. The quotes are escaped because the event name sits inside a
			// JavaScript string.
			Grid2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavSolicitarprod_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)edtavSolicitarprod_Visible,(short)edtavSolicitarprod_Enabled,"",edtavSolicitarprod_Tooltiptext,(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,(String)edtavSolicitarprod_Jsonclick,"'',false,'"+"E\\'SOLICITARMERCANCIA\\'."+sGXsfl_43_idx+"'",(String)StyleString,(String)ClassString,"","","","",(String)(" data-gx-image "),"","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV27MateriaPrima)) ? AV33Materiaprima_GXI : context.PathToRelativeUrl( AV27MateriaPrima));
			// A click posts "EVMATERIAPRIMA.CLICK." plus the suffix, which EVT1T2 routes to E181T2
			// for that row.
			Grid2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavMateriaprima_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)edtavMateriaprima_Visible,(short)edtavMateriaprima_Enabled,"","Materia Prima",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,(String)edtavMateriaprima_Jsonclick,"'',false,'"+"EVMATERIAPRIMA.CLICK."+sGXsfl_43_idx+"'",(String)StyleString,(String)ClassString,"","","","",(String)(" data-gx-image "),"","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock5_Internalname,lblTextblock5_Caption,"","",lblTextblock5_Jsonclick,"'',false,''","","Label",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock4_Internalname,lblTextblock4_Caption,"","",lblTextblock4_Jsonclick,"'',false,''","","Label",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			sendrow_43230( ) ;
		}

		/// <summary>
		/// The end of a stock row: its movements, loaded for its branch and product, then the row
		/// joins the grid and the next row takes its suffix.
		/// </summary>
		protected void sendrow_43260( )
		{
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			// Each stock row gets a new movements container, filled by RF1T6 with the row's branch
			// and product and then embedded in the row as a grid column.
			StartGridControl113( ) ;
			RF1T6( ) ;
			Grid2Row.AddColumnProperties("grid", 1, isAjaxCallMode( ), new Object[] {Grid4Container, (String)(subGrid4_Internalname)});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			// The stock row's hashes follow its movements, and the row is added to the grid after
			// them.
			send_integrity_lvl_hashes1T2( ) ;
			Grid2Container.AddRow(Grid2Row);
			// When subGrid2_Islastpage is 1 the index goes back to 1, since any next index exceeds
			// -1. Otherwise it steps on, for example from 3 to 4, and the suffix becomes "0004".
			nGXsfl_43_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_43_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_43_idx+1);
			sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
			SubsflControlProps_432( ) ;
		}

		/// <summary>
		/// The names of the page's own controls; the controls of the grids' rows take theirs, with
		/// the row's suffix, as each row is sent.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTitletext_Internalname = "TITLETEXT";
			dynavSucursalid_Internalname = "vSUCURSALID";
			edtavProductoid_Internalname = "vPRODUCTOID";
			edtavProductonombre_Internalname = "vPRODUCTONOMBRE";
			cmbavSinexistenciaminima_Internalname = "vSINEXISTENCIAMINIMA";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			divTable1_Internalname = "TABLE1";
			divGrid4table1_Internalname = "GRID4TABLE1";
			divTable2_Internalname = "TABLE2";
			divGridtable_Internalname = "GRIDTABLE";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			subGrid2_Internalname = "GRID2";
		}

		private short nGotPars ;
		private short nGXWrapped ;
		private short gxajaxcallmode ;
		/// <summary>
		/// 0 until PA1T2 has set up the lists, then 1 for the rest of the instance.
		/// </summary>
		private short nDonePA ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// The branch filter. STRUP1T0 replaces the posted value with AV26pSucursalId for any
		/// profile key other than ADMI.
		/// </summary>
		private short AV11SucursalId ;
		/// <summary>
		/// The product filter, kept within 0 to 9999 by STRUP1T0, which stores 0 on a bad number.
		/// </summary>
		private short AV6ProductoId ;
		private short AV9SinExistenciaMinima ;
		private short AV5ExistenciaActual ;
		private short AV13GridProductoId ;
		private short AV15GridSucursalExistenciaMinimo ;
		/// <summary>
		/// The current stock row's branch, which, with AV13GridProductoId, EVT1T2 reads back and
		/// RF1T6 passes to cursor 2.
		/// </summary>
		private short AV16GridSucursalId ;
		private short AV24pPerfilId ;
		private short AV26pSucursalId ;
		private short GXt_int2 ;
		private short A11SucursalId ;
		private short A8ProductoId ;
		private short A87SucursalExistenciaMinimo ;
		private short A89SucursalMovimientoCantidad ;
		private short subGrid2_Allowcollapsing ;
		private short subGrid2_Backcolorstyle ;
		private short subGrid4_Allowcollapsing ;
		private short subGrid4_Backcolorstyle ;
		private short subGrid4_Backstyle ;
		private short subGrid4_Collapsed ;
		private short edtavExistenciaactual_Fontbold ;
		/// <summary>
		/// The stock row count posted back from the previous render.
		/// </summary>
		private int nRC_GXsfl_43 ;
		private int subGrid2_Recordcount ;
		/// <summary>
		/// When this is 1, sendrow_43260 restarts the stock row index at 1 after each row.
		/// </summary>
		private int subGrid2_Islastpage ;
		private int subGrid4_Islastpage ;
		private int subGrid4_Backcolor ;
		private int subGrid4_Allbackcolor ;
		private int idxLst ;
		private int AV22NotaId ;
		private int GXt_int1 ;
		private int edtavGridsucursalid_Enabled ;
		private int edtavGridsucursalid_Visible ;
		private int edtavGridsucursalnombre_Enabled ;
		private int edtavGridsucursalnombre_Visible ;
		private int edtavGridproductoid_Enabled ;
		private int edtavGridproductoid_Visible ;
		private int edtavGridproductonombre_Enabled ;
		private int edtavGridproductonombre_Visible ;
		private int edtavExistenciaactual_Enabled ;
		private int edtavExistenciaactual_Visible ;
		private int edtavExistenciaactual_Forecolor ;
		private int edtavGridsucursalexistenciaminimo_Enabled ;
		private int edtavGridsucursalexistenciaminimo_Visible ;
		private int edtavSolicitarprod_Enabled ;
		private int edtavSolicitarprod_Visible ;
		private int edtavMateriaprima_Enabled ;
		private int edtavMateriaprima_Visible ;
		private int edtavProductoid_Enabled ;
		private int edtavProductonombre_Enabled ;
		private int edtavFechahora_Enabled ;
		private int edtavFechahora_Visible ;
		private int imgImage1_Enabled ;
		private int imgImage1_Visible ;
		private int imgImage2_Enabled ;
		private int imgImage2_Visible ;
		private long GRID4_nFirstRecordOnPage ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// The session key, decrypted from the GX_SESSION_ID cookie on each POST.
		/// </summary>
		private string GXKey ;
		/// <summary>
		/// The control to focus, sent as a hidden field when the form closes.
		/// </summary>
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXCCtl ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string ROClassString ;
		private string sImgUrl ;
		private string gxwrpcisep ;
		private string scmdbuf ;
		private string l9ProductoNombre ;
		private string lV7ProductoNombre ;
		private string Innewwindow1_Width ;
		private string Innewwindow1_Height ;
		private string Innewwindow1_Target ;
		private string Innewwindow1_Left ;
		private string AV7ProductoNombre ;
		private string AV14GridProductoNombre ;
		private string AV17GridSucursalNombre ;
		private string AV21SolicitarProd ;
		private string AV23pUsuarioId ;
		/// <summary>
		/// The profile key from recuperausuario. Only "ADMI" may change the branch.
		/// </summary>
		private string AV25pPerfilClave ;
		private string AV27MateriaPrima ;
		private string AV30GridProductoTipo ;
		private string AV33Materiaprima_GXI ;
		private string AV37Solicitarprod_GXI ;
		private string GXt_char3 ;
		private string A9ProductoNombre ;
		private string A12SucursalNombre ;
		private string A82ProductoTipo ;
		private string A88SucursalMovimientoTipo ;
		private string A91SucursalMovimientoObservacione ;
		private string divMaintable_Internalname ;
		private string divTable1_Internalname ;
		private string divGridtable_Internalname ;
		private string divGrid4table1_Internalname ;
		private string divTable2_Internalname ;
		private string lblTitletext_Internalname ;
		private string lblTitletext_Jsonclick ;
		private string dynavSucursalid_Internalname ;
		private string dynavSucursalid_Jsonclick ;
		private string edtavProductoid_Internalname ;
		private string edtavProductoid_Jsonclick ;
		private string edtavProductonombre_Internalname ;
		private string edtavProductonombre_Jsonclick ;
		private string cmbavSinexistenciaminima_Internalname ;
		private string cmbavSinexistenciaminima_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string subGrid2_Internalname ;
		private string subGrid2_Class ;
		private string subGrid2_Linesclass ;
		private string subGrid2_Header ;
		private string subGrid4_Internalname ;
		private string subGrid4_Class ;
		private string subGrid4_Linesclass ;
		private string subGrid4_Header ;
		private string edtavGridsucursalid_Internalname ;
		private string edtavGridsucursalid_Jsonclick ;
		private string edtavGridsucursalnombre_Internalname ;
		private string edtavGridsucursalnombre_Jsonclick ;
		private string edtavSolicitarprod_Internalname ;
		private string edtavSolicitarprod_Jsonclick ;
		private string edtavSolicitarprod_Tooltiptext ;
		private string edtavMateriaprima_Internalname ;
		private string edtavMateriaprima_Jsonclick ;
		private string edtavGridproductoid_Internalname ;
		private string edtavGridproductoid_Jsonclick ;
		private string edtavGridproductonombre_Internalname ;
		private string edtavExistenciaactual_Internalname ;
		private string edtavExistenciaactual_Jsonclick ;
		private string edtavGridsucursalexistenciaminimo_Internalname ;
		private string edtavGridsucursalexistenciaminimo_Jsonclick ;
		private string imgImage2_Internalname ;
		private string imgImage2_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock1_Caption ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock2_Caption ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock3_Caption ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblock4_Caption ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTextblock5_Caption ;
		private string edtavFechahora_Internalname ;
		private string edtavFechahora_Jsonclick ;
		private string edtSucursalMovimientoFecha_Internalname ;
		private string edtSucursalMovimientoFecha_Jsonclick ;
		private string cmbSucursalMovimientoTipo_Internalname ;
		private string cmbSucursalMovimientoTipo_Jsonclick ;
		private string edtSucursalMovimientoCantidad_Internalname ;
		private string edtSucursalMovimientoCantidad_Jsonclick ;
		private string edtSucursalMovimientoObservacione_Internalname ;
		private string imgImage1_Internalname ;
		private string imgImage1_Jsonclick ;
		private DateTime AV28SucursalMovimientoFecha ;
		private DateTime AV29FechaHora ;
		private DateTime A65SucursalMovimientoFecha ;
		/// <summary>
		/// Set by WB1T0 on its first draw and cleared by START1T2.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Set on a bad product number, which stops EVT1T2 from routing any event.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool gxdyncontrolsrefreshing ;
		private bool AV20PuedeHacerPedido ;
		private bool n91SucursalMovimientoObservacione ;
		private GXWebForm Form ;
		private GXCombobox dynavSucursalid ;
		private GXCombobox cmbavSinexistenciaminima ;
		private GXCombobox cmbSucursalMovimientoTipo ;
		private GXUserControl ucInnewwindow1 ;
		private GXWebGrid Grid2Container ;
		private GXWebGrid Grid4Container ;
		private GXWebRow Grid2Row ;
		private GXWebRow Grid4Row ;
		private GXWebColumn Grid2Column ;
		private GXWebColumn Grid4Column ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor 1 lists the branches and cursor 2 lists one stock row's movements.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] H001T2_A9ProductoNombre ;
		/// <summary>
		/// Each fetch leaves the current row of the cursor in element 0 of these buffers.
		/// </summary>
		private short[] H001T3_A11SucursalId ;
		private string[] H001T3_A12SucursalNombre ;
		private string[] H001T4_A91SucursalMovimientoObservacione ;
		private bool[] H001T4_n91SucursalMovimientoObservacione ;
		private short[] H001T4_A89SucursalMovimientoCantidad ;
		private string[] H001T4_A88SucursalMovimientoTipo ;
		private DateTime[] H001T4_A65SucursalMovimientoFecha ;
		private short[] H001T4_A87SucursalExistenciaMinimo ;
		private short[] H001T4_A11SucursalId ;
		private short[] H001T4_A8ProductoId ;
		private string[] H001T5_A9ProductoNombre ;
		private short[] H001T5_A8ProductoId ;
		private short[] H001T5_A11SucursalId ;
		private string[] H001T5_A12SucursalNombre ;
		private string[] H001T5_A82ProductoTipo ;
		private short[] H001T5_A87SucursalExistenciaMinimo ;
		private string[] H001T6_A9ProductoNombre ;
		private short[] H001T6_A8ProductoId ;
		private short[] H001T6_A11SucursalId ;
		private short[] H001T6_A87SucursalExistenciaMinimo ;
		private string[] H001T6_A12SucursalNombre ;
		private string[] H001T7_A9ProductoNombre ;
		private short[] H001T7_A8ProductoId ;
		private short[] H001T7_A11SucursalId ;
		private short[] H001T7_A87SucursalExistenciaMinimo ;
		private string[] H001T7_A12SucursalNombre ;
		/// <summary>
		/// The current row indexes of the stock and movements grids, each starting at 1.
		/// </summary>
		private int nGXsfl_43_idx=1 ;
		private int nGXsfl_113_idx=1 ;
		/// <summary>
		/// The padded forms of the indexes. The movements suffix also carries the stock suffix
		/// after its own four digits.
		/// </summary>
		private string sGXsfl_43_idx="0001" ;
		private string sGXsfl_113_idx="0001" ;
		private string sGXsfl_43_fel_idx="0001" ;
		private string sGXsfl_113_fel_idx="0001" ;
		private bool bGXsfl_43_Refreshing=false ;
		private bool bGXsfl_113_Refreshing=false ;
	}
}
