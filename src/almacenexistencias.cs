/*
 * Shows warehouse stock as a web page: a filter form (warehouse, product number and name,
 * minimum-stock choice, type) sits above a stock grid, Grid2, and each stock row carries its own
 * movements grid, Grid4, read from cursor 2 for that row's warehouse and product. A request goes
 * through ExecuteStartEvent. That calls PA3X2 and, outside AJAX calls, START3X2, which runs the
 * Start event and reads the posted filters, and then EVT3X2, which runs the posted event.
 * RenderHtmlContent then refreshes through WE3X2, Refresh and RF3X2. Rows are built in the shared
 * Grid2Row by sendrow_572, sendrow_57230 and sendrow_57260, driven by the row index fields. Hidden
 * fields and signed tokens carry the row count and key values to the next post, where STRUP3X0
 * reads them back.
 */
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
using GeneXus.Metadata;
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
		/// Writes each page-level key value twice: once as plain text, and once as a token signed
		/// over its formatted text, so a changed value no longer matches its token. The format
		/// fixes the width: ZZZZZZZZ9 for the nine-digit warehouse id, ZZZ9 for the four-digit
		/// stock and product.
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

		/// <summary>
		/// On AJAX requests only, this rebuilds the warehouse list from cursor 1 and reapplies the
		/// before-start formulas. RF3X2 and RF3X6 call it at the start of every refresh, so an AJAX
		/// refresh lists the warehouses as they are now.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				GXVvPANTALLAALMACENID_html3X2( ) ;
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Brings each of the three filters back to a value its list accepts, and on AJAX requests
		/// sends each list with its chosen value to the browser. A list with no items leaves its
		/// variable untouched. The warehouse and minimum-stock values go through text and back: 0
		/// becomes "0", is checked against the list, then parsed again as a number.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( ( dynavPantallaalmacenid.ItemCount > 0 ) )
			{
				AV16PantallaAlmacenId = (int)(Math.Round(NumberUtil.Val( dynavPantallaalmacenid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				// CurrentValue is set first, so the list sent on the next line carries the
				// variable's value as its choice.
				dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
				AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
			}
			if ( ( cmbavSinexistenciaminima.ItemCount > 0 ) )
			{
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

		/// <summary>
		/// Signs the page keys, rebuilds the stock grid through RF3X2, and renews the session key
		/// that the signatures use only in full-AJAX mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF3X2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Makes the eight row fields of the stock grid read-only before any row is written. The
		/// last AssignProp argument is the negation of bGXsfl_57_Refreshing. On a request's first
		/// refresh it is still true, because RF3X2 raises the flag only after calling this.
		/// </summary>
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
		/// Refreshes the stock grid. It resets formulas and lists, empties the grid on an AJAX
		/// call, runs E203X2, points the row index at row 1, and sets the grid's look and page
		/// size. It then fixes the filters and, unless a redirect or a user return is pending, runs
		/// E163X2 and closes the grid through WB3X0 with wbEnd at 57.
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
			// Row numbering restarts at 1 on every refresh; the text form is padded to four
			// digits, "0001". SubsflControlProps_572 is called after every change of the index,
			// here as in EVT3X2 and sendrow_57260.
			nGXsfl_57_idx = 1;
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
			// subGrid2_fnc_Recordsperpage returns the fixed value -1, so the page size is -1.
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			if ( subGrid4_Islastpage != 0 )
			{
				// Both counters return -1, so the first record on the last page works out to -1 -
				// (-1) = 0.
				GRID4_nFirstRecordOnPage = subGrid4_fnc_Recordcount( )-subGrid4_fnc_Recordsperpage( );
				GxWebStd.gx_hidden_field( context, "GRID4_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID4_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid4Container.AddObjectProperty("GRID4_nFirstRecordOnPage", GRID4_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// A pending redirect, or nUserReturn at 1, skips loading and closing the grid; the
			// refresh flag below is set in either case.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_572( ) ;
				// WB3X0, reached with wbEnd 57, takes the row count from the index as E163X2
				// leaves it.
				E163X2 ();
				/* End function Refresh */
				wbEnd = 57;
				WB3X0( ) ;
			}
			bGXsfl_57_Refreshing = true;
		}

		/// <summary>
		/// For each stock row, signs the row's warehouse, stock and product under names suffixed by
		/// the row index, with the index as the token's prefix; row 3 gives
		/// gxhash_vGRIDALMACENID_0003. It also writes the product and the user's warehouse, profile
		/// and profile key in plain and signed form without a suffix, so each row repeats those
		/// same names.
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
		/// Fills the current stock row's movements grid. Its index text is the movement number in
		/// four digits followed by the stock row's text, so movement 1 of stock row 3 is
		/// "00010003". Cursor 2 opens with AV10GridAlmacenId and AV12GridProductoId as they stand,
		/// so these must already hold the current stock row's values. Each record is copied into
		/// the A fields and handed to E213X6 before the next is read, and the cursor is closed at
		/// the end.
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
				// Status 101 ends the loop; it is checked before the first record as well, so the
				// body may not run at all.
				while ( (pr_default.getStatus(2) != 101) )
				{
					// Element 0 of each buffer holds the record just read.
					A8ProductoId = H003X4_A8ProductoId[0];
					A103AlmacenId = H003X4_A103AlmacenId[0];
					A144AlmacenMovimientoCantidad = H003X4_A144AlmacenMovimientoCantidad[0];
					A143AlmacenMovimientoTipo = H003X4_A143AlmacenMovimientoTipo[0];
					A104AlmacenMovimientoFecha = H003X4_A104AlmacenMovimientoFecha[0];
					A146AlmacenExistenciaMinimo = H003X4_A146AlmacenExistenciaMinimo[0];
					/* Load values into the controls */
					A146AlmacenExistenciaMinimo = H003X4_A146AlmacenExistenciaMinimo[0];
					E213X6 ();
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* End function Refresh2 */
				wbEnd = 143;
				// WB3X0 acts only on wbEnd 57, so for 143 this call only keeps wbLoad true.
				WB3X0( ) ;
			}
			bGXsfl_143_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes3X6( )
		{
		}

		/// <summary>
		/// All eight grid counters below return the fixed value -1 rather than a count. RF3X2,
		/// RF3X6 and sendrow_57260 use it as the page size and in their row arithmetic.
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

		/// <summary>
		/// Applies the same read-only settings as initialize_formulas, then builds the warehouse
		/// list and brings the filters to values their lists accept. STRUP3X0 runs it before the
		/// Start event, and clear_multi_value_controls runs it again on AJAX requests.
		/// </summary>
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

		/// <summary>
		/// Runs the before-start formulas and the Start event, with wbGlbDoneStart at 0 while it
		/// runs and 1 after. On a POST it then reads back the stock row count, the record count and
		/// the filters. Posted values are read after Start, so they overwrite whatever Start set
		/// into the same variables. A GET only calls dynload_actions, which is empty.
		/// </summary>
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
				// Rol and product number must lie in 0..9999 to fit their four digits. A posted
				// 12000 adds the GXM_badnum message, moves focus to the field, zeroes the variable
				// and sets wbErr, and that makes EVT3X2 skip the posted event.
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
					AV21Rol = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRol_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV21Rol", StringUtil.LTrimStr( (decimal)(AV21Rol), 4, 0));
				}
				dynavPantallaalmacenid.Name = dynavPantallaalmacenid_Internalname;
				dynavPantallaalmacenid.CurrentValue = cgiGet( dynavPantallaalmacenid_Internalname);
				// The warehouse value is parsed with NumberUtil.Val and "." as the decimal sign,
				// with no range check like the two short fields get.
				AV16PantallaAlmacenId = (int)(Math.Round(NumberUtil.Val( cgiGet( dynavPantallaalmacenid_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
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
				// The session key comes from the GX_SESSION_ID cookie, decrypted with the server
				// key, the same way as in send_integrity_footer_hashes.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event alone, without the formulas and the posted values that STRUP3X0
		/// adds around it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E153X2 */
			E153X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The Start event. recuperausuario fills seven variables, and the page uses the last
		/// three: the user's warehouse, warehouse profile and profile key, each assigned and
		/// signed. Any profile key other than ADMI pins the filter to the user's warehouse,
		/// disables the warehouse list, copies the warehouse profile into Rol and hides TABLE3. The
		/// Rol field is hidden for every user.
		/// </summary>
		protected void E153X2( )
		{
			/* Start Routine */
			returnInSub = false;
			new recuperausuario(context ).execute( out  AV29pUsuarioId, out  AV27pPerfilId, out  AV26pPerfilClave, out  AV28pSucursalId, out  AV30pAlmacenId, out  AV31pAlmacenPerfilId, out  AV32pAlmacenPerfilClave) ;
			AssignAttri("", false, "AV30pAlmacenId", StringUtil.LTrimStr( (decimal)(AV30pAlmacenId), 9, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30pAlmacenId), "ZZZZZZZZ9"), context));
			AssignAttri("", false, "AV31pAlmacenPerfilId", StringUtil.LTrimStr( (decimal)(AV31pAlmacenPerfilId), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENPERFILID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31pAlmacenPerfilId), "ZZZ9"), context));
			AssignAttri("", false, "AV32pAlmacenPerfilClave", AV32pAlmacenPerfilClave);
			GxWebStd.gx_hidden_field( context, "gxhash_vPALMACENPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32pAlmacenPerfilClave, "")), context));
			// StrCmp compares the exact text, so only the key ADMI leaves the warehouse filter
			// open.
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
			edtavRol_Visible = 0;
			AssignProp("", false, edtavRol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRol_Visible), 5, 0), true);
		}

		/// <summary>
		/// Copies the stock row's warehouse into AV6AlmacenId, asks for an AJAX refresh, and
		/// resends the warehouse list with the filter's value as its choice.
		/// </summary>
		protected void E123X2( )
		{
			returnInSub = false;
			AV6AlmacenId = AV10GridAlmacenId;
			context.DoAjaxRefresh();
			dynavPantallaalmacenid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0));
			AssignProp("", false, dynavPantallaalmacenid_Internalname, "Values", dynavPantallaalmacenid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Used when the page is requested on its own: it makes its own context, loads the data
		/// stores, takes Default and sets the Carmine theme.
		/// </summary>
		public almacenexistencias( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another object runs this page: it shares that caller's context, sets no theme
		/// and is not the main object.
		/// </summary>
		public almacenexistencias( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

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
		/// The four lists are created before initialize runs, since the formulas, Start and the
		/// rendering all read or fill them.
		/// </summary>
		protected override void createObjects( )
		{
			dynavPantallaalmacenid = new GXCombobox();
			cmbavSinexistenciaminima = new GXCombobox();
			cmbavProductotipo = new GXCombobox();
			cmbAlmacenMovimientoTipo = new GXCombobox();
		}

		/// <summary>
		/// Outside AJAX calls, the master page rwdmasterpage is loaded by name, given this page as
		/// its data area and run; an AJAX call skips that step. cleanup runs in both cases.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
		}

		/// <summary>
		/// Once a request: the filters' lists; a page opened by GET is kept as the way back from the
		/// pages it calls.
		/// </summary>
		protected void PA3X2( )
		{
			if ( nDonePA == 0 )
			{
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = dynavPantallaalmacenid_Internalname;
				}
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Start and the filters come first, so EVT3X2 already sees wbErr from a bad number before
		/// it picks an event.
		/// </summary>
		protected void WS3X2( )
		{
			START3X2( ) ;
			EVT3X2( ) ;
		}

		/// <summary>The Start event and, on a post, the filters as the form sent them back.</summary>
		protected void START3X2( )
		{
			// Each request starts with the form not drawn, no grid opened or closed, and no error.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP3X0( ) ;
		}

		/// <summary>
		/// The event of the button pressed. An image of a stock row comes as E, the event, a dot and
		/// the row's suffix; its warehouse and product are read back before the event runs. Any
		/// other post (the refresh that Enter in a filter sends) only draws the page again, with its
		/// grids loaded for the filters posted.
		/// </summary>
		protected void EVT3X2( )
		{
			// An event runs only on a POST that has no pending redirect and no bad number.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ! wbErr )
			{
				sEvt = cgiGet( "_EventName");
				// Substring counts from 1, so this takes the first character.
				sEvtType = StringUtil.Substring( sEvt, 1, 1);
				if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( sEvt.LastIndexOf(".") > 0 ) )
				{
					// For E'AGREGAREXISTENCIA'.0003 the last dot is at index 20, so EvtRowId
					// becomes "0003" and sEvt becomes 'AGREGAREXISTENCIA' with its quotes. The
					// last four characters of EvtRowId give row 3.
					EvtRowId = StringUtil.Substring( sEvt, sEvt.LastIndexOf(".")+2, StringUtil.Len( sEvt));
					sEvt = StringUtil.Substring( sEvt, 2, sEvt.LastIndexOf(".")-1);
					nGXsfl_57_idx = (int)(NumberUtil.Val( StringUtil.Substring( EvtRowId, StringUtil.Len( EvtRowId)-3, 4), "."));
					sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
					SubsflControlProps_572( ) ;
					// The row's warehouse and product are read after SubsflControlProps_572, from
					// the fields that edtavGridalmacenid_Internalname and
					// edtavGridproductoid_Internalname name at that point.
					AV10GridAlmacenId = (int)(context.localUtil.CToN( cgiGet( edtavGridalmacenid_Internalname), ",", "."));
					AV12GridProductoId = (short)(context.localUtil.CToN( cgiGet( edtavGridproductoid_Internalname), ",", "."));
				}
				// Each matched event sets wbHandled to 1 before running. A name that matches no
				// branch, such as REFRESH from the Enter button, runs nothing here.
				if ( StringUtil.StrCmp(sEvt, "'AGREGAREXISTENCIA'") == 0 )
				{
					context.wbHandled = 1;
					/* Execute user event: 'DoAgregarexistencia' */
					E173X2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'AGREGARMOVIMIENTO'") == 0 )
				{
					context.wbHandled = 1;
					/* Execute user event: 'DoAgregarMovimiento' */
					E183X2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'MODIFICAREXISTENCIAMINIMA'") == 0 )
				{
					context.wbHandled = 1;
					/* Execute user event: 'DoEdition' */
					E193X2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'AGREGAALMACENEXISTENCIA'") == 0 )
				{
					context.wbHandled = 1;
					/* Execute user event: 'AgregaAlmacenExistencia' */
					E133X2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'REPORTEPORSURTIR'") == 0 )
				{
					context.wbHandled = 1;
					/* Execute user event: 'ReportePorSurtir' */
					E143X2 ();
				}
			}
		}

		/// <summary>The grids, loaded by the refresh, unless an event sends the browser elsewhere.</summary>
		protected void WE3X2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Refresh( ) ;
			}
		}

		/// <summary>
		/// The form, drawn by the first call (the first row that the grid sends, or the refresh's end
		/// when it sends none); the stock grid and what follows it, at the refresh's end, once the
		/// grid holds every row.
		/// </summary>
		protected void WB3X0( )
		{
			// wbLoad is false only on the first call of a request, so the form above the grid is
			// written once.
			if ( ! wbLoad )
			{
				GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
				GxWebStd.gx_div_start( context, divTabletop_Internalname, 1, "TableTop");
				GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Almacen Existencias", 1, "Title");
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Agregar Producto", "'AGREGARPRODUCTO'", 1, 1, "BtnAdd");
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "Agregar Existencia", "'AGREGAALMACENEXISTENCIA'", 1, 1, "BtnAdd");
				GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "Reporte por Surtir", "'REPORTEPORSURTIR'", 1, 1, "Button");
				GxWebStd.gx_single_line_edit( context, edtavRol_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21Rol), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21Rol), "ZZZ9")), edtavRol_Visible, edtavRol_Enabled, "text", 4);
				GxWebStd.gx_label_element( context, dynavPantallaalmacenid_Internalname, "Almacen", "Label");
				GxWebStd.gx_combobox_ctrl1( context, dynavPantallaalmacenid, dynavPantallaalmacenid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0)), 1, dynavPantallaalmacenid.Enabled);
				GxWebStd.gx_label_element( context, edtavPantallaproductoid_Internalname, "Producto", "Label");
				GxWebStd.gx_single_line_edit( context, edtavPantallaproductoid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17PantallaProductoId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV17PantallaProductoId), "ZZZ9")), 1, edtavPantallaproductoid_Enabled, "text", 4);
				GxWebStd.gx_label_element( context, edtavPantallaproductonombre_Internalname, "Nombre", "Label");
				GxWebStd.gx_single_line_edit( context, edtavPantallaproductonombre_Internalname, StringUtil.RTrim( AV18PantallaProductoNombre), "", 1, edtavPantallaproductonombre_Enabled, "text", 200);
				GxWebStd.gx_label_element( context, cmbavSinexistenciaminima_Internalname, "Existencia", "Label");
				GxWebStd.gx_combobox_ctrl1( context, cmbavSinexistenciaminima, cmbavSinexistenciaminima_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22SinExistenciaMinima), 1, 0)), 1, cmbavSinexistenciaminima.Enabled);
				GxWebStd.gx_label_element( context, cmbavProductotipo_Internalname, "Tipo", "Label");
				GxWebStd.gx_combobox_ctrl1( context, cmbavProductotipo, cmbavProductotipo_Internalname, StringUtil.RTrim( AV35ProductoTipo), 1, cmbavProductotipo.Enabled);
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_start( context, divGridtable_Internalname, 1, "Table");
				/*  Grid Control  */
				Grid2Container.SetWrapped(nGXWrapped);
				StartGridControl57( ) ;
			}
			// Only the stock grid's close is handled here. The row count is the index minus one:
			// after rows 1 to 3 the index is 4, giving 3.
			if ( wbEnd == 57 )
			{
				wbEnd = 0;
				nRC_GXsfl_57 = (int)(nGXsfl_57_idx-1);
				// A wrapped grid was written as a table and is closed here. Otherwise the grid
				// goes out as data: an empty container div, the AJAX grid response, and two hidden
				// fields holding the grid's source and its values.
				if ( Grid2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"Grid2ContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grid2", (Object)(Grid2Container), subGrid2_Internalname);
					GxWebStd.gx_hidden_field( context, "Grid2ContainerData", Grid2Container.ToJavascriptSource());
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid2ContainerDataV"+"\" value='"+Grid2Container.GridValuesHidden()+"'/>") ;
				}
				// These close the grid table's div and the main table's div, both opened above.
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_end( context);
			}
			wbLoad = true;
		}

		/// <summary>
		/// The warehouses for the filter, by name, after the empty choice (0: every warehouse);
		/// the filter's value is kept when the list holds it.
		/// </summary>
		protected void GXVvPANTALLAALMACENID_html3X2( )
		{
			int gxdynajaxvalue;
			GXDLVvPANTALLAALMACENID_data3X2( ) ;
			// The code list and the description list are read in step by one 1-based index, so
			// code n always goes with description n.
			gxdynajaxindex = 1;
			dynavPantallaalmacenid.removeAllItems();
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Each code is parsed and written back trimmed, so "7" stays "7" and the empty
				// choice stays "0".
				gxdynajaxvalue = (int)(Math.Round(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."), 18, MidpointRounding.ToEven));
				dynavPantallaalmacenid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 9, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			if ( dynavPantallaalmacenid.ItemCount > 0 )
			{
				AV16PantallaAlmacenId = (int)(Math.Round(NumberUtil.Val( dynavPantallaalmacenid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16PantallaAlmacenId), 9, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16PantallaAlmacenId", StringUtil.LTrimStr( (decimal)(AV16PantallaAlmacenId), 9, 0));
			}
		}

		/// <summary>
		/// Fills the code and description lists in parallel: first 0 with (Ninguno), then one entry
		/// per record of cursor 1, each id trimmed and each name right-trimmed. Both lists are
		/// cleared first, so a rebuild does not add to old entries.
		/// </summary>
		protected void GXDLVvPANTALLAALMACENID_data3X2( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("(Ninguno)");
			/* Using cursor H003X3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H003X3_A103AlmacenId[0]), 9, 0));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( H003X3_A142AlmacenNombre[0]));
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// One stock line, first part: the warehouse (TABLE3, hidden for a user pinned to their own
		/// warehouse), the product's heading and its images, and the product's label; sendrow_57230
		/// and sendrow_57260 go on with the same row.
		/// </summary>
		protected void sendrow_572( )
		{
			SubsflControlProps_572( ) ;
			WB3X0( ) ;
			// Every helper below writes into this Grid2Row, which stays the row under construction
			// until sendrow_57260 adds it to the grid.
			Grid2Row = GXWebRow.GetNew(context,Grid2Container);
			if ( Grid2Container.GetWrapped() == 1 )
			{
				// Only a wrapped grid writes the row's own tr, tagged with the row index.
				context.WriteHtmlText( "<tr class=\""+subGrid2_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_57_idx+"\">") ;
			}
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divGrid2table1_Internalname+"_"+sGXsfl_57_idx),(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:100fr;grid-template-rows:auto;","div"});
			AddGrid2Cell( ) ;
			// divTable3_Visible is passed into the block, so when E153X2 has set it to 0 the
			// warehouse block is hidden in every row.
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable3_Internalname+"_"+sGXsfl_57_idx),divTable3_Visible,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto;","div"});
			AddGrid2Divs( 2, 1) ;
			AddGrid2Cell( ) ;
			AddGrid2Field( edtavGridalmacenid_Internalname, "Almacen:") ;
			// The onfocus handler is written only while the field is both enabled and visible;
			// with Enabled at 0 from the formulas, TempTags is a single space.
			TempTags = " "+((edtavGridalmacenid_Enabled!=0)&&(edtavGridalmacenid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
			ROClassString = "FieldSetTitle";
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridalmacenid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10GridAlmacenId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10GridAlmacenId), "ZZZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags,"'"+""+"'"+",false,"+"''","","","","",edtavGridalmacenid_Jsonclick,(short)0,"FieldSetTitle","",ROClassString,"","",(short)1,edtavGridalmacenid_Enabled,(short)0,"text","1",(short)9,"chr",(short)1,"row",(short)9,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)0,true,"","end",false,""});
			// The three ends close the value block and the field group opened by AddGrid2Field,
			// then the cell before them.
			AddGrid2DivEnds( 3) ;
			AddGrid2Cell( ) ;
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGridalmacennombre_Internalname,"Nombre:","gx-form-item FieldSetTitleLabel",(short)0,true,"width: 25%;"});
			TempTags = " "+((edtavGridalmacennombre_Enabled!=0)&&(edtavGridalmacennombre_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 68,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
			ROClassString = "FieldSetTitle";
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridalmacennombre_Internalname,StringUtil.RTrim( AV11GridAlmacenNombre),"",TempTags,"'"+""+"'"+",false,"+"''","","","","",edtavGridalmacennombre_Jsonclick,(short)0,"FieldSetTitle","",ROClassString,"","",(short)1,edtavGridalmacennombre_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)200,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)-1,true,"","start",true,""});
			AddGrid2DivEnds( 4) ;
			AddGrid2Cell( ) ;
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:10fr 80fr 10fr;grid-template-rows:auto;","div"});
			AddGrid2Divs( 2, 2) ;
			AddGrid2Cell( ) ;
			// Clicking this image posts AGREGAREXISTENCIA for the row; imgImage3_Visible decides
			// whether it is shown.
			AddGrid2Bitmap( imgImage3_Internalname, "3914535b-0c03-44c5-9538-906a99cdd2bc", imgImage3_Visible, "", imgImage3_Jsonclick, "AGREGAREXISTENCIA") ;
			AddGrid2Cell( ) ;
			Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock3_Internalname,lblTextblock3_Caption,"","",lblTextblock3_Jsonclick,"'',false,''","",(String)"TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			AddGrid2DivEnds( 1) ;
			AddGrid2Cell( ) ;
			AddGrid2Bitmap( imgImage2_Internalname, "7c63c2b9-483e-4035-b512-febf9186a274", 1, "Modificar Existencia Minima", imgImage2_Jsonclick, "MODIFICAREXISTENCIAMINIMA") ;
			AddGrid2DivEnds( 2) ;
			AddGrid2Divs( 2, 1) ;
			AddGrid2Cell( ) ;
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtavGridproductoid_Internalname+"\"","","div"});
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGridproductoid_Internalname,"No. Producto:","gx-form-item FieldSetTitleLabel",(short)1,true,"width: 25%;"});
			// The row goes on in sendrow_57230 while the product number's group and label are
			// still open.
			sendrow_57230( ) ;
		}

		/// <summary>
		/// The stock line's end: its total, the movements' heading, the movements grid (Grid4)
		/// loaded for the line's warehouse and product, then the row goes into the stock grid.
		/// </summary>
		protected void sendrow_57260( )
		{
			AddGrid2Field( edtavTotalexistencia_Internalname, "Total:") ;
			// Like the other row fields, the total has its handler only when enabled and visible,
			// and its three blocks are closed right after.
			TempTags = " "+((edtavTotalexistencia_Enabled!=0)&&(edtavTotalexistencia_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 121,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
			ROClassString = "FieldSetTitle";
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavTotalexistencia_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34TotalExistencia), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34TotalExistencia), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags,"'"+""+"'"+",false,"+"''","","","","",edtavTotalexistencia_Jsonclick,(short)0,"FieldSetTitle","",ROClassString,"","",(short)1,edtavTotalexistencia_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)0,true,"","end",false,""});
			AddGrid2DivEnds( 3) ;
			AddGrid2Divs( 2, 2) ;
			AddGrid2Cell( ) ;
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable5_Internalname+"_"+sGXsfl_57_idx),(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:10fr 80fr 10fr;grid-template-rows:auto;","div"});
			AddGrid2Divs( 0, 1) ;
			AddGrid2Cell( ) ;
			Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock2_Internalname,lblTextblock2_Caption,"","",lblTextblock2_Jsonclick,"'',false,''","",(String)"TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			AddGrid2DivEnds( 1) ;
			AddGrid2Cell( ) ;
			// Clicking this image posts AGREGARMOVIMIENTO for the row.
			AddGrid2Bitmap( imgImage1_Internalname, "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", 1, "", imgImage1_Jsonclick, "AGREGARMOVIMIENTO") ;
			AddGrid2DivEnds( 2) ;
			AddGrid2Divs( 2, 2) ;
			AddGrid2Cell( ) ;
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","gx-grid","start","top","","","div"});
			/* Grid */
			Grid2Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"Grid4Container"});
			Grid4Container.SetWrapped(nGXWrapped);
			StartGridControl143( ) ;
			// RF3X6 fills the movements grid for the current stock row while the row is still
			// open, so the grid ends up inside it.
			RF3X6( ) ;
			// After five movements the index stands at 6, so nRC_GXsfl_143 is 5; it is stored
			// under a name with the stock row's suffix, such as nRC_GXsfl_143_0003.
			nRC_GXsfl_143 = (int)(nGXsfl_143_idx-1);
			send_integrity_footer_hashes( ) ;
			GXCCtl = "nRC_GXsfl_143_" + sGXsfl_57_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_143), 8, 0, ",", "")));
			if ( Grid4Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
			}
			else
			{
				GxWebStd.gx_hidden_field( context, "Grid4ContainerData_"+sGXsfl_57_idx, Grid4Container.ToJavascriptSource());
				// With no client to draw the movements from Grid4ContainerData into this row, the
				// row takes the grid as it stands, on a full page as on an AJAX call.
				Grid2Row.AddGrid("Grid4", Grid4Container);
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid4ContainerDataV_"+sGXsfl_57_idx+"\" value='"+Grid4Container.GridValuesHidden()+"'/>") ;
			}
			// Four ends close the cell and the three wrappers opened for the movements grid.
			AddGrid2DivEnds( 4) ;
			AddGrid2Divs( 2, 0) ;
			AddGrid2DivEnds( 1) ;
			// The row's signatures are written once the row is complete, with the index still
			// pointing at it.
			send_integrity_lvl_hashes3X2( ) ;
			Grid2Container.AddRow(Grid2Row);
			// With subGrid2_Islastpage at 0, row 3 is followed by row 4, "0004". With it at 1, the
			// index returns to 1 once the next index exceeds records per page.
			nGXsfl_57_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_57_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_57_idx+1);
			sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
			SubsflControlProps_572( ) ;
			/* End function sendrow_572 */
		}

		/// <summary>Adds to the stock row the empty blocks that keep its fields in their places: sections, then cells.</summary>
		private void AddGrid2Divs( int sections ,
		                           int cells )
		{
			// With sections 2 and cells 1, three empty blocks are added: two of class Section,
			// then one smart-table cell. AddGrid2Divs(0, 1) adds a single cell, and
			// AddGrid2Divs(2, 0) adds only sections.
			for ( int i = 0 ; i < sections + cells ; i++ )
			{
				Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px",((i<sections) ? "Section" : ""),"start","top",((i<sections) ? "" : " data-gx-smarttable-cell "),"","div"});
				AddGrid2DivEnds( 1) ;
			}
		}

		/// <summary>Opens a cell of the stock row's table, which AddGrid2DivEnds closes.</summary>
		private void AddGrid2Cell( )
		{
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
		}

		/// <summary>Closes that many of the stock row's blocks, the last opened first.</summary>
		private void AddGrid2DivEnds( int count )
		{
			for ( int i = 0 ; i < count ; i++ )
			{
				Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			}
		}

		/// <summary>Opens a field's group with its label, and the block that its value goes in.</summary>
		private void AddGrid2Field( String sInternalName ,
		                            String sCaption )
		{
			// This leaves the group and its 30% value block open, on top of any cell opened before
			// it; callers close all three with AddGrid2DivEnds(3).
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+sInternalName+"\"","","div"});
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {sInternalName,sCaption,"gx-form-item FieldSetTitleLabel",(short)1,true,"width: 70%;"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)30,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
		}

		/// <summary>An image of the row whose click is the row's event; the cell that holds it is closed after it.</summary>
		private void AddGrid2Bitmap( String sInternalName ,
		                             String sImage ,
		                             int nVisible ,
		                             String sTooltip ,
		                             String sJsonclick ,
		                             String sEvent )
		{
			ClassString = "Image";
			StyleString = "";
			// The image's path is looked up for the theme in use.
			sImgUrl = (String)(context.GetImagePath( sImage, "", context.GetTheme( )));
			// The click string carries E'event'. as its event name, the E form that EVT3X2 splits
			// into event and row.
			Grid2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {sInternalName,sImgUrl,"","","",context.GetTheme( ),nVisible,(short)1,"",sTooltip,(short)0,(short)0,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,sJsonclick,"'',false,'"+"E\\'"+sEvent+"\\'."+"'",StyleString,ClassString,"","","","",(String)(" data-gx-image "),"","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
			AddGrid2DivEnds( 1) ;
		}

		/// <summary>The key that the page's signed values go with, from the session's cookie.</summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
		}

		/// <summary>What STRUP3X0 reads back on the next post: the grid's row count and record count.</summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// nRC_GXsfl_57 is the stock row count that WB3X0 set when it closed the grid.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_57", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_57), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGrid2_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Recordcount), 5, 0, ",", "")));
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			MasterPageObj.master_styles();
			CloseStyles();
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page, so every event and every refresh comes
			// through START3X2 and EVT3X2.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("almacenexistencias.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			// With no client to refresh the grids when a filter changes, the form's default button
			// (Enter in a filter) posts the refresh.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\" name=\"_EventName\" value=\"REFRESH\"></div>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
		}

		public override void RenderHtmlCloseForm( )
		{
			// The row and record counts go out first, then the focus, the encryption key, the
			// security token and the state; the scripts are included after the form is closed.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>The Start event and the event posted; the page is drawn by RenderHtmlContent.</summary>
		public override short ExecuteStartEvent( )
		{
			PA3X2( ) ;
			// Returns 1 for an AJAX call, which skips the Start event and the posted event here,
			// and 0 for a page load.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( gxajaxcallmode == 0 )
			{
				WS3X2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// With an empty Form.Class the class attribute becomes "gx-ct-body form-horizontal
			// Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			WE3X2( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Runs only the posted event, without the Start event and posted values that START3X2
			// adds.
			EVT3X2( ) ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("almacenexistencias.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "AlmacenExistencias" ;
		}

		public override string GetPgmdesc( )
		{
			return "Almacen Existencias" ;
		}

		private short nGotPars ;
		/// <summary>
		/// 0 until PA3X2 has run in this request, then 1.
		/// </summary>
		private short nDonePA ;
		private short gxajaxcallmode ;
		private short nGXWrapped ;
		/// <summary>
		/// wbEnd names the grid being closed: 57 for stock, 143 for movements. WB3X0 acts only on
		/// 57 and then resets it to 0.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short AV17PantallaProductoId ;
		private short AV19ProductoId ;
		/// <summary>
		/// AV21Rol is checked for 0..9999 on a post; for a user without the ADMI key, Start sets it
		/// to the warehouse profile.
		/// </summary>
		private short AV21Rol ;
		/// <summary>
		/// The minimum-stock filter, one digit wide in its list.
		/// </summary>
		private short AV22SinExistenciaMinima ;
		private short AV27pPerfilId ;
		private short AV28pSucursalId ;
		private short AV31pAlmacenPerfilId ;
		/// <summary>
		/// AV12GridProductoId and AV10GridAlmacenId hold the current stock row's keys: EVT3X2 reads
		/// them from the posted row, RF3X6 passes them to cursor 2, and each row is signed with
		/// them.
		/// </summary>
		private short AV12GridProductoId ;
		private short AV8ExistenciaActual ;
		private short AV33Notasexistencia ;
		private short AV34TotalExistencia ;
		private short AV9GridAlmacenExistenciaMinimo ;
		/// <summary>
		/// The A fields receive the current record of cursor 2 in RF3X6.
		/// </summary>
		private short A8ProductoId ;
		private short A144AlmacenMovimientoCantidad ;
		private short A146AlmacenExistenciaMinimo ;
		private short subGrid2_Backcolorstyle ;
		private short subGrid2_Allowselection ;
		private short subGrid2_Allowhovering ;
		private short subGrid2_Allowcollapsing ;
		private short subGrid2_Collapsed ;
		private short subGrid4_Backcolorstyle ;
		private short subGrid4_Backstyle ;
		private short subGrid4_Allowselection ;
		private short subGrid4_Allowhovering ;
		private short subGrid4_Allowcollapsing ;
		private short subGrid4_Collapsed ;
		private short edtavExistenciaactual_Fontbold ;
		/// <summary>
		/// The number of stock rows sent, written by SendCloseFormHiddens and read back by STRUP3X0
		/// on the next post.
		/// </summary>
		private int nRC_GXsfl_57 ;
		private int nRC_GXsfl_143 ;
		private int subGrid2_Recordcount ;
		/// <summary>
		/// At 1, this makes sendrow_57260 restart the row index at 1 once the index passes the page
		/// size.
		/// </summary>
		private int subGrid2_Islastpage ;
		private int subGrid4_Islastpage ;
		/// <summary>
		/// The 1-based position in the warehouse code and description lists.
		/// </summary>
		private int gxdynajaxindex ;
		private int idxLst ;
		private int AV6AlmacenId ;
		private int AV10GridAlmacenId ;
		/// <summary>
		/// The warehouse filter; 0 is the (Ninguno) entry.
		/// </summary>
		private int AV16PantallaAlmacenId ;
		/// <summary>
		/// The user's warehouse from recuperausuario, to which a user without the ADMI key has the
		/// filter pinned.
		/// </summary>
		private int AV30pAlmacenId ;
		private int A103AlmacenId ;
		/// <summary>
		/// 0 hides TABLE3 in every stock row.
		/// </summary>
		private int divTable3_Visible ;
		private int imgImage3_Visible ;
		private int edtavRol_Visible ;
		private int edtavRol_Enabled ;
		private int edtavPantallaproductoid_Enabled ;
		private int edtavPantallaproductonombre_Enabled ;
		private int edtavGridalmacenid_Enabled ;
		private int edtavGridalmacenid_Visible ;
		private int edtavGridalmacennombre_Enabled ;
		private int edtavGridalmacennombre_Visible ;
		private int edtavGridproductoid_Enabled ;
		private int edtavGridproductoid_Visible ;
		private int edtavGridproductonombre_Enabled ;
		private int edtavGridproductonombre_Visible ;
		private int edtavGridalmacenexistenciaminimo_Enabled ;
		private int edtavGridalmacenexistenciaminimo_Visible ;
		private int edtavExistenciaactual_Enabled ;
		private int edtavExistenciaactual_Visible ;
		private int edtavExistenciaactual_Forecolor ;
		private int edtavNotasexistencia_Enabled ;
		private int edtavNotasexistencia_Visible ;
		private int edtavTotalexistencia_Enabled ;
		private int edtavTotalexistencia_Visible ;
		private int subGrid2_Selectedindex ;
		private int subGrid2_Selectioncolor ;
		private int subGrid2_Hoveringcolor ;
		private int subGrid4_Backcolor ;
		private int subGrid4_Allbackcolor ;
		private int subGrid4_Selectedindex ;
		private int subGrid4_Selectioncolor ;
		private int subGrid4_Hoveringcolor ;
		private long GRID4_nFirstRecordOnPage ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// The session key decrypted from the GX_SESSION_ID cookie.
		/// </summary>
		private string GXKey ;
		private string GX_FocusControl ;
		private string sPrefix ;
		/// <summary>
		/// sEvt is the posted event name, cut down to the quoted event when it names a row;
		/// EvtRowId is the text after its last dot.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXCCtl ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string ROClassString ;
		private string sStyleString ;
		private string sImgUrl ;
		private string scmdbuf ;
		private string gxwrpcisep ;
		private string lblTitletext_Internalname ;
		private string lblTitletext_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string edtavRol_Internalname ;
		private string edtavRol_Jsonclick ;
		private string dynavPantallaalmacenid_Internalname ;
		private string dynavPantallaalmacenid_Jsonclick ;
		private string edtavPantallaproductoid_Internalname ;
		private string edtavPantallaproductoid_Jsonclick ;
		private string edtavPantallaproductonombre_Internalname ;
		private string edtavPantallaproductonombre_Jsonclick ;
		private string cmbavSinexistenciaminima_Internalname ;
		private string cmbavSinexistenciaminima_Jsonclick ;
		private string cmbavProductotipo_Internalname ;
		private string cmbavProductotipo_Jsonclick ;
		private string divMaintable_Internalname ;
		private string divTabletop_Internalname ;
		private string divGridtable_Internalname ;
		private string divGrid2table1_Internalname ;
		private string divTable3_Internalname ;
		private string divTable5_Internalname ;
		private string divGrid4table1_Internalname ;
		private string divTable2_Internalname ;
		private string edtavGridalmacenid_Internalname ;
		private string edtavGridalmacenid_Jsonclick ;
		private string edtavGridalmacennombre_Internalname ;
		private string edtavGridalmacennombre_Jsonclick ;
		private string imgImage1_Internalname ;
		private string imgImage1_Jsonclick ;
		private string imgImage2_Internalname ;
		private string imgImage2_Jsonclick ;
		private string imgImage3_Internalname ;
		private string imgImage3_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock2_Caption ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock3_Caption ;
		private string edtavGridproductoid_Internalname ;
		private string edtavGridproductoid_Jsonclick ;
		private string edtavGridproductonombre_Internalname ;
		private string edtavGridproductonombre_Jsonclick ;
		private string edtavGridalmacenexistenciaminimo_Internalname ;
		private string edtavGridalmacenexistenciaminimo_Jsonclick ;
		private string edtavExistenciaactual_Internalname ;
		private string edtavExistenciaactual_Jsonclick ;
		private string edtavNotasexistencia_Internalname ;
		private string edtavNotasexistencia_Jsonclick ;
		private string edtavTotalexistencia_Internalname ;
		private string edtavTotalexistencia_Jsonclick ;
		private string edtAlmacenMovimientoFecha_Internalname ;
		private string edtAlmacenMovimientoFecha_Jsonclick ;
		private string cmbAlmacenMovimientoTipo_Internalname ;
		private string cmbAlmacenMovimientoTipo_Jsonclick ;
		private string edtAlmacenMovimientoCantidad_Internalname ;
		private string edtAlmacenMovimientoCantidad_Jsonclick ;
		private string subGrid2_Internalname ;
		private string subGrid2_Class ;
		private string subGrid2_Linesclass ;
		private string subGrid2_Header ;
		private string subGrid4_Internalname ;
		private string subGrid4_Class ;
		private string subGrid4_Linesclass ;
		private string subGrid4_Header ;
		private string AV18PantallaProductoNombre ;
		private string lV18PantallaProductoNombre ;
		private string l9ProductoNombre ;
		private string AV35ProductoTipo ;
		private string AV11GridAlmacenNombre ;
		private string AV13GridProductoNombre ;
		private string AV26pPerfilClave ;
		private string AV29pUsuarioId ;
		/// <summary>
		/// The warehouse profile key; only ADMI leaves the warehouse filter open.
		/// </summary>
		private string AV32pAlmacenPerfilClave ;
		private string A9ProductoNombre ;
		private string A82ProductoTipo ;
		private string A142AlmacenNombre ;
		private string A143AlmacenMovimientoTipo ;
		private DateTime A104AlmacenMovimientoFecha ;
		/// <summary>
		/// False until WB3X0 has written the form above the grid.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Set by a number out of range in STRUP3X0; EVT3X2 runs no event while it is true.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool gxdyncontrolsrefreshing ;
		private GXWebForm Form ;
		private GXCombobox dynavPantallaalmacenid ;
		private GXCombobox cmbavSinexistenciaminima ;
		private GXCombobox cmbavProductotipo ;
		private GXCombobox cmbAlmacenMovimientoTipo ;
		private GXWebGrid Grid2Container ;
		private GXWebGrid Grid4Container ;
		/// <summary>
		/// The stock row being built, shared by the sendrow methods and the AddGrid2 helpers.
		/// </summary>
		private GXWebRow Grid2Row ;
		private GXWebRow Grid4Row ;
		private GXWebColumn Grid2Column ;
		private GXWebColumn Grid4Column ;
		/// <summary>
		/// Parallel lists of warehouse codes and names, sharing one index per entry and refilled on
		/// every build.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor 1 lists the warehouses for the filter; cursor 2 lists a stock row's movements.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] H003X2_A9ProductoNombre ;
		private String[] H003X3_A142AlmacenNombre ;
		private String[] H003X4_A143AlmacenMovimientoTipo ;
		private String[] H003X5_A82ProductoTipo ;
		private String[] H003X5_A9ProductoNombre ;
		private String[] H003X5_A142AlmacenNombre ;
		private String[] H003X6_A82ProductoTipo ;
		private String[] H003X6_A9ProductoNombre ;
		private String[] H003X6_A142AlmacenNombre ;
		private String[] H003X7_A82ProductoTipo ;
		private String[] H003X7_A9ProductoNombre ;
		private String[] H003X7_A142AlmacenNombre ;
		private int[] H003X3_A103AlmacenId ;
		private int[] H003X4_A103AlmacenId ;
		private int[] H003X5_A103AlmacenId ;
		private int[] H003X6_A103AlmacenId ;
		private int[] H003X7_A103AlmacenId ;
		/// <summary>
		/// The buffers that cursor 2 fills; element 0 holds the current record.
		/// </summary>
		private short[] H003X4_A8ProductoId ;
		private short[] H003X4_A144AlmacenMovimientoCantidad ;
		private short[] H003X4_A146AlmacenExistenciaMinimo ;
		private short[] H003X5_A8ProductoId ;
		private short[] H003X5_A146AlmacenExistenciaMinimo ;
		private short[] H003X6_A8ProductoId ;
		private short[] H003X6_A146AlmacenExistenciaMinimo ;
		private short[] H003X7_A8ProductoId ;
		private short[] H003X7_A146AlmacenExistenciaMinimo ;
		private DateTime[] H003X4_A104AlmacenMovimientoFecha ;
		/// <summary>Grid row indexes count from 1; their text is the index in four digits, "0001" for row 1.</summary>
		private int nGXsfl_57_idx=1 ;
		/// <summary>
		/// The movements grid index, whose text is followed by the stock row's text.
		/// </summary>
		private int nGXsfl_143_idx=1 ;
		private string sGXsfl_57_idx="0001" ;
		private string sGXsfl_143_idx="0001" ;
		private string sGXsfl_57_fel_idx="0001" ;
		private string sGXsfl_143_fel_idx="0001" ;
		/// <summary>
		/// RF3X2 sets this to true; until then the formulas' AssignProp calls pass true as their
		/// last argument.
		/// </summary>
		private bool bGXsfl_57_Refreshing=false ;
		private bool bGXsfl_143_Refreshing=false ;
	}
}
