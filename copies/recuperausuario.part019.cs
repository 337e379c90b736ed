/*
 * Reads the signed-in user's context from the web session and hands it back to the caller. The
 * session entry "SDTSESION" holds JSON that is parsed into an SdtSDTSesion object, and seven of
 * its fields (user, profile, branch, warehouse and warehouse profile) are copied into private
 * fields and then into the out parameters. The required order is initialize, then executePrivate,
 * then copying the fields out. executePrivate ends by calling cleanup, which closes connections
 * only when this instance created its own context.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class recuperausuario : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will later close this context's connections.
      /// </summary>
      public recuperausuario( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public recuperausuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets every output field, then runs initialize before executePrivate because
      /// executePrivate reads AV8SDTSesion and AV12WebSession, which only initialize creates. The
      /// fields are copied to the out parameters after the work is done.
      /// </summary>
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

      public string executeUdp( out string aP0_pUsuarioId ,
                                out short aP1_pPerfilId ,
                                out string aP2_pPerfilClave ,
                                out short aP3_pSucursalId ,
                                out int aP4_pAlmacenId ,
                                out short aP5_pAlmacenPerfilId )
      {
         // The seventh value is written into the private field aP6_pAlmacenPerfilClave and also
         // returned as the method result, so callers of this overload see the warehouse profile
         // key as the return value.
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
         // is initialized and handed to Submit.
         objrecuperausuario.context.SetSubmitInitialConfig(context);
         objrecuperausuario.initialize();
         Submit( executePrivateCatch,objrecuperausuario);
         aP0_pUsuarioId=this.AV9pUsuarioId;
         aP1_pPerfilId=this.AV10pPerfilId;
         aP2_pPerfilClave=this.AV13pPerfilClave;
         aP3_pSucursalId=this.AV11pSucursalId;
         aP4_pAlmacenId=this.AV14pAlmacenId;
         aP5_pAlmacenPerfilId=this.AV15pAlmacenPerfilId;
         aP6_pAlmacenPerfilClave=this.AV16pAlmacenPerfilClave;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((recuperausuario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under the "Design" category, then rethrows with a bare throw so the
            // original stack trace is kept.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The session value is parsed as JSON into the structure created by initialize. Each
         // assignment below copies one member of that structure.
         AV8SDTSesion.FromJSonString(AV12WebSession.Get("SDTSESION"), null);
         AV9pUsuarioId = AV8SDTSesion.gxTpr_Usuarioid;
         AV10pPerfilId = AV8SDTSesion.gxTpr_Perfilid;
         AV13pPerfilClave = AV8SDTSesion.gxTpr_Perfilclave;
         AV11pSucursalId = AV8SDTSesion.gxTpr_Sucursalid;
         AV14pAlmacenId = AV8SDTSesion.gxTpr_Almacenid;
         AV15pAlmacenPerfilId = AV8SDTSesion.gxTpr_Almacenperfilid;
         AV16pAlmacenPerfilClave = AV8SDTSesion.gxTpr_Almacenperfilclave;
         // Runs at the end of every successful execution, so the session fields have been read
         // before connections are closed and ExitApp is called.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes connections; a shared context stays
         // open for its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9pUsuarioId = "" ;
         AV13pPerfilClave = "" ;
         AV16pAlmacenPerfilClave = "" ;
         // Creates the session structure and obtains the web session here; executePrivate depends
         // on both, so this must run first. Gx_err is reset to 0.
         AV8SDTSesion = new SdtSDTSesion(context);
         AV12WebSession = context.GetSession();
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
