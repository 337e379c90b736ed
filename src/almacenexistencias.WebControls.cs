/*
 * Sets up the page's filter combo boxes and the per-row movement-type combo, and describes grid 57
 * (Grid2) to the client. init_web_controls names each control, fills its items and runs the bound
 * variable through getValidValue. StartGridControl57 does one of two things depending on the
 * grid's wrapped flag. It either writes the opening div and table directly, or fills
 * Grid2Container with grid properties and then a fixed sequence of column descriptors. In that
 * sequence, runs of blank columns come from AddGrid2Columns, and data columns carry their current
 * value and enabled flag. NumberText formats every numeric property as left-trimmed text.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class almacenexistencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Names and fills the combos in a fixed order. Each bound variable is then run through its
      /// combo's getValidValue, and the two filter values are reported back with AssignAttri.
      /// </summary>
      protected void init_web_controls( )
      {
         dynavPantallaalmacenid.Name = "vPANTALLAALMACENID";
         dynavPantallaalmacenid.WebTags = "";
         cmbavSinexistenciaminima.Name = "vSINEXISTENCIAMINIMA";
         cmbavSinexistenciaminima.WebTags = "";
         cmbavSinexistenciaminima.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
         cmbavSinexistenciaminima.addItem("0", "Todos", 0);
         cmbavSinexistenciaminima.addItem("1", "Existencia Minima", 0);
         cmbavSinexistenciaminima.addItem("2", "Existencia Optima", 0);
         if ( cmbavSinexistenciaminima.ItemCount > 0 )
         {
            // Round trip through text: the short is formatted as one digit, passed to
            // getValidValue, parsed with "." as the decimal separator, and rounded back to short
            // with banker's rounding. For example, 2 becomes "2", then 2.
            AV22SinExistenciaMinima = (short)(Math.Round(NumberUtil.Val( cmbavSinexistenciaminima.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22SinExistenciaMinima), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Reports the checked filter value under its variable name as a one-digit string, so
            // the page state matches the variable.
            AssignAttri("", false, "AV22SinExistenciaMinima", StringUtil.Str( (decimal)(AV22SinExistenciaMinima), 1, 0));
         }
         cmbavProductotipo.Name = "vPRODUCTOTIPO";
         cmbavProductotipo.WebTags = "";
         cmbavProductotipo.addItem("", "(Ninguno)", 0);
         cmbavProductotipo.addItem("MateriaPrima", "Materia Prima", 0);
         cmbavProductotipo.addItem("VentaPublico", "Venta al Público", 0);
         if ( cmbavProductotipo.ItemCount > 0 )
         {
            // The product-type value is checked as a string directly, with no numeric conversion,
            // since the item values are text codes.
            AV35ProductoTipo = cmbavProductotipo.getValidValue(AV35ProductoTipo);
            AssignAttri("", false, "AV35ProductoTipo", AV35ProductoTipo);
         }
         // The control name carries the current row index from sGXsfl_143_idx, so each grid row's
         // movement-type combo gets its own name.
         GXCCtl = "ALMACENMOVIMIENTOTIPO_" + sGXsfl_143_idx;
         cmbAlmacenMovimientoTipo.Name = GXCCtl;
         cmbAlmacenMovimientoTipo.WebTags = "";
         cmbAlmacenMovimientoTipo.addItem("E", "Entrada", 0);
         cmbAlmacenMovimientoTipo.addItem("S", "Salida", 0);
         if ( cmbAlmacenMovimientoTipo.ItemCount > 0 )
         {
            // Unlike the two filters, the row value is only checked here and not passed to
            // AssignAttri.
            A143AlmacenMovimientoTipo = cmbAlmacenMovimientoTipo.getValidValue(A143AlmacenMovimientoTipo);
         }
      }

      /// <summary>
      /// Adds count columns that get no properties of their own, which keeps the following data
      /// columns at their positions. A count of zero adds nothing.
      /// </summary>
      private void AddGrid2Columns( int count )
      {
         for ( int i = 0 ; i < count ; i++ )
         {
            // Reassigns the shared Grid2Column field, so after the loop it refers to the last
            // column added.
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Container.AddColumnProperties(Grid2Column);
         }
      }

      /// <summary>
      /// Formats with the given total length, zero decimals, "." as the decimal separator and no
      /// thousands separator, then trims leading spaces. For example, 1 with length 4 gives "1".
      /// </summary>
      private static String NumberText( decimal value, int length )
      {
         return StringUtil.LTrim( StringUtil.NToC( value, length, 0, ".", ""));
      }

      protected void StartGridControl57( )
      {
         // In wrapped mode the table markup is written straight to the response and only the grid
         // name is recorded on the container.
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid2"+"ContainerDiv"+"S\" data-gxgridid=\"57\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrid2_Internalname, subGrid2_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
            Grid2Container.AddObjectProperty("GridName", "Grid2");
         }
         else
         {
            // In unwrapped mode everything is described through Grid2Container properties for the
            // client to render.
            Grid2Container.AddObjectProperty("GridName", "Grid2");
            Grid2Container.AddObjectProperty("Header", subGrid2_Header);
            Grid2Container.AddObjectProperty("Class", StringUtil.RTrim( "WorkWith"));
            // Class is set twice, and the second call passes the same text without RTrim.
            Grid2Container.AddObjectProperty("Class", "WorkWith");
            Grid2Container.AddObjectProperty("Cellpadding", NumberText( (decimal)(1), 4));
            Grid2Container.AddObjectProperty("Cellspacing", NumberText( (decimal)(2), 4));
            Grid2Container.AddObjectProperty("Backcolorstyle", NumberText( (decimal)(subGrid2_Backcolorstyle), 1));
            Grid2Container.AddObjectProperty("CmpContext", "");
            Grid2Container.AddObjectProperty("InMasterPage", "false");
            // Column order is positional. After these nine blank columns, the store id descriptor
            // is column 10. The full sequence adds 84 columns before the selection and hover
            // properties.
            AddGrid2Columns( 9);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Each data value is formatted by NumberText and then passed through
            // GXUtil.ValueEncode before it is stored.
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( NumberText( (decimal)(AV10GridAlmacenId), 9)));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavGridalmacenid_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 2);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV11GridAlmacenNombre)));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavGridalmacennombre_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 7);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The image column's value is a URL. It is resolved from an image id for the current
            // theme and then passed through convertURL.
            Grid2Column.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "3914535b-0c03-44c5-9538-906a99cdd2bc", "", context.GetTheme( ))));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 1);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // A label column whose value is the text block's current caption, not an encoded field
            // value.
            Grid2Column.AddObjectProperty("Value", lblTextblock3_Caption);
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 1);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ))));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 6);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( NumberText( (decimal)(AV12GridProductoId), 4)));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavGridproductoid_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 2);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV13GridProductoNombre)));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavGridproductonombre_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 3);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( NumberText( (decimal)(AV9GridAlmacenExistenciaMinimo), 4)));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavGridalmacenexistenciaminimo_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 7);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( NumberText( (decimal)(AV8ExistenciaActual), 4)));
            // The current-stock column also carries a fore color and a bold flag, so its styling
            // can vary with the values set for each row.
            Grid2Column.AddObjectProperty("Forecolor", NumberText( (decimal)(edtavExistenciaactual_Forecolor), 9));
            Grid2Column.AddObjectProperty("Fontbold", NumberText( (decimal)(edtavExistenciaactual_Fontbold), 1));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavExistenciaactual_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 7);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Note and total columns follow the same pattern of a four-digit value plus an enabled
            // flag.
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( NumberText( (decimal)(AV33Notasexistencia), 4)));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavNotasexistencia_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 7);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( NumberText( (decimal)(AV34TotalExistencia), 4)));
            Grid2Column.AddObjectProperty("Enabled", NumberText( (decimal)(edtavTotalexistencia_Enabled), 5));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 8);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", lblTextblock2_Caption);
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 1);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ))));
            Grid2Container.AddColumnProperties(Grid2Column);
            AddGrid2Columns( 10);
            // Grid-wide selection, hover and collapse settings are added only after the last ten
            // blank columns. Each is formatted at the width its type needs, for example 9 digits
            // for the colors.
            Grid2Container.AddObjectProperty("Selectedindex", NumberText( (decimal)(subGrid2_Selectedindex), 4));
            Grid2Container.AddObjectProperty("Allowselection", NumberText( (decimal)(subGrid2_Allowselection), 1));
            Grid2Container.AddObjectProperty("Selectioncolor", NumberText( (decimal)(subGrid2_Selectioncolor), 9));
            Grid2Container.AddObjectProperty("Allowhover", NumberText( (decimal)(subGrid2_Allowhovering), 1));
            Grid2Container.AddObjectProperty("Hovercolor", NumberText( (decimal)(subGrid2_Hoveringcolor), 9));
            Grid2Container.AddObjectProperty("Allowcollapsing", NumberText( (decimal)(subGrid2_Allowcollapsing), 1));
            Grid2Container.AddObjectProperty("Collapsed", NumberText( (decimal)(subGrid2_Collapsed), 1));
         }
      }
	}
   
}
