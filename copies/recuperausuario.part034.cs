/*
 * Reads the record stored in the web session under the key "SDTSESION" and hands its seven values
 * (user id, profile id and key, branch id, warehouse id, warehouse profile id and key) back to the
 * caller. Each entry point resets the result fields and runs initialize, which creates the empty
 * session record and fetches the web session; executePrivate then parses the stored JSON into that
 * record and copies its properties out before calling cleanup. No database cursor is opened, so
 * cleanup only closes connections when the instance built its own context.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing.Printing;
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
   using GeneXus.Http;
   using GeneXus.Http.Server;
   public class recuperausuario : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance builds its own context and loads the data stores, and IsMain
      /// makes cleanup close the connections it opened.
      /// </summary>
      public recuperausuario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain false keeps cleanup from closing
      /// connections the caller still needs.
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
         // The shorts and the int are reset only here, not in initialize, so values left by an
         // earlier call on the same instance are cleared before the session is read.
         this.AV9pUsuarioId = "" ;
         this.AV10pPerfilId = 0 ;
         this.AV13pPerfilClave = "" ;
         this.AV11pSucursalId = 0 ;
         this.AV14pAlmacenId = 0 ;
         this.AV15pAlmacenPerfilId = 0 ;
         this.AV16pAlmacenPerfilClave = "" ;
         initialize();
         executePrivate();
         // The out parameters are assigned only after executePrivate returns; an exception there
         // propagates without assigning them.
         aP0_pUsuarioId=this.AV9pUsuarioId;
         aP1_pPerfilId=this.AV10pPerfilId;
         aP2_pPerfilClave=this.AV13pPerfilClave;
         aP3_pSucursalId=this.AV11pSucursalId;
         aP4_pAlmacenId=this.AV14pAlmacenId;
         aP5_pAlmacenPerfilId=this.AV15pAlmacenPerfilId;
         aP6_pAlmacenPerfilClave=this.AV16pAlmacenPerfilClave;
      }

      /// <summary>
      /// Same as execute but with six out parameters; the warehouse profile key is returned as the
      /// method result, and the seventh out slot is written into the private field
      /// aP6_pAlmacenPerfilClave.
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

      public void executeSubmit( out string aP0_pUsuarioId ,
                                 out short aP1_pPerfilId ,
                                 out string aP2_pPerfilClave ,
                                 out short aP3_pSucursalId ,
                                 out int aP4_pAlmacenId ,
                                 out short aP5_pAlmacenPerfilId ,
                                 out string aP6_pAlmacenPerfilClave )
      {
         // A new instance is seeded, given the submit settings of this context and initialized,
         // then passed as state to Submit, which runs executePrivateCatch with it.
         recuperausuario objrecuperausuario;
         objrecuperausuario = new recuperausuario();
         objrecuperausuario.AV9pUsuarioId = "";
         objrecuperausuario.AV10pPerfilId = 0;
         objrecuperausuario.AV13pPerfilClave = "";
         objrecuperausuario.AV11pSucursalId = 0;
         objrecuperausuario.AV14pAlmacenId = 0;
         objrecuperausuario.AV15pAlmacenPerfilId = 0;
         objrecuperausuario.AV16pAlmacenPerfilClave = "";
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
      /// stateInfo is the instance prepared by executeSubmit; any exception is written to the event
      /// log under "Design" and rethrown unchanged.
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
         // Depends on initialize having set AV8SDTSesion and AV12WebSession, since both are
         // dereferenced here.
         AV8SDTSesion.FromJSonString(AV12WebSession.Get("SDTSESION"), null);
         AV9pUsuarioId = AV8SDTSesion.gxTpr_Usuarioid;
         AV10pPerfilId = AV8SDTSesion.gxTpr_Perfilid;
         AV13pPerfilClave = AV8SDTSesion.gxTpr_Perfilclave;
         AV11pSucursalId = AV8SDTSesion.gxTpr_Sucursalid;
         AV14pAlmacenId = AV8SDTSesion.gxTpr_Almacenid;
         AV15pAlmacenPerfilId = AV8SDTSesion.gxTpr_Almacenperfilid;
         AV16pAlmacenPerfilClave = AV8SDTSesion.gxTpr_Almacenperfilclave;
         // cleanup runs at the end of executePrivate, so every entry point ends with it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs whether or not the instance is main.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it creates the session record and obtains the session
      /// object from the current context, and clears the context error code.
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

      private short AV10pPerfilId ;
      private short AV11pSucursalId ;
      private short AV15pAlmacenPerfilId ;
      private int AV14pAlmacenId ;
      private String AV9pUsuarioId ;
      private String AV13pPerfilClave ;
      private String AV16pAlmacenPerfilClave ;
      private IGxSession AV12WebSession ;
      private String aP0_pUsuarioId ;
      private short aP1_pPerfilId ;
      private String aP2_pPerfilClave ;
      private short aP3_pSucursalId ;
      private int aP4_pAlmacenId ;
      private short aP5_pAlmacenPerfilId ;
      private String aP6_pAlmacenPerfilClave ;
      private SdtSDTSesion AV8SDTSesion ;
   }

}
