/*
 * Appends one stretch of a grid row for grid 57 to Grid2Row, in a fixed order: container start and
 * end markers, captions, and input controls for a product's id, name, minimum stock, available
 * stock and requested quantity. The method is one link in a chain of row-writing methods. It
 * closes containers that were opened before it runs, leaves its last container open, and then
 * hands off to sendrow_57260. Each control's event attributes are built in the shared TempTags
 * field and its read-only class in ROClassString. Both fields are overwritten just before each
 * edit control is emitted, so each assignment must stay directly before its use.
 */
using System;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Procedure;
#nullable disable
namespace GeneXus.Programs
{
	public partial class almacenexistencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entries are appended in strict document order. Each div_start must be matched by a
		/// div_end somewhere in the chain of sendrow methods, so adding or removing one entry here
		/// shifts the nesting of every later segment. sGXsfl_57_idx must already hold the current
		/// row's suffix, because it is embedded in the client focus handlers.
		/// </summary>
		protected void sendrow_57230( )
      {
      // Opens the value container for the product id. The three div_end entries after the edit
      // close this container and two others opened earlier in the chain.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
      // The focus handler is attached only when the control is both enabled and visible. Otherwise
      // TempTags is a single space, which keeps the attribute string separated. The handler
      // carries the row suffix and the grid number 57, so the client can tell which row received
      // focus.
      TempTags = " "+((edtavGridproductoid_Enabled!=0)&&(edtavGridproductoid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
      // The property array reads the current value of ROClassString, so it is assigned before
      // every edit call.
      ROClassString = "FieldSetTitle";
      // The value is passed twice, as NToC with four digits and no decimals and as a ZZZ9 mask,
      // each left-trimmed. For 7 the mask yields leading blanks before 7, and LTrim leaves "7";
      // for 0 the final 9 keeps a single "0". Insert(0, " ") only prefixes a space to the input
      // attributes. onchange and onblur both run integer validation before the generic event call.
      Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridproductoid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12GridProductoId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavGridproductoid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV12GridProductoId), "ZZZ9") : context.localUtil.Format( (decimal)(AV12GridProductoId), "ZZZ9"))),"dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"".Insert(0, " ")+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGridproductoid_Enabled!=0)&&(edtavGridproductoid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,90);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGridproductoid_Jsonclick,(short)0,"FieldSetTitle","",ROClassString,"","",(short)1,edtavGridproductoid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)0,true,"","end",false,""});
      // Closes the product id value container and the two containers opened before this method.
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      // Opens a smart-table cell and an attribute wrapper for the product name; the two div_end
      // entries after the name edit close both.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
      // The caption is tied to the name input through its internal name and takes a quarter of the
      // width, not the 70% used by the numeric captions below.
      Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGridproductonombre_Internalname,"Nombre:","gx-form-item FieldSetTitleLabel",(short)0,true,"width: 25%;"});
      // Must be rebuilt here because TempTags still holds the product id's handlers; without this,
      // the name input would carry the wrong focus handler.
      TempTags = " "+((edtavGridproductonombre_Enabled!=0)&&(edtavGridproductonombre_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
      ROClassString = "FieldSetTitle";
      // The name is right-trimmed. Unlike the numeric inputs it has no validation script: onchange
      // and onblur carry only the generic event calls. It is aligned to start, while the numeric
      // values are aligned to end.
      Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridproductonombre_Internalname,StringUtil.RTrim( AV13GridProductoNombre),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavGridproductonombre_Enabled!=0)&&(edtavGridproductonombre_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,93);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGridproductonombre_Jsonclick,(short)0,"FieldSetTitle","",ROClassString,"","",(short)1,edtavGridproductonombre_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)200,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)-1,true,"","start",true,""});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      // Minimum stock opens three containers: a cell, a form group linked to the input by
      // data-gx-for, and a 30% value box next to a 70% caption. The three div_end entries after
      // the edit close all three.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtavGridalmacenexistenciaminimo_Internalname+"\"","","div"});
      Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGridalmacenexistenciaminimo_Internalname,"Existencia Minima:","gx-form-item FieldSetTitleLabel",(short)1,true,"width: 70%;"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)30,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
      // Recomputed for this control with its own enabled and visible flags and its own event
      // number.
      TempTags = " "+((edtavGridalmacenexistenciaminimo_Enabled!=0)&&(edtavGridalmacenexistenciaminimo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
      ROClassString = "FieldSetTitle";
      // Rendered like the product id: a numeric-only input, ZZZ9 display mask, and integer
      // validation on change and blur.
      Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridalmacenexistenciaminimo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9GridAlmacenExistenciaMinimo), 4, 0, ",", "")),StringUtil.LTrim( ((edtavGridalmacenexistenciaminimo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV9GridAlmacenExistenciaMinimo), "ZZZ9") : context.localUtil.Format( (decimal)(AV9GridAlmacenExistenciaMinimo), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGridalmacenexistenciaminimo_Enabled!=0)&&(edtavGridalmacenexistenciaminimo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,97);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGridalmacenexistenciaminimo_Jsonclick,(short)0,"FieldSetTitle","",ROClassString,"","",(short)1,edtavGridalmacenexistenciaminimo_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)0,true,"","end",false,""});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      // These Section containers and smart-table cells are opened and closed at once with nothing
      // between them. Keep each start with its end so the nesting stays balanced.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      // Available stock uses the same cell, form group, caption and value-box layout as minimum
      // stock.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtavExistenciaactual_Internalname+"\"","","div"});
      Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavExistenciaactual_Internalname,"Disponible:","gx-form-item FieldSetTitleLabel",(short)1,true,"width: 70%;"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)30,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
      // TempTags is reassigned before this edit so the available-stock input gets its own focus
      // handler rather than minimum stock's.
      TempTags = " "+((edtavExistenciaactual_Enabled!=0)&&(edtavExistenciaactual_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 105,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
      ROClassString = "FieldSetTitle";
      // Only this value receives an inline style. It is bold when edtavExistenciaactual_Fontbold
      // equals 1 and normal for any other value, followed by a color built from
      // edtavExistenciaactual_Forecolor. With Fontbold 1 the style starts
      // "font-weight:bold;color:" and ends with ";".
      Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExistenciaactual_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8ExistenciaActual), 4, 0, ",", "")),StringUtil.LTrim( ((edtavExistenciaactual_Enabled!=0) ? context.localUtil.Format( (decimal)(AV8ExistenciaActual), "ZZZ9") : context.localUtil.Format( (decimal)(AV8ExistenciaActual), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavExistenciaactual_Enabled!=0)&&(edtavExistenciaactual_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,105);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavExistenciaactual_Jsonclick,(short)0,"FieldSetTitle",(edtavExistenciaactual_Fontbold==1 ? "font-weight:bold;" : "font-weight:normal;")+"color:"+context.BuildHTMLColor( edtavExistenciaactual_Forecolor)+";",ROClassString,"","",(short)1,edtavExistenciaactual_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)0,true,"","end",false,""});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      // More empty Section and cell pairs follow available stock, matching the spacing after
      // minimum stock.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      // The requested-quantity block repeats the numeric layout, with its caption linked to
      // edtavNotasexistencia through data-gx-for.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtavNotasexistencia_Internalname+"\"","","div"});
      Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavNotasexistencia_Internalname,"Solicitadas:","gx-form-item FieldSetTitleLabel",(short)1,true,"width: 70%;"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)30,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
      // Rebuilt from this control's own flags so the requested-quantity input does not inherit the
      // available-stock handlers.
      TempTags = " "+((edtavNotasexistencia_Enabled!=0)&&(edtavNotasexistencia_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 113,'',false,'"+sGXsfl_57_idx+"',57)\"" : " ");
      ROClassString = "FieldSetTitle";
      // Same numeric rendering as the other quantities. It is also the only control here whose
      // property array carries the text "Existencia con Notas en proceso".
      Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavNotasexistencia_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33Notasexistencia), 4, 0, ",", "")),StringUtil.LTrim( ((edtavNotasexistencia_Enabled!=0) ? context.localUtil.Format( (decimal)(AV33Notasexistencia), "ZZZ9") : context.localUtil.Format( (decimal)(AV33Notasexistencia), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavNotasexistencia_Enabled!=0)&&(edtavNotasexistencia_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,113);\"" : " "),"'"+""+"'"+",false,"+"''","","","Existencia con Notas en proceso","",edtavNotasexistencia_Jsonclick,(short)0,"FieldSetTitle","",ROClassString,"","",(short)1,edtavNotasexistencia_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)0,true,"","end",false,""});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      // Empty container pairs again, each closed right after it opens.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      // This cell is opened but not closed here. Its contents and its div_end come from the next
      // method in the chain.
      Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
      // Continues the same row in sendrow_57260. Calling it anywhere else, or skipping it, would
      // leave the cell opened above unbalanced.
      sendrow_57260( ) ;
   }
	}
}
