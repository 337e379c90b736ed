/*
 * Runs the web form for one appointment with two editable grids, its services and its photos,
 * doing all database work through the numbered cursors of pr_default. INITTRN answers an ajax
 * lookup or a new-row request on its own; otherwise standaloneStartup reads the post and Process
 * dispatches the posted event. A first Confirm only checks; a second saves through Insert022,
 * Update022 or delete, whose nested levels save each grid row before EndLevel022 commits or rolls
 * back. Hidden fields carry the state between requests: the Z values as read, the mode,
 * IsConfirmed, the row counts and each row's flags. Gx_mode, AnyError and nKeyPressed are shared
 * by every step.
 */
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
        /// <summary>
        /// Per-row modified flag of the services grid, loaded for one row at a time by ReadRow023.
        /// A row with nRcdExists_3 and nIsMod_3 both 0 is a blank row that CONFIRM_023 and
        /// ProcessNestedLevel023 pass over, and PostRow023 posts the row's enabled states back only
        /// when this flag is nonzero.
        /// </summary>
        protected short nIsMod_3;
        /// <summary>
        /// The Z fields hold the appointment as it was read or last saved. They round-trip in the Z
        /// hidden fields, and CheckOptimisticConcurrency022 compares them with the stored row
        /// before an update or delete, so any stored value that no longer equals its Z value makes
        /// the save fail with GXM_waschg.
        /// </summary>
        protected short Z5PacienteId;
        protected short Z3PodologoId;
        protected short Z11SucursalId;
        protected short Z1ServicioId;
        /// <summary>
        /// Set for a services row that the client marked deleted. ProcessNestedLevel023 deletes the
        /// row only when this flag and nRcdExists_3 are both nonzero; a deleted row that was never
        /// stored is neither inserted nor reported.
        /// </summary>
        protected short nRcdDeleted_3;
        /// <summary>
        /// 1 for a row drawn from a stored record and 0 for a blank row. gxdraw_Gridcita_servicios
        /// sets it before each batch of rows, SendRow023 posts it per row, and the save uses it to
        /// choose between insert on one side and update or delete on the other.
        /// </summary>
        protected short nRcdExists_3;
        protected short Z20CitaFotosId;
        protected short nRcdDeleted_4;
        protected short nRcdExists_4;
        protected short nIsMod_4;
        protected short GxWebError;
        /// <summary>
        /// The A fields are the values on screen in this request. They are filled from the post,
        /// from a cursor buffer or by the lookups, and each change is echoed to the client with
        /// AssignAttri; the 4-digit ids hold 0..9999 once the range checks in
        /// standaloneStartupServer pass.
        /// </summary>
        protected short A5PacienteId;
        protected short A3PodologoId;
        protected short A11SucursalId;
        protected short A1ServicioId;
        protected short gxcookieaux;
        /// <summary>
        /// 0 until a Confirm passes CONFIRM_020, then 1. Process reads it to decide whether ENTER
        /// checks or saves, it round-trips in the IsConfirmed hidden field, and AfterMove and
        /// AfterTrn reset it to 0 so a newly shown appointment must be checked again.
        /// </summary>
        protected short IsConfirmed;
        protected short IsModified;
        /// <summary>
        /// Error flag shared by every step. Any failed check sets it to 1; each later step tests it
        /// before running, and EndLevel022 commits only when it is still 0 and rolls every write
        /// back otherwise.
        /// </summary>
        protected short AnyError;
        /// <summary>
        /// The last action, which the grid drawers use to choose where rows come from: 1 after a
        /// save attempt, 2 after an arrow, 3 after a check. With 3, 4 or a failed save the rows are
        /// drawn again from the post; in the other cases they come from the database.
        /// </summary>
        protected short nKeyPressed;
        /// <summary>
        /// Set to 1 by each CheckExtendedTable method and echoed to the client;
        /// SendCloseFormHiddens writes it in the one-digit vGXBSCREEN field that
        /// standaloneStartupServer reads back on the next post.
        /// </summary>
        protected short Gx_BScreen;
        protected short initialized;
        /// <summary>
        /// Blank rows still to add to the services grid. The database paths of
        /// gxdraw_Gridcita_servicios set it to 5, and the blank-row loop adds nBlankRcdUsr3 to it
        /// and counts it down to 0.
        /// </summary>
        protected short nBlankRcdCount3;
        /// <summary>
        /// 1 while the services scan or a key lookup has a current row and 0 once it has run out or
        /// found nothing; the scan loops in gxdraw_Gridcita_servicios and delete run while it is
        /// nonzero.
        /// </summary>
        protected short RcdFound3;
        protected short nBlankRcdUsr3;
        protected short nBlankRcdCount4;
        protected short RcdFound4;
        protected short nBlankRcdUsr4;
        protected short A20CitaFotosId;
        protected short GX_JID;
        /// <summary>
        /// Whether the appointment key was found, set by GetKey022, getByPrimaryKey, the moves and
        /// the scans. btn_enter uses it to choose between update, delete and insert, and btn_last
        /// loops on it.
        /// </summary>
        protected short RcdFound2;
        /// <summary>
        /// Dirty flags, reset to 0 by the CheckExtendedTable methods. Update023 writes a service
        /// row only when nIsMod_3 or nIsDirty_3 is nonzero.
        /// </summary>
        protected short nIsDirty_2;
        protected short nIsDirty_3;
        protected short nIsDirty_4;
        /// <summary>
        /// Chooses the row style in SendRow023 and SendRow024: 0 and 2 give the Odd class, 1 gives
        /// Uniform with the all-rows back color, and 3 alternates Even and Odd by the row index.
        /// </summary>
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
        /// <summary>
        /// The appointment key as it was read. btn_enter and btn_delete compare the key on screen
        /// with it and refuse with GXM_getbeforeupd or GXM_getbeforedlt when the two differ,
        /// putting the read key back on screen.
        /// </summary>
        protected int Z17CitaId;
        /// <summary>
        /// Number of services rows the client holds, posted back as nRC_GXsfl_103. Every loop over
        /// posted rows reads exactly this many rows, since SendCloseFormHiddens writes it from the
        /// index reached while drawing.
        /// </summary>
        protected int nRC_GXsfl_103;
        /// <summary>
        /// Each grid keeps its current row index twice: as an int starting at 1 and as a 4-digit
        /// zero-padded string starting at "0001". Code that changes one must keep the other in
        /// step.
        /// </summary>
        private int nGXsfl_103_idx=1;
        private string sGXsfl_103_idx="0001";
        private string sGXsfl_103_fel_idx="0001";
        /// <summary>
        /// True while a posted services row is drawn again. standaloneModal023 passes its negation
        /// as the last AssignProp argument, so the enabled change it makes during that redraw is
        /// passed with false.
        /// </summary>
        private bool bGXsfl_103_Refreshing=false;
        /// <summary>
        /// Row count of the photos grid, posted and written back the same way as nRC_GXsfl_103.
        /// </summary>
        protected int nRC_GXsfl_116;
        private int nGXsfl_116_idx=1;
        /// <summary>
        /// Same pair of row indexes as for the services grid, here for the photos grid.
        /// </summary>
        private string sGXsfl_116_idx="0001";
        private string sGXsfl_116_fel_idx="0001";
        private bool bGXsfl_116_Refreshing=false;
        /// <summary>
        /// Set to 1 by EndLevel022 once a commit has run. AfterTrn reads it to show the end message
        /// and reset the form for a new appointment, then clears it.
        /// </summary>
        protected int trnEnded;
        /// <summary>
        /// Visibility of the toolbar and action buttons, passed to gx_button_ctrl by DrawControls;
        /// disable_std_buttons sets bttBtn_enter_Visible to 0 in display mode.
        /// </summary>
        protected int bttBtn_first_Visible;
        protected int bttBtn_previous_Visible;
        protected int bttBtn_next_Visible;
        protected int bttBtn_last_Visible;
        protected int bttBtn_select_Visible;
        /// <summary>
        /// Appointment key, accepted in 0..9999999. On insert the database returns it, and the
        /// services and photos rows are saved under it.
        /// </summary>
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
        /// <summary>
        /// Limits the nKeyPressed 4 focus move to the first blank row; the blank-row loops set it
        /// to 1 after moving the focus once.
        /// </summary>
        protected int fRowAdded;
        protected int edtCitaFotosId_Enabled;
        protected int edtCitaFotosFoto_Enabled;
        protected int edtCitaFotosFecha_Enabled;
        protected int subGridcita_servicios_Backcolor;
        protected int subGridcita_servicios_Allbackcolor;
        protected int imgprompt_1_Visible;
        protected int subGridcita_fotos_Backcolor;
        protected int subGridcita_fotos_Allbackcolor;
        /// <summary>
        /// Enabled states of the grid key fields, copied by assign_properties_default at the start
        /// of each request before the mode logic changes them.
        /// </summary>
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
        /// <summary>
        /// Prefix passed to SendSecurityToken when the form is closed.
        /// </summary>
        protected string sPrefix;
        protected string Z55CitaEstatus;
        protected string Z60CitaFormaPago;
        private string scmdbuf;
        /// <summary>
        /// First request parameter, decrypted in INITTRN to pick the ajax command;
        /// gxfirstwebparm_bkp keeps the raw value, which a plain page request restores.
        /// </summary>
        protected string gxfirstwebparm;
        protected string gxfirstwebparm_bkp;
        protected string GXKey;
        protected string PreviousTooltip;
        protected string PreviousCaption;
        /// <summary>
        /// Name of the control to focus, sent to the client with AssignAttri and in the
        /// GX_FocusControl hidden field; a failed check points it at the field in error.
        /// </summary>
        protected string GX_FocusControl;
        protected string edtCitaId_Internalname;
        /// <summary>
        /// Transaction mode, one of INS, UPD, DLT or DSP in this code. Levels and key reads change
        /// it for a row or a load and then restore the value saved in sMode2, sMode3 or sMode4,
        /// because standaloneModal and the level code enable fields and buttons by it.
        /// </summary>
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
        /// <summary>
        /// Mode saved by the services level while it switches Gx_mode per row, and restored
        /// afterwards.
        /// </summary>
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
        /// <summary>
        /// Event posted in the _EventName hidden field; Process compares it with ENTER, FIRST,
        /// PREVIOUS, NEXT, LAST, CANCEL, DELETE and LSCR.
        /// </summary>
        protected string sEvt;
        protected string EvtGridId;
        protected string EvtRowId;
        protected string sEvtType;
        /// <summary>
        /// Message of the last save, set by Insert022, Update022 or delete and shown by AfterTrn,
        /// which always clears it.
        /// </summary>
        protected string endTrnMsgTxt;
        protected string endTrnMsgCod;
        /// <summary>
        /// Scratch control name built with the row suffix, used to read hidden fields and to attach
        /// messages to one grid row's field.
        /// </summary>
        protected string GXCCtl;
        protected string A2ServicioNombre;
        protected string Z6PacienteNombre;
        protected string Z4PodologoNombre;
        protected string Z12SucursalNombre;
        /// <summary>
        /// Appointment mode saved across the nested levels, getByPrimaryKey, CONFIRM_020 and
        /// delete.
        /// </summary>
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
        /// <summary>
        /// Name of a photo row's hidden field that holds its stored file, built as the control name
        /// plus _gxBlob.
        /// </summary>
        protected string GXCCtlgxBlob;
        /// <summary>
        /// When nonempty, RenderHtmlOpenForm writes it as the page's BASE href.
        /// </summary>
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
        /// <summary>
        /// Appointment hour; the posted value has its date part reset, so only the time of day is
        /// kept.
        /// </summary>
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
        /// <summary>
        /// Set when a posted value fails its format or range check.
        /// </summary>
        protected bool wbErr;
        protected bool Gx_longc;
        protected bool A56CitaFotosFoto_IsBlob;
        /// <summary>
        /// URI of a photo row's image; SendRow024 shows it when the row has no file, and it
        /// round-trips in the CITAFOTOSFOTO_GXI_ hidden fields.
        /// </summary>
        protected string A40000CitaFotosFoto_GXI;
        protected string Z40000CitaFotosFoto_GXI;
        protected string A56CitaFotosFoto;
        protected string Z56CitaFotosFoto;
        /// <summary>
        /// Grid containers that collect the rows built by SendRow023 and SendRow024 and are written
        /// out by gxdraw_GridContainer.
        /// </summary>
        private GXWebGrid Gridcita_serviciosContainer;
        private GXWebGrid Gridcita_fotosContainer;
        private GXWebRow Gridcita_serviciosRow;
        private GXWebRow Gridcita_fotosRow;
        private GXWebColumn Gridcita_serviciosColumn;
        private GXWebColumn Gridcita_fotosColumn;
        /// <summary>
        /// The Default data store, taken from the context in both constructors.
        /// </summary>
        private IGxDataStore dsDefault;
        private GXCombobox cmbCitaEstatus;
        private GXCombobox cmbCitaFormaPago;
        /// <summary>
        /// Cursor provider for all database access: each query is addressed by number, its results
        /// land in the matching T0002 buffers, and getStatus reports the outcome, where the code
        /// treats 101 as no row and 103 as a locked row.
        /// </summary>
        private IDataStoreProvider pr_default;
        /// <summary>
        /// Result buffers of the cursors. After an execute or readNext the code reads the current
        /// row from index 0 of each array.
        /// </summary>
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
        /// <summary>
        /// Form whose caption, colors, background and meta items are used by INITTRN and
        /// RenderHtmlOpenForm.
        /// </summary>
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
            // Properties are initialized before any request parameter is read, and each GetNextPar
            // call then consumes one parameter, so the event branches call it again to skip the
            // command name.
            initialize_properties( ) ;
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept before decryption because the branch for ordinary
            // page requests restores it; only the command names compared below are read from the
            // decrypted value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The JavaScript output state is captured before it is turned off for a single page
            // application request, so the restore below brings back exactly that state.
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
               // The parameter after the dyncall command is passed on to dyncall.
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
               // gxLoad_7 writes the whole JSON response, so returning here leaves nothing else to
               // render.
               gxLoad_7 ( A5PacienteId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
            {
               // Same parse, echo, validate and call sequence as the patient lookup, for the
               // podiatrist key and gxLoad_8.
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
               // Branch lookup with the same sequence, answered by gxLoad_9.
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
               // Partial ajax events switch to event mode; full ajax events in the next branch
               // skip that call but are validated the same way.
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
               // New row for the photos grid, handled like the services grid branch.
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
               // A description meta item with the page name is added on every full page load.
               Form.Meta.addItem("description", "Cita", 0) ;
            }
            // The redirect target, the return flag and the handled flag start cleared; Process
            // sets wbHandled and, for CANCEL, nUserReturn, and EndLevel022 clears the first two
            // again after an error.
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
            // The theme is set here too, so an instance built with the caller's context, which
            // skips the standalone constructor, also gets it.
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
         // The padded suffix is taken as sent, not rebuilt from the index, so the new row's
         // control names use the client's string.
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
            // The master page is created by name through ClassLoader, given this page as its data
            // area with setDataArea, and then executed.
            MasterPageObj = (GXMasterPage)(ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context}));
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An error-free ajax request gets its response here after the master page has run: the
            // JSON response, or, when a redirect is pending, the HTML headers, the redirect and
            // the queued ajax commands.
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

      /// <summary>
      /// The start of every request. On a post it reads the values that the form sent back (the
      /// saved Z values, the mode, the grids' row counts and the header fields); a first visit
      /// opens the page on a new appointment.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // An empty mode becomes INS, the mode of a new appointment. On a post the Mode hidden
         // field read below replaces this value, so INS from here lasts only for requests that are
         // not posts.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Enabled states of the grid keys are captured before the mode logic of this request
         // changes them.
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z17CitaId = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z17CitaId"), ",", "."), 18, MidpointRounding.ToEven));
            // Dates are read with format 0, the same format DToC uses when SendCloseFormHiddens
            // writes them.
            Z18CitaFecha = context.localUtil.CToD( cgiGet( "Z18CitaFecha"), 0);
            // The hour's Z value is read with CToT format 0 and, unlike the posted hour, keeps any
            // date part it carries.
            Z19CitaHora = context.localUtil.CToT( cgiGet( "Z19CitaHora"), 0);
            Z55CitaEstatus = cgiGet( "Z55CitaEstatus");
            Z60CitaFormaPago = cgiGet( "Z60CitaFormaPago");
            Z177CitaTotal = context.localUtil.CToN( cgiGet( "Z177CitaTotal"), ",", ".");
            Z181ComisionCitas = context.localUtil.CToN( cgiGet( "Z181ComisionCitas"), ",", ".");
            Z5PacienteId = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z5PacienteId"), ",", "."), 18, MidpointRounding.ToEven));
            Z3PodologoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z3PodologoId"), ",", "."), 18, MidpointRounding.ToEven));
            Z11SucursalId = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z11SucursalId"), ",", "."), 18, MidpointRounding.ToEven));
            // IsConfirmed and IsModified come back from the previous response, so Process knows
            // whether this ENTER checks or saves.
            IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
            IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
            // The posted mode replaces the INS default set above.
            Gx_mode = cgiGet( "Mode");
            // Row counts of both grids, written by SendCloseFormHiddens from the number of rows
            // drawn; the row loops read this many rows from the post.
            nRC_GXsfl_103 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."), 18, MidpointRounding.ToEven));
            nRC_GXsfl_116 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_116"), ",", "."), 18, MidpointRounding.ToEven));
            Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtCitaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCitaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CITAID");
               AnyError = 1;
               GX_FocusControl = edtCitaId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A17CitaId = 0;
               AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
            }
            else
            {
               A17CitaId = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCitaId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
            }
            // Each header id below is range-checked the same way, here 0..9999, and becomes 0 with
            // a GXM_badnum message when outside it.
            if ( ( context.localUtil.CToN( cgiGet( edtPacienteId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPacienteId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PACIENTEID");
               AnyError = 1;
               GX_FocusControl = edtPacienteId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A5PacienteId = 0;
               AssignAttri("", false, "A5PacienteId", StringUtil.LTrimStr( (decimal)(A5PacienteId), 4, 0));
            }
            else
            {
               A5PacienteId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtPacienteId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A5PacienteId", StringUtil.LTrimStr( (decimal)(A5PacienteId), 4, 0));
            }
            // The names are taken as posted; the checks read them again from the database, and the
            // insert and update cursors take no name, so a posted name is never saved.
            A6PacienteNombre = cgiGet( edtPacienteNombre_Internalname);
            AssignAttri("", false, "A6PacienteNombre", A6PacienteNombre);
            // VCDate with format 2 returns 0 for text that is not a date; such text gives
            // GXM_faildate and an empty date, DateTime.MinValue, formatted with the 99/99/99
            // picture.
            if ( context.localUtil.VCDate( cgiGet( edtCitaFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cita Fecha"}), 1, "CITAFECHA");
               AnyError = 1;
               GX_FocusControl = edtCitaFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A18CitaFecha = DateTime.MinValue;
               AssignAttri("", false, "A18CitaFecha", context.localUtil.Format(A18CitaFecha, "99/99/99"));
            }
            else
            {
               A18CitaFecha = context.localUtil.CToD( cgiGet( edtCitaFecha_Internalname), 2);
               AssignAttri("", false, "A18CitaFecha", context.localUtil.Format(A18CitaFecha, "99/99/99"));
            }
            // The appointment's hour is a time of day; its date part is left empty.
            if ( context.localUtil.VCDateTime( cgiGet( edtCitaHora_Internalname), 2) == 0 )
            {
               // Text that is not a time gives GXM_badtime on CITAHORA and DateTime.MinValue as
               // the hour.
               GX_msglist.addItem(context.GetMessage( "GXM_badtime", new   object[]  {"Cita Hora"}), 1, "CITAHORA");
               AnyError = 1;
               GX_FocusControl = edtCitaHora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A19CitaHora = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "A19CitaHora", context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               A19CitaHora = DateTimeUtil.ResetDate(context.localUtil.CToT( cgiGet( edtCitaHora_Internalname)));
               AssignAttri("", false, "A19CitaHora", context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "));
            }
            // The combo's name and current value are set from the post before the value is stored,
            // so Draw shows the posted choice; whether it is an allowed code is checked only in
            // CheckExtendedTable022.
            cmbCitaEstatus.Name = cmbCitaEstatus_Internalname;
            cmbCitaEstatus.CurrentValue = cgiGet( cmbCitaEstatus_Internalname);
            A55CitaEstatus = cgiGet( cmbCitaEstatus_Internalname);
            AssignAttri("", false, "A55CitaEstatus", A55CitaEstatus);
            cmbCitaFormaPago.Name = cmbCitaFormaPago_Internalname;
            cmbCitaFormaPago.CurrentValue = cgiGet( cmbCitaFormaPago_Internalname);
            A60CitaFormaPago = cgiGet( cmbCitaFormaPago_Internalname);
            AssignAttri("", false, "A60CitaFormaPago", A60CitaFormaPago);
            if ( ( context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PODOLOGOID");
               AnyError = 1;
               GX_FocusControl = edtPodologoId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A3PodologoId = 0;
               AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
            }
            else
            {
               A3PodologoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtPodologoId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
            }
            A4PodologoNombre = cgiGet( edtPodologoNombre_Internalname);
            AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
            if ( ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SUCURSALID");
               AnyError = 1;
               GX_FocusControl = edtSucursalId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A11SucursalId = 0;
               AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            }
            else
            {
               A11SucursalId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            }
            A12SucursalNombre = cgiGet( edtSucursalNombre_Internalname);
            AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
            // Total and commission must lie in 0..9999999.99; e.g. 10000000.00 is replaced by 0
            // with GXM_badnum.
            if ( ( context.localUtil.CToN( cgiGet( edtCitaTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCitaTotal_Internalname), ",", ".") > 9999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CITATOTAL");
               AnyError = 1;
               GX_FocusControl = edtCitaTotal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A177CitaTotal = 0;
               AssignAttri("", false, "A177CitaTotal", StringUtil.LTrimStr( A177CitaTotal, 10, 2));
            }
            else
            {
               A177CitaTotal = context.localUtil.CToN( cgiGet( edtCitaTotal_Internalname), ",", ".");
               AssignAttri("", false, "A177CitaTotal", StringUtil.LTrimStr( A177CitaTotal, 10, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtComisionCitas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtComisionCitas_Internalname), ",", ".") > 9999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "COMISIONCITAS");
               AnyError = 1;
               GX_FocusControl = edtComisionCitas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A181ComisionCitas = 0;
               AssignAttri("", false, "A181ComisionCitas", StringUtil.LTrimStr( A181ComisionCitas, 10, 2));
            }
            else
            {
               A181ComisionCitas = context.localUtil.CToN( cgiGet( edtComisionCitas_Internalname), ",", ".");
               AssignAttri("", false, "A181ComisionCitas", StringUtil.LTrimStr( A181ComisionCitas, 10, 2));
            }
            // The session key is decrypted from the cookie again once the posted values are read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         // The buttons' state follows the mode on every request, the posted one as well.
         standaloneNotModal( ) ;
         // standaloneModal sets the Delete and Confirm buttons from the mode just read.
         standaloneModal( ) ;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // Runs a whole full-ajax request in one call: setup, reading and processing the post,
         // drawing, and the closing hidden fields, in that order.
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // The post is read before buttons are hidden and events run, so Process sees the posted
         // mode and IsConfirmed.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      /// <summary>
      /// The event of a posted form. The first Confirm checks the appointment and its services and
      /// photos; the next one saves. The arrows move between the stored appointments, Cancel goes
      /// back to the page before, and LSCR loads the appointment of the key typed.
      /// </summary>
      protected void Process( )
      {
         // Events run only for an error-free POST with no redirect pending; any other request only
         // draws the form.
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) )
         {
            // The three event fields are written empty by RenderHtmlOpenForm and filled by the
            // client before it posts; only the event name selects a branch below.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               context.wbHandled = 1;
               // ENTER with IsConfirmed 0 only checks: a first press whose checks pass leaves
               // IsConfirmed at 1 and set_caption asks for confirmation, so the next ENTER reaches
               // btn_enter and saves. nKeyPressed 3 makes the grids redraw from the post.
               if ( IsConfirmed == 0 )
               {
                  CONFIRM_020( ) ;
                  nKeyPressed = 3;
               }
               else
               {
                  btn_enter( ) ;
               }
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
            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               context.wbHandled = 1;
               // Cancel only raises nUserReturn; nothing is saved.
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
               // LSCR runs AfterKeyLoadScreen, the load for the key typed.
               AfterKeyLoadScreen( ) ;
            }
         }
      }

      /// <summary>
      /// The page is opened without a key, so the buttons that move between appointments stay.
      /// Display and delete modes lock the header, and display mode has nothing to confirm.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Display and delete modes disable every header field; only display mode also hides
         // Confirm, so delete mode keeps the button that confirms the delete.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes022( ) ;
         }
      }

      /// <summary>
      /// Once the appointment and its levels are checked (the first Confirm), the page asks for the
      /// second one that saves, or deletes.
      /// </summary>
      protected void set_caption( )
      {
         // The prompt appears only after a check passed with no error in this request; delete mode
         // gets GXM_confdelete and other modes GXM_mustconfirm.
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

      protected void enableDisable( )
      {
      }

      protected void assign_properties_default( )
      {
         defedtCitaFotosId_Enabled = edtCitaFotosId_Enabled;
         defedtServicioId_Enabled = edtServicioId_Enabled;
      }

      /// <summary>
      /// The form: the title and the buttons that move between appointments, the header fields,
      /// the grids of services and photos, and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divTitlecontainer_Internalname, 1, "TableTop");
         GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "Cita", 1, "Title");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divToolbarcell_Internalname, 1, "ToolbarCell");
         // The toolbar buttons carry the event names FIRST, PREVIOUS, NEXT and LAST that Process
         // compares with the posted event.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "FIRST", bttBtn_first_Visible, 1, "BtnFirst");
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "PREVIOUS", bttBtn_previous_Visible, 1, "BtnPrevious");
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "NEXT", bttBtn_next_Visible, 1, "BtnNext");
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "LAST", bttBtn_last_Visible, 1, "BtnLast");
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", "SELECT", bttBtn_select_Visible, 1, "BtnSelect");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divFormcontainer_Internalname, 1, "FormContainer");
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtCitaId_Internalname, "Cita Id", "Label");
         // The key is shown with 7 digits and the ZZZZZZ9 picture, the width of its 0..9999999
         // range; the other ids use 4 digits and ZZZ9.
         GxWebStd.gx_single_line_edit( context, edtCitaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A17CitaId), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A17CitaId), "ZZZZZZ9")), 1, edtCitaId_Enabled, "text", 7);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPacienteId_Internalname, "Paciente Id", "Label");
         GxWebStd.gx_single_line_edit( context, edtPacienteId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A5PacienteId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A5PacienteId), "ZZZ9")), 1, edtPacienteId_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPacienteNombre_Internalname, "Paciente Nombre", "Label");
         GxWebStd.gx_single_line_edit( context, edtPacienteNombre_Internalname, StringUtil.RTrim( A6PacienteNombre), "", 1, edtPacienteNombre_Enabled, "text", 200);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtCitaFecha_Internalname, "Cita Fecha", "Label");
         // The date is shown with the 99/99/99 picture in an 8-character field.
         GxWebStd.gx_single_line_edit( context, edtCitaFecha_Internalname, context.localUtil.Format(A18CitaFecha, "99/99/99"), context.localUtil.Format( A18CitaFecha, "99/99/99"), 1, edtCitaFecha_Enabled, "text", 8);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtCitaHora_Internalname, "Cita Hora", "Label");
         // The hour is written with TToC using no date digits and five time characters, the same
         // length 5 as the field.
         GxWebStd.gx_single_line_edit( context, edtCitaHora_Internalname, context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "), context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "), 1, edtCitaHora_Enabled, "text", 5);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, cmbCitaEstatus_Internalname, "Cita Estatus", "Label");
         // The combos render with the current status and payment values; their Enabled property is
         // what DisableAttributes022 turns off.
         GxWebStd.gx_combobox_ctrl1( context, cmbCitaEstatus, cmbCitaEstatus_Internalname, StringUtil.RTrim( A55CitaEstatus), 1, cmbCitaEstatus.Enabled);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, cmbCitaFormaPago_Internalname, "Cita Forma Pago", "Label");
         GxWebStd.gx_combobox_ctrl1( context, cmbCitaFormaPago, cmbCitaFormaPago_Internalname, StringUtil.RTrim( A60CitaFormaPago), 1, cmbCitaFormaPago.Enabled);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoId_Internalname, "Podologo Id", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A3PodologoId), "ZZZ9")), 1, edtPodologoId_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtPodologoNombre_Internalname, "Podologo Nombre", "Label");
         GxWebStd.gx_single_line_edit( context, edtPodologoNombre_Internalname, StringUtil.RTrim( A4PodologoNombre), "", 1, edtPodologoNombre_Enabled, "text", 200);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtSucursalId_Internalname, "Sucursal Id", "Label");
         GxWebStd.gx_single_line_edit( context, edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")), 1, edtSucursalId_Enabled, "text", 4);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtSucursalNombre_Internalname, "Sucursal Nombre", "Label");
         GxWebStd.gx_single_line_edit( context, edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre), "", 1, edtSucursalNombre_Enabled, "text", 200);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtCitaTotal_Internalname, "Cita Total", "Label");
         // Money fields show the $ZZ,ZZ,ZZ9.99 picture in 13 characters.
         GxWebStd.gx_single_line_edit( context, edtCitaTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A177CitaTotal, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A177CitaTotal, "$ZZ,ZZ,ZZ9.99")), 1, edtCitaTotal_Enabled, "text", 13);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtComisionCitas_Internalname, "Comision Citas", "Label");
         GxWebStd.gx_single_line_edit( context, edtComisionCitas_Internalname, StringUtil.LTrim( StringUtil.NToC( A181ComisionCitas, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A181ComisionCitas, "$ZZ,ZZ,ZZ9.99")), 1, edtComisionCitas_Enabled, "text", 13);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divServiciostable_Internalname, 1, "Table");
         GxWebStd.gx_label_ctrl( context, lblTitleservicios_Internalname, "Servicios", 1, "SubTitle");
         // The titles follow the column order of SendRow023: id, the prompt image with an empty
         // title, cost, name and commission.
         Gridcita_serviciosContainer.SetColumnTitles("Servicio Id", "", "Servicio Costo", "Servicio Nombre", "Comision Del Servicio");
         gxdraw_Gridcita_servicios( ) ;
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divFotostable_Internalname, 1, "Table");
         GxWebStd.gx_label_ctrl( context, lblTitlefotos_Internalname, "Fotos", 1, "SubTitle");
         Gridcita_fotosContainer.SetColumnTitles("Fotos Id", "Foto", "Fecha");
         gxdraw_Gridcita_fotos( ) ;
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         // Confirm and Delete use the enabled states that standaloneModal sets from the mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "ENTER", bttBtn_enter_Visible, bttBtn_enter_Enabled, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "CANCEL", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "DELETE", bttBtn_delete_Visible, bttBtn_delete_Enabled, "BtnDelete");
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// Draws the services grid. Its rows come from the database after a save or a move to
      /// another appointment, from the posted form after a check or a failed save, and blank rows
      /// for new services follow outside display and delete mode.
      /// </summary>
      protected void gxdraw_Gridcita_servicios( )
      {
         /*  Sending data for grid Gridcita_servicios */
         StartGridControl103( ) ;
         // The row index restarts at 0 because ReadRow023 advances it before building each suffix,
         // so the first row is 0001.
         nGXsfl_103_idx = 0;
         // After a successful save the rows are reloaded from the database. AfterTrn has by then
         // switched a committed appointment to INS, so in that case no rows are scanned and only
         // blank rows follow.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five blank rows follow the stored ones on this path.
            nBlankRcdCount3 = 5;
            if ( ! IsIns( ) )
            {
               // Rows drawn from the database are marked as existing, so the next post updates or
               // deletes them instead of inserting them.
               nRcdExists_3 = 1;
               ScanStart023( ) ;
               while ( RcdFound3 != 0 )
               {
                  init_level_properties3( ) ;
                  getByPrimaryKey023( ) ;
                  AddRow023( ) ;
                  ScanNext023( ) ;
               }
               ScanEnd023( ) ;
               nBlankRcdCount3 = 5;
            }
         }
         else
         {
            // After a check, a failed save or nKeyPressed 4, the rows are rebuilt from the post so
            // the user's entries and messages stay on screen.
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               standaloneNotModal023( ) ;
               standaloneModal023( ) ;
               sMode3 = Gx_mode ;
               // One pass per posted row: e.g. nRC_GXsfl_103 of 7 reads rows 0001 to 0007, and
               // each is re-sent with the values ReadRow023 parsed.
               while ( nGXsfl_103_idx < nRC_GXsfl_103 )
               {
                  bGXsfl_103_Refreshing = true;
                  ReadRow023( ) ;
                  // A posted row with no stored record is sent in insert mode, even when the
                  // appointment is being updated.
                  if ( ( nRcdExists_3 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal023( ) ;
                  }
                  SendRow023( ) ;
                  bGXsfl_103_Refreshing = false;
               }
               // The mode saved before the loop is put back after rows forced to INS.
               Gx_mode = sMode3 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
               /* Get or get-alike for non selected rows */
               nBlankRcdCount3 = 5;
               // On a first load or after an arrow, the stored services of the appointment are
               // scanned and each is drawn as an existing row; a new appointment has none to scan.
               nRcdExists_3 = 1;
               if ( ! IsIns( ) )
               {
                  ScanStart023( ) ;
                  while ( RcdFound3 != 0 )
                  {
                     // The suffix of the row about to be added is built from the index plus one,
                     // so the key read and mode settings that follow address that row's controls.
                     sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx+1), 4, 0), 4, "0");
                     SubsflControlProps_1033( ) ;
                     init_level_properties3( ) ;
                     standaloneNotModal023( ) ;
                     getByPrimaryKey023( ) ;
                     standaloneModal023( ) ;
                     AddRow023( ) ;
                     ScanNext023( ) ;
                  }
                  ScanEnd023( ) ;
               }
            }
         }
         // Blank rows for new services are added in every mode but display and delete, drawn in
         // INS so that standaloneModal023 enables the service id.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode3 = Gx_mode ;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx+1), 4, 0), 4, "0");
            SubsflControlProps_1033( ) ;
            InitAll023( ) ;
            init_level_properties3( ) ;
            // A blank row starts with all three flags at 0, so a post skips it unless the client
            // marks it modified.
            nRcdExists_3 = 0;
            nIsMod_3 = 0;
            nRcdDeleted_3 = 0;
            // The blank count adds the user's extra rows to the base: with nBlankRcdUsr3 at 0 and
            // the count at 5, five rows are added.
            nBlankRcdCount3 = (short)(nBlankRcdUsr3+nBlankRcdCount3);
            fRowAdded = 0;
            while ( nBlankRcdCount3 > 0 )
            {
               standaloneNotModal023( ) ;
               standaloneModal023( ) ;
               AddRow023( ) ;
               // With nKeyPressed 4 the focus moves to the service id of the first blank row only.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtServicioId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount3 = (short)(nBlankRcdCount3-1);
            }
            Gx_mode = sMode3 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The filled container is written out with its hidden data.
         gxdraw_GridContainer( "Gridcita_servicios", Gridcita_serviciosContainer, subGridcita_servicios_Internalname) ;
      }

      /// <summary>
      /// Same flow as the services grid, for the photos.
      /// </summary>
      protected void gxdraw_Gridcita_fotos( )
      {
         /*  Sending data for grid Gridcita_fotos */
         StartGridControl116( ) ;
         // Same steps as the services grid, with the photos level methods, cursors and row index.
         nGXsfl_116_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            nBlankRcdCount4 = 5;
            if ( ! IsIns( ) )
            {
               nRcdExists_4 = 1;
               ScanStart024( ) ;
               while ( RcdFound4 != 0 )
               {
                  init_level_properties4( ) ;
                  getByPrimaryKey024( ) ;
                  AddRow024( ) ;
                  ScanNext024( ) ;
               }
               ScanEnd024( ) ;
               nBlankRcdCount4 = 5;
            }
         }
         else
         {
            if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               standaloneNotModal024( ) ;
               standaloneModal024( ) ;
               sMode4 = Gx_mode ;
               // Posted photo rows are read and re-sent one by one, a row with no stored record
               // being forced to INS as for services.
               while ( nGXsfl_116_idx < nRC_GXsfl_116 )
               {
                  bGXsfl_116_Refreshing = true;
                  ReadRow024( ) ;
                  if ( ( nRcdExists_4 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal024( ) ;
                  }
                  SendRow024( ) ;
                  bGXsfl_116_Refreshing = false;
               }
               Gx_mode = sMode4 ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
               /* Get or get-alike for non selected rows */
               nBlankRcdCount4 = 5;
               nRcdExists_4 = 1;
               if ( ! IsIns( ) )
               {
                  ScanStart024( ) ;
                  while ( RcdFound4 != 0 )
                  {
                     sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx+1), 4, 0), 4, "0");
                     SubsflControlProps_1164( ) ;
                     init_level_properties4( ) ;
                     standaloneNotModal024( ) ;
                     getByPrimaryKey024( ) ;
                     standaloneModal024( ) ;
                     AddRow024( ) ;
                     ScanNext024( ) ;
                  }
                  ScanEnd024( ) ;
               }
            }
         }
         // Blank photo rows follow outside display and delete, with focus on the first photo id
         // when nKeyPressed is 4.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode4 = Gx_mode ;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx+1), 4, 0), 4, "0");
            SubsflControlProps_1164( ) ;
            InitAll024( ) ;
            init_level_properties4( ) ;
            nRcdExists_4 = 0;
            nIsMod_4 = 0;
            nRcdDeleted_4 = 0;
            nBlankRcdCount4 = (short)(nBlankRcdUsr4+nBlankRcdCount4);
            fRowAdded = 0;
            while ( nBlankRcdCount4 > 0 )
            {
               standaloneNotModal024( ) ;
               standaloneModal024( ) ;
               AddRow024( ) ;
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtCitaFotosId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount4 = (short)(nBlankRcdCount4-1);
            }
            Gx_mode = sMode4 ;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         gxdraw_GridContainer( "Gridcita_fotos", Gridcita_fotosContainer, subGridcita_fotos_Internalname) ;
      }

      /// <summary>
      /// Writes, after a grid's rows, what the client keeps of the grid: its columns, and the
      /// values that its rows showed, by which the next post tells the rows that were changed.
      /// </summary>
      protected void gxdraw_GridContainer( string sGridName ,
                                           GXWebGrid oContainer ,
                                           string sInternalName )
      {
         sStyleString = "";
         // An empty div with the grid name plus ContainerDiv as its id is written for the grid.
         context.WriteHtmlText( "<div id=\""+sGridName+"ContainerDiv"+"\" "+sStyleString+"></div>") ;
         // The container is registered with the ajax response under the grid name prefixed by an
         // underscore.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+sGridName, (Object)(oContainer), sInternalName);
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            // Full page loads carry the grid's JavaScript source in a hidden field named after the
            // grid plus ContainerData; ajax and single page requests do not.
            GxWebStd.gx_hidden_field( context, sGridName+"ContainerData", oContainer.ToJavascriptSource());
         }
         // The row values go in the ContainerDataV field: a hidden field for ajax and single page
         // requests, a raw input with a single-quoted value otherwise.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, sGridName+"ContainerDataV", oContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sGridName+"ContainerDataV"+"\" value='"+oContainer.GridValuesHidden()+"'/>") ;
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         // In a single page request output is enabled only around the title, so the title is sent
         // while the surrounding head tags are not.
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
         // A BASE tag is written only when sDynURL is set.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         // json2.js is added only for browser types 1 and 5 that report version 7.0.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 1444420), false, true);
         }
         // Script URLs carry the build number as a query string; gxcfg.js carries the cache
         // invalidation token instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 1444420), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 1444420), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         // From here output is on for single page requests too, so the calendar scripts and raw
         // header HTML are sent in every case before the header is closed.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 1444420), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 1444420), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 1444420), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // data-HasEnter is true, as HasEnterEvent also reports.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body takes the form's colors and starts with opacity 0; a background image is added
         // only when Form.Background is set.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to cita.aspx, where standaloneStartupServer reads its fields.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("cita.aspx") +"\">") ;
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

      /// <summary>
      /// The form holds no value that the page signs, so only the key of the session is taken
      /// again.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// The appointment as it was read (the Z values), the state of the confirmation, the mode
      /// and the number of rows of each grid, which the next post reads back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // These formats must match the reads in standaloneStartupServer: 7 digits for the key, 10
         // with 2 decimals for money, DToC format 0 for the date and a full TToC for the hour.
         GxWebStd.gx_hidden_field( context, "Z17CitaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17CitaId), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z18CitaFecha", context.localUtil.DToC( Z18CitaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z19CitaHora", context.localUtil.TToC( Z19CitaHora, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z55CitaEstatus", StringUtil.RTrim( Z55CitaEstatus));
         GxWebStd.gx_hidden_field( context, "Z60CitaFormaPago", StringUtil.RTrim( Z60CitaFormaPago));
         GxWebStd.gx_hidden_field( context, "Z177CitaTotal", StringUtil.LTrim( StringUtil.NToC( Z177CitaTotal, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z181ComisionCitas", StringUtil.LTrim( StringUtil.NToC( Z181ComisionCitas, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z5PacienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5PacienteId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row counts are written from the indexes left by drawing: e.g. 2 stored services
         // plus 5 blank rows leave nGXsfl_103_idx at 7, so the next post reads 7 rows.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_103", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_103_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_116", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_116_idx), 8, 0, ",", "")));
         // Gx_BScreen is written with one digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The state hidden fields and the focus go in before the encryption key, security token
         // and state, all inside the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // In a single page request the closing form tag is suppressed, and output is turned back
         // on for the scripts.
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

      public override short ExecuteStartEvent( )
      {
         // Runs the startup and event processing, then reports 1 in ajax call mode and 0
         // otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The body class joins gx-ct-body with the form class plus -fx; an empty Form.Class gives
         // gx-ct-body form-horizontal Form-fx.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page always reports an ENTER event, which Process handles.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("cita.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "Cita" ;
      }

      public override string GetPgmdesc( )
      {
         return "Cita" ;
      }

      /// <summary>
      /// Confirm's second press. A new appointment is inserted (the database gives its id); one
      /// that was read is updated, or deleted in delete mode, as long as its key is the one read.
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed 1 tells the grid drawers a save was attempted: they reload from the
         // database after success and redraw from the post after an error.
         nKeyPressed = 1;
         // GetKey022 sets RcdFound2 from whether the key on screen is stored.
         GetKey022( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCitaId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            // Insert022 checks, inserts the header, saves both levels and ends the transaction; on
            // error the focus is cleared.
            Insert022( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound2 == 1 )
            {
               // A stored key that differs from the one read means another key was typed without
               // loading it: the read key is put back and the save refused.
               if ( A17CitaId != Z17CitaId )
               {
                  A17CitaId = Z17CitaId;
                  AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CITAID");
                  AnyError = 1;
                  GX_FocusControl = edtCitaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCitaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update022( ) ;
                  GX_FocusControl = edtCitaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // With no stored row the appointment is inserted, unless it was read for update
               // under this same key, which means it is gone: e.g. UPD with key 15 read and typed,
               // and 15 no longer stored, gives GXM_recdeleted.
               if ( ( A17CitaId != Z17CitaId ) || ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtCitaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert022( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The appointment read for update is no longer there.
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CITAID");
                  AnyError = 1;
                  GX_FocusControl = edtCitaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         // On the delete path AfterTrn has already run and cleared trnEnded, so there this call
         // only clears endTrnMsgTxt.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Delete uses the key that was read; a different typed key is replaced by it and refused
         // with GXM_getbeforedlt.
         if ( A17CitaId != Z17CitaId )
         {
            A17CitaId = Z17CitaId;
            AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CITAID");
            AnyError = 1;
            GX_FocusControl = edtCitaId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCitaId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// The arrows read another stored appointment, in order of its id, for update; where there
      /// is none in that direction the appointment shown is read again.
      /// </summary>
      protected void btn_first( )
      {
         // ScanStart022 loads the first id of cursor 26 into A17CitaId, or leaves it unchanged
         // when there is none; the scan is then closed at once.
         ScanStart022( ) ;
         ScanEnd022( ) ;
         AfterMove( ) ;
      }

      protected void btn_previous( )
      {
         // move_previous changes A17CitaId only when it finds a smaller id, so AfterMove otherwise
         // reloads the same appointment.
         move_previous( ) ;
         AfterMove( ) ;
      }

      protected void btn_next( )
      {
         move_next( ) ;
         AfterMove( ) ;
      }

      protected void btn_last( )
      {
         ScanStart022( ) ;
         // ScanNext022 assigns A17CitaId only on a found row, so the loop ends holding the last
         // id; e.g. ids 3, 8 and 12 leave 12.
         while ( RcdFound2 != 0 )
         {
            ScanNext022( ) ;
         }
         ScanEnd022( ) ;
         AfterMove( ) ;
      }

      /// <summary>
      /// Reads the appointment that an arrow moved to, with its rows from the database, and
      /// starts its confirmation anew.
      /// </summary>
      protected void AfterMove( )
      {
         // nKeyPressed 2 makes the grids load the new appointment's rows from the database.
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // getEqualNoModal picks UPD or INS from whether the key is stored and loads the
         // appointment.
         getEqualNoModal( ) ;
         GX_FocusControl = edtPacienteId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// After an appointment is saved or deleted: its message, and the form starts a new
      /// appointment.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
            }
            // trnEnded is cleared first, so a second AfterTrn in the same request does not reset
            // the form again.
            trnEnded = 0;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            /* Clear variables for new insertion. */
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The form is reset for a new appointment: cleared fields and insert defaults in INS
            // mode, then the button states.
            InitAll022( ) ;
            StandaloneModalInsert( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Checks the appointment and then each level in turn (services, photos), without saving;
      /// each level changes the mode row by row, so the appointment's mode is put back after.
      /// </summary>
      protected void CONFIRM_020( )
      {
         // Delete mode only re-reads the referenced names; other modes run the full header checks
         // and close their cursors.
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls022( ) ;
            }
            else
            {
               CheckExtendedTable022( ) ;
               CloseExtendedTableCursors022( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The mode is saved because CONFIRM_023 and CONFIRM_024 set it per row; once the
            // header checks pass it is restored after the levels whether or not they pass, and
            // IsConfirmed is set to 1 here only when both pass.
            sMode2 = Gx_mode;
            CONFIRM_023( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_024( ) ;
               if ( AnyError == 0 )
               {
                  Gx_mode = sMode2;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  IsConfirmed = 1;
                  AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
               }
            }
            Gx_mode = sMode2;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      protected void ResetCaption020( )
      {
      }

      /// <summary>
      /// After a save, the rows' values as read (kept under ZT_ by the levels) become their Z
      /// values for the rest of the request.
      /// </summary>
      protected void ConfirmValues020( )
      {
         // Runs after a commit: for each posted row, numbered 0001 up to the row count, the ZT_
         // values that PostRow wrote are moved into the row's Z post values and the ZT_ entries
         // removed, so the redrawn rows carry the saved values as their Z values.
         nGXsfl_103_idx = 0;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1033( ) ;
         while ( nGXsfl_103_idx < nRC_GXsfl_103 )
         {
            nGXsfl_103_idx = (int)(nGXsfl_103_idx+1);
            sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
            SubsflControlProps_1033( ) ;
            ChangePostValue( "Z1ServicioId_"+sGXsfl_103_idx, cgiGet( "ZT_Z1ServicioId_"+sGXsfl_103_idx)) ;
            DeletePostValue( "ZT_Z1ServicioId_"+sGXsfl_103_idx) ;
            ChangePostValue( "Z195ComisionDelServicio_"+sGXsfl_103_idx, cgiGet( "ZT_Z195ComisionDelServicio_"+sGXsfl_103_idx)) ;
            DeletePostValue( "ZT_Z195ComisionDelServicio_"+sGXsfl_103_idx) ;
         }
         // The same move for the photo rows.
         nGXsfl_116_idx = 0;
         sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
         SubsflControlProps_1164( ) ;
         while ( nGXsfl_116_idx < nRC_GXsfl_116 )
         {
            nGXsfl_116_idx = (int)(nGXsfl_116_idx+1);
            sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
            SubsflControlProps_1164( ) ;
            ChangePostValue( "Z20CitaFotosId_"+sGXsfl_116_idx, cgiGet( "ZT_Z20CitaFotosId_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z20CitaFotosId_"+sGXsfl_116_idx) ;
            ChangePostValue( "Z57CitaFotosFecha_"+sGXsfl_116_idx, cgiGet( "ZT_Z57CitaFotosFecha_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z57CitaFotosFecha_"+sGXsfl_116_idx) ;
         }
      }

      /// <summary>
      /// The Z values: code 6 (or 0) takes them from the stored appointment when it is not being
      /// inserted, from the screen when it is; code -6 copies every value right after a load.
      /// </summary>
      protected void ZM022( short GX_JID )
      {
         // getByPrimaryKey calls this with 6 before overwriting the A values, so outside INS the Z
         // values come from the T00029 buffer; Insert022 calls it with 0, which in INS copies the
         // screen values.
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z18CitaFecha = T00029_A18CitaFecha[0];
               Z19CitaHora = T00029_A19CitaHora[0];
               Z55CitaEstatus = T00029_A55CitaEstatus[0];
               Z60CitaFormaPago = T00029_A60CitaFormaPago[0];
               Z177CitaTotal = T00029_A177CitaTotal[0];
               Z181ComisionCitas = T00029_A181ComisionCitas[0];
               Z5PacienteId = T00029_A5PacienteId[0];
               Z3PodologoId = T00029_A3PodologoId[0];
               Z11SucursalId = T00029_A11SucursalId[0];
            }
            else
            {
               Z18CitaFecha = A18CitaFecha;
               Z19CitaHora = A19CitaHora;
               Z55CitaEstatus = A55CitaEstatus;
               Z60CitaFormaPago = A60CitaFormaPago;
               Z177CitaTotal = A177CitaTotal;
               Z181ComisionCitas = A181ComisionCitas;
               Z5PacienteId = A5PacienteId;
               Z3PodologoId = A3PodologoId;
               Z11SucursalId = A11SucursalId;
            }
         }
         // Load022 calls this with -6 after loading, so every Z value, names included, equals what
         // was loaded.
         if ( GX_JID == -6 )
         {
            Z17CitaId = A17CitaId;
            Z18CitaFecha = A18CitaFecha;
            Z19CitaHora = A19CitaHora;
            Z55CitaEstatus = A55CitaEstatus;
            Z60CitaFormaPago = A60CitaFormaPago;
            Z177CitaTotal = A177CitaTotal;
            Z181ComisionCitas = A181ComisionCitas;
            Z5PacienteId = A5PacienteId;
            Z3PodologoId = A3PodologoId;
            Z11SucursalId = A11SucursalId;
            Z6PacienteNombre = A6PacienteNombre;
            Z4PodologoNombre = A4PodologoNombre;
            Z12SucursalNombre = A12SucursalNombre;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
         // Delete is disabled while inserting, as there is no stored appointment yet; Confirm is
         // disabled only in display mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_delete_Enabled = 1;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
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
      }

      protected void Load022( )
      {
         /* Using cursor T000214 */
         pr_default.execute(12, new Object[] {A17CitaId});
         // Cursor 12 reads the appointment with the patient, podiatrist and branch names; status
         // 101 leaves RcdFound2 and the fields unchanged.
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound2 = 1;
            A6PacienteNombre = T000214_A6PacienteNombre[0];
            AssignAttri("", false, "A6PacienteNombre", A6PacienteNombre);
            A18CitaFecha = T000214_A18CitaFecha[0];
            AssignAttri("", false, "A18CitaFecha", context.localUtil.Format(A18CitaFecha, "99/99/99"));
            A19CitaHora = T000214_A19CitaHora[0];
            AssignAttri("", false, "A19CitaHora", context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "));
            A55CitaEstatus = T000214_A55CitaEstatus[0];
            AssignAttri("", false, "A55CitaEstatus", A55CitaEstatus);
            A60CitaFormaPago = T000214_A60CitaFormaPago[0];
            AssignAttri("", false, "A60CitaFormaPago", A60CitaFormaPago);
            A4PodologoNombre = T000214_A4PodologoNombre[0];
            AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
            A12SucursalNombre = T000214_A12SucursalNombre[0];
            AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
            A177CitaTotal = T000214_A177CitaTotal[0];
            AssignAttri("", false, "A177CitaTotal", StringUtil.LTrimStr( A177CitaTotal, 10, 2));
            A181ComisionCitas = T000214_A181ComisionCitas[0];
            AssignAttri("", false, "A181ComisionCitas", StringUtil.LTrimStr( A181ComisionCitas, 10, 2));
            A5PacienteId = T000214_A5PacienteId[0];
            AssignAttri("", false, "A5PacienteId", StringUtil.LTrimStr( (decimal)(A5PacienteId), 4, 0));
            A3PodologoId = T000214_A3PodologoId[0];
            AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
            A11SucursalId = T000214_A11SucursalId[0];
            AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            ZM022( -6) ;
         }
         pr_default.close(12);
         OnLoadActions022( ) ;
      }

      protected void OnLoadActions022( )
      {
      }

      /// <summary>
      /// Checks the patient, the date, the status and the form of payment, the podiatrist, that
      /// the podiatrist attends at the branch, and the branch. Each failure adds its message and
      /// the checks go on.
      /// </summary>
      protected void CheckExtendedTable022( )
      {
         // Every check below runs even after an earlier one failed, and each failure points the
         // focus at its own field, so the last failure wins the focus.
         nIsDirty_2 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000210 */
         pr_default.execute(8, new Object[] {A5PacienteId});
         // Cursor 8 looks up the patient; after the check the name is taken from its buffer and
         // the cursor is closed.
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("No existe 'Paciente'.", "ForeignKeyNotFound", 1, "PACIENTEID");
            AnyError = 1;
            GX_FocusControl = edtPacienteId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A6PacienteNombre = T000210_A6PacienteNombre[0];
         AssignAttri("", false, "A6PacienteNombre", A6PacienteNombre);
         pr_default.close(8);
         // An empty date passes; any other must not be earlier than the YMDToD(1753, 1, 1) bound,
         // so a year before 1753 is out of range.
         if ( ! ( (DateTime.MinValue==A18CitaFecha) || ( A18CitaFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Cita Fecha fuera de rango", "OutOfRange", 1, "CITAFECHA");
            AnyError = 1;
            GX_FocusControl = edtCitaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The status must be one of the codes A, C, S, T or R and the payment method one of E, T
         // or A, each compared as an exact string.
         if ( ! ( ( StringUtil.StrCmp(A55CitaEstatus, "A") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "S") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "R") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Cita Estatus fuera de rango", "OutOfRange", 1, "CITAESTATUS");
            AnyError = 1;
            GX_FocusControl = cmbCitaEstatus_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A60CitaFormaPago, "E") == 0 ) || ( StringUtil.StrCmp(A60CitaFormaPago, "T") == 0 ) || ( StringUtil.StrCmp(A60CitaFormaPago, "A") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Cita Forma Pago fuera de rango", "OutOfRange", 1, "CITAFORMAPAGO");
            AnyError = 1;
            GX_FocusControl = cmbCitaFormaPago_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T000211 */
         pr_default.execute(9, new Object[] {A3PodologoId});
         // Cursor 9 checks the podiatrist and fills its name.
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, "PODOLOGOID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A4PodologoNombre = T000211_A4PodologoNombre[0];
         AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
         pr_default.close(9);
         /* Using cursor T000213 */
         pr_default.execute(11, new Object[] {A3PodologoId, A11SucursalId});
         // Cursor 11 checks the podiatrist and branch pair; its message names SUCURSALID while the
         // focus goes to the podiatrist field.
         if ( (pr_default.getStatus(11) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(11);
         /* Using cursor T000212 */
         pr_default.execute(10, new Object[] {A11SucursalId});
         // Cursor 10 checks the branch on its own and fills its name.
         if ( (pr_default.getStatus(10) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtSucursalId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A12SucursalNombre = T000212_A12SucursalNombre[0];
         AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
         pr_default.close(10);
      }

      protected void CloseExtendedTableCursors022( )
      {
         // Closes the four lookup cursors of CheckExtendedTable022; Insert022, Update022 and
         // CONFIRM_020 call it after the checks.
         pr_default.close(8);
         pr_default.close(9);
         pr_default.close(11);
         pr_default.close(10);
      }

      /// <summary>
      /// The gxLoad methods answer the client's lookups with a JSON array of the values read,
      /// followed by 101 when no row was found.
      /// </summary>
      protected void gxLoad_7( short A5PacienteId )
      {
         /* Using cursor T000215 */
         pr_default.execute(13, new Object[] {A5PacienteId});
         // Cursor 13 reads the patient's name; gxLoad_response then reads the same cursor's status
         // to add 101.
         if ( (pr_default.getStatus(13) == 101) )
         {
            GX_msglist.addItem("No existe 'Paciente'.", "ForeignKeyNotFound", 1, "PACIENTEID");
            AnyError = 1;
            GX_FocusControl = edtPacienteId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A6PacienteNombre = T000215_A6PacienteNombre[0];
         AssignAttri("", false, "A6PacienteNombre", A6PacienteNombre);
         gxLoad_response( 13, "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A6PacienteNombre))+"\"") ;
      }

      protected void gxLoad_8( short A3PodologoId )
      {
         /* Using cursor T000216 */
         pr_default.execute(14, new Object[] {A3PodologoId});
         // Cursor 14 reads the podiatrist's name for the lookup answer.
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, "PODOLOGOID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A4PodologoNombre = T000216_A4PodologoNombre[0];
         AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
         gxLoad_response( 14, "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A4PodologoNombre))+"\"") ;
      }

      /// <summary>
      /// Checks only that the podiatrist attends at the branch, so the array of values is empty.
      /// </summary>
      protected void gxLoad_10( short A3PodologoId ,
                                short A11SucursalId )
      {
         /* Using cursor T000217 */
         pr_default.execute(15, new Object[] {A3PodologoId, A11SucursalId});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         gxLoad_response( 15, "") ;
      }

      protected void gxLoad_9( short A11SucursalId )
      {
         /* Using cursor T000218 */
         pr_default.execute(16, new Object[] {A11SucursalId});
         // Cursor 16 reads the branch name for the lookup answer.
         if ( (pr_default.getStatus(16) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtSucursalId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A12SucursalNombre = T000218_A12SucursalNombre[0];
         AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
         gxLoad_response( 16, "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12SucursalNombre))+"\"") ;
      }

      /// <summary>
      /// The answer to a client's lookup: the values read, as a JSON array, followed by 101 when
      /// the cursor found no row, as in [["Ana"],101].
      /// </summary>
      protected void gxLoad_response( int nCursor ,
                                      string sValues )
      {
         // Headers are set and the array is written by hand: e.g. gxLoad_10, whose values are
         // empty, answers [[]] when found and [[],101] when not. The cursor is closed only after
         // its status is read.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( sValues) ;
         AddString( "]") ;
         if ( (pr_default.getStatus(nCursor) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(nCursor);
      }

      protected void GetKey022( )
      {
         /* Using cursor T000219 */
         pr_default.execute(17, new Object[] {A17CitaId});
         // Cursor 17 only tests whether the key exists; no field is loaded.
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound2 = 1;
         }
         else
         {
            RcdFound2 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Reads the appointment of the key, in display mode so that the form shows it as stored;
      /// the caller's mode is put back after. A key that is not there clears the other fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00029 */
         pr_default.execute(7, new Object[] {A17CitaId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // ZM022(6) runs first, while the A fields still hold the previous values and the
            // T00029 buffer holds the stored row.
            ZM022( 6) ;
            RcdFound2 = 1;
            A17CitaId = T00029_A17CitaId[0];
            AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
            A18CitaFecha = T00029_A18CitaFecha[0];
            AssignAttri("", false, "A18CitaFecha", context.localUtil.Format(A18CitaFecha, "99/99/99"));
            A19CitaHora = T00029_A19CitaHora[0];
            AssignAttri("", false, "A19CitaHora", context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "));
            A55CitaEstatus = T00029_A55CitaEstatus[0];
            AssignAttri("", false, "A55CitaEstatus", A55CitaEstatus);
            A60CitaFormaPago = T00029_A60CitaFormaPago[0];
            AssignAttri("", false, "A60CitaFormaPago", A60CitaFormaPago);
            A177CitaTotal = T00029_A177CitaTotal[0];
            AssignAttri("", false, "A177CitaTotal", StringUtil.LTrimStr( A177CitaTotal, 10, 2));
            A181ComisionCitas = T00029_A181ComisionCitas[0];
            AssignAttri("", false, "A181ComisionCitas", StringUtil.LTrimStr( A181ComisionCitas, 10, 2));
            A5PacienteId = T00029_A5PacienteId[0];
            AssignAttri("", false, "A5PacienteId", StringUtil.LTrimStr( (decimal)(A5PacienteId), 4, 0));
            A3PodologoId = T00029_A3PodologoId[0];
            AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
            A11SucursalId = T00029_A11SucursalId[0];
            AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            Z17CitaId = A17CitaId;
            sMode2 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load022( ) ;
            // If loading raised an error the record counts as not found and the non-key fields are
            // cleared.
            if ( AnyError == 1 )
            {
               RcdFound2 = 0;
               InitializeNonKey022( ) ;
            }
            Gx_mode = sMode2;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound2 = 0;
            InitializeNonKey022( ) ;
            sMode2 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // With no row, standaloneModal runs in DSP mode, leaving Confirm disabled and Delete
            // enabled until a later call sets them again.
            standaloneModal( ) ;
            Gx_mode = sMode2;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// The page has no mode of its own: a key that is stored is read for update, any other is
      /// a new appointment.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey022( ) ;
         if ( RcdFound2 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound2 = 0;
         /* Using cursor T000220 */
         pr_default.execute(18, new Object[] {A17CitaId});
         // Cursor 18 is opened with the current id. Rows with a smaller id are skipped and the
         // next row is taken only when its id is strictly greater: e.g. current 8 and a row 12 set
         // A17CitaId to 12; if none is greater the id stays 8 and RcdFound2 stays 0.
         if ( (pr_default.getStatus(18) != 101) )
         {
            while ( (pr_default.getStatus(18) != 101) && ( ( T000220_A17CitaId[0] < A17CitaId ) ) )
            {
               pr_default.readNext(18);
            }
            if ( (pr_default.getStatus(18) != 101) && ( ( T000220_A17CitaId[0] > A17CitaId ) ) )
            {
               A17CitaId = T000220_A17CitaId[0];
               AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
               RcdFound2 = 1;
            }
         }
         pr_default.close(18);
      }

      protected void move_previous( )
      {
         RcdFound2 = 0;
         /* Using cursor T000221 */
         pr_default.execute(19, new Object[] {A17CitaId});
         // Mirror of move_next with cursor 19: larger ids are skipped and a strictly smaller one
         // is taken, e.g. from 12 to 8.
         if ( (pr_default.getStatus(19) != 101) )
         {
            while ( (pr_default.getStatus(19) != 101) && ( ( T000221_A17CitaId[0] > A17CitaId ) ) )
            {
               pr_default.readNext(19);
            }
            if ( (pr_default.getStatus(19) != 101) && ( ( T000221_A17CitaId[0] < A17CitaId ) ) )
            {
               A17CitaId = T000221_A17CitaId[0];
               AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
               RcdFound2 = 1;
            }
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Before an update or a delete, the stored appointment is compared with the one read: a
      /// lock, a missing row or any change stops the save.
      /// </summary>
      protected void CheckOptimisticConcurrency022( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00028 */
            pr_default.execute(6, new Object[] {A17CitaId});
            // Cursor 6 reads the stored row; status 103 gives GXM_lock and stops the check at
            // once.
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Cita"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // A missing row fails; dates are compared with their time reset, and every other
            // field, the hour included, must equal its Z value exactly, so a total stored as
            // 100.00 against a Z of 100.50 fails.
            if ( (pr_default.getStatus(6) == 101) || ( DateTimeUtil.ResetTime ( Z18CitaFecha ) != DateTimeUtil.ResetTime ( T00028_A18CitaFecha[0] ) ) || ( Z19CitaHora != T00028_A19CitaHora[0] ) || ( StringUtil.StrCmp(Z55CitaEstatus, T00028_A55CitaEstatus[0]) != 0 ) || ( StringUtil.StrCmp(Z60CitaFormaPago, T00028_A60CitaFormaPago[0]) != 0 ) || ( Z177CitaTotal != T00028_A177CitaTotal[0] ) || ( Z181ComisionCitas != T00028_A181ComisionCitas[0] ) || ( Z5PacienteId != T00028_A5PacienteId[0] ) || ( Z3PodologoId != T00028_A3PodologoId[0] ) || ( Z11SucursalId != T00028_A11SucursalId[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Cita"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      protected void Insert022( )
      {
         // The order is: checks, Z values from the screen, concurrency (skipped in INS), the
         // hooks, then the insert.
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable022( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM022( 0) ;
            CheckOptimisticConcurrency022( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm022( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert022( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000222 */
                     pr_default.execute(20, new Object[] {A18CitaFecha, A19CitaHora, A55CitaEstatus, A60CitaFormaPago, A177CitaTotal, A181ComisionCitas, A5PacienteId, A3PodologoId, A11SucursalId});
                     // The database gives the new appointment its id, which its services and
                     // photos are saved under.
                     A17CitaId = T000222_A17CitaId[0];
                     AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
                     pr_default.close(20);
                     // The smart cache is told the Cita table changed.
                     pr_default.SmartCacheProvider.SetUpdated("Cita");
                     if ( AnyError == 0 )
                     {
                        // The levels are saved only once the new id is known, so their rows carry
                        // it.
                        ProcessLevel022( ) ;
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption020( ) ;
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
               // When the concurrency check fails the stored row is loaded again onto the screen.
               Load022( ) ;
            }
            // EndLevel022 commits or rolls back whatever was written.
            EndLevel022( ) ;
         }
         CloseExtendedTableCursors022( ) ;
      }

      protected void Update022( )
      {
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable022( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency022( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm022( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate022( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000223 */
                     pr_default.execute(21, new Object[] {A18CitaFecha, A19CitaHora, A55CitaEstatus, A60CitaFormaPago, A177CitaTotal, A181ComisionCitas, A5PacienteId, A3PodologoId, A11SucursalId, A17CitaId});
                     // Cursor 21 has updated every non-key field of the appointment by its key.
                     pr_default.close(21);
                     pr_default.SmartCacheProvider.SetUpdated("Cita");
                     // Status 103 after the update is reported as a lock.
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Cita"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate022( ) ;
                     if ( AnyError == 0 )
                     {
                        // The levels are saved only when the header update raised no error.
                        ProcessLevel022( ) ;
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption020( ) ;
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
            EndLevel022( ) ;
         }
         CloseExtendedTableCursors022( ) ;
      }

      protected void DeferredUpdate022( )
      {
      }

      /// <summary>
      /// Deletes the appointment's photos and services, then the appointment. EndLevel022 runs in
      /// delete mode, and the caller's mode is put back after.
      /// </summary>
      protected void delete( )
      {
         // The delete checks concurrency first, then re-reads the names and deletes each stored
         // photo, then each stored service, then the header with cursor 22.
         BeforeValidate022( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency022( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls022( ) ;
            AfterConfirm022( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete022( ) ;
               if ( AnyError == 0 )
               {
                  // Photo rows are scanned from the database, not from the post, so every stored
                  // photo of the appointment is deleted.
                  ScanStart024( ) ;
                  while ( RcdFound4 != 0 )
                  {
                     getByPrimaryKey024( ) ;
                     Delete024( ) ;
                     ScanNext024( ) ;
                  }
                  ScanEnd024( ) ;
                  ScanStart023( ) ;
                  while ( RcdFound3 != 0 )
                  {
                     getByPrimaryKey023( ) ;
                     Delete023( ) ;
                     ScanNext023( ) ;
                  }
                  ScanEnd023( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000224 */
                     pr_default.execute(22, new Object[] {A17CitaId});
                     // Cursor 22 has deleted the appointment by its key; the smart cache is then
                     // told the table changed.
                     pr_default.close(22);
                     pr_default.SmartCacheProvider.SetUpdated("Cita");
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption020( ) ;
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel022 runs in DLT mode whatever happened, committing or rolling back.
         sMode2 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel022( ) ;
         Gx_mode = sMode2;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls022( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000225 */
            pr_default.execute(23, new Object[] {A5PacienteId});
            // The names are read again so the form shows those of the appointment being deleted.
            A6PacienteNombre = T000225_A6PacienteNombre[0];
            AssignAttri("", false, "A6PacienteNombre", A6PacienteNombre);
            pr_default.close(23);
            /* Using cursor T000226 */
            pr_default.execute(24, new Object[] {A3PodologoId});
            A4PodologoNombre = T000226_A4PodologoNombre[0];
            AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
            pr_default.close(24);
            /* Using cursor T000227 */
            pr_default.execute(25, new Object[] {A11SucursalId});
            A12SucursalNombre = T000227_A12SucursalNombre[0];
            AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
            pr_default.close(25);
         }
      }

      /// <summary>
      /// Saves the appointment's services, then its photos; the appointment's mode is put back
      /// after.
      /// </summary>
      protected void ProcessLevel022( )
      {
         /* Save parent mode. */
         sMode2 = Gx_mode;
         // Services are saved before photos; each level sets the mode per row.
         ProcessNestedLevel023( ) ;
         ProcessNestedLevel024( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode2;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the whole transaction: it commits what the appointment and its levels wrote when no
      /// check failed, and rolls it all back otherwise.
      /// </summary>
      protected void EndLevel022( )
      {
         // Cursor 6, the concurrency read, is closed first.
         pr_default.close(6);
         if ( AnyError == 0 )
         {
            BeforeComplete022( ) ;
         }
         if ( AnyError == 0 )
         {
            // The row cursors are closed before the commit.
            pr_default.close(7);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            pr_default.close(4);
            pr_default.close(5);
            // CommitDataStores commits everything the appointment and its levels wrote in this
            // request.
            context.CommitDataStores("cita",pr_default);
            if ( AnyError == 0 )
            {
               // After the commit the rows' ZT_ values become their Z values.
               ConfirmValues020( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            pr_default.close(4);
            pr_default.close(5);
            // RollbackDataStores undoes every write of this request.
            context.RollbackDataStores("cita",pr_default);
         }
         // IsModified is cleared either way; after an error the redirect and return are cancelled,
         // so the form stays on screen.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart022( )
      {
         /* Scan By routine */
         /* Using cursor T000228 */
         pr_default.execute(26);
         // Cursor 26 takes no parameter and lists the stored ids; the first becomes A17CitaId.
         RcdFound2 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound2 = 1;
            A17CitaId = T000228_A17CitaId[0];
            AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
         }
      }

      protected void ScanNext022( )
      {
         /* Scan next routine */
         pr_default.readNext(26);
         // Each read past the last row leaves RcdFound2 at 0 and A17CitaId unchanged.
         RcdFound2 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound2 = 1;
            A17CitaId = T000228_A17CitaId[0];
            AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));
         }
      }

      protected void ScanEnd022( )
      {
         pr_default.close(26);
      }

      protected void AfterConfirm022( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert022( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate022( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete022( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete022( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate022( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes022( )
      {
         // Disables every header field, the name, total and commission fields included, and sends
         // each enabled state to the client.
         edtCitaId_Enabled = 0;
         AssignProp("", false, edtCitaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaId_Enabled), 5, 0), true);
         edtPacienteId_Enabled = 0;
         AssignProp("", false, edtPacienteId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPacienteId_Enabled), 5, 0), true);
         edtPacienteNombre_Enabled = 0;
         AssignProp("", false, edtPacienteNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPacienteNombre_Enabled), 5, 0), true);
         edtCitaFecha_Enabled = 0;
         AssignProp("", false, edtCitaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaFecha_Enabled), 5, 0), true);
         edtCitaHora_Enabled = 0;
         AssignProp("", false, edtCitaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaHora_Enabled), 5, 0), true);
         cmbCitaEstatus.Enabled = 0;
         AssignProp("", false, cmbCitaEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCitaEstatus.Enabled), 5, 0), true);
         cmbCitaFormaPago.Enabled = 0;
         AssignProp("", false, cmbCitaFormaPago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCitaFormaPago.Enabled), 5, 0), true);
         edtPodologoId_Enabled = 0;
         AssignProp("", false, edtPodologoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoId_Enabled), 5, 0), true);
         edtPodologoNombre_Enabled = 0;
         AssignProp("", false, edtPodologoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoNombre_Enabled), 5, 0), true);
         edtSucursalId_Enabled = 0;
         AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
         edtSucursalNombre_Enabled = 0;
         AssignProp("", false, edtSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Enabled), 5, 0), true);
         edtCitaTotal_Enabled = 0;
         AssignProp("", false, edtCitaTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaTotal_Enabled), 5, 0), true);
         edtComisionCitas_Enabled = 0;
         AssignProp("", false, edtComisionCitas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtComisionCitas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// The Z values of a service: code 11 (or 0) takes them from the stored row when it is not
      /// being inserted, from the row on screen when it is; code -11 copies every value after a
      /// load.
      /// </summary>
      protected void ZM023( short GX_JID )
      {
         // For an existing row only the commission is taken from the stored row, the one field
         // CheckOptimisticConcurrency023 compares.
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z195ComisionDelServicio = T00025_A195ComisionDelServicio[0];
            }
            else
            {
               Z195ComisionDelServicio = A195ComisionDelServicio;
            }
         }
         if ( GX_JID == -11 )
         {
            Z17CitaId = A17CitaId;
            Z195ComisionDelServicio = A195ComisionDelServicio;
            Z1ServicioId = A1ServicioId;
            Z2ServicioNombre = A2ServicioNombre;
            Z22ServicioCosto = A22ServicioCosto;
         }
      }

      protected void standaloneNotModal023( )
      {
      }

      protected void standaloneModal023( )
      {
         // The service is part of the row's key, so it is editable only while inserting.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtServicioId_Enabled = 1;
            AssignProp("", false, edtServicioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioId_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         }
         else
         {
            edtServicioId_Enabled = 0;
            AssignProp("", false, edtServicioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioId_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         }
      }

      protected void Load023( )
      {
         /* Using cursor T000229 */
         pr_default.execute(27, new Object[] {A17CitaId, A1ServicioId});
         // Cursor 27 reads the row by appointment and service, with the service's cost and name.
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound3 = 1;
            A22ServicioCosto = T000229_A22ServicioCosto[0];
            A2ServicioNombre = T000229_A2ServicioNombre[0];
            A195ComisionDelServicio = T000229_A195ComisionDelServicio[0];
            ZM023( -11) ;
         }
         pr_default.close(27);
         OnLoadActions023( ) ;
      }

      protected void OnLoadActions023( )
      {
      }

      /// <summary>
      /// Checks the service of the row and that the appointment's branch offers it, whose price
      /// the row shows. A failure is reported on the row's service.
      /// </summary>
      protected void CheckExtendedTable023( )
      {
         nIsDirty_3 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal023( ) ;
         /* Using cursor T00026 */
         pr_default.execute(4, new Object[] {A1ServicioId});
         // Cursor 4 checks the service and fills its name; a failure is reported on the row's own
         // control, e.g. SERVICIOID_0003.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GXCCtl = "SERVICIOID_" + sGXsfl_103_idx;
            GX_msglist.addItem("No existe 'Servicio'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtServicioId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A2ServicioNombre = T00026_A2ServicioNombre[0];
         pr_default.close(4);
         /* Using cursor T00027 */
         pr_default.execute(5, new Object[] {A1ServicioId, A11SucursalId});
         // Cursor 5 checks the service against the appointment's branch, A11SucursalId, and gives
         // the price, so the price follows the header's branch.
         if ( (pr_default.getStatus(5) == 101) )
         {
            GXCCtl = "SERVICIOID_" + sGXsfl_103_idx;
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtServicioId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A22ServicioCosto = T00027_A22ServicioCosto[0];
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors023( )
      {
         pr_default.close(4);
         pr_default.close(5);
      }

      protected void gxLoad_12( short A1ServicioId )
      {
         /* Using cursor T000230 */
         pr_default.execute(28, new Object[] {A1ServicioId});
         // Answers the client's service lookup with its name; a message goes to the row of the
         // current sGXsfl_103_idx.
         if ( (pr_default.getStatus(28) == 101) )
         {
            GXCCtl = "SERVICIOID_" + sGXsfl_103_idx;
            GX_msglist.addItem("No existe 'Servicio'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtServicioId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A2ServicioNombre = T000230_A2ServicioNombre[0];
         gxLoad_response( 28, "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A2ServicioNombre))+"\"") ;
      }

      protected void gxLoad_13( short A1ServicioId ,
                                short A11SucursalId )
      {
         /* Using cursor T000231 */
         pr_default.execute(29, new Object[] {A1ServicioId, A11SucursalId});
         // The price is sent as text of up to 10 characters with 2 decimals.
         if ( (pr_default.getStatus(29) == 101) )
         {
            GXCCtl = "SERVICIOID_" + sGXsfl_103_idx;
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtServicioId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A22ServicioCosto = T000231_A22ServicioCosto[0];
         gxLoad_response( 29, "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A22ServicioCosto, 10, 2, ".", "")))+"\"") ;
      }

      protected void GetKey023( )
      {
         /* Using cursor T000232 */
         pr_default.execute(30, new Object[] {A17CitaId, A1ServicioId});
         // Cursor 30 only tests whether the row of this appointment and service is stored.
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound3 = 1;
         }
         else
         {
            RcdFound3 = 0;
         }
         pr_default.close(30);
      }

      protected void getByPrimaryKey023( )
      {
         /* Using cursor T00025 */
         pr_default.execute(3, new Object[] {A17CitaId, A1ServicioId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // ZM023(11) runs before the buffer values are copied, so outside INS the Z commission
            // comes from the stored row.
            ZM023( 11) ;
            RcdFound3 = 1;
            // Non-key fields are cleared before the key fields are copied from the buffer and
            // Load023 fills the rest.
            InitializeNonKey023( ) ;
            A195ComisionDelServicio = T00025_A195ComisionDelServicio[0];
            A1ServicioId = T00025_A1ServicioId[0];
            Z17CitaId = A17CitaId;
            Z1ServicioId = A1ServicioId;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load023( ) ;
            Gx_mode = sMode3;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound3 = 0;
            InitializeNonKey023( ) ;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal023( ) ;
            Gx_mode = sMode3;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In DSP or DLT the row's fields are disabled.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes023( ) ;
         }
         pr_default.close(3);
      }

      protected void CheckOptimisticConcurrency023( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00024 */
            pr_default.execute(2, new Object[] {A17CitaId, A1ServicioId});
            // Only the commission is compared; a lock (status 103) and a changed or missing row
            // give different messages.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CitaServicios"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( Z195ComisionDelServicio != T00024_A195ComisionDelServicio[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CitaServicios"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert023( )
      {
         BeforeValidate023( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable023( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM023( 0) ;
            CheckOptimisticConcurrency023( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm023( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert023( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000233 */
                     pr_default.execute(31, new Object[] {A17CitaId, A195ComisionDelServicio, A1ServicioId});
                     // Cursor 31 has inserted the row under the appointment key; status 1 is
                     // reported as a duplicate key.
                     pr_default.close(31);
                     pr_default.SmartCacheProvider.SetUpdated("CitaServicios");
                     if ( (pr_default.getStatus(31) == 1) )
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
               // When the concurrency check fails the stored row is loaded again.
               Load023( ) ;
            }
            EndLevel023( ) ;
         }
         CloseExtendedTableCursors023( ) ;
      }

      protected void Update023( )
      {
         BeforeValidate023( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable023( ) ;
         }
         // A row is written only when marked modified or dirty; otherwise only the checks run.
         if ( ( nIsMod_3 != 0 ) || ( nIsDirty_3 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency023( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm023( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate023( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000234 */
                        pr_default.execute(32, new Object[] {A195ComisionDelServicio, A17CitaId, A1ServicioId});
                        // Cursor 32 has updated the commission only, by appointment and service.
                        pr_default.close(32);
                        pr_default.SmartCacheProvider.SetUpdated("CitaServicios");
                        if ( (pr_default.getStatus(32) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CitaServicios"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate023( ) ;
                        if ( AnyError == 0 )
                        {
                           // The row is read back, so its Z values match what is now stored.
                           getByPrimaryKey023( ) ;
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel023( ) ;
            }
         }
         CloseExtendedTableCursors023( ) ;
      }

      protected void DeferredUpdate023( )
      {
      }

      protected void Delete023( )
      {
         // The mode stays DLT throughout, so EndLevel023 sees a non-insert mode.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate023( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency023( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls023( ) ;
            AfterConfirm023( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete023( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000235 */
                  pr_default.execute(33, new Object[] {A17CitaId, A1ServicioId});
                  // Cursor 33 has deleted the row by appointment and service.
                  pr_default.close(33);
                  pr_default.SmartCacheProvider.SetUpdated("CitaServicios");
               }
            }
         }
         sMode3 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel023( ) ;
         Gx_mode = sMode3;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls023( )
      {
         standaloneModal023( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000236 */
            pr_default.execute(34, new Object[] {A1ServicioId});
            A2ServicioNombre = T000236_A2ServicioNombre[0];
            pr_default.close(34);
            /* Using cursor T000237 */
            pr_default.execute(35, new Object[] {A1ServicioId, A11SucursalId});
            A22ServicioCosto = T000237_A22ServicioCosto[0];
            pr_default.close(35);
         }
      }

      protected void EndLevel023( )
      {
         // Closes the concurrency cursor outside INS; nothing is committed here, as EndLevel022
         // commits for the whole appointment.
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Saves the services grid row by row: a new row is inserted, a stored one updated or, when
      /// marked so, deleted. A blank row (not stored and not changed) is passed over.
      /// </summary>
      protected void ProcessNestedLevel023( )
      {
         nGXsfl_103_idx = 0;
         while ( nGXsfl_103_idx < nRC_GXsfl_103 )
         {
            ReadRow023( ) ;
            // Per row: a row neither stored nor deleted is inserted; a found row marked deleted
            // and existing is deleted; a found existing row is updated; an existing row no longer
            // stored gives GXM_recdeleted unless it was marked deleted.
            if ( ( nRcdExists_3 != 0 ) || ( nIsMod_3 != 0 ) )
            {
               standaloneNotModal023( ) ;
               GetKey023( ) ;
               if ( ( nRcdExists_3 == 0 ) && ( nRcdDeleted_3 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert023( ) ;
               }
               else
               {
                  if ( RcdFound3 != 0 )
                  {
                     if ( ( nRcdDeleted_3 != 0 ) && ( nRcdExists_3 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete023( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_3 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update023( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_3 == 0 )
                     {
                        GXCCtl = "SERVICIOID_" + sGXsfl_103_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtServicioId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // PostRow023 runs for every row, blank ones included, so the redraw reads them all
            // back.
            PostRow023( ) ;
         }
         // The row fields and flags are cleared after the last row.
         InitAll023( ) ;
         nRcdExists_3 = 0;
         nIsMod_3 = 0;
         nRcdDeleted_3 = 0;
      }

      /// <summary>
      /// Puts a service row's values back into the post, as read or as the checks left them, with
      /// the values it was read with (ZT_) and its state, so that the grid is drawn again from
      /// them.
      /// </summary>
      protected void PostRow023( )
      {
         ChangePostValue( edtServicioId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1ServicioId), 4, 0, ",", ""))) ;
         ChangePostValue( edtServicioCosto_Internalname, StringUtil.LTrim( StringUtil.NToC( A22ServicioCosto, 13, 2, ",", ""))) ;
         ChangePostValue( edtServicioNombre_Internalname, StringUtil.RTrim( A2ServicioNombre)) ;
         ChangePostValue( edtComisionDelServicio_Internalname, StringUtil.LTrim( StringUtil.NToC( A195ComisionDelServicio, 13, 2, ",", ""))) ;
         // The Z values go under ZT_ names, so the row keeps its old Z values until
         // ConfirmValues020 moves them after a commit.
         ChangePostValue( "ZT_"+"Z1ServicioId_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1ServicioId), 4, 0, ",", ""))) ;
         ChangePostValue( "ZT_"+"Z195ComisionDelServicio_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( Z195ComisionDelServicio, 10, 2, ",", ""))) ;
         ChangePostValue( "nRcdDeleted_3_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_3), 4, 0, ",", ""))) ;
         ChangePostValue( "nRcdExists_3_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_3), 4, 0, ",", ""))) ;
         ChangePostValue( "nIsMod_3_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_3), 4, 0, ",", ""))) ;
         // Enabled states are posted back only for rows the client modified.
         if ( nIsMod_3 != 0 )
         {
            ChangePostValue( "SERVICIOID_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioId_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "SERVICIOCOSTO_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioCosto_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "SERVICIONOMBRE_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioNombre_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "COMISIONDELSERVICIO_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtComisionDelServicio_Enabled), 5, 0, ".", ""))) ;
         }
      }

      /// <summary>
      /// Checks each posted service row as the save would treat it: a new row must not be stored
      /// yet and a row held as stored must still be there; a row marked deleted is read from the
      /// database; a new or changed row is checked. Blank rows are passed over.
      /// </summary>
      protected void CONFIRM_023( )
      {
         nGXsfl_103_idx = 0;
         while ( nGXsfl_103_idx < nRC_GXsfl_103 )
         {
            ReadRow023( ) ;
            if ( ( nRcdExists_3 != 0 ) || ( nIsMod_3 != 0 ) )
            {
               GetKey023( ) ;
               GXCCtl = "SERVICIOID_" + sGXsfl_103_idx;
               // A row marked deleted is checked only when still stored, by loading it in DLT mode
               // and re-reading its service and price.
               if ( nRcdDeleted_3 != 0 )
               {
                  if ( RcdFound3 != 0 )
                  {
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     getByPrimaryKey023( ) ;
                     Load023( ) ;
                     BeforeValidate023( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls023( ) ;
                     }
                  }
               }
               else if ( ( nRcdExists_3 == 0 ) == ( RcdFound3 != 0 ) )
               {
                  // The equality above catches both mismatches: a new row whose key is already
                  // stored gives GXM_noupdate, an existing row no longer stored gives
                  // GXM_recdeleted.
                  GX_msglist.addItem(context.GetMessage( (nRcdExists_3==0) ? "GXM_noupdate" : "GXM_recdeleted", ""), 1, GXCCtl);
                  AnyError = 1;
                  GX_FocusControl = edtServicioId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( ( nRcdExists_3 == 0 ) || ( nIsMod_3 != 0 ) )
               {
                  // New or modified rows get the full row checks in INS or UPD; a row that passes
                  // sets IsConfirmed to 1.
                  Gx_mode = ((nRcdExists_3==0) ? "INS" : "UPD");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  BeforeValidate023( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable023( ) ;
                     CloseExtendedTableCursors023( ) ;
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                        AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                     }
                  }
               }
            }
            // The row is posted back whatever the outcome, so the grid redraws from it.
            PostRow023( ) ;
         }
      }

      protected void SendRow024( )
      {
         Gridcita_fotosRow = GXWebRow.GetNew(context);
         // Row styles follow the services grid; style 3 picks Even or Odd in one expression from
         // the index parity.
         if ( subGridcita_fotos_Backcolorstyle == 0 )
         {
            subGridcita_fotos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcita_fotos_Class, "") != 0 )
            {
               subGridcita_fotos_Linesclass = subGridcita_fotos_Class+"Odd";
            }
         }
         else if ( subGridcita_fotos_Backcolorstyle == 1 )
         {
            subGridcita_fotos_Backstyle = 0;
            subGridcita_fotos_Backcolor = subGridcita_fotos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcita_fotos_Class, "") != 0 )
            {
               subGridcita_fotos_Linesclass = subGridcita_fotos_Class+"Uniform";
            }
         }
         else if ( subGridcita_fotos_Backcolorstyle == 2 )
         {
            subGridcita_fotos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcita_fotos_Class, "") != 0 )
            {
               subGridcita_fotos_Linesclass = subGridcita_fotos_Class+"Odd";
            }
            subGridcita_fotos_Backcolor = 0;
         }
         else if ( subGridcita_fotos_Backcolorstyle == 3 )
         {
            subGridcita_fotos_Backstyle = 1;
            subGridcita_fotos_Backcolor = 0;
            if ( StringUtil.StrCmp(subGridcita_fotos_Class, "") != 0 )
            {
               subGridcita_fotos_Linesclass = subGridcita_fotos_Class+((( nGXsfl_116_idx % 2 ) == 0) ? "Even" : "Odd");
            }
         }
         // Focus or change on a photo field sets the row's nIsMod_4 flag, which ReadRow024 reads
         // back.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_4_"+sGXsfl_116_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 117,'',false,'"+sGXsfl_116_idx+"',116)\"";
         ROClassString = "Attribute";
         Gridcita_fotosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCitaFotosId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A20CitaFotosId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A20CitaFotosId), "ZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,117);\"","'',false,''","","","","",edtCitaFotosId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCitaFotosId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"Id","end",false,""});
         // The photo is shown from its file when the row holds one, else from the URI stored with
         // it.
         ClassString = "ImageAttribute";
         StyleString = "";
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) ? A40000CitaFotosFoto_GXI : context.convertURL( context.PathToRelativeUrl( A56CitaFotosFoto)));
         Gridcita_fotosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtCitaFotosFoto_Internalname,sImgUrl,"","","",context.GetTheme( ),(short)1,edtCitaFotosFoto_Enabled,"","",(short)0,(short)-1,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,false,true,context.GetImageSrcSet( sImgUrl)});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_4_"+sGXsfl_116_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 119,'',false,'"+sGXsfl_116_idx+"',116)\"";
         ROClassString = "Attribute";
         // The date is shown with the 99/99/99 picture and checked in the client in day, month,
         // year order.
         Gridcita_fotosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCitaFotosFecha_Internalname,context.localUtil.Format(A57CitaFotosFecha, "99/99/99"),context.localUtil.Format( A57CitaFotosFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,119);\"","'',false,''","","","","",edtCitaFotosFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCitaFotosFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","end",false,""});
         context.httpAjaxContext.ajax_sending_grid_row(Gridcita_fotosRow);
         send_integrity_lvl_hashes024( ) ;
         // The hidden fields mirror the services grid and must match the names ReadRow024 reads.
         GXCCtl = "Z20CitaFotosId_" + sGXsfl_116_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20CitaFotosId), 4, 0, ",", "")));
         GXCCtl = "Z57CitaFotosFecha_" + sGXsfl_116_idx;
         // The date's Z value uses DToC format 0 and is read back with CToD format 0.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z57CitaFotosFecha, 0, "/"));
         GXCCtl = "nRcdDeleted_4_" + sGXsfl_116_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_4), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_4_" + sGXsfl_116_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_4), 4, 0, ",", "")));
         GXCCtl = "nIsMod_4_" + sGXsfl_116_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_4), 4, 0, ",", "")));
         // The photo's file and URI go with the row, so that a post with no new file keeps them.
         GXCCtl = "CITAFOTOSFOTO_" + sGXsfl_116_idx;
         GXCCtlgxBlob = GXCCtl + "_gxBlob";
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A56CitaFotosFoto);
         GxWebStd.gx_hidden_field( context, "CITAFOTOSFOTO_GXI_"+sGXsfl_116_idx, A40000CitaFotosFoto_GXI);
         GxWebStd.gx_hidden_field( context, "CITAFOTOSID_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CITAFOTOSFOTO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosFoto_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CITAFOTOSFECHA_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosFecha_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridcita_fotosContainer.AddRow(Gridcita_fotosRow);
      }

      protected void ReadRow024( )
      {
         // The suffix is advanced first, so the first photo row read is 0001.
         nGXsfl_116_idx = (int)(nGXsfl_116_idx+1);
         sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
         SubsflControlProps_1164( ) ;
         edtCitaFotosId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CITAFOTOSID_"+sGXsfl_116_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtCitaFotosFoto_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CITAFOTOSFOTO_"+sGXsfl_116_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtCitaFotosFecha_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CITAFOTOSFECHA_"+sGXsfl_116_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         // Photo ids must lie in 0..9999, like service ids, and become 0 with GXM_badnum
         // otherwise.
         if ( ( context.localUtil.CToN( cgiGet( edtCitaFotosId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCitaFotosId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "CITAFOTOSID_" + sGXsfl_116_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCitaFotosId_Internalname;
            wbErr = true;
            A20CitaFotosId = 0;
         }
         else
         {
            A20CitaFotosId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtCitaFotosId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         }
         // The file posted for the photo control, if any, is taken first.
         A56CitaFotosFoto = cgiGet( edtCitaFotosFoto_Internalname);
         // An invalid photo date gives GXM_faildate on the row and an empty date.
         if ( context.localUtil.VCDate( cgiGet( edtCitaFotosFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "CITAFOTOSFECHA_" + sGXsfl_116_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cita Fotos Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCitaFotosFecha_Internalname;
            wbErr = true;
            A57CitaFotosFecha = DateTime.MinValue;
         }
         else
         {
            A57CitaFotosFecha = context.localUtil.CToD( cgiGet( edtCitaFotosFecha_Internalname), 2);
         }
         GXCCtl = "Z20CitaFotosId_" + sGXsfl_116_idx;
         Z20CitaFotosId = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "Z57CitaFotosFecha_" + sGXsfl_116_idx;
         Z57CitaFotosFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "nRcdDeleted_4_" + sGXsfl_116_idx;
         nRcdDeleted_4 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nRcdExists_4_" + sGXsfl_116_idx;
         nRcdExists_4 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nIsMod_4_" + sGXsfl_116_idx;
         nIsMod_4 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         // The photo's URI is always taken from its hidden field.
         A40000CitaFotosFoto_GXI = cgiGet( "CITAFOTOSFOTO_GXI_"+sGXsfl_116_idx);
         // With no new file posted, the row keeps the file it was drawn with.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) )
         {
            GXCCtl = "CITAFOTOSFOTO_" + sGXsfl_116_idx;
            GXCCtlgxBlob = GXCCtl + "_gxBlob";
            A56CitaFotosFoto = cgiGet( GXCCtlgxBlob);
         }
      }

      /// <summary>
      /// Saves the photos grid row by row, as the services grid is saved.
      /// </summary>
      protected void ProcessNestedLevel024( )
      {
         nGXsfl_116_idx = 0;
         while ( nGXsfl_116_idx < nRC_GXsfl_116 )
         {
            ReadRow024( ) ;
            // Same decision per row as the services level: insert, delete, update or a
            // GXM_recdeleted message.
            if ( ( nRcdExists_4 != 0 ) || ( nIsMod_4 != 0 ) )
            {
               standaloneNotModal024( ) ;
               GetKey024( ) ;
               if ( ( nRcdExists_4 == 0 ) && ( nRcdDeleted_4 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert024( ) ;
               }
               else
               {
                  if ( RcdFound4 != 0 )
                  {
                     if ( ( nRcdDeleted_4 != 0 ) && ( nRcdExists_4 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete024( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_4 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update024( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_4 == 0 )
                     {
                        GXCCtl = "CITAFOTOSID_" + sGXsfl_116_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCitaFotosId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            PostRow024( ) ;
         }
         InitAll024( ) ;
         nRcdExists_4 = 0;
         nIsMod_4 = 0;
         nRcdDeleted_4 = 0;
      }

      /// <summary>
      /// Puts a photo row's values, the values it was read with and its state back into the post.
      /// </summary>
      protected void PostRow024( )
      {
         ChangePostValue( edtCitaFotosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A20CitaFotosId), 4, 0, ",", ""))) ;
         // The file path is posted back as it stands.
         ChangePostValue( edtCitaFotosFoto_Internalname, A56CitaFotosFoto) ;
         ChangePostValue( edtCitaFotosFecha_Internalname, context.localUtil.Format(A57CitaFotosFecha, "99/99/99")) ;
         ChangePostValue( "ZT_"+"Z20CitaFotosId_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20CitaFotosId), 4, 0, ",", ""))) ;
         ChangePostValue( "ZT_"+"Z57CitaFotosFecha_"+sGXsfl_116_idx, context.localUtil.DToC( Z57CitaFotosFecha, 0, "/")) ;
         ChangePostValue( "nRcdDeleted_4_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_4), 4, 0, ",", ""))) ;
         ChangePostValue( "nRcdExists_4_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_4), 4, 0, ",", ""))) ;
         ChangePostValue( "nIsMod_4_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_4), 4, 0, ",", ""))) ;
         // Enabled states are posted back only for modified rows.
         if ( nIsMod_4 != 0 )
         {
            ChangePostValue( "CITAFOTOSID_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosId_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "CITAFOTOSFOTO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosFoto_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "CITAFOTOSFECHA_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosFecha_Enabled), 5, 0, ".", ""))) ;
         }
      }

      /// <summary>
      /// Checks each posted photo row as the save would treat it, as the services grid is checked.
      /// </summary>
      protected void CONFIRM_024( )
      {
         nGXsfl_116_idx = 0;
         while ( nGXsfl_116_idx < nRC_GXsfl_116 )
         {
            ReadRow024( ) ;
            if ( ( nRcdExists_4 != 0 ) || ( nIsMod_4 != 0 ) )
            {
               GetKey024( ) ;
               GXCCtl = "CITAFOTOSID_" + sGXsfl_116_idx;
               // Same checks as CONFIRM_023, on the photos level: a deleted row is loaded in DLT
               // mode, a key mismatch is reported, and new or modified rows are checked.
               if ( nRcdDeleted_4 != 0 )
               {
                  if ( RcdFound4 != 0 )
                  {
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     getByPrimaryKey024( ) ;
                     Load024( ) ;
                     BeforeValidate024( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls024( ) ;
                     }
                  }
               }
               else if ( ( nRcdExists_4 == 0 ) == ( RcdFound4 != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( (nRcdExists_4==0) ? "GXM_noupdate" : "GXM_recdeleted", ""), 1, GXCCtl);
                  AnyError = 1;
                  GX_FocusControl = edtCitaFotosId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( ( nRcdExists_4 == 0 ) || ( nIsMod_4 != 0 ) )
               {
                  Gx_mode = ((nRcdExists_4==0) ? "INS" : "UPD");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  BeforeValidate024( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable024( ) ;
                     CloseExtendedTableCursors024( ) ;
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                        AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                     }
                  }
               }
            }
            PostRow024( ) ;
         }
      }
   }

}
