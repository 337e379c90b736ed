/*
 * Sets the default state of a web page partial class: the HTML ids of its controls, their captions
 * and visible or enabled flags, and how one nested grid is started. initialize_properties first
 * calls init_default_properties to assign ids, then sets the flag and caption defaults.
 * StartGridControl143 reads some of those defaults, such as the collapsed and collapsible flags,
 * the row style and the class. It either writes the grid's opening HTML directly or builds a
 * property container that describes the grid and its columns.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs{
	public partial class almacenexistencias : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Branches on the container's wrapped value: when it is 1, it writes the opening div
		/// tagged with grid id 143 and a table start; in any other case it rebuilds the container's
		/// properties and column list from scratch.
		/// </summary>
		protected void StartGridControl143( )
		{
			if ( Grid4Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"Grid4ContainerDivS\" data-gxgridid=\"143\">") ;
				// The style is reset on each call so that display:none is added only when the grid
				// is collapsed; with the default subGrid4_Collapsed of 1, the table starts as
				// "display:none;".
				sStyleString = "";
				if ( subGrid4_Collapsed != 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, subGrid4_Internalname, subGrid4_Internalname, "", "TrnSublevelGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
				Grid4Container.AddObjectProperty("GridName", "Grid4");
			}
			else
			{
				// Ajax calls get a new container object, while a full request clears the existing
				// one, so properties from an earlier pass are not carried over.
				if ( isAjaxCallMode( ) )
				{
					Grid4Container = new GXWebGrid( context);
				}
				else
				{
					Grid4Container.Clear();
				}
				Grid4Container.SetIsFreestyle(true);
				// Copies nGXWrapped into the container, which is the value the first branch tests
				// on a later call.
				Grid4Container.SetWrapped(nGXWrapped);
				Grid4Container.AddObjectProperty("GridName", "Grid4");
				Grid4Container.AddObjectProperty("Header", subGrid4_Header);
				Grid4Container.AddObjectProperty("Class", StringUtil.RTrim( "TrnSublevelGrid"));
				Grid4Container.AddObjectProperty("Class", "TrnSublevelGrid");
				// NToC with width 4 and no decimals, followed by LTrim, turns 1 into "1" and 2
				// into "2"; the other numeric properties below are formatted the same way.
				Grid4Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Grid4Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				Grid4Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Backcolorstyle), 1, 0, ".", "")));
				Grid4Container.AddObjectProperty("CmpContext", "");
				Grid4Container.AddObjectProperty("InMasterPage", "false");
				// Fifteen columns are added in sequence, each as a new column object; only the
				// eighth, eleventh and fourteenth receive a Value, so their positions depend on
				// how many columns come before them.
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Formats the date-time with "/" as the date separator and ":" as the time
				// separator, then encodes the text before it is stored as the column value.
				Grid4Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A104AlmacenMovimientoFecha, 10, 8, 0, 3, "/", ":", " ")));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The value is encoded as it stands, with no trimming or number formatting.
				Grid4Column.AddObjectProperty("Value", GXUtil.ValueEncode( A143AlmacenMovimientoTipo));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The quantity is formatted with width 4, no decimals and leading spaces trimmed,
				// so 25 becomes "25".
				Grid4Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A144AlmacenMovimientoCantidad), 4, 0, ".", ""))));
				Grid4Container.AddColumnProperties(Grid4Column);
				Grid4Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid4Container.AddColumnProperties(Grid4Column);
				// The selection, hover and collapse settings are each sent as trimmed text; the
				// colour values use width 9 and the on/off flags use width 1.
				Grid4Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Selectedindex), 4, 0, ".", "")));
				Grid4Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Allowselection), 1, 0, ".", "")));
				Grid4Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Selectioncolor), 9, 0, ".", "")));
				Grid4Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Allowhovering), 1, 0, ".", "")));
				Grid4Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Hoveringcolor), 9, 0, ".", "")));
				Grid4Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Allowcollapsing), 1, 0, ".", "")));
				Grid4Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Gives each control field the uppercase id that the page uses as that control's internal
		/// name; initialize_properties calls this before it sets any other default.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTitletext_Internalname = "TITLETEXT";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			bttButton3_Internalname = "BUTTON3";
			edtavRol_Internalname = "vROL";
			dynavPantallaalmacenid_Internalname = "vPANTALLAALMACENID";
			edtavPantallaproductoid_Internalname = "vPANTALLAPRODUCTOID";
			edtavPantallaproductonombre_Internalname = "vPANTALLAPRODUCTONOMBRE";
			cmbavSinexistenciaminima_Internalname = "vSINEXISTENCIAMINIMA";
			cmbavProductotipo_Internalname = "vPRODUCTOTIPO";
			divTabletop_Internalname = "TABLETOP";
			edtavGridalmacenid_Internalname = "vGRIDALMACENID";
			edtavGridalmacennombre_Internalname = "vGRIDALMACENNOMBRE";
			divTable3_Internalname = "TABLE3";
			imgImage3_Internalname = "IMAGE3";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			imgImage2_Internalname = "IMAGE2";
			edtavGridproductoid_Internalname = "vGRIDPRODUCTOID";
			edtavGridproductonombre_Internalname = "vGRIDPRODUCTONOMBRE";
			edtavGridalmacenexistenciaminimo_Internalname = "vGRIDALMACENEXISTENCIAMINIMO";
			edtavExistenciaactual_Internalname = "vEXISTENCIAACTUAL";
			edtavNotasexistencia_Internalname = "vNOTASEXISTENCIA";
			edtavTotalexistencia_Internalname = "vTOTALEXISTENCIA";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			imgImage1_Internalname = "IMAGE1";
			divTable5_Internalname = "TABLE5";
			edtAlmacenMovimientoFecha_Internalname = "ALMACENMOVIMIENTOFECHA";
			cmbAlmacenMovimientoTipo_Internalname = "ALMACENMOVIMIENTOTIPO";
			edtAlmacenMovimientoCantidad_Internalname = "ALMACENMOVIMIENTOCANTIDAD";
			divTable2_Internalname = "TABLE2";
			divGrid4table1_Internalname = "GRID4TABLE1";
			divGrid2table1_Internalname = "GRID2TABLE1";
			divGridtable_Internalname = "GRIDTABLE";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			subGrid4_Internalname = "GRID4";
			subGrid2_Internalname = "GRID2";
		}

		public override void initialize_properties( )
		{
			// Sets the page theme before the control defaults are applied.
			context.SetDefaultTheme("Carmine", false);
			// For SPA requests, JS output is turned off while the defaults are set and turned back
			// on at the end of the method, so the two checks work as a pair.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties();
			// Only grid 4 is collapsible, and it starts collapsed through the value set further
			// down; StartGridControl143 reads both settings.
			subGrid4_Allowcollapsing = 1;
			subGrid2_Allowcollapsing = 0;
			lblTextblock2_Caption = "Movimientos";
			lblTextblock3_Caption = "Producto";
			edtavTotalexistencia_Jsonclick = "";
			edtavTotalexistencia_Visible = 1;
			edtavTotalexistencia_Enabled = 1;
			edtavNotasexistencia_Jsonclick = "";
			edtavNotasexistencia_Visible = 1;
			edtavNotasexistencia_Enabled = 1;
			edtavExistenciaactual_Jsonclick = "";
			edtavExistenciaactual_Visible = 1;
			edtavExistenciaactual_Enabled = 1;
			edtavGridalmacenexistenciaminimo_Jsonclick = "";
			edtavGridalmacenexistenciaminimo_Visible = 1;
			edtavGridalmacenexistenciaminimo_Enabled = 1;
			edtavGridproductonombre_Jsonclick = "";
			edtavGridproductonombre_Visible = 1;
			edtavGridproductonombre_Enabled = 1;
			edtavGridproductoid_Jsonclick = "";
			edtavGridproductoid_Visible = 1;
			edtavGridproductoid_Enabled = 1;
			imgImage3_Visible = 1;
			edtavGridalmacennombre_Jsonclick = "";
			edtavGridalmacennombre_Visible = 1;
			edtavGridalmacennombre_Enabled = 1;
			edtavGridalmacenid_Jsonclick = "";
			edtavGridalmacenid_Visible = 1;
			edtavGridalmacenid_Enabled = 1;
			divTable3_Visible = 1;
			// The two grids get different CSS classes; the grid 4 class set here matches the class
			// that StartGridControl143 adds to its container.
			subGrid2_Class = "WorkWith";
			edtAlmacenMovimientoCantidad_Jsonclick = "";
			cmbAlmacenMovimientoTipo_Jsonclick = "";
			edtAlmacenMovimientoFecha_Jsonclick = "";
			subGrid4_Class = "TrnSublevelGrid";
			// A colour and bold flag of 0 are the starting values for this field; the grid 4 and
			// grid 2 row style values below also start at 0.
			edtavExistenciaactual_Forecolor = 0;
			edtavExistenciaactual_Fontbold = 0;
			subGrid4_Backcolorstyle = 0;
			subGrid2_Backcolorstyle = 0;
			// Because this is 1, the wrapped path of StartGridControl143 hides the table on first
			// render.
			subGrid4_Collapsed = 1;
			cmbavProductotipo_Jsonclick = "";
			// The combo and dynamic controls are enabled through a property on the control object,
			// while plain edit fields use a separate _Enabled field.
			cmbavProductotipo.Enabled = 1;
			cmbavSinexistenciaminima_Jsonclick = "";
			cmbavSinexistenciaminima.Enabled = 1;
			edtavPantallaproductonombre_Jsonclick = "";
			edtavPantallaproductonombre_Enabled = 1;
			edtavPantallaproductoid_Jsonclick = "";
			edtavPantallaproductoid_Enabled = 1;
			dynavPantallaalmacenid_Jsonclick = "";
			dynavPantallaalmacenid.Enabled = 1;
			edtavRol_Jsonclick = "";
			edtavRol_Enabled = 1;
			edtavRol_Visible = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF sets the form background to white, and the text colour is set to 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Almacen Existencias";
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true, so the page reports that it handles Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

	}

}
