/*
 * Emits one row of the outer grid Grid1, identified by the suffix sGXsfl_35_idx: it first finishes
 * the nested grid Grid3, then starts a block of salary totals for that row. Grid3Container is
 * rebuilt for each outer row and filled between StartGridControl105 and RF5T3. Its row count and
 * data are then sent as hidden fields, or attached to Grid1Row in Ajax mode. Next,
 * Grid1Row.AddColumnProperties queues a two-column smart table of labels and formatted amounts,
 * all read from AV8SDTSueldo.Item(AV16GXV1). The method stops with a value cell still open and
 * passes control to sendrow_35290, so the two methods must run back to back.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class wppodologossueldo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_35260( )
      {
            // Declares the nested grid as a "subfile" cell of the current outer row. The container
            // name passed here is the one the grid data is registered under at AddGrid further
            // down.
            Grid1Row.AddColumnProperties("subfile", -1, this.isAjaxCallMode(), new Object[] {(String)"Grid3Container"});
         // Ajax responses get a fresh container for each outer row. Full-page renders reuse the
         // existing instance and clear it, so rows from the previous outer row do not end up under
         // this one.
         if ( this.isAjaxCallMode( ) )
         {
            Grid3Container = new GXWebGrid( context);
         }
         else
         {
            Grid3Container.Clear();
         }
         // GetWrapped is read back below to choose between closing the table and serializing the
         // grid. That choice therefore depends on nGXWrapped being applied here, before the grid
         // is started.
         Grid3Container.SetWrapped(nGXWrapped);
         StartGridControl105( ) ;
         // nGXsfl_105_idx is read immediately after this call. Any code that moves the count or
         // the hidden fields must stay after RF5T3 returns.
         RF5T3( ) ;
         // The stored row count is the index minus one. For example, an index of 4 after RF5T3
         // gives nRC_GXsfl_105 = 3, and an index of 1 gives 0.
         nRC_GXsfl_105 = (int)(nGXsfl_105_idx-1);
         send_integrity_footer_hashes( ) ;
         // The control name carries the outer row suffix, so each outer row posts its own
         // nested-grid count. With a suffix of 0002 the field is named nRC_GXsfl_105_0002.
         GXCCtl = "nRC_GXsfl_105_" + sGXsfl_35_idx;
         // NToC with length 8 and 0 decimals renders the count as an integer padded to a fixed
         // width. LTrim strips the leading padding, so a count of 3 is written as "3".
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_105), 8, 0, ",", "")));
         // When the grid is wrapped, only the closing table tag is written. The data hidden fields
         // and the AddGrid registration in the else branch are then not emitted for this row.
         if ( Grid3Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            // On a non-Ajax render the whole grid is serialized as JavaScript source into a hidden
            // field. The outer row suffix keeps one such field per outer row.
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid3ContainerData_"+sGXsfl_35_idx, Grid3Container.ToJavascriptSource());
            }
            // In Ajax mode the container is attached to the outer row object instead of being
            // written out as a script field.
            if ( isAjaxCallMode( ) )
            {
               Grid1Row.AddGrid("Grid3", Grid3Container);
            }
            // The grid values go out through gx_hidden_field for Ajax and SPA requests. On other
            // requests the same value is written as a raw hidden input tag, with the same suffixed
            // name.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid3ContainerDataV_"+sGXsfl_35_idx, Grid3Container.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid3ContainerDataV_"+sGXsfl_35_idx+"\" value='"+Grid3Container.GridValuesHidden()+"'/>") ;
            }
         }
            // Four div_end entries close four levels of nesting before the totals layout opens its
            // own divs.
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            // Opens a "row" div and then a full-width "col-xs-12" column div. These two wrap the
            // smart table that follows.
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"row", (String)"start", (String)"top", (String)"", (String)"", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"col-xs-12", (String)"end", (String)"top", (String)"", (String)"", (String)"div"});
            // The smart table's id gets the outer row suffix so every row has a distinct element.
            // Its grid template sets two equal columns (50fr 50fr) and eight auto rows. The cells
            // that follow fill it in order, two at a time: a right-aligned label cell, then a
            // centered value cell.
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable1_Internalname+"_"+sGXsfl_35_idx), (short)(1), (short)(100), (String)"%", (short)(0), (String)"px", (String)"Table", (String)"start", (String)"top", (String)" data-gx-smarttable ", (String)"grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto auto auto auto auto auto;", (String)"div"});
            // Label cells use flex-end, so the caption sits against the value in the next column.
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:flex-end;align-items:center;", (String)"div"});
            // Unlike the other captions, this label's visibility comes from lblTextblock9_Visible
            // rather than a constant 1, so it can be hidden without touching the layout of the
            // other cells.
            Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock9_Internalname, "Sueldo Semanal:", (String)"", (String)"", (String)lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", (String)"", (String)"AttSubTitle", (short)(0), (String)"", lblTextblock9_Visible, (short)(1), (short)(0), (short)(0)});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            // An empty "Section" div is opened and closed at once, so it takes a grid cell without
            // showing anything.
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"Section", (String)"start", (String)"top", (String)"", (String)"", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:flex-end;align-items:center;", (String)"div"});
            Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock1_Internalname, "Total Comisiones:", (String)"", (String)"", (String)lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", (String)"", (String)"AttSubTitle", (short)(0), (String)"", (short)(1), (short)(1), (short)(0), (short)(0)});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            // Value cells center their content. The inner " gx-attribute" div holds a form label
            // and the edit control.
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:center;align-items:center;", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)" gx-attribute", (String)"start", (String)"top", (String)"", (String)"", (String)"div"});
            Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtavCtltotalcomisiones_Internalname, "Total Comisiones", (String)"gx-form-item AttSubTitleLabel", (short)(0), (Boolean)(true), (String)"width: 25%;"});
         // ROClassString is set right before each edit entry because the edit reads it as one of
         // its arguments. It is reassigned before every field even though the value stays the
         // same.
         ROClassString = "AttSubTitle";
            // Two forms of the same amount are passed. The first is NToC with length 13 and 2
            // decimals, left-trimmed. The second is a display string built with the picture
            // "$ZZ,ZZ,ZZ9.99", where each Z position suppresses a leading zero. The enabled flag
            // is passed further along, and the row suffix (35) ties the field to Grid1.
            Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtltotalcomisiones_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalcomisiones, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtltotalcomisiones_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalcomisiones, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalcomisiones, "$ZZ,ZZ,ZZ9.99"))), (String)"", (String)"'"+""+"',false,"+"'"+""+"'", (String)"", (String)"", (String)"", (String)"", (String)edtavCtltotalcomisiones_Jsonclick, (short)(0), (String)"AttSubTitle", (String)"", (String)ROClassString, (String)"", (String)"", (short)(1), edtavCtltotalcomisiones_Enabled, (short)(0), (String)"text", (String)"", (short)(13), (String)"chr", (short)(1), (String)"row", (short)(13), (short)(0), (short)(0), (short)(35), (short)(1), (short)(-1), (short)(0), (bool)(true), (String)"", (String)"end", (bool)(false), (String)""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:flex-end;align-items:center;", (String)"div"});
            Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock4_Internalname, "Total Productos:", (String)"", (String)"", (String)lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", (String)"", (String)"AttSubTitle", (short)(0), (String)"", (short)(1), (short)(1), (short)(0), (short)(0)});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:center;align-items:center;", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)" gx-attribute", (String)"start", (String)"top", (String)"", (String)"", (String)"div"});
         ROClassString = "AttSubTitle";
            // Same pattern as the commissions field, for the products total of the same item.
            // Because AV16GXV1 selects the item for every edit, all amounts in this block describe
            // one SDTSueldo entry.
            Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtltotalproductos_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalproductos, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtltotalproductos_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalproductos, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalproductos, "$ZZ,ZZ,ZZ9.99"))), (String)"", (String)"'"+""+"',false,"+"'"+""+"'", (String)"", (String)"", (String)"", (String)"", (String)edtavCtltotalproductos_Jsonclick, (short)(0), (String)"AttSubTitle", (String)"", (String)ROClassString, (String)"", (String)"", (short)(1), edtavCtltotalproductos_Enabled, (short)(0), (String)"text", (String)"", (short)(13), (String)"chr", (short)(1), (String)"row", (short)(13), (short)(0), (short)(0), (short)(35), (short)(1), (short)(-1), (short)(0), (bool)(true), (String)"", (String)"end", (bool)(false), (String)""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:flex-end;align-items:center;", (String)"div"});
            Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock11_Internalname, "Total Ausentismos Justificado:", (String)"", (String)"", (String)lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", (String)"", (String)"AttSubTitle", (short)(0), (String)"", (short)(1), (short)(1), (short)(0), (short)(0)});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:center;align-items:center;", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)" gx-attribute", (String)"start", (String)"top", (String)"", (String)"", (String)"div"});
            Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtavCtltotalausentismosjustificado_Internalname, "Total Ausentismos Justificado", (String)"gx-form-item AttSubTitleLabel", (short)(0), (Boolean)(true), (String)"width: 25%;"});
         ROClassString = "AttSubTitle";
            // Shows the justified-absence total of the current item with the same length, decimals
            // and picture as the other amounts. An amount needing more than the 13-character width
            // would not fit the declared field size.
            Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtltotalausentismosjustificado_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosjustificado, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtltotalausentismosjustificado_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosjustificado, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosjustificado, "$ZZ,ZZ,ZZ9.99"))), (String)"", (String)"'"+""+"',false,"+"'"+""+"'", (String)"", (String)"", (String)"", (String)"", (String)edtavCtltotalausentismosjustificado_Jsonclick, (short)(0), (String)"AttSubTitle", (String)"", (String)ROClassString, (String)"", (String)"", (short)(1), edtavCtltotalausentismosjustificado_Enabled, (short)(0), (String)"text", (String)"", (short)(13), (String)"chr", (short)(1), (String)"row", (short)(13), (short)(0), (short)(0), (short)(35), (short)(1), (short)(-1), (short)(0), (bool)(true), (String)"", (String)"end", (bool)(false), (String)""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:flex-end;align-items:center;", (String)"div"});
            // A second "Sueldo Semanal:" caption, built from lblTextblock12, is the one paired
            // with the weekly salary edit below. The earlier caption from lblTextblock9 sits in
            // its own cell.
            Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock12_Internalname, "Sueldo Semanal:", (String)"", (String)"", (String)lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", (String)"", (String)"AttSubTitle", (short)(0), (String)"", (short)(1), (short)(1), (short)(0), (short)(0)});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:center;align-items:center;", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)" gx-attribute", (String)"start", (String)"top", (String)"", (String)"", (String)"div"});
            Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlpodologosueldosemanal_Internalname, "Podologo Sueldo Semanal", (String)"gx-form-item AttSubTitleLabel", (short)(0), (Boolean)(true), (String)"width: 25%;"});
         ROClassString = "AttSubTitle";
            // Shows the item's weekly salary amount, formatted like the other totals, so all
            // amounts in the row line up with two decimals.
            Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlpodologosueldosemanal_Internalname, StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldosemanal, 13, 2, ",", "")), StringUtil.LTrim( ((edtavCtlpodologosueldosemanal_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldosemanal, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldosemanal, "$ZZ,ZZ,ZZ9.99"))), (String)"", (String)"'"+""+"',false,"+"'"+""+"'", (String)"", (String)"", (String)"", (String)"", (String)edtavCtlpodologosueldosemanal_Jsonclick, (short)(0), (String)"AttSubTitle", (String)"", (String)ROClassString, (String)"", (String)"", (short)(1), edtavCtlpodologosueldosemanal_Enabled, (short)(0), (String)"text", (String)"", (short)(13), (String)"chr", (short)(1), (String)"row", (short)(13), (short)(0), (short)(0), (short)(35), (short)(1), (short)(-1), (short)(0), (bool)(true), (String)"", (String)"end", (bool)(false), (String)""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:flex-end;align-items:center;", (String)"div"});
            // Caption for the unjustified-absence total. Its matching value cell is opened just
            // below but not filled here.
            Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock10_Internalname, "Total Ausentismos Injustificado:", (String)"", (String)"", (String)lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", (String)"", (String)"AttSubTitle", (short)(0), (String)"", (short)(1), (short)(1), (short)(0), (short)(0)});
            Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {(String)"start", (String)"top", (String)"div"});
            Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)"", (short)(1), (short)(0), (String)"px", (short)(0), (String)"px", (String)"", (String)"start", (String)"top", (String)" data-gx-smarttable-cell ", (String)"display:flex;justify-content:center;align-items:center;", (String)"div"});
         // The centered value cell opened just above is still open when control passes to
         // sendrow_35290. This call must stay last, and nothing may be queued on Grid1Row between
         // the div_start and the call.
         sendrow_35290( ) ;
      }
   }
}
