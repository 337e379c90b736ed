/*
 * Renders the end of one row of the outer grid and sets up the payment-method dropdowns for the
 * nested appointment and sale rows, working on the current item of AV10SDTCierre at index
 * AV18GXV1. sendrow_392150 adds the "Total" label and the read-only profit field, closes the row's
 * open containers, and writes one hidden collapsed-state field per nested grid. It then appends
 * the row and advances the row counter and its padded suffix. init_web_controls names the controls
 * from the current row suffixes and fills empty payment codes with a value the dropdown accepts.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Resources;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
#pragma warning disable 219
public partial class utilidades : GXDataArea , System.Web.SessionState.IRequiresSessionState
#pragma warning restore 219
{
	#pragma warning disable 8618
	   protected void sendrow_392150( )
	   {
		  // Ends the branch's row: the "Total" label next to the read-only profit field, followed
		  // by the hidden collapsed-state fields for the nested grids.
		  Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divTable13_Internalname+"_"+sGXsfl_39_idx,(short)1,(short)50,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto;","div"});
		  // Flex cell with justify-content:flex-end, so the label sits against the right edge next
		  // to the value.
		  Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:flex-end;align-items:center;","div"});
		  Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(string)lblTextblock22_Internalname,"Total","","",(string)lblTextblock22_Jsonclick,"'',false,''","","Titulo",(short)0,"Total Ingresos - Total de Comisiones",(short)1,(short)1,(short)0,(short)0});
		  Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		  Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
		  Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
		  Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(string)edtavCtlutilidad_Internalname,"Utilidad","gx-form-item TituloLabel",(short)0,(bool)true,"width: 25%;"});
		  ROClassString = "Titulo";
		  // The value is sent twice: first as a plain number of up to 13 digits with 2 decimals,
		  // then formatted with the "$ZZ,ZZ,ZZ9.99" currency picture for display.
		  Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCtlutilidad_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Utilidad, 13, 2, ",", "")),StringUtil.LTrim( ((edtavCtlutilidad_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Utilidad, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Utilidad, "$ZZ,ZZ,ZZ9.99"))),"","'',false,''","","","","",(string)edtavCtlutilidad_Jsonclick,(short)0,"Titulo","",(string)ROClassString,"","",(short)1,(int)edtavCtlutilidad_Enabled,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
		  Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		  Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		  Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		  Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"end","Middle","div"});
		  Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		  Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
		  // The integrity hashes are written before the row is added to the container.
		  send_integrity_lvl_hashes4B2( ) ;
		  // The name carries the 4-digit row suffix, so each row gets its own field. For example,
		  // row 7 gives "GRID2_Collapsed_0007".
		  GXCCtl = "GRID2_Collapsed_" + sGXsfl_39_idx;
		  // Length 1 with 0 decimals writes the collapsed flag as a single digit.
		  GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 1, 0, ".", "")));
		  GXCCtl = "GRID6_Collapsed_" + sGXsfl_39_idx;
		  GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Collapsed), 1, 0, ".", "")));
		  GXCCtl = "GRID3_Collapsed_" + sGXsfl_39_idx;
		  GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Collapsed), 1, 0, ".", "")));
		  GXCCtl = "GRID5_Collapsed_" + sGXsfl_39_idx;
		  GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid5_Collapsed), 1, 0, ".", "")));
		  // The row is added only after all of its columns and hidden fields have been set.
		  Grid1Container.AddRow(Grid1Row);
		  // On the last page, the counter wraps to 1 once it would pass the records per page;
		  // otherwise it is incremented. With 10 per page and index 10, 11 > 10 gives 1.
		  nGXsfl_39_idx = (((subGrid1_Islastpage==1)&&(nGXsfl_39_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1));
		  // The suffix is padded with zeros to 4 digits, so 3 becomes "0003".
		  sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
		  // The per-row control names are rebuilt here from the new suffix, so this call must come
		  // after the suffix is updated.
		  SubsflControlProps_392( ) ;
	   }

	protected void init_web_controls( )
	{
		 ((GXWebControl)dynavSucursalid).Name = "vSUCURSALID" ;
		 ((GXWebControl)dynavSucursalid).WebTags = "" ;
		 // The combo name uses the appointment-row suffix, so each nested row posts under a
		 // distinct name.
		 GXCCtl = "CTLCITAFORMAPAGO_" + sGXsfl_60_idx ;
		 ((GXWebControl)cmbavCtlcitaformapago).Name = GXCCtl ;
		 ((GXWebControl)cmbavCtlcitaformapago).WebTags = "" ;
		 ((GXWebListControl)cmbavCtlcitaformapago).addItem("E", "Efectivo", 0);
		 ((GXWebListControl)cmbavCtlcitaformapago).addItem("T", "Tarjeta", 0);
		 ((GXWebListControl)cmbavCtlcitaformapago).addItem("A", "Transferencia", 0);
		 if ( ((GXWebListControl)cmbavCtlcitaformapago).ItemCount > 0 )
		 {
			// The item is read only when the 1-based index is between 1 and the list Count and its
			// payment code is blank. In that case getValidValue replaces the blank with a code the
			// list accepts. With index 0 or an index past Count, nothing changes.
			if ( ( AV21GXV4 > 0 ) && ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Count >= AV21GXV4 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citaformapago)) )
			{
				((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citaformapago = ((GXWebListControl)cmbavCtlcitaformapago).getValidValue( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citaformapago);
			}
		 }
		 // The sale combo is handled like the appointment combo, but named with the sale-grid
		 // suffix.
		 GXCCtl = "CTLVENTAFORMAPAGO_" + sGXsfl_76_idx ;
		 ((GXWebControl)cmbavCtlventaformapago).Name = GXCCtl ;
		 ((GXWebControl)cmbavCtlventaformapago).WebTags = "" ;
		 ((GXWebListControl)cmbavCtlventaformapago).addItem("E", "Efectivo", 0);
		 ((GXWebListControl)cmbavCtlventaformapago).addItem("T", "Tarjeta", 0);
		 ((GXWebListControl)cmbavCtlventaformapago).addItem("A", "Transferencia", 0);
		 if ( ((GXWebListControl)cmbavCtlventaformapago).ItemCount > 0 )
		 {
			// Same guard as for appointments, using the sale index AV31GXV14 against the Ventas
			// list.
			if ( ( AV31GXV14 > 0 ) && ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Count >= AV31GXV14 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago)) )
			{
				((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago = ((GXWebListControl)cmbavCtlventaformapago).getValidValue( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago);
			}
		 }
	}
	#pragma warning restore 8618
}
}
