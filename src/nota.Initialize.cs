/*
 * Resets the state of the nota page, a GXDataArea web form, to its starting values and wires up
 * its data access. Strings start empty, dates start at DateTime.MinValue, and the form plus three
 * grids (producto, abonos and historico) get fresh container, row and column objects. One-element
 * arrays are created to receive column values from database statements. These arrays are then
 * handed to a DataStoreProvider built on nota__default. So every buffer is allocated before
 * pr_default is constructed, and the provider receives exactly the arrays held in these fields.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base initialize and only assigns fields: it runs no statement and reads no
		/// request data. It replaces every object it touches with a new instance, so running it
		/// again discards earlier grid, form and session-context objects rather than reusing them.
		/// </summary>
		public override void initialize( )
		{
			// Empty strings are used instead of null, so string code that runs later sees a value
			// even before any request data has been read.
			sPrefix = "";
			wcpOGx_mode = "";
			// Date fields on both the Z and A sides use DateTime.MinValue as their "no value yet"
			// state. Code comparing them sees equal values until one side is loaded.
			Z160NotaFecha = DateTime.MinValue;
			Z165NotalAbonosFecha = DateTime.MinValue;
			Z162HistoricoFecha = DateTime.MinValue;
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is built here, so form properties set during an earlier pass through
			// initialize do not carry over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			lblTitle_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			// Dates shown on the page start at DateTime.MinValue, matching the Z copies reset
			// above.
			A160NotaFecha = DateTime.MinValue;
			sImgUrl = "";
			A142AlmacenNombre = "";
			A12SucursalNombre = "";
			gxphoneLink = "";
			A39SucursalTelefono = "";
			lblTitleproducto_Jsonclick = "";
			lblTitleabonos_Jsonclick = "";
			lblTitlehistorico_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Each of the three grids gets its own GXWebGrid bound to the current context. The
			// sMode29, sMode30 and sMode31 strings beside them are cleared in step, one per grid.
			Gridnota_productoContainer = new GXWebGrid( context);
			sMode29 = "";
			sStyleString = "";
			Gridnota_abonosContainer = new GXWebGrid( context);
			sMode30 = "";
			Gridnota_historicoContainer = new GXWebGrid( context);
			sMode31 = "";
			// Cleared here, then set to "Nota" as the last step of this method. After initialize
			// returns it always holds "Nota".
			AV15Pgmname = "";
			A171NotaComprobanteExt = "";
			A172NotaComprobanteNombre = "";
			// A fresh GXProperties collection, so entries from a previous pass are not kept.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode28 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A162HistoricoFecha = DateTime.MinValue;
			A165NotalAbonosFecha = DateTime.MinValue;
			A170NotaAbonosComprobante = "";
			A9ProductoNombre = "";
			// The transaction context objects are created per call and bound to the same context
			// as the grids.
			AV8TrnContext = new SdtTransactionContext(context);
			// Takes the session of the current request. The class implements
			// IRequiresSessionState, so ASP.NET provides read/write session state to the page;
			// without that marker the session could be unavailable.
			AV9WebSession = context.GetSession();
			AV11TrnContextAtt = new SdtTransactionContext_Attribute(context);
			Z142AlmacenNombre = "";
			Z12SucursalNombre = "";
			Z39SucursalTelefono = "";
			// One-element arrays act as output slots. Each holds a single column value for the row
			// a statement last produced. Starting values are "", 0, false or DateTime.MinValue, so
			// reading a slot before any fetch gives those defaults, not null.
			T000512_A142AlmacenNombre = new String[] {""} ;
			// new decimal[1] starts at 0m. The bool array created next to it is placed beside it
			// in the same inner array passed to pr_default below.
			T000516_A163NotaTotal = new decimal[1] ;
			T000516_n163NotaTotal = new bool[] {false} ;
			T000518_A168NotaTotalAbonos = new decimal[1] ;
			T000518_n168NotaTotalAbonos = new bool[] {false} ;
			T000513_A12SucursalNombre = new String[] {""} ;
			T000513_A39SucursalTelefono = new String[] {""} ;
			// T000521 has the widest set of buffers, thirteen in all. Its slots cover the nota
			// columns together with the names, phone and totals, where the other groups carry only
			// part of these.
			T000521_A93NotaId = new int[1] ;
			T000521_A169NotaPagado = new bool[] {false} ;
			T000521_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
			T000521_A142AlmacenNombre = new String[] {""} ;
			T000521_A12SucursalNombre = new String[] {""} ;
			T000521_A39SucursalTelefono = new String[] {""} ;
			T000521_A159NotaEstatus = new short[1] ;
			T000521_A103AlmacenId = new int[1] ;
			T000521_A11SucursalId = new short[1] ;
			T000521_A163NotaTotal = new decimal[1] ;
			T000521_n163NotaTotal = new bool[] {false} ;
			T000521_A168NotaTotalAbonos = new decimal[1] ;
			T000521_n168NotaTotalAbonos = new bool[] {false} ;
			T000514_A103AlmacenId = new int[1] ;
			T000522_A142AlmacenNombre = new String[] {""} ;
			T000523_A103AlmacenId = new int[1] ;
			T000525_A163NotaTotal = new decimal[1] ;
			T000525_n163NotaTotal = new bool[] {false} ;
			T000527_A168NotaTotalAbonos = new decimal[1] ;
			T000527_n168NotaTotalAbonos = new bool[] {false} ;
			T000528_A12SucursalNombre = new String[] {""} ;
			T000528_A39SucursalTelefono = new String[] {""} ;
			T000529_A93NotaId = new int[1] ;
			T000529_A103AlmacenId = new int[1] ;
			// T000511 and T000510 share the same six column types in the same order. Each still
			// gets separate arrays, so values fetched through one group never overwrite the other.
			T000511_A93NotaId = new int[1] ;
			T000511_A169NotaPagado = new bool[] {false} ;
			T000511_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
			T000511_A159NotaEstatus = new short[1] ;
			T000511_A103AlmacenId = new int[1] ;
			T000511_A11SucursalId = new short[1] ;
			T000530_A93NotaId = new int[1] ;
			T000530_A103AlmacenId = new int[1] ;
			T000531_A93NotaId = new int[1] ;
			T000531_A103AlmacenId = new int[1] ;
			T000510_A93NotaId = new int[1] ;
			T000510_A169NotaPagado = new bool[] {false} ;
			T000510_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
			T000510_A159NotaEstatus = new short[1] ;
			T000510_A103AlmacenId = new int[1] ;
			T000510_A11SucursalId = new short[1] ;
			T000535_A142AlmacenNombre = new String[] {""} ;
			T000537_A163NotaTotal = new decimal[1] ;
			T000537_n163NotaTotal = new bool[] {false} ;
			T000539_A168NotaTotalAbonos = new decimal[1] ;
			T000539_n168NotaTotalAbonos = new bool[] {false} ;
			T000540_A12SucursalNombre = new String[] {""} ;
			T000540_A39SucursalTelefono = new String[] {""} ;
			T000542_A93NotaId = new int[1] ;
			T000542_A103AlmacenId = new int[1] ;
			// The producto, abonos and historico groups that follow pair the nota keys (NotaId,
			// AlmacenId) with their own key column: ProductoId, NotaAbonosId or HistoricoId.
			Z9ProductoNombre = "";
			T000543_A93NotaId = new int[1] ;
			T000543_A9ProductoNombre = new String[] {""} ;
			T000543_A145NotaProductoCantidad = new short[1] ;
			T000543_A209NotaProductoCostoSucursal = new decimal[1] ;
			T000543_A190ProductoCostoSucursal = new decimal[1] ;
			T000543_A103AlmacenId = new int[1] ;
			T000543_A8ProductoId = new short[1] ;
			T00058_A9ProductoNombre = new String[] {""} ;
			T00058_A190ProductoCostoSucursal = new decimal[1] ;
			T00059_A103AlmacenId = new int[1] ;
			T000544_A9ProductoNombre = new String[] {""} ;
			T000544_A190ProductoCostoSucursal = new decimal[1] ;
			T000545_A103AlmacenId = new int[1] ;
			T000546_A93NotaId = new int[1] ;
			T000546_A103AlmacenId = new int[1] ;
			T000546_A8ProductoId = new short[1] ;
			T00057_A93NotaId = new int[1] ;
			T00057_A145NotaProductoCantidad = new short[1] ;
			T00057_A209NotaProductoCostoSucursal = new decimal[1] ;
			T00057_A103AlmacenId = new int[1] ;
			T00057_A8ProductoId = new short[1] ;
			T00056_A93NotaId = new int[1] ;
			T00056_A145NotaProductoCantidad = new short[1] ;
			T00056_A209NotaProductoCostoSucursal = new decimal[1] ;
			T00056_A103AlmacenId = new int[1] ;
			T00056_A8ProductoId = new short[1] ;
			T000550_A9ProductoNombre = new String[] {""} ;
			T000550_A190ProductoCostoSucursal = new decimal[1] ;
			T000551_A93NotaId = new int[1] ;
			T000551_A103AlmacenId = new int[1] ;
			T000551_A8ProductoId = new short[1] ;
			// Z copies of the abonos text fields start empty, like their A counterparts set
			// earlier.
			Z170NotaAbonosComprobante = "";
			Z171NotaComprobanteExt = "";
			Z172NotaComprobanteNombre = "";
			T000552_A93NotaId = new int[1] ;
			T000552_A103AlmacenId = new int[1] ;
			T000552_A108NotaAbonosId = new short[1] ;
			T000552_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
			T000552_A166NotaAbonosCantidad = new decimal[1] ;
			T000552_A171NotaComprobanteExt = new String[] {""} ;
			T000552_A172NotaComprobanteNombre = new String[] {""} ;
			T000552_A170NotaAbonosComprobante = new String[] {""} ;
			T000553_A93NotaId = new int[1] ;
			T000553_A103AlmacenId = new int[1] ;
			T000553_A108NotaAbonosId = new short[1] ;
			T00055_A93NotaId = new int[1] ;
			T00055_A103AlmacenId = new int[1] ;
			T00055_A108NotaAbonosId = new short[1] ;
			T00055_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
			T00055_A166NotaAbonosCantidad = new decimal[1] ;
			T00055_A171NotaComprobanteExt = new String[] {""} ;
			T00055_A172NotaComprobanteNombre = new String[] {""} ;
			T00055_A170NotaAbonosComprobante = new String[] {""} ;
			T00054_A93NotaId = new int[1] ;
			T00054_A103AlmacenId = new int[1] ;
			T00054_A108NotaAbonosId = new short[1] ;
			T00054_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
			T00054_A166NotaAbonosCantidad = new decimal[1] ;
			T00054_A171NotaComprobanteExt = new String[] {""} ;
			T00054_A172NotaComprobanteNombre = new String[] {""} ;
			T00054_A170NotaAbonosComprobante = new String[] {""} ;
			T000558_A93NotaId = new int[1] ;
			T000558_A103AlmacenId = new int[1] ;
			T000558_A108NotaAbonosId = new short[1] ;
			T000559_A93NotaId = new int[1] ;
			T000559_A103AlmacenId = new int[1] ;
			T000559_A109HistoricoId = new short[1] ;
			T000559_A161HistoricoNotaEstatus = new short[1] ;
			T000559_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
			T000560_A93NotaId = new int[1] ;
			T000560_A103AlmacenId = new int[1] ;
			T000560_A109HistoricoId = new short[1] ;
			T00053_A93NotaId = new int[1] ;
			T00053_A103AlmacenId = new int[1] ;
			T00053_A109HistoricoId = new short[1] ;
			T00053_A161HistoricoNotaEstatus = new short[1] ;
			T00053_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
			T00052_A93NotaId = new int[1] ;
			T00052_A103AlmacenId = new int[1] ;
			T00052_A109HistoricoId = new short[1] ;
			T00052_A161HistoricoNotaEstatus = new short[1] ;
			T00052_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
			T000564_A93NotaId = new int[1] ;
			T000564_A103AlmacenId = new int[1] ;
			T000564_A109HistoricoId = new short[1] ;
			// Rows and columns for the grids are allocated once here. The Linesclass strings
			// beside each row start empty.
			Gridnota_productoRow = new GXWebRow();
			subGridnota_producto_Linesclass = "";
			ROClassString = "";
			Gridnota_abonosRow = new GXWebRow();
			subGridnota_abonos_Linesclass = "";
			// GxFile is rooted at the application's physical path from the context, giving a file
			// object to use for blob handling on the abonos grid.
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			GXCCtlgxBlob = "";
			Gridnota_historicoRow = new GXWebRow();
			subGridnota_historico_Linesclass = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// One GXWebColumn per grid, created after the rows and containers.
			Gridnota_productoColumn = new GXWebColumn();
			Gridnota_abonosColumn = new GXWebColumn();
			Gridnota_historicoColumn = new GXWebColumn();
			// These last three groups are listed at the end of the provider's array below, in the
			// same order.
			T000565_A103AlmacenId = new int[1] ;
			T000566_A103AlmacenId = new int[1] ;
			T000567_A166NotaAbonosCantidad = new decimal[1] ;
			// The provider receives the buffers by position. Each inner array is the list of
			// output slots for one statement of nota__default, in column order, so an entry's
			// index is what links it to its statement. Inserting, removing or reordering an entry
			// shifts every later one. Empty inner arrays keep the place of statements that return
			// no columns.
			pr_default = new DataStoreProvider(context, new nota__default(),
				new Object[][] {
					new Object[] {
					T00052_A93NotaId, T00052_A103AlmacenId, T00052_A109HistoricoId, T00052_A161HistoricoNotaEstatus, T00052_A162HistoricoFecha
					}
					, new Object[] {
					T00053_A93NotaId, T00053_A103AlmacenId, T00053_A109HistoricoId, T00053_A161HistoricoNotaEstatus, T00053_A162HistoricoFecha
					}
					, new Object[] {
					T00054_A93NotaId, T00054_A103AlmacenId, T00054_A108NotaAbonosId, T00054_A165NotalAbonosFecha, T00054_A166NotaAbonosCantidad, T00054_A171NotaComprobanteExt, T00054_A172NotaComprobanteNombre, T00054_A170NotaAbonosComprobante
					}
					, new Object[] {
					T00055_A93NotaId, T00055_A103AlmacenId, T00055_A108NotaAbonosId, T00055_A165NotalAbonosFecha, T00055_A166NotaAbonosCantidad, T00055_A171NotaComprobanteExt, T00055_A172NotaComprobanteNombre, T00055_A170NotaAbonosComprobante
					}
					, new Object[] {
					T00056_A93NotaId, T00056_A145NotaProductoCantidad, T00056_A209NotaProductoCostoSucursal, T00056_A103AlmacenId, T00056_A8ProductoId
					}
					, new Object[] {
					T00057_A93NotaId, T00057_A145NotaProductoCantidad, T00057_A209NotaProductoCostoSucursal, T00057_A103AlmacenId, T00057_A8ProductoId
					}
					, new Object[] {
					T00058_A9ProductoNombre, T00058_A190ProductoCostoSucursal
					}
					, new Object[] {
					T00059_A103AlmacenId
					}
					, new Object[] {
					T000510_A93NotaId, T000510_A169NotaPagado, T000510_A160NotaFecha, T000510_A159NotaEstatus, T000510_A103AlmacenId, T000510_A11SucursalId
					}
					, new Object[] {
					T000511_A93NotaId, T000511_A169NotaPagado, T000511_A160NotaFecha, T000511_A159NotaEstatus, T000511_A103AlmacenId, T000511_A11SucursalId
					}
					, new Object[] {
					T000512_A142AlmacenNombre
					}
					, new Object[] {
					T000513_A12SucursalNombre, T000513_A39SucursalTelefono
					}
					, new Object[] {
					T000514_A103AlmacenId
					}
					, new Object[] {
					T000516_A163NotaTotal, T000516_n163NotaTotal
					}
					, new Object[] {
					T000518_A168NotaTotalAbonos, T000518_n168NotaTotalAbonos
					}
					, new Object[] {
					T000521_A93NotaId, T000521_A169NotaPagado, T000521_A160NotaFecha, T000521_A142AlmacenNombre, T000521_A12SucursalNombre, T000521_A39SucursalTelefono, T000521_A159NotaEstatus, T000521_A103AlmacenId, T000521_A11SucursalId, T000521_A163NotaTotal,
					T000521_n163NotaTotal, T000521_A168NotaTotalAbonos, T000521_n168NotaTotalAbonos
					}
					, new Object[] {
					T000522_A142AlmacenNombre
					}
					, new Object[] {
					T000523_A103AlmacenId
					}
					, new Object[] {
					T000525_A163NotaTotal, T000525_n163NotaTotal
					}
					, new Object[] {
					T000527_A168NotaTotalAbonos, T000527_n168NotaTotalAbonos
					}
					, new Object[] {
					T000528_A12SucursalNombre, T000528_A39SucursalTelefono
					}
					, new Object[] {
					T000529_A93NotaId, T000529_A103AlmacenId
					}
					, new Object[] {
					T000530_A93NotaId, T000530_A103AlmacenId
					}
					, new Object[] {
					T000531_A93NotaId, T000531_A103AlmacenId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000535_A142AlmacenNombre
					}
					, new Object[] {
					T000537_A163NotaTotal, T000537_n163NotaTotal
					}
					, new Object[] {
					T000539_A168NotaTotalAbonos, T000539_n168NotaTotalAbonos
					}
					, new Object[] {
					T000540_A12SucursalNombre, T000540_A39SucursalTelefono
					}
					, new Object[] {
					}
					, new Object[] {
					T000542_A93NotaId, T000542_A103AlmacenId
					}
					, new Object[] {
					T000543_A93NotaId, T000543_A9ProductoNombre, T000543_A145NotaProductoCantidad, T000543_A209NotaProductoCostoSucursal, T000543_A190ProductoCostoSucursal, T000543_A103AlmacenId, T000543_A8ProductoId
					}
					, new Object[] {
					T000544_A9ProductoNombre, T000544_A190ProductoCostoSucursal
					}
					, new Object[] {
					T000545_A103AlmacenId
					}
					, new Object[] {
					T000546_A93NotaId, T000546_A103AlmacenId, T000546_A8ProductoId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000550_A9ProductoNombre, T000550_A190ProductoCostoSucursal
					}
					, new Object[] {
					T000551_A93NotaId, T000551_A103AlmacenId, T000551_A8ProductoId
					}
					, new Object[] {
					T000552_A93NotaId, T000552_A103AlmacenId, T000552_A108NotaAbonosId, T000552_A165NotalAbonosFecha, T000552_A166NotaAbonosCantidad, T000552_A171NotaComprobanteExt, T000552_A172NotaComprobanteNombre, T000552_A170NotaAbonosComprobante
					}
					, new Object[] {
					T000553_A93NotaId, T000553_A103AlmacenId, T000553_A108NotaAbonosId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000558_A93NotaId, T000558_A103AlmacenId, T000558_A108NotaAbonosId
					}
					, new Object[] {
					T000559_A93NotaId, T000559_A103AlmacenId, T000559_A109HistoricoId, T000559_A161HistoricoNotaEstatus, T000559_A162HistoricoFecha
					}
					, new Object[] {
					T000560_A93NotaId, T000560_A103AlmacenId, T000560_A109HistoricoId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000564_A93NotaId, T000564_A103AlmacenId, T000564_A109HistoricoId
					}
					, new Object[] {
					T000565_A103AlmacenId
					}
					, new Object[] {
					T000566_A103AlmacenId
					}
					, new Object[] {
					T000567_A166NotaAbonosCantidad
					}
				}
			);
			// Final step: fixes the program name after all buffers and the provider are in place.
			AV15Pgmname = "Nota";
		}
	}
}
