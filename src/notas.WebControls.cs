/*
 * Builds the closing cells of one Grid1 row and sets up the combo boxes used for filtering and for
 * status columns. sendrow_562120 adds nested div, label and edit entries for the total-payments
 * and remaining-amount values to Grid1Row. It then writes the collapsed state of three nested
 * grids as hidden fields named with the current row suffix, adds the row to Grid1Container, and
 * advances the row index and its suffix. init_web_controls fills four combos with fixed code/label
 * pairs and snaps each bound value to an item the combo holds. Both methods share the row suffix
 * fields (sGXsfl_56_idx and the others) with the rest of the partial class.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class notas : GXDataArea
   {
      /// <summary>
      /// Adds the row's remaining column markup in document order, so each div_start must be
      /// matched by a later div_end in the same sequence.
      /// </summary>
      protected void sendrow_562120( )
      {
         // Opens the wrapper for the total-payments attribute: a label with a 25% width followed
         // by a read-only edit.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaTotalAbonos_Internalname), "Nota Total Abonos", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         ROClassString = "Attribute";
         // The edit gets two renderings of A168NotaTotalAbonos: a plain numeric string of length
         // 13 with 2 decimals, and a display string built with the picture "$ZZ,ZZ,ZZ9.99" whose
         // leading blanks are removed by LTrim.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaTotalAbonos_Internalname), StringUtil.LTrim( StringUtil.NToC( A168NotaTotalAbonos, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A168NotaTotalAbonos, "$ZZ,ZZ,ZZ9.99")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtNotaTotalAbonos_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "", (short)(13), "chr", (short)(1), "row", (short)(13), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Precio", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         // This cell holds only the static "Restante:" text block; the amount it captions is added
         // in the cells after it.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "", "start", "top", " data-gx-smarttable-cell ", "", "div"});
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)(lblTextblock8_Internalname), "Restante:  ", "", "", (String)(lblTextblock8_Jsonclick), "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         // The flex styling with align-items:end bottom-aligns the remaining-amount field within
         // its cell.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "", "start", "top", " data-gx-smarttable-cell ", "display:flex;align-items:end;", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", " gx-attribute", "start", "top", "", "", "div"});
         Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaResta_Internalname), "Nota Resta", "gx-form-item AttributeLabel", (short)(0), (bool)(true), "width: 25%;"});
         ROClassString = "Attribute";
         // Same two-way formatting as the total-payments edit, applied to A167NotaResta.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtNotaResta_Internalname), StringUtil.LTrim( StringUtil.NToC( A167NotaResta, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A167NotaResta, "$ZZ,ZZ,ZZ9.99")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtNotaResta_Jsonclick, (short)(0), "Attribute", "", (String)(ROClassString), "", "", (short)(1), (short)(0), (short)(0), "text", "", (short)(13), "chr", (short)(1), "row", (short)(13), (short)(0), (short)(0), (short)(56), (short)(1), (short)(-1), (short)(0), (bool)(true), "Precio", "end", (bool)(false), ""});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         // This method has five div_start calls and twelve div_end calls, so seven of the closes
         // match containers opened earlier for this row; adding or removing one breaks the row's
         // nesting.
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "", "start", "top", " data-gx-smarttable-cell ", "display:flex;justify-content:flex-end;", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start", "top", "div"});
         send_integrity_lvl_hashes372( ) ;
         // Each row gets its own hidden field per nested grid. For example, at suffix "0003" the
         // name is "GRID2_Collapsed_0003", and its value is the flag written as one digit.
         GXCCtl = "GRID2_Collapsed_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 1, 0, ".", "")));
         GXCCtl = "GRID4_Collapsed_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Collapsed), 1, 0, ".", "")));
         GXCCtl = "GRID3_Collapsed_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Collapsed), 1, 0, ".", "")));
         // The row is added only after all cells and hidden fields for it have been emitted.
         Grid1Container.AddRow(Grid1Row);
         // Wraps the index back to 1 only when this is the last page and the next index would
         // exceed the records per page. With 10 records per page and index 10, the next index is 1
         // on the last page and 11 otherwise.
         nGXsfl_56_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_56_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_56_idx+1);
         // Rebuilds the suffix as a four-digit, zero-padded string, so index 7 becomes "0007".
         sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
         // Runs after the index and suffix have advanced.
         SubsflControlProps_562( ) ;
      }

      /// <summary>
      /// Fills each combo with its items before adjusting the bound value, because getValidValue
      /// can only match items already added.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavFiltronotaestatus.Name = "vFILTRONOTAESTATUS";
         cmbavFiltronotaestatus.WebTags = "";
         // The "Todas" item has the code "0": Str pads 0 to width 4 and Trim reduces it to "0". It
         // comes before the status codes 1 to 11.
         cmbavFiltronotaestatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "Todas", 0);
         cmbavFiltronotaestatus.addItem("1", "Borrador", 0);
         cmbavFiltronotaestatus.addItem("2", "Ingresada", 0);
         cmbavFiltronotaestatus.addItem("3", "Cancelada Sucursal", 0);
         cmbavFiltronotaestatus.addItem("4", "Pendiente Almacen", 0);
         cmbavFiltronotaestatus.addItem("5", "Aceptada Almacen", 0);
         cmbavFiltronotaestatus.addItem("6", "Rechazada Almacen", 0);
         cmbavFiltronotaestatus.addItem("7", "Enviada a sucursal", 0);
         cmbavFiltronotaestatus.addItem("8", "Recibida en sucursal", 0);
         cmbavFiltronotaestatus.addItem("9", "Rechazada Sucursal", 0);
         cmbavFiltronotaestatus.addItem("10", "Pendiente de pago", 0);
         cmbavFiltronotaestatus.addItem("11", "Pagada", 0);
         // Converts AV10FiltroNotaEstatus to its trimmed text, lets the combo return a valid item
         // value, and parses that back to a short. For 0 this round-trips through "0" and stays 0.
         // AssignAttri then sends the result to the client.
         if ( cmbavFiltronotaestatus.ItemCount > 0 )
         {
            AV10FiltroNotaEstatus = (short)(NumberUtil.Val( cmbavFiltronotaestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV10FiltroNotaEstatus), 4, 0))), "."));
            AssignAttri("", false, "AV10FiltroNotaEstatus", StringUtil.LTrimStr( (decimal)(AV10FiltroNotaEstatus), 4, 0));
         }
         dynavFiltrosucursalid.Name = "vFILTROSUCURSALID";
         dynavFiltrosucursalid.WebTags = "";
         dynavFiltroalmacenid.Name = "vFILTROALMACENID";
         dynavFiltroalmacenid.WebTags = "";
         // The per-row status combo takes its name from the current Grid1 suffix, for example
         // "NOTAESTATUS_0001", so it uses whatever row index is current when this runs.
         GXCCtl = "NOTAESTATUS_" + sGXsfl_56_idx;
         cmbNotaEstatus.Name = GXCCtl;
         cmbNotaEstatus.WebTags = "";
         cmbNotaEstatus.addItem("1", "Borrador", 0);
         cmbNotaEstatus.addItem("2", "Ingresada", 0);
         cmbNotaEstatus.addItem("3", "Cancelada Sucursal", 0);
         cmbNotaEstatus.addItem("4", "Pendiente Almacen", 0);
         cmbNotaEstatus.addItem("5", "Aceptada Almacen", 0);
         cmbNotaEstatus.addItem("6", "Rechazada Almacen", 0);
         cmbNotaEstatus.addItem("7", "Enviada a sucursal", 0);
         cmbNotaEstatus.addItem("8", "Recibida en sucursal", 0);
         cmbNotaEstatus.addItem("9", "Rechazada Sucursal", 0);
         cmbNotaEstatus.addItem("10", "Pendiente de pago", 0);
         cmbNotaEstatus.addItem("11", "Pagada", 0);
         if ( cmbNotaEstatus.ItemCount > 0 )
         {
            // Unlike the filter value, this row value is adjusted without an AssignAttri call.
            A159NotaEstatus = (short)(NumberUtil.Val( cmbNotaEstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A159NotaEstatus), 4, 0))), "."));
         }
         // The product-type combo is named with the suffix of the grid numbered 138 rather than
         // the Grid1 suffix.
         GXCCtl = "PRODUCTOTIPO_" + sGXsfl_138_idx;
         cmbProductoTipo.Name = GXCCtl;
         cmbProductoTipo.WebTags = "";
         cmbProductoTipo.addItem("MateriaPrima", "Materia Prima", 0);
         cmbProductoTipo.addItem("VentaPublico", "Venta al Público", 0);
         if ( cmbProductoTipo.ItemCount > 0 )
         {
            // The codes here are strings, so the value passes through getValidValue with no
            // numeric conversion.
            A82ProductoTipo = cmbProductoTipo.getValidValue(A82ProductoTipo);
         }
         // The history status combo is named with the suffix of the grid numbered 176 and repeats
         // the same eleven status codes as the other status combos.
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
            A161HistoricoNotaEstatus = (short)(NumberUtil.Val( cmbHistoricoNotaEstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A161HistoricoNotaEstatus), 4, 0))), "."));
         }
      }
   }
}
