/*
 * Writes the middle part of one row of the Grid1 grid by appending layout and control entries to
 * Grid1Row in the order they must appear. The row holds labelled money fields for cash, income and
 * deductions, read from the item of AV10SDTCierre at index AV18GXV1. It also holds a two-column
 * smart table of titles and empty sections. Each div_start/div_end pair is a container opened and
 * closed in sequence, so the order of the calls is the markup nesting. The method then passes
 * control to sendrow_392150 with two containers still open, so the rendering is split across
 * chained methods that must run in order.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class utilidades : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Counting the entries, the method appends 27 div_end and 23 div_start, four more closings
		/// than openings. It therefore relies on containers opened before it runs. Reordering,
		/// adding or dropping any start or end entry shifts every later control into a different
		/// parent.
		/// </summary>
		protected void sendrow_392120( )
		{
			// The method starts inside a cell opened earlier, so this label sits in that cell. The
			// div_end that follows closes it before the value cell for cash is built.
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock14_Internalname, "Total Efectivo", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			// A field cell uses two nested containers: an outer smart-table cell and an inner one
			// with the gx-attribute class. Both are closed after the edit control, by the two
			// consecutive div_end entries.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "start", "top", "", "", "div"});
			// Ties the visible caption to the edit control through its internal name. The inline
			// width of 25% is applied to the label element.
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtltotalefectivo_Internalname, "Total Efectivo", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
			// Set again before each edit entry, and passed in the read-only class slot of that
			// edit's argument array.
			ROClassString = "Attribute";
			// The edit gets two renderings of the same amount. The raw value is NToC with length
			// 13, 2 decimals and comma as the separator argument, then left-trimmed. The display
			// value is the amount passed through the picture $ZZ,ZZ,ZZ9.99, where Z positions
			// suppress leading zeros, then left-trimmed. Both branches of the Enabled test use the
			// same picture, so the enabled state only changes the Enabled argument passed further
			// along.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtltotalefectivo_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalefectivo, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtltotalefectivo_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalefectivo, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalefectivo, "$ZZ,ZZ,ZZ9.99"))), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtltotalefectivo_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtltotalefectivo_Enabled, (short)0, "text", "", (short)13, "chr", (short)1, "row", (short)13, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			// Same label, cell and edit sequence as the cash block, bound to the Totalingresos
			// member of the same item.
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock17_Internalname, "Total Ingresos", "", "", lblTextblock17_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtltotalingresos_Internalname, "Total Ingresos", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
			ROClassString = "Attribute";
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtltotalingresos_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalingresos, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtltotalingresos_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalingresos, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalingresos, "$ZZ,ZZ,ZZ9.99"))), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtltotalingresos_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtltotalingresos_Enabled, (short)0, "text", "", (short)13, "chr", (short)1, "row", (short)13, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			// These four closings end the income field's two wrappers and then two outer
			// containers that were opened before this method started.
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			// An empty smart-table cell, opened and closed at once, which occupies one grid slot.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			// The id is suffixed with sGXsfl_39_idx so each grid row's table gets its own id.
			// Visibility comes from divTable7_Visible. The CSS grid declares two equal columns
			// (50fr each) and six auto-height rows, and the cells appended next fill those slots
			// in order.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable7_Internalname+"_"+sGXsfl_39_idx, divTable7_Visible, (short)100, "%", (short)0, "px", "Table", "start", "top", " data-gx-smarttable ", "grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto auto auto auto;", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			// Uses the Titulo class instead of TextBlock, so this caption is styled as a heading
			// for the table.
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock18_Internalname, "Resumen Comisiones", "", "", lblTextblock18_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Titulo", (short)0, "", (short)1, (short)1, (short)0, (short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			// Three Section containers are opened and closed with nothing inside, so they add only
			// empty elements to the table.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			// The caption cell of this pair reads "Total Comisiones:". The value cell built next
			// is bound to the Totaldeducciones member and captioned "Total Deducciones" by its own
			// html_label.
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock19_Internalname, "Total Comisiones:", "", "", lblTextblock19_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtltotaldeducciones_Internalname, "Total Deducciones", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
			ROClassString = "Attribute";
			// Formatted exactly as the cash and income fields: a trimmed 13-length, 2-decimal raw
			// value and a $ZZ,ZZ,ZZ9.99 display value, with edtavCtltotaldeducciones_Enabled
			// passed through.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtltotaldeducciones_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totaldeducciones, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtltotaldeducciones_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totaldeducciones, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totaldeducciones, "$ZZ,ZZ,ZZ9.99"))), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtltotaldeducciones_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtltotaldeducciones_Enabled, (short)0, "text", "", (short)13, "chr", (short)1, "row", (short)13, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			// Six more empty Section containers follow, each closed immediately, after the
			// deductions field's two wrappers are closed.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			// These five closings end the smart table opened for divTable7 and the containers that
			// enclosed it and the earlier cells.
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start", "top", "div"});
			// A row container and a full-width col-xs-12 column aligned end/Middle are opened here
			// and not closed in this method. Whatever sendrow_392150 appends next is placed inside
			// them.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "start", "top", "", "", "div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "end", "Middle", "", "", "div"});
			// Called last, so its entries follow everything appended above within the same
			// Grid1Row.
			sendrow_392150( ) ;
		}
	}
}
