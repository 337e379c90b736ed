/*
 * Builds the browser markup for one repeated row of the grid Grid1Row, showing one SDTCierre item:
 * the appointment count, the commission total and the card, transfer and cash sales totals. Each
 * piece of the row is a call to Grid1Row.AddColumnProperties with a kind tag such as "div_start",
 * "div_end", "label", "html_label" or "edit", and the call order is the order the markup is
 * written. The item shown is AV10SDTCierre.Item(AV18GXV1), so the caller must set AV18GXV1 to the
 * current index before calling; this code reads that index and never changes it. Element ids built
 * from sGXsfl_39_idx keep each row's ids distinct. Rendering is split across chained methods: this
 * one opens with closing tags for containers begun earlier, and it ends by calling sendrow_39290,
 * which carries on the same row.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Events;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Diagnostics;
using GeneXus.Http.Client;
using GeneXus.DataAccess;
using GeneXus.Utils.Cryptography;
using GeneXus;
using GeneXus.WebHandler;
namespace GeneXus.Programs {
   public partial class utilidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds the middle part of one grid row, from the appointment-count field to the start of the
      /// cash-sales cell, then hands off to the next part of the row. The div_start and div_end
      /// calls only balance across the whole chain: the first two div_end calls close cells opened
      /// before this method runs, and the last div_start is left open for sendrow_39290. Removing
      /// or moving a single div call shifts every later element into a different container. Every
      /// field value is read again from AV10SDTCierre.Item(AV18GXV1), so an index outside the
      /// collection breaks the whole row.
      /// </summary>
      protected void sendrow_39260( )
      {
         /* Attribute/Variable Label */
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {edtavCtlnumcitas_Internalname, "Num Citas", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Single line edit */
         ROClassString = "Attribute";
         // The edit field gets two copies of the appointment count. The first is the raw value:
         // NToC with length 9 and 0 decimals, then LTrim to strip the leading padding, so 42 gives
         // "42". The second is the display text, formatted through context.localUtil with the
         // picture "ZZZZZZZZ9". That picture blanks leading zeros but always keeps the last digit,
         // so a count of 0 shows as "0" and not as an empty box. The value is cast to decimal
         // because both NToC and Format take decimals. The extra attributes set inputmode numeric
         // and the pattern [0-9]* on the input, so mobile browsers offer a digit keypad. The
         // visible flag is the constant 1, so this field always shows. edtavCtlnumcitas_Enabled
         // decides whether it can be edited.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtavCtlnumcitas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Numcitas), 9, 0, ",", "")), StringUtil.LTrim( ((edtavCtlnumcitas_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Numcitas), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Numcitas), "ZZZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'',false,''", "", "", "", "", edtavCtlnumcitas_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlnumcitas_Enabled, (short)0, "text", "1", (short)9, "chr", (short)1, "row", (short)9, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Text block */
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {lblTextblock9_Internalname, "Total Comisiones", "", "", lblTextblock9_Jsonclick, "'',false,''", "", "TextBlock", (short)0, "", lblTextblock9_Visible, (short)1, (short)0, (short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "start", "top", "", "", "div"});
         /* Attribute/Variable Label */
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {edtavCtltotalcomisionescitas_Internalname, "Total Comisiones Citas", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Single line edit */
         ROClassString = "Attribute";
         // The commission total uses the same two-copy layout as the count, with money settings.
         // NToC uses length 13 with 2 decimals, and "," is passed as its separator argument. The
         // display text uses the picture "$ZZ,ZZ,ZZ9.99", so it always has two decimal places and
         // grouping separators, with leading zeros blanked up to the units digit. This field and
         // its label, lblTextblock9, are the only ones here whose visibility comes from a
         // variable, edtavCtltotalcomisionescitas_Visible and lblTextblock9_Visible, and not from
         // the constant 1. Both flags are set outside this method, and they should be set to the
         // same value, or the row can show a caption with no value or a value with no caption.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtavCtltotalcomisionescitas_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalcomisionescitas, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtltotalcomisionescitas_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalcomisionescitas, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalcomisionescitas, "$ZZ,ZZ,ZZ9.99"))), "", "'',false,''", "", "", "", "", edtavCtltotalcomisionescitas_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", edtavCtltotalcomisionescitas_Visible, edtavCtltotalcomisionescitas_Enabled, (short)0, "text", "", (short)13, "chr", (short)1, "row", (short)13, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divTable5_Internalname+"_"+sGXsfl_39_idx, (short)1, (short)100, "%", (short)0, "px", "Table", "start", "top", " data-gx-smarttable ", "grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto auto auto auto auto;", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Text block */
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {lblTextblock3_Internalname, "Resumen Ventas", "", "", lblTextblock3_Jsonclick, "'',false,''", "", "Titulo", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "Section", "start", "top", "", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Text block */
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {lblTextblock10_Internalname, "Total Tarjetas", "", "", lblTextblock10_Jsonclick, "'',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "start", "top", "", "", "div"});
         /* Attribute/Variable Label */
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {edtavCtlventastotaltarjetas_Internalname, "Ventas Total Tarjetas", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Single line edit */
         ROClassString = "Attribute";
         // The card-sales total is written the same way as the commission total: 13 wide, 2
         // decimals, picture "$ZZ,ZZ,ZZ9.99". The difference is that its visible flag is fixed at
         // 1, so only edtavCtlventastotaltarjetas_Enabled can change how it behaves. Before this
         // field, a nested smart table is opened whose id is divTable5_Internalname plus "_" plus
         // sGXsfl_39_idx, so row 0003 gets a different id from row 0004. That table's
         // grid-template-columns of 50fr 50fr splits it into two equal columns, and its seven auto
         // rows hold the "Resumen Ventas" title, the three Section blocks and the payment-method
         // cells that follow. ROClassString is a shared field and is reset to "Attribute" just
         // before each edit call reads it.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtavCtlventastotaltarjetas_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotaltarjetas, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtlventastotaltarjetas_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotaltarjetas, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotaltarjetas, "$ZZ,ZZ,ZZ9.99"))), "", "'',false,''", "", "", "", "", edtavCtlventastotaltarjetas_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlventastotaltarjetas_Enabled, (short)0, "text", "", (short)13, "chr", (short)1, "row", (short)13, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Text block */
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {lblTextblock11_Internalname, "Total Transferencia", "", "", lblTextblock11_Jsonclick, "'',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "start", "top", "", "", "div"});
         /* Attribute/Variable Label */
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {edtavCtlventastotaltransferencia_Internalname, "Ventas Total Transferencia", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Single line edit */
         ROClassString = "Attribute";
         // The transfer-sales total follows the same pattern as the card total. Its label cell
         // holds "Total Transferencia", and its gx-attribute cell holds the html_label and this
         // edit field. Each payment method takes the same seven calls in the same order: open
         // cell, text block, close cell, open cell, open attribute div, html_label, edit. The two
         // div_end calls after the edit close the attribute div and its cell. To add another
         // payment method, copy the whole group with its matching closes, not only the edit call.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtavCtlventastotaltransferencia_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotaltransferencia, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtlventastotaltransferencia_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotaltransferencia, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotaltransferencia, "$ZZ,ZZ,ZZ9.99"))), "", "'',false,''", "", "", "", "", edtavCtlventastotaltransferencia_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlventastotaltransferencia_Enabled, (short)0, "text", "", (short)13, "chr", (short)1, "row", (short)13, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Text block */
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {lblTextblock12_Internalname, "Total Efectivo", "", "", lblTextblock12_Jsonclick, "'',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "start", "top", "", "", "div"});
         /* Attribute/Variable Label */
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {edtavCtlventastotalefectivo_Internalname, "Ventas Total Efectivo", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Single line edit */
         ROClassString = "Attribute";
         // The cash-sales total is the last edit field in this method. It uses the same 13-wide,
         // two-decimal raw value and the same "$ZZ,ZZ,ZZ9.99" display picture as the card and
         // transfer totals. Its visible flag is fixed at 1, and its enabled state comes from
         // edtavCtlventastotalefectivo_Enabled.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtavCtlventastotalefectivo_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotalefectivo, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtlventastotalefectivo_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotalefectivo, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventastotalefectivo, "$ZZ,ZZ,ZZ9.99"))), "", "'',false,''", "", "", "", "", edtavCtlventastotalefectivo_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlventastotalefectivo_Enabled, (short)0, "text", "", (short)13, "chr", (short)1, "row", (short)13, (short)0, (short)0, (short)39, (short)1, (short)-1, (short)0, true, "", "end", false, ""});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         /* Div Control */
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         // The cell opened by the div_start just above is still open when control passes on, so
         // sendrow_39290 must write the elements that follow it and the matching div_end calls.
         // sendrow_39290 works on the same Grid1Row and, as far as this method goes, the same
         // AV18GXV1 index, so nothing is passed to it. Any change to the nesting here has to be
         // matched there.
         sendrow_39290( ) ;
      }
   }
}
