using System;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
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
        short Z159NotaEstatus;
        /// <summary>
        /// SucursalId is a short in every copy declared here. An id can never exceed 32,767, while
        /// NotaId and AlmacenId are declared as int.
        /// </summary>
        short Z11SucursalId;
        short N11SucursalId;
        short Z8ProductoId;
        /// <summary>
        /// The product quantity is a short wherever it appears, including the query arrays below. A
        /// quantity must stay between -32,768 and 32,767, so an entry of 40,000 cannot be held in
        /// these fields.
        /// </summary>
        short Z145NotaProductoCantidad;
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
        short nRcdDeleted_31;
        short nRcdExists_31;
        short nIsMod_31;
        short GxWebError;
        short A11SucursalId;
        short A8ProductoId;
        short gxcookieaux;
        short IsConfirmed;
        short IsModified;
        short AnyError;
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
        short RcdFound31;
        short nBlankRcdUsr31;
        short AV10Insert_SucursalId;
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
        int nRC_GXsfl_83;
        int nRC_GXsfl_102;
        int nRC_GXsfl_125;
        int A93NotaId;
        int A103AlmacenId;
        int AV13NotaId;
        int AV14AlmacenId;
        int trnEnded;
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
        decimal O163NotaTotal;
        decimal Z209NotaProductoCostoSucursal;
        decimal O164NotaProductoSubTotal;
        decimal Z166NotaAbonosCantidad;
        decimal O166NotaAbonosCantidad;
        decimal A163NotaTotal;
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
        string Gx_mode;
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
        string hsh;
        string sMode28;
        string sEvt;
        string EvtGridId;
        string EvtRowId;
        string sEvtType;
        string endTrnMsgTxt;
        string endTrnMsgCod;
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
        bool wbErr;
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
        decimal[] T000516_A163NotaTotal ;
        bool[] T000516_n163NotaTotal ;
        decimal[] T000518_A168NotaTotalAbonos ;
        bool[] T000518_n168NotaTotalAbonos ;
        string[] T000513_A12SucursalNombre ;
        string[] T000513_A39SucursalTelefono ;
        /// <summary>
        /// This group carries both NotaId and AlmacenId, as do most groups below. A nota row is
        /// always accompanied by its AlmacenId, not by NotaId alone.
        /// </summary>
        int[] T000521_A93NotaId ;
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
        int[] T000542_A93NotaId ;
        int[] T000542_A103AlmacenId ;
        int[] T000543_A93NotaId ;
        string[] T000543_A9ProductoNombre ;
        short[] T000543_A145NotaProductoCantidad ;
        decimal[] T000543_A209NotaProductoCostoSucursal ;
        decimal[] T000543_A190ProductoCostoSucursal ;
        int[] T000543_A103AlmacenId ;
        short[] T000543_A8ProductoId ;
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
    }

}
