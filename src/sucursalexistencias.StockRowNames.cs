/*
 * Builds the per-row client names for the controls of grid 43 and of the nested GRID4 by appending
 * a row index string to fixed prefixes. The two methods assign the same set of name fields and
 * differ only in the index they read: sGXsfl_43_idx or sGXsfl_43_fel_idx. On POST requests each
 * method also reads that row's GRID4 collapsed flag back from the request into subGrid4_Collapsed.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;

namespace GeneXus.Programs
{
	public partial class sucursalexistencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Control Initialization

		/// <summary>
		/// Overwrites the shared name fields, so they describe only the row whose index is in
		/// sGXsfl_43_idx at the time of the call.
		/// </summary>
		protected void SubsflControlProps_432( )
		{
			// Each name is prefix plus index: with sGXsfl_43_idx set to "0002", this yields
			// "vGRIDSUCURSALID_0002".
			edtavGridsucursalid_Internalname = "vGRIDSUCURSALID_"+sGXsfl_43_idx;
			edtavGridsucursalnombre_Internalname = "vGRIDSUCURSALNOMBRE_"+sGXsfl_43_idx;
			edtavSolicitarprod_Internalname = "vSOLICITARPROD_"+sGXsfl_43_idx;
			edtavMateriaprima_Internalname = "vMATERIAPRIMA_"+sGXsfl_43_idx;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_43_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_43_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_43_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_43_idx;
			edtavGridproductoid_Internalname = "vGRIDPRODUCTOID_"+sGXsfl_43_idx;
			edtavGridproductonombre_Internalname = "vGRIDPRODUCTONOMBRE_"+sGXsfl_43_idx;
			edtavExistenciaactual_Internalname = "vEXISTENCIAACTUAL_"+sGXsfl_43_idx;
			edtavGridsucursalexistenciaminimo_Internalname = "vGRIDSUCURSALEXISTENCIAMINIMO_"+sGXsfl_43_idx;
			imgImage2_Internalname = "IMAGE2_"+sGXsfl_43_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_43_idx;
			subGrid4_Internalname = "GRID4_"+sGXsfl_43_idx;
			// The collapsed flag is only read on POST; on other request methods subGrid4_Collapsed
			// keeps whatever value it already had.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID4_Collapsed_" + sGXsfl_43_idx;
				// The posted text is converted with "," and "." passed as the separator arguments,
				// then rounded and cast to short, so a posted "1" gives 1.
				subGrid4_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
		}

		/// <summary>
		/// Mirrors SubsflControlProps_432 but reads sGXsfl_43_fel_idx, so any control name added or
		/// renamed must be changed in both methods.
		/// </summary>
		protected void SubsflControlProps_fel_432( )
		{
			edtavGridsucursalid_Internalname = "vGRIDSUCURSALID_"+sGXsfl_43_fel_idx;
			edtavGridsucursalnombre_Internalname = "vGRIDSUCURSALNOMBRE_"+sGXsfl_43_fel_idx;
			edtavSolicitarprod_Internalname = "vSOLICITARPROD_"+sGXsfl_43_fel_idx;
			edtavMateriaprima_Internalname = "vMATERIAPRIMA_"+sGXsfl_43_fel_idx;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_43_fel_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_43_fel_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_43_fel_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_43_fel_idx;
			edtavGridproductoid_Internalname = "vGRIDPRODUCTOID_"+sGXsfl_43_fel_idx;
			edtavGridproductonombre_Internalname = "vGRIDPRODUCTONOMBRE_"+sGXsfl_43_fel_idx;
			edtavExistenciaactual_Internalname = "vEXISTENCIAACTUAL_"+sGXsfl_43_fel_idx;
			edtavGridsucursalexistenciaminimo_Internalname = "vGRIDSUCURSALEXISTENCIAMINIMO_"+sGXsfl_43_fel_idx;
			imgImage2_Internalname = "IMAGE2_"+sGXsfl_43_fel_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_43_fel_idx;
			subGrid4_Internalname = "GRID4_"+sGXsfl_43_fel_idx;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The field name carries the same row suffix as the controls above.
				GXCCtl = "GRID4_Collapsed_" + sGXsfl_43_fel_idx;
				subGrid4_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
		}
		#endregion
	}
}
