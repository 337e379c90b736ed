/*
 * Sets the starting state of the utilidades web page and declares how its Ajax events talk to the
 * client. initialize_properties runs first. It calls init_default_properties to give every control
 * field its fixed identifier, then assigns captions, grid styles, column visibility, enabled flags
 * and form colours. InitializeDynEvents registers, for each event, which values the client must
 * send and which it receives back. Most of these are the state of five grids plus the branch, date
 * and profile values. cleanup flushes the response, calls CloseOpenCursors, and closes database
 * connections only when IsMain is true.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Window;
using GeneXus.WorkWith;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class utilidades : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each control field the uppercase identifier the page uses for it. Several of these
      /// strings appear again in InitializeDynEvents. Examples are vSUCURSALID, vFECHAINICIAL,
      /// vFECHAFINAL, TABLE7, TEXTBLOCK9 and CTLCITACOMISIONTOTAL. A rename here must be repeated
      /// in that metadata, or the client and server will not match the control.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitletext_Internalname = "TITLETEXT" ;
         bttButton1_Internalname = "BUTTON1" ;
         // The prefixes are kept as they stand: lbl, btt, dynav, edtav, cmbav, div and subGrid.
         // Only the v-prefixed names here, such as vSUCURSALID, also appear as fld values for AV
         // variables in the event metadata.
         dynavSucursalid_Internalname = "vSUCURSALID" ;
         edtavFechainicial_Internalname = "vFECHAINICIAL" ;
         edtavFechafinal_Internalname = "vFECHAFINAL" ;
         bttCierre_Internalname = "CIERRE" ;
         divTable1_Internalname = "TABLE1" ;
         divTabletop_Internalname = "TABLETOP" ;
         divTable12_Internalname = "TABLE12" ;
         lblTextblock20_Internalname = "TEXTBLOCK20" ;
         edtavCtlsucursalid_Internalname = "CTLSUCURSALID" ;
         lblTextblock21_Internalname = "TEXTBLOCK21" ;
         edtavCtlsucursalnombre_Internalname = "CTLSUCURSALNOMBRE" ;
         divTable2_Internalname = "TABLE2" ;
         edtavCtlcitaid_Internalname = "CTLCITAID" ;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA" ;
         cmbavCtlcitaformapago_Internalname = "CTLCITAFORMAPAGO" ;
         edtavCtlcitacomisiontotal_Internalname = "CTLCITACOMISIONTOTAL" ;
         edtavCtlcitatotal_Internalname = "CTLCITATOTAL" ;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID" ;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE" ;
         edtavCtlserviciototal_Internalname = "CTLSERVICIOTOTAL" ;
         divTable9_Internalname = "TABLE9" ;
         edtavCtlventaid_Internalname = "CTLVENTAID" ;
         edtavCtlventafecha_Internalname = "CTLVENTAFECHA" ;
         cmbavCtlventaformapago_Internalname = "CTLVENTAFORMAPAGO" ;
         edtavCtlventacomisionestotal_Internalname = "CTLVENTACOMISIONESTOTAL" ;
         edtavCtlventatotal_Internalname = "CTLVENTATOTAL" ;
         edtavCtlproductoid_Internalname = "CTLPRODUCTOID" ;
         edtavCtlproductonombre_Internalname = "CTLPRODUCTONOMBRE" ;
         edtavCtlproductototal_Internalname = "CTLPRODUCTOTOTAL" ;
         divTable10_Internalname = "TABLE10" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         edtavCtlcitastotaltarjetas_Internalname = "CTLCITASTOTALTARJETAS" ;
         lblTextblock7_Internalname = "TEXTBLOCK7" ;
         edtavCtlcitastotaltransferencia_Internalname = "CTLCITASTOTALTRANSFERENCIA" ;
         lblTextblock8_Internalname = "TEXTBLOCK8" ;
         edtavCtlcitastotalefectivo_Internalname = "CTLCITASTOTALEFECTIVO" ;
         lblTextblock4_Internalname = "TEXTBLOCK4" ;
         edtavCtlnumcitas_Internalname = "CTLNUMCITAS" ;
         lblTextblock9_Internalname = "TEXTBLOCK9" ;
         edtavCtltotalcomisionescitas_Internalname = "CTLTOTALCOMISIONESCITAS" ;
         divTable4_Internalname = "TABLE4" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         lblTextblock10_Internalname = "TEXTBLOCK10" ;
         edtavCtlventastotaltarjetas_Internalname = "CTLVENTASTOTALTARJETAS" ;
         lblTextblock11_Internalname = "TEXTBLOCK11" ;
         edtavCtlventastotaltransferencia_Internalname = "CTLVENTASTOTALTRANSFERENCIA" ;
         lblTextblock12_Internalname = "TEXTBLOCK12" ;
         edtavCtlventastotalefectivo_Internalname = "CTLVENTASTOTALEFECTIVO" ;
         lblTextblock5_Internalname = "TEXTBLOCK5" ;
         edtavCtlnumnotas_Internalname = "CTLNUMNOTAS" ;
         lblTextblock13_Internalname = "TEXTBLOCK13" ;
         edtavCtltotalcomisionesventa_Internalname = "CTLTOTALCOMISIONESVENTA" ;
         divTable5_Internalname = "TABLE5" ;
         divTable11_Internalname = "TABLE11" ;
         lblTextblock6_Internalname = "TEXTBLOCK6" ;
         lblTextblock16_Internalname = "TEXTBLOCK16" ;
         edtavCtltotaltarjetas_Internalname = "CTLTOTALTARJETAS" ;
         lblTextblock15_Internalname = "TEXTBLOCK15" ;
         edtavCtltotaltranferencias_Internalname = "CTLTOTALTRANFERENCIAS" ;
         lblTextblock14_Internalname = "TEXTBLOCK14" ;
         edtavCtltotalefectivo_Internalname = "CTLTOTALEFECTIVO" ;
         lblTextblock17_Internalname = "TEXTBLOCK17" ;
         edtavCtltotalingresos_Internalname = "CTLTOTALINGRESOS" ;
         divTable8_Internalname = "TABLE8" ;
         lblTextblock18_Internalname = "TEXTBLOCK18" ;
         lblTextblock19_Internalname = "TEXTBLOCK19" ;
         edtavCtltotaldeducciones_Internalname = "CTLTOTALDEDUCCIONES" ;
         divTable7_Internalname = "TABLE7" ;
         divTable3_Internalname = "TABLE3" ;
         lblTextblock22_Internalname = "TEXTBLOCK22" ;
         edtavCtlutilidad_Internalname = "CTLUTILIDAD" ;
         divTable13_Internalname = "TABLE13" ;
         divGrid1table_Internalname = "GRID1TABLE" ;
         divTable6_Internalname = "TABLE6" ;
         Innewwindow1_Internalname = "INNEWWINDOW1" ;
         divMaintable_Internalname = "MAINTABLE" ;
         // The form is named FORM. It is the container whose caption and colours are set at the
         // end of initialize_properties.
         Form.Internalname = "FORM" ;
         // Grid names link to the numbered row counters in the event metadata. nRC_GXsfl_39 goes
         // with GRID1, 60 with GRID2, 68 with GRID6, 76 with GRID3 and 84 with GRID5.
         subGrid2_Internalname = "GRID2" ;
         subGrid6_Internalname = "GRID6" ;
         subGrid3_Internalname = "GRID3" ;
         subGrid5_Internalname = "GRID5" ;
         subGrid1_Internalname = "GRID1" ;
      }

      /// <summary>
      /// Fills in every default property value. It is bracketed by disableJsOutput and
      /// enableJsOutput when the request is a single-page-app request.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is applied before any control property, so every later style class such as
         // WorkWith or WorkWith1 is resolved against Carmine.
         context.SetDefaultTheme("Carmine", false);
         // This check is paired with the one at the end of the method. Both test isSpaRequest, so
         // script output is off only while the defaults below are assigned.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Identifiers must be assigned before the rest of this method runs, so this call stays at
         // the top.
         init_default_properties( ) ;
         // Grids 5, 3, 6 and 2 are collapsible with row selection off. Only grid 3 (Ventas) and
         // grid 2 (Citas) get a header text. Grid 1 is set not collapsible.
         subGrid5_Allowcollapsing = 1;
         subGrid5_Allowselection = 0;
         subGrid5_Header = "";
         subGrid3_Allowcollapsing = 1;
         subGrid3_Allowselection = 0;
         subGrid3_Header = "Ventas";
         subGrid6_Allowcollapsing = 1;
         subGrid6_Allowselection = 0;
         subGrid6_Header = "";
         subGrid2_Allowcollapsing = 1;
         subGrid2_Allowselection = 0;
         subGrid2_Header = "Citas";
         subGrid1_Allowcollapsing = (short)(0);
         // Captions for the summary labels: the Citas block, the Ventas block, the Ingresos totals
         // and the Comisiones totals, plus the branch number and name headings.
         lblTextblock22_Caption = "Total";
         lblTextblock19_Caption = "Total Comisiones:";
         lblTextblock18_Caption = "Resumen Comisiones";
         lblTextblock17_Caption = "Total Ingresos";
         lblTextblock6_Caption = "Resumen Ingresos";
         lblTextblock5_Caption = "Total Notas Venta";
         lblTextblock3_Caption = "Resumen Ventas";
         lblTextblock9_Caption = "Total Comisiones";
         lblTextblock4_Caption = "Total Citas";
         lblTextblock8_Caption = "Total Efectivo";
         lblTextblock7_Caption = "Total Transferencia";
         lblTextblock1_Caption = "Total Tarjetas";
         lblTextblock2_Caption = "Resumen Citas";
         lblTextblock21_Caption = "Sucursal";
         lblTextblock20_Caption = "No. Sucursal";
         // Each read-only display field first gets an empty Jsonclick and Enabled = 0. The later
         // block assigns Enabled = -1 to the same fields. Because the last assignment wins, each
         // of them leaves this method with Enabled = -1, not 0.
         edtavCtlutilidad_Jsonclick = "";
         edtavCtlutilidad_Enabled = 0;
         edtavCtltotaldeducciones_Jsonclick = "";
         edtavCtltotaldeducciones_Enabled = 0;
         // TABLE7 starts visible. Its Visible property is listed in the GRID1.LOAD output
         // parameters, so the value the client ends up with comes from that handler.
         divTable7_Visible = 1;
         edtavCtltotalingresos_Jsonclick = "";
         edtavCtltotalingresos_Enabled = 0;
         edtavCtltotalefectivo_Jsonclick = "";
         edtavCtltotalefectivo_Enabled = 0;
         edtavCtltotaltranferencias_Jsonclick = "";
         edtavCtltotaltranferencias_Enabled = 0;
         edtavCtltotaltarjetas_Jsonclick = "";
         edtavCtltotaltarjetas_Enabled = 0;
         edtavCtltotalcomisionesventa_Jsonclick = "";
         edtavCtltotalcomisionesventa_Enabled = 0;
         // The commission total fields and their labels TEXTBLOCK9 and TEXTBLOCK13 start visible.
         // They are also GRID1.LOAD outputs, whose only input is the hashed vPPERFILCLAVE value.
         // Their final visibility therefore follows that handler.
         edtavCtltotalcomisionesventa_Visible = 1;
         lblTextblock13_Visible = 1;
         edtavCtlnumnotas_Jsonclick = "";
         edtavCtlnumnotas_Enabled = 0;
         edtavCtlventastotalefectivo_Jsonclick = "";
         edtavCtlventastotalefectivo_Enabled = 0;
         edtavCtlventastotaltransferencia_Jsonclick = "";
         edtavCtlventastotaltransferencia_Enabled = 0;
         edtavCtlventastotaltarjetas_Jsonclick = "";
         edtavCtlventastotaltarjetas_Enabled = 0;
         edtavCtltotalcomisionescitas_Jsonclick = "";
         edtavCtltotalcomisionescitas_Enabled = 0;
         edtavCtltotalcomisionescitas_Visible = 1;
         lblTextblock9_Visible = 1;
         edtavCtlnumcitas_Jsonclick = "";
         edtavCtlnumcitas_Enabled = 0;
         edtavCtlcitastotalefectivo_Jsonclick = "";
         edtavCtlcitastotalefectivo_Enabled = 0;
         edtavCtlcitastotaltransferencia_Jsonclick = "";
         edtavCtlcitastotaltransferencia_Enabled = 0;
         edtavCtlcitastotaltarjetas_Jsonclick = "";
         edtavCtlcitastotaltarjetas_Enabled = 0;
         edtavCtlsucursalnombre_Enabled = 0;
         edtavCtlsucursalid_Jsonclick = "";
         edtavCtlsucursalid_Enabled = 0;
         // Grid 1 uses the WorkWith class. Grids 5, 3, 6 and 2 below use WorkWith1, each with
         // Backcolorstyle 0.
         subGrid1_Class = "WorkWith";
         edtavCtlproductototal_Jsonclick = "";
         edtavCtlproductototal_Enabled = 0;
         edtavCtlproductonombre_Jsonclick = "";
         edtavCtlproductonombre_Enabled = 0;
         edtavCtlproductoid_Jsonclick = "";
         edtavCtlproductoid_Enabled = 0;
         subGrid5_Class = "WorkWith1";
         subGrid5_Backcolorstyle = 0;
         edtavCtlventatotal_Jsonclick = "";
         edtavCtlventatotal_Enabled = 0;
         edtavCtlventacomisionestotal_Jsonclick = "";
         edtavCtlventacomisionestotal_Enabled = 0;
         // Visible is -1 here, not 1, for the per-row commission and total columns. The same -1 is
         // assigned again further down. CTLVENTACOMISIONESTOTAL, CTLCITATOTAL and
         // CTLCITACOMISIONTOTAL are all GRID1.LOAD outputs.
         edtavCtlventacomisionestotal_Visible = -1;
         cmbavCtlventaformapago_Jsonclick = "";
         // The payment-method combos are objects, so they use an Enabled property rather than a
         // separate int field like the edit controls.
         cmbavCtlventaformapago.Enabled = 0;
         edtavCtlventafecha_Jsonclick = "";
         edtavCtlventafecha_Enabled = 0;
         edtavCtlventaid_Jsonclick = "";
         edtavCtlventaid_Enabled = 0;
         subGrid3_Class = "WorkWith1";
         subGrid3_Backcolorstyle = 0;
         edtavCtlserviciototal_Jsonclick = "";
         edtavCtlserviciototal_Enabled = 0;
         edtavCtlservicionombre_Jsonclick = "";
         edtavCtlservicionombre_Enabled = 0;
         edtavCtlservicioid_Jsonclick = "";
         edtavCtlservicioid_Enabled = 0;
         subGrid6_Class = "WorkWith1";
         subGrid6_Backcolorstyle = 0;
         edtavCtlcitatotal_Jsonclick = "";
         edtavCtlcitatotal_Enabled = 0;
         edtavCtlcitatotal_Visible = -1;
         edtavCtlcitacomisiontotal_Jsonclick = "";
         edtavCtlcitacomisiontotal_Enabled = 0;
         edtavCtlcitacomisiontotal_Visible = -1;
         cmbavCtlcitaformapago_Jsonclick = "";
         cmbavCtlcitaformapago.Enabled = 0;
         edtavCtlcitafecha_Jsonclick = "";
         edtavCtlcitafecha_Enabled = 0;
         edtavCtlcitaid_Jsonclick = "";
         edtavCtlcitaid_Enabled = 0;
         subGrid2_Class = "WorkWith1";
         subGrid2_Backcolorstyle = 0;
         // This repeats the -1 visibility given above. It keeps the three column values unchanged
         // if the earlier lines are moved or removed.
         edtavCtlventacomisionestotal_Visible = -1;
         edtavCtlcitatotal_Visible = -1;
         edtavCtlcitacomisiontotal_Visible = -1;
         subGrid1_Backcolorstyle = 0;
         // Final enabled value for every display field in the summary and detail grids. It
         // overrides the 0 assigned earlier in this method.
         edtavCtlutilidad_Enabled = -1;
         edtavCtltotaldeducciones_Enabled = -1;
         edtavCtltotalingresos_Enabled = -1;
         edtavCtltotalefectivo_Enabled = -1;
         edtavCtltotaltranferencias_Enabled = -1;
         edtavCtltotaltarjetas_Enabled = -1;
         edtavCtltotalcomisionesventa_Enabled = -1;
         edtavCtlnumnotas_Enabled = -1;
         edtavCtlventastotalefectivo_Enabled = -1;
         edtavCtlventastotaltransferencia_Enabled = -1;
         edtavCtlventastotaltarjetas_Enabled = -1;
         edtavCtltotalcomisionescitas_Enabled = -1;
         edtavCtlnumcitas_Enabled = -1;
         edtavCtlcitastotalefectivo_Enabled = -1;
         edtavCtlcitastotaltransferencia_Enabled = -1;
         edtavCtlcitastotaltarjetas_Enabled = -1;
         edtavCtlproductototal_Enabled = -1;
         edtavCtlproductonombre_Enabled = -1;
         edtavCtlproductoid_Enabled = -1;
         edtavCtlventatotal_Enabled = -1;
         edtavCtlventacomisionestotal_Enabled = -1;
         cmbavCtlventaformapago.Enabled = -1;
         edtavCtlventafecha_Enabled = -1;
         edtavCtlventaid_Enabled = -1;
         edtavCtlserviciototal_Enabled = -1;
         edtavCtlservicionombre_Enabled = -1;
         edtavCtlservicioid_Enabled = -1;
         edtavCtlcitatotal_Enabled = -1;
         edtavCtlcitacomisiontotal_Enabled = -1;
         cmbavCtlcitaformapago.Enabled = -1;
         edtavCtlcitafecha_Enabled = -1;
         edtavCtlcitaid_Enabled = -1;
         edtavCtlsucursalnombre_Enabled = -1;
         edtavCtlsucursalid_Enabled = -1;
         // The four collapsible grids start collapsed, so only their headers show until the user
         // expands them.
         subGrid5_Collapsed = 1;
         subGrid3_Collapsed = 1;
         subGrid6_Collapsed = 1;
         subGrid2_Collapsed = 1;
         // The branch combo and the two date fields are the only inputs left enabled with 1. They
         // are the values the 'UTILIDADES' and 'COMISIONESPODOLOGO' events read as AV8SucursalId,
         // AV6FechaInicial and AV5FechaFinal.
         edtavFechafinal_Jsonclick = "";
         edtavFechafinal_Enabled = 1;
         edtavFechainicial_Jsonclick = "";
         edtavFechainicial_Enabled = 1;
         dynavSucursalid_Jsonclick = "";
         dynavSucursalid.Enabled = 1;
         dynavSucursalid.Visible = 1;
         bttButton1_Visible = 1;
         // The window component gets its position and size as strings: left 5, height 50, width
         // 50. Its target is empty.
         Innewwindow1_Left = "5";
         Innewwindow1_Target = "";
         Innewwindow1_Height = "50";
         Innewwindow1_Width = "50";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         // 0xFFFFFF gives a white background with text colour 0. The caption is the page title
         // Utilidades.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Utilidades";
         // The message list display mode is set once here, after all control defaults.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            // Restores script output after the defaults are set, matching the disableJsOutput at
            // the top.
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always returns true, so this page reports Ajax event support and the metadata registered
      /// in InitializeDynEvents applies.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event takes two setEventMetadata calls under the same name. The first string opens
      /// the object with the handler and iparms. The second begins with a comma, adds oparms and
      /// closes the brace. Both calls are needed, in this order, for the text to be complete.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the paging position and EOF flag of all five grids. It also sends the
         // vSDTCIERRE collection bound to grid 39 with its current row, and the row count of each
         // grid. Finally it sends the branch and the vPPERFILCLAVE value marked hsh:true. Nothing
         // is returned.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'GRID5_nFirstRecordOnPage'},{av:'GRID5_nEOF'},{av:'GRID3_nFirstRecordOnPage'},{av:'GRID3_nEOF'},{av:'GRID6_nFirstRecordOnPage'},{av:'GRID6_nEOF'},{av:'GRID2_nFirstRecordOnPage'},{av:'GRID2_nEOF'},{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84},{av:'dynavSucursalid'},{av:'AV8SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV12pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The GRID1 load handler reads only the profile value. It returns visibility for TABLE7,
         // the commission labels and the commission and total columns. This is how the -1 and 1
         // defaults set above can change per request.
         setEventMetadata("GRID1.LOAD","{handler:'E174B2',iparms:[{av:'AV12pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         setEventMetadata("GRID1.LOAD",",oparms:[{av:'divTable7_Visible',ctrl:'TABLE7',prop:'Visible'},{ctrl:'CTLCITACOMISIONTOTAL',prop:'Visible'},{ctrl:'CTLCITATOTAL',prop:'Visible'},{ctrl:'CTLTOTALCOMISIONESCITAS',prop:'Visible'},{av:'lblTextblock9_Visible',ctrl:'TEXTBLOCK9',prop:'Visible'},{av:'lblTextblock13_Visible',ctrl:'TEXTBLOCK13',prop:'Visible'},{ctrl:'CTLTOTALCOMISIONESVENTA',prop:'Visible'},{ctrl:'CTLVENTACOMISIONESTOTAL',prop:'Visible'}]}");
         // A click on the branch combo sends the full grid state, the branch and the profile
         // value. It gets back vSDTCIERRE and the first-record and row-count values of the five
         // grids, but not the branch itself.
         setEventMetadata("VSUCURSALID.CLICK","{handler:'E114B2',iparms:[{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84},{av:'GRID1_nEOF'},{av:'GRID5_nEOF'},{av:'GRID3_nEOF'},{av:'GRID6_nEOF'},{av:'GRID2_nEOF'},{av:'dynavSucursalid'},{av:'AV8SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV12pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         setEventMetadata("VSUCURSALID.CLICK",",oparms:[{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84}]}");
         // The 'UTILIDADES' event takes the branch, both dates and the grid state. It returns the
         // grid state and also writes both dates and the branch back to the client.
         setEventMetadata("'UTILIDADES'","{handler:'E144B2',iparms:[{av:'dynavSucursalid'},{av:'AV8SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV6FechaInicial',fld:'vFECHAINICIAL',pic:''},{av:'AV5FechaFinal',fld:'vFECHAFINAL',pic:''},{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84},{av:'GRID1_nEOF'},{av:'GRID5_nEOF'},{av:'GRID3_nEOF'},{av:'GRID6_nEOF'},{av:'GRID2_nEOF'},{av:'AV12pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         setEventMetadata("'UTILIDADES'",",oparms:[{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84},{av:'AV5FechaFinal',fld:'vFECHAFINAL',pic:''},{av:'AV6FechaInicial',fld:'vFECHAINICIAL',pic:''},{av:'dynavSucursalid'},{av:'AV8SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'}]}");
         // This event carries no grid state at all. It reads the branch, both dates and
         // vPODOLOGOID. It returns vPODOLOGOID and the two dates.
         setEventMetadata("'COMISIONESPODOLOGO'","{handler:'E154B2',iparms:[{av:'dynavSucursalid'},{av:'AV8SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV6FechaInicial',fld:'vFECHAINICIAL',pic:''},{av:'AV5FechaFinal',fld:'vFECHAFINAL',pic:''},{av:'AV9PodologoId',fld:'vPODOLOGOID',pic:'ZZZ9'}]");
         setEventMetadata("'COMISIONESPODOLOGO'",",oparms:[{av:'AV9PodologoId',fld:'vPODOLOGOID',pic:'ZZZ9'},{av:'AV5FechaFinal',fld:'vFECHAFINAL',pic:''},{av:'AV6FechaInicial',fld:'vFECHAINICIAL',pic:''}]}");
         // Context tracking for the start date sends vFECHAINICIAL along with the branch-click
         // inputs. It returns the same grid state that the branch click returns.
         setEventMetadata("TRACKCONTEXT_GX1","{handler:'E124B2',iparms:[{av:'AV6FechaInicial',fld:'vFECHAINICIAL',pic:''},{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84},{av:'GRID1_nEOF'},{av:'GRID5_nEOF'},{av:'GRID3_nEOF'},{av:'GRID6_nEOF'},{av:'GRID2_nEOF'},{av:'dynavSucursalid'},{av:'AV8SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV12pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         setEventMetadata("TRACKCONTEXT_GX1",",oparms:[{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84}]}");
         // Same as the start-date tracker, but keyed on vFECHAFINAL. A change to either date
         // therefore refreshes vSDTCIERRE and the paging of all five grids.
         setEventMetadata("TRACKCONTEXT_GX2","{handler:'E134B2',iparms:[{av:'AV5FechaFinal',fld:'vFECHAFINAL',pic:''},{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84},{av:'GRID1_nEOF'},{av:'GRID5_nEOF'},{av:'GRID3_nEOF'},{av:'GRID6_nEOF'},{av:'GRID2_nEOF'},{av:'dynavSucursalid'},{av:'AV8SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV12pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         setEventMetadata("TRACKCONTEXT_GX2",",oparms:[{av:'AV10SDTCierre',fld:'vSDTCIERRE',grid:39,pic:''},{av:'nGXsfl_39_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:39},{av:'GRID1_nFirstRecordOnPage'},{av:'nRC_GXsfl_39',ctrl:'GRID1',prop:'GridRC',grid:39},{av:'GRID2_nFirstRecordOnPage'},{av:'nRC_GXsfl_60',ctrl:'GRID2',prop:'GridRC',grid:60},{av:'GRID6_nFirstRecordOnPage'},{av:'nRC_GXsfl_68',ctrl:'GRID6',prop:'GridRC',grid:68},{av:'GRID3_nFirstRecordOnPage'},{av:'nRC_GXsfl_76',ctrl:'GRID3',prop:'GridRC',grid:76},{av:'GRID5_nFirstRecordOnPage'},{av:'nRC_GXsfl_84',ctrl:'GRID5',prop:'GridRC',grid:84}]}");
         // The date validators are registered with empty input and output lists, so no values
         // travel with them.
         setEventMetadata("VALIDV_FECHAINICIAL","{handler:'Validv_Fechainicial',iparms:[]");
         setEventMetadata("VALIDV_FECHAINICIAL",",oparms:[]}");
         setEventMetadata("VALIDV_FECHAFINAL","{handler:'Validv_Fechafinal',iparms:[]");
         setEventMetadata("VALIDV_FECHAFINAL",",oparms:[]}");
         setEventMetadata("VALIDV_GXV7","{handler:'Validv_Gxv7',iparms:[]");
         setEventMetadata("VALIDV_GXV7",",oparms:[]}");
         // Validv_Gxv9, 13, 19, 23 and 39 are all registered under the one event name NULL.
         // Validv_Gxv7 and Validv_Gxv17 each have their own VALIDV_ name.
         setEventMetadata("NULL","{handler:'Validv_Gxv9',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv13',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALIDV_GXV17","{handler:'Validv_Gxv17',iparms:[]");
         setEventMetadata("VALIDV_GXV17",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv19',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv23',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv39',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Order matters here. Buffered output is flushed first, then cursors are closed. Connections
      /// are closed only when IsMain is true; otherwise they stay open after this page's cleanup.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Its body is empty, so the call from cleanup does nothing for this page.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      #pragma warning restore 162
   }

}
