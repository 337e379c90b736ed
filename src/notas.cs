/*
 * Sets the per-row control names for one row of a grid on the notas page. On a POST request, it
 * also restores whether three nested grids in that row are collapsed. Every name is a fixed prefix
 * joined to the row suffix in sGXsfl_56_fel_idx, so that suffix must be set before this runs. The
 * names it writes go into fields of the page class, where other members read them.
 */
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Props;
using GeneXus.Security;
using GeneXus.Server;
using GeneXus.Webservices;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace GeneXus.Programs {
	public partial class notas : GeneXus.Http.GXDataArea
	   , System.Web.SessionState.IRequiresSessionState
	{

		protected void SubsflControlProps_fel_562( )
		{
			// The suffix keeps each row's controls apart: with a suffix of 0001 this gives
			// INGRESADA_0001, and the next row gets its own set.
			imgIngresada_Internalname = "INGRESADA_"+sGXsfl_56_fel_idx ;
			imgCanceladasucursal_Internalname = "CANCELADASUCURSAL_"+sGXsfl_56_fel_idx ;
			imgBorrador_Internalname = "BORRADOR_"+sGXsfl_56_fel_idx ;
			imgAceptadaalmacen_Internalname = "ACEPTADAALMACEN_"+sGXsfl_56_fel_idx ;
			imgRechazadaalmacen_Internalname = "RECHAZADAALMACEN_"+sGXsfl_56_fel_idx ;
			imgRecibidaensucursal_Internalname = "RECIBIDAENSUCURSAL_"+sGXsfl_56_fel_idx ;
			imgRechazadasucursal_Internalname = "RECHAZADASUCURSAL_"+sGXsfl_56_fel_idx ;
			imgPendientedepago_Internalname = "PENDIENTEDEPAGO_"+sGXsfl_56_fel_idx ;
			imgPagada_Internalname = "PAGADA_"+sGXsfl_56_fel_idx ;
			imgEnviadaasucursal_Internalname = "ENVIADAASUCURSAL_"+sGXsfl_56_fel_idx ;
			// The row's data and total fields use the same prefix-plus-suffix scheme as the images
			// above.
			edtNotaId_Internalname = "NOTAID_"+sGXsfl_56_fel_idx ;
			edtAlmacenId_Internalname = "ALMACENID_"+sGXsfl_56_fel_idx ;
			edtAlmacenNombre_Internalname = "ALMACENNOMBRE_"+sGXsfl_56_fel_idx ;
			edtSucursalId_Internalname = "SUCURSALID_"+sGXsfl_56_fel_idx ;
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE_"+sGXsfl_56_fel_idx ;
			edtNotaFecha_Internalname = "NOTAFECHA_"+sGXsfl_56_fel_idx ;
			cmbNotaEstatus_Internalname = "NOTAESTATUS_"+sGXsfl_56_fel_idx ;
			edtavTotalpublico_Internalname = "vTOTALPUBLICO_"+sGXsfl_56_fel_idx ;
			edtavTotalmateriaprima_Internalname = "vTOTALMATERIAPRIMA_"+sGXsfl_56_fel_idx ;
			edtNotaTotal_Internalname = "NOTATOTAL_"+sGXsfl_56_fel_idx ;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_56_fel_idx ;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_56_fel_idx ;
			lblTextblock4_Internalname = "ABONOS_"+sGXsfl_56_fel_idx ;
			lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_56_fel_idx ;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_56_fel_idx ;
			edtNotaTotal_Internalname = "NOTATOTAL_"+sGXsfl_56_fel_idx ;
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_56_fel_idx ;
			edtNotaTotalAbonos_Internalname = "NOTATOTALABONOS_"+sGXsfl_56_fel_idx ;
			lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_56_fel_idx ;
			edtNotaResta_Internalname = "NOTARESTA_"+sGXsfl_56_fel_idx ;
			// The nested grids get row-specific names as well, and the collapsed-state keys below
			// use the same suffix.
			subGrid2_Internalname = "GRID2_"+sGXsfl_56_fel_idx ;
			subGrid4_Internalname = "GRID4_"+sGXsfl_56_fel_idx ;
			subGrid3_Internalname = "GRID3_"+sGXsfl_56_fel_idx ;
			// Collapsed flags come only from posted form values, so on a GET the three fields keep
			// whatever values they already hold.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// GXCCtl is reused as a scratch key for each of the three lookups.
				GXCCtl = "GRID2_Collapsed_" + sGXsfl_56_fel_idx ;
				// The posted text is converted to a number, rounded half to even, and narrowed to
				// short.
				subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID4_Collapsed_" + sGXsfl_56_fel_idx ;
				subGrid4_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID3_Collapsed_" + sGXsfl_56_fel_idx ;
				subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
		}
}
}
