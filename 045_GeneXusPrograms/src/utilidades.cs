using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class utilidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		short nRcdExists_6;
		short nIsMod_6;
		short nRcdExists_5;
		short nIsMod_5;
		short nRcdExists_4;
		short nIsMod_4;
		short nRcdExists_3;
		short nIsMod_3;
		short nGotPars ;
		short GxWebError;
		short AV8SucursalId;
		short initialized;
		short gxajaxcallmode;
		short AV9PodologoId;
		short wbEnd;
		short wbStart;
		short subGrid2_Collapsed;
		short subGrid6_Collapsed;
		short subGrid3_Collapsed;
		short subGrid5_Collapsed;
		short nDonePA;
		short gxcookieaux;
		short subGrid1_Backcolorstyle;
		short subGrid5_Backcolorstyle;
		short subGrid3_Backcolorstyle;
		short subGrid6_Backcolorstyle;
		short subGrid2_Backcolorstyle;
		short AV13pPerfilId;
		short AV14pSucursalId;
		short GXt_int2;
		short GRID1_nEOF;
		short GRID5_nEOF;
		short GRID3_nEOF;
		short GRID6_nEOF;
		short GRID2_nEOF;
		short nGXWrapped;
		short subGrid2_Backstyle;
		short subGrid6_Backstyle;
		short subGrid3_Backstyle;
		short subGrid5_Backstyle;
		short subGrid1_Backstyle;
		short subGrid1_Allowselection;
		short subGrid1_Allowhovering;
		short subGrid1_Allowcollapsing;
		short subGrid1_Collapsed;
		short subGrid2_Titlebackstyle;
		short subGrid2_Allowselection;
		short subGrid2_Allowhovering;
		short subGrid2_Allowcollapsing;
		short subGrid6_Titlebackstyle;
		short subGrid6_Allowselection;
		short subGrid6_Allowhovering;
		short subGrid6_Allowcollapsing;
		short subGrid3_Titlebackstyle;
		short subGrid3_Allowselection;
		short subGrid3_Allowhovering;
		short subGrid3_Allowcollapsing;
		short subGrid5_Titlebackstyle;
		short subGrid5_Allowselection;
		short subGrid5_Allowhovering;
		short subGrid5_Allowcollapsing;
		int nRC_GXsfl_60 ;
		int nRC_GXsfl_68 ;
		int nRC_GXsfl_76 ;
		int nRC_GXsfl_84 ;
		int nRC_GXsfl_39 ;
		int bttButton1_Visible ;
		int edtavFechainicial_Enabled ;
		int edtavFechafinal_Enabled ;
		int AV18GXV1 ;
		int AV21GXV4 ;
		int AV27GXV10 ;
		int AV31GXV14 ;
		int AV37GXV20 ;
		int gxdynajaxindex ;
		int subGrid1_Islastpage ;
		int subGrid5_Islastpage ;
		int subGrid3_Islastpage ;
		int subGrid6_Islastpage ;
		int subGrid2_Islastpage ;
		int edtavCtlsucursalid_Enabled ;
		int edtavCtlsucursalnombre_Enabled ;
		int edtavCtlcitaid_Enabled ;
		int edtavCtlcitafecha_Enabled ;
		int edtavCtlcitacomisiontotal_Enabled ;
		int edtavCtlcitatotal_Enabled ;
		int edtavCtlservicioid_Enabled ;
		int edtavCtlservicionombre_Enabled ;
		int edtavCtlserviciototal_Enabled ;
		int edtavCtlventaid_Enabled ;
		int edtavCtlventafecha_Enabled ;
		int edtavCtlventacomisionestotal_Enabled ;
		int edtavCtlventatotal_Enabled ;
		int edtavCtlproductoid_Enabled ;
		int edtavCtlproductonombre_Enabled ;
		int edtavCtlproductototal_Enabled ;
		int edtavCtlcitastotaltarjetas_Enabled ;
		int edtavCtlcitastotaltransferencia_Enabled ;
		int edtavCtlcitastotalefectivo_Enabled ;
		int edtavCtlnumcitas_Enabled ;
		int edtavCtltotalcomisionescitas_Enabled ;
		int edtavCtlventastotaltarjetas_Enabled ;
		int edtavCtlventastotaltransferencia_Enabled ;
		int edtavCtlventastotalefectivo_Enabled ;
		int edtavCtlnumnotas_Enabled ;
		int edtavCtltotalcomisionesventa_Enabled ;
		int edtavCtltotaltarjetas_Enabled ;
		int edtavCtltotaltranferencias_Enabled ;
		int edtavCtltotalefectivo_Enabled ;
		int edtavCtltotalingresos_Enabled ;
		int edtavCtltotaldeducciones_Enabled ;
		int edtavCtlutilidad_Enabled ;
		int GXt_int1 ;
		int divTable7_Visible ;
		int edtavCtlcitacomisiontotal_Visible ;
		int edtavCtlcitatotal_Visible ;
		int edtavCtltotalcomisionescitas_Visible ;
		int lblTextblock9_Visible ;
		int lblTextblock13_Visible ;
		int edtavCtltotalcomisionesventa_Visible ;
		int edtavCtlventacomisionestotal_Visible ;
		int idxLst ;
		int subGrid2_Backcolor;
		int subGrid2_Allbackcolor;
		int subGrid6_Backcolor;
		int subGrid6_Allbackcolor;
		int subGrid3_Backcolor;
		int subGrid3_Allbackcolor;
		int subGrid5_Backcolor;
		int subGrid5_Allbackcolor;
		int subGrid1_Backcolor;
		int subGrid1_Allbackcolor;
		int subGrid1_Selectedindex;
		int subGrid1_Selectioncolor;
		int subGrid1_Hoveringcolor;
		int subGrid2_Titlebackcolor;
		int subGrid2_Selectedindex;
		int subGrid2_Selectioncolor;
		int subGrid2_Hoveringcolor;
		int subGrid6_Titlebackcolor;
		int subGrid6_Selectedindex;
		int subGrid6_Selectioncolor;
		int subGrid6_Hoveringcolor;
		int subGrid3_Titlebackcolor;
		int subGrid3_Selectedindex;
		int subGrid3_Selectioncolor;
		int subGrid3_Hoveringcolor;
		int subGrid5_Titlebackcolor;
		int subGrid5_Selectedindex;
		int subGrid5_Selectioncolor;
		int subGrid5_Hoveringcolor;
		long GRID2_nCurrentRecord ;
		long GRID6_nCurrentRecord ;
		long GRID3_nCurrentRecord ;
		long GRID5_nCurrentRecord ;
		long GRID1_nFirstRecordOnPage ;
		long GRID1_nCurrentRecord ;
		long GRID5_nFirstRecordOnPage ;
		long GRID3_nFirstRecordOnPage ;
		long GRID6_nFirstRecordOnPage ;
		long GRID2_nFirstRecordOnPage ;
		String gxfirstwebparm ;
		String gxfirstwebparm_bkp ;
		String AV12pPerfilClave ;
		String sDynURL ;
		String FormProcess ;
		String bodyStyle ;
		String GXKey ;
		String Innewwindow1_Width ;
		String Innewwindow1_Height ;
		String Innewwindow1_Target ;
		String Innewwindow1_Left ;
		String GX_FocusControl ;
		String sPrefix ;
		String divMaintable_Internalname ;
		String divTable12_Internalname ;
		String ClassString ;
		String StyleString ;
		String divTabletop_Internalname ;
		String lblTitletext_Internalname ;
		String lblTitletext_Jsonclick ;
		String TempTags ;
		String bttButton1_Internalname ;
		String bttButton1_Jsonclick ;
		String divTable1_Internalname ;
		String dynavSucursalid_Internalname ;
		String dynavSucursalid_Jsonclick ;
		String edtavFechainicial_Internalname ;
		String edtavFechainicial_Jsonclick ;
		String edtavFechafinal_Internalname ;
		String edtavFechafinal_Jsonclick ;
		String bttCierre_Internalname ;
		String bttCierre_Jsonclick ;
		String divTable6_Internalname ;
		String sStyleString ;
		String subGrid1_Internalname ;
		String Innewwindow1_Internalname ;
		String subGrid2_Internalname ;
		String subGrid6_Internalname ;
		String subGrid3_Internalname ;
		String subGrid5_Internalname ;
		String sEvt ;
		String EvtGridId ;
		String EvtRowId ;
		String sEvtType ;
		String GXCCtl ;
		String gxwrpcisep ;
		String scmdbuf ;
		String AV11Link ;
		String edtavCtlsucursalid_Internalname ;
		String edtavCtlsucursalnombre_Internalname ;
		String edtavCtlcitaid_Internalname ;
		String edtavCtlcitafecha_Internalname ;
		String cmbavCtlcitaformapago_Internalname ;
		String edtavCtlcitacomisiontotal_Internalname ;
		String edtavCtlcitatotal_Internalname ;
		String edtavCtlservicioid_Internalname ;
		String edtavCtlservicionombre_Internalname ;
		String edtavCtlserviciototal_Internalname ;
		String edtavCtlventaid_Internalname ;
		String edtavCtlventafecha_Internalname ;
		String cmbavCtlventaformapago_Internalname ;
		String edtavCtlventacomisionestotal_Internalname ;
		String edtavCtlventatotal_Internalname ;
		String edtavCtlproductoid_Internalname ;
		String edtavCtlproductonombre_Internalname ;
		String edtavCtlproductototal_Internalname ;
		String edtavCtlcitastotaltarjetas_Internalname ;
		String edtavCtlcitastotaltransferencia_Internalname ;
		String edtavCtlcitastotalefectivo_Internalname ;
		String edtavCtlnumcitas_Internalname ;
		String edtavCtltotalcomisionescitas_Internalname ;
		String edtavCtlventastotaltarjetas_Internalname ;
		String edtavCtlventastotaltransferencia_Internalname ;
		String edtavCtlventastotalefectivo_Internalname ;
		String edtavCtlnumnotas_Internalname ;
		String edtavCtltotalcomisionesventa_Internalname ;
		String edtavCtltotaltarjetas_Internalname ;
		String edtavCtltotaltranferencias_Internalname ;
		String edtavCtltotalefectivo_Internalname ;
		String edtavCtltotalingresos_Internalname ;
		String edtavCtltotaldeducciones_Internalname ;
		String edtavCtlutilidad_Internalname ;
		String AV15pUsuarioId ;
		String GXt_char3 ;
		String divTable7_Internalname ;
		String lblTextblock9_Internalname ;
		String lblTextblock13_Internalname ;
		String subGrid2_Class ;
		String subGrid2_Linesclass ;
		String ROClassString ;
		String edtavCtlcitaid_Jsonclick ;
		String edtavCtlcitafecha_Jsonclick ;
		String cmbavCtlcitaformapago_Jsonclick ;
		String edtavCtlcitacomisiontotal_Jsonclick ;
		String edtavCtlcitatotal_Jsonclick ;
		String subGrid6_Class ;
		String subGrid6_Linesclass ;
		String edtavCtlservicioid_Jsonclick ;
		String edtavCtlservicionombre_Jsonclick ;
		String edtavCtlserviciototal_Jsonclick ;
		String subGrid3_Class ;
		String subGrid3_Linesclass ;
		String edtavCtlventaid_Jsonclick ;
		String edtavCtlventafecha_Jsonclick ;
		String cmbavCtlventaformapago_Jsonclick ;
		String edtavCtlventacomisionestotal_Jsonclick ;
		String edtavCtlventatotal_Jsonclick ;
		String subGrid5_Class ;
		String subGrid5_Linesclass ;
		String edtavCtlproductoid_Jsonclick ;
		String edtavCtlproductonombre_Jsonclick ;
		String edtavCtlproductototal_Jsonclick ;
		String lblTextblock20_Internalname ;
		String lblTextblock21_Internalname ;
		String lblTextblock2_Internalname ;
		String lblTextblock1_Internalname ;
		String lblTextblock7_Internalname ;
		String lblTextblock8_Internalname ;
		String lblTextblock4_Internalname ;
		String lblTextblock3_Internalname ;
		String lblTextblock10_Internalname ;
		String lblTextblock11_Internalname ;
		String lblTextblock12_Internalname ;
		String lblTextblock5_Internalname ;
		String lblTextblock6_Internalname ;
		String lblTextblock16_Internalname ;
		String lblTextblock15_Internalname ;
		String lblTextblock14_Internalname ;
		String lblTextblock17_Internalname ;
		String lblTextblock18_Internalname ;
		String lblTextblock19_Internalname ;
		String lblTextblock22_Internalname ;
		String subGrid1_Class ;
		String subGrid1_Linesclass ;
		String divGrid1table_Internalname ;
		String divTable2_Internalname ;
		String lblTextblock20_Jsonclick ;
		String edtavCtlsucursalid_Jsonclick ;
		String lblTextblock21_Jsonclick ;
		String divTable9_Internalname ;
		String divTable10_Internalname ;
		String divTable11_Internalname ;
		String divTable4_Internalname ;
		String lblTextblock2_Jsonclick ;
		String lblTextblock1_Jsonclick ;
		String edtavCtlcitastotaltarjetas_Jsonclick ;
		String lblTextblock7_Jsonclick ;
		String edtavCtlcitastotaltransferencia_Jsonclick ;
		String lblTextblock8_Jsonclick ;
		String edtavCtlcitastotalefectivo_Jsonclick ;
		String lblTextblock4_Jsonclick ;
		String edtavCtlnumcitas_Jsonclick ;
		String lblTextblock9_Jsonclick ;
		String edtavCtltotalcomisionescitas_Jsonclick ;
		String divTable5_Internalname ;
		String lblTextblock3_Jsonclick ;
		String lblTextblock10_Jsonclick ;
		String edtavCtlventastotaltarjetas_Jsonclick ;
		String lblTextblock11_Jsonclick ;
		String edtavCtlventastotaltransferencia_Jsonclick ;
		String lblTextblock12_Jsonclick ;
		String edtavCtlventastotalefectivo_Jsonclick ;
		String lblTextblock5_Jsonclick ;
		String edtavCtlnumnotas_Jsonclick ;
		String lblTextblock13_Jsonclick ;
		String edtavCtltotalcomisionesventa_Jsonclick ;
		String divTable3_Internalname ;
		String divTable8_Internalname ;
		String lblTextblock6_Jsonclick ;
		String lblTextblock16_Jsonclick ;
		String edtavCtltotaltarjetas_Jsonclick ;
		String lblTextblock15_Jsonclick ;
		String edtavCtltotaltranferencias_Jsonclick ;
		String lblTextblock14_Jsonclick ;
		String edtavCtltotalefectivo_Jsonclick ;
		String lblTextblock17_Jsonclick ;
		String edtavCtltotalingresos_Jsonclick ;
		String lblTextblock18_Jsonclick ;
		String lblTextblock19_Jsonclick ;
		String edtavCtltotaldeducciones_Jsonclick ;
		String divTable13_Internalname ;
		String lblTextblock22_Jsonclick ;
		String edtavCtlutilidad_Jsonclick ;
		String subGrid1_Header ;
		String lblTextblock20_Caption ;
		String lblTextblock21_Caption ;
		String lblTextblock2_Caption ;
		String lblTextblock1_Caption ;
		String lblTextblock7_Caption ;
		String lblTextblock8_Caption ;
		String lblTextblock4_Caption ;
		String lblTextblock9_Caption ;
		String lblTextblock3_Caption ;
		String lblTextblock5_Caption ;
		String lblTextblock6_Caption ;
		String lblTextblock17_Caption ;
		String lblTextblock18_Caption ;
		String lblTextblock19_Caption ;
		String lblTextblock22_Caption ;
		String subGrid2_Header ;
		String subGrid6_Header ;
		String subGrid3_Header ;
		String subGrid5_Header ;
		DateTime AV6FechaInicial ;
		DateTime AV5FechaFinal ;
		DateTime Gx_date ;
		bool entryPointCalled ;
		bool toggleJsOutput ;
		bool wbLoad ;
		bool Rfr0gs ;
		bool wbErr ;
		bool gxdyncontrolsrefreshing ;
		bool returnInSub ;
		bool bGXsfl_39_Refreshing=false;
		bool bGXsfl_60_Refreshing=false;
		bool bGXsfl_68_Refreshing=false;
		bool bGXsfl_76_Refreshing=false;
		bool bGXsfl_84_Refreshing=false;
		bool gx_BV39 ;
		GxStringCollection gxdynajaxctrlcodr ;
		GxStringCollection gxdynajaxctrldescr ;
		GXWebGrid Grid1Container ;
		GXWebGrid Grid2Container ;
		GXWebGrid Grid6Container ;
		GXWebGrid Grid3Container ;
		GXWebGrid Grid5Container ;
		GXWebRow Grid1Row ;
		GXWebRow Grid5Row ;
		GXWebRow Grid3Row ;
		GXWebRow Grid6Row ;
		GXWebRow Grid2Row ;
		GXWebColumn Grid1Column ;
		GXWebColumn Grid2Column ;
		GXWebColumn Grid6Column ;
		GXWebColumn Grid3Column ;
		GXWebColumn Grid5Column ;
		GXUserControl ucInnewwindow1 ;
		IGxDataStore dsDefault ;
		GXCombobox dynavSucursalid ;
		GXCombobox cmbavCtlcitaformapago ;
		GXCombobox cmbavCtlventaformapago ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive the branch ids and names read for the branch combo. The two arrays are filled
		/// side by side, so equal indexes describe the same branch.
		/// </summary>
		short[] H004B2_A11SucursalId ;
		String[] H004B2_A12SucursalNombre ;
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		/// <summary>
		/// Holds the items used by the cash-closing action.
		/// </summary>
		GXBaseCollection<SdtSDTCierre_SDTCierreItem> AV10SDTCierre ;
		GXWebForm Form ;

		/// <summary>
		/// Entry point for a direct page request. It builds its own context and data stores, marks
		/// itself as main and applies the page theme.
		/// </summary>
		public utilidades( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when the page runs inside a caller's context. It shares that context, is not main
		/// and leaves the theme as the caller set it.
		/// </summary>
		public utilidades( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// isStatic must be cleared before webExecute so the request is processed as a dynamic
		/// page.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The three combos are created here, before any request handling, because the refresh
		/// calls deserialize into dynavSucursalid.
		/// </summary>
		protected override void createObjects( )
		{
			dynavSucursalid = new GXCombobox();
			cmbavCtlcitaformapago = new GXCombobox();
			cmbavCtlventaformapago = new GXCombobox();
		}

		/// <summary>
		/// Row cursors for the five grids, keyed by their sfl numbers: Grid1 uses 39, Grid2 uses
		/// 60, Grid6 uses 68, Grid3 uses 76 and Grid5 uses 84. Each int index has a four-digit
		/// zero-padded twin, so index 1 pairs with "0001". The two must move together, because the
		/// string forms the row's control-name suffix.
		/// </summary>
		private int nGXsfl_60_idx=1 ;
		private int nGXsfl_68_idx=1 ;
		private int nGXsfl_76_idx=1 ;
		private int nGXsfl_84_idx=1 ;
		private int nGXsfl_39_idx=1 ;
		private String sGXsfl_60_idx="0001" ;
		private String sGXsfl_68_idx="0001" ;
		private String sGXsfl_76_idx="0001" ;
		private String sGXsfl_84_idx="0001" ;
		private String sGXsfl_39_idx="0001" ;
		private int nGXsfl_39_fel_idx=1 ;
		private String sGXsfl_39_fel_idx="0001" ;
		private int nGXsfl_60_fel_idx=1 ;
		private String sGXsfl_60_fel_idx="0001" ;
		private int nGXsfl_68_fel_idx=1 ;
		private String sGXsfl_68_fel_idx="0001" ;
		private int nGXsfl_76_fel_idx=1 ;
		private String sGXsfl_76_fel_idx="0001" ;
		private int nGXsfl_84_fel_idx=1 ;
		private String sGXsfl_84_fel_idx="0001" ;
		private int nGXsfl_39_bak_idx=1 ;

		/// <summary>
		/// Runs before any page output and routes Ajax requests by their first parameter. The
		/// nGotPars check skips all routing when parameters were already read, so a nested call
		/// does not consume the URL twice.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// DecryptAjaxCall replaces the value, so the raw one is kept here. The plain-page
				// branch below restores it when the request turns out not to be an Ajax call.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// The JS output setting is recorded before SPA requests switch it off. At the end
				// it is switched back on only if it was on at the start, so a page that began with
				// it off stays off.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// Branches that end in return send their own response and skip normal page
				// processing. The two event branches fall through instead: they consume the next
				// parameter as the new first one, and the event is then handled by the normal page
				// cycle.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vSUCURSALID") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvSUCURSALID4B2( ) ;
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
				{
					gxnrGrid2_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid2") == 0 )
				{
					gxgrGrid2_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid6") == 0 )
				{
					gxnrGrid6_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid6") == 0 )
				{
					gxgrGrid6_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid3") == 0 )
				{
					gxnrGrid3_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid3") == 0 )
				{
					gxgrGrid3_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid5") == 0 )
				{
					gxnrGrid5_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid5") == 0 )
				{
					gxgrGrid5_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					gxnrGrid1_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
				{
					gxgrGrid1_refresh_invoke( ) ;
					return  ;
				}
				else
				{
					// A plain page request is still checked, but with false rather than the true
					// passed by the Ajax branches. Any failure sets GxWebError and stops
					// processing.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
			// Without browser local storage, the current URL is pushed to the server-side context
			// instead. The return navigation that depends on it would otherwise be lost.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Adds one row to Grid2 during an Ajax call. The client sends the row count and both forms
		/// of the current index, and they are read before validation. If validation fails, the
		/// fields keep these values but no row is produced.
		/// </summary>
		protected void gxnrGrid2_newrow_invoke( )
		{
			// NumberUtil.Val is given "." as the decimal separator, so the number does not depend
			// on the server culture.
			nRC_GXsfl_60 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_60"), "."));
			nGXsfl_60_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_60_idx"), "."));
			sGXsfl_60_idx = GetPar( "sGXsfl_60_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid2_newrow( ) ;
		}

		/// <summary>
		/// Refreshes Grid2 for the branch sent by the client. The combo's state must be read first:
		/// GetNextPar is positional and must consume the serialized combo before the named
		/// parameters. The combo has to exist already, which createObjects ensures.
		/// </summary>
		protected void gxgrGrid2_refresh_invoke( )
		{
			dynavSucursalid.FromJSonString( GetNextPar( ));
			AV8SucursalId = (short)(NumberUtil.Val( GetPar( "SucursalId"), "."));
			AV12pPerfilClave = GetPar( "pPerfilClave");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// The refreshed grid goes back as JSON in the response body, not as page markup.
			gxgrGrid2_refresh( AV8SucursalId, AV12pPerfilClave) ;
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Same protocol as the Grid2 row call, using Grid6's counters (sfl 68).
		/// </summary>
		protected void gxnrGrid6_newrow_invoke( )
		{
			nRC_GXsfl_68 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_68"), "."));
			nGXsfl_68_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_68_idx"), "."));
			sGXsfl_68_idx = GetPar( "sGXsfl_68_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid6_newrow( ) ;
		}

		/// <summary>
		/// Same parameter order and refresh flow as Grid2, applied to Grid6.
		/// </summary>
		protected void gxgrGrid6_refresh_invoke( )
		{
			dynavSucursalid.FromJSonString( GetNextPar( ));
			AV8SucursalId = (short)(NumberUtil.Val( GetPar( "SucursalId"), "."));
			AV12pPerfilClave = GetPar( "pPerfilClave");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxgrGrid6_refresh( AV8SucursalId, AV12pPerfilClave) ;
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Same protocol as the Grid2 row call, using Grid3's counters (sfl 76).
		/// </summary>
		protected void gxnrGrid3_newrow_invoke( )
		{
			nRC_GXsfl_76 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_76"), "."));
			nGXsfl_76_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_76_idx"), "."));
			sGXsfl_76_idx = GetPar( "sGXsfl_76_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid3_newrow( ) ;
		}

		/// <summary>
		/// Same parameter order and refresh flow as Grid2, applied to Grid3.
		/// </summary>
		protected void gxgrGrid3_refresh_invoke( )
		{
			dynavSucursalid.FromJSonString( GetNextPar( ));
			AV8SucursalId = (short)(NumberUtil.Val( GetPar( "SucursalId"), "."));
			AV12pPerfilClave = GetPar( "pPerfilClave");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxgrGrid3_refresh( AV8SucursalId, AV12pPerfilClave) ;
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Same protocol as the Grid2 row call, using Grid5's counters (sfl 84).
		/// </summary>
		protected void gxnrGrid5_newrow_invoke( )
		{
			nRC_GXsfl_84 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_84"), "."));
			nGXsfl_84_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_84_idx"), "."));
			sGXsfl_84_idx = GetPar( "sGXsfl_84_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid5_newrow( ) ;
		}

		/// <summary>
		/// Same parameter order and refresh flow as Grid2, applied to Grid5.
		/// </summary>
		protected void gxgrGrid5_refresh_invoke( )
		{
			dynavSucursalid.FromJSonString( GetNextPar( ));
			AV8SucursalId = (short)(NumberUtil.Val( GetPar( "SucursalId"), "."));
			AV12pPerfilClave = GetPar( "pPerfilClave");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxgrGrid5_refresh( AV8SucursalId, AV12pPerfilClave) ;
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Same protocol as the Grid2 row call, using Grid1's counters (sfl 39).
		/// </summary>
		protected void gxnrGrid1_newrow_invoke( )
		{
			nRC_GXsfl_39 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_39"), "."));
			nGXsfl_39_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_39_idx"), "."));
			sGXsfl_39_idx = GetPar( "sGXsfl_39_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid1_newrow( ) ;
		}

		/// <summary>
		/// Grid1 reads the profile key before the combo and passes it as the first argument. This
		/// reverses the order used by the other grids. Keep the argument order of gxgrGrid1_refresh
		/// in step with it.
		/// </summary>
		protected void gxgrGrid1_refresh_invoke( )
		{
			AV12pPerfilClave = GetPar( "pPerfilClave");
			dynavSucursalid.FromJSonString( GetNextPar( ));
			AV8SucursalId = (short)(NumberUtil.Val( GetPar( "SucursalId"), "."));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxgrGrid1_refresh( AV12pPerfilClave, AV8SucursalId) ;
			AddString( context.getJSONResponse( )) ;
		}
	}
}
