/*
 * Serves a web form for one branch's expenses in one month: a header keyed by branch and month,
 * with a budget, total and remaining amount, over a grid of movements. webExecute runs INITENV and
 * INITTRN, which answer the client's lookup calls at once or read the mode and keys from the URL,
 * then runs the rwdmasterpage object with this form as data area. standaloneStartup runs
 * standaloneStartupServer, which reads and checks posted fields or loads the month, then Process,
 * which dispatches the posted event. A fields hold current values, Z fields loaded ones, and O and
 * s fields running totals.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Data.SqlTypes;
using System.Web.Security;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class gastos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The A fields hold the values being worked on: the month's header and, one row at a time,
		/// the grid movement just read or loaded. Methods read and write them in place, so reading
		/// the next row replaces the previous row's values. Helpers such as gxLoad_13 take
		/// parameters with the same names, which hide these fields inside them.
		/// </summary>
		short A106GastosMovimientosId;
		short A107GastoId;
		short A11SucursalId;
		/// <summary>
		/// Any failed check sets this to 1, and later steps test it to skip work. For example,
		/// CONFIRM_0L0 only sets IsConfirmed while it is still 0, and gxdraw_Gridgastos_movimientos
		/// draws the posted rows instead of stored ones once it is set.
		/// </summary>
		short AnyError;
		short AV12SucursalId;
		short AV7RolId;
		/// <summary>
		/// At 0, standaloneModal runs its insert-time lookups of the branch and the total.
		/// CheckExtendedTable0L36 sets it to 1 before calling standaloneModal, so those lookups run
		/// only in its own code.
		/// </summary>
		short Gx_BScreen;
		short gxajaxcallmode;
		short gxcookieaux;
		short GxWebError;
		short initialized;
		/// <summary>
		/// Carries the two-step confirm between posts: at 0, a Confirm only checks the month and
		/// its rows; at 1, it goes to btn_enter. It travels in a hidden field and is read back on
		/// each post, and AfterKeyLoadScreen and AfterTrn set it back to 0.
		/// </summary>
		short IsConfirmed;
		short IsModified;
		/// <summary>
		/// Number of blank rows still to append to the grid. gxdraw_Gridgastos_movimientos sets it
		/// to 5, adds nBlankRcdUsr37, and counts it down by one per row added.
		/// </summary>
		short nBlankRcdCount37;
		short nBlankRcdUsr37;
		short nIsDirty_36;
		short nIsDirty_37;
		/// <summary>
		/// Together with nRcdExists_37 and nRcdDeleted_37, this describes the grid row in hand:
		/// edited, already stored, marked deleted. CONFIRM_0L37 picks each row's mode from these
		/// three flags and posts them back under the row's suffix.
		/// </summary>
		short nIsMod_37;
		/// <summary>
		/// gxdraw_Gridgastos_movimientos chooses where grid rows come from by this value, testing
		/// 1, 3 and 4. Process sets it to 3 after a first Confirm, so the checked rows are redrawn
		/// from the post.
		/// </summary>
		short nKeyPressed;
		short nRcdDeleted_37;
		short nRcdExists_37;
		/// <summary>
		/// Set to 1 when the last lookup of the header key found a row, 0 when it didn't;
		/// RcdFound37 does the same for a movement.
		/// </summary>
		short RcdFound36;
		short RcdFound37;
		/// <summary>
		/// These grid display options are sent to the client as grid properties by
		/// StartGridControl73.
		/// </summary>
		short subGridgastos_movimientos_Allowcollapsing;
		short subGridgastos_movimientos_Allowhovering;
		short subGridgastos_movimientos_Allowselection;
		short subGridgastos_movimientos_Backcolorstyle;
		short subGridgastos_movimientos_Backstyle;
		short subGridgastos_movimientos_Collapsed;
		/// <summary>
		/// The Z fields hold values as last loaded from storage. The header's are posted as hidden
		/// fields, and each row's go under ZT_ names, so a later request can compare them with what
		/// the user typed.
		/// </summary>
		short Z106GastosMovimientosId;
		short Z107GastoId;
		short Z11SucursalId;
		/// <summary>
		/// The month key is a plain int. The form shows it with the 99/9999 picture and checks a
		/// posted value against the range 0 to 999999.
		/// </summary>
		int A105GastosMesAnio;
		int AV8GastosMesAnio;
		int bttBtn_cancel_Visible;
		int bttBtn_delete_Enabled;
		int bttBtn_delete_Visible;
		int bttBtn_enter_Enabled;
		int bttBtn_enter_Visible;
		int bttBtn_first_Visible;
		int bttBtn_last_Visible;
		int bttBtn_next_Visible;
		int bttBtn_previous_Visible;
		int bttBtn_select_Visible;
		int defedtGastosMovimientosId_Enabled;
		int edtGastoId_Enabled;
		int edtGastoNombre_Enabled;
		int edtGastosMesAnio_Enabled;
		int edtGastosMesPresupuesto_Enabled;
		int edtGastosMovimientosDetalle_Enabled;
		int edtGastosMovimientosFecha_Enabled;
		int edtGastosMovimientosId_Enabled;
		int edtGastosMovimientosMonto_Enabled;
		int edtGastosRestante_Enabled;
		int edtGastosTotal_Enabled;
		int edtSucursalDireccion_Enabled;
		int edtSucursalId_Enabled;
		int edtSucursalNombre_Enabled;
		/// <summary>
		/// Set to 1 once the first blank row has taken the focus, so only one row does, and only
		/// when nKeyPressed is 4.
		/// </summary>
		int fRowAdded;
		int idxLst;
		int imgprompt_107_Visible;
		int imgprompt_11_Visible;
		/// <summary>
		/// The number of grid rows the client posted. Read from the hidden field that
		/// SendCloseFormHiddens writes, it bounds every loop over posted rows.
		/// </summary>
		int nRC_GXsfl_73;
		int subGridgastos_movimientos_Allbackcolor;
		int subGridgastos_movimientos_Backcolor;
		int subGridgastos_movimientos_Hoveringcolor;
		int subGridgastos_movimientos_Selectedindex;
		int subGridgastos_movimientos_Selectioncolor;
		/// <summary>
		/// Set when a save or delete has finished. AfterTrn shows the end message and runs the
		/// After Trn event only while it is 1, then clears it.
		/// </summary>
		int trnEnded;
		int Z105GastosMesAnio;
		decimal A152GastosMesPresupuesto;
		decimal A153GastosMovimientosMonto;
		decimal A154GastosTotal;
		decimal A156GastosRestante;
		/// <summary>
		/// Keeps the header total while the grid is drawn. Each row's setup may change
		/// A154GastosTotal, so the value is copied here first and put back after the rows.
		/// </summary>
		decimal B154GastosTotal;
		/// <summary>
		/// O153, O154 and O156 hold the previous amount, total and remaining amount. Each row's
		/// check totals on top of them, and O154 and O156 are posted as hidden fields so this
		/// baseline reaches the next request.
		/// </summary>
		decimal O153GastosMovimientosMonto;
		decimal O154GastosTotal;
		decimal O156GastosRestante;
		/// <summary>
		/// The baseline total and remaining amount as they were before CONFIRM_0L37 started. The
		/// loop advances the O fields row by row, and these copies put them back at the end.
		/// </summary>
		decimal s154GastosTotal;
		decimal s156GastosRestante;
		decimal Z152GastosMesPresupuesto;
		decimal Z153GastosMovimientosMonto;
		decimal Z154GastosTotal;
		string A12SucursalNombre;
		string A157GastoNombre;
		string A208GastosMovimientosDetalle;
		string A38SucursalDireccion;
		/// <summary>
		/// Program name, set to "Gastos" by standaloneModal, OnLoadActions0L36 and
		/// CheckExtendedTable0L36. The Start event passes it to the permission check and to the
		/// not-authorized page, and it is posted as vPGMNAME.
		/// </summary>
		string AV18Pgmname;
		string bodyStyle;
		string bttBtn_cancel_Internalname;
		string bttBtn_cancel_Jsonclick;
		string bttBtn_delete_Internalname;
		string bttBtn_delete_Jsonclick;
		string bttBtn_enter_Internalname;
		string bttBtn_enter_Jsonclick;
		string bttBtn_first_Internalname;
		string bttBtn_first_Jsonclick;
		string bttBtn_last_Internalname;
		string bttBtn_last_Jsonclick;
		string bttBtn_next_Internalname;
		string bttBtn_next_Jsonclick;
		string bttBtn_previous_Internalname;
		string bttBtn_previous_Jsonclick;
		string bttBtn_select_Internalname;
		string bttBtn_select_Jsonclick;
		string ClassString;
		string divFormcontainer_Internalname;
		string divMaintable_Internalname;
		string divMovimientostable_Internalname;
		string divTitlecontainer_Internalname;
		string divToolbarcell_Internalname;
		string edtGastoId_Internalname;
		string edtGastoId_Jsonclick;
		string edtGastoNombre_Internalname;
		string edtGastoNombre_Jsonclick;
		string edtGastosMesAnio_Internalname;
		string edtGastosMesPresupuesto_Internalname;
		string edtGastosMovimientosDetalle_Internalname;
		string edtGastosMovimientosDetalle_Jsonclick;
		string edtGastosMovimientosFecha_Internalname;
		string edtGastosMovimientosFecha_Jsonclick;
		string edtGastosMovimientosId_Internalname;
		string edtGastosMovimientosId_Jsonclick;
		string edtGastosMovimientosMonto_Internalname;
		string edtGastosMovimientosMonto_Jsonclick;
		string edtGastosRestante_Internalname;
		string edtGastosTotal_Internalname;
		string edtSucursalDireccion_Internalname;
		string edtSucursalId_Internalname;
		string edtSucursalNombre_Internalname;
		/// <summary>
		/// Message text and code that AfterTrn shows once a save or delete ends. AfterTrn empties
		/// the text every time it runs, so a message is shown at most once.
		/// </summary>
		string endTrnMsgCod;
		string endTrnMsgTxt;
		string EvtGridId;
		string EvtRowId;
		string FormProcess;
		string GX_FocusControl;
		/// <summary>
		/// The form's mode: INS, UPD, DLT or DSP. Row checks switch it per row, so callers save it
		/// in sMode36 or sMode37 and restore it afterwards.
		/// </summary>
		string Gx_mode;
		string GXCCtl;
		string gxfirstwebparm;
		string gxfirstwebparm_bkp;
		/// <summary>
		/// The decrypted value of the GX_SESSION_ID cookie. It serves as the key for the hash that
		/// signs the mode in the hidden hsh field.
		/// </summary>
		string GXKey;
		/// <summary>
		/// The mode hash that the client posts back. standaloneStartupServer compares it with a
		/// hash rebuilt from the posted mode.
		/// </summary>
		string hsh;
		string imgprompt_107_Internalname;
		string imgprompt_107_Link;
		string imgprompt_11_Internalname;
		string imgprompt_11_Link;
		string lblTitle_Internalname;
		string lblTitle_Jsonclick;
		string lblTitlemovimientos_Internalname;
		string lblTitlemovimientos_Jsonclick;
		string PreviousCaption;
		string PreviousTooltip;
		string ROClassString;
		string scmdbuf;
		string sDynURL;
		string sEvt;
		string sEvtType;
		string sImgUrl;
		/// <summary>
		/// Hold Gx_mode while a header or row step runs under another mode, so the caller's mode
		/// can be put back.
		/// </summary>
		string sMode36;
		string sMode37;
		string sPrefix;
		string sStyleString;
		string StyleString;
		string subGridgastos_movimientos_Class;
		string subGridgastos_movimientos_Header;
		string subGridgastos_movimientos_Internalname;
		string subGridgastos_movimientos_Linesclass;
		string TempTags;
		string wcpOGx_mode;
		string Z12SucursalNombre;
		string Z157GastoNombre;
		string Z208GastosMovimientosDetalle;
		string Z38SucursalDireccion;
		DateTime A155GastosMovimientosFecha;
		/// <summary>
		/// Today's date, set in standaloneNotModal. InitializeNonKey0L37 uses it as the date of a
		/// new movement.
		/// </summary>
		DateTime Gx_date;
		DateTime i155GastosMovimientosFecha;
		DateTime Z155GastosMovimientosFecha;
		bool entryPointCalled;
		/// <summary>
		/// Null flag for the total as read from a cursor. Most assignments of a computed total set
		/// it to false.
		/// </summary>
		bool n154GastosTotal;
		bool returnInSub;
		bool toggleJsOutput;
		bool wbErr;
		GXWebForm Form;
		/// <summary>
		/// Session used by the Start event to read the TrnContext value.
		/// </summary>
		IGxSession AV15WebSession;
		/// <summary>
		/// Context read from the session at Start. Its Callerondelete flag decides whether E120L2
		/// sends the user to the list page after a delete. It is also posted with a signed token.
		/// </summary>
		SdtTransactionContext AV13TrnContext;
		/// <summary>
		/// Values the mode hash is built from. send_integrity_footer_hashes fills it to sign the
		/// page, and standaloneStartupServer refills it the same way to check a post.
		/// </summary>
		GXProperties forbiddenHiddens;
		/// <summary>
		/// Grid container, current row and current column used to describe the movements grid to
		/// the client.
		/// </summary>
		GXWebGrid Gridgastos_movimientosContainer;
		GXWebRow Gridgastos_movimientosRow;
		GXWebColumn Gridgastos_movimientosColumn;
		/// <summary>
		/// Cursor provider. execute(n) runs cursor n, and its result row lands at index 0 of the
		/// T000L arrays named for that cursor; getStatus(n) returns 101 when no row was found.
		/// </summary>
		IDataStoreProvider pr_default;
		IGxDataStore dsDefault;
		/// <summary>
		/// Result buffers for the cursors. The part before the underscore names the cursor, the
		/// rest the column, and each method reads element 0 after execute.
		/// </summary>
		string[] T000L7_A12SucursalNombre ;
		string[] T000L7_A38SucursalDireccion ;
		decimal[] T000L9_A154GastosTotal ;
		bool[] T000L9_n154GastosTotal ;
		int[] T000L11_A105GastosMesAnio ;
		string[] T000L11_A12SucursalNombre ;
		string[] T000L11_A38SucursalDireccion ;
		decimal[] T000L11_A152GastosMesPresupuesto ;
		short[] T000L11_A11SucursalId ;
		decimal[] T000L11_A154GastosTotal ;
		bool[] T000L11_n154GastosTotal ;
		string[] T000L12_A12SucursalNombre ;
		string[] T000L12_A38SucursalDireccion ;
		decimal[] T000L14_A154GastosTotal ;
		bool[] T000L14_n154GastosTotal ;
		short[] T000L15_A11SucursalId ;
		int[] T000L15_A105GastosMesAnio ;
		int[] T000L6_A105GastosMesAnio ;
		decimal[] T000L6_A152GastosMesPresupuesto ;
		short[] T000L6_A11SucursalId ;
		short[] T000L16_A11SucursalId ;
		int[] T000L16_A105GastosMesAnio ;
		short[] T000L17_A11SucursalId ;
		int[] T000L17_A105GastosMesAnio ;
		int[] T000L5_A105GastosMesAnio ;
		decimal[] T000L5_A152GastosMesPresupuesto ;
		short[] T000L5_A11SucursalId ;
		string[] T000L21_A12SucursalNombre ;
		string[] T000L21_A38SucursalDireccion ;
		decimal[] T000L23_A154GastosTotal ;
		bool[] T000L23_n154GastosTotal ;
		short[] T000L24_A11SucursalId ;
		int[] T000L24_A105GastosMesAnio ;
		short[] T000L25_A11SucursalId ;
		int[] T000L25_A105GastosMesAnio ;
		short[] T000L25_A106GastosMovimientosId ;
		DateTime[] T000L25_A155GastosMovimientosFecha ;
		decimal[] T000L25_A153GastosMovimientosMonto ;
		string[] T000L25_A208GastosMovimientosDetalle ;
		string[] T000L25_A157GastoNombre ;
		short[] T000L25_A107GastoId ;
		string[] T000L4_A157GastoNombre ;
		string[] T000L26_A157GastoNombre ;
		short[] T000L27_A11SucursalId ;
		int[] T000L27_A105GastosMesAnio ;
		short[] T000L27_A106GastosMovimientosId ;
		short[] T000L3_A11SucursalId ;
		int[] T000L3_A105GastosMesAnio ;
		short[] T000L3_A106GastosMovimientosId ;
		DateTime[] T000L3_A155GastosMovimientosFecha ;
		decimal[] T000L3_A153GastosMovimientosMonto ;
		string[] T000L3_A208GastosMovimientosDetalle ;
		short[] T000L3_A107GastoId ;
		short[] T000L2_A11SucursalId ;
		int[] T000L2_A105GastosMesAnio ;
		short[] T000L2_A106GastosMovimientosId ;
		DateTime[] T000L2_A155GastosMovimientosFecha ;
		decimal[] T000L2_A153GastosMovimientosMonto ;
		string[] T000L2_A208GastosMovimientosDetalle ;
		short[] T000L2_A107GastoId ;
		string[] T000L31_A157GastoNombre ;
		short[] T000L32_A11SucursalId ;
		int[] T000L32_A105GastosMesAnio ;
		short[] T000L32_A106GastosMovimientosId ;
		/// <summary>
		/// The 1-based number of the current grid row. sGXsfl_73_idx holds the same number padded
		/// to four digits, so row 7 is "0007", and posted row fields are named with that suffix.
		/// </summary>
		private int nGXsfl_73_idx=1 ;
		private string sGXsfl_73_idx="0001" ;
		private string sGXsfl_73_fel_idx="0001" ;
		/// <summary>
		/// True while gxdraw_Gridgastos_movimientos redraws rows from the post.
		/// init_level_properties37 passes its negation to AssignProp.
		/// </summary>
		private bool bGXsfl_73_Refreshing=false ;

		/// <summary>
		/// Stops at once when an earlier step has already marked the request as failed.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// The request's entry: the client's lookups (the branch, the month's total, the expense kind,
		/// a new grid row) answer at once; a page request takes the mode, branch and month from the
		/// URL.
		/// </summary>
		protected void INITTRN( )
		{
			// Properties are reset first, since every branch below either answers a call or reads
			// parameters on top of them.
			initialize_properties( ) ;
			entryPointCalled = false;
			// The first URL parameter is either a command for a client call or the page mode. A
			// copy is kept because decryption replaces it, and the plain page path at the end
			// restores it.
			gxfirstwebparm = GetFirstPar( "Mode");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// For SPA requests, JS output is turned off during setup and turned back on below only
			// if it was on before, as recorded in toggleJsOutput.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// A call that fails this check sets GxWebError, which makes webExecute skip
				// rendering.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
			{
				// The branch id is parsed with "." as the decimal point and rounded to 18 places,
				// so the cast to short drops any fraction: a posted 12.9 becomes 12.
				A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Answers the branch lookup with the name and address, then ends the request.
				gxLoad_13( A11SucursalId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
			{
				A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				A105GastosMesAnio = (int)(Math.Round(NumberUtil.Val( GetPar( "GastosMesAnio"), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Answers with the stored total for the branch and month, then ends the request.
				gxLoad_14( A11SucursalId, A105GastosMesAnio) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
			{
				// The expense kind id is read for gxLoad_16, which answers the lookup. Unlike the
				// branch and month, it is not assigned back to the client.
				A107GastoId = (short)(Math.Round(NumberUtil.Val( GetPar( "GastoId"), "."), 18, MidpointRounding.ToEven));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_16( A107GastoId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// An event call goes on to the normal page path, with the real mode read again
				// from the first parameter.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "Mode");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "Mode");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridgastos_movimientos") == 0 )
			{
				// A new-row request reads its own parameters and adds a row without going through
				// the rest of the setup.
				gxnrGridgastos_movimientos_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				// A plain page request: the original, undecrypted first parameter becomes the mode
				// again below.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a page request, not an entry-point or Ajax call, takes the mode, branch and
			// month from the URL. The viewer mode skips the keys.
			if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
			{
				Gx_mode = gxfirstwebparm;
				AssignAttri("", false, "Gx_mode", Gx_mode);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer")  != 0 )
				{
					AV12SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV12SucursalId", StringUtil.LTrimStr( (decimal)(AV12SucursalId), 4, 0));
					// A signed token of the branch, formatted as ZZZ9, is written next to the
					// value. The month gets the same treatment using its 99/9999 picture.
					GxWebStd.gx_hidden_field( context, "gxhash_vSUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12SucursalId), "ZZZ9"), context));
					AV8GastosMesAnio = (int)(Math.Round(NumberUtil.Val( GetPar( "GastosMesAnio"), "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV8GastosMesAnio", StringUtil.LTrimStr( (decimal)(AV8GastosMesAnio), 6, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vGASTOSMESANIO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8GastosMesAnio), "99/9999"), context));
				}
			}
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// When the session cookie is missing, it is created from the encryption key encrypted
			// with the server key. GXKey is then always the decrypted cookie, which serves as the
			// key for signing and checking the hidden mode hash.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			if ( ! context.isSpaRequest( ) )
			{
				// Only full pages, not SPA fragments, get the description meta tag.
				Form.Meta.addItem("description", "Gastos", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				// A full page load puts the focus on the branch id field first.
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Carmine", false);
			if ( ! context.IsLocalStorageSupported( ) )
			{
				// Without local storage, the current URL is pushed so that a return can find this
				// page.
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the row count, the next row number, its padded form and the mode from the request.
		/// It then checks the call and adds one new grid row.
		/// </summary>
		protected void gxnrGridgastos_movimientos_newrow_invoke( )
		{
			nRC_GXsfl_73 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_73"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_73_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_73_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_73_idx = GetPar( "sGXsfl_73_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridgastos_movimientos_newrow( ) ;
		}

		/// <summary>
		/// Standalone instance: creates its own context, loads the data stores, and marks itself as
		/// the main object.
		/// </summary>
		public gastos( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Instance run inside a caller's context; it shares that context and is not the main
		/// object.
		/// </summary>
		public gastos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry from code. It sets the mode, branch and month that a URL would otherwise give,
		/// then runs the page.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
		                     short aP1_SucursalId ,
		                     int aP2_GastosMesAnio )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV12SucursalId = aP1_SucursalId;
			this.AV8GastosMesAnio = aP2_GastosMesAnio;
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Setup runs once per instance. The master page is loaded only when no error occurred and
		/// this is not an Ajax call. An Ajax request is answered with the JSON response, or, if a
		/// redirect is pending, with headers and the redirect commands.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Cleanup runs whatever path the request took.
			cleanup();
		}

		/// <summary>
		/// Nothing is drawn while a redirect is pending. Button states and messages are set before
		/// the controls because DrawControls reads them.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
			}
		}

		/// <summary>
		/// The form: the title, the branch and month with the budget, the month's total and what
		/// remains of the budget, the grid of movements, and the buttons.
		/// </summary>
		protected void DrawControls( )
		{
			GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
			GxWebStd.gx_div_start( context, divTitlecontainer_Internalname, 1, "TableTop");
			GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "Gastos", 1, "Title");
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divToolbarcell_Internalname, 1, "ToolbarCell");
			GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "FIRST", bttBtn_first_Visible, 1, "BtnFirst");
			GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "PREVIOUS", bttBtn_previous_Visible, 1, "BtnPrevious");
			GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "NEXT", bttBtn_next_Visible, 1, "BtnNext");
			GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "LAST", bttBtn_last_Visible, 1, "BtnLast");
			GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", "SELECT", bttBtn_select_Visible, 1, "BtnSelect");
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divFormcontainer_Internalname, 1, "FormContainer");
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtSucursalId_Internalname, "Sucursal Id", "Label");
			// Each edit gets the raw number, without thousands separator, and the same number
			// formatted with its picture and left-trimmed.
			GxWebStd.gx_single_line_edit( context, edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")), 1, edtSucursalId_Enabled, "text", 4);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtSucursalNombre_Internalname, "Sucursal Nombre", "Label");
			GxWebStd.gx_single_line_edit( context, edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre), "", 1, edtSucursalNombre_Enabled, "text", 200);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtSucursalDireccion_Internalname, "Sucursal Direccion", "Label");
			GxWebStd.gx_single_line_edit( context, edtSucursalDireccion_Internalname, A38SucursalDireccion, "", 1, edtSucursalDireccion_Enabled, "text", 0);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtGastosMesAnio_Internalname, "Gastos Mes Anio", "Label");
			// The month is shown with the 99/9999 picture, for example 52024 as 05/2024, and its
			// edit allows 7 characters to fit the slash.
			GxWebStd.gx_single_line_edit( context, edtGastosMesAnio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A105GastosMesAnio), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A105GastosMesAnio), "99/9999")), 1, edtGastosMesAnio_Enabled, "text", 7);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtGastosMesPresupuesto_Internalname, "Gastos Mes Presupuesto", "Label");
			GxWebStd.gx_single_line_edit( context, edtGastosMesPresupuesto_Internalname, StringUtil.LTrim( StringUtil.NToC( A152GastosMesPresupuesto, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A152GastosMesPresupuesto, "$ZZ,ZZ,ZZ9.99")), 1, edtGastosMesPresupuesto_Enabled, "text", 13);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtGastosTotal_Internalname, "Gastos Total", "Label");
			GxWebStd.gx_single_line_edit( context, edtGastosTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A154GastosTotal, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A154GastosTotal, "$ZZ,ZZ,ZZ9.99")), 1, edtGastosTotal_Enabled, "text", 13);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtGastosRestante_Internalname, "Gastos Restante", "Label");
			GxWebStd.gx_single_line_edit( context, edtGastosRestante_Internalname, StringUtil.LTrim( StringUtil.NToC( A156GastosRestante, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A156GastosRestante, "$ZZ,ZZ,ZZ9.99")), 1, edtGastosRestante_Enabled, "text", 13);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divMovimientostable_Internalname, 1, "Table");
			GxWebStd.gx_label_ctrl( context, lblTitlemovimientos_Internalname, "Movimientos", 1, "SubTitle");
			// Seven column titles, including an empty one for the column without a value that
			// StartGridControl73 adds between the expense id and its name.
			Gridgastos_movimientosContainer.SetColumnTitles("Movimientos Id", "Fecha", "Monto", "Detalle", "Gasto Id", "", "Gasto Nombre");
			gxdraw_Gridgastos_movimientos( ) ;
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_end( context);
			// Confirm and Delete take their enabled state from fields set by standaloneModal and
			// standaloneNotModal. Cancel is always enabled.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "ENTER", bttBtn_enter_Visible, bttBtn_enter_Enabled, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "CANCEL", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "DELETE", bttBtn_delete_Visible, bttBtn_delete_Enabled, "BtnDelete");
			GxWebStd.gx_div_end( context);
		}

		/// <summary>
		/// The grid of movements: the month's stored rows when the page loads, the posted rows when
		/// it is drawn again after a check or an error, and five blank rows to add new ones unless
		/// the page only shows or deletes.
		/// </summary>
		protected void gxdraw_Gridgastos_movimientos( )
		{
			/*  Sending data for grid Gridgastos_movimientos */
			StartGridControl73( ) ;
			nGXsfl_73_idx = 0;
			// Key 1 with no errors reloads the stored rows. In insert mode there are none, so only
			// blank rows follow.
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				nBlankRcdCount37 = 5;
				if ( ! ( IsIns( )) )
				{
					nRcdExists_37 = 1;
					ScanStart0L37( ) ;
					while ( RcdFound37 != 0 )
					{
						init_level_properties37( ) ;
						getByPrimaryKey0L37( ) ;
						AddRow0L37( ) ;
						ScanNext0L37( ) ;
					}
					ScanEnd0L37( ) ;
					nBlankRcdCount37 = 5;
				}
			}
			else
			{
				// After a confirm (3), key 4, or key 1 with errors, the rows are redrawn from the
				// posted form instead of from storage, so whatever the user typed is shown again.
				if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
				{
					// The header total is kept in B154 while the rows are redrawn and put back
					// afterwards.
					B154GastosTotal = A154GastosTotal;
					n154GastosTotal = false;
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
					standaloneNotModal0L37( ) ;
					standaloneModal0L37( ) ;
					sMode37 = Gx_mode ;
					while ( nGXsfl_73_idx < nRC_GXsfl_73 )
					{
						bGXsfl_73_Refreshing = true;
						ReadRow0L37( ) ;
						// A posted row that isn't stored yet is redrawn under INS, so its
						// insert-time settings apply. The mode saved in sMode37 is restored after
						// the loop.
						if ( ( nRcdExists_37 == 0 ) && ! IsIns( ) )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							standaloneModal0L37( ) ;
						}
						SendRow0L37( ) ;
						bGXsfl_73_Refreshing = false;
					}
					Gx_mode = sMode37 ;
					AssignAttri("", false, "Gx_mode", Gx_mode);
					A154GastosTotal = B154GastosTotal;
					n154GastosTotal = false;
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				else
				{
					/* Get or get-alike for non selected rows */
					nBlankRcdCount37 = 5;
					// Any other key loads the stored rows with full per-row setup; every row is
					// flagged as existing.
					nRcdExists_37 = 1;
					if ( ! ( IsIns( )) )
					{
						ScanStart0L37( ) ;
						while ( RcdFound37 != 0 )
						{
							// Row numbers are padded to four digits, so the third row gets the
							// suffix "0003".
							sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx+1), 4, 0), 4, "0");
							SubsflControlProps_7337( ) ;
							init_level_properties37( ) ;
							standaloneNotModal0L37( ) ;
							getByPrimaryKey0L37( ) ;
							standaloneModal0L37( ) ;
							AddRow0L37( ) ;
							ScanNext0L37( ) ;
						}
						ScanEnd0L37( ) ;
					}
				}
			}
			// Blank rows for new movements are added unless the page only displays or deletes.
			// Each is set up under INS with id 0 and today's date.
			if ( ( ! ( IsDsp( ) ) ) && ( ! ( IsDlt( ) ) ) )
			{
				sMode37 = Gx_mode ;
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx+1), 4, 0), 4, "0");
				SubsflControlProps_7337( ) ;
				InitAll0L37( ) ;
				init_level_properties37( ) ;
				B154GastosTotal = A154GastosTotal;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				// Blank rows start with no stored record, no edit and no delete mark, so
				// CONFIRM_0L37 skips them until the user edits one.
				nRcdExists_37 = 0;
				nIsMod_37 = 0;
				nRcdDeleted_37 = 0;
				// With nBlankRcdUsr37 at 0, this stays 5, so five blank rows are added.
				nBlankRcdCount37 = (short)(nBlankRcdUsr37+nBlankRcdCount37);
				fRowAdded = 0;
				while ( nBlankRcdCount37 > 0 )
				{
					standaloneNotModal0L37( ) ;
					standaloneModal0L37( ) ;
					AddRow0L37( ) ;
					// For key 4, the first blank row gets the focus on its movement id.
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtGastosMovimientosId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount37 = (short)(nBlankRcdCount37-1);
				}
				Gx_mode = sMode37 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// The header total is put back from B154, undoing any change made by the blank
				// rows' setup.
				A154GastosTotal = B154GastosTotal;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			sStyleString = "";
			context.WriteHtmlText( "<div id=\""+"Gridgastos_movimientosContainerDiv"+"\" "+sStyleString+"></div>") ;
			context.httpAjaxContext.ajax_rsp_assign_grid("_Gridgastos_movimientos", (Object)(Gridgastos_movimientosContainer), subGridgastos_movimientos_Internalname);
			// A full page load sends the grid's data in a hidden field. An Ajax or SPA request
			// sends only the values field as a hidden field, while a full page writes that field
			// as a raw input.
			if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridgastos_movimientosContainerData", Gridgastos_movimientosContainer.ToJavascriptSource());
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridgastos_movimientosContainerDataV", Gridgastos_movimientosContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridgastos_movimientosContainerDataV"+"\" value='"+Gridgastos_movimientosContainer.GridValuesHidden()+"'/>") ;
			}
		}

		/// <summary>
		/// Describes the grid and its columns for the client, each column taking its value from the
		/// current A fields and its enabled flag from the edt fields. The column without a value
		/// sits in the same position as the empty title set in DrawControls.
		/// </summary>
		protected void StartGridControl73( )
		{
			Gridgastos_movimientosContainer.AddObjectProperty("GridName", "Gridgastos_movimientos");
			Gridgastos_movimientosContainer.AddObjectProperty("Header", subGridgastos_movimientos_Header);
			Gridgastos_movimientosContainer.AddObjectProperty("Class", "Grid");
			Gridgastos_movimientosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Backcolorstyle), 1, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("CmpContext", "");
			Gridgastos_movimientosContainer.AddObjectProperty("InMasterPage", "false");
			Gridgastos_movimientosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridgastos_movimientosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A106GastosMovimientosId), 4, 0, ".", ""))));
			Gridgastos_movimientosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosId_Enabled), 5, 0, ".", "")));
			Gridgastos_movimientosContainer.AddColumnProperties(Gridgastos_movimientosColumn);
			Gridgastos_movimientosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridgastos_movimientosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A155GastosMovimientosFecha, "99/99/99")));
			Gridgastos_movimientosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosFecha_Enabled), 5, 0, ".", "")));
			Gridgastos_movimientosContainer.AddColumnProperties(Gridgastos_movimientosColumn);
			Gridgastos_movimientosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridgastos_movimientosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A153GastosMovimientosMonto, 13, 2, ".", ""))));
			Gridgastos_movimientosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosMonto_Enabled), 5, 0, ".", "")));
			Gridgastos_movimientosContainer.AddColumnProperties(Gridgastos_movimientosColumn);
			Gridgastos_movimientosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridgastos_movimientosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A208GastosMovimientosDetalle));
			Gridgastos_movimientosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosDetalle_Enabled), 5, 0, ".", "")));
			Gridgastos_movimientosContainer.AddColumnProperties(Gridgastos_movimientosColumn);
			Gridgastos_movimientosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridgastos_movimientosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A107GastoId), 4, 0, ".", ""))));
			Gridgastos_movimientosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoId_Enabled), 5, 0, ".", "")));
			Gridgastos_movimientosContainer.AddColumnProperties(Gridgastos_movimientosColumn);
			Gridgastos_movimientosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridgastos_movimientosContainer.AddColumnProperties(Gridgastos_movimientosColumn);
			Gridgastos_movimientosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridgastos_movimientosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A157GastoNombre)));
			Gridgastos_movimientosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoNombre_Enabled), 5, 0, ".", "")));
			Gridgastos_movimientosContainer.AddColumnProperties(Gridgastos_movimientosColumn);
			Gridgastos_movimientosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Selectedindex), 4, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Allowselection), 1, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Selectioncolor), 9, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Allowhovering), 1, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Hoveringcolor), 9, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Allowcollapsing), 1, 0, ".", "")));
			Gridgastos_movimientosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridgastos_movimientos_Collapsed), 1, 0, ".", "")));
		}

		/// <summary>
		/// Resets the movement id cell to its default enabled state before each row. While rows are
		/// being redrawn, the last argument to AssignProp is false.
		/// </summary>
		protected void init_level_properties37( )
		{
			edtGastosMovimientosId_Enabled = defedtGastosMovimientosId_Enabled;
			AssignProp("", false, edtGastosMovimientosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMovimientosId_Enabled), 5, 0), !bGXsfl_73_Refreshing);
		}

		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Full-Ajax path: the whole cycle in one call, from setup through startup and drawing to
		/// the hidden fields a closing form would send.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV();
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Order matters: startup reads the posted values and the mode before the button states are
		/// set, and Process dispatches the event last.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process();
		}

		/// <summary>
		/// The start of every request: the Start event, then, on a post, the values that the form
		/// sent back, checked against the hash that the page signed them with; on a first visit,
		/// the month of the branch and month in the URL, unless the page opens to insert one, as it
		/// does when it is given no mode (the menu's link).
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// An empty mode, as given by a link without one, means insert.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			/* Execute user event: Start */
			E110L2 ();
			assign_properties_default( ) ;
			// If the Start event redirected, for example to the not-authorized page, nothing else
			// is read or loaded.
			if ( context.WillRedirect( ) )
			{
				return  ;
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				Z11SucursalId = (short)(context.localUtil.CToN( cgiGet( "Z11SucursalId"), ",", "."));
				// The saved keys, budget and running totals come back from hidden fields written
				// by SendCloseFormHiddens.
				Z105GastosMesAnio = (int)(context.localUtil.CToN( cgiGet( "Z105GastosMesAnio"), ",", "."));
				Z152GastosMesPresupuesto = context.localUtil.CToN( cgiGet( "Z152GastosMesPresupuesto"), ",", ".");
				O154GastosTotal = context.localUtil.CToN( cgiGet( "O154GastosTotal"), ",", ".");
				O156GastosRestante = context.localUtil.CToN( cgiGet( "O156GastosRestante"), ",", ".");
				// The confirm state and row count come back from the post, so the two-step Confirm
				// and the row loops continue from the previous response.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				nRC_GXsfl_73 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_73"), ",", "."));
				/* Read variables values. */
				if ( ( ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					// A branch id outside 0 to 9999 is reported and replaced by 0 instead of being
					// cast: 12345 gives the bad-number message, and the key becomes 0.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SUCURSALID");
					AnyError = 1;
					GX_FocusControl = edtSucursalId_Internalname;
					wbErr = true;
					A11SucursalId = 0;
				}
				else
				{
					A11SucursalId = (short)(context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", "."));
				}
				// Name and address are read back as posted; CheckExtendedTable0L36 later takes
				// them again from storage.
				A12SucursalNombre = cgiGet( edtSucursalNombre_Internalname);
				A38SucursalDireccion = cgiGet( edtSucursalDireccion_Internalname);
				// The month is checked against 0 to 999999, its six-digit range.
				if ( ( ( context.localUtil.CToN( cgiGet( edtGastosMesAnio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtGastosMesAnio_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "GASTOSMESANIO");
					AnyError = 1;
					GX_FocusControl = edtGastosMesAnio_Internalname;
					wbErr = true;
					A105GastosMesAnio = 0;
				}
				else
				{
					A105GastosMesAnio = (int)(context.localUtil.CToN( cgiGet( edtGastosMesAnio_Internalname), ",", "."));
				}
				// The budget is limited to 0 through 9999999.99. For example, 10000000 is reported
				// and set to 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtGastosMesPresupuesto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtGastosMesPresupuesto_Internalname), ",", ".") > 9999999.99m ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "GASTOSMESPRESUPUESTO");
					AnyError = 1;
					GX_FocusControl = edtGastosMesPresupuesto_Internalname;
					wbErr = true;
					A152GastosMesPresupuesto = 0;
				}
				else
				{
					A152GastosMesPresupuesto = context.localUtil.CToN( cgiGet( edtGastosMesPresupuesto_Internalname), ",", ".");
				}
				// Total and remaining amount are disabled fields and are read back without a range
				// check. CheckExtendedTable0L36 reads the total again and recomputes the remaining
				// amount.
				A154GastosTotal = context.localUtil.CToN( cgiGet( edtGastosTotal_Internalname), ",", ".");
				n154GastosTotal = false;
				A156GastosRestante = context.localUtil.CToN( cgiGet( edtGastosRestante_Internalname), ",", ".");
				/* Check the hidden values that the page signed. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The hash covers a fixed salt and the mode, uppercased with the @! picture. If
				// the posted hash doesn't match the one built here, the request ends with status
				// 403 and nothing more is read.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshGastos");
				forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
				hsh = cgiGet( "hsh");
				if ( StringUtil.StrCmp(GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey), hsh) != 0 )
				{
					GXUtil.WriteLog("gastos:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.GX_webresponse.StatusCode = 403;
					AnyError = 1;
					return  ;
				}
				standaloneNotModal( ) ;
			}
			else
			{
				// A first visit applies the URL parameters and mode settings. Outside insert mode,
				// it then loads the month and reports when the key isn't found.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( ! IsIns( ) )
				{
					getByPrimaryKey( ) ;
					if ( RcdFound36 != 1 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "SUCURSALID");
						AnyError = 1;
						GX_FocusControl = edtSucursalId_Internalname;
					}
				}
			}
		}

		/// <summary>
		/// The event of a posted form. The first Confirm checks the month and its movements; the
		/// next one saves. Cancel goes back to the calling page, and LSCR loads the month of the
		/// keys typed.
		/// </summary>
		protected void Process( )
		{
			if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) )
			{
				// The client puts the event name and the grid and row it came from in the hidden
				// fields written by RenderHtmlOpenForm.
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
				{
					context.wbHandled = 1;
					// A first Confirm only checks, and nKeyPressed 3 makes the grid redraw the
					// posted rows. A Confirm after a clean check saves through btn_enter.
					if ( IsConfirmed == 0 )
					{
						CONFIRM_0L0( ) ;
						nKeyPressed = 3;
					}
					else
					{
						btn_enter( ) ;
					}
				}
				else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
				{
					context.wbHandled = 1;
					// Cancel marks the request as returning to the caller. Nothing is saved.
					context.nUserReturn = 1;
				}
				else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
				{
					context.wbHandled = 1;
					btn_delete( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
				{
					context.wbHandled = 1;
					// LSCR loads the month of the keys now in the form.
					AfterKeyLoadScreen( ) ;
				}
			}
		}

		/// <summary>
		/// Loading new keys resets the confirm state, so the next Confirm checks again before
		/// anything is saved. The focus moves to the budget.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtGastosMesPresupuesto_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The page opens with the mode and keys that its caller gives, so the buttons that move
		/// between months or pick one are hidden. Display and delete modes lock the header, and
		/// display mode has nothing to confirm.
		/// </summary>
		protected void disable_std_buttons( )
		{
			bttBtn_first_Visible = 0;
			AssignProp("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_first_Visible), 5, 0), true);
			bttBtn_previous_Visible = 0;
			AssignProp("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_previous_Visible), 5, 0), true);
			bttBtn_next_Visible = 0;
			AssignProp("", false, bttBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_next_Visible), 5, 0), true);
			bttBtn_last_Visible = 0;
			AssignProp("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_last_Visible), 5, 0), true);
			bttBtn_select_Visible = 0;
			AssignProp("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_select_Visible), 5, 0), true);
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes0L36( ) ;
			}
		}

		/// <summary>
		/// After a check that passed (IsConfirmed 1, no errors), the user is asked to press Confirm
		/// again, with the delete message in delete mode and the general one otherwise.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
				}
			}
		}

		/// <summary>
		/// After a month is saved or deleted: its message, then the After Trn event, which returns
		/// to the calling page.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
				}
				/* Execute user event: After Trn */
				E120L2 ();
				// Clearing these lets the next post start with a check again.
				trnEnded = 0;
				IsConfirmed = 0;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Checks the month and then its movements, without saving; the movements change the mode
		/// row by row, so the month's mode is put back after.
		/// </summary>
		protected void CONFIRM_0L0( )
		{
			// Delete mode only runs the delete controls; the other modes check the branch and
			// recompute the total and remaining amount.
			BeforeValidate0L36( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0L36( ) ;
				}
				else
				{
					CheckExtendedTable0L36( ) ;
					CloseExtendedTableCursors0L36( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The month's mode is kept in sMode36 because the row checks switch Gx_mode for
				// each row.
				sMode36 = Gx_mode;
				CONFIRM_0L37( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode36;
					AssignAttri("", false, "Gx_mode", Gx_mode);
					IsConfirmed = 1;
					AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
				}
				// The mode is restored even when a row failed, so the redrawn page keeps the
				// month's mode.
				Gx_mode = sMode36;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// Once saved, the values that the check wrote under ZT_ and T become the rows' saved ones.
		/// </summary>
		protected void ConfirmValues0L0( )
		{
			// Starts at 0 and increments before use, so the rows visited are 0001 up to the posted
			// count, for example 0001 to 0005 for five rows.
			nGXsfl_73_idx = 0;
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_7337( ) ;
			while ( nGXsfl_73_idx < nRC_GXsfl_73 )
			{
				nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
				sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
				SubsflControlProps_7337( ) ;
				// Each ZT_ value moves to its Z name and the ZT_ entry is removed. T153 becomes
				// O153, the amount baseline for the next change.
				ChangePostValue( "Z106GastosMovimientosId_"+sGXsfl_73_idx, cgiGet( "ZT_Z106GastosMovimientosId_"+sGXsfl_73_idx)) ;
				DeletePostValue( "ZT_Z106GastosMovimientosId_"+sGXsfl_73_idx) ;
				ChangePostValue( "Z155GastosMovimientosFecha_"+sGXsfl_73_idx, cgiGet( "ZT_Z155GastosMovimientosFecha_"+sGXsfl_73_idx)) ;
				DeletePostValue( "ZT_Z155GastosMovimientosFecha_"+sGXsfl_73_idx) ;
				ChangePostValue( "Z153GastosMovimientosMonto_"+sGXsfl_73_idx, cgiGet( "ZT_Z153GastosMovimientosMonto_"+sGXsfl_73_idx)) ;
				DeletePostValue( "ZT_Z153GastosMovimientosMonto_"+sGXsfl_73_idx) ;
				ChangePostValue( "Z208GastosMovimientosDetalle_"+sGXsfl_73_idx, cgiGet( "ZT_Z208GastosMovimientosDetalle_"+sGXsfl_73_idx)) ;
				DeletePostValue( "ZT_Z208GastosMovimientosDetalle_"+sGXsfl_73_idx) ;
				ChangePostValue( "Z107GastoId_"+sGXsfl_73_idx, cgiGet( "ZT_Z107GastoId_"+sGXsfl_73_idx)) ;
				DeletePostValue( "ZT_Z107GastoId_"+sGXsfl_73_idx) ;
				ChangePostValue( "O153GastosMovimientosMonto_"+sGXsfl_73_idx, cgiGet( "T153GastosMovimientosMonto_"+sGXsfl_73_idx)) ;
				DeletePostValue( "T153GastosMovimientosMonto_"+sGXsfl_73_idx) ;
			}
		}

		/// <summary>
		/// Signs the mode with the session key. On a post, standaloneStartupServer rebuilds the
		/// same two entries and compares the hashes, so both places have to add the same salt and
		/// the same formatting of the mode.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties() ;
			forbiddenHiddens.Add("hshsalt", "hshGastos");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
			GXUtil.WriteLogInfo("gastos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes the state the next post needs: the loaded keys and budget, the running totals,
		/// the confirm flags, the mode, the row count, and the parameters with their signed tokens.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z105GastosMesAnio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z105GastosMesAnio), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z152GastosMesPresupuesto", StringUtil.LTrim( StringUtil.NToC( Z152GastosMesPresupuesto, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "O154GastosTotal", StringUtil.LTrim( StringUtil.NToC( O154GastosTotal, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "O156GastosRestante", StringUtil.LTrim( StringUtil.NToC( O156GastosRestante, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The row count posted is the number of the last row drawn, which becomes nRC_GXsfl_73
			// on the next post.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_73", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_73_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			if ( context.isAjaxRequest( ) )
			{
				// The transaction context goes as an attribute on Ajax responses and as a hidden
				// value on full pages, always with its signed token.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV13TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV13TrnContext);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV13TrnContext, context));
			GxWebStd.gx_hidden_field( context, "vSUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12SucursalId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vSUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12SucursalId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vGASTOSMESANIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8GastosMesAnio), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vGASTOSMESANIO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8GastosMesAnio), "99/9999"), context));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV18Pgmname));
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the head (title, styles and scripts) and then opens the body and the form. The
		/// form posts back to this page with the same mode, branch and month.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			MasterPageObj.master_styles();
			CloseStyles();
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 1444420), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 1444420), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// The body style is built from the form's colors, starts with opacity 0, and adds a
			// background image only when one is set.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// Posting to the same address with the same three parameters lets INITTRN read the
			// mode and keys again.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("gastos.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12SucursalId), 4, 0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV8GastosMesAnio), 6, 0))}, new string[] {"Gx_mode","SucursalId","GastosMesAnio"}) +"\">") ;
			// The client fills these with the event, grid and row before posting; Process reads
			// them.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		public override void RenderHtmlCloseForm( )
		{
			// The closing hidden fields, including the mode hash, are written inside the form so
			// that they are posted with it.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the startup and returns 1 when the request is an Ajax call, 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Same address as the form's action, built from the current mode, branch and month.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("gastos.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr((decimal)(AV12SucursalId),4,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV8GastosMesAnio),6,0))}, new string[] {"Gx_mode","SucursalId","GastosMesAnio"})  ;
		}

		public override string GetPgmname( )
		{
			return "Gastos" ;
		}

		public override string GetPgmdesc( )
		{
			return "Gastos" ;
		}

		/// <summary>
		/// Clears the month's fields other than its key; the total starts at 0, so the first
		/// movement inserted starts from an empty month.
		/// </summary>
		protected void InitializeNonKey0L36( )
		{
			A156GastosRestante = 0;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
			A12SucursalNombre = "";
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A38SucursalDireccion = "";
			AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
			A152GastosMesPresupuesto = 0;
			AssignAttri("", false, "A152GastosMesPresupuesto", StringUtil.LTrimStr( A152GastosMesPresupuesto, 10, 2));
			A154GastosTotal = 0;
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			// O154 matches the cleared total, so row checks on a new month total from 0.
			O154GastosTotal = A154GastosTotal;
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			Z152GastosMesPresupuesto = 0;
		}

		/// <summary>
		/// A movement's fields other than its id: a new one is dated today, and O153 starts at 0, so
		/// an insert adds the whole amount to the total.
		/// </summary>
		protected void InitializeNonKey0L37( )
		{
			A153GastosMovimientosMonto = 0;
			A208GastosMovimientosDetalle = "";
			A107GastoId = 0;
			A157GastoNombre = "";
			A155GastosMovimientosFecha = Gx_date;
			O153GastosMovimientosMonto = A153GastosMovimientosMonto;
			Z155GastosMovimientosFecha = DateTime.MinValue;
			Z153GastosMovimientosMonto = 0;
			Z208GastosMovimientosDetalle = "";
			Z107GastoId = 0;
		}

		/// <summary>
		/// A blank new row: id 0 plus the defaults for the other fields.
		/// </summary>
		protected void InitAll0L37( )
		{
			A106GastosMovimientosId = 0;
			InitializeNonKey0L37( ) ;
		}

		/// <summary>
		/// Adds the calendar and theme styles and each script listed in Form.Jscriptsrc, counting
		/// from 1. Output is switched back off afterwards only if it was off before.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2024321959276", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gastos.js", "?2024321959277", false, true);
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// These names are the client-side ids of the controls. Posted values are read under the
		/// same names, for example cgiGet(edtSucursalId_Internalname), so a rename has to match on
		/// both sides.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTitle_Internalname = "TITLE";
			divTitlecontainer_Internalname = "TITLECONTAINER";
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			divToolbarcell_Internalname = "TOOLBARCELL";
			edtSucursalId_Internalname = "SUCURSALID";
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE";
			edtSucursalDireccion_Internalname = "SUCURSALDIRECCION";
			edtGastosMesAnio_Internalname = "GASTOSMESANIO";
			edtGastosMesPresupuesto_Internalname = "GASTOSMESPRESUPUESTO";
			edtGastosTotal_Internalname = "GASTOSTOTAL";
			edtGastosRestante_Internalname = "GASTOSRESTANTE";
			lblTitlemovimientos_Internalname = "TITLEMOVIMIENTOS";
			edtGastosMovimientosId_Internalname = "GASTOSMOVIMIENTOSID";
			edtGastosMovimientosFecha_Internalname = "GASTOSMOVIMIENTOSFECHA";
			edtGastosMovimientosMonto_Internalname = "GASTOSMOVIMIENTOSMONTO";
			edtGastosMovimientosDetalle_Internalname = "GASTOSMOVIMIENTOSDETALLE";
			edtGastoId_Internalname = "GASTOID";
			edtGastoNombre_Internalname = "GASTONOMBRE";
			divMovimientostable_Internalname = "MOVIMIENTOSTABLE";
			divFormcontainer_Internalname = "FORMCONTAINER";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_11_Internalname = "PROMPT_11";
			imgprompt_107_Internalname = "PROMPT_107";
			subGridgastos_movimientos_Internalname = "GRIDGASTOS_MOVIMIENTOS";
		}

		/// <summary>
		/// Defaults before a request: editable fields are enabled, while the total, remaining
		/// amount, branch name, address and expense name are disabled. Delete starts disabled. The
		/// navigation buttons start visible, but disable_std_buttons later hides them.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Carmine", false);
			if ( ! context.isSpaRequest( ) )
				disableJsOutput();
			init_default_properties( ) ;
			subGridgastos_movimientos_Allowcollapsing = 0;
			subGridgastos_movimientos_Allowselection = 0;
			subGridgastos_movimientos_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Gastos";
			edtGastoNombre_Jsonclick = "";
			imgprompt_107_Visible = 1;
			imgprompt_107_Link = "";
			edtGastoId_Jsonclick = "";
			edtGastosMovimientosDetalle_Jsonclick = "";
			edtGastosMovimientosMonto_Jsonclick = "";
			edtGastosMovimientosFecha_Jsonclick = "";
			edtGastosMovimientosId_Jsonclick = "";
			subGridgastos_movimientos_Class = "Grid";
			subGridgastos_movimientos_Backcolorstyle = 0;
			edtGastoNombre_Enabled = 0;
			edtGastoId_Enabled = 1;
			edtGastosMovimientosDetalle_Enabled = 1;
			edtGastosMovimientosMonto_Enabled = 1;
			edtGastosMovimientosFecha_Enabled = 1;
			edtGastosMovimientosId_Enabled = 1;
			bttBtn_delete_Enabled = 0;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			edtGastosRestante_Enabled = 0;
			edtGastosTotal_Enabled = 0;
			edtGastosMesPresupuesto_Enabled = 1;
			edtGastosMesAnio_Enabled = 1;
			edtSucursalDireccion_Enabled = 0;
			edtSucursalNombre_Enabled = 0;
			imgprompt_11_Visible = 1;
			imgprompt_11_Link = "";
			edtSucursalId_Enabled = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( ! context.isSpaRequest( ) )
				enableJsOutput();
		}

		/// <summary>
		/// Validates every grid line of the month before saving. The running totals are saved in
		/// s154/s156 first and put back at the end, so the per-line updates made during this pass
		/// don't become the baseline for the real save.
		/// </summary>
		protected void CONFIRM_0L37( )
		{
			// O154/O156 hold the "previous" total and remaining amount. Each accepted line below
			// moves them forward, so the next line is totalled on top of the lines already
			// checked.
			s154GastosTotal = O154GastosTotal;
			// The baseline is taken from O154 and O156 as posted; the client is sent the current
			// total and remaining amount.
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			s156GastosRestante = O156GastosRestante;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
			// The loop runs until nGXsfl_73_idx reaches the posted row count.
			nGXsfl_73_idx = 0;
			while ( nGXsfl_73_idx < nRC_GXsfl_73 )
			{
				ReadRow0L37( ) ;
				// Only lines that already exist or were edited are checked. Blank new lines the
				// user never touched are skipped.
				if ( ( nRcdExists_37 != 0 ) || ( nIsMod_37 != 0 ) )
				{
					// Looks up the row's key and sets RcdFound37, which decides the insert, update
					// or delete path below.
					GetKey0L37( ) ;
					// A line that isn't stored yet and isn't marked deleted is an insert. If its
					// key is found anyway, it is reported as a duplicate instead.
					if ( ( nRcdExists_37 == 0 ) && ( nRcdDeleted_37 == 0 ) )
					{
						if ( RcdFound37 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							// For an insert, the before-validate step runs first, and the extended
							// checks run only if it raised no error.
							BeforeValidate0L37( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0L37( ) ;
								CloseExtendedTableCursors0L37( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								// The running values move forward even when the extended check
								// raised an error, so later lines are still totalled on top of
								// this one.
								O154GastosTotal = A154GastosTotal;
								n154GastosTotal = false;
								AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
								O156GastosRestante = A156GastosRestante;
								AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
							}
						}
						else
						{
							// Errors are attached to the row's own id cell, named with its
							// four-digit suffix, for example GASTOSMOVIMIENTOSID_0002.
							GXCCtl = "GASTOSMOVIMIENTOSID_" + sGXsfl_73_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtGastosMovimientosId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// A stored line is either deleted (DLT) or, if edited, updated (UPD). A
						// stored line that is unchanged and not deleted needs no check.
						if ( RcdFound37 != 0 )
						{
							if ( nRcdDeleted_37 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// The stored values are reloaded before the delete checks, so the
								// totals reflect what is being removed, not what the user typed.
								getByPrimaryKey0L37( ) ;
								// Load0L37 runs after the key read so the delete checks see the
								// stored amount and the derived fields.
								Load0L37( ) ;
								BeforeValidate0L37( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0L37( ) ;
									// A deleted row also moves the running baseline forward, so
									// the rows after it are totalled without its amount.
									O154GastosTotal = A154GastosTotal;
									n154GastosTotal = false;
									AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
									O156GastosRestante = A156GastosRestante;
									AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
								}
							}
							else
							{
								if ( nIsMod_37 != 0 )
								{
									// An edited stored row is checked as an update. Its previous
									// amount comes from O153, posted as T153 for that row.
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0L37( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0L37( ) ;
										CloseExtendedTableCursors0L37( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
										O154GastosTotal = A154GastosTotal;
										n154GastosTotal = false;
										AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
										O156GastosRestante = A156GastosRestante;
										AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
									}
								}
							}
						}
						else
						{
							// The line was expected to exist but is gone and wasn't marked
							// deleted, so an error is reported. A deleted line that has already
							// disappeared is ignored silently.
							if ( nRcdDeleted_37 == 0 )
							{
								GXCCtl = "GASTOSMOVIMIENTOSID_" + sGXsfl_73_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtGastosMovimientosId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Every line's values and state flags are written back to the posted form. The
				// next postback then sees the same row state this pass worked on.
				ChangePostValue( edtGastosMovimientosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A106GastosMovimientosId), 4, 0, ",", ""))) ;
				// Dates are written with the 99/99/99 picture and amounts with two decimals and no
				// thousands separator, the same format the form expects to read back.
				ChangePostValue( edtGastosMovimientosFecha_Internalname, context.localUtil.Format(A155GastosMovimientosFecha, "99/99/99")) ;
				ChangePostValue( edtGastosMovimientosMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( A153GastosMovimientosMonto, 13, 2, ",", ""))) ;
				ChangePostValue( edtGastosMovimientosDetalle_Internalname, A208GastosMovimientosDetalle) ;
				ChangePostValue( edtGastoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A107GastoId), 4, 0, ",", ""))) ;
				ChangePostValue( edtGastoNombre_Internalname, StringUtil.RTrim( A157GastoNombre)) ;
				// The ZT_ fields carry each line's values as last loaded, so the next request can
				// compare them with the edited ones.
				ChangePostValue( "ZT_Z106GastosMovimientosId_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z106GastosMovimientosId), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z155GastosMovimientosFecha_"+sGXsfl_73_idx, context.localUtil.DToC( Z155GastosMovimientosFecha, 0, "/")) ;
				ChangePostValue( "ZT_Z153GastosMovimientosMonto_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( Z153GastosMovimientosMonto, 10, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z208GastosMovimientosDetalle_"+sGXsfl_73_idx, Z208GastosMovimientosDetalle) ;
				ChangePostValue( "ZT_Z107GastoId_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z107GastoId), 4, 0, ",", ""))) ;
				// This carries the line's previous amount, which is used to adjust the total when
				// the amount changes.
				ChangePostValue( "T153GastosMovimientosMonto_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( O153GastosMovimientosMonto, 10, 2, ",", ""))) ;
				// The three row flags are posted back, so the next Confirm treats each row as it
				// was classified here.
				ChangePostValue( "nRcdDeleted_37_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_37), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_37_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_37), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_37_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_37), 4, 0, ",", ""))) ;
				// Enabled states are re-posted only for edited lines.
				if ( nIsMod_37 != 0 )
				{
					ChangePostValue( "GASTOSMOVIMIENTOSID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOSMOVIMIENTOSFECHA_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosFecha_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOSMOVIMIENTOSMONTO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosMonto_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosDetalle_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTONOMBRE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoNombre_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Restores the baseline saved at the start, undoing the per-line advances made during
			// validation.
			O154GastosTotal = s154GastosTotal;
			// The O fields go back to the baseline. A saving pass then totals the rows from the
			// same starting point this check used.
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			O156GastosRestante = s156GastosRestante;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
		}

		protected void ResetCaption0L0( )
		{
		}

		/// <summary>
		/// Start event. The role is set before the authorization check. If the check fails, the
		/// user is sent to the not-authorized page and the form is disabled. The transaction
		/// context is then read from the session.
		/// </summary>
		protected void E110L2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV7RolId = 2;
			AssignAttri("", false, "AV7RolId", StringUtil.LTrimStr( (decimal)(AV7RolId), 4, 0));
			// The permission check gets the program name. When it fails, the user is redirected
			// and the form is disabled, but the transaction context is still read below.
			if ( ! new validapermisoobjeto(context).executeUdp( AV18Pgmname) )
			{
				CallWebObject(formatLink("notauthorized.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV18Pgmname))}, new string[] {"GxObject"}) );
				context.wjLocDisableFrm = 1;
			}
			// The context is read from the session's TrnContext XML. E120L2 uses its
			// Callerondelete flag.
			AV13TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
		}

		/// <summary>
		/// After-transaction event. A delete returns to the expense list unless the caller handles
		/// deletes itself. In every case it ends by returning to the caller with no parameters.
		/// </summary>
		protected void E120L2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			// A delete goes to the list page only when the caller hasn't taken deletes on itself.
			// The return to the caller follows in every case.
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV13TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("wwgastos.aspx") );
				context.wjLocDisableFrm = 1;
			}
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			// Returning with no parameters ends the page. returnInSub marks the routine as done.
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// JID 12 captures the old budget, taken from the stored row when not inserting and from
		/// the current value on insert. JID -12 snapshots all loaded fields into the Z copies.
		/// </summary>
		protected void ZM0L36( short GX_JID )
		{
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z152GastosMesPresupuesto = T000L6_A152GastosMesPresupuesto[0];
				}
				else
				{
					Z152GastosMesPresupuesto = A152GastosMesPresupuesto;
				}
			}
			if ( GX_JID == -12 )
			{
				Z105GastosMesAnio = A105GastosMesAnio;
				Z152GastosMesPresupuesto = A152GastosMesPresupuesto;
				Z11SucursalId = A11SucursalId;
				Z12SucursalNombre = A12SucursalNombre;
				Z38SucursalDireccion = A38SucursalDireccion;
				Z154GastosTotal = A154GastosTotal;
			}
		}

		/// <summary>
		/// When a branch or month arrives as a parameter (non-zero), it is fixed into the record
		/// and its field is locked. A zero value leaves the field editable. The delete button
		/// always starts disabled.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// Gx_BScreen 0 lets standaloneModal run its insert-time lookups of the branch and the
			// total.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// Today's date is taken per request and used as the date of new movements.
			Gx_date = DateTimeUtil.Today( context);
			AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			// In display mode the branch prompt link is empty, so no lookup popup is offered.
			imgprompt_11_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00d0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"SUCURSALID"+"'), id:'"+"SUCURSALID"+"'"+",IOType:'out'}"+"],null,'', false,true);") ;
			// Delete starts disabled here on every call, whatever the mode.
			bttBtn_delete_Enabled = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			// A non-zero branch parameter becomes the key and locks the field. With 0, the typed
			// key stays and the field is editable. The month is handled the same way below.
			if ( ! (0==AV12SucursalId) )
			{
				A11SucursalId = AV12SucursalId;
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
			}
			if ( ! (0==AV12SucursalId) )
			{
				edtSucursalId_Enabled = 0;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			}
			else
			{
				edtSucursalId_Enabled = 1;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			}
			if ( ! (0==AV12SucursalId) )
			{
				edtSucursalId_Enabled = 0;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			}
			if ( ! (0==AV8GastosMesAnio) )
			{
				A105GastosMesAnio = AV8GastosMesAnio;
				AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
			}
			if ( ! (0==AV8GastosMesAnio) )
			{
				edtGastosMesAnio_Enabled = 0;
				AssignProp("", false, edtGastosMesAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesAnio_Enabled), 5, 0), true);
			}
			else
			{
				edtGastosMesAnio_Enabled = 1;
				AssignProp("", false, edtGastosMesAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesAnio_Enabled), 5, 0), true);
			}
			if ( ! (0==AV8GastosMesAnio) )
			{
				edtGastosMesAnio_Enabled = 0;
				AssignProp("", false, edtGastosMesAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesAnio_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Display mode disables Confirm. On a fresh insert screen (Gx_BScreen 0), the branch name,
		/// address and current total are looked up.
		/// </summary>
		protected void standaloneModal( )
		{
			// Confirm is enabled in every mode but display.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T000L7 */
				pr_default.execute(5, new Object[] {A11SucursalId});
				// The branch's name and address come from cursor 5, read at its first result row.
				A12SucursalNombre = T000L7_A12SucursalNombre[0];
				AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A38SucursalDireccion = T000L7_A38SucursalDireccion[0];
				AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
				pr_default.close(5);
				// The program name is set for the permission check and the not-authorized page.
				AV18Pgmname = "Gastos";
				AssignAttri("", false, "AV18Pgmname", AV18Pgmname);
				/* Using cursor T000L9 */
				pr_default.execute(6, new Object[] {A11SucursalId, A105GastosMesAnio});
				// Status 101 means no row was found. A month with no expense lines yet gets a
				// total of 0.
				if ( (pr_default.getStatus(6) != 101) )
				{
					// The total comes with its null flag, as cursor 6 returns it.
					A154GastosTotal = T000L9_A154GastosTotal[0];
					n154GastosTotal = T000L9_n154GastosTotal[0];
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				else
				{
					A154GastosTotal = 0;
					n154GastosTotal = false;
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				// O154 takes the looked-up total. Row checks start from it, so a new movement adds
				// to the month's stored total.
				O154GastosTotal = A154GastosTotal;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				pr_default.close(6);
			}
		}

		/// <summary>
		/// Loads the header with branch data and total. RcdFound36 is only ever set to 1 here, so
		/// callers must reset it first. The derived fields are computed even when nothing is found.
		/// </summary>
		protected void Load0L36( )
		{
			/* Using cursor T000L11 */
			pr_default.execute(7, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Only a found row sets the flag and the fields, and ZM0L36(-12) then copies them
				// into the Z fields.
				RcdFound36 = 1;
				A12SucursalNombre = T000L11_A12SucursalNombre[0];
				AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A38SucursalDireccion = T000L11_A38SucursalDireccion[0];
				AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
				A152GastosMesPresupuesto = T000L11_A152GastosMesPresupuesto[0];
				AssignAttri("", false, "A152GastosMesPresupuesto", StringUtil.LTrimStr( A152GastosMesPresupuesto, 10, 2));
				A154GastosTotal = T000L11_A154GastosTotal[0];
				n154GastosTotal = T000L11_n154GastosTotal[0];
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				ZM0L36( -12) ;
			}
			pr_default.close(7);
			// The derived fields are computed after the cursor closes, whether or not a row was
			// found.
			OnLoadActions0L36( ) ;
		}

		/// <summary>
		/// The remaining amount is budget minus total. For example, 5000.00 - 3200.50 = 1799.50. It
		/// goes negative when spending exceeds the budget.
		/// </summary>
		protected void OnLoadActions0L36( )
		{
			// The total just loaded becomes the O baseline for the row checks.
			O154GastosTotal = A154GastosTotal;
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			AV18Pgmname = "Gastos";
			AssignAttri("", false, "AV18Pgmname", AV18Pgmname);
			A156GastosRestante = A152GastosMesPresupuesto - A154GastosTotal;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
		}

		/// <summary>
		/// Gx_BScreen is set to 1 so that standaloneModal skips its own insert-time lookups. The
		/// branch and total are then fetched here instead.
		/// </summary>
		protected void CheckExtendedTable0L36( )
		{
			nIsDirty_36 = 0;
			// Setting 1 here means the lookups run in this method instead of inside
			// standaloneModal.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// The same program name is kept for the permission check.
			AV18Pgmname = "Gastos";
			AssignAttri("", false, "AV18Pgmname", AV18Pgmname);
			/* Using cursor T000L7 */
			pr_default.execute(5, new Object[] {A11SucursalId});
			// A missing branch adds an error, but the cursor columns are still copied below.
			if ( ! (pr_default.getStatus(5) != 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The branch name and address come from cursor 5 whether or not it found the branch.
			A12SucursalNombre = T000L7_A12SucursalNombre[0];
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A38SucursalDireccion = T000L7_A38SucursalDireccion[0];
			AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
			pr_default.close(5);
			/* Using cursor T000L9 */
			pr_default.execute(6, new Object[] {A11SucursalId, A105GastosMesAnio});
			// A month without a total row gets 0 and is flagged dirty, so a month with no
			// movements yet shows a total of 0.
			if ( (pr_default.getStatus(6) != 101) )
			{
				A154GastosTotal = T000L9_A154GastosTotal[0];
				n154GastosTotal = T000L9_n154GastosTotal[0];
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else
			{
				nIsDirty_36 = 1;
				A154GastosTotal = 0;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			pr_default.close(6);
			// The header is always flagged dirty, because the total and remaining amount are
			// recomputed.
			nIsDirty_36 = 1;
			// The remaining amount is recomputed from the budget as posted. For example, a budget
			// of 1000.00 and a total of 1250.00 give -250.00.
			A156GastosRestante = A152GastosMesPresupuesto - A154GastosTotal;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
		}

		/// <summary>
		/// Closes the branch and total cursors (5 and 6) that CheckExtendedTable0L36 opens.
		/// CONFIRM_0L0 calls this right after that check.
		/// </summary>
		protected void CloseExtendedTableCursors0L36( )
		{
			pr_default.close(5);
			pr_default.close(6);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side branch lookup with [["name","address"]]. When the branch doesn't
		/// exist, ",101" is appended inside the outer brackets.
		/// </summary>
		protected void gxLoad_13( short A11SucursalId )
		{
			/* Using cursor T000L12 */
			pr_default.execute(8, new Object[] {A11SucursalId});
			// A missing branch adds the foreign-key error; the answer below still sends the name
			// and address fields.
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000L12_A12SucursalNombre[0];
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A38SucursalDireccion = T000L12_A38SucursalDireccion[0];
			AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
			// The response is written straight to the output, without a page around it.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12SucursalNombre))+"\",\""+GXUtil.EncodeJSConstant( A38SucursalDireccion)+"\"") ;
			AddString( "]") ;
			// Example answer for a missing branch: [["",""],101], where the quoted fields are
			// whatever values the cursor holds.
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			// The cursor is closed only after the last status check, which needs it still open.
			pr_default.close(8);
		}

		/// <summary>
		/// Answers a client-side total lookup in the same shape. A missing total is sent as 0 along
		/// with the 101 marker.
		/// </summary>
		protected void gxLoad_14( short A11SucursalId ,
		                          int A105GastosMesAnio )
		{
			/* Using cursor T000L14 */
			pr_default.execute(9, new Object[] {A11SucursalId, A105GastosMesAnio});
			// The total comes from cursor 9. When no row is found, 0 is sent instead.
			if ( (pr_default.getStatus(9) != 101) )
			{
				A154GastosTotal = T000L14_A154GastosTotal[0];
				n154GastosTotal = T000L14_n154GastosTotal[0];
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else
			{
				A154GastosTotal = 0;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// The total is written with "." as the decimal point and two decimals, so 1234.5
			// becomes "1234.50".
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A154GastosTotal, 10, 2, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(9);
		}

		/// <summary>
		/// Checks only whether the (branch, month) key exists. No fields are loaded.
		/// </summary>
		protected void GetKey0L36( )
		{
			// Cursor 10 is only for the key lookup; its columns are not read.
			pr_default.execute(10, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound36 = 1;
			}
			else
			{
				RcdFound36 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Reads the header by key. The mode is switched to DSP while loading and then restored, so
		/// the display-mode rules apply during the load.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000L6 */
			pr_default.execute(4, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(4) != 101) )
			{
				// ZM0L36(12) runs before the A fields are overwritten, so the old budget in Z152
				// comes from this cursor's row.
				ZM0L36( 12) ;
				RcdFound36 = 1;
				A105GastosMesAnio = T000L6_A105GastosMesAnio[0];
				AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
				A152GastosMesPresupuesto = T000L6_A152GastosMesPresupuesto[0];
				AssignAttri("", false, "A152GastosMesPresupuesto", StringUtil.LTrimStr( A152GastosMesPresupuesto, 10, 2));
				A11SucursalId = T000L6_A11SucursalId[0];
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				// The Z keys record the key as loaded; they are posted back as hidden fields.
				Z11SucursalId = A11SucursalId;
				Z105GastosMesAnio = A105GastosMesAnio;
				sMode36 = Gx_mode;
				// Load0L36 runs under DSP, and standaloneModal's insert-time lookups are skipped
				// during the load.
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0L36( ) ;
				// If loading failed, the record is treated as not found and the non-key fields are
				// cleared.
				if ( AnyError == 1 )
				{
					// RcdFound36 is cleared when the load left any error, so the caller reports
					// the key as not found.
					RcdFound36 = 0;
					InitializeNonKey0L36( ) ;
				}
				Gx_mode = sMode36;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When the key is missing, the non-key fields are cleared, and the display-mode
				// setup still runs under DSP before the caller's mode is restored.
				RcdFound36 = 0;
				// A missing key leaves the typed key in place and clears the rest of the header.
				InitializeNonKey0L36( ) ;
				sMode36 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode36;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 4 is closed in both paths.
			pr_default.close(4);
		}

		/// <summary>
		/// GetKey0L36 sets RcdFound36 first, and getByPrimaryKey then sets it again from its own
		/// read.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0L36( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key in (branch, month) order. For example, from branch 3, month
		/// 202405, it goes to a later month of branch 3, or else to the first month of the next
		/// branch. RcdFound36 stays 0 when there is no later key.
		/// </summary>
		protected void move_next( )
		{
			// Starts from "not found", so a failed search leaves the current key unchanged.
			RcdFound36 = 0;
			/* Using cursor T000L16 */
			pr_default.execute(11, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(11) != 101) )
			{
				// Skips rows whose key is at or below the current key.
				while ( (pr_default.getStatus(11) != 101) && ( ( T000L16_A11SucursalId[0] < A11SucursalId ) || ( T000L16_A11SucursalId[0] == A11SucursalId ) && ( T000L16_A105GastosMesAnio[0] < A105GastosMesAnio ) ) )
				{
					// Each readNext moves to the following row of cursor 11 until a key at or
					// after the current one appears.
					pr_default.readNext(11);
				}
				// An equal key doesn't count, so a later key is required. Branch 3, month 202405
				// moves to branch 3, month 202406 if that exists, or to branch 4's first month.
				if ( (pr_default.getStatus(11) != 101) && ( ( T000L16_A11SucursalId[0] > A11SucursalId ) || ( T000L16_A11SucursalId[0] == A11SucursalId ) && ( T000L16_A105GastosMesAnio[0] > A105GastosMesAnio ) ) )
				{
					A11SucursalId = T000L16_A11SucursalId[0];
					AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
					A105GastosMesAnio = T000L16_A105GastosMesAnio[0];
					AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
					RcdFound36 = 1;
				}
			}
			// Cursor 11 is closed whether or not a later key was found.
			pr_default.close(11);
		}

	}
}
