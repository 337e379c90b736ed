/*
 * Sets up the nota page: control names, default control states and the history grid's container,
 * plus handlers for AJAX callbacks and lookup validations. initialize_properties calls
 * init_default_properties first, so every control's internal name is set before the defaults that
 * refer to it. The three newrow handlers share one pattern: switch Gx_mode to INS, build and send
 * each pending grid row, then return the grid container as JSON. The Valid_ methods run pr_default
 * cursors, treat status 101 as "no row found", and push the looked-up values back to the client
 * through AssignAttri.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// Summary description for web page: nota
	/// </summary>
	public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Control rendering

		#region GridContainer rendering

		/// <summary>
		/// Fills Gridnota_historicoContainer with grid-level settings, then one column per history
		/// field (id, status, date), then the selection, hover and collapse settings. Each column
		/// object is created with GetNew, given a Value and an Enabled flag, and then registered
		/// with AddColumnProperties.
		/// </summary>
		protected void StartGridControl125()
		{
			Gridnota_historicoContainer.AddObjectProperty("GridName", "Gridnota_historico");
			Gridnota_historicoContainer.AddObjectProperty("Header", subGridnota_historico_Header);
			Gridnota_historicoContainer.AddObjectProperty("Class", "Grid");
			// NToC formats the number in a field of width 4 with no decimals, and LTrim drops the
			// left padding, so the property is sent as text such as "1". Cellspacing below works
			// the same way with 2.
			Gridnota_historicoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Backcolorstyle), 1, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("CmpContext", "");
			Gridnota_historicoContainer.AddObjectProperty("InMasterPage", "false");
			Gridnota_historicoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The id is formatted at width 4 and passed through ValueEncode before it goes into
			// the column.
			Gridnota_historicoColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.LTrim(StringUtil.NToC( (decimal)(A109HistoricoId), 4, 0, ".", ""))));
			Gridnota_historicoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtHistoricoId_Enabled), 5, 0, ".", "")));
			Gridnota_historicoContainer.AddColumnProperties(Gridnota_historicoColumn);
			Gridnota_historicoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridnota_historicoColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.LTrim(StringUtil.NToC( (decimal)(A161HistoricoNotaEstatus), 4, 0, ".", ""))));
			Gridnota_historicoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbHistoricoNotaEstatus.Enabled), 5, 0, ".", "")));
			Gridnota_historicoContainer.AddColumnProperties(Gridnota_historicoColumn);
			Gridnota_historicoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The date is rendered with the picture "99/99/99", so each part takes two digits.
			Gridnota_historicoColumn.AddObjectProperty("Value", GXUtil.ValueEncode(context.localUtil.Format(A162HistoricoFecha, "99/99/99")));
			Gridnota_historicoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtHistoricoFecha_Enabled), 5, 0, ".", "")));
			Gridnota_historicoContainer.AddColumnProperties(Gridnota_historicoColumn);
			Gridnota_historicoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Selectedindex), 4, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Allowselection), 1, 0, ".", "")));
			// Colours use width 9, so a value such as white, 16777215, fits without being cut.
			Gridnota_historicoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Selectioncolor), 9, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Allowhovering), 1, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Hoveringcolor), 9, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Allowcollapsing), 1, 0, ".", "")));
			Gridnota_historicoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnota_historico_Collapsed), 1, 0, ".", "")));
		}

		#endregion

		/// <summary>
		/// Gives each control field the upper-case internal name that identifies it in AssignProp,
		/// AssignAttri and GX_FocusControl. For example, Valid_Almacenid moves focus by assigning
		/// edtAlmacenId_Internalname.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTitle_Internalname = "TITLE";
			divTitlecontainer_Internalname = "TITLECONTAINER";
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			divToolbarcell_Internalname = "TOOLBARCELL";
			edtNotaId_Internalname = "NOTAID";
			edtNotaFecha_Internalname = "NOTAFECHA";
			edtAlmacenId_Internalname = "ALMACENID";
			edtAlmacenNombre_Internalname = "ALMACENNOMBRE";
			edtSucursalId_Internalname = "SUCURSALID";
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE";
			edtSucursalTelefono_Internalname = "SUCURSALTELEFONO";
			chkNotaPagado_Internalname = "NOTAPAGADO";
			cmbNotaEstatus_Internalname = "NOTAESTATUS";
			lblTitleproducto_Internalname = "TITLEPRODUCTO";
			edtProductoId_Internalname = "PRODUCTOID";
			edtProductoNombre_Internalname = "PRODUCTONOMBRE";
			edtNotaProductoCantidad_Internalname = "NOTAPRODUCTOCANTIDAD";
			edtNotaProductoCostoSucursal_Internalname = "NOTAPRODUCTOCOSTOSUCURSAL";
			edtNotaProductoSubTotal_Internalname = "NOTAPRODUCTOSUBTOTAL";
			divProductotable_Internalname = "PRODUCTOTABLE";
			edtNotaTotal_Internalname = "NOTATOTAL";
			lblTitleabonos_Internalname = "TITLEABONOS";
			edtNotaAbonosId_Internalname = "NOTAABONOSID";
			edtNotalAbonosFecha_Internalname = "NOTALABONOSFECHA";
			edtNotaAbonosCantidad_Internalname = "NOTAABONOSCANTIDAD";
			edtNotaAbonosComprobante_Internalname = "NOTAABONOSCOMPROBANTE";
			divAbonostable_Internalname = "ABONOSTABLE";
			edtNotaResta_Internalname = "NOTARESTA";
			edtNotaTotalAbonos_Internalname = "NOTATOTALABONOS";
			lblTitlehistorico_Internalname = "TITLEHISTORICO";
			edtHistoricoId_Internalname = "HISTORICOID";
			cmbHistoricoNotaEstatus_Internalname = "HISTORICONOTAESTATUS";
			edtHistoricoFecha_Internalname = "HISTORICOFECHA";
			divHistoricotable_Internalname = "HISTORICOTABLE";
			divFormcontainer_Internalname = "FORMCONTAINER";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_103_Internalname = "PROMPT_103";
			imgprompt_11_Internalname = "PROMPT_11";
			imgprompt_8_Internalname = "PROMPT_8";
			// The three grid names; the row-level controls of each grid take their suffixes from
			// that grid's own row index.
			subGridnota_producto_Internalname = "GRIDNOTA_PRODUCTO";
			subGridnota_abonos_Internalname = "GRIDNOTA_ABONOS";
			subGridnota_historico_Internalname = "GRIDNOTA_HISTORICO";
		}

		/// <summary>
		/// Sets the theme and every control's starting state. For requests that are not SPA
		/// requests, the assignments run between disableJsOutput and enableJsOutput, so those two
		/// calls must stay paired.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Carmine", false);
			if ( ! context.isSpaRequest( ) )
				disableJsOutput();
			// This must run first, because later steps read the internal names it assigns.
			init_default_properties( ) ;
			// All three grids start with collapsing and selection switched off and with an empty
			// header; StartGridControl125 sends these values as text.
			subGridnota_historico_Allowcollapsing = 0;
			subGridnota_historico_Allowselection = 0;
			subGridnota_historico_Header = "";
			subGridnota_abonos_Allowcollapsing = 0;
			subGridnota_abonos_Allowselection = 0;
			subGridnota_abonos_Header = "";
			subGridnota_producto_Allowcollapsing = 0;
			subGridnota_producto_Allowselection = 0;
			subGridnota_producto_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// RGB white, written as a hex literal.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Nota";
			edtHistoricoFecha_Jsonclick = "";
			cmbHistoricoNotaEstatus_Jsonclick = "";
			edtHistoricoId_Jsonclick = "";
			subGridnota_historico_Class = "Grid";
			subGridnota_historico_Backcolorstyle = 0;
			edtNotaAbonosComprobante_Jsonclick = "";
			edtNotaAbonosComprobante_Parameters = "";
			edtNotaAbonosComprobante_Contenttype = "";
			edtNotaAbonosCantidad_Jsonclick = "";
			edtNotalAbonosFecha_Jsonclick = "";
			edtNotaAbonosId_Jsonclick = "";
			subGridnota_abonos_Class = "Grid";
			subGridnota_abonos_Backcolorstyle = 0;
			edtNotaProductoSubTotal_Jsonclick = "";
			edtNotaProductoCostoSucursal_Jsonclick = "";
			edtNotaProductoCantidad_Jsonclick = "";
			edtProductoNombre_Jsonclick = "";
			imgprompt_8_Visible = 1;
			imgprompt_8_Link = "";
			imgprompt_103_Visible = 1;
			edtProductoId_Jsonclick = "";
			subGridnota_producto_Class = "Grid";
			subGridnota_producto_Backcolorstyle = 0;
			edtNotaAbonosComprobante_Filename = "";
			edtNotaAbonosComprobante_Filetype = "";
			// Enabled flags use 1 for editable and 0 for read-only. Subtotal, product name,
			// totals, balance and the name and phone fields start read-only, because lookups or
			// calculations fill them.
			edtHistoricoFecha_Enabled = 1;
			cmbHistoricoNotaEstatus.Enabled = 1;
			edtHistoricoId_Enabled = 1;
			edtNotaAbonosComprobante_Enabled = 1;
			edtNotaAbonosCantidad_Enabled = 1;
			edtNotalAbonosFecha_Enabled = 1;
			edtNotaAbonosId_Enabled = 1;
			edtNotaProductoSubTotal_Enabled = 0;
			edtNotaProductoCostoSucursal_Enabled = 1;
			edtNotaProductoCantidad_Enabled = 1;
			edtProductoNombre_Enabled = 0;
			edtProductoId_Enabled = 1;
			// The delete button is visible but starts disabled.
			bttBtn_delete_Enabled = 0;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			edtNotaTotalAbonos_Jsonclick = "";
			edtNotaTotalAbonos_Enabled = 0;
			edtNotaResta_Jsonclick = "";
			edtNotaResta_Enabled = 0;
			edtNotaTotal_Jsonclick = "";
			edtNotaTotal_Enabled = 0;
			cmbNotaEstatus_Jsonclick = "";
			cmbNotaEstatus.Enabled = 1;
			chkNotaPagado.Enabled = 1;
			edtSucursalTelefono_Jsonclick = "";
			edtSucursalTelefono_Enabled = 0;
			edtSucursalNombre_Enabled = 0;
			imgprompt_11_Visible = 1;
			imgprompt_11_Link = "";
			edtSucursalId_Jsonclick = "";
			edtSucursalId_Enabled = 1;
			edtAlmacenNombre_Enabled = 0;
			imgprompt_103_Visible = 1;
			imgprompt_103_Link = "";
			edtAlmacenId_Jsonclick = "";
			edtAlmacenId_Enabled = 1;
			edtNotaFecha_Jsonclick = "";
			edtNotaFecha_Enabled = 1;
			edtNotaId_Jsonclick = "";
			edtNotaId_Enabled = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( ! context.isSpaRequest( ) )
				enableJsOutput();
		}

		/// <summary>
		/// Has no body here, so the calls to it from the row loops and validators do nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Computes the remaining balance as NotaTotal minus GetNotaResta0(NotaId, AlmacenId), then
		/// writes the reply [["value"],101]. Example: total 500.00 minus 120.00 gives "380.00", so
		/// the reply is [["380.00"],101].
		/// </summary>
		protected void GX5ASANOTARESTA0528( decimal A163NotaTotal ,
		                                    int A93NotaId ,
		                                    int A103AlmacenId )
		{
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId)) ;
			// The balance is also assigned to the client attribute, formatted at width 10 with 2
			// decimals.
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			// Response headers are set before any AddString output.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// EncodeJSConstant escapes the formatted number so it can sit inside the double quotes
			// added around it.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A167NotaResta, 10, 2, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Same computation and reply as GX5ASANOTARESTA0528.
		/// </summary>
		protected void GX18ASANOTARESTA0529( decimal A163NotaTotal ,
		                                     int A93NotaId ,
		                                     int A103AlmacenId )
		{
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId)) ;
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A167NotaResta, 10, 2, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Same computation and reply as GX5ASANOTARESTA0528.
		/// </summary>
		protected void GX22ASANOTARESTA0530( decimal A163NotaTotal ,
		                                     int A93NotaId ,
		                                     int A103AlmacenId )
		{
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId)) ;
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A167NotaResta, 10, 2, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Builds new product rows in insert mode. The loop starts at the current nGXsfl_83_idx and
		/// runs up to nRC_GXsfl_83 inclusive. For each index it runs the page and level standalone
		/// steps, init_web_controls and SendRow0529. If the index is already past the count, no row
		/// is sent, but the container JSON is still returned.
		/// </summary>
		protected void gxnrGridnota_producto_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// INS is set before the loop, so IsIns holds while the rows are built.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_8329( ) ;
			while ( nGXsfl_83_idx <= nRC_GXsfl_83 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0529( ) ;
				standaloneModal0529( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0529( ) ;
				nGXsfl_83_idx = (short)(nGXsfl_83_idx+1);
				// Rebuilds the four-character row suffix from the new index; for example, 7
				// becomes "0007".
				sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
				// Runs again after the suffix changes, so that the next pass is set up for the new
				// row index.
				SubsflControlProps_8329( ) ;
			}
			// The whole container, including the rows just sent, is serialized into the reply.
			AddString(context.httpAjaxContext.getJSONContainerResponse( Gridnota_productoContainer));
			/* End function gxnrGridnota_producto_newrow */
		}

		/// <summary>
		/// Same insert-mode row loop for the payments grid, driven by nGXsfl_102_idx up to
		/// nRC_GXsfl_102 and sending rows with SendRow0530.
		/// </summary>
		protected void gxnrGridnota_abonos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_10230( ) ;
			while ( nGXsfl_102_idx <= nRC_GXsfl_102 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0530( ) ;
				standaloneModal0530( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0530( ) ;
				nGXsfl_102_idx = (short)(nGXsfl_102_idx+1);
				sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
				SubsflControlProps_10230( ) ;
			}
			AddString(context.httpAjaxContext.getJSONContainerResponse( Gridnota_abonosContainer));
			/* End function gxnrGridnota_abonos_newrow */
		}

		/// <summary>
		/// Same insert-mode row loop for the history grid, driven by nGXsfl_125_idx up to
		/// nRC_GXsfl_125. init_web_controls names the history status combo from sGXsfl_125_idx, so
		/// the index must be updated before each pass.
		/// </summary>
		protected void gxnrGridnota_historico_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_12531( ) ;
			while ( nGXsfl_125_idx <= nRC_GXsfl_125 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0531( ) ;
				standaloneModal0531( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0531( ) ;
				nGXsfl_125_idx = (short)(nGXsfl_125_idx+1);
				// This suffix, for example "0003", gives the combo the name
				// "HISTORICONOTAESTATUS_0003".
				sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0");
				SubsflControlProps_12531( ) ;
			}
			AddString(context.httpAjaxContext.getJSONContainerResponse( Gridnota_historicoContainer));
			/* End function gxnrGridnota_historico_newrow */
		}

		/// <summary>
		/// Configures the paid checkbox and both status combos, then normalizes the current status
		/// values against the combo items. Both combos get the same eleven codes, "1" to "11".
		/// </summary>
		protected void init_web_controls( )
		{
			chkNotaPagado.Name = "NOTAPAGADO";
			chkNotaPagado.WebTags = "";
			chkNotaPagado.Caption = "";
			AssignProp("", false, chkNotaPagado_Internalname, "TitleCaption", chkNotaPagado.Caption, true);
			chkNotaPagado.CheckedValue = "false";
			// The flag is converted to its string form and back, then sent to the client.
			A169NotaPagado = StringUtil.StrToBool( StringUtil.BoolToStr( A169NotaPagado));
			AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			cmbNotaEstatus.Name = "NOTAESTATUS";
			cmbNotaEstatus.WebTags = "";
			cmbNotaEstatus.addItem("1", "Borrador", 0);
			cmbNotaEstatus.addItem("2", "Ingresada", 0);
			cmbNotaEstatus.addItem("3", "Cancelada Sucursal", 0);
			cmbNotaEstatus.addItem("4", "Pendiente Almacen", 0);
			cmbNotaEstatus.addItem("5", "Aceptada Almacen", 0);
			cmbNotaEstatus.addItem("6", "Rechazada Almacen", 0);
			cmbNotaEstatus.addItem("7", "Enviada a sucursal", 0);
			cmbNotaEstatus.addItem("8", "Recibida en sucursal", 0);
			cmbNotaEstatus.addItem("9", "Rechazada Sucursal", 0);
			cmbNotaEstatus.addItem("10", "Pendiente de pago", 0);
			cmbNotaEstatus.addItem("11", "Pagada", 0);
			// Status normalization runs only when the combo has items.
			if ( cmbNotaEstatus.ItemCount > 0 )
			{
				// The status is formatted as trimmed text, for example 4 becomes "4", checked with
				// getValidValue, and parsed back with Val. Math.Round keeps 18 decimals, and the
				// cast to short drops any fraction.
				A159NotaEstatus = (short)(Math.Round(NumberUtil.Val( cmbNotaEstatus.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A159NotaEstatus), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "A159NotaEstatus", StringUtil.LTrimStr( (decimal)(A159NotaEstatus), 4, 0));
			}
			// The history combo's name carries the current row suffix, so each grid row gets its
			// own control name.
			GXCCtl = "HISTORICONOTAESTATUS_" + sGXsfl_125_idx;
			cmbHistoricoNotaEstatus.Name = GXCCtl;
			cmbHistoricoNotaEstatus.WebTags = "";
			cmbHistoricoNotaEstatus.addItem("1", "Borrador", 0);
			cmbHistoricoNotaEstatus.addItem("2", "Ingresada", 0);
			cmbHistoricoNotaEstatus.addItem("3", "Cancelada Sucursal", 0);
			cmbHistoricoNotaEstatus.addItem("4", "Pendiente Almacen", 0);
			cmbHistoricoNotaEstatus.addItem("5", "Aceptada Almacen", 0);
			cmbHistoricoNotaEstatus.addItem("6", "Rechazada Almacen", 0);
			cmbHistoricoNotaEstatus.addItem("7", "Enviada a sucursal", 0);
			cmbHistoricoNotaEstatus.addItem("8", "Recibida en sucursal", 0);
			cmbHistoricoNotaEstatus.addItem("9", "Rechazada Sucursal", 0);
			cmbHistoricoNotaEstatus.addItem("10", "Pendiente de pago", 0);
			cmbHistoricoNotaEstatus.addItem("11", "Pagada", 0);
			if ( cmbHistoricoNotaEstatus.ItemCount > 0 )
			{
				// Normalized in the same way as NotaEstatus, but this value is not sent with
				// AssignAttri here.
				A161HistoricoNotaEstatus = (short)(Math.Round(NumberUtil.Val( cmbHistoricoNotaEstatus.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0))), "."), 18, MidpointRounding.ToEven));
			}
		}

		/// <summary>
		/// Gx_mode holds a three-letter mode code; StrCmp returns 0 only for an exact match with
		/// "INS", which the newrow handlers set.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		/// <summary>
		/// True only when Gx_mode is exactly "DLT".
		/// </summary>
		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		/// <summary>
		/// True only when Gx_mode is exactly "UPD".
		/// </summary>
		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		/// <summary>
		/// True only when Gx_mode is exactly "DSP".
		/// </summary>
		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true  ;
			}
			return false  ;
		}

		/// <summary>
		/// Validates the warehouse and recomputes the nota's money fields for the pair (NotaId,
		/// AlmacenId). Cursor 27 fetches the warehouse name, cursor 28 the total and cursor 29 the
		/// payment total. If cursor 28 or 29 finds no row, that value becomes 0. The balance and
		/// the paid flag are then derived from these values and sent back.
		/// </summary>
		public void Valid_Almacenid( )
		{
			// Both null flags are cleared first, so a missing row leaves them false along with the
			// zero values.
			n163NotaTotal = false;
			n168NotaTotalAbonos = false;
			/* Using cursor T000535 */
			pr_default.execute(27, new Object[] {A103AlmacenId});
			// Status 101 adds the not-found message, sets AnyError and moves focus to the
			// warehouse field.
			if ( (pr_default.getStatus(27) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
				AnyError = 1;
				GX_FocusControl = edtAlmacenId_Internalname;
			}
			A142AlmacenNombre = T000535_A142AlmacenNombre[0];
			// Each cursor is closed before the next one executes.
			pr_default.close(27);
			/* Using cursor T000537 */
			pr_default.execute(28, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(28) != 101) )
			{
				A163NotaTotal = T000537_A163NotaTotal[0];
				n163NotaTotal = T000537_n163NotaTotal[0];
			}
			else
			{
				A163NotaTotal = 0;
				n163NotaTotal = false;
			}
			pr_default.close(28);
			/* Using cursor T000539 */
			pr_default.execute(29, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(29) != 101) )
			{
				A168NotaTotalAbonos = T000539_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = T000539_n168NotaTotalAbonos[0];
			}
			else
			{
				A168NotaTotalAbonos = 0;
				n168NotaTotalAbonos = false;
			}
			pr_default.close(29);
			// Example: a total of 500.00 with GetNotaResta0 returning 500.00 gives a balance of 0,
			// so NotaPagado becomes true. A result of 300.00 gives 200.00, so NotaPagado becomes
			// false.
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId)) ;
			if ( A167NotaResta == Convert.ToDecimal( 0 ) )
			{
				A169NotaPagado = true;
			}
			else
			{
				// This test is the exact complement of the one above, so exactly one branch sets
				// the flag.
				if ( A167NotaResta != Convert.ToDecimal( 0 ) )
				{
					A169NotaPagado = false;
				}
			}
			/*  Sending validation outputs */
			dynload_actions( ) ;
			A169NotaPagado = StringUtil.StrToBool( StringUtil.BoolToStr( A169NotaPagado));
			AssignAttri("", false, "A142AlmacenNombre", StringUtil.RTrim( A142AlmacenNombre));
			// Money values are sent formatted at width 10 with 2 decimals.
			AssignAttri("", false, "A163NotaTotal", StringUtil.LTrim( StringUtil.NToC( A163NotaTotal, 10, 2, ".", "")));
			AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrim( StringUtil.NToC( A168NotaTotalAbonos, 10, 2, ".", "")));
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrim( StringUtil.NToC( A167NotaResta, 10, 2, ".", "")));
			AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
		}

		/// <summary>
		/// Cursor 30 looks up the branch and reads its name and phone. Cursor 55 then checks the
		/// (AlmacenId, SucursalId) pair. Both failures add the same message, but a failed pair
		/// check moves focus to the warehouse field instead of the branch field.
		/// </summary>
		public void Valid_Sucursalid( )
		{
			/* Using cursor T000540 */
			pr_default.execute(30, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(30) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
			}
			A12SucursalNombre = T000540_A12SucursalNombre[0];
			A39SucursalTelefono = T000540_A39SucursalTelefono[0];
			pr_default.close(30);
			pr_default.execute(55, new Object[] {A103AlmacenId, A11SucursalId});
			if ( (pr_default.getStatus(55) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtAlmacenId_Internalname;
			}
			pr_default.close(55);
			/*  Sending validation outputs */
			dynload_actions( ) ;
			// Text values are RTrimmed before they are sent, so trailing padding is removed.
			AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
			AssignAttri("", false, "A39SucursalTelefono", StringUtil.RTrim( A39SucursalTelefono));
		}

		/// <summary>
		/// Cursor 40 looks up the product and reads its name and branch cost. Cursor 56 checks that
		/// the (AlmacenId, ProductoId) pair exists and reports "Almacen Existencia" if it does not.
		/// Because of that check, AlmacenId must already hold the form's warehouse.
		/// </summary>
		public void Valid_Productoid( )
		{
			/* Using cursor T000550 */
			pr_default.execute(40, new Object[] {A8ProductoId});
			if ( (pr_default.getStatus(40) == 101) )
			{
				GX_msglist.addItem("No existe 'Producto'.", "ForeignKeyNotFound", 1, "PRODUCTOID");
				AnyError = 1;
				GX_FocusControl = edtProductoId_Internalname;
			}
			A9ProductoNombre = T000550_A9ProductoNombre[0];
			A190ProductoCostoSucursal = T000550_A190ProductoCostoSucursal[0];
			pr_default.close(40);
			pr_default.execute(56, new Object[] {A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(56) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen Existencia'.", "ForeignKeyNotFound", 1, "PRODUCTOID");
				AnyError = 1;
				GX_FocusControl = edtProductoId_Internalname;
			}
			pr_default.close(56);
			// As in the other validators, dynload_actions runs before the outputs are sent.
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A9ProductoNombre", StringUtil.RTrim( A9ProductoNombre));
			// The cost is sent formatted at width 10 with 2 decimals, like the other money fields.
			AssignAttri("", false, "A190ProductoCostoSucursal", StringUtil.LTrim( StringUtil.NToC( A190ProductoCostoSucursal, 10, 2, ".", "")));
		}

		/// <summary>
		/// Returns true unconditionally, reporting to the GXDataArea base that this page handles
		/// AJAX events.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		#endregion
	}
}
