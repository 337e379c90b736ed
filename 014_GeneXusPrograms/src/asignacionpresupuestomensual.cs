using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Notifications;
using GeneXus.Attributes;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class asignacionpresupuestomensual : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds one row of Grid1 for the current record and then sends it. Every column is added
		/// in document order, so the div_start and div_end calls must stay balanced and in
		/// sequence, or the nested layout tables break.
		/// </summary>
		protected void sendrow_382( )
		{
			// Sets the per-row control names from the current row index, so the internal names
			// joined with sGXsfl_38_idx below point at this row's controls.
			this.SubsflControlProps_382( ) ;
			this.WB440( ) ;
			// A fresh row object is taken for each record, so no column from the previous row
			// carries over.
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// Backcolorstyle picks the row styling. 0 and 2 use the "Odd" class for every row, 1
			// uses "Uniform" with the shared colour, and 3 alternates by row index. The class
			// suffix is applied only when a base class is set.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				// Style 2 gives every row the same fixed colour value. Only style 3 changes it per
				// row.
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Alternates on the row index: index 4 takes the "Even" branch and index 5 takes
				// the "Odd" branch. A change in how rows are numbered shifts which rows get which
				// style.
				if ( ((int)((nGXsfl_38_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The row tag is written only when the container is wrapped. It uses
			// subGrid1_Linesclass, so the styling block above must run first.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_38_idx+"\">") ;
			}
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divGrid2table_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)0,"px",(short)0,"px","Table","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-11 col-xs-offset-1 col-sm-12 col-sm-offset-0","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divTable3_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:100fr;grid-template-rows:auto auto auto;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divTable4_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Label */
			Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock3_Internalname,"Gastos","","",lblTextblock3_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'","","Titulo",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:flex-end;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",edtavAgregagasto_Visible,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtavAgregagasto_Internalname+"\"","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			// The focus handler is added only when the add-expense image is both enabled and
			// visible. Otherwise TempTags is a single space.
			TempTags = " " + ((edtavAgregagasto_Enabled!=0&&edtavAgregagasto_Visible!=0)&&(edtavAgregagasto_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 50,'',false,'',38)\"" : " ");
			ClassString = "Image";
			StyleString = "";
			// IsBlob is false only when AgregaGasto is empty and the _GXI value is set. In that
			// case the image is treated as a URL rather than a stored file. If both are empty it
			// stays true.
			AV5AgregaGasto_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV5AgregaGasto)) && String.IsNullOrEmpty(StringUtil.RTrim( AV18Agregagasto_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV5AgregaGasto)));
			// A local AgregaGasto value wins and is turned into a relative URL. Otherwise the _GXI
			// value is used as it stands, so the same choice drives IsBlob above.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV5AgregaGasto)) ? AV18Agregagasto_GXI : context.PathToRelativeUrl( AV5AgregaGasto));
			// The click string ends in the row index, so the AGREGAGASTO event fires for the row
			// that was clicked. Without the suffix every row would raise the same event.
			Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)edtavAgregagasto_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(int)edtavAgregagasto_Visible,(short)1,"","Agrega Gasto",(short)0,(short)-1,(short)0,(String)"",(short)0,(String)"",(short)0,(short)0,(short)5,edtavAgregagasto_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'AGREGAGASTO\\'."+sGXsfl_38_idx+"'",StyleString,ClassString,"","","","",(String)(TempTags!=null ? TempTags : ""),(String)"",(String)"",(short)1,(bool)AV5AgregaGasto_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divTable2_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtSucursalId_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtSucursalId_Internalname,"No. Sucursal","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			// ROClassString is set again before each read-only edit, so every field gets the
			// "Attribute" class no matter what came before.
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtSucursalId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSucursalId_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtGastosMesAnio_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesAnio_Internalname,"Mes/Año","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			// GastosMesAnio holds month and year in one number of up to 7 digits. The "99/9999"
			// mask shows it as month/year, for example 122024 as 12/2024, and MM/AAAA is the
			// placeholder.
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesAnio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A105GastosMesAnio), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A105GastosMesAnio), "99/9999")),(String)"","'"+""+"'"+",false,"+"'"+""+"'","","","MM/AAAA","",edtGastosMesAnio_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)7,"chr",(short)1,"row",(short)7,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtGastosMesPresupuesto_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesPresupuesto_Internalname," Presupuesto del Mes","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			// The monthly budget is sent twice: as a raw value with 13 digits and 2 decimals for
			// the control value, and as text formatted with the currency mask for display. Both
			// must describe the same amount.
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesPresupuesto_Internalname,StringUtil.LTrim( StringUtil.NToC( A152GastosMesPresupuesto, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A152GastosMesPresupuesto, "$ZZ,ZZ,ZZ9.99")),(String)"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMesPresupuesto_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"Precio","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtGastosTotal_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtGastosTotal_Internalname,"Total Utilizado","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			// The total used follows the same 13-digit, 2-decimal layout as the budget, so the two
			// amounts line up when compared side by side.
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A154GastosTotal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A154GastosTotal, "$ZZ,ZZ,ZZ9.99")),(String)"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosTotal_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"Precio","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			// Sends the finished row. It has to come after every column is added, since anything
			// added later would not be part of this row.
			this.sendrow_38230( ) ;
		}
	}
}
