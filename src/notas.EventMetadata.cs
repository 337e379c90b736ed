/*
 * Declares, for the notas page, which server handler runs for each client event and which values
 * travel each way. Each event is registered by a pair of setEventMetadata calls whose strings join
 * into one object: the first names the handler and its iparms, and the second adds the oparms and
 * the closing brace. Refresh and the GRID1 row load take the filters and row attributes. Ten
 * status-image clicks share one input set and return only AV14NuevoNotaEstatus, six filter-field
 * clicks take nothing and return AV34CargarGrid, two report events return INNEWWINDOW1 window
 * properties, and the validators take and return nothing.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Programs.Common;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class notas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Calls setEventMetadata twice for every event: first with the opening part, then with the
      /// closing part. The two calls for one key must stay in that order, or the first string would
      /// lack its oparms list and closing brace. Entries with fld name a form field, entries with
      /// ctrl and prop name a control property, and entries with only av carry control or paging
      /// state.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh sends to the handler named Refresh every filter variable, the ProductoTipo and
         // subtotal attributes, the profile key, and the first-record and end-of-file counters of
         // all four grids, GRID1 to GRID4. Each combo or dynamic control entry, such as
         // cmbavFiltronotaestatus, sits just before the variable it holds, here
         // AV10FiltroNotaEstatus. In the pic masks each Z or 9 is one digit position: ZZZZZZZZ9
         // has nine, so AV11FiltroNotaId shows up to 999999999, and ZZZ9 has four, so it shows up
         // to 9999.
         this.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         // Refresh returns no values, so this call only supplies an empty oparms list and the
         // closing brace.
         setEventMetadata("REFRESH",",oparms:[]}");
         // The GRID1 row load reads the current row's attributes: NotaId, AlmacenId,
         // AlmacenNombre, ProductoTipo with its combo, the subtotal, the profile key, and
         // NotaEstatus with its combo. The subtotal mask $ZZ,ZZ,ZZ9.99 has seven integer positions
         // and two decimals, so its largest shown value is 9999999.99.
         this.setEventMetadata("GRID1.LOAD","{handler:'E21372',iparms:[{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'cmbNotaEstatus'},{av:'A159NotaEstatus',fld:'NOTAESTATUS',pic:'ZZZ9'}]");
         // For each row the handler sends back the totals AV33TotalMateriaPrima and
         // AV32TotalPublico, the AV26EliminarProducto value, and twelve Visible flags. These are
         // the delete field, the label bound to the control ABONOS, and the ten status images
         // whose click events are registered next. A status image whose visibility is set during
         // row load must be listed here for that Visible value to reach the page.
         setEventMetadata("GRID1.LOAD",",oparms:[{av:'AV33TotalMateriaPrima',fld:'vTOTALMATERIAPRIMA',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV32TotalPublico',fld:'vTOTALPUBLICO',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV26EliminarProducto',fld:'vELIMINARPRODUCTO',pic:''},{av:'edtavEliminarproducto_Visible',ctrl:'vELIMINARPRODUCTO',prop:'Visible'},{av:'imgBorrador_Visible',ctrl:'BORRADOR',prop:'Visible'},{av:'lblTextblock4_Visible',ctrl:'ABONOS',prop:'Visible'},{av:'imgPendientedepago_Visible',ctrl:'PENDIENTEDEPAGO',prop:'Visible'},{av:'imgPagada_Visible',ctrl:'PAGADA',prop:'Visible'},{av:'imgRecibidaensucursal_Visible',ctrl:'RECIBIDAENSUCURSAL',prop:'Visible'},{av:'imgRechazadasucursal_Visible',ctrl:'RECHAZADASUCURSAL',prop:'Visible'},{av:'imgEnviadaasucursal_Visible',ctrl:'ENVIADAASUCURSAL',prop:'Visible'},{av:'imgAceptadaalmacen_Visible',ctrl:'ACEPTADAALMACEN',prop:'Visible'},{av:'imgRechazadaalmacen_Visible',ctrl:'RECHAZADAALMACEN',prop:'Visible'},{av:'imgIngresada_Visible',ctrl:'INGRESADA',prop:'Visible'},{av:'imgCanceladasucursal_Visible',ctrl:'CANCELADASUCURSAL',prop:'Visible'}]}");
         // Clicking the BORRADOR image sends NotaId first, then the GRID1 paging counters, all
         // filters, and the product and profile values. After those come AV14NuevoNotaEstatus,
         // AlmacenId, SucursalId, and the paging counters of GRID3, GRID4 and GRID2.
         // AV18pPerfilClave and A11SucursalId carry hsh:true here; across this method the only
         // entries with that flag are these two and A8ProductoId.
         this.setEventMetadata("BORRADOR.CLICK","{handler:'E22372',iparms:[{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         // Each status click returns only AV14NuevoNotaEstatus; no other value or control property
         // comes back from these handlers.
         setEventMetadata("BORRADOR.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         // The INGRESADA click sends exactly the BORRADOR inputs, in the same order, with NotaId
         // first.
         this.setEventMetadata("INGRESADA.CLICK","{handler:'E23372',iparms:[{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("INGRESADA.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         // From CANCELADASUCURSAL on, the status clicks send the same set of values as BORRADOR,
         // but list the GRID1 paging counters first and place NotaId between the profile key and
         // AV14NuevoNotaEstatus.
         this.setEventMetadata("CANCELADASUCURSAL.CLICK","{handler:'E24372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("CANCELADASUCURSAL.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         this.setEventMetadata("ACEPTADAALMACEN.CLICK","{handler:'E25372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("ACEPTADAALMACEN.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         this.setEventMetadata("RECHAZADAALMACEN.CLICK","{handler:'E26372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("RECHAZADAALMACEN.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         this.setEventMetadata("RECIBIDAENSUCURSAL.CLICK","{handler:'E27372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("RECIBIDAENSUCURSAL.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         this.setEventMetadata("RECHAZADASUCURSAL.CLICK","{handler:'E28372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("RECHAZADASUCURSAL.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         this.setEventMetadata("PENDIENTEDEPAGO.CLICK","{handler:'E29372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("PENDIENTEDEPAGO.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         this.setEventMetadata("PAGADA.CLICK","{handler:'E30372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("PAGADA.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         // ENVIADAASUCURSAL is the last of the ten status clicks; each pairs one status image with
         // its own handler, running from E22372 for BORRADOR to E31372 here in the order they are
         // registered.
         this.setEventMetadata("ENVIADAASUCURSAL.CLICK","{handler:'E31372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         setEventMetadata("ENVIADAASUCURSAL.CLICK",",oparms:[{av:'AV14NuevoNotaEstatus',fld:'vNUEVONOTAESTATUS',pic:'ZZZ9'}]}");
         // The report events use quoted names instead of the CONTROL.CLICK form. They send only
         // the filters: almacen, sucursal, note status and the two dates, with no grid paging
         // counters and no row attributes.
         this.setEventMetadata("'REPORTENOTASPORESTATUS'","{handler:'E11371',iparms:[{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''}]");
         // The report handler returns the Left, Width, Height and Target properties of the
         // INNEWWINDOW1 control, so whatever the handler sets for that window reaches the page.
         setEventMetadata("'REPORTENOTASPORESTATUS'",",oparms:[{av:'Innewwindow1_Left',ctrl:'INNEWWINDOW1',prop:'left'},{av:'Innewwindow1_Width',ctrl:'INNEWWINDOW1',prop:'Width'},{av:'Innewwindow1_Height',ctrl:'INNEWWINDOW1',prop:'Height'},{av:'Innewwindow1_Target',ctrl:'INNEWWINDOW1',prop:'Target'}]}");
         // This report sends the same filters as the notes-by-status report except the status
         // filter, so only almacen, sucursal and the two dates go in.
         this.setEventMetadata("'REPORTEPAGOSPORSUCURSAL'","{handler:'E12371',iparms:[{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''}]");
         // It returns the same four INNEWWINDOW1 properties as the notes-by-status report.
         setEventMetadata("'REPORTEPAGOSPORSUCURSAL'",",oparms:[{av:'Innewwindow1_Left',ctrl:'INNEWWINDOW1',prop:'left'},{av:'Innewwindow1_Width',ctrl:'INNEWWINDOW1',prop:'Width'},{av:'Innewwindow1_Height',ctrl:'INNEWWINDOW1',prop:'Height'},{av:'Innewwindow1_Target',ctrl:'INNEWWINDOW1',prop:'Target'}]}");
         // 'ABONO' sends the full filter and paging set plus NotaId and AlmacenId, but neither
         // AV14NuevoNotaEstatus nor SucursalId.
         this.setEventMetadata("'ABONO'","{handler:'E32372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         // It returns AlmacenId and NotaId. It is the only event here whose outputs are record
         // attributes rather than variables or control properties.
         setEventMetadata("'ABONO'",",oparms:[{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'}]}");
         // Clicking a row's delete field sends A8ProductoId, flagged hsh:true, along with NotaId,
         // AlmacenId, the filters, and the paging counters of all four grids.
         this.setEventMetadata("VELIMINARPRODUCTO.CLICK","{handler:'E33372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'}]");
         // Nothing is returned to the page from this handler, so its oparms list is empty.
         setEventMetadata("VELIMINARPRODUCTO.CLICK",",oparms:[]}");
         // 'BUSCAR' sends the whole filter set and the paging counters of all four grids, with
         // NotaId and AlmacenId placed at the end of the list.
         this.setEventMetadata("'BUSCAR'","{handler:'E13372',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV8FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV7FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV11FiltroNotaId',fld:'vFILTRONOTAID',pic:'ZZZZZZZZ9'},{av:'cmbavFiltronotaestatus'},{av:'AV10FiltroNotaEstatus',fld:'vFILTRONOTAESTATUS',pic:'ZZZ9'},{av:'dynavFiltrosucursalid'},{av:'AV12FiltroSucursalId',fld:'vFILTROSUCURSALID',pic:'ZZZ9'},{av:'dynavFiltroalmacenid'},{av:'AV9FiltroAlmacenId',fld:'vFILTROALMACENID',pic:'ZZZZZZZZ9'},{av:'cmbProductoTipo'},{av:'A82ProductoTipo',fld:'PRODUCTOTIPO',pic:''},{av:'A164NotaProductoSubTotal',fld:'NOTAPRODUCTOSUBTOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'AV18pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID4_nFirstRecordOnPage'},{av:'GRID4_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'}]");
         // It returns AV34CargarGrid, the same single output as the six filter-field clicks below.
         setEventMetadata("'BUSCAR'",",oparms:[{av:'AV34CargarGrid',fld:'vCARGARGRID',pic:''}]}");
         // Clicking a filter field, starting with vFECHAFIN, sends nothing and returns only
         // AV34CargarGrid; the other five filter clicks, handled by E15372 through E19372, have
         // the same shape.
         this.setEventMetadata("VFECHAFIN.CLICK","{handler:'E14372',iparms:[]");
         setEventMetadata("VFECHAFIN.CLICK",",oparms:[{av:'AV34CargarGrid',fld:'vCARGARGRID',pic:''}]}");
         this.setEventMetadata("VFECHAINICIO.CLICK","{handler:'E15372',iparms:[]");
         setEventMetadata("VFECHAINICIO.CLICK",",oparms:[{av:'AV34CargarGrid',fld:'vCARGARGRID',pic:''}]}");
         this.setEventMetadata("VFILTROALMACENID.CLICK","{handler:'E16372',iparms:[]");
         setEventMetadata("VFILTROALMACENID.CLICK",",oparms:[{av:'AV34CargarGrid',fld:'vCARGARGRID',pic:''}]}");
         this.setEventMetadata("VFILTRONOTAESTATUS.CLICK","{handler:'E17372',iparms:[]");
         setEventMetadata("VFILTRONOTAESTATUS.CLICK",",oparms:[{av:'AV34CargarGrid',fld:'vCARGARGRID',pic:''}]}");
         this.setEventMetadata("VFILTRONOTAID.CLICK","{handler:'E18372',iparms:[]");
         setEventMetadata("VFILTRONOTAID.CLICK",",oparms:[{av:'AV34CargarGrid',fld:'vCARGARGRID',pic:''}]}");
         this.setEventMetadata("VFILTROSUCURSALID.CLICK","{handler:'E19372',iparms:[]");
         setEventMetadata("VFILTROSUCURSALID.CLICK",",oparms:[{av:'AV34CargarGrid',fld:'vCARGARGRID',pic:''}]}");
         // Validators for variables use a VALIDV_ key with a Validv_ handler, matching fields
         // whose names begin with v such as vFECHAINICIO; each has empty iparms and oparms.
         this.setEventMetadata("VALIDV_FECHAINICIO","{handler:'Validv_Fechainicio',iparms:[]");
         setEventMetadata("VALIDV_FECHAINICIO",",oparms:[]}");
         this.setEventMetadata("VALIDV_FECHAFIN","{handler:'Validv_Fechafin',iparms:[]");
         setEventMetadata("VALIDV_FECHAFIN",",oparms:[]}");
         this.setEventMetadata("VALIDV_FILTRONOTAESTATUS","{handler:'Validv_Filtronotaestatus',iparms:[]");
         setEventMetadata("VALIDV_FILTRONOTAESTATUS",",oparms:[]}");
         // Validators for record attributes use VALID_ keys and Valid_ handlers. They cover
         // NOTAID, ALMACENID, SUCURSALID, PRODUCTOID, PRODUCTOCOSTOSUCURSAL and
         // NOTAPRODUCTOCANTIDAD, again with nothing sent or returned.
         this.setEventMetadata("VALID_NOTAID","{handler:'Valid_Notaid',iparms:[]");
         setEventMetadata("VALID_NOTAID",",oparms:[]}");
         this.setEventMetadata("VALID_ALMACENID","{handler:'Valid_Almacenid',iparms:[]");
         setEventMetadata("VALID_ALMACENID",",oparms:[]}");
         this.setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[]");
         setEventMetadata("VALID_SUCURSALID",",oparms:[]}");
         this.setEventMetadata("VALID_PRODUCTOID","{handler:'Valid_Productoid',iparms:[]");
         setEventMetadata("VALID_PRODUCTOID",",oparms:[]}");
         this.setEventMetadata("VALID_PRODUCTOCOSTOSUCURSAL","{handler:'Valid_Productocostosucursal',iparms:[]");
         setEventMetadata("VALID_PRODUCTOCOSTOSUCURSAL",",oparms:[]}");
         this.setEventMetadata("VALID_NOTAPRODUCTOCANTIDAD","{handler:'Valid_Notaproductocantidad',iparms:[]");
         setEventMetadata("VALID_NOTAPRODUCTOCANTIDAD",",oparms:[]}");
         // The last four validators, Validv_Eliminarproducto, Valid_Notacomprobantenombre,
         // Valid_Historiconotaestatus and Valid_Notaresta, are registered under the key NULL
         // instead of an event name. Each pair still opens with its handler and closes with an
         // empty oparms list.
         this.setEventMetadata("NULL","{handler:'Validv_Eliminarproducto',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         this.setEventMetadata("NULL","{handler:'Valid_Notacomprobantenombre',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         this.setEventMetadata("NULL","{handler:'Valid_Historiconotaestatus',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         this.setEventMetadata("NULL","{handler:'Valid_Notaresta',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

   }

}
