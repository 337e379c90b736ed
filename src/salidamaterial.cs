/*
 * Keeps one stock issue (the code's "SalidaMaterial") as a web form: a header tied to a branch, a
 * grid of raw-material lines whose subtotals make up a total, and a grid of payments that bring a
 * balance down from that total. webExecute calls INITTRN, which either answers a single AJAX
 * request (a dynamic call, a balance recalculation, a lookup or a new blank grid row) and stops,
 * or sets up a full page; ExecuteStartEvent then runs standaloneStartup, which reads the posted
 * values, sets the buttons and dispatches the posted event in Process. Saving takes two posts: the
 * first Confirm only checks the header and both grids, and the second writes the header and then
 * its lines. Every response writes the values as read (Z), the old total (O51), the mode and the
 * grid row counts into hidden fields, which the next post reads back for the concurrency checks.
 * Gx_mode, AnyError and the RcdFound flags are shared by most methods, and many of them switch
 * Gx_mode for a moment and put it back.
 */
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
		/// Row counter of the raw-material grid (grid 58); the methods that walk the grid raise it
		/// before each row, so the rows run from 1 up to the posted row count.
		/// </summary>
		private int nGXsfl_58_idx=1 ;
		private int nGXsfl_77_idx=1 ;
		/// <summary>
		/// The row counter as four zero-padded digits, the suffix of each control name in the row:
		/// row 7 gives "0007", so its quantity field is MATERIAPRIMACANTIDAD_0007.
		/// </summary>
		private string sGXsfl_58_idx="0001" ;
		private string sGXsfl_77_idx="0001" ;
		private string sGXsfl_58_fel_idx="0001" ;
		private string sGXsfl_77_fel_idx="0001" ;
		/// <summary>
		/// True while a posted row is being read back and redrawn; AssignProp gets its negation as
		/// the last argument, so Enabled changes made during that replay are not sent again as
		/// separate property updates.
		/// </summary>
		private bool bGXsfl_58_Refreshing=false ;
		private bool bGXsfl_77_Refreshing=false ;

		/// <summary>
		/// Used when the page is the entry point: it builds its own context, loads the data stores
		/// and marks itself main, so INITTRN and the master page work on this request directly.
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
		/// Used when another object hosts the page: the caller's context and data stores are shared
		/// and the page is not main, so the theme is left as the caller set it.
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
		/// Creates the page's objects once per instance (initialized is 0 only the first time),
		/// then lets INITTRN decide whether the request is a single AJAX call or a full page.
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
			// An AJAX call answered by INITTRN has already written its reply, and a failed
			// validation set GxWebError, so only other requests reach the master page, which
			// renders this data area inside it.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("rwdmasterpage","GeneXus.Programs.rwdmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an AJAX request that reaches this point the reply is JSON, or, when a
				// redirect is pending, the headers plus the redirect commands for the client.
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
			// Runs on every path, including the early returns of INITTRN.
			cleanup();
		}

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
				return  ;
		}

		/// <summary>
		/// The first request parameter selects what the request is; each recognised AJAX name reads
		/// its own parameters, validates the call and answers at once, returning before any form
		/// setup.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties();
			entryPointCalled = false;
			// The raw parameter is kept so that a plain page request, whose parameter is not an
			// encrypted AJAX call, can put it back after decryption (see the final else branch).
			gxfirstwebparm = GetNextPar();
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// On a single-page-application request JavaScript output is turned off while the
			// parameters are parsed; it is turned back on below once the parameter is handled.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// A dynamic call: the next parameter names what to run, and an invalid call sets
			// GxWebError so webExecute renders nothing.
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
				// The three aggregate selectors read the issue's total and id from the request and
				// answer with the balance for those values; the total's null flag is cleared
				// because a value was sent.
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
				// Lookup requests: each takes one key from the request and returns the values that
				// depend on it, with the key echoed into the client state where AssignAttri is
				// called.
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
				// The podiatrist lookup of a payment row, answered by gxLoad_13 as a small JSON
				// array.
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
				// An AJAX event: the event mode is set and the following parameter takes the place
				// of the first, so processing continues as for a posted page.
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
				// Same as the AJAX event above, but without switching to event mode, so the page
				// is handled as a full AJAX response.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridsalidamaterial_salidamateriaprima") == 0 )
			{
				// A new blank row for the raw-material grid: the client sends the current row
				// count, the next index with its padded form and the mode, so the row gets the
				// right control names.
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
				// A new blank payment row also needs the issue's total and id, because a payment
				// row's balance starts from the total less the issue's stored payments
				// (standaloneNotModal0510).
				nRC_GXsfl_77 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_77"), "."));
				nGXsfl_77_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_77_idx"), "."));
				sGXsfl_77_idx = GetPar( "sGXsfl_77_idx");
				Gx_mode = GetPar( "Mode");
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
				// Any other first parameter is a plain page request; it is checked as a non-AJAX
				// call and the undecrypted value is put back.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// JavaScript output, turned off above for a single-page-application request, is turned
			// on again only if it was on before.
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// When the request has no session cookie, one is created holding the encryption key
			// encrypted with the server key; GXKey is then always read back from the cookie with
			// that server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The same off-and-on toggle is repeated around init_web_controls, so controls set up
			// for a single-page-application request write no script.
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
			// The description meta item, and the generator item when metadata may be shown, are
			// added only to full pages.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus C# 17_0_7-156546", 0) ;
				}
				Form.Meta.addItem("description", "Salida Material", 0) ;
			}
			// Clears any redirect target, return flag and handled flag left from before, so
			// Process and the save routines start with nothing pending.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// A full page puts the cursor on the issue id field; AJAX replies leave the focus
			// where the client has it.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtSalidaMaterialId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Carmine");
			// Without local storage the current URL is pushed on the server, so Cancel
			// (nUserReturn) can go back to the calling page.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Output is off for AJAX requests, which get JSON instead of HTML; when a redirect is
		/// pending nothing of the form is drawn.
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

		/// <summary>
		/// The start of every request. The page takes no parameters: it opens to insert an issue,
		/// and an issue already saved is reached by its key or the buttons that move between
		/// issues. On a post it reads back the values that the form sent (the saved Z and O values,
		/// the header fields and the hidden state).
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// With no mode posted or set, the page starts in insert mode: a new issue.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			assign_properties_default( ) ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				Z13SalidaMaterialId = (short)(context.localUtil.CToN( cgiGet( "Z13SalidaMaterialId"), ",", "."));
				// The balance and branch as they were read; CheckOptimisticConcurrency058 compares
				// them with the stored row before an update or delete.
				Z54SalidaMaterialResta = (short)(context.localUtil.CToN( cgiGet( "Z54SalidaMaterialResta"), ",", "."));
				Z11SucursalId = (short)(context.localUtil.CToN( cgiGet( "Z11SucursalId"), ",", "."));
				// The total as it was read; btn_enter and btn_delete start the total again from
				// this value.
				O51SalidaMaterialTotal = (short)(context.localUtil.CToN( cgiGet( "O51SalidaMaterialTotal"), ",", "."));
				n51SalidaMaterialTotal = false;
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				// How many rows each grid drew last time, which is how many rows the grid's
				// row-reading loop reads back.
				nRC_GXsfl_58 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_58"), ",", "."));
				nRC_GXsfl_77 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_77"), ",", "."));
				/* Read variables values. */
				if ( ( ( context.localUtil.CToN( cgiGet( edtSalidaMaterialId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSalidaMaterialId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SALIDAMATERIALID");
					AnyError = 1;
					GX_FocusControl = edtSalidaMaterialId_Internalname;
					wbErr = true;
					A13SalidaMaterialId = 0;
				}
				else
				{
					A13SalidaMaterialId = (short)(context.localUtil.CToN( cgiGet( edtSalidaMaterialId_Internalname), ",", "."));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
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
				// The branch's name and phone and the total and balance are only shown, so they
				// are read back as sent, with no range check.
				A12SucursalNombre = cgiGet( edtSucursalNombre_Internalname);
				A39SucursalTelefono = cgiGet( edtSucursalTelefono_Internalname);
				A51SalidaMaterialTotal = (short)(context.localUtil.CToN( cgiGet( edtSalidaMaterialTotal_Internalname), ",", "."));
				n51SalidaMaterialTotal = false;
				A54SalidaMaterialResta = (short)(context.localUtil.CToN( cgiGet( edtSalidaMaterialResta_Internalname), ",", "."));
				// A post runs only standaloneNotModal; a first request (not a post) also runs
				// standaloneModal, which sets the mode-dependent state.
				standaloneNotModal( ) ;
			}
			else
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
			}
		}

		/// <summary>
		/// The select button opens the list of issues (gx0080) through the JavaScript client, which
		/// is not served, so it is hidden. Display and delete modes lock the header, and display
		/// mode has nothing to confirm.
		/// </summary>
		protected void disable_std_buttons( )
		{
			// Hidden in every mode; the property is also sent to the client, so an AJAX reply
			// hides it too.
			bttBtn_select_Visible = 0;
			AssignProp("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_select_Visible), 5, 0), true);
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				// In display and delete modes the header fields cannot be edited.
				DisableAttributes058( ) ;
			}
		}

		/// <summary>
		/// Once the issue and both grids are checked (the first Confirm), the page asks for the
		/// second one that saves, or deletes.
		/// </summary>
		protected void set_caption( )
		{
			// The message is shown only when the first Confirm has passed with no error, so the
			// user knows a second Confirm is needed.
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
		/// The form: the title, the buttons that move between issues, the header fields, the grid
		/// of raw materials with the total, the grid of payments with the balance left, and the
		/// buttons.
		/// </summary>
		protected void DrawControls( )
		{
			GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
			GxWebStd.gx_div_start( context, divTitlecontainer_Internalname, 1, "TableTop");
			GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "Salida Material", 1, "Title");
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divToolbarcell_Internalname, 1, "ToolbarCell");
			GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "FIRST", bttBtn_first_Visible, 1, "BtnFirst");
			GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "PREVIOUS", bttBtn_previous_Visible, 1, "BtnPrevious");
			GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "NEXT", bttBtn_next_Visible, 1, "BtnNext");
			GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "LAST", bttBtn_last_Visible, 1, "BtnLast");
			GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", "SELECT", bttBtn_select_Visible, 1, "BtnSelect");
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divFormcontainer_Internalname, 1, "FormContainer");
			GxWebStd.gx_label_element( context, edtSalidaMaterialId_Internalname, "Salida Material Id", "Label");
			// Each numeric field gets its value twice: the plain number with a comma as the
			// decimal sign, and the same number formatted with the picture ZZZ9, so 7 shows as "7"
			// with no leading zeros.
			GxWebStd.gx_single_line_edit( context, edtSalidaMaterialId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A13SalidaMaterialId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A13SalidaMaterialId), "ZZZ9")), 1, edtSalidaMaterialId_Enabled, "text", 4);
			GxWebStd.gx_label_element( context, edtSucursalId_Internalname, "Sucursal Id", "Label");
			GxWebStd.gx_single_line_edit( context, edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")), 1, edtSucursalId_Enabled, "text", 4);
			GxWebStd.gx_label_element( context, edtSucursalNombre_Internalname, "Sucursal Nombre", "Label");
			GxWebStd.gx_single_line_edit( context, edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre), "", 1, edtSucursalNombre_Enabled, "text", 200);
			GxWebStd.gx_label_element( context, edtSucursalTelefono_Internalname, "Sucursal Telefono", "Label");
			GxWebStd.gx_single_line_edit( context, edtSucursalTelefono_Internalname, StringUtil.RTrim( A39SucursalTelefono), "", 1, edtSucursalTelefono_Enabled, "tel", 20);
			GxWebStd.gx_div_start( context, divSalidamateriaprimatable_Internalname, 1, "Table");
			GxWebStd.gx_label_ctrl( context, lblTitlesalidamateriaprima_Internalname, "Salida Materia Prima", 1, "SubTitle");
			// Six titles for six columns; the empty one heads the prompt image next to the raw
			// material's id.
			Gridsalidamaterial_salidamateriaprimaContainer.SetColumnTitles("Materia Prima Id", "", "Materia Prima Nombre", "Cantidad", "Precio", "Sub Total");
			gxdraw_Gridsalidamaterial_salidamateriaprima( ) ;
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_label_element( context, edtSalidaMaterialTotal_Internalname, "Salida Material Total", "Label");
			// The total is drawn between the two grids, so it follows the raw-material rows it
			// sums.
			GxWebStd.gx_single_line_edit( context, edtSalidaMaterialTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A51SalidaMaterialTotal), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A51SalidaMaterialTotal), "ZZZ9")), 1, edtSalidaMaterialTotal_Enabled, "text", 4);
			GxWebStd.gx_div_start( context, divAbonostable_Internalname, 1, "Table");
			GxWebStd.gx_label_ctrl( context, lblTitleabonos_Internalname, "Abonos", 1, "SubTitle");
			// As above, the empty title heads the prompt image next to the podiatrist's id.
			Gridsalidamaterial_abonosContainer.SetColumnTitles("Abonos Id", "Fecha", "Podologo Id", "", "Podologo Nombre", "Cantidad");
			gxdraw_Gridsalidamaterial_abonos( ) ;
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_label_element( context, edtSalidaMaterialResta_Internalname, "Salida Material Resta", "Label");
			GxWebStd.gx_single_line_edit( context, edtSalidaMaterialResta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A54SalidaMaterialResta), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A54SalidaMaterialResta), "ZZZ9")), 1, edtSalidaMaterialResta_Enabled, "text", 4);
			GxWebStd.gx_div_end( context);
			// Confirm and Delete carry an Enabled state besides Visible; Delete starts disabled in
			// initialize_properties.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "ENTER", bttBtn_enter_Visible, bttBtn_enter_Enabled, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "CANCEL", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "DELETE", bttBtn_delete_Visible, bttBtn_delete_Enabled, "BtnDelete");
			GxWebStd.gx_div_end( context);
		}

		/// <summary>
		/// The event of a posted form. The first Confirm checks the issue and both grids; the next
		/// one saves. Cancel goes back to the calling page, the four moving buttons load another
		/// issue, and LSCR loads the issue of the key typed.
		/// </summary>
		protected void Process( )
		{
			// Events are handled only on a post with no error and no redirect pending; a first
			// request only draws the form.
			if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) )
			{
				// The event name, grid id and row id come from the hidden fields that
				// RenderHtmlOpenForm writes empty and the client fills before posting.
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
				{
					context.wbHandled = 1;
					// The first Confirm only checks; nKeyPressed 3 makes the grid drawing read the
					// posted rows back instead of reloading the stored ones.
					if ( IsConfirmed == 0 )
					{
						CONFIRM_050( ) ;
						nKeyPressed = 3;
					}
					else
					{
						// Once confirmed, the second Confirm saves; btn_enter sets nKeyPressed to
						// 1, so after a save without error the grids are read again from the
						// database.
						btn_enter( ) ;
					}
				}
				else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
				{
					context.wbHandled = 1;
					// No save: nUserReturn asks the framework to return to the caller.
					context.nUserReturn = 1;
				}
				else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
				{
					context.wbHandled = 1;
					btn_delete( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
				{
					context.wbHandled = 1;
					btn_first( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
				{
					context.wbHandled = 1;
					btn_previous( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
				{
					context.wbHandled = 1;
					btn_next( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
				{
					context.wbHandled = 1;
					btn_last( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
				{
					context.wbHandled = 1;
					// LSCR follows a key being typed in the id field and loads the issue of that
					// key.
					AfterKeyLoadScreen( ) ;
				}
			}
		}

		protected void UserMain( )
		{
			// The only start-up step; a page with parameters would read them here.
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Buttons are set and fields enabled before Process runs, so Process works against the
		/// final control states.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Checks the issue and then each grid in turn (raw materials, payments), without saving;
		/// each grid changes the mode row by row, so the issue's mode is put back after.
		/// </summary>
		protected void CONFIRM_050( )
		{
			// The header is checked first; a delete checks its derived values instead of the
			// header's references.
			BeforeValidate058( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls058( ) ;
				}
				else
				{
					CheckExtendedTable058( ) ;
					CloseExtendedTableCursors058( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The grid checks change Gx_mode row by row, so the header's mode is saved before
				// them.
				sMode8 = Gx_mode;
				CONFIRM_059( ) ;
				if ( AnyError == 0 )
				{
					// Payments are checked only when every raw-material row passed, so their
					// errors do not hide the earlier ones.
					CONFIRM_0510( ) ;
					if ( AnyError == 0 )
					{
						Gx_mode = sMode8;
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// Set only when both grids passed; the next Confirm then saves instead of
						// checking again.
						IsConfirmed = 1;
						AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
					}
				}
				// Put back whatever happened, so a row error does not leave the form in a row's
				// mode.
				Gx_mode = sMode8;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// After a save the values the rows were checked with become the ones they were read with:
		/// each ZT_ value takes its Z name, and each row's T50 subtotal its O50 name.
		/// </summary>
		protected void ConfirmValues050( )
		{
			// Starts at 0 because the loop raises the counter before each row: with 3 rows posted
			// it handles "0001", "0002" and "0003".
			nGXsfl_58_idx = 0;
			sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
			SubsflControlProps_589( ) ;
			while ( nGXsfl_58_idx < nRC_GXsfl_58 )
			{
				nGXsfl_58_idx = (int)(nGXsfl_58_idx+1);
				sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
				SubsflControlProps_589( ) ;
				// ChangePostValue replaces the Z value of the request for this row, and
				// DeletePostValue drops the ZT_ value it was taken from.
				ChangePostValue( "Z14MateriaPrimaId_"+sGXsfl_58_idx, cgiGet( "ZT_Z14MateriaPrimaId_"+sGXsfl_58_idx)) ;
				DeletePostValue( "ZT_Z14MateriaPrimaId_"+sGXsfl_58_idx) ;
				ChangePostValue( "Z50SalidaMaterialSubTotal_"+sGXsfl_58_idx, cgiGet( "ZT_Z50SalidaMaterialSubTotal_"+sGXsfl_58_idx)) ;
				DeletePostValue( "ZT_Z50SalidaMaterialSubTotal_"+sGXsfl_58_idx) ;
				ChangePostValue( "Z41MateriaPrimaCantidad_"+sGXsfl_58_idx, cgiGet( "ZT_Z41MateriaPrimaCantidad_"+sGXsfl_58_idx)) ;
				DeletePostValue( "ZT_Z41MateriaPrimaCantidad_"+sGXsfl_58_idx) ;
				ChangePostValue( "O50SalidaMaterialSubTotal_"+sGXsfl_58_idx, cgiGet( "T50SalidaMaterialSubTotal_"+sGXsfl_58_idx)) ;
				DeletePostValue( "T50SalidaMaterialSubTotal_"+sGXsfl_58_idx) ;
			}
			// The same promotion for each payment row; no O value is kept for payments.
			nGXsfl_77_idx = 0;
			sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
			SubsflControlProps_7710( ) ;
			while ( nGXsfl_77_idx < nRC_GXsfl_77 )
			{
				nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
				sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
				SubsflControlProps_7710( ) ;
				ChangePostValue( "Z15SalidaMaterialAbonosId_"+sGXsfl_77_idx, cgiGet( "ZT_Z15SalidaMaterialAbonosId_"+sGXsfl_77_idx)) ;
				DeletePostValue( "ZT_Z15SalidaMaterialAbonosId_"+sGXsfl_77_idx) ;
				ChangePostValue( "Z52SalidaMaterialAbonosFecha_"+sGXsfl_77_idx, cgiGet( "ZT_Z52SalidaMaterialAbonosFecha_"+sGXsfl_77_idx)) ;
				DeletePostValue( "ZT_Z52SalidaMaterialAbonosFecha_"+sGXsfl_77_idx) ;
				ChangePostValue( "Z53SalidaMaterialAbonosCantidad_"+sGXsfl_77_idx, cgiGet( "ZT_Z53SalidaMaterialAbonosCantidad_"+sGXsfl_77_idx)) ;
				DeletePostValue( "ZT_Z53SalidaMaterialAbonosCantidad_"+sGXsfl_77_idx) ;
				ChangePostValue( "Z3PodologoId_"+sGXsfl_77_idx, cgiGet( "ZT_Z3PodologoId_"+sGXsfl_77_idx)) ;
				DeletePostValue( "ZT_Z3PodologoId_"+sGXsfl_77_idx) ;
			}
		}

		/// <summary>
		/// Handles the confirm button. The action depends on the mode and on whether the key read
		/// by GetKey058 matched a stored issue (RcdFound8). The total and the balance start again
		/// from the values the issue was read with.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// GetKey058 sets RcdFound8, telling whether an issue with the typed key is stored.
			GetKey058( ) ;
			// Total and balance go back to the values the issue was read with, so the line saves
			// move them once from there and not from a value already changed by the check.
			A51SalidaMaterialTotal = O51SalidaMaterialTotal;
			n51SalidaMaterialTotal = false;
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			A54SalidaMaterialResta = O54SalidaMaterialResta;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			if ( IsIns( ) )
			{
				GX_FocusControl = edtSalidaMaterialId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert058( ) ;
				// A failed insert leaves no focus set, so the message list decides where the user
				// looks.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound8 == 1 )
				{
					// The key differs from the issue that was read: the key goes back and nothing
					// is changed, so an update or delete never reaches another issue.
					if ( A13SalidaMaterialId != Z13SalidaMaterialId )
					{
						A13SalidaMaterialId = Z13SalidaMaterialId;
						AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "SALIDAMATERIALID");
						AnyError = 1;
						GX_FocusControl = edtSalidaMaterialId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							// A delete can arrive through Confirm when the page is in delete mode.
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtSalidaMaterialId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update058( ) ;
							GX_FocusControl = edtSalidaMaterialId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// The issue read in update mode is gone: it was deleted after it was read.
					GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "SALIDAMATERIALID");
					AnyError = 1;
					GX_FocusControl = edtSalidaMaterialId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// Runs on every path; it does something only when a save completed and set trnEnded.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletion is refused when the key no longer matches the issue that was read, for the
		/// same reason as in btn_enter.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A13SalidaMaterialId != Z13SalidaMaterialId )
			{
				A13SalidaMaterialId = Z13SalidaMaterialId;
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "SALIDAMATERIALID");
				AnyError = 1;
				GX_FocusControl = edtSalidaMaterialId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// As in btn_enter, total and balance start from the values read, so deleting each
				// line moves them from there.
				A51SalidaMaterialTotal = O51SalidaMaterialTotal;
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				A54SalidaMaterialResta = O54SalidaMaterialResta;
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtSalidaMaterialId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// The first issue, in order of its id, is read to be changed.
		/// </summary>
		protected void btn_first( )
		{
			// The scan starts on the lowest id, which is all that is needed, so it is closed at
			// once; move_to then reads it when RcdFound8 is 1.
			ScanStart058( ) ;
			ScanEnd058( ) ;
			move_to( ) ;
		}

		/// <summary>
		/// The last issue, in order of its id: the scan runs to its end, where the last id read is
		/// the one left.
		/// </summary>
		protected void btn_last( )
		{
			ScanStart058( ) ;
			if ( RcdFound8 != 0 )
			{
				while ( RcdFound8 != 0 )
				{
					ScanNext058( ) ;
				}
				// The loop ends with RcdFound8 at 0; setting it back to 1 lets move_to read the
				// last id seen, which only happens when at least one issue was found.
				RcdFound8 = 1;
			}
			ScanEnd058( ) ;
			move_to( ) ;
		}

		protected void btn_previous( )
		{
			// move_previous and move_next only pick the key; move_to then reads that issue or
			// reports that there is none.
			move_previous( ) ;
			move_to( ) ;
		}

		protected void btn_next( )
		{
			move_next( ) ;
			move_to( ) ;
		}

		/// <summary>
		/// Reads the issue that a moving button found, to be changed; when it found none the form
		/// stays as it was and says so.
		/// </summary>
		protected void move_to( )
		{
			if ( RcdFound8 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrowse", ""), 0, "");
			}
			else
			{
				// Any earlier first Confirm is dropped, so the next Confirm checks the newly
				// loaded issue before saving.
				IsConfirmed = 0;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// getByPrimaryKey reads the issue under the new key and leaves the mode as UPD.
				getByPrimaryKey( ) ;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
			}
		}

		/// <summary>
		/// After an issue is added, changed or deleted: its message, and then a new insertion
		/// starts on a clear form, as the page is opened with no issue of its own.
		/// </summary>
		protected void AfterTrn( )
		{
			// trnEnded marks a completed add, change or delete; it is cleared here so the message
			// is shown once.
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					// The success text set by the save, with its code; an empty text shows
					// nothing.
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
				}
				trnEnded = 0;
				IsConfirmed = 0;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
				/* Clear variables for new insertion. */
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// The key and every header value go back to their empty state, as on a new page.
				InitAll058( ) ;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
			}
			// Cleared on every call, so a text from a save that did not end is not shown later.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Reads the issue of the key, in display mode so that its derived values are worked out
		/// without counting as a change; the caller's mode is put back after.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00059 */
			pr_default.execute(7, new Object[] {A13SalidaMaterialId});
			// A status of 101 from a cursor means no row; every cursor check in this class reads
			// it that way.
			if ( (pr_default.getStatus(7) != 101) )
			{
				// ZM058 is given 7 before the fields are overwritten, while the cursor buffers
				// still hold the stored row.
				ZM058( 7) ;
				RcdFound8 = 1;
				A54SalidaMaterialResta = T00059_A54SalidaMaterialResta[0];
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
				A13SalidaMaterialId = T00059_A13SalidaMaterialId[0];
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
				A11SucursalId = T00059_A11SucursalId[0];
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				// The key as read; btn_enter and btn_delete compare the key typed with it.
				Z13SalidaMaterialId = A13SalidaMaterialId;
				sMode8 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load058( ) ;
				// A load error counts as not found: the non-key fields are cleared so nothing half
				// loaded is shown.
				if ( AnyError == 1 )
				{
					RcdFound8 = 0;
					InitializeNonKey058( ) ;
				}
				Gx_mode = sMode8;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not found: the form keeps only the key, and standaloneModal sets the
				// display-mode state for it.
				RcdFound8 = 0;
				InitializeNonKey058( ) ;
				sMode8 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode8;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// The cursor is closed on both paths.
			pr_default.close(7);
		}

		/// <summary>
		/// The page is opened with no mode: the key decides it. A stored issue is read to be
		/// changed, any other key starts a new one.
		/// </summary>
		protected void getEqualNoModal( )
		{
			// GetKey058 sets RcdFound8 from the key typed before the mode is chosen from it.
			GetKey058( ) ;
			if ( RcdFound8 == 0 )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Runs in both cases; for a new issue it clears the non-key fields.
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next issue in order of its id. RcdFound8 stays 0 after the last one, and the
		/// key is then left as it was.
		/// </summary>
		protected void move_next( )
		{
			// Starts as not found, so a failed search leaves the key unchanged and move_to reports
			// there is no issue.
			RcdFound8 = 0;
			/* Using cursor T000518 */
			pr_default.execute(14, new Object[] {A13SalidaMaterialId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				// Rows below the current id are skipped; the first row left is taken only when it
				// is strictly above, so for current id 5 and a row with id 9 the key becomes 9.
				while ( (pr_default.getStatus(14) != 101) && ( ( T000518_A13SalidaMaterialId[0] < A13SalidaMaterialId ) ) )
				{
					pr_default.readNext(14);
				}
				if ( (pr_default.getStatus(14) != 101) && ( ( T000518_A13SalidaMaterialId[0] > A13SalidaMaterialId ) ) )
				{
					A13SalidaMaterialId = T000518_A13SalidaMaterialId[0];
					AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
					RcdFound8 = 1;
				}
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Mirror of move_next: the nearest issue below the current id.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound8 = 0;
			/* Using cursor T000519 */
			pr_default.execute(15, new Object[] {A13SalidaMaterialId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				while ( (pr_default.getStatus(15) != 101) && ( ( T000519_A13SalidaMaterialId[0] > A13SalidaMaterialId ) ) )
				{
					pr_default.readNext(15);
				}
				// Mirror test: for current id 5 and a row with id 3 the key becomes 3.
				if ( (pr_default.getStatus(15) != 101) && ( ( T000519_A13SalidaMaterialId[0] < A13SalidaMaterialId ) ) )
				{
					A13SalidaMaterialId = T000519_A13SalidaMaterialId[0];
					AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
					RcdFound8 = 1;
				}
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Before an update or delete the stored balance and branch are compared with the ones the
		/// issue was read with (the Z values); a missing issue or any difference stops the save.
		/// </summary>
		protected void CheckOptimisticConcurrency058( )
		{
			// A new issue has nothing stored to compare with.
			if ( ! IsIns( ) )
			{
				/* Using cursor T00058 */
				pr_default.execute(6, new Object[] {A13SalidaMaterialId});
				// A missing issue, or a balance or branch that differs from the Z values read from
				// the last response, means another user changed the issue since it was shown.
				if ( (pr_default.getStatus(6) == 101) || ( Z54SalidaMaterialResta != T00058_A54SalidaMaterialResta[0] ) || ( Z11SucursalId != T00058_A11SucursalId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"SalidaMaterial"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert058( )
		{
			// The same chain as the other saves: rules hook, reference checks, old values,
			// concurrency, hooks, write; each step runs only while AnyError is 0.
			BeforeValidate058( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable058( ) ;
			}
			if ( AnyError == 0 )
			{
				// On insert ZM058 takes the old values from the current ones, so nothing is taken
				// from a stored row.
				ZM058( 0) ;
				CheckOptimisticConcurrency058( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm058( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert058( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000520 */
							pr_default.execute(16, new Object[] {A54SalidaMaterialResta, A11SucursalId});
							// The new issue's id comes back from the insert itself; the raw
							// materials and payments are keyed by it.
							A13SalidaMaterialId = T000520_A13SalidaMaterialId[0];
							AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
							pr_default.close(16);
							// Marks the issue table changed in the smart cache, so cached reads of
							// it are not served stale.
							dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterial");
							if ( AnyError == 0 )
							{
								// The raw-material and payment rows are saved only after the
								// header exists, since they need its id.
								ProcessLevel058( ) ;
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									// The success message is kept for AfterTrn, which shows it and
									// starts a new insertion.
									ResetCaption050( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails the issue is loaded again, so the form
					// shows its stored values.
					Load058( ) ;
				}
				EndLevel058( ) ;
			}
			// Runs even after an error, so no reference cursor is left open.
			CloseExtendedTableCursors058( ) ;
		}

		protected void Update058( )
		{
			BeforeValidate058( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable058( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency058( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm058( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate058( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000521 */
							pr_default.execute(17, new Object[] {A54SalidaMaterialResta, A11SucursalId, A13SalidaMaterialId});
							pr_default.close(17);
							dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterial");
							DeferredUpdate058( ) ;
							if ( AnyError == 0 )
							{
								// The lines are saved after the header, as on insert.
								ProcessLevel058( ) ;
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
									ResetCaption050( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel058( ) ;
			}
			CloseExtendedTableCursors058( ) ;
		}

		protected void DeferredUpdate058( )
		{
		}

		protected void delete( )
		{
			BeforeValidate058( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency058( ) ;
			}
			if ( AnyError == 0 )
			{
				// Recomputes the derived values from the stored data before deleting, so the
				// balance and total move from the stored figures.
				OnDeleteControls058( ) ;
				AfterConfirm058( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete058( ) ;
					if ( AnyError == 0 )
					{
						// The payments and the raw materials go before the issue itself, so no
						// row is left pointing at a missing issue.
						ScanStart0510( ) ;
						while ( RcdFound10 != 0 )
						{
							getByPrimaryKey0510( ) ;
							Delete0510( ) ;
							ScanNext0510( ) ;
						}
						ScanEnd0510( ) ;
						// The total is reset to the value read before the lines go, as btn_delete
						// does.
						A51SalidaMaterialTotal = O51SalidaMaterialTotal;
						n51SalidaMaterialTotal = false;
						AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
						ScanStart059( ) ;
						while ( RcdFound9 != 0 )
						{
							getByPrimaryKey059( ) ;
							Delete059( ) ;
							ScanNext059( ) ;
							// After each deleted line the old total takes the current one, so the
							// next deletion starts from the total left by the line before.
							O51SalidaMaterialTotal = A51SalidaMaterialTotal;
							n51SalidaMaterialTotal = false;
							AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
						}
						ScanEnd059( ) ;
						// The header is deleted only when no line deletion failed.
						if ( AnyError == 0 )
						{
							/* Using cursor T000522 */
							pr_default.execute(18, new Object[] {A13SalidaMaterialId});
							pr_default.close(18);
							dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterial");
							endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
							endTrnMsgCod = "SuccessfullyDeleted";
						}
					}
				}
			}
			// EndLevel058 runs in delete mode whatever the mode was, and the saved mode is put
			// back after.
			sMode8 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel058( ) ;
			Gx_mode = sMode8;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The total, the balance and the branch's name and phone, as stored, for the issue to be
		/// deleted.
		/// </summary>
		protected void OnDeleteControls058( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				OnLoadActions058( ) ;
				/* Using cursor T000525 */
				pr_default.execute(20, new Object[] {A11SucursalId});
				A12SucursalNombre = T000525_A12SucursalNombre[0];
				AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A39SucursalTelefono = T000525_A39SucursalTelefono[0];
				AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Clears every non-key header field with its Z copy; the total's O copy starts at 0 too.
		/// </summary>
		protected void InitializeNonKey058( )
		{
			A54SalidaMaterialResta = 0;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			A11SucursalId = 0;
			AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
			A12SucursalNombre = "";
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A39SucursalTelefono = "";
			AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
			A51SalidaMaterialTotal = 0;
			n51SalidaMaterialTotal = false;
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			// Read again after being zeroed, so the old total matches the cleared total and the
			// next line moves it from 0.
			O51SalidaMaterialTotal = A51SalidaMaterialTotal;
			n51SalidaMaterialTotal = false;
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			Z54SalidaMaterialResta = 0;
			Z11SucursalId = 0;
		}

		protected void InitAll058( )
		{
			// The key goes too; then every non-key value is cleared.
			A13SalidaMaterialId = 0;
			AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
			InitializeNonKey058( ) ;
		}

		/// <summary>
		/// Reads a raw material of the issue by its key, in display mode; its subtotal as stored is
		/// kept as the old one (O50), from which a change to the line moves the total.
		/// </summary>
		protected void getByPrimaryKey059( )
		{
			/* Using cursor T00056 */
			pr_default.execute(4, new Object[] {A13SalidaMaterialId, A14MateriaPrimaId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				// ZM059 is given 10 while the cursor buffers hold the stored line.
				ZM059( 10) ;
				RcdFound9 = 1;
				// Clears the line before it is filled, so values not in the cursor (name, price)
				// are not left from another line.
				InitializeNonKey059( ) ;
				A50SalidaMaterialSubTotal = T00056_A50SalidaMaterialSubTotal[0];
				A41MateriaPrimaCantidad = T00056_A41MateriaPrimaCantidad[0];
				A14MateriaPrimaId = T00056_A14MateriaPrimaId[0];
				O50SalidaMaterialSubTotal = A50SalidaMaterialSubTotal;
				// Both parts of the line's key as read: the issue id and the raw material id.
				Z13SalidaMaterialId = A13SalidaMaterialId;
				Z14MateriaPrimaId = A14MateriaPrimaId;
				sMode9 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load059( ) ;
				Gx_mode = sMode9;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound9 = 0;
				InitializeNonKey059( ) ;
				sMode9 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal059( ) ;
				Gx_mode = sMode9;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// A line read in display or delete mode cannot be edited.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes059( ) ;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Before an update or delete the stored subtotal and quantity are compared with the ones
		/// the line was read with; a missing line or any difference stops the save.
		/// </summary>
		protected void CheckOptimisticConcurrency059( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00055 */
				pr_default.execute(3, new Object[] {A13SalidaMaterialId, A14MateriaPrimaId});
				// Compared with the Z values read from this row's hidden fields, so a line changed
				// by someone else since it was shown stops the save.
				if ( (pr_default.getStatus(3) == 101) || ( Z50SalidaMaterialSubTotal != T00055_A50SalidaMaterialSubTotal[0] ) || ( Z41MateriaPrimaCantidad != T00055_A41MateriaPrimaCantidad[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"SalidaMaterialSalidaMateriaPrima"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		protected void Insert059( )
		{
			// The same step chain as the header's insert, for one raw-material line of the issue.
			BeforeValidate059( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable059( ) ;
			}
			if ( AnyError == 0 )
			{
				// On insert ZM059 takes the old values from the current ones.
				ZM059( 0) ;
				CheckOptimisticConcurrency059( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm059( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert059( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000531 */
							pr_default.execute(26, new Object[] {A13SalidaMaterialId, A50SalidaMaterialSubTotal, A41MateriaPrimaCantidad, A14MateriaPrimaId});
							pr_default.close(26);
							dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterialSalidaMateriaPrima");
							// A status of 1 from the insert is reported as a duplicate key, for
							// example the same raw material entered twice for one issue.
							if ( (pr_default.getStatus(26) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load059( ) ;
				}
				// EndLevel059 runs even when a check failed, to close the cursors and clear any
				// pending return.
				EndLevel059( ) ;
			}
			CloseExtendedTableCursors059( ) ;
		}

		protected void Update059( )
		{
			BeforeValidate059( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable059( ) ;
			}
			// A line is written only when the user changed it or its derived values moved.
			if ( ( nIsMod_9 != 0 ) || ( nIsDirty_9 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency059( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm059( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate059( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000532 */
								pr_default.execute(27, new Object[] {A50SalidaMaterialSubTotal, A41MateriaPrimaCantidad, A13SalidaMaterialId, A14MateriaPrimaId});
								pr_default.close(27);
								dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterialSalidaMateriaPrima");
								DeferredUpdate059( ) ;
								if ( AnyError == 0 )
								{
									// After the write the line is read again, so its O and Z
									// values match what is now stored.
									getByPrimaryKey059( ) ;
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel059( ) ;
				}
			}
			CloseExtendedTableCursors059( ) ;
		}

		protected void DeferredUpdate059( )
		{
		}

		/// <summary>
		/// Deletion runs in delete mode, so that the total drops by the line's old subtotal.
		/// </summary>
		protected void Delete059( )
		{
			// Delete mode is set before the checks, so OnLoadActions059 and EndLevel059 treat the
			// line as leaving.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate059( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency059( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls059( ) ;
				AfterConfirm059( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete059( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000533 */
						pr_default.execute(28, new Object[] {A13SalidaMaterialId, A14MateriaPrimaId});
						pr_default.close(28);
						dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterialSalidaMateriaPrima");
					}
				}
			}
			// The saved mode is DLT already, so the line stays in delete mode when it is put back.
			sMode9 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel059( ) ;
			Gx_mode = sMode9;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The raw material's name and price, then the line's subtotal, the total and the balance,
		/// as a load works them out.
		/// </summary>
		protected void OnDeleteControls059( )
		{
			// State for the line's mode comes first, then the raw material's name and price, which
			// the line's derived values use.
			standaloneModal059( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000534 */
				pr_default.execute(29, new Object[] {A14MateriaPrimaId});
				A40MateriaPrimaNombre = T000534_A40MateriaPrimaNombre[0];
				A42MateriaPrimaPrecio = T000534_A42MateriaPrimaPrecio[0];
				pr_default.close(29);
				OnLoadActions059( ) ;
			}
		}

		protected void EndLevel059( )
		{
			// The concurrency cursor 3 is opened only when not inserting, so it is closed only
			// then.
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			// On error any redirect or return is dropped, so the page stays and shows the
			// messages.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Walks the raw materials of the issue; RcdFound9 is 1 while a line is current.
		/// </summary>
		public void ScanStart059( )
		{
			/* Scan By routine */
			/* Using cursor T000535 */
			pr_default.execute(30, new Object[] {A13SalidaMaterialId});
			// Not found until the cursor gives a row; each caller loops while RcdFound9 is not 0
			// and must call ScanEnd059 to close the cursor.
			RcdFound9 = 0;
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound9 = 1;
				A14MateriaPrimaId = T000535_A14MateriaPrimaId[0];
			}
		}

		/// <summary>
		/// Moves the cursor and loads the next raw material id; RcdFound9 drops to 0 past the last
		/// line.
		/// </summary>
		protected void ScanNext059( )
		{
			/* Scan next routine */
			pr_default.readNext(30);
			RcdFound9 = 0;
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound9 = 1;
				A14MateriaPrimaId = T000535_A14MateriaPrimaId[0];
			}
		}

		protected void ScanEnd059( )
		{
			pr_default.close(30);
		}

		/// <summary>
		/// Empty hook: the save routines call it after the checks and before the write, and an
		/// error set here would stop the save.
		/// </summary>
		protected void AfterConfirm059( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Empty hooks for the insert, update, delete and validate steps; like AfterConfirm059,
		/// each is called in the step chain and checked through AnyError.
		/// </summary>
		protected void BeforeInsert059( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate059( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete059( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeValidate059( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Every column of the current raw-material row is made read-only, with the change sent to
		/// the client unless the row is being replayed.
		/// </summary>
		protected void DisableAttributes059( )
		{
			edtMateriaPrimaId_Enabled = 0;
			AssignProp("", false, edtMateriaPrimaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaId_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtMateriaPrimaNombre_Enabled = 0;
			AssignProp("", false, edtMateriaPrimaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaNombre_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtMateriaPrimaCantidad_Enabled = 0;
			AssignProp("", false, edtMateriaPrimaCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaCantidad_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtMateriaPrimaPrecio_Enabled = 0;
			AssignProp("", false, edtMateriaPrimaPrecio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaPrecio_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtSalidaMaterialSubTotal_Enabled = 0;
			AssignProp("", false, edtSalidaMaterialSubTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialSubTotal_Enabled), 5, 0), !bGXsfl_58_Refreshing);
		}

		protected void send_integrity_lvl_hashes059( )
		{
		}

		/// <summary>
		/// Names each control of the raw-material grid (grid 58) for the current row suffix.
		/// </summary>
		protected void SubsflControlProps_589( )
		{
			// Each control name is its column name with the row's four-digit suffix, so the names
			// follow sGXsfl_58_idx.
			edtMateriaPrimaId_Internalname = "MATERIAPRIMAID_"+sGXsfl_58_idx;
			imgprompt_14_Internalname = "PROMPT_14_"+sGXsfl_58_idx;
			edtMateriaPrimaNombre_Internalname = "MATERIAPRIMANOMBRE_"+sGXsfl_58_idx;
			edtMateriaPrimaCantidad_Internalname = "MATERIAPRIMACANTIDAD_"+sGXsfl_58_idx;
			edtMateriaPrimaPrecio_Internalname = "MATERIAPRIMAPRECIO_"+sGXsfl_58_idx;
			edtSalidaMaterialSubTotal_Internalname = "SALIDAMATERIALSUBTOTAL_"+sGXsfl_58_idx;
		}

		protected void AddRow059( )
		{
			// Raises the row counter first, so row 2 is followed by row 3 named "0003", then names
			// the controls and draws the row.
			nGXsfl_58_idx = (int)(nGXsfl_58_idx+1);
			sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
			SubsflControlProps_589( ) ;
			SendRow059( ) ;
		}

		/// <summary>
		/// Draws the current raw-material row from the A values, then writes the hidden Z and O
		/// values, state flags and Enabled states that ReadRow059 reads on the next post.
		/// </summary>
		protected void SendRow059( )
		{
			Gridsalidamaterial_salidamateriaprimaRow = GXWebRow.GetNew(context);
			// The style decides the row class: 0 and 2 give the class plus "Odd", 1 gives
			// "Uniform" with one color, 3 gives "Even" or "Odd" from the row number, so with class
			// "Grid" row 4 is "GridEven".
			if ( subGridsalidamaterial_salidamateriaprima_Backcolorstyle == 0 )
			{
				subGridsalidamaterial_salidamateriaprima_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridsalidamaterial_salidamateriaprima_Class, "") != 0 )
				{
					subGridsalidamaterial_salidamateriaprima_Linesclass = subGridsalidamaterial_salidamateriaprima_Class+"Odd";
				}
			}
			else if ( subGridsalidamaterial_salidamateriaprima_Backcolorstyle == 1 )
			{
				subGridsalidamaterial_salidamateriaprima_Backstyle = 0;
				subGridsalidamaterial_salidamateriaprima_Backcolor = subGridsalidamaterial_salidamateriaprima_Allbackcolor;
				if ( StringUtil.StrCmp(subGridsalidamaterial_salidamateriaprima_Class, "") != 0 )
				{
					subGridsalidamaterial_salidamateriaprima_Linesclass = subGridsalidamaterial_salidamateriaprima_Class+"Uniform";
				}
			}
			else if ( subGridsalidamaterial_salidamateriaprima_Backcolorstyle == 2 )
			{
				subGridsalidamaterial_salidamateriaprima_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridsalidamaterial_salidamateriaprima_Class, "") != 0 )
				{
					subGridsalidamaterial_salidamateriaprima_Linesclass = subGridsalidamaterial_salidamateriaprima_Class+"Odd";
				}
				subGridsalidamaterial_salidamateriaprima_Backcolor = 0;
			}
			else if ( subGridsalidamaterial_salidamateriaprima_Backcolorstyle == 3 )
			{
				subGridsalidamaterial_salidamateriaprima_Backstyle = 1;
				subGridsalidamaterial_salidamateriaprima_Backcolor = 0;
				if ( StringUtil.StrCmp(subGridsalidamaterial_salidamateriaprima_Class, "") != 0 )
				{
					subGridsalidamaterial_salidamateriaprima_Linesclass = subGridsalidamaterial_salidamateriaprima_Class+((((int)((nGXsfl_58_idx) % (2))) == 0) ? "Even" : "Odd");
				}
			}
			// The raw materials' list is not a page of this program, so the prompt has no link.
			imgprompt_14_Link = "";
			// On a change the client sets this row's nIsMod_9 hidden field to 1; Update059 writes
			// a line only when that flag or the dirty flag is set.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_9_"+sGXsfl_58_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 59,'',false,'"+sGXsfl_58_idx+"',58)\"";
			ROClassString = "Attribute";
			Gridsalidamaterial_salidamateriaprimaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMateriaPrimaId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A14MateriaPrimaId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A14MateriaPrimaId), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,59);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtMateriaPrimaId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtMateriaPrimaId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,"Id","right",(bool)false,""});
			ClassString = "gx-prompt Image";
			StyleString = "";
			sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
			Gridsalidamaterial_salidamateriaprimaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)imgprompt_14_Internalname,(string)sImgUrl,(string)imgprompt_14_Link,"","",context.GetTheme( ),(int)imgprompt_14_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
			ROClassString = "Attribute";
			Gridsalidamaterial_salidamateriaprimaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMateriaPrimaNombre_Internalname,StringUtil.RTrim( A40MateriaPrimaNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtMateriaPrimaNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtMateriaPrimaNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","left",(bool)true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_9_"+sGXsfl_58_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 61,'',false,'"+sGXsfl_58_idx+"',58)\"";
			ROClassString = "Attribute";
			Gridsalidamaterial_salidamateriaprimaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMateriaPrimaCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A41MateriaPrimaCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A41MateriaPrimaCantidad), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,61);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtMateriaPrimaCantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtMateriaPrimaCantidad_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			ROClassString = "Attribute";
			Gridsalidamaterial_salidamateriaprimaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMateriaPrimaPrecio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A42MateriaPrimaPrecio), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A42MateriaPrimaPrecio), "ZZZ9")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtMateriaPrimaPrecio_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtMateriaPrimaPrecio_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			ROClassString = "Attribute";
			Gridsalidamaterial_salidamateriaprimaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSalidaMaterialSubTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A50SalidaMaterialSubTotal), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A50SalidaMaterialSubTotal), "ZZZ9")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtSalidaMaterialSubTotal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSalidaMaterialSubTotal_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			// Fields written between the two ajax_sending_grid_row calls belong to this row, so an
			// AJAX reply carries them with the row.
			context.httpAjaxContext.ajax_sending_grid_row(Gridsalidamaterial_salidamateriaprimaRow);
			send_integrity_lvl_hashes059( ) ;
			// The row's Z and O values and its deleted, exists and modified flags go into hidden
			// fields named with the row suffix, so the next post reads them back for this same
			// row.
			GXCCtl = "Z14MateriaPrimaId_" + sGXsfl_58_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14MateriaPrimaId), 4, 0, ",", "")));
			GXCCtl = "Z50SalidaMaterialSubTotal_" + sGXsfl_58_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50SalidaMaterialSubTotal), 4, 0, ",", "")));
			GXCCtl = "Z41MateriaPrimaCantidad_" + sGXsfl_58_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z41MateriaPrimaCantidad), 4, 0, ",", "")));
			GXCCtl = "O50SalidaMaterialSubTotal_" + sGXsfl_58_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O50SalidaMaterialSubTotal), 4, 0, ",", "")));
			GXCCtl = "nRcdDeleted_9_" + sGXsfl_58_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_9), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_9_" + sGXsfl_58_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_9), 4, 0, ",", "")));
			GXCCtl = "nIsMod_9_" + sGXsfl_58_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_9), 4, 0, ",", "")));
			// Each column's Enabled state is also kept per row, so the row is drawn the same way
			// after the post.
			GxWebStd.gx_hidden_field( context, "MATERIAPRIMAID_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "MATERIAPRIMANOMBRE_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaNombre_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "MATERIAPRIMACANTIDAD_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaCantidad_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "MATERIAPRIMAPRECIO_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaPrecio_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SALIDAMATERIALSUBTOTAL_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialSubTotal_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PROMPT_14_"+sGXsfl_58_idx+"Link", StringUtil.RTrim( imgprompt_14_Link));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridsalidamaterial_salidamateriaprimaContainer.AddRow(Gridsalidamaterial_salidamateriaprimaRow);
		}

		/// <summary>
		/// Raw-material line reset; O50 is taken after the subtotal is zeroed, so it starts at 0.
		/// </summary>
		protected void InitializeNonKey059( )
		{
			A50SalidaMaterialSubTotal = 0;
			A40MateriaPrimaNombre = "";
			A41MateriaPrimaCantidad = 0;
			A42MateriaPrimaPrecio = 0;
			O50SalidaMaterialSubTotal = A50SalidaMaterialSubTotal;
			Z50SalidaMaterialSubTotal = 0;
			Z41MateriaPrimaCantidad = 0;
		}

		protected void InitAll059( )
		{
			// The raw material id goes too; then the line's other values are cleared.
			A14MateriaPrimaId = 0;
			InitializeNonKey059( ) ;
		}

		/// <summary>
		/// Restores the material id column's Enabled state to its default.
		/// </summary>
		protected void init_level_properties9( )
		{
			edtMateriaPrimaId_Enabled = defedtMateriaPrimaId_Enabled;
			AssignProp("", false, edtMateriaPrimaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaId_Enabled), 5, 0), !bGXsfl_58_Refreshing);
		}

		/// <summary>
		/// With GX_JID 12 (or 0) the old values for the concurrency check come from the stored
		/// payment, except on insert, where they come from the current values. With -12 every field
		/// is copied as loaded.
		/// </summary>
		protected void ZM0510( short GX_JID )
		{
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
				// On a stored payment the old values come from the cursor buffers of T00053, so
				// this must run before those buffers are reused.
				if ( ! IsIns( ) )
				{
					Z52SalidaMaterialAbonosFecha = T00053_A52SalidaMaterialAbonosFecha[0];
					Z53SalidaMaterialAbonosCantidad = T00053_A53SalidaMaterialAbonosCantidad[0];
					Z3PodologoId = T00053_A3PodologoId[0];
				}
				else
				{
					Z52SalidaMaterialAbonosFecha = A52SalidaMaterialAbonosFecha;
					Z53SalidaMaterialAbonosCantidad = A53SalidaMaterialAbonosCantidad;
					Z3PodologoId = A3PodologoId;
				}
			}
			if ( GX_JID == -12 )
			{
				Z13SalidaMaterialId = A13SalidaMaterialId;
				Z15SalidaMaterialAbonosId = A15SalidaMaterialAbonosId;
				Z52SalidaMaterialAbonosFecha = A52SalidaMaterialAbonosFecha;
				Z53SalidaMaterialAbonosCantidad = A53SalidaMaterialAbonosCantidad;
				Z3PodologoId = A3PodologoId;
				Z4PodologoNombre = A4PodologoNombre;
			}
		}

		/// <summary>
		/// The balance before a payment row: the total less what the issue's payments add up to
		/// in the database, as GX6ASASALIDAMATERIALRESTA0510 works it out.
		/// </summary>
		protected void standaloneNotModal0510( )
		{
			// For example, a total of 500 with stored payments worked out as 200 leaves a balance
			// of 300 before the row.
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			// The balance before the row becomes the old balance, which OnLoadActions0510 moves by
			// the row's amount.
			O54SalidaMaterialResta = A54SalidaMaterialResta;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
		}

		protected void standaloneModal0510( )
		{
			// The payment id can be typed only on a new line, because it is part of the line's key
			// along with the issue id.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtSalidaMaterialAbonosId_Enabled = 1;
				AssignProp("", false, edtSalidaMaterialAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0), !bGXsfl_77_Refreshing);
			}
			else
			{
				edtSalidaMaterialAbonosId_Enabled = 0;
				AssignProp("", false, edtSalidaMaterialAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0), !bGXsfl_77_Refreshing);
			}
		}

		/// <summary>
		/// Reads the payment with its podiatrist's name; when it is found ZM0510(-12) copies every
		/// field into its Z value.
		/// </summary>
		protected void Load0510( )
		{
			/* Using cursor T000536 */
			pr_default.execute(31, new Object[] {A13SalidaMaterialId, A15SalidaMaterialAbonosId});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound10 = 1;
				A52SalidaMaterialAbonosFecha = T000536_A52SalidaMaterialAbonosFecha[0];
				A4PodologoNombre = T000536_A4PodologoNombre[0];
				A53SalidaMaterialAbonosCantidad = T000536_A53SalidaMaterialAbonosCantidad[0];
				A3PodologoId = T000536_A3PodologoId[0];
				ZM0510( -12) ;
			}
			pr_default.close(31);
			// Runs whether or not the payment was found, so the balance always moves for the row's
			// current mode.
			OnLoadActions0510( ) ;
		}

		/// <summary>
		/// The balance moves by the payment from the one before it (O54): a new payment takes its
		/// amount off, a changed one takes off the difference from the amount it was read with
		/// (Z53), and a deleted one gives that amount back. For example, a balance of 300 and a new
		/// payment of 120 leave 180.
		/// </summary>
		protected void OnLoadActions0510( )
		{
			if ( IsIns( ) )
			{
				A54SalidaMaterialResta = (short)(O54SalidaMaterialResta-A53SalidaMaterialAbonosCantidad);
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			}
			else if ( IsUpd( ) )
			{
				// For a changed payment: balance 300, read with 100 and now 150, gives 300 - 150 +
				// 100 = 250.
				A54SalidaMaterialResta = (short)(O54SalidaMaterialResta-A53SalidaMaterialAbonosCantidad+Z53SalidaMaterialAbonosCantidad);
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			}
			else if ( IsDlt( ) )
			{
				// For a deleted payment read with 100: balance 300 becomes 400.
				A54SalidaMaterialResta = (short)(O54SalidaMaterialResta+Z53SalidaMaterialAbonosCantidad);
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			}
		}

		/// <summary>
		/// Checks the podiatrist of the payment row, then moves the balance by the payment. A
		/// missing podiatrist sets AnyError and focuses this row's field, but the check carries on.
		/// </summary>
		protected void CheckExtendedTable0510( )
		{
			// Reset at the start; the check then sets it to 1, so whenever it runs, Update0510's
			// write test passes.
			nIsDirty_10 = 0;
			Gx_BScreen = 1;
			// Sets whether the payment id can be typed, by the row's mode.
			standaloneModal0510( ) ;
			/* Using cursor T00054 */
			pr_default.execute(2, new Object[] {A3PodologoId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// The message is tied to this row's podiatrist field, so the client marks the
				// right row.
				GXCCtl = "PODOLOGOID_" + sGXsfl_77_idx;
				GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtPodologoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A4PodologoNombre = T00054_A4PodologoNombre[0];
			pr_default.close(2);
			nIsDirty_10 = 1;
			// The balance moves by this payment, as in a load.
			OnLoadActions0510( ) ;
		}

		protected void CloseExtendedTableCursors0510( )
		{
			// Closes the podiatrist lookup cursor opened by CheckExtendedTable0510.
			pr_default.close(2);
		}

		/// <summary>
		/// This is an AJAX lookup that returns the podiatrist's name as a JSON array, such as
		/// [["Name"]]; when the podiatrist is missing it appends ,101 so the client can tell.
		/// </summary>
		protected void gxLoad_13( short A3PodologoId )
		{
			/* Using cursor T000537 */
			pr_default.execute(32, new Object[] {A3PodologoId});
			if ( (pr_default.getStatus(32) == 101) )
			{
				GXCCtl = "PODOLOGOID_" + sGXsfl_77_idx;
				GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtPodologoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A4PodologoNombre = T000537_A4PodologoNombre[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A4PodologoNombre))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(32) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(32);
		}

		/// <summary>
		/// Sets RcdFound10 to 1 when a payment with this issue id and payment id is stored, else 0;
		/// no fields are loaded.
		/// </summary>
		protected void GetKey0510( )
		{
			/* Using cursor T000538 */
			pr_default.execute(33, new Object[] {A13SalidaMaterialId, A15SalidaMaterialAbonosId});
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound10 = 1;
			}
			else
			{
				RcdFound10 = 0;
			}
			pr_default.close(33);
		}

		/// <summary>
		/// Reads a payment of the issue by its key, in display mode; the caller's mode is put back
		/// after.
		/// </summary>
		protected void getByPrimaryKey0510( )
		{
			/* Using cursor T00053 */
			pr_default.execute(1, new Object[] {A13SalidaMaterialId, A15SalidaMaterialAbonosId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Takes the old values from the stored row while its buffers are current.
				ZM0510( 12) ;
				RcdFound10 = 1;
				// This also zeroes the Z values just taken; Load0510 then sets them again from the
				// fields read, through ZM0510(-12).
				InitializeNonKey0510( ) ;
				A15SalidaMaterialAbonosId = T00053_A15SalidaMaterialAbonosId[0];
				A52SalidaMaterialAbonosFecha = T00053_A52SalidaMaterialAbonosFecha[0];
				A53SalidaMaterialAbonosCantidad = T00053_A53SalidaMaterialAbonosCantidad[0];
				A3PodologoId = T00053_A3PodologoId[0];
				Z13SalidaMaterialId = A13SalidaMaterialId;
				Z15SalidaMaterialAbonosId = A15SalidaMaterialAbonosId;
				sMode10 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0510( ) ;
				Gx_mode = sMode10;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound10 = 0;
				InitializeNonKey0510( ) ;
				sMode10 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0510( ) ;
				Gx_mode = sMode10;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// A payment read in display or delete mode cannot be edited.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0510( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Before an update or delete the stored date (without its time), amount and podiatrist
		/// are compared with the ones the payment was read with.
		/// </summary>
		protected void CheckOptimisticConcurrency0510( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00052 */
				pr_default.execute(0, new Object[] {A13SalidaMaterialId, A15SalidaMaterialAbonosId});
				// Dates are compared without their time part, so a stored date that differs only
				// in the time does not count as a change.
				if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z52SalidaMaterialAbonosFecha ) != DateTimeUtil.ResetTime ( T00052_A52SalidaMaterialAbonosFecha[0] ) ) || ( Z53SalidaMaterialAbonosCantidad != T00052_A53SalidaMaterialAbonosCantidad[0] ) || ( Z3PodologoId != T00052_A3PodologoId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"SalidaMaterialAbonos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		protected void Insert0510( )
		{
			// The same step chain as for a raw-material line, for one payment of the issue.
			BeforeValidate0510( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0510( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0510( 0) ;
				CheckOptimisticConcurrency0510( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0510( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0510( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000539 */
							pr_default.execute(34, new Object[] {A13SalidaMaterialId, A15SalidaMaterialAbonosId, A52SalidaMaterialAbonosFecha, A53SalidaMaterialAbonosCantidad, A3PodologoId});
							pr_default.close(34);
							dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterialAbonos");
							// A status of 1 is reported as a duplicate key: a payment id already
							// used for this issue.
							if ( (pr_default.getStatus(34) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0510( ) ;
				}
				EndLevel0510( ) ;
			}
			CloseExtendedTableCursors0510( ) ;
		}

		protected void Update0510( )
		{
			BeforeValidate0510( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0510( ) ;
			}
			// A payment is written only when the user changed the row or its check marked it
			// dirty.
			if ( ( nIsMod_10 != 0 ) || ( nIsDirty_10 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0510( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0510( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0510( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000540 */
								pr_default.execute(35, new Object[] {A52SalidaMaterialAbonosFecha, A53SalidaMaterialAbonosCantidad, A3PodologoId, A13SalidaMaterialId, A15SalidaMaterialAbonosId});
								pr_default.close(35);
								dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterialAbonos");
								DeferredUpdate0510( ) ;
								if ( AnyError == 0 )
								{
									// Read again after the write, so the row's Z values match what
									// is stored.
									getByPrimaryKey0510( ) ;
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0510( ) ;
				}
			}
			CloseExtendedTableCursors0510( ) ;
		}

		protected void DeferredUpdate0510( )
		{
		}

		/// <summary>
		/// Deletion runs in delete mode, so that the balance gets the payment's amount back.
		/// </summary>
		protected void Delete0510( )
		{
			// Delete mode is set first, so OnLoadActions0510 gives the payment's amount back to
			// the balance.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0510( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0510( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0510( ) ;
				AfterConfirm0510( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0510( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000541 */
						pr_default.execute(36, new Object[] {A13SalidaMaterialId, A15SalidaMaterialAbonosId});
						pr_default.close(36);
						dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterialAbonos");
					}
				}
			}
			// As for the raw-material lines, EndLevel0510 runs in delete mode.
			sMode10 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0510( ) ;
			Gx_mode = sMode10;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The podiatrist's name, then the balance, as a load works it out.
		/// </summary>
		protected void OnDeleteControls0510( )
		{
			// State for the row's mode, then the podiatrist's name read again, then the balance
			// moved as a load does.
			standaloneModal0510( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000542 */
				pr_default.execute(37, new Object[] {A3PodologoId});
				A4PodologoNombre = T000542_A4PodologoNombre[0];
				pr_default.close(37);
				OnLoadActions0510( ) ;
			}
		}

		protected void EndLevel0510( )
		{
			// The concurrency cursor is opened only when not inserting, so it is closed only then.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Walks the payments of the issue; RcdFound10 is 1 while a payment is current.
		/// </summary>
		public void ScanStart0510( )
		{
			/* Scan By routine */
			/* Using cursor T000543 */
			pr_default.execute(38, new Object[] {A13SalidaMaterialId});
			// Not found until the cursor gives a row; callers loop while RcdFound10 is not 0 and
			// end with ScanEnd0510.
			RcdFound10 = 0;
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound10 = 1;
				A15SalidaMaterialAbonosId = T000543_A15SalidaMaterialAbonosId[0];
			}
		}

		/// <summary>
		/// Moves the cursor and loads the next payment id; RcdFound10 drops to 0 past the last
		/// payment.
		/// </summary>
		protected void ScanNext0510( )
		{
			/* Scan next routine */
			pr_default.readNext(38);
			RcdFound10 = 0;
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound10 = 1;
				A15SalidaMaterialAbonosId = T000543_A15SalidaMaterialAbonosId[0];
			}
		}

		protected void ScanEnd0510( )
		{
			pr_default.close(38);
		}

		protected void AfterConfirm0510( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0510( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0510( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0510( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeValidate0510( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Every column of the current payment row is made read-only, with the change sent to the
		/// client unless the row is being replayed.
		/// </summary>
		protected void DisableAttributes0510( )
		{
			edtSalidaMaterialAbonosId_Enabled = 0;
			AssignProp("", false, edtSalidaMaterialAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0), !bGXsfl_77_Refreshing);
			edtSalidaMaterialAbonosFecha_Enabled = 0;
			AssignProp("", false, edtSalidaMaterialAbonosFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialAbonosFecha_Enabled), 5, 0), !bGXsfl_77_Refreshing);
			edtPodologoId_Enabled = 0;
			AssignProp("", false, edtPodologoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoId_Enabled), 5, 0), !bGXsfl_77_Refreshing);
			edtPodologoNombre_Enabled = 0;
			AssignProp("", false, edtPodologoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoNombre_Enabled), 5, 0), !bGXsfl_77_Refreshing);
			edtSalidaMaterialAbonosCantidad_Enabled = 0;
			AssignProp("", false, edtSalidaMaterialAbonosCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialAbonosCantidad_Enabled), 5, 0), !bGXsfl_77_Refreshing);
		}

		protected void send_integrity_lvl_hashes0510( )
		{
		}

		/// <summary>
		/// Reads the next row of the payment grid (grid 77) back from the posted form; the counter
		/// moves first, so the caller starts it at 0. Ids, podiatrist and amount outside 0..9999,
		/// and a date that is not one, are refused on this row's field and taken as 0 or the empty
		/// date.
		/// </summary>
		protected void ReadRow0510( )
		{
			nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
			sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
			SubsflControlProps_7710( ) ;
			// The column states sent with the row are read back first, so the row is drawn again
			// as it was.
			edtSalidaMaterialAbonosId_Enabled = (int)(context.localUtil.CToN( cgiGet( "SALIDAMATERIALABONOSID_"+sGXsfl_77_idx+"Enabled"), ",", "."));
			edtSalidaMaterialAbonosFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "SALIDAMATERIALABONOSFECHA_"+sGXsfl_77_idx+"Enabled"), ",", "."));
			edtPodologoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "PODOLOGOID_"+sGXsfl_77_idx+"Enabled"), ",", "."));
			edtPodologoNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "PODOLOGONOMBRE_"+sGXsfl_77_idx+"Enabled"), ",", "."));
			edtSalidaMaterialAbonosCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "SALIDAMATERIALABONOSCANTIDAD_"+sGXsfl_77_idx+"Enabled"), ",", "."));
			imgprompt_3_Link = cgiGet( "PROMPT_3_"+sGXsfl_77_idx+"Link");
			if ( ( ( context.localUtil.CToN( cgiGet( edtSalidaMaterialAbonosId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSalidaMaterialAbonosId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "SALIDAMATERIALABONOSID_" + sGXsfl_77_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSalidaMaterialAbonosId_Internalname;
				wbErr = true;
				A15SalidaMaterialAbonosId = 0;
			}
			else
			{
				A15SalidaMaterialAbonosId = (short)(context.localUtil.CToN( cgiGet( edtSalidaMaterialAbonosId_Internalname), ",", "."));
			}
			// The date is checked against the date format first; a date that fails adds a date
			// message for this row and is taken as the empty date, DateTime.MinValue.
			if ( context.localUtil.VCDate( cgiGet( edtSalidaMaterialAbonosFecha_Internalname), 2) == 0 )
			{
				GXCCtl = "SALIDAMATERIALABONOSFECHA_" + sGXsfl_77_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Salida Material Abonos Fecha"}), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSalidaMaterialAbonosFecha_Internalname;
				wbErr = true;
				A52SalidaMaterialAbonosFecha = DateTime.MinValue;
			}
			else
			{
				A52SalidaMaterialAbonosFecha = context.localUtil.CToD( cgiGet( edtSalidaMaterialAbonosFecha_Internalname), 2);
			}
			if ( ( ( context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "PODOLOGOID_" + sGXsfl_77_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtPodologoId_Internalname;
				wbErr = true;
				A3PodologoId = 0;
			}
			else
			{
				A3PodologoId = (short)(context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", "."));
			}
			// The podiatrist's name is only shown, so it is read back as sent;
			// CheckExtendedTable0510 reads it again from the database.
			A4PodologoNombre = cgiGet( edtPodologoNombre_Internalname);
			if ( ( ( context.localUtil.CToN( cgiGet( edtSalidaMaterialAbonosCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSalidaMaterialAbonosCantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "SALIDAMATERIALABONOSCANTIDAD_" + sGXsfl_77_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSalidaMaterialAbonosCantidad_Internalname;
				wbErr = true;
				A53SalidaMaterialAbonosCantidad = 0;
			}
			else
			{
				A53SalidaMaterialAbonosCantidad = (short)(context.localUtil.CToN( cgiGet( edtSalidaMaterialAbonosCantidad_Internalname), ",", "."));
			}
			// The values as read, for CheckOptimisticConcurrency0510 and OnLoadActions0510.
			GXCCtl = "Z15SalidaMaterialAbonosId_" + sGXsfl_77_idx;
			Z15SalidaMaterialAbonosId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z52SalidaMaterialAbonosFecha_" + sGXsfl_77_idx;
			Z52SalidaMaterialAbonosFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z53SalidaMaterialAbonosCantidad_" + sGXsfl_77_idx;
			Z53SalidaMaterialAbonosCantidad = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z3PodologoId_" + sGXsfl_77_idx;
			Z3PodologoId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The row's deleted, exists and modified flags, as sent with the row last time.
			GXCCtl = "nRcdDeleted_10_" + sGXsfl_77_idx;
			nRcdDeleted_10 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_10_" + sGXsfl_77_idx;
			nRcdExists_10 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_10_" + sGXsfl_77_idx;
			nIsMod_10 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		protected void InitializeNonKey0510( )
		{
			// DateTime.MinValue stands for the empty date in this form.
			A52SalidaMaterialAbonosFecha = DateTime.MinValue;
			A3PodologoId = 0;
			A4PodologoNombre = "";
			A53SalidaMaterialAbonosCantidad = 0;
			Z52SalidaMaterialAbonosFecha = DateTime.MinValue;
			Z53SalidaMaterialAbonosCantidad = 0;
			Z3PodologoId = 0;
		}

		protected void InitAll0510( )
		{
			// The payment id goes too; then the payment's other values are cleared.
			A15SalidaMaterialAbonosId = 0;
			InitializeNonKey0510( ) ;
		}

		/// <summary>
		/// Restores the payment id column's Enabled state to its default.
		/// </summary>
		protected void init_level_properties10( )
		{
			edtSalidaMaterialAbonosId_Enabled = defedtSalidaMaterialAbonosId_Enabled;
			AssignProp("", false, edtSalidaMaterialAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0), !bGXsfl_77_Refreshing);
		}

		/// <summary>
		/// The payment grid, filled the way the raw-material grid is: after a save the stored
		/// payments are read again, a check or an error replays the rows as they were posted, and
		/// any other request reads the stored payments; then the blank rows for new ones.
		/// </summary>
		protected void gxdraw_Gridsalidamaterial_abonos( )
		{
			/*  Grid Control  */
			Gridsalidamaterial_abonosContainer.AddObjectProperty("GridName", "Gridsalidamaterial_abonos");
			// The grid's own settings go to the client with each response.
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Header", subGridsalidamaterial_abonos_Header);
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Class", "Grid");
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Backcolorstyle), 1, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("CmpContext", "");
			Gridsalidamaterial_abonosContainer.AddObjectProperty("InMasterPage", "false");
			// Columns in the order of the titles in DrawControls: id, date, podiatrist id, the
			// prompt image (an empty column), podiatrist name, amount.
			Gridsalidamaterial_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A15SalidaMaterialAbonosId), 4, 0, ".", "")));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddColumnProperties(Gridsalidamaterial_abonosColumn);
			Gridsalidamaterial_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The date is shown with the picture 99/99/99.
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Value", context.localUtil.Format(A52SalidaMaterialAbonosFecha, "99/99/99"));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosFecha_Enabled), 5, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddColumnProperties(Gridsalidamaterial_abonosColumn);
			Gridsalidamaterial_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ".", "")));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoId_Enabled), 5, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddColumnProperties(Gridsalidamaterial_abonosColumn);
			Gridsalidamaterial_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridsalidamaterial_abonosContainer.AddColumnProperties(Gridsalidamaterial_abonosColumn);
			Gridsalidamaterial_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Value", StringUtil.RTrim( A4PodologoNombre));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoNombre_Enabled), 5, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddColumnProperties(Gridsalidamaterial_abonosColumn);
			Gridsalidamaterial_abonosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SalidaMaterialAbonosCantidad), 4, 0, ".", "")));
			Gridsalidamaterial_abonosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosCantidad_Enabled), 5, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddColumnProperties(Gridsalidamaterial_abonosColumn);
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Selectedindex), 4, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Allowselection), 1, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Selectioncolor), 9, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Allowhovering), 1, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Hoveringcolor), 9, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Allowcollapsing), 1, 0, ".", "")));
			Gridsalidamaterial_abonosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_abonos_Collapsed), 1, 0, ".", "")));
			// The row loops below raise the counter before each row, so rows start at 1.
			nGXsfl_77_idx = 0;
			// After a successful save (nKeyPressed 1, no error) the stored payments are read
			// again, so the grid shows what was written.
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				/* Enter key processing. */
				nBlankRcdCount10 = 5;
				if ( ! ( IsIns( ) ) )
				{
					nRcdExists_10 = 1;
					ScanStart0510( ) ;
					while ( RcdFound10 != 0 )
					{
						init_level_properties10( ) ;
						getByPrimaryKey0510( ) ;
						AddRow0510( ) ;
						ScanNext0510( ) ;
					}
					ScanEnd0510( ) ;
					nBlankRcdCount10 = 5;
				}
			}
			else if ( nKeyPressed == 3 || nKeyPressed == 4 || ( nKeyPressed == 1 && AnyError != 0 ) )
			{
				/* Button check  or new line. */
				standaloneNotModal0510( ) ;
				standaloneModal0510( ) ;
				sMode10 = Gx_mode;
				// Reads back as many rows as the last response drew; a row that was not stored is
				// handled in insert mode even when the issue is being changed, so its id can be
				// typed.
				while ( nGXsfl_77_idx < nRC_GXsfl_77 )
				{
					bGXsfl_77_Refreshing = true;
					ReadRow0510( ) ;
					if ( ( nRcdExists_10 == 0 ) && ! IsIns( ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						standaloneModal0510( ) ;
					}
					SendRow0510( ) ;
					bGXsfl_77_Refreshing = false;
				}
				// The issue's mode is put back after the rows are replayed.
				Gx_mode = sMode10;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// A first request or a newly loaded issue: the stored payments are drawn, if any.
				nBlankRcdCount10 = 5;
				nRcdExists_10 = 1;
				if ( ! ( IsIns( ) ) )
				{
					ScanStart0510( ) ;
					while ( RcdFound10 != 0 )
					{
						// Names the controls for the row that AddRow0510 is about to draw, before
						// the row's values are loaded.
						sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx+1), 4, 0), 4, "0");
						SubsflControlProps_7710( ) ;
						init_level_properties10( ) ;
						standaloneNotModal0510( ) ;
						getByPrimaryKey0510( ) ;
						standaloneModal0510( ) ;
						AddRow0510( ) ;
						ScanNext0510( ) ;
					}
					ScanEnd0510( ) ;
				}
			}
			// Blank rows for new payments are drawn in insert mode, each with cleared values and
			// default column states.
			sMode10 = Gx_mode;
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx+1), 4, 0), 4, "0");
			SubsflControlProps_7710( ) ;
			InitAll0510( ) ;
			init_level_properties10( ) ;
			nRcdExists_10 = 0;
			nIsMod_10 = 0;
			nRcdDeleted_10 = 0;
			// Five blank rows plus nBlankRcdUsr10.
			nBlankRcdCount10 = (short)(nBlankRcdUsr10+nBlankRcdCount10);
			fRowAdded = 0;
			while ( nBlankRcdCount10 > 0 )
			{
				standaloneNotModal0510( ) ;
				standaloneModal0510( ) ;
				AddRow0510( ) ;
				// For a new-line request (nKeyPressed 4) the focus goes to the id of the first
				// blank row only.
				if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
				{
					fRowAdded = 1;
					GX_FocusControl = edtSalidaMaterialAbonosId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nBlankRcdCount10 = (short)(nBlankRcdCount10-1);
			}
			Gx_mode = sMode10;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			sStyleString = "";
			// An empty div is written for the grid; the grid's contents go in the fields that
			// follow it.
			context.WriteHtmlText( "<div id=\"Gridsalidamaterial_abonosContainerDiv\" "+sStyleString+"></div>") ;
			context.httpAjaxContext.ajax_rsp_assign_grid("_Gridsalidamaterial_abonos", Gridsalidamaterial_abonosContainer);
			// A full page embeds the grid's script source; AJAX and single-page-application
			// replies send only the grid's values.
			if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridsalidamaterial_abonosContainerData", Gridsalidamaterial_abonosContainer.ToJavascriptSource());
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridsalidamaterial_abonosContainerDataV", Gridsalidamaterial_abonosContainer.GridValuesHidden());
			}
			else
			{
				// On a plain page the values field is written straight into the HTML.
				context.WriteHtmlText( "<input type=\"hidden\" name=\"Gridsalidamaterial_abonosContainerDataV\" value='"+Gridsalidamaterial_abonosContainer.GridValuesHidden()+"'/>") ;
			}
		}

		/// <summary>
		/// Same computation and response as GX4ASASALIDAMATERIALRESTA059, served for the issue's
		/// own fields.
		/// </summary>
		protected void GX1ASASALIDAMATERIALRESTA058( short A51SalidaMaterialTotal ,
		                                             short A13SalidaMaterialId )
		{
			// The header's request gives the same total and issue id as the line's, so the work is
			// handed over unchanged.
			GX4ASASALIDAMATERIALRESTA059( A51SalidaMaterialTotal, A13SalidaMaterialId) ;
		}

		protected void assign_properties_default( )
		{
			// The current Enabled states of the key columns are kept as their defaults.
			defedtSalidaMaterialAbonosId_Enabled = edtSalidaMaterialAbonosId_Enabled;
			defedtMateriaPrimaId_Enabled = edtMateriaPrimaId_Enabled;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// The page signs no hidden value of its own (its mode comes from the key, not from a
		/// caller), so only the key of the session is taken.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// Only GXKey is set here; no hash is written.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// The values the next post reads back: the Z values the issue was read with, the total's
		/// O value, the confirmation and mode, and the number of rows each grid drew.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// GXKey is refreshed before the hidden fields are written.
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z13SalidaMaterialId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13SalidaMaterialId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z54SalidaMaterialResta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54SalidaMaterialResta), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O51SalidaMaterialTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(O51SalidaMaterialTotal), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The counts written are the rows drawn in this response, which the next post reads as
			// nRC_GXsfl_58 and nRC_GXsfl_77.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_58", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_58_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_77", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_77_idx), 8, 0, ",", "")));
			// The mode is written again as vMODE alongside Mode.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, the styles and scripts, then opens the body and
		/// the form that posts back to this page.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			CloseStyles();
			// Library scripts carry the build number as a query string and the configuration
			// script a cache token, so a new build is not served from an old cache.
			context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to salidamaterial.aspx; novalidate and autocomplete off leave
			// all checking to the server and client script.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("salidamaterial.aspx") +"\">") ;
			// The three event fields that Process reads on the next post, written empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
		}

		public override void RenderHtmlCloseForm( )
		{
			// Hidden state, focus, encryption key, security token and state are written inside the
			// form before it closes, so they are posted with it.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		public override short ExecuteStartEvent( )
		{
			// Runs the whole start-up (reading the post, setting buttons, processing the event)
			// and reports 1 when the request is an AJAX call.
			UserMain( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The form class falls back to "form-horizontal Form" when none is set, with "-fx"
			// added to it.
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Handles the posted event through the same Process as the start-up.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("salidamaterial.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "SalidaMaterial" ;
		}

		public override string GetPgmdesc( )
		{
			return "Salida Material" ;
		}

		protected void define_styles( )
		{
			// The theme's stylesheet, then each script the form lists, from the first item to the
			// last.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// The message script and the page's own client script, each with the cache token.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("salidamaterial.js", "?"+GetCacheInvalidationToken( ), false, true);
		}

		protected void init_default_properties( )
		{
			// Base control names; the grid columns get their row suffix from
			// SubsflControlProps_589 and SubsflControlProps_7710.
			lblTitle_Internalname = "TITLE";
			divTitlecontainer_Internalname = "TITLECONTAINER";
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			divToolbarcell_Internalname = "TOOLBARCELL";
			edtSalidaMaterialId_Internalname = "SALIDAMATERIALID";
			edtSucursalId_Internalname = "SUCURSALID";
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE";
			edtSucursalTelefono_Internalname = "SUCURSALTELEFONO";
			lblTitlesalidamateriaprima_Internalname = "TITLESALIDAMATERIAPRIMA";
			edtMateriaPrimaId_Internalname = "MATERIAPRIMAID";
			edtMateriaPrimaNombre_Internalname = "MATERIAPRIMANOMBRE";
			edtMateriaPrimaCantidad_Internalname = "MATERIAPRIMACANTIDAD";
			edtMateriaPrimaPrecio_Internalname = "MATERIAPRIMAPRECIO";
			edtSalidaMaterialSubTotal_Internalname = "SALIDAMATERIALSUBTOTAL";
			divSalidamateriaprimatable_Internalname = "SALIDAMATERIAPRIMATABLE";
			edtSalidaMaterialTotal_Internalname = "SALIDAMATERIALTOTAL";
			lblTitleabonos_Internalname = "TITLEABONOS";
			edtSalidaMaterialAbonosId_Internalname = "SALIDAMATERIALABONOSID";
			edtSalidaMaterialAbonosFecha_Internalname = "SALIDAMATERIALABONOSFECHA";
			edtPodologoId_Internalname = "PODOLOGOID";
			edtPodologoNombre_Internalname = "PODOLOGONOMBRE";
			edtSalidaMaterialAbonosCantidad_Internalname = "SALIDAMATERIALABONOSCANTIDAD";
			divAbonostable_Internalname = "ABONOSTABLE";
			edtSalidaMaterialResta_Internalname = "SALIDAMATERIALRESTA";
			divFormcontainer_Internalname = "FORMCONTAINER";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_11_Internalname = "PROMPT_11";
			imgprompt_14_Internalname = "PROMPT_14";
			imgprompt_3_Internalname = "PROMPT_3";
			subGridsalidamaterial_salidamateriaprima_Internalname = "GRIDSALIDAMATERIAL_SALIDAMATERIAPRIMA";
			subGridsalidamaterial_abonos_Internalname = "GRIDSALIDAMATERIAL_ABONOS";
		}

		/// <summary>
		/// The derived fields (names, phone, price, subtotal, total and balance) are shown and not
		/// typed; the others start enabled.
		/// </summary>
		public override void initialize_properties( )
		{
			// Runs on each request through INITTRN, so every request starts from these states
			// before the mode changes them.
			context.SetDefaultTheme("Carmine");
			init_default_properties( ) ;
			subGridsalidamaterial_abonos_Allowcollapsing = 0;
			subGridsalidamaterial_abonos_Allowselection = 0;
			subGridsalidamaterial_abonos_Header = "";
			subGridsalidamaterial_salidamateriaprima_Allowcollapsing = 0;
			subGridsalidamaterial_salidamateriaprima_Allowselection = 0;
			subGridsalidamaterial_salidamateriaprima_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Salida Material";
			edtSalidaMaterialAbonosCantidad_Jsonclick = "";
			edtPodologoNombre_Jsonclick = "";
			edtPodologoId_Jsonclick = "";
			edtSalidaMaterialAbonosFecha_Jsonclick = "";
			edtSalidaMaterialAbonosId_Jsonclick = "";
			imgprompt_3_Visible = 1;
			imgprompt_3_Link = "";
			subGridsalidamaterial_abonos_Class = "Grid";
			subGridsalidamaterial_abonos_Backcolorstyle = 0;
			edtSalidaMaterialSubTotal_Jsonclick = "";
			edtMateriaPrimaPrecio_Jsonclick = "";
			edtMateriaPrimaCantidad_Jsonclick = "";
			edtMateriaPrimaNombre_Jsonclick = "";
			edtMateriaPrimaId_Jsonclick = "";
			imgprompt_14_Visible = 1;
			imgprompt_14_Link = "";
			subGridsalidamaterial_salidamateriaprima_Class = "Grid";
			subGridsalidamaterial_salidamateriaprima_Backcolorstyle = 0;
			edtSalidaMaterialAbonosCantidad_Enabled = 1;
			edtPodologoNombre_Enabled = 0;
			edtPodologoId_Enabled = 1;
			edtSalidaMaterialAbonosFecha_Enabled = 1;
			edtSalidaMaterialAbonosId_Enabled = 1;
			edtSalidaMaterialSubTotal_Enabled = 0;
			edtMateriaPrimaPrecio_Enabled = 0;
			edtMateriaPrimaCantidad_Enabled = 1;
			edtMateriaPrimaNombre_Enabled = 0;
			edtMateriaPrimaId_Enabled = 1;
			bttBtn_delete_Enabled = 0;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			edtSalidaMaterialResta_Jsonclick = "";
			edtSalidaMaterialResta_Enabled = 0;
			edtSalidaMaterialTotal_Jsonclick = "";
			edtSalidaMaterialTotal_Enabled = 0;
			edtSucursalTelefono_Jsonclick = "";
			edtSucursalTelefono_Enabled = 0;
			edtSucursalNombre_Enabled = 0;
			imgprompt_11_Visible = 1;
			imgprompt_11_Link = "";
			edtSucursalId_Jsonclick = "";
			edtSucursalId_Enabled = 1;
			edtSalidaMaterialId_Jsonclick = "";
			edtSalidaMaterialId_Enabled = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			// Sets how the message list is displayed.
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Per-row modified flags of the raw-material (9) and payment (10) grids, read from each
		/// row's hidden field.
		/// </summary>
		private short nIsMod_9 ;
		private short nIsMod_10 ;
		/// <summary>
		/// Z values: the header as it was read, posted back each time and compared with the stored
		/// issue before a save.
		/// </summary>
		private short Z13SalidaMaterialId ;
		private short Z54SalidaMaterialResta ;
		private short Z11SucursalId ;
		/// <summary>
		/// The total as read; the save routines start the total again from it.
		/// </summary>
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
		/// <summary>
		/// Nonzero once a request fails validation; webExecute then renders nothing.
		/// </summary>
		private short GxWebError ;
		private short A51SalidaMaterialTotal ;
		private short A13SalidaMaterialId ;
		private short A11SucursalId ;
		private short A14MateriaPrimaId ;
		private short A3PodologoId ;
		private short gxcookieaux ;
		/// <summary>
		/// 1 after a first Confirm that passed; the next Confirm then saves.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Set to 1 by any failed check; each save step runs only while it is 0.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// What drove this response: 1 a save, 3 a check, 4 a new line; the grid drawing chooses
		/// its rows from it.
		/// </summary>
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// The balance: the total less the payments.
		/// </summary>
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
		/// <summary>
		/// 1 while a raw-material line is current in a scan or found by a read.
		/// </summary>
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
		/// <summary>
		/// 1 while a payment is current in a scan or found by a read.
		/// </summary>
		private short RcdFound10 ;
		private short nBlankRcdUsr10 ;
		private short s54SalidaMaterialResta ;
		/// <summary>
		/// The balance before the current payment row; OnLoadActions0510 moves from it.
		/// </summary>
		private short O54SalidaMaterialResta ;
		private short s51SalidaMaterialTotal ;
		private short T50SalidaMaterialSubTotal ;
		private short GX_JID ;
		/// <summary>
		/// 1 when the issue's key was found, by a read, a key check or a moving button.
		/// </summary>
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
		/// <summary>
		/// Row counts of the two grids as drawn in the last response.
		/// </summary>
		private int nRC_GXsfl_58 ;
		private int nRC_GXsfl_77 ;
		/// <summary>
		/// 1 once a save has ended; AfterTrn shows its message and clears it.
		/// </summary>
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
		/// <summary>
		/// The key columns' default Enabled states, taken in assign_properties_default.
		/// </summary>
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
		/// <summary>
		/// The mode: INS, UPD, DLT or DSP; several methods change it for a moment and put it back.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Read from the session cookie with the server key.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// The control that gets the focus in the reply, written into a hidden field.
		/// </summary>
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
		/// <summary>
		/// The posted event name that Process dispatches on.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// The success text and code of the last save, shown once by AfterTrn.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Name of the current row's control, used to tie a message or hidden field to that row.
		/// </summary>
		private string GXCCtl ;
		private string Z12SucursalNombre ;
		private string Z39SucursalTelefono ;
		/// <summary>
		/// The saved mode of the header (8), kept while another mode is in use.
		/// </summary>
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
		/// <summary>
		/// The total's null flag; each place that sets the total clears it.
		/// </summary>
		private bool n51SalidaMaterialTotal ;
		private bool wbErr ;
		/// <summary>
		/// Grid containers filled row by row and sent to the client.
		/// </summary>
		private GXWebGrid Gridsalidamaterial_salidamateriaprimaContainer ;
		private GXWebGrid Gridsalidamaterial_abonosContainer ;
		private GXWebRow Gridsalidamaterial_salidamateriaprimaRow ;
		private GXWebRow Gridsalidamaterial_abonosRow ;
		private GXWebColumn Gridsalidamaterial_salidamateriaprimaColumn ;
		private GXWebColumn Gridsalidamaterial_abonosColumn ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the data statements by number; after each call getStatus gives 101 when no row came
		/// back.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Cursor buffers: each statement fills its own arrays, and the code reads the current row
		/// at index 0.
		/// </summary>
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
		/// <summary>
		/// The page's form: caption, colors, meta items and script list.
		/// </summary>
		private GXWebForm Form ;
	}

}
