/*
 * Renders and reads back the rows of the history grid (grid 125), and also prepares the page's
 * opening HTML and form. SendRow0531 emits one grid row: its visible cells, and hidden fields that
 * hold the row's old Z values, its state flags and its per-row Enabled states. ReadRow0531 is the
 * posted-back mirror of SendRow0531, reading those same field names for the next row index.
 * ConfirmValues050 walks the product, payment and history grids and moves saved ZT_ values into
 * their Z post values. RenderHtmlOpenForm writes everything from the title through the opening
 * MAINFORM tag.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Diagnostics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Search;
using System.Web.SessionState;
using System.Data.Common;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
public partial class nota : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Builds the history grid row for the current nGXsfl_125_idx/sGXsfl_125_idx, so the index and
	/// control names must already be set for that row. The hidden fields it writes under the row
	/// suffix are what ReadRow0531 later parses from the post.
	/// </summary>
	protected void SendRow0531()
	{
		/* Render command */
		Gridnota_historicoRow = GXWebRow.GetNew(context);
		// Picks the row's background style and CSS lines class from Backcolorstyle 0 to 3; any
		// other value leaves the previous row's settings in place. The class suffix is added only
		// when a base class is set.
		if ( subGridnota_historico_Backcolorstyle == 0 )
		{
			/* None style subfile background logic. */
			subGridnota_historico_Backstyle = 0;
			if ( StringUtil.StrCmp(subGridnota_historico_Class, "") != 0 )
			{
				subGridnota_historico_Linesclass = subGridnota_historico_Class+"Odd";
			}
		}
		else if ( subGridnota_historico_Backcolorstyle == 1 )
		{
			/* Uniform style subfile background logic. */
			subGridnota_historico_Backstyle = 0;
			subGridnota_historico_Backcolor = subGridnota_historico_Allbackcolor;
			if ( StringUtil.StrCmp(subGridnota_historico_Class, "") != 0 )
			{
				subGridnota_historico_Linesclass = subGridnota_historico_Class+"Uniform";
			}
		}
		else if ( subGridnota_historico_Backcolorstyle == 2 )
		{
			/* Header style subfile background logic. */
			subGridnota_historico_Backstyle = 1;
			if ( StringUtil.StrCmp(subGridnota_historico_Class, "") != 0 )
			{
				subGridnota_historico_Linesclass = subGridnota_historico_Class+"Odd";
			}
			subGridnota_historico_Backcolor = 0;
		}
		else if ( subGridnota_historico_Backcolorstyle == 3 )
		{
			/* Report style subfile background logic. */
			subGridnota_historico_Backstyle = 1;
			// Report style alternates by row index parity, so row 2 gets the "Even" suffix and row
			// 3 gets "Odd"; the back colour is 0 either way.
			if ( ((int)((nGXsfl_125_idx) % (2))) == 0 )
			{
				subGridnota_historico_Backcolor = 0;
				if ( StringUtil.StrCmp(subGridnota_historico_Class, "") != 0 )
				{
					subGridnota_historico_Linesclass = subGridnota_historico_Class+"Even";
				}
			}
			else
			{
				subGridnota_historico_Backcolor = 0;
				if ( StringUtil.StrCmp(subGridnota_historico_Class, "") != 0 )
				{
					subGridnota_historico_Linesclass = subGridnota_historico_Class+"Odd";
				}
			}
		}
		// Client-side markup for the cell: on change it sets the row's nIsMod_31_ hidden field to
		// 1, which marks the row as edited when it is posted back.
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_31_" + sGXsfl_125_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 126,'',false,'"+sGXsfl_125_idx+"',125)\"";
		/* Subfile cell */
		ROClassString = "Attribute";
		// Id cell, shown with the ZZZ9 picture (up to four digits); ReadRow0531 enforces the
		// matching 0 to 9999 range.
		Gridnota_historicoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtHistoricoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A109HistoricoId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A109HistoricoId), "ZZZ9")),(" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,126);\""),"'"+""+"'"+",false,'"+""+"'","","","","",edtHistoricoId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-(1),edtHistoricoId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)125,(short)1,(short)-1,(short)0,true,"Id","end",false,""});
		// Same change-marking markup as above, with a different control number in the focus
		// handler.
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_31_" + sGXsfl_125_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 127,'',false,'"+sGXsfl_125_idx+"',125)\"";
		/* Subfile cell */
		if ( cmbHistoricoNotaEstatus.ItemCount == 0 && isAjaxCallMode( ) )
		{
			// Loads the status items only when the combo is still empty during an Ajax call, so a
			// combo that already has items is not filled twice.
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
				// Once items exist, the current status is replaced by what getValidValue returns
				// for its four-digit text form, parsed back to a short.
				A161HistoricoNotaEstatus = (short)(Math.Round(NumberUtil.Val( cmbHistoricoNotaEstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0))), "."), 18, MidpointRounding.ToEven));
			}
		}
		/* ComboBox */
		Gridnota_historicoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbHistoricoNotaEstatus,(String)cmbHistoricoNotaEstatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0)),(short)1,(String)cmbHistoricoNotaEstatus_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,cmbHistoricoNotaEstatus.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",""+TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,127);\"","",true,(short)1});
		// Keeps the combo's selection in step with the status that was just rendered.
		cmbHistoricoNotaEstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0));
		// Sends the combo's item list to the client as a property; the last argument is false
		// while the grid is being refreshed.
		AssignProp("", false, cmbHistoricoNotaEstatus_Internalname, "Values", (string)(cmbHistoricoNotaEstatus.ToJavascriptSource()), !bGXsfl_125_Refreshing);
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_31_" + sGXsfl_125_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 128,'',false,'"+sGXsfl_125_idx+"',125)\"";
		/* Subfile cell */
		ROClassString = "Attribute";
		// Date cell using the 99/99/99 picture; the client checks it as a day-month-year date on
		// change and blur.
		Gridnota_historicoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtHistoricoFecha_Internalname,context.localUtil.Format(A162HistoricoFecha, "99/99/99"),context.localUtil.Format( A162HistoricoFecha, "99/99/99"),(TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\""+"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,128);\""),"'"+""+"'"+",false,'"+""+"'","","","","",edtHistoricoFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-(1),edtHistoricoFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)125,(short)1,(short)-1,(short)0,true,"","end",false,""});
		// Marks the start of this row's hidden data for Ajax responses; the matching null call
		// below ends it, so every hidden field between the two belongs to this row.
		context.httpAjaxContext.ajax_sending_grid_row(Gridnota_historicoRow);
		send_integrity_lvl_hashes0531();
		// Old Z values are written under row-suffixed names so the posted row can be compared with
		// what was sent.
		GXCCtl = "Z109HistoricoId_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109HistoricoId), 4, 0, ",", "")));
		GXCCtl = "Z161HistoricoNotaEstatus_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z161HistoricoNotaEstatus), 4, 0, ",", "")));
		GXCCtl = "Z162HistoricoFecha_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z162HistoricoFecha, 0, "/"));
		// Row state flags (deleted, exists, modified) travel with the row and are read back by
		// ReadRow0531.
		GXCCtl = "nRcdDeleted_31_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_31), 4, 0, ",", "")));
		GXCCtl = "nRcdExists_31_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_31), 4, 0, ",", "")));
		GXCCtl = "nIsMod_31_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_31), 4, 0, ",", "")));
		GXCCtl = "vMODE_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
		GXCCtl = "vTRNCONTEXT_" + sGXsfl_125_idx;
		// An Ajax request gets the transaction context as an attribute assignment; a full page
		// render writes it as a hidden structured value.
		if ( context.isAjaxRequest( ) )
		{
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV8TrnContext);
		}
		else
		{
			context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV8TrnContext);
		}
		GXCCtl = "vNOTAID_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13NotaId), 9, 0, ",", "")));
		GXCCtl = "vALMACENID_" + sGXsfl_125_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14AlmacenId), 9, 0, ",", "")));
		// Per-row Enabled states are stored so ReadRow0531 can restore them on postback.
		GxWebStd.gx_hidden_field( context, "HISTORICOID_"+sGXsfl_125_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtHistoricoId_Enabled), 5, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "HISTORICONOTAESTATUS_"+sGXsfl_125_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbHistoricoNotaEstatus.Enabled), 5, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "HISTORICOFECHA_"+sGXsfl_125_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtHistoricoFecha_Enabled), 5, 0, ".", "")));
		context.httpAjaxContext.ajax_sending_grid_row(null);
		// Adds the finished row to the grid container, after all of its cells and hidden fields
		// are in place.
		Gridnota_historicoContainer.AddRow(Gridnota_historicoRow);
	}

	/// <summary>
	/// Moves to the next history row and reads its posted values, so the caller must reset
	/// nGXsfl_125_idx before the first call.
	/// </summary>
	protected void ReadRow0531( )
	{
		nGXsfl_125_idx = (short)(nGXsfl_125_idx+1);
		// Pads the index to four digits, so row 7 becomes "0007", the same suffix SendRow0531 used
		// for the field names.
		sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0");
		// Refreshes the control internal names for the new row suffix before any cgiGet call that
		// uses them.
		SubsflControlProps_12531( ) ;
		edtHistoricoId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "HISTORICOID_"+sGXsfl_125_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
		cmbHistoricoNotaEstatus.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "HISTORICONOTAESTATUS_"+sGXsfl_125_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
		edtHistoricoFecha_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "HISTORICOFECHA_"+sGXsfl_125_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
		// Rejects ids outside 0 to 9999: it queues the bad-number message on the row's control,
		// moves focus there, flags the error and stores 0.
		if ( ( ( context.localUtil.CToN( cgiGet( edtHistoricoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtHistoricoId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
		{
			GXCCtl = "HISTORICOID_" + sGXsfl_125_idx;
			GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
			AnyError = 1;
			GX_FocusControl = edtHistoricoId_Internalname;
			wbErr = true;
			A109HistoricoId = 0;
		}
		else
		{
			A109HistoricoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtHistoricoId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
		}
		cmbHistoricoNotaEstatus.Name = cmbHistoricoNotaEstatus_Internalname;
		cmbHistoricoNotaEstatus.CurrentValue = cgiGet( cmbHistoricoNotaEstatus_Internalname);
		// Status is parsed straight from the posted combo value, with no range check here.
		A161HistoricoNotaEstatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbHistoricoNotaEstatus_Internalname), "."), 18, MidpointRounding.ToEven));
		// If the posted text is not a valid date, the date-failure message is queued, the error is
		// flagged and the date is set to DateTime.MinValue.
		if ( context.localUtil.VCDate( cgiGet( edtHistoricoFecha_Internalname), 2) == 0 )
		{
			GXCCtl = "HISTORICOFECHA_" + sGXsfl_125_idx;
			GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, GXCCtl);
			AnyError = 1;
			GX_FocusControl = edtHistoricoFecha_Internalname;
			wbErr = true;
			A162HistoricoFecha = DateTime.MinValue;
		}
		else
		{
			A162HistoricoFecha = context.localUtil.CToD( cgiGet( edtHistoricoFecha_Internalname), 2);
		}
		// Restores the old values and row flags from the hidden fields that SendRow0531 wrote.
		GXCCtl = "Z109HistoricoId_" + sGXsfl_125_idx;
		Z109HistoricoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		GXCCtl = "Z161HistoricoNotaEstatus_" + sGXsfl_125_idx;
		Z161HistoricoNotaEstatus = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		GXCCtl = "Z162HistoricoFecha_" + sGXsfl_125_idx;
		Z162HistoricoFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
		GXCCtl = "nRcdDeleted_31_" + sGXsfl_125_idx;
		nRcdDeleted_31 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		GXCCtl = "nRcdExists_31_" + sGXsfl_125_idx;
		nRcdExists_31 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		GXCCtl = "nIsMod_31_" + sGXsfl_125_idx;
		nIsMod_31 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
	}

	/// <summary>
	/// Saves the current Enabled states of three edit controls into the def fields.
	/// </summary>
	protected void assign_properties_default( )
	{
		defedtHistoricoId_Enabled = edtHistoricoId_Enabled;
		defedtNotaAbonosId_Enabled = edtNotaAbonosId_Enabled;
		defedtProductoId_Enabled = edtProductoId_Enabled;
	}

	/// <summary>
	/// For each of the three grids, walks rows 1 to the posted row count; a count of 0 skips that
	/// loop. For every row it copies each ZT_ hidden value into the matching Z post value and then
	/// deletes the ZT_ entry.
	/// </summary>
	protected void ConfirmValues050( )
	{
		nGXsfl_83_idx = 0;
		// Each loop resets its index to 0 and refreshes control names before incrementing, so the
		// first row processed is "0001".
		sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
		SubsflControlProps_8329( ) ;
		while ( nGXsfl_83_idx < nRC_GXsfl_83 )
		{
			nGXsfl_83_idx = (short)(nGXsfl_83_idx+1);
			sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
			SubsflControlProps_8329( ) ;
			ChangePostValue( "Z8ProductoId_"+sGXsfl_83_idx, cgiGet( "ZT_Z8ProductoId_"+sGXsfl_83_idx)) ;
			DeletePostValue( "ZT_Z8ProductoId_"+sGXsfl_83_idx) ;
			ChangePostValue( "Z145NotaProductoCantidad_"+sGXsfl_83_idx, cgiGet( "ZT_Z145NotaProductoCantidad_"+sGXsfl_83_idx)) ;
			DeletePostValue( "ZT_Z145NotaProductoCantidad_"+sGXsfl_83_idx) ;
			ChangePostValue( "Z209NotaProductoCostoSucursal_"+sGXsfl_83_idx, cgiGet( "ZT_Z209NotaProductoCostoSucursal_"+sGXsfl_83_idx)) ;
			DeletePostValue( "ZT_Z209NotaProductoCostoSucursal_"+sGXsfl_83_idx) ;
		}
		nGXsfl_102_idx = 0;
		sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
		SubsflControlProps_10230( ) ;
		while ( nGXsfl_102_idx < nRC_GXsfl_102 )
		{
			nGXsfl_102_idx = (short)(nGXsfl_102_idx+1);
			sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
			SubsflControlProps_10230( ) ;
			ChangePostValue( "Z108NotaAbonosId_"+sGXsfl_102_idx, cgiGet( "ZT_Z108NotaAbonosId_"+sGXsfl_102_idx)) ;
			DeletePostValue( "ZT_Z108NotaAbonosId_"+sGXsfl_102_idx) ;
			ChangePostValue( "Z165NotalAbonosFecha_"+sGXsfl_102_idx, cgiGet( "ZT_Z165NotalAbonosFecha_"+sGXsfl_102_idx)) ;
			DeletePostValue( "ZT_Z165NotalAbonosFecha_"+sGXsfl_102_idx) ;
			ChangePostValue( "Z166NotaAbonosCantidad_"+sGXsfl_102_idx, cgiGet( "ZT_Z166NotaAbonosCantidad_"+sGXsfl_102_idx)) ;
			DeletePostValue( "ZT_Z166NotaAbonosCantidad_"+sGXsfl_102_idx) ;
		}
		nGXsfl_125_idx = 0;
		sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0");
		SubsflControlProps_12531( ) ;
		while ( nGXsfl_125_idx < nRC_GXsfl_125 )
		{
			nGXsfl_125_idx = (short)(nGXsfl_125_idx+1);
			sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0");
			SubsflControlProps_12531( ) ;
			ChangePostValue( "Z109HistoricoId_"+sGXsfl_125_idx, cgiGet( "ZT_Z109HistoricoId_"+sGXsfl_125_idx)) ;
			DeletePostValue( "ZT_Z109HistoricoId_"+sGXsfl_125_idx) ;
			ChangePostValue( "Z161HistoricoNotaEstatus_"+sGXsfl_125_idx, cgiGet( "ZT_Z161HistoricoNotaEstatus_"+sGXsfl_125_idx)) ;
			DeletePostValue( "ZT_Z161HistoricoNotaEstatus_"+sGXsfl_125_idx) ;
			ChangePostValue( "Z162HistoricoFecha_"+sGXsfl_125_idx, cgiGet( "ZT_Z162HistoricoFecha_"+sGXsfl_125_idx)) ;
			DeletePostValue( "ZT_Z162HistoricoFecha_"+sGXsfl_125_idx) ;
		}
		/* Load saved values from hidden fields. */
		ChangePostValue( "O164NotaProductoSubTotal", cgiGet( "T164NotaProductoSubTotal")) ;
		// The saved subtotal in T164 becomes the O164 post value, and the temporary entry is
		// removed.
		DeletePostValue( "T164NotaProductoSubTotal") ;
	}

	public override void RenderHtmlHeaders( )
	{
		GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
	}

	/// <summary>
	/// Writes the page head and the opening body and form tags. For SPA requests, output is
	/// switched on only around the title and around the calendar scripts and header HTML, and
	/// switched off around the rest.
	/// </summary>
	public override void RenderHtmlOpenForm( )
	{
		if ( context.isSpaRequest( ) )
		{
			enableOutput();
		}
		context.WriteHtmlText( "<title>") ;
		context.SendWebValue( Form.Caption) ;
		context.WriteHtmlTextNl( "</title>") ;
		if ( context.isSpaRequest( ) )
		{
			disableOutput();
		}
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		define_styles();
		MasterPageObj.master_styles();
		CloseStyles();
		// json2.js is added only for browser types 1 or 5 that report version "7.0".
		if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
		{
			context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 1444420), false, true);
		}
		context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 1444420), false, true);
		context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 1444420), false, true);
		// gxcfg.js uses a cache-invalidation token, while the other scripts use the build number.
		context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
		if ( context.isSpaRequest( ) )
		{
			enableOutput();
		}
		context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 1444420), false, true);
		context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 1444420), false, true);
		context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 1444420), false, true);
		context.WriteHtmlText( Form.Headerrawhtml) ;
		context.CloseHtmlHeader();
		if ( context.isSpaRequest( ) )
		{
			disableOutput();
		}
		FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
		context.WriteHtmlText( "<body ") ;
		if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
		{
			context.WriteHtmlText( " dir=\"rtl\" ") ;
		}
		// The body starts with opacity 0; a background image is added only when Form.Background is
		// not blank.
		bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
		bodyStyle += "-moz-opacity:0;opacity:0;";
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
		{
			bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
		}
		context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
		context.WriteHtmlText( FormProcess+">") ;
		context.skipLines(1);
		// The form posts back to nota.aspx with the mode, NotaId and AlmacenId, so the same record
		// context is kept on submit.
		context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("nota.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr((decimal)(AV13NotaId), 9, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV14AlmacenId), 9, 0))}, new string[] {"Gx_mode","NotaId","AlmacenId"}) +"\">") ;
		// Hidden fields for the event name, grid id and row id are written empty here.
		GxWebStd.gx_hidden_field( context, "_EventName", "");
		GxWebStd.gx_hidden_field( context, "_EventGridId", "");
		GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		// A hidden, disabled submit input is placed inside a zero-height div.
		context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
		AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
		// Stores the current JS output setting before SPA requests turn JS output off.
		toggleJsOutput = isJsOutputEnabled( );
		if ( context.isSpaRequest( ) )
		{
			disableJsOutput();
		}
	}
}
}
