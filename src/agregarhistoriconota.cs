/*
 * Appends a status entry to the NotaHistorico table for one note of one warehouse. executePrivate
 * reads the note's existing history rows with cursor P00172 and takes the next entry number from
 * them. It then inserts the new row with cursor P00173, stamped with today's date, and commits.
 * The cursors are defined once in agregarhistoriconota__default and bound to single-element
 * buffers built in initialize, so initialize must run before executePrivate; execute and
 * executeSubmit both do this. When built with a caller's context, the procedure shares that
 * context and leaves its connections open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class agregarhistoriconota : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: it creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public agregarhistoriconota( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another program calls this one: the caller's context and connections are reused,
      /// and IsMain set to false keeps cleanup from closing them.
      /// </summary>
      public agregarhistoriconota( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call: it stores the three inputs in fields, builds the cursor provider in
      /// initialize, then runs the work on this instance.
      /// </summary>
      public void execute( int aP0_NotaId ,
                           int aP1_AlmacenId ,
                           short aP2_HistoricoNotaEstatus )
      {
         this.AV8NotaId = aP0_NotaId;
         this.AV9AlmacenId = aP1_AlmacenId;
         this.AV11HistoricoNotaEstatus = aP2_HistoricoNotaEstatus;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a fresh instance through Submit. The new instance takes its submit
      /// settings from this context and is initialized before being queued, so its cursors exist
      /// when executePrivateCatch runs.
      /// </summary>
      public void executeSubmit( int aP0_NotaId ,
                                 int aP1_AlmacenId ,
                                 short aP2_HistoricoNotaEstatus )
      {
         agregarhistoriconota objagregarhistoriconota;
         objagregarhistoriconota = new agregarhistoriconota();
         objagregarhistoriconota.AV8NotaId = aP0_NotaId;
         objagregarhistoriconota.AV9AlmacenId = aP1_AlmacenId;
         objagregarhistoriconota.AV11HistoricoNotaEstatus = aP2_HistoricoNotaEstatus;
         objagregarhistoriconota.context.SetSubmitInitialConfig(context);
         objagregarhistoriconota.initialize();
         Submit( executePrivateCatch,objagregarhistoriconota);
      }

      /// <summary>
      /// Runs on the submitted instance passed as stateInfo; any exception is written to the event
      /// log under "Design" and rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agregarhistoriconota)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The flag stays 0 unless the history query returns at least one row.
         AV14GXLvl1 = 0;
         /* Using cursor P00172 */
         pr_default.execute(0, new Object[] {AV8NotaId, AV9AlmacenId});
         // Status 101 marks the end of the result set. Each row read overwrites AV10HistoricoId,
         // so the value kept comes from the last row returned; for example, if that row has
         // HistoricoId 3, the new entry gets 4.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A103AlmacenId = P00172_A103AlmacenId[0];
            A93NotaId = P00172_A93NotaId[0];
            A109HistoricoId = P00172_A109HistoricoId[0];
            AV14GXLvl1 = 1;
            AV10HistoricoId = (short)(A109HistoricoId+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // There is no earlier history for this note and warehouse, so numbering starts at 1.
         if ( AV14GXLvl1 == 0 )
         {
            AV10HistoricoId = 1;
         }
         /*
            INSERT RECORD ON TABLE NotaHistorico

         */
         A93NotaId = AV8NotaId;
         A103AlmacenId = AV9AlmacenId;
         A109HistoricoId = AV10HistoricoId;
         A161HistoricoNotaEstatus = AV11HistoricoNotaEstatus;
         // Gx_date holds today's date, set in initialize.
         A162HistoricoFecha = Gx_date;
         /* Using cursor P00173 */
         pr_default.execute(1, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId, A161HistoricoNotaEstatus, A162HistoricoFecha});
         pr_default.close(1);
         // Marks NotaHistorico as changed so cached query results for that table are not reused.
         pr_default.SmartCacheProvider.SetUpdated("NotaHistorico") ;
         // An insert status of 1 becomes error code 1 with the GXM_noupdate message in the
         // context; any other status clears both.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Commits on the context, which for a nested call is the caller's context.
         context.CommitDataStores("agregarhistoriconota", pr_default);
         cleanup();
      }

      /// <summary>
      /// Commits again and closes the connections only for a stand-alone run, then ends through
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("agregarhistoriconota", pr_default);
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
      /// Prepares the one-element buffers that cursor P00172 fills for each row and wires them into
      /// the provider. The buffer groups follow the cursor order in getCursors, and the insert
      /// cursor gets an empty group because it returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00172_A103AlmacenId = new int[1] ;
         P00172_A93NotaId = new int[1] ;
         P00172_A109HistoricoId = new short[1] ;
         A162HistoricoFecha = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new agregarhistoriconota__default(),
            new Object[][] {
                new Object[] {
               P00172_A103AlmacenId, P00172_A93NotaId, P00172_A109HistoricoId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV11HistoricoNotaEstatus ;
      private short AV14GXLvl1 ;
      private short A109HistoricoId ;
      private short AV10HistoricoId ;
      private short A161HistoricoNotaEstatus ;
      private int AV8NotaId ;
      private int AV9AlmacenId ;
      private int A103AlmacenId ;
      private int A93NotaId ;
      private int GX_INS31 ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private DateTime A162HistoricoFecha ;
      private DateTime Gx_date ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00172_A103AlmacenId ;
      private int[] P00172_A93NotaId ;
      private short[] P00172_A109HistoricoId ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the two cursors: index 0 is the history read and
   /// index 1 the insert, matching the indexes used by pr_default.execute.
   /// </summary>
   public class agregarhistoriconota__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       ,new UpdateCursor(def[1])
       };
   }

   /// <summary>
   /// Static, so the definitions are built on first use and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions()
   {
      if ( def == null )
      {
         Object[] prmP00172;
         // Parameter order matches the values passed to pr_default.execute(0, ...): note id first,
         // then warehouse id.
         prmP00172 = new Object[] {
         new ParDef("@AV8NotaId",GXType.Int32,9,0) ,
         new ParDef("@AV9AlmacenId",GXType.Int32,9,0)
         };
         Object[] prmP00173;
         // Parameter order matches the Object array passed for the insert; HistoricoId and the
         // status are Int16 to match their short fields.
         prmP00173 = new Object[] {
         new ParDef("@NotaId",GXType.Int32,9,0) ,
         new ParDef("@AlmacenId",GXType.Int32,9,0) ,
         new ParDef("@HistoricoId",GXType.Int16,4,0) ,
         new ParDef("@HistoricoNotaEstatus",GXType.Int16,4,0) ,
         new ParDef("@HistoricoFecha",GXType.Date,8,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00172", "SELECT [AlmacenId], [NotaId], [HistoricoId] FROM [NotaHistorico] WHERE [NotaId] = @AV8NotaId and [AlmacenId] = @AV9AlmacenId ORDER BY [NotaId], [AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00172,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00173", "INSERT INTO [NotaHistorico]([NotaId], [AlmacenId], [HistoricoId], [HistoricoNotaEstatus], [HistoricoFecha]) VALUES(@NotaId, @AlmacenId, @HistoricoId, @HistoricoNotaEstatus, @HistoricoFecha)", GxErrorMask.GX_NOMASK,prmP00173)
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor 0 into the buffers by column position (AlmacenId, NotaId,
    /// HistoricoId), in the SELECT's order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((short[]) buf[2])[0] = rslt.getShort(3);
                   return;
          }
    }

 }

}
