/*
 * Renders a closing report for a chosen branch and date range, and answers the AJAX calls that
 * reload its parts. The top grid (Grid1, control 39) has one row per item of AV10SDTCierre, and
 * each row holds four nested grids: appointments (Grid2, 60), services (Grid6, 68), sales (Grid3,
 * 76) and products (Grid5, 84), plus tables of totals. webExecute builds the combos, resets every
 * field in initialize, then lets INITWEB read the first URL parameter. An AJAX form is answered in
 * place; any other request goes to the master page, which calls ExecuteStartEvent (posted values,
 * then the posted event in EVT4B2) and RenderHtmlContent (the body in WB4B0). The row writers
 * share per-grid index fields, and each nested grid's row id carries its parent row's
 * sGXsfl_39_idx as a suffix. The branch list comes from cursor 0 of pr_default, read one row at a
 * time into one-element buffers.
 */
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
		/// <summary>
		/// Zero until the request's parameters have been read; INITWEB does its parameter parsing
		/// and AJAX dispatch only while this is zero.
		/// </summary>
		short nGotPars ;
		/// <summary>
		/// Set to 1 when an AJAX call fails its validity check. While it is non-zero, webExecute
		/// skips the master page and ExecuteStartEvent and EVT4B2 do nothing.
		/// </summary>
		short GxWebError;
		/// <summary>
		/// The selected branch id. The combo shows it as a trimmed four-wide number (12 becomes
		/// "12"), and each grid refresh call reads it from the "SucursalId" parameter.
		/// </summary>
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
		/// <summary>
		/// Passed to Grid5Container.SetWrapped each time a branch row rebuilds its products grid.
		/// </summary>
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
		/// <summary>
		/// Row counts of the five grids. Each nested count is the grid's next index minus one after
		/// its rows are written, so a grid that wrote three rows ends at index 4 and stores 3.
		/// </summary>
		int nRC_GXsfl_60 ;
		int nRC_GXsfl_68 ;
		int nRC_GXsfl_76 ;
		int nRC_GXsfl_84 ;
		int nRC_GXsfl_39 ;
		/// <summary>
		/// Visibility of the "Reporte Comisiones" button, passed straight to gx_button_ctrl in
		/// WB4B0.
		/// </summary>
		int bttButton1_Visible ;
		int edtavFechainicial_Enabled ;
		int edtavFechafinal_Enabled ;
		/// <summary>
		/// AV18GXV1 is the position of the current branch item in AV10SDTCierre. AV21GXV4 and
		/// AV27GXV10 are the positions of the appointment and the service inside that item, as
		/// sendrow_606 and sendrow_685 use them.
		/// </summary>
		int AV18GXV1 ;
		int AV21GXV4 ;
		int AV27GXV10 ;
		int AV31GXV14 ;
		int AV37GXV20 ;
		/// <summary>
		/// A 1-based cursor over gxdynajaxctrlcodr while GXVvSUCURSALID_html4B2 copies the branch
		/// list into the combo.
		/// </summary>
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
		/// <summary>
		/// When one of these visibility values is 0, StartGridControl60 or StartGridControl76
		/// blanks the column's title. The row writers also pass the value on, so the cell is
		/// written with the same visibility.
		/// </summary>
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
		/// <summary>
		/// The first URL parameter after DecryptAjaxCall. The _bkp copy keeps the raw text, and
		/// INITWEB puts it back for a request that is not one of the AJAX forms.
		/// </summary>
		String gxfirstwebparm ;
		String gxfirstwebparm_bkp ;
		/// <summary>
		/// Read from the "pPerfilClave" parameter by every grid refresh call and passed on to the
		/// refresh methods.
		/// </summary>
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
		/// <summary>
		/// Period bounds shown in the date edits with picture 99/99/99. initialize sets both to
		/// DateTime.MinValue before any parameter or posted value is read.
		/// </summary>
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
		/// <summary>
		/// Parallel lists of branch ids and branch names. Entry i of one belongs with entry i of
		/// the other, and both are read 1-based through Item.
		/// </summary>
		GxStringCollection gxdynajaxctrlcodr ;
		GxStringCollection gxdynajaxctrldescr ;
		/// <summary>
		/// One container per grid. The four nested containers are rebuilt for every branch row, and
		/// their contents end up inside Grid1's row.
		/// </summary>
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
		/// <summary>
		/// The new-window user control. Its size, position and target strings are kept in the
		/// Innewwindow1_* fields.
		/// </summary>
		GXUserControl ucInnewwindow1 ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// The three combos are created in createObjects, not in initialize, which is why
		/// webExecute calls createObjects first.
		/// </summary>
		GXCombobox dynavSucursalid ;
		GXCombobox cmbavCtlcitaformapago ;
		GXCombobox cmbavCtlventaformapago ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers of cursor 0. Element [0] holds the current row after each execute or
		/// readNext.
		/// </summary>
		short[] H004B2_A11SucursalId ;
		String[] H004B2_A12SucursalNombre ;
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		/// <summary>
		/// The closing being shown, one SdtSDTCierre_SDTCierreItem per branch, each with its
		/// appointments, services, sales and totals. SendCloseFormHiddens writes it into the
		/// response as "vSDTCIERRE".
		/// </summary>
		GXBaseCollection<SdtSDTCierre_SDTCierreItem> AV10SDTCierre ;
		GXWebForm Form ;

		/// <summary>
		/// Used when the page is requested directly. It builds its own context, loads the data
		/// stores into it, marks itself as the main object and sets the default theme.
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
		/// Used when another object runs this page inside its own context. The page uses the
		/// caller's context as is, loading no data stores and setting no theme.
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

		void executePrivate( )
		{
			// The instance stays non-static before webExecute runs the whole request cycle.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			dynavSucursalid = new GXCombobox();
			cmbavCtlcitaformapago = new GXCombobox();
			cmbavCtlventaformapago = new GXCombobox();
		}

		/// <summary>
		/// Row numbers are 1-based. Each string form is the number left-padded to four digits, so
		/// row 3 becomes "0003". A nested grid's string also gets the parent row's string appended,
		/// for example appointment row 2 in branch row 1 gives "00020001".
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

		protected void INITWEB( )
		{
			// Properties are set before any parameter is read, because the AJAX handlers below may
			// draw rows straight away.
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first parameter is kept raw and then decrypted. The raw copy is restored at
				// the end when the request is not an AJAX form.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// JavaScript output is turned off for a single-page request while the call is
				// classified, and turned back on below only if it was on to start with.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// "dyncall" hands the next parameter to dyncall, and the branch-list call answers
				// with the list's JSON. Both return without going to the master page.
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
					// Any other first parameter is checked as a non-AJAX call. On failure the
					// error flag stops the request; otherwise the raw parameter is put back for
					// the rest of the request.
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
			// Runs on every request, whether or not parameters were parsed above.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// The client sends the row count, the row number it has reached and that number's string
		/// form. Writing then continues from there, so rows the client already has are not sent
		/// again.
		/// </summary>
		protected void gxnrGrid2_newrow_invoke( )
		{
			nRC_GXsfl_60 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_60"), "."));
			nGXsfl_60_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_60_idx"), "."));
			sGXsfl_60_idx = GetPar( "sGXsfl_60_idx");
			setAjaxCallMode();
			// Validity is checked after the parameters are read but before any row is written. On
			// failure nothing is sent and GxWebError is 1.
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid2_newrow( ) ;
		}

		/// <summary>
		/// The branch combo's state comes from the next positional parameter as JSON. Branch id and
		/// profile key come as named parameters, and the refreshed grid goes back through the
		/// context's JSON response.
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
			gxgrGrid2_refresh( AV8SucursalId, AV12pPerfilClave) ;
			AddString( context.getJSONResponse( )) ;
		}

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

		protected void gxgrGrid1_refresh_invoke( )
		{
			// Grid1's refresh reads the profile key before the combo state and passes its
			// arguments profile first, the reverse of the nested grids' order.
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

		/// <summary>
		/// A request: the page's objects, the URL's first parameter (the AJAX calls above answer
		/// on their own), then the master page, which runs the page's start and events and draws
		/// it inside the frame.
		/// </summary>
		public override void webExecute( )
		{
			// Objects are created before initialize, and initialize runs before INITWEB, because
			// initialize resets the very fields INITWEB then fills from the request.
			createObjects();
			initialize();
			INITWEB( ) ;
			// An AJAX call has already written its answer in INITWEB, so only a valid non-AJAX
			// request builds the master page. The master page then draws this page inside its
			// frame.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name and shares this request's context.
				MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
			}
			// Runs after every request, including those that stopped with an error.
			cleanup();
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the page's meta and meta-equiv entries from Form.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// The page's own styles go out before the master page's, and the style block is closed
			// before the form's raw header HTML.
			define_styles();
			MasterPageObj.master_styles();
			CloseStyles();
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// Body colours come from the form's back and text colours.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			context.WriteHtmlTextNl( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'>") ;
			// The form posts back to this same page. The three empty hidden fields carry the event
			// name, grid and row that EVT4B2 reads on the next post.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+formatLink("utilidades.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// The key that signs the form's values; the page signs no value in its footer, as it reads
		/// none back checked.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The session cookie is decrypted with the server key to give GXKey.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
		}

		/// <summary>
		/// The closing, kept in the form so that a post shows it again, and the number of branch
		/// rows, whose nested counts the rows wrote.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// The branch row count is written as a left-trimmed number without decimals, so 3 rows
			// give "3".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_39", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_39), 8, 0, ",", "")));
			context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCIERRE", AV10SDTCierre);
		}

		public override void RenderHtmlCloseForm( )
		{
			// The hidden values, focus control, AJAX key, security token, component objects,
			// server commands and state are all written before the form closes. The scripts follow
			// after </form>.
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
			// PA4B2 runs on every request. The start and event work in WS4B2 runs only for a
			// non-AJAX request without error, and the method returns 1 in AJAX mode, 0 otherwise.
			PA4B2( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				WS4B2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// An empty Form.Class gives the class "gx-ct-body form-horizontal Form-fx"; otherwise
			// the form's own class is used with the "-fx" suffix.
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			WE4B2( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			EVT4B2( ) ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			return formatLink("utilidades.aspx")  ;
		}

		public override String GetPgmname( )
		{
			return "Utilidades" ;
		}

		public override String GetPgmdesc( )
		{
			return "Utilidades" ;
		}

		/// <summary>
		/// Once a request: the two payment combos of the grids get their names and values.
		/// </summary>
		protected void PA4B2( )
		{
			// The nDonePA guard keeps the combos from being initialised twice if this runs again
			// in the same request.
			if ( nDonePA == 0 )
			{
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// The start of a request: the Start event and the posted values (STRUP4B0), then the
		/// posted event.
		/// </summary>
		protected void WS4B2( )
		{
			// wbLoad and wbStart are reset before the posted values are read, so the body can be
			// drawn once later in WE4B2.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			STRUP4B0( ) ;
			EVT4B2( ) ;
		}

		/// <summary>
		/// The event that the form posted, when its values were read without error. What an event
		/// sends back (the grid that it refreshes, the values that it changes) answers the
		/// JavaScript client, which is not served; the page is drawn whole after it instead.
		/// </summary>
		protected void EVT4B2( )
		{
			// Events are dispatched only for a POST that is not redirecting and that read its
			// values without error. Anything else leaves the page to be drawn with no event run.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( GxWebError == 0 ) && ! wbErr )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// Output is off while a handler runs, so nothing a handler writes lands inside the
				// page. An unknown event name runs nothing and leaves wbHandled unset.
				disableOutput();
				// The quoted names come from the two buttons in WB4B0. The others come from the
				// branch combo's click and two tracking contexts.
				if ( StringUtil.StrCmp(sEvt, "'UTILIDADES'") == 0 )
				{
					context.wbHandled = 1;
					/* Execute user event: 'Utilidades' */
					E144B2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "'COMISIONESPODOLOGO'") == 0 )
				{
					context.wbHandled = 1;
					/* Execute user event: 'ComisionesPodologo' */
					E154B2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "VSUCURSALID.CLICK") == 0 )
				{
					context.wbHandled = 1;
					E114B2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "TRACKCONTEXT_GX1") == 0 )
				{
					context.wbHandled = 1;
					E124B2 ();
				}
				else if ( StringUtil.StrCmp(sEvt, "TRACKCONTEXT_GX2") == 0 )
				{
					context.wbHandled = 1;
					E134B2 ();
				}
				enableOutput();
			}
		}

		/// <summary>
		/// The end of a request: the page's body, unless it goes elsewhere.
		/// </summary>
		protected void WE4B2( )
		{
			// If a handler set up a redirect, no body is written. Setting wbStart to -1 is what
			// lets WB4B0 draw.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				wbStart = -1;
				WB4B0( ) ;
			}
		}

		/// <summary>
		/// The page's body: the branch, the period and the buttons, then grid 39, one row a branch,
		/// loaded where it stands from the closing. It is written once, when the page is drawn
		/// (wbStart -1); a grid that loads its rows calls it too, and its rows go into its
		/// container.
		/// </summary>
		protected void WB4B0( )
		{
			// wbLoad is set before any grid row is written. The calls that sendrow_606 and
			// sendrow_685 make during RF4B2 therefore return here at once instead of drawing the
			// body again, and so does any call where wbStart is not -1.
			if ( wbLoad || ( wbStart != -1 ) )
			{
				return  ;
			}
			wbLoad = true;
			GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
			GxWebStd.gx_div_start( context, divTable12_Internalname, 1, "Table");
			GxWebStd.gx_div_start( context, divTabletop_Internalname, 1, "TableTop");
			GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Utilidades", 1, "Title");
			// The button's click posts 'COMISIONESPODOLOGO', which EVT4B2 hands to E154B2.
			GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Reporte Comisiones", "'COMISIONESPODOLOGO'", bttButton1_Visible, 1, "Button");
			GxWebStd.gx_div_start( context, divTable1_Internalname, 1, "Table");
			GxWebStd.gx_div_start( context, "", dynavSucursalid.Visible, "form-group");
			GxWebStd.gx_label_element( context, dynavSucursalid_Internalname, "Sucursal", "Label");
			GxWebStd.gx_combobox_ctrl1( context, dynavSucursalid, dynavSucursalid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SucursalId), 4, 0)), dynavSucursalid.Visible, dynavSucursalid.Enabled);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_label_element( context, edtavFechainicial_Internalname, "Fecha Inicial", "Label");
			// Both dates are written with picture 99/99/99 into 8-character edits. Whether they
			// can be typed into depends on the Enabled fields.
			GxWebStd.gx_single_line_edit( context, edtavFechainicial_Internalname, context.localUtil.Format(AV6FechaInicial, "99/99/99"), context.localUtil.Format( AV6FechaInicial, "99/99/99"), 1, edtavFechainicial_Enabled, "text", 8);
			GxWebStd.gx_label_element( context, edtavFechafinal_Internalname, "Fecha Final", "Label");
			GxWebStd.gx_single_line_edit( context, edtavFechafinal_Internalname, context.localUtil.Format(AV5FechaFinal, "99/99/99"), context.localUtil.Format( AV5FechaFinal, "99/99/99"), 1, edtavFechafinal_Enabled, "text", 8);
			// "Cierre" posts 'UTILIDADES', which EVT4B2 hands to E144B2.
			GxWebStd.gx_button_ctrl( context, bttCierre_Internalname, "Cierre", "'UTILIDADES'", 1, 1, "Button");
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_start( context, divTable6_Internalname, 1, "Table");
			/*  Sending data for grid Grid1 */
			Grid1Container.ClearRows();
			RF4B2( ) ;
			// The count is the next index minus one; after three branch rows the index is 4 and
			// the count is 3. SendCloseFormHiddens later writes this value.
			nRC_GXsfl_39 = (int)(nGXsfl_39_idx-1);
			context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", (Object)(Grid1Container), subGrid1_Internalname);
			GxWebStd.gx_div_end( context);
			GxWebStd.gx_div_end( context);
		}

		/// <summary>
		/// The branch list: its values and descriptions, as an AJAX call asks for them.
		/// </summary>
		protected void GXDLVvSUCURSALID4B2( )
		{
			// The answer is a JSON array of two arrays, ids first and names second, with matching
			// positions.
			GXDLVvSUCURSALID_data4B2( ) ;
			AddString( "["+gxdynajaxctrlcodr.ToJSonString( )+","+gxdynajaxctrldescr.ToJSonString( )+"]") ;
		}

		/// <summary>
		/// Reads the branches, by name, into the list's values and descriptions.
		/// </summary>
		protected void GXDLVvSUCURSALID_data4B2( )
		{
			// Both lists are cleared first, because the combo fill and the AJAX answer each reload
			// them.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor H004B2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each id is left-trimmed without decimals (7 becomes "7") and each name is
				// right-trimmed. Every pass reads buffer element [0], which readNext overwrites.
				gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H004B2_A11SucursalId[0]), 4, 0));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( H004B2_A12SucursalNombre[0]));
				pr_default.readNext(0);
			}
			// The cursor is closed so the next call can execute it again.
			pr_default.close(0);
		}

		/// <summary>
		/// The branch combo's items, from the branches read.
		/// </summary>
		protected void GXVvSUCURSALID_html4B2( )
		{
			GXDLVvSUCURSALID_data4B2( ) ;
			// The lists are 1-based, so the loop runs from 1 to Count inclusive, adding each id
			// with its matching name.
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynavSucursalid.addItem(((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// The page loads no control by itself after its start.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Continues a branch's row after its sales grid: the products grid (84), then the table of
		/// the appointments' totals, up to the number of appointments, which sendrow_39260 writes.
		/// </summary>
		protected void sendrow_39230( )
		{
			// In AJAX mode each branch row gets a fresh products container, attached to the row by
			// AddGrid. Otherwise a single container is cleared and reused, and its content is
			// saved per row in a hidden field before the next row reuses it.
			Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"Grid5Container"});
			if ( isAjaxCallMode( ) )
			{
				Grid5Container = new GXWebGrid( context);
			}
			else
			{
				Grid5Container.Clear();
			}
			Grid5Container.SetWrapped(nGXWrapped);
			StartGridControl84( ) ;
			RF4B3( ) ;
			// The products count is the next index minus one, and it is written under a name
			// carrying the parent row id, such as "nRC_GXsfl_84_0002", so each branch row keeps
			// its own count.
			nRC_GXsfl_84 = (int)(nGXsfl_84_idx-1);
			send_integrity_footer_hashes( ) ;
			GXCCtl = "nRC_GXsfl_84_" + sGXsfl_39_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_84), 8, 0, ",", "")));
			if ( isAjaxCallMode( ) )
			{
				Grid1Row.AddGrid("Grid5", Grid5Container);
			}
			else
			{
				// The field name takes the parent row's suffix, for example
				// "Grid5ContainerData_0001".
				GxWebStd.gx_hidden_field( context, "Grid5ContainerData"+"_"+sGXsfl_39_idx, Grid5Container.ToJavascriptSource());
			}
			// These four div_end calls close divs that this row opened before the products grid.
			// Their number must match, or everything after nests inside the wrong element.
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			// The appointments summary declares seven row tracks. The three payment totals below
			// read the current branch item AV18GXV1 and are always visible.
			sendrow_39_totals( divTable11_Internalname, divTable4_Internalname, "auto auto auto auto auto auto auto", lblTextblock2_Internalname, "Resumen Citas") ;
			sendrow_39_total( lblTextblock1_Internalname, "Total Tarjetas", (short)1, edtavCtlcitastotaltarjetas_Internalname, "Citas Total Tarjetas", ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citastotaltarjetas, (short)1, edtavCtlcitastotaltarjetas_Enabled) ;
			sendrow_39_total( lblTextblock7_Internalname, "Total Transferencia", (short)1, edtavCtlcitastotaltransferencia_Internalname, "Citas Total Transferencia", ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citastotaltransferencia, (short)1, edtavCtlcitastotaltransferencia_Enabled) ;
			sendrow_39_total( lblTextblock8_Internalname, "Total Efectivo", (short)1, edtavCtlcitastotalefectivo_Internalname, "Citas Total Efectivo", ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citastotalefectivo, (short)1, edtavCtlcitastotalefectivo_Enabled) ;
			// The "Total Citas" label cell is closed here, but the value cell and its inner div
			// are left open. sendrow_39260 must run next to fill and close them.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock4_Internalname,"Total Citas","","",lblTextblock4_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			sendrow_39260( ) ;
		}

		/// <summary>
		/// Continues a branch's row after the sales' cash total: the number of sales and their
		/// commissions, then the table of the income's totals, up to the cash total, which
		/// sendrow_392120 writes.
		/// </summary>
		protected void sendrow_39290( )
		{
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock5_Internalname,"Total Notas Venta","","",lblTextblock5_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			// The label is written as an HTML label for the field, with width 25%.
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlnumnotas_Internalname,"Num Notas","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
			ROClassString = "Attribute";
			// The number of sales notes is written up to nine digits without decimals and shown
			// with picture ZZZZZZZZ9, so 42 shows as "42". The numeric input attributes limit
			// typing to digits.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlnumnotas_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Numnotas), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Numnotas), "ZZZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlnumnotas_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavCtlnumnotas_Enabled,(short)0,"text","1",(short)9,"chr",(short)1,"row",(short)9,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,true,"","end",false,""});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			// Unlike the other totals, both the label and the amount of the sales commissions take
			// their visibility from fields, so they can be hidden together.
			sendrow_39_total( lblTextblock13_Internalname, "Total Comisiones", lblTextblock13_Visible, edtavCtltotalcomisionesventa_Internalname, "Total Comisiones Venta", ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totalcomisionesventa, edtavCtltotalcomisionesventa_Visible, edtavCtltotalcomisionesventa_Enabled) ;
			// Five div_end calls close the sales summary's containers before the income summary
			// opens its own. The income table declares six row tracks.
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			sendrow_39_totals( divTable3_Internalname, divTable8_Internalname, "auto auto auto auto auto auto", lblTextblock6_Internalname, "Resumen Ingresos") ;
			sendrow_39_total( lblTextblock16_Internalname, "Total Tarjetas", (short)1, edtavCtltotaltarjetas_Internalname, "Total Tarjetas", ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totaltarjetas, (short)1, edtavCtltotaltarjetas_Enabled) ;
			sendrow_39_total( lblTextblock15_Internalname, "Total Transferencia", (short)1, edtavCtltotaltranferencias_Internalname, "Total Tranferencias", ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Totaltranferencias, (short)1, edtavCtltotaltranferencias_Enabled) ;
			// This opens the cell that sendrow_392120 fills with the cash total, so that call must
			// follow directly.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			sendrow_392120( ) ;
		}

		/// <summary>
		/// Opens, in a branch's row, a line whose left cell holds a table of totals (two columns,
		/// its lines as given) headed by its title and three empty sections.
		/// </summary>
		protected void sendrow_39_totals( String sOuterTable ,
		                                  String sTable ,
		                                  String sRows ,
		                                  String sTitleName ,
		                                  String sTitle )
		{
			// Five divs are opened and left open (row, column, outer table, cell, inner table),
			// and the caller must close them after the totals. The table ids take the branch row's
			// suffix, so each branch row's tables are distinct.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","start","top","","","div"});
			// The outer table splits its width 45/10/45, and the totals sit in its left cell.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {sOuterTable+"_"+sGXsfl_39_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:45fr 10fr 45fr;grid-template-rows:auto;","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			// The inner table has two equal columns, label and amount, with its rows as the caller
			// gives them.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {sTable+"_"+sGXsfl_39_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:"+sRows+";","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {sTitleName,sTitle,"","","","'',false,''","","Titulo",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			// Three empty sections follow the title and fill grid cells of the inner table.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
		}

		/// <summary>
		/// In a table of a branch's totals: a text block's cell and its amount's cell, the amount
		/// written 13 wide with 2 decimals and shown under the picture $ZZ,ZZ,ZZ9.99.
		/// </summary>
		protected void sendrow_39_total( String sLabelName ,
		                                 String sLabelCaption ,
		                                 int nLabelVisible ,
		                                 String sName ,
		                                 String sCaption ,
		                                 decimal nTotal ,
		                                 int nVisible ,
		                                 int nEnabled )
		{
			// Opens three divs and closes all three, so a call leaves the nesting as it found it.
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			// The label takes its own visibility, which may differ from the amount's.
			Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {sLabelName,sLabelCaption,"","","","'',false,''","","TextBlock",(short)0,"",nLabelVisible,(short)1,(short)0,(short)0});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {sName,sCaption,"gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
			ROClassString = "Attribute";
			// The raw value is 13 wide with two decimals. The shown text uses the money picture,
			// and the edit is 13 characters wide.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {sName,StringUtil.LTrim( StringUtil.NToC( nTotal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( nTotal, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","","",(short)0,"Attribute","",ROClassString,"","",nVisible,nEnabled,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,true,"","end",false,""});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
		}

		/// <summary>
		/// One row of the appointments grid (60) for appointment AV21GXV4 of closing AV18GXV1: id,
		/// date, form of payment, commission and total; then the next row number.
		/// </summary>
		protected void sendrow_606( )
		{
			// Control names are set for the current index before the row's cells are written, so
			// this row's controls get unique ids.
			SubsflControlProps_606( ) ;
			WB4B0( ) ;
			// A new row is created in Grid2's container; the cells below are added to it in the
			// same order as the titles in StartGridControl60.
			Grid2Row = GXWebRow.GetNew(context,Grid2Container);
			ROClassString = "Attribute";
			// The appointment id is written up to seven digits with picture ZZZZZZ9.
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcitaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citaid), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citaid), "ZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlcitaid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcitaid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			ROClassString = "Attribute";
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcitafecha_Internalname,context.localUtil.Format(((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citafecha, "99/99/99"),context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citafecha, "99/99/99"),"","'',false,''","","","","",edtavCtlcitafecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcitafecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			// The form of payment is right-trimmed and shown as a value of the shared combo.
			Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcitaformapago,(string)cmbavCtlcitaformapago_Internalname,StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citaformapago),(short)1,(string)cmbavCtlcitaformapago_Jsonclick,(short)0,"'',false,''","char","",(short)-1,cmbavCtlcitaformapago.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)(false),(short)1});
			ROClassString = "Attribute";
			// Commission and total cells take their visibility from fields; when one is 0,
			// StartGridControl60 also blanks that column's title.
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcitacomisiontotal_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citacomisiontotal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citacomisiontotal, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","",edtavCtlcitacomisiontotal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavCtlcitacomisiontotal_Visible,edtavCtlcitacomisiontotal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			ROClassString = "Attribute";
			Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcitatotal_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citatotal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4)).gxTpr_Citatotal, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","",edtavCtlcitatotal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavCtlcitatotal_Visible,edtavCtlcitatotal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)60,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			// Row hashes are sent before the row is added to the container.
			send_integrity_lvl_hashes4B6( ) ;
			Grid2Container.AddRow(Grid2Row);
			// The next index wraps to 1 only when the grid is on its last page and the next number
			// would pass the page size. With page size 10, index 10 becomes 1 on the last page and
			// 11 otherwise.
			nGXsfl_60_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_60_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_60_idx+1);
			// The new index is padded to four digits and followed by the parent row's string, so
			// index 2 in branch row "0001" gives "00020001".
			sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
			// Names are recomputed for the new index so the next row's controls do not reuse this
			// row's ids.
			SubsflControlProps_606( ) ;
		}

		/// <summary>
		/// Control ids are the column name followed by the row string, for example
		/// "CTLSERVICIOID_00020001".
		/// </summary>
		protected void SubsflControlProps_685( )
		{
			edtavCtlservicioid_Internalname = "CTLSERVICIOID_"+sGXsfl_68_idx;
			edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_"+sGXsfl_68_idx;
			edtavCtlserviciototal_Internalname = "CTLSERVICIOTOTAL_"+sGXsfl_68_idx;
		}

		/// <summary>
		/// Same naming as above but with the _fel_ index, so it can name controls without moving
		/// the row index.
		/// </summary>
		protected void SubsflControlProps_fel_685( )
		{
			edtavCtlservicioid_Internalname = "CTLSERVICIOID_"+sGXsfl_68_fel_idx;
			edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_"+sGXsfl_68_fel_idx;
			edtavCtlserviciototal_Internalname = "CTLSERVICIOTOTAL_"+sGXsfl_68_fel_idx;
		}

		/// <summary>
		/// One row of the services grid (68) for service AV27GXV10 of closing AV18GXV1: id, name and
		/// how many times it was given; then the next row number.
		/// </summary>
		protected void sendrow_685( )
		{
			SubsflControlProps_685( ) ;
			WB4B0( ) ;
			Grid6Row = GXWebRow.GetNew(context,Grid6Container);
			ROClassString = "Attribute";
			// The service id is written up to four digits with picture ZZZ9.
			Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlservicioid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10)).gxTpr_Servicioid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10)).gxTpr_Servicioid), "ZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlservicioid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlservicioid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)68,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			ROClassString = "Attribute";
			// The service name is right-trimmed, up to 200 characters and aligned to the start,
			// unlike the numeric cells.
			Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlservicionombre_Internalname,StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10)).gxTpr_Servicionombre),"","","'',false,''","","","","",edtavCtlservicionombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlservicionombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)68,(short)1,(short)-1,(short)-1,(bool)(false),"","start",(bool)(true),""});
			ROClassString = "Attribute";
			// The service total is a whole number up to four digits, shown with picture ZZZ9.
			Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlserviciototal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10)).gxTpr_Serviciototal), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10)).gxTpr_Serviciototal), "ZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlserviciototal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlserviciototal_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)68,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			send_integrity_lvl_hashes4B5( ) ;
			Grid6Container.AddRow(Grid6Row);
			// Same wrap rule as the appointments grid, using Grid6's last-page flag and page size.
			nGXsfl_68_idx = ((subGrid6_Islastpage==1)&&(nGXsfl_68_idx+1>subGrid6_fnc_Recordsperpage( )) ? 1 : nGXsfl_68_idx+1);
			sGXsfl_68_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_68_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
			SubsflControlProps_685( ) ;
		}

		protected void SubsflControlProps_764( )
		{
			// The sales grid's control ids are the column name followed by the row string.
			edtavCtlventaid_Internalname = "CTLVENTAID_"+sGXsfl_76_idx;
			edtavCtlventafecha_Internalname = "CTLVENTAFECHA_"+sGXsfl_76_idx;
			cmbavCtlventaformapago_Internalname = "CTLVENTAFORMAPAGO_"+sGXsfl_76_idx;
			edtavCtlventacomisionestotal_Internalname = "CTLVENTACOMISIONESTOTAL_"+sGXsfl_76_idx;
			edtavCtlventatotal_Internalname = "CTLVENTATOTAL_"+sGXsfl_76_idx;
		}

		/// <summary>
		/// Same ids built from the _fel_ index instead.
		/// </summary>
		protected void SubsflControlProps_fel_764( )
		{
			edtavCtlventaid_Internalname = "CTLVENTAID_"+sGXsfl_76_fel_idx;
			edtavCtlventafecha_Internalname = "CTLVENTAFECHA_"+sGXsfl_76_fel_idx;
			cmbavCtlventaformapago_Internalname = "CTLVENTAFORMAPAGO_"+sGXsfl_76_fel_idx;
			edtavCtlventacomisionestotal_Internalname = "CTLVENTACOMISIONESTOTAL_"+sGXsfl_76_fel_idx;
			edtavCtlventatotal_Internalname = "CTLVENTATOTAL_"+sGXsfl_76_fel_idx;
		}

		/// <summary>
		/// The grids inside a branch's row: their names, classes and column titles (a column that
		/// the profile hides has none); they start collapsed, which only the client can undo, so
		/// they are drawn open.
		/// </summary>
		protected void StartGridControl60( )
		{
			StartGridControl( Grid2Container, "Grid2", subGrid2_Header, subGrid2_Allowcollapsing, subGrid2_Collapsed, "Cita", "Fecha", "Forma de Pago", ((edtavCtlcitacomisiontotal_Visible==0) ? "" : "Comisión"), ((edtavCtlcitatotal_Visible==0) ? "" : "Total")) ;
		}

		protected void StartGridControl68( )
		{
			// All three titles of the services grid are always shown.
			StartGridControl( Grid6Container, "Grid6", subGrid6_Header, subGrid6_Allowcollapsing, subGrid6_Collapsed, "Servicio", "Nombre", "Total") ;
		}

		protected void StartGridControl76( )
		{
			// In the sales grid only the commissions title depends on visibility; the total always
			// keeps its title.
			StartGridControl( Grid3Container, "Grid3", subGrid3_Header, subGrid3_Allowcollapsing, subGrid3_Collapsed, "Venta", "Fecha", "Forma de Pago", ((edtavCtlventacomisionestotal_Visible==0) ? "" : "Comisiones"), "Total") ;
		}

		protected void StartGridControl84( )
		{
			// The products grid has the same three titles as the services grid.
			StartGridControl( Grid5Container, "Grid5", subGrid5_Header, subGrid5_Allowcollapsing, subGrid5_Collapsed, "Producto", "Nombre", "Total") ;
		}

		protected void StartGridControl( GXWebGrid oContainer ,
		                                 String sGridName ,
		                                 String sHeader ,
		                                 short nAllowcollapsing ,
		                                 short nCollapsed ,
		                                 params String[] sTitles )
		{
			// Every grid gets the class WorkWith1 and an empty component context.
			oContainer.AddObjectProperty("GridName", sGridName);
			oContainer.AddObjectProperty("Header", sHeader);
			oContainer.AddObjectProperty("Class", "WorkWith1");
			oContainer.AddObjectProperty("CmpContext", "");
			oContainer.AddObjectProperty("InMasterPage", "false");
			// The collapse flags are sent as single digits, "0" or "1".
			oContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(nAllowcollapsing), 1, 0, ".", "")));
			oContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(nCollapsed), 1, 0, ".", "")));
			// Titles follow the order the sendrow methods write their cells, and a blank title
			// stands for a hidden column.
			oContainer.SetColumnTitles(sTitles);
		}

		/// <summary>
		/// The AJAX calls that load one grid again, or send its rows from the client's count on;
		/// the client that makes them is not served (INITWEB refuses them before they come here).
		/// </summary>
		protected void gxgrGrid2_refresh( short AV8SucursalId ,
		                                  String AV12pPerfilClave )
		{
			// The parameters are not used in the body. RF4B6 works from the fields, which the
			// invoke method has already set from the request.
			RF4B6( ) ;
		}

		protected void gxgrGrid6_refresh( short AV8SucursalId ,
		                                  String AV12pPerfilClave )
		{
			RF4B5( ) ;
		}

		protected void gxgrGrid3_refresh( short AV8SucursalId ,
		                                  String AV12pPerfilClave )
		{
			RF4B4( ) ;
		}

		protected void gxgrGrid5_refresh( short AV8SucursalId ,
		                                  String AV12pPerfilClave )
		{
			RF4B3( ) ;
		}

		protected void gxnrGrid1_newrow( )
		{
			// Each grid passes its own row writer, index field and count to the shared loop.
			gxnrGrid_newrow( Grid1Container, sendrow_392, ref nGXsfl_39_idx, nRC_GXsfl_39) ;
		}

		protected void gxnrGrid2_newrow( )
		{
			gxnrGrid_newrow( Grid2Container, sendrow_606, ref nGXsfl_60_idx, nRC_GXsfl_60) ;
		}

		protected void gxnrGrid6_newrow( )
		{
			gxnrGrid_newrow( Grid6Container, sendrow_685, ref nGXsfl_68_idx, nRC_GXsfl_68) ;
		}

		protected void gxnrGrid3_newrow( )
		{
			gxnrGrid_newrow( Grid3Container, sendrow_764, ref nGXsfl_76_idx, nRC_GXsfl_76) ;
		}

		protected void gxnrGrid5_newrow( )
		{
			gxnrGrid_newrow( Grid5Container, sendrow_843, ref nGXsfl_84_idx, nRC_GXsfl_84) ;
		}

		/// <summary>
		/// Sends a grid's rows from the client's row number, which each sendrow moves on, to its
		/// count, and answers with the grid.
		/// </summary>
		protected void gxnrGrid_newrow( GXWebGrid oContainer ,
		                                Action sendrow ,
		                                ref int nGXsfl_idx ,
		                                int nRC_GXsfl )
		{
			// Rows run from the client's index to the count inclusive, so index 4 and count 6
			// write three rows. An index already past the count writes nothing and returns only
			// the container.
			while ( nGXsfl_idx <= nRC_GXsfl )
			{
				// The loop relies on each row writer moving the index forward.
				sendrow( ) ;
			}
			// The container's JSON is appended to the response as the call's whole answer.
			AddString( context.httpAjaxContext.getJSONContainerResponse( oContainer)) ;
		}

		/// <summary>
		/// Every field gets its starting value; the branch query's buffers are one-element arrays
		/// that the data store fills a row at a time.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV12pPerfilClave = "";
			AV15pUsuarioId = "";
			GXt_char3 = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			gxwrpcisep = "";
			AV11Link = "";
			ROClassString = "";
			ClassString = "";
			StyleString = "";
			// DateTime.MinValue stands for an empty date until a posted value or an event sets the
			// period.
			AV6FechaInicial = DateTime.MinValue;
			AV5FechaFinal = DateTime.MinValue;
			// The collection starts empty, so the top grid has no rows until an event fills it.
			AV10SDTCierre = new GXBaseCollection<SdtSDTCierre_SDTCierreItem>( context, "SDTCierreItem", "Eltarel_V22");
			Grid1Container = new GXWebGrid( context);
			Grid2Container = new GXWebGrid( context);
			Grid6Container = new GXWebGrid( context);
			Grid3Container = new GXWebGrid( context);
			Grid5Container = new GXWebGrid( context);
			Grid1Row = new GXWebRow();
			Grid2Row = new GXWebRow();
			Grid6Row = new GXWebRow();
			Grid3Row = new GXWebRow();
			Grid5Row = new GXWebRow();
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// One-element buffers shared with the data store; each read places the current row's
			// values in element [0].
			H004B2_A11SucursalId = new short[1] ;
			H004B2_A12SucursalNombre = new String[] {""} ;
			// The first entry of the nested array lists cursor 0's output buffers in column order,
			// id then name, matching the H004B2 reads in GXDLVvSUCURSALID_data4B2.
			pr_default = new DataStoreProvider(context, new utilidades__default(),
				new Object[][] {
					new Object[] {
					H004B2_A11SucursalId, H004B2_A12SucursalNombre
					}
				}
			);
			// Today's date is taken from the context once per request.
			Gx_date = DateTimeUtil.Today( context);
			// The context's error code is cleared so a failure from an earlier step is not seen by
			// this request.
			context.Gx_err = 0;
		}
	}
}
