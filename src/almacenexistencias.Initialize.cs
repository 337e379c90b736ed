/*
 * Sets up the almacenexistencias web page's runtime state. One method registers, for each client
 * event, which handler runs and which screen variables and control properties go to and from the
 * server. Another gives every field a non-null starting value, builds the two grids and binds the
 * one-element fetch buffers of six cursors to a DataStoreProvider. Cleanup writes pending output
 * and closes database connections only when the page is the main one. The metadata names the same
 * variables that initialize prepares, such as AV16PantallaAlmacenId and AV8ExistenciaActual, so a
 * variable renamed in one place must be renamed in the other.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	public partial class almacenexistencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
        /// <summary>
        /// Each event is registered by two calls with the same key. The first string opens an
        /// object with the handler name and its iparms list but leaves the brace unclosed. The
        /// second begins with a comma, holds oparms and closes the brace. The pair only forms one
        /// object when kept together and in this order. iparms are the values sent in when the
        /// event fires, and oparms are the values and control properties sent back.
        /// </summary>
        public override void InitializeDynEvents()
        {
            // Refresh reads the paging state of both grids (nFirstRecordOnPage, nEOF), the filters
            // (minimum-stock flag, warehouse, product id, name and type), the table columns and
            // the hashed row and profile keys marked hsh:true. pic is the display picture:
            // 'ZZZZZZZZ9' allows nine digits with leading zeros blanked, so 42 shows as 42, not
            // 000000042. 'ZZZ9' allows four digits.
            setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'cmbavSinexistenciaminima'},{av:'AV22SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV18PantallaProductoNombre',fld:'vPANTALLAPRODUCTONOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A146AlmacenExistenciaMinimo',fld:'ALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'AV10GridAlmacenId',fld:'vGRIDALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV12GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV19ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'AV32pAlmacenPerfilClave',fld:'vPALMACENPERFILCLAVE',pic:'',hsh:true},{av:'AV30pAlmacenId',fld:'vPALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV31pAlmacenPerfilId',fld:'vPALMACENPERFILID',pic:'ZZZ9',hsh:true}]");
            // Refresh returns the selected warehouse, AV21Rol and the Visible property of TABLE3,
            // so the server can change the warehouse shown and show or hide that table in the same
            // round trip.
            setEventMetadata("REFRESH",",oparms:[{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV21Rol',fld:'vROL',pic:'ZZZ9'},{av:'divTable3_Visible',ctrl:'TABLE3',prop:'Visible'}]}");
            // Changing the warehouse selector runs E123X2 with the same inputs as Refresh, listed
            // in a different order.
            setEventMetadata("VPANTALLAALMACENID.ISVALID","{handler:'E123X2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV32pAlmacenPerfilClave',fld:'vPALMACENPERFILCLAVE',pic:'',hsh:true},{av:'AV30pAlmacenId',fld:'vPALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV31pAlmacenPerfilId',fld:'vPALMACENPERFILID',pic:'ZZZ9',hsh:true},{av:'cmbavSinexistenciaminima'},{av:'AV22SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV18PantallaProductoNombre',fld:'vPANTALLAPRODUCTONOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A146AlmacenExistenciaMinimo',fld:'ALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV19ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'AV10GridAlmacenId',fld:'vGRIDALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'AV12GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9',hsh:true}]");
            // Its outputs are those of Refresh, so a new warehouse choice can update the selector,
            // the role and TABLE3 visibility together.
            setEventMetadata("VPANTALLAALMACENID.ISVALID",",oparms:[{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV21Rol',fld:'vROL',pic:'ZZZ9'},{av:'divTable3_Visible',ctrl:'TABLE3',prop:'Visible'}]}");
            // Loading a GRID2 row needs only the filters and that row's table columns, with no
            // paging or profile values. AV8ExistenciaActual is both an input here and an output
            // below.
            setEventMetadata("GRID2.LOAD","{handler:'E163X2',iparms:[{av:'cmbavSinexistenciaminima'},{av:'AV22SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV18PantallaProductoNombre',fld:'vPANTALLAPRODUCTONOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A146AlmacenExistenciaMinimo',fld:'ALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true}]");
            // For each row, E163X2 fills the displayed copies of warehouse and product ids and
            // names, the minimum, current and total stock and the notes. It also sets IMAGE3
            // visibility and the bold and colour of the current-stock field, so that styling is
            // decided on the server row by row.
            setEventMetadata("GRID2.LOAD",",oparms:[{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV33Notasexistencia',fld:'vNOTASEXISTENCIA',pic:'ZZZ9'},{av:'AV10GridAlmacenId',fld:'vGRIDALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV11GridAlmacenNombre',fld:'vGRIDALMACENNOMBRE',pic:''},{av:'AV12GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'AV13GridProductoNombre',fld:'vGRIDPRODUCTONOMBRE',pic:''},{av:'AV9GridAlmacenExistenciaMinimo',fld:'vGRIDALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV34TotalExistencia',fld:'vTOTALEXISTENCIA',pic:'ZZZ9'},{av:'imgImage3_Visible',ctrl:'IMAGE3',prop:'Visible'},{av:'edtavExistenciaactual_Fontbold',ctrl:'vEXISTENCIAACTUAL',prop:'Fontbold'},{av:'edtavExistenciaactual_Forecolor',ctrl:'vEXISTENCIAACTUAL',prop:'Forecolor'}]}");
            // AGREGAREXISTENCIA sends the full variable set, including the selected row's
            // AV10GridAlmacenId and AV12GridProductoId, and gets back the same outputs as Refresh.
            setEventMetadata("'AGREGAREXISTENCIA'","{handler:'E173X2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV32pAlmacenPerfilClave',fld:'vPALMACENPERFILCLAVE',pic:'',hsh:true},{av:'AV30pAlmacenId',fld:'vPALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV31pAlmacenPerfilId',fld:'vPALMACENPERFILID',pic:'ZZZ9',hsh:true},{av:'cmbavSinexistenciaminima'},{av:'AV22SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV18PantallaProductoNombre',fld:'vPANTALLAPRODUCTONOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A146AlmacenExistenciaMinimo',fld:'ALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV19ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'AV10GridAlmacenId',fld:'vGRIDALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV12GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9',hsh:true}]");
            setEventMetadata("'AGREGAREXISTENCIA'",",oparms:[{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV21Rol',fld:'vROL',pic:'ZZZ9'},{av:'divTable3_Visible',ctrl:'TABLE3',prop:'Visible'}]}");
            // AGREGARMOVIMIENTO lists the same inputs as AGREGAREXISTENCIA, with the two GRID4
            // paging entries moved after the row keys.
            setEventMetadata("'AGREGARMOVIMIENTO'","{handler:'E183X2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV32pAlmacenPerfilClave',fld:'vPALMACENPERFILCLAVE',pic:'',hsh:true},{av:'AV30pAlmacenId',fld:'vPALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV31pAlmacenPerfilId',fld:'vPALMACENPERFILID',pic:'ZZZ9',hsh:true},{av:'cmbavSinexistenciaminima'},{av:'AV22SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV18PantallaProductoNombre',fld:'vPANTALLAPRODUCTONOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A146AlmacenExistenciaMinimo',fld:'ALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV19ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'AV10GridAlmacenId',fld:'vGRIDALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV12GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'}]");
            setEventMetadata("'AGREGARMOVIMIENTO'",",oparms:[{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV21Rol',fld:'vROL',pic:'ZZZ9'},{av:'divTable3_Visible',ctrl:'TABLE3',prop:'Visible'}]}");
            // MODIFICAREXISTENCIAMINIMA uses exactly the input list of AGREGARMOVIMIENTO and the
            // output list shared by Refresh.
            setEventMetadata("'MODIFICAREXISTENCIAMINIMA'","{handler:'E193X2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV32pAlmacenPerfilClave',fld:'vPALMACENPERFILCLAVE',pic:'',hsh:true},{av:'AV30pAlmacenId',fld:'vPALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV31pAlmacenPerfilId',fld:'vPALMACENPERFILID',pic:'ZZZ9',hsh:true},{av:'cmbavSinexistenciaminima'},{av:'AV22SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV18PantallaProductoNombre',fld:'vPANTALLAPRODUCTONOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A146AlmacenExistenciaMinimo',fld:'ALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV19ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'AV10GridAlmacenId',fld:'vGRIDALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV12GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'}]");
            setEventMetadata("'MODIFICAREXISTENCIAMINIMA'",",oparms:[{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV21Rol',fld:'vROL',pic:'ZZZ9'},{av:'divTable3_Visible',ctrl:'TABLE3',prop:'Visible'}]}");
            // E133X2 takes the same inputs as the other buttons. Its outputs also include
            // AV17PantallaProductoId, so it can change the product filter as well as the
            // warehouse, role and TABLE3 visibility.
            setEventMetadata("'AGREGAALMACENEXISTENCIA'","{handler:'E133X2',iparms:[{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV32pAlmacenPerfilClave',fld:'vPALMACENPERFILCLAVE',pic:'',hsh:true},{av:'AV30pAlmacenId',fld:'vPALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV31pAlmacenPerfilId',fld:'vPALMACENPERFILID',pic:'ZZZ9',hsh:true},{av:'cmbavSinexistenciaminima'},{av:'AV22SinExistenciaMinima',fld:'vSINEXISTENCIAMINIMA',pic:'9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'AV18PantallaProductoNombre',fld:'vPANTALLAPRODUCTONOMBRE',pic:''},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A146AlmacenExistenciaMinimo',fld:'ALMACENEXISTENCIAMINIMO',pic:'ZZZ9'},{av:'AV8ExistenciaActual',fld:'vEXISTENCIAACTUAL',pic:'ZZZ9',hsh:true},{av:'AV19ProductoId',fld:'vPRODUCTOID',pic:'ZZZ9',hsh:true},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'AV10GridAlmacenId',fld:'vGRIDALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV12GridProductoId',fld:'vGRIDPRODUCTOID',pic:'ZZZ9',hsh:true}]");
            setEventMetadata("'AGREGAALMACENEXISTENCIA'",",oparms:[{av:'AV17PantallaProductoId',fld:'vPANTALLAPRODUCTOID',pic:'ZZZ9'},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV21Rol',fld:'vROL',pic:'ZZZ9'},{av:'divTable3_Visible',ctrl:'TABLE3',prop:'Visible'}]}");
            // E113X1 exchanges no variables: both of its lists are empty.
            setEventMetadata("'AGREGARPRODUCTO'","{handler:'E113X1',iparms:[]");
            setEventMetadata("'AGREGARPRODUCTO'",",oparms:[]}");
            // The restock report sends only the warehouse and product type and returns the same
            // two, so it works from the current filter without reading grid or paging state.
            setEventMetadata("'REPORTEPORSURTIR'","{handler:'E143X2',iparms:[{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''}]");
            setEventMetadata("'REPORTEPORSURTIR'",",oparms:[{av:'cmbavProductotipo'},{av:'AV35ProductoTipo',fld:'vPRODUCTOTIPO',pic:''},{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'}]}");
            // Loading GRID4 rows reads only the three profile parameters, yet returns the same
            // warehouse, role and TABLE3 values as Refresh.
            setEventMetadata("GRID4.LOAD","{handler:'E213X6',iparms:[{av:'AV32pAlmacenPerfilClave',fld:'vPALMACENPERFILCLAVE',pic:'',hsh:true},{av:'AV30pAlmacenId',fld:'vPALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV31pAlmacenPerfilId',fld:'vPALMACENPERFILID',pic:'ZZZ9',hsh:true}]");
            setEventMetadata("GRID4.LOAD",",oparms:[{av:'dynavPantallaalmacenid'},{av:'AV16PantallaAlmacenId',fld:'vPANTALLAALMACENID',pic:'ZZZZZZZZ9'},{av:'AV21Rol',fld:'vROL',pic:'ZZZ9'},{av:'divTable3_Visible',ctrl:'TABLE3',prop:'Visible'}]}");
            // The validators for product type, grid warehouse id and grid product id exchange no
            // variables.
            setEventMetadata("VALIDV_PRODUCTOTIPO","{handler:'Validv_Productotipo',iparms:[]");
            setEventMetadata("VALIDV_PRODUCTOTIPO",",oparms:[]}");
            setEventMetadata("VALIDV_GRIDALMACENID","{handler:'Validv_Gridalmacenid',iparms:[]");
            setEventMetadata("VALIDV_GRIDALMACENID",",oparms:[]}");
            setEventMetadata("VALIDV_GRIDPRODUCTOID","{handler:'Validv_Gridproductoid',iparms:[]");
            setEventMetadata("VALIDV_GRIDPRODUCTOID",",oparms:[]}");
            // Validv_Totalexistencia and Valid_Almacenmovimientocantidad are each registered under
            // the key NULL, with empty parameter lists.
            setEventMetadata("NULL","{handler:'Validv_Totalexistencia',iparms:[]");
            setEventMetadata("NULL",",oparms:[]}");
            setEventMetadata("NULL","{handler:'Valid_Almacenmovimientocantidad',iparms:[]");
            setEventMetadata("NULL",",oparms:[]}");
        }

		/// <summary>
		/// The body is empty, so the call from cleanup closes nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Cleanup writes buffered output first, then calls CloseOpenCursors, and closes the
		/// context's connections only when IsMain is true. A page that is not main leaves those
		/// connections open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
		}

		/// <summary>
		/// Gives every field a starting value before any event uses it. Strings become empty, the
		/// date becomes DateTime.MinValue, and grids, rows, columns, message lists and collections
		/// are created, so later code can read them without null checks.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A9ProductoNombre = "";
			AV32pAlmacenPerfilClave = "";
			AV18PantallaProductoNombre = "";
			A82ProductoTipo = "";
			AV35ProductoTipo = "";
			A142AlmacenNombre = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTitletext_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton3_Jsonclick = "";
			// Both grid containers are built with the current context. Grid2Row, Grid4Row and the
			// column objects below are created without it.
			Grid2Container = new GXWebGrid( context);
			sStyleString = "";
			Grid4Container = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			AV11GridAlmacenNombre = "";
			AV13GridProductoNombre = "";
			// Starts at DateTime.MinValue, the same value the H003X4 date buffer is seeded with
			// further down.
			A104AlmacenMovimientoFecha = DateTime.MinValue;
			A143AlmacenMovimientoTipo = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			l9ProductoNombre = "";
			// Each H003X* field is a one-element array: one slot per column for the current row of
			// a cursor. The slot is seeded with an empty string, zero (from new int[1] or
			// short[1]) or DateTime.MinValue.
			H003X2_A9ProductoNombre = new String[] {""} ;
			H003X3_A103AlmacenId = new int[1] ;
			H003X3_A142AlmacenNombre = new String[] {""} ;
			H003X4_A8ProductoId = new short[1] ;
			H003X4_A103AlmacenId = new int[1] ;
			// H003X4 is the only buffer set with movement quantity, type and date, beside product,
			// warehouse and minimum stock.
			H003X4_A144AlmacenMovimientoCantidad = new short[1] ;
			H003X4_A143AlmacenMovimientoTipo = new String[] {""} ;
			H003X4_A104AlmacenMovimientoFecha = new DateTime[] {DateTime.MinValue} ;
			H003X4_A146AlmacenExistenciaMinimo = new short[1] ;
			// AV29pUsuarioId and AV26pPerfilClave appear in no event's parameter lists above. Here
			// they only start empty.
			AV29pUsuarioId = "";
			AV26pPerfilClave = "";
			lV18PantallaProductoNombre = "";
			H003X5_A82ProductoTipo = new String[] {""} ;
			H003X5_A9ProductoNombre = new String[] {""} ;
			H003X5_A8ProductoId = new short[1] ;
			H003X5_A103AlmacenId = new int[1] ;
			H003X5_A142AlmacenNombre = new String[] {""} ;
			H003X5_A146AlmacenExistenciaMinimo = new short[1] ;
			Grid2Row = new GXWebRow();
			// H003X5 places warehouse name before minimum stock, while H003X6 and H003X7 place
			// minimum stock before name. Each buffer list must keep the column order of its own
			// cursor.
			H003X6_A82ProductoTipo = new String[] {""} ;
			H003X6_A9ProductoNombre = new String[] {""} ;
			H003X6_A8ProductoId = new short[1] ;
			H003X6_A103AlmacenId = new int[1] ;
			H003X6_A146AlmacenExistenciaMinimo = new short[1] ;
			H003X6_A142AlmacenNombre = new String[] {""} ;
			H003X7_A82ProductoTipo = new String[] {""} ;
			H003X7_A9ProductoNombre = new String[] {""} ;
			H003X7_A8ProductoId = new short[1] ;
			H003X7_A103AlmacenId = new int[1] ;
			H003X7_A146AlmacenExistenciaMinimo = new short[1] ;
			H003X7_A142AlmacenNombre = new String[] {""} ;
			Grid4Row = new GXWebRow();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid4_Linesclass = "";
			ROClassString = "";
			subGrid2_Linesclass = "";
			sImgUrl = "";
			lblTextblock3_Jsonclick = "";
			imgImage2_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			imgImage1_Jsonclick = "";
			subGrid2_Header = "";
			Grid2Column = new GXWebColumn();
			subGrid4_Header = "";
			Grid4Column = new GXWebColumn();
			// The provider gets almacenexistencias__default and one inner array per cursor, six in
			// all, each holding that cursor's buffers. Arrays are reference types, so values a
			// fetch writes into a slot appear directly in the matching H003X* field. Moving a
			// buffer within its list sends a column into the wrong field.
			pr_default = new DataStoreProvider(context, new almacenexistencias__default(),
				new Object[][] {
					new Object[] {
					H003X2_A9ProductoNombre
					}
					, new Object[] {
					H003X3_A103AlmacenId, H003X3_A142AlmacenNombre
					}
					, new Object[] {
					H003X4_A8ProductoId, H003X4_A103AlmacenId, H003X4_A144AlmacenMovimientoCantidad, H003X4_A143AlmacenMovimientoTipo, H003X4_A104AlmacenMovimientoFecha, H003X4_A146AlmacenExistenciaMinimo
					}
					, new Object[] {
					H003X5_A82ProductoTipo, H003X5_A9ProductoNombre, H003X5_A8ProductoId, H003X5_A103AlmacenId, H003X5_A142AlmacenNombre, H003X5_A146AlmacenExistenciaMinimo
					}
					, new Object[] {
					H003X6_A82ProductoTipo, H003X6_A9ProductoNombre, H003X6_A8ProductoId, H003X6_A103AlmacenId, H003X6_A146AlmacenExistenciaMinimo, H003X6_A142AlmacenNombre
					}
					, new Object[] {
					H003X7_A82ProductoTipo, H003X7_A9ProductoNombre, H003X7_A8ProductoId, H003X7_A103AlmacenId, H003X7_A146AlmacenExistenciaMinimo, H003X7_A142AlmacenNombre
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// These fields are set to Enabled = 0, so they cannot be typed into. They hold grid
			// and computed values: warehouse and product ids and names, minimum, current and total
			// stock, and notes. GRID2.LOAD lists them as outputs, so the server supplies them.
			edtavGridalmacenid_Enabled = 0;
			edtavGridalmacennombre_Enabled = 0;
			edtavGridproductoid_Enabled = 0;
			edtavGridproductonombre_Enabled = 0;
			edtavGridalmacenexistenciaminimo_Enabled = 0;
			edtavExistenciaactual_Enabled = 0;
			edtavNotasexistencia_Enabled = 0;
			edtavTotalexistencia_Enabled = 0;
		}
	}

}
