/*
 * Serves the field-by-field validation round trips of the cita form. InitializeDynEvents maps each
 * VALID_ event name to a handler and lists the form fields sent in (iparms) and returned (oparms).
 * Each lookup handler runs a pr_default cursor on the posted ids. When the cursor status is 101 it
 * queues a ForeignKeyNotFound message and sets the focus control. It then copies the looked-up
 * name or cost into an attribute, closes the cursor, runs dynload_actions and sends the refreshed
 * values back with AssignAttri. cleanup closes the same cursors through CloseOpenCursors before
 * releasing connections.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using System.Web.SessionState;
using System.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.ThemeHandling;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Filters;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.HttpSession;
using GeneXus.Configuration;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class cita : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returning true lets the page answer the ajax events registered in InitializeDynEvents, so
      /// each field validation is a partial round trip rather than a full post.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event's metadata is split over two calls with the same key, and the two strings join
      /// into one object. The first call opens it with the handler name and iparms, and the second,
      /// starting with a comma, adds oparms and closes the brace.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // VALID_CITAID sends the screen mode, both combo values and the key. Its oparms return
         // every cita attribute, every Z-prefixed value and the Enabled state of the delete and
         // enter buttons, matching what Valid_Citaid writes.
         setEventMetadata("VALID_CITAID","{handler:'Valid_Citaid',iparms:[{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'cmbCitaFormaPago'},{av:'A60CitaFormaPago',fld:'CITAFORMAPAGO',pic:''},{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:''},{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_CITAID",",oparms:[{av:'A5PacienteId',fld:'PACIENTEID',pic:'ZZZ9'},{av:'A18CitaFecha',fld:'CITAFECHA',pic:''},{av:'A19CitaHora',fld:'CITAHORA',pic:'99:99'},{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:''},{av:'cmbCitaFormaPago'},{av:'A60CitaFormaPago',fld:'CITAFORMAPAGO',pic:''},{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A177CitaTotal',fld:'CITATOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A181ComisionCitas',fld:'COMISIONCITAS',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A6PacienteNombre',fld:'PACIENTENOMBRE',pic:''},{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z17CitaId'},{av:'Z5PacienteId'},{av:'Z18CitaFecha'},{av:'Z19CitaHora'},{av:'Z55CitaEstatus'},{av:'Z60CitaFormaPago'},{av:'Z3PodologoId'},{av:'Z11SucursalId'},{av:'Z177CitaTotal'},{av:'Z181ComisionCitas'},{av:'Z6PacienteNombre'},{av:'Z4PodologoNombre'},{av:'Z12SucursalNombre'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'}]}");
         setEventMetadata("VALID_PACIENTEID","{handler:'Valid_Pacienteid',iparms:[{av:'A5PacienteId',fld:'PACIENTEID',pic:'ZZZ9'},{av:'A6PacienteNombre',fld:'PACIENTENOMBRE',pic:''}]");
         setEventMetadata("VALID_PACIENTEID",",oparms:[{av:'A6PacienteNombre',fld:'PACIENTENOMBRE',pic:''}]}");
         setEventMetadata("VALID_CITAFECHA","{handler:'Valid_Citafecha',iparms:[]");
         setEventMetadata("VALID_CITAFECHA",",oparms:[]}");
         setEventMetadata("VALID_CITAESTATUS","{handler:'Valid_Citaestatus',iparms:[]");
         setEventMetadata("VALID_CITAESTATUS",",oparms:[]}");
         setEventMetadata("VALID_CITAFORMAPAGO","{handler:'Valid_Citaformapago',iparms:[]");
         setEventMetadata("VALID_CITAFORMAPAGO",",oparms:[]}");
         setEventMetadata("VALID_PODOLOGOID","{handler:'Valid_Podologoid',iparms:[{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''}]");
         setEventMetadata("VALID_PODOLOGOID",",oparms:[{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''}]}");
         // The Sucursal validation also takes PodologoId as input, because Valid_Sucursalid checks
         // the pair of ids together.
         setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''}]");
         setEventMetadata("VALID_SUCURSALID",",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''}]}");
         // SucursalId is an input here because the service cost is read per pair of service and
         // branch, not per service alone.
         setEventMetadata("VALID_SERVICIOID","{handler:'Valid_Servicioid',iparms:[{av:'A1ServicioId',fld:'SERVICIOID',pic:'ZZZ9'},{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A2ServicioNombre',fld:'SERVICIONOMBRE',pic:''},{av:'A22ServicioCosto',fld:'SERVICIOCOSTO',pic:'$ZZ,ZZ,ZZ9.99'}]");
         setEventMetadata("VALID_SERVICIOID",",oparms:[{av:'A2ServicioNombre',fld:'SERVICIONOMBRE',pic:''},{av:'A22ServicioCosto',fld:'SERVICIOCOSTO',pic:'$ZZ,ZZ,ZZ9.99'}]}");
         setEventMetadata("NULL","{handler:'Valid_Comisiondelservicio',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALID_CITAFOTOSID","{handler:'Valid_Citafotosid',iparms:[]");
         setEventMetadata("VALID_CITAFOTOSID",",oparms:[]}");
         setEventMetadata("VALID_CITAFOTOSFECHA","{handler:'Valid_Citafotosfecha',iparms:[]");
         setEventMetadata("VALID_CITAFOTOSFECHA",",oparms:[]}");
      }

      /// <summary>
      /// The order matters: buffered output is flushed first, then the cursors are closed.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Only the main object closes the context's connections. An instance running with IsMain
         // false leaves them open for the rest of the request.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The list includes every cursor the Valid_ handlers open (23, 24, 25, 34, 35, 44), so a
      /// handler that fails between execute and close still has its cursor released here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(34);
         pr_default.close(35);
         pr_default.close(7);
         pr_default.close(23);
         pr_default.close(24);
         pr_default.close(44);
         pr_default.close(25);
      }

      /// <summary>
      /// Handles a change of the key field. It reloads and redraws the whole screen, then re-sends
      /// every attribute, hidden Z value and button state, so the browser shows the record that
      /// goes with the new key.
      /// </summary>
      public void Valid_Citaid( )
      {
         // Each combo's current value is moved into its attribute before AfterKeyLoadScreen runs,
         // so the load works with the posted choices.
         A60CitaFormaPago = cmbCitaFormaPago.CurrentValue;
         cmbCitaFormaPago.CurrentValue = A60CitaFormaPago;
         A55CitaEstatus = cmbCitaEstatus.CurrentValue;
         cmbCitaEstatus.CurrentValue = A55CitaEstatus;
         // Setting wbHandled to 1 marks the request as answered by this handler.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // The normalization runs only when the combo has items. getValidValue maps the attribute
         // onto a value the combo accepts, so a loaded value outside the list does not reach the
         // page.
         if ( cmbCitaEstatus.ItemCount > 0 )
         {
            A55CitaEstatus = cmbCitaEstatus.getValidValue(A55CitaEstatus) ;
            cmbCitaEstatus.CurrentValue = A55CitaEstatus;
         }
         // On ajax requests the combo gets the right-trimmed value, so trailing blanks in a
         // fixed-length field do not stop it from matching an item.
         if ( context.isAjaxRequest( ) )
         {
            cmbCitaEstatus.CurrentValue = StringUtil.RTrim( A55CitaEstatus);
         }
         if ( cmbCitaFormaPago.ItemCount > 0 )
         {
            A60CitaFormaPago = cmbCitaFormaPago.getValidValue(A60CitaFormaPago) ;
            cmbCitaFormaPago.CurrentValue = A60CitaFormaPago;
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbCitaFormaPago.CurrentValue = StringUtil.RTrim( A60CitaFormaPago);
         }
         // Ids go out with NToC(value, 4, 0) to match the 'ZZZ9' picture, and LTrim drops the
         // leading padding.
         AssignAttri("", false, "A5PacienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5PacienteId), 4, 0, ".", "")));
         AssignAttri("", false, "A18CitaFecha", context.localUtil.Format(A18CitaFecha, "99/99/99"));
         AssignAttri("", false, "A19CitaHora", context.localUtil.TToC( A19CitaHora, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "A55CitaEstatus", StringUtil.RTrim( A55CitaEstatus));
         cmbCitaEstatus.CurrentValue = StringUtil.RTrim( A55CitaEstatus);
         AssignProp("", false, cmbCitaEstatus_Internalname, "Values", cmbCitaEstatus.ToJavascriptSource(), true);
         AssignAttri("", false, "A60CitaFormaPago", StringUtil.RTrim( A60CitaFormaPago));
         cmbCitaFormaPago.CurrentValue = StringUtil.RTrim( A60CitaFormaPago);
         AssignProp("", false, cmbCitaFormaPago_Internalname, "Values", cmbCitaFormaPago.ToJavascriptSource(), true);
         AssignAttri("", false, "A3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ".", "")));
         AssignAttri("", false, "A11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ".", "")));
         // Amounts use length 10 with 2 decimals to match '$ZZ,ZZ,ZZ9.99'. For example, a total of
         // 1234.5 is sent as 1234.50 once the padding is trimmed.
         AssignAttri("", false, "A177CitaTotal", StringUtil.LTrim( StringUtil.NToC( A177CitaTotal, 10, 2, ".", "")));
         AssignAttri("", false, "A181ComisionCitas", StringUtil.LTrim( StringUtil.NToC( A181ComisionCitas, 10, 2, ".", "")));
         AssignAttri("", false, "A6PacienteNombre", StringUtil.RTrim( A6PacienteNombre));
         AssignAttri("", false, "A4PodologoNombre", StringUtil.RTrim( A4PodologoNombre));
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed values go out as hidden fields, not as visible attributes. CitaId uses
         // width 7 to match its 'ZZZZZZ9' picture, while the other ids use 4.
         GxWebStd.gx_hidden_field( context, "Z17CitaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17CitaId), 7, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z5PacienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5PacienteId), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z18CitaFecha", context.localUtil.Format(Z18CitaFecha, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z19CitaHora", context.localUtil.TToC( Z19CitaHora, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z55CitaEstatus", StringUtil.RTrim( Z55CitaEstatus));
         GxWebStd.gx_hidden_field( context, "Z60CitaFormaPago", StringUtil.RTrim( Z60CitaFormaPago));
         GxWebStd.gx_hidden_field( context, "Z3PodologoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z177CitaTotal", StringUtil.LTrim( StringUtil.NToC( Z177CitaTotal, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z181ComisionCitas", StringUtil.LTrim( StringUtil.NToC( Z181ComisionCitas, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z6PacienteNombre", StringUtil.RTrim( Z6PacienteNombre));
         GxWebStd.gx_hidden_field( context, "Z4PodologoNombre", StringUtil.RTrim( Z4PodologoNombre));
         GxWebStd.gx_hidden_field( context, "Z12SucursalNombre", StringUtil.RTrim( Z12SucursalNombre));
         // The button states are sent as numbers so the client can enable or disable delete and
         // enter to suit the loaded record and mode.
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         // Closes the hidden-field section that the gx_hidden_field calls above write into.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Checks that PacienteId exists and returns its name. The single oparm is A6PacienteNombre.
      /// </summary>
      public void Valid_Pacienteid( )
      {
         /* Using cursor T000225 */
         pr_default.execute(23, new Object[] {A5PacienteId});
         // Status 101 from the cursor is the case reported as a missing Paciente. AnyError is set
         // and focus moves to the id field, but the method keeps going and still sends the name.
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("No existe 'Paciente'.", "ForeignKeyNotFound", 1, "PACIENTEID");
            AnyError = 1;
            GX_FocusControl = edtPacienteId_Internalname;
         }
         // Reads the name from element 0 of the array tied to cursor T000225, before the next line
         // closes it.
         A6PacienteNombre = T000225_A6PacienteNombre[0];
         pr_default.close(23);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A6PacienteNombre", StringUtil.RTrim( A6PacienteNombre));
      }

      /// <summary>
      /// Same pattern as Valid_Pacienteid, applied to PodologoId with cursor 24 and the
      /// PodologoNombre output.
      /// </summary>
      public void Valid_Podologoid( )
      {
         /* Using cursor T000226 */
         pr_default.execute(24, new Object[] {A3PodologoId});
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, "PODOLOGOID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
         }
         A4PodologoNombre = T000226_A4PodologoNombre[0];
         pr_default.close(24);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A4PodologoNombre", StringUtil.RTrim( A4PodologoNombre));
      }

      /// <summary>
      /// Two checks run in sequence. Cursor 25 reads the branch name by SucursalId. Cursor 44 then
      /// takes the PodologoId and SucursalId pair, so a branch that exists but fails the pair check
      /// still raises an error.
      /// </summary>
      public void Valid_Sucursalid( )
      {
         /* Using cursor T000227 */
         pr_default.execute(25, new Object[] {A11SucursalId});
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtSucursalId_Internalname;
         }
         A12SucursalNombre = T000227_A12SucursalNombre[0];
         pr_default.close(25);
         // Cursor 25 is closed before this execute, so at most one lookup cursor is open at a
         // time.
         pr_default.execute(44, new Object[] {A3PodologoId, A11SucursalId});
         if ( (pr_default.getStatus(44) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            // For the pair check, focus goes to the Podologo field, not the Sucursal field.
            GX_FocusControl = edtPodologoId_Internalname;
         }
         pr_default.close(44);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
      }

      /// <summary>
      /// Reads the service name by ServicioId alone, then reads the cost by ServicioId plus
      /// SucursalId. Either miss queues its own message.
      /// </summary>
      public void Valid_Servicioid( )
      {
         /* Using cursor T000236 */
         pr_default.execute(34, new Object[] {A1ServicioId});
         // Status 101 here means no service row exists for the id, so the missing-Servicio message
         // is queued.
         if ( (pr_default.getStatus(34) == 101) )
         {
            GX_msglist.addItem("No existe 'Servicio'.", "ForeignKeyNotFound", 1, "SERVICIOID");
            AnyError = 1;
            GX_FocusControl = edtServicioId_Internalname;
         }
         A2ServicioNombre = T000236_A2ServicioNombre[0];
         pr_default.close(34);
         /* Using cursor T000237 */
         pr_default.execute(35, new Object[] {A1ServicioId, A11SucursalId});
         // Status 101 on the pair cursor queues a Sucursal message, but focus is set to the
         // service field.
         if ( (pr_default.getStatus(35) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtServicioId_Internalname;
         }
         // The cost is taken from cursor 35, so the value shown depends on the selected branch as
         // well as the service.
         A22ServicioCosto = T000237_A22ServicioCosto[0];
         pr_default.close(35);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A2ServicioNombre", StringUtil.RTrim( A2ServicioNombre));
         // The cost is formatted with 10 digits and 2 decimals, the same as the other amounts.
         AssignAttri("", false, "A22ServicioCosto", StringUtil.LTrim( StringUtil.NToC( A22ServicioCosto, 10, 2, ".", "")));
      }
   }

}
