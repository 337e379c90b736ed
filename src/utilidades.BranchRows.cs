/*
 * Renders one row of the outer grid Grid1 from the item of AV10SDTCierre at position AV18GXV1. It
 * first picks the row's style and CSS class from subGrid1_Backcolorstyle and the row index
 * nGXsfl_39_idx. It then emits a nested div layout with the branch number and branch name. Three
 * nested grids follow (Grid2, Grid6 and Grid3). Each one is reset, filled by its own RF routine,
 * and has its row count and data written to hidden fields whose names end in the outer row's index
 * string sGXsfl_39_idx. The outer index must therefore be set before this method runs, and it is
 * shared by every control id built here. The row is finished by sendrow_39230.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Xsd;
namespace GeneXus.Programs
{
   public partial class utilidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one Grid1 row in order: style selection, header fields, then the Grid2/Grid6 pair
      /// and Grid3. Each div_start added to Grid1Row has a matching div_end in a fixed sequence, so
      /// inserting or removing a call shifts every control that follows into a different container.
      /// </summary>
      protected void sendrow_392( )
      {
         // SubsflControlProps_392 and WB4B0 run before Grid1Row is created, so anything they set
         // is already in place when the row object is built.
         SubsflControlProps_392( ) ;
         WB4B0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Chooses the background per style. Style 0 sets no background and the Odd class. Style 1
         // uses subGrid1_Allbackcolor and the Uniform class. Style 2 sets a fixed colour and the
         // Odd class. Style 3 alternates by row index. Any other style value leaves the background
         // and class fields unchanged.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0;
            // The class suffix is only appended when subGrid1_Class is non-empty. Otherwise
            // subGrid1_Linesclass keeps whatever value it already held, because this method does
            // not reset it.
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
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            subGrid1_Backstyle = 1;
            // Parity of the outer row index picks the alternating look. For example, index 4 gives
            // 4 % 2 = 0, so the row gets the Even class and the 0x0 colour. Index 5 gives 1, so
            // the row gets the Odd class and 0xFFFFFF.
            if ( ((int)((nGXsfl_39_idx) % (2))) == 0 )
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
         // In wrapped mode the row is written straight to the response as a tr element. Its class
         // is the line class just chosen, and data-gxrow holds the row index string.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_39_idx+"\">") ;
         }
         // The outer Table div gets an id made of the table name plus the row index. This keeps
         // ids unique across repeated rows, as does every other id suffixed with sGXsfl_39_idx in
         // this method.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(divGrid1table_Internalname+"_"+sGXsfl_39_idx),(short)(1),(short)(0),"px",(short)(0),"px","Table","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","col-xs-12","start","top","","","div"});
         // Smart table with three columns in a 33/33/34 ratio and two auto-height rows. The cells
         // that follow fill it left to right: the number label, the number field, an empty cell,
         // the name label and the name field.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(divTable2_Internalname+"_"+sGXsfl_39_idx),(short)(1),(short)(100),"%",(short)(0),"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:33fr 33fr 34fr;grid-template-rows:auto auto;","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode( ), new Object[] {(String)lblTextblock20_Internalname, "No. Sucursal", "", "", (String)(lblTextblock20_Jsonclick), "'',false,''", "", "Titulo", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px"," gx-attribute","start","top","","","div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(String)(edtavCtlsucursalid_Internalname), "No. Sucursal", "gx-form-item TituloLabel", (short)(0), (bool)(true), "width: 25%;"});
         ROClassString = "Titulo";
         // Shows the Sucursalid of the current item. The first value is the number converted with
         // 4 digits and no decimals, then left-trimmed. The display value is formatted with
         // picture ZZZ9 and left-trimmed. For example, 7 becomes "   7" and trims to "7". AV18GXV1
         // must address an existing item, because the result is cast straight to
         // SdtSDTCierre_SDTCierreItem.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)(edtavCtlsucursalid_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Sucursalid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlsucursalid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Sucursalid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Sucursalid), "ZZZ9"))),(String)(" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""),(String)("'',false,''"),(String)(""),(String)(""),(String)(""),(String)(""),(String)(edtavCtlsucursalid_Jsonclick),(short)(0),(String)("Titulo"),(String)(""),(String)(ROClassString),(String)(""),(String)(""),(short)(1),(short)(edtavCtlsucursalid_Enabled),(short)(0),(String)("text"),(String)("1"),(short)(4),(String)("chr"),(short)(1),(String)("row"),(short)(4),(short)(0),(short)(0),(short)(39),(short)(1),(short)(-1),(short)(0),(bool)(true),(String)(""),(String)("end"),(bool)(false),(String)("")});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode( ), new Object[] {(String)lblTextblock21_Internalname, "Sucursal", "", "", (String)(lblTextblock21_Jsonclick), "'',false,''", "", "Titulo", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px"," gx-attribute","start","top","","","div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(String)(edtavCtlsucursalnombre_Internalname), "Sucursal Nombre", "gx-form-item TituloLabel", (short)(0), (bool)(true), "width: 25%;"});
         ClassString = "Titulo";
         StyleString = "";
         ClassString = "Titulo";
         StyleString = "";
         // The branch name is right-trimmed before display, so trailing padding is not shown in
         // the text area. The text area is sized by the 80 "chr" and 3 "row" arguments, and its
         // enabled state comes from edtavCtlsucursalnombre_Enabled.
         Grid1Row.AddColumnProperties("html_textarea", 1, this.isAjaxCallMode( ), new Object[] {(String)(edtavCtlsucursalnombre_Internalname),StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Sucursalnombre),(String)(""),(String)(""),(short)(0),(short)(1),(short)(edtavCtlsucursalnombre_Enabled),(short)(0),(short)(80),(String)("chr"),(short)(3),(String)("row"),(short)(1),(String)(StyleString),(String)(ClassString),(String)(""),(String)(""),(String)("200"),(short)(-1),(short)(0),(String)(""),(String)(""),(short)(-1),(bool)(true),(String)(""),(String)("'',false,''"),(short)(0),(String)("")});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         // An empty Section div is opened and closed in place. The four div_end calls after it
         // close the Table2 smart table and the outer row, column and Table divs opened at the
         // start.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","Section","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","col-xs-12","start","top","","","div"});
         // Second smart table with one row in a 45/10/45 column ratio. The left cell holds Grid2,
         // the middle cell is left empty, and the right cell holds Grid6.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(divTable9_Internalname+"_"+sGXsfl_39_idx),(short)(1),(short)(100),"%",(short)(0),"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:45fr 10fr 45fr;grid-template-rows:auto;","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // The subfile entry marks where in the row's column list Grid2's content belongs.
         Grid1Row.AddColumnProperties("subfile", -1, this.isAjaxCallMode( ), new Object[] {"Grid2Container"});
         // In Ajax mode each outer row gets a fresh container object, which is later attached to
         // this row with AddGrid. Otherwise the existing container is cleared, so rows from the
         // previous outer row do not carry over.
         if ( this.isAjaxCallMode( ) )
         {
            Grid2Container = new GXWebGrid( context);
         }
         else
         {
            Grid2Container.Clear();
         }
         Grid2Container.SetWrapped(nGXWrapped);
         StartGridControl60( ) ;
         RF4B6( ) ;
         // The row count is the next free index minus one. If RF4B6 left nGXsfl_60_idx at 4, three
         // rows were sent and nRC_GXsfl_60 becomes 3. If no rows were sent and the index stayed at
         // 1, the count is 0.
         nRC_GXsfl_60 = (int)(nGXsfl_60_idx-1);
         send_integrity_footer_hashes( ) ;
         // The count's hidden field name carries the outer row index, so each Grid1 row posts its
         // own count. For example, with sGXsfl_39_idx "0003" the field is nRC_GXsfl_60_0003, and
         // the value is the count formatted to 8 digits and left-trimmed.
         GXCCtl = "nRC_GXsfl_60_" + sGXsfl_39_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_60), 8, 0, ",", "")));
         // A wrapped grid only needs its table closed. An unwrapped grid sends its data in up to
         // three ways. Outside Ajax mode it sends its JavaScript source. In Ajax mode it is
         // attached to the row object. It also sends its values, either as a hidden field for Ajax
         // or SPA requests or as a raw input element otherwise.
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid2ContainerData"+"_"+sGXsfl_39_idx, Grid2Container.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               Grid1Row.AddGrid("Grid2", Grid2Container);
            }
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid2ContainerDataV"+"_"+sGXsfl_39_idx, Grid2Container.GridValuesHidden());
            }
            else
            {
               // The values are placed inside single quotes in hand-written HTML, and no escaping
               // is applied here to the result of GridValuesHidden.
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid2ContainerDataV"+"_"+sGXsfl_39_idx+"\" value='"+Grid2Container.GridValuesHidden()+"'/>") ;
            }
         }
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // Grid6 follows the same reset, fill, count and hidden-field sequence as Grid2, using
         // index 68 and RF4B5. Its field names are also suffixed with the outer row index.
         Grid1Row.AddColumnProperties("subfile", -1, this.isAjaxCallMode( ), new Object[] {"Grid6Container"});
         if ( this.isAjaxCallMode( ) )
         {
            Grid6Container = new GXWebGrid( context);
         }
         else
         {
            Grid6Container.Clear();
         }
         Grid6Container.SetWrapped(nGXWrapped);
         StartGridControl68( ) ;
         RF4B5( ) ;
         // Same count rule as Grid2: the next free nGXsfl_68_idx minus one gives the number of
         // Grid6 rows sent for this outer row.
         nRC_GXsfl_68 = (int)(nGXsfl_68_idx-1);
         send_integrity_footer_hashes( ) ;
         GXCCtl = "nRC_GXsfl_68_" + sGXsfl_39_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_68), 8, 0, ",", "")));
         if ( Grid6Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid6ContainerData"+"_"+sGXsfl_39_idx, Grid6Container.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               Grid1Row.AddGrid("Grid6", Grid6Container);
            }
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid6ContainerDataV"+"_"+sGXsfl_39_idx, Grid6Container.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid6ContainerDataV"+"_"+sGXsfl_39_idx+"\" value='"+Grid6Container.GridValuesHidden()+"'/>") ;
            }
         }
         // These four div_end calls close Grid6's cell, the Table9 smart table and the row and
         // column divs that wrap it.
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","col-xs-12","start","top","","","div"});
         // Third layout block, laid out exactly like Table9 with a 45/10/45 single-row smart
         // table. Its left cell holds Grid3.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(divTable10_Internalname+"_"+sGXsfl_39_idx),(short)(1),(short)(100),"%",(short)(0),"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:45fr 10fr 45fr;grid-template-rows:auto;","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // Grid3 repeats the same sequence, using index 76 and RF4B4, with its own container reset
         // and per-outer-row hidden fields.
         Grid1Row.AddColumnProperties("subfile", -1, this.isAjaxCallMode( ), new Object[] {"Grid3Container"});
         if ( this.isAjaxCallMode( ) )
         {
            Grid3Container = new GXWebGrid( context);
         }
         else
         {
            Grid3Container.Clear();
         }
         Grid3Container.SetWrapped(nGXWrapped);
         StartGridControl76( ) ;
         RF4B4( ) ;
         // The number of Grid3 rows sent equals nGXsfl_76_idx minus one after RF4B4 returns.
         nRC_GXsfl_76 = (int)(nGXsfl_76_idx-1);
         send_integrity_footer_hashes( ) ;
         GXCCtl = "nRC_GXsfl_76_" + sGXsfl_39_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_76), 8, 0, ",", "")));
         if ( Grid3Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid3ContainerData"+"_"+sGXsfl_39_idx, Grid3Container.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               Grid1Row.AddGrid("Grid3", Grid3Container);
            }
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid3ContainerDataV"+"_"+sGXsfl_39_idx, Grid3Container.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid3ContainerDataV"+"_"+sGXsfl_39_idx+"\" value='"+Grid3Container.GridValuesHidden()+"'/>") ;
            }
         }
         // This closes Grid3's cell. The following empty cell is the 10fr middle column of
         // Table10.
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"start","top","div"});
         // The right-hand cell of Table10 is opened but not closed here, so whatever sendrow_39230
         // emits next lands inside it.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {(String)(""),(short)(1),(short)(0),"px",(short)(0),"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // The rest of the row is handed on with the same row object, style and outer index still
         // in place.
         sendrow_39230( ) ;
      }
   }
}
