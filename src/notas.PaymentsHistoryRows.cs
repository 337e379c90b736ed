/*
 * Renders the rows of two grids nested inside each row of an outer grid whose current index is
 * sGXsfl_56_idx. sendrow_1595 emits one Grid4 row from the current A108 to A172 field values: a
 * hidden id, a date, an amount, a downloadable file and two hidden text columns. sendrow_1764
 * emits one Grid3 row: an id, a date and a status combobox. Each sendrow first calls its
 * SubsflControlProps method so that control names carry the current row index, then adds the row,
 * advances the shared index and renames the controls for the next row. SubsflControlProps_562
 * names the controls of the outer row and, on POST, reads back the collapsed state of the three
 * nested grids.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class notas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Emits one Grid4 row from the field values the caller has already loaded. Control names are
      /// refreshed first, so every cell added below is tagged with the current nGXsfl_159_idx.
      /// </summary>
      protected void sendrow_1595( )
      {
         SubsflControlProps_1595( ) ;
         WB370( ) ;
         Grid4Row = GXWebRow.GetNew(context,Grid4Container);
         // Backcolorstyle picks the row look. With 0 there is no back style and the class suffix
         // is "Odd". With 1 the row uses Allbackcolor and the suffix "Uniform". With 2 the back
         // style is on, the color is 0 and the suffix is "Odd". With 3 the suffix alternates by
         // row parity. A suffix is appended only when subGrid4_Class is non-empty.
         if ( subGrid4_Backcolorstyle == 0 )
         {
            subGrid4_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Odd";
            }
         }
         else if ( subGrid4_Backcolorstyle == 1 )
         {
            subGrid4_Backstyle = 0;
            subGrid4_Backcolor = subGrid4_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Uniform";
            }
         }
         else if ( subGrid4_Backcolorstyle == 2 )
         {
            subGrid4_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
            {
               subGrid4_Linesclass = subGrid4_Class+"Odd";
            }
            subGrid4_Backcolor = 0;
         }
         else if ( subGrid4_Backcolorstyle == 3 )
         {
            subGrid4_Backstyle = 1;
            // With style 3, row index 2 gets subGrid4_Class+"Even" and index 3 gets
            // subGrid4_Class+"Odd". The back color is 0 in both branches, so only the CSS class
            // differs.
            if ( nGXsfl_159_idx % 2 == 0 )
            {
               subGrid4_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
               {
                  subGrid4_Linesclass = subGrid4_Class+"Even";
               }
            }
            else
            {
               subGrid4_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
               {
                  subGrid4_Linesclass = subGrid4_Class+"Odd";
               }
            }
         }
         // Raw row markup is written only when the container reports wrapped mode 1. The gxrow
         // attribute carries the composite padded index held in sGXsfl_159_idx.
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\"WorkWith1\" style=\"\""+" gxrow=\""+sGXsfl_159_idx+"\">") ;
         }
         if ( Grid4Container.GetWrapped() == 1 )
         {
            // The first cell is rendered with display:none, so the id travels with the row but is
            // not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The id is passed twice: first as plain digits from NToC with 4 digits and no decimals,
         // then as display text using the "ZZZ9" picture. For example, 7 becomes "7" in both
         // forms.
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaAbonosId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A108NotaAbonosId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A108NotaAbonosId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNotaAbonosId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)0,(bool)false,(String)"Id",(String)"end",(bool)false,(String)""});
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The date uses the "99/99/99" picture for both the stored and the displayed value.
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotalAbonosFecha_Internalname,context.localUtil.Format(A165NotalAbonosFecha, "99/99/99"),context.localUtil.Format( A165NotalAbonosFecha, "99/99/99"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNotalAbonosFecha_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The amount is converted with 13 digits and 2 decimals for the value. The display
         // picture "$ZZ,ZZ,ZZ9.99" adds the currency sign and grouping separators.
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaAbonosCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A166NotaAbonosCantidad, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A166NotaAbonosCantidad, "$ZZ,ZZ,ZZ9.99")),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNotaAbonosCantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)13,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)0,(bool)false,(String)"Precio",(String)"end",(bool)false,(String)""});
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         ClassString = "Image";
         StyleString = "";
         // The file column takes its file name from A172 and its type from A171. The type is first
         // cleared to "" and then set to A171, and each change is pushed to the client through
         // AssignProp.
         edtNotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
         edtNotaAbonosComprobante_Filetype = "";
         AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_159_Refreshing);
         edtNotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
         AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_159_Refreshing);
         // The file path is resolved only when A170, right-trimmed, is non-empty. The extension is
         // applied when the path has none, or when the type differs from "tmp".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A170NotaAbonosComprobante)) )
         {
            gxblobfileaux.Source = A170NotaAbonosComprobante;
            if ( !gxblobfileaux.HasExtension() || ( StringUtil.StrCmp(edtNotaAbonosComprobante_Filetype, "tmp") != 0 ) )
            {
               gxblobfileaux.SetExtension(StringUtil.Trim( edtNotaAbonosComprobante_Filetype));
            }
            // Only when the blob helper reports ErrCode 0 is A170 replaced by its URI. In that
            // case the extension is also read back from the helper into the file type.
            if ( gxblobfileaux.ErrCode == 0 )
            {
               A170NotaAbonosComprobante = gxblobfileaux.GetURI();
               AssignProp("", false, edtNotaAbonosComprobante_Internalname, "URL", context.PathToRelativeUrl( A170NotaAbonosComprobante), !bGXsfl_159_Refreshing);
               edtNotaAbonosComprobante_Filetype = gxblobfileaux.GetExtension();
               AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_159_Refreshing);
            }
            // The URL property is assigned again whatever ErrCode was, so on an error the
            // unresolved A170 path is what reaches the client.
            AssignProp("", false, edtNotaAbonosComprobante_Internalname, "URL", context.PathToRelativeUrl( A170NotaAbonosComprobante), !bGXsfl_159_Refreshing);
         }
         // The content type is the explicit Contenttype when one is set. Otherwise it comes from
         // GetContentType applied to the file type, or to the path itself when the file type is
         // empty. The link opens in "_blank".
         Grid4Row.AddColumnProperties("blob", 2, isAjaxCallMode( ), new Object[] {(String)edtNotaAbonosComprobante_Internalname,StringUtil.RTrim( A170NotaAbonosComprobante),context.PathToRelativeUrl( A170NotaAbonosComprobante),(String.IsNullOrEmpty(StringUtil.RTrim( edtNotaAbonosComprobante_Contenttype)) ? context.GetContentType( ( String.IsNullOrEmpty(StringUtil.RTrim( edtNotaAbonosComprobante_Filetype)) ? A170NotaAbonosComprobante : edtNotaAbonosComprobante_Filetype)) : edtNotaAbonosComprobante_Contenttype),(bool)true,(String)"_blank",edtNotaAbonosComprobante_Parameters,(short)1,(short)0,(short)-1,"","",(short)0,(short)-1,(short)0,"px",(short)60,"px",(short)0,(short)0,(short)0,edtNotaAbonosComprobante_Jsonclick,"'"+""+"'"+",false,"+"''",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)""});
         if ( Grid4Container.GetWrapped() == 1 )
         {
            // The extension and file name columns are hidden cells. They keep the values that the
            // file column above was built from.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaComprobanteExt_Internalname,StringUtil.RTrim( A171NotaComprobanteExt),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNotaComprobanteExt_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)6,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)-1,(bool)false,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid4Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaComprobanteNombre_Internalname,StringUtil.RTrim( A172NotaComprobanteNombre),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNotaComprobanteNombre_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)159,(short)1,(short)-1,(short)-1,(bool)false,(String)"Nombre",(String)"start",(bool)true,(String)""});
         // Integrity hashes for this row are sent before the row is added to the container.
         send_integrity_lvl_hashes375( ) ;
         Grid4Container.AddRow(Grid4Row);
         // The row index advances by one, but wraps to 1 when this is the last page and the next
         // index would exceed records per page. For example, with 10 per page on the last page,
         // index 10 becomes 1, while index 4 becomes 5.
         nGXsfl_159_idx = ((subGrid4_Islastpage==1)&&(nGXsfl_159_idx+1>subGrid4_fnc_Recordsperpage( )) ? 1 : nGXsfl_159_idx+1);
         // The string index is the row number left-padded to four digits followed by the outer row
         // index. For example, row 3 inside outer row "0002" gives "00030002", so nested control
         // names stay unique across outer rows.
         sGXsfl_159_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_159_idx), 4, 0), 4, "0")+sGXsfl_56_idx;
         // Controls are renamed for the next row now, so any code that runs after this method sees
         // names for the advanced index.
         SubsflControlProps_1595( ) ;
      }

      /// <summary>
      /// Names the three Grid3 cell controls with the current Grid3 row index appended.
      /// </summary>
      protected void SubsflControlProps_1764( )
      {
         edtHistoricoId_Internalname = "HISTORICOID_"+sGXsfl_176_idx;
         edtHistoricoFecha_Internalname = "HISTORICOFECHA_"+sGXsfl_176_idx;
         cmbHistoricoNotaEstatus_Internalname = "HISTORICONOTAESTATUS_"+sGXsfl_176_idx;
      }

      /// <summary>
      /// Produces the same control names as SubsflControlProps_1764, but builds them from
      /// sGXsfl_176_fel_idx instead of sGXsfl_176_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1764( )
      {
         edtHistoricoId_Internalname = "HISTORICOID_"+sGXsfl_176_fel_idx;
         edtHistoricoFecha_Internalname = "HISTORICOFECHA_"+sGXsfl_176_fel_idx;
         cmbHistoricoNotaEstatus_Internalname = "HISTORICONOTAESTATUS_"+sGXsfl_176_fel_idx;
      }

      /// <summary>
      /// Emits one Grid3 row from the current A109, A162 and A161 values, using the same naming,
      /// styling, add and advance sequence as sendrow_1595.
      /// </summary>
      protected void sendrow_1764( )
      {
         SubsflControlProps_1764( ) ;
         WB370( ) ;
         Grid3Row = GXWebRow.GetNew(context,Grid3Container);
         // Uses the same four back color styles as Grid4. Style 3 alternates "Even" and "Odd" by
         // the parity of nGXsfl_176_idx.
         if ( subGrid3_Backcolorstyle == 0 )
         {
            subGrid3_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
            {
               subGrid3_Linesclass = subGrid3_Class+"Odd";
            }
         }
         else if ( subGrid3_Backcolorstyle == 1 )
         {
            subGrid3_Backstyle = 0;
            subGrid3_Backcolor = subGrid3_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
            {
               subGrid3_Linesclass = subGrid3_Class+"Uniform";
            }
         }
         else if ( subGrid3_Backcolorstyle == 2 )
         {
            subGrid3_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
            {
               subGrid3_Linesclass = subGrid3_Class+"Odd";
            }
            subGrid3_Backcolor = 0;
         }
         else if ( subGrid3_Backcolorstyle == 3 )
         {
            subGrid3_Backstyle = 1;
            if ( nGXsfl_176_idx % 2 == 0 )
            {
               subGrid3_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
               {
                  subGrid3_Linesclass = subGrid3_Class+"Even";
               }
            }
            else
            {
               subGrid3_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
               {
                  subGrid3_Linesclass = subGrid3_Class+"Odd";
               }
            }
         }
         if ( Grid3Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\"WorkWith1\" style=\"\""+" gxrow=\""+sGXsfl_176_idx+"\">") ;
         }
         if ( Grid3Container.GetWrapped() == 1 )
         {
            // Unlike the Grid4 id, this id cell is visible, and it is given a width of 90 px.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         ROClassString = "Attribute";
         Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtHistoricoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A109HistoricoId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A109HistoricoId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtHistoricoId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)90,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)176,(short)1,(short)-1,(short)0,(bool)false,(String)"Id",(String)"end",(bool)false,(String)""});
         if ( Grid3Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         ROClassString = "Attribute";
         Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtHistoricoFecha_Internalname,context.localUtil.Format(A162HistoricoFecha, "99/99/99"),context.localUtil.Format( A162HistoricoFecha, "99/99/99"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtHistoricoFecha_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)56,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)176,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid3Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // The status combobox is filled only when it has no items and the request is in ajax call
         // mode. It then holds the eleven codes 1 through 11 with their labels, under the control
         // name for the current row.
         if ( cmbHistoricoNotaEstatus.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "HISTORICONOTAESTATUS_" + sGXsfl_176_idx;
            cmbHistoricoNotaEstatus.Name = GXCCtl;
            cmbHistoricoNotaEstatus.WebTags = "";
            cmbHistoricoNotaEstatus.addItem("1", "Borrador", 0);
            cmbHistoricoNotaEstatus.addItem("2", "Ingresada", 0);
            cmbHistoricoNotaEstatus.addItem("3", "Cancelada Sucursal", 0);
            cmbHistoricoNotaEstatus.addItem("4", "Pendiente Almacen", 0);
            cmbHistoricoNotaEstatus.addItem("5", "Aceptada Almacen", 0);
            cmbHistoricoNotaEstatus.addItem("6", "Rechazada Almacen", 0);
            cmbHistoricoNotaEstatus.addItem("7", "Enviada a sucursal", 0);
            cmbHistoricoNotaEstatus.addItem("8", "Recibida en sucursal", 0);
            cmbHistoricoNotaEstatus.addItem("9", "Rechazada Sucursal", 0);
            cmbHistoricoNotaEstatus.addItem("10", "Pendiente de pago", 0);
            cmbHistoricoNotaEstatus.addItem("11", "Pagada", 0);
            if ( cmbHistoricoNotaEstatus.ItemCount > 0 )
            {
               // The stored status is formatted as text and passed through getValidValue. The
               // result is parsed back to a number and rounded half-to-even into a short, so A161
               // ends up as whatever value the combobox yields for it.
               A161HistoricoNotaEstatus = (short)(Math.Round(NumberUtil.Val( cmbHistoricoNotaEstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // The cell is added with the trimmed status text, for example "4". CurrentValue is set to
         // the same text afterwards, and the full item list is then sent to the client as
         // JavaScript through AssignProp.
         Grid3Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbHistoricoNotaEstatus,(String)cmbHistoricoNotaEstatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0)),(short)1,(String)cmbHistoricoNotaEstatus_Jsonclick,(short)0,(String)"'',false,''","int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)127,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)false,(short)1});
         cmbHistoricoNotaEstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0));
         AssignProp("", false, cmbHistoricoNotaEstatus_Internalname, "Values", (String)(cmbHistoricoNotaEstatus.ToJavascriptSource()), !bGXsfl_176_Refreshing);
         send_integrity_lvl_hashes374( ) ;
         Grid3Container.AddRow(Grid3Row);
         // Uses the same wrap rule as Grid4: the index returns to 1 on the last page once it would
         // pass records per page. It is then re-padded and joined with the outer index.
         nGXsfl_176_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_176_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_176_idx+1);
         sGXsfl_176_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_176_idx), 4, 0), 4, "0")+sGXsfl_56_idx;
         SubsflControlProps_1764( ) ;
      }

      /// <summary>
      /// Names every control of the current outer grid row by appending sGXsfl_56_idx. This
      /// includes the three nested grids, so each outer row owns separate Grid2, Grid4 and Grid3
      /// instances.
      /// </summary>
      protected void SubsflControlProps_562( )
      {
         imgIngresada_Internalname = "INGRESADA_"+sGXsfl_56_idx;
         imgCanceladasucursal_Internalname = "CANCELADASUCURSAL_"+sGXsfl_56_idx;
         imgBorrador_Internalname = "BORRADOR_"+sGXsfl_56_idx;
         imgAceptadaalmacen_Internalname = "ACEPTADAALMACEN_"+sGXsfl_56_idx;
         imgRechazadaalmacen_Internalname = "RECHAZADAALMACEN_"+sGXsfl_56_idx;
         imgRecibidaensucursal_Internalname = "RECIBIDAENSUCURSAL_"+sGXsfl_56_idx;
         imgRechazadasucursal_Internalname = "RECHAZADASUCURSAL_"+sGXsfl_56_idx;
         imgPendientedepago_Internalname = "PENDIENTEDEPAGO_"+sGXsfl_56_idx;
         imgPagada_Internalname = "PAGADA_"+sGXsfl_56_idx;
         imgEnviadaasucursal_Internalname = "ENVIADAASUCURSAL_"+sGXsfl_56_idx;
         edtNotaId_Internalname = "NOTAID_"+sGXsfl_56_idx;
         edtAlmacenId_Internalname = "ALMACENID_"+sGXsfl_56_idx;
         edtAlmacenNombre_Internalname = "ALMACENNOMBRE_"+sGXsfl_56_idx;
         edtSucursalId_Internalname = "SUCURSALID_"+sGXsfl_56_idx;
         edtSucursalNombre_Internalname = "SUCURSALNOMBRE_"+sGXsfl_56_idx;
         edtNotaFecha_Internalname = "NOTAFECHA_"+sGXsfl_56_idx;
         cmbNotaEstatus_Internalname = "NOTAESTATUS_"+sGXsfl_56_idx;
         edtavTotalpublico_Internalname = "vTOTALPUBLICO_"+sGXsfl_56_idx;
         edtavTotalmateriaprima_Internalname = "vTOTALMATERIAPRIMA_"+sGXsfl_56_idx;
         edtNotaTotal_Internalname = "NOTATOTAL_"+sGXsfl_56_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_56_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_56_idx;
         lblTextblock4_Internalname = "ABONOS_"+sGXsfl_56_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_56_idx;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_56_idx;
         edtNotaTotal_Internalname = "NOTATOTAL_"+sGXsfl_56_idx;
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_56_idx;
         edtNotaTotalAbonos_Internalname = "NOTATOTALABONOS_"+sGXsfl_56_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_56_idx;
         edtNotaResta_Internalname = "NOTARESTA_"+sGXsfl_56_idx;
         subGrid2_Internalname = "GRID2_"+sGXsfl_56_idx;
         subGrid4_Internalname = "GRID4_"+sGXsfl_56_idx;
         subGrid3_Internalname = "GRID3_"+sGXsfl_56_idx;
         // On a POST only, each nested grid's collapsed flag is read from the posted field
         // "GRIDn_Collapsed_" plus the outer index. The value is parsed with CToN and rounded
         // half-to-even into a short. On other request methods the three flags keep their current
         // values.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID2_Collapsed_" + sGXsfl_56_idx;
            subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID4_Collapsed_" + sGXsfl_56_idx;
            subGrid4_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID3_Collapsed_" + sGXsfl_56_idx;
            subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
      }
   }
}
