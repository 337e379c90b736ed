using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
	public partial class salidamaterial : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Current row positions of grid 58 (materials) and grid 77 (payments). The string forms
		/// are zero-padded to four digits, so row 1 is "0001".
		/// </summary>
		private int nGXsfl_58_idx=1 ;
		private int nGXsfl_77_idx=1 ;
		private string sGXsfl_58_idx="0001" ;
		private string sGXsfl_77_idx="0001" ;
		private string sGXsfl_58_fel_idx="0001" ;
		private string sGXsfl_77_fel_idx="0001" ;
		private bool bGXsfl_58_Refreshing=false ;
		private bool bGXsfl_77_Refreshing=false ;

		/// <summary>
		/// This is the entry point used when the page is requested directly. It creates its own
		/// context, loads the data stores and marks itself as main.
		/// </summary>
		public salidamaterial()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// This is used when the page runs inside a caller's context. It shares that context and
		/// its data stores instead of loading new ones, and it is not main.
		/// </summary>
		public salidamaterial( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			this.webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Object creation and initialize run only once per instance. INITENV and INITTRN run on
		/// every call.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// The master page is created and run only when no error is set and the request is not
			// in partial-update call mode. A call-mode request answers from its INITTRN branch
			// without it.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("rwdmasterpage","GeneXus.Programs.rwdmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an ajax request the JSON response is written unless a redirect is pending.
				// In that case output is suppressed and the headers, redirect and queued ajax
				// commands are sent instead.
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
						context.DispatchAjaxCommands( );
					}
				}
			}
			// cleanup runs on every path, including after a failed call validation.
			cleanup();
		}

		protected void INITENV( )
		{
			// This only returns early on error and does nothing else in either case.
			if ( GxWebError != 0 )
				return  ;
		}

		protected void INITTRN( )
		{
			// Properties are initialised before the first parameter is read, so every dispatch
			// branch below starts from the same state.
			initialize_properties();
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar();
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The raw first parameter is kept in gxfirstwebparm_bkp before decryption so the
			// plain-page path at the end of the dispatch can restore it. The partial-update names
			// below are matched against the decrypted value.
			gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Each partial-update branch below ends with a return. A matched request therefore
			// never sets the session cookie, builds the controls or fills the page metadata
			// further down. Only gxajaxEvt, gxfullajaxEvt and plain page requests fall through.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_SALIDAMATERIALRESTA") == 0 )
			{
				// NumberUtil.Val yields a decimal, and the explicit cast to short drops any
				// fraction toward zero, so "12.9" becomes 12. A value outside -32768..32767 makes
				// the cast throw OverflowException before the call is validated.
				A51SalidaMaterialTotal = (short)(NumberUtil.Val( GetPar( "SalidaMaterialTotal"), "."));
				// The total was just read from the request, so it is flagged as present (not null)
				// before the remaining balance is worked out from it.
				n51SalidaMaterialTotal = false;
				// LTrimStr with length 4 and 0 decimals sends the value back as a trimmed whole
				// number, e.g. 250 becomes "250".
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				A13SalidaMaterialId = (short)(NumberUtil.Val( GetPar( "SalidaMaterialId"), "."));
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
				// The parameters are read and echoed back before IsValidAjaxCall runs. If
				// validation fails, GxWebError is set and the recalculation is skipped, but the
				// attributes have already been assigned.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// The three AggSel branches take the same two inputs, total and material id, and
				// differ only in which recalculation of the remaining balance they run.
				GX1ASASALIDAMATERIALRESTA058( A51SalidaMaterialTotal, A13SalidaMaterialId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_SALIDAMATERIALRESTA") == 0 )
			{
				A51SalidaMaterialTotal = (short)(NumberUtil.Val( GetPar( "SalidaMaterialTotal"), "."));
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				A13SalidaMaterialId = (short)(NumberUtil.Val( GetPar( "SalidaMaterialId"), "."));
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX4ASASALIDAMATERIALRESTA059( A51SalidaMaterialTotal, A13SalidaMaterialId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel6_SALIDAMATERIALRESTA") == 0 )
			{
				A51SalidaMaterialTotal = (short)(NumberUtil.Val( GetPar( "SalidaMaterialTotal"), "."));
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				A13SalidaMaterialId = (short)(NumberUtil.Val( GetPar( "SalidaMaterialId"), "."));
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX6ASASALIDAMATERIALRESTA0510( A51SalidaMaterialTotal, A13SalidaMaterialId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_9") == 0 )
			{
				A13SalidaMaterialId = (short)(NumberUtil.Val( GetPar( "SalidaMaterialId"), "."));
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_9( A13SalidaMaterialId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
			{
				A11SucursalId = (short)(NumberUtil.Val( GetPar( "SucursalId"), "."));
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_8( A11SucursalId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_11") == 0 )
			{
				// Unlike the id and branch lookups above, the material and practitioner lookups do
				// not echo the key back with AssignAttri.
				A14MateriaPrimaId = (short)(NumberUtil.Val( GetPar( "MateriaPrimaId"), "."));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_11( A14MateriaPrimaId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
			{
				A3PodologoId = (short)(NumberUtil.Val( GetPar( "PodologoId"), "."));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_13( A3PodologoId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Only gxajaxEvt switches to event mode. gxfullajaxEvt validates the call the same
				// way but leaves the mode unchanged. In both, the next parameter replaces
				// gxfirstwebparm and the request goes on through normal page setup.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridsalidamaterial_salidamateriaprima") == 0 )
			{
				// The client sends the current row count and row index of grid 58 so the new row
				// is numbered after the existing ones. sGXsfl_58_idx is taken as sent rather than
				// rebuilt from the number.
				nRC_GXsfl_58 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_58"), "."));
				nGXsfl_58_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_58_idx"), "."));
				sGXsfl_58_idx = GetPar( "sGXsfl_58_idx");
				Gx_mode = GetPar( "Mode");
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxnrGridsalidamaterial_salidamateriaprima_newrow( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridsalidamaterial_abonos") == 0 )
			{
				nRC_GXsfl_77 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_77"), "."));
				nGXsfl_77_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_77_idx"), "."));
				sGXsfl_77_idx = GetPar( "sGXsfl_77_idx");
				Gx_mode = GetPar( "Mode");
				// A new payment row also needs the total and the material id, unlike a new
				// material row. They are read here and flagged non-null before the row is built.
				A51SalidaMaterialTotal = (short)(NumberUtil.Val( GetPar( "SalidaMaterialTotal"), "."));
				n51SalidaMaterialTotal = false;
				A13SalidaMaterialId = (short)(NumberUtil.Val( GetPar( "SalidaMaterialId"), "."));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxnrGridsalidamaterial_abonos_newrow( ) ;
				return  ;
			}
			else
			{
				// Plain page requests are validated with false instead of true, and gxfirstwebparm
				// is then set back to the undecrypted original.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// JavaScript output is off during SPA requests while the controls are set up. It is
			// switched back on only if it was enabled when this method started, so a page that had
			// it off stays off.
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// The session cookie is created only when it is missing or blank. Its value is the
			// encryption key encrypted with the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)context.GetHttpSecure( ));
			}
			// GXKey is always taken from the cookie by decrypting it with the server key, whether
			// the cookie already existed or was just set.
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
			// SPA requests skip the page metadata. The generator tag is added only when metadata
			// exposure is enabled, while the description is added on every full page.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus C# 17_0_7-156546", 0) ;
				}
				Form.Meta.addItem("description", "Salida Material", 0) ;
			}
			// The redirect target and the handled/return flags are reset for each request so that
			// nothing carries over from an earlier request on the same context.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			if ( ! context.isAjaxRequest( ) )
			{
				// Initial focus goes to the id field only on full page loads, so partial updates
				// do not move the user's cursor.
				GX_FocusControl = edtSalidaMaterialId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Carmine");
			// Without local storage support, the current URL is pushed on the server side instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Output is suppressed for ajax requests. The controls are drawn only when no redirect is
		/// pending, and buttons and enabled state are set before drawing.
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
				fix_multi_value_controls( ) ;
			}
		}

		private short nIsMod_9 ;
		private short nIsMod_10 ;
		private short Z13SalidaMaterialId ;
		private short Z54SalidaMaterialResta ;
		private short Z11SucursalId ;
		private short O51SalidaMaterialTotal ;
		private short Z14MateriaPrimaId ;
		private short Z50SalidaMaterialSubTotal ;
		private short Z41MateriaPrimaCantidad ;
		private short O50SalidaMaterialSubTotal ;
		private short nRcdDeleted_9 ;
		private short nRcdExists_9 ;
		private short Z15SalidaMaterialAbonosId ;
		private short Z53SalidaMaterialAbonosCantidad ;
		private short Z3PodologoId ;
		private short nRcdDeleted_10 ;
		private short nRcdExists_10 ;
		private short GxWebError ;
		private short A51SalidaMaterialTotal ;
		private short A13SalidaMaterialId ;
		private short A11SucursalId ;
		private short A14MateriaPrimaId ;
		private short A3PodologoId ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A54SalidaMaterialResta ;
		private short subGridsalidamaterial_salidamateriaprima_Backcolorstyle ;
		private short A41MateriaPrimaCantidad ;
		private short A42MateriaPrimaPrecio ;
		private short A50SalidaMaterialSubTotal ;
		private short subGridsalidamaterial_salidamateriaprima_Allowselection ;
		private short subGridsalidamaterial_salidamateriaprima_Allowhovering ;
		private short subGridsalidamaterial_salidamateriaprima_Allowcollapsing ;
		private short subGridsalidamaterial_salidamateriaprima_Collapsed ;
		private short nBlankRcdCount9 ;
		private short RcdFound9 ;
		private short B51SalidaMaterialTotal ;
		private short nBlankRcdUsr9 ;
		private short subGridsalidamaterial_abonos_Backcolorstyle ;
		private short A15SalidaMaterialAbonosId ;
		private short A53SalidaMaterialAbonosCantidad ;
		private short subGridsalidamaterial_abonos_Allowselection ;
		private short subGridsalidamaterial_abonos_Allowhovering ;
		private short subGridsalidamaterial_abonos_Allowcollapsing ;
		private short subGridsalidamaterial_abonos_Collapsed ;
		private short nBlankRcdCount10 ;
		private short RcdFound10 ;
		private short nBlankRcdUsr10 ;
		private short s54SalidaMaterialResta ;
		private short O54SalidaMaterialResta ;
		private short s51SalidaMaterialTotal ;
		private short T50SalidaMaterialSubTotal ;
		private short GX_JID ;
		private short RcdFound8 ;
		private short nIsDirty_8 ;
		private short Gx_BScreen ;
		private short Z42MateriaPrimaPrecio ;
		private short nIsDirty_9 ;
		private short nIsDirty_10 ;
		private short subGridsalidamaterial_salidamateriaprima_Backstyle ;
		private short subGridsalidamaterial_abonos_Backstyle ;
		private short gxajaxcallmode ;
		private short Z51SalidaMaterialTotal ;
		private short ZZ13SalidaMaterialId ;
		private short ZZ11SucursalId ;
		private short ZZ51SalidaMaterialTotal ;
		private short ZZ54SalidaMaterialResta ;
		private short ZO51SalidaMaterialTotal ;
		private short E13SalidaMaterialId ;
		private int nRC_GXsfl_58 ;
		private int nRC_GXsfl_77 ;
		private int trnEnded ;
		private int bttBtn_first_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_select_Visible ;
		private int edtSalidaMaterialId_Enabled ;
		private int edtSucursalId_Enabled ;
		private int imgprompt_11_Visible ;
		private int edtSucursalNombre_Enabled ;
		private int edtSucursalTelefono_Enabled ;
		private int edtSalidaMaterialTotal_Enabled ;
		private int edtSalidaMaterialResta_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_delete_Enabled ;
		private int edtMateriaPrimaId_Enabled ;
		private int edtMateriaPrimaNombre_Enabled ;
		private int edtMateriaPrimaCantidad_Enabled ;
		private int edtMateriaPrimaPrecio_Enabled ;
		private int edtSalidaMaterialSubTotal_Enabled ;
		private int subGridsalidamaterial_salidamateriaprima_Selectedindex ;
		private int subGridsalidamaterial_salidamateriaprima_Selectioncolor ;
		private int subGridsalidamaterial_salidamateriaprima_Hoveringcolor ;
		private int fRowAdded ;
		private int edtSalidaMaterialAbonosId_Enabled ;
		private int edtSalidaMaterialAbonosFecha_Enabled ;
		private int edtPodologoId_Enabled ;
		private int edtPodologoNombre_Enabled ;
		private int edtSalidaMaterialAbonosCantidad_Enabled ;
		private int subGridsalidamaterial_abonos_Selectedindex ;
		private int subGridsalidamaterial_abonos_Selectioncolor ;
		private int subGridsalidamaterial_abonos_Hoveringcolor ;
		private int subGridsalidamaterial_salidamateriaprima_Backcolor ;
		private int subGridsalidamaterial_salidamateriaprima_Allbackcolor ;
		private int imgprompt_14_Visible ;
		private int subGridsalidamaterial_abonos_Backcolor ;
		private int subGridsalidamaterial_abonos_Allbackcolor ;
		private int imgprompt_3_Visible ;
		private int defedtSalidaMaterialAbonosId_Enabled ;
		private int defedtMateriaPrimaId_Enabled ;
		private int idxLst ;
		private int X53SalidaMaterialAbonosCantidad ;
		private long GRIDSALIDAMATERIAL_SALIDAMATERIAPRIMA_nFirstRecordOnPage ;
		private long GRIDSALIDAMATERIAL_ABONOS_nFirstRecordOnPage ;
		private string sPrefix ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string Gx_mode ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtSalidaMaterialId_Internalname ;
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
		private string edtSalidaMaterialId_Jsonclick ;
		private string edtSucursalId_Internalname ;
		private string edtSucursalId_Jsonclick ;
		private string sImgUrl ;
		private string imgprompt_11_Internalname ;
		private string imgprompt_11_Link ;
		private string edtSucursalNombre_Internalname ;
		private string A12SucursalNombre ;
		private string edtSucursalTelefono_Internalname ;
		private string gxphoneLink ;
		private string A39SucursalTelefono ;
		private string edtSucursalTelefono_Jsonclick ;
		private string divSalidamateriaprimatable_Internalname ;
		private string lblTitlesalidamateriaprima_Internalname ;
		private string lblTitlesalidamateriaprima_Jsonclick ;
		private string edtSalidaMaterialTotal_Internalname ;
		private string edtSalidaMaterialTotal_Jsonclick ;
		private string divAbonostable_Internalname ;
		private string lblTitleabonos_Internalname ;
		private string lblTitleabonos_Jsonclick ;
		private string edtSalidaMaterialResta_Internalname ;
		private string edtSalidaMaterialResta_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string subGridsalidamaterial_salidamateriaprima_Header ;
		private string A40MateriaPrimaNombre ;
		private string sMode9 ;
		private string edtMateriaPrimaId_Internalname ;
		private string edtMateriaPrimaNombre_Internalname ;
		private string edtMateriaPrimaCantidad_Internalname ;
		private string edtMateriaPrimaPrecio_Internalname ;
		private string edtSalidaMaterialSubTotal_Internalname ;
		private string sStyleString ;
		private string subGridsalidamaterial_abonos_Header ;
		private string A4PodologoNombre ;
		private string sMode10 ;
		private string edtSalidaMaterialAbonosId_Internalname ;
		private string edtSalidaMaterialAbonosFecha_Internalname ;
		private string edtPodologoId_Internalname ;
		private string edtPodologoNombre_Internalname ;
		private string edtSalidaMaterialAbonosCantidad_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string Z12SucursalNombre ;
		private string Z39SucursalTelefono ;
		private string sMode8 ;
		private string Z40MateriaPrimaNombre ;
		private string Z4PodologoNombre ;
		private string imgprompt_14_Internalname ;
		private string subGridsalidamaterial_salidamateriaprima_Class ;
		private string subGridsalidamaterial_salidamateriaprima_Linesclass ;
		private string imgprompt_14_Link ;
		private string ROClassString ;
		private string edtMateriaPrimaId_Jsonclick ;
		private string edtMateriaPrimaNombre_Jsonclick ;
		private string edtMateriaPrimaCantidad_Jsonclick ;
		private string edtMateriaPrimaPrecio_Jsonclick ;
		private string edtSalidaMaterialSubTotal_Jsonclick ;
		private string imgprompt_3_Internalname ;
		private string subGridsalidamaterial_abonos_Class ;
		private string subGridsalidamaterial_abonos_Linesclass ;
		private string imgprompt_3_Link ;
		private string edtSalidaMaterialAbonosId_Jsonclick ;
		private string edtSalidaMaterialAbonosFecha_Jsonclick ;
		private string edtPodologoId_Jsonclick ;
		private string edtPodologoNombre_Jsonclick ;
		private string edtSalidaMaterialAbonosCantidad_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string subGridsalidamaterial_salidamateriaprima_Internalname ;
		private string subGridsalidamaterial_abonos_Internalname ;
		private string ZZ12SucursalNombre ;
		private string ZZ39SucursalTelefono ;
		private DateTime Z52SalidaMaterialAbonosFecha ;
		private DateTime A52SalidaMaterialAbonosFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n51SalidaMaterialTotal ;
		private bool wbErr ;
		private GXWebGrid Gridsalidamaterial_salidamateriaprimaContainer ;
		private GXWebGrid Gridsalidamaterial_abonosContainer ;
		private GXWebRow Gridsalidamaterial_salidamateriaprimaRow ;
		private GXWebRow Gridsalidamaterial_abonosRow ;
		private GXWebColumn Gridsalidamaterial_salidamateriaprimaColumn ;
		private GXWebColumn Gridsalidamaterial_abonosColumn ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] T000513_A54SalidaMaterialResta ;
		private short[] T000513_A13SalidaMaterialId ;
		private string[] T000513_A12SucursalNombre ;
		private string[] T000513_A39SucursalTelefono ;
		private short[] T000513_A11SucursalId ;
		private short[] T000512_A51SalidaMaterialTotal ;
		private bool[] T000512_n51SalidaMaterialTotal ;
		private string[] T000510_A12SucursalNombre ;
		private string[] T000510_A39SucursalTelefono ;
		private short[] T000515_A51SalidaMaterialTotal ;
		private bool[] T000515_n51SalidaMaterialTotal ;
		private string[] T000516_A12SucursalNombre ;
		private string[] T000516_A39SucursalTelefono ;
		private short[] T000517_A13SalidaMaterialId ;
		private short[] T00059_A54SalidaMaterialResta ;
		private short[] T00059_A13SalidaMaterialId ;
		private short[] T00059_A11SucursalId ;
		private short[] T000518_A13SalidaMaterialId ;
		private short[] T000519_A13SalidaMaterialId ;
		private short[] T00058_A54SalidaMaterialResta ;
		private short[] T00058_A13SalidaMaterialId ;
		private short[] T00058_A11SucursalId ;
		private short[] T000520_A13SalidaMaterialId ;
		private short[] T000524_A51SalidaMaterialTotal ;
		private bool[] T000524_n51SalidaMaterialTotal ;
		private string[] T000525_A12SucursalNombre ;
		private string[] T000525_A39SucursalTelefono ;
		private short[] T000527_A13SalidaMaterialId ;
		private short[] T000528_A50SalidaMaterialSubTotal ;
		private short[] T000528_A13SalidaMaterialId ;
		private string[] T000528_A40MateriaPrimaNombre ;
		private short[] T000528_A41MateriaPrimaCantidad ;
		private short[] T000528_A42MateriaPrimaPrecio ;
		private short[] T000528_A14MateriaPrimaId ;
		private string[] T00057_A40MateriaPrimaNombre ;
		private short[] T00057_A42MateriaPrimaPrecio ;
		private string[] T000529_A40MateriaPrimaNombre ;
		private short[] T000529_A42MateriaPrimaPrecio ;
		private short[] T000530_A13SalidaMaterialId ;
		private short[] T000530_A14MateriaPrimaId ;
		private short[] T00056_A50SalidaMaterialSubTotal ;
		private short[] T00056_A13SalidaMaterialId ;
		private short[] T00056_A41MateriaPrimaCantidad ;
		private short[] T00056_A14MateriaPrimaId ;
		private short[] T00055_A50SalidaMaterialSubTotal ;
		private short[] T00055_A13SalidaMaterialId ;
		private short[] T00055_A41MateriaPrimaCantidad ;
		private short[] T00055_A14MateriaPrimaId ;
		private string[] T000534_A40MateriaPrimaNombre ;
		private short[] T000534_A42MateriaPrimaPrecio ;
		private short[] T000535_A13SalidaMaterialId ;
		private short[] T000535_A14MateriaPrimaId ;
		private short[] T000536_A13SalidaMaterialId ;
		private short[] T000536_A15SalidaMaterialAbonosId ;
		private DateTime[] T000536_A52SalidaMaterialAbonosFecha ;
		private string[] T000536_A4PodologoNombre ;
		private short[] T000536_A53SalidaMaterialAbonosCantidad ;
		private short[] T000536_A3PodologoId ;
		private string[] T00054_A4PodologoNombre ;
		private string[] T000537_A4PodologoNombre ;
		private short[] T000538_A13SalidaMaterialId ;
		private short[] T000538_A15SalidaMaterialAbonosId ;
		private short[] T00053_A13SalidaMaterialId ;
		private short[] T00053_A15SalidaMaterialAbonosId ;
		private DateTime[] T00053_A52SalidaMaterialAbonosFecha ;
		private short[] T00053_A53SalidaMaterialAbonosCantidad ;
		private short[] T00053_A3PodologoId ;
		private short[] T00052_A13SalidaMaterialId ;
		private short[] T00052_A15SalidaMaterialAbonosId ;
		private DateTime[] T00052_A52SalidaMaterialAbonosFecha ;
		private short[] T00052_A53SalidaMaterialAbonosCantidad ;
		private short[] T00052_A3PodologoId ;
		private string[] T000542_A4PodologoNombre ;
		private short[] T000543_A13SalidaMaterialId ;
		private short[] T000543_A15SalidaMaterialAbonosId ;
		private short[] T000544_A53SalidaMaterialAbonosCantidad ;
		private GXWebForm Form ;
	}

}
