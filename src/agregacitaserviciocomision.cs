/*
 * Copies a commission rate into an appointment's service line. It reads the rate set for a
 * service, branch and podologist type from ServicioSucursalComision, then writes it to the
 * ComisionDelServicio column of the CitaServicios row with the given appointment and service. The
 * procedure class keeps its parameters in AV fields and runs three cursors in order: select the
 * rate, select the appointment row under an update lock, then update that row. A commit follows
 * the update. The helper class defines those cursors and copies result columns into the
 * one-element buffers that initialize hands to the data store provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class agregacitaserviciocomision : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. It sets IsMain, so cleanup also closes
      /// the connections this instance opened.
      /// </summary>
      public agregacitaserviciocomision( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public agregacitaserviciocomision( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref short aP0_ServicioId ,
                           ref short aP1_SucursalId ,
                           ref string aP2_PodologoTipo ,
                           ref int aP3_CitaId )
      {
         // The parameters are copied into fields because executePrivate and the cursor parameter
         // arrays read the fields. They are copied back after the run.
         this.AV8ServicioId = aP0_ServicioId;
         this.AV9SucursalId = aP1_SucursalId;
         this.AV10PodologoTipo = aP2_PodologoTipo;
         this.AV11CitaId = aP3_CitaId;
         // initialize has to run before executePrivate because it creates pr_default and the
         // result buffers the cursors fill.
         initialize();
         executePrivate();
         aP0_ServicioId=this.AV8ServicioId;
         aP1_SucursalId=this.AV9SucursalId;
         aP2_PodologoTipo=this.AV10PodologoTipo;
         aP3_CitaId=this.AV11CitaId;
      }

      public int executeUdp( ref short aP0_ServicioId ,
                             ref short aP1_SucursalId ,
                             ref string aP2_PodologoTipo )
      {
         // Passes the aP3_CitaId field as the appointment id and returns whatever AV11CitaId holds
         // after the run.
         execute(ref aP0_ServicioId, ref aP1_SucursalId, ref aP2_PodologoTipo, ref aP3_CitaId);
         return AV11CitaId ;
      }

      public void executeSubmit( ref short aP0_ServicioId ,
                                 ref short aP1_SucursalId ,
                                 ref string aP2_PodologoTipo ,
                                 ref int aP3_CitaId )
      {
         agregacitaserviciocomision objagregacitaserviciocomision;
         objagregacitaserviciocomision = new agregacitaserviciocomision();
         objagregacitaserviciocomision.AV8ServicioId = aP0_ServicioId;
         objagregacitaserviciocomision.AV9SucursalId = aP1_SucursalId;
         objagregacitaserviciocomision.AV10PodologoTipo = aP2_PodologoTipo;
         objagregacitaserviciocomision.AV11CitaId = aP3_CitaId;
         // The new instance takes its submit configuration from this context before it is
         // initialized and queued.
         objagregacitaserviciocomision.context.SetSubmitInitialConfig(context);
         objagregacitaserviciocomision.initialize();
         Submit( executePrivateCatch,objagregacitaserviciocomision);
         aP0_ServicioId=this.AV8ServicioId;
         aP1_SucursalId=this.AV9SucursalId;
         aP2_PodologoTipo=this.AV10PodologoTipo;
         aP3_CitaId=this.AV11CitaId;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((agregacitaserviciocomision)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged and then rethrown, so the caller of Submit still sees it.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P001O2 */
         pr_default.execute(0, new Object[] {AV8ServicioId, AV9SucursalId, AV10PodologoTipo});
         // Because of the break, the loop handles at most one row. When no rate row matches,
         // AV15Comision is not assigned and keeps its earlier value, which is 0 on a new instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A187PodologoTipo = P001O2_A187PodologoTipo[0];
            A11SucursalId = P001O2_A11SucursalId[0];
            A1ServicioId = P001O2_A1ServicioId[0];
            A59ServicioComision = P001O2_A59ServicioComision[0];
            // For example, a ServicioComision of 15.50 makes AV15Comision 15.50.
            AV15Comision = A59ServicioComision + 0;
            break;
         }
         pr_default.close(0);
         /* Using cursor P001O3 */
         pr_default.execute(1, new Object[] {AV11CitaId, AV8ServicioId});
         // This select takes an UPDLOCK on the matching CitaServicios row. The lock holds other
         // writers off until the commit below.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // GXT1O3 marks that an update was issued. It is set to 1 only after the new value is
            // prepared.
            GXT1O3 = 0;
            A1ServicioId = P001O3_A1ServicioId[0];
            A17CitaId = P001O3_A17CitaId[0];
            A195ComisionDelServicio = P001O3_A195ComisionDelServicio[0];
            // The value just read is replaced by the rate found by the first cursor. The rate is
            // stored as Decimal(10,2), so 15.50 is written as 15.50.
            A195ComisionDelServicio = AV15Comision + 0.00m;
            GXT1O3 = 1;
            // Cursor 2 updates by CitaId and ServicioId, using the key values read from the locked
            // row.
            pr_default.execute(2, new Object[] {A195ComisionDelServicio, A17CitaId, A1ServicioId});
            pr_default.close(2);
            // Marks the CitaServicios table as changed so that cached reads of it are treated as
            // out of date.
            pr_default.SmartCacheProvider.SetUpdated("CitaServicios") ;
            if ( GXT1O3 == 1 )
            {
               // Commits right after the single update, which releases the row lock. cleanup
               // commits again afterwards.
               context.CommitDataStores("agregacitaserviciocomision",pr_default);
            }
            break;
         }
         pr_default.close(1);
         cleanup();
      }

      public override void cleanup( )
      {
         // Committing here also covers the path where no CitaServicios row matched and nothing was
         // written.
         context.CommitDataStores("agregacitaserviciocomision",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs on every path through cleanup, including for instances that share a
         // caller's context.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer is a one-element array because the cursors deliver one row at a time into
         // index 0.
         P001O2_A187PodologoTipo = new string[] {""} ;
         P001O2_A11SucursalId = new short[1] ;
         P001O2_A1ServicioId = new short[1] ;
         P001O2_A59ServicioComision = new decimal[1] ;
         A187PodologoTipo = "";
         P001O3_A1ServicioId = new short[1] ;
         P001O3_A17CitaId = new int[1] ;
         P001O3_A195ComisionDelServicio = new decimal[1] ;
         // The buffer groups are listed in cursor order 0, 1 and 2. The update cursor returns no
         // columns, so its group is empty.
         pr_default = new DataStoreProvider(context, new agregacitaserviciocomision__default(),
            new Object[][] {
                new Object[] {
               P001O2_A187PodologoTipo, P001O2_A11SucursalId, P001O2_A1ServicioId, P001O2_A59ServicioComision
               }
               , new Object[] {
               P001O3_A1ServicioId, P001O3_A17CitaId, P001O3_A195ComisionDelServicio
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = (short)(0) ;
      }

      /// <summary>
      /// AV fields hold parameters and working values. A fields hold the current row's columns.
      /// </summary>
      private short AV8ServicioId ;
      private short AV9SucursalId ;
      private short A11SucursalId ;
      private short A1ServicioId ;
      private short GXT1O3 ;
      private int AV11CitaId ;
      private int A17CitaId ;
      private decimal A59ServicioComision ;
      private decimal AV15Comision ;
      private decimal A195ComisionDelServicio ;
      private string AV10PodologoTipo ;
      private string scmdbuf ;
      private string A187PodologoTipo ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short aP0_ServicioId ;
      private short aP1_SucursalId ;
      private string aP2_PodologoTipo ;
      private int aP3_CitaId ;
      private IDataStoreProvider pr_default ;
      private string[] P001O2_A187PodologoTipo ;
      private short[] P001O2_A11SucursalId ;
      private short[] P001O2_A1ServicioId ;
      private decimal[] P001O2_A59ServicioComision ;
      private short[] P001O3_A1ServicioId ;
      private int[] P001O3_A17CitaId ;
      private decimal[] P001O3_A195ComisionDelServicio ;
   }

   public class agregacitaserviciocomision__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order must match the cursor numbers used in executePrivate: 0 reads the rate, 1
      /// reads the appointment row, 2 updates it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so it is built once on the first getCursors call and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP001O2;
       // The parameters are bound by position and match the order of the object arrays passed to
       // pr_default.execute for each cursor.
       prmP001O2 = new Object[] {
       new ParDef("@AV8ServicioId",GXType.Int16,4,0) ,
       new ParDef("@AV9SucursalId",GXType.Int16,4,0) ,
       new ParDef("@AV10PodologoTipo",GXType.Char,1,0)
       };
       Object[] prmP001O3;
       prmP001O3 = new Object[] {
       new ParDef("@AV11CitaId",GXType.Int32,7,0) ,
       new ParDef("@AV8ServicioId",GXType.Int16,4,0)
       };
       Object[] prmP001O4;
       prmP001O4 = new Object[] {
       new ParDef("@ComisionDelServicio",GXType.Decimal,10,2) ,
       new ParDef("@CitaId",GXType.Int32,7,0) ,
       new ParDef("@ServicioId",GXType.Int16,4,0)
       };
       def = new CursorDef[] {
           new CursorDef("P001O2", "SELECT [PodologoTipo], [SucursalId], [ServicioId], [ServicioComision] FROM [ServicioSucursalComision] WHERE [ServicioId] = @AV8ServicioId and [SucursalId] = @AV9SucursalId and [PodologoTipo] = @AV10PodologoTipo ORDER BY [ServicioId], [SucursalId], [PodologoTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001O2,1, GxCacheFrequency.OFF ,false,true )
          ,new CursorDef("P001O3", "SELECT [ServicioId], [CitaId], [ComisionDelServicio] FROM [CitaServicios] WITH (UPDLOCK) WHERE [CitaId] = @AV11CitaId and [ServicioId] = @AV8ServicioId ORDER BY [CitaId], [ServicioId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001O3,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P001O4", "UPDATE [CitaServicios] SET [ComisionDelServicio]=@ComisionDelServicio  WHERE [CitaId] = @CitaId AND [ServicioId] = @ServicioId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001O4)
       };
     }
    }

    public void getResults( int cursor ,
    IFieldGetter rslt ,
    Object[] buf )
    {
     // Columns are read in SELECT order into the buffers registered for that cursor. Cursor 2 has
     // no case because an update returns no rows.
     switch ( cursor )
     {
           // getString(1, 1) reads PodologoTipo with width 1, which matches its Char(1) parameter
           // definition.
           case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                return;
           case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                return;
     }
  }

}

}
