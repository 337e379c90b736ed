/*
 * Builds the names of a repeated set of text blocks, fields and four nested grids by joining fixed
 * prefixes to a suffix, and on POST requests reads each nested grid's collapsed flag from the
 * posted field whose name uses that same suffix. Two methods do this work, one taking the suffix
 * from sGXsfl_39_idx and the other from sGXsfl_39_fel_idx. Both write the same instance fields,
 * including the scratch field GXCCtl, so whichever ran last decides the names and flags the class
 * holds afterwards.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.SqlClient;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class utilidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes its suffix from sGXsfl_39_idx, so every name set here changes whenever that field
      /// changes and this method is called again.
      /// </summary>
      protected void SubsflControlProps_392( )
      {
         // Every assignment below is the fixed prefix, an underscore and the suffix, so names
         // differ only by suffix; with a suffix of "0003" this line yields "TEXTBLOCK20_0003" and
         // the next "CTLSUCURSALID_0003".
         lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_39_idx;
         edtavCtlsucursalid_Internalname = "CTLSUCURSALID_"+sGXsfl_39_idx;
         lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_39_idx;
         edtavCtlsucursalnombre_Internalname = "CTLSUCURSALNOMBRE_"+sGXsfl_39_idx;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_39_idx;
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_39_idx;
         edtavCtlcitastotaltarjetas_Internalname = "CTLCITASTOTALTARJETAS_"+sGXsfl_39_idx;
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_39_idx;
         edtavCtlcitastotaltransferencia_Internalname = "CTLCITASTOTALTRANSFERENCIA_"+sGXsfl_39_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_39_idx;
         edtavCtlcitastotalefectivo_Internalname = "CTLCITASTOTALEFECTIVO_"+sGXsfl_39_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_39_idx;
         edtavCtlnumcitas_Internalname = "CTLNUMCITAS_"+sGXsfl_39_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_39_idx;
         edtavCtltotalcomisionescitas_Internalname = "CTLTOTALCOMISIONESCITAS_"+sGXsfl_39_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_39_idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_39_idx;
         edtavCtlventastotaltarjetas_Internalname = "CTLVENTASTOTALTARJETAS_"+sGXsfl_39_idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_39_idx;
         edtavCtlventastotaltransferencia_Internalname = "CTLVENTASTOTALTRANSFERENCIA_"+sGXsfl_39_idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_39_idx;
         edtavCtlventastotalefectivo_Internalname = "CTLVENTASTOTALEFECTIVO_"+sGXsfl_39_idx;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_39_idx;
         edtavCtlnumnotas_Internalname = "CTLNUMNOTAS_"+sGXsfl_39_idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_39_idx;
         edtavCtltotalcomisionesventa_Internalname = "CTLTOTALCOMISIONESVENTA_"+sGXsfl_39_idx;
         lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_39_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_39_idx;
         edtavCtltotaltarjetas_Internalname = "CTLTOTALTARJETAS_"+sGXsfl_39_idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_39_idx;
         edtavCtltotaltranferencias_Internalname = "CTLTOTALTRANFERENCIAS_"+sGXsfl_39_idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_39_idx;
         edtavCtltotalefectivo_Internalname = "CTLTOTALEFECTIVO_"+sGXsfl_39_idx;
         lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_39_idx;
         edtavCtltotalingresos_Internalname = "CTLTOTALINGRESOS_"+sGXsfl_39_idx;
         lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_39_idx;
         lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_39_idx;
         edtavCtltotaldeducciones_Internalname = "CTLTOTALDEDUCCIONES_"+sGXsfl_39_idx;
         lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_39_idx;
         edtavCtlutilidad_Internalname = "CTLUTILIDAD_"+sGXsfl_39_idx;
         // The four grid names use the same suffix, and the collapsed flags read below are looked
         // up under the grid prefix, "_Collapsed_" and the suffix, e.g. "GRID2_Collapsed_0003".
         subGrid2_Internalname = "GRID2_"+sGXsfl_39_idx;
         subGrid6_Internalname = "GRID6_"+sGXsfl_39_idx;
         subGrid3_Internalname = "GRID3_"+sGXsfl_39_idx;
         subGrid5_Internalname = "GRID5_"+sGXsfl_39_idx;
         // Each of the four blocks tests the request method on its own; for any method other than
         // POST no flag is read and the four _Collapsed fields keep whatever values they held
         // before the call.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // GXCCtl is a shared field reused as the lookup key and overwritten by each block, so
            // after a POST call it holds the GRID5 key, not this one.
            GXCCtl = "GRID2_Collapsed_" + sGXsfl_39_idx;
            // The posted text is turned into a number by CToN with "," and "." passed as
            // separators, rounded to 18 decimals with banker's rounding, then cast to short; the
            // cast drops any fraction, so a parsed 1.9 becomes 1 and -1.9 becomes -1.
            subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID6_Collapsed_" + sGXsfl_39_idx;
            subGrid6_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID3_Collapsed_" + sGXsfl_39_idx;
            subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID5_Collapsed_" + sGXsfl_39_idx;
            subGrid5_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// Does the same work as SubsflControlProps_392 but takes the suffix from sGXsfl_39_fel_idx;
      /// since both methods write the same fields, calling one after the other replaces every name
      /// and, on POST, every collapsed flag the first one set.
      /// </summary>
      protected void SubsflControlProps_fel_392( )
      {
         // The prefixes here repeat those in SubsflControlProps_392 one for one, so equal suffix
         // values give identical names in both methods; a prefix changed in only one of them would
         // make a control's name depend on which method ran.
         lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_39_fel_idx;
         edtavCtlsucursalid_Internalname = "CTLSUCURSALID_"+sGXsfl_39_fel_idx;
         lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_39_fel_idx;
         edtavCtlsucursalnombre_Internalname = "CTLSUCURSALNOMBRE_"+sGXsfl_39_fel_idx;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_39_fel_idx;
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_39_fel_idx;
         edtavCtlcitastotaltarjetas_Internalname = "CTLCITASTOTALTARJETAS_"+sGXsfl_39_fel_idx;
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_39_fel_idx;
         edtavCtlcitastotaltransferencia_Internalname = "CTLCITASTOTALTRANSFERENCIA_"+sGXsfl_39_fel_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_39_fel_idx;
         edtavCtlcitastotalefectivo_Internalname = "CTLCITASTOTALEFECTIVO_"+sGXsfl_39_fel_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_39_fel_idx;
         edtavCtlnumcitas_Internalname = "CTLNUMCITAS_"+sGXsfl_39_fel_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_39_fel_idx;
         edtavCtltotalcomisionescitas_Internalname = "CTLTOTALCOMISIONESCITAS_"+sGXsfl_39_fel_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_39_fel_idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_39_fel_idx;
         edtavCtlventastotaltarjetas_Internalname = "CTLVENTASTOTALTARJETAS_"+sGXsfl_39_fel_idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_39_fel_idx;
         edtavCtlventastotaltransferencia_Internalname = "CTLVENTASTOTALTRANSFERENCIA_"+sGXsfl_39_fel_idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_39_fel_idx;
         edtavCtlventastotalefectivo_Internalname = "CTLVENTASTOTALEFECTIVO_"+sGXsfl_39_fel_idx;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_39_fel_idx;
         edtavCtlnumnotas_Internalname = "CTLNUMNOTAS_"+sGXsfl_39_fel_idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_39_fel_idx;
         edtavCtltotalcomisionesventa_Internalname = "CTLTOTALCOMISIONESVENTA_"+sGXsfl_39_fel_idx;
         lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_39_fel_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_39_fel_idx;
         edtavCtltotaltarjetas_Internalname = "CTLTOTALTARJETAS_"+sGXsfl_39_fel_idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_39_fel_idx;
         edtavCtltotaltranferencias_Internalname = "CTLTOTALTRANFERENCIAS_"+sGXsfl_39_fel_idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_39_fel_idx;
         edtavCtltotalefectivo_Internalname = "CTLTOTALEFECTIVO_"+sGXsfl_39_fel_idx;
         lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_39_fel_idx;
         edtavCtltotalingresos_Internalname = "CTLTOTALINGRESOS_"+sGXsfl_39_fel_idx;
         lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_39_fel_idx;
         lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_39_fel_idx;
         edtavCtltotaldeducciones_Internalname = "CTLTOTALDEDUCCIONES_"+sGXsfl_39_fel_idx;
         lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_39_fel_idx;
         edtavCtlutilidad_Internalname = "CTLUTILIDAD_"+sGXsfl_39_fel_idx;
         // Grid names follow the same prefix-plus-suffix pattern, and the collapsed flags below
         // are keyed by these grid prefixes with "_Collapsed_" inserted before the suffix.
         subGrid2_Internalname = "GRID2_"+sGXsfl_39_fel_idx;
         subGrid6_Internalname = "GRID6_"+sGXsfl_39_fel_idx;
         subGrid3_Internalname = "GRID3_"+sGXsfl_39_fel_idx;
         subGrid5_Internalname = "GRID5_"+sGXsfl_39_fel_idx;
         // As in the other method, each flag is read only on POST and is left unchanged on any
         // other request method.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID2_Collapsed_" + sGXsfl_39_fel_idx;
            // The same conversion applies: text parsed by CToN, rounded to 18 decimals, then
            // truncated toward zero by the short cast, so a parsed 2.6 becomes 2.
            subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID6_Collapsed_" + sGXsfl_39_fel_idx;
            subGrid6_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID3_Collapsed_" + sGXsfl_39_fel_idx;
            subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRID5_Collapsed_" + sGXsfl_39_fel_idx;
            // This is the last write to GXCCtl, so after a POST call it holds "GRID5_Collapsed_"
            // plus the suffix from sGXsfl_39_fel_idx, and subGrid5_Collapsed holds the converted
            // posted value.
            subGrid5_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         }
      }

   }
}
