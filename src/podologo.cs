/*
 * Serves a web form for one podiatrist record together with a grid of the branches it works at,
 * where each branch row holds its own grid of schedule rows. webExecute creates the controls once,
 * then INITTRN reads the request: Ajax calls for new grid rows or loads are answered there and end
 * the request, while page requests run inside the master page through standaloneStartupServer,
 * Process for the posted event, and the drawing chain Draw, DrawControls, gxdraw_Grid1 and
 * SendRow0326. State crosses posts in hidden fields: saved Z values, IsConfirmed, row counts and
 * per-row flags keyed by four-digit suffixes, and a hash of the mode made with a key from the
 * session cookie, which the next post must match. Gx_mode is shared by all three levels; it is
 * switched to INS for new rows and restored from sMode5, sMode26 or sMode27. Enter takes two
 * posts: the first only checks the data and sets IsConfirmed, and the next one calls btn_enter.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using log4net;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class podologo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs on every request just before INITTRN. Its only statement is the early return taken
      /// when GxWebError is already nonzero, so as it stands it changes no state either way.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the request before anything is drawn: it resets control defaults, sorts the call by
      /// its first parameter, takes the mode and podiatrist id from the URL on page requests, makes
      /// sure a session cookie exists and derives GXKey from it, and fills the lists. Any Ajax
      /// branch that returns early leaves the rest of this method unrun, including the cookie,
      /// GXKey and list set-up.
      /// </summary>
      protected void INITTRN( )
      {
         // Control defaults are reset first, so every request, Ajax or not, starts from the same
         // enabled and visible states before any branch below changes them.
         initialize_properties( ) ;
         // entryPointCalled is cleared here and tested further down; while it stays false, a
         // non-Ajax request may take its mode and podiatrist id from the URL.
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The decrypted value is used only to choose the branch below. The raw value kept in
         // gxfirstwebparm_bkp is put back for a plain page request, so Gx_mode is taken from the
         // first parameter as it was sent.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // The JS output state is captured before it is turned off for an SPA request, so the
         // matching block further down can turn it back on only if it was on to begin with.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // The first request parameter picks the request kind. Each Ajax branch below checks the
         // call with IsValidAjaxCall(true) first; on failure it sets GxWebError to 1 and returns,
         // and webExecute then skips rendering the page.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // dyncall gets the next request parameter after the first one; the request ends here,
            // so nothing below (cookie, GXKey, lists, focus) runs for it.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
         {
            // The branch id is parsed with "." as the decimal separator and rounded half to even
            // before the cast to short, so "2.5" gives 2 and "3.5" gives 4. It is read before the
            // call is validated, but it is only used after validation passes.
            A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The parsed branch id is handed to gxLoad_17, and the return that follows ends the
            // request without drawing the page.
            gxLoad_17( A11SucursalId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // After an Ajax event, the mode is read again from the raw "Mode" parameter, not from
            // the decrypted value.
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Unlike gxajaxEvt, this branch does not switch to Ajax event mode before validating
            // and re-reading the mode.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridpodologo_sucursal_horario") == 0 )
         {
            // New-row requests for either grid return at once. The call is validated inside the
            // invoke method, after its row parameters are read.
            gxnrGridpodologo_sucursal_horario_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            gxnrGrid1_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // A plain page request is checked with IsValidAjaxCall(false), and the raw first
            // parameter is restored so it can become the mode below.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // The mode and specialist id are taken from the URL only on a non-Ajax request. In
         // "viewer" mode the PodologoId parameter is not read at all.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            // On a plain request the raw first parameter becomes the mode as it was sent, so a URL
            // whose first parameter is "UPD" opens in update mode; the same assignment replaces
            // any mode a caller passed to execute.
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // Same parsing as SucursalId: "." separator, rounded half to even, cast to short.
               AV7PodologoId = (short)(Math.Round(NumberUtil.Val( GetPar( "PodologoId"), "."), 18, MidpointRounding.ToEven));
               // The id is trimmed and formatted with up to 4 digits and no decimals before it is
               // assigned to the client-side attribute.
               AssignAttri("", false, "AV7PodologoId", StringUtil.LTrimStr( (decimal)(AV7PodologoId), 4, 0));
               // The hidden gxhash_vPODOLOGOID field carries a signed token of the id formatted
               // with picture "ZZZ9". Changing that picture changes the signed value.
               GxWebStd.gx_hidden_field( context, "gxhash_vPODOLOGOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7PodologoId), "ZZZ9"), context));
            }
         }
         // JS output is turned back on only when it was on before it was disabled for the SPA
         // request.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // A session cookie is created only when none is present or it is blank. GXKey is then
         // always read back from that cookie.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The new cookie value is the encryption key encrypted with the server key;
            // DateTime.MinValue is passed as its expiry argument and context.GetHttpSecure decides
            // the secure flag.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // The hash written by send_integrity_footer_hashes and the one checked in
         // standaloneStartupServer are both computed with a key read back from this same cookie,
         // so a post passes the check only while the cookie keeps the value it had when the form
         // was drawn.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The JS output state is captured again, so the second disable/enable pair restores what
         // it found, not the earlier state.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // init_web_controls fills the lists and coerces the status, type and schedule values to
         // list items; it is wrapped in the same save-and-restore of JS output as above.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Meta tags are written only for full page loads, not SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_3-172101", 0) ;
            }
            Form.Meta.addItem("description", "Podologo", 0) ;
         }
         // wjLoc is cleared so no redirect target carries over; WillRedirect and the redirect
         // branch in webExecute depend on it.
         context.wjLoc = "";
         // nUserReturn starts at 0 on every request; Process sets it to 1 only for the CANCEL
         // event.
         context.nUserReturn = 0;
         // wbHandled starts at 0 and Process sets it to 1 for each event it recognizes (ENTER,
         // CANCEL, DELETE, LSCR).
         context.wbHandled = 0;
         // Initial focus on the name field is set only when the page is not loaded by an Ajax
         // request.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtPodologoNombre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // wbErr is set to true again by standaloneStartupServer whenever a posted id, date or
         // daily salary fails its check.
         wbErr = false;
         context.SetDefaultTheme("Carmine", false);
         // Without local storage, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles a request for a new row in the schedule grid. The row count, the index and its
      /// four-digit string form (default "0001") come from the request before the call is
      /// validated.
      /// </summary>
      protected void gxnrGridpodologo_sucursal_horario_newrow_invoke( )
      {
         // The count and index are parsed with "." as the decimal separator and cut toward zero by
         // the int cast, unlike the rounded casts used for ids, so a posted "3.9" gives 3.
         nRC_GXsfl_121 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_121"), "."));
         nGXsfl_121_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_121_idx"), "."));
         sGXsfl_121_idx = GetPar( "sGXsfl_121_idx");
         // The mode read here is replaced by INS in gxnrGridpodologo_sucursal_horario_newrow
         // before any row is drawn.
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Reached only after the call is valid; the new rows are drawn from nGXsfl_121_idx up to
         // nRC_GXsfl_121 as set just above.
         gxnrGridpodologo_sucursal_horario_newrow( ) ;
      }

      /// <summary>
      /// Same as the schedule grid handler, for the branch grid (Grid1).
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         // Same parsing as the schedule handler: "." as separator and truncation by the int cast,
         // so "2.7" gives 2.
         nRC_GXsfl_93 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_93"), "."));
         nGXsfl_93_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_93_idx"), "."));
         sGXsfl_93_idx = GetPar( "sGXsfl_93_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Reached only after validation; new branch rows are drawn from nGXsfl_93_idx up to
         // nRC_GXsfl_93.
         gxnrGrid1_newrow( ) ;
      }

      /// <summary>
      /// Entry point used when this page is the main program. It builds its own context and loads
      /// the data stores before fetching "Default".
      /// </summary>
      public podologo( )
      {
         context = new GxContext( ) ;
         // Data stores are loaded into the new context first so that GetDataStore can return
         // "Default" from it on the next line.
         DataStoreUtil.LoadDataStores(context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another program hosts this page. It reuses the caller's context and does not
      /// load data stores or set the theme.
      /// </summary>
      public podologo( IGxContext context )
      {
         // The caller's context is kept as is, so data stores are expected to be loaded in it
         // already when GetDataStore is asked for "Default".
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the mode and the specialist id, then runs the page.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           short aP1_PodologoId )
      {
         // On a plain non-Ajax request INITTRN sets Gx_mode, and unless the mode is "viewer" also
         // AV7PodologoId, again from the URL, since entryPointCalled is false there; the URL
         // values then replace these arguments.
         this.Gx_mode = aP0_Gx_mode;
         this.AV7PodologoId = aP1_PodologoId;
         executePrivate();
      }

      private void executePrivate( )
      {
         // The page is marked as not static before webExecute runs the full request cycle.
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The lists and the checkbox must exist before initialize_properties sets their Enabled
      /// flags and init_web_controls fills their items; webExecute creates them only while
      /// initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbPodologoEstatus = new GXCombobox();
         chkPodologoAtiendeCitas = new GXCheckbox();
         cmbPodologoTipo = new GXCombobox();
         cmbPodologoHorarioSucursalDia = new GXCombobox();
         cmbPodologoHorarioSucursalEstatus = new GXCombobox();
      }

      /// <summary>
      /// Creates the controls and initializes them only while initialized is 0. INITENV and INITTRN
      /// then run on every request.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // On an error, or on an Ajax call that INITTRN has already answered, nothing more is
         // rendered. cleanup still runs.
         if ( ( GxWebError != 0 ) || ( isAjaxCallMode( ) ) )
         {
         }
         else
         {
            // The page is rendered inside the rwdmasterpage master page, which gets this data area
            // before it runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
            // The second argument passed with this data area is false.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request, the JSON response is written unless a redirect is pending. In
            // that case headers are rendered and the redirect to wjLoc is sent with the queued
            // Ajax commands.
            if ( ( GxWebError == 0 ) && ( context.isAjaxRequest( ) ) )
            {
               // Draw turns output off for Ajax requests, so output is turned on again here before
               // the JSON response or the redirect is written.
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the whole Ajax reply is the JSON text built from the
               // values and properties assigned during the request.
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( )) ;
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
         // cleanup runs on every path, including errors and Ajax calls answered in INITTRN.
         cleanup();
      }

      /// <summary>
      /// Keeps the combo and checkbox values consistent with their controls after drawing.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The status is coerced to a valid item only when the combo has items. With an empty
         // combo the value is left as is.
         if ( cmbPodologoEstatus.ItemCount > 0 )
         {
            // The value is passed through getValidValue so that it matches one of the combo items;
            // a value the combo already lists is expected to stay unchanged.
            A197PodologoEstatus = cmbPodologoEstatus.getValidValue(A197PodologoEstatus);
            AssignAttri("", false, "A197PodologoEstatus", A197PodologoEstatus);
         }
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests, the current value and the item list are pushed to the client so
            // the browser combo matches the server value.
            cmbPodologoEstatus.CurrentValue = StringUtil.RTrim( A197PodologoEstatus);
            AssignProp("", false, cmbPodologoEstatus_Internalname, "Values", cmbPodologoEstatus.ToJavascriptSource(), true);
         }
         // The round trip through a string normalizes the checkbox value before it is sent back.
         A198PodologoAtiendeCitas = StringUtil.StrToBool( StringUtil.BoolToStr( A198PodologoAtiendeCitas));
         AssignAttri("", false, "A198PodologoAtiendeCitas", A198PodologoAtiendeCitas);
         if ( cmbPodologoTipo.ItemCount > 0 )
         {
            // After coercion the type is no longer treated as null, so n187PodologoTipo is
            // cleared.
            A187PodologoTipo = cmbPodologoTipo.getValidValue(A187PodologoTipo);
            // A blank type read from the post sets n187PodologoTipo to true in
            // standaloneStartupServer; once getValidValue has chosen a list value here, the flag
            // goes back to false so the type counts as set.
            n187PodologoTipo = false;
            AssignAttri("", false, "A187PodologoTipo", A187PodologoTipo);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbPodologoTipo.CurrentValue = StringUtil.RTrim( A187PodologoTipo);
            AssignProp("", false, cmbPodologoTipo_Internalname, "Values", cmbPodologoTipo.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Draws the form unless a redirect is pending. Output is disabled for Ajax requests, so
      /// drawing only updates state.
      /// </summary>
      protected void Draw( )
      {
         // With output off, the drawing calls below still update control state and assigned
         // properties, but write no HTML into an Ajax reply.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When gx_redirect reports a redirect, nothing is drawn, so button states, captions and
         // multi-value fixes are also skipped for that request.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button visibility, enabled state and caption are set before DrawControls.
            // Multi-value controls are fixed after it, so the values they send are the ones left
            // after drawing.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw event */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The start of every request: the Start event, then, on a post, the values that the form
      /// sent back (the saved Z values, the fields and the hidden state, checked against the hash
      /// that the page signed them with); on a first visit, the podiatrist of the URL, unless the
      /// page opens to insert one, as it does when it is given no mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // A missing or blank mode becomes INS before the Start event runs, so Start already sees
         // INS and the form opens empty for a new record.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         /* Execute user event: Start */
         E11032 ();
         // assign_properties_default runs after the Start event, so the enabled states that
         // init_level_properties26 and 27 later restore on each grid row are the states the Start
         // event left.
         assign_properties_default( ) ;
         // If the Start event set a redirect, no posted value is read and no record is loaded.
         if ( context.WillRedirect( ) )
         {
            return  ;
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z3PodologoId = (short)(context.localUtil.CToN( cgiGet( "Z3PodologoId"), ",", "."));
            Z4PodologoNombre = cgiGet( "Z4PodologoNombre");
            Z23PodologoFechaNacimiento = context.localUtil.CToD( cgiGet( "Z23PodologoFechaNacimiento"), 0);
            Z24PodologoFechaIngreso = context.localUtil.CToD( cgiGet( "Z24PodologoFechaIngreso"), 0);
            Z27PodologoTelefono = cgiGet( "Z27PodologoTelefono");
            Z198PodologoAtiendeCitas = StringUtil.StrToBool( cgiGet( "Z198PodologoAtiendeCitas"));
            Z187PodologoTipo = cgiGet( "Z187PodologoTipo");
            Z191PodologoSueldoDiario = (short)(context.localUtil.CToN( cgiGet( "Z191PodologoSueldoDiario"), ",", "."));
            Z197PodologoEstatus = cgiGet( "Z197PodologoEstatus");
            // IsConfirmed comes back from the post and decides in Process whether ENTER only
            // checks (0) or saves (1).
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode now comes from the posted hidden "Mode" field and replaces the URL mode;
            // the hash check below covers exactly this value.
            Gx_mode = cgiGet( "Mode");
            // The number of branch rows drawn last time; gxdraw_Grid1 and ConfirmValues030 loop
            // over this many posted rows.
            nRC_GXsfl_93 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_93"), ",", "."));
            /* Read variables values. */
            if ( ( ( context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PODOLOGOID");
               AnyError = 1;
               GX_FocusControl = edtPodologoId_Internalname;
               wbErr = true;
               A3PodologoId = 0;
               n3PodologoId = false;
            }
            else
            {
               A3PodologoId = (short)(context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", "."));
               // In both branches the id is marked as not null, even when 0 was stored after an
               // error.
               n3PodologoId = false;
            }
            A4PodologoNombre = cgiGet( edtPodologoNombre_Internalname);
            // VCDate returning 0 means the posted text is not a valid date in format 2; the field
            // then holds DateTime.MinValue and GXM_faildate names the field in the message.
            if ( context.localUtil.VCDate( cgiGet( edtPodologoFechaNacimiento_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Podologo Fecha Nacimiento"}), 1, "PODOLOGOFECHANACIMIENTO");
               AnyError = 1;
               GX_FocusControl = edtPodologoFechaNacimiento_Internalname;
               wbErr = true;
               A23PodologoFechaNacimiento = DateTime.MinValue;
            }
            else
            {
               A23PodologoFechaNacimiento = context.localUtil.CToD( cgiGet( edtPodologoFechaNacimiento_Internalname), 2);
            }
            // Age and seniority are read straight from the post without a range check, unlike the
            // id and the daily salary, and are drawn disabled.
            A26PodologoEdad = (short)(context.localUtil.CToN( cgiGet( edtPodologoEdad_Internalname), ",", "."));
            if ( context.localUtil.VCDate( cgiGet( edtPodologoFechaIngreso_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Podologo Fecha Ingreso"}), 1, "PODOLOGOFECHAINGRESO");
               AnyError = 1;
               GX_FocusControl = edtPodologoFechaIngreso_Internalname;
               wbErr = true;
               A24PodologoFechaIngreso = DateTime.MinValue;
            }
            else
            {
               A24PodologoFechaIngreso = context.localUtil.CToD( cgiGet( edtPodologoFechaIngreso_Internalname), 2);
            }
            A25PodologoAntiguedad = (short)(context.localUtil.CToN( cgiGet( edtPodologoAntiguedad_Internalname), ",", "."));
            cmbPodologoEstatus.Name = cmbPodologoEstatus_Internalname;
            // The combo gets the posted value as is; it is matched to a list item later, in
            // fix_multi_value_controls after drawing.
            cmbPodologoEstatus.CurrentValue = cgiGet( cmbPodologoEstatus_Internalname);
            A197PodologoEstatus = cgiGet( cmbPodologoEstatus_Internalname);
            A27PodologoTelefono = cgiGet( edtPodologoTelefono_Internalname);
            // The checkbox value becomes a bool through StrToBool on the posted text.
            A198PodologoAtiendeCitas = StringUtil.StrToBool( cgiGet( chkPodologoAtiendeCitas_Internalname));
            cmbPodologoTipo.Name = cmbPodologoTipo_Internalname;
            cmbPodologoTipo.CurrentValue = cgiGet( cmbPodologoTipo_Internalname);
            A187PodologoTipo = cgiGet( cmbPodologoTipo_Internalname);
            // A type that is empty or only spaces sets the null flag n187PodologoTipo; any other
            // text clears it, so "  " counts as null and "B" does not.
            n187PodologoTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A187PodologoTipo)) ? true : false);
            // The daily salary gets the same 0 to 9999 check as the id; a rejected value stores 0
            // and focuses PODOLOGOSUELDODIARIO.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPodologoSueldoDiario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPodologoSueldoDiario_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PODOLOGOSUELDODIARIO");
               AnyError = 1;
               GX_FocusControl = edtPodologoSueldoDiario_Internalname;
               wbErr = true;
               A191PodologoSueldoDiario = 0;
            }
            else
            {
               A191PodologoSueldoDiario = (short)(context.localUtil.CToN( cgiGet( edtPodologoSueldoDiario_Internalname), ",", "."));
            }
            /* Check the hidden values that the page signed. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The properties are built in the same order and with the same entries as in
            // send_integrity_footer_hashes, so the two hashed strings match only when the posted
            // mode equals, after the "@!" format and right trim, the mode the form was drawn with.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPodologo");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            if ( StringUtil.StrCmp(GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey), hsh) != 0 )
            {
               GXUtil.WriteLog("podologo:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.GX_webresponse.StatusCode = 403;
               AnyError = 1;
               return  ;
            }
            // A post does not reload the record from the database; the form and Z values just read
            // stand in for it.
            standaloneNotModal( ) ;
         }
         else
         {
            // A first visit runs both standalone steps before the record is looked up by key.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( ! IsIns( ) )
            {
               // In every mode but INS the record is loaded by key; RcdFound5 other than 1 adds
               // GXM_keynfound for PODOLOGOID and focuses the id field.
               getByPrimaryKey( ) ;
               if ( RcdFound5 != 1 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "PODOLOGOID");
                  AnyError = 1;
                  GX_FocusControl = edtPodologoId_Internalname;
               }
            }
         }
      }

      /// <summary>
      /// The page opens with the mode and the podiatrist that its caller gives, so the buttons
      /// that move between records or pick one are hidden. Display and delete modes lock the
      /// fields, and display mode has nothing to confirm.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtn_first_Visible = 0;
         // Each change is paired with AssignProp, which records the new value under the control's
         // internal name, written as an integer of up to five digits.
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
               // Delete mode keeps Confirm visible so the deletion can be confirmed; only display
               // mode hides it.
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes035( ) ;
         }
      }

      /// <summary>
      /// Once the podiatrist and every branch and schedule row are checked (the first Confirm),
      /// the page asks for the second one that saves, or deletes.
      /// </summary>
      protected void set_caption( )
      {
         // IsConfirmed is 1 only after CONFIRM_030 passed on this or an earlier post, and AnyError
         // catches errors raised later in the same request, so a failed check shows no confirm
         // prompt.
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
      /// The form: the title, the podiatrist's fields (the type's group hidden while the Start
      /// event hides its list, which still posts its value), the grid of branches with each
      /// branch's schedule, and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divTitlecontainer_Internalname, 1, "TableTop");
         GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "Podologo", 1, "Title");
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
         GxWebStd.gx_label_element( context, edtPodologoId_Internalname, "Podologo Id", "Label");
         // The edit gets the plain value (NToC, four digits, no decimals) and the display form
         // with picture ZZZ9, both left-trimmed, so id 42 gives "42" in both;
         // initialize_properties sets edtPodologoId_Enabled to 0, so the id is shown but not
         // typed.
         GxWebStd.gx_single_line_edit( context, edtPodologoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A3PodologoId), "ZZZ9")), 1, edtPodologoId_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoNombre_Internalname, "Podologo Nombre", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoNombre_Internalname, StringUtil.RTrim( A4PodologoNombre), "", 1, edtPodologoNombre_Enabled, "text", 200);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoFechaNacimiento_Internalname, "Fecha Nacimiento", "Label");
         // Both dates use the picture 99/99/99, eight characters long, so the year is shown with
         // two digits; the edit is eight characters wide to match.
         GxWebStd.gx_single_line_edit( context, edtPodologoFechaNacimiento_Internalname, context.localUtil.Format(A23PodologoFechaNacimiento, "99/99/99"), context.localUtil.Format( A23PodologoFechaNacimiento, "99/99/99"), 1, edtPodologoFechaNacimiento_Enabled, "text", 8);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoEdad_Internalname, "Edad", "Label");
         // Age and seniority are drawn with edtPodologoEdad_Enabled and
         // edtPodologoAntiguedad_Enabled, which initialize_properties sets to 0.
         GxWebStd.gx_single_line_edit( context, edtPodologoEdad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26PodologoEdad), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A26PodologoEdad), "ZZZ9")), 1, edtPodologoEdad_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoFechaIngreso_Internalname, "Fecha Ingreso", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoFechaIngreso_Internalname, context.localUtil.Format(A24PodologoFechaIngreso, "99/99/99"), context.localUtil.Format( A24PodologoFechaIngreso, "99/99/99"), 1, edtPodologoFechaIngreso_Enabled, "text", 8);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoAntiguedad_Internalname, "Antiguedad", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoAntiguedad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A25PodologoAntiguedad), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A25PodologoAntiguedad), "ZZZ9")), 1, edtPodologoAntiguedad_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, cmbPodologoEstatus_Internalname, "Estatus", "Label");
         // The combo takes its enabled state from the control object itself, where the edits use
         // separate int fields.
         GxWebStd.gx_combobox_ctrl1( context, cmbPodologoEstatus, cmbPodologoEstatus_Internalname, StringUtil.RTrim( A197PodologoEstatus), 1, cmbPodologoEstatus.Enabled);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoTelefono_Internalname, "Telefono", "Label");
         // The telephone edit is drawn with input type "tel" and a width of 20.
         GxWebStd.gx_single_line_edit( context, edtPodologoTelefono_Internalname, StringUtil.RTrim( A27PodologoTelefono), "", 1, edtPodologoTelefono_Enabled, "tel", 20);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, chkPodologoAtiendeCitas_Internalname, "Atiende Citas", "Label");
         // The checkbox is drawn from BoolToStr of the current value, with "true" as its checked
         // value.
         GxWebStd.gx_checkbox_ctrl( context, chkPodologoAtiendeCitas_Internalname, StringUtil.BoolToStr( A198PodologoAtiendeCitas), 1, chkPodologoAtiendeCitas.Enabled, "true");
         GxWebStd.gx_div_end( context);
         // Only the type group uses a variable visibility, cmbPodologoTipo.Visible; the other
         // groups pass a fixed 1.
         GxWebStd.gx_div_start( context, "", cmbPodologoTipo.Visible, "form-group");
         GxWebStd.gx_label_element( context, cmbPodologoTipo_Internalname, "Tipo", "Label");
         GxWebStd.gx_combobox_ctrl1( context, cmbPodologoTipo, cmbPodologoTipo_Internalname, StringUtil.RTrim( A187PodologoTipo), 1, cmbPodologoTipo.Enabled);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoSueldoDiario_Internalname, "Sueldo Diario", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoSueldoDiario_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A191PodologoSueldoDiario), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A191PodologoSueldoDiario), "ZZZ9")), 1, edtPodologoSueldoDiario_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divSucursaltable_Internalname, 1, "Table");
         GxWebStd.gx_label_ctrl( context, lblTitlesucursal_Internalname, "Sucursal", 1, "SubTitle");
         // The empty second title belongs to the lookup image cell that SendRow0326 adds right
         // after the branch id.
         Grid1Container.SetColumnTitles("Sucursal Id", "", "Sucursal Nombre", "Sueldo Semanal", "Horario");
         gxdraw_Grid1( ) ;
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         // Confirm and Delete use their Enabled fields; initialize_properties sets
         // bttBtn_delete_Enabled to 0 while bttBtn_enter_Enabled starts at 1.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "ENTER", bttBtn_enter_Visible, bttBtn_enter_Enabled, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "CANCEL", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "DELETE", bttBtn_delete_Visible, bttBtn_delete_Enabled, "BtnDelete");
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// Draws the branches grid. Rows come from the database on a clean load, from the posted
      /// form after a check or a failed save, and otherwise from a fresh scan; each row draws its
      /// own schedule (SendRow0326). Blank rows for new branches are added only outside display
      /// and delete mode.
      /// </summary>
      protected void gxdraw_Grid1( )
      {
         /*  Sending data for grid Grid1 */
         StartGridControl93( ) ;
         // The index starts at 0 and the row methods move it forward, so after drawing it holds
         // the number of branch rows sent, which SendCloseFormHiddens posts as nRC_GXsfl_93.
         nGXsfl_93_idx = 0;
         // nKeyPressed 1 with no error means a completed Enter: the saved branch rows are drawn
         // again from the database, followed by five blank rows.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount26 = 5;
            if ( ! IsIns( ) )
            {
               // Rows read from the database are marked as existing, so the next post treats them
               // as updates rather than inserts.
               nRcdExists_26 = 1;
               ScanStart0326( ) ;
               while ( RcdFound26 != 0 )
               {
                  init_level_properties26( ) ;
                  getByPrimaryKey0326( ) ;
                  AddRow0326( ) ;
                  ScanNext0326( ) ;
               }
               ScanEnd0326( ) ;
               nBlankRcdCount26 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check or button delete: the rows as they were posted */
            standaloneNotModal0326( ) ;
            standaloneModal0326( ) ;
            // The mode is saved because rows that were not in the database are drawn in INS below.
            sMode26 = Gx_mode;
            while ( nGXsfl_93_idx < nRC_GXsfl_93 )
            {
               bGXsfl_93_Refreshing = true;
               ReadRow0326( ) ;
               // A posted row with nRcdExists_26 0 on a page not in INS is a newly added branch,
               // so it is drawn in insert mode, and the page's mode comes back at the end of the
               // loop.
               if ( ( nRcdExists_26 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0326( ) ;
               }
               SendRow0326( ) ;
               bGXsfl_93_Refreshing = false;
            }
            Gx_mode = sMode26;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike */
            nBlankRcdCount26 = 5;
            nRcdExists_26 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0326( ) ;
               while ( RcdFound26 != 0 )
               {
                  // The suffix is the next index padded to four digits: index 0 gives "0001" and
                  // index 11 gives "0012", both from LTrimStr and PadL with "0".
                  sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_9326( ) ;
                  init_level_properties26( ) ;
                  standaloneNotModal0326( ) ;
                  getByPrimaryKey0326( ) ;
                  standaloneModal0326( ) ;
                  AddRow0326( ) ;
                  ScanNext0326( ) ;
               }
               ScanEnd0326( ) ;
            }
         }
         /* Initialize fields for 'new' records and renumerate the rows. */
         if ( ! ( IsDsp( ) || IsDlt( ) ) )
         {
            sMode26 = Gx_mode;
            // Blank rows are drawn in INS with fresh values and clear flags, so each one posts
            // back as a new, unmodified, not deleted row.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx+1), 4, 0), 4, "0");
            SubsflControlProps_9326( ) ;
            InitAll0326( ) ;
            init_level_properties26( ) ;
            nRcdExists_26 = 0;
            nIsMod_26 = 0;
            nRcdDeleted_26 = 0;
            // The blank row count is the user extra plus the default; with nBlankRcdUsr26 at 0 and
            // nBlankRcdCount26 at 5, five blank rows are added.
            nBlankRcdCount26 = (short)(nBlankRcdUsr26+nBlankRcdCount26);
            fRowAdded = 0;
            while ( nBlankRcdCount26 > 0 )
            {
               standaloneNotModal0326( ) ;
               standaloneModal0326( ) ;
               AddRow0326( ) ;
               // After event 4, focus goes to the branch id of the first blank row only; fRowAdded
               // stops later rows from taking it.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtSucursalId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount26 = (short)(nBlankRcdCount26-1);
            }
            Gx_mode = sMode26;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         // The grid is written as an empty div, and its rows are sent as data that the browser
         // uses to fill it.
         context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", (Object)(Grid1Container), subGrid1_Internalname);
         // For Ajax and SPA requests the row data goes out through gx_hidden_field; a full page
         // writes the input element directly, with the value in single quotes.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
         }
      }

      /// <summary>
      /// The event of a posted form. The first Confirm checks the podiatrist and every branch and
      /// schedule row; the next one saves. Cancel goes back to the calling page, Delete deletes,
      /// and LSCR loads the podiatrist of the key typed.
      /// </summary>
      protected void Process( )
      {
         // Events are dispatched only for a POST with no error and no pending redirect; a GET
         // never runs an event here.
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               context.wbHandled = 1;
               // The first Enter only checks; nKeyPressed 3 then makes gxdraw_Grid1 redraw the
               // posted rows rather than reload them, so unsaved edits stay on screen.
               if ( IsConfirmed == 0 )
               {
                  CONFIRM_030( ) ;
                  nKeyPressed = 3;
               }
               else
               {
                  // Once IsConfirmed is 1, Enter goes to btn_enter.
                  btn_enter( ) ;
               }
            }
            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               context.wbHandled = 1;
               // nUserReturn 1 is the only effect of Cancel in this method; no data is checked or
               // saved.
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
               // LSCR reloads the form for the key typed.
               AfterKeyLoadScreen( ) ;
            }
         }
      }

      /// <summary>
      /// Handles the LSCR event: the confirmation flag goes back to 0 so the next Enter checks
      /// again, the record for the key is fetched through getEqualNoModal, focus moves to the name
      /// field, and both standalone steps run on the loaded values.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtPodologoNombre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// After a podiatrist is saved or deleted: its message, then the After Trn event, which
      /// returns to the calling page.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded equal to 1 means a save or delete finished in this request; the flag and
         // IsConfirmed are then reset so the next Enter starts a new check.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
            }
            /* Execute user event: After Trn */
            E12032 ();
            trnEnded = 0;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
         // The end message is cleared on every call, whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Checks the podiatrist (or, in delete mode, what refers to it) and then its branch and
      /// schedule rows, without saving; the rows change the mode row by row, so the podiatrist's
      /// mode is put back after.
      /// </summary>
      protected void CONFIRM_030( )
      {
         BeforeValidate035( ) ;
         // The second test also catches errors from BeforeValidate035, so the rows are checked
         // only when the podiatrist level passed.
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               // In delete mode the podiatrist's fields are not checked; OnDeleteControls035 runs
               // in place of CheckExtendedTable035.
               OnDeleteControls035( ) ;
            }
            else
            {
               CheckExtendedTable035( ) ;
               CloseExtendedTableCursors035( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The rows switch Gx_mode row by row during CONFIRM_0326, so the podiatrist's mode is
            // saved here first.
            sMode5 = Gx_mode;
            CONFIRM_0326( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode5;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            // The mode is restored whether or not the rows passed; IsConfirmed stays 0 on failure,
            // so the next Enter checks again.
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Once the podiatrist is saved, the values that each branch and schedule row was checked
      /// with (ZT_) become its saved values (Z).
      /// </summary>
      protected void ConfirmValues030( )
      {
         // The suffix is built from index 0 here ("0000"), and the loop moves the index forward
         // before each use, so with nRC_GXsfl_93 at 2 the rows "0001" and "0002" are handled.
         nGXsfl_93_idx = 0;
         sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
         SubsflControlProps_9326( ) ;
         while ( nGXsfl_93_idx < nRC_GXsfl_93 )
         {
            nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
            sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
            SubsflControlProps_9326( ) ;
            ChangePostValue( "Z11SucursalId_"+sGXsfl_93_idx, cgiGet( "ZT_Z11SucursalId_"+sGXsfl_93_idx)) ;
            DeletePostValue( "ZT_Z11SucursalId_"+sGXsfl_93_idx) ;
            ChangePostValue( "Z207PodologoSueldoSemanal_"+sGXsfl_93_idx, cgiGet( "ZT_Z207PodologoSueldoSemanal_"+sGXsfl_93_idx)) ;
            DeletePostValue( "ZT_Z207PodologoSueldoSemanal_"+sGXsfl_93_idx) ;
            // The schedule row count of each branch comes from the hidden field
            // nRC_GXsfl_121_<branch suffix> that SendRow0326 wrote for that row.
            nRC_GXsfl_121 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_121_"+sGXsfl_93_idx), ",", "."));
            nGXsfl_121_idx = 0;
            while ( nGXsfl_121_idx < nRC_GXsfl_121 )
            {
               nGXsfl_121_idx = (int)(nGXsfl_121_idx+1);
               // The schedule suffix is its own padded index followed by the branch suffix, so
               // schedule row 3 of branch row "0002" is "00030002".
               sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0") + sGXsfl_93_idx;
               SubsflControlProps_12127( ) ;
               // Each Z value takes the ZT value posted for the row, and the ZT entry is then
               // deleted, so only the updated Z value remains in the post.
               ChangePostValue( "Z110PodologoHorarioSucursalDia_"+sGXsfl_121_idx, cgiGet( "ZT_Z110PodologoHorarioSucursalDia_"+sGXsfl_121_idx)) ;
               DeletePostValue( "ZT_Z110PodologoHorarioSucursalDia_"+sGXsfl_121_idx) ;
               ChangePostValue( "Z174PodologoHorarioSucursalEstatus_"+sGXsfl_121_idx, cgiGet( "ZT_Z174PodologoHorarioSucursalEstatus_"+sGXsfl_121_idx)) ;
               DeletePostValue( "ZT_Z174PodologoHorarioSucursalEstatus_"+sGXsfl_121_idx) ;
               ChangePostValue( "Z175PodologoSucursalHorarioEntrada_"+sGXsfl_121_idx, cgiGet( "ZT_Z175PodologoSucursalHorarioEntrada_"+sGXsfl_121_idx)) ;
               DeletePostValue( "ZT_Z175PodologoSucursalHorarioEntrada_"+sGXsfl_121_idx) ;
               ChangePostValue( "Z176PodologoSucursalHorarioSalida_"+sGXsfl_121_idx, cgiGet( "ZT_Z176PodologoSucursalHorarioSalida_"+sGXsfl_121_idx)) ;
               DeletePostValue( "ZT_Z176PodologoSucursalHorarioSalida_"+sGXsfl_121_idx) ;
            }
         }
      }

      /// <summary>
      /// Draws one branch row of Grid1: the branch with its lookup, its name and the weekly
      /// salary, then the branch's own schedule grid (level 0327, drawn the way Grid1 is) and the
      /// hidden fields that carry the row's state to the next post.
      /// </summary>
      protected void SendRow0326( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         // initialize_properties sets style 0 and the class "FreeStyleGrid", so by default every
         // branch row gets the class "FreeStyleGridOdd".
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = 0;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            subGrid1_Backcolor = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               // Report style alternates by index: index 2 gives "Even" and index 3 "Odd", added
               // to the grid class.
               subGrid1_Linesclass = subGrid1_Class+((((int)((nGXsfl_93_idx) % (2))) == 0) ? "Even" : "Odd");
            }
         }
         // The branch lookup is offered only while the row can take a new branch.
         imgprompt_11_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00d0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"SUCURSALID_"+sGXsfl_93_idx+"'), id:'"+"SUCURSALID_"+sGXsfl_93_idx+"'"+",IOType:'out'}"+"],"+"gx.dom.form()."+"nIsMod_26_"+sGXsfl_93_idx+",'', false,"+"false"+");");
         // data-gxoch1 sets the row's hidden nIsMod_26 field to 1 in the browser when the branch
         // id changes, so the next post knows the row was edited.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_26_"+sGXsfl_93_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_93_idx+"',93)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The branch id cell accepts digits only (pattern [0-9]*) and runs integer validation
         // with "." on change and on blur; its enabled state is edtSucursalId_Enabled, reset per
         // row by init_level_properties26.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtSucursalId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,95);\"","'',false,''","","","","",edtSucursalId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSucursalId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
         /* Subfile cell */
         ClassString = "gx-prompt Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
         // The lookup image uses imgprompt_11_Link, so in DSP and UPD, where the link is empty,
         // the image opens nothing.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {imgprompt_11_Internalname,sImgUrl,imgprompt_11_Link,"","",context.GetTheme( ),imgprompt_11_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The branch name is drawn with edtSucursalNombre_Enabled, which initialize_properties
         // sets to 0, so it is display only.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtSucursalNombre_Internalname,StringUtil.RTrim( A12SucursalNombre),"","","'',false,''","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSucursalNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","start",(bool)true,""});
         /* Subfile cell */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_26_"+sGXsfl_93_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_93_idx+"',93)\"";
         ROClassString = "Attribute";
         // The weekly salary is written with 13 digits and 2 decimals and shown with picture
         // ZZ,ZZZ,ZZ9.99; decimal validation on change and blur uses "." for decimals, "," for
         // thousands and 2 places, and editing it also sets nIsMod_26.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtPodologoSueldoSemanal_Internalname,StringUtil.LTrim( StringUtil.NToC( A207PodologoSueldoSemanal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A207PodologoSueldoSemanal, "ZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,97);\"","'',false,''","","","","",edtPodologoSueldoSemanal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtPodologoSueldoSemanal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         /* Subfile cell: the branch's schedule, a grid of its own in this row */
         Gridpodologo_sucursal_horarioContainer = new GXWebGrid( context);
         Gridpodologo_sucursal_horarioContainer.SetColumnTitles("Dia", "Estatus", "Entrada", "Salida");
         StartGridControl121( ) ;
         // The schedule's index restarts for each branch, so its suffixes start at "0001"
         // followed by the branch row's suffix.
         nGXsfl_121_idx = 0;
         // The schedule level follows the same three cases as gxdraw_Grid1, chosen by the same
         // nKeyPressed and AnyError values.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount27 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (complete) record */
               nRcdExists_27 = 1;
               ScanStart0327( ) ;
               while ( RcdFound27 != 0 )
               {
                  init_level_properties27( ) ;
                  getByPrimaryKey0327( ) ;
                  AddRow0327( ) ;
                  ScanNext0327( ) ;
               }
               ScanEnd0327( ) ;
               nBlankRcdCount27 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check or button delete: the rows as they were posted */
            standaloneNotModal0327( ) ;
            standaloneModal0327( ) ;
            sMode27 = Gx_mode;
            // The loop reads posted schedule rows until the index reaches nRC_GXsfl_121;
            // ReadRow0327 moves the index forward before reading each row.
            while ( nGXsfl_121_idx < nRC_GXsfl_121 )
            {
               bGXsfl_121_Refreshing = true;
               ReadRow0327( ) ;
               if ( ( nRcdExists_27 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0327( ) ;
               }
               SendRow0327( ) ;
               bGXsfl_121_Refreshing = false;
            }
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike */
            nBlankRcdCount27 = 5;
            nRcdExists_27 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0327( ) ;
               while ( RcdFound27 != 0 )
               {
                  // The suffix joins the schedule index and the branch suffix: the first schedule
                  // row of branch "0003" is "00010003".
                  sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx+1), 4, 0), 4, "0") + sGXsfl_93_idx;
                  SubsflControlProps_12127( ) ;
                  init_level_properties27( ) ;
                  standaloneNotModal0327( ) ;
                  getByPrimaryKey0327( ) ;
                  standaloneModal0327( ) ;
                  AddRow0327( ) ;
                  ScanNext0327( ) ;
               }
               ScanEnd0327( ) ;
            }
         }
         /* Initialize fields for 'new' records and renumerate the rows. */
         if ( ! ( IsDsp( ) || IsDlt( ) ) )
         {
            sMode27 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx+1), 4, 0), 4, "0") + sGXsfl_93_idx;
            SubsflControlProps_12127( ) ;
            InitAll0327( ) ;
            init_level_properties27( ) ;
            nRcdExists_27 = 0;
            nIsMod_27 = 0;
            nRcdDeleted_27 = 0;
            // With nBlankRcdUsr27 at 0, the default of 5 gives five blank schedule rows per branch
            // row, outside display and delete mode.
            nBlankRcdCount27 = (short)(nBlankRcdUsr27+nBlankRcdCount27);
            while ( nBlankRcdCount27 > 0 )
            {
               standaloneNotModal0327( ) ;
               standaloneModal0327( ) ;
               AddRow0327( ) ;
               nBlankRcdCount27 = (short)(nBlankRcdCount27-1);
            }
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The schedule container becomes a cell of the branch row, so it is sent along with that
         // row.
         Grid1Row.AddColumnProperties("grid", 1, this.isAjaxCallMode(), new Object[] {Gridpodologo_sucursal_horarioContainer, "Gridpodologo_sucursal_horario"});
         // The schedule data is written as a hidden input whose name ends with the branch suffix,
         // so each branch row posts its own schedule data.
         context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridpodologo_sucursal_horarioContainerData"+"V_"+sGXsfl_93_idx+"\" value='"+Gridpodologo_sucursal_horarioContainer.GridValuesHidden()+"'/>") ;
         // The hidden fields from here until the call with null belong to this branch row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // The per-row integrity hashes are written first among this row's hidden fields.
         send_integrity_lvl_hashes0326( ) ;
         GXCCtl = "Z11SucursalId_" + sGXsfl_93_idx;
         // The saved branch id and weekly salary are kept per row, so the next post can compare
         // them with the values typed.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
         GXCCtl = "Z207PodologoSueldoSemanal_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z207PodologoSueldoSemanal, 10, 2, ",", "")));
         // The count of schedule rows drawn for this branch, which the next post reads back.
         GXCCtl = "nRC_GXsfl_121_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_121_idx), 8, 0, ",", "")));
         GXCCtl = "nRcdDeleted_26_" + sGXsfl_93_idx;
         // The row flags (deleted, exists, modified) are written per row and read back on the next
         // post; nIsMod_26 can also be set to 1 in the browser by the data-gxoch1 handlers above.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_26), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_26_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_26), 4, 0, ",", "")));
         GXCCtl = "nIsMod_26_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_26), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_93_idx;
         // The row's mode is written per row, so a blank row drawn in INS carries INS while the
         // page itself may be in UPD.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_93_idx;
         if ( context.isAjaxRequest( ) )
         {
            // The transaction context is sent as an attribute on Ajax requests and as a hidden
            // structured value otherwise, under a name with the row suffix.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV9TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV9TrnContext);
         }
         GXCCtl = "vPODOLOGOID_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7PodologoId), 4, 0, ",", "")));
         // Enabled states are written with "." as separator and read back by the row reading on
         // the next post, so a disabled key stays disabled across posts.
         GxWebStd.gx_hidden_field( context, "SUCURSALID_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SUCURSALNOMBRE_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalNombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PODOLOGOSUELDOSEMANAL_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSueldoSemanal_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PROMPT_11_"+sGXsfl_93_idx+"Link", StringUtil.RTrim( imgprompt_11_Link));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to Grid1 only after its hidden fields are sent.
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Reads one posted schedule row of the current branch row: its suffix is its own index
      /// followed by the branch row's, as AddRow0327 numbered it. The index is advanced first.
      /// </summary>
      protected void ReadRow0327( )
      {
         nGXsfl_121_idx = (int)(nGXsfl_121_idx+1);
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0") + sGXsfl_93_idx;
         SubsflControlProps_12127( ) ;
         // Enabled flags come back from the hidden "Enabled" fields, parsed and rounded half to
         // even before the int cast.
         cmbPodologoHorarioSucursalDia.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "PODOLOGOHORARIOSUCURSALDIA_"+sGXsfl_121_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         cmbPodologoHorarioSucursalEstatus.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "PODOLOGOHORARIOSUCURSALESTATUS_"+sGXsfl_121_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtPodologoSucursalHorarioEntrada_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "PODOLOGOSUCURSALHORARIOENTRADA_"+sGXsfl_121_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtPodologoSucursalHorarioSalida_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "PODOLOGOSUCURSALHORARIOSALIDA_"+sGXsfl_121_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         cmbPodologoHorarioSucursalDia.Name = cmbPodologoHorarioSucursalDia_Internalname;
         cmbPodologoHorarioSucursalDia.CurrentValue = cgiGet( cmbPodologoHorarioSucursalDia_Internalname);
         // The day combo's posted text is parsed as a number, so the item "3" gives 3.
         A110PodologoHorarioSucursalDia = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbPodologoHorarioSucursalDia_Internalname), "."), 18, MidpointRounding.ToEven));
         cmbPodologoHorarioSucursalEstatus.Name = cmbPodologoHorarioSucursalEstatus_Internalname;
         cmbPodologoHorarioSucursalEstatus.CurrentValue = cgiGet( cmbPodologoHorarioSucursalEstatus_Internalname);
         A174PodologoHorarioSucursalEstatus = cgiGet( cmbPodologoHorarioSucursalEstatus_Internalname);
         // ResetDate keeps only the time of day in the entry and exit values.
         A175PodologoSucursalHorarioEntrada = DateTimeUtil.ResetDate(context.localUtil.CToT( cgiGet( edtPodologoSucursalHorarioEntrada_Internalname)));
         A176PodologoSucursalHorarioSalida = DateTimeUtil.ResetDate(context.localUtil.CToT( cgiGet( edtPodologoSucursalHorarioSalida_Internalname)));
         GXCCtl = "Z110PodologoHorarioSucursalDia_" + sGXsfl_121_idx;
         Z110PodologoHorarioSucursalDia = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "Z174PodologoHorarioSucursalEstatus_" + sGXsfl_121_idx;
         Z174PodologoHorarioSucursalEstatus = cgiGet( GXCCtl);
         GXCCtl = "Z175PodologoSucursalHorarioEntrada_" + sGXsfl_121_idx;
         // The saved Z times are read with CToT alone; ResetDate is applied only to the current
         // values above.
         Z175PodologoSucursalHorarioEntrada = context.localUtil.CToT( cgiGet( GXCCtl));
         GXCCtl = "Z176PodologoSucursalHorarioSalida_" + sGXsfl_121_idx;
         Z176PodologoSucursalHorarioSalida = context.localUtil.CToT( cgiGet( GXCCtl));
         GXCCtl = "nRcdDeleted_27_" + sGXsfl_121_idx;
         // The row flags come back from the hidden fields that the row drawing wrote, rounded half
         // to even before the short cast.
         nRcdDeleted_27 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nRcdExists_27_" + sGXsfl_121_idx;
         nRcdExists_27 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nIsMod_27_" + sGXsfl_121_idx;
         nIsMod_27 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// Writes the hash of the salt and the mode, keyed with GXKey from the session cookie, as the
      /// hidden "hsh" field. standaloneStartupServer rebuilds the same properties on the next post
      /// and compares, so any entry added, removed or reordered here must change there too. The
      /// hashed values are also logged.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties() ;
         forbiddenHiddens.Add("hshsalt", "hshPodologo");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         GXUtil.WriteLogInfo("podologo:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the state the next post needs: the hash first, then the saved Z values of the
      /// podiatrist, IsConfirmed and IsModified, the mode with its signed tokens, the branch row
      /// count, the transaction context and the podiatrist id. standaloneStartupServer reads most
      /// of these back by the same names, so a renamed field here must be renamed there as well.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z4PodologoNombre", StringUtil.RTrim( Z4PodologoNombre));
         // Dates are written with DToC in format 0 with "/", and standaloneStartupServer reads
         // them back with CToD in format 0, so the two must stay paired.
         GxWebStd.gx_hidden_field( context, "Z23PodologoFechaNacimiento", context.localUtil.DToC( Z23PodologoFechaNacimiento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z24PodologoFechaIngreso", context.localUtil.DToC( Z24PodologoFechaIngreso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z27PodologoTelefono", StringUtil.RTrim( Z27PodologoTelefono));
         GxWebStd.gx_boolean_hidden_field( context, "Z198PodologoAtiendeCitas", Z198PodologoAtiendeCitas);
         GxWebStd.gx_hidden_field( context, "Z187PodologoTipo", StringUtil.RTrim( Z187PodologoTipo));
         GxWebStd.gx_hidden_field( context, "Z191PodologoSueldoDiario", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z191PodologoSueldoDiario), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z197PodologoEstatus", StringUtil.RTrim( Z197PodologoEstatus));
         // IsConfirmed carries the two-step Enter across posts: after a successful check it is 1
         // here, and the next ENTER in Process saves.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The mode is written twice, as Mode and vMODE, each with a signed token of its
         // "@!"-formatted, trimmed value.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The number of branch rows drawn, which the next post reads back as nRC_GXsfl_93.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_93", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_93_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV9TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV9TrnContext);
         }
         // The transaction context carries its own signed token in gxhash_vTRNCONTEXT.
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV9TrnContext, context));
         GxWebStd.gx_hidden_field( context, "vPODOLOGOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7PodologoId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPODOLOGOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7PodologoId), "ZZZ9"), context));
         // vPGMNAME is sent from AV12Pgmname.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV12Pgmname));
      }

      public override void RenderHtmlHeaders( )
      {
         // The headers include the Meta items INITTRN added for full page loads.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head and opens the form: title, optional BASE element, styles, scripts and
      /// raw header HTML, then the body and the form element. The form posts back to this page with
      /// the current mode and podiatrist id, and the hidden event fields it writes are the ones
      /// Process reads to pick the event.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE element is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 1444420), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 1444420), false, true);
         context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body style ends with zero opacity, so the page starts invisible.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same mode and podiatrist.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("podologo.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7PodologoId), 4, 0))}, new string[] {"Gx_mode","PodologoId"}) +"\">") ;
         // _EventName, _EventGridId and _EventRowId start empty and come back in the post, where
         // Process reads them to choose the event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The page contains a submit button that is hidden in a zero-height div and disabled.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
      }

      /// <summary>
      /// Closes the form in a set order: the state hiddens with the hash, the focus control, the
      /// Ajax key, the security token, component objects, server commands and state; then the form
      /// element is closed and the scripts are included after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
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

      /// <summary>
      /// Runs standaloneStartup and returns 1 in Ajax call mode, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Buttons are set and fields enabled before Process runs, so Process works against the
      /// final control states.
      /// </summary>
      protected void standaloneStartup( )
      {
         // Posted values are read and checked before the buttons are set, so disable_std_buttons
         // sees the mode that came from the post.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// The body div's class is "gx-ct-body " plus the form class plus "-fx"; with Form.Class
      /// blank this gives "gx-ct-body form-horizontal Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Process is also called from standaloneStartup.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Returns true in every case.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the same link as the form action: podologo.aspx with Gx_mode and PodologoId, the
         // id trimmed to at most four digits, so UPD with id 7 gives Gx_mode UPD and PodologoId 7.
         return formatLink("podologo.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7PodologoId),4,0))}, new string[] {"Gx_mode","PodologoId"})  ;
      }

      public override string GetPgmname( )
      {
         // GetPgmname and GetPgmdesc both return "Podologo".
         return "Podologo" ;
      }

      public override string GetPgmdesc( )
      {
         return "Podologo" ;
      }

      /// <summary>
      /// Clears every non-key field of the podiatrist with its saved (Z) copy; the status takes
      /// its initial value.
      /// </summary>
      protected void InitializeNonKey035( )
      {
         A4PodologoNombre = "";
         AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
         A23PodologoFechaNacimiento = DateTime.MinValue;
         AssignAttri("", false, "A23PodologoFechaNacimiento", context.localUtil.Format(A23PodologoFechaNacimiento, "99/99/99"));
         A26PodologoEdad = 0;
         AssignAttri("", false, "A26PodologoEdad", StringUtil.LTrimStr( (decimal)(A26PodologoEdad), 4, 0));
         A24PodologoFechaIngreso = DateTime.MinValue;
         AssignAttri("", false, "A24PodologoFechaIngreso", context.localUtil.Format(A24PodologoFechaIngreso, "99/99/99"));
         A25PodologoAntiguedad = 0;
         AssignAttri("", false, "A25PodologoAntiguedad", StringUtil.LTrimStr( (decimal)(A25PodologoAntiguedad), 4, 0));
         A27PodologoTelefono = "";
         AssignAttri("", false, "A27PodologoTelefono", A27PodologoTelefono);
         A198PodologoAtiendeCitas = false;
         AssignAttri("", false, "A198PodologoAtiendeCitas", A198PodologoAtiendeCitas);
         A187PodologoTipo = "";
         // The type is cleared to blank but marked as not null.
         n187PodologoTipo = false;
         AssignAttri("", false, "A187PodologoTipo", A187PodologoTipo);
         A191PodologoSueldoDiario = 0;
         AssignAttri("", false, "A191PodologoSueldoDiario", StringUtil.LTrimStr( (decimal)(A191PodologoSueldoDiario), 4, 0));
         // The status starts at "A" while its saved copy Z197 is blank, so after this the current
         // and saved status differ.
         A197PodologoEstatus = "A";
         AssignAttri("", false, "A197PodologoEstatus", A197PodologoEstatus);
         Z4PodologoNombre = "";
         Z23PodologoFechaNacimiento = DateTime.MinValue;
         Z24PodologoFechaIngreso = DateTime.MinValue;
         Z27PodologoTelefono = "";
         Z198PodologoAtiendeCitas = false;
         Z187PodologoTipo = "";
         Z191PodologoSueldoDiario = 0;
         Z197PodologoEstatus = "";
      }

      /// <summary>
      /// Clears the branch name and the weekly salary of one branch row together with the saved
      /// salary; the key is cleared by InitAll0326.
      /// </summary>
      protected void InitializeNonKey0326( )
      {
         A12SucursalNombre = "";
         A207PodologoSueldoSemanal = 0;
         Z207PodologoSueldoSemanal = 0;
      }

      protected void InitAll0326( )
      {
         // Clears the branch key and then the non-key fields, so blank rows start with id 0.
         A11SucursalId = 0;
         InitializeNonKey0326( ) ;
      }

      /// <summary>
      /// Clears the schedule status and times of one schedule row with their saved copies; the
      /// entry and exit times become DateTime.MinValue.
      /// </summary>
      protected void InitializeNonKey0327( )
      {
         A174PodologoHorarioSucursalEstatus = "";
         A175PodologoSucursalHorarioEntrada = DateTime.MinValue;
         A176PodologoSucursalHorarioSalida = DateTime.MinValue;
         Z174PodologoHorarioSucursalEstatus = "";
         Z175PodologoSucursalHorarioEntrada = DateTime.MinValue;
         Z176PodologoSucursalHorarioSalida = DateTime.MinValue;
      }

      protected void InitAll0327( )
      {
         // Clears the day key and then the non-key fields of the schedule row.
         A110PodologoHorarioSucursalDia = 0;
         InitializeNonKey0327( ) ;
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then each script in Form.Jscriptsrc; the list is
      /// walked from 1 up to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2024321959290", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script and this page's own script are added after the form is closed.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("podologo.js", "?2024321959290", false, true);
      }

      /// <summary>
      /// Each branch row and each schedule row starts with its key column enabled as it was
      /// when the page set its defaults (assign_properties_default).
      /// </summary>
      protected void init_level_properties26( )
      {
         edtSucursalId_Enabled = defedtSucursalId_Enabled;
         // Every branch row starts with its key column back at the default that
         // assign_properties_default captured.
         AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_93_Refreshing);
      }

      protected void init_level_properties27( )
      {
         cmbPodologoHorarioSucursalDia.Enabled = defcmbPodologoHorarioSucursalDia_Enabled;
         AssignProp("", false, cmbPodologoHorarioSucursalDia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0), !bGXsfl_121_Refreshing);
      }

      /// <summary>
      /// Captures the enabled states of the grid key columns, the branch id and the schedule day,
      /// after the Start event has run, as the defaults each row starts with.
      /// </summary>
      protected void assign_properties_default( )
      {
         defcmbPodologoHorarioSucursalDia_Enabled = cmbPodologoHorarioSucursalDia.Enabled;
         defedtSucursalId_Enabled = edtSucursalId_Enabled;
      }

      /// <summary>
      /// The column order must match the cells of SendRow0326: branch id, lookup image, name,
      /// weekly salary. The second column gets no properties because it is the image cell.
      /// </summary>
      protected void StartGridControl93( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Header", subGrid1_Header);
         Grid1Container.AddObjectProperty("Class", subGrid1_Class);
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Column values use "." as the decimal separator and pass through ValueEncode.
         Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ".", ""))));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalId_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A12SucursalNombre)));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalNombre_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A207PodologoSueldoSemanal, 13, 2, ".", ""))));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSueldoSemanal_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Sets the schedule container's grid properties and its four columns, day, status, entry and
      /// exit, in the same order as the titles set in SendRow0326.
      /// </summary>
      protected void StartGridControl121( )
      {
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("GridName", "Gridpodologo_sucursal_horario");
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("Header", subGridpodologo_sucursal_horario_Header);
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("Class", subGridpodologo_sucursal_horario_Class);
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpodologo_sucursal_horario_Backcolorstyle), 1, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("CmpContext", "");
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("InMasterPage", "false");
         Gridpodologo_sucursal_horarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The day is written as a one-digit string, so day 7 becomes "7", matching the item
         // values of the day list.
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.Trim( StringUtil.Str( (decimal)(A110PodologoHorarioSucursalDia), 1, 0))));
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddColumnProperties(Gridpodologo_sucursal_horarioColumn);
         Gridpodologo_sucursal_horarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A174PodologoHorarioSucursalEstatus)));
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalEstatus.Enabled), 5, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddColumnProperties(Gridpodologo_sucursal_horarioColumn);
         Gridpodologo_sucursal_horarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A175PodologoSucursalHorarioEntrada, 10, 8, 0, 3, "/", ":", " ")));
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioEntrada_Enabled), 5, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddColumnProperties(Gridpodologo_sucursal_horarioColumn);
         Gridpodologo_sucursal_horarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A176PodologoSucursalHorarioSalida, 10, 8, 0, 3, "/", ":", " ")));
         Gridpodologo_sucursal_horarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioSalida_Enabled), 5, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddColumnProperties(Gridpodologo_sucursal_horarioColumn);
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpodologo_sucursal_horario_Selectedindex), 4, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpodologo_sucursal_horario_Allowselection), 1, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpodologo_sucursal_horario_Allowcollapsing), 1, 0, ".", "")));
         Gridpodologo_sucursal_horarioContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpodologo_sucursal_horario_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// These internal names are the HTML ids and the post keys read through cgiGet; grid fields
      /// get a row suffix added to them, so the branch id of the first row is read as
      /// "SUCURSALID_0001".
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
         edtPodologoId_Internalname = "PODOLOGOID";
         edtPodologoNombre_Internalname = "PODOLOGONOMBRE";
         edtPodologoFechaNacimiento_Internalname = "PODOLOGOFECHANACIMIENTO";
         edtPodologoEdad_Internalname = "PODOLOGOEDAD";
         edtPodologoFechaIngreso_Internalname = "PODOLOGOFECHAINGRESO";
         edtPodologoAntiguedad_Internalname = "PODOLOGOANTIGUEDAD";
         cmbPodologoEstatus_Internalname = "PODOLOGOESTATUS";
         edtPodologoTelefono_Internalname = "PODOLOGOTELEFONO";
         chkPodologoAtiendeCitas_Internalname = "PODOLOGOATIENDECITAS";
         cmbPodologoTipo_Internalname = "PODOLOGOTIPO";
         edtPodologoSueldoDiario_Internalname = "PODOLOGOSUELDODIARIO";
         lblTitlesucursal_Internalname = "TITLESUCURSAL";
         edtSucursalId_Internalname = "SUCURSALID";
         imgprompt_11_Internalname = "PROMPT_11";
         edtSucursalNombre_Internalname = "SUCURSALNOMBRE";
         edtPodologoSueldoSemanal_Internalname = "PODOLOGOSUELDOSEMANAL";
         lblTitlehorario_Internalname = "TITLEHORARIO";
         cmbPodologoHorarioSucursalDia_Internalname = "PODOLOGOHORARIOSUCURSALDIA";
         cmbPodologoHorarioSucursalEstatus_Internalname = "PODOLOGOHORARIOSUCURSALESTATUS";
         edtPodologoSucursalHorarioEntrada_Internalname = "PODOLOGOSUCURSALHORARIOENTRADA";
         edtPodologoSucursalHorarioSalida_Internalname = "PODOLOGOSUCURSALHORARIOSALIDA";
         divHorariotable_Internalname = "HORARIOTABLE";
         divTable2_Internalname = "TABLE2";
         divGridtable1_Internalname = "GRIDTABLE1";
         divSucursaltable_Internalname = "SUCURSALTABLE";
         divFormcontainer_Internalname = "FORMCONTAINER";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGridpodologo_sucursal_horario_Internalname = "GRIDPODOLOGO_SUCURSAL_HORARIO";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Resets every control to its starting state on each request, since INITTRN calls it first.
      /// Outside SPA requests JS output is turned off before the changes and back on after them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine", false);
         if ( ! context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         subGridpodologo_sucursal_horario_Allowcollapsing = 0;
         subGridpodologo_sucursal_horario_Allowselection = 0;
         subGridpodologo_sucursal_horario_Header = "";
         subGridpodologo_sucursal_horario_Class = "Grid";
         subGridpodologo_sucursal_horario_Backcolorstyle = 0;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         // Grid1 uses the class "FreeStyleGrid" with style 0, which gives the "Odd" line class in
         // SendRow0326, and the schedule grid uses "Grid".
         subGrid1_Class = "FreeStyleGrid";
         subGrid1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Podologo";
         edtPodologoSucursalHorarioSalida_Jsonclick = "";
         edtPodologoSucursalHorarioEntrada_Jsonclick = "";
         cmbPodologoHorarioSucursalEstatus_Jsonclick = "";
         cmbPodologoHorarioSucursalDia_Jsonclick = "";
         edtPodologoSueldoSemanal_Jsonclick = "";
         edtSucursalId_Jsonclick = "";
         edtPodologoSucursalHorarioSalida_Enabled = 1;
         edtPodologoSucursalHorarioEntrada_Enabled = 1;
         cmbPodologoHorarioSucursalEstatus.Enabled = 1;
         cmbPodologoHorarioSucursalDia.Enabled = 1;
         edtPodologoSueldoSemanal_Enabled = 1;
         // The branch name, the id, age and seniority start disabled (0); the other fields and
         // lists start enabled (1).
         edtSucursalNombre_Enabled = 0;
         imgprompt_11_Visible = 1;
         edtSucursalId_Enabled = 1;
         // Delete is visible but disabled, and all five navigation and select buttons start
         // visible until disable_std_buttons hides them.
         bttBtn_delete_Enabled = 0;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtPodologoSueldoDiario_Enabled = 1;
         cmbPodologoTipo.Enabled = 1;
         chkPodologoAtiendeCitas.Enabled = 1;
         edtPodologoTelefono_Enabled = 1;
         cmbPodologoEstatus.Enabled = 1;
         edtPodologoAntiguedad_Enabled = 0;
         edtPodologoFechaIngreso_Enabled = 1;
         edtPodologoEdad_Enabled = 0;
         edtPodologoFechaNacimiento_Enabled = 1;
         edtPodologoNombre_Enabled = 1;
         edtPodologoId_Enabled = 0;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // DisplayMode of the message list is set to 1.
         context.GX_msglist.DisplayMode = 1;
         if ( ! context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers the client's request for new blank schedule rows of one branch row, as one JSON
      /// container, in insert mode.
      /// </summary>
      protected void gxnrGridpodologo_sucursal_horario_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_12127( ) ;
         // The loop runs from the posted index up to the count inclusive, so index 3 with count 5
         // draws rows 3, 4 and 5.
         while ( nGXsfl_121_idx <= nRC_GXsfl_121 )
         {
            // Both the page level and the schedule level are set up again before each row.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0327( ) ;
            standaloneModal0327( ) ;
            // init_web_controls runs per row because the schedule lists are named with the current
            // suffix, so each new row gets its own combo names.
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0327( ) ;
            nGXsfl_121_idx = (int)(nGXsfl_121_idx+1);
            // The next suffix keeps the current branch suffix at its end, so new schedule rows
            // stay tied to the branch row they were asked for.
            sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0") + sGXsfl_93_idx;
            SubsflControlProps_12127( ) ;
         }
         // Only the schedule container goes out as JSON; no page HTML is written.
         AddString(context.httpAjaxContext.getJSONContainerResponse( Gridpodologo_sucursal_horarioContainer));
         /* End function gxnrGridpodologo_sucursal_horario_newrow */
      }

      /// <summary>
      /// The same for new blank branch rows of Grid1.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_9326( ) ;
         // Same inclusive range as the schedule loop: index 2 with count 2 draws one row.
         while ( nGXsfl_93_idx <= nRC_GXsfl_93 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0326( ) ;
            standaloneModal0326( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0326( ) ;
            nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
            // Branch suffixes are the padded index alone, so index 12 gives "0012".
            sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
            SubsflControlProps_9326( ) ;
         }
         // Only Grid1's container is returned as JSON.
         AddString(context.httpAjaxContext.getJSONContainerResponse( Grid1Container));
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Fills the lists (status, type, and the schedule's day and status) and names them; a value
      /// that a list lacks becomes its first item.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbPodologoEstatus.Name = "PODOLOGOESTATUS";
         cmbPodologoEstatus.WebTags = "";
         // Status items map "A" to Activo and "I" to Inactivo; "A" is also the value
         // InitializeNonKey035 sets for a new record.
         cmbPodologoEstatus.addItem("A", "Activo", 0);
         cmbPodologoEstatus.addItem("I", "Inactivo", 0);
         if ( cmbPodologoEstatus.ItemCount > 0 )
         {
            A197PodologoEstatus = cmbPodologoEstatus.getValidValue(A197PodologoEstatus);
            AssignAttri("", false, "A197PodologoEstatus", A197PodologoEstatus);
         }
         chkPodologoAtiendeCitas.Name = "PODOLOGOATIENDECITAS";
         chkPodologoAtiendeCitas.WebTags = "";
         chkPodologoAtiendeCitas.Caption = "";
         AssignProp("", false, chkPodologoAtiendeCitas_Internalname, "TitleCaption", chkPodologoAtiendeCitas.Caption, true);
         chkPodologoAtiendeCitas.CheckedValue = "false";
         A198PodologoAtiendeCitas = StringUtil.StrToBool( StringUtil.BoolToStr( A198PodologoAtiendeCitas));
         AssignAttri("", false, "A198PodologoAtiendeCitas", A198PodologoAtiendeCitas);
         cmbPodologoTipo.Name = "PODOLOGOTIPO";
         cmbPodologoTipo.WebTags = "";
         // The type list holds "A", "B", "C" and "D", each shown as itself.
         cmbPodologoTipo.addItem("A", "A", 0);
         cmbPodologoTipo.addItem("B", "B", 0);
         cmbPodologoTipo.addItem("C", "C", 0);
         cmbPodologoTipo.addItem("D", "D", 0);
         if ( cmbPodologoTipo.ItemCount > 0 )
         {
            A187PodologoTipo = cmbPodologoTipo.getValidValue(A187PodologoTipo);
            n187PodologoTipo = false;
            AssignAttri("", false, "A187PodologoTipo", A187PodologoTipo);
         }
         // The schedule lists are named with the current schedule suffix, so the first schedule
         // row of the first branch row is "PODOLOGOHORARIOSUCURSALDIA_00010001".
         GXCCtl = "PODOLOGOHORARIOSUCURSALDIA_" + sGXsfl_121_idx;
         cmbPodologoHorarioSucursalDia.Name = GXCCtl;
         cmbPodologoHorarioSucursalDia.WebTags = "";
         cmbPodologoHorarioSucursalDia.addItem("1", "Domingo", 0);
         cmbPodologoHorarioSucursalDia.addItem("2", "Lunes", 0);
         cmbPodologoHorarioSucursalDia.addItem("3", "Martes", 0);
         cmbPodologoHorarioSucursalDia.addItem("4", "Miercoles", 0);
         cmbPodologoHorarioSucursalDia.addItem("5", "Jueves", 0);
         cmbPodologoHorarioSucursalDia.addItem("6", "Viernes", 0);
         cmbPodologoHorarioSucursalDia.addItem("7", "Sábado", 0);
         if ( cmbPodologoHorarioSucursalDia.ItemCount > 0 )
         {
            // The numeric day is turned into a one-digit string, passed through getValidValue
            // against the items "1" to "7", and parsed back with rounding half to even; day 3 is
            // checked as "3".
            A110PodologoHorarioSucursalDia = (short)(Math.Round(NumberUtil.Val( cmbPodologoHorarioSucursalDia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A110PodologoHorarioSucursalDia), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "PODOLOGOHORARIOSUCURSALESTATUS_" + sGXsfl_121_idx;
         cmbPodologoHorarioSucursalEstatus.Name = GXCCtl;
         cmbPodologoHorarioSucursalEstatus.WebTags = "";
         cmbPodologoHorarioSucursalEstatus.addItem("L", "Laborable", 0);
         cmbPodologoHorarioSucursalEstatus.addItem("N", "No Laborable", 0);
         if ( cmbPodologoHorarioSucursalEstatus.ItemCount > 0 )
         {
            // The schedule status is checked against "L" (Laborable) and "N" (No Laborable).
            A174PodologoHorarioSucursalEstatus = cmbPodologoHorarioSucursalEstatus.getValidValue(A174PodologoHorarioSucursalEstatus);
         }
      }

      /// <summary>
      /// Mode tests compare Gx_mode with the fixed codes INS, DLT and UPD.
      /// </summary>
      protected bool IsIns( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ? true : false) ;
      }

      /// <summary>
      /// Per-row modified flag of the branch level, written as nIsMod_26_&lt;suffix&gt;; the
      /// browser sets it to 1 when the branch id or salary changes.
      /// </summary>
      private short nIsMod_26 ;
      private short wcpOAV7PodologoId ;
      private short Z3PodologoId ;
      private short Z191PodologoSueldoDiario ;
      private short Z11SucursalId ;
      private short nRcdDeleted_26 ;
      private short nRcdExists_26 ;
      private short Z110PodologoHorarioSucursalDia ;
      private short nRcdDeleted_27 ;
      private short nRcdExists_27 ;
      private short nIsMod_27 ;
      /// <summary>
      /// Nonzero once a validation or the hash check fails; webExecute then draws nothing, and
      /// Process dispatches no event.
      /// </summary>
      private short GxWebError ;
      private short A11SucursalId ;
      /// <summary>
      /// Podiatrist id given by the URL or by execute; A3PodologoId, in contrast, is the id read
      /// from the form.
      /// </summary>
      private short AV7PodologoId ;
      private short gxcookieaux ;
      /// <summary>
      /// 0 until CONFIRM_030 passes; it travels in the hidden IsConfirmed field and
      /// AfterKeyLoadScreen and AfterTrn reset it.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      /// <summary>
      /// Chooses how gxdraw_Grid1 and SendRow0326 get their rows: 1 with no error reloads from the
      /// database, 3 or 4 or 1 with errors redraws the post, and any other value scans the rows as
      /// for a first load.
      /// </summary>
      private short nKeyPressed ;
      private short initialized ;
      private short A3PodologoId ;
      private short A26PodologoEdad ;
      private short A25PodologoAntiguedad ;
      private short A191PodologoSueldoDiario ;
      /// <summary>
      /// Blank rows still to add for new branches; set to 5 before the blank-row loop and counted
      /// down to 0 in it.
      /// </summary>
      private short nBlankRcdCount26 ;
      private short RcdFound26 ;
      private short nBlankRcdUsr26 ;
      private short Gx_BScreen ;
      private short RcdFound5 ;
      private short RcdFound27 ;
      private short A110PodologoHorarioSucursalDia ;
      private short GX_JID ;
      private short nIsDirty_5 ;
      private short nIsDirty_26 ;
      private short nIsDirty_27 ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short nBlankRcdCount27 ;
      private short nBlankRcdUsr27 ;
      private short subGridpodologo_sucursal_horario_Backcolorstyle ;
      private short subGridpodologo_sucursal_horario_Backstyle ;
      private short gxajaxcallmode ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short subGridpodologo_sucursal_horario_Allowselection ;
      private short subGridpodologo_sucursal_horario_Allowhovering ;
      private short subGridpodologo_sucursal_horario_Allowcollapsing ;
      private short subGridpodologo_sucursal_horario_Collapsed ;
      private short Z26PodologoEdad ;
      private short Z25PodologoAntiguedad ;
      /// <summary>
      /// Row counts posted back for each grid; the branch count comes from nRC_GXsfl_93 and the
      /// schedule count from nRC_GXsfl_121 or nRC_GXsfl_121_&lt;suffix&gt;.
      /// </summary>
      private int nRC_GXsfl_93 ;
      private int nRC_GXsfl_121 ;
      /// <summary>
      /// Grid row indexes start at 1. The matching string indexes start at "0001".
      /// </summary>
      private int nGXsfl_93_idx=1 ;
      private int nGXsfl_121_idx=1 ;
      private int trnEnded ;
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int edtPodologoId_Enabled ;
      private int edtPodologoNombre_Enabled ;
      private int edtPodologoFechaNacimiento_Enabled ;
      private int edtPodologoEdad_Enabled ;
      private int edtPodologoFechaIngreso_Enabled ;
      private int edtPodologoAntiguedad_Enabled ;
      private int edtPodologoTelefono_Enabled ;
      private int edtPodologoSueldoDiario_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int edtSucursalId_Enabled ;
      private int edtSucursalNombre_Enabled ;
      private int edtPodologoSueldoSemanal_Enabled ;
      private int fRowAdded ;
      private int edtPodologoSucursalHorarioEntrada_Enabled ;
      private int edtPodologoSucursalHorarioSalida_Enabled ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int GRID1_IsPaging ;
      private int imgprompt_11_Visible ;
      private int subGridpodologo_sucursal_horario_Backcolor ;
      private int subGridpodologo_sucursal_horario_Allbackcolor ;
      private int defcmbPodologoHorarioSucursalDia_Enabled ;
      private int defedtSucursalId_Enabled ;
      private int idxLst ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int subGridpodologo_sucursal_horario_Selectedindex ;
      private int subGridpodologo_sucursal_horario_Selectioncolor ;
      private int subGridpodologo_sucursal_horario_Hoveringcolor ;
      private long GRID1_nFirstRecordOnPage ;
      private long GRIDPODOLOGO_SUCURSAL_HORARIO_nFirstRecordOnPage ;
      private long GRIDPODOLOGO_SUCURSAL_HORARIO_nCurrentRecord ;
      /// <summary>
      /// Weekly salary with two decimals: the Z copy is the value saved when the row was drawn, the
      /// A copy the value being edited.
      /// </summary>
      private decimal Z207PodologoSueldoSemanal ;
      private decimal A207PodologoSueldoSemanal ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z4PodologoNombre ;
      private string Z27PodologoTelefono ;
      private string Z187PodologoTipo ;
      private string Z197PodologoEstatus ;
      private string Z174PodologoHorarioSucursalEstatus ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The current mode code (INS, UPD, DLT, DSP); it is shared by the podiatrist, branch and
      /// schedule levels, so every method that switches it for rows must restore it from sMode5,
      /// sMode26 or sMode27.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Key derived from the session cookie; it is used both to make the "hsh" field and to check
      /// it on the next post.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtPodologoNombre_Internalname ;
      private string A197PodologoEstatus ;
      private string cmbPodologoEstatus_Internalname ;
      private string A187PodologoTipo ;
      private string cmbPodologoTipo_Internalname ;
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
      private string edtPodologoId_Internalname ;
      private string edtPodologoId_Jsonclick ;
      private string A4PodologoNombre ;
      private string edtPodologoFechaNacimiento_Internalname ;
      private string edtPodologoFechaNacimiento_Jsonclick ;
      private string edtPodologoEdad_Internalname ;
      private string edtPodologoEdad_Jsonclick ;
      private string edtPodologoFechaIngreso_Internalname ;
      private string edtPodologoFechaIngreso_Jsonclick ;
      private string edtPodologoAntiguedad_Internalname ;
      private string edtPodologoAntiguedad_Jsonclick ;
      private string cmbPodologoEstatus_Jsonclick ;
      private string edtPodologoTelefono_Internalname ;
      private string gxphoneLink ;
      private string A27PodologoTelefono ;
      private string edtPodologoTelefono_Jsonclick ;
      private string chkPodologoAtiendeCitas_Internalname ;
      private string cmbPodologoTipo_Jsonclick ;
      private string edtPodologoSueldoDiario_Internalname ;
      private string edtPodologoSueldoDiario_Jsonclick ;
      private string divSucursaltable_Internalname ;
      private string lblTitlesucursal_Internalname ;
      private string lblTitlesucursal_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      /// <summary>
      /// Holds the page mode while branch rows are drawn or checked in INS; it is restored into
      /// Gx_mode after each loop.
      /// </summary>
      private string sMode26 ;
      private string edtSucursalId_Internalname ;
      private string edtSucursalNombre_Internalname ;
      private string edtPodologoSueldoSemanal_Internalname ;
      private string imgprompt_11_Link ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string AV12Pgmname ;
      private string hsh ;
      /// <summary>
      /// Holds the podiatrist's mode while CONFIRM_0326 changes Gx_mode row by row.
      /// </summary>
      private string sMode5 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string cmbPodologoHorarioSucursalDia_Internalname ;
      private string cmbPodologoHorarioSucursalEstatus_Internalname ;
      private string A174PodologoHorarioSucursalEstatus ;
      private string edtPodologoSucursalHorarioEntrada_Internalname ;
      private string edtPodologoSucursalHorarioSalida_Internalname ;
      private string A12SucursalNombre ;
      private string Z12SucursalNombre ;
      private string sMode27 ;
      private string lblTitlehorario_Internalname ;
      private string imgprompt_11_Internalname ;
      private string subGridpodologo_sucursal_horario_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string divGridtable1_Internalname ;
      private string divTable2_Internalname ;
      private string ROClassString ;
      private string edtSucursalId_Jsonclick ;
      private string sImgUrl ;
      private string edtPodologoSueldoSemanal_Jsonclick ;
      private string divHorariotable_Internalname ;
      private string lblTitlehorario_Jsonclick ;
      private string subGridpodologo_sucursal_horario_Class ;
      private string subGridpodologo_sucursal_horario_Linesclass ;
      private string cmbPodologoHorarioSucursalDia_Jsonclick ;
      private string cmbPodologoHorarioSucursalEstatus_Jsonclick ;
      private string edtPodologoSucursalHorarioEntrada_Jsonclick ;
      private string edtPodologoSucursalHorarioSalida_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i197PodologoEstatus ;
      private string subGrid1_Header ;
      private string lblTitlehorario_Caption ;
      private string subGridpodologo_sucursal_horario_Header ;
      /// <summary>
      /// Four-digit suffix of the current branch row; schedule suffixes append it after their own
      /// four digits.
      /// </summary>
      private string sGXsfl_93_idx="0001" ;
      private string sGXsfl_121_idx="0001" ;
      private string sGXsfl_93_fel_idx="0001" ;
      private string sGXsfl_121_fel_idx="0001" ;
      private DateTime Z175PodologoSucursalHorarioEntrada ;
      private DateTime Z176PodologoSucursalHorarioSalida ;
      private DateTime A175PodologoSucursalHorarioEntrada ;
      private DateTime A176PodologoSucursalHorarioSalida ;
      private DateTime GXt_dtime1 ;
      private DateTime Z23PodologoFechaNacimiento ;
      private DateTime Z24PodologoFechaIngreso ;
      private DateTime A23PodologoFechaNacimiento ;
      private DateTime A24PodologoFechaIngreso ;
      private bool Z198PodologoAtiendeCitas ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool A198PodologoAtiendeCitas ;
      /// <summary>
      /// True when the type is null; it is set from a blank posted value and cleared once a list
      /// value is chosen.
      /// </summary>
      private bool n187PodologoTipo ;
      private bool n3PodologoId ;
      private bool returnInSub ;
      private bool Gx_longc ;
      /// <summary>
      /// True only while a posted row is being read and sent again; init_level_properties26 and 27
      /// pass its negation to AssignProp.
      /// </summary>
      private bool bGXsfl_93_Refreshing=false ;
      private bool bGXsfl_121_Refreshing=false ;
      private IGxSession AV10WebSession ;
      /// <summary>
      /// The values covered by the "hsh" field; rebuilt on each post and on each response from the
      /// salt and the formatted mode.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      /// <summary>
      /// Replaced by a new container for each branch row in SendRow0326, so it holds only the
      /// schedule of the row being drawn.
      /// </summary>
      private GXWebGrid Gridpodologo_sucursal_horarioContainer ;
      private GXWebRow Grid1Row ;
      private GXWebRow Gridpodologo_sucursal_horarioRow ;
      private GXWebColumn Grid1Column ;
      private GXWebColumn Gridpodologo_sucursal_horarioColumn ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbPodologoEstatus ;
      private GXCheckbox chkPodologoAtiendeCitas ;
      private GXCombobox cmbPodologoTipo ;
      private GXCombobox cmbPodologoHorarioSucursalDia ;
      private GXCombobox cmbPodologoHorarioSucursalEstatus ;
      private IDataStoreProvider pr_default ;
      private short[] T00039_A3PodologoId ;
      private bool[] T00039_n3PodologoId ;
      private string[] T00039_A4PodologoNombre ;
      private DateTime[] T00039_A23PodologoFechaNacimiento ;
      private DateTime[] T00039_A24PodologoFechaIngreso ;
      private string[] T00039_A27PodologoTelefono ;
      private bool[] T00039_A198PodologoAtiendeCitas ;
      private string[] T00039_A187PodologoTipo ;
      private bool[] T00039_n187PodologoTipo ;
      private short[] T00039_A191PodologoSueldoDiario ;
      private string[] T00039_A197PodologoEstatus ;
      private string[] T000310_A4PodologoNombre ;
      private short[] T000311_A3PodologoId ;
      private bool[] T000311_n3PodologoId ;
      private short[] T00038_A3PodologoId ;
      private bool[] T00038_n3PodologoId ;
      private string[] T00038_A4PodologoNombre ;
      private DateTime[] T00038_A23PodologoFechaNacimiento ;
      private DateTime[] T00038_A24PodologoFechaIngreso ;
      private string[] T00038_A27PodologoTelefono ;
      private bool[] T00038_A198PodologoAtiendeCitas ;
      private string[] T00038_A187PodologoTipo ;
      private bool[] T00038_n187PodologoTipo ;
      private short[] T00038_A191PodologoSueldoDiario ;
      private string[] T00038_A197PodologoEstatus ;
      private short[] T000312_A3PodologoId ;
      private bool[] T000312_n3PodologoId ;
      private short[] T000313_A3PodologoId ;
      private bool[] T000313_n3PodologoId ;
      private short[] T00037_A3PodologoId ;
      private bool[] T00037_n3PodologoId ;
      private string[] T00037_A4PodologoNombre ;
      private DateTime[] T00037_A23PodologoFechaNacimiento ;
      private DateTime[] T00037_A24PodologoFechaIngreso ;
      private string[] T00037_A27PodologoTelefono ;
      private bool[] T00037_A198PodologoAtiendeCitas ;
      private string[] T00037_A187PodologoTipo ;
      private bool[] T00037_n187PodologoTipo ;
      private short[] T00037_A191PodologoSueldoDiario ;
      private string[] T00037_A197PodologoEstatus ;
      private short[] T000314_A3PodologoId ;
      private bool[] T000314_n3PodologoId ;
      private short[] T000317_A188AusentismoId ;
      private short[] T000318_A3PodologoId ;
      private bool[] T000318_n3PodologoId ;
      private short[] T000318_A11SucursalId ;
      private short[] T000319_A3PodologoId ;
      private bool[] T000319_n3PodologoId ;
      private short[] T000320_A3PodologoId ;
      private bool[] T000320_n3PodologoId ;
      private string[] T000320_A12SucursalNombre ;
      private decimal[] T000320_A207PodologoSueldoSemanal ;
      private short[] T000320_A11SucursalId ;
      private string[] T00036_A12SucursalNombre ;
      private string[] T000321_A12SucursalNombre ;
      private short[] T000322_A3PodologoId ;
      private bool[] T000322_n3PodologoId ;
      private short[] T000322_A11SucursalId ;
      private short[] T00035_A3PodologoId ;
      private bool[] T00035_n3PodologoId ;
      private decimal[] T00035_A207PodologoSueldoSemanal ;
      private short[] T00035_A11SucursalId ;
      private short[] T00034_A3PodologoId ;
      private bool[] T00034_n3PodologoId ;
      private decimal[] T00034_A207PodologoSueldoSemanal ;
      private short[] T00034_A11SucursalId ;
      private string[] T000326_A12SucursalNombre ;
      private short[] T000327_A16VentaId ;
      private int[] T000328_A17CitaId ;
      private short[] T000329_A3PodologoId ;
      private bool[] T000329_n3PodologoId ;
      private short[] T000329_A11SucursalId ;
      private short[] T000330_A3PodologoId ;
      private bool[] T000330_n3PodologoId ;
      private short[] T000330_A11SucursalId ;
      private short[] T000330_A110PodologoHorarioSucursalDia ;
      private string[] T000330_A174PodologoHorarioSucursalEstatus ;
      private DateTime[] T000330_A175PodologoSucursalHorarioEntrada ;
      private DateTime[] T000330_A176PodologoSucursalHorarioSalida ;
      private short[] T000331_A3PodologoId ;
      private bool[] T000331_n3PodologoId ;
      private short[] T000331_A11SucursalId ;
      private short[] T000331_A110PodologoHorarioSucursalDia ;
      private short[] T00033_A3PodologoId ;
      private bool[] T00033_n3PodologoId ;
      private short[] T00033_A11SucursalId ;
      private short[] T00033_A110PodologoHorarioSucursalDia ;
      private string[] T00033_A174PodologoHorarioSucursalEstatus ;
      private DateTime[] T00033_A175PodologoSucursalHorarioEntrada ;
      private DateTime[] T00033_A176PodologoSucursalHorarioSalida ;
      private short[] T00032_A3PodologoId ;
      private bool[] T00032_n3PodologoId ;
      private short[] T00032_A11SucursalId ;
      private short[] T00032_A110PodologoHorarioSucursalDia ;
      private string[] T00032_A174PodologoHorarioSucursalEstatus ;
      private DateTime[] T00032_A175PodologoSucursalHorarioEntrada ;
      private DateTime[] T00032_A176PodologoSucursalHorarioSalida ;
      private short[] T000335_A3PodologoId ;
      private bool[] T000335_n3PodologoId ;
      private short[] T000335_A11SucursalId ;
      private short[] T000335_A110PodologoHorarioSucursalDia ;
      private string[] T000336_A4PodologoNombre ;
      /// <summary>
      /// The page form; initialize_properties sets its caption, colors and header HTML, and the
      /// render methods read them when writing the head and body.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Transaction context sent in hidden fields for the page and for each branch row, with its
      /// own signed token.
      /// </summary>
      private SdtTransactionContext AV9TrnContext ;
   }

}
