/*
 * Sets up a web page's default control names, captions, enabled states and grid styling, and
 * starts the rendering of two three-column grids. initialize_properties first calls
 * init_default_properties so that every control field has its internal name, and then fills in
 * captions, enabled flags and grid options. The two StartGridControl methods read those grid
 * fields and branch on the container's wrapped mode: in one mode they write an HTML table header
 * directly, and in the other they record the same settings as properties on the container object.
 * InitializeDynEvents declares, for each Ajax event, which page variables travel in and out, and
 * cleanup flushes output and then releases cursors and connections.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Web ;
using GeneXus.XML ;
using GeneXus.Http ;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
   public partial class wppodologossueldo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Starts grid 6, which has client grid id 99 and columns for sale, date and total
      /// commission. When the container is wrapped, it writes the opening div, the table and a
      /// header row to the response. Otherwise, it sends the grid settings and one column
      /// descriptor per column through Grid6Container, so the same header is built from properties
      /// instead of markup.
      /// </summary>
      protected void StartGridControl99( )
      {
         if ( Grid6Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"Grid6ContainerDivS\" data-gxgridid=\"99\">") ;
            // sStyleString is a shared field that the other StartGridControl method also uses, so
            // it is cleared here to keep an earlier grid's style from carrying over.
            sStyleString = "";
            // initialize_properties sets subGrid6_Collapsed to 1, so by default this grid's table
            // starts with display:none.
            if ( subGrid6_Collapsed != 0 )
            {
               sStyleString += "display:none;";
            }
            // The 1 and 2 here match the Cellpadding and Cellspacing values that the unwrapped
            // branch sends, and "WorkWith1" matches its Class property, so both modes describe the
            // same table.
            GxWebStd.gx_table_start( context, subGrid6_Internalname, subGrid6_Internalname, "", "WorkWith1", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Title styling follows Backcolorstyle. A value of 0 gives Titlebackstyle 0 and the
            // "Title" suffix. A value of 1 copies Allbackcolor into Titlebackcolor and uses the
            // "UniformTitle" suffix. Any other value gives Titlebackstyle 1 with the "Title"
            // suffix. For example, with the defaults (Class "WorkWith1", style 0), Linesclass
            // becomes "WorkWith1Title". An empty Class leaves Linesclass as it was.
            if ( subGrid6_Backcolorstyle == 0 )
            {
               subGrid6_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid6_Class) > 0 )
               {
                  subGrid6_Linesclass = subGrid6_Class+"Title";
               }
            }
            else
            {
               subGrid6_Titlebackstyle = 1;
               if ( subGrid6_Backcolorstyle == 1 )
               {
                  subGrid6_Titlebackcolor = subGrid6_Allbackcolor;
                  if ( StringUtil.Len( subGrid6_Class) > 0 )
                  {
                     subGrid6_Linesclass = subGrid6_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid6_Class) > 0 )
                  {
                     subGrid6_Linesclass = subGrid6_Class+"Title";
                  }
               }
            }
            // The three header cells are written in the same order as the three column descriptors
            // that the unwrapped branch adds, so header labels and column settings line up by
            // position.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Venta") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Total Comision") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container always carries its name whatever
            // the wrapped mode.
            Grid6Container.AddObjectProperty("GridName", "Grid6");
         }
         else
         {
            Grid6Container.AddObjectProperty("GridName", "Grid6");
            Grid6Container.AddObjectProperty("Header", subGrid6_Header);
            Grid6Container.AddObjectProperty("Class", "WorkWith1");
            // NToC formats the number to a width of 4 with no decimals, and LTrim strips the left
            // padding, so padding 1 is sent as the text "1".
            Grid6Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Grid6Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Grid6Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Backcolorstyle), 1, 0, ".", "")));
            Grid6Container.AddObjectProperty("CmpContext", "");
            Grid6Container.AddObjectProperty("InMasterPage", "false");
            // Grid6Column is reused: each GetNew call replaces it with a fresh descriptor before
            // it is filled and added. The order of the AddColumnProperties calls fixes the column
            // order.
            Grid6Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // initialize_properties leaves each column's Enabled at -1, and the width of 5 leaves
            // room for the sign, so "-1" is sent.
            Grid6Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlventaid_Enabled), 5, 0, ".", "")));
            Grid6Container.AddColumnProperties(Grid6Column);
            Grid6Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid6Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlventafecha_Enabled), 5, 0, ".", "")));
            Grid6Container.AddColumnProperties(Grid6Column);
            Grid6Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid6Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlventatotalcomisiones1_Enabled), 5, 0, ".", "")));
            Grid6Container.AddColumnProperties(Grid6Column);
            // Selection, hover and collapse settings come from fields set in
            // initialize_properties. For grid 6 these are Allowselection 0, Allowcollapsing 1 and
            // Collapsed 1. The two color values use a width of 9.
            Grid6Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Selectedindex), 4, 0, ".", "")));
            Grid6Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Allowselection), 1, 0, ".", "")));
            Grid6Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Selectioncolor), 9, 0, ".", "")));
            Grid6Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Allowhovering), 1, 0, ".", "")));
            Grid6Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Hoveringcolor), 9, 0, ".", "")));
            Grid6Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Allowcollapsing), 1, 0, ".", "")));
            Grid6Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid6_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Starts grid 3, which has client grid id 105 and columns for absence, date and justified
      /// flag. It works the same way as the grid 6 method, with the same wrapped and unwrapped
      /// branches and the same shared style field.
      /// </summary>
      protected void StartGridControl105( )
      {
         if ( Grid3Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"Grid3ContainerDivS\" data-gxgridid=\"105\">") ;
            // This clears the style string shared with the grid 6 method, so that grid's
            // display:none cannot leak into this one.
            sStyleString = "";
            if ( subGrid3_Collapsed != 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, subGrid3_Internalname, subGrid3_Internalname, "", "WorkWith1", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The title class rule is the same as for grid 6. With the defaults ("WorkWith1",
            // style 0), Linesclass becomes "WorkWith1Title".
            if ( subGrid3_Backcolorstyle == 0 )
            {
               subGrid3_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid3_Class) > 0 )
               {
                  subGrid3_Linesclass = subGrid3_Class+"Title";
               }
            }
            else
            {
               subGrid3_Titlebackstyle = 1;
               if ( subGrid3_Backcolorstyle == 1 )
               {
                  subGrid3_Titlebackcolor = subGrid3_Allbackcolor;
                  if ( StringUtil.Len( subGrid3_Class) > 0 )
                  {
                     subGrid3_Linesclass = subGrid3_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid3_Class) > 0 )
                  {
                     subGrid3_Linesclass = subGrid3_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Ausentismo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Unlike the other two header cells, this one has an empty align value and not "end".
            context.WriteHtmlText( "<th align=\""+""+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Justificado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Grid3Container.AddObjectProperty("GridName", "Grid3");
         }
         else
         {
            Grid3Container.AddObjectProperty("GridName", "Grid3");
            Grid3Container.AddObjectProperty("Header", subGrid3_Header);
            Grid3Container.AddObjectProperty("Class", "WorkWith1");
            Grid3Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Grid3Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Backcolorstyle), 1, 0, ".", "")));
            Grid3Container.AddObjectProperty("CmpContext", "");
            Grid3Container.AddObjectProperty("InMasterPage", "false");
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlausentismoid_Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlausentismofecha_Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // This column takes its Enabled value from the checkbox control's own Enabled property
            // and not from a separate int field. initialize_properties leaves it at -1.
            Grid3Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlausentismojustificado.Enabled), 5, 0, ".", "")));
            Grid3Container.AddColumnProperties(Grid3Column);
            // For grid 3, initialize_properties sets Allowselection 0, Allowcollapsing 1 and
            // Collapsed 1. These are sent here as trimmed numeric text.
            Grid3Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Selectedindex), 4, 0, ".", "")));
            Grid3Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Allowselection), 1, 0, ".", "")));
            Grid3Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Selectioncolor), 9, 0, ".", "")));
            Grid3Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Allowhovering), 1, 0, ".", "")));
            Grid3Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Hoveringcolor), 9, 0, ".", "")));
            Grid3Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Allowcollapsing), 1, 0, ".", "")));
            Grid3Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Gives every control field its internal name, which is the identifier that rendering and
      /// event metadata use to find the control. It must run before anything reads these names,
      /// which is why initialize_properties calls it first.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitletext_Internalname = "TITLETEXT";
         // Names starting with "v" here are the same ones that InitializeDynEvents lists as fld
         // values, such as vSUCURSALID, vFECHAINICIAL and vFECHAFINAL. Renaming one means changing
         // both places.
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
         Form.Internalname = "FORM";
         // These grid names become the table ids that gx_table_start receives in the
         // StartGridControl methods.
         subGrid2_Internalname = "GRID2";
         subGrid6_Internalname = "GRID6";
         subGrid3_Internalname = "GRID3";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Resets all page properties to their defaults. It sets the theme, assigns internal names,
      /// and then sets grid options, captions and enabled states. The JS output switch around the
      /// body is paired: it is disabled at the start and enabled again at the end for SPA requests
      /// only.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine", false);
         // This check and the one at the end must stay matched. Otherwise JS output would be left
         // disabled after setup during an SPA request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // This call must come before the rest, because the later settings belong to controls
         // whose names it assigns.
         init_default_properties( ) ;
         // Grids 3, 6 and 2 allow collapsing and no row selection, and have empty headers. Grid 1
         // does not allow collapsing.
         subGrid3_Allowcollapsing = 1;
         subGrid3_Allowselection = 0;
         subGrid3_Header = "";
         subGrid6_Allowcollapsing = 1;
         subGrid6_Allowselection = 0;
         subGrid6_Header = "";
         subGrid2_Allowcollapsing = 1;
         subGrid2_Allowselection = 0;
         subGrid2_Header = "";
         subGrid1_Allowcollapsing = 0;
         // These are the label captions for the summary and detail fields. TEXTBLOCK5's caption is
         // also an output of the 'CONSULTAR' event, so a response can replace it.
         lblTextblock10_Caption = "Total Ausentismos Injustificado:";
         lblTextblock11_Caption = "Total Ausentismos Justificado:";
         lblTextblock4_Caption = "Total Productos:";
         lblTextblock1_Caption = "Total Comisiones:";
         lblTextblock9_Caption = "Sueldo Semanal:";
         lblTextblock8_Caption = "Sueldo Diario:";
         lblTextblock6_Caption = "Tipo:";
         lblTextblock5_Caption = "Podólogo:";
         lblTextblock2_Caption = "Atiende citas:";
         lblTextblock7_Caption = "No. Sucursal:";
         // Display-only fields get an empty Jsonclick and Enabled 0 here. The later -1 assignments
         // for the same fields override that 0.
         edtavCtlsueldo_Jsonclick = "";
         edtavCtlsueldo_Enabled = 0;
         edtavCtltotalausentismosinjustificado_Jsonclick = "";
         edtavCtltotalausentismosinjustificado_Enabled = 0;
         edtavCtlpodologosueldosemanal_Jsonclick = "";
         edtavCtlpodologosueldosemanal_Enabled = 0;
         edtavCtltotalausentismosjustificado_Jsonclick = "";
         edtavCtltotalausentismosjustificado_Enabled = 0;
         edtavCtltotalproductos_Jsonclick = "";
         edtavCtltotalproductos_Enabled = 0;
         edtavCtltotalcomisiones_Jsonclick = "";
         edtavCtltotalcomisiones_Enabled = 0;
         lblTextblock9_Visible = 1;
         edtavCtlpodologosueldodiario_Jsonclick = "";
         edtavCtlpodologosueldodiario_Enabled = 0;
         cmbavCtlpodologotipo_Jsonclick = "";
         cmbavCtlpodologotipo.Enabled = 0;
         edtavCtlpodologonombre_Enabled = 0;
         edtavCtlpodologoid_Jsonclick = "";
         edtavCtlpodologoid_Enabled = 0;
         chkavCtlpodologoatiendecitas.Caption = "Podologo Atiende Citas";
         chkavCtlpodologoatiendecitas.Enabled = 0;
         edtavCtlsucursalid_Jsonclick = "";
         edtavCtlsucursalid_Enabled = 0;
         // Grid 1 uses class "WorkWith", while grids 2, 3 and 6 use "WorkWith1". The
         // StartGridControl methods derive the title class by adding a suffix to these values.
         subGrid1_Class = "WorkWith";
         chkavCtlausentismojustificado.Caption = "";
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
         subGrid1_Backcolorstyle = 0;
         // Because these assignments come last, -1 is the Enabled value that the StartGridControl
         // methods send for these columns and fields, and not the 0 set above.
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
         // Grids 3 and 6 start collapsed, which their StartGridControl methods render as
         // display:none in wrapped mode. Grid 2 starts expanded.
         subGrid3_Collapsed = 1;
         subGrid6_Collapsed = 1;
         subGrid2_Collapsed = 0;
         // Only the total field, the two date fields and the branch dropdown are left enabled with
         // 1. These are the fields that the 'CONSULTAR' event reads as inputs.
         edtavTotalsueldospodologos_Jsonclick = "";
         edtavTotalsueldospodologos_Enabled = 1;
         edtavFechafinal_Jsonclick = "";
         edtavFechafinal_Enabled = 1;
         edtavFechainicial_Jsonclick = "";
         edtavFechainicial_Enabled = 1;
         dynavSucursalid_Jsonclick = "";
         dynavSucursalid.Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "WPpodologosSueldo";
         context.GX_msglist.DisplayMode = 1;
         // This restores the JS output that was disabled at the top for SPA requests.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true tells the base page that this page handles Ajax events like those declared
      /// in InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is declared with two setEventMetadata calls. The first string opens the object
      /// and lists the handler and iparms. The second starts with a comma, adds oparms and closes
      /// the brace. The calls in each pair must stay in this order, because only together do they
      /// form one complete object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh sends back each grid's first-record and end-of-file paging state, the row
         // counts for grids 35, 91, 99 and 105, the collection bound to grid 35, and the selected
         // branch with picture ZZZ9. It declares no outputs.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID6_nFirstRecordOnPage'},{av:'GRID6_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV8SDTSueldo',fld:'vSDTSUELDO',grid:35,pic:''},{av:'nGXsfl_35_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:35},{av:'nRC_GXsfl_35',ctrl:'GRID1',prop:'GridRC',grid:35},{av:'nRC_GXsfl_91',ctrl:'GRID2',prop:'GridRC',grid:91},{av:'nRC_GXsfl_99',ctrl:'GRID6',prop:'GridRC',grid:99},{av:'nRC_GXsfl_105',ctrl:'GRID3',prop:'GridRC',grid:105},{av:'dynavSucursalid'},{av:'AV7SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // 'CONSULTAR' runs handler E115T2 with the Ok flag, both dates, the branch and every
         // grid's paging state as inputs.
         setEventMetadata("\'CONSULTAR\'","{handler:'E115T2',iparms:[{av:'AV10Ok',fld:'vOK',pic:''},{av:'AV6FechaInicial',fld:'vFECHAINICIAL',pic:''},{av:'AV5FechaFinal',fld:'vFECHAFINAL',pic:''},{av:'dynavSucursalid'},{av:'AV7SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV8SDTSueldo',fld:'vSDTSUELDO',grid:35,pic:''},{av:'nGXsfl_35_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:35},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_35',ctrl:'GRID1',prop:'GridRC',grid:35},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_91',ctrl:'GRID2',prop:'GridRC',grid:91},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_99',ctrl:'GRID6',prop:'GridRC',grid:99},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_105',ctrl:'GRID3',prop:'GridRC',grid:105},{av:'GRID1_nEOF'},{av:'GRID3_nEOF'},{av:'GRID6_nEOF'},{av:'GRID2_nEOF'}]");
         // Its outputs let the response update TEXTBLOCK5's caption, TEXTBLOCK9's visibility, the
         // salary total (picture $ZZ,ZZ,ZZ9.99), the final date, the grid 35 collection, the grid
         // row counts and the Ok flag.
         setEventMetadata("\'CONSULTAR\'",",oparms:[{av:'lblTextblock5_Caption',ctrl:'TEXTBLOCK5',prop:'Caption'},{av:'lblTextblock9_Visible',ctrl:'TEXTBLOCK9',prop:'Visible'},{av:'AV11TotalSueldosPodologos',fld:'vTOTALSUELDOSPODOLOGOS',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV5FechaFinal',fld:'vFECHAFINAL',pic:''},{av:'AV8SDTSueldo',fld:'vSDTSUELDO',grid:35,pic:''},{av:'nGXsfl_35_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:35},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_35',ctrl:'GRID1',prop:'GridRC',grid:35},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_91',ctrl:'GRID2',prop:'GridRC',grid:91},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_99',ctrl:'GRID6',prop:'GridRC',grid:99},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_105',ctrl:'GRID3',prop:'GridRC',grid:105},{av:'AV10Ok',fld:'vOK',pic:''}]}");
         // The two date validators have empty input and output lists, so they take no page values
         // and return none.
         setEventMetadata("VALIDV_FECHAINICIAL","{handler:'Validv_Fechainicial',iparms:[]");
         setEventMetadata("VALIDV_FECHAINICIAL",",oparms:[]}");
         setEventMetadata("VALIDV_FECHAFINAL","{handler:'Validv_Fechafinal',iparms:[]");
         setEventMetadata("VALIDV_FECHAFINAL",",oparms:[]}");
         setEventMetadata("VALIDV_GXV6","{handler:'Validv_Gxv6',iparms:[]");
         setEventMetadata("VALIDV_GXV6",",oparms:[]}");
         // Validv_Gxv13, Validv_Gxv17, Validv_Gxv21 and Validv_Gxv27 are each registered under the
         // event name "NULL", each with its own pair of calls and empty parameter lists.
         setEventMetadata("NULL","{handler:'Validv_Gxv13',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv17',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv21',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv27',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes the buffered response first, then closes cursors. Connections are closed only when
      /// this page is the main object.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// This method has no statements, so cleanup's call to it has no effect here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
