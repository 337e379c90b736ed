/*
 * Reads the logged-in user's data from the web session, where it is stored as JSON under
 * "SDTSESION", and hands it back as seven out values. execute resets the outputs and calls
 * initialize, which creates the session object and the session handle. It then calls
 * executePrivate, which deserializes and copies the fields, and finally copies them to the out
 * parameters. Nothing is read from a database.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class recuperausuario : GXProcedure
   {
      /// <summary>
      /// These fields hold the values copied from the deserialized session object until execute
      /// hands them out.
      /// </summary>
      private short AV10pPerfilId ;
      private short AV11pSucursalId ;
      private short AV15pAlmacenPerfilId ;
      private int AV14pAlmacenId ;
      private string AV9pUsuarioId ;
      private string AV13pPerfilClave ;
      private string AV16pAlmacenPerfilClave ;
      private IGxSession AV12WebSession ;
      /// <summary>
      /// Of these fields, only aP6_pAlmacenPerfilClave is used, as the out target that executeUdp
      /// passes to execute.
      /// </summary>
      private string aP0_pUsuarioId ;
      private short aP1_pPerfilId ;
      private string aP2_pPerfilClave ;
      private short aP3_pSucursalId ;
      private int aP4_pAlmacenId ;
      private short aP5_pAlmacenPerfilId ;
      private string aP6_pAlmacenPerfilClave ;
      private SdtSDTSesion AV8SDTSesion ;
      /// <summary>
      /// The standalone constructor owns its context, so cleanup closes its connections.
      /// </summary>
      public recuperausuario( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// When run on a caller's context, such as from cargaagenda, IsMain is false and the
      /// connections are left open.
      /// </summary>
      public recuperausuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs start empty or zero, so any field the session object leaves unset reaches the
      /// caller in that state.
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

      /// <summary>
      /// This returns the seventh value, AlmacenPerfilClave, as the return value, and the other six
      /// through out arguments.
      /// </summary>
      public string executeUdp( out string aP0_pUsuarioId ,
                                out short aP1_pPerfilId ,
                                out string aP2_pPerfilClave ,
                                out short aP3_pSucursalId ,
                                out int aP4_pAlmacenId ,
                                out short aP5_pAlmacenPerfilId )
      {
         execute(out aP0_pUsuarioId, out aP1_pPerfilId, out aP2_pPerfilClave, out aP3_pSucursalId, out aP4_pAlmacenId, out aP5_pAlmacenPerfilId, out aP6_pAlmacenPerfilClave);
         return AV16pAlmacenPerfilClave ;
      }

      /// <summary>
      /// This runs executePrivate on a new instance through Submit. The out values are then copied
      /// from this instance's fields.
      /// </summary>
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

      /// <summary>
      /// The exception is logged under "Design" and rethrown, so the failure is not hidden.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((recuperausuario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Whatever is stored under "SDTSESION" is loaded into the SdtSDTSesion created in
         // initialize. The seven copies below take their values from that object.
         AV8SDTSesion.FromJSonString(AV12WebSession.Get("SDTSESION"), null);
         AV9pUsuarioId = AV8SDTSesion.gxTpr_Usuarioid;
         AV10pPerfilId = AV8SDTSesion.gxTpr_Perfilid;
         AV13pPerfilClave = AV8SDTSesion.gxTpr_Perfilclave;
         AV11pSucursalId = AV8SDTSesion.gxTpr_Sucursalid;
         AV14pAlmacenId = AV8SDTSesion.gxTpr_Almacenid;
         AV15pAlmacenPerfilId = AV8SDTSesion.gxTpr_Almacenperfilid;
         AV16pAlmacenPerfilClave = AV8SDTSesion.gxTpr_Almacenperfilclave;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context, then ExitApp
      /// runs.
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
      /// This has nothing to close, because this procedure opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// This must run before executePrivate, because it creates the session object and the session
      /// handle that executePrivate reads.
      /// </summary>
      public override void initialize( )
      {
         AV9pUsuarioId = "";
         AV13pPerfilClave = "";
         AV16pAlmacenPerfilClave = "";
         AV8SDTSesion = new SdtSDTSesion(context);
         AV12WebSession = context.GetSession();
         context.Gx_err = 0;
      }

   }

}
