/*
 * Sets up this page's starting control state, declares the client-server contract for its Ajax
 * events, and releases resources at the end of a request. initialize_properties sets the theme,
 * then lets init_default_properties run before it assigns captions, visibility, enabled flags and
 * styling for two grids, their edit fields and the form. InitializeDynEvents registers, for every
 * event name, its server handler with the values the client sends in and receives back. Event
 * handlers named there, such as the grid load handlers, later replace several of the starting
 * values set here. cleanup flushes output and closes connections when this instance is the main
 * one.
 */
using GeneXus.Application;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class sucursalexistencias : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Sets the theme first. Everything after it sits between a matching disable/enable of
		/// JavaScript output on single-page-app requests, so those property writes are not echoed
		/// as client script.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Carmine", false);
			// This test is repeated before enableJsOutput at the end. Both must keep the same
			// condition, or JS output would stay disabled for the rest of the request.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Runs before the assignments below, so any member it sets that is also assigned here
			// ends up with the value given here.
			init_default_properties( ) ;
			// Together with subGrid4_Collapsed = 1 further down, Grid4 (whose load handler reads
			// movement dates) starts collapsed and can be expanded. Grid2 has collapsing turned
			// off.
			subGrid4_Allowcollapsing = 1;
			subGrid2_Allowcollapsing = 0;
			// These are the visible Spanish label texts. Changing them alters only what the page
			// displays.
			lblTextblock2_Caption = "Movimientos";
			lblTextblock3_Caption = "Existencia Minima:";
			lblTextblock1_Caption = "Existencia Actual:";
			lblTextblock4_Caption = "Nombre:";
			lblTextblock5_Caption = "No. Producto:";
			// Starts the existencia minima field with no click script, shown and editable. The
			// other grid fields below follow the same Jsonclick/Visible/Enabled pattern.
			edtavGridsucursalexistenciaminimo_Jsonclick = "";
			edtavGridsucursalexistenciaminimo_Visible = 1;
			edtavGridsucursalexistenciaminimo_Enabled = 1;
			edtavExistenciaactual_Jsonclick = "";
			edtavExistenciaactual_Visible = 1;
			edtavExistenciaactual_Enabled = 1;
			edtavGridproductonombre_Visible = 1;
			edtavGridproductonombre_Enabled = 1;
			edtavGridproductoid_Jsonclick = "";
			edtavGridproductoid_Visible = 1;
			edtavGridproductoid_Enabled = 1;
			edtavMateriaprima_Jsonclick = "";
			// Only Enabled is set here. Visible for this field is assigned separately near the end
			// of the method.
			edtavMateriaprima_Enabled = 1;
			edtavSolicitarprod_Jsonclick = "";
			edtavSolicitarprod_Visible = 1;
			edtavSolicitarprod_Enabled = 1;
			edtavGridsucursalnombre_Visible = 1;
			edtavGridsucursalnombre_Enabled = 1;
			edtavGridsucursalid_Jsonclick = "";
			edtavGridsucursalid_Visible = 1;
			edtavGridsucursalid_Enabled = 1;
			// Grid2 uses the WorkWith style class, while Grid4 uses FreeStyleGrid below. The two
			// grids are styled independently.
			subGrid2_Class = "WorkWith";
			imgImage1_Visible = 1;
			edtSucursalMovimientoCantidad_Jsonclick = "";
			cmbSucursalMovimientoTipo_Jsonclick = "";
			edtSucursalMovimientoFecha_Jsonclick = "";
			edtavFechahora_Jsonclick = "";
			edtavFechahora_Enabled = 1;
			edtavFechahora_Visible = 1;
			subGrid4_Class = "FreeStyleGrid";
			// These are base values only. The GRID2.LOAD event lists
			// edtavExistenciaactual_Fontbold and _Forecolor among its outputs, so its handler can
			// change them per loaded row.
			edtavExistenciaactual_Forecolor = 0;
			edtavExistenciaactual_Fontbold = 0;
			// Both grids start with the same back-color style value, 0.
			subGrid4_Backcolorstyle = 0;
			subGrid2_Backcolorstyle = 0;
			subGrid4_Collapsed = 1;
			cmbavSinexistenciaminima_Jsonclick = "";
			// Unlike the plain fields above, this combo and the dynavSucursalid control are
			// objects whose Enabled property is set. They must already be created when this runs.
			cmbavSinexistenciaminima.Enabled = 1;
			edtavProductonombre_Jsonclick = "";
			edtavProductonombre_Enabled = 1;
			edtavProductoid_Jsonclick = "";
			edtavProductoid_Enabled = 1;
			dynavSucursalid_Jsonclick = "";
			dynavSucursalid.Enabled = 1;
			// Starts empty. GRID2.LOAD returns this tooltip, and the SOLICITARMERCANCIA event
			// reads it back as an input.
			edtavSolicitarprod_Tooltiptext = "";
			// Window position and size are kept as strings: left "5", height and width "50". The
			// report event returns these four properties, so these are only the starting values.
			Innewwindow1_Left = "5";
			Innewwindow1_Target = "";
			Innewwindow1_Height = "50";
			Innewwindow1_Width = "50";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			// 0xFFFFFF is RGB 255,255,255, giving a white background with text color 0 (black).
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Sucursal Existencias";
			edtavMateriaprima_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returning true lets the page answer the Ajax events registered in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered by two consecutive calls. The first string opens the object
		/// with the handler and iparms, and the second closes it with oparms and the final brace.
		/// For example, ENTER joins "{handler:'E171T2',iparms:[]" and ",oparms:[]}" into
		/// {handler:'E171T2',iparms:[],oparms:[]}. In the entries, av names the server variable,
		/// fld the form field, pic the display picture, and ctrl/prop a control property rather
		/// than a field value.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The refresh reads the paging state of both grids (nFirstRecordOnPage, nEOF), the
			// filter values, and the current record attributes. It returns nothing.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV27MateriaPrima',fld:'vMATERIAPRIMA',pic:''},{av:'edtavMateriaprima_Visible',ctrl:'vMATERIAPRIMA',prop:'Visible'},{av:'cmbavSinexistenciaminima'},{av:'AV9SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV7ProductoNombre',fld:'vPRODUCTONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A87SucursalExistenciaMinimo',fld:'SUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV25pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV30GridProductoTipo',fld:'vGRIDPRODUCTOTIPO',pic:'',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The Grid2 row loader receives the filters plus the current record's A-prefixed
			// attributes. It returns the per-row grid variables, the request-button tooltip, and
			// the font weight and color of the current-stock field.
			setEventMetadata("GRID2.LOAD","{handler:'E141T2',iparms:[{av:'cmbavSinexistenciaminima'},{av:'AV9SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV7ProductoNombre',fld:'vPRODUCTONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A87SucursalExistenciaMinimo',fld:'SUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true}]");
			setEventMetadata("GRID2.LOAD",",oparms:[{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV17GridSucursalNombre',fld:'vGRIDSUCURSALNOMBRE',pic:''},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'AV30GridProductoTipo',fld:'vGRIDPRODUCTOTIPO',pic:'',hsh:true},{av:'AV14GridProductoNombre',fld:'vGRIDPRODUCTONOMBRE',pic:''},{av:'AV15GridSucursalExistenciaMinimo',fld:'vGRIDSUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV21SolicitarProd',fld:'vSOLICITARPROD',pic:''},{av:'edtavSolicitarprod_Tooltiptext',ctrl:'vSOLICITARPROD',prop:'Tooltiptext'},{av:'edtavExistenciaactual_Fontbold',ctrl:'vEXISTENCIAACTUAL',prop:'Fontbold'},{av:'edtavExistenciaactual_Forecolor',ctrl:'vEXISTENCIAACTUAL',prop:'Forecolor'}]}");
			// The Grid4 row loader reads a movement's date and observation and returns the
			// formatted date-time. It also returns the visibility of that field and of Image1.
			setEventMetadata("GRID4.LOAD","{handler:'E201T6',iparms:[{av:'A65SucursalMovimientoFecha',fld:'SUCURSALMOVIMIENTOFECHA',pic:'99/99/99 99:99',hsh:true},{av:'A91SucursalMovimientoObservacione',fld:'SUCURSALMOVIMIENTOOBSERVACIONE',pic:''},{av:'AV25pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
			setEventMetadata("GRID4.LOAD",",oparms:[{av:'AV29FechaHora',fld:'vFECHAHORA',pic:'99/99/99 99:99:99'},{av:'edtavFechahora_Visible',ctrl:'vFECHAHORA',prop:'Visible'},{av:'imgImage1_Visible',ctrl:'IMAGE1',prop:'Visible'}]}");
			// Takes the full page state, including both grids' paging. It writes back the product
			// and sucursal filter values, so those filters can differ after it runs.
			setEventMetadata("'AGREGAREXISTENCIA'","{handler:'E121T2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV27MateriaPrima',fld:'vMATERIAPRIMA',pic:''},{av:'edtavMateriaprima_Visible',ctrl:'vMATERIAPRIMA',prop:'Visible'},{av:'cmbavSinexistenciaminima'},{av:'AV9SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV7ProductoNombre',fld:'vPRODUCTONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A87SucursalExistenciaMinimo',fld:'SUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV25pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV30GridProductoTipo',fld:'vGRIDPRODUCTOTIPO',pic:'',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'}]");
			setEventMetadata("'AGREGAREXISTENCIA'",",oparms:[{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'}]}");
			// These two events take the same full page state and return no values. Any visible
			// change must come from a later refresh.
			setEventMetadata("'AGREGARMOVIMIENTO'","{handler:'E151T2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV27MateriaPrima',fld:'vMATERIAPRIMA',pic:''},{av:'edtavMateriaprima_Visible',ctrl:'vMATERIAPRIMA',prop:'Visible'},{av:'cmbavSinexistenciaminima'},{av:'AV9SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV7ProductoNombre',fld:'vPRODUCTONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A87SucursalExistenciaMinimo',fld:'SUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV25pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV30GridProductoTipo',fld:'vGRIDPRODUCTOTIPO',pic:'',hsh:true},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'}]");
			setEventMetadata("'AGREGARMOVIMIENTO'",",oparms:[]}");
			setEventMetadata("'MODIFICAREXISTENCIAMINIMA'","{handler:'E161T2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV27MateriaPrima',fld:'vMATERIAPRIMA',pic:''},{av:'edtavMateriaprima_Visible',ctrl:'vMATERIAPRIMA',prop:'Visible'},{av:'cmbavSinexistenciaminima'},{av:'AV9SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV7ProductoNombre',fld:'vPRODUCTONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A87SucursalExistenciaMinimo',fld:'SUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV25pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV30GridProductoTipo',fld:'vGRIDPRODUCTOTIPO',pic:'',hsh:true},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'}]");
			setEventMetadata("'MODIFICAREXISTENCIAMINIMA'",",oparms:[]}");
			// Needs only the row's sucursal and product ids and the tooltip. It returns the two
			// ids.
			setEventMetadata("'SOLICITARMERCANCIA'","{handler:'E191T2',iparms:[{av:'edtavSolicitarprod_Tooltiptext',ctrl:'vSOLICITARPROD',prop:'Tooltiptext'},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'}]");
			setEventMetadata("'SOLICITARMERCANCIA'",",oparms:[{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'}]}");
			// Reads only the selected sucursal. It returns the geometry and target of the
			// InNewWindow1 control, which replace the starting values set in
			// initialize_properties.
			setEventMetadata("'REPORTEPRODUCTOSSURTIRSUCURSAL'","{handler:'E111T1',iparms:[{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'}]");
			setEventMetadata("'REPORTEPRODUCTOSSURTIRSUCURSAL'",",oparms:[{av:'Innewwindow1_Left',ctrl:'INNEWWINDOW1',prop:'left'},{av:'Innewwindow1_Width',ctrl:'INNEWWINDOW1',prop:'Width'},{av:'Innewwindow1_Height',ctrl:'INNEWWINDOW1',prop:'Height'},{av:'Innewwindow1_Target',ctrl:'INNEWWINDOW1',prop:'Target'}]}");
			// Exchanges no values in either direction.
			setEventMetadata("ENTER","{handler:'E171T2',iparms:[]");
			setEventMetadata("ENTER",",oparms:[]}");
			// Sends the same state as the other grid actions plus the current date-time. It
			// returns the date-time and the row ids.
			setEventMetadata("VMATERIAPRIMA.CLICK","{handler:'E181T2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV27MateriaPrima',fld:'vMATERIAPRIMA',pic:''},{av:'edtavMateriaprima_Visible',ctrl:'vMATERIAPRIMA',prop:'Visible'},{av:'cmbavSinexistenciaminima'},{av:'AV9SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV7ProductoNombre',fld:'vPRODUCTONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A87SucursalExistenciaMinimo',fld:'SUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV25pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV30GridProductoTipo',fld:'vGRIDPRODUCTOTIPO',pic:'',hsh:true},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'AV29FechaHora',fld:'vFECHAHORA',pic:'99/99/99 99:99:99'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'}]");
			setEventMetadata("VMATERIAPRIMA.CLICK",",oparms:[{av:'AV29FechaHora',fld:'vFECHAHORA',pic:'99/99/99 99:99:99'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'}]}");
			// Differs from the click event above by also sending the current movement date,
			// A65SucursalMovimientoFecha.
			setEventMetadata("'ACTUALIZARREGISTRO'","{handler:'E211T2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV27MateriaPrima',fld:'vMATERIAPRIMA',pic:''},{av:'edtavMateriaprima_Visible',ctrl:'vMATERIAPRIMA',prop:'Visible'},{av:'cmbavSinexistenciaminima'},{av:'AV9SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV11SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV6ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV7ProductoNombre',fld:'vPRODUCTONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A87SucursalExistenciaMinimo',fld:'SUCURSALEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV5ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV25pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV30GridProductoTipo',fld:'vGRIDPRODUCTOTIPO',pic:'',hsh:true},{av:'A65SucursalMovimientoFecha',fld:'SUCURSALMOVIMIENTOFECHA',pic:'99/99/99 99:99',hsh:true},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'AV29FechaHora',fld:'vFECHAHORA',pic:'99/99/99 99:99:99'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'}]");
			setEventMetadata("'ACTUALIZARREGISTRO'",",oparms:[{av:'AV29FechaHora',fld:'vFECHAHORA',pic:'99/99/99 99:99:99'},{av:'AV13GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9'},{av:'AV16GridSucursalId',fld:'vGRIDSUCURSALID',pic:'ZZZ9'}]}");
			// The validation events below take and return no values.
			setEventMetadata("VALIDV_SUCURSALID","{handler:'Validv_Sucursalid',iparms:[]");
			setEventMetadata("VALIDV_SUCURSALID",",oparms:[]}" );
			setEventMetadata("VALIDV_GRIDSUCURSALID","{handler:'Validv_Gridsucursalid',iparms:[]");
			setEventMetadata("VALIDV_GRIDSUCURSALID",",oparms:[]}" );
			setEventMetadata("VALIDV_GRIDPRODUCTOID","{handler:'Validv_Gridproductoid',iparms:[]");
			setEventMetadata("VALIDV_GRIDPRODUCTOID",",oparms:[]}" );
			// These two validation registrations use the key NULL. Each is still opened and closed
			// in a pair like the others.
			setEventMetadata("NULL","{handler:'Validv_Gridsucursalexistenciaminimo',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}" );
			setEventMetadata("VALIDV_FECHAHORA","{handler:'Validv_Fechahora',iparms:[]");
			setEventMetadata("VALIDV_FECHAHORA",",oparms:[]}" );
			setEventMetadata("NULL","{handler:'Valid_Sucursalmovimientoobservacione',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}" );
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when IsMain
		/// is true; otherwise they stay open after cleanup.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer(); CloseOpenCursors();
			if (IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup performs no work here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
