/*
 * Renders one row of a nested grid, Grid4, which lists movements (date, type, quantity) inside a
 * row of an outer grid, and derives the per-row control names for that outer grid. sendrow_1436
 * calls SubsflControlProps_1436 and WB3X0 before it does anything else. It then picks the row's
 * style and class, emits nested div, label, edit and combo column properties, sends hashes, adds
 * the row to Grid4Container, and advances the inner row counter. The inner row id sGXsfl_143_idx
 * combines the inner counter with sGXsfl_57_idx, so the outer row id must be set before inner rows
 * are sent. The two SubsflControlProps_572 variants suffix the outer row's control names with
 * either sGXsfl_57_idx or sGXsfl_57_fel_idx, and on POST they read back that row's Grid4 collapsed
 * flag.
 */
using System;
using System.Resources;
using System.Security;
using System.Security.Permissions;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Artech.Security;
namespace GeneXus.Programs
{
   public partial class almacenexistencias : GeneXus.Http.GXDataArea ,
                                             System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one Grid4 row from the current values of A104AlmacenMovimientoFecha,
      /// A143AlmacenMovimientoTipo and A144AlmacenMovimientoCantidad, then moves nGXsfl_143_idx on
      /// to the next row.
      /// </summary>
      protected void sendrow_1436( )
      {
         SubsflControlProps_1436( ) ;
         WB3X0( ) ;
         Grid4Row = GXWebRow.GetNew(context,Grid4Container);
         // Backcolorstyle 0 to 3 each choose a branch; any other value leaves Backstyle, Backcolor
         // and Linesclass exactly as the previous row left them.
         if ( subGrid4_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid4_Backstyle = 0;
            // With an empty subGrid4_Class, Linesclass is not reassigned, so it keeps whatever the
            // previous row set.
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Odd";
            }
         }
         else if ( subGrid4_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid4_Backstyle = 0;
            // Uniform style gives every row the same Allbackcolor value instead of alternating.
            subGrid4_Backcolor = subGrid4_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Uniform";
            }
         }
         else if ( subGrid4_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid4_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Odd";
            }
            // Header style sets the colour after the class, and it uses a fixed value for every
            // row.
            subGrid4_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid4_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid4_Backstyle = 1;
            // Report style alternates by counter parity, so rows 4 and 5 get the classes
            // Class+"Even" and Class+"Odd" with back colours 0x0 and 0xFFFFFF.
            if ( ((int)((nGXsfl_143_idx) % (2))) == 0 )
            {
               subGrid4_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
               {
                  subGrid4_Linesclass = subGrid4_Class+"Even";
               }
            }
            else
            {
               subGrid4_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
               {
                  subGrid4_Linesclass = subGrid4_Class+"Odd";
               }
            }
         }
         // The tr element is written directly only when the container is wrapped; data-gxrow
         // carries the combined row id.
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid4_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_143_idx+"\">") ;
         }
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)(divGrid4table1_Internalname+"_"+sGXsfl_143_idx),(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"Table",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"row",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"col-xs-12",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)(divTable2_Internalname+"_"+sGXsfl_143_idx),(short)1,(short)100,(String)"%",(short)0,(String)"px",(String)"WWColumn",(String)"start",(String)"top"," data-gx-smarttable ","grid-template-columns:20fr 20fr 10fr 20fr 30fr;grid-template-rows:auto;","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"start",(String)"top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"start",(String)"top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
         /* Text block */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)edtAlmacenMovimientoFecha_Internalname,"Almacen Movimiento Fecha","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
         // ROClassString is passed in the edit's property array, so it must be set before each
         // edit column is added.
         ROClassString = "Attribute";
         /* Single line edit */
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtAlmacenMovimientoFecha_Internalname,context.localUtil.TToC( A104AlmacenMovimientoFecha, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A104AlmacenMovimientoFecha, "99/99/99 99:99"),"","'"+""+"',false,'"+""+"'","","","","",edtAlmacenMovimientoFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)14,"chr",(short)1,"row",(short)14,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"start",(String)"top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
         /* Text block */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)cmbAlmacenMovimientoTipo_Internalname,"Almacen Movimiento Tipo","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
         /* ComboBox */
         if ( cmbAlmacenMovimientoTipo.ItemCount == 0 )
         {
            // Items are added only when the combo is empty and the request is an Ajax call; a
            // non-Ajax render leaves an empty combo empty here.
            if ( isAjaxCallMode( ) )
            {
               // The combo is renamed per row, for example ALMACENMOVIMIENTOTIPO_ followed by the
               // row id, so posted values can be told apart row by row.
               GXCCtl = "ALMACENMOVIMIENTOTIPO_" + sGXsfl_143_idx;
               cmbAlmacenMovimientoTipo.Name = GXCCtl;
               cmbAlmacenMovimientoTipo.WebTags = "";
               // The combo has two fixed items, E and S, with the display texts Entrada and
               // Salida.
               cmbAlmacenMovimientoTipo.addItem("E", "Entrada", 0);
               cmbAlmacenMovimientoTipo.addItem("S", "Salida", 0);
               // After the two adds this test always passes, and A143 is run through getValidValue
               // against the new item list.
               if ( cmbAlmacenMovimientoTipo.ItemCount > 0 )
               {
                  A143AlmacenMovimientoTipo = cmbAlmacenMovimientoTipo.getValidValue(A143AlmacenMovimientoTipo);
               }
            }
         }
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXCombobox)cmbAlmacenMovimientoTipo,(String)cmbAlmacenMovimientoTipo_Internalname,StringUtil.RTrim( A143AlmacenMovimientoTipo),(short)1,(String)cmbAlmacenMovimientoTipo_Jsonclick,(short)0,(String)"'"+""+"',false,'"+""+"'",(String)"svchar",(String)"",(short)1,(short)0,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
         // The current value is set after the combo column is added and is right-trimmed, in the
         // same way as the value passed in the property array.
         cmbAlmacenMovimientoTipo.CurrentValue = StringUtil.RTrim( A143AlmacenMovimientoTipo);
         // Pushes the combo's item list as its Values property; the last argument is the negation
         // of bGXsfl_143_Refreshing.
         AssignProp("", false, cmbAlmacenMovimientoTipo_Internalname, "Values", cmbAlmacenMovimientoTipo.ToJavascriptSource(), !bGXsfl_143_Refreshing);
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"start",(String)"top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)" gx-attribute",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
         /* Text block */
         Grid4Row.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)edtAlmacenMovimientoCantidad_Internalname,"Almacen Movimiento Cantidad","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
         /* Single line edit */
         ROClassString = "Attribute";
         /* Attribute/Variable Label */
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtAlmacenMovimientoCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A144AlmacenMovimientoCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A144AlmacenMovimientoCantidad), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"',false,'"+""+"'","","","","",edtAlmacenMovimientoCantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(short)0,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)"",(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"start",(String)"top"," data-gx-smarttable-cell ","","div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         /* Div Control */
         Grid4Row.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"start",(String)"top",(String)"div"});
         // Hashes are sent before AddRow, while the row's values are still current.
         send_integrity_lvl_hashes3X6( ) ;
         // Adds the finished row to the container; the counter is advanced only after this call.
         Grid4Container.AddRow(Grid4Row);
         // The counter wraps to 1 only on the last page, once it would pass the records per page;
         // with 10 per page and a counter of 10, it goes to 1 on the last page and to 11
         // otherwise.
         nGXsfl_143_idx = ((subGrid4_Islastpage==1)&&(nGXsfl_143_idx+1>subGrid4_fnc_Recordsperpage( )) ? 1 : nGXsfl_143_idx+1);
         // Pads the counter to four digits and appends the outer row id; a counter of 7 with an
         // outer id of "0003" gives "00070003".
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0") + sGXsfl_57_idx;
         // Called again so that the names it derives follow the new row id before the next
         // sendrow_1436 call.
         SubsflControlProps_1436( ) ;
         /* End function sendrow_1436 */
      }

      /// <summary>
      /// Derives the outer row's control names by appending sGXsfl_57_idx to fixed prefixes; for
      /// example, an outer id of "0003" yields "vGRIDALMACENID_0003".
      /// </summary>
      protected void SubsflControlProps_572( )
      {
         edtavGridalmacenid_Internalname = "vGRIDALMACENID_"+sGXsfl_57_idx;
         edtavGridalmacennombre_Internalname = "vGRIDALMACENNOMBRE_"+sGXsfl_57_idx;
         imgImage3_Internalname = "IMAGE3_"+sGXsfl_57_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_57_idx;
         imgImage2_Internalname = "IMAGE2_"+sGXsfl_57_idx;
         edtavGridproductoid_Internalname = "vGRIDPRODUCTOID_"+sGXsfl_57_idx;
         edtavGridproductonombre_Internalname = "vGRIDPRODUCTONOMBRE_"+sGXsfl_57_idx;
         edtavGridalmacenexistenciaminimo_Internalname = "vGRIDALMACENEXISTENCIAMINIMO_"+sGXsfl_57_idx;
         edtavExistenciaactual_Internalname = "vEXISTENCIAACTUAL_"+sGXsfl_57_idx;
         edtavNotasexistencia_Internalname = "vNOTASEXISTENCIA_"+sGXsfl_57_idx;
         edtavTotalexistencia_Internalname = "vTOTALEXISTENCIA_"+sGXsfl_57_idx;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_57_idx;
         imgImage1_Internalname = "IMAGE1_"+sGXsfl_57_idx;
         // The nested grid's own name also carries the outer row id, so each outer row holds a
         // separate Grid4 instance.
         subGrid4_Internalname = "GRID4_"+sGXsfl_57_idx;
         // The collapsed flag is read only on POST; on other request methods subGrid4_Collapsed
         // keeps its prior value.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            GXCCtl = "GRID4_Collapsed_" + sGXsfl_57_idx;
            // Parses the posted text with "," and "." as separators, rounds it to even at 18
            // decimals, then casts it to short, so a posted "1" gives 1.
            subGrid4_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// Identical to SubsflControlProps_572 except that it builds every name from
      /// sGXsfl_57_fel_idx instead of sGXsfl_57_idx.
      /// </summary>
      protected void SubsflControlProps_fel_572( )
      {
         edtavGridalmacenid_Internalname = "vGRIDALMACENID_"+sGXsfl_57_fel_idx;
         edtavGridalmacennombre_Internalname = "vGRIDALMACENNOMBRE_"+sGXsfl_57_fel_idx;
         imgImage3_Internalname = "IMAGE3_"+sGXsfl_57_fel_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_57_fel_idx;
         imgImage2_Internalname = "IMAGE2_"+sGXsfl_57_fel_idx;
         edtavGridproductoid_Internalname = "vGRIDPRODUCTOID_"+sGXsfl_57_fel_idx;
         edtavGridproductonombre_Internalname = "vGRIDPRODUCTONOMBRE_"+sGXsfl_57_fel_idx;
         edtavGridalmacenexistenciaminimo_Internalname = "vGRIDALMACENEXISTENCIAMINIMO_"+sGXsfl_57_fel_idx;
         edtavExistenciaactual_Internalname = "vEXISTENCIAACTUAL_"+sGXsfl_57_fel_idx;
         edtavNotasexistencia_Internalname = "vNOTASEXISTENCIA_"+sGXsfl_57_fel_idx;
         edtavTotalexistencia_Internalname = "vTOTALEXISTENCIA_"+sGXsfl_57_fel_idx;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_57_fel_idx;
         imgImage1_Internalname = "IMAGE1_"+sGXsfl_57_fel_idx;
         subGrid4_Internalname = "GRID4_"+sGXsfl_57_fel_idx;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            GXCCtl = "GRID4_Collapsed_" + sGXsfl_57_fel_idx;
            // Same parse as the non-fel variant, reading the field whose name carries the fel row
            // id.
            subGrid4_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
      }
   }
}
