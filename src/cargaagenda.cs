/*
 * Builds the agenda shown by a scheduler control, as a collection of events for one branch.
 * execute runs initialize and then executePrivate. executePrivate first gets the branch id from
 * the session through recuperausuario. It then reads that branch's appointments through cursor
 * P001K2 and every holiday row through cursor P001K3, adding one event per row. It stores the
 * whole collection in the web session as JSON under "EVENTOS" and returns it. The cursor SQL and
 * the mapping from columns to buffers sit in cargaagenda__default.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Xml;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class cargaagenda : GXProcedure
   {
      /// <summary>
      /// AV16pUsuarioId, AV17pPerfilId, AV18pPerfilClave and AV19pSucursalId receive the first four
      /// outputs of recuperausuario. Only AV19pSucursalId is read afterwards, as the parameter of
      /// the appointment query.
      /// </summary>
      private short AV17pPerfilId ;
      private short AV19pSucursalId ;
      /// <summary>
      /// GXt_int1, GXt_int2 and GXt_char3 receive the last three outputs of recuperausuario and are
      /// not read again.
      /// </summary>
      private short GXt_int2 ;
      /// <summary>
      /// The A-prefixed fields hold the current row of whichever cursor is being read. Each pass of
      /// the loops overwrites them from the P001K2 or P001K3 buffers.
      /// </summary>
      private short A5PacienteId ;
      private short A3PodologoId ;
      private short A11SucursalId ;
      private short A111AsuetoId ;
      private int GXt_int1 ;
      private int A17CitaId ;
      private string AV16pUsuarioId ;
      private string AV18pPerfilClave ;
      private string GXt_char3 ;
      private string scmdbuf ;
      private string A55CitaEstatus ;
      private string A6PacienteNombre ;
      private string A4PodologoNombre ;
      private string AV14Link ;
      private string A186AsuetoMotivo ;
      private DateTime A19CitaHora ;
      private DateTime AV10dateFrom ;
      private DateTime AV11dateTo ;
      private DateTime A18CitaFecha ;
      private DateTime A183AsuetoFechaInicio ;
      private DateTime A184AsuetoFechaFin ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These are single-element buffers that the data store provider refills for every row. Their
      /// order must match the arrays passed in initialize and the buf indexes used in getResults.
      /// </summary>
      private short[] P001K2_A5PacienteId ;
      private short[] P001K2_A3PodologoId ;
      private short[] P001K2_A11SucursalId ;
      private string[] P001K2_A55CitaEstatus ;
      private int[] P001K2_A17CitaId ;
      private string[] P001K2_A6PacienteNombre ;
      private string[] P001K2_A4PodologoNombre ;
      private DateTime[] P001K2_A19CitaHora ;
      private DateTime[] P001K2_A18CitaFecha ;
      private short[] P001K3_A111AsuetoId ;
      private string[] P001K3_A186AsuetoMotivo ;
      private DateTime[] P001K3_A183AsuetoFechaInicio ;
      private DateTime[] P001K3_A184AsuetoFechaFin ;
      /// <summary>
      /// This is the out target that executeUdp hands to execute.
      /// </summary>
      private SdtSchedulerEvents aP2_events ;
      private IGxSession AV20WebSession ;
      /// <summary>
      /// This collection is returned to the caller and serialized into the session. initialize
      /// replaces it with a new, empty instance.
      /// </summary>
      private SdtSchedulerEvents AV13events ;
      private SdtSchedulerEvents_event AV12event ;
      /// <summary>
      /// The standalone constructor creates and owns its context, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public cargaagenda( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public cargaagenda( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The collection created before initialize is replaced inside initialize, so the events
      /// returned are the ones that executePrivate added to that newer instance.
      /// </summary>
      public void execute( DateTime aP0_dateFrom ,
                           DateTime aP1_dateTo ,
                           out SdtSchedulerEvents aP2_events )
      {
         this.AV10dateFrom = aP0_dateFrom;
         this.AV11dateTo = aP1_dateTo;
         this.AV13events = new SdtSchedulerEvents(context) ;
         initialize();
         executePrivate();
         aP2_events=this.AV13events;
      }

      /// <summary>
      /// This wraps execute and gives back the event collection as a return value instead of
      /// through an out argument.
      /// </summary>
      public SdtSchedulerEvents executeUdp( DateTime aP0_dateFrom ,
                                            DateTime aP1_dateTo )
      {
         execute(aP0_dateFrom, aP1_dateTo, out aP2_events);
         return AV13events ;
      }

      /// <summary>
      /// This runs the work on a separate instance through Submit, with a context configured from
      /// this one. The out argument is taken from this instance's AV13events, not from the
      /// submitted copy.
      /// </summary>
      public void executeSubmit( DateTime aP0_dateFrom ,
                                 DateTime aP1_dateTo ,
                                 out SdtSchedulerEvents aP2_events )
      {
         cargaagenda objcargaagenda;
         objcargaagenda = new cargaagenda();
         objcargaagenda.AV10dateFrom = aP0_dateFrom;
         objcargaagenda.AV11dateTo = aP1_dateTo;
         objcargaagenda.AV13events = new SdtSchedulerEvents(context) ;
         objcargaagenda.context.SetSubmitInitialConfig(context);
         objcargaagenda.initialize();
         Submit( executePrivateCatch,objcargaagenda);
         aP2_events=this.AV13events;
      }

      /// <summary>
      /// The exception is logged under "Design" and then rethrown, so the submitting side still
      /// sees the failure.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cargaagenda)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// The order matters. The branch id must be known before cursor 0 opens, and cursor 0 is
      /// closed before cursor 1 opens. The session is written only after both loops have filled the
      /// collection.
      /// </summary>
      void executePrivate( )
      {
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_char3 = "";
         // The session holds the branch id that scopes the appointment query. A fresh
         // recuperausuario on the same context does not close this procedure's connections.
         new recuperausuario(context ).execute( out  AV16pUsuarioId, out  AV17pPerfilId, out  AV18pPerfilClave, out  AV19pSucursalId, out  GXt_int1, out  GXt_int2, out  GXt_char3) ;
         /* Using cursor P001K2 */
         pr_default.execute(0, new Object[] {AV19pSucursalId});
         // Cursor 0 is bound to P001K2 with the branch id. Each pass copies the buffered row, and
         // the loop stops once getStatus reports 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5PacienteId = P001K2_A5PacienteId[0];
            A3PodologoId = P001K2_A3PodologoId[0];
            A11SucursalId = P001K2_A11SucursalId[0];
            A55CitaEstatus = P001K2_A55CitaEstatus[0];
            A17CitaId = P001K2_A17CitaId[0];
            A6PacienteNombre = P001K2_A6PacienteNombre[0];
            A4PodologoNombre = P001K2_A4PodologoNombre[0];
            A19CitaHora = P001K2_A19CitaHora[0];
            A18CitaFecha = P001K2_A18CitaFecha[0];
            A6PacienteNombre = P001K2_A6PacienteNombre[0];
            A4PodologoNombre = P001K2_A4PodologoNombre[0];
            AV12event = new SdtSchedulerEvents_event(context);
            // The Id is the untrimmed seven-digit formatting of CitaId. The link below trims that
            // same text.
            AV12event.gxTpr_Id = StringUtil.Str( (decimal)(A17CitaId), 7, 0);
            AV12event.gxTpr_Name = A6PacienteNombre;
            // The notes hold the podologist's name, a space, and the description of the status
            // code from gxdomainestatuscita.
            AV12event.gxTpr_Notes = A4PodologoNombre + " " + gxdomainestatuscita.getDescription(context,A55CitaEstatus);
            // The link is built from the trimmed id, so CitaId 42 gives "agregarcita.aspx?UPD,42".
            AV14Link = "agregarcita.aspx?UPD," + StringUtil.Trim( StringUtil.Str( (decimal)(A17CitaId), 7, 0));
            AV12event.gxTpr_Link = AV14Link;
            // The start takes its day from CitaFecha and only the hour and minute from CitaHora,
            // with seconds forced to zero. A CitaHora of 10:45:30 starts at 10:45:00 on
            // CitaFecha's day.
            AV12event.gxTpr_Starttime = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( A18CitaFecha)), (int)(DateTimeUtil.Month( A18CitaFecha)), (int)(DateTimeUtil.Day( A18CitaFecha)), (int)(DateTimeUtil.Hour( A19CitaHora)), (int)(DateTimeUtil.Minute( A19CitaHora)), 0);
            // The end time is the start time plus 30 minutes: 10:45 ends at 11:15.
            AV12event.gxTpr_Endtime = AV12event.gxTpr_Starttime.AddMinutes(30);
            // The same status description is stored here, apart from the notes that also carry the
            // podologist's name.
            AV12event.gxTpr_Additionalinformation = gxdomainestatuscita.getDescription(context,A55CitaEstatus);
            AV13events.gxTpr_Items.Add(AV12event, 0);
            pr_default.readNext(0);
         }
         // Cursor 0 is closed here, before cursor 1 is executed.
         pr_default.close(0);
         /* Using cursor P001K3 */
         pr_default.execute(1);
         // Cursor 1 takes no parameters, so every holiday row is read, whatever the branch, in
         // AsuetoId order.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A111AsuetoId = P001K3_A111AsuetoId[0];
            A186AsuetoMotivo = P001K3_A186AsuetoMotivo[0];
            A183AsuetoFechaInicio = P001K3_A183AsuetoFechaInicio[0];
            A184AsuetoFechaFin = P001K3_A184AsuetoFechaFin[0];
            AV12event = new SdtSchedulerEvents_event(context);
            // The holiday Id uses a width of four digits, unlike the seven used for appointments.
            AV12event.gxTpr_Id = StringUtil.Str( (decimal)(A111AsuetoId), 4, 0);
            AV12event.gxTpr_Name = A186AsuetoMotivo;
            AV12event.gxTpr_Notes = "DIA FESTIVO";
            // The event spans 01:00 of the holiday's first day to 23:59 of its last.
            AV12event.gxTpr_Starttime = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( A183AsuetoFechaInicio)), (int)(DateTimeUtil.Month( A183AsuetoFechaInicio)), (int)(DateTimeUtil.Day( A183AsuetoFechaInicio)), (int)(1), (int)(0), 0);
            // A holiday whose first and last day are the same becomes a single event from 01:00 to
            // 23:59 on that day.
            AV12event.gxTpr_Endtime = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( A184AsuetoFechaFin)), (int)(DateTimeUtil.Month( A184AsuetoFechaFin)), (int)(DateTimeUtil.Day( A184AsuetoFechaFin)), (int)(23), (int)(59), 0);
            AV13events.gxTpr_Items.Add(AV12event, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Storing the events as JSON under "EVENTOS" lets other code in the same session read
         // them.
         AV20WebSession.Set("EVENTOS", AV13events.ToJSonString(false, true));
         // cleanup runs at the end of executePrivate, so every caller of execute also runs it.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure owns its context, then ExitApp runs.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// This has nothing to release, because executePrivate closes both cursors itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// This must run before executePrivate, since it creates pr_default and the session handle
      /// that executePrivate uses. It also resets the buffers and the event collection.
      /// </summary>
      public override void initialize( )
      {
         AV13events = new SdtSchedulerEvents(context);
         AV16pUsuarioId = "";
         AV18pPerfilClave = "";
         GXt_char3 = "";
         scmdbuf = "";
         P001K2_A5PacienteId = new short[1] ;
         P001K2_A3PodologoId = new short[1] ;
         P001K2_A11SucursalId = new short[1] ;
         P001K2_A55CitaEstatus = new string[] {""} ;
         P001K2_A17CitaId = new int[1] ;
         P001K2_A6PacienteNombre = new string[] {""} ;
         P001K2_A4PodologoNombre = new string[] {""} ;
         P001K2_A19CitaHora = new DateTime[] {DateTime.MinValue} ;
         P001K2_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
         A55CitaEstatus = "";
         A6PacienteNombre = "";
         A4PodologoNombre = "";
         A19CitaHora = (DateTime)(DateTime.MinValue);
         A18CitaFecha = DateTime.MinValue;
         AV12event = new SdtSchedulerEvents_event(context);
         AV14Link = "";
         P001K3_A111AsuetoId = new short[1] ;
         P001K3_A186AsuetoMotivo = new string[] {""} ;
         P001K3_A183AsuetoFechaInicio = new DateTime[] {DateTime.MinValue} ;
         P001K3_A184AsuetoFechaFin = new DateTime[] {DateTime.MinValue} ;
         A186AsuetoMotivo = "";
         AV20WebSession = context.GetSession();
         // The first inner array binds to cursor 0 (P001K2) and the second to cursor 1 (P001K3).
         // getResults writes into them by these positions.
         pr_default = new DataStoreProvider(context, new cargaagenda__default(),
             new Object[][] {
                 new Object[] {
                P001K2_A5PacienteId, P001K2_A3PodologoId, P001K2_A11SucursalId, P001K2_A55CitaEstatus, P001K2_A17CitaId, P001K2_A6PacienteNombre, P001K2_A4PodologoNombre, P001K2_A19CitaHora, P001K2_A18CitaFecha
                }
                , new Object[] {
                P001K3_A111AsuetoId, P001K3_A186AsuetoMotivo, P001K3_A183AsuetoFechaInicio, P001K3_A184AsuetoFechaFin
                }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Holds the SQL for both cursors and copies each fetched row into the buffers registered by
   /// cargaagenda.initialize.
   /// </summary>
   public class cargaagenda__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // getCursors needs def filled, so it builds the definitions before creating the cursors.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
   }

   /// <summary>
   /// def is static, so it is built only once and then shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP001K2;
         prmP001K2 = new Object[] {
         new ParDef("@AV19pSucursalId",GXType.Int16,4,0)
         };
         Object[] prmP001K3;
         prmP001K3 = new Object[] {
         };
         // The inner joins leave out any appointment that has no matching patient or podologist.
         // Appointments with status 'C' are excluded, and rows come in CitaId order.
         def= new CursorDef[] {
             new CursorDef("P001K2", "SELECT T1.[PacienteId], T1.[PodologoId], T1.[SucursalId], T1.[CitaEstatus], T1.[CitaId], T2.[PacienteNombre], T3.[PodologoNombre], T1.[CitaHora], T1.[CitaFecha] FROM (([Cita] T1 INNER JOIN [Paciente] T2 ON T2.[PacienteId] = T1.[PacienteId]) INNER JOIN [Podologo] T3 ON T3.[PodologoId] = T1.[PodologoId]) WHERE (T1.[CitaEstatus] <> 'C') AND (T1.[SucursalId] = @AV19pSucursalId) ORDER BY T1.[CitaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001K2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P001K3", "SELECT [AsuetoId], [AsuetoMotivo], [AsuetoFechaInicio], [AsuetoFechaFin] FROM [Asueto] ORDER BY [AsuetoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001K3,100, GxCacheFrequency.OFF ,false,false )
         };
      }
   }

   /// <summary>
   /// Column indexes start at 1 and follow the SELECT order, while buf indexes follow the arrays
   /// passed in initialize. The string lengths are 1 for the status, 200 for the names and 100 for
   /// the holiday reason.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // For P001K2, CitaHora is read as a date-time and CitaFecha as a date.
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 200);
                  ((string[]) buf[6])[0] = rslt.getString(7, 200);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                  break;
            // For P001K3, both holiday bounds are read as dates only. cargaagenda adds the times
            // to them.
            case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  break;
      }
   }

   }

}
