/*
 * Serves a web form that edits one nota, with header fields and three grids below it for products,
 * abonos and historico rows. Each request starts in standaloneStartupServer: on a post it parses
 * the fields into the A values and the hidden Z, O and N values, and answers 403 when the posted
 * hash does not match; on a first visit it loads the keyed record unless inserting. Process then
 * dispatches the posted event. Enter confirms in two steps, header first and then each level. All
 * steps share instance fields, chiefly Gx_mode, AnyError and IsConfirmed, so call order decides
 * what each step sees.
 */
using System;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs
{
    public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Every value the page works with is an instance field, so all parts of this partial class
        /// share the same state. Implementing IRequiresSessionState makes ASP.NET give each request
        /// read and write access to session state.
        /// </summary>
        short nIsMod_29;
        /// <summary>
        /// The Z header values (Z93NotaId, Z103AlmacenId, Z169NotaPagado, Z160NotaFecha,
        /// Z159NotaEstatus, Z11SucursalId) are read back on every post from hidden inputs that
        /// carry the same names.
        /// </summary>
        short Z159NotaEstatus;
        /// <summary>
        /// SucursalId is a short in every copy declared here. An id can never exceed 32,767, while
        /// NotaId and AlmacenId are declared as int.
        /// </summary>
        short Z11SucursalId;
        /// <summary>
        /// Read on a post from the hidden input "N11SucursalId", beside Z11SucursalId and the
        /// A11SucursalId typed in the edit field.
        /// </summary>
        short N11SucursalId;
        short Z8ProductoId;
        /// <summary>
        /// The product quantity is a short wherever it appears, including the query arrays below. A
        /// quantity must stay between -32,768 and 32,767, so an entry of 40,000 cannot be held in
        /// these fields.
        /// </summary>
        short Z145NotaProductoCantidad;
        /// <summary>
        /// The _29, _30 and _31 flag sets follow one pattern per grid level; for the historico
        /// level, CONFIRM_0531 shows how deleted, existing and modified rows are told apart.
        /// </summary>
        short nRcdDeleted_29;
        short nRcdExists_29;
        /// <summary>
        /// The abono and historico ids are also short, which caps each of them at 32,767.
        /// </summary>
        short Z108NotaAbonosId;
        short nRcdDeleted_30;
        short nRcdExists_30;
        short nIsMod_30;
        short Z109HistoricoId;
        short Z161HistoricoNotaEstatus;
        /// <summary>
        /// In CONFIRM_0531, a nonzero nRcdDeleted_31 sends the row to the delete checks, and no
        /// other test on the row is made.
        /// </summary>
        short nRcdDeleted_31;
        /// <summary>
        /// Nonzero when the posted history row was held as an existing record; CONFIRM_0531
        /// compares it with RcdFound31 to catch rows that appeared or vanished since the page was
        /// drawn.
        /// </summary>
        short nRcdExists_31;
        /// <summary>
        /// Nonzero when the history row was changed on the page; an existing row with this at zero
        /// passes through CONFIRM_0531 unchecked.
        /// </summary>
        short nIsMod_31;
        /// <summary>
        /// Set to 1 when the hash check in standaloneStartupServer fails; INITENV returns at once
        /// and Process handles no event while it is nonzero.
        /// </summary>
        short GxWebError;
        short A11SucursalId;
        short A8ProductoId;
        short gxcookieaux;
        /// <summary>
        /// 0 means the next Enter only checks (CONFIRM_050); 1 means the next Enter saves through
        /// btn_enter. It is read from the posted "IsConfirmed" input and put back to 0 by
        /// AfterKeyLoadScreen and AfterTrn.
        /// </summary>
        short IsConfirmed;
        short IsModified;
        /// <summary>
        /// Set to 1 by any failed check and never cleared in the code shown; every later step of
        /// the confirm chain runs only while it is still 0.
        /// </summary>
        short AnyError;
        /// <summary>
        /// Set to 3 after a first Enter has run the checks.
        /// </summary>
        short nKeyPressed;
        short initialized;
        short A159NotaEstatus;
        short nBlankRcdCount29;
        short RcdFound29;
        short nBlankRcdUsr29;
        short nBlankRcdCount30;
        short RcdFound30;
        short nBlankRcdUsr30;
        short nBlankRcdCount31;
        /// <summary>
        /// Compared with nRcdExists_31 in CONFIRM_0531: a nonzero value means the history row's key
        /// was found in the database.
        /// </summary>
        short RcdFound31;
        short nBlankRcdUsr31;
        /// <summary>
        /// Read on a post from the hidden input "vINSERT_SUCURSALID".
        /// </summary>
        short AV10Insert_SucursalId;
        /// <summary>
        /// Only the value 1 counts as found; after getByPrimaryKey any other value gives the
        /// "GXM_keynfound" message on the NotaId field.
        /// </summary>
        short RcdFound28;
        short A109HistoricoId;
        short A161HistoricoNotaEstatus;
        short A108NotaAbonosId;
        short A145NotaProductoCantidad;
        short GX_JID;
        short Gx_BScreen;
        short nIsDirty_28;
        short nIsDirty_29;
        short nIsDirty_30;
        short nIsDirty_31;
        short subGridnota_producto_Backcolorstyle;
        short subGridnota_producto_Backstyle;
        short subGridnota_abonos_Backcolorstyle;
        short subGridnota_abonos_Backstyle;
        short subGridnota_historico_Backcolorstyle;
        short subGridnota_historico_Backstyle;
        short gxajaxcallmode;
        short subGridnota_producto_Allowselection;
        short subGridnota_producto_Allowhovering;
        short subGridnota_producto_Allowcollapsing;
        short subGridnota_producto_Collapsed;
        short subGridnota_abonos_Allowselection;
        short subGridnota_abonos_Allowhovering;
        short subGridnota_abonos_Allowcollapsing;
        short subGridnota_abonos_Collapsed;
        short subGridnota_historico_Allowselection;
        short subGridnota_historico_Allowhovering;
        short subGridnota_historico_Allowcollapsing;
        short subGridnota_historico_Collapsed;
        int wcpOAV13NotaId;
        int wcpOAV14AlmacenId;
        int Z93NotaId;
        int Z103AlmacenId;
        /// <summary>
        /// Row counts of the three grids, posted back by the page. CONFIRM_0531 checks history rows
        /// while its index is below nRC_GXsfl_125, so a count of 0 checks no history row.
        /// </summary>
        int nRC_GXsfl_83;
        int nRC_GXsfl_102;
        int nRC_GXsfl_125;
        /// <summary>
        /// Range 0 to 999,999,999 when typed; an out-of-range entry is replaced by 0 and flagged.
        /// The bound fits easily inside int, and the display picture "ZZZZZZZZ9" has exactly nine
        /// digits to match.
        /// </summary>
        int A93NotaId;
        int A103AlmacenId;
        int AV13NotaId;
        int AV14AlmacenId;
        /// <summary>
        /// AfterTrn acts only when this is 1, and resets it to 0 after running the After Trn event.
        /// </summary>
        int trnEnded;
        /// <summary>
        /// The five navigation and select flags are set to 0 by disable_std_buttons and passed to
        /// gx_button_ctrl as the visible argument in DrawControls.
        /// </summary>
        int bttBtn_first_Visible;
        int bttBtn_previous_Visible;
        int bttBtn_next_Visible;
        int bttBtn_last_Visible;
        int bttBtn_select_Visible;
        int edtNotaId_Enabled;
        int edtNotaFecha_Enabled;
        int edtAlmacenId_Enabled;
        int imgprompt_103_Visible;
        int edtAlmacenNombre_Enabled;
        int edtSucursalId_Enabled;
        int imgprompt_11_Visible;
        int edtSucursalNombre_Enabled;
        int edtSucursalTelefono_Enabled;
        int edtNotaTotal_Enabled;
        int edtNotaResta_Enabled;
        int edtNotaTotalAbonos_Enabled;
        /// <summary>
        /// Set to 0 in display mode only; delete mode keeps the Confirm button so the deletion can
        /// still be confirmed.
        /// </summary>
        int bttBtn_enter_Visible;
        int bttBtn_enter_Enabled;
        int bttBtn_cancel_Visible;
        int bttBtn_delete_Visible;
        int bttBtn_delete_Enabled;
        int edtProductoId_Enabled;
        int edtProductoNombre_Enabled;
        int edtNotaProductoCantidad_Enabled;
        int edtNotaProductoCostoSucursal_Enabled;
        int edtNotaProductoSubTotal_Enabled;
        int fRowAdded;
        int edtNotaAbonosId_Enabled;
        int edtNotalAbonosFecha_Enabled;
        int edtNotaAbonosCantidad_Enabled;
        int edtNotaAbonosComprobante_Enabled;
        int edtHistoricoId_Enabled;
        int edtHistoricoFecha_Enabled;
        int AV16GXV1;
        int subGridnota_producto_Backcolor;
        int subGridnota_producto_Allbackcolor;
        int imgprompt_8_Visible;
        int subGridnota_abonos_Backcolor;
        int subGridnota_abonos_Allbackcolor;
        int subGridnota_historico_Backcolor;
        int subGridnota_historico_Allbackcolor;
        int defedtHistoricoId_Enabled;
        int defedtNotaAbonosId_Enabled;
        int defedtProductoId_Enabled;
        int idxLst;
        int subGridnota_producto_Selectedindex;
        int subGridnota_producto_Selectioncolor;
        int subGridnota_producto_Hoveringcolor;
        int subGridnota_abonos_Selectedindex;
        int subGridnota_abonos_Selectioncolor;
        int subGridnota_abonos_Hoveringcolor;
        int subGridnota_historico_Selectedindex;
        int subGridnota_historico_Selectioncolor;
        int subGridnota_historico_Hoveringcolor;
        int E93NotaId;
        int E103AlmacenId;
        /// <summary>
        /// The first-record offsets of the three grids are long, so paging is not bounded by the
        /// int range.
        /// </summary>
        long GRIDNOTA_PRODUCTO_nFirstRecordOnPage;
        long GRIDNOTA_ABONOS_nFirstRecordOnPage;
        long GRIDNOTA_HISTORICO_nFirstRecordOnPage;
        /// <summary>
        /// The money values in this block are decimal, so totals, subtotals, paid amounts and
        /// balances keep exact base-ten cents. With double, adding 0.10 ten times does not give
        /// exactly 1.00; with decimal it gives 1.00.
        /// </summary>
        decimal O168NotaTotalAbonos;
        /// <summary>
        /// O163NotaTotal and O168NotaTotalAbonos are read on a post from hidden inputs of the same
        /// name, separately from the A totals typed in the form.
        /// </summary>
        decimal O163NotaTotal;
        decimal Z209NotaProductoCostoSucursal;
        decimal O164NotaProductoSubTotal;
        decimal Z166NotaAbonosCantidad;
        decimal O166NotaAbonosCantidad;
        /// <summary>
        /// Read on a post from the NotaTotal edit field and drawn with two decimals in a field
        /// thirteen characters wide; n163NotaTotal is cleared right after reading, so a posted
        /// total is never flagged as null.
        /// </summary>
        decimal A163NotaTotal;
        /// <summary>
        /// Read on a post from its edit field like the totals, but it has no null flag beside it.
        /// </summary>
        decimal A167NotaResta;
        decimal A168NotaTotalAbonos;
        decimal B168NotaTotalAbonos;
        decimal B163NotaTotal;
        decimal A190ProductoCostoSucursal;
        decimal s168NotaTotalAbonos;
        decimal s167NotaResta;
        decimal O167NotaResta;
        decimal A166NotaAbonosCantidad;
        decimal T166NotaAbonosCantidad;
        decimal s163NotaTotal;
        decimal A209NotaProductoCostoSucursal;
        decimal A164NotaProductoSubTotal;
        decimal T164NotaProductoSubTotal;
        decimal Z163NotaTotal;
        decimal Z168NotaTotalAbonos;
        decimal Z190ProductoCostoSucursal;
        decimal Z167NotaResta;
        decimal X166NotaAbonosCantidad;
        string sPrefix;
        string wcpOGx_mode;
        string scmdbuf;
        string gxfirstwebparm;
        string gxfirstwebparm_bkp;
        /// <summary>
        /// Holds "INS", "UPD" or "DLT". A blank value becomes "INS" at startup, a post overwrites
        /// it with the hidden "Mode" input, and the confirm steps change it per grid row before
        /// putting the header's mode back.
        /// </summary>
        string Gx_mode;
        /// <summary>
        /// Decrypted from the GX_SESSION_ID cookie with the server key, then used as the key of the
        /// hash compared against the posted "hsh" value.
        /// </summary>
        string GXKey;
        string PreviousTooltip;
        string PreviousCaption;
        string GX_FocusControl;
        string edtNotaId_Internalname;
        string cmbNotaEstatus_Internalname;
        string divMaintable_Internalname;
        string divTitlecontainer_Internalname;
        string lblTitle_Internalname;
        string lblTitle_Jsonclick;
        string ClassString;
        string StyleString;
        string divFormcontainer_Internalname;
        string divToolbarcell_Internalname;
        string TempTags;
        string bttBtn_first_Internalname;
        string bttBtn_first_Jsonclick;
        string bttBtn_previous_Internalname;
        string bttBtn_previous_Jsonclick;
        string bttBtn_next_Internalname;
        string bttBtn_next_Jsonclick;
        string bttBtn_last_Internalname;
        string bttBtn_last_Jsonclick;
        string bttBtn_select_Internalname;
        string bttBtn_select_Jsonclick;
        string edtNotaId_Jsonclick;
        string edtNotaFecha_Internalname;
        string edtNotaFecha_Jsonclick;
        string edtAlmacenId_Internalname;
        string edtAlmacenId_Jsonclick;
        string sImgUrl;
        string imgprompt_103_Internalname;
        string imgprompt_103_Link;
        string edtAlmacenNombre_Internalname;
        string A142AlmacenNombre;
        string edtSucursalId_Internalname;
        string edtSucursalId_Jsonclick;
        string imgprompt_11_Internalname;
        string imgprompt_11_Link;
        string edtSucursalNombre_Internalname;
        string A12SucursalNombre;
        string edtSucursalTelefono_Internalname;
        string gxphoneLink;
        string A39SucursalTelefono;
        string edtSucursalTelefono_Jsonclick;
        string chkNotaPagado_Internalname;
        string cmbNotaEstatus_Jsonclick;
        string divProductotable_Internalname;
        string lblTitleproducto_Internalname;
        string lblTitleproducto_Jsonclick;
        string edtNotaTotal_Internalname;
        string edtNotaTotal_Jsonclick;
        string divAbonostable_Internalname;
        string lblTitleabonos_Internalname;
        string lblTitleabonos_Jsonclick;
        string edtNotaResta_Internalname;
        string edtNotaResta_Jsonclick;
        string edtNotaTotalAbonos_Internalname;
        string edtNotaTotalAbonos_Jsonclick;
        string divHistoricotable_Internalname;
        string lblTitlehistorico_Internalname;
        string lblTitlehistorico_Jsonclick;
        string bttBtn_enter_Internalname;
        string bttBtn_enter_Jsonclick;
        string bttBtn_cancel_Internalname;
        string bttBtn_cancel_Jsonclick;
        string bttBtn_delete_Internalname;
        string bttBtn_delete_Jsonclick;
        /// <summary>
        /// sMode28 keeps the header's mode while CONFIRM_050 lets each level switch Gx_mode per
        /// row.
        /// </summary>
        string sMode29;
        string edtProductoId_Internalname;
        string edtProductoNombre_Internalname;
        string edtNotaProductoCantidad_Internalname;
        string edtNotaProductoCostoSucursal_Internalname;
        string edtNotaProductoSubTotal_Internalname;
        string sStyleString;
        string subGridnota_producto_Internalname;
        string sMode30;
        string edtNotaAbonosId_Internalname;
        string edtNotalAbonosFecha_Internalname;
        string edtNotaAbonosCantidad_Internalname;
        string edtNotaAbonosComprobante_Internalname;
        string subGridnota_abonos_Internalname;
        string sMode31;
        string edtHistoricoId_Internalname;
        string cmbHistoricoNotaEstatus_Internalname;
        string edtHistoricoFecha_Internalname;
        string subGridnota_historico_Internalname;
        string AV15Pgmname;
        string A171NotaComprobanteExt;
        string A172NotaComprobanteNombre;
        /// <summary>
        /// The hash posted in the hidden "hsh" input; a post whose hash differs from the one
        /// computed over forbiddenHiddens is rejected with 403.
        /// </summary>
        string hsh;
        string sMode28;
        /// <summary>
        /// Event name, grid id and row id come from the posted "_EventName", "_EventGridId" and
        /// "_EventRowId" inputs.
        /// </summary>
        string sEvt;
        string EvtGridId;
        string EvtRowId;
        string sEvtType;
        /// <summary>
        /// AfterTrn shows this message only when it is not blank, and clears it on every call,
        /// whether or not a transaction ended.
        /// </summary>
        string endTrnMsgTxt;
        string endTrnMsgCod;
        /// <summary>
        /// Names the control a row-level error points at, built per row by suffixing the field name
        /// with the row index, as CONFIRM_0531 does with "HISTORICOID_".
        /// </summary>
        string GXCCtl;
        string A9ProductoNombre;
        string Z142AlmacenNombre;
        string Z12SucursalNombre;
        string Z39SucursalTelefono;
        string Z9ProductoNombre;
        string Z171NotaComprobanteExt;
        string Z172NotaComprobanteNombre;
        string edtNotaAbonosComprobante_Filetype;
        string edtNotaAbonosComprobante_Filename;
        string imgprompt_8_Internalname;
        string subGridnota_producto_Class;
        string subGridnota_producto_Linesclass;
        string imgprompt_8_Link;
        string ROClassString;
        string edtProductoId_Jsonclick;
        string edtProductoNombre_Jsonclick;
        string edtNotaProductoCantidad_Jsonclick;
        string edtNotaProductoCostoSucursal_Jsonclick;
        string edtNotaProductoSubTotal_Jsonclick;
        string subGridnota_abonos_Class;
        string subGridnota_abonos_Linesclass;
        string edtNotaAbonosId_Jsonclick;
        string edtNotalAbonosFecha_Jsonclick;
        string edtNotaAbonosCantidad_Jsonclick;
        string edtNotaAbonosComprobante_Contenttype;
        string edtNotaAbonosComprobante_Parameters;
        string edtNotaAbonosComprobante_Jsonclick;
        string GXCCtlgxBlob;
        string subGridnota_historico_Class;
        string subGridnota_historico_Linesclass;
        string edtHistoricoId_Jsonclick;
        string cmbHistoricoNotaEstatus_Jsonclick;
        string edtHistoricoFecha_Jsonclick;
        string sDynURL;
        string FormProcess;
        string bodyStyle;
        string subGridnota_producto_Header;
        string subGridnota_abonos_Header;
        string subGridnota_historico_Header;
        DateTime Z160NotaFecha;
        DateTime Z165NotalAbonosFecha;
        DateTime Z162HistoricoFecha;
        /// <summary>
        /// A date that fails VCDate is stored as DateTime.MinValue, which stands for an empty date.
        /// </summary>
        DateTime A160NotaFecha;
        DateTime A162HistoricoFecha;
        DateTime A165NotalAbonosFecha;
        bool Z169NotaPagado;
        bool entryPointCalled;
        bool toggleJsOutput;
        /// <summary>
        /// NotaTotal and NotaTotalAbonos each have a bool flag beside the amount. The query arrays
        /// below repeat this pairing, for example T000516_A163NotaTotal with T000516_n163NotaTotal.
        /// A change to one of these amounts therefore has a flag that goes with it.
        /// </summary>
        bool n163NotaTotal;
        /// <summary>
        /// Set true beside each field-level error found while reading the posted header.
        /// </summary>
        bool wbErr;
        /// <summary>
        /// Parsed from the posted checkbox value with StringUtil.StrToBool.
        /// </summary>
        bool A169NotaPagado;
        bool n168NotaTotalAbonos;
        bool returnInSub;
        /// <summary>
        /// The receipt value and its Z copy are held as strings, not byte arrays. Its file type,
        /// file name and content type sit in the edtNotaAbonosComprobante_ fields declared above.
        /// </summary>
        string A170NotaAbonosComprobante;
        string Z170NotaAbonosComprobante;
        GXWebForm Form;
        IGxSession AV9WebSession;
        SdtTransactionContext AV8TrnContext;
        SdtTransactionContext_Attribute AV11TrnContextAtt;
        GxFile gxblobfileaux;
        /// <summary>
        /// Rebuilt on every post with a fixed salt entry and the formatted mode; its string form is
        /// what gets hashed, so a changed mode input makes the hashes differ.
        /// </summary>
        GXProperties forbiddenHiddens;
        GXWebGrid Gridnota_productoContainer;
        GXWebGrid Gridnota_abonosContainer;
        GXWebGrid Gridnota_historicoContainer;
        GXWebRow Gridnota_productoRow;
        GXWebRow Gridnota_abonosRow;
        GXWebRow Gridnota_historicoRow;
        GXWebColumn Gridnota_productoColumn;
        GXWebColumn Gridnota_abonosColumn;
        GXWebColumn Gridnota_historicoColumn;
        /// <summary>
        /// The combo's posted value is stored as its CurrentValue and also parsed with
        /// NumberUtil.Val into the short A159NotaEstatus.
        /// </summary>
        GXCheckbox chkNotaPagado;
        GXCombobox cmbNotaEstatus;
        GXCombobox cmbHistoricoNotaEstatus;
        IDataStoreProvider pr_default;
        IGxDataStore dsDefault;
        /// <summary>
        /// Arrays that share a prefix, such as T000521_, are declared as one group. Each array's
        /// element type matches the field of the same name, for instance short[]
        /// T000521_A11SucursalId beside short A11SucursalId. If either side changes type, both have
        /// to change together.
        /// </summary>
        string[] T000512_A142AlmacenNombre ;
        /// <summary>
        /// The AlmacenNombre lookup recurs alone in groups T000512_, T000522_ and T000535_; the
        /// SucursalNombre and SucursalTelefono pair recurs in T000513_, T000528_ and T000540_.
        /// </summary>
        decimal[] T000516_A163NotaTotal ;
        bool[] T000516_n163NotaTotal ;
        /// <summary>
        /// Each total keeps its bool partner in every group that reads it: NotaTotal in T000516_,
        /// T000525_ and T000537_, and NotaTotalAbonos in T000518_, T000527_ and T000539_.
        /// </summary>
        decimal[] T000518_A168NotaTotalAbonos ;
        bool[] T000518_n168NotaTotalAbonos ;
        string[] T000513_A12SucursalNombre ;
        string[] T000513_A39SucursalTelefono ;
        /// <summary>
        /// This group carries both NotaId and AlmacenId, as do most groups below. A nota row is
        /// always accompanied by its AlmacenId, not by NotaId alone.
        /// </summary>
        int[] T000521_A93NotaId ;
        /// <summary>
        /// This group is the widest header read: the nota's own columns, the almacen and sucursal
        /// lookups, and both totals with their null flags.
        /// </summary>
        bool[] T000521_A169NotaPagado ;
        DateTime[] T000521_A160NotaFecha ;
        string[] T000521_A142AlmacenNombre ;
        string[] T000521_A12SucursalNombre ;
        string[] T000521_A39SucursalTelefono ;
        short[] T000521_A159NotaEstatus ;
        int[] T000521_A103AlmacenId ;
        short[] T000521_A11SucursalId ;
        decimal[] T000521_A163NotaTotal ;
        bool[] T000521_n163NotaTotal ;
        decimal[] T000521_A168NotaTotalAbonos ;
        bool[] T000521_n168NotaTotalAbonos ;
        int[] T000514_A103AlmacenId ;
        string[] T000522_A142AlmacenNombre ;
        int[] T000523_A103AlmacenId ;
        decimal[] T000525_A163NotaTotal ;
        bool[] T000525_n163NotaTotal ;
        decimal[] T000527_A168NotaTotalAbonos ;
        bool[] T000527_n168NotaTotalAbonos ;
        string[] T000528_A12SucursalNombre ;
        string[] T000528_A39SucursalTelefono ;
        int[] T000529_A93NotaId ;
        int[] T000529_A103AlmacenId ;
        /// <summary>
        /// The header groups T000511_ and T000510_ declare the same six columns with the same
        /// types, so a change to one has to be matched in the other.
        /// </summary>
        int[] T000511_A93NotaId ;
        bool[] T000511_A169NotaPagado ;
        DateTime[] T000511_A160NotaFecha ;
        short[] T000511_A159NotaEstatus ;
        int[] T000511_A103AlmacenId ;
        short[] T000511_A11SucursalId ;
        int[] T000530_A93NotaId ;
        int[] T000530_A103AlmacenId ;
        int[] T000531_A93NotaId ;
        int[] T000531_A103AlmacenId ;
        int[] T000510_A93NotaId ;
        bool[] T000510_A169NotaPagado ;
        DateTime[] T000510_A160NotaFecha ;
        short[] T000510_A159NotaEstatus ;
        int[] T000510_A103AlmacenId ;
        short[] T000510_A11SucursalId ;
        string[] T000535_A142AlmacenNombre ;
        decimal[] T000537_A163NotaTotal ;
        bool[] T000537_n163NotaTotal ;
        decimal[] T000539_A168NotaTotalAbonos ;
        bool[] T000539_n168NotaTotalAbonos ;
        string[] T000540_A12SucursalNombre ;
        string[] T000540_A39SucursalTelefono ;
        /// <summary>
        /// Several groups, such as T000542_, T000529_ and T000530_, carry only the two key columns
        /// NotaId and AlmacenId.
        /// </summary>
        int[] T000542_A93NotaId ;
        int[] T000542_A103AlmacenId ;
        int[] T000543_A93NotaId ;
        string[] T000543_A9ProductoNombre ;
        short[] T000543_A145NotaProductoCantidad ;
        decimal[] T000543_A209NotaProductoCostoSucursal ;
        /// <summary>
        /// T000543_ reads two costs side by side: the note line's own A209NotaProductoCostoSucursal
        /// and the product's A190ProductoCostoSucursal.
        /// </summary>
        decimal[] T000543_A190ProductoCostoSucursal ;
        int[] T000543_A103AlmacenId ;
        short[] T000543_A8ProductoId ;
        /// <summary>
        /// The product lookups T00058_, T000544_ and T000550_ each pair ProductoNombre with
        /// ProductoCostoSucursal.
        /// </summary>
        string[] T00058_A9ProductoNombre ;
        decimal[] T00058_A190ProductoCostoSucursal ;
        int[] T00059_A103AlmacenId ;
        string[] T000544_A9ProductoNombre ;
        decimal[] T000544_A190ProductoCostoSucursal ;
        int[] T000545_A103AlmacenId ;
        int[] T000546_A93NotaId ;
        int[] T000546_A103AlmacenId ;
        short[] T000546_A8ProductoId ;
        int[] T00057_A93NotaId ;
        short[] T00057_A145NotaProductoCantidad ;
        decimal[] T00057_A209NotaProductoCostoSucursal ;
        int[] T00057_A103AlmacenId ;
        short[] T00057_A8ProductoId ;
        /// <summary>
        /// The two product groups T00056_ and T00057_ declare the same five columns with the same
        /// types. A change to one has to be mirrored in the other.
        /// </summary>
        int[] T00056_A93NotaId ;
        short[] T00056_A145NotaProductoCantidad ;
        decimal[] T00056_A209NotaProductoCostoSucursal ;
        int[] T00056_A103AlmacenId ;
        short[] T00056_A8ProductoId ;
        string[] T000550_A9ProductoNombre ;
        decimal[] T000550_A190ProductoCostoSucursal ;
        int[] T000551_A93NotaId ;
        int[] T000551_A103AlmacenId ;
        short[] T000551_A8ProductoId ;
        /// <summary>
        /// The abono rows carry the receipt with its extension and name as three strings, matching
        /// the string fields A170, A171 and A172.
        /// </summary>
        int[] T000552_A93NotaId ;
        int[] T000552_A103AlmacenId ;
        short[] T000552_A108NotaAbonosId ;
        DateTime[] T000552_A165NotalAbonosFecha ;
        decimal[] T000552_A166NotaAbonosCantidad ;
        string[] T000552_A171NotaComprobanteExt ;
        string[] T000552_A172NotaComprobanteNombre ;
        string[] T000552_A170NotaAbonosComprobante ;
        int[] T000553_A93NotaId ;
        int[] T000553_A103AlmacenId ;
        short[] T000553_A108NotaAbonosId ;
        /// <summary>
        /// The abono groups T00054_ and T00055_ are likewise identical column for column, and so
        /// are the historico groups T00052_ and T00053_.
        /// </summary>
        int[] T00055_A93NotaId ;
        int[] T00055_A103AlmacenId ;
        short[] T00055_A108NotaAbonosId ;
        DateTime[] T00055_A165NotalAbonosFecha ;
        decimal[] T00055_A166NotaAbonosCantidad ;
        string[] T00055_A171NotaComprobanteExt ;
        string[] T00055_A172NotaComprobanteNombre ;
        string[] T00055_A170NotaAbonosComprobante ;
        int[] T00054_A93NotaId ;
        int[] T00054_A103AlmacenId ;
        short[] T00054_A108NotaAbonosId ;
        DateTime[] T00054_A165NotalAbonosFecha ;
        decimal[] T00054_A166NotaAbonosCantidad ;
        string[] T00054_A171NotaComprobanteExt ;
        string[] T00054_A172NotaComprobanteNombre ;
        string[] T00054_A170NotaAbonosComprobante ;
        int[] T000558_A93NotaId ;
        int[] T000558_A103AlmacenId ;
        short[] T000558_A108NotaAbonosId ;
        int[] T000559_A93NotaId ;
        int[] T000559_A103AlmacenId ;
        short[] T000559_A109HistoricoId ;
        short[] T000559_A161HistoricoNotaEstatus ;
        DateTime[] T000559_A162HistoricoFecha ;
        int[] T000560_A93NotaId ;
        int[] T000560_A103AlmacenId ;
        short[] T000560_A109HistoricoId ;
        int[] T00053_A93NotaId ;
        int[] T00053_A103AlmacenId ;
        short[] T00053_A109HistoricoId ;
        short[] T00053_A161HistoricoNotaEstatus ;
        DateTime[] T00053_A162HistoricoFecha ;
        int[] T00052_A93NotaId ;
        int[] T00052_A103AlmacenId ;
        short[] T00052_A109HistoricoId ;
        short[] T00052_A161HistoricoNotaEstatus ;
        DateTime[] T00052_A162HistoricoFecha ;
        int[] T000564_A93NotaId ;
        int[] T000564_A103AlmacenId ;
        short[] T000564_A109HistoricoId ;
        int[] T000565_A103AlmacenId ;
        int[] T000566_A103AlmacenId ;
        /// <summary>
        /// This group reads only the abono amount, as decimal like the A166NotaAbonosCantidad
        /// field.
        /// </summary>
        decimal[] T000567_A166NotaAbonosCantidad ;

        /// <summary>
        /// Any nonzero GxWebError ends the method at once, whatever its value. Only zero lets
        /// execution go past the check.
        /// </summary>
        protected void INITENV( )
        {
            if ( GxWebError != 0 )
            {
               return  ;
            }
        }

        /// <summary>
        /// The start of every request: the Start event, then, on a post, the values that the form
        /// sent back (the saved Z and O values, the header fields and the hidden state, checked
        /// against the hash that the page signed them with); on a first visit, the note of the
        /// keys in the URL, unless the page opens to insert one, as it does when it is given no
        /// mode (the menu's link).
        /// </summary>
        protected void standaloneStartupServer( )
        {
            // The mode is right-trimmed before the test, so a value made only of spaces counts as
            // empty and also becomes "INS".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            /* Execute user event: Start */
            E11052 ();
            assign_properties_default( ) ;
            // When the Start event has asked for a redirect, nothing is read or loaded for this
            // request.
            if ( context.WillRedirect( ) )
            {
               return  ;
            }
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z93NotaId = (int)(context.localUtil.CToN( cgiGet( "Z93NotaId"), ",", "."));
               Z103AlmacenId = (int)(context.localUtil.CToN( cgiGet( "Z103AlmacenId"), ",", "."));
               Z169NotaPagado = StringUtil.StrToBool( cgiGet( "Z169NotaPagado"));
               Z160NotaFecha = context.localUtil.CToD( cgiGet( "Z160NotaFecha"), 0);
               Z159NotaEstatus = (short)(context.localUtil.CToN( cgiGet( "Z159NotaEstatus"), ",", "."));
               Z11SucursalId = (short)(context.localUtil.CToN( cgiGet( "Z11SucursalId"), ",", "."));
               O168NotaTotalAbonos = context.localUtil.CToN( cgiGet( "O168NotaTotalAbonos"), ",", ".");
               O163NotaTotal = context.localUtil.CToN( cgiGet( "O163NotaTotal"), ",", ".");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The posted mode replaces the "INS" default set above; the hash check below covers
               // this value.
               Gx_mode = cgiGet( "Mode");
               // These counts bound the per-row loops of the confirm steps, so they have to be
               // read before any level is checked.
               nRC_GXsfl_83 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_83"), ",", "."));
               nRC_GXsfl_102 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_102"), ",", "."));
               nRC_GXsfl_125 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_125"), ",", "."));
               N11SucursalId = (short)(context.localUtil.CToN( cgiGet( "N11SucursalId"), ",", "."));
               AV10Insert_SucursalId = (short)(context.localUtil.CToN( cgiGet( "vINSERT_SUCURSALID"), ",", "."));
               A190ProductoCostoSucursal = context.localUtil.CToN( cgiGet( "PRODUCTOCOSTOSUCURSAL"), ",", ".");
               A171NotaComprobanteExt = cgiGet( "NOTACOMPROBANTEEXT");
               A172NotaComprobanteNombre = cgiGet( "NOTACOMPROBANTENOMBRE");
               /* Read variables values. */
               if ( ( ( context.localUtil.CToN( cgiGet( edtNotaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNotaId_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "NOTAID");
                  AnyError = 1;
                  GX_FocusControl = edtNotaId_Internalname;
                  wbErr = true;
                  A93NotaId = 0;
               }
               else
               {
                  // The cast runs only after the range check passed, so it cannot overflow; a
                  // fraction such as 12.5 is truncated to 12.
                  A93NotaId = (int)(context.localUtil.CToN( cgiGet( edtNotaId_Internalname), ",", "."));
               }
               // Both the check and the parse use date format 2, so a date that VCDate accepts is
               // read with the same rule.
               if ( context.localUtil.VCDate( cgiGet( edtNotaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Nota Fecha"}), 1, "NOTAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtNotaFecha_Internalname;
                  wbErr = true;
                  A160NotaFecha = DateTime.MinValue;
               }
               else
               {
                  A160NotaFecha = context.localUtil.CToD( cgiGet( edtNotaFecha_Internalname), 2);
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtAlmacenId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAlmacenId_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ALMACENID");
                  AnyError = 1;
                  GX_FocusControl = edtAlmacenId_Internalname;
                  wbErr = true;
                  A103AlmacenId = 0;
               }
               else
               {
                  A103AlmacenId = (int)(context.localUtil.CToN( cgiGet( edtAlmacenId_Internalname), ",", "."));
               }
               // The two lookup names are taken as posted, with no check.
               A142AlmacenNombre = cgiGet( edtAlmacenNombre_Internalname);
               // SucursalId accepts 0 to 9,999, well inside short, and the edit field is four
               // characters wide to match.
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
               A12SucursalNombre = cgiGet( edtSucursalNombre_Internalname);
               A39SucursalTelefono = cgiGet( edtSucursalTelefono_Internalname);
               A169NotaPagado = StringUtil.StrToBool( cgiGet( chkNotaPagado_Internalname));
               cmbNotaEstatus.Name = cmbNotaEstatus_Internalname;
               cmbNotaEstatus.CurrentValue = cgiGet( cmbNotaEstatus_Internalname);
               A159NotaEstatus = (short)(NumberUtil.Val( cgiGet( cmbNotaEstatus_Internalname), "."));
               // Both totals are taken from the form and their null flags cleared, so a blank
               // field reads as zero rather than as null.
               A163NotaTotal = context.localUtil.CToN( cgiGet( edtNotaTotal_Internalname), ",", ".");
               n163NotaTotal = false;
               A167NotaResta = context.localUtil.CToN( cgiGet( edtNotaResta_Internalname), ",", ".");
               A168NotaTotalAbonos = context.localUtil.CToN( cgiGet( edtNotaTotalAbonos_Internalname), ",", ".");
               n168NotaTotalAbonos = false;
               /* Check the hidden values that the page signed. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshNota");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // On a mismatch the request is logged, answered with 403 and GxWebError set to 1,
               // and the method returns before standaloneNotModal, so Process then handles no
               // event.
               if ( StringUtil.StrCmp(GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey), hsh) != 0 )
               {
                  GXUtil.WriteLog("nota:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.GX_webresponse.StatusCode = 403;
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first visit both standalone steps run before any record is read.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  // Loads the record for the keys given; insert mode skips it, as there is nothing
                  // to load.
                  getByPrimaryKey( ) ;
                  if ( RcdFound28 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "NOTAID");
                     AnyError = 1;
                     GX_FocusControl = edtNotaId_Internalname;
                  }
               }
            }
        }

        /// <summary>
        /// The page opens with the mode and keys that its caller gives, so the buttons that move
        /// between notes or pick one are hidden. Display and delete modes lock the header, and
        /// display mode has nothing to confirm.
        /// </summary>
        protected void disable_std_buttons( )
        {
            // Each flag goes to 0 and is pushed to the page at once; LTrimStr with five digits and
            // no decimals turns 0 into "0".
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
            // Display and delete modes both lock the header fields; only display mode also hides
            // Confirm.
            if ( IsDsp( ) || IsDlt( ) )
            {
               if ( IsDsp( ) )
               {
                  bttBtn_enter_Visible = 0;
                  AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
               }
               DisableAttributes0528( ) ;
            }
        }

        /// <summary>
        /// Once every level is checked (the first Confirm), the page asks for the second one that
        /// saves, or deletes.
        /// </summary>
        protected void set_caption( )
        {
            // Shows the second-step prompt only after a first Enter passed every check; the
            // message level 0 marks it as information rather than an error.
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
        /// The form: the title, the header fields, the grids of products, payments and status
        /// history with their totals, and the buttons.
        /// </summary>
        protected void DrawControls( )
        {
            // Every div opened here is closed in order: the title and toolbar close first, then
            // each form group and grid table, then the form container, and the last close ends the
            // main table, so the buttons sit inside the main table but outside the form container.
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
            GxWebStd.gx_div_start( context, divTitlecontainer_Internalname, 1, "TableTop");
            GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, "Nota", 1, "Title");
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
            GxWebStd.gx_label_element( context, edtNotaId_Internalname, "Nota Id", "Label");
            // The number is written with nine digits and no decimals and left-trimmed, so 42
            // appears as "42".
            GxWebStd.gx_single_line_edit( context, edtNotaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93NotaId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A93NotaId), "ZZZZZZZZ9")), 1, edtNotaId_Enabled, "text", 9);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtNotaFecha_Internalname, "Nota Fecha", "Label");
            GxWebStd.gx_single_line_edit( context, edtNotaFecha_Internalname, context.localUtil.Format(A160NotaFecha, "99/99/99"), context.localUtil.Format( A160NotaFecha, "99/99/99"), 1, edtNotaFecha_Enabled, "text", 8);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtAlmacenId_Internalname, "Almacen Id", "Label");
            GxWebStd.gx_single_line_edit( context, edtAlmacenId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A103AlmacenId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A103AlmacenId), "ZZZZZZZZ9")), 1, edtAlmacenId_Enabled, "text", 9);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtAlmacenNombre_Internalname, "Almacen Nombre", "Label");
            GxWebStd.gx_single_line_edit( context, edtAlmacenNombre_Internalname, StringUtil.RTrim( A142AlmacenNombre), "", 1, edtAlmacenNombre_Enabled, "text", 200);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtSucursalId_Internalname, "Sucursal Id", "Label");
            // Four digits with picture "ZZZ9", matching the bound of 9,999 that the posted value
            // is checked against.
            GxWebStd.gx_single_line_edit( context, edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")), 1, edtSucursalId_Enabled, "text", 4);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtSucursalNombre_Internalname, "Sucursal Nombre", "Label");
            GxWebStd.gx_single_line_edit( context, edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre), "", 1, edtSucursalNombre_Enabled, "text", 200);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtSucursalTelefono_Internalname, "Sucursal Telefono", "Label");
            // Drawn as a "tel" input with room for twenty characters.
            GxWebStd.gx_single_line_edit( context, edtSucursalTelefono_Internalname, StringUtil.RTrim( A39SucursalTelefono), "", 1, edtSucursalTelefono_Enabled, "tel", 20);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, chkNotaPagado_Internalname, "Nota Pagado", "Label");
            // The checkbox's enabled state comes from the control object, not from an int flag
            // like the edit fields.
            GxWebStd.gx_checkbox_ctrl( context, chkNotaPagado_Internalname, StringUtil.BoolToStr( A169NotaPagado), 1, chkNotaPagado.Enabled, "true");
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, cmbNotaEstatus_Internalname, "Nota Estatus", "Label");
            // The status is written as a trimmed four-wide number, so 2 becomes "2", which is what
            // the combo compares with its item values.
            GxWebStd.gx_combobox_ctrl1( context, cmbNotaEstatus, cmbNotaEstatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A159NotaEstatus), 4, 0)), 1, cmbNotaEstatus.Enabled);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divProductotable_Internalname, 1, "Table");
            GxWebStd.gx_label_ctrl( context, lblTitleproducto_Internalname, "Producto", 1, "SubTitle");
            // Six titles for the product grid; the second is empty.
            Gridnota_productoContainer.SetColumnTitles("Producto Id", "", "Producto Nombre", "Cantidad", "Costo Sucursal", "Sub Total");
            gxdraw_Gridnota_producto( ) ;
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtNotaTotal_Internalname, "Nota Total", "Label");
            // The three money fields use thirteen characters with two decimals and the picture
            // "$ZZ,ZZ,ZZ9.99".
            GxWebStd.gx_single_line_edit( context, edtNotaTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A163NotaTotal, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A163NotaTotal, "$ZZ,ZZ,ZZ9.99")), 1, edtNotaTotal_Enabled, "text", 13);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divAbonostable_Internalname, 1, "Table");
            GxWebStd.gx_label_ctrl( context, lblTitleabonos_Internalname, "Abonos", 1, "SubTitle");
            Gridnota_abonosContainer.SetColumnTitles("Abonos Id", "Fecha", "Cantidad", "Comprobante");
            gxdraw_Gridnota_abonos( ) ;
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtNotaResta_Internalname, "Nota Resta", "Label");
            GxWebStd.gx_single_line_edit( context, edtNotaResta_Internalname, StringUtil.LTrim( StringUtil.NToC( A167NotaResta, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A167NotaResta, "$ZZ,ZZ,ZZ9.99")), 1, edtNotaResta_Enabled, "text", 13);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, "", 1, "form-group");
            GxWebStd.gx_label_element( context, edtNotaTotalAbonos_Internalname, "Nota Total Abonos", "Label");
            GxWebStd.gx_single_line_edit( context, edtNotaTotalAbonos_Internalname, StringUtil.LTrim( StringUtil.NToC( A168NotaTotalAbonos, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A168NotaTotalAbonos, "$ZZ,ZZ,ZZ9.99")), 1, edtNotaTotalAbonos_Enabled, "text", 13);
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_start( context, divHistoricotable_Internalname, 1, "Table");
            GxWebStd.gx_label_ctrl( context, lblTitlehistorico_Internalname, "Historico", 1, "SubTitle");
            Gridnota_historicoContainer.SetColumnTitles("Historico Id", "Estatus", "Fecha");
            gxdraw_Gridnota_historico( ) ;
            GxWebStd.gx_div_end( context);
            GxWebStd.gx_div_end( context);
            // Confirm and Delete take both a visible and an enabled flag, while Cancel is always
            // drawn enabled.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "ENTER", bttBtn_enter_Visible, bttBtn_enter_Enabled, "BtnEnter");
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "CANCEL", bttBtn_cancel_Visible, 1, "BtnCancel");
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "DELETE", bttBtn_delete_Visible, bttBtn_delete_Enabled, "BtnDelete");
            GxWebStd.gx_div_end( context);
        }

        /// <summary>
        /// The event of a posted form. The first Confirm checks the note and every level of it;
        /// the next one saves. Cancel goes back to the calling page, and LSCR loads the note of
        /// the keys typed.
        /// </summary>
        protected void Process( )
        {
            // Events are handled only on a post that passed the hash check and is not about to
            // redirect; an event name matching none of the four branches is left unhandled.
            if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
               {
                  context.wbHandled = 1;
                  // The first Enter only checks and leaves the page waiting for a second one; the
                  // second, with IsConfirmed at 1, saves.
                  if ( IsConfirmed == 0 )
                  {
                     CONFIRM_050( ) ;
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
                  // Cancel saves nothing; it only marks the request as returning to the caller.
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
                  AfterKeyLoadScreen( ) ;
               }
            }
        }

        /// <summary>
        /// Loads the record of the keys just typed and resets IsConfirmed, so a freshly loaded
        /// record has to be confirmed from the first step again; focus moves to the date, the first
        /// field after the keys.
        /// </summary>
        protected void AfterKeyLoadScreen( )
        {
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            getEqualNoModal( ) ;
            GX_FocusControl = edtNotaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// After a note is saved or deleted: its message, then the After Trn event, which returns
        /// to the calling page.
        /// </summary>
        protected void AfterTrn( )
        {
            // Does nothing unless a transaction ended; IsConfirmed goes back to 0, so the next
            // Enter starts with the checks again.
            if ( trnEnded == 1 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
               {
                  GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
               }
               /* Execute user event: After Trn */
               E12052 ();
               trnEnded = 0;
               IsConfirmed = 0;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            // Cleared on every call, so a message is never shown twice.
            endTrnMsgTxt = "";
        }

        /// <summary>
        /// Checks the note and then each level in turn (products, payments, history), without
        /// saving; each level changes the mode row by row, so the note's mode is put back after.
        /// </summary>
        protected void CONFIRM_050( )
        {
            // In delete mode the record is checked for what would block a delete instead of
            // running the extended-table check.
            BeforeValidate0528( ) ;
            if ( AnyError == 0 )
            {
               if ( IsDlt( ) )
               {
                  OnDeleteControls0528( ) ;
               }
               else
               {
                  CheckExtendedTable0528( ) ;
                  // The cursors the extended check opened are closed at once, even when the check
                  // failed.
                  CloseExtendedTableCursors0528( ) ;
               }
            }
            if ( AnyError == 0 )
            {
               // Each level's confirm sets Gx_mode per row, so the header's mode is kept here to
               // be put back.
               sMode28 = Gx_mode;
               CONFIRM_0529( ) ;
               if ( AnyError == 0 )
               {
                  CONFIRM_0530( ) ;
                  if ( AnyError == 0 )
                  {
                     CONFIRM_0531( ) ;
                     if ( AnyError == 0 )
                     {
                        // IsConfirmed becomes 1 only when the header and all three levels passed.
                        Gx_mode = sMode28;
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        IsConfirmed = 1;
                        AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                     }
                  }
               }
               // Runs whether or not the levels passed, so the header never keeps the mode of the
               // last row checked.
               Gx_mode = sMode28;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
        }

        /// <summary>
        /// Checks each posted history row as the save would treat it: a new row must not exist
        /// yet and a row held as existing must still be there; a row marked deleted is read from
        /// the database; a new or changed row is checked. Blank rows are passed over.
        /// </summary>
        protected void CONFIRM_0531( )
        {
            nGXsfl_125_idx = 0;
            // With a posted count of 0 the body never runs and no history row is checked.
            while ( nGXsfl_125_idx < nRC_GXsfl_125 )
            {
               ReadRow0531( ) ;
               // A row that neither exists nor was changed is a blank row and is passed over.
               if ( ( nRcdExists_31 != 0 ) || ( nIsMod_31 != 0 ) )
               {
                  GetKey0531( ) ;
                  GXCCtl = "HISTORICOID_" + sGXsfl_125_idx;
                  // A deleted row whose record is no longer found needs no check and raises no
                  // error.
                  if ( nRcdDeleted_31 != 0 )
                  {
                     if ( RcdFound31 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0531( ) ;
                        Load0531( ) ;
                        BeforeValidate0531( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0531( ) ;
                        }
                     }
                  }
                  else if ( ( nRcdExists_31 == 0 ) == ( RcdFound31 != 0 ) )
                  {
                     GX_msglist.addItem(context.GetMessage( (nRcdExists_31==0) ? "GXM_noupdate" : "GXM_recdeleted", ""), 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtHistoricoId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else if ( ( nRcdExists_31 == 0 ) || ( nIsMod_31 != 0 ) )
                  {
                     Gx_mode = ((nRcdExists_31==0) ? "INS" : "UPD");
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0531( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0531( ) ;
                        CloseExtendedTableCursors0531( ) ;
                        if ( AnyError == 0 )
                        {
                           // Set per passing row, while CONFIRM_050 sets its own IsConfirmed only
                           // after all three levels pass.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
               }
            }
        }
    }

}
