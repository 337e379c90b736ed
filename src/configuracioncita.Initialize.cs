/*
 * Sets up the configuracioncita web page, a GXDataArea that requires session state.
 * InitializeDynEvents registers a descriptor for each client event, naming its handler, the values
 * it receives (iparms) and the values it sends back (oparms). initialize gives every field a
 * starting value, creates the form, grid and user-control objects, and builds pr_default over
 * one-element result buffers for four cursors. cleanup flushes pending output, calls
 * CloseOpenCursors, and closes the connections only when IsMain is true. The buffers are allocated
 * before the DataStoreProvider that receives them, so each fetch fills arrays that already exist.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class configuracioncita : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same name. The first
      /// string opens the descriptor and is left without its closing brace. The second starts with
      /// a comma, adds oparms and closes it. The two read as one descriptor only when joined in
      /// this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH receives the grid paging state (GRID1_nFirstRecordOnPage, GRID1_nEOF), the
         // filter variables and combo controls, the row action variables and the profile key. Only
         // A55CitaEstatus and AV26pPerfilClave carry hsh:true. Pic values such as '99:99' for
         // AV8CitaHora and 'ZZZ9' for the id filters give each field's display picture.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV6PacienteNombre',fld:'vPACIENTENOMBRE',pic:''},{av:'AV33PacienteApellidoPaterno',fld:'vPACIENTEAPELLIDOPATERNO',pic:''},{av:'AV34PacienteTelefono',fld:'vPACIENTETELEFONO',pic:''},{av:'AV10FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV11FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV8CitaHora',fld:'vCITAHORA',pic:'99:99'},{av:'cmbavCitaestatus'},{av:'AV9CitaEstatus',fld:'vCITAESTATUS',pic:''},{av:'cmbavNuevoestatus'},{av:'AV16WhatsApp',fld:'vWHATSAPP',pic:''},{av:'AV20Editar',fld:'vEDITAR',pic:''},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''},{av:'AV28Ticket',fld:'vTICKET',pic:''},{av:'AV32Regresar',fld:'vREGRESAR',pic:''},{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:'',hsh:true},{av:'dynavPodologoid'},{av:'AV14PodologoId',fld:'vPODOLOGOID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV23SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV26pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         // After a refresh the client may receive a new state for vEDITAR (tooltip and Enabled)
         // and new visibility for the vTICKET, vREGRESAR, SUCURSALID and SUCURSALNOMBRE controls.
         // It also gets the row action variables, so these can change on every refresh.
         setEventMetadata("REFRESH",",oparms:[{av:'cmbavNuevoestatus'},{av:'edtavEditar_Tooltiptext',ctrl:'vEDITAR',prop:'Tooltiptext'},{av:'AV15NuevoEstatus',fld:'vNUEVOESTATUS',pic:''},{av:'edtavEditar_Enabled',ctrl:'vEDITAR',prop:'Enabled'},{av:'edtavTicket_Visible',ctrl:'vTICKET',prop:'Visible'},{av:'edtavRegresar_Visible',ctrl:'vREGRESAR',prop:'Visible'},{av:'edtSucursalId_Visible',ctrl:'SUCURSALID',prop:'Visible'},{av:'edtSucursalNombre_Visible',ctrl:'SUCURSALNOMBRE',prop:'Visible'},{av:'cmbCitaEstatus'},{av:'AV16WhatsApp',fld:'vWHATSAPP',pic:''},{av:'AV20Editar',fld:'vEDITAR',pic:''},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''},{av:'AV28Ticket',fld:'vTICKET',pic:''},{av:'AV32Regresar',fld:'vREGRESAR',pic:''}]}");
         // 'AGREGAR' goes to E110T1 with empty iparms and oparms, so no page values travel with
         // this event and none come back.
         setEventMetadata("'AGREGAR'","{handler:'E110T1',iparms:[]");
         setEventMetadata("'AGREGAR'",",oparms:[]}");
         // 'REGRESAR' receives the same filter and paging set as REFRESH plus the row's A17CitaId
         // and status. Its oparms match REFRESH exactly, so the same row controls are recomputed
         // after it runs.
         setEventMetadata("'REGRESAR'","{handler:'E130T2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV6PacienteNombre',fld:'vPACIENTENOMBRE',pic:''},{av:'AV33PacienteApellidoPaterno',fld:'vPACIENTEAPELLIDOPATERNO',pic:''},{av:'AV34PacienteTelefono',fld:'vPACIENTETELEFONO',pic:''},{av:'AV10FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV11FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV8CitaHora',fld:'vCITAHORA',pic:'99:99'},{av:'cmbavCitaestatus'},{av:'AV9CitaEstatus',fld:'vCITAESTATUS',pic:''},{av:'dynavPodologoid'},{av:'AV14PodologoId',fld:'vPODOLOGOID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV23SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV26pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'cmbavNuevoestatus'},{av:'AV16WhatsApp',fld:'vWHATSAPP',pic:''},{av:'AV20Editar',fld:'vEDITAR',pic:''},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''},{av:'AV28Ticket',fld:'vTICKET',pic:''},{av:'AV32Regresar',fld:'vREGRESAR',pic:''},{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'},{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:'',hsh:true}]");
         setEventMetadata("'REGRESAR'",",oparms:[{av:'cmbavNuevoestatus'},{av:'edtavEditar_Tooltiptext',ctrl:'vEDITAR',prop:'Tooltiptext'},{av:'AV15NuevoEstatus',fld:'vNUEVOESTATUS',pic:''},{av:'edtavEditar_Enabled',ctrl:'vEDITAR',prop:'Enabled'},{av:'edtavTicket_Visible',ctrl:'vTICKET',prop:'Visible'},{av:'edtavRegresar_Visible',ctrl:'vREGRESAR',prop:'Visible'},{av:'edtSucursalId_Visible',ctrl:'SUCURSALID',prop:'Visible'},{av:'edtSucursalNombre_Visible',ctrl:'SUCURSALNOMBRE',prop:'Visible'},{av:'cmbCitaEstatus'},{av:'AV16WhatsApp',fld:'vWHATSAPP',pic:''},{av:'AV20Editar',fld:'vEDITAR',pic:''},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''},{av:'AV28Ticket',fld:'vTICKET',pic:''},{av:'AV32Regresar',fld:'vREGRESAR',pic:''}]}");
         // GRID1.LOAD needs only the row status and the profile key as inputs, yet returns the
         // full set of row controls. Per-row visibility and enabled state are therefore decided
         // from those two values together with whatever the handler reads itself.
         setEventMetadata("GRID1.LOAD","{handler:'E140T2',iparms:[{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:'',hsh:true},{av:'AV26pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true}]");
         setEventMetadata("GRID1.LOAD",",oparms:[{av:'cmbavNuevoestatus'},{av:'edtavEditar_Tooltiptext',ctrl:'vEDITAR',prop:'Tooltiptext'},{av:'AV15NuevoEstatus',fld:'vNUEVOESTATUS',pic:''},{av:'edtavEditar_Enabled',ctrl:'vEDITAR',prop:'Enabled'},{av:'edtavTicket_Visible',ctrl:'vTICKET',prop:'Visible'},{av:'edtavRegresar_Visible',ctrl:'vREGRESAR',prop:'Visible'},{av:'edtSucursalId_Visible',ctrl:'SUCURSALID',prop:'Visible'},{av:'edtSucursalNombre_Visible',ctrl:'SUCURSALNOMBRE',prop:'Visible'},{av:'cmbCitaEstatus'},{av:'AV16WhatsApp',fld:'vWHATSAPP',pic:''},{av:'AV20Editar',fld:'vEDITAR',pic:''},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''},{av:'AV28Ticket',fld:'vTICKET',pic:''},{av:'AV32Regresar',fld:'vREGRESAR',pic:''}]}");
         // VNUEVOESTATUS.CLICK has the widest input list. Besides the REFRESH set it takes
         // AV15NuevoEstatus, A18CitaFecha, AV22CountServicios and A17CitaId. Any value the handler
         // reads must appear here, or the client will not send it.
         setEventMetadata("VNUEVOESTATUS.CLICK","{handler:'E160T2',iparms:[{av:'GRID1_nFirstRecordOnPage'},{av:'GRID1_nEOF'},{av:'AV6PacienteNombre',fld:'vPACIENTENOMBRE',pic:''},{av:'AV33PacienteApellidoPaterno',fld:'vPACIENTEAPELLIDOPATERNO',pic:''},{av:'AV34PacienteTelefono',fld:'vPACIENTETELEFONO',pic:''},{av:'AV10FechaInicio',fld:'vFECHAINICIO',pic:''},{av:'AV11FechaFin',fld:'vFECHAFIN',pic:''},{av:'AV8CitaHora',fld:'vCITAHORA',pic:'99:99'},{av:'cmbavCitaestatus'},{av:'AV9CitaEstatus',fld:'vCITAESTATUS',pic:''},{av:'dynavPodologoid'},{av:'AV14PodologoId',fld:'vPODOLOGOID',pic:'ZZZ9'},{av:'dynavSucursalid'},{av:'AV23SucursalId',fld:'vSUCURSALID',pic:'ZZZ9'},{av:'AV26pPerfilClave',fld:'vPPERFILCLAVE',pic:'',hsh:true},{av:'cmbavNuevoestatus'},{av:'AV16WhatsApp',fld:'vWHATSAPP',pic:''},{av:'AV20Editar',fld:'vEDITAR',pic:''},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''},{av:'AV28Ticket',fld:'vTICKET',pic:''},{av:'AV32Regresar',fld:'vREGRESAR',pic:''},{av:'AV15NuevoEstatus',fld:'vNUEVOESTATUS',pic:''},{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:'',hsh:true},{av:'A18CitaFecha',fld:'CITAFECHA',pic:'',hsh:true},{av:'AV22CountServicios',fld:'vCOUNTSERVICIOS',pic:'ZZZ9'},{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'}]");
         // Unlike REFRESH, the outputs here also return A17CitaId and AV22CountServicios, so the
         // client sees the updated id and count after the status change.
         setEventMetadata("VNUEVOESTATUS.CLICK",",oparms:[{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'},{av:'cmbavNuevoestatus'},{av:'AV15NuevoEstatus',fld:'vNUEVOESTATUS',pic:''},{av:'AV22CountServicios',fld:'vCOUNTSERVICIOS',pic:'ZZZ9'},{av:'edtavEditar_Tooltiptext',ctrl:'vEDITAR',prop:'Tooltiptext'},{av:'edtavEditar_Enabled',ctrl:'vEDITAR',prop:'Enabled'},{av:'edtavTicket_Visible',ctrl:'vTICKET',prop:'Visible'},{av:'edtavRegresar_Visible',ctrl:'vREGRESAR',prop:'Visible'},{av:'edtSucursalId_Visible',ctrl:'SUCURSALID',prop:'Visible'},{av:'edtSucursalNombre_Visible',ctrl:'SUCURSALNOMBRE',prop:'Visible'},{av:'cmbCitaEstatus'},{av:'AV16WhatsApp',fld:'vWHATSAPP',pic:''},{av:'AV20Editar',fld:'vEDITAR',pic:''},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''},{av:'AV28Ticket',fld:'vTICKET',pic:''},{av:'AV32Regresar',fld:'vREGRESAR',pic:''}]}");
         // 'EDITAR' receives the row status and id and returns the id and AV21Servicios. No grid
         // paging or filter values are sent with this event.
         setEventMetadata("'EDITAR'","{handler:'E170T2',iparms:[{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:'',hsh:true},{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'}]");
         setEventMetadata("'EDITAR'",",oparms:[{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'},{av:'AV21Servicios',fld:'vSERVICIOS',pic:''}]}");
         // 'SERVICIOS' uses the same inputs as 'EDITAR' but returns only A17CitaId.
         setEventMetadata("'SERVICIOS'","{handler:'E180T2',iparms:[{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:'',hsh:true},{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'}]");
         setEventMetadata("'SERVICIOS'",",oparms:[{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'}]}");
         // 'WHATSAPP' sends the row's A7PacienteTelefono, A18CitaFecha and A19CitaHora (pic
         // '99:99'). Its only outputs are the Left, Width, Height and Target properties of
         // INNEWWINDOW1, so the handler's visible effect goes through that control.
         setEventMetadata("'WHATSAPP'","{handler:'E190T2',iparms:[{av:'cmbCitaEstatus'},{av:'A55CitaEstatus',fld:'CITAESTATUS',pic:'',hsh:true},{av:'A7PacienteTelefono',fld:'PACIENTETELEFONO',pic:''},{av:'A18CitaFecha',fld:'CITAFECHA',pic:'',hsh:true},{av:'A19CitaHora',fld:'CITAHORA',pic:'99:99',hsh:true}]");
         setEventMetadata("'WHATSAPP'",",oparms:[{av:'Innewwindow1_Left',ctrl:'INNEWWINDOW1',prop:'left'},{av:'Innewwindow1_Width',ctrl:'INNEWWINDOW1',prop:'Width'},{av:'Innewwindow1_Height',ctrl:'INNEWWINDOW1',prop:'Height'},{av:'Innewwindow1_Target',ctrl:'INNEWWINDOW1',prop:'Target'}]}");
         // 'TICKET' sends only A17CitaId and changes the same four INNEWWINDOW1 properties as
         // 'WHATSAPP'.
         setEventMetadata("'TICKET'","{handler:'E200T2',iparms:[{av:'A17CitaId',fld:'CITAID',pic:'ZZZZZZ9'}]");
         setEventMetadata("'TICKET'",",oparms:[{av:'Innewwindow1_Left',ctrl:'INNEWWINDOW1',prop:'left'},{av:'Innewwindow1_Width',ctrl:'INNEWWINDOW1',prop:'Width'},{av:'Innewwindow1_Height',ctrl:'INNEWWINDOW1',prop:'Height'},{av:'Innewwindow1_Target',ctrl:'INNEWWINDOW1',prop:'Target'}]}");
         // The VALIDV_ and VALID_ entries from here down all have empty iparms and oparms, so they
         // exchange no values with the client through this metadata.
         setEventMetadata("VALIDV_FECHAINICIO","{handler:'Validv_Fechainicio',iparms:[]");
         setEventMetadata("VALIDV_FECHAINICIO",",oparms:[]}");
         setEventMetadata("VALIDV_FECHAFIN","{handler:'Validv_Fechafin',iparms:[]");
         setEventMetadata("VALIDV_FECHAFIN",",oparms:[]}");
         setEventMetadata("VALIDV_CITAESTATUS","{handler:'Validv_Citaestatus',iparms:[]");
         setEventMetadata("VALIDV_CITAESTATUS",",oparms:[]}");
         setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[]");
         setEventMetadata("VALID_SUCURSALID",",oparms:[]}");
         setEventMetadata("VALID_PODOLOGOID","{handler:'Valid_Podologoid',iparms:[]");
         setEventMetadata("VALID_PODOLOGOID",",oparms:[]}");
         setEventMetadata("VALIDV_NUEVOESTATUS","{handler:'Validv_Nuevoestatus',iparms:[]");
         setEventMetadata("VALIDV_NUEVOESTATUS",",oparms:[]}");
         // The event name registered here is "NULL", while the handler it names is
         // Validv_Regresar.
         setEventMetadata("NULL","{handler:'Validv_Regresar',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Output is flushed first, then cursors are closed, then connections. Connections are closed
      /// only when IsMain is true, so a page running inside another object leaves them open for its
      /// caller.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// This method has an empty body, so cleanup's call to it closes nothing in this class.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Strings start as "" and dates as DateTime.MinValue, so no field is null before an event
      /// handler or cursor fetch reads it.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV16WhatsApp = "";
         AV20Editar = "";
         AV21Servicios = "";
         AV28Ticket = "";
         AV32Regresar = "";
         AV6PacienteNombre = "";
         AV33PacienteApellidoPaterno = "";
         AV34PacienteTelefono = "";
         // The date filters AV10FechaInicio and AV11FechaFin and the time AV8CitaHora all start at
         // DateTime.MinValue, the starting value used for every DateTime field in this method.
         AV10FechaInicio = DateTime.MinValue;
         AV11FechaFin = DateTime.MinValue;
         AV8CitaHora = DateTime.MinValue;
         AV9CitaEstatus = "";
         AV26pPerfilClave = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV17Link = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttAgregar_Jsonclick = "";
         // The grid container is built with the page context, while Grid1Row and Grid1Column
         // further down are created without it.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         ucInnewwindow1 = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A18CitaFecha = DateTime.MinValue;
         A19CitaHora = DateTime.MinValue;
         A12SucursalNombre = "";
         A55CitaEstatus = "";
         A4PodologoNombre = "";
         A6PacienteNombre = "";
         A69PacienteApellidoPaterno = "";
         A70PacienteApellidoMaterno = "";
         A7PacienteTelefono = "";
         AV15NuevoEstatus = "";
         AV40Whatsapp_GXI = "";
         AV41Editar_GXI = "";
         AV38Servicios_GXI = "";
         AV42Ticket_GXI = "";
         AV43Regresar_GXI = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Every H000T* array has exactly one element, one slot per column, to hold the row of the
         // current fetch. Its element type must match that column: short for ids, string for text,
         // bool for the flag, DateTime for date and hour, int for A17CitaId.
         H000T2_A3PodologoId = new short[1] ;
         H000T2_A4PodologoNombre = new string[] {""} ;
         H000T2_A198PodologoAtiendeCitas = new bool[] {false} ;
         H000T3_A11SucursalId = new short[1] ;
         H000T3_A12SucursalNombre = new string[] {""} ;
         lV6PacienteNombre = "";
         lV33PacienteApellidoPaterno = "";
         lV34PacienteTelefono = "";
         // The H000T4 buffers hold thirteen columns, from A5PacienteId through A17CitaId. The
         // grid's row fields (A6PacienteNombre, A55CitaEstatus and so on), initialized earlier in
         // this method, match these columns.
         H000T4_A5PacienteId = new short[1] ;
         H000T4_A7PacienteTelefono = new string[] {""} ;
         H000T4_A70PacienteApellidoMaterno = new string[] {""} ;
         H000T4_A69PacienteApellidoPaterno = new string[] {""} ;
         H000T4_A6PacienteNombre = new string[] {""} ;
         H000T4_A4PodologoNombre = new string[] {""} ;
         H000T4_A3PodologoId = new short[1] ;
         H000T4_A55CitaEstatus = new string[] {""} ;
         H000T4_A12SucursalNombre = new string[] {""} ;
         H000T4_A11SucursalId = new short[1] ;
         H000T4_A19CitaHora = new DateTime[] {DateTime.MinValue} ;
         H000T4_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
         H000T4_A17CitaId = new int[1] ;
         AV24pUsuarioId = "";
         GXt_char3 = "";
         // AV29Cita, the AV31Messages collection (item type "Message" in namespace "GeneXus") and
         // a single AV30Message are created here so that later code can use them without a null
         // check.
         AV29Cita = new SdtCita(context);
         AV31Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV30Message = new SdtMessages_Message(context);
         Grid1Row = new GXWebRow();
         // H000T5 has a single short buffer, AV22CountServicios, which is also the value that
         // VNUEVOESTATUS.CLICK sends and returns.
         H000T5_AV22CountServicios = new short[1] ;
         // Two separate msglist objects are created, BackMsgLst and LclMsgLst.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         gxphoneLink = "";
         sImgUrl = "";
         Grid1Column = new GXWebColumn();
         // The outer array is indexed by cursor. Position 0 receives H000T2 (three columns), 1
         // H000T3 (two), 2 H000T4 (thirteen) and 3 H000T5 (one). configuracioncita__default
         // supplies the statements. Within each group the buffer order must match the column order
         // of that cursor, so adding or moving a column means editing both places together.
         pr_default = new DataStoreProvider(context, new configuracioncita__default(),
            new Object[][] {
                new Object[] {
               H000T2_A3PodologoId, H000T2_A4PodologoNombre, H000T2_A198PodologoAtiendeCitas
               }
               , new Object[] {
               H000T3_A11SucursalId, H000T3_A12SucursalNombre
               }
               , new Object[] {
               H000T4_A5PacienteId, H000T4_A7PacienteTelefono, H000T4_A70PacienteApellidoMaterno, H000T4_A69PacienteApellidoPaterno, H000T4_A6PacienteNombre, H000T4_A4PodologoNombre, H000T4_A3PodologoId, H000T4_A55CitaEstatus, H000T4_A12SucursalNombre, H000T4_A11SucursalId,
               H000T4_A19CitaHora, H000T4_A18CitaFecha, H000T4_A17CitaId
               }
               , new Object[] {
               H000T5_AV22CountServicios
               }
            }
         );
         // Gx_err is reset to 0 once all fields and the data store exist, so setup leaves the
         // context with a zero error code.
         context.Gx_err = 0;
      }
   }

}
