using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.WebSession;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Security.Authorizer;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class configuracioncita : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the appointment grid: runs the refresh event once, then loads one grid row per
      /// appointment that passes the current filters.
      /// </summary>
      protected void RF0T2( )
      {
         this.initialize_formulas( ) ;
         this.clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 63;
         E150T2 ();
         nGXsfl_63_idx = 1;
         sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
         SubsflControlProps_632( ) ;
         bGXsfl_63_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_632( ) ;
            // The second array gives one code per filter variable, in the same order as the first
            // nine values. It lets the cursor leave out conditions for filters that are empty or
            // zero.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV11FechaFin ,
                                                 AV10FechaInicio ,
                                                 AV6PacienteNombre ,
                                                 AV33PacienteApellidoPaterno ,
                                                 AV34PacienteTelefono ,
                                                 AV9CitaEstatus ,
                                                 AV8CitaHora ,
                                                 AV14PodologoId ,
                                                 AV23SucursalId ,
                                                 A18CitaFecha ,
                                                 A6PacienteNombre ,
                                                 A69PacienteApellidoPaterno ,
                                                 A7PacienteTelefono ,
                                                 A55CitaEstatus ,
                                                 A19CitaHora ,
                                                 A3PodologoId ,
                                                 A11SucursalId } ,
                                                 new int[]{
                                                 8, 8, 8, 2, 2, 8, 8, 2, 2
                                                 }
            });
            // Right-padding the trimmed filter with '%' up to the column width turns it into a
            // prefix LIKE pattern; an empty filter becomes all '%' and matches every row.
            lV6PacienteNombre = StringUtil.PadR( StringUtil.RTrim( AV6PacienteNombre), 200, "%");
            lV33PacienteApellidoPaterno = StringUtil.PadR( StringUtil.RTrim( AV33PacienteApellidoPaterno), 200, "%");
            // The phone pattern is padded only to 20 characters, which matches the width of that
            // filter.
            lV34PacienteTelefono = StringUtil.PadR( StringUtil.RTrim( AV34PacienteTelefono), 20, "%");
            /* Using cursor H000T4 */
            pr_default.execute(2, new Object[] {AV10FechaInicio, AV11FechaFin, AV10FechaInicio, AV11FechaFin, lV6PacienteNombre, lV33PacienteApellidoPaterno, lV34PacienteTelefono, AV9CitaEstatus, AV8CitaHora, AV14PodologoId, AV23SucursalId});
            // A status of 101 means the cursor is past its last row. Each pass copies the current
            // row into the attributes before the load event reads them.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A5PacienteId = H000T4_A5PacienteId[0];
               A7PacienteTelefono = H000T4_A7PacienteTelefono[0];
               A70PacienteApellidoMaterno = H000T4_A70PacienteApellidoMaterno[0];
               A69PacienteApellidoPaterno = H000T4_A69PacienteApellidoPaterno[0];
               A6PacienteNombre = H000T4_A6PacienteNombre[0];
               A4PodologoNombre = H000T4_A4PodologoNombre[0];
               A3PodologoId = H000T4_A3PodologoId[0];
               A55CitaEstatus = H000T4_A55CitaEstatus[0];
               A12SucursalNombre = H000T4_A12SucursalNombre[0];
               A11SucursalId = H000T4_A11SucursalId[0];
               A19CitaHora = H000T4_A19CitaHora[0];
               A18CitaFecha = H000T4_A18CitaFecha[0];
               A17CitaId = H000T4_A17CitaId[0];
               A7PacienteTelefono = H000T4_A7PacienteTelefono[0];
               A70PacienteApellidoMaterno = H000T4_A70PacienteApellidoMaterno[0];
               A69PacienteApellidoPaterno = H000T4_A69PacienteApellidoPaterno[0];
               A6PacienteNombre = H000T4_A6PacienteNombre[0];
               A4PodologoNombre = H000T4_A4PodologoNombre[0];
               A12SucursalNombre = H000T4_A12SucursalNombre[0];
               // The grid load event runs for every row and sees this row's values, which is why
               // the row buttons act on the appointment in that row.
               E140T2 ();
               pr_default.readNext(2);
            }
            pr_default.close(2);
            wbEnd = 63;
            WB0T0( ) ;
         }
         bGXsfl_63_Refreshing = true;
      }

      /// <summary>
      /// Signs the profile key and the per-row status, date and time so that values posted back can
      /// be checked for tampering. The row suffix ties each hash to its grid row.
      /// </summary>
      protected void send_integrity_lvl_hashes0T2( )
      {
         GxWebStd.gx_hidden_field( context, "vPPERFILCLAVE", StringUtil.RTrim( AV26pPerfilClave));
         GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26pPerfilClave, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CITAESTATUS_"+sGXsfl_63_idx, GetSecureSignedToken( sGXsfl_63_idx, StringUtil.RTrim( context.localUtil.Format( A55CitaEstatus, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CITAFECHA_"+sGXsfl_63_idx, GetSecureSignedToken( sGXsfl_63_idx, A18CitaFecha, context));
         GxWebStd.gx_hidden_field( context, "gxhash_CITAHORA_"+sGXsfl_63_idx, GetSecureSignedToken( sGXsfl_63_idx, context.localUtil.Format(A19CitaHora, "99:99"), context));
      }

      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// -1 leaves paging off, so the grid shows every matching appointment on one page.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         GXVvPODOLOGOID_html0T2( ) ;
         GXVvSUCURSALID_html0T2( ) ;
         fix_multi_value_controls();
      }

      protected void STRUP0T0( )
      {
         before_start_formulas();
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E120T2 ();
         context.wbGlbDoneStart = 1;
         // Filter values are read from the posted form only on POST; a first GET instead loads the
         // dropdown options.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            /* Read variables values. */
            nRC_GXsfl_63 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_63"), ",", "."), 18, MidpointRounding.ToEven));
            AV17Link = cgiGet( "vLINK");
            Innewwindow1_Width = cgiGet( "INNEWWINDOW1_Width");
            Innewwindow1_Height = cgiGet( "INNEWWINDOW1_Height");
            Innewwindow1_Target = cgiGet( "INNEWWINDOW1_Target");
            Innewwindow1_Left = cgiGet( "INNEWWINDOW1_Left");
            AV6PacienteNombre = cgiGet( edtavPacientenombre_Internalname);
            AssignAttri("", false, "AV6PacienteNombre", AV6PacienteNombre);
            AV33PacienteApellidoPaterno = cgiGet( edtavPacienteapellidopaterno_Internalname);
            AssignAttri("", false, "AV33PacienteApellidoPaterno", AV33PacienteApellidoPaterno);
            AV34PacienteTelefono = cgiGet( edtavPacientetelefono_Internalname);
            AssignAttri("", false, "AV34PacienteTelefono", AV34PacienteTelefono);
            // A date that does not parse is reported on its field and reset to the minimum date,
            // so it acts as "no date" and does not break the query.
            if ( context.localUtil.VCDate( cgiGet( edtavFechainicio_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicio"}), 1, "vFECHAINICIO");
               GX_FocusControl = edtavFechainicio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10FechaInicio = DateTime.MinValue;
               AssignAttri("", false, "AV10FechaInicio", context.localUtil.Format(AV10FechaInicio, "99/99/99"));
            }
            else
            {
               AV10FechaInicio = context.localUtil.CToD( cgiGet( edtavFechainicio_Internalname), 2);
               AssignAttri("", false, "AV10FechaInicio", context.localUtil.Format(AV10FechaInicio, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavFechafin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fin"}), 1, "vFECHAFIN");
               GX_FocusControl = edtavFechafin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11FechaFin = DateTime.MinValue;
               AssignAttri("", false, "AV11FechaFin", context.localUtil.Format(AV11FechaFin, "99/99/99"));
            }
            else
            {
               AV11FechaFin = context.localUtil.CToD( cgiGet( edtavFechafin_Internalname), 2);
               AssignAttri("", false, "AV11FechaFin", context.localUtil.Format(AV11FechaFin, "99/99/99"));
            }
            // The time is checked with the date validator, and a bad value is also reset to the
            // minimum date.
            if ( context.localUtil.VCDate( cgiGet( edtavCitahora_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badtime", new   object[]  {"Cita Hora"}), 1, "vCITAHORA");
               GX_FocusControl = edtavCitahora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8CitaHora = DateTime.MinValue;
               AssignAttri("", false, "AV8CitaHora", context.localUtil.TToC( AV8CitaHora, 0, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               // Only the time of day is kept, so the filter can compare with the stored
               // appointment hour whatever the date.
               AV8CitaHora = DateTimeUtil.ResetDate(context.localUtil.CToT( cgiGet( edtavCitahora_Internalname)));
               AssignAttri("", false, "AV8CitaHora", context.localUtil.TToC( AV8CitaHora, 0, 5, 0, 3, "/", ":", " "));
            }
            cmbavCitaestatus.Name = cmbavCitaestatus_Internalname;
            cmbavCitaestatus.CurrentValue = cgiGet( cmbavCitaestatus_Internalname);
            AV9CitaEstatus = cgiGet( cmbavCitaestatus_Internalname);
            AssignAttri("", false, "AV9CitaEstatus", AV9CitaEstatus);
            dynavPodologoid.Name = dynavPodologoid_Internalname;
            dynavPodologoid.CurrentValue = cgiGet( dynavPodologoid_Internalname);
            // A non-numeric dropdown value gives 0, which the query treats as "all podiatrists".
            AV14PodologoId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavPodologoid_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14PodologoId", StringUtil.LTrimStr( (decimal)(AV14PodologoId), 4, 0));
            dynavSucursalid.Name = dynavSucursalid_Internalname;
            dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
            AV23SucursalId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23SucursalId", StringUtil.LTrimStr( (decimal)(AV23SucursalId), 4, 0));
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E120T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. Loads the signed-in user's profile; only the ADMI profile may choose a
      /// branch.
      /// </summary>
      protected void E120T2( )
      {
         /* Start Routine */
         returnInSub = false;
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_char3 = "";
         new recuperausuario(context ).execute( out  AV24pUsuarioId, out  AV25pPerfilId, out  AV26pPerfilClave, out  AV27pSucursalId, out  GXt_int1, out  GXt_int2, out  GXt_char3) ;
         // Users who are not ADMI are fixed to their own branch, and the branch selector is hidden
         // so they cannot widen the list.
         if ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 )
         {
            AV23SucursalId = AV27pSucursalId;
            AssignAttri("", false, "AV23SucursalId", StringUtil.LTrimStr( (decimal)(AV23SucursalId), 4, 0));
            dynavSucursalid.Visible = 0;
            AssignProp("", false, dynavSucursalid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSucursalid.Visible), 5, 0), true);
         }
         cmbavNuevoestatus.Enabled = 1;
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavNuevoestatus.Enabled), 5, 0), !bGXsfl_63_Refreshing);
         // Runs before the start date is set to today, so today always ends up as the default
         // start date and the subroutine cannot replace it.
         S112 ();
         if (returnInSub) return;
         AV10FechaInicio = DateTimeUtil.Today( context);
         AssignAttri("", false, "AV10FechaInicio", context.localUtil.Format(AV10FechaInicio, "99/99/99"));
      }

      /// <summary>
      /// Returns an appointment to scheduled ("A"). Only ADMI and AUXI profiles may do this; other
      /// users see a message asking them to contact an administrator.
      /// </summary>
      protected void E130T2( )
      {
         /* 'Meter en estatus agendada' Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 ) && ( StringUtil.StrCmp(AV26pPerfilClave, "AUXI") != 0 ) )
         {
            GX_msglist.addItem("Solicite a un administrador que regrese la cita a agendada");
         }
         else
         {
            AV29Cita.Load(A17CitaId);
            AV29Cita.gxTpr_Citaestatus = "A";
            AV29Cita.Save();
            if ( AV29Cita.Success() )
            {
               // The commit happens only after a successful save, so a failed save never leaves a
               // partial change behind.
               context.CommitDataStores("configuracioncita",pr_default);
               gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
               GX_msglist.addItem("Estatus actualizado");
            }
            else
            {
               // On failure every validation message from the business component is shown,
               // numbered from 1.
               AV31Messages = AV29Cita.GetMessages();
               AV37GXV1 = 1;
               while ( AV37GXV1 <= AV31Messages.Count )
               {
                  AV30Message = ((GeneXus.Utils.SdtMessages_Message)AV31Messages.Item(AV37GXV1));
                  GX_msglist.addItem("Mensaje:"+AV30Message.gxTpr_Description);
                  AV37GXV1 = (int)(AV37GXV1+1);
               }
            }
         }
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Values", cmbavNuevoestatus.ToJavascriptSource(), true);
      }

      private void E140T2( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
         // -1 means grid output has already finished, so the start marker is not reset.
         if ( wbStart != -1 )
         {
            wbStart = 63;
         }
         sendrow_632( ) ;
         if ( isFullAjaxMode( ) && ! bGXsfl_63_Refreshing )
         {
            context.DoAjaxLoad(63, Grid1Row);
         }
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
      }

      /// <summary>
      /// Guarded so the refresh logic runs only once per request, even when a status change starts
      /// a grid refresh during the same request.
      /// </summary>
      protected void E150T2( )
      {
         /* Grid1_Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Values", cmbavNuevoestatus.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Changes one row's status. It stops with a message if no status is chosen, if the status is
      /// unchanged, or if the appointment is already T or C, which are final here.
      /// </summary>
      protected void E160T2( )
      {
         /* Estatus_Click Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15NuevoEstatus)) )
         {
            GX_msglist.addItem("Seleccione un nuevo estatus");
         }
         else
         {
            if ( StringUtil.StrCmp(AV15NuevoEstatus, A55CitaEstatus) == 0 )
            {
               GX_msglist.addItem("La cita ya está en estatus "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
            }
            else
            {
               // T and C are final statuses, so an appointment in either one cannot be changed to
               // anything else.
               if ( ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 ) )
               {
                  GX_msglist.addItem("No se puede cambiar el estatus a una cita "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
               }
               else
               {
                  /* Execute user subroutine: 'VALIDAR SERVICIOS' */
                  S132 ();
                  if (returnInSub) return;
                  if ( StringUtil.StrCmp(AV15NuevoEstatus, "T") == 0 )
                  {
                     // Only ADMI may mark an appointment T when its date is not today.
                     if ( ( A18CitaFecha != DateTimeUtil.Today( context) ) && ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 ) )
                     {
                        GX_msglist.addItem("No se puede atender una cita con fecha diferente al día de hoy");
                     }
                     else
                     {
                        // An appointment with no services opens the service screen in
                        // continuous-flow mode before the confirmation screen, so services can be
                        // added before it is marked T. The date/ADMI part repeats the check above
                        // and is always true at this point.
                        if ( ( AV22CountServicios == 0 ) && ( ( A18CitaFecha == DateTimeUtil.Today( context) ) || ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") == 0 ) ) )
                        {
                           context.PopUp(formatLink("citaservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0)),UrlEncode(StringUtil.BoolToStr(true))}, new string[] {"CitaId","FlujoContinuo"}) , new Object[] {"A17CitaId"});
                           // The actual status change is done by the confirmation page; this page
                           // only passes the title, the target status and the appointment id.
                           // Parameter names with no value are not sent.
                           context.PopUp(formatLink("confirmacion.aspx", new object[] {UrlEncode(StringUtil.RTrim("El estatus de la cita cambiará a: ")),UrlEncode(StringUtil.RTrim(AV15NuevoEstatus)),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Titulo","EstatusFinal","CitaId","PacienteId","PacienteNombre","nCitaFecha","nCitaHora"}) , new Object[] {});
                           gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
                           context.DoAjaxRefresh();
                        }
                        else
                        {
                           context.PopUp(formatLink("confirmacion.aspx", new object[] {UrlEncode(StringUtil.RTrim("El estatus de la cita cambiará a: ")),UrlEncode(StringUtil.RTrim(AV15NuevoEstatus)),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Titulo","EstatusFinal","CitaId","PacienteId","PacienteNombre","nCitaFecha","nCitaHora"}) , new Object[] {});
                           gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
                           context.DoAjaxRefresh();
                        }
                     }
                  }
                  else
                  {
                     context.PopUp(formatLink("confirmacion.aspx", new object[] {UrlEncode(StringUtil.RTrim("El estatus de la cita cambiará a: ")),UrlEncode(StringUtil.RTrim(AV15NuevoEstatus)),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Titulo","EstatusFinal","CitaId","PacienteId","PacienteNombre","nCitaFecha","nCitaHora"}) , new Object[] {});
                     gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
                     context.DoAjaxRefresh();
                  }
               }
               // The chosen new status is cleared once any change attempt has been handled, so it
               // does not carry over to the next row clicked.
               AV15NuevoEstatus = "";
               AssignAttri("", false, cmbavNuevoestatus_Internalname, AV15NuevoEstatus);
            }
         }
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Values", cmbavNuevoestatus.ToJavascriptSource(), true);
      }

      protected void E170T2( )
      {
         /* 'Editar Click' Routine */
         returnInSub = false;
         // Appointments in C or T cannot be edited. Other appointments open the add/edit page in
         // UPD mode for this appointment.
         if ( ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 ) )
         {
            GX_msglist.addItem("No se puede editar una cita con estatus "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
         }
         else
         {
            CallWebObject(formatLink("agregarcita.aspx", new object[] {UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Trnmode","CitaId","PacienteId","PacienteNombreCompleto","CitaEstatus","CitaFecha","CitaHora","nSucursalId","PodologoId","PantallaEntrada"}) );
            // Stops the form from reacting while the page redirects to the edit screen.
            context.wjLocDisableFrm = 1;
            AV21Servicios = context.GetImagePath( "f104ed0f-7a95-402d-bf2b-41d94ba9806b", "", context.GetTheme( ));
            AssignProp("", false, edtavServicios_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21Servicios)) ? AV38Servicios_GXI : context.convertURL( context.PathToRelativeUrl( AV21Servicios))), !bGXsfl_63_Refreshing);
            AssignProp("", false, edtavServicios_Internalname, "SrcSet", context.GetImageSrcSet( AV21Servicios), true);
            AV38Servicios_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f104ed0f-7a95-402d-bf2b-41d94ba9806b", "", context.GetTheme( )));
            AssignProp("", false, edtavServicios_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21Servicios)) ? AV38Servicios_GXI : context.convertURL( context.PathToRelativeUrl( AV21Servicios))), !bGXsfl_63_Refreshing);
            AssignProp("", false, edtavServicios_Internalname, "SrcSet", context.GetImageSrcSet( AV21Servicios), true);
         }
      }

      protected void E180T2( )
      {
         /* Servicios_Click Routine */
         returnInSub = false;
         // Services cannot be added to appointments in C or T, the same rule that applies to
         // editing.
         if ( ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 ) )
         {
            GX_msglist.addItem("No se puede agregar servicios a una cita con estatus "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
         }
         else
         {
            // Without the FlujoContinuo value, the service screen opens on its own and is not
            // followed by a status change.
            context.PopUp(formatLink("citaservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"CitaId","FlujoContinuo"}) , new Object[] {"A17CitaId"});
         }
      }

      /// <summary>
      /// Loads the number of services on the current appointment into AV22CountServicios. It resets
      /// to 0 first and then adds the result, so the count never builds up across rows.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDAR SERVICIOS' Routine */
         returnInSub = false;
         AV22CountServicios = 0;
         AssignAttri("", false, "AV22CountServicios", StringUtil.LTrimStr( (decimal)(AV22CountServicios), 4, 0));
         /* Using cursor H000T5 */
         pr_default.execute(3, new Object[] {A17CitaId});
         // The count query gives back one row, and the first row's value is read directly.
         cV22CountServicios = H000T5_AV22CountServicios[0];
         pr_default.close(3);
         AV22CountServicios = (short)(AV22CountServicios+cV22CountServicios);
         AssignAttri("", false, "AV22CountServicios", StringUtil.LTrimStr( (decimal)(AV22CountServicios), 4, 0));
      }

   }

}
