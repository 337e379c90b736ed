/*
 * Sets up the start of a web page whose grids show AV10SDTCierre: the outer grid 39, and in each
 * of its rows the nested grids 60 (Citas), 68 (Servicios), 76 (Ventas) and 84 (Productos).
 * STRUP4B0 is the driver. It first runs before_start_formulas, which stamps today's date and makes
 * every grid and total control read-only. Then it runs the Start event E164B2, which loads the
 * current user's profile and, for any profile key other than ADMI, fixes AV8SucursalId to the
 * user's own value and hides the selector and commission controls. On POST it then rebuilds the
 * grid cursors from hidden counts and reads the selector and the two dates; other requests go to
 * dynload_actions. The profile key and AV14pSucursalId that E164B2 stores are reused later when
 * the posted AV8SucursalId is read.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GxClasses.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace GeneXus.Programs
{
   public partial class utilidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs first in STRUP4B0, before E164B2, so Gx_date is set before E164B2 copies it into
      /// AV6FechaInicial. Every control it touches gets Enabled 0, and each change goes to the
      /// client through AssignProp. The last AssignProp argument is true only when the grid that
      /// holds the control is not refreshing.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         // Clears any error code left in the shared context before the start event and the
         // posted-value parsing run.
         context.Gx_err = 0;
         edtavCtlsucursalid_Enabled = 0;
         // This control lives in the rows of outer grid 39, so its flag is bGXsfl_39_Refreshing.
         // Controls in the nested grids below use the 60, 68, 76 or 84 flag instead.
         AssignProp("", false, edtavCtlsucursalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlsucursalid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlsucursalnombre_Enabled = 0;
         AssignProp("", false, edtavCtlsucursalnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlsucursalnombre_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlcitaid_Enabled = 0;
         AssignProp("", false, edtavCtlcitaid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcitaid_Enabled), 5, 0), !bGXsfl_60_Refreshing);
         edtavCtlcitafecha_Enabled = 0;
         AssignProp("", false, edtavCtlcitafecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcitafecha_Enabled), 5, 0), !bGXsfl_60_Refreshing);
         // Combo boxes keep their Enabled state on the control object itself rather than in a
         // separate field, but it goes to the client the same way.
         cmbavCtlcitaformapago.Enabled = 0;
         AssignProp("", false, cmbavCtlcitaformapago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlcitaformapago.Enabled), 5, 0), !bGXsfl_60_Refreshing);
         edtavCtlcitacomisiontotal_Enabled = 0;
         AssignProp("", false, edtavCtlcitacomisiontotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcitacomisiontotal_Enabled), 5, 0), !bGXsfl_60_Refreshing);
         edtavCtlcitatotal_Enabled = 0;
         AssignProp("", false, edtavCtlcitatotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcitatotal_Enabled), 5, 0), !bGXsfl_60_Refreshing);
         edtavCtlservicioid_Enabled = 0;
         AssignProp("", false, edtavCtlservicioid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlservicioid_Enabled), 5, 0), !bGXsfl_68_Refreshing);
         edtavCtlservicionombre_Enabled = 0;
         AssignProp("", false, edtavCtlservicionombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlservicionombre_Enabled), 5, 0), !bGXsfl_68_Refreshing);
         edtavCtlserviciototal_Enabled = 0;
         AssignProp("", false, edtavCtlserviciototal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlserviciototal_Enabled), 5, 0), !bGXsfl_68_Refreshing);
         edtavCtlventaid_Enabled = 0;
         AssignProp("", false, edtavCtlventaid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlventaid_Enabled), 5, 0), !bGXsfl_76_Refreshing);
         edtavCtlventafecha_Enabled = 0;
         AssignProp("", false, edtavCtlventafecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlventafecha_Enabled), 5, 0), !bGXsfl_76_Refreshing);
         cmbavCtlventaformapago.Enabled = 0;
         AssignProp("", false, cmbavCtlventaformapago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlventaformapago.Enabled), 5, 0), !bGXsfl_76_Refreshing);
         edtavCtlventacomisionestotal_Enabled = 0;
         AssignProp("", false, edtavCtlventacomisionestotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlventacomisionestotal_Enabled), 5, 0), !bGXsfl_76_Refreshing);
         edtavCtlventatotal_Enabled = 0;
         AssignProp("", false, edtavCtlventatotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlventatotal_Enabled), 5, 0), !bGXsfl_76_Refreshing);
         edtavCtlproductoid_Enabled = 0;
         AssignProp("", false, edtavCtlproductoid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlproductoid_Enabled), 5, 0), !bGXsfl_84_Refreshing);
         edtavCtlproductonombre_Enabled = 0;
         AssignProp("", false, edtavCtlproductonombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlproductonombre_Enabled), 5, 0), !bGXsfl_84_Refreshing);
         edtavCtlproductototal_Enabled = 0;
         AssignProp("", false, edtavCtlproductototal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlproductototal_Enabled), 5, 0), !bGXsfl_84_Refreshing);
         // The summary totals from here to the end of the list sit in the outer grid 39 rows, not
         // in a nested grid, so they all use bGXsfl_39_Refreshing.
         edtavCtlcitastotaltarjetas_Enabled = 0;
         AssignProp("", false, edtavCtlcitastotaltarjetas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcitastotaltarjetas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlcitastotaltransferencia_Enabled = 0;
         AssignProp("", false, edtavCtlcitastotaltransferencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcitastotaltransferencia_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlcitastotalefectivo_Enabled = 0;
         AssignProp("", false, edtavCtlcitastotalefectivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcitastotalefectivo_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlnumcitas_Enabled = 0;
         AssignProp("", false, edtavCtlnumcitas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnumcitas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtltotalcomisionescitas_Enabled = 0;
         AssignProp("", false, edtavCtltotalcomisionescitas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotalcomisionescitas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlventastotaltarjetas_Enabled = 0;
         AssignProp("", false, edtavCtlventastotaltarjetas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlventastotaltarjetas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlventastotaltransferencia_Enabled = 0;
         AssignProp("", false, edtavCtlventastotaltransferencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlventastotaltransferencia_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlventastotalefectivo_Enabled = 0;
         AssignProp("", false, edtavCtlventastotalefectivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlventastotalefectivo_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlnumnotas_Enabled = 0;
         AssignProp("", false, edtavCtlnumnotas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnumnotas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtltotalcomisionesventa_Enabled = 0;
         AssignProp("", false, edtavCtltotalcomisionesventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotalcomisionesventa_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtltotaltarjetas_Enabled = 0;
         AssignProp("", false, edtavCtltotaltarjetas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotaltarjetas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtltotaltranferencias_Enabled = 0;
         AssignProp("", false, edtavCtltotaltranferencias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotaltranferencias_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtltotalefectivo_Enabled = 0;
         AssignProp("", false, edtavCtltotalefectivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotalefectivo_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtltotalingresos_Enabled = 0;
         AssignProp("", false, edtavCtltotalingresos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotalingresos_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtltotaldeducciones_Enabled = 0;
         AssignProp("", false, edtavCtltotaldeducciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotaldeducciones_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCtlutilidad_Enabled = 0;
         AssignProp("", false, edtavCtlutilidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlutilidad_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         // Fills the options of the SucursalId dynamic combo. fix_multi_value_controls then runs
         // after all the Enabled changes above are in place.
         GXVvSUCURSALID_html4B2( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Entry point of the start phase. Order: formulas, then the Start event with wbGlbDoneStart
      /// at 0, then posted-data reading on POST or dynload_actions otherwise.
      /// </summary>
      protected void STRUP4B0( )
      {
         this.before_start_formulas();
         // wbGlbDoneStart is 0 while the Start event runs and is set to 1 once it has finished.
         context.wbGlbDoneStart = 0;
         E164B2 ();
         /* End function Start */
         context.wbGlbDoneStart = 1;
         // Only a POST carries grid counts, hidden state and the date inputs, so the reading below
         // is skipped for any other method.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Sdt */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtcierre"), AV10SDTCierre);
            // The SDT is read from both hidden fields, in this order, into the same AV10SDTCierre
            // instance.
            ajax_req_read_hidden_sdt(cgiGet( "vSDTCIERRE"), AV10SDTCierre);
            // Posted numbers are parsed with "," as the thousands separator and "." as the decimal
            // point, then rounded half-to-even to an int. For example, "3" gives 3 outer rows.
            nRC_GXsfl_39 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_39"), ",", "."), 18, MidpointRounding.ToEven));
            AV11Link = cgiGet( "vLINK");
            Innewwindow1_Width = cgiGet( "INNEWWINDOW1_Width");
            Innewwindow1_Height = cgiGet( "INNEWWINDOW1_Height");
            Innewwindow1_Target = cgiGet( "INNEWWINDOW1_Target");
            Innewwindow1_Left = cgiGet( "INNEWWINDOW1_Left");
            nRC_GXsfl_39 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_39"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_39_fel_idx = 0;
            // Walks the outer rows that were posted. For each one it restores the collapse flags
            // and moves AV10SDTCierre and its four child collections to the matching item.
            while ( nGXsfl_39_fel_idx < nRC_GXsfl_39 )
            {
               // Normally this adds one to the index. When grid 1 is on its last page and the next
               // index would exceed the records per page, it wraps back to 1. For example, with 10
               // per page and the index at 10, the next value is 1.
               nGXsfl_39_fel_idx = (((subGrid1_Islastpage==1)&&(nGXsfl_39_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_fel_idx+1));
               // Builds the four-digit row suffix used in control names, so 3 becomes "0003".
               sGXsfl_39_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_392( ) ;
               // Each outer row posts its own collapse flag for each nested grid, for example
               // "GRID2_Collapsed_0003". Only the value from the last row processed remains in
               // subGrid2_Collapsed and the other flags.
               GXCCtl = "GRID2_Collapsed_" + sGXsfl_39_fel_idx;
               subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               GXCCtl = "GRID6_Collapsed_" + sGXsfl_39_fel_idx;
               subGrid6_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               GXCCtl = "GRID3_Collapsed_" + sGXsfl_39_fel_idx;
               subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               GXCCtl = "GRID5_Collapsed_" + sGXsfl_39_fel_idx;
               subGrid5_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               AV18GXV1 = nGXsfl_39_fel_idx;
               // AV18GXV1 is a 1-based position. CurrentItem changes only when it lies between 1
               // and Count, so a posted row beyond the collection leaves the cursor as it was.
               if ( ( AV10SDTCierre.Count >= AV18GXV1 ) && ( AV18GXV1 > 0 ) )
               {
                  AV10SDTCierre.CurrentItem = ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1));
               }
               // The inner row count is posted per outer row under a name that carries the outer
               // suffix.
               GXCCtl = "nRC_GXsfl_60_" + sGXsfl_39_fel_idx;
               nRC_GXsfl_60 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_60_fel_idx = 0;
               while ( nGXsfl_60_fel_idx < nRC_GXsfl_60 )
               {
                  nGXsfl_60_fel_idx = (((subGrid2_Islastpage==1)&&(nGXsfl_60_fel_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_60_fel_idx+1));
                  // Inner suffixes combine the inner index with the outer one. Inner row 2 inside
                  // outer row 3 gives "00020003".
                  sGXsfl_60_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_fel_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_fel_606( ) ;
                  AV21GXV4 = nGXsfl_60_fel_idx;
                  // The bound check is made against the Citas collection of the outer item chosen
                  // by AV18GXV1, not against the whole SDT.
                  if ( ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Count >= AV21GXV4 ) && ( AV21GXV4 > 0 ) )
                  {
                     ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.CurrentItem = ((SdtSDTCierre_SDTCierreItem_Citas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Citas.Item(AV21GXV4));
                  }
               }
               // If no inner rows were posted, the index is set to 1 and the control names of the
               // first row are prepared, so that later code refers to valid names.
               if ( nGXsfl_60_fel_idx == 0 )
               {
                  nGXsfl_60_idx = 1;
                  sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_606( ) ;
               }
               // Reset to 1 once this outer row's inner pass is done. The 68, 76 and 84 blocks
               // below follow the same pattern for Servicios, Ventas and Productos.
               nGXsfl_60_fel_idx = 1;
               GXCCtl = "nRC_GXsfl_68_" + sGXsfl_39_fel_idx;
               nRC_GXsfl_68 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_68_fel_idx = 0;
               while ( nGXsfl_68_fel_idx < nRC_GXsfl_68 )
               {
                  // Same last-page wrap as the outer grid, using grid 6's page size.
                  nGXsfl_68_fel_idx = (((subGrid6_Islastpage==1)&&(nGXsfl_68_fel_idx+1>subGrid6_fnc_Recordsperpage( )) ? 1 : nGXsfl_68_fel_idx+1));
                  sGXsfl_68_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_68_fel_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_fel_685( ) ;
                  AV27GXV10 = nGXsfl_68_fel_idx;
                  if ( ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Count >= AV27GXV10 ) && ( AV27GXV10 > 0 ) )
                  {
                     ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.CurrentItem = ((SdtSDTCierre_SDTCierreItem_ServicioItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Servicios.Item(AV27GXV10));
                  }
               }
               if ( nGXsfl_68_fel_idx == 0 )
               {
                  nGXsfl_68_idx = 1;
                  sGXsfl_68_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_68_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_685( ) ;
               }
               nGXsfl_68_fel_idx = 1;
               GXCCtl = "nRC_GXsfl_76_" + sGXsfl_39_fel_idx;
               nRC_GXsfl_76 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_76_fel_idx = 0;
               while ( nGXsfl_76_fel_idx < nRC_GXsfl_76 )
               {
                  nGXsfl_76_fel_idx = (((subGrid3_Islastpage==1)&&(nGXsfl_76_fel_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_76_fel_idx+1));
                  sGXsfl_76_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_fel_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_fel_764( ) ;
                  AV31GXV14 = nGXsfl_76_fel_idx;
                  if ( ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Count >= AV31GXV14 ) && ( AV31GXV14 > 0 ) )
                  {
                     ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.CurrentItem = ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14));
                  }
               }
               if ( nGXsfl_76_fel_idx == 0 )
               {
                  nGXsfl_76_idx = 1;
                  sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_764( ) ;
               }
               nGXsfl_76_fel_idx = 1;
               GXCCtl = "nRC_GXsfl_84_" + sGXsfl_39_fel_idx;
               nRC_GXsfl_84 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_84_fel_idx = 0;
               while ( nGXsfl_84_fel_idx < nRC_GXsfl_84 )
               {
                  nGXsfl_84_fel_idx = (((subGrid5_Islastpage==1)&&(nGXsfl_84_fel_idx+1>subGrid5_fnc_Recordsperpage( )) ? 1 : nGXsfl_84_fel_idx+1));
                  sGXsfl_84_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_fel_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_fel_843( ) ;
                  AV37GXV20 = nGXsfl_84_fel_idx;
                  if ( ( ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Count >= AV37GXV20 ) && ( AV37GXV20 > 0 ) )
                  {
                     ((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.CurrentItem = ((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20));
                  }
               }
               if ( nGXsfl_84_fel_idx == 0 )
               {
                  nGXsfl_84_idx = 1;
                  sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0") + sGXsfl_39_fel_idx;
                  SubsflControlProps_843( ) ;
               }
               nGXsfl_84_fel_idx = 1;
            }
            // The same fallback applies to the outer grid when no outer rows were posted.
            if ( nGXsfl_39_fel_idx == 0 )
            {
               nGXsfl_39_idx = 1;
               sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
               SubsflControlProps_392( ) ;
            }
            nGXsfl_39_fel_idx = 1;
            /* Read variables values. */
            dynavSucursalid.Name = dynavSucursalid_Internalname;
            dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
            // The posted combo value is parsed with "." as the decimal point and rounded to a
            // short.
            AV8SucursalId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."), 18, MidpointRounding.ToEven));
            // For any profile key other than ADMI, the posted value is replaced by AV14pSucursalId
            // stored by E164B2. So only ADMI can choose a different SucursalId.
            if ( StringUtil.StrCmp(AV12pPerfilClave, "ADMI") != 0 )
            {
               AV8SucursalId = AV14pSucursalId;
            }
            AssignAttri("", false, "AV8SucursalId", StringUtil.LTrimStr( (decimal)(AV8SucursalId), 4, 0));
            // VCDate returns 0 when the text is not a valid date in format 2. In that case the
            // code queues a message naming the field, moves focus to the field, sets wbErr and
            // resets the variable to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavFechainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicial"}), 1, "vFECHAINICIAL");
               GX_FocusControl = edtavFechainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6FechaInicial = DateTime.MinValue;
               AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
            }
            else
            {
               // Valid input is converted with the same date format 2 and echoed back to the
               // client as "99/99/99".
               AV6FechaInicial = context.localUtil.CToD( cgiGet( edtavFechainicial_Internalname), 2);
               AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
            }
            // Fecha Final is checked the same way as Fecha Inicial, with its own message, focus
            // and MinValue reset.
            if ( context.localUtil.VCDate( cgiGet( edtavFechafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Final"}), 1, "vFECHAFINAL");
               GX_FocusControl = edtavFechafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV5FechaFinal = DateTime.MinValue;
               AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            }
            else
            {
               AV5FechaFinal = context.localUtil.CToD( cgiGet( edtavFechafinal_Internalname), 2);
               AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            }
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            // Requests other than POST load the dynamic controls instead of reading posted values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event. It returns early when returnInSub is set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E164B2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It is called from STRUP4B0 and GXStart, and it relies on Gx_date having been
      /// set beforehand.
      /// </summary>
      protected void E164B2( )
      {
         /* Start Routine */
         returnInSub = false;
         // These temporaries only receive out values that recuperausuario requires, and this
         // method does not use them afterwards.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_char3 = "";
         // Fills the user id, profile id, profile key and SucursalId. STRUP4B0 later reads the key
         // and the SucursalId again when it handles the posted combo value.
         new recuperausuario(context ).execute( out  AV15pUsuarioId, out  AV13pPerfilId, out  AV12pPerfilClave, out  AV14pSucursalId, out  GXt_int1, out  GXt_int2, out  GXt_char3) ;
         // Users without the ADMI key are fixed to their own SucursalId. The selector, button 1,
         // table 7 and every commission field and label listed below are hidden from them.
         if ( StringUtil.StrCmp(AV12pPerfilClave, "ADMI") != 0 )
         {
            AV8SucursalId = AV14pSucursalId;
            AssignAttri("", false, "AV8SucursalId", StringUtil.LTrimStr( (decimal)(AV8SucursalId), 4, 0));
            dynavSucursalid.Visible = 0;
            AssignProp("", false, dynavSucursalid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSucursalid.Visible), 5, 0), true);
            bttButton1_Visible = 0;
            AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
            divTable7_Visible = 0;
            // Table 7 and the commission totals live in outer grid rows, so the grid 39 flag is
            // used. The per-row commission columns below use the flags of grids 60 and 76.
            AssignProp("", false, divTable7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTable7_Visible), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlcitacomisiontotal_Visible = 0;
            AssignProp("", false, edtavCtlcitacomisiontotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcitacomisiontotal_Visible), 5, 0), !bGXsfl_60_Refreshing);
            edtavCtlcitatotal_Visible = 0;
            AssignProp("", false, edtavCtlcitatotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcitatotal_Visible), 5, 0), !bGXsfl_60_Refreshing);
            edtavCtltotalcomisionescitas_Visible = 0;
            AssignProp("", false, edtavCtltotalcomisionescitas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtltotalcomisionescitas_Visible), 5, 0), !bGXsfl_39_Refreshing);
            lblTextblock9_Visible = 0;
            AssignProp("", false, lblTextblock9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock9_Visible), 5, 0), !bGXsfl_39_Refreshing);
            lblTextblock13_Visible = 0;
            AssignProp("", false, lblTextblock13_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock13_Visible), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotalcomisionesventa_Visible = 0;
            AssignProp("", false, edtavCtltotalcomisionesventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtltotalcomisionesventa_Visible), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlventacomisionestotal_Visible = 0;
            AssignProp("", false, edtavCtlventacomisionestotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlventacomisionestotal_Visible), 5, 0), !bGXsfl_76_Refreshing);
         }
         // Only the start date gets a default, today's date; AV5FechaFinal is left as it is.
         AV6FechaInicial = Gx_date;
         AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
      }

   }
}
