/*
 * Part of a web panel that shows a grid of records, with one row per status-bearing record, and
 * adjusts each row's controls to that row's status and the user's profile. getresponse runs the
 * page lifecycle (PA0T2, WS0T2, WE0T2) in wrapped mode with a private message list. define_styles
 * and include_jscripts register the page's assets. SubsflControlProps_632 and its fel twin point
 * each column's internal name at the current row index. S122 then uses those names: it calls S112
 * to set the row's image buttons, then sets enablement, visibility and colours. The row names must
 * be set before S122 runs, because every AssignProp call targets whichever row the names point at.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Notifications.Facade;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets.SignalR;
using GeneXus.XML;
using GeneXus.XMLSerializer;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class configuracioncita : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Ignores the passed array and only builds and initializes the object's state.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Returns an empty string; the markup is emitted through context while PA0T2, WS0T2 and
		/// WE0T2 run in that order between initialization and cleanup.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
		  BackMsgLst = context.GX_msglist;
		  context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			// Setting nGXWrapped to 1 makes include_jscripts skip its page-level scripts for this
			// response.
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0T2( ) ;
			WS0T2( ) ;
			WE0T2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return  "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Registers the calendar stylesheet, the current theme's stylesheet and every script
		/// source listed on the form.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			// The cache-invalidation token goes into the query string, so browsers fetch the theme
			// file again when the token changes.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			// Jscriptsrc is read with a 1-based index. With two entries the loop reads items 1 and
			// 2 and stops when idxLst reaches 3.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20243219593061", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		protected void include_jscripts( )
		{
			// Page-level scripts are added only when the response is not wrapped, for example not
			// when getresponse has set nGXWrapped to 1.
			if ( ! ( ( nGXWrapped == 1 ) ) )
			{
				context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
				context.AddJavascriptSource("configuracioncita.js", "?20243219593061", false, true);
				context.AddJavascriptSource("Window/InNewWindowRender.js", "", false, true);
			}
		}

		/// <summary>
		/// Builds every column's internal name from sGXsfl_63_idx. If the index string were "0003",
		/// the first column would become "CITAID_0003". Later property assignments then hit that
		/// row's controls.
		/// </summary>
		protected void SubsflControlProps_632( )
		{
			edtCitaId_Internalname = "CITAID_"+sGXsfl_63_idx;
			edtCitaFecha_Internalname = "CITAFECHA_"+sGXsfl_63_idx;
			edtCitaHora_Internalname = "CITAHORA_"+sGXsfl_63_idx;
			edtSucursalId_Internalname = "SUCURSALID_"+sGXsfl_63_idx;
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE_"+sGXsfl_63_idx;
			cmbCitaEstatus_Internalname = "CITAESTATUS_"+sGXsfl_63_idx;
			edtPodologoId_Internalname = "PODOLOGOID_"+sGXsfl_63_idx;
			edtPodologoNombre_Internalname = "PODOLOGONOMBRE_"+sGXsfl_63_idx;
			edtPacienteNombre_Internalname = "PACIENTENOMBRE_"+sGXsfl_63_idx;
			edtPacienteApellidoPaterno_Internalname = "PACIENTEAPELLIDOPATERNO_"+sGXsfl_63_idx;
			edtPacienteApellidoMaterno_Internalname = "PACIENTEAPELLIDOMATERNO_"+sGXsfl_63_idx;
			edtPacienteTelefono_Internalname = "PACIENTETELEFONO_"+sGXsfl_63_idx;
			cmbavNuevoestatus_Internalname = "vNUEVOESTATUS_"+sGXsfl_63_idx;
			edtavWhatsapp_Internalname = "vWHATSAPP_"+sGXsfl_63_idx;
			edtavEditar_Internalname = "vEDITAR_"+sGXsfl_63_idx;
			edtavServicios_Internalname = "vSERVICIOS_"+sGXsfl_63_idx;
			edtavTicket_Internalname = "vTICKET_"+sGXsfl_63_idx;
			edtavRegresar_Internalname = "vREGRESAR_"+sGXsfl_63_idx;
		}

		/// <summary>
		/// Same name scheme as SubsflControlProps_632 but keyed on sGXsfl_63_fel_idx. The two lists
		/// must keep the same columns in the same order, or the two indexes would address different
		/// controls.
		/// </summary>
		protected void SubsflControlProps_fel_632( )
		{
			edtCitaId_Internalname = "CITAID_"+sGXsfl_63_fel_idx;
			edtCitaFecha_Internalname = "CITAFECHA_"+sGXsfl_63_fel_idx;
			edtCitaHora_Internalname = "CITAHORA_"+sGXsfl_63_fel_idx;
			edtSucursalId_Internalname = "SUCURSALID_"+sGXsfl_63_fel_idx;
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE_"+sGXsfl_63_fel_idx;
			cmbCitaEstatus_Internalname = "CITAESTATUS_"+sGXsfl_63_fel_idx;
			edtPodologoId_Internalname = "PODOLOGOID_"+sGXsfl_63_fel_idx;
			edtPodologoNombre_Internalname = "PODOLOGONOMBRE_"+sGXsfl_63_fel_idx;
			edtPacienteNombre_Internalname = "PACIENTENOMBRE_"+sGXsfl_63_fel_idx;
			edtPacienteApellidoPaterno_Internalname = "PACIENTEAPELLIDOPATERNO_"+sGXsfl_63_fel_idx;
			edtPacienteApellidoMaterno_Internalname = "PACIENTEAPELLIDOMATERNO_"+sGXsfl_63_fel_idx;
			edtPacienteTelefono_Internalname = "PACIENTETELEFONO_"+sGXsfl_63_fel_idx;
			cmbavNuevoestatus_Internalname = "vNUEVOESTATUS_"+sGXsfl_63_fel_idx;
			edtavWhatsapp_Internalname = "vWHATSAPP_"+sGXsfl_63_fel_idx;
			edtavEditar_Internalname = "vEDITAR_"+sGXsfl_63_fel_idx;
			edtavServicios_Internalname = "vSERVICIOS_"+sGXsfl_63_fel_idx;
			edtavTicket_Internalname = "vTICKET_"+sGXsfl_63_fel_idx;
			edtavRegresar_Internalname = "vREGRESAR_"+sGXsfl_63_fel_idx;
		}

		/// <summary>
		/// Row setup run for each grid row: images first, then status-dependent enablement and
		/// visibility, the profile check, and the status colour. The last argument of each
		/// AssignProp call is the negation of bGXsfl_63_Refreshing.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			S112 ();
			// If S112 set returnInSub, the rest of the row setup is skipped.
			if (returnInSub) return;
			if ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 )
			{
				cmbavNuevoestatus.Enabled = 0;
				AssignProp("", false, cmbavNuevoestatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavNuevoestatus.Enabled), 5, 0), !bGXsfl_63_Refreshing);
				AV15NuevoEstatus = "T";
				AssignAttri("", false, cmbavNuevoestatus_Internalname, AV15NuevoEstatus);
				cmbavNuevoestatus.TooltipText = "No se puede cambiar de estatus una cita atendida";
				AssignProp("", false, cmbavNuevoestatus_Internalname, "Tooltiptext", cmbavNuevoestatus.TooltipText, !bGXsfl_63_Refreshing);
				edtavEditar_Enabled = 0;
				AssignProp("", false, edtavEditar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEditar_Enabled), 5, 0), !bGXsfl_63_Refreshing);
				edtavEditar_Tooltiptext = "No se puede editar una cita atendida";
				AssignProp("", false, edtavEditar_Internalname, "Tooltiptext", edtavEditar_Tooltiptext, !bGXsfl_63_Refreshing);
				edtavTicket_Visible = 1;
				AssignProp("", false, edtavTicket_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTicket_Visible), 5, 0), !bGXsfl_63_Refreshing);
				edtavRegresar_Visible = 1;
				AssignProp("", false, edtavRegresar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRegresar_Visible), 5, 0), !bGXsfl_63_Refreshing);
			}
			else
			{
				// For any other status, the selector and edit button are enabled, the selected new
				// status is cleared to an empty string, and the ticket and back buttons are
				// hidden.
				cmbavNuevoestatus.Enabled = 1;
				AssignProp("", false, cmbavNuevoestatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavNuevoestatus.Enabled), 5, 0), !bGXsfl_63_Refreshing);
				edtavEditar_Enabled = 1;
				AssignProp("", false, edtavEditar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEditar_Enabled), 5, 0), !bGXsfl_63_Refreshing);
				AV15NuevoEstatus = "";
				AssignAttri("", false, cmbavNuevoestatus_Internalname, AV15NuevoEstatus);
				edtavTicket_Visible = 0;
				AssignProp("", false, edtavTicket_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTicket_Visible), 5, 0), !bGXsfl_63_Refreshing);
				edtavRegresar_Visible = 0;
				AssignProp("", false, edtavRegresar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRegresar_Visible), 5, 0), !bGXsfl_63_Refreshing);
			}
			// Any profile key other than "ADMI" hides both branch columns. This branch only hides
			// them and never sets them visible.
			if ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 )
			{
				edtSucursalId_Visible = 0;
				AssignProp("", false, edtSucursalId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtSucursalId_Visible), 5, 0), !bGXsfl_63_Refreshing);
				edtSucursalNombre_Visible = 0;
				AssignProp("", false, edtSucursalNombre_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Visible), 5, 0), !bGXsfl_63_Refreshing);
			}
			// Colours the status cell by code: "T" gets one colour, "A" and "R" share a second,
			// "C" a third and "S" a fourth. Any other code leaves BackColor as it was.
			if ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 )
			{
				cmbCitaEstatus.BackColor = (int)(GXUtil.RGB( 193, 249, 152));
				// The colour is formatted with width 9 rather than the 5 used for flags, because
				// an RGB value packed into one integer can exceed five digits.
				AssignProp("", false, cmbCitaEstatus_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cmbCitaEstatus.BackColor), 9, 0), !bGXsfl_63_Refreshing);
			}
			else if ( ( StringUtil.StrCmp(A55CitaEstatus, "A") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "R") == 0 ) )
			{
				cmbCitaEstatus.BackColor = (int)(GXUtil.RGB( 246, 249, 152));
				AssignProp("", false, cmbCitaEstatus_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cmbCitaEstatus.BackColor), 9, 0), !bGXsfl_63_Refreshing);
			}
			else if ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 )
			{
				cmbCitaEstatus.BackColor = (int)(GXUtil.RGB( 203, 98, 84));
				AssignProp("", false, cmbCitaEstatus_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cmbCitaEstatus.BackColor), 9, 0), !bGXsfl_63_Refreshing);
			}
			else if ( StringUtil.StrCmp(A55CitaEstatus, "S") == 0 )
			{
				cmbCitaEstatus.BackColor = (int)(GXUtil.RGB( 175, 222, 238));
				AssignProp("", false, cmbCitaEstatus_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cmbCitaEstatus.BackColor), 9, 0), !bGXsfl_63_Refreshing);
			}
		}

		/// <summary>
		/// Resolves the themed image for each of the five action columns (WhatsApp, edit, services,
		/// ticket, back) and pushes its Bitmap and SrcSet to the current row. If the resolved path
		/// is empty, the _GXI URL is used instead.
		/// </summary>
		protected void S112( )
		{
			/* 'BITMAPS' Routine */
			returnInSub = false;
			AV16WhatsApp = context.GetImagePath( "0945a64c-5350-4c6b-95b2-d85aa46e5a81", "", context.GetTheme( ));
			AssignProp("", false, edtavWhatsapp_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV16WhatsApp)) ? AV40Whatsapp_GXI : context.convertURL( context.PathToRelativeUrl( AV16WhatsApp))), !bGXsfl_63_Refreshing);
			// The SrcSet assignments pass true as the last argument, where the Bitmap ones pass
			// the negation of bGXsfl_63_Refreshing.
			AssignProp("", false, edtavWhatsapp_Internalname, "SrcSet", context.GetImageSrcSet( AV16WhatsApp), true);
			AV40Whatsapp_GXI = GXDbFile.PathToUrl( context.GetImagePath( "0945a64c-5350-4c6b-95b2-d85aa46e5a81", "", context.GetTheme( )));
			AssignProp("", false, edtavWhatsapp_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV16WhatsApp)) ? AV40Whatsapp_GXI : context.convertURL( context.PathToRelativeUrl( AV16WhatsApp))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavWhatsapp_Internalname, "SrcSet", context.GetImageSrcSet( AV16WhatsApp), true);
			// The edit, services, ticket and back images follow the same pattern as WhatsApp:
			// resolve the path, assign, recompute the _GXI fallback, then assign again.
			AV20Editar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AssignProp("", false, edtavEditar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV20Editar)) ? AV41Editar_GXI : context.convertURL( context.PathToRelativeUrl( AV20Editar))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavEditar_Internalname, "SrcSet", context.GetImageSrcSet( AV20Editar), true);
			AV41Editar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
			AssignProp("", false, edtavEditar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV20Editar)) ? AV41Editar_GXI : context.convertURL( context.PathToRelativeUrl( AV20Editar))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavEditar_Internalname, "SrcSet", context.GetImageSrcSet( AV20Editar), true);
			AV21Servicios = context.GetImagePath( "f104ed0f-7a95-402d-bf2b-41d94ba9806b", "", context.GetTheme( ));
			AssignProp("", false, edtavServicios_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21Servicios)) ? AV38Servicios_GXI : context.convertURL( context.PathToRelativeUrl( AV21Servicios))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavServicios_Internalname, "SrcSet", context.GetImageSrcSet( AV21Servicios), true);
			AV38Servicios_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f104ed0f-7a95-402d-bf2b-41d94ba9806b", "", context.GetTheme( )));
			AssignProp("", false, edtavServicios_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21Servicios)) ? AV38Servicios_GXI : context.convertURL( context.PathToRelativeUrl( AV21Servicios))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavServicios_Internalname, "SrcSet", context.GetImageSrcSet( AV21Servicios), true);
			AV28Ticket = context.GetImagePath( "523a012a-cdf7-4692-a45a-c97dc7ab44ba", "", context.GetTheme( ));
			AssignProp("", false, edtavTicket_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV28Ticket)) ? AV42Ticket_GXI : context.convertURL( context.PathToRelativeUrl( AV28Ticket))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavTicket_Internalname, "SrcSet", context.GetImageSrcSet( AV28Ticket), true);
			AV42Ticket_GXI = GXDbFile.PathToUrl( context.GetImagePath( "523a012a-cdf7-4692-a45a-c97dc7ab44ba", "", context.GetTheme( )));
			AssignProp("", false, edtavTicket_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV28Ticket)) ? AV42Ticket_GXI : context.convertURL( context.PathToRelativeUrl( AV28Ticket))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavTicket_Internalname, "SrcSet", context.GetImageSrcSet( AV28Ticket), true);
			AV32Regresar = context.GetImagePath( "cc5b4523-a747-45d9-b437-2ec39125a275", "", context.GetTheme( ));
			AssignProp("", false, edtavRegresar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32Regresar)) ? AV43Regresar_GXI : context.convertURL( context.PathToRelativeUrl( AV32Regresar))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavRegresar_Internalname, "SrcSet", context.GetImageSrcSet( AV32Regresar), true);
			AV43Regresar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "cc5b4523-a747-45d9-b437-2ec39125a275", "", context.GetTheme( )));
			AssignProp("", false, edtavRegresar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32Regresar)) ? AV43Regresar_GXI : context.convertURL( context.PathToRelativeUrl( AV32Regresar))), !bGXsfl_63_Refreshing);
			AssignProp("", false, edtavRegresar_Internalname, "SrcSet", context.GetImageSrcSet( AV32Regresar), true);
		}
	}
}
