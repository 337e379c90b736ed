/*
 * Server-side Ajax support for the podologo form. It declares which form fields each client event
 * sends and receives, validates single fields as they change, and releases database cursors when
 * the request ends. Each validation reads attribute fields bound to the form and runs a numbered
 * cursor on pr_default or checks a date range. On failure it adds a message to GX_msglist, sets
 * AnyError to 1 and moves focus to the field. It then calls dynload_actions and sends any derived
 * value back to the page with AssignAttri.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;


namespace GeneXus.Programs {
   public partial class podologo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns true only when Gx_mode equals "DSP" exactly, since StrCmp returns 0 only for equal
      /// strings.
      /// </summary>
      protected bool IsDsp( )
      {
         if (StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Returning true lets the page handle the Ajax events that InitializeDynEvents describes.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered by two calls with the same name. The first holds the handler
         // name and the input parameters. The second, starting with ",oparms", holds the output
         // parameters, and together they make one object literal. Every event here lists
         // A198PodologoAtiendeCitas as both input and output.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7PodologoId',fld:'vPODOLOGOID',pic:'ZZZ9',hsh:true},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7PodologoId',fld:'vPODOLOGOID',pic:'ZZZ9',hsh:true},{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("AFTER TRN","{handler:'E12032',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("VALID_PODOLOGOID","{handler:'Valid_Podologoid',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOID",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         // Sends both the name and the id, which Valid_Podologonombre passes to cursor 34.
         setEventMetadata("VALID_PODOLOGONOMBRE","{handler:'Valid_Podologonombre',iparms:[{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''},{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGONOMBRE",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         // Sends the birth date and returns the age, which Valid_Podologofechanacimiento
         // recomputes on the server.
         setEventMetadata("VALID_PODOLOGOFECHANACIMIENTO","{handler:'Valid_Podologofechanacimiento',iparms:[{av:'A23PodologoFechaNacimiento',fld:'PODOLOGOFECHANACIMIENTO',pic:''},{av:'A26PodologoEdad',fld:'PODOLOGOEDAD',pic:'ZZZ9'},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOFECHANACIMIENTO",",oparms:[{av:'A26PodologoEdad',fld:'PODOLOGOEDAD',pic:'ZZZ9'},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         // Returns the recomputed antiguedad from Valid_Podologofechaingreso.
         setEventMetadata("VALID_PODOLOGOFECHAINGRESO","{handler:'Valid_Podologofechaingreso',iparms:[{av:'A24PodologoFechaIngreso',fld:'PODOLOGOFECHAINGRESO',pic:''},{av:'A25PodologoAntiguedad',fld:'PODOLOGOANTIGUEDAD',pic:'ZZZ9'},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOFECHAINGRESO",",oparms:[{av:'A25PodologoAntiguedad',fld:'PODOLOGOANTIGUEDAD',pic:'ZZZ9'},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("VALID_PODOLOGOESTATUS","{handler:'Valid_Podologoestatus',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOESTATUS",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("VALID_PODOLOGOATIENDECITAS","{handler:'Valid_Podologoatiendecitas',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOATIENDECITAS",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("VALID_PODOLOGOTIPO","{handler:'Valid_Podologotipo',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOTIPO",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         // Returns SucursalNombre, which Valid_Sucursalid fills from cursor 24.
         setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_SUCURSALID",",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("NULL","{handler:'Valid_Podologosueldosemanal',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("VALID_PODOLOGOHORARIOSUCURSALDIA","{handler:'Valid_Podologohorariosucursaldia',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOHORARIOSUCURSALDIA",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("VALID_PODOLOGOHORARIOSUCURSALESTATUS","{handler:'Valid_Podologohorariosucursalestatus',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("VALID_PODOLOGOHORARIOSUCURSALESTATUS",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
         setEventMetadata("NULL","{handler:'Valid_Podologosucursalhorariosalida',iparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'A198PodologoAtiendeCitas',fld:'PODOLOGOATIENDECITAS',pic:''}]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when IsMain is
      /// true, so a nested call leaves them open for its caller.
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
      /// Closes cursors 1, 3, 24 and 6. Cursor 34, used for the name check, is closed inside
      /// Valid_Podologonombre instead.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(24);
         pr_default.close(6);
      }

      public void Valid_Podologonombre( )
      {
         // Clears the flag passed just before A3PodologoId in the parameter list of cursor 34.
         n3PodologoId = false;
         // Runs cursor 34 with the name and the current id. Status 101 means no row was returned.
         pr_default.execute(34, new Object[] {A4PodologoNombre, n3PodologoId, A3PodologoId});
         // Any status other than 101 is reported as message GXM_1004 against the nombre field.
         if ( (pr_default.getStatus(34) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Podologo Nombre"}), 1, "PODOLOGONOMBRE");
            AnyError = 1;
            GX_FocusControl = edtPodologoNombre_Internalname;
         }
         // Closes the cursor on both paths, so the next validation can run it again.
         pr_default.close(34);
         dynload_actions( ) ;
      }

      public void Valid_Podologofechanacimiento( )
      {
         // Accepts an empty date (DateTime.MinValue) or any date on or after 1753-01-01 once the
         // time part is dropped. For example, 1700-03-02 adds the OutOfRange message.
         if ( ! ( DateTime.MinValue == A23PodologoFechaNacimiento || DateTimeUtil.ResetTime ( A23PodologoFechaNacimiento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 01, 01) ) ) )
         {
            GX_msglist.addItem("Campo Podologo Fecha Nacimiento fuera de rango", "OutOfRange", 1, "PODOLOGOFECHANACIMIENTO");
            AnyError = 1;
            GX_FocusControl = edtPodologoFechaNacimiento_Internalname;
         }
         // GXt_dtime1 is a shared temporary that both date validations reuse.
         GXt_dtime1 = DateTimeUtil.ResetTime( A23PodologoFechaNacimiento );
         // The age is recomputed even when the range check above has failed. It is measured from
         // the time-stripped birth date to the current time.
         A26PodologoEdad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
         dynload_actions( ) ;
         // Sends the age back as a whole number with no decimals, left-trimmed and at most 4
         // digits, to match the ZZZ9 picture in the event metadata.
         AssignAttri("", false, "A26PodologoEdad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A26PodologoEdad), 4, 0, ".", "")));
      }

      public void Valid_Podologofechaingreso( )
      {
         // Uses the same rule as the birth date: empty or on or after 1753-01-01.
         if ( ! ( DateTime.MinValue == A24PodologoFechaIngreso || DateTimeUtil.ResetTime ( A24PodologoFechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 01, 01) ) ) )
         {
            GX_msglist.addItem("Campo Podologo Fecha Ingreso fuera de rango", "OutOfRange", 1, "PODOLOGOFECHAINGRESO");
            AnyError = 1;
            GX_FocusControl = edtPodologoFechaIngreso_Internalname;
         }
         GXt_dtime1 = DateTimeUtil.ResetTime( A24PodologoFechaIngreso );
         // Antiguedad is the age of the ingreso date as of now, computed the same way as
         // A26PodologoEdad.
         A25PodologoAntiguedad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
         dynload_actions( ) ;
         AssignAttri("", false, "A25PodologoAntiguedad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A25PodologoAntiguedad), 4, 0, ".", "")));
      }

      public void Valid_Sucursalid( )
      {
         /* Using cursor T000326 */
         pr_default.execute(24, new Object[] {A11SucursalId});
         // Status 101 means cursor 24 found no sucursal with this id, so the foreign key error is
         // added.
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtSucursalId_Internalname;
         }
         // Copies the name from the cursor's first result slot after the check, whether or not a
         // row was found.
         A12SucursalNombre = T000326_A12SucursalNombre[0];
         pr_default.close(24);
         dynload_actions( ) ;
         // Right-trims the name before it is sent back to the form.
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
      }

   }

}
