/*
 * Puts the venta form's fields into a known starting state before any request work begins. It
 * blanks strings, sets dates to DateTime.MinValue and creates the web form, grid, row and column
 * objects. It also allocates one-element buffer arrays and hands them to a DataStoreProvider,
 * which fills them with the columns each data store statement returns. Since the provider captures
 * these exact array instances, they must exist before pr_default is built. Nothing should replace
 * them afterwards, or fetched values would stop reaching the fields that read them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;

namespace GeneXus.Programs {
	public partial class venta : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      
		/// <summary>
		/// Overrides the GXDataArea hook. String fields get "" rather than being left null, so
		/// later concatenation and comparison code can read them without null checks.
		/// </summary>
		public override void initialize( )
		{
			// An empty prefix means control names are used without any leading component prefix.
			sPrefix = "";
			// DateTime.MinValue is the empty date here, because a DateTime field cannot be null.
			// Both the Z-prefixed and A-prefixed copies of a date attribute start from it.
			Z141VentaFecha = DateTime.MinValue;
			Z179VentaEstatus = "";
			Z178VentaFormaPago = "";
			Z64UsuarioId = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A64UsuarioId = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form object is created here, so rendering and event code that runs after
			// initialize always finds a non-null Form.
			Form = new GXWebForm();
			GX_FocusControl = "";
			Gx_mode = "";
			A179VentaEstatus = "";
			A178VentaFormaPago = "";
			lblTitle_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			sImgUrl = "";
			A4PodologoNombre = "";
			A141VentaFecha = DateTime.MinValue;
			A12SucursalNombre = "";
			lblTitleproducto_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// The grid container is bound to the current context at creation. Row and column
			// objects are built later with no context argument.
			Gridventa_productoContainer = new GXWebGrid( context);
			sMode7 = "";
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A9ProductoNombre = "";
			Z4PodologoNombre = "";
			Z12SucursalNombre = "";
			// Each T0004xx_ array is an output buffer with exactly one slot, holding a single
			// column value of the current row for one statement. Numeric arrays start at 0 by
			// default. String arrays are seeded with "" and date arrays with DateTime.MinValue, so
			// slot 0 is never null before the first fetch.
			T000411_A16VentaId = new short[1] ;
			T000411_A4PodologoNombre = new string[] {""} ;
			T000411_A141VentaFecha = new DateTime[] {DateTime.MinValue} ;
			T000411_A12SucursalNombre = new string[] {""} ;
			T000411_A179VentaEstatus = new string[] {""} ;
			T000411_A47VentaTotal = new decimal[1] ;
			T000411_A180VentaTotalComisiones = new decimal[1] ;
			T000411_A178VentaFormaPago = new string[] {""} ;
			T000411_A3PodologoId = new short[1] ;
			T000411_A11SucursalId = new short[1] ;
			T000411_A64UsuarioId = new string[] {""} ;
			T00047_A4PodologoNombre = new string[] {""} ;
			T00049_A3PodologoId = new short[1] ;
			T00048_A12SucursalNombre = new string[] {""} ;
			T000410_A64UsuarioId = new string[] {""} ;
			T000412_A4PodologoNombre = new string[] {""} ;
			T000413_A3PodologoId = new short[1] ;
			T000414_A12SucursalNombre = new string[] {""} ;
			T000415_A64UsuarioId = new string[] {""} ;
			T000416_A16VentaId = new short[1] ;
			T00046_A16VentaId = new short[1] ;
			T00046_A141VentaFecha = new DateTime[] {DateTime.MinValue} ;
			T00046_A179VentaEstatus = new string[] {""} ;
			T00046_A47VentaTotal = new decimal[1] ;
			T00046_A180VentaTotalComisiones = new decimal[1] ;
			T00046_A178VentaFormaPago = new string[] {""} ;
			T00046_A3PodologoId = new short[1] ;
			T00046_A11SucursalId = new short[1] ;
			T00046_A64UsuarioId = new string[] {""} ;
			// sMode6 and sMode7 are reset alongside the mode string Gx_mode, each as an empty
			// string.
			sMode6 = "";
			T000417_A16VentaId = new short[1] ;
			T000418_A16VentaId = new short[1] ;
			T00045_A16VentaId = new short[1] ;
			T00045_A141VentaFecha = new DateTime[] {DateTime.MinValue} ;
			T00045_A179VentaEstatus = new string[] {""} ;
			T00045_A47VentaTotal = new decimal[1] ;
			T00045_A180VentaTotalComisiones = new decimal[1] ;
			T00045_A178VentaFormaPago = new string[] {""} ;
			T00045_A3PodologoId = new short[1] ;
			T00045_A11SucursalId = new short[1] ;
			T00045_A64UsuarioId = new string[] {""} ;
			T000419_A16VentaId = new short[1] ;
			T000422_A4PodologoNombre = new string[] {""} ;
			T000423_A12SucursalNombre = new string[] {""} ;
			T000424_A16VentaId = new short[1] ;
			Z9ProductoNombre = "";
			T000425_A16VentaId = new short[1] ;
			T000425_A44VentaProductoCantidad = new short[1] ;
			T000425_A9ProductoNombre = new string[] {""} ;
			T000425_A37ProductoPrecio = new decimal[1] ;
			T000425_A58ProductoComision = new decimal[1] ;
			T000425_A45VentaProductoTotal = new short[1] ;
			T000425_A46VentaProductoComision = new decimal[1] ;
			T000425_A8ProductoId = new short[1] ;
			// T00044, T000426 and T000431 each get their own name, price and commission buffers
			// for the same three product columns. A fetch through one statement leaves the values
			// read through the other two untouched.
			T00044_A9ProductoNombre = new string[] {""} ;
			T00044_A37ProductoPrecio = new decimal[1] ;
			T00044_A58ProductoComision = new decimal[1] ;
			T000426_A9ProductoNombre = new string[] {""} ;
			T000426_A37ProductoPrecio = new decimal[1] ;
			T000426_A58ProductoComision = new decimal[1] ;
			T000427_A16VentaId = new short[1] ;
			T000427_A8ProductoId = new short[1] ;
			T00043_A16VentaId = new short[1] ;
			T00043_A44VentaProductoCantidad = new short[1] ;
			T00043_A45VentaProductoTotal = new short[1] ;
			T00043_A46VentaProductoComision = new decimal[1] ;
			T00043_A8ProductoId = new short[1] ;
			T00042_A16VentaId = new short[1] ;
			T00042_A44VentaProductoCantidad = new short[1] ;
			T00042_A45VentaProductoTotal = new short[1] ;
			T00042_A46VentaProductoComision = new decimal[1] ;
			T00042_A8ProductoId = new short[1] ;
			T000431_A9ProductoNombre = new string[] {""} ;
			T000431_A37ProductoPrecio = new decimal[1] ;
			T000431_A58ProductoComision = new decimal[1] ;
			T000432_A16VentaId = new short[1] ;
			T000432_A8ProductoId = new short[1] ;
			// A single reusable row object for the product grid, created before any rows are
			// rendered.
			Gridventa_productoRow = new GXWebRow();
			subGridventa_producto_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridventa_productoColumn = new GXWebColumn();
			// The ZZ-prefixed fields are a third set of copies of the header attributes, next to
			// the Z and A ones. They get the same empty values, so all three sets start out equal.
			ZZ141VentaFecha = DateTime.MinValue;
			ZZ64UsuarioId = "";
			ZZ179VentaEstatus = "";
			ZZ178VentaFormaPago = "";
			ZZ4PodologoNombre = "";
			ZZ12SucursalNombre = "";
			// T000433 and T000434 are placed last in the provider list, at indexes 31 and 32.
			T000433_A3PodologoId = new short[1] ;
			T000434_A64UsuarioId = new string[] {""} ;
			// The position of each inner array in this list is the statement index the provider
			// uses, and index n takes the buffers named T0004 followed by n+2. For example,
			// T000411 sits at index 9 and T00042 at index 0. The entries at indexes 18, 19, 26, 27
			// and 28 are empty because those statements (T000420, T000421 and T000428 to T000430)
			// fill no output buffers. The empty slots must stay in place. Removing one would shift
			// every later statement onto the wrong buffers. Within each inner array, the buffers
			// follow the column order that statement returns. T000411's eleven buffers run from
			// VentaId to UsuarioId and include the joined PodologoNombre and SucursalNombre.
			pr_default = new DataStoreProvider(context, new venta__default(),
				new Object[][] {
					new Object[] {
					T00042_A16VentaId, T00042_A44VentaProductoCantidad, T00042_A45VentaProductoTotal, T00042_A46VentaProductoComision, T00042_A8ProductoId
					}
					, new Object[] {
					T00043_A16VentaId, T00043_A44VentaProductoCantidad, T00043_A45VentaProductoTotal, T00043_A46VentaProductoComision, T00043_A8ProductoId
					}
					, new Object[] {
					T00044_A9ProductoNombre, T00044_A37ProductoPrecio, T00044_A58ProductoComision
					}
					, new Object[] {
					T00045_A16VentaId, T00045_A141VentaFecha, T00045_A179VentaEstatus, T00045_A47VentaTotal, T00045_A180VentaTotalComisiones, T00045_A178VentaFormaPago, T00045_A3PodologoId, T00045_A11SucursalId, T00045_A64UsuarioId
					}
					, new Object[] {
					T00046_A16VentaId, T00046_A141VentaFecha, T00046_A179VentaEstatus, T00046_A47VentaTotal, T00046_A180VentaTotalComisiones, T00046_A178VentaFormaPago, T00046_A3PodologoId, T00046_A11SucursalId, T00046_A64UsuarioId
					}
					, new Object[] {
					T00047_A4PodologoNombre
					}
					, new Object[] {
					T00048_A12SucursalNombre
					}
					, new Object[] {
					T00049_A3PodologoId
					}
					, new Object[] {
					T000410_A64UsuarioId
					}
					, new Object[] {
					T000411_A16VentaId, T000411_A4PodologoNombre, T000411_A141VentaFecha, T000411_A12SucursalNombre, T000411_A179VentaEstatus, T000411_A47VentaTotal, T000411_A180VentaTotalComisiones, T000411_A178VentaFormaPago, T000411_A3PodologoId, T000411_A11SucursalId,
					T000411_A64UsuarioId
					}
					, new Object[] {
					T000412_A4PodologoNombre
					}
					, new Object[] {
					T000413_A3PodologoId
					}
					, new Object[] {
					T000414_A12SucursalNombre
					}
					, new Object[] {
					T000415_A64UsuarioId
					}
					, new Object[] {
					T000416_A16VentaId
					}
					, new Object[] {
					T000417_A16VentaId
					}
					, new Object[] {
					T000418_A16VentaId
					}
					, new Object[] {
					T000419_A16VentaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000422_A4PodologoNombre
					}
					, new Object[] {
					T000423_A12SucursalNombre
					}
					, new Object[] {
					T000424_A16VentaId
					}
					, new Object[] {
					T000425_A16VentaId, T000425_A44VentaProductoCantidad, T000425_A9ProductoNombre, T000425_A37ProductoPrecio, T000425_A58ProductoComision, T000425_A45VentaProductoTotal, T000425_A46VentaProductoComision, T000425_A8ProductoId
					}
					, new Object[] {
					T000426_A9ProductoNombre, T000426_A37ProductoPrecio, T000426_A58ProductoComision
					}
					, new Object[] {
					T000427_A16VentaId, T000427_A8ProductoId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000431_A9ProductoNombre, T000431_A37ProductoPrecio, T000431_A58ProductoComision
					}
					, new Object[] {
					T000432_A16VentaId, T000432_A8ProductoId
					}
					, new Object[] {
					T000433_A3PodologoId
					}
					, new Object[] {
					T000434_A64UsuarioId
					}
				}
			);
		}
	}

}
