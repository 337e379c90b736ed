/*
 * Sets up and serves part of the web transaction page for "gastos": it resets the page's fields,
 * binds one-row result buffers to numbered database cursors, renders new empty rows of the
 * movements grid, and answers server-side field validations. The buffers are shared state:
 * initialize must run before any cursor executes. Each validation executes a cursor into its
 * buffers, reads element 0, closes the cursor, and sends the values back to the browser through
 * AssignAttri. Ajax event metadata links the client's event names to these handlers, and cleanup
 * closes the cursors they may leave open.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;

using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GxEvents;
using GxWebStd;

namespace GeneXus.Programs
{
	public partial class gastos : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Constructor

		/// <summary>
		/// Runs before any event handler. Strings start as "" and dates as DateTime.MinValue (the
		/// empty date), so later comparisons, trimming and rendering never meet a null.
		/// </summary>
		override public void initialize( )
		{
			sPrefix = "" ;
			wcpOGx_mode = "" ;
			Z155GastosMovimientosFecha = (DateTime)(DateTime.MinValue) ;
			Z208GastosMovimientosDetalle = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			GXKey = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			Gx_date = (DateTime)(DateTime.MinValue) ;
			lblTitle_Jsonclick = "" ;
			ClassString = "" ;
			StyleString = "" ;
			TempTags = "" ;
			bttBtn_first_Jsonclick = "" ;
			bttBtn_previous_Jsonclick = "" ;
			bttBtn_next_Jsonclick = "" ;
			bttBtn_last_Jsonclick = "" ;
			bttBtn_select_Jsonclick = "" ;
			sImgUrl = "" ;
			A12SucursalNombre = "" ;
			A38SucursalDireccion = "" ;
			lblTitlemovimientos_Jsonclick = "" ;
			bttBtn_enter_Jsonclick = "" ;
			bttBtn_cancel_Jsonclick = "" ;
			bttBtn_delete_Jsonclick = "" ;
			Gridgastos_movimientosContainer = new GXWebGrid( context);
			sMode37 = "" ;
			sStyleString = "" ;
			AV18Pgmname = "" ;
			forbiddenHiddens = new GXProperties();
			hsh = "" ;
			sMode36 = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			GXCCtl = "" ;
			A155GastosMovimientosFecha = (DateTime)(DateTime.MinValue) ;
			A208GastosMovimientosDetalle = "" ;
			A157GastoNombre = "" ;
			AV13TrnContext = new SdtTransactionContext(context);
			AV15WebSession = context.GetSession();
			Z12SucursalNombre = "" ;
			Z38SucursalDireccion = "" ;
			// Each array of length 1 is an output buffer for one column of a cursor. An execute
			// writes the current row into element 0, which the rest of the page reads.
			T000L7_A12SucursalNombre = new string[] {""} ;
			T000L7_A38SucursalDireccion = new string[] {""} ;
			T000L9_A154GastosTotal = new decimal[1] ;
			T000L9_n154GastosTotal = new bool[] {false} ;
			T000L11_A105GastosMesAnio = new int[1] ;
			T000L11_A12SucursalNombre = new string[] {""} ;
			T000L11_A38SucursalDireccion = new string[] {""} ;
			T000L11_A152GastosMesPresupuesto = new decimal[1] ;
			T000L11_A11SucursalId = new short[1] ;
			T000L11_A154GastosTotal = new decimal[1] ;
			T000L11_n154GastosTotal = new bool[] {false} ;
			T000L12_A12SucursalNombre = new string[] {""} ;
			T000L12_A38SucursalDireccion = new string[] {""} ;
			T000L14_A154GastosTotal = new decimal[1] ;
			T000L14_n154GastosTotal = new bool[] {false} ;
			T000L15_A11SucursalId = new short[1] ;
			T000L15_A105GastosMesAnio = new int[1] ;
			T000L6_A105GastosMesAnio = new int[1] ;
			T000L6_A152GastosMesPresupuesto = new decimal[1] ;
			T000L6_A11SucursalId = new short[1] ;
			T000L16_A11SucursalId = new short[1] ;
			T000L16_A105GastosMesAnio = new int[1] ;
			T000L17_A11SucursalId = new short[1] ;
			T000L17_A105GastosMesAnio = new int[1] ;
			T000L5_A105GastosMesAnio = new int[1] ;
			T000L5_A152GastosMesPresupuesto = new decimal[1] ;
			T000L5_A11SucursalId = new short[1] ;
			T000L21_A12SucursalNombre = new string[] {""} ;
			T000L21_A38SucursalDireccion = new string[] {""} ;
			T000L23_A154GastosTotal = new decimal[1] ;
			T000L23_n154GastosTotal = new bool[] {false} ;
			T000L24_A11SucursalId = new short[1] ;
			T000L24_A105GastosMesAnio = new int[1] ;
			Z157GastoNombre = "" ;
			T000L25_A11SucursalId = new short[1] ;
			T000L25_A105GastosMesAnio = new int[1] ;
			T000L25_A106GastosMovimientosId = new short[1] ;
			T000L25_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
			T000L25_A153GastosMovimientosMonto = new decimal[1] ;
			T000L25_A208GastosMovimientosDetalle = new string[] {""} ;
			T000L25_A157GastoNombre = new string[] {""} ;
			T000L25_A107GastoId = new short[1] ;
			T000L4_A157GastoNombre = new string[] {""} ;
			T000L26_A157GastoNombre = new string[] {""} ;
			T000L27_A11SucursalId = new short[1] ;
			T000L27_A105GastosMesAnio = new int[1] ;
			T000L27_A106GastosMovimientosId = new short[1] ;
			T000L3_A11SucursalId = new short[1] ;
			T000L3_A105GastosMesAnio = new int[1] ;
			T000L3_A106GastosMovimientosId = new short[1] ;
			T000L3_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
			T000L3_A153GastosMovimientosMonto = new decimal[1] ;
			T000L3_A208GastosMovimientosDetalle = new string[] {""} ;
			T000L3_A107GastoId = new short[1] ;
			T000L2_A11SucursalId = new short[1] ;
			T000L2_A105GastosMesAnio = new int[1] ;
			T000L2_A106GastosMovimientosId = new short[1] ;
			T000L2_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
			T000L2_A153GastosMovimientosMonto = new decimal[1] ;
			T000L2_A208GastosMovimientosDetalle = new string[] {""} ;
			T000L2_A107GastoId = new short[1] ;
			T000L31_A157GastoNombre = new string[] {""} ;
			T000L32_A11SucursalId = new short[1] ;
			T000L32_A105GastosMesAnio = new int[1] ;
			T000L32_A106GastosMovimientosId = new short[1] ;
			Gridgastos_movimientosRow = new GXWebRow();
			subGridgastos_movimientos_Linesclass = "" ;
			ROClassString = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			i155GastosMovimientosFecha = (DateTime)(DateTime.MinValue) ;
			Gridgastos_movimientosColumn = new GXWebColumn();
			// The position of each inner array in this list is the cursor number used by execute,
			// close and getStatus. For example, position 16 holds the T000L21 buffers read by
			// Valid_Sucursalid, 17 holds T000L23 and 25 holds T000L31. Empty inner arrays belong
			// to cursors that return no columns, so inserting or removing an entry shifts every
			// later number.
			pr_default = new DataStoreProvider(context, new gastos__default(),
				new Object[][] {
					new Object[] {
					T000L2_A11SucursalId, T000L2_A105GastosMesAnio, T000L2_A106GastosMovimientosId, T000L2_A155GastosMovimientosFecha, T000L2_A153GastosMovimientosMonto, T000L2_A208GastosMovimientosDetalle, T000L2_A107GastoId
					}
					, new Object[] {
					T000L3_A11SucursalId, T000L3_A105GastosMesAnio, T000L3_A106GastosMovimientosId, T000L3_A155GastosMovimientosFecha, T000L3_A153GastosMovimientosMonto, T000L3_A208GastosMovimientosDetalle, T000L3_A107GastoId
					}
					, new Object[] {
					T000L4_A157GastoNombre
					}
					, new Object[] {
					T000L5_A105GastosMesAnio, T000L5_A152GastosMesPresupuesto, T000L5_A11SucursalId
					}
					, new Object[] {
					T000L6_A105GastosMesAnio, T000L6_A152GastosMesPresupuesto, T000L6_A11SucursalId
					}
					, new Object[] {
					T000L7_A12SucursalNombre, T000L7_A38SucursalDireccion
					}
					, new Object[] {
					T000L9_A154GastosTotal, T000L9_n154GastosTotal
					}
					, new Object[] {
					T000L11_A105GastosMesAnio, T000L11_A12SucursalNombre, T000L11_A38SucursalDireccion, T000L11_A152GastosMesPresupuesto, T000L11_A11SucursalId, T000L11_A154GastosTotal, T000L11_n154GastosTotal
					}
					, new Object[] {
					T000L12_A12SucursalNombre, T000L12_A38SucursalDireccion
					}
					, new Object[] {
					T000L14_A154GastosTotal, T000L14_n154GastosTotal
					}
					, new Object[] {
					T000L15_A11SucursalId, T000L15_A105GastosMesAnio
					}
					, new Object[] {
					T000L16_A11SucursalId, T000L16_A105GastosMesAnio
					}
					, new Object[] {
					T000L17_A11SucursalId, T000L17_A105GastosMesAnio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000L21_A12SucursalNombre, T000L21_A38SucursalDireccion
					}
					, new Object[] {
					T000L23_A154GastosTotal, T000L23_n154GastosTotal
					}
					, new Object[] {
					T000L24_A11SucursalId, T000L24_A105GastosMesAnio
					}
					, new Object[] {
					T000L25_A11SucursalId, T000L25_A105GastosMesAnio, T000L25_A106GastosMovimientosId, T000L25_A155GastosMovimientosFecha, T000L25_A153GastosMovimientosMonto, T000L25_A208GastosMovimientosDetalle, T000L25_A157GastoNombre, T000L25_A107GastoId
					}
					, new Object[] {
					T000L26_A157GastoNombre
					}
					, new Object[] {
					T000L27_A11SucursalId, T000L27_A105GastosMesAnio, T000L27_A106GastosMovimientosId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000L31_A157GastoNombre
					}
					, new Object[] {
					T000L32_A11SucursalId, T000L32_A105GastosMesAnio, T000L32_A106GastosMovimientosId
					}
				}
			);
			// These assignments run after the provider is built, so they replace the defaults set
			// above. Gx_date takes today's date from the request context.
			AV18Pgmname = "Gastos" ;
			Z155GastosMovimientosFecha = DateTime.MinValue;
			A155GastosMovimientosFecha = DateTime.MinValue;
			i155GastosMovimientosFecha = DateTime.MinValue;
			Gx_date = DateTimeUtil.Today( context);
		}

		#endregion

		#region GridServerRows

		/// <summary>
		/// Builds the grid rows that the client requests, from index nGXsfl_73_idx through
		/// nRC_GXsfl_73 inclusive, and returns them as the container's JSON. If the start index is
		/// already past the count, the loop does not run and only the container is sent.
		/// </summary>
		protected void gxnrGridgastos_movimientos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// New rows are always rendered in insert mode, and the mode is also assigned to the
			// client.
			Gx_mode = "INS" ;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Sets the control names for the current row suffix. It is called again after each
			// increment so that the next row's controls get the new suffix.
			SubsflControlProps_7337( ) ;
			while ( nGXsfl_73_idx <= nRC_GXsfl_73 )
			{
				// The page-level standalone rules run first and the row-level rules (0L37) second,
				// so row defaults can build on the page's values.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0L37( ) ;
				standaloneModal0L37( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0L37( ) ;
				nGXsfl_73_idx = (int)(nGXsfl_73_idx+1) ;
				// The suffix is the index left-padded with "0" to 4 characters, for example index
				// 7 gives "0007" and index 12 gives "0012".
				sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0") ;
				SubsflControlProps_7337( ) ;
			}
			// Once the loop ends, every row it built is sent in a single JSON response.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridgastos_movimientosContainer));
			/* End function gxnrGridgastos_movimientos_newrow */
		}

		#endregion

		#region  Web Step

		protected void init_web_controls( )
		{
		}

		#endregion

		#region Aux Functions

		/// <summary>
		/// The mode predicates compare Gx_mode with the codes INS, DLT, UPD and DSP. Rendering and
		/// validation logic choose their behavior from these results.
		/// </summary>
		protected bool IsIns( )
		{
			return StringUtil.StrCmp(Gx_mode, "INS")==0;
		}

		protected bool IsDlt( )
		{
			return StringUtil.StrCmp(Gx_mode, "DLT")==0;
		}

		protected bool IsUpd( )
		{
			return StringUtil.StrCmp(Gx_mode, "UPD")==0 ;
		}

		protected bool IsDsp( )
		{
			return StringUtil.StrCmp(Gx_mode, "DSP")==0 ;
		}

		#endregion

		#region  Data Validations

		/// <summary>
		/// Checks that SucursalId exists through cursor 16 (T000L21). Status 101 means no row was
		/// found. In that case the handler records a ForeignKeyNotFound error, sets AnyError and
		/// moves focus to the field.
		/// </summary>
		public void Valid_Sucursalid( )
		{
			/* Using cursor T000L21 */
			pr_default.execute(16, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(16) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
			}
			// The name and address are copied from buffer element 0 whether or not the lookup
			// failed, and are then sent back as outputs.
			A12SucursalNombre = T000L21_A12SucursalNombre[0] ;
			A38SucursalDireccion = T000L21_A38SucursalDireccion[0] ;
			// The cursor is closed before dynload_actions runs, so the handler does not keep it
			// open. CloseOpenCursors also closes it during cleanup.
			pr_default.close(16);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
			// The address is sent without RTrim, while the name is trimmed.
			AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
		}

		/// <summary>
		/// Derives GastosTotal for the SucursalId and GastosMesAnio pair through cursor 17
		/// (T000L23). When no row is found, the total becomes 0 and is not marked null. The value
		/// is sent formatted with 2 decimals and "." as the separator, for example 1234.5 becomes
		/// "1234.50".
		/// </summary>
		public void Valid_Gastosmesanio( )
		{
			// Clears the null flag first so that a stale flag from an earlier call cannot survive.
			// Either branch then sets it again.
			n154GastosTotal = false ;
			/* Using cursor T000L23 */
			pr_default.execute(17, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(17) != 101) )
			{
				A154GastosTotal = T000L23_A154GastosTotal[0] ;
				n154GastosTotal = T000L23_n154GastosTotal[0] ;
			}
			else
			{
				A154GastosTotal = 0 ;
				n154GastosTotal = false ;
			}
			pr_default.close(17);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrim( StringUtil.NToC( A154GastosTotal, 10, 2, ".", "")));
		}

		/// <summary>
		/// Checks that GastoId exists through cursor 25 (T000L31) and returns GastoNombre. A
		/// missing row gives a ForeignKeyNotFound error on GASTOID, and the name is still read from
		/// buffer element 0.
		/// </summary>
		public void Valid_Gastoid( )
		{
			/* Using cursor T000L31 */
			pr_default.execute(25, new Object[] {A107GastoId});
			if ( (pr_default.getStatus(25) == 101) )
			{
				GX_msglist.addItem("No existe 'Gasto'.", "ForeignKeyNotFound", 1, "GASTOID");
				AnyError = 1;
				GX_FocusControl = edtGastoId_Internalname;
			}
			A157GastoNombre = T000L31_A157GastoNombre[0] ;
			pr_default.close(25);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A157GastoNombre", StringUtil.RTrim( A157GastoNombre));
		}

		#endregion

		#region Events

		/// <summary>
		/// Returning true lets this page's events be handled through ajax requests instead of full
		/// posts.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered in two calls. The first opens the text with the handler name
		/// and its input parameters, and the second adds the output parameters and closes the
		/// brace. The two calls must stay paired and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER and REFRESH receive the mode, SucursalId and GastosMesAnio variables with the
			// pictures shown. These fields carry hsh:true, unlike the attribute fields of the
			// validation events.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV12SucursalId',fld:'vSUCURSALID',pic:'ZZZ9',hsh:true},{av:'AV8GastosMesAnio',fld:'vGASTOSMESANIO',pic:'99/9999',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV12SucursalId',fld:'vSUCURSALID',pic:'ZZZ9',hsh:true},{av:'AV8GastosMesAnio',fld:'vGASTOSMESANIO',pic:'99/9999',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The AFTER TRN event maps to the handler E120L2 and receives the mode and the
			// transaction context.
			setEventMetadata("AFTER TRN","{handler:'E120L2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
			setEventMetadata("AFTER TRN",",oparms:[]}");
			// The input and output lists of the validation events match what the handlers above
			// read and assign. For example, VALID_SUCURSALID sends SucursalId and gets back the
			// name and address.
			setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A38SucursalDireccion',fld:'SUCURSALDIRECCION',pic:''}]");
			setEventMetadata("VALID_SUCURSALID",",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A38SucursalDireccion',fld:'SUCURSALDIRECCION',pic:''}]}");
			setEventMetadata("VALID_GASTOSMESANIO","{handler:'Valid_Gastosmesanio',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A105GastosMesAnio',fld:'GASTOSMESANIO',pic:'99/9999'},{av:'A154GastosTotal',fld:'GASTOSTOTAL',pic:'$ZZ,ZZ,ZZ9.99'}]");
			setEventMetadata("VALID_GASTOSMESANIO",",oparms:[{av:'A154GastosTotal',fld:'GASTOSTOTAL',pic:'$ZZ,ZZ,ZZ9.99'}]}");
			// These validation events are registered with empty input and output lists, so no
			// field values travel with them.
			setEventMetadata("VALID_GASTOSMESPRESUPUESTO","{handler:'Valid_Gastosmespresupuesto',iparms:[]");
			setEventMetadata("VALID_GASTOSMESPRESUPUESTO",",oparms:[]}");
			setEventMetadata("VALID_GASTOSTOTAL","{handler:'Valid_Gastostotal',iparms:[]");
			setEventMetadata("VALID_GASTOSTOTAL",",oparms:[]}");
			setEventMetadata("VALID_GASTOSMOVIMIENTOSID","{handler:'Valid_Gastosmovimientosid',iparms:[]");
			setEventMetadata("VALID_GASTOSMOVIMIENTOSID",",oparms:[]}");
			setEventMetadata("VALID_GASTOSMOVIMIENTOSFECHA","{handler:'Valid_Gastosmovimientosfecha',iparms:[]");
			setEventMetadata("VALID_GASTOSMOVIMIENTOSFECHA",",oparms:[]}");
			setEventMetadata("VALID_GASTOSMOVIMIENTOSMONTO","{handler:'Valid_Gastosmovimientosmonto',iparms:[]");
			setEventMetadata("VALID_GASTOSMOVIMIENTOSMONTO",",oparms:[]}");
			setEventMetadata("VALID_GASTOID","{handler:'Valid_Gastoid',iparms:[{av:'A107GastoId',fld:'GASTOID',pic:'ZZZ9'},{av:'A157GastoNombre',fld:'GASTONOMBRE',pic:''}]");
			setEventMetadata("VALID_GASTOID",",oparms:[{av:'A157GastoNombre',fld:'GASTONOMBRE',pic:''}]}");
			// The handler Valid_Gastonombre is registered under the event name "NULL".
			setEventMetadata("NULL","{handler:'Valid_Gastonombre',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		#endregion

		#region Cleanup

		/// <summary>
		/// The output buffer is flushed before the cursors are closed. Connections are closed only
		/// when IsMain is true, so a page used from another object leaves them to that owner.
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

		#endregion

		#region Helper Functions

		/// <summary>
		/// Closes cursors 1, 25, 4, 16 and 17. Cursors 16, 17 and 25 are the ones used by the
		/// validation handlers above, and 1 and 4 map to the T000L3 and T000L6 buffers.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(25);
			pr_default.close(4);
			pr_default.close(16);
			pr_default.close(17);
		}

		#endregion
	}
}
