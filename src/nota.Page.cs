/*
 * Serves the web page for a "Nota" record, which has three grids: producto, abonos and historico.
 * webExecute builds the controls once, then runs INITENV and INITTRN. INITTRN reads the first
 * request parameter ("Mode") and, for AJAX calls, routes to the matching aggregate, load or
 * new-row handler, which returns early. For a normal page request it reads the mode and the
 * NotaId/AlmacenId keys instead. The handlers share state through page fields such as Gx_mode, the
 * A…/AV… attributes and GxWebError. webExecute renders through the master page only when
 * GxWebError is still 0 and the request is not in AJAX call mode.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebServices;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class nota : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets up each request. Every branch that serves an AJAX call sets its fields from request
      /// parameters and then checks IsValidAjaxCall. On failure it sets GxWebError to 1 and
      /// returns, so webExecute skips rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         // The raw value is kept because DecryptAjaxCall may replace it. The default branch below
         // restores this copy, so a plain page request sees the undecrypted mode.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Remembers whether JS output was on, so the later check can turn it back on after it has
         // been disabled here for SPA requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel5_NOTARESTA") == 0 )
         {
            // The three aggregate branches parse the same three keys before validating. This means
            // the fields hold the parsed values even if the call is then rejected. Ids are rounded
            // with ToEven to 18 decimals and then cast to int, which truncates: "12.5" becomes 12
            // and "-3.7" becomes -3. Clearing n163NotaTotal marks the total as not null.
            A163NotaTotal = NumberUtil.Val( GetPar( "NotaTotal"), ".");
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX5ASANOTARESTA0528(A163NotaTotal, A93NotaId, A103AlmacenId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel18_NOTARESTA") == 0 )
         {
            // Same parsing as the branch above; only the aggregate routine that runs differs.
            A163NotaTotal = NumberUtil.Val( GetPar( "NotaTotal"), ".");
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX18ASANOTARESTA0529(A163NotaTotal, A93NotaId, A103AlmacenId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel22_NOTARESTA") == 0 )
         {
            // Same parsing again, routed to the third aggregate routine.
            A163NotaTotal = NumberUtil.Val( GetPar( "NotaTotal"), ".");
            n163NotaTotal = false;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX22ASANOTARESTA0530(A163NotaTotal, A93NotaId, A103AlmacenId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_27") == 0 )
         {
            // This load needs only the warehouse key. It is echoed to the client with nine integer
            // digits and no decimals.
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_27(A103AlmacenId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_29") == 0 )
         {
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            // SucursalId is cast to short, not int, and echoed with four digits.
            A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_29(A103AlmacenId, A11SucursalId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_30") == 0 )
         {
            // Loads 30 and 31 take the same key pair (NotaId, AlmacenId) and differ only in the
            // routine they call.
            A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_30(A93NotaId, A103AlmacenId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_31") == 0 )
         {
            A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_31(A93NotaId, A103AlmacenId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_28") == 0 )
         {
            // Load keyed by SucursalId alone.
            A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_28(A11SucursalId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_33") == 0 )
         {
            // ProductoId is parsed but, unlike the other keys, not pushed to the client with
            // AssignAttri.
            A8ProductoId = (short)(Math.Round(NumberUtil.Val( GetPar( "ProductoId"), "."), 18, MidpointRounding.ToEven));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_33(A8ProductoId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_34") == 0 )
         {
            // Load keyed by AlmacenId plus ProductoId. Only AlmacenId is echoed to the client.
            A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            A8ProductoId = (short)(Math.Round(NumberUtil.Val( GetPar( "ProductoId"), "."), 18, MidpointRounding.ToEven));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_34(A103AlmacenId, A8ProductoId);
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // An event request does not return. After validation it re-reads Mode and goes on with
            // the normal setup below.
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
            // A full-AJAX event sets no mode here before validating. Like the branch above, it
            // re-reads Mode and continues.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridnota_producto") == 0 )
         {
            // The new-row branches skip validation here, because each invoke method runs its own
            // IsValidAjaxCall check after reading its parameters.
            gxnrGridnota_producto_newrow_invoke();
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridnota_abonos") == 0 )
         {
            gxnrGridnota_abonos_newrow_invoke();
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridnota_historico") == 0 )
         {
            gxnrGridnota_historico_newrow_invoke();
            return  ;
         }
         else
         {
            // Plain page requests are validated with false instead of true before the raw mode is
            // restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // This runs only when the request is neither an entry-point call nor in AJAX or full-AJAX
         // mode. In that case the page mode comes from the first parameter. Any mode other than
         // "viewer" also reads both keys and writes a signed token of each key. The token is
         // formatted with the picture "ZZZZZZZZ9", nine positions with leading zeros suppressed.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer")  != 0 )
            {
               AV13NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV13NotaId", StringUtil.LTrimStr( (decimal)(AV13NotaId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vNOTAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13NotaId), "ZZZZZZZZ9"), context));
               AV14AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV14AlmacenId", StringUtil.LTrimStr( (decimal)(AV14AlmacenId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vALMACENID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14AlmacenId), "ZZZZZZZZ9"), context));
            }
         }
         // Turns JS output back on for SPA requests when it was on before.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // When the session cookie is absent or blank, a new one holds the encryption key
         // encrypted with the server key. GXKey is then decrypted from the cookie with that same
         // server key.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The same disable/enable pair wraps init_web_controls.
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
         // Meta tags are added only for full, non-SPA page loads, and the generator tag only when
         // metadata exposure is on.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_3-172101", 0) ;
            }
            Form.Meta.addItem("description", "Nota", 0) ;
         }
         // Clears the redirect location and handled flags left on the context, so each request
         // starts from a clean state.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the NotaId field only on non-AJAX requests.
            GX_FocusControl = edtNotaId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Carmine", false);
         // The current URL is pushed only when the client lacks local storage.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Builds one new row for the producto grid. It reads the row count and the row index, both
      /// as a number and as the four-digit string form, plus the mode. Then it validates the call.
      /// </summary>
      protected void gxnrGridnota_producto_newrow_invoke( )
      {
         nRC_GXsfl_83 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_83"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_83_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_83_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_83_idx = GetPar( "sGXsfl_83_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridnota_producto_newrow( ) ;
      }

      /// <summary>
      /// Unlike the other two grids, the abonos new-row call also loads NotaTotal, NotaId,
      /// AlmacenId and NotaResta into the page fields before it validates and builds the row.
      /// </summary>
      protected void gxnrGridnota_abonos_newrow_invoke( )
      {
         nRC_GXsfl_102 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_102"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_102_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_102_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_102_idx = GetPar( "sGXsfl_102_idx");
         Gx_mode = GetPar( "Mode");
         A163NotaTotal = NumberUtil.Val( GetPar( "NotaTotal"), ".");
         n163NotaTotal = false;
         A93NotaId = (int)(Math.Round(NumberUtil.Val( GetPar( "NotaId"), "."), 18, MidpointRounding.ToEven));
         A103AlmacenId = (int)(Math.Round(NumberUtil.Val( GetPar( "AlmacenId"), "."), 18, MidpointRounding.ToEven));
         A167NotaResta = NumberUtil.Val( GetPar( "NotaResta"), ".");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridnota_abonos_newrow( ) ;
      }

      /// <summary>
      /// Historico new-row call, which reads the same count, index and mode parameters as the
      /// producto grid.
      /// </summary>
      protected void gxnrGridnota_historico_newrow_invoke( )
      {
         nRC_GXsfl_125 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_125"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_125_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_125_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_125_idx = GetPar( "sGXsfl_125_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridnota_historico_newrow( ) ;
      }

      /// <summary>
      /// Stand-alone constructor. It makes its own context, loads the data stores, takes the
      /// "Default" store and marks the page as main.
      /// </summary>
      public nota( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Embedded constructor. It shares the caller's context, does not load data stores itself and
      /// marks the page as not main.
      /// </summary>
      public nota( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the mode and both keys, then runs the page. INITTRN sets entryPointCalled to false.
      /// On a non-AJAX request this means the mode, and for non-"viewer" modes the keys, are read
      /// again from the request, replacing these arguments.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_NotaId ,
                           int aP2_AlmacenId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV13NotaId = aP1_NotaId;
         this.AV14AlmacenId = aP2_AlmacenId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the checkbox and the two combo boxes. webExecute calls this only while initialized
      /// is 0, together with initialize.
      /// </summary>
      protected override void createObjects( )
      {
         chkNotaPagado = new GXCheckbox();
         cmbNotaEstatus = new GXCombobox();
         cmbHistoricoNotaEstatus = new GXCombobox();
      }

      /// <summary>
      /// Order matters: objects and initialization first, then the environment, then INITTRN, which
      /// may set GxWebError or AJAX call mode. Both of those stop the master page from rendering.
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
            // The master page is created by name through ClassLoader, receives this page as its
            // data area, and renders it.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering an AJAX request, the page either returns the JSON response or, when
            // a redirect is pending, writes headers, redirects to wjLoc and dispatches the queued
            // AJAX commands.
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
         // cleanup runs on every path, including after a validation error.
         cleanup();
      }

      /// <summary>
      /// Normalizes the multi-value attributes before output. The bool goes through a string round
      /// trip. When the combo has items, NotaEstatus is replaced by the combo's valid value for its
      /// trimmed text: status 3 is looked up as "3". On AJAX requests the combo's current value and
      /// list are also sent to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         A169NotaPagado = StringUtil.StrToBool( StringUtil.BoolToStr( A169NotaPagado));
         AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
         if ( cmbNotaEstatus.ItemCount > 0 )
         {
            A159NotaEstatus = (short)(Math.Round(NumberUtil.Val( cmbNotaEstatus.getValidValue( StringUtil.Trim( StringUtil.Str( (decimal)(A159NotaEstatus), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A159NotaEstatus", StringUtil.LTrimStr( (decimal)(A159NotaEstatus), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbNotaEstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A159NotaEstatus), 4, 0));
            AssignProp("", false, cmbNotaEstatus_Internalname, "Values", cmbNotaEstatus.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Output is suppressed for AJAX requests. When no redirect is pending, buttons, enablement
      /// and caption are set before the controls are drawn. fix_multi_value_controls comes last.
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
            enableDisable();
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Current row index for each grid (83, 102 and 125), starting at 1.
      /// </summary>
      private int nGXsfl_83_idx=1 ;
      private int nGXsfl_102_idx=1 ;
      private int nGXsfl_125_idx=1 ;
      /// <summary>
      /// Four-digit string forms of the row indexes; "0001" matches index 1.
      /// </summary>
      private string sGXsfl_83_idx="0001" ;
      private string sGXsfl_102_idx="0001" ;
      private string sGXsfl_125_idx="0001" ;
      private string sGXsfl_83_fel_idx="0001" ;
      private string sGXsfl_102_fel_idx="0001" ;
      private string sGXsfl_125_fel_idx="0001" ;
      /// <summary>
      /// Per-grid flags that mark whether a grid refresh is in progress; all start false.
      /// </summary>
      private bool bGXsfl_83_Refreshing=false ;
      private bool bGXsfl_102_Refreshing=false ;
      private bool bGXsfl_125_Refreshing=false ;
   }

}
