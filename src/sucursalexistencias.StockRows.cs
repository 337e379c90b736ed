/*
 * Appends one block of layout and controls to the current Grid2Row by calling AddColumnProperties
 * in a fixed order, so the order of calls is the order of the emitted markup. The block holds two
 * captions, then labelled fields for the product number, name, current stock and minimum stock,
 * then an image bound to a click event, a run of empty Section divs and a closing caption. It then
 * calls sendrow_43260 to continue the same row. Values come from the AV fields, and control state
 * comes from the edtav and img fields shared across the partial class. TempTags, ROClassString,
 * ClassString, StyleString and sImgUrl are shared scratch fields, overwritten before each control
 * that uses them.
 */
using System;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class sucursalexistencias {
		/// <summary>
		/// The div_start and div_end markers appended here nest like HTML elements. This method has
		/// one more div_end than div_start, so it depends on an element already being open when it
		/// is called.
		/// </summary>
		private void sendrow_43230 ()
		{
			// 1 * 1 is 1, which is below 740, so this condition is true and the block always runs;
			// the same holds for the second block below.
			if ( ( 1 * 1 == 0 ) || ( 1 * 1 < 740 ) )
			{
				Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock1_Internalname,"Existencia Actual:","","",lblTextblock1_Jsonclick,"'',false,''","","Label",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				// This div_end has no div_start in this method, so it closes whichever element is
				// open when the method starts, the one around the first caption.
				Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			}
			if ( ( 1 * 1 == 0 ) || ( 1 * 1 < 740 ) )
			{
				// Opens the cell for the second caption and closes it right after the label.
				Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
				Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock3_Internalname,"Existencia Minima:","","",lblTextblock3_Jsonclick,"'',false,''","","Label",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
				// Two empty Section divs follow, each opened and closed at once.
				Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
				Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
				Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
				Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
				// Opens a smart-table cell and, inside it, an attribute div; both stay open across
				// the label and the edit and are closed by the two div_end calls after the edit.
				Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
				Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			}
			// Each field cell is a label at 25% width followed by its control, both inside the
			// attribute div.
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavGridproductoid_Internalname,"No. Producto:","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			// TempTags carries an onfocus handler only when the field is both enabled and visible;
			// if either is 0 it is just blanks, so no focus hook is written. The handler receives
			// the current value of sGXsfl_43_idx and 43.
			TempTags = " " + ((edtavGridproductoid_Enabled!=0&&edtavGridproductoid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_43_idx+"',43)\"" : " ");
			// ROClassString is reset to "Attribute" before each numeric edit and passed as that
			// edit's read-only class.
			ROClassString = "Attribute";
			// The edit gets two texts for AV13GridProductoId: NToC with length 4 and no decimals,
			// then left-trimmed, and the ZZZ9 mask, then left-trimmed. The mask drops leading
			// zeros but keeps the last digit, so 7 gives "7" and 0 gives "0". Both branches of the
			// Enabled test call the same Format, so the shown text does not depend on Enabled. The
			// onchange and onblur scripts run gx.num.valid_integer with '.' before the generic
			// event, and onblur follows the same enabled-and-visible rule as onfocus.
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridproductoid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13GridProductoId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavGridproductoid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV13GridProductoId), "ZZZ9") : context.localUtil.Format( (decimal)(AV13GridProductoId), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavGridproductoid_Enabled!=0&&edtavGridproductoid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,82);\"" : " "),"'',false,''","","","","",edtavGridproductoid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(int)edtavGridproductoid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)43,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavGridproductonombre_Internalname,"Nombre:","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			// Same focus rule as the product number; only the numeric argument in the handler
			// differs.
			TempTags = " " + ((edtavGridproductonombre_Enabled!=0&&edtavGridproductonombre_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_43_idx+"',43)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ClassString = "Attribute";
			StyleString = "";
			// The name goes out as a text area, with trailing blanks cut by RTrim. Unlike the
			// numeric edits, its change handler has no integer check, and onblur is added only
			// under the enabled-and-visible rule.
			Grid2Row.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridproductonombre_Internalname,StringUtil.RTrim( AV14GridProductoNombre),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavGridproductonombre_Enabled!=0&&edtavGridproductonombre_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,86);\"" : " "),(short)0,(short)1,(int)edtavGridproductonombre_Enabled,(short)0,(short)80,"chr",(short)3,"row",(short)1,StyleString,ClassString,"","","200",(short)-1,(short)0,"","",(short)-1,(bool)true,"","'',false,''",(short)0,""});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavExistenciaactual_Internalname,"Existencia Actual:","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			// Focus hook for the current-stock edit, built with the same enabled-and-visible rule.
			TempTags = " " + ((edtavExistenciaactual_Enabled!=0&&edtavExistenciaactual_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_43_idx+"',43)\"" : " ");
			ROClassString = "Attribute";
			// Only this edit carries an inline style, built from its Fontbold and Forecolor
			// fields. Fontbold 1 gives "font-weight:bold;" and any other value gives
			// "font-weight:normal;", followed by "color:", the BuildHTMLColor text and a
			// semicolon. Setting those fields before this method runs changes how this row's stock
			// is shown.
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavExistenciaactual_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5ExistenciaActual), 4, 0, ",", "")),StringUtil.LTrim( ((edtavExistenciaactual_Enabled!=0) ? context.localUtil.Format( (decimal)(AV5ExistenciaActual), "ZZZ9") : context.localUtil.Format( (decimal)(AV5ExistenciaActual), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavExistenciaactual_Enabled!=0&&edtavExistenciaactual_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,89);\"" : " "),"'',false,''","","","","",edtavExistenciaactual_Jsonclick,(short)0,"Attribute",(String)((edtavExistenciaactual_Fontbold==1) ? (String)"font-weight:bold;" : "font-weight:normal;")+"color:"+context.BuildHTMLColor( edtavExistenciaactual_Forecolor)+";",ROClassString,"","",(short)1,(int)edtavExistenciaactual_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)43,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			Grid2Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavGridsucursalexistenciaminimo_Internalname,"Existencia Minima:","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			TempTags = " " + ((edtavGridsucursalexistenciaminimo_Enabled!=0&&edtavGridsucursalexistenciaminimo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_43_idx+"',43)\"" : " ");
			ROClassString = "Attribute";
			// Minimum stock is rendered like the product number: the same NToC and ZZZ9 texts, the
			// same integer check, and no inline style.
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridsucursalexistenciaminimo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15GridSucursalExistenciaMinimo), 4, 0, ",", "")),StringUtil.LTrim( ((edtavGridsucursalexistenciaminimo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV15GridSucursalExistenciaMinimo), "ZZZ9") : context.localUtil.Format( (decimal)(AV15GridSucursalExistenciaMinimo), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavGridsucursalexistenciaminimo_Enabled!=0&&edtavGridsucursalexistenciaminimo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,92);\"" : " "),"'',false,''","","","","",edtavGridsucursalexistenciaminimo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(int)edtavGridsucursalexistenciaminimo_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)43,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			// The image's onfocus passes '' and 0 where the field handlers pass sGXsfl_43_idx and
			// 43.
			TempTags = " " + ((imgImage2_Enabled!=0&&imgImage2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\"" : " ");
			ClassString = "Image";
			StyleString = "";
			// Resolves the image URL from a fixed image identifier and the current theme; the same
			// URL also feeds the srcset that GetImageSrcSet builds in the next call.
			sImgUrl = (String)(context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
			// The click string names the MODIFICAREXISTENCIAMINIMA event. The doubled backslashes
			// become \' in the output, so the quotes around the event name do not end the
			// single-quoted script argument. TempTags is appended after the data-gx-image
			// attribute.
			Grid2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)imgImage2_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)1,(short)1,"","Modificar Existencia Minima",(short)0,(short)0,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,(String)imgImage2_Jsonclick,"'',false,'"+"E\\'MODIFICAREXISTENCIAMINIMA\\'."+"'",(String)StyleString,(String)ClassString,"","","","",(String)(" data-gx-image "+TempTags),"","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			// Eight empty Section divs follow, each opened and closed at once, before the closing
			// caption cell.
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			// Last cell of this block, holding only a caption; it is closed before control passes
			// on.
			Grid2Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			// This caption uses the TextBlock class, while the two captions at the top use Label.
			Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock2_Internalname,"Movimientos","","",lblTextblock2_Jsonclick,"'',false,''","",(String)"TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			Grid2Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			// Continues the same row in sendrow_43260. It must come last because
			// AddColumnProperties appends in call order, so everything it emits follows this
			// block.
			sendrow_43260( ) ;
		}

	}
}
