/*
 * Renders and reads back the rows of the product grid (grid 83) on the nota page, and starts rows
 * for a second grid (102) whose cells are identified by NOTAABONOS names. A row is rendered by an
 * AddRow method: it raises the grid's row counter, turns it into a four-digit suffix, and rebinds
 * the shared control-name fields to that suffix. SendRow0529 then builds the row's cells and
 * hidden fields and appends the row to the grid container. ReadRow0529 walks the same counter and
 * names to parse the posted cell values, enabled flags and hidden Z/O/n values back into the page
 * fields. Because every row writes into the same name and value fields, names must be rebound
 * before each row is written or read.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns off the id, status and date controls of the history grid (125). Each field is set to
      /// 0 and then pushed to the page through AssignProp as the trimmed text "0", so the server
      /// value and the rendered property match.
      /// </summary>
      protected void DisableAttributes0531( )
      {
         edtHistoricoId_Enabled = 0;
         AssignProp("", false, edtHistoricoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtHistoricoId_Enabled), 5, 0), !bGXsfl_125_Refreshing);
         cmbHistoricoNotaEstatus.Enabled = 0;
         AssignProp("", false, cmbHistoricoNotaEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbHistoricoNotaEstatus.Enabled), 5, 0), !bGXsfl_125_Refreshing);
         edtHistoricoFecha_Enabled = 0;
         AssignProp("", false, edtHistoricoFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtHistoricoFecha_Enabled), 5, 0), !bGXsfl_125_Refreshing);
      }

      protected void send_integrity_lvl_hashes0531( )
      {
      }

      protected void send_integrity_lvl_hashes0528( )
      {
      }

      /// <summary>
      /// Builds the product-grid control names from the current row suffix. For example, row suffix
      /// "0003" gives "PRODUCTOID_0003" and "NOTAPRODUCTOSUBTOTAL_0003". These fields are shared by
      /// all rows and hold only the most recently bound row's names.
      /// </summary>
      protected void SubsflControlProps_8329( )
      {
         edtProductoId_Internalname = "PRODUCTOID_" + sGXsfl_83_idx;
         imgprompt_8_Internalname = "PROMPT_8_" + sGXsfl_83_idx;
         edtProductoNombre_Internalname = "PRODUCTONOMBRE_" + sGXsfl_83_idx;
         edtNotaProductoCantidad_Internalname = "NOTAPRODUCTOCANTIDAD_" + sGXsfl_83_idx;
         edtNotaProductoCostoSucursal_Internalname = "NOTAPRODUCTOCOSTOSUCURSAL_" + sGXsfl_83_idx;
         edtNotaProductoSubTotal_Internalname = "NOTAPRODUCTOSUBTOTAL_" + sGXsfl_83_idx;
      }

      /// <summary>
      /// Uses the same name patterns as SubsflControlProps_8329 but takes the suffix from
      /// sGXsfl_83_fel_idx, so a change to a name pattern has to be made in both methods.
      /// </summary>
      protected void SubsflControlProps_fel_8329( )
      {
         edtProductoId_Internalname = "PRODUCTOID_" + sGXsfl_83_fel_idx;
         imgprompt_8_Internalname = "PROMPT_8_" + sGXsfl_83_fel_idx;
         edtProductoNombre_Internalname = "PRODUCTONOMBRE_" + sGXsfl_83_fel_idx;
         edtNotaProductoCantidad_Internalname = "NOTAPRODUCTOCANTIDAD_" + sGXsfl_83_fel_idx;
         edtNotaProductoCostoSucursal_Internalname = "NOTAPRODUCTOCOSTOSUCURSAL_" + sGXsfl_83_fel_idx;
         edtNotaProductoSubTotal_Internalname = "NOTAPRODUCTOSUBTOTAL_" + sGXsfl_83_fel_idx;
      }

      /// <summary>
      /// The counter is raised before the names are built, so a counter at 0 gives a first row
      /// suffix of "0001". PadL left-fills the trimmed number with zeros to four characters, so 12
      /// becomes "0012".
      /// </summary>
      protected void AddRow0529( )
      {
         nGXsfl_83_idx = (short)(nGXsfl_83_idx+1);
         sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
         SubsflControlProps_8329( ) ;
         SendRow0529( ) ;
      }

      /// <summary>
      /// Builds one product-grid row from the current A values, using the names bound for the
      /// current suffix. It sends the row's hidden state with it and adds the row to
      /// Gridnota_productoContainer.
      /// </summary>
      protected void SendRow0529( )
      {
         // A new row object is taken for every call, so nothing from the previous row's cells
         // carries over.
         Gridnota_productoRow = GXWebRow.GetNew(context);
         // Picks the row's background by style. Style 0 sets class Odd. Style 1 copies the
         // all-rows colour and sets class Uniform. Style 2 sets class Odd with colour 0. Style 3
         // alternates by row number. The class only changes when the grid class is non-empty;
         // otherwise Linesclass keeps its earlier value.
         if ( subGridnota_producto_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridnota_producto_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridnota_producto_Class, "") != 0 )
            {
               subGridnota_producto_Linesclass = subGridnota_producto_Class+"Odd";
            }
         }
         else if ( subGridnota_producto_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridnota_producto_Backstyle = 0;
            subGridnota_producto_Backcolor = subGridnota_producto_Allbackcolor;
            if ( StringUtil.StrCmp(subGridnota_producto_Class, "") != 0 )
            {
               subGridnota_producto_Linesclass = subGridnota_producto_Class+"Uniform";
            }
         }
         else if ( subGridnota_producto_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridnota_producto_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridnota_producto_Class, "") != 0 )
            {
               subGridnota_producto_Linesclass = subGridnota_producto_Class+"Odd";
            }
            subGridnota_producto_Backcolor = 0;
         }
         else if ( subGridnota_producto_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridnota_producto_Backstyle = 1;
            // Even row numbers get the Even class and odd ones get Odd. With class "Grid", row 2
            // gives "GridEven" and row 3 gives "GridOdd". The colour is 0 in both branches.
            if ( ((int)((nGXsfl_83_idx) % (2))) == 0 )
            {
               subGridnota_producto_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridnota_producto_Class, "") != 0 )
               {
                  subGridnota_producto_Linesclass = subGridnota_producto_Class+"Even";
               }
            }
            else
            {
               subGridnota_producto_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridnota_producto_Class, "") != 0 )
               {
                  subGridnota_producto_Linesclass = subGridnota_producto_Class+"Odd";
               }
            }
         }
         // In DSP or UPD mode the link is empty, so the product lookup popup is offered only in
         // the other modes. When present, the link opens gx00c0.aspx, writes its result into this
         // row's PRODUCTOID_ control, and passes this row's nIsMod_29_ form field.
         imgprompt_8_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00c0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"PRODUCTOID_"+sGXsfl_83_idx+"'), id:'"+"PRODUCTOID_"+sGXsfl_83_idx+"'"+",IOType:'out'}"+"],gx.dom.form()."+"nIsMod_29_"+sGXsfl_83_idx+","+"'', false"+",false);");
         // On change, the client sets the row's nIsMod_29_ hidden field to 1, which ReadRow0529
         // later reads into nIsMod_29. The focus handler passes this row's suffix and grid 83.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_29_"+sGXsfl_83_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_83_idx+"',83)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The product id is sent twice: as the raw number via NToC with four digits, and as
         // display text with picture ZZZ9. The client checks for an integer on change and on blur.
         // The cell's enabled state comes from edtProductoId_Enabled.
         Gridnota_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProductoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A8ProductoId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A8ProductoId), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,84);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtProductoId_Jsonclick,Convert.ToInt16((int)(0)),"Attribute","",ROClassString,"","",Convert.ToInt16((int)(-1)),edtProductoId_Enabled,Convert.ToInt16( 1),"text","1",Convert.ToInt16((int)(0)),"px",Convert.ToInt16((int)(17)),"px",Convert.ToInt16((int)(4)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(83)),Convert.ToInt16((int)(1)),Convert.ToInt16((int)(-1)),Convert.ToInt16((int)(0)),true,"Id","end",(bool)(false),(String)""});
         /* Subfile cell */
         ClassString = "gx-prompt Image";
         StyleString = "";
         // The prompt image path is resolved for the current theme, and its srcset is derived from
         // the same URL in the next call.
         sImgUrl = (String)context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
         // The prompt cell carries the link computed above, so in DSP or UPD mode the image has no
         // link. Its visibility follows imgprompt_8_Visible.
         Gridnota_productoRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)imgprompt_8_Internalname,(String)sImgUrl,(String)imgprompt_8_Link,"","",context.GetTheme( ),imgprompt_8_Visible,Convert.ToInt16( 1),"","",Convert.ToInt16( 0),Convert.ToInt16( 0),Convert.ToInt16( 0),"",Convert.ToInt16( 0),"",Convert.ToInt16( 0),Convert.ToInt16( 0),Convert.ToInt16( 0),"","",(String)StyleString,(String)ClassString,"","","","","","","",Convert.ToInt16( 1),false,false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The name is sent with trailing spaces trimmed. No TempTags are attached, so editing
         // this cell does not mark the row as modified.
         Gridnota_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtProductoNombre_Internalname,StringUtil.RTrim( A9ProductoNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtProductoNombre_Jsonclick,Convert.ToInt16((int)(0)),"Attribute","",ROClassString,"","",Convert.ToInt16((int)(-1)),edtProductoNombre_Enabled,Convert.ToInt16( 0),"text","",Convert.ToInt16((int)(0)),"px",Convert.ToInt16((int)(17)),"px",Convert.ToInt16((int)(200)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(83)),Convert.ToInt16((int)(1)),Convert.ToInt16((int)(-1)),Convert.ToInt16((int)(-1)),true,"Nombre","start",(bool)(true),(String)""});
         /* Subfile cell */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_29_"+sGXsfl_83_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_83_idx+"',83)\"";
         ROClassString = "Attribute";
         // The quantity is sent raw with four digits and as display text with picture ZZZ9, which
         // is chosen whether or not the cell is enabled.
         Gridnota_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaProductoCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A145NotaProductoCantidad), 4, 0, ",", "")),StringUtil.LTrim( ((edtNotaProductoCantidad_Enabled!=0) ? context.localUtil.Format( (decimal)(A145NotaProductoCantidad), "ZZZ9") : context.localUtil.Format( (decimal)(A145NotaProductoCantidad), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,86);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtNotaProductoCantidad_Jsonclick,Convert.ToInt16((int)(0)),"Attribute","",ROClassString,"","",Convert.ToInt16((int)(-1)),edtNotaProductoCantidad_Enabled,Convert.ToInt16( 0),"text","1",Convert.ToInt16((int)(0)),"px",Convert.ToInt16((int)(17)),"px",Convert.ToInt16((int)(4)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(83)),Convert.ToInt16((int)(1)),Convert.ToInt16((int)(-1)),Convert.ToInt16((int)(0)),true,"","end",(bool)(false),(String)""});
         /* Subfile cell */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_29_"+sGXsfl_83_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_83_idx+"',83)\"";
         ROClassString = "Attribute";
         // The cost is sent raw with 13 digits and 2 decimals and displayed with picture
         // $ZZ,ZZ,ZZ9.99. The client runs a two-decimal numeric check on change and blur.
         Gridnota_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaProductoCostoSucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( A209NotaProductoCostoSucursal, 13, 2, ",", "")),StringUtil.LTrim( ((edtNotaProductoCostoSucursal_Enabled!=0) ? context.localUtil.Format( A209NotaProductoCostoSucursal, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( A209NotaProductoCostoSucursal, "$ZZ,ZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,87);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtNotaProductoCostoSucursal_Jsonclick,Convert.ToInt16((int)(0)),"Attribute","",ROClassString,"","",Convert.ToInt16((int)(-1)),edtNotaProductoCostoSucursal_Enabled,Convert.ToInt16( 0),"text","",Convert.ToInt16((int)(0)),"px",Convert.ToInt16((int)(17)),"px",Convert.ToInt16((int)(13)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(83)),Convert.ToInt16((int)(1)),Convert.ToInt16((int)(-1)),Convert.ToInt16((int)(0)),true,"Precio","end",(bool)(false),(String)""});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The subtotal uses the same format as the cost but has no TempTags or client handlers,
         // so it never marks the row as modified.
         Gridnota_productoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaProductoSubTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A164NotaProductoSubTotal, 13, 2, ",", "")),StringUtil.LTrim( ((edtNotaProductoSubTotal_Enabled!=0) ? context.localUtil.Format( A164NotaProductoSubTotal, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( A164NotaProductoSubTotal, "$ZZ,ZZ,ZZ9.99"))),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtNotaProductoSubTotal_Jsonclick,Convert.ToInt16((int)(0)),"Attribute","",ROClassString,"","",Convert.ToInt16((int)(-1)),edtNotaProductoSubTotal_Enabled,Convert.ToInt16( 0),"text","",Convert.ToInt16((int)(0)),"px",Convert.ToInt16((int)(17)),"px",Convert.ToInt16((int)(13)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(0)),Convert.ToInt16((int)(83)),Convert.ToInt16((int)(1)),Convert.ToInt16((int)(-1)),Convert.ToInt16((int)(0)),true,"Precio","end",(bool)(false),(String)""});
         // Marks the start of this row's payload; the hidden fields written below belong to this
         // row until the matching call with null.
         context.httpAjaxContext.ajax_sending_grid_row(Gridnota_productoRow);
         send_integrity_lvl_hashes0529( ) ;
         // Writes the row's Z values, the O subtotal and three status flags as hidden fields keyed
         // by the row suffix. ReadRow0529 reads each one back under the same name. The cost and
         // subtotal here use 10 digits, unlike the 13 used in the visible cells.
         GXCCtl = "Z8ProductoId_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8ProductoId), 4, 0, ",", "")));
         GXCCtl = "Z145NotaProductoCantidad_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145NotaProductoCantidad), 4, 0, ",", "")));
         GXCCtl = "Z209NotaProductoCostoSucursal_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z209NotaProductoCostoSucursal, 10, 2, ",", "")));
         GXCCtl = "O164NotaProductoSubTotal_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( O164NotaProductoSubTotal, 10, 2, ",", "")));
         GXCCtl = "nRcdDeleted_29_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_29), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_29_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_29), 4, 0, ",", "")));
         GXCCtl = "nIsMod_29_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_29), 4, 0, ",", "")));
         // The mode is repeated per row so each posted row carries the mode it was rendered in.
         GXCCtl = "vMODE_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_83_idx;
         // For an AJAX request the context is assigned as a response attribute; otherwise it is
         // written as a hidden field under the same per-row name.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV8TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV8TrnContext);
         }
         // NotaId and AlmacenId are written per row with up to 9 digits.
         GXCCtl = "vNOTAID_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13NotaId), 9, 0, ",", "")));
         GXCCtl = "vALMACENID_" + sGXsfl_83_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14AlmacenId), 9, 0, ",", "")));
         // Each cell's enabled flag is stored with '.' as the decimal separator, and ReadRow0529
         // restores these flags so a row's enabled state survives a postback.
         GxWebStd.gx_hidden_field( context, "PRODUCTOID_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PRODUCTONOMBRE_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoNombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NOTAPRODUCTOCANTIDAD_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCantidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NOTAPRODUCTOCOSTOSUCURSAL_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCostoSucursal_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NOTAPRODUCTOSUBTOTAL_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoSubTotal_Enabled), 5, 0, ".", "")));
         // The prompt link is stored so ReadRow0529 can restore it without rebuilding it from the
         // mode.
         GxWebStd.gx_hidden_field( context, "PROMPT_8_"+sGXsfl_83_idx+"Link", StringUtil.RTrim( imgprompt_8_Link));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is appended only after its payload is closed, so the container receives the
         // finished row.
         Gridnota_productoContainer.AddRow(Gridnota_productoRow);
      }

      /// <summary>
      /// Reads the posted row whose suffix follows the current counter value, so rows are read back
      /// in the order their suffixes were issued. Invalid numeric cells add a GXM_badnum message
      /// for that control, set AnyError and wbErr, move focus there, and store 0.
      /// </summary>
      protected void ReadRow0529( )
      {
         nGXsfl_83_idx = (short)(nGXsfl_83_idx+1);
         sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
         SubsflControlProps_8329( ) ;
         // Enabled flags are read back from the hidden fields written by SendRow0529.
         edtProductoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRODUCTOID_"+sGXsfl_83_idx+"Enabled"), ",", "."));
         edtProductoNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRODUCTONOMBRE_"+sGXsfl_83_idx+"Enabled"), ",", "."));
         edtNotaProductoCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAPRODUCTOCANTIDAD_"+sGXsfl_83_idx+"Enabled"), ",", "."));
         edtNotaProductoCostoSucursal_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAPRODUCTOCOSTOSUCURSAL_"+sGXsfl_83_idx+"Enabled"), ",", "."));
         edtNotaProductoSubTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "NOTAPRODUCTOSUBTOTAL_"+sGXsfl_83_idx+"Enabled"), ",", "."));
         imgprompt_8_Link = cgiGet( "PROMPT_8_"+sGXsfl_83_idx+"Link");
         // The product id must lie in 0 to 9999. For example, "12000" is rejected and stored as 0.
         // An accepted value is cast to short, which drops any fraction, so 12.5 becomes 12.
         if ( ( ( context.localUtil.CToN( cgiGet( edtProductoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtProductoId_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) ) )
         {
            GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtProductoId_Internalname;
            wbErr = true;
            A8ProductoId = 0;
         }
         else
         {
            A8ProductoId = (short)(context.localUtil.CToN( cgiGet( edtProductoId_Internalname), ",", "."));
         }
         // The name is taken as posted, with no check.
         A9ProductoNombre = cgiGet( edtProductoNombre_Internalname);
         // The quantity uses the same 0 to 9999 range and short cast as the product id.
         if ( ( ( context.localUtil.CToN( cgiGet( edtNotaProductoCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNotaProductoCantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) ) )
         {
            GXCCtl = "NOTAPRODUCTOCANTIDAD_" + sGXsfl_83_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNotaProductoCantidad_Internalname;
            wbErr = true;
            A145NotaProductoCantidad = 0;
         }
         else
         {
            A145NotaProductoCantidad = (short)(context.localUtil.CToN( cgiGet( edtNotaProductoCantidad_Internalname), ",", "."));
         }
         // The cost must lie in 0 to 9999999.99 and is kept as a decimal without rounding here.
         if ( ( ( context.localUtil.CToN( cgiGet( edtNotaProductoCostoSucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNotaProductoCostoSucursal_Internalname), ",", ".") > 9999999.99m ) ) )
         {
            GXCCtl = "NOTAPRODUCTOCOSTOSUCURSAL_" + sGXsfl_83_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNotaProductoCostoSucursal_Internalname;
            wbErr = true;
            A209NotaProductoCostoSucursal = 0;
         }
         else
         {
            A209NotaProductoCostoSucursal = context.localUtil.CToN( cgiGet( edtNotaProductoCostoSucursal_Internalname), ",", ".");
         }
         // The subtotal is read without a range check.
         A164NotaProductoSubTotal = context.localUtil.CToN( cgiGet( edtNotaProductoSubTotal_Internalname), ",", ".");
         // The Z values, O subtotal and status flags are restored from the hidden fields written
         // by SendRow0529. These include the nIsMod_29 value the client sets to 1 when an editable
         // cell changes.
         GXCCtl = "Z8ProductoId_" + sGXsfl_83_idx;
         Z8ProductoId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z145NotaProductoCantidad_" + sGXsfl_83_idx;
         Z145NotaProductoCantidad = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z209NotaProductoCostoSucursal_" + sGXsfl_83_idx;
         Z209NotaProductoCostoSucursal = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "O164NotaProductoSubTotal_" + sGXsfl_83_idx;
         O164NotaProductoSubTotal = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "nRcdDeleted_29_" + sGXsfl_83_idx;
         nRcdDeleted_29 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_29_" + sGXsfl_83_idx;
         nRcdExists_29 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_29_" + sGXsfl_83_idx;
         nIsMod_29 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Builds the control names for grid 102's four cells from its own row suffix. For example,
      /// suffix "0001" gives "NOTAABONOSID_0001".
      /// </summary>
      protected void SubsflControlProps_10230( )
      {
         edtNotaAbonosId_Internalname = "NOTAABONOSID_" + sGXsfl_102_idx;
         edtNotalAbonosFecha_Internalname = "NOTALABONOSFECHA_" + sGXsfl_102_idx;
         edtNotaAbonosCantidad_Internalname = "NOTAABONOSCANTIDAD_" + sGXsfl_102_idx;
         edtNotaAbonosComprobante_Internalname = "NOTAABONOSCOMPROBANTE_" + sGXsfl_102_idx;
      }

      /// <summary>
      /// Uses the same name patterns as SubsflControlProps_10230 but with sGXsfl_102_fel_idx, so
      /// both must change together.
      /// </summary>
      protected void SubsflControlProps_fel_10230( )
      {
         edtNotaAbonosId_Internalname = "NOTAABONOSID_" + sGXsfl_102_fel_idx;
         edtNotalAbonosFecha_Internalname = "NOTALABONOSFECHA_" + sGXsfl_102_fel_idx;
         edtNotaAbonosCantidad_Internalname = "NOTAABONOSCANTIDAD_" + sGXsfl_102_fel_idx;
         edtNotaAbonosComprobante_Internalname = "NOTAABONOSCOMPROBANTE_" + sGXsfl_102_fel_idx;
      }

      /// <summary>
      /// Follows AddRow0529 but uses grid 102's own counter, so the two grids number their rows
      /// independently. For example, counter 4 gives suffix "0005". The names are bound before
      /// SendRow0530 is called.
      /// </summary>
      protected void AddRow0530( )
      {
         nGXsfl_102_idx = (short)(nGXsfl_102_idx+1);
         sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
         SubsflControlProps_10230( ) ;
         SendRow0530( ) ;
      }
   }
}
