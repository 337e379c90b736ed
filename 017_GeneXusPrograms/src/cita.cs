using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Metadata;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Configuration;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
    public partial class cita : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        protected short nIsMod_3;
        protected short Z5PacienteId;
        protected short Z3PodologoId;
        protected short Z11SucursalId;
        protected short Z1ServicioId;
        protected short nRcdDeleted_3;
        protected short nRcdExists_3;
        protected short Z20CitaFotosId;
        protected short nRcdDeleted_4;
        protected short nRcdExists_4;
        protected short nIsMod_4;
        protected short GxWebError;
        protected short A5PacienteId;
        protected short A3PodologoId;
        protected short A11SucursalId;
        protected short A1ServicioId;
        protected short gxcookieaux;
        protected short IsConfirmed;
        protected short IsModified;
        protected short AnyError;
        protected short nKeyPressed;
        protected short Gx_BScreen;
        protected short initialized;
        protected short nBlankRcdCount3;
        protected short RcdFound3;
        protected short nBlankRcdUsr3;
        protected short nBlankRcdCount4;
        protected short RcdFound4;
        protected short nBlankRcdUsr4;
        protected short A20CitaFotosId;
        protected short GX_JID;
        protected short RcdFound2;
        protected short nIsDirty_2;
        protected short nIsDirty_3;
        protected short nIsDirty_4;
        protected short subGridcita_servicios_Backcolorstyle;
        protected short subGridcita_servicios_Backstyle;
        protected short subGridcita_fotos_Backcolorstyle;
        protected short subGridcita_fotos_Backstyle;
        protected short gxajaxcallmode;
        protected short subGridcita_servicios_Allowselection;
        protected short subGridcita_servicios_Allowhovering;
        protected short subGridcita_servicios_Allowcollapsing;
        protected short subGridcita_servicios_Collapsed;
        protected short subGridcita_fotos_Allowselection;
        protected short subGridcita_fotos_Allowhovering;
        protected short subGridcita_fotos_Allowcollapsing;
        protected short subGridcita_fotos_Collapsed;
        protected short ZZ5PacienteId;
        protected short ZZ3PodologoId;
        protected short ZZ11SucursalId;
        protected int Z17CitaId;
        protected int nRC_GXsfl_103;
        /// <summary>
        /// Each grid keeps its current row index twice: as an int starting at 1 and as a 4-digit
        /// zero-padded string starting at "0001". Code that changes one must keep the other in
        /// step.
        /// </summary>
        private int nGXsfl_103_idx=1;
        private string sGXsfl_103_idx="0001";
        private string sGXsfl_103_fel_idx="0001";
        private bool bGXsfl_103_Refreshing=false;
        protected int nRC_GXsfl_116;
        private int nGXsfl_116_idx=1;
        /// <summary>
        /// Same pair of row indexes as for the services grid, here for the photos grid.
        /// </summary>
        private string sGXsfl_116_idx="0001";
        private string sGXsfl_116_fel_idx="0001";
        private bool bGXsfl_116_Refreshing=false;
        protected int trnEnded;
        protected int bttBtn_first_Visible;
        protected int bttBtn_previous_Visible;
        protected int bttBtn_next_Visible;
        protected int bttBtn_last_Visible;
        protected int bttBtn_select_Visible;
        protected int A17CitaId;
        protected int edtCitaId_Enabled;
        protected int edtPacienteId_Enabled;
        protected int imgprompt_5_Visible;
        protected int edtPacienteNombre_Enabled;
        protected int edtCitaFecha_Enabled;
        protected int edtCitaHora_Enabled;
        protected int edtPodologoId_Enabled;
        protected int imgprompt_3_Visible;
        protected int edtPodologoNombre_Enabled;
        protected int edtSucursalId_Enabled;
        protected int imgprompt_11_Visible;
        protected int edtSucursalNombre_Enabled;
        protected int edtCitaTotal_Enabled;
        protected int edtComisionCitas_Enabled;
        protected int bttBtn_enter_Visible;
        protected int bttBtn_enter_Enabled;
        protected int bttBtn_cancel_Visible;
        protected int bttBtn_delete_Visible;
        protected int bttBtn_delete_Enabled;
        protected int edtServicioId_Enabled;
        protected int edtServicioCosto_Enabled;
        protected int edtServicioNombre_Enabled;
        protected int edtComisionDelServicio_Enabled;
        protected int fRowAdded;
        protected int edtCitaFotosId_Enabled;
        protected int edtCitaFotosFoto_Enabled;
        protected int edtCitaFotosFecha_Enabled;
        protected int subGridcita_servicios_Backcolor;
        protected int subGridcita_servicios_Allbackcolor;
        protected int imgprompt_1_Visible;
        protected int subGridcita_fotos_Backcolor;
        protected int subGridcita_fotos_Allbackcolor;
        protected int defedtCitaFotosId_Enabled;
        protected int defedtServicioId_Enabled;
        protected int idxLst;
        protected int subGridcita_servicios_Selectedindex;
        protected int subGridcita_servicios_Selectioncolor;
        protected int subGridcita_servicios_Hoveringcolor;
        protected int subGridcita_fotos_Selectedindex;
        protected int subGridcita_fotos_Selectioncolor;
        protected int subGridcita_fotos_Hoveringcolor;
        protected int ZZ17CitaId;
        protected long GRIDCITA_SERVICIOS_nFirstRecordOnPage;
        protected long GRIDCITA_FOTOS_nFirstRecordOnPage;
        protected decimal Z177CitaTotal;
        protected decimal Z181ComisionCitas;
        protected decimal Z195ComisionDelServicio;
        protected decimal A177CitaTotal;
        protected decimal A181ComisionCitas;
        protected decimal A22ServicioCosto;
        protected decimal A195ComisionDelServicio;
        protected decimal Z22ServicioCosto;
        protected decimal ZZ177CitaTotal;
        protected decimal ZZ181ComisionCitas;
        protected string sPrefix;
        protected string Z55CitaEstatus;
        protected string Z60CitaFormaPago;
        private string scmdbuf;
        protected string gxfirstwebparm;
        protected string gxfirstwebparm_bkp;
        protected string GXKey;
        protected string PreviousTooltip;
        protected string PreviousCaption;
        protected string GX_FocusControl;
        protected string edtCitaId_Internalname;
        protected string Gx_mode;
        protected string A55CitaEstatus;
        protected string cmbCitaEstatus_Internalname;
        protected string A60CitaFormaPago;
        protected string cmbCitaFormaPago_Internalname;
        protected string divMaintable_Internalname;
        protected string divTitlecontainer_Internalname;
        protected string lblTitle_Internalname;
        protected string lblTitle_Jsonclick;
        protected string ClassString;
        protected string StyleString;
        protected string divFormcontainer_Internalname;
        protected string divToolbarcell_Internalname;
        protected string TempTags;
        protected string bttBtn_first_Internalname;
        protected string bttBtn_first_Jsonclick;
        protected string bttBtn_previous_Internalname;
        protected string bttBtn_previous_Jsonclick;
        protected string bttBtn_next_Internalname;
        protected string bttBtn_next_Jsonclick;
        protected string bttBtn_last_Internalname;
        protected string bttBtn_last_Jsonclick;
        protected string bttBtn_select_Internalname;
        protected string bttBtn_select_Jsonclick;
        protected string edtCitaId_Jsonclick;
        protected string edtPacienteId_Internalname;
        protected string edtPacienteId_Jsonclick;
        protected string sImgUrl;
        protected string imgprompt_5_Internalname;
        protected string imgprompt_5_Link;
        protected string edtPacienteNombre_Internalname;
        protected string A6PacienteNombre;
        protected string edtCitaFecha_Internalname;
        protected string edtCitaFecha_Jsonclick;
        protected string edtCitaHora_Internalname;
        protected string edtCitaHora_Jsonclick;
        protected string cmbCitaEstatus_Jsonclick;
        protected string cmbCitaFormaPago_Jsonclick;
        protected string edtPodologoId_Internalname;
        protected string edtPodologoId_Jsonclick;
        protected string imgprompt_3_Internalname;
        protected string imgprompt_3_Link;
        protected string edtPodologoNombre_Internalname;
        protected string A4PodologoNombre;
        protected string edtSucursalId_Internalname;
        protected string edtSucursalId_Jsonclick;
        protected string imgprompt_11_Internalname;
        protected string imgprompt_11_Link;
        protected string edtSucursalNombre_Internalname;
        protected string A12SucursalNombre;
        protected string edtCitaTotal_Internalname;
        protected string edtCitaTotal_Jsonclick;
        protected string edtComisionCitas_Internalname;
        protected string edtComisionCitas_Jsonclick;
        protected string divServiciostable_Internalname;
        protected string lblTitleservicios_Internalname;
        protected string lblTitleservicios_Jsonclick;
        protected string divFotostable_Internalname;
        protected string lblTitlefotos_Internalname;
        protected string lblTitlefotos_Jsonclick;
        protected string bttBtn_enter_Internalname;
        protected string bttBtn_enter_Jsonclick;
        protected string bttBtn_cancel_Internalname;
        protected string bttBtn_cancel_Jsonclick;
        protected string bttBtn_delete_Internalname;
        protected string bttBtn_delete_Jsonclick;
        protected string sMode3;
        protected string edtServicioId_Internalname;
        protected string edtServicioCosto_Internalname;
        protected string edtServicioNombre_Internalname;
        protected string edtComisionDelServicio_Internalname;
        protected string sStyleString;
        protected string subGridcita_servicios_Internalname;
        protected string sMode4;
        protected string edtCitaFotosId_Internalname;
        protected string edtCitaFotosFoto_Internalname;
        protected string edtCitaFotosFecha_Internalname;
        protected string subGridcita_fotos_Internalname;
        protected string sEvt;
        protected string EvtGridId;
        protected string EvtRowId;
        protected string sEvtType;
        protected string endTrnMsgTxt;
        protected string endTrnMsgCod;
        protected string GXCCtl;
        protected string A2ServicioNombre;
        protected string Z6PacienteNombre;
        protected string Z4PodologoNombre;
        protected string Z12SucursalNombre;
        protected string sMode2;
        protected string Z2ServicioNombre;
        protected string imgprompt_1_Internalname;
        protected string subGridcita_servicios_Class;
        protected string subGridcita_servicios_Linesclass;
        protected string imgprompt_1_Link;
        protected string ROClassString;
        protected string edtServicioId_Jsonclick;
        protected string edtServicioCosto_Jsonclick;
        protected string edtServicioNombre_Jsonclick;
        protected string edtComisionDelServicio_Jsonclick;
        protected string subGridcita_fotos_Class;
        protected string subGridcita_fotos_Linesclass;
        protected string edtCitaFotosId_Jsonclick;
        protected string edtCitaFotosFecha_Jsonclick;
        protected string GXCCtlgxBlob;
        protected string sDynURL;
        protected string FormProcess;
        protected string bodyStyle;
        protected string subGridcita_servicios_Header;
        protected string subGridcita_fotos_Header;
        protected string ZZ55CitaEstatus;
        protected string ZZ60CitaFormaPago;
        protected string ZZ6PacienteNombre;
        protected string ZZ4PodologoNombre;
        protected string ZZ12SucursalNombre;
        protected DateTime Z19CitaHora;
        protected DateTime A19CitaHora;
        protected DateTime ZZ19CitaHora;
        protected DateTime Z18CitaFecha;
        protected DateTime Z57CitaFotosFecha;
        protected DateTime A18CitaFecha;
        protected DateTime A57CitaFotosFecha;
        protected DateTime i57CitaFotosFecha;
        protected DateTime ZZ18CitaFecha;
        protected bool entryPointCalled;
        protected bool toggleJsOutput;
        protected bool wbErr;
        protected bool Gx_longc;
        protected bool A56CitaFotosFoto_IsBlob;
        protected string A40000CitaFotosFoto_GXI;
        protected string Z40000CitaFotosFoto_GXI;
        protected string A56CitaFotosFoto;
        protected string Z56CitaFotosFoto;
        private GXWebGrid Gridcita_serviciosContainer;
        private GXWebGrid Gridcita_fotosContainer;
        private GXWebRow Gridcita_serviciosRow;
        private GXWebRow Gridcita_fotosRow;
        private GXWebColumn Gridcita_serviciosColumn;
        private GXWebColumn Gridcita_fotosColumn;
        private IGxDataStore dsDefault;
        private GXCombobox cmbCitaEstatus;
        private GXCombobox cmbCitaFormaPago;
        private IDataStoreProvider pr_default;
        private int[] T000214_A17CitaId ;
        private string[] T000214_A6PacienteNombre ;
        private DateTime[] T000214_A18CitaFecha ;
        private DateTime[] T000214_A19CitaHora ;
        private string[] T000214_A55CitaEstatus ;
        private string[] T000214_A60CitaFormaPago ;
        private string[] T000214_A4PodologoNombre ;
        private string[] T000214_A12SucursalNombre ;
        private decimal[] T000214_A177CitaTotal ;
        private decimal[] T000214_A181ComisionCitas ;
        private short[] T000214_A5PacienteId ;
        private short[] T000214_A3PodologoId ;
        private short[] T000214_A11SucursalId ;
        private string[] T000210_A6PacienteNombre ;
        private string[] T000211_A4PodologoNombre ;
        private short[] T000213_A3PodologoId ;
        private string[] T000212_A12SucursalNombre ;
        private string[] T000215_A6PacienteNombre ;
        private string[] T000216_A4PodologoNombre ;
        private short[] T000217_A3PodologoId ;
        private string[] T000218_A12SucursalNombre ;
        private int[] T000219_A17CitaId ;
        private int[] T00029_A17CitaId ;
        private DateTime[] T00029_A18CitaFecha ;
        private DateTime[] T00029_A19CitaHora ;
        private string[] T00029_A55CitaEstatus ;
        private string[] T00029_A60CitaFormaPago ;
        private decimal[] T00029_A177CitaTotal ;
        private decimal[] T00029_A181ComisionCitas ;
        private short[] T00029_A5PacienteId ;
        private short[] T00029_A3PodologoId ;
        private short[] T00029_A11SucursalId ;
        private int[] T000220_A17CitaId ;
        private int[] T000221_A17CitaId ;
        private int[] T00028_A17CitaId ;
        private DateTime[] T00028_A18CitaFecha ;
        private DateTime[] T00028_A19CitaHora ;
        private string[] T00028_A55CitaEstatus ;
        private string[] T00028_A60CitaFormaPago ;
        private decimal[] T00028_A177CitaTotal ;
        private decimal[] T00028_A181ComisionCitas ;
        private short[] T00028_A5PacienteId ;
        private short[] T00028_A3PodologoId ;
        private short[] T00028_A11SucursalId ;
        private int[] T000222_A17CitaId ;
        private string[] T000225_A6PacienteNombre ;
        private string[] T000226_A4PodologoNombre ;
        private string[] T000227_A12SucursalNombre ;
        private int[] T000228_A17CitaId ;
        private short[] T000229_A11SucursalId ;
        private int[] T000229_A17CitaId ;
        private decimal[] T000229_A22ServicioCosto ;
        private string[] T000229_A2ServicioNombre ;
        private decimal[] T000229_A195ComisionDelServicio ;
        private short[] T000229_A1ServicioId ;
        private string[] T00026_A2ServicioNombre ;
        private decimal[] T00027_A22ServicioCosto ;
        private string[] T000230_A2ServicioNombre ;
        private decimal[] T000231_A22ServicioCosto ;
        private int[] T000232_A17CitaId ;
        private short[] T000232_A1ServicioId ;
        private int[] T00025_A17CitaId ;
        private decimal[] T00025_A195ComisionDelServicio ;
        private short[] T00025_A1ServicioId ;
        private int[] T00024_A17CitaId ;
        private decimal[] T00024_A195ComisionDelServicio ;
        private short[] T00024_A1ServicioId ;
        private string[] T000236_A2ServicioNombre ;
        private decimal[] T000237_A22ServicioCosto ;
        private int[] T000238_A17CitaId ;
        private short[] T000238_A1ServicioId ;
        private int[] T000239_A17CitaId ;
        private short[] T000239_A20CitaFotosId ;
        private DateTime[] T000239_A57CitaFotosFecha ;
        private string[] T000239_A40000CitaFotosFoto_GXI ;
        private string[] T000239_A56CitaFotosFoto ;
        private int[] T000240_A17CitaId ;
        private short[] T000240_A20CitaFotosId ;
        private int[] T00023_A17CitaId ;
        private short[] T00023_A20CitaFotosId ;
        private DateTime[] T00023_A57CitaFotosFecha ;
        private string[] T00023_A40000CitaFotosFoto_GXI ;
        private string[] T00023_A56CitaFotosFoto ;
        private int[] T00022_A17CitaId ;
        private short[] T00022_A20CitaFotosId ;
        private DateTime[] T00022_A57CitaFotosFecha ;
        private string[] T00022_A40000CitaFotosFoto_GXI ;
        private string[] T00022_A56CitaFotosFoto ;
        private int[] T000245_A17CitaId ;
        private short[] T000245_A20CitaFotosId ;
        private short[] T000246_A3PodologoId ;
        private GXWebForm Form;

        protected void INITENV( )
        {
            // The only effect is an early return when a web error is already set.
            if ( GxWebError != 0 )
            {
                return  ;
            }
        }

        /// <summary>
        /// Handles the request's first parameter: it runs the ajax lookup and new-row commands
        /// directly, or prepares session, controls, metadata and focus for page and event requests.
        /// </summary>
        protected void INITTRN( )
        {
            initialize_properties( ) ;
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept before decryption because the branch for ordinary
            // page requests restores it; only the command names compared below are read from the
            // decrypted value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dispatch on the first request parameter. Each branch that fully handles an ajax
            // command returns at once, and webExecute then skips the master page because ajax call
            // mode is set.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // Validation runs after ajax call mode is set, so a rejected call still answers as
               // an ajax call. Setting GxWebError to 1 stops all page rendering in webExecute.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
            {
               // The text is parsed with "." as decimal separator into a decimal. It is rounded
               // half-to-even at 18 places and then cast, which drops any fraction toward zero, so
               // "12.5" becomes 12. A value outside -32768..32767 makes the cast throw
               // OverflowException.
               A5PacienteId = (short)(Math.Round(NumberUtil.Val( GetPar( "PacienteId"), "."), 18, MidpointRounding.ToEven));
               // Echoes the parsed key back to the client as text with length 4 and no decimals,
               // for example 7 becomes "7", so the client field shows exactly what the server
               // used.
               AssignAttri("", false, "A5PacienteId", StringUtil.LTrimStr( (decimal)(A5PacienteId), 4, 0));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_7 ( A5PacienteId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
            {
               A3PodologoId = (short)(Math.Round(NumberUtil.Val( GetPar( "PodologoId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_8 ( A3PodologoId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_10") == 0 )
            {
               // This lookup takes both the practitioner and the branch, and both are parsed and
               // echoed before the call. Their order must match the gxLoad_10 signature.
               A3PodologoId = (short)(Math.Round(NumberUtil.Val( GetPar( "PodologoId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
               A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_10 ( A3PodologoId, A11SucursalId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_9") == 0 )
            {
               A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_9 ( A11SucursalId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
            {
               // The service key belongs to a grid row, so unlike the header keys above it is
               // parsed but not echoed back with AssignAttri.
               A1ServicioId = (short)(Math.Round(NumberUtil.Val( GetPar( "ServicioId"), "."), 18, MidpointRounding.ToEven));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_12 ( A1ServicioId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
            {
               // Service first, then branch, matching the gxLoad_13 parameter order.
               A1ServicioId = (short)(Math.Round(NumberUtil.Val( GetPar( "ServicioId"), "."), 18, MidpointRounding.ToEven));
               A11SucursalId = (short)(Math.Round(NumberUtil.Val( GetPar( "SucursalId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_13 ( A1ServicioId, A11SucursalId) ;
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
               // Event calls do not return here. The next parameter becomes the first one, and the
               // normal setup below still runs, including the session key and the controls.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcita_servicios") == 0 )
            {
               // New-row requests are not validated here. The invoke methods read their own
               // parameters first and validate after that.
               gxnrGridcita_servicios_newrow_invoke();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcita_fotos") == 0 )
            {
               gxnrGridcita_fotos_newrow_invoke();
               return  ;
            }
            else
            {
               // A plain page request is checked in non-ajax form. Its original, undecrypted first
               // parameter is then put back for later use.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Output is switched back on only if it was enabled before this method turned it off
            // for a single page application request, so an already disabled state is kept.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // The session cookie is created only when missing or blank. It holds the encryption
            // key encrypted under the server key, with DateTime.MinValue as expiry and the secure
            // flag taken from context.GetHttpSecure().
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is recovered from the cookie on every request, so it must run after the cookie
            // check above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The enabled state is read again here, because the dispatch above may have changed
            // it. The same disable-and-restore pattern then wraps control setup.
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
            // Page metadata is added only for full page loads, never for single page application
            // fragments.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_3-172101", 0) ;
               }
               Form.Meta.addItem("description", "Cita", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
            }
            if ( context.isAjaxRequest( ) )
            {
            }
            else
            {
               // Initial focus goes to the appointment id only on non-ajax loads, so ajax round
               // trips do not move the user's cursor.
               GX_FocusControl = edtCitaId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("Carmine", false);
            // Without local storage the current URL is pushed on the server side instead.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }

      protected void gxnrGridcita_servicios_newrow_invoke( )
      {
         // The client sends the grid's row count, the numeric row index and its padded string
         // form, for example 3 and "0003". The two indexes are expected to name the same row.
         nRC_GXsfl_103 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_103"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_103_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_103_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_103_idx = GetPar( "sGXsfl_103_idx");
         // The transaction mode is taken from the request, because a new row is built for whatever
         // mode the form is in on the client.
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridcita_servicios_newrow ( ) ;
         /* End function gxnrGridcita_servicios_newrow_invoke */
      }

      protected void gxnrGridcita_fotos_newrow_invoke( )
      {
         nRC_GXsfl_116 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_116"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_116_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_116_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_116_idx = GetPar( "sGXsfl_116_idx");
         // The photos grid also receives Gx_BScreen, which the services grid request does not
         // carry.
         Gx_BScreen = (short)(Math.Round(NumberUtil.Val( GetPar( "Gx_BScreen"), "."), 18, MidpointRounding.ToEven));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridcita_fotos_newrow ( ) ;
         /* End function gxnrGridcita_fotos_newrow_invoke */
      }

      /// <summary>
      /// Standalone entry point. It creates its own context, loads the data stores and marks itself
      /// as the main object.
      /// </summary>
      public cita( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Embedded use. It shares the caller's context and does not load the data stores again, so
      /// the caller must already have loaded them.
      /// </summary>
      public cita( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Only the two combo boxes are created here; their items are filled elsewhere.
      /// </summary>
      protected override void createObjects( )
      {
         cmbCitaEstatus = new GXCombobox();
         cmbCitaFormaPago = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Object creation and initialization run only while initialized is 0, so a repeated
         // webExecute on the same instance does not rebuild the combo boxes.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // The master page renders only for error-free requests that are not in ajax call mode.
         // Ajax commands have already written their response inside INITTRN.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage)(ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context}));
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
                  // The redirect is issued after the HTML headers are rendered, and queued ajax
                  // commands are dispatched after it.
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Cleanup runs on every path, including failed validation and finished ajax commands.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // The stored status is replaced with a value the combo box accepts only when the combo
         // has items. With an empty combo the value passes through unchanged.
         if ( cmbCitaEstatus.ItemCount > 0 )
         {
            A55CitaEstatus = cmbCitaEstatus.getValidValue(A55CitaEstatus);
            AssignAttri("", false, "A55CitaEstatus", A55CitaEstatus);
         }
         // On ajax requests the selected value and the full item list are sent again, so the
         // client combo matches the normalized value.
         if ( context.isAjaxRequest( ) )
         {
            cmbCitaEstatus.CurrentValue = StringUtil.RTrim( A55CitaEstatus);
            AssignProp("", false, cmbCitaEstatus_Internalname, "Values", cmbCitaEstatus.ToJavascriptSource(), true);
         }
         // Same normalization for the payment method combo.
         if ( cmbCitaFormaPago.ItemCount > 0 )
         {
            A60CitaFormaPago = cmbCitaFormaPago.getValidValue(A60CitaFormaPago);
            AssignAttri("", false, "A60CitaFormaPago", A60CitaFormaPago);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbCitaFormaPago.CurrentValue = StringUtil.RTrim( A60CitaFormaPago);
            AssignProp("", false, cmbCitaFormaPago_Internalname, "Values", cmbCitaFormaPago.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Output is suppressed for ajax requests, and nothing is drawn if a redirect is pending.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Standard buttons are hidden before enable and disable states and the caption are
            // applied, so the later steps see the final button set.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw method */
            DrawControls( ) ;
            /* End of Draw method */
            fix_multi_value_controls( ) ;
         }
      }
   }

}
