/*
 * Builds a list of patients whose latest appointment falls on or before a cutoff set a given
 * number of months before today, optionally looking only at appointments at one branch.
 * executePrivate walks every patient through cursor 0 and, for each, runs cursor 1, whose SQL
 * obtenercitaspaciente__default assembles at run time to fetch that patient's newest appointment.
 * When the appointment date qualifies and the patient is not yet listed, an item with contact
 * data, branch, appointment and an elapsed months text is appended. The helper class also holds
 * the static cursor table and copies result columns into the one-element buffer arrays that
 * initialize registers with the DataStoreProvider.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing.Printing;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Reports;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.Http.Server;
   public class obtenercitaspaciente : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns its context, loads data stores and binds the "Default" store;
      /// IsMain makes cleanup close its connections.
      /// </summary>
      public obtenercitaspaciente( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and leaves its connections open on
      /// cleanup.
      /// </summary>
      public obtenercitaspaciente( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_SucursalId ,
                           short aP1_Meses ,
                           out GXBaseCollection<SdtSDTCitaPaciente> aP2_SDTCitaPacienteCol )
      {
         this.AV15SucursalId = aP0_SucursalId;
         this.AV12Meses = aP1_Meses;
         this.AV13SDTCitaPacienteCol = new GXBaseCollection<SdtSDTCitaPaciente>( context, "SDTCitaPaciente", "Eltarel_V22") ;
         initialize();
         executePrivate();
         // The out parameter receives the collection filled by executePrivate; with no qualifying
         // patient it is an empty collection.
         aP2_SDTCitaPacienteCol=this.AV13SDTCitaPacienteCol;
      }

      public GXBaseCollection<SdtSDTCitaPaciente> executeUdp( short aP0_SucursalId ,
                                                              short aP1_Meses )
      {
         // Returns the same collection execute places in the out parameter, which here lands in
         // the private field aP2_SDTCitaPacienteCol.
         execute(aP0_SucursalId, aP1_Meses, out aP2_SDTCitaPacienteCol);
         return AV13SDTCitaPacienteCol ;
      }

      public void executeSubmit( short aP0_SucursalId ,
                                 short aP1_Meses ,
                                 out GXBaseCollection<SdtSDTCitaPaciente> aP2_SDTCitaPacienteCol )
      {
         // A new instance receives the inputs and the submit settings of this context and is
         // initialized before Submit runs executePrivateCatch with it.
         obtenercitaspaciente objobtenercitaspaciente;
         objobtenercitaspaciente = new obtenercitaspaciente();
         objobtenercitaspaciente.AV15SucursalId = aP0_SucursalId;
         objobtenercitaspaciente.AV12Meses = aP1_Meses;
         objobtenercitaspaciente.AV13SDTCitaPacienteCol = new GXBaseCollection<SdtSDTCitaPaciente>( context, "SDTCitaPaciente", "Eltarel_V22") ;
         objobtenercitaspaciente.context.SetSubmitInitialConfig(context);
         objobtenercitaspaciente.initialize();
         Submit( executePrivateCatch,objobtenercitaspaciente);
         aP2_SDTCitaPacienteCol=this.AV13SDTCitaPacienteCol;
      }

      /// <summary>
      /// Runs the submitted instance; exceptions are logged under "Design" and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obtenercitaspaciente)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Cutoff = today minus AV12Meses months, e.g. AV12Meses = 6 gives the date six months
         // ago; 0 gives today, and a negative value moves the cutoff into the future.
         AV11FechaInicialAux = DateTimeUtil.AddMth( Gx_date, -AV12Meses);
         /* Using cursor P00222 */
         pr_default.execute(0);
         // Status 101 means no more rows; cursor 0 returns every patient ordered by id, one row
         // per readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5PacienteId = P00222_A5PacienteId[0];
            A69PacienteApellidoPaterno = P00222_A69PacienteApellidoPaterno[0];
            A70PacienteApellidoMaterno = P00222_A70PacienteApellidoMaterno[0];
            A7PacienteTelefono = P00222_A7PacienteTelefono[0];
            A6PacienteNombre = P00222_A6PacienteNombre[0];
            // Hands the constraint values to getDynamicStatement, where conditional_P00223 uses
            // only AV15SucursalId to decide whether the branch filter is added; it must precede
            // execute(1) so the statement matches the current input.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV15SucursalId ,
                                                 A11SucursalId ,
                                                 A5PacienteId } ,
                                                 new int[]{
                                                 2, 2, 2
                                                 }
            });
            /* Using cursor P00223 */
            pr_default.execute(1, new Object[] {A5PacienteId, AV15SucursalId});
            // Cursor 1 is TOP 1 ordered by date descending and the break below leaves after the
            // first row, so only the newest appointment is examined; a patient with no matching
            // appointment returns no row and is skipped.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A11SucursalId = P00223_A11SucursalId[0];
               A17CitaId = P00223_A17CitaId[0];
               A55CitaEstatus = P00223_A55CitaEstatus[0];
               A12SucursalNombre = P00223_A12SucursalNombre[0];
               A18CitaFecha = P00223_A18CitaFecha[0];
               A12SucursalNombre = P00223_A12SucursalNombre[0];
               // ResetTime on both sides compares whole days, so an appointment on the cutoff day
               // itself qualifies, and anything later is ignored.
               if ( DateTimeUtil.ResetTime ( A18CitaFecha ) <= DateTimeUtil.ResetTime ( AV11FechaInicialAux ) )
               {
                  AV8Existe = false;
                  AV24GXV1 = 1;
                  // Linear scan over the whole collection with 1-based Item indexes; it does not
                  // stop at a match but sets AV8Existe, so a patient id already listed is never
                  // added twice.
                  while ( AV24GXV1 <= AV13SDTCitaPacienteCol.Count )
                  {
                     AV14SDTCitaPacienteItem = ((SdtSDTCitaPaciente)AV13SDTCitaPacienteCol.Item(AV24GXV1));
                     if ( AV14SDTCitaPacienteItem.gxTpr_Pacienteid == A5PacienteId )
                     {
                        AV8Existe = true;
                     }
                     AV24GXV1 = (int)(AV24GXV1+1);
                  }
                  if ( ! AV8Existe )
                  {
                     // Elapsed months = days between today and the appointment divided by 30,
                     // truncated by the cast to short: 95 days gives 3.17, stored as 3 and shown
                     // as "3 meses"; 45 days gives 1 and 20 days gives 0, both shown with "mes".
                     AV17Dias = (short)(DateTimeUtil.DDiff( Gx_date, A18CitaFecha));
                     AV17Dias = (short)(AV17Dias/ (decimal)(30));
                     AV14SDTCitaPacienteItem = new SdtSDTCitaPaciente(context);
                     AV14SDTCitaPacienteItem.gxTpr_Citaid = A17CitaId;
                     AV14SDTCitaPacienteItem.gxTpr_Citafecha = A18CitaFecha;
                     AV14SDTCitaPacienteItem.gxTpr_Citaestatus = A55CitaEstatus;
                     AV14SDTCitaPacienteItem.gxTpr_Pacienteid = A5PacienteId;
                     AV14SDTCitaPacienteItem.gxTpr_Pacienteapellidopaterno = A69PacienteApellidoPaterno;
                     AV14SDTCitaPacienteItem.gxTpr_Pacienteapellidomaterno = A70PacienteApellidoMaterno;
                     AV14SDTCitaPacienteItem.gxTpr_Pacientetelefono = A7PacienteTelefono;
                     AV14SDTCitaPacienteItem.gxTpr_Pacientenombre = A6PacienteNombre;
                     AV14SDTCitaPacienteItem.gxTpr_Sucursalid = A11SucursalId;
                     AV14SDTCitaPacienteItem.gxTpr_Sucursalnombre = A12SucursalNombre;
                     // Only counts above one take the plural, so 0 and 1 both read "mes".
                     if ( AV17Dias > 1 )
                     {
                        AV18Texto = "meses";
                     }
                     else
                     {
                        AV18Texto = "mes";
                     }
                     AV14SDTCitaPacienteItem.gxTpr_Citatiempo = StringUtil.Str( (decimal)(AV17Dias), 10, 0)+" "+AV18Texto;
                     AV13SDTCitaPacienteCol.Add(AV14SDTCitaPacienteItem, 0);
                  }
               }
               /* Exiting from a For First loop. */
               break;
            }
            // Cursor 1 is closed per patient so it can be rebuilt and run again with the next
            // patient's id before cursor 0 advances.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup runs once after the outer loop ends, for every entry point.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The P00222 and P00223 arrays each hold one element and are registered below in the same
      /// order getResults fills buf indexes; each fetch overwrites element 0, which executePrivate
      /// then copies into the A fields. Gx_date is set to today here, so the cutoff and elapsed
      /// days are relative to the moment initialize runs.
      /// </summary>
      public override void initialize( )
      {
         AV13SDTCitaPacienteCol = new GXBaseCollection<SdtSDTCitaPaciente>( context, "SDTCitaPaciente", "Eltarel_V22");
         AV11FechaInicialAux = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         scmdbuf = "";
         P00222_A5PacienteId = new short[1] ;
         P00222_A69PacienteApellidoPaterno = new string[] {""} ;
         P00222_A70PacienteApellidoMaterno = new string[] {""} ;
         P00222_A7PacienteTelefono = new string[] {""} ;
         P00222_A6PacienteNombre = new string[] {""} ;
         A69PacienteApellidoPaterno = "";
         A70PacienteApellidoMaterno = "";
         A7PacienteTelefono = "";
         A6PacienteNombre = "";
         P00223_A5PacienteId = new short[1] ;
         P00223_A11SucursalId = new short[1] ;
         P00223_A17CitaId = new int[1] ;
         P00223_A55CitaEstatus = new string[] {""} ;
         P00223_A12SucursalNombre = new string[] {""} ;
         P00223_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
         A55CitaEstatus = "";
         A12SucursalNombre = "";
         A18CitaFecha = DateTime.MinValue;
         AV14SDTCitaPacienteItem = new SdtSDTCitaPaciente(context);
         AV18Texto = "";
         pr_default = new DataStoreProvider( context, new obtenercitaspaciente__default(),
            new Object[][] {
                new Object[] {
               P00222_A5PacienteId, P00222_A69PacienteApellidoPaterno, P00222_A70PacienteApellidoMaterno, P00222_A7PacienteTelefono, P00222_A6PacienteNombre
               }
               , new Object[] {
               P00223_A5PacienteId, P00223_A11SucursalId, P00223_A17CitaId, P00223_A55CitaEstatus, P00223_A12SucursalNombre, P00223_A18CitaFecha
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV15SucursalId ;
      private short AV12Meses ;
      private short A5PacienteId ;
      private short A11SucursalId ;
      private short AV17Dias ;
      private int A17CitaId ;
      private int AV24GXV1 ;
      private String scmdbuf ;
      private String A69PacienteApellidoPaterno ;
      private String A70PacienteApellidoMaterno ;
      private String A7PacienteTelefono ;
      private String A6PacienteNombre ;
      private String A55CitaEstatus ;
      private String A12SucursalNombre ;
      private DateTime AV11FechaInicialAux ;
      private DateTime Gx_date ;
      private DateTime A18CitaFecha ;
      private bool AV8Existe ;
      private String AV18Texto ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTCitaPaciente> aP2_SDTCitaPacienteCol ;
      private IDataStoreProvider pr_default ;
      private short[] P00222_A5PacienteId ;
      private String[] P00222_A69PacienteApellidoPaterno ;
      private String[] P00222_A70PacienteApellidoMaterno ;
      private String[] P00222_A7PacienteTelefono ;
      private String[] P00222_A6PacienteNombre ;
      private short[] P00223_A5PacienteId ;
      private short[] P00223_A11SucursalId ;
      private int[] P00223_A17CitaId ;
      private String[] P00223_A55CitaEstatus ;
      private String[] P00223_A12SucursalNombre ;
      private DateTime[] P00223_A18CitaFecha ;
      private GXBaseCollection<SdtSDTCitaPaciente> AV13SDTCitaPacienteCol ;
      private SdtSDTCitaPaciente AV14SDTCitaPacienteItem ;
   }

   /// <summary>
   /// Cursor helper for obtenercitaspaciente: defines both cursors, builds the conditional SQL of
   /// cursor 1 and reads result columns into buffers.
   /// </summary>
   public class obtenercitaspaciente__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Statement for cursor 1: appointments joined with their branch, always filtered by patient,
      /// filtered by branch only when AV15SucursalId is nonzero, newest first. Returns the SQL text
      /// and a flag array in one object array.
      /// </summary>
      protected Object[] conditional_P00223(IGxContext context, short AV15SucursalId, short A11SucursalId, short A5PacienteId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         short[] GXv_int1 = new short[2] ;
         Object[] GXv_Object2 ;
         scmdbuf = "SELECT TOP 1 T1.[PacienteId], T1.[SucursalId], T1.[CitaId], T1.[CitaEstatus], T2.[SucursalNombre], T1.[CitaFecha] FROM ([Cita] T1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = T1.[SucursalId])";
         AddWhere(sWhereString, "(T1.[PacienteId] = @PacienteId)");
         if ( ! (0==AV15SucursalId) )
         {
            AddWhere(sWhereString, "(T1.[SucursalId] = @AV15SucursalId)");
         }
         else
         {
            // With no branch filter, GXv_int1[1] = 1 flags the second declared parameter
            // (@AV15SucursalId), whose condition is absent from the statement.
            GXv_int1[1] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[CitaFecha] DESC";
         GXv_Object2 = new Object[2] ;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// dynConstraints arrive in the order given to dynParam: branch input, the row's branch id,
      /// patient id. Cursor 1 is built by conditional_P00223; other cursors fall through to the
      /// base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00223(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursor positions match the indexes used in executePrivate: 0 for patients, 1 for the
      /// appointment lookup.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,
          new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // Built lazily on first use; the parameter list for P00223 declares @PacienteId then
         // @AV15SucursalId, the same order as the values passed to execute(1, ...).
         if ( def == null )
         {
            Object[] prmP00222;
            prmP00222 = new Object[] {
            };
            Object[] prmP00223;
            prmP00223 = new Object[] {
            new ParDef("@PacienteId",GXType.Int16,4,0) ,
            new ParDef("@AV15SucursalId",GXType.Int16,4,0)
            };
            // P00222 reads every patient ordered by id; P00223 is the appointment lookup whose
            // statement conditional_P00223 builds.
            def= new CursorDef[] {
                new CursorDef("P00222", "SELECT [PacienteId], [PacienteApellidoPaterno], [PacienteApellidoMaterno], [PacienteTelefono], [PacienteNombre] FROM [Paciente] ORDER BY [PacienteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00222,100, GxCacheFrequency.OFF,true,false ) ,
                new CursorDef("P00223", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00223,1, GxCacheFrequency.OFF,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer in SELECT column order; strings are
      /// read with the given maximum lengths.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 200);
                  break;
               // Appointment row: patient id, branch id, appointment id, a one-character status,
               // branch name and the appointment date.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 200);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  break;
      }
   }
}

}
