/*
 * Runs a monthly clients report for one branch by forwarding its two inputs to the
 * areportemensualclientes program, which is loaded by name at run time. execute stores the branch
 * id and month and then calls executePrivate directly. executeSubmit copies them into a new
 * standalone instance and runs it through Submit. The report's data access happens entirely in the
 * loaded program.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class reportemensualclientes : GXProcedure
   {
      public reportemensualclientes( )
      {
         // Owns a new context, so cleanup closes its connections when it finishes.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
      }

      public reportemensualclientes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// aP0_SucursalId is the branch and aP1_MesCitas the month. Both are stored in fields before
      /// initialize, because executePrivate reads them from there.
      /// </summary>
      public void execute( short aP0_SucursalId ,
                           short aP1_MesCitas )
      {
         this.AV2SucursalId = aP0_SucursalId;
         this.AV3MesCitas = aP1_MesCitas;
         initialize();
         executePrivate();
      }

      public void executeSubmit( short aP0_SucursalId ,
                                 short aP1_MesCitas )
      {
         reportemensualclientes objreportemensualclientes;
         objreportemensualclientes = new reportemensualclientes();
         objreportemensualclientes.AV2SucursalId = aP0_SucursalId;
         objreportemensualclientes.AV3MesCitas = aP1_MesCitas;
         objreportemensualclientes.context.SetSubmitInitialConfig(context);
         objreportemensualclientes.initialize();
         Submit( executePrivateCatch,objreportemensualclientes);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((reportemensualclientes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Keeps both values boxed as short, so they match the short parameters of this
         // procedure's own execute.
         args = new Object[] {(short)AV2SucursalId,(short)AV3MesCitas} ;
         // Constructs the target with this context, so it shares connections and transaction
         // state, then invokes its execute method with args.
         GeneXus.Metadata.ClassLoader.Execute( "areportemensualclientes", "GeneXus.Programs", "areportemensualclientes", new Object[] {context }, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Commits nothing, because this procedure runs no cursors of its own.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV2SucursalId ;
      private short AV3MesCitas ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
