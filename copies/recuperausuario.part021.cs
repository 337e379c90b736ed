/*
 * Reads the session value stored under "SDTSESION", parses it as JSON into an SdtSDTSesion and
 * returns its user, profile, branch and warehouse fields through seven out parameters. The call
 * order is: execute resets the fields, initialize creates the session object and gets the web
 * session, executePrivate copies the parsed values and calls cleanup, and execute then copies the
 * fields to the out parameters. executeUdp returns the last value as its result. executeSubmit
 * runs executePrivate on a separate instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Web;
namespace GeneXus.Programs {
   public class recuperausuario : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections.
      /// </summary>
      public recuperausuario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain = false leaves the caller's
      /// connections open in cleanup.
      /// </summary>
      public recuperausuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_pUsuarioId ,
                           out short aP1_pPerfilId ,
                           out string aP2_pPerfilClave ,
                           out short aP3_pSucursalId ,
                           out int aP4_pAlmacenId ,
                           out short aP5_pAlmacenPerfilId ,
                           out string aP6_pAlmacenPerfilClave )
      {
         this.AV9pUsuarioId = "" ;
         this.AV10pPerfilId = 0 ;
         this.AV13pPerfilClave = "" ;
         this.AV11pSucursalId = 0 ;
         this.AV14pAlmacenId = 0 ;
         this.AV15pAlmacenPerfilId = 0 ;
         this.AV16pAlmacenPerfilClave = "" ;
         // initialize must run before executePrivate because it creates AV8SDTSesion and
         // AV12WebSession, which executePrivate dereferences.
         initialize();
         executePrivate();
         aP0_pUsuarioId=this.AV9pUsuarioId;
         aP1_pPerfilId=this.AV10pPerfilId;
         aP2_pPerfilClave=this.AV13pPerfilClave;
         aP3_pSucursalId=this.AV11pSucursalId;
         aP4_pAlmacenId=this.AV14pAlmacenId;
         aP5_pAlmacenPerfilId=this.AV15pAlmacenPerfilId;
         aP6_pAlmacenPerfilClave=this.AV16pAlmacenPerfilClave;
      }

      public String executeUdp( out string aP0_pUsuarioId ,
                                out short aP1_pPerfilId ,
                                out string aP2_pPerfilClave ,
                                out short aP3_pSucursalId ,
                                out int aP4_pAlmacenId ,
                                out short aP5_pAlmacenPerfilId )
      {
         // The seventh value goes into the private aP6_pAlmacenPerfilClave field, because this
         // overload has no seventh parameter, and it is also returned as the result.
         execute(out aP0_pUsuarioId, out aP1_pPerfilId, out aP2_pPerfilClave, out aP3_pSucursalId, out aP4_pAlmacenId, out aP5_pAlmacenPerfilId, out aP6_pAlmacenPerfilClave);
         return AV16pAlmacenPerfilClave ;
      }

      public void executeSubmit( out string aP0_pUsuarioId ,
                                 out short aP1_pPerfilId ,
                                 out string aP2_pPerfilClave ,
                                 out short aP3_pSucursalId ,
                                 out int aP4_pAlmacenId ,
                                 out short aP5_pAlmacenPerfilId ,
                                 out string aP6_pAlmacenPerfilClave )
      {
         recuperausuario objrecuperausuario;
         objrecuperausuario = new recuperausuario();
         objrecuperausuario.AV9pUsuarioId = "" ;
         objrecuperausuario.AV10pPerfilId = 0 ;
         objrecuperausuario.AV13pPerfilClave = "" ;
         objrecuperausuario.AV11pSucursalId = 0 ;
         objrecuperausuario.AV14pAlmacenId = 0 ;
         objrecuperausuario.AV15pAlmacenPerfilId = 0 ;
         objrecuperausuario.AV16pAlmacenPerfilClave = "" ;
         // The new instance takes its initial configuration from this instance's context before it
         // is initialized and submitted.
         objrecuperausuario.context.SetSubmitInitialConfig(context);
         objrecuperausuario.initialize();
         // The new instance is passed as the state object, so executePrivateCatch runs
         // executePrivate on that instance, not on this one.
         Submit( executePrivateCatch,objrecuperausuario);
         aP0_pUsuarioId=this.AV9pUsuarioId;
         aP1_pPerfilId=this.AV10pPerfilId;
         aP2_pPerfilClave=this.AV13pPerfilClave;
         aP3_pSucursalId=this.AV11pSucursalId;
         aP4_pAlmacenId=this.AV14pAlmacenId;
         aP5_pAlmacenPerfilId=this.AV15pAlmacenPerfilId;
         aP6_pAlmacenPerfilClave=this.AV16pAlmacenPerfilClave;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((recuperausuario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under "Design" and rethrown with throw; so the caller still
            // sees it with its original stack trace.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The whole session entry is parsed as JSON, and the seven properties read below come
         // from that one parsed object.
         AV8SDTSesion.FromJSonString(AV12WebSession.Get("SDTSESION"), null);
         AV9pUsuarioId = AV8SDTSesion.gxTpr_Usuarioid;
         AV10pPerfilId = AV8SDTSesion.gxTpr_Perfilid;
         AV13pPerfilClave = AV8SDTSesion.gxTpr_Perfilclave;
         AV11pSucursalId = AV8SDTSesion.gxTpr_Sucursalid;
         AV14pAlmacenId = AV8SDTSesion.gxTpr_Almacenid;
         AV15pAlmacenPerfilId = AV8SDTSesion.gxTpr_Almacenperfilid;
         AV16pAlmacenPerfilClave = AV8SDTSesion.gxTpr_Almacenperfilclave;
         // cleanup runs here only after all seven fields are copied.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when the instance owns its context, which means it was
         // built by the parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing is opened through a cursor here, so there is nothing to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9pUsuarioId = "";
         AV13pPerfilClave = "";
         AV16pAlmacenPerfilClave = "";
         AV8SDTSesion = new SdtSDTSesion(context);
         AV12WebSession = context.GetSession();
         // Clears the context error code before each run.
         context.Gx_err = 0;
      }

      private short AV10pPerfilId ;
      private short AV11pSucursalId ;
      private short AV15pAlmacenPerfilId ;
      private int AV14pAlmacenId ;
      private string AV9pUsuarioId ;
      private string AV13pPerfilClave ;
      private string AV16pAlmacenPerfilClave ;
      private IGxSession AV12WebSession ;
      /// <summary>
      /// These fields have the same names as the out parameters, and only aP6_pAlmacenPerfilClave
      /// is written, by executeUdp.
      /// </summary>
      private string aP0_pUsuarioId ;
      private short aP1_pPerfilId ;
      private string aP2_pPerfilClave ;
      private short aP3_pSucursalId ;
      private int aP4_pAlmacenId ;
      private short aP5_pAlmacenPerfilId ;
      private string aP6_pAlmacenPerfilClave ;
      private SdtSDTSesion AV8SDTSesion ;
   }

}
