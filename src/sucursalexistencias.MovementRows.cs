/*
 * Builds one row of the Grid4 subfile for a branch stock movement and adds it to Grid4Container.
 * sendrow_1136 picks the row's CSS class and back color from subGrid4_Backcolorstyle, and writes
 * the opening tr tag only when the container is wrapped. It then nests layout divs holding seven
 * smart-table cells: an empty cell, the AV29FechaHora variable, and the movement's date, type,
 * quantity and observations, followed by an image that raises the 'ACTUALIZARREGISTRO' event.
 * Finally it adds the row and advances the shared row counter nGXsfl_113_idx and its string form
 * sGXsfl_113_idx, which the next call reads.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.WebControls.Report;
using GeneXus.Procedure;
using GeneXus.Data.Graph;
using GeneXus.Cryptography;
using GeneXus.Messaging;
namespace GeneXus.Programs
{
	public partial class sucursalexistencias : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      protected void sendrow_1136( )
      {
         // Runs before any control is emitted, while sGXsfl_113_idx still holds the suffix of the
         // row being built, so the per-row internal names used below belong to this row.
         SubsflControlProps_1136( ) ;
         WB1T0( ) ;
         // A fresh row object per call; every AddColumnProperties call below appends to it, so the
         // order of those calls is the order of the row's markup.
         Grid4Row = GXWebRow.GetNew(context,Grid4Container);
         // Style 0 sets no back color and only uses the "Odd" class suffix. If subGrid4_Class is
         // empty in any branch, subGrid4_Linesclass keeps whatever value the previous row left in
         // it.
         if ( subGrid4_Backcolorstyle == 0 )
         {
            subGrid4_Backstyle = 0 ;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Odd" ;
            }
         }
         else if ( subGrid4_Backcolorstyle == 1 )
         {
            subGrid4_Backstyle = 0 ;
            // Uniform style gives every row the same color, taken from subGrid4_Allbackcolor.
            subGrid4_Backcolor = subGrid4_Allbackcolor ;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Uniform" ;
            }
         }
         else if ( subGrid4_Backcolorstyle == 2 )
         {
            subGrid4_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Odd" ;
            }
            // Style 2 paints every row with one fixed color and marks it "Odd", so rows are not
            // striped.
            subGrid4_Backcolor = (int)(0xFFFFFF) ;
         }
         else if ( subGrid4_Backcolorstyle == 3 )
         {
            subGrid4_Backstyle = 1 ;
            // Style 3 stripes by row index parity: with nGXsfl_113_idx 4 the row gets color 0x0
            // and class suffix "Even", with 5 it gets 0xFFFFFF and "Odd".
            if ( ( nGXsfl_113_idx % 2 ) == 0 )
            {
               subGrid4_Backcolor = (int)(0x0) ;
               if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
               {
                  subGrid4_Linesclass = subGrid4_Class+"Even" ;
               }
            }
            else
            {
               subGrid4_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
               {
                  subGrid4_Linesclass = subGrid4_Class+"Odd" ;
               }
            }
         }
         // The tr tag is written by hand only in wrapped mode. data-gxrow carries the padded row
         // suffix, for example "0004" followed by the outer grid's suffix.
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid4_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_113_idx+"\">") ;
         }
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)divGrid4table1_Internalname+"_"+sGXsfl_113_idx,(short)1,(short)0,"px",(short)0,"px","Table","start","top","","","div"});
         // Together with the previous div and the next one, these are the three outer wrappers
         // (table, row, full-width column). They are closed by the last three of the five div_end
         // calls at the end of the method.
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
         // Opens the full-width column wrapper, the innermost of the three outer wrappers.
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","start","top","","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)divTable2_Internalname+"_"+sGXsfl_113_idx,(short)1,(short)100,"%",(short)0,"px","WWColumn","start","top"," data-gx-smarttable ","grid-template-columns:15fr 14fr 15fr 7fr 15fr 22fr 12fr;grid-template-rows:auto;","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(string)edtavFechahora_Internalname, "Fecha Hora", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Subfile cell */
         TempTags = " " + ((edtavFechahora_Enabled!=0)&&(edtavFechahora_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 121,'',false,'"+sGXsfl_113_idx+"',113)\"" : " ");
         // Read-only class string; the same variable is reset before each edit control below.
         ROClassString = "Attribute";
         // The client-side onfocus and onblur handlers are attached only when the field is both
         // enabled and visible. Otherwise TempTags is a blank and only the onchange date check
         // remains. The displayed value uses a seconds-precision mask.
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavFechahora_Internalname,context.localUtil.TToC( AV29FechaHora, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV29FechaHora, "99/99/99 99:99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavFechahora_Enabled!=0)&&(edtavFechahora_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,121);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavFechahora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavFechahora_Visible,(short)1,(short)0,"text","",(short)17,"chr",(short)1,"row",(short)17,(short)0,(short)0,(short)113,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(string)edtSucursalMovimientoFecha_Internalname, "Fecha", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The stored movement date is shown with a minute-precision mask and no focus or change
         // handlers, unlike the FechaHora field above.
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtSucursalMovimientoFecha_Internalname,context.localUtil.TToC( A65SucursalMovimientoFecha, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A65SucursalMovimientoFecha, "99/99/99 99:99"),"","'"+""+"'"+",false,"+"''","","","","",edtSucursalMovimientoFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)14,"chr",(short)1,"row",(short)14,(short)0,(short)0,(short)113,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(string)cmbSucursalMovimientoTipo_Internalname, "Tipo", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* ComboBox */
         if ( ( ((GeneXus.WebControls.GXWebListControl)cmbSucursalMovimientoTipo).ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // Items are loaded only when the list is empty during an Ajax call. Renaming the combo
            // with the row suffix gives each row's combo a distinct field name, for example
            // SUCURSALMOVIMIENTOTIPO_00040001.
            GXCCtl = "SUCURSALMOVIMIENTOTIPO_" + sGXsfl_113_idx ;
            cmbSucursalMovimientoTipo.Name = GXCCtl ;
            cmbSucursalMovimientoTipo.WebTags = "" ;
            // "E" and "S" are the only stored codes this combo offers, shown as "Entrada" and
            // "Salida".
            cmbSucursalMovimientoTipo.addItem("E", "Entrada", 0);
            cmbSucursalMovimientoTipo.addItem("S", "Salida", 0);
            if ( ((GeneXus.WebControls.GXWebListControl)cmbSucursalMovimientoTipo).ItemCount > 0 )
            {
               // Replaces A88SucursalMovimientoTipo with a value the list accepts, so the
               // selection below matches one of the two items.
               A88SucursalMovimientoTipo = ((GeneXus.WebControls.GXWebListControl)cmbSucursalMovimientoTipo).getValidValue(A88SucursalMovimientoTipo);
            }
         }
         /* Subfile cell */
         Grid4Row.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXCombobox)cmbSucursalMovimientoTipo,(string)cmbSucursalMovimientoTipo_Internalname,StringUtil.RTrim( A88SucursalMovimientoTipo),(short)1,(string)cmbSucursalMovimientoTipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","svchar","",(short)1,(short)0,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","","","",(bool)true,(short)1});
         // The value is right-trimmed before it becomes the combo's current value, so trailing
         // blanks in the stored code do not stop it from matching "E" or "S".
         cmbSucursalMovimientoTipo.CurrentValue = StringUtil.RTrim( A88SucursalMovimientoTipo);
         // Pushes the combo's item list to the client. The last argument is false while the grid
         // is being refreshed.
         AssignProp("", false, cmbSucursalMovimientoTipo_Internalname, "Values", cmbSucursalMovimientoTipo.ToJavascriptSource(), !bGXsfl_113_Refreshing);
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(string)edtSucursalMovimientoCantidad_Internalname, "Cantidad", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The quantity is formatted as at most four integer digits with no decimals and leading
         // blanks trimmed, so 42 is shown as "42". The numeric inputmode and the [0-9]* pattern
         // restrict browser entry to digits.
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtSucursalMovimientoCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A89SucursalMovimientoCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A89SucursalMovimientoCantidad), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"''","","","","",edtSucursalMovimientoCantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(short)0,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)113,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(string)edtSucursalMovimientoObservacione_Internalname, "Observaciones", "gx-form-item AttributeLabel", (short)0, true, "width: 25%;"});
         /* Subfile cell */
         ClassString = "Attribute";
         // ClassString and StyleString are set again just below, so the pair set here has no
         // separate effect.
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // Observations are written into a textarea using the A91 value as it stands, with the
         // ClassString and StyleString just set.
         Grid4Row.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(string)edtSucursalMovimientoObservacione_Internalname,(string)A91SucursalMovimientoObservacione,"","",(short)0,(short)1,(short)0,(short)0,(short)80,"chr",(short)10,"row",(short)1,(string)StyleString,(string)ClassString,"","","4000",(short)-1,(short)0,"","",(short)-1,(bool)true,"Descripcion","'"+""+"'"+",false,"+"''",(short)0,""});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // The focus handler is added only when the image is enabled and visible. Unlike the
         // FechaHora field, it passes no row suffix to the client.
         TempTags = " " + ((imgImage1_Enabled!=0)&&(imgImage1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 135,'',false,'',0)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // The image path is resolved through the current theme, and the same URL is later passed
         // to GetImageSrcSet for the srcset.
         sImgUrl = (string)(context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         // Clicking the image fires the 'ACTUALIZARREGISTRO' event for this row. The trailing dot
         // in the event string and the escaped quotes are part of the client event syntax.
         Grid4Row.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {(string)imgImage1_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),imgImage1_Visible,(short)1,"","",(short)0,(short)0,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,(string)imgImage1_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+"E\\'ACTUALIZARREGISTRO\\'."+"'",(string)StyleString,(string)ClassString,"","","",""," data-gx-image "+TempTags,"","",(short)1,(bool)false,(bool)false,(string)context.GetImageSrcSet( sImgUrl)});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
         // Row integrity hashes are sent before the row is added to the container, so they are
         // produced while the current row's values are still in place.
         send_integrity_lvl_hashes1T6( ) ;
         // After this the row belongs to the container. Anything assigned to Grid4Row later does
         // not reach this row.
         Grid4Container.AddRow(Grid4Row);
         // On the last page, once the next index would pass the page size, the counter wraps to 1.
         // For example, with 10 records per page, index 10 becomes 1, while index 3 always becomes
         // 4.
         nGXsfl_113_idx = ((subGrid4_Islastpage==1)&&(nGXsfl_113_idx+1>subGrid4_fnc_Recordsperpage( )) ? 1 : nGXsfl_113_idx+1);
         // The string suffix is the index zero-padded to four digits plus the outer grid's suffix
         // sGXsfl_43_idx, so index 7 gives "0007" followed by that suffix.
         sGXsfl_113_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_113_idx), 4, 0), 4, "0") + sGXsfl_43_idx;
         // Called again after the index has moved on, so the next call of this method starts from
         // the advanced suffix.
         SubsflControlProps_1136( ) ;
      }

   }
}
