using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Servlet;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using GeneXus.Http;
using GeneXus.Routing;
namespace GeneXus.Programs
{
	public partial class usuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		private short nIsMod_18 ;
		private short nIsMod_17 ;
		private short nIsMod_44 ;
		private short nIsMod_43 ;
		private short Z11SucursalId ;
		private short nRcdDeleted_17 ;
		private short nRcdExists_17 ;
		private short Z63PerfilId ;
		private short nRcdDeleted_18 ;
		private short nRcdExists_18 ;
		private short nRcdDeleted_43 ;
		private short nRcdExists_43 ;
		private short Z189AlmacenPerfilId ;
		private short nRcdDeleted_44 ;
		private short nRcdExists_44 ;
		private short GxWebError ;
		private short A11SucursalId ;
		private short A63PerfilId ;
		private short A189AlmacenPerfilId ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short nBlankRcdCount17 ;
		private short RcdFound17 ;
		private short nBlankRcdUsr17 ;
		private short nBlankRcdCount43 ;
		private short RcdFound43 ;
		private short nBlankRcdUsr43 ;
		private short RcdFound16 ;
		private short RcdFound44 ;
		private short RcdFound18 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short nIsDirty_16 ;
		private short nIsDirty_17 ;
		private short nIsDirty_18 ;
		private short nIsDirty_43 ;
		private short nIsDirty_44 ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Backstyle ;
		private short nBlankRcdCount18 ;
		private short nBlankRcdUsr18 ;
		private short subGridusuario_sucursal_perfil_Backcolorstyle ;
		private short subGridusuario_sucursal_perfil_Backstyle ;
		private short subGrid2_Backcolorstyle ;
		private short subGrid2_Backstyle ;
		private short nBlankRcdCount44 ;
		private short nBlankRcdUsr44 ;
		private short subGridusuario_almacen_almacenperfil_Backcolorstyle ;
		private short subGridusuario_almacen_almacenperfil_Backstyle ;
		private short gxajaxcallmode ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short subGrid2_Allowselection ;
		private short subGrid2_Allowhovering ;
		private short subGrid2_Allowcollapsing ;
		private short subGrid2_Collapsed ;
		private short subGridusuario_sucursal_perfil_Allowselection ;
		private short subGridusuario_sucursal_perfil_Allowhovering ;
		private short subGridusuario_sucursal_perfil_Allowcollapsing ;
		private short subGridusuario_sucursal_perfil_Collapsed ;
		private short subGridusuario_almacen_almacenperfil_Allowselection ;
		private short subGridusuario_almacen_almacenperfil_Allowhovering ;
		private short subGridusuario_almacen_almacenperfil_Allowcollapsing ;
		private short subGridusuario_almacen_almacenperfil_Collapsed ;
		private int nRC_GXsfl_78 ;
		private int nRC_GXsfl_112 ;
		private int nRC_GXsfl_101 ;
		private int Z103AlmacenId ;
		private int nRC_GXsfl_135 ;
		private int A103AlmacenId ;
		private int trnEnded ;
		private int bttBtn_first_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_select_Visible ;
		private int edtUsuarioId_Enabled ;
		private int edtUsuarioNombre_Enabled ;
		private int edtUsuarioApellidoPaterno_Enabled ;
		private int edtUsuarioApellidoMaterno_Enabled ;
		private int edtUsuarioKey_Enabled ;
		private int edtUsuarioContrasena_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_delete_Enabled ;
		private int edtSucursalId_Enabled ;
		private int edtSucursalNombre_Enabled ;
		private int fRowAdded ;
		private int edtAlmacenId_Enabled ;
		private int edtAlmacenNombre_Enabled ;
		private int edtAlmacenPerfilId_Enabled ;
		private int edtAlmacenPerfilNombre_Enabled ;
		private int edtAlmacenPerfilClave_Enabled ;
		private int edtPerfilId_Enabled ;
		private int edtPerfilNombre_Enabled ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int GRID1_IsPaging ;
		private int imgprompt_11_Visible ;
		private int subGridusuario_sucursal_perfil_Backcolor ;
		private int subGridusuario_sucursal_perfil_Allbackcolor ;
		private int imgprompt_63_Visible ;
		private int subGrid2_Backcolor ;
		private int subGrid2_Allbackcolor ;
		private int GRID2_IsPaging ;
		private int imgprompt_103_Visible ;
		private int subGridusuario_almacen_almacenperfil_Backcolor ;
		private int subGridusuario_almacen_almacenperfil_Allbackcolor ;
		private int imgprompt_189_Visible ;
		private int defedtPerfilId_Enabled ;
		private int defedtAlmacenPerfilId_Enabled ;
		private int defedtAlmacenId_Enabled ;
		private int defedtSucursalId_Enabled ;
		private int idxLst ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int subGrid2_Selectedindex ;
		private int subGrid2_Selectioncolor ;
		private int subGrid2_Hoveringcolor ;
		private int subGridusuario_sucursal_perfil_Selectedindex ;
		private int subGridusuario_sucursal_perfil_Selectioncolor ;
		private int subGridusuario_sucursal_perfil_Hoveringcolor ;
		private int subGridusuario_almacen_almacenperfil_Selectedindex ;
		private int subGridusuario_almacen_almacenperfil_Selectioncolor ;
		private int subGridusuario_almacen_almacenperfil_Hoveringcolor ;
		private long GRID1_nFirstRecordOnPage ;
		private long GRIDUSUARIO_SUCURSAL_PERFIL_nFirstRecordOnPage ;
		private long GRID2_nFirstRecordOnPage ;
		private long GRIDUSUARIO_ALMACEN_ALMACENPERFIL_nFirstRecordOnPage ;
		private long GRIDUSUARIO_SUCURSAL_PERFIL_nCurrentRecord ;
		private long GRIDUSUARIO_ALMACEN_ALMACENPERFIL_nCurrentRecord ;
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV10UsuarioId ;
		private string Z64UsuarioId ;
		private string Z73UsuarioNombre ;
		private string Z74UsuarioApellidoPaterno ;
		private string Z75UsuarioApellidoMaterno ;
		private string Z78UsuarioEstatus ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string Gx_mode ;
		private string AV10UsuarioId ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtUsuarioId_Internalname ;
		private string A78UsuarioEstatus ;
		private string cmbUsuarioEstatus_Internalname ;
		private string divMaintable_Internalname ;
		private string divTitlecontainer_Internalname ;
		private string lblTitle_Internalname ;
		private string lblTitle_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string divFormcontainer_Internalname ;
		private string divToolbarcell_Internalname ;
		private string TempTags ;
		private string bttBtn_first_Internalname ;
		private string bttBtn_first_Jsonclick ;
		private string bttBtn_previous_Internalname ;
		private string bttBtn_previous_Jsonclick ;
		private string bttBtn_next_Internalname ;
		private string bttBtn_next_Jsonclick ;
		private string bttBtn_last_Internalname ;
		private string bttBtn_last_Jsonclick ;
		private string bttBtn_select_Internalname ;
		private string bttBtn_select_Jsonclick ;
		private string A64UsuarioId ;
		private string edtUsuarioId_Jsonclick ;
		private string edtUsuarioNombre_Internalname ;
		private string A73UsuarioNombre ;
		private string edtUsuarioApellidoPaterno_Internalname ;
		private string A74UsuarioApellidoPaterno ;
		private string edtUsuarioApellidoMaterno_Internalname ;
		private string A75UsuarioApellidoMaterno ;
		private string edtUsuarioKey_Internalname ;
		private string edtUsuarioContrasena_Internalname ;
		private string cmbUsuarioEstatus_Jsonclick ;
		private string chkUsuarioTemporal_Internalname ;
		private string divSucursaltable_Internalname ;
		private string lblTitlesucursal_Internalname ;
		private string lblTitlesucursal_Jsonclick ;
		private string divAlmacentable_Internalname ;
		private string lblTitlealmacen_Internalname ;
		private string lblTitlealmacen_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string sMode17 ;
		private string edtSucursalId_Internalname ;
		private string edtSucursalNombre_Internalname ;
		private string imgprompt_63_Link ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string sMode43 ;
		private string edtAlmacenId_Internalname ;
		private string edtAlmacenNombre_Internalname ;
		private string subGrid2_Internalname ;
		private string AV11Pgmname ;
		private string hsh ;
		private string sMode16 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string edtAlmacenPerfilId_Internalname ;
		private string edtAlmacenPerfilNombre_Internalname ;
		private string A199AlmacenPerfilNombre ;
		private string edtAlmacenPerfilClave_Internalname ;
		private string A200AlmacenPerfilClave ;
		private string A142AlmacenNombre ;
		private string edtPerfilId_Internalname ;
		private string edtPerfilNombre_Internalname ;
		private string A71PerfilNombre ;
		private string A12SucursalNombre ;
		private string Z12SucursalNombre ;
		private string Z71PerfilNombre ;
		private string sMode18 ;
		private string Z142AlmacenNombre ;
		private string Z199AlmacenPerfilNombre ;
		private string Z200AlmacenPerfilClave ;
		private string sMode44 ;
		private string lblTitleperfil_Internalname ;
		private string imgprompt_11_Internalname ;
		private string subGridusuario_sucursal_perfil_Internalname ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string imgprompt_11_Link ;
		private string divGridtable1_Internalname ;
		private string divTable2_Internalname ;
		private string ROClassString ;
		private string edtSucursalId_Jsonclick ;
		private string sImgUrl ;
		private string divPerfiltable_Internalname ;
		private string lblTitleperfil_Jsonclick ;
		private string imgprompt_63_Internalname ;
		private string subGridusuario_sucursal_perfil_Class ;
		private string subGridusuario_sucursal_perfil_Linesclass ;
		private string edtPerfilId_Jsonclick ;
		private string edtPerfilNombre_Jsonclick ;
		private string lblTitlealmacenperfil_Internalname ;
		private string imgprompt_103_Internalname ;
		private string subGridusuario_almacen_almacenperfil_Internalname ;
		private string subGrid2_Class ;
		private string subGrid2_Linesclass ;
		private string imgprompt_103_Link ;
		private string divGridtable2_Internalname ;
		private string divTable3_Internalname ;
		private string edtAlmacenId_Jsonclick ;
		private string divAlmacenperfiltable_Internalname ;
		private string lblTitlealmacenperfil_Jsonclick ;
		private string imgprompt_189_Internalname ;
		private string subGridusuario_almacen_almacenperfil_Class ;
		private string subGridusuario_almacen_almacenperfil_Linesclass ;
		private string imgprompt_189_Link ;
		private string edtAlmacenPerfilId_Jsonclick ;
		private string edtAlmacenPerfilNombre_Jsonclick ;
		private string edtAlmacenPerfilClave_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string subGrid1_Header ;
		private string lblTitleperfil_Caption ;
		private string subGrid2_Header ;
		private string lblTitlealmacenperfil_Caption ;
		private string subGridusuario_sucursal_perfil_Header ;
		private string subGridusuario_almacen_almacenperfil_Header ;
		private bool Z97UsuarioTemporal ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool A97UsuarioTemporal ;
		private bool n97UsuarioTemporal ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private string Z79UsuarioKey ;
		private string Z76UsuarioContrasena ;
		private string A79UsuarioKey ;
		private string A76UsuarioContrasena ;
		private IGxSession AV9WebSession ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid Grid1Container ;
		private GXWebGrid Grid2Container ;
		private GXWebGrid Gridusuario_sucursal_perfilContainer ;
		private GXWebGrid Gridusuario_almacen_almacenperfilContainer ;
		private GXWebRow Grid1Row ;
		private GXWebRow Gridusuario_sucursal_perfilRow ;
		private GXWebRow Grid2Row ;
		private GXWebRow Gridusuario_almacen_almacenperfilRow ;
		private GXWebColumn Grid1Column ;
		private GXWebColumn Grid2Column ;
		private GXWebColumn Gridusuario_sucursal_perfilColumn ;
		private GXWebColumn Gridusuario_almacen_almacenperfilColumn ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbUsuarioEstatus ;
		private GXCheckbox chkUsuarioTemporal ;
		private IDataStoreProvider pr_default ;
		private string[] T000C16_A64UsuarioId ;
		private string[] T000C16_A73UsuarioNombre ;
		private string[] T000C16_A74UsuarioApellidoPaterno ;
		private string[] T000C16_A75UsuarioApellidoMaterno ;
		private string[] T000C16_A79UsuarioKey ;
		private string[] T000C16_A76UsuarioContrasena ;
		private string[] T000C16_A78UsuarioEstatus ;
		private bool[] T000C16_A97UsuarioTemporal ;
		private bool[] T000C16_n97UsuarioTemporal ;
		private string[] T000C17_A64UsuarioId ;
		private string[] T000C15_A64UsuarioId ;
		private string[] T000C15_A73UsuarioNombre ;
		private string[] T000C15_A74UsuarioApellidoPaterno ;
		private string[] T000C15_A75UsuarioApellidoMaterno ;
		private string[] T000C15_A79UsuarioKey ;
		private string[] T000C15_A76UsuarioContrasena ;
		private string[] T000C15_A78UsuarioEstatus ;
		private bool[] T000C15_A97UsuarioTemporal ;
		private bool[] T000C15_n97UsuarioTemporal ;
		private string[] T000C18_A64UsuarioId ;
		private string[] T000C19_A64UsuarioId ;
		private string[] T000C14_A64UsuarioId ;
		private string[] T000C14_A73UsuarioNombre ;
		private string[] T000C14_A74UsuarioApellidoPaterno ;
		private string[] T000C14_A75UsuarioApellidoMaterno ;
		private string[] T000C14_A79UsuarioKey ;
		private string[] T000C14_A76UsuarioContrasena ;
		private string[] T000C14_A78UsuarioEstatus ;
		private bool[] T000C14_A97UsuarioTemporal ;
		private bool[] T000C14_n97UsuarioTemporal ;
		private string[] T000C23_A64UsuarioId ;
		private int[] T000C23_A103AlmacenId ;
		private string[] T000C24_A64UsuarioId ;
		private short[] T000C24_A11SucursalId ;
		private string[] T000C25_A64UsuarioId ;
		private string[] T000C26_A64UsuarioId ;
		private string[] T000C26_A12SucursalNombre ;
		private short[] T000C26_A11SucursalId ;
		private string[] T000C13_A12SucursalNombre ;
		private string[] T000C27_A12SucursalNombre ;
		private string[] T000C28_A64UsuarioId ;
		private short[] T000C28_A11SucursalId ;
		private string[] T000C12_A64UsuarioId ;
		private short[] T000C12_A11SucursalId ;
		private string[] T000C11_A64UsuarioId ;
		private short[] T000C11_A11SucursalId ;
		private string[] T000C31_A12SucursalNombre ;
		private short[] T000C32_A16VentaId ;
		private string[] T000C33_A64UsuarioId ;
		private short[] T000C33_A11SucursalId ;
		private string[] T000C34_A64UsuarioId ;
		private short[] T000C34_A11SucursalId ;
		private string[] T000C34_A71PerfilNombre ;
		private short[] T000C34_A63PerfilId ;
		private string[] T000C10_A71PerfilNombre ;
		private string[] T000C35_A71PerfilNombre ;
		private string[] T000C36_A64UsuarioId ;
		private short[] T000C36_A11SucursalId ;
		private short[] T000C36_A63PerfilId ;
		private string[] T000C9_A64UsuarioId ;
		private short[] T000C9_A11SucursalId ;
		private short[] T000C9_A63PerfilId ;
		private string[] T000C8_A64UsuarioId ;
		private short[] T000C8_A11SucursalId ;
		private short[] T000C8_A63PerfilId ;
		private string[] T000C39_A71PerfilNombre ;
		private string[] T000C40_A64UsuarioId ;
		private short[] T000C40_A11SucursalId ;
		private short[] T000C40_A63PerfilId ;
		private string[] T000C41_A64UsuarioId ;
		private string[] T000C41_A142AlmacenNombre ;
		private int[] T000C41_A103AlmacenId ;
		private string[] T000C7_A142AlmacenNombre ;
		private string[] T000C42_A142AlmacenNombre ;
		private string[] T000C43_A64UsuarioId ;
		private int[] T000C43_A103AlmacenId ;
		private string[] T000C6_A64UsuarioId ;
		private int[] T000C6_A103AlmacenId ;
		private string[] T000C5_A64UsuarioId ;
		private int[] T000C5_A103AlmacenId ;
		private string[] T000C46_A142AlmacenNombre ;
		private string[] T000C47_A64UsuarioId ;
		private int[] T000C47_A103AlmacenId ;
		private string[] T000C48_A64UsuarioId ;
		private int[] T000C48_A103AlmacenId ;
		private string[] T000C48_A199AlmacenPerfilNombre ;
		private string[] T000C48_A200AlmacenPerfilClave ;
		private short[] T000C48_A189AlmacenPerfilId ;
		private string[] T000C4_A199AlmacenPerfilNombre ;
		private string[] T000C4_A200AlmacenPerfilClave ;
		private string[] T000C49_A199AlmacenPerfilNombre ;
		private string[] T000C49_A200AlmacenPerfilClave ;
		private string[] T000C50_A64UsuarioId ;
		private int[] T000C50_A103AlmacenId ;
		private short[] T000C50_A189AlmacenPerfilId ;
		private string[] T000C3_A64UsuarioId ;
		private int[] T000C3_A103AlmacenId ;
		private short[] T000C3_A189AlmacenPerfilId ;
		private string[] T000C2_A64UsuarioId ;
		private int[] T000C2_A103AlmacenId ;
		private short[] T000C2_A189AlmacenPerfilId ;
		private string[] T000C53_A199AlmacenPerfilNombre ;
		private string[] T000C53_A200AlmacenPerfilClave ;
		private string[] T000C54_A64UsuarioId ;
		private int[] T000C54_A103AlmacenId ;
		private short[] T000C54_A189AlmacenPerfilId ;
		private GXWebForm Form ;
		private SdtTransactionContext AV8TrnContext ;

		/// <summary>
		/// Once an error code is set, this returns at once and does no other work.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// This reads the request and routes it. Ajax commands are served and returned early. Only
		/// normal page and event requests go on to set the mode, the session cookie, controls and
		/// form metadata.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The first URL parameter decides the route. It is either an Ajax command name or, for
			// a normal page request, the transaction mode.
			gxfirstwebparm = GetFirstPar( "Mode");
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The raw first parameter is kept before decryption so that a plain, non-Ajax request
			// can fall back to it later, where the decrypted form would not be a usable mode.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// During SPA requests, JavaScript output is switched off while routing and turned back
			// on afterwards, but only if it was enabled on entry.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// A dynamic call is validated and then dispatched with the next parameter. It returns
			// without running the rest of the page initialisation.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					// A rejected Ajax call sets the web error code and stops. Callers check this
					// code instead of an exception.
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
			{
				// The branch id is parsed and stored in the attribute before the call is
				// validated. If validation fails, the attribute still holds the parsed value.
				// Explicitly converting a decimal outside the short range throws instead of
				// wrapping.
				A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// This loads the data for one branch id and ends the request. None of the session,
				// cookie or form setup below runs for this call.
				gxLoad_8 ( A11SucursalId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_10") == 0 )
			{
				// The profile id follows the same parse-then-validate order as the branch id. Any
				// value outside the short range throws when it is converted.
				A63PerfilId = (short)(Math.Round(NumberUtil.Val( GetPar( "PerfilId"), "."), 18, MidpointRounding.ToEven));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_10 ( A63PerfilId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
			{
				// A warehouse id is an int, unlike the other ids here, which are shorts. Values
				// that fit an int but not a short are accepted on this path.
				A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_12 ( A103AlmacenId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
			{
				// The warehouse profile id is parsed as a short, with the same ordering and
				// overflow rule as the branch and profile ids.
				A189AlmacenPerfilId = (short)(Math.Round(NumberUtil.Val( GetPar( "AlmacenPerfilId"), "."), 18, MidpointRounding.ToEven));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_14 ( A189AlmacenPerfilId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Event calls do not return here. Once validated, they re-read the mode and
				// continue with the shared initialisation below.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// The mode is read again because the first parameter on this path was the event
				// marker, not the mode.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridusuario_sucursal_perfil") == 0 )
			{
				gxnrGridusuario_sucursal_perfil_newrow_invoke();
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
			{
				gxnrGrid1_newrow_invoke();
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridusuario_almacen_almacenperfil") == 0 )
			{
				gxnrGridusuario_almacen_almacenperfil_newrow_invoke();
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
			{
				gxnrGrid2_newrow_invoke();
				return  ;
			}
			else
			{
				// A request matching none of the commands is validated as a non-Ajax call. Its
				// undecrypted first parameter is then restored as the mode.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Mode and user id are only taken from the URL on a normal page entry. Ajax and
			// full-Ajax calls keep the values already held.
			if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				Gx_mode = gxfirstwebparm;
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// The "viewer" mode carries no user id parameter, so the id is only read for the
				// other modes.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV10UsuarioId = GetPar( "UsuarioId");
					AssignAttri("", false, "AV10UsuarioId", AV10UsuarioId);
					// A signed token of the right-trimmed user id is written to a hidden field. A
					// later post can then be checked against the id given here.
					GxWebStd.gx_hidden_field( context, "gxhash_vUSUARIOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10UsuarioId, "")), context));
				}
			}
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// The session cookie is created only when it is absent or blank. Its value is the
			// encryption key encrypted with the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			// GXKey is recovered by decrypting the session cookie with the same server key used to
			// create it.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// The JavaScript output flag is read again because the block above may have changed
			// it. Control initialisation then runs with output suppressed for SPA requests.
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
			// Metadata is added only for full page requests. SPA requests reuse the head already
			// rendered.
			if ( ! context.isSpaRequest( ) )
			{
				// The generator entry is emitted only when the context allows metadata to be
				// exposed. The description is always added on full pages.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_3-172101", 0) ;
				}
				Form.Meta.addItem("description", "Usuario", 0) ;
			}
			// The redirect location, user-return flag and handled flag are reset so that values
			// left over on the context do not affect this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Focus goes to the user id field only on non-Ajax requests, so an Ajax refresh does
			// not move the cursor.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtUsuarioId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Carmine", false);
			// Without local storage support, the current URL is pushed on the context instead so
			// it can still be returned to.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// This builds a new row for the branch-profile grid. The row count and index come from the
		/// request, and the index is read both as a number and as a string.
		/// </summary>
		protected void gxnrGridusuario_sucursal_perfil_newrow_invoke( )
		{
			// Row counts and indexes are rounded to even and cast to int. A value too large for an
			// int throws when it is converted.
			nRC_GXsfl_101 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_101"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_101_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_101_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_101_idx = GetPar( "sGXsfl_101_idx");
			// The mode is taken from its own parameter here, because the first parameter named the
			// new-row command.
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			// Validation comes after the parameters have been copied into fields. A rejected call
			// therefore leaves those fields changed.
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridusuario_sucursal_perfil_newrow ( ) ;
		}

		/// <summary>
		/// This builds a new row for Grid1. It reads parameters and validates in the same order as
		/// the other new-row entry points.
		/// </summary>
		protected void gxnrGrid1_newrow_invoke( )
		{
			nRC_GXsfl_78 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_78"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_78_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_78_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_78_idx = GetPar( "sGXsfl_78_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid1_newrow ( ) ;
		}

		/// <summary>
		/// This builds a new row for the warehouse-profile grid, using its own count and index
		/// parameters.
		/// </summary>
		protected void gxnrGridusuario_almacen_almacenperfil_newrow_invoke( )
		{
			nRC_GXsfl_135 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_135"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_135_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_135_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_135_idx = GetPar( "sGXsfl_135_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridusuario_almacen_almacenperfil_newrow ( ) ;
		}

		/// <summary>
		/// This builds a new row for Grid2. The parameter names must match the grid suffix, or the
		/// count and index are read from the wrong keys.
		/// </summary>
		protected void gxnrGrid2_newrow_invoke( )
		{
			nRC_GXsfl_112 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_112"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_112_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_112_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_112_idx = GetPar( "sGXsfl_112_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid2_newrow ( ) ;
		}

	}
}
