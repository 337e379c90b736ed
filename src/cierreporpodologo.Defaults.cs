/*
 * Builds a web page that shows each entry of a salary collection as a Grid1 row, and sets up the
 * page's control names and starting properties. initialize_properties runs first: it calls
 * init_default_properties to bind every control field to its internal name, then sets captions,
 * enabled flags, grid classes and collapsed flags. init_web_controls names the per-row controls
 * with the current row suffixes and fills the type combo. sendrow_35290 emits the remaining cells
 * of the current Grid1 row from the item at AV16GXV1. It also stores that row's collapsed state
 * for the three nested grids and advances the shared row counter nGXsfl_35_idx and its text form
 * sGXsfl_35_idx.
 */
using System;
using System.Web.UI;
using System.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Metadata;
using System.Xml.Serialization;
using System.Security.Policy;

namespace GeneXus.Programs
{
   public partial class cierreporpodologo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finishes the current Grid1 row, adds it to the container and moves the row counter on.
      /// Both value cells read the salary item at position AV16GXV1. The caller must point that
      /// index at the item being drawn, because Item is called here with no bounds check. Each
      /// amount is sent twice: once as raw text from NToC with 13 digits and 2 decimals, and once
      /// formatted with the "$ZZ,ZZ,ZZ9.99" picture.
      /// </summary>
      protected void sendrow_35290( )
      {
         /* Grid1 Control Row */
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         // The label is tied to the edit control through its internal name and takes a fixed 25%
         // width.
         Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtltotalausentismosinjustificado_Internalname,(String)"Total Ausentismos Injustificado",(String)"gx-form-item AttSubTitleLabel",(short)0,(bool)true,(String)"width: 25%;"});
         // ROClassString is passed inside the edit arguments, so it is set again before each edit
         // cell.
         ROClassString = "AttSubTitle";
         // The onchange script checks the typed text as a decimal with 2 places, using the page's
         // thousand and decimal separators. inputmask repeats the display picture. The enabled
         // flag passed in decides whether the cell is editable, and initialize_properties leaves
         // it at 0.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtltotalausentismosinjustificado_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosinjustificado, 13, 2, ",", "")),StringUtil.LTrim( ((edtavCtltotalausentismosinjustificado_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosinjustificado, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosinjustificado, "$ZZ,ZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, gx.thousandSeparator, gx.decimalSeparator, 2,'',false,'');\""+" "+"inputmask=\""+"$ZZ,ZZ,ZZ9.99"+"\""+" onblur=\""+""+";gx.ajax.onChangeCtrl(this,document.getElementById('"+"'"+"),'"+"'"+",false,'"+""+"');"+"\"","'',false,''","","","","",edtavCtltotalausentismosinjustificado_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtltotalausentismosinjustificado_Enabled,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         // These two ends close the attribute cell and the div that wraps it.
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         // Each of these div_start calls is followed at once by a div_end, so they emit empty
         // cells that only hold their place in the row layout.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"Section",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"Section",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"left",(String)"top"," data-gx-smarttable-cell ",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         // Opens a flex cell that centres its content; the Sueldo attribute cell below is nested
         // inside it.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"left",(String)"top"," data-gx-smarttable-cell ",(String)"display:flex;justify-content:center;align-items:center;",(String)"div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
         Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtlsueldo_Internalname,"Sueldo",(String)"gx-form-item AttSubTitleLabel",(short)0,(bool)true,(String)"width: 25%;"});
         ROClassString = "AttSubTitle";
         // Uses the same raw and formatted pair and the same two-decimal validation as the absence
         // total, reading gxTpr_Sueldo of the same item.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlsueldo_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sueldo, 13, 2, ",", "")),StringUtil.LTrim( ((edtavCtlsueldo_Enabled!=0) ? context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sueldo, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sueldo, "$ZZ,ZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, gx.thousandSeparator, gx.decimalSeparator, 2,'',false,'');\""+" "+"inputmask=\""+"$ZZ,ZZ,ZZ9.99"+"\""+" onblur=\""+""+";gx.ajax.onChangeCtrl(this,document.getElementById('"+"'"+"),'"+"'"+",false,'"+""+"');"+"\"","'',false,''","","","","",edtavCtlsueldo_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlsueldo_Enabled,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         // These ends unwind the Sueldo cell, the centring cell and the wrappers around the row's
         // layout. When a cell is added or removed, starts and ends must stay balanced, or the
         // following markup nests inside the wrong div.
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"Right","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         send_integrity_lvl_hashes5T2( ) ;
         // Each nested grid's collapsed flag goes into a hidden field whose name carries the row
         // suffix, such as "GRID2_Collapsed_0003" for row 3, so every row holds its own copy. The
         // value is the flag as one digit, taken from subGrid2_Collapsed, subGrid6_Collapsed or
         // subGrid3_Collapsed.
         GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 1, 0, ".", "")));
         GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Collapsed), 1, 0, ".", "")));
         GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Collapsed), 1, 0, ".", "")));
         // The row is added only after all its cells and hidden fields are built, because the
         // container takes it as a whole.
         Grid1Container.AddRow(Grid1Row);
         // The index normally goes up by one. On the last page it wraps to 1 once the next value
         // would exceed the records per page. For example, with 10 per page, index 10 on the last
         // page becomes 1, while index 10 on any other page becomes 11.
         nGXsfl_35_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_35_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_idx+1);
         // The suffix is the index left-padded with zeros to four digits, so 11 becomes "0011".
         // Control and hidden-field names are built from this string, so it must be refreshed
         // whenever nGXsfl_35_idx changes.
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         // Called last, after the counter and suffix are updated, so it works with the next row's
         // suffix.
         SubsflControlProps_352( ) ;
      }

      /// <summary>
      /// Names the controls that repeat per row by appending a row suffix. The attends-appointments
      /// checkbox and the type combo use Grid1's suffix sGXsfl_35_idx, while the absence checkbox
      /// uses sGXsfl_105_idx. Both suffixes should be current before this runs.
      /// </summary>
      protected void init_web_controls( )
      {
            // The branch selector is outside the grids, so it keeps a fixed name with no suffix.
            dynavSucursalid.Name = "vSUCURSALID";
            dynavSucursalid.WebTags = "";
            GXCCtl = "CTLPODOLOGOATIENDECITAS_" + sGXsfl_35_idx;
            chkavCtlpodologoatiendecitas.Name = GXCCtl;
            chkavCtlpodologoatiendecitas.WebTags = "";
            chkavCtlpodologoatiendecitas.Caption = "";
            // The empty caption is pushed through AssignProp. The last argument is true only while
            // Grid1 is not refreshing.
            AssignProp("", false, chkavCtlpodologoatiendecitas_Internalname, "TitleCaption", chkavCtlpodologoatiendecitas.Caption, !bGXsfl_35_Refreshing);
            chkavCtlpodologoatiendecitas.CheckedValue = "false";
            GXCCtl = "CTLPODOLOGOTIPO_" + sGXsfl_35_idx;
            cmbavCtlpodologotipo.Name = GXCCtl;
            cmbavCtlpodologotipo.WebTags = "";
            // The combo's only choices are A, B, C and D. Because four items are added just before
            // it, the ItemCount check below always passes here.
            cmbavCtlpodologotipo.addItem("A", "A", 0);
            cmbavCtlpodologotipo.addItem("B", "B", 0);
            cmbavCtlpodologotipo.addItem("C", "C", 0);
            cmbavCtlpodologotipo.addItem("D", "D", 0);
            if ( cmbavCtlpodologotipo.ItemCount > 0 )
            {
               // The guard keeps Item within 1..Count, since the collection is read from position
               // 1 here. When the current item's type is empty or only blanks, the item itself is
               // changed to whatever getValidValue returns for that value, not only the control.
               if (AV16GXV1 > 0 && AV8SDTSueldo.Count >= AV16GXV1 && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologotipo)))
               {
                  ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologotipo = cmbavCtlpodologotipo.getValidValue(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologotipo);
               }
            }
            // This checkbox belongs to the grid numbered 105, so its name takes that grid's suffix
            // rather than Grid1's.
            GXCCtl = "CTLAUSENTISMOJUSTIFICADO_" + sGXsfl_105_idx;
            chkavCtlausentismojustificado.Name = GXCCtl;
            chkavCtlausentismojustificado.WebTags = "";
            chkavCtlausentismojustificado.Caption = "";
            // Same pattern as the Grid1 checkbox, but the refresh flag tested is the one for grid
            // 105.
            AssignProp("", false, chkavCtlausentismojustificado_Internalname, "TitleCaption", chkavCtlausentismojustificado.Caption, !bGXsfl_105_Refreshing);
            chkavCtlausentismojustificado.CheckedValue = "false";
      }

      /// <summary>
      /// Binds each control field to its fixed base internal name. Per-row controls get their row
      /// suffix added where they are named, as in init_web_controls. Changing a string here changes
      /// the id that AssignProp and the row naming build on.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitletext_Internalname = "TITLETEXT";
         dynavSucursalid_Internalname = "vSUCURSALID";
         edtavFechainicial_Internalname = "vFECHAINICIAL";
         edtavFechafinal_Internalname = "vFECHAFINAL";
         bttCierre_Internalname = "CIERRE";
         divTable4_Internalname = "TABLE4";
         divTabletop_Internalname = "TABLETOP";
         divTable12_Internalname = "TABLE12";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavCtlsucursalid_Internalname = "CTLSUCURSALID";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         chkavCtlpodologoatiendecitas_Internalname = "CTLPODOLOGOATIENDECITAS";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCtlpodologoid_Internalname = "CTLPODOLOGOID";
         edtavCtlpodologonombre_Internalname = "CTLPODOLOGONOMBRE";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavCtlpodologotipo_Internalname = "CTLPODOLOGOTIPO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavCtlpodologosueldodiario_Internalname = "CTLPODOLOGOSUELDODIARIO";
         divTable3_Internalname = "TABLE3";
         edtavCtlcitaid_Internalname = "CTLCITAID";
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA";
         edtavCtlservicioid_Internalname = "CTLSERVICIOID";
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE";
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION";
         edtavCtlventaid_Internalname = "CTLVENTAID";
         edtavCtlventafecha_Internalname = "CTLVENTAFECHA";
         edtavCtlventatotalcomisiones1_Internalname = "CTLVENTATOTALCOMISIONES1";
         edtavCtlausentismoid_Internalname = "CTLAUSENTISMOID";
         edtavCtlausentismofecha_Internalname = "CTLAUSENTISMOFECHA";
         chkavCtlausentismojustificado_Internalname = "CTLAUSENTISMOJUSTIFICADO";
         divTable2_Internalname = "TABLE2";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCtltotalcomisiones_Internalname = "CTLTOTALCOMISIONES";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCtltotalproductos_Internalname = "CTLTOTALPRODUCTOS";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavCtltotalausentismosjustificado_Internalname = "CTLTOTALAUSENTISMOSJUSTIFICADO";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavCtlpodologosueldosemanal_Internalname = "CTLPODOLOGOSUELDOSEMANAL";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavCtltotalausentismosinjustificado_Internalname = "CTLTOTALAUSENTISMOSINJUSTIFICADO";
         edtavCtlsueldo_Internalname = "CTLSUELDO";
         divTable1_Internalname = "TABLE1";
         divGrid1table_Internalname = "GRID1TABLE";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavTotalsueldospodologos_Internalname = "vTOTALSUELDOSPODOLOGOS";
         divTable5_Internalname = "TABLE5";
         divMaintable_Internalname = "MAINTABLE";
         // The form and the four grids get their names last. Grid1 holds the rows, and Grid2,
         // Grid6 and Grid3 are the grids whose collapsed flags each row stores.
         Form.Internalname = "FORM";
         subGrid2_Internalname = "GRID2";
         subGrid6_Internalname = "GRID6";
         subGrid3_Internalname = "GRID3";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // The theme is set before anything else on the context.
         context.SetDefaultTheme("Carmine");
         // For a single-page-application request, script output is switched off during setup and
         // switched back on at the end. Both checks test the same condition, so they always pair
         // up.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Called before the property assignments, so every control has its internal name by the
         // time any property is set.
         init_default_properties( ) ;
         edtavCtlsueldo_Jsonclick = "";
         edtavCtltotalausentismosinjustificado_Jsonclick = "";
         edtavCtlpodologosueldosemanal_Jsonclick = "";
         edtavCtltotalausentismosjustificado_Jsonclick = "";
         edtavCtltotalproductos_Jsonclick = "";
         edtavCtltotalcomisiones_Jsonclick = "";
         // Several flags below are assigned more than once, and the last assignment wins.
         lblTextblock9_Visible = 1;
         subGrid3_Allowcollapsing = 1;
         subGrid3_Allowselection = 0;
         subGrid3_Header = "";
         subGrid6_Allowcollapsing = 1;
         subGrid6_Allowselection = 0;
         subGrid6_Header = "";
         subGrid2_Allowcollapsing = 1;
         subGrid2_Allowselection = 0;
         subGrid2_Header = "";
         edtavCtlpodologosueldodiario_Jsonclick = "";
         cmbavCtlpodologotipo_Jsonclick = "";
         edtavCtlpodologoid_Jsonclick = "";
         chkavCtlpodologoatiendecitas.Caption = "Podologo Atiende Citas";
         edtavCtlsucursalid_Jsonclick = "";
         subGrid1_Class = "WorkWith";
         chkavCtlausentismojustificado.Caption = "";
         // The Grid2, Grid6 and Grid3 row fields set to 0 in this block are later set to -1 and
         // end there. The Grid1 row fields set to -1 further down end at 0.
         chkavCtlausentismojustificado.Enabled = 0;
         edtavCtlausentismofecha_Jsonclick = "";
         edtavCtlausentismofecha_Enabled = 0;
         edtavCtlausentismoid_Jsonclick = "";
         edtavCtlausentismoid_Enabled = 0;
         subGrid3_Class = "WorkWith1";
         subGrid3_Backcolorstyle = 0;
         edtavCtlventatotalcomisiones1_Jsonclick = "";
         edtavCtlventatotalcomisiones1_Enabled = 0;
         edtavCtlventafecha_Jsonclick = "";
         edtavCtlventafecha_Enabled = 0;
         edtavCtlventaid_Jsonclick = "";
         edtavCtlventaid_Enabled = 0;
         subGrid6_Class = "WorkWith1";
         subGrid6_Backcolorstyle = 0;
         edtavCtlserviciocomision_Jsonclick = "";
         edtavCtlserviciocomision_Enabled = 0;
         edtavCtlservicionombre_Jsonclick = "";
         edtavCtlservicionombre_Enabled = 0;
         edtavCtlservicioid_Jsonclick = "";
         edtavCtlservicioid_Enabled = 0;
         edtavCtlcitafecha_Jsonclick = "";
         edtavCtlcitafecha_Enabled = 0;
         edtavCtlcitaid_Jsonclick = "";
         edtavCtlcitaid_Enabled = 0;
         subGrid2_Class = "WorkWith1";
         subGrid2_Backcolorstyle = 0;
         lblTextblock5_Caption = "Podólogo:";
         edtavCtlsueldo_Enabled = -1;
         edtavCtltotalausentismosinjustificado_Enabled = -1;
         edtavCtlpodologosueldosemanal_Enabled = -1;
         edtavCtltotalausentismosjustificado_Enabled = -1;
         edtavCtltotalproductos_Enabled = -1;
         edtavCtltotalcomisiones_Enabled = -1;
         chkavCtlausentismojustificado.Enabled = -1;
         edtavCtlausentismofecha_Enabled = -1;
         edtavCtlausentismoid_Enabled = -1;
         edtavCtlventatotalcomisiones1_Enabled = -1;
         edtavCtlventafecha_Enabled = -1;
         edtavCtlventaid_Enabled = -1;
         edtavCtlserviciocomision_Enabled = -1;
         edtavCtlservicionombre_Enabled = -1;
         edtavCtlservicioid_Enabled = -1;
         edtavCtlcitafecha_Enabled = -1;
         edtavCtlcitaid_Enabled = -1;
         edtavCtlpodologosueldodiario_Enabled = -1;
         cmbavCtlpodologotipo.Enabled = -1;
         edtavCtlpodologonombre_Enabled = -1;
         edtavCtlpodologoid_Enabled = -1;
         chkavCtlpodologoatiendecitas.Enabled = -1;
         edtavCtlsucursalid_Enabled = -1;
         // Grid3 and Grid6 start collapsed with 1 and Grid2 starts expanded with 0. sendrow_35290
         // copies these values into each row's hidden fields.
         subGrid3_Collapsed = 1;
         subGrid6_Collapsed = 1;
         subGrid2_Collapsed = 0;
         edtavTotalsueldospodologos_Jsonclick = "";
         edtavTotalsueldospodologos_Enabled = 1;
         // Grid1 itself cannot be collapsed, unlike the three nested grids, which all allow
         // collapsing and no selection.
         subGrid1_Allowcollapsing = 0;
         // These zeros override the -1 values above, so Grid1's per-row fields end disabled. This
         // also makes the Enabled test in sendrow_35290 take its disabled branch.
         edtavCtlsueldo_Enabled = 0;
         edtavCtltotalausentismosinjustificado_Enabled = 0;
         lblTextblock10_Caption = "Total Ausentismos Injustificado:";
         edtavCtlpodologosueldosemanal_Enabled = 0;
         edtavCtltotalausentismosjustificado_Enabled = 0;
         lblTextblock11_Caption = "Total Ausentismos Justificado:";
         edtavCtltotalproductos_Enabled = 0;
         lblTextblock4_Caption = "Total Productos:";
         edtavCtltotalcomisiones_Enabled = 0;
         lblTextblock1_Caption = "Total Comisiones:";
         lblTextblock9_Caption = "Sueldo Semanal:";
         edtavCtlpodologosueldodiario_Enabled = 0;
         lblTextblock8_Caption = "Sueldo Diario:";
         cmbavCtlpodologotipo.Enabled = 0;
         lblTextblock6_Caption = "Tipo:";
         edtavCtlpodologonombre_Enabled = 0;
         edtavCtlpodologoid_Enabled = 0;
         lblTextblock5_Caption = "Podólogo:";
         chkavCtlpodologoatiendecitas.Enabled = 0;
         lblTextblock2_Caption = "Atiende citas:";
         edtavCtlsucursalid_Enabled = 0;
         lblTextblock7_Caption = "No. Sucursal:";
         subGrid1_Backcolorstyle = 0;
         // Only the two date fields, the branch selector and the total salaries field end with
         // Enabled set to 1.
         edtavFechafinal_Jsonclick = "";
         edtavFechafinal_Enabled = 1;
         edtavFechainicial_Jsonclick = "";
         edtavFechainicial_Enabled = 1;
         dynavSucursalid_Jsonclick = "";
         dynavSucursalid.Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form background is white, written as the RGB value 0xFFFFFF.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Cierre Por Podologo";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always returns true, so this page reports to GXDataArea that it handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }
   }
}
