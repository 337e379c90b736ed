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
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The decrypted value is used only to choose the branch below. The raw value kept in
         // gxfirstwebparm_bkp is put back for a plain page request, so Gx_mode is taken from the
         // first parameter as it was sent.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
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
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The JS output state is captured again, so the second disable/enable pair restores what
         // it found, not the earlier state.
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
         // Meta tags are written only for full page loads, not SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_3-172101", 0) ;
            }
            Form.Meta.addItem("description", "Podologo", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus on the name field is set only when the page is not loaded by an Ajax
         // request.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtPodologoNombre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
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
         nRC_GXsfl_121 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_121"), "."));
         nGXsfl_121_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_121_idx"), "."));
         sGXsfl_121_idx = GetPar( "sGXsfl_121_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridpodologo_sucursal_horario_newrow( ) ;
      }

      /// <summary>
      /// Same as the schedule grid handler, for the branch grid (Grid1).
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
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
         gxnrGrid1_newrow( ) ;
      }

      /// <summary>
      /// Entry point used when this page is the main program. It builds its own context and loads
      /// the data stores before fetching "Default".
      /// </summary>
      public podologo( )
      {
         context = new GxContext( ) ;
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
         this.Gx_mode = aP0_Gx_mode;
         this.AV7PodologoId = aP1_PodologoId;
         executePrivate();
      }

      private void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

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
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request, the JSON response is written unless a redirect is pending. In
            // that case headers are rendered and the redirect to wjLoc is sent with the queued
            // Ajax commands.
            if ( ( GxWebError == 0 ) && ( context.isAjaxRequest( ) ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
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
      private short GxWebError ;
      private short A11SucursalId ;
      private short AV7PodologoId ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A3PodologoId ;
      private short A26PodologoEdad ;
      private short A25PodologoAntiguedad ;
      private short A191PodologoSueldoDiario ;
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
      private string Gx_mode ;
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
      private string sMode26 ;
      private string edtSucursalId_Internalname ;
      private string edtSucursalNombre_Internalname ;
      private string edtPodologoSueldoSemanal_Internalname ;
      private string imgprompt_11_Link ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string AV12Pgmname ;
      private string hsh ;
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
      private bool n187PodologoTipo ;
      private bool n3PodologoId ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool bGXsfl_93_Refreshing=false ;
      private bool bGXsfl_121_Refreshing=false ;
      private IGxSession AV10WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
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
      private GXWebForm Form ;
      private SdtTransactionContext AV9TrnContext ;
   }

}
