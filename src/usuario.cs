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
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public partial class usuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Per-row modified flags of the branch-profile (18), branch (17), warehouse-profile (44)
		/// and warehouse (43) levels. ReadRow fills them from the posted nIsMod_NN_&lt;suffix&gt;
		/// fields, and SendRow writes them back. The client sets them to 1 when a key field
		/// changes. A row whose flag is 0 and whose record does not exist is passed over by
		/// ProcessNestedLevel, so untouched blank rows never reach the database.
		/// </summary>
		private short nIsMod_18 ;
		private short nIsMod_17 ;
		private short nIsMod_44 ;
		private short nIsMod_43 ;
		/// <summary>
		/// Z-prefixed fields hold the values a row or the user had when the page last loaded or
		/// saved it. They travel in hidden fields, act as the baseline for the user's concurrency
		/// check and for btn_enter's key comparison, and after a commit ConfirmValues0C0 replaces
		/// the key ones with the ZT_ values written during processing.
		/// </summary>
		private short Z11SucursalId ;
		/// <summary>
		/// Together with nIsMod, nRcdDeleted and nRcdExists choose what ProcessNestedLevel does
		/// with a posted row. Exists 0 and deleted 0 inserts. Exists 1 and deleted 1 deletes, if
		/// the key is still found. Exists 1 alone updates. For example, a loaded row the user
		/// ticked for deletion posts exists 1 and deleted 1 and is deleted, even when nIsMod is 0,
		/// because exists alone lets it into the loop.
		/// </summary>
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
		/// <summary>
		/// Nonzero once an Ajax call is rejected or the posted hash does not match. webExecute then
		/// skips the master page and only cleans up, and Process ignores the request.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// A-prefixed fields hold the current values of the user and of whichever row is being
		/// read, drawn or saved. Row-level methods overwrite them row by row, so their value only
		/// means something inside the row being handled.
		/// </summary>
		private short A11SucursalId ;
		private short A63PerfilId ;
		private short A189AlmacenPerfilId ;
		private short gxcookieaux ;
		/// <summary>
		/// 0 until CONFIRM_0C0 passes, then 1. It is posted back as IsConfirmed, so on the next
		/// Enter Process calls btn_enter to save instead of checking again. AfterTrn and
		/// AfterKeyLoadScreen set it back to 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Set to 1 by any failed check or statement. Nearly every step tests it before going on,
		/// and EndLevel0C16 commits only while it is still 0, so one row's error holds back the
		/// whole save.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// The grid draw code tells three cases apart by this value. 1 with no error reloads rows
		/// from the database. 3 or 4, or 1 with an error, redraws the rows as posted. 4 also moves
		/// focus to the first blank row. Process sets 3 after a first Confirm, and btn_enter sets
		/// 1.
		/// </summary>
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// Blank rows offered for new branches. The draw code sets it to 5, adds nBlankRcdUsr17,
		/// and counts it down while adding blank rows.
		/// </summary>
		private short nBlankRcdCount17 ;
		/// <summary>
		/// 1 while the last read of the level's cursor returned a row, 0 otherwise. Scans loop on
		/// it, and save code branches on it after GetKey.
		/// </summary>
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
		/// <summary>
		/// Each CheckExtendedTable sets its level's flag to 0. Update0C17 goes ahead with a branch
		/// row only when the row is marked modified or nIsDirty_17 is nonzero.
		/// </summary>
		private short nIsDirty_16 ;
		private short nIsDirty_17 ;
		private short nIsDirty_18 ;
		private short nIsDirty_43 ;
		private short nIsDirty_44 ;
		/// <summary>
		/// Row background style read by SendRow0C17: 0 none, 1 uniform, 2 header, 3 report, which
		/// alternates by row index.
		/// </summary>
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
		/// <summary>
		/// Counts of rows drawn in each grid. They are posted back and read again, and they bound
		/// the redraw loops in the draw code and the save loops in ProcessNestedLevel and
		/// ConfirmValues0C0. The nested counts (101 and 135) are reloaded for each parent row from
		/// a field named with that row's suffix, so they are only valid for the parent row just
		/// read.
		/// </summary>
		private int nRC_GXsfl_78 ;
		private int nRC_GXsfl_112 ;
		private int nRC_GXsfl_101 ;
		/// <summary>
		/// Warehouse ids are ints. ReadRow0C43 accepts 0 to 999999999 and stores 0, with an error,
		/// outside that range.
		/// </summary>
		private int Z103AlmacenId ;
		private int nRC_GXsfl_135 ;
		private int A103AlmacenId ;
		/// <summary>
		/// Set to 1 by EndLevel0C16 after a commit. Only then does AfterTrn show the end message
		/// and run the After Trn event, and it clears the flag afterwards.
		/// </summary>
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
		/// <summary>
		/// Shared by all four blank-row loops and set back to 0 before each one, so when
		/// nKeyPressed is 4 only the first blank row of a loop takes focus.
		/// </summary>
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
		/// <summary>
		/// When 0, SendRow0C17 reads the first record on page of each branch row's profile grid
		/// from that row's posted field; otherwise it uses 0.
		/// </summary>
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
		/// <summary>
		/// Enabled states of the four key columns, copied by assign_properties_default after the
		/// Start event. init_level_properties puts them back at the start of each row, so one row's
		/// locked key does not carry over to the next.
		/// </summary>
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
		/// <summary>
		/// First record on page of each grid. The nested ones go back to 0 after every parent row
		/// is sent.
		/// </summary>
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
		/// <summary>
		/// First URL parameter after DecryptAjaxCall. It names an Ajax command or, on a plain
		/// request, the mode. The _bkp copy keeps the raw value for the plain-request fallback in
		/// INITTRN.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Mode of the form: INS, UPD, DLT or DSP. An empty mode becomes INS in
		/// standaloneStartupServer. Row-level code sets a mode per row and puts the previous one
		/// back from the matching sModeNN field.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// User id from the URL or from execute. It is echoed in vUSUARIOID and signed in
		/// gxhash_vUSUARIOID, and each row repeats it under its own suffix.
		/// </summary>
		private string AV10UsuarioId ;
		/// <summary>
		/// Decrypted from the GX_SESSION_ID cookie with the server key. It keys the hash over the
		/// forbidden hidden values, both when the form is sent and when a post is checked.
		/// </summary>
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
		/// <summary>
		/// Extra attributes for the next edit control: the onchange hook that marks the row
		/// modified and the onfocus call with the row suffix.
		/// </summary>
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
		/// <summary>
		/// Saved Gx_mode for the branch level, restored after loops and reads that switch the mode
		/// row by row. sMode16, sMode18, sMode43 and sMode44 do the same at their levels.
		/// </summary>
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
		/// <summary>
		/// Hash posted in the hsh field. standaloneStartupServer compares it with the hash worked
		/// out again from GXKey.
		/// </summary>
		private string hsh ;
		private string sMode16 ;
		private string sEvt ;
		/// <summary>
		/// Posted _EventGridId and _EventRowId. The nested blank-row code compares them with the
		/// grid number and the parent row to decide which parent rows get the extra blank rows.
		/// </summary>
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// Message and code set when a save or a delete succeeds. AfterTrn shows the message and
		/// then clears the text.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Scratch name for per-row controls and hidden fields, built from a prefix and the row
		/// suffix just before each use.
		/// </summary>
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
		/// <summary>
		/// Null indicator of the temporary flag. It is passed next to the value to the insert and
		/// update cursors, and every path here that reads the flag from the form sets it to false.
		/// </summary>
		private bool n97UsuarioTemporal ;
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// Key and password copies. Unlike the other text fields, they are written to the form
		/// without right-trimming.
		/// </summary>
		private string Z79UsuarioKey ;
		private string Z76UsuarioContrasena ;
		private string A79UsuarioKey ;
		private string A76UsuarioContrasena ;
		private IGxSession AV9WebSession ;
		/// <summary>
		/// The values signed into the hsh field: a fixed salt and the formatted mode. The same two
		/// entries must be added in the same order when sending and when checking, or every post is
		/// answered with 403.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Client-side grid containers. Each SendRow adds its row to one, and the nested ones are
		/// cleared or recreated for each parent row.
		/// </summary>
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
		/// <summary>
		/// Data provider for the page's cursors. execute(n) runs cursor n, and getStatus(n) is read
		/// as 101 for no row, 103 for a locked row and 1 for an insert that hit a duplicate key.
		/// close(n) releases the cursor. The code's own markers pair each T000Cnn buffer with index
		/// nn minus 2, for example T000C15 with 13.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers of the cursors. After a read, element 0 holds the current row's column.
		/// </summary>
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
		/// <summary>
		/// Transaction context written per row and at form close: assigned directly in Ajax
		/// responses and as a hidden serialized value otherwise, with a signed token at form close.
		/// </summary>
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
			// Cleared on every request. Together with the two Ajax checks further down, it decides
			// whether the URL mode and user id are read.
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
				// Call mode is set before validating. Because webExecute skips the master page
				// whenever isAjaxCallMode is true, the response to a dynamic call holds only what
				// dyncall writes.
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
				// Unlike gxajaxEvt, no mode is set before this check. The full-Ajax state is
				// tested later through isFullAjaxMode, which keeps the URL from replacing the mode
				// held.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "Mode");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridusuario_sucursal_perfil") == 0 )
			{
				// New-row commands skip validation here. Each invoke method reads its own
				// parameters and validates, and the request then ends without the cookie, control
				// and metadata setup below.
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
				// On a plain request this is the raw parameter, for example "UPD"; an empty one
				// turns into INS in standaloneStartupServer.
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
			// A hosted page gets its theme here as well, since only the parameterless constructor
			// sets it.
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
			// Control names built for the new row use this string exactly as posted. The numeric
			// index is not used to rebuild it here.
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
			// For this nested grid the posted suffix holds eight digits, the row's four followed
			// by its warehouse row's, as in the default "00010001".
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

		/// <summary>
		/// Current row positions of the branch grid (78) with its profiles (101), and of the
		/// warehouse grid (112) with its profiles (135). A nested row's suffix is its own four
		/// digits followed by its parent row's, so profile row 1 of branch row 1 is "00010001".
		/// </summary>
		private int nGXsfl_78_idx=1 ;
		private int nGXsfl_101_idx=1 ;
		private int nGXsfl_112_idx=1 ;
		private int nGXsfl_135_idx=1 ;
		private string sGXsfl_78_idx="0001" ;
		private string sGXsfl_101_idx="00010001" ;
		private string sGXsfl_112_idx="0001" ;
		private string sGXsfl_135_idx="00010001" ;
		private string sGXsfl_78_fel_idx="0001" ;
		/// <summary>
		/// True while a posted row is being redrawn. The row-level code passes its negation as the
		/// last argument of AssignProp. The other three flags do the same for their grids.
		/// </summary>
		private bool bGXsfl_78_Refreshing=false ;
		private bool bGXsfl_101_Refreshing=false ;
		private bool bGXsfl_112_Refreshing=false ;
		private bool bGXsfl_135_Refreshing=false ;

		/// <summary>
		/// Entry point used when this page is the main program. It builds its own context and loads
		/// the data stores before fetching "Default".
		/// </summary>
		public usuario( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another program hosts this page. It reuses the caller's context and does not
		/// load data stores or set the theme.
		/// </summary>
		public usuario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the mode and the user id, then runs the page.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
		                     string aP1_UsuarioId )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV10UsuarioId = aP1_UsuarioId;
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbUsuarioEstatus = new GXCombobox();
			chkUsuarioTemporal = new GXCheckbox();
		}

		/// <summary>
		/// Creates the controls and initializes them only while initialized is 0. INITENV and INITTRN
		/// then run on every request.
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
			// On an error, or on an Ajax call that INITTRN has already answered, nothing more is
			// rendered. cleanup still runs.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is created by class name and given this form as its data area
				// before its own webExecute runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an Ajax request, output is switched back on after the master page. Then
				// either the JSON response is appended or, with a redirect pending, the headers
				// are rendered and the redirect and queued Ajax commands are dispatched.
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
			// Runs on every path, including errors and Ajax calls already answered in INITTRN.
			cleanup();
		}

		/// <summary>
		/// Keeps the status list and the temporary flag consistent with their controls after
		/// drawing.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// The status is coerced to one of the list's values through getValidValue, but only
			// when the list has items.
			if ( cmbUsuarioEstatus.ItemCount > 0 )
			{
				A78UsuarioEstatus = cmbUsuarioEstatus.getValidValue(A78UsuarioEstatus);
				AssignAttri("", false, "A78UsuarioEstatus", A78UsuarioEstatus);
			}
			if ( context.isAjaxRequest( ) )
			{
				// Ajax responses also receive the list's current value and its items as a property
				// assignment.
				cmbUsuarioEstatus.CurrentValue = StringUtil.RTrim( A78UsuarioEstatus);
				AssignProp("", false, cmbUsuarioEstatus_Internalname, "Values", cmbUsuarioEstatus.ToJavascriptSource(), true);
			}
			// Turning the flag into text and back leaves a plain true or false, and clearing the
			// null flag means the saved value is never null.
			A97UsuarioTemporal = StringUtil.StrToBool( StringUtil.BoolToStr( A97UsuarioTemporal));
			n97UsuarioTemporal = false;
			AssignAttri("", false, "A97UsuarioTemporal", A97UsuarioTemporal);
		}

		/// <summary>
		/// Draws the form unless a redirect is pending.
		/// </summary>
		protected void Draw( )
		{
			// Output is turned off for Ajax requests while the form is drawn.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// gx_redirect is true when a redirect is pending, and then nothing is drawn.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Buttons and enabled states are settled before any control is written, and the
				// multi-value controls are brought in line last, after DrawControls.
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
		/// sent back (the saved Z values, the user's fields and the hidden state, checked against
		/// the hash that the page signed them with); on a first visit, the user of the URL, unless
		/// the page opens to insert one, as it does when it is given no mode (the menu's link).
		/// </summary>
		protected void standaloneStartupServer( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			/* Execute user event: Start */
			E110C2 ();
			// This runs after the Start event, so enabled states that the event sets become the
			// per-row defaults of the key columns.
			assign_properties_default( ) ;
			// A redirect from the Start event ends startup before any posted value is read.
			if ( context.WillRedirect( ) )
			{
				return  ;
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				Z64UsuarioId = cgiGet( "Z64UsuarioId");
				Z73UsuarioNombre = cgiGet( "Z73UsuarioNombre");
				Z74UsuarioApellidoPaterno = cgiGet( "Z74UsuarioApellidoPaterno");
				Z75UsuarioApellidoMaterno = cgiGet( "Z75UsuarioApellidoMaterno");
				Z79UsuarioKey = cgiGet( "Z79UsuarioKey");
				Z76UsuarioContrasena = cgiGet( "Z76UsuarioContrasena");
				Z78UsuarioEstatus = cgiGet( "Z78UsuarioEstatus");
				Z97UsuarioTemporal = StringUtil.StrToBool( cgiGet( "Z97UsuarioTemporal"));
				// These plain casts drop any fraction, while the grid fields are rounded to even
				// before their casts.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				// The posted Mode replaces the URL mode. The hash check below covers it, so a mode
				// altered on the client is refused.
				Gx_mode = cgiGet( "Mode");
				// Posted row counts of the two top grids. The nested counts are read later for
				// each parent row.
				nRC_GXsfl_78 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_78"), ",", "."));
				nRC_GXsfl_112 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_112"), ",", "."));
				AV11Pgmname = cgiGet( "vPGMNAME");
				/* Read variables values. */
				A64UsuarioId = cgiGet( edtUsuarioId_Internalname);
				A73UsuarioNombre = cgiGet( edtUsuarioNombre_Internalname);
				A74UsuarioApellidoPaterno = cgiGet( edtUsuarioApellidoPaterno_Internalname);
				A75UsuarioApellidoMaterno = cgiGet( edtUsuarioApellidoMaterno_Internalname);
				A79UsuarioKey = cgiGet( edtUsuarioKey_Internalname);
				A76UsuarioContrasena = cgiGet( edtUsuarioContrasena_Internalname);
				// The list's name is set before its current value, so it matches the internal name
				// of the posted field.
				cmbUsuarioEstatus.Name = cmbUsuarioEstatus_Internalname;
				cmbUsuarioEstatus.CurrentValue = cgiGet( cmbUsuarioEstatus_Internalname);
				A78UsuarioEstatus = cgiGet( cmbUsuarioEstatus_Internalname);
				A97UsuarioTemporal = StringUtil.StrToBool( cgiGet( chkUsuarioTemporal_Internalname));
				n97UsuarioTemporal = false;
				/* Check the hidden values that the page signed. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshUsuario");
				// The mode enters the hash through the same picture as in
				// send_integrity_footer_hashes, so any change in mode or salt changes the hash.
				forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
				hsh = cgiGet( "hsh");
				// A mismatch logs the signed values, answers 403, sets AnyError and returns before
				// standaloneNotModal, so nothing posted is processed.
				if ( StringUtil.StrCmp(GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey), hsh) != 0 )
				{
					GXUtil.WriteLog("usuario:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.GX_webresponse.StatusCode = 403;
					AnyError = 1;
					return  ;
				}
				// On a post the user's values come from the form, so no record is read here and
				// standaloneModal does not run.
				standaloneNotModal( ) ;
			}
			else
			{
				// On a first visit outside insert mode, the user is read by A64UsuarioId. A
				// missing user adds a key-not-found message and moves focus to the id field.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( ! IsIns( ) )
				{
					getByPrimaryKey( ) ;
					if ( RcdFound16 != 1 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "USUARIOID");
						AnyError = 1;
						GX_FocusControl = edtUsuarioId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
			}
		}

		/// <summary>
		/// The page opens with the mode and the user that its caller gives, so the buttons that move
		/// between users or pick one are hidden. Display and delete modes lock the user's fields, and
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
				DisableAttributes0C16( ) ;
			}
		}

		/// <summary>
		/// Once the user and every branch, warehouse and profile row are checked (the first
		/// Confirm), the page asks for the second one that saves, or deletes.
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
		/// The form: the title, the user's fields, the branches with each branch's profiles, the
		/// warehouses with each warehouse's profiles, and the buttons.
		/// </summary>
		protected void DrawControls( )
		{
			GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
			GxWebStd.gx_div_start( context, divTitlecontainer_Internalname, 1, "TableTop");
			GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "Usuario", 1, "Title");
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
			GxWebStd.gx_label_element( context, edtUsuarioId_Internalname, "Usuario Id", "Label");
			// The user fields are written in form order. Each takes its enabled state from the
			// fields that DisableAttributes0C16 clears in display and delete modes.
			GxWebStd.gx_single_line_edit( context, edtUsuarioId_Internalname, StringUtil.RTrim( A64UsuarioId), "", 1, edtUsuarioId_Enabled, "text", 12);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtUsuarioNombre_Internalname, "Nombre", "Label");
			GxWebStd.gx_single_line_edit( context, edtUsuarioNombre_Internalname, StringUtil.RTrim( A73UsuarioNombre), "", 1, edtUsuarioNombre_Enabled, "text", 200);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtUsuarioApellidoPaterno_Internalname, "Apellido Paterno", "Label");
			GxWebStd.gx_single_line_edit( context, edtUsuarioApellidoPaterno_Internalname, StringUtil.RTrim( A74UsuarioApellidoPaterno), "", 1, edtUsuarioApellidoPaterno_Enabled, "text", 200);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtUsuarioApellidoMaterno_Internalname, "Apellido Materno", "Label");
			GxWebStd.gx_single_line_edit( context, edtUsuarioApellidoMaterno_Internalname, StringUtil.RTrim( A75UsuarioApellidoMaterno), "", 1, edtUsuarioApellidoMaterno_Enabled, "text", 200);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtUsuarioKey_Internalname, "Key", "Label");
			// Key and password values are written untrimmed, as their Z copies are in
			// SendCloseFormHiddens.
			GxWebStd.gx_single_line_edit( context, edtUsuarioKey_Internalname, A79UsuarioKey, "", 1, edtUsuarioKey_Enabled, "text", 500);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, edtUsuarioContrasena_Internalname, "Contraseña", "Label");
			GxWebStd.gx_single_line_edit( context, edtUsuarioContrasena_Internalname, A76UsuarioContrasena, "", 1, edtUsuarioContrasena_Enabled, "text", 200);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, cmbUsuarioEstatus_Internalname, "Estatus", "Label");
			GxWebStd.gx_combobox_ctrl1( context, cmbUsuarioEstatus, cmbUsuarioEstatus_Internalname, StringUtil.RTrim( A78UsuarioEstatus), 1, cmbUsuarioEstatus.Enabled);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, "", 1, "form-group");
			GxWebStd.gx_label_element( context, chkUsuarioTemporal_Internalname, "Temporal", "Label");
			GxWebStd.gx_checkbox_ctrl( context, chkUsuarioTemporal_Internalname, StringUtil.BoolToStr( A97UsuarioTemporal), 1, chkUsuarioTemporal.Enabled, "true");
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divSucursaltable_Internalname, 1, "Table");
			GxWebStd.gx_label_ctrl( context, lblTitlesucursal_Internalname, "Sucursal", 1, "SubTitle");
			// Each grid is drawn inside its own titled block. The draw methods write the container
			// div and the hidden grid data.
			gxdraw_Grid1( ) ;
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divAlmacentable_Internalname, 1, "Table");
			GxWebStd.gx_label_ctrl( context, lblTitlealmacen_Internalname, "Almacen", 1, "SubTitle");
			gxdraw_Grid2( ) ;
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_end( context);
			// Confirm uses bttBtn_enter_Visible, which disable_std_buttons sets to 0 in display
			// mode.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "ENTER", bttBtn_enter_Visible, bttBtn_enter_Enabled, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "CANCEL", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "DELETE", bttBtn_delete_Visible, bttBtn_delete_Enabled, "BtnDelete");
			GxWebStd.gx_div_end( context);
		}

		/// <summary>
		/// Draws the branches grid. Rows come from the database on a clean load, from the posted
		/// form after a check or a failed save, and otherwise from a fresh scan; each row draws its
		/// own profiles (SendRow0C17). Blank rows for new branches are added only outside display
		/// and delete mode.
		/// </summary>
		protected void gxdraw_Grid1( )
		{
			/*  Sending data for grid Grid1 */
			StartGridControl78( ) ;
			// The index starts at 0 and is raised before each row, so the first branch row is
			// "0001".
			nGXsfl_78_idx = 0;
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				nBlankRcdCount17 = 5;
				if ( ! IsIns( ) )
				{
					// Set before the scan, so every loaded row is sent as existing. AddRow0C17
					// then draws each one.
					nRcdExists_17 = 1;
					ScanStart0C17( ) ;
					while ( RcdFound17 != 0 )
					{
						init_level_properties17( ) ;
						getByPrimaryKey0C17( ) ;
						AddRow0C17( ) ;
						ScanNext0C17( ) ;
					}
					ScanEnd0C17( ) ;
					// Set back to 5, so the blank rows after the loaded ones are the default
					// number.
					nBlankRcdCount17 = 5;
				}
			}
			else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
			{
				/* Button check or button delete: the rows as they were posted */
				standaloneNotModal0C17( ) ;
				standaloneModal0C17( ) ;
				// Saved before the loop, because a posted row with no record leaves Gx_mode at
				// INS.
				sMode17 = Gx_mode;
				// ReadRow0C17 raises the index, so the loop runs nRC_GXsfl_78 times; a posted
				// count of 3 redraws rows 0001, 0002 and 0003.
				while ( nGXsfl_78_idx < nRC_GXsfl_78 )
				{
					bGXsfl_78_Refreshing = true;
					ReadRow0C17( ) ;
					edtSucursalId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SUCURSALID_"+sGXsfl_78_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_78_Refreshing);
					edtSucursalNombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SUCURSALNOMBRE_"+sGXsfl_78_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Enabled), 5, 0), !bGXsfl_78_Refreshing);
					imgprompt_11_Link = cgiGet( "PROMPT_11_"+sGXsfl_78_idx+"Link");
					if ( ( nRcdExists_17 == 0 ) && ! IsIns( ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						standaloneModal0C17( ) ;
					}
					// SendRow0C17 is called directly rather than AddRow0C17, because ReadRow0C17
					// has already advanced the index and set the suffix. Calling AddRow here would
					// skip a number.
					SendRow0C17( ) ;
					bGXsfl_78_Refreshing = false;
				}
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				/* Get or get-alike */
				nBlankRcdCount17 = 5;
				// In get mode every scanned row is sent as existing.
				nRcdExists_17 = 1;
				if ( ! IsIns( ) )
				{
					ScanStart0C17( ) ;
					while ( RcdFound17 != 0 )
					{
						// The suffix is set before the read, so the control names used while
						// reading and enabling point at the row about to be added, for example
						// "0002" for the second branch.
						sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx+1), 4, 0), 4, "0");
						SubsflControlProps_7817( ) ;
						init_level_properties17( ) ;
						standaloneNotModal0C17( ) ;
						getByPrimaryKey0C17( ) ;
						standaloneModal0C17( ) ;
						AddRow0C17( ) ;
						ScanNext0C17( ) ;
					}
					ScanEnd0C17( ) ;
				}
			}
			/* Initialize fields for 'new' records and renumerate the rows. */
			if ( ! ( IsDsp( ) || IsDlt( ) ) )
			{
				sMode17 = Gx_mode;
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx+1), 4, 0), 4, "0");
				SubsflControlProps_7817( ) ;
				// Clears the branch id and name, so blank rows start empty.
				InitAll0C17( ) ;
				init_level_properties17( ) ;
				// Blank rows are sent as not existing, not modified and not deleted.
				// ProcessNestedLevel0C17 passes them over unless the client marks one modified.
				nRcdExists_17 = 0;
				nIsMod_17 = 0;
				nRcdDeleted_17 = 0;
				// Unlike the nested grids, the top grid always adds the user-requested blank rows;
				// with nBlankRcdUsr17 at 2 the loop adds 7.
				nBlankRcdCount17 = (short)(nBlankRcdUsr17+nBlankRcdCount17);
				fRowAdded = 0;
				while ( nBlankRcdCount17 > 0 )
				{
					standaloneNotModal0C17( ) ;
					standaloneModal0C17( ) ;
					AddRow0C17( ) ;
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtSucursalId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount17 = (short)(nBlankRcdCount17-1);
				}
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			sStyleString = "";
			// Only an empty div is written here. The rows reach the client through the container
			// assigned next.
			context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
			context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", (Object)(Grid1Container), subGrid1_Internalname);
			// The grid's values go out as a hidden field for Ajax and SPA requests, and as a raw
			// input tag in the HTML otherwise.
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
		/// Draws the warehouses grid the same way: each row (SendRow0C43) draws its own profiles.
		/// </summary>
		protected void gxdraw_Grid2( )
		{
			/*  Sending data for grid Grid2 */
			StartGridControl112( ) ;
			// Same scheme as gxdraw_Grid1, driven by the warehouse counters and SendRow0C43.
			nGXsfl_112_idx = 0;
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				nBlankRcdCount43 = 5;
				if ( ! IsIns( ) )
				{
					nRcdExists_43 = 1;
					ScanStart0C43( ) ;
					while ( RcdFound43 != 0 )
					{
						init_level_properties43( ) ;
						getByPrimaryKey0C43( ) ;
						AddRow0C43( ) ;
						ScanNext0C43( ) ;
					}
					ScanEnd0C43( ) ;
					nBlankRcdCount43 = 5;
				}
			}
			else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
			{
				/* Button check or button delete: the rows as they were posted */
				standaloneNotModal0C43( ) ;
				standaloneModal0C43( ) ;
				sMode43 = Gx_mode;
				// Bounded by nRC_GXsfl_112. Each pass reads one posted warehouse row, and
				// ReadRow0C43 also loads that row's posted profile count.
				while ( nGXsfl_112_idx < nRC_GXsfl_112 )
				{
					bGXsfl_112_Refreshing = true;
					ReadRow0C43( ) ;
					edtAlmacenId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ALMACENID_"+sGXsfl_112_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), !bGXsfl_112_Refreshing);
					edtAlmacenNombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ALMACENNOMBRE_"+sGXsfl_112_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtAlmacenNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenNombre_Enabled), 5, 0), !bGXsfl_112_Refreshing);
					imgprompt_103_Link = cgiGet( "PROMPT_103_"+sGXsfl_112_idx+"Link");
					if ( ( nRcdExists_43 == 0 ) && ! IsIns( ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						standaloneModal0C43( ) ;
					}
					// SendRow0C43 is called directly because ReadRow0C43 set the suffix. The row's
					// profiles are rebuilt from the posted count just read.
					SendRow0C43( ) ;
					bGXsfl_112_Refreshing = false;
				}
				Gx_mode = sMode43;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				/* Get or get-alike */
				nBlankRcdCount43 = 5;
				nRcdExists_43 = 1;
				if ( ! IsIns( ) )
				{
					ScanStart0C43( ) ;
					while ( RcdFound43 != 0 )
					{
						// Suffix set before the read, for example "0003" for the third warehouse.
						sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx+1), 4, 0), 4, "0");
						SubsflControlProps_11243( ) ;
						init_level_properties43( ) ;
						standaloneNotModal0C43( ) ;
						getByPrimaryKey0C43( ) ;
						standaloneModal0C43( ) ;
						AddRow0C43( ) ;
						ScanNext0C43( ) ;
					}
					ScanEnd0C43( ) ;
				}
			}
			/* Initialize fields for 'new' records and renumerate the rows. */
			if ( ! ( IsDsp( ) || IsDlt( ) ) )
			{
				sMode43 = Gx_mode;
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx+1), 4, 0), 4, "0");
				SubsflControlProps_11243( ) ;
				InitAll0C43( ) ;
				init_level_properties43( ) ;
				nRcdExists_43 = 0;
				nIsMod_43 = 0;
				nRcdDeleted_43 = 0;
				// The warehouse grid also always adds the user-requested blank rows.
				nBlankRcdCount43 = (short)(nBlankRcdUsr43+nBlankRcdCount43);
				fRowAdded = 0;
				while ( nBlankRcdCount43 > 0 )
				{
					standaloneNotModal0C43( ) ;
					standaloneModal0C43( ) ;
					AddRow0C43( ) ;
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtAlmacenId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount43 = (short)(nBlankRcdCount43-1);
				}
				Gx_mode = sMode43;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			sStyleString = "";
			context.WriteHtmlText( "<div id=\""+"Grid2ContainerDiv"+"\" "+sStyleString+"></div>") ;
			context.httpAjaxContext.ajax_rsp_assign_grid("_Grid2", (Object)(Grid2Container), subGrid2_Internalname);
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Grid2ContainerDataV", Grid2Container.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid2ContainerDataV"+"\" value='"+Grid2Container.GridValuesHidden()+"'/>") ;
			}
		}

		/// <summary>
		/// The event of a posted form. The first Confirm checks the user and every branch,
		/// warehouse and profile row; the next one saves. Cancel goes back to the calling page,
		/// Delete deletes, and LSCR loads the user of the key typed.
		/// </summary>
		protected void Process( )
		{
			// Events are taken only from a POST with no web error and no pending redirect.
			if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
				{
					context.wbHandled = 1;
					// The first Enter only checks. Setting nKeyPressed to 3 makes the grids redraw
					// the posted rows instead of reloading them, so what the user typed stays on
					// screen.
					if ( IsConfirmed == 0 )
					{
						CONFIRM_0C0( ) ;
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
					// Cancel only flags a return to the calling page; nothing is saved.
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
					// LSCR loads the user of the key typed into the id field.
					AfterKeyLoadScreen( ) ;
				}
			}
		}

		protected void AfterKeyLoadScreen( )
		{
			// A newly loaded user needs a fresh Confirm, so the confirmation is cleared first.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// Reads the user by the typed key, then focus moves to the name field and both
			// standalone steps run for the loaded record.
			getEqualNoModal( ) ;
			GX_FocusControl = edtUsuarioNombre_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// After a user is saved or deleted: its message, then the After Trn event, which returns to
		/// the calling page.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// Only a nonblank message is shown.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
				}
				/* Execute user event: After Trn */
				E120C2 ();
				trnEnded = 0;
				IsConfirmed = 0;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
			// The text is cleared even when no transaction ended, so an old message is never shown
			// twice.
			endTrnMsgTxt = "";
		}

		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// GetKey0C16 sets RcdFound16 for the typed id. The branches below combine it with the
			// mode and with the id the page loaded (Z64UsuarioId).
			GetKey0C16( ) ;
			if ( IsIns( ) )
			{
				/* Insert mode */
				GX_FocusControl = edtUsuarioNombre_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0C16( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound16 == 1 )
				{
					// In update or delete, a changed id is refused and set back to the loaded one.
					// For example, loaded "U1" and typed "U2" gives the get-before-update message.
					if ( StringUtil.StrCmp(A64UsuarioId, Z64UsuarioId) != 0 )
					{
						A64UsuarioId = Z64UsuarioId;
						AssignAttri("", false, "A64UsuarioId", A64UsuarioId);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "USUARIOID");
						AnyError = 1;
						GX_FocusControl = edtUsuarioId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// Delete through Enter deletes and runs AfterTrn here. The AfterTrn call
						// further down then finds trnEnded already cleared and only clears the
						// text.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtUsuarioNombre_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0C16( ) ;
						GX_FocusControl = edtUsuarioNombre_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No record for a changed id is taken as a new user and inserted.
					if ( StringUtil.StrCmp(A64UsuarioId, Z64UsuarioId) != 0 )
					{
						/* Insert record */
						GX_FocusControl = edtUsuarioNombre_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0C16( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Same id, no record and mode UPD means the user was removed after it was
						// loaded, so the deleted-record message is shown.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "USUARIOID");
							AnyError = 1;
							GX_FocusControl = edtUsuarioId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtUsuarioNombre_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0C16( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// After a successful update or delete the page returns to its caller. An insert stays
			// on the page.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		protected void btn_delete( )
		{
			// Delete refuses when the id was changed after loading and puts the loaded id back.
			if ( StringUtil.StrCmp(A64UsuarioId, Z64UsuarioId) != 0 )
			{
				A64UsuarioId = Z64UsuarioId;
				AssignAttri("", false, "A64UsuarioId", A64UsuarioId);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "USUARIOID");
				AnyError = 1;
				GX_FocusControl = edtUsuarioId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtUsuarioNombre_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
			}
		}

		/// <summary>
		/// Checks the user (or, in delete mode, what refers to it) and then its branches with their
		/// profiles and its warehouses with theirs, without saving; the rows change the mode row by
		/// row, so the user's mode is put back after.
		/// </summary>
		protected void CONFIRM_0C0( )
		{
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					// In delete mode only the references are checked. The field checks are
					// skipped.
					OnDeleteControls0C16( ) ;
				}
				else
				{
					CheckExtendedTable0C16( ) ;
					CloseExtendedTableCursors0C16( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The branch and warehouse checks set the mode per row, so the user's mode is
				// saved first.
				sMode16 = Gx_mode;
				CONFIRM_0C17( ) ;
				if ( AnyError == 0 )
				{
					// Warehouses are checked only when the branches passed.
					CONFIRM_0C43( ) ;
					if ( AnyError == 0 )
					{
						Gx_mode = sMode16;
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// Only a full pass sets IsConfirmed to 1.
						IsConfirmed = 1;
						AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
					}
				}
				Gx_mode = sMode16;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// Once the user is saved, the keys that each branch, warehouse and profile row was checked
		/// with (ZT_) become its saved values (Z).
		/// </summary>
		protected void ConfirmValues0C0( )
		{
			// Counters start at 0 and are raised before each row, so the row numbers match the
			// ones SendRow used.
			nGXsfl_78_idx = 0;
			sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
			SubsflControlProps_7817( ) ;
			while ( nGXsfl_78_idx < nRC_GXsfl_78 )
			{
				nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
				sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
				SubsflControlProps_7817( ) ;
				// The ZT_ field holds the key that ProcessNestedLevel0C17 wrote back for this row.
				// It becomes the row's Z value, and the ZT_ entry is removed from the post.
				ChangePostValue( "Z11SucursalId_"+sGXsfl_78_idx, cgiGet( "ZT_Z11SucursalId_"+sGXsfl_78_idx)) ;
				DeletePostValue( "ZT_Z11SucursalId_"+sGXsfl_78_idx) ;
				// The profile count is read from the branch row's own field, for example
				// nRC_GXsfl_101_0002.
				nRC_GXsfl_101 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_101_"+sGXsfl_78_idx), ",", "."));
				nGXsfl_101_idx = 0;
				while ( nGXsfl_101_idx < nRC_GXsfl_101 )
				{
					nGXsfl_101_idx = (int)(nGXsfl_101_idx+1);
					// Profile row 3 of branch row "0002" has the suffix "00030002".
					sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0") + sGXsfl_78_idx;
					SubsflControlProps_10118( ) ;
					ChangePostValue( "Z63PerfilId_"+sGXsfl_101_idx, cgiGet( "ZT_Z63PerfilId_"+sGXsfl_101_idx)) ;
					DeletePostValue( "ZT_Z63PerfilId_"+sGXsfl_101_idx) ;
				}
			}
			nGXsfl_112_idx = 0;
			sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
			SubsflControlProps_11243( ) ;
			while ( nGXsfl_112_idx < nRC_GXsfl_112 )
			{
				nGXsfl_112_idx = (int)(nGXsfl_112_idx+1);
				sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
				SubsflControlProps_11243( ) ;
				ChangePostValue( "Z103AlmacenId_"+sGXsfl_112_idx, cgiGet( "ZT_Z103AlmacenId_"+sGXsfl_112_idx)) ;
				DeletePostValue( "ZT_Z103AlmacenId_"+sGXsfl_112_idx) ;
				// The same is done for each warehouse row and its profiles.
				nRC_GXsfl_135 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_135_"+sGXsfl_112_idx), ",", "."));
				nGXsfl_135_idx = 0;
				while ( nGXsfl_135_idx < nRC_GXsfl_135 )
				{
					nGXsfl_135_idx = (int)(nGXsfl_135_idx+1);
					sGXsfl_135_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_135_idx), 4, 0), 4, "0") + sGXsfl_112_idx;
					SubsflControlProps_13544( ) ;
					ChangePostValue( "Z189AlmacenPerfilId_"+sGXsfl_135_idx, cgiGet( "ZT_Z189AlmacenPerfilId_"+sGXsfl_135_idx)) ;
					DeletePostValue( "ZT_Z189AlmacenPerfilId_"+sGXsfl_135_idx) ;
				}
			}
		}

		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties() ;
			// The salt and the formatted mode must stay in step with the check in
			// standaloneStartupServer.
			forbiddenHiddens.Add("hshsalt", "hshUsuario");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
			// Each signing is logged together with the values signed.
			GXUtil.WriteLogInfo("usuario:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void SendCloseFormHiddens( )
		{
			// The hash is written first, then the saved user values and the form state that
			// standaloneStartupServer reads on the next post.
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z64UsuarioId", StringUtil.RTrim( Z64UsuarioId));
			GxWebStd.gx_hidden_field( context, "Z73UsuarioNombre", StringUtil.RTrim( Z73UsuarioNombre));
			GxWebStd.gx_hidden_field( context, "Z74UsuarioApellidoPaterno", StringUtil.RTrim( Z74UsuarioApellidoPaterno));
			GxWebStd.gx_hidden_field( context, "Z75UsuarioApellidoMaterno", StringUtil.RTrim( Z75UsuarioApellidoMaterno));
			GxWebStd.gx_hidden_field( context, "Z79UsuarioKey", Z79UsuarioKey);
			GxWebStd.gx_hidden_field( context, "Z76UsuarioContrasena", Z76UsuarioContrasena);
			GxWebStd.gx_hidden_field( context, "Z78UsuarioEstatus", StringUtil.RTrim( Z78UsuarioEstatus));
			GxWebStd.gx_boolean_hidden_field( context, "Z97UsuarioTemporal", Z97UsuarioTemporal);
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// Mode, transaction context and user id each carry a signed token next to their plain
			// value.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The number of branch and warehouse rows drawn, which the next post reads back.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_78", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_78_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_112", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_112_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV8TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV8TrnContext);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV8TrnContext, context));
			GxWebStd.gx_hidden_field( context, "vUSUARIOID", StringUtil.RTrim( AV10UsuarioId));
			GxWebStd.gx_hidden_field( context, "gxhash_vUSUARIOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10UsuarioId, "")), context));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV11Pgmname));
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base tag is written only when a dynamic URL is set.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 1444420), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The form declares an Enter event, matching HasEnterEvent.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent. A background image is added only when the form
			// has one.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to the same mode and user.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("usuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV10UsuarioId))}, new string[] {"Gx_mode","UsuarioId"}) +"\">") ;
			// Empty event fields, which Process reads on the next post.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit input sits at the start of the form.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
		}

		public override void RenderHtmlCloseForm( )
		{
			// The signed state is written first, then focus, key, token and state fields, all
			// before the form closes.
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
			standaloneStartup( ) ;
			// Returns 1 when this is an Ajax call and 0 otherwise.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
			return gxajaxcallmode ;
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

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The body div's class is the form's class, or "form-horizontal Form" when that is
			// blank, followed by "-fx"; a blank class gives "gx-ct-body form-horizontal Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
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
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// Same link as the form action, carrying the mode and the user id.
			return formatLink("usuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV10UsuarioId))}, new string[] {"Gx_mode","UsuarioId"})  ;
		}

		public override string GetPgmname( )
		{
			return "Usuario" ;
		}

		public override string GetPgmdesc( )
		{
			return "Usuario" ;
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			// The form's script list is 1-based, so the loop runs from 1 to Count.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2024321959290", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("usuario.js", "?2024321959290", false, true);
		}

		/// <summary>
		/// A user needs a name, and a status that the list offers (active, inactive or blocked).
		/// </summary>
		protected void CheckExtendedTable0C16( )
		{
			// The dirty flag and the screen marker are reset before the checks.
			nIsDirty_16 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A73UsuarioNombre)) )
			{
				GX_msglist.addItem("Ingrese el Nombre del usuario", 1, "USUARIONOMBRE");
				AnyError = 1;
				GX_FocusControl = edtUsuarioNombre_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Both checks run regardless of each other, so an empty name and a status of "X" give
			// two messages.
			if ( ! ( ( StringUtil.StrCmp(A78UsuarioEstatus, "A") == 0 ) || ( StringUtil.StrCmp(A78UsuarioEstatus, "I") == 0 ) || ( StringUtil.StrCmp(A78UsuarioEstatus, "B") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Usuario Estatus fuera de rango", "OutOfRange", 1, "USUARIOESTATUS");
				AnyError = 1;
				GX_FocusControl = cmbUsuarioEstatus_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0C16( )
		{
		}

		protected void enableDisable( )
		{
		}

		protected void GetKey0C16( )
		{
			/* Using cursor T000C17 */
			pr_default.execute(15, new Object[] {A64UsuarioId});
			// Status 101 means no row; anything else counts as found.
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound16 = 1;
			}
			else
			{
				RcdFound16 = 0;
			}
			pr_default.close(15);
		}

		protected void getByPrimaryKey( )
		{
			/* Using cursor T000C15 */
			pr_default.execute(13, new Object[] {A64UsuarioId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				ZM0C16( 6) ;
				RcdFound16 = 1;
				A64UsuarioId = T000C15_A64UsuarioId[0];
				AssignAttri("", false, "A64UsuarioId", A64UsuarioId);
				A73UsuarioNombre = T000C15_A73UsuarioNombre[0];
				AssignAttri("", false, "A73UsuarioNombre", A73UsuarioNombre);
				A74UsuarioApellidoPaterno = T000C15_A74UsuarioApellidoPaterno[0];
				AssignAttri("", false, "A74UsuarioApellidoPaterno", A74UsuarioApellidoPaterno);
				A75UsuarioApellidoMaterno = T000C15_A75UsuarioApellidoMaterno[0];
				AssignAttri("", false, "A75UsuarioApellidoMaterno", A75UsuarioApellidoMaterno);
				A79UsuarioKey = T000C15_A79UsuarioKey[0];
				AssignAttri("", false, "A79UsuarioKey", A79UsuarioKey);
				A76UsuarioContrasena = T000C15_A76UsuarioContrasena[0];
				AssignAttri("", false, "A76UsuarioContrasena", A76UsuarioContrasena);
				A78UsuarioEstatus = T000C15_A78UsuarioEstatus[0];
				AssignAttri("", false, "A78UsuarioEstatus", A78UsuarioEstatus);
				A97UsuarioTemporal = T000C15_A97UsuarioTemporal[0];
				n97UsuarioTemporal = T000C15_n97UsuarioTemporal[0];
				AssignAttri("", false, "A97UsuarioTemporal", A97UsuarioTemporal);
				// The loaded id becomes the baseline that btn_enter and btn_delete compare the
				// typed id with.
				Z64UsuarioId = A64UsuarioId;
				sMode16 = Gx_mode;
				// Load0C16 runs in display mode, and the caller's mode is restored after it.
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0C16( ) ;
				// An error while loading counts as not found and clears the non-key fields.
				if ( AnyError == 1 )
				{
					RcdFound16 = 0;
					InitializeNonKey0C16( ) ;
				}
				Gx_mode = sMode16;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not found: non-key fields and their Z copies are cleared, and standaloneModal
				// runs in display mode.
				RcdFound16 = 0;
				InitializeNonKey0C16( ) ;
				sMode16 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode16;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(13);
		}

		protected void getEqualNoModal( )
		{
			GetKey0C16( ) ;
			if ( RcdFound16 == 0 )
			{
			}
			else
			{
			}
			// The full read runs whichever way GetKey0C16 came out and sets RcdFound16 again
			// itself.
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Outside insert mode, the user's row is read again with a lock and compared with the
		/// values that the page loaded (Z): a locked row, a row that is gone, or a field that
		/// another session changed stops the save.
		/// </summary>
		protected void CheckOptimisticConcurrency0C16( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000C14 */
				pr_default.execute(12, new Object[] {A64UsuarioId});
				// Status 103 means the locked read could not get the row.
				if ( (pr_default.getStatus(12) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Usuario"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// A missing row, or a changed name, surname, key or password, sets Gx_longc;
					// status and temporal flag are compared next. For example, loaded status "A"
					// with stored "I" gives the was-changed message.
					if ( (pr_default.getStatus(12) == 101) || ( StringUtil.StrCmp(Z73UsuarioNombre, T000C14_A73UsuarioNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z74UsuarioApellidoPaterno, T000C14_A74UsuarioApellidoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z75UsuarioApellidoMaterno, T000C14_A75UsuarioApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z79UsuarioKey, T000C14_A79UsuarioKey[0]) != 0 ) || ( StringUtil.StrCmp(Z76UsuarioContrasena, T000C14_A76UsuarioContrasena[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z78UsuarioEstatus, T000C14_A78UsuarioEstatus[0]) != 0 ) || ( Z97UsuarioTemporal != T000C14_A97UsuarioTemporal[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Usuario"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert0C16( )
		{
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0C16(0) comes before the concurrency check, which reads the row only outside
				// insert mode.
				ZM0C16( 0) ;
				CheckOptimisticConcurrency0C16( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C16( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C16( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000C20 */
							pr_default.execute(18, new Object[] {A64UsuarioId, A73UsuarioNombre, A74UsuarioApellidoPaterno, A75UsuarioApellidoMaterno, A79UsuarioKey, A76UsuarioContrasena, A78UsuarioEstatus, n97UsuarioTemporal, A97UsuarioTemporal});
							// The insert just run takes the id, the names, key, password and
							// status, then the null flag before the temporal value.
							pr_default.close(18);
							// The cache is told the table changed right after the statement.
							pr_default.SmartCacheProvider.SetUpdated("Usuario");
							// Status 1 after the insert means the id already exists.
							if ( (pr_default.getStatus(18) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							// Child levels are saved only once the user row is in, through
							// ProcessLevel0C16.
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								ProcessLevel0C16( ) ;
								if ( AnyError == 0 )
								{
									// The success message waits for AfterTrn.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption0C0( ) ;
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
					// When the concurrency check fails, the stored values are loaded back.
					Load0C16( ) ;
				}
				// EndLevel0C16 decides commit or rollback for the whole insert, children included.
				EndLevel0C16( ) ;
			}
			CloseExtendedTableCursors0C16( ) ;
		}

		protected void Update0C16( )
		{
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C16( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C16( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0C16( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000C21 */
							pr_default.execute(19, new Object[] {A73UsuarioNombre, A74UsuarioApellidoPaterno, A75UsuarioApellidoMaterno, A79UsuarioKey, A76UsuarioContrasena, A78UsuarioEstatus, n97UsuarioTemporal, A97UsuarioTemporal, A64UsuarioId});
							// The update just run takes every non-key column, with the id last as
							// the row selector.
							pr_default.close(19);
							pr_default.SmartCacheProvider.SetUpdated("Usuario");
							// Status 103 means the row was locked.
							if ( (pr_default.getStatus(19) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Usuario"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0C16( ) ;
							// The branches and warehouses are saved after the user row.
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								ProcessLevel0C16( ) ;
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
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
				}
				EndLevel0C16( ) ;
			}
			CloseExtendedTableCursors0C16( ) ;
		}

		protected void DeferredUpdate0C16( )
		{
		}

		/// <summary>
		/// Deletes the user's row only: OnDeleteControls0C16 refuses while a branch or warehouse of
		/// the user still stands.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				// References are checked before AfterConfirm. Both may set AnyError, which is
				// tested next.
				OnDeleteControls0C16( ) ;
				AfterConfirm0C16( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C16( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000C22 */
						pr_default.execute(20, new Object[] {A64UsuarioId});
						// Only the user row is deleted here. OnDeleteControls0C16 has already
						// refused when any branch or warehouse row remains.
						pr_default.close(20);
						pr_default.SmartCacheProvider.SetUpdated("Usuario");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
								endTrnMsgCod = "SuccessfullyDeleted";
								ResetCaption0C0( ) ;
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
			// EndLevel0C16 runs in DLT mode, so it closes the locked read (cursor 12), and then
			// the caller's mode comes back.
			sMode16 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0C16( ) ;
			Gx_mode = sMode16;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// A user that still has a warehouse or a branch is not deleted; both are checked, so both
		/// messages can show together.
		/// </summary>
		protected void OnDeleteControls0C16( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Delete mode formulas */
				AV11Pgmname = "Usuario";
				AssignAttri("", false, "AV11Pgmname", AV11Pgmname);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T000C23 */
				pr_default.execute(21, new Object[] {A64UsuarioId});
				// Any warehouse row of the user blocks the delete.
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Almacen"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor T000C24 */
				pr_default.execute(22, new Object[] {A64UsuarioId});
				// Any branch row of the user blocks it too.
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"UsuarioSucursal"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
			}
		}

		/// <summary>
		/// Saves every posted branch row that exists or was filled in: a new one is inserted, one
		/// marked deleted is deleted, another one updated; each with its profiles.
		/// </summary>
		protected void ProcessNestedLevel0C17( )
		{
			// ReadRow0C17 raises the index first, so the loop reads rows 0001 to nRC_GXsfl_78.
			nGXsfl_78_idx = 0;
			while ( nGXsfl_78_idx < nRC_GXsfl_78 )
			{
				ReadRow0C17( ) ;
				// Rows that are neither stored nor touched are skipped, which keeps blank rows out
				// of the database.
				if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
				{
					standaloneNotModal0C17( ) ;
					// GetKey0C17 tells whether the user and branch pair is stored now.
					GetKey0C17( ) ;
					// A row never stored and not marked deleted is inserted.
					if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0C17( ) ;
					}
					else
					{
						if ( RcdFound17 != 0 )
						{
							// A stored row marked deleted is deleted.
							if ( ( nRcdDeleted_17 != 0 ) && ( nRcdExists_17 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0C17( ) ;
							}
							else
							{
								// A stored row not marked deleted is updated.
								if ( nRcdExists_17 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0C17( ) ;
								}
							}
						}
						else
						{
							// A row that the page had as stored but that is gone now is an error,
							// unless it was being deleted anyway.
							if ( nRcdDeleted_17 == 0 )
							{
								GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtSucursalId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The row's values and flags are written back into the post, so the redraw and
				// ConfirmValues0C0 see them as processed.
				ChangePostValue( edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", ""))) ;
				ChangePostValue( edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre)) ;
				// ZT_ carries the processed key until ConfirmValues0C0 makes it the Z value after
				// the commit.
				ChangePostValue( "ZT_"+"Z11SucursalId_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", ""))) ;
				ChangePostValue( "nRC_GXsfl_101_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_101), 8, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_17_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_17_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_17_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", ""))) ;
				// Enabled states are written back only for modified rows.
				if ( nIsMod_17 != 0 )
				{
					ChangePostValue( "SUCURSALID_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SUCURSALNOMBRE_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalNombre_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// After the loop the level's fields and flags are cleared, so the next level starts
			// clean.
			InitAll0C17( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_17 = 0;
			nIsMod_17 = 0;
			nRcdDeleted_17 = 0;
		}

		/// <summary>
		/// The same for the posted warehouse rows, each with its profiles.
		/// </summary>
		protected void ProcessNestedLevel0C43( )
		{
			// The same flag rules as for branch rows, applied to the posted warehouse rows.
			nGXsfl_112_idx = 0;
			while ( nGXsfl_112_idx < nRC_GXsfl_112 )
			{
				ReadRow0C43( ) ;
				if ( ( nRcdExists_43 != 0 ) || ( nIsMod_43 != 0 ) )
				{
					standaloneNotModal0C43( ) ;
					GetKey0C43( ) ;
					if ( ( nRcdExists_43 == 0 ) && ( nRcdDeleted_43 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0C43( ) ;
					}
					else
					{
						if ( RcdFound43 != 0 )
						{
							if ( ( nRcdDeleted_43 != 0 ) && ( nRcdExists_43 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0C43( ) ;
							}
							else
							{
								if ( nRcdExists_43 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0C43( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_43 == 0 )
							{
								GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtAlmacenId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue( edtAlmacenId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A103AlmacenId), 9, 0, ",", ""))) ;
				ChangePostValue( edtAlmacenNombre_Internalname, StringUtil.RTrim( A142AlmacenNombre)) ;
				ChangePostValue( "ZT_"+"Z103AlmacenId_"+sGXsfl_112_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z103AlmacenId), 9, 0, ",", ""))) ;
				// The profile count goes back into the post under the warehouse row's suffix.
				ChangePostValue( "nRC_GXsfl_135_"+sGXsfl_112_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_135), 8, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_43_"+sGXsfl_112_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_43_"+sGXsfl_112_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_43_"+sGXsfl_112_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", ""))) ;
				if ( nIsMod_43 != 0 )
				{
					ChangePostValue( "ALMACENID_"+sGXsfl_112_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ALMACENNOMBRE_"+sGXsfl_112_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenNombre_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll0C43( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_43 = 0;
			nIsMod_43 = 0;
			nRcdDeleted_43 = 0;
		}

		/// <summary>
		/// The user's branches, then its warehouses; each row changes the mode, so the user's mode
		/// is put back after.
		/// </summary>
		protected void ProcessLevel0C16( )
		{
			/* Save parent mode. */
			sMode16 = Gx_mode;
			// Branches are saved before warehouses. There is no AnyError test between the two
			// loops.
			ProcessNestedLevel0C17( ) ;
			ProcessNestedLevel0C43( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode16;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The cursors are closed before the transaction ends: committed when no error came up,
		/// rolled back otherwise, so a user is never left saved without its levels.
		/// </summary>
		protected void EndLevel0C16( )
		{
			// Cursor 12 is the locked read of CheckOptimisticConcurrency0C16, closed only outside
			// insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(12);
			}
			if ( AnyError == 0 )
			{
				// BeforeComplete runs only without errors.
				BeforeComplete0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(13);
				pr_default.close(10);
				pr_default.close(9);
				pr_default.close(7);
				pr_default.close(6);
				pr_default.close(4);
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				// One commit covers the user and every child level.
				context.CommitDataStores("usuario",pr_default);
				if ( AnyError == 0 )
				{
					// Only after the commit do the processed keys become the saved values.
					ConfirmValues0C0( ) ;
				}
				// trnEnded lets AfterTrn show the message and run the After Trn event.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(13);
				pr_default.close(10);
				pr_default.close(9);
				pr_default.close(7);
				pr_default.close(6);
				pr_default.close(4);
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				// Any error rolls back everything written during this request.
				context.RollbackDataStores("usuario",pr_default);
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, the redirect and the return to the caller are cancelled, so the page
				// stays with its messages.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// These rule hooks are empty. Every caller still tests AnyError after them.
		/// </summary>
		protected void AfterConfirm0C16( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0C16( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0C16( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0C16( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0C16( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0C16( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0C16( )
		{
			edtUsuarioId_Enabled = 0;
			AssignProp("", false, edtUsuarioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuarioId_Enabled), 5, 0), true);
			edtUsuarioNombre_Enabled = 0;
			AssignProp("", false, edtUsuarioNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuarioNombre_Enabled), 5, 0), true);
			edtUsuarioApellidoPaterno_Enabled = 0;
			AssignProp("", false, edtUsuarioApellidoPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuarioApellidoPaterno_Enabled), 5, 0), true);
			edtUsuarioApellidoMaterno_Enabled = 0;
			AssignProp("", false, edtUsuarioApellidoMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuarioApellidoMaterno_Enabled), 5, 0), true);
			edtUsuarioKey_Enabled = 0;
			AssignProp("", false, edtUsuarioKey_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuarioKey_Enabled), 5, 0), true);
			edtUsuarioContrasena_Enabled = 0;
			AssignProp("", false, edtUsuarioContrasena_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuarioContrasena_Enabled), 5, 0), true);
			cmbUsuarioEstatus.Enabled = 0;
			AssignProp("", false, cmbUsuarioEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsuarioEstatus.Enabled), 5, 0), true);
			chkUsuarioTemporal.Enabled = 0;
			AssignProp("", false, chkUsuarioTemporal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkUsuarioTemporal.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Clears every non-key field of the user with its saved (Z) copy.
		/// </summary>
		protected void InitializeNonKey0C16( )
		{
			A73UsuarioNombre = "";
			AssignAttri("", false, "A73UsuarioNombre", A73UsuarioNombre);
			A74UsuarioApellidoPaterno = "";
			AssignAttri("", false, "A74UsuarioApellidoPaterno", A74UsuarioApellidoPaterno);
			A75UsuarioApellidoMaterno = "";
			AssignAttri("", false, "A75UsuarioApellidoMaterno", A75UsuarioApellidoMaterno);
			A79UsuarioKey = "";
			AssignAttri("", false, "A79UsuarioKey", A79UsuarioKey);
			A76UsuarioContrasena = "";
			AssignAttri("", false, "A76UsuarioContrasena", A76UsuarioContrasena);
			A78UsuarioEstatus = "";
			AssignAttri("", false, "A78UsuarioEstatus", A78UsuarioEstatus);
			A97UsuarioTemporal = false;
			n97UsuarioTemporal = false;
			AssignAttri("", false, "A97UsuarioTemporal", A97UsuarioTemporal);
			Z73UsuarioNombre = "";
			Z74UsuarioApellidoPaterno = "";
			Z75UsuarioApellidoMaterno = "";
			Z79UsuarioKey = "";
			Z76UsuarioContrasena = "";
			Z78UsuarioEstatus = "";
			Z97UsuarioTemporal = false;
		}

		/// <summary>
		/// JID -7 copies the loaded branch values into the Z fields, the baseline for change
		/// detection.
		/// </summary>
		protected void ZM0C17( short GX_JID )
		{
			if ( GX_JID == -7 )
			{
				Z64UsuarioId = A64UsuarioId;
				Z11SucursalId = A11SucursalId;
				Z12SucursalNombre = A12SucursalNombre;
			}
		}

		protected void standaloneNotModal0C17( )
		{
		}

		/// <summary>
		/// A branch can only be chosen on a new row. On existing rows it is part of the key and is
		/// locked.
		/// </summary>
		protected void standaloneModal0C17( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtSucursalId_Enabled = 1;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_78_Refreshing);
			}
			else
			{
				edtSucursalId_Enabled = 0;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_78_Refreshing);
			}
		}

		protected void Load0C17( )
		{
			/* Using cursor T000C26 */
			pr_default.execute(24, new Object[] {A64UsuarioId, A11SucursalId});
			// Reads the branch row of this user. A hit loads the branch name and copies the values
			// into Z through ZM0C17(-7).
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound17 = 1;
				A12SucursalNombre = T000C26_A12SucursalNombre[0];
				ZM0C17( -7) ;
			}
			pr_default.close(24);
			// OnLoadActions0C17 runs whether or not the row was found.
			OnLoadActions0C17( ) ;
		}

		protected void OnLoadActions0C17( )
		{
		}

		/// <summary>
		/// The branch must exist; its name comes with it.
		/// </summary>
		protected void CheckExtendedTable0C17( )
		{
			nIsDirty_17 = 0;
			Gx_BScreen = 1;
			// standaloneModal0C17 first sets the key's enabled state for the current mode.
			standaloneModal0C17( ) ;
			/* Using cursor T000C13 */
			pr_default.execute(11, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(11) == 101) )
			{
				// The error is bound to this row's branch control, for example SUCURSALID_0002.
				GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000C13_A12SucursalNombre[0];
			pr_default.close(11);
		}

		protected void CloseExtendedTableCursors0C17( )
		{
			pr_default.close(11);
		}

		/// <summary>
		/// Same response shape as gxLoad_10, but for a branch: the name, then ,101 when the branch is
		/// missing.
		/// </summary>
		protected void gxLoad_8( short A11SucursalId )
		{
			/* Using cursor T000C27 */
			pr_default.execute(25, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(25) == 101) )
			{
				GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000C27_A12SucursalNombre[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			// For example, a found branch named "Norte" gives [["Norte"]]. For a missing one, ,101
			// follows the inner array.
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12SucursalNombre))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(25) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(25);
		}

		protected void GetKey0C17( )
		{
			/* Using cursor T000C28 */
			pr_default.execute(26, new Object[] {A64UsuarioId, A11SucursalId});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound17 = 1;
			}
			else
			{
				RcdFound17 = 0;
			}
			pr_default.close(26);
		}

		protected void getByPrimaryKey0C17( )
		{
			/* Using cursor T000C12 */
			pr_default.execute(10, new Object[] {A64UsuarioId, A11SucursalId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				ZM0C17( 7) ;
				RcdFound17 = 1;
				InitializeNonKey0C17( ) ;
				A11SucursalId = T000C12_A11SucursalId[0];
				// The keys become the row's baseline before Load0C17 runs in display mode.
				Z64UsuarioId = A64UsuarioId;
				Z11SucursalId = A11SucursalId;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0C17( ) ;
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound17 = 0;
				InitializeNonKey0C17( ) ;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0C17( ) ;
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Display and delete modes lock both branch columns.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0C17( ) ;
			}
			pr_default.close(10);
		}

		protected void CheckOptimisticConcurrency0C17( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000C11 */
				pr_default.execute(9, new Object[] {A64UsuarioId, A11SucursalId});
				if ( (pr_default.getStatus(9) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuarioSucursal"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Only a lock or a missing row is reported. No column is compared, since the
					// insert shows the row holds only its two keys.
					if ( pr_default.getStatus(9) == 101 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuarioSucursal"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert0C17( )
		{
			BeforeValidate0C17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C17( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0C17( 0) ;
				CheckOptimisticConcurrency0C17( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C17( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C17( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000C29 */
							pr_default.execute(27, new Object[] {A64UsuarioId, A11SucursalId});
							// The branch row holds only the user and branch keys.
							pr_default.close(27);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursal") ;
							if ( (pr_default.getStatus(27) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								if ( AnyError == 0 )
								{
									// The branch's profiles are saved once the branch row exists.
									ProcessLevel0C17( ) ;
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
					// A failed concurrency check reloads the row.
					Load0C17( ) ;
				}
				// EndLevel0C17 does not commit. EndLevel0C16 commits once for the whole user.
				EndLevel0C17( ) ;
			}
			CloseExtendedTableCursors0C17( ) ;
		}

		protected void Update0C17( )
		{
			BeforeValidate0C17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C17( ) ;
			}
			// An unchanged branch row is passed over with its profiles.
			if ( ( nIsMod_17 != 0 ) || ( nIsDirty_17 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0C17( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0C17( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0C17( ) ;
							if ( AnyError == 0 )
							{
								// No update statement runs for a branch row. With both columns
								// locked as keys, only its profiles below can change.
								DeferredUpdate0C17( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										ProcessLevel0C17( ) ;
										if ( AnyError == 0 )
										{
											if ( IsUpd( ) || IsDlt( ) )
											{
												if ( AnyError == 0 )
												{
													context.nUserReturn = 1;
												}
											}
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
					}
					EndLevel0C17( ) ;
				}
			}
			CloseExtendedTableCursors0C17( ) ;
		}

		protected void DeferredUpdate0C17( )
		{
		}

		protected void Delete0C17( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0C17( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C17( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C17( ) ;
				AfterConfirm0C17( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C17( ) ;
					if ( AnyError == 0 )
					{
						// The branch's profiles are deleted before the branch row.
						ScanStart0C18();
						while ( RcdFound18 != 0 )
						{
							getByPrimaryKey0C18( ) ;
							Delete0C18( ) ;
							ScanNext0C18( ) ;
						}
						ScanEnd0C18( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000C30 */
							pr_default.execute(28, new Object[] {A64UsuarioId, A11SucursalId});
							// The branch row is deleted after its profiles.
							pr_default.close(28);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursal") ;
							if ( AnyError != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			sMode17 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0C17( ) ;
			Gx_mode = sMode17;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The branch's name is kept for display, and a branch on which the user has made sales is
		/// not taken from the user.
		/// </summary>
		protected void OnDeleteControls0C17( )
		{
			standaloneModal0C17( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000C31 */
				pr_default.execute(29, new Object[] {A11SucursalId});
				// The branch name is fetched for display even on delete.
				A12SucursalNombre = T000C31_A12SucursalNombre[0];
				pr_default.close(29);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T000C32 */
				pr_default.execute(30, new Object[] {A64UsuarioId, A11SucursalId});
				// A sale recorded for this user and branch blocks removing the branch.
				if ( (pr_default.getStatus(30) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Venta"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(30);
			}
		}

		/// <summary>
		/// Saves every posted profile row of the current branch row that exists or was filled in.
		/// </summary>
		protected void ProcessNestedLevel0C18( )
		{
			// Profile rows are read under the current branch row's suffix, bounded by the count
			// that ReadRow0C17 loaded for that row.
			nGXsfl_101_idx = 0;
			while ( nGXsfl_101_idx < nRC_GXsfl_101 )
			{
				ReadRow0C18( ) ;
				// The flags decide insert, delete or update as at the branch level.
				if ( ( nRcdExists_18 != 0 ) || ( nIsMod_18 != 0 ) )
				{
					standaloneNotModal0C18( ) ;
					GetKey0C18( ) ;
					if ( ( nRcdExists_18 == 0 ) && ( nRcdDeleted_18 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0C18( ) ;
					}
					else
					{
						if ( RcdFound18 != 0 )
						{
							if ( ( nRcdDeleted_18 != 0 ) && ( nRcdExists_18 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0C18( ) ;
							}
							else
							{
								if ( nRcdExists_18 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0C18( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_18 == 0 )
							{
								GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtSucursalId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Values, key and flags are written back into the post under this profile row's
				// suffix.
				ChangePostValue( edtPerfilId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A63PerfilId), 4, 0, ",", ""))) ;
				ChangePostValue( edtPerfilNombre_Internalname, StringUtil.RTrim( A71PerfilNombre)) ;
				ChangePostValue( "ZT_"+"Z63PerfilId_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63PerfilId), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_18_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_18), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_18_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_18), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_18_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_18), 4, 0, ",", ""))) ;
				if ( nIsMod_18 != 0 )
				{
					ChangePostValue( "PERFILID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerfilId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "PERFILNOMBRE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerfilNombre_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll0C18( ) ;
			nRcdExists_18 = 0;
			nIsMod_18 = 0;
			nRcdDeleted_18 = 0;
		}

		protected void ProcessLevel0C17( )
		{
			/* Save parent mode. */
			sMode17 = Gx_mode;
			ProcessNestedLevel0C18( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode17;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void EndLevel0C17( )
		{
			// Closes the branch lock read outside insert mode. On error it cancels the redirect
			// and the return.
			if ( ! IsIns( ) )
			{
				pr_default.close(9);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// This scans the branches of one user. A user with no branches gives RcdFound17 = 0
		/// straight away.
		/// </summary>
		public void ScanStart0C17( )
		{
			/* Using cursor T000C33 */
			pr_default.execute(31, new Object[] {A64UsuarioId});
			RcdFound17 = 0;
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound17 = 1;
				A11SucursalId = T000C33_A11SucursalId[0];
			}
		}

		protected void ScanNext0C17( )
		{
			// readNext moves the open cursor on. Status 101 ends the scan and leaves A11SucursalId
			// as it was.
			pr_default.readNext(31);
			RcdFound17 = 0;
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound17 = 1;
				A11SucursalId = T000C33_A11SucursalId[0];
			}
		}

		protected void ScanEnd0C17( )
		{
			pr_default.close(31);
		}

		protected void AfterConfirm0C17( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0C17( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0C17( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0C17( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeValidate0C17( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// This locks the branch columns for rows that are shown or deleted.
		/// </summary>
		protected void DisableAttributes0C17( )
		{
			edtSucursalId_Enabled = 0;
			AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_78_Refreshing);
			edtSucursalNombre_Enabled = 0;
			AssignProp("", false, edtSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Enabled), 5, 0), !bGXsfl_78_Refreshing);
		}

		/// <summary>
		/// Renders one branch row of grid 78, as SendRow0C43 renders a warehouse row: the branch
		/// with its lookup, its name, and the grid of its profiles (101), then the hidden fields
		/// that carry this row's state back on the next post.
		/// </summary>
		protected void SendRow0C17( )
		{
			Grid1Row = GXWebRow.GetNew(context);
			// Colors and classes follow the same four styles as the warehouse rows.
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
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				// Report style: index 2 is even and gets the Even class, index 3 the Odd one.
				if ( ((int)((nGXsfl_78_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_78_idx+"\">") ;
			}
			if ( GRID1_IsPaging == 0 )
			{
				GXCCtl = "GRIDUSUARIO_SUCURSAL_PERFIL_nFirstRecordOnPage_" + sGXsfl_78_idx;
				GRIDUSUARIO_SUCURSAL_PERFIL_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			else
			{
				GRIDUSUARIO_SUCURSAL_PERFIL_nFirstRecordOnPage = 0;
			}
			// The branch lookup opens gx00d0.aspx, writes into this row's SUCURSALID_ field and
			// passes nIsMod_17_. It is empty in display and update modes.
			imgprompt_11_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00d0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"SUCURSALID_"+sGXsfl_78_idx+"'), id:'"+"SUCURSALID_"+sGXsfl_78_idx+"'"+",IOType:'out'}"+"],"+"gx.dom.form()."+"nIsMod_17_"+sGXsfl_78_idx+",'', false,"+"false"+");");
			/* Grid1Row start for Table */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divGridtable1_Internalname+"_"+sGXsfl_78_idx, (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
			/* Div start for table Name stylelevelprop */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12", "start", "top", "", "", "div"});
			/* Div start for fieldspan span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divTable2_Internalname+"_"+sGXsfl_78_idx, (short)(1), (short)(0), "px", (short)(0), "px", "LevelTable", "start", "top", "", "", "div"});
			/* Div start for table Name stylelevelprop */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 FormCellAdvanced", "start", "top", "", "", "div"});
			/* Div start for form group */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "form-group gx-form-group", "start", "top", " data-gx-for=\""+edtSucursalId_Internalname+"\"", "", "div"});
			/* Div start for Label/Error/Help */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(string)edtSucursalId_Internalname, "No. Sucursal", "col-sm-3 AttributeLabel", (short)(1), true, ""});
			/* Div start for Div */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-sm-9 gx-attribute", "start", "top", "", "", "div"});
			// Changing the branch sets this row's nIsMod_17_ to 1. The focus handler carries the
			// row suffix and grid 78.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_"+sGXsfl_78_idx+"',1);\" " + " onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_78_idx+"',78)\"";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtSucursalId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,87);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSucursalId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtSucursalId_Enabled,(short)1,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)78,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			ClassString = "gx-prompt Image";
			StyleString = "";
			sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
			/* Static Bitmap Variable */
			Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {imgprompt_11_Internalname,sImgUrl,imgprompt_11_Link,"","",context.GetTheme( ),imgprompt_11_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(Boolean)false,(Boolean)false,context.GetImageSrcSet( sImgUrl)});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div start for table Name stylelevelprop */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 FormCell", "start", "top", "", "", "div"});
			/* Div start for form group */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "form-group gx-form-group", "start", "top", " data-gx-for=\""+edtSucursalNombre_Internalname+"\"", "", "div"});
			/* Div start for Label/Error/Help */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(string)edtSucursalNombre_Internalname, "Sucursal Nombre", "col-sm-3 AttributeLabel", (short)(1), true, ""});
			/* Div start for Div */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-sm-9 gx-attribute", "start", "top", "", "", "div"});
			ClassString = "Attribute";
			StyleString = "";
			ClassString = "Attribute";
			StyleString = "";
			/* Text multiple line */
			/* Multiple line edit */
			Grid1Row.AddColumnProperties("html_textarea", 1, this.isAjaxCallMode(), new Object[] {(string)edtSucursalNombre_Internalname,StringUtil.RTrim( A12SucursalNombre),"","",(short)(0),(short)(1),edtSucursalNombre_Enabled,(short)(0),(short)(80),"chr",(short)(3),"row",(short)(1),StyleString,ClassString,"","","200",(short)(-1),(short)(0),"","",(short)(-1),(bool)(true),"Nombre","'"+""+"'"+",false,"+"'"+""+"'",(short)(0),""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div start for table Name stylelevelprop */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 col-sm-9 col-sm-offset-3 LevelTable", "start", "top", "", "", "div"});
			/* Div start for fieldspan span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divPerfiltable_Internalname+"_"+sGXsfl_78_idx, (short)(1), (short)(0), "px", (short)(0), "px", "LevelTable", "start", "top", "", "", "div"});
			/* Div start for table Name stylelevelprop */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 FormCell", "start", "top", "", "", "div"});
			/* Text block */
			Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {lblTitleperfil_Internalname, "Perfil", "", "", lblTitleperfil_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "Title", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div start for table Name stylelevelprop */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12", "start", "top", "", "", "div"});
			/* Subfile cell */
			Grid1Row.AddColumnProperties("subfile", -1, this.isAjaxCallMode(), new Object[] {"Gridusuario_sucursal_perfilContainer"});
			// The profile container is recreated for Ajax calls and cleared on full pages before
			// this branch's profiles are added.
			if ( this.isAjaxCallMode( ) )
			{
				Gridusuario_sucursal_perfilContainer = new GXWebGrid( context);
			}
			else
			{
				Gridusuario_sucursal_perfilContainer.Clear();
			}
			StartGridControl101( ) ;
			nGXsfl_101_idx = 0;
			// The three cases match the top grid: reload after a clean Enter, redraw after a
			// check, and a scan otherwise.
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				/* Enter key processing. */
				nBlankRcdCount18 = 5;
				if ( ! IsIns( ) )
				{
					/* Display confirmed (complete) record */
					nRcdExists_18 = 1;
					ScanStart0C18( ) ;
					while ( RcdFound18 != 0 )
					{
						init_level_properties18( ) ;
						getByPrimaryKey0C18( ) ;
						AddRow0C18( ) ;
						ScanNext0C18( ) ;
					}
					ScanEnd0C18( ) ;
					nBlankRcdCount18 = 5;
				}
			}
			else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
			{
				/* Button check  or button delete */
				standaloneNotModal0C18( ) ;
				standaloneModal0C18( ) ;
				sMode18 = Gx_mode;
				// Bounded by this branch row's posted profile count. ReadRow0C18 advances the
				// index.
				while ( nGXsfl_101_idx < nRC_GXsfl_101 )
				{
					bGXsfl_101_Refreshing = true;
					ReadRow0C18( ) ;
					edtPerfilId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "PERFILID_"+sGXsfl_101_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerfilId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
					edtPerfilNombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "PERFILNOMBRE_"+sGXsfl_101_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtPerfilNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerfilNombre_Enabled), 5, 0), !bGXsfl_101_Refreshing);
					imgprompt_63_Link = cgiGet( "PROMPT_63_"+sGXsfl_101_idx+"Link");
					if ( ( nRcdExists_18 == 0 ) && ! IsIns( ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						standaloneModal0C18( ) ;
					}
					SendRow0C18( ) ;
					bGXsfl_101_Refreshing = false;
				}
				Gx_mode = sMode18;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				/* Get or popup mode */
				nBlankRcdCount18 = 5;
				nRcdExists_18 = 1;
				if ( ! IsIns( ) )
				{
					ScanStart0C18( ) ;
					while ( RcdFound18 != 0 )
					{
						// Profile suffix: four digits of the profile index followed by the branch
						// suffix, for example "00010002".
						sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx+1), 4, 0), 4, "0")+sGXsfl_78_idx;
						SubsflControlProps_10118( ) ;
						init_level_properties18( ) ;
						standaloneNotModal0C18( ) ;
						getByPrimaryKey0C18( ) ;
						standaloneModal0C18( ) ;
						AddRow0C18( ) ;
						ScanNext0C18( ) ;
					}
					ScanEnd0C18( ) ;
				}
			}
			/* Initialize fields for 'new' records and renumerate the rows. */
			if ( ! ( IsDsp( ) || IsDlt( ) ) )
			{
				sMode18 = Gx_mode;
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx+1), 4, 0), 4, "0")+sGXsfl_78_idx;
				SubsflControlProps_10118( ) ;
				InitAll0C18( ) ;
				init_level_properties18( ) ;
				nRcdExists_18 = 0;
				nIsMod_18 = 0;
				nRcdDeleted_18 = 0;
				// Extra blank profile rows go to every branch row when the event names no grid and
				// no row, or only to the named row of grid 78. For example, grid "78" with row "2"
				// adds them under "0002" only.
				if ( ( NumberUtil.Val( EvtGridId, ".") + NumberUtil.Val( EvtRowId, ".") == Convert.ToDecimal( 0 )) || ( ( Convert.ToDecimal(78) == NumberUtil.Val( EvtGridId, ".") ) && ( NumberUtil.Val( EvtRowId, ".") == NumberUtil.Val( sGXsfl_78_idx, ".") ) ) )
				{
					nBlankRcdCount18 = (short)(nBlankRcdUsr18+nBlankRcdCount18);
				}
				fRowAdded = 0;
				while ( nBlankRcdCount18 > 0 )
				{
					standaloneNotModal0C18( ) ;
					standaloneModal0C18( ) ;
					AddRow0C18( ) ;
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtPerfilId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount18 = (short)(nBlankRcdCount18-1);
				}
				Gx_mode = sMode18;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Full pages carry the profile grid's data as a hidden field per branch row. Ajax
			// calls attach the grid to the row instead.
			if ( ! this.isAjaxCallMode( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridusuario_sucursal_perfilContainerData"+"_"+sGXsfl_78_idx, Gridusuario_sucursal_perfilContainer.ToJavascriptSource());
			}
			/* End grid Table */
			if ( this.isAjaxCallMode( ) )
			{
				Grid1Row.AddGrid("Gridusuario_sucursal_perfil", Gridusuario_sucursal_perfilContainer);
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridusuario_sucursal_perfilContainerData"+"V_"+sGXsfl_78_idx, Gridusuario_sucursal_perfilContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridusuario_sucursal_perfilContainerData"+"V_"+sGXsfl_78_idx+"\" value='"+Gridusuario_sucursal_perfilContainer.GridValuesHidden()+"'/>") ;
			}
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			// Hidden fields written until the call with null belong to this branch row in Ajax
			// responses.
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			send_integrity_lvl_hashes0C17( ) ;
			GXCCtl = "Z11SucursalId_" + sGXsfl_78_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
			GXCCtl = "nRC_GXsfl_101_" + sGXsfl_78_idx;
			// The number of profile rows drawn, blanks included, becomes nRC_GXsfl_101_ for this
			// row.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_101_idx), 8, 0, ",", "")));
			GXCCtl = "nRcdDeleted_17_" + sGXsfl_78_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_17_" + sGXsfl_78_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
			GXCCtl = "nIsMod_17_" + sGXsfl_78_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_78_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_78_idx;
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV8TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl, AV8TrnContext);
			}
			GXCCtl = "vUSUARIOID_" + sGXsfl_78_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10UsuarioId));
			GxWebStd.gx_hidden_field( context, "SUCURSALID_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SUCURSALNOMBRE_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalNombre_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PROMPT_11_"+sGXsfl_78_idx+"Link", StringUtil.RTrim( imgprompt_11_Link));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The nested paging counters go back to 0 for the next branch row.
			GRIDUSUARIO_SUCURSAL_PERFIL_nFirstRecordOnPage = 0;
			GRIDUSUARIO_SUCURSAL_PERFIL_nCurrentRecord = 0;
			// The branch row joins Grid1 only after its profiles and hidden fields are complete.
			Grid1Container.AddRow(Grid1Row);
		}

		/// <summary>
		/// Reads one posted branch row: its suffix is the advanced index, as AddRow0C17 numbered
		/// it, and with it come the count of its profile rows and its state flags.
		/// </summary>
		protected void ReadRow0C17( )
		{
			nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
			sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
			SubsflControlProps_7817( ) ;
			// Values below 0 or above 9999 are refused with a bad-number message and stored as 0;
			// "12000" would be.
			if ( ( ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				wbErr = true;
				A11SucursalId = 0;
			}
			else
			{
				A11SucursalId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
			}
			A12SucursalNombre = cgiGet( edtSucursalNombre_Internalname);
			GXCCtl = "Z11SucursalId_" + sGXsfl_78_idx;
			// The Z key and the flags come from hidden fields named with the row suffix.
			Z11SucursalId = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRC_GXsfl_101_" + sGXsfl_78_idx;
			// This branch row's profile count, later the bound of ProcessNestedLevel0C18 and of
			// the redraw loop.
			nRC_GXsfl_101 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdDeleted_17_" + sGXsfl_78_idx;
			nRcdDeleted_17 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdExists_17_" + sGXsfl_78_idx;
			nRcdExists_17 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nIsMod_17_" + sGXsfl_78_idx;
			nIsMod_17 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		}

		protected void InitializeNonKey0C17( )
		{
			A12SucursalNombre = "";
		}

		protected void InitAll0C17( )
		{
			A11SucursalId = 0;
			InitializeNonKey0C17( ) ;
		}

		/// <summary>
		/// JID -9 copies the loaded profile values into the Z fields.
		/// </summary>
		protected void ZM0C18( short GX_JID )
		{
			if ( GX_JID == -9 )
			{
				Z64UsuarioId = A64UsuarioId;
				Z11SucursalId = A11SucursalId;
				Z63PerfilId = A63PerfilId;
				Z71PerfilNombre = A71PerfilNombre;
			}
		}

		protected void standaloneNotModal0C18( )
		{
		}

		/// <summary>
		/// A profile key is editable only while inserting, because changing it on an existing row
		/// would change the row's identity.
		/// </summary>
		protected void standaloneModal0C18( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtPerfilId_Enabled = 1;
				AssignProp("", false, edtPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerfilId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			}
			else
			{
				edtPerfilId_Enabled = 0;
				AssignProp("", false, edtPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerfilId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			}
		}

		protected void Load0C18( )
		{
			/* Using cursor T000C34 */
			pr_default.execute(32, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
			// Profile rows are keyed by user, branch and profile.
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound18 = 1;
				A71PerfilNombre = T000C34_A71PerfilNombre[0];
				ZM0C18( -9) ;
			}
			pr_default.close(32);
			OnLoadActions0C18( ) ;
		}

		protected void OnLoadActions0C18( )
		{
		}

		/// <summary>
		/// The profile must exist; its name comes with it. The error is bound to the profile
		/// control of the current row.
		/// </summary>
		protected void CheckExtendedTable0C18( )
		{
			nIsDirty_18 = 0;
			Gx_BScreen = 1;
			standaloneModal0C18( ) ;
			/* Using cursor T000C10 */
			pr_default.execute(8, new Object[] {A63PerfilId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GXCCtl = "PERFILID_" + sGXsfl_101_idx;
				GX_msglist.addItem("No existe 'Perfil'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtPerfilId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A71PerfilNombre = T000C10_A71PerfilNombre[0];
			pr_default.close(8);
		}

		protected void CloseExtendedTableCursors0C18( )
		{
			pr_default.close(8);
		}

		/// <summary>
		/// The profile row's suffix is its own four-digit index followed by its branch row's, e.g.
		/// profile row 2 under branch row 3 gives "00020003".
		/// </summary>
		protected void AddRow0C18( )
		{
			nGXsfl_101_idx = (int)(nGXsfl_101_idx+1);
			sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0") + sGXsfl_78_idx;
			SubsflControlProps_10118( ) ;
			SendRow0C18( ) ;
		}

		/// <summary>
		/// Renders one profile row of the current branch row: the profile with its lookup and its
		/// name, then the hidden fields that the next post reads back. The row is made for its grid,
		/// so that the branch row that holds the grid keeps it.
		/// </summary>
		protected void SendRow0C18( )
		{
			// The titles over the level's columns; the grid is emptied for each branch row.
			Gridusuario_sucursal_perfilContainer.SetColumnTitles("Perfil Id", "", "Perfil Nombre");
			Gridusuario_sucursal_perfilRow = GXWebRow.GetNew(context, Gridusuario_sucursal_perfilContainer);
			if ( subGridusuario_sucursal_perfil_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridusuario_sucursal_perfil_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridusuario_sucursal_perfil_Class, "") != 0 )
				{
					subGridusuario_sucursal_perfil_Linesclass = subGridusuario_sucursal_perfil_Class+"Odd";
				}
			}
			else if ( subGridusuario_sucursal_perfil_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridusuario_sucursal_perfil_Backstyle = 0;
				subGridusuario_sucursal_perfil_Backcolor = subGridusuario_sucursal_perfil_Allbackcolor;
				if ( StringUtil.StrCmp(subGridusuario_sucursal_perfil_Class, "") != 0 )
				{
					subGridusuario_sucursal_perfil_Linesclass = subGridusuario_sucursal_perfil_Class+"Uniform";
				}
			}
			else if ( subGridusuario_sucursal_perfil_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridusuario_sucursal_perfil_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridusuario_sucursal_perfil_Class, "") != 0 )
				{
					subGridusuario_sucursal_perfil_Linesclass = subGridusuario_sucursal_perfil_Class+"Odd";
				}
				subGridusuario_sucursal_perfil_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGridusuario_sucursal_perfil_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridusuario_sucursal_perfil_Backstyle = 1;
				// Report style alternates by the profile index within the branch row.
				if ( ((int)((nGXsfl_101_idx) % (2))) == 0 )
				{
					subGridusuario_sucursal_perfil_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridusuario_sucursal_perfil_Class, "") != 0 )
					{
						subGridusuario_sucursal_perfil_Linesclass = subGridusuario_sucursal_perfil_Class+"Even";
					}
				}
				else
				{
					subGridusuario_sucursal_perfil_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGridusuario_sucursal_perfil_Class, "") != 0 )
					{
						subGridusuario_sucursal_perfil_Linesclass = subGridusuario_sucursal_perfil_Class+"Odd";
					}
				}
			}
			// A change in the profile marks both this row and its branch row as modified.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_18_"+sGXsfl_101_idx+"',1);gx.fn.setControlValue('nIsMod_17_"+sGXsfl_78_idx+"',1);\" " + " onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_101_idx+"',101)\"";
			ROClassString = "Attribute";
			/* Single line edit */
			Gridusuario_sucursal_perfilRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtPerfilId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A63PerfilId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A63PerfilId), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,103);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtPerfilId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtPerfilId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)101,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
			ClassString = "gx-prompt Image";
			StyleString = "";
			sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
			/* Static Bitmap Variable */
			Gridusuario_sucursal_perfilRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {imgprompt_63_Internalname,sImgUrl,imgprompt_63_Link,"","",context.GetTheme( ),imgprompt_63_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(Boolean)false,(Boolean)false,context.GetImageSrcSet( sImgUrl)});
			// Only the profile id carries the modified hook. The name is a plain edit with its own
			// enabled state.
			ROClassString = "Attribute";
			/* Single line edit */
			Gridusuario_sucursal_perfilRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtPerfilNombre_Internalname,StringUtil.RTrim( A71PerfilNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtPerfilNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtPerfilNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)101,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","start",(bool)true,""});
			context.httpAjaxContext.ajax_sending_grid_row(Gridusuario_sucursal_perfilRow);
			send_integrity_lvl_hashes0C18( ) ;
			GXCCtl = "Z63PerfilId_" + sGXsfl_101_idx;
			// The profile's Z key and flags travel with the row for ReadRow0C18.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63PerfilId), 4, 0, ",", "")));
			GXCCtl = "nRcdDeleted_18_" + sGXsfl_101_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_18), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_18_" + sGXsfl_101_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_18), 4, 0, ",", "")));
			GXCCtl = "nIsMod_18_" + sGXsfl_101_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_18), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_101_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_101_idx;
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV8TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl, AV8TrnContext);
			}
			GXCCtl = "vUSUARIOID_" + sGXsfl_101_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10UsuarioId));
			GxWebStd.gx_hidden_field( context, "PERFILID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerfilId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PERFILNOMBRE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerfilNombre_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PROMPT_63_"+sGXsfl_101_idx+"Link", StringUtil.RTrim( imgprompt_63_Link));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridusuario_sucursal_perfilContainer.AddRow(Gridusuario_sucursal_perfilRow);
		}

		/// <summary>
		/// Reads one posted profile row of the current branch row; the index is advanced first.
		/// </summary>
		protected void ReadRow0C18( )
		{
			nGXsfl_101_idx = (int)(nGXsfl_101_idx+1);
			sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0") + sGXsfl_78_idx;
			SubsflControlProps_10118( ) ;
			// The same 0 to 9999 range as branch ids.
			if ( ( ( context.localUtil.CToN( cgiGet( edtPerfilId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPerfilId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "PERFILID_" + sGXsfl_101_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtPerfilId_Internalname;
				wbErr = true;
				A63PerfilId = 0;
			}
			else
			{
				A63PerfilId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtPerfilId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
			}
			A71PerfilNombre = cgiGet( edtPerfilNombre_Internalname);
			GXCCtl = "Z63PerfilId_" + sGXsfl_101_idx;
			Z63PerfilId = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdDeleted_18_" + sGXsfl_101_idx;
			nRcdDeleted_18 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdExists_18_" + sGXsfl_101_idx;
			nRcdExists_18 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nIsMod_18_" + sGXsfl_101_idx;
			nIsMod_18 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		}

		protected void InitializeNonKey0C18( )
		{
			A71PerfilNombre = "";
		}

		protected void InitAll0C18( )
		{
			A63PerfilId = 0;
			InitializeNonKey0C18( ) ;
		}

		protected void SubsflControlProps_10118( )
		{
			// Control names come from the current suffix, so this must run after every suffix
			// change and before any control is read or written; suffix "00020003" gives
			// PERFILID_00020003.
			edtPerfilId_Internalname = "PERFILID_" + sGXsfl_101_idx;
			imgprompt_63_Internalname = "PROMPT_63_" + sGXsfl_101_idx;
			edtPerfilNombre_Internalname = "PERFILNOMBRE_" + sGXsfl_101_idx;
		}

		/// <summary>
		/// The warehouse row's suffix is the index raised first, so a counter at 0 gives "0001";
		/// each new row starts with no profile rows.
		/// </summary>
		protected void AddRow0C43( )
		{
			// The profile count is zeroed here only. The redraw loop in gxdraw_Grid2 calls
			// SendRow0C43 after ReadRow0C43, which keeps the posted count, so posted profiles are
			// redrawn there.
			nRC_GXsfl_135 = 0;
			nGXsfl_112_idx = (int)(nGXsfl_112_idx+1);
			sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
			SubsflControlProps_11243( ) ;
			SendRow0C43( ) ;
		}

		/// <summary>
		/// Reads one posted warehouse row, with the count of its profile rows and its state flags;
		/// the index is advanced first.
		/// </summary>
		protected void ReadRow0C43( )
		{
			nGXsfl_112_idx = (int)(nGXsfl_112_idx+1);
			sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
			SubsflControlProps_11243( ) ;
			// Warehouse ids are accepted from 0 to 999999999. For example, "1000000000" is refused
			// and stored as 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAlmacenId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAlmacenId_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
			{
				GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtAlmacenId_Internalname;
				wbErr = true;
				A103AlmacenId = 0;
			}
			else
			{
				A103AlmacenId = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtAlmacenId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
			}
			A142AlmacenNombre = cgiGet( edtAlmacenNombre_Internalname);
			GXCCtl = "Z103AlmacenId_" + sGXsfl_112_idx;
			Z103AlmacenId = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRC_GXsfl_135_" + sGXsfl_112_idx;
			// The warehouse row's profile count, used by the nested loops.
			nRC_GXsfl_135 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdDeleted_43_" + sGXsfl_112_idx;
			nRcdDeleted_43 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdExists_43_" + sGXsfl_112_idx;
			nRcdExists_43 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nIsMod_43_" + sGXsfl_112_idx;
			nIsMod_43 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		}

		protected void InitializeNonKey0C43( )
		{
			A142AlmacenNombre = "";
		}

		protected void InitAll0C43( )
		{
			A103AlmacenId = 0;
			InitializeNonKey0C43( ) ;
		}

		protected void SubsflControlProps_11243( )
		{
			// Besides the fields, the profile title and the nested grid get per-row names, so each
			// warehouse row owns its own nested grid.
			edtAlmacenId_Internalname = "ALMACENID_" + sGXsfl_112_idx;
			imgprompt_103_Internalname = "PROMPT_103_" + sGXsfl_112_idx;
			edtAlmacenNombre_Internalname = "ALMACENNOMBRE_" + sGXsfl_112_idx;
			lblTitlealmacenperfil_Internalname = "TITLEALMACENPERFIL_" + sGXsfl_112_idx;
			subGridusuario_almacen_almacenperfil_Internalname = "GRIDUSUARIO_ALMACEN_ALMACENPERFIL_" + sGXsfl_112_idx;
		}

		/// <summary>
		/// The warehouse profile row's suffix is its own index followed by its warehouse row's.
		/// </summary>
		protected void AddRow0C44( )
		{
			nGXsfl_135_idx = (int)(nGXsfl_135_idx+1);
			sGXsfl_135_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_135_idx), 4, 0), 4, "0") + sGXsfl_112_idx;
			SubsflControlProps_13544( ) ;
			SendRow0C44( ) ;
		}

		/// <summary>
		/// Renders one profile row of the current warehouse row: the profile with its lookup, its
		/// name and its key, then the hidden fields that the next post reads back. The row is made
		/// for its grid, so that the warehouse row that holds the grid keeps it.
		/// </summary>
		protected void SendRow0C44( )
		{
			// The titles over the level's columns; the grid is emptied for each warehouse row.
			Gridusuario_almacen_almacenperfilContainer.SetColumnTitles("Almacen Perfil Id", "", "Almacen Perfil Nombre", "Almacen Perfil Clave");
			Gridusuario_almacen_almacenperfilRow = GXWebRow.GetNew(context, Gridusuario_almacen_almacenperfilContainer);
			if ( subGridusuario_almacen_almacenperfil_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridusuario_almacen_almacenperfil_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridusuario_almacen_almacenperfil_Class, "") != 0 )
				{
					subGridusuario_almacen_almacenperfil_Linesclass = subGridusuario_almacen_almacenperfil_Class+"Odd";
				}
			}
			else if ( subGridusuario_almacen_almacenperfil_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridusuario_almacen_almacenperfil_Backstyle = 0;
				subGridusuario_almacen_almacenperfil_Backcolor = subGridusuario_almacen_almacenperfil_Allbackcolor;
				if ( StringUtil.StrCmp(subGridusuario_almacen_almacenperfil_Class, "") != 0 )
				{
					subGridusuario_almacen_almacenperfil_Linesclass = subGridusuario_almacen_almacenperfil_Class+"Uniform";
				}
			}
			else if ( subGridusuario_almacen_almacenperfil_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridusuario_almacen_almacenperfil_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridusuario_almacen_almacenperfil_Class, "") != 0 )
				{
					subGridusuario_almacen_almacenperfil_Linesclass = subGridusuario_almacen_almacenperfil_Class+"Odd";
				}
				subGridusuario_almacen_almacenperfil_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGridusuario_almacen_almacenperfil_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridusuario_almacen_almacenperfil_Backstyle = 1;
				if ( ((int)((nGXsfl_135_idx) % (2))) == 0 )
				{
					subGridusuario_almacen_almacenperfil_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridusuario_almacen_almacenperfil_Class, "") != 0 )
					{
						subGridusuario_almacen_almacenperfil_Linesclass = subGridusuario_almacen_almacenperfil_Class+"Even";
					}
				}
				else
				{
					subGridusuario_almacen_almacenperfil_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGridusuario_almacen_almacenperfil_Class, "") != 0 )
					{
						subGridusuario_almacen_almacenperfil_Linesclass = subGridusuario_almacen_almacenperfil_Class+"Odd";
					}
				}
			}
			// A change in the profile marks both this row and its warehouse row as modified.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_44_"+sGXsfl_135_idx+"',1);gx.fn.setControlValue('nIsMod_43_"+sGXsfl_112_idx+"',1);\" " + " onfocus=\"gx.evt.onfocus(this, 137,'',false,'"+sGXsfl_135_idx+"',135)\"";
			ROClassString = "Attribute";
			/* Single line edit */
			Gridusuario_almacen_almacenperfilRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtAlmacenPerfilId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A189AlmacenPerfilId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A189AlmacenPerfilId), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,137);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtAlmacenPerfilId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtAlmacenPerfilId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)135,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
			ClassString = "gx-prompt Image";
			StyleString = "";
			sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
			/* Static Bitmap Variable */
			Gridusuario_almacen_almacenperfilRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {imgprompt_189_Internalname,sImgUrl,imgprompt_189_Link,"","",context.GetTheme( ),imgprompt_189_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(Boolean)false,(Boolean)false,context.GetImageSrcSet( sImgUrl)});
			ROClassString = "Attribute";
			/* Single line edit */
			Gridusuario_almacen_almacenperfilRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtAlmacenPerfilNombre_Internalname,StringUtil.RTrim( A199AlmacenPerfilNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtAlmacenPerfilNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtAlmacenPerfilNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)135,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","start",(bool)true,""});
			ROClassString = "Attribute";
			/* Single line edit */
			Gridusuario_almacen_almacenperfilRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtAlmacenPerfilClave_Internalname,StringUtil.RTrim( A200AlmacenPerfilClave),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtAlmacenPerfilClave_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtAlmacenPerfilClave_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)135,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
			context.httpAjaxContext.ajax_sending_grid_row(Gridusuario_almacen_almacenperfilRow);
			send_integrity_lvl_hashes0C44( ) ;
			// Z key and flags are written under the eight-digit profile suffix.
			GXCCtl = "Z189AlmacenPerfilId_" + sGXsfl_135_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z189AlmacenPerfilId), 4, 0, ",", "")));
			GXCCtl = "nRcdDeleted_44_" + sGXsfl_135_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_44), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_44_" + sGXsfl_135_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_44), 4, 0, ",", "")));
			GXCCtl = "nIsMod_44_" + sGXsfl_135_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_44), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_135_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_135_idx;
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV8TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl, AV8TrnContext);
			}
			GXCCtl = "vUSUARIOID_" + sGXsfl_135_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10UsuarioId));
			GxWebStd.gx_hidden_field( context, "ALMACENPERFILID_"+sGXsfl_135_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ALMACENPERFILNOMBRE_"+sGXsfl_135_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilNombre_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ALMACENPERFILCLAVE_"+sGXsfl_135_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilClave_Enabled), 5, 0, ".", "")));
			// The lookup link is sent back, so the redraw of a posted row can read it again.
			GxWebStd.gx_hidden_field( context, "PROMPT_189_"+sGXsfl_135_idx+"Link", StringUtil.RTrim( imgprompt_189_Link));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridusuario_almacen_almacenperfilContainer.AddRow(Gridusuario_almacen_almacenperfilRow);
		}

		/// <summary>
		/// Reads one posted profile row of the current warehouse row; the index is advanced first.
		/// </summary>
		protected void ReadRow0C44( )
		{
			nGXsfl_135_idx = (int)(nGXsfl_135_idx+1);
			sGXsfl_135_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_135_idx), 4, 0), 4, "0") + sGXsfl_112_idx;
			SubsflControlProps_13544( ) ;
			// Warehouse profile ids share the 0 to 9999 range.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAlmacenPerfilId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAlmacenPerfilId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "ALMACENPERFILID_" + sGXsfl_135_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtAlmacenPerfilId_Internalname;
				wbErr = true;
				A189AlmacenPerfilId = 0;
			}
			else
			{
				A189AlmacenPerfilId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtAlmacenPerfilId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
			}
			A199AlmacenPerfilNombre = cgiGet( edtAlmacenPerfilNombre_Internalname);
			// Name and key are taken as posted, without trimming.
			A200AlmacenPerfilClave = cgiGet( edtAlmacenPerfilClave_Internalname);
			GXCCtl = "Z189AlmacenPerfilId_" + sGXsfl_135_idx;
			Z189AlmacenPerfilId = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdDeleted_44_" + sGXsfl_135_idx;
			nRcdDeleted_44 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdExists_44_" + sGXsfl_135_idx;
			nRcdExists_44 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nIsMod_44_" + sGXsfl_135_idx;
			nIsMod_44 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		}

		protected void InitializeNonKey0C44( )
		{
			A199AlmacenPerfilNombre = "";
			A200AlmacenPerfilClave = "";
		}

		protected void InitAll0C44( )
		{
			A189AlmacenPerfilId = 0;
			InitializeNonKey0C44( ) ;
		}

		protected void SubsflControlProps_13544( )
		{
			// Names use the eight-digit suffix, for example ALMACENPERFILCLAVE_00010003.
			edtAlmacenPerfilId_Internalname = "ALMACENPERFILID_" + sGXsfl_135_idx;
			imgprompt_189_Internalname = "PROMPT_189_" + sGXsfl_135_idx;
			edtAlmacenPerfilNombre_Internalname = "ALMACENPERFILNOMBRE_" + sGXsfl_135_idx;
			edtAlmacenPerfilClave_Internalname = "ALMACENPERFILCLAVE_" + sGXsfl_135_idx;
		}

		/// <summary>
		/// Each row of a level starts with its key column enabled as it was when the page set its
		/// defaults (assign_properties_default).
		/// </summary>
		protected void init_level_properties17( )
		{
			edtSucursalId_Enabled = defedtSucursalId_Enabled;
			AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_78_Refreshing);
		}

		protected void init_level_properties18( )
		{
			edtPerfilId_Enabled = defedtPerfilId_Enabled;
			AssignProp("", false, edtPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerfilId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
		}

		protected void init_level_properties43( )
		{
			edtAlmacenId_Enabled = defedtAlmacenId_Enabled;
			AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), !bGXsfl_112_Refreshing);
		}

		protected void init_level_properties44( )
		{
			edtAlmacenPerfilId_Enabled = defedtAlmacenPerfilId_Enabled;
			AssignProp("", false, edtAlmacenPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0), !bGXsfl_135_Refreshing);
		}

		protected void assign_properties_default( )
		{
			// Called from standaloneStartupServer after the Start event. The copies restore each
			// row's key column in init_level_properties.
			defedtPerfilId_Enabled = edtPerfilId_Enabled;
			defedtAlmacenPerfilId_Enabled = edtAlmacenPerfilId_Enabled;
			defedtAlmacenId_Enabled = edtAlmacenId_Enabled;
			defedtSucursalId_Enabled = edtSucursalId_Enabled;
		}

		protected void StartGridControl78( )
		{
			// Describes Grid1 for the client: name, header, class, spacing and style, then one
			// column per cell of SendRow0C17.
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("Header", subGrid1_Header);
			Grid1Container.AddObjectProperty("Class", subGrid1_Class);
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The column values are taken from the current A fields before any row is drawn.
			Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ".", ""))));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalId_Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			// The middle column has no properties; it stands for the lookup image.
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A12SucursalNombre)));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalNombre_Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			// Selection, hover and collapse settings end the grid description.
			Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
			Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
			Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
		}

		protected void StartGridControl112( )
		{
			// Same description for Grid2, with the warehouse id written with up to 9 digits.
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("Header", subGrid2_Header);
			Grid2Container.AddObjectProperty("Class", subGrid2_Class);
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A103AlmacenId), 9, 0, ".", ""))));
			Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenId_Enabled), 5, 0, ".", "")));
			Grid2Container.AddColumnProperties(Grid2Column);
			Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid2Container.AddColumnProperties(Grid2Column);
			Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid2Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A142AlmacenNombre)));
			Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenNombre_Enabled), 5, 0, ".", "")));
			Grid2Container.AddColumnProperties(Grid2Column);
			Grid2Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Selectedindex), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowselection), 1, 0, ".", "")));
			Grid2Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Selectioncolor), 9, 0, ".", "")));
			Grid2Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowhovering), 1, 0, ".", "")));
			Grid2Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Hoveringcolor), 9, 0, ".", "")));
			Grid2Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowcollapsing), 1, 0, ".", "")));
			Grid2Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 1, 0, ".", "")));
		}

	}
}
