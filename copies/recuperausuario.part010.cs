/*
 * Reads the current user's session data and hands it to the caller as seven values. executePrivate
 * loads the JSON stored under the "SDTSESION" web-session key into an SdtSDTSesion object and
 * copies seven of its properties into the AV fields. execute then copies those fields to its out
 * parameters. initialize must run before executePrivate, because it creates the session object and
 * the session reference that executePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public class recuperausuario : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: it builds its own context and loads the data stores. IsMain =
		/// true makes cleanup close that context's connections when the run ends.
		/// </summary>
		public recuperausuario( )
		{
			/* Constructor for GeneXus task. Creates an independent context. */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain =
		/// false keeps cleanup from closing connections the caller still uses.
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
			// Resets every result field first so a reused instance cannot hand back values from an
			// earlier call; initialize then sets the strings again and builds the session objects.
			this.AV9pUsuarioId = "" ;
			this.AV10pPerfilId = 0 ;
			this.AV13pPerfilClave = "" ;
			this.AV11pSucursalId = 0 ;
			this.AV14pAlmacenId = 0 ;
			this.AV15pAlmacenPerfilId = 0 ;
			this.AV16pAlmacenPerfilClave = "" ;
			initialize();
			executePrivate();
			// After executePrivate returns, the AV fields hold the session values and are copied
			// out in parameter order.
			aP0_pUsuarioId=this.AV9pUsuarioId;
			aP1_pPerfilId=this.AV10pPerfilId;
			aP2_pPerfilClave=this.AV13pPerfilClave;
			aP3_pSucursalId=this.AV11pSucursalId;
			aP4_pAlmacenId=this.AV14pAlmacenId;
			aP5_pAlmacenPerfilId=this.AV15pAlmacenPerfilId;
			aP6_pAlmacenPerfilClave=this.AV16pAlmacenPerfilClave;
		}

		/// <summary>
		/// Runs execute, but the seventh value, AV16pAlmacenPerfilClave, comes back as the return
		/// value rather than through an out parameter.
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
			recuperausuario objrecuperausuario;
			// The work runs on a separate instance, which takes the submit settings from this
			// context before it is initialized and passed to Submit.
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
		/// Wrapper for submitted runs: any exception is written to the event log under "Design",
		/// and the bare throw rethrows it with its original stack trace.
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
				throw;
			}
		}

		void executePrivate( )
		{
			// Each property read below must follow this load, since the values come only from the
			// deserialized session object.
			AV8SDTSesion.FromJSonString(AV12WebSession.Get("SDTSESION"), null);
			AV9pUsuarioId = AV8SDTSesion.gxTpr_Usuarioid;
			AV10pPerfilId = AV8SDTSesion.gxTpr_Perfilid;
			AV13pPerfilClave = AV8SDTSesion.gxTpr_Perfilclave;
			AV11pSucursalId = AV8SDTSesion.gxTpr_Sucursalid;
			AV14pAlmacenId = AV8SDTSesion.gxTpr_Almacenid;
			AV15pAlmacenPerfilId = AV8SDTSesion.gxTpr_Almacenperfilid;
			AV16pAlmacenPerfilClave = AV8SDTSesion.gxTpr_Almacenperfilclave;
			// cleanup runs inside executePrivate, so every entry point releases its resources as
			// soon as the values are read.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a stand-alone run closes connections; a run sharing a caller's context leaves
			// them open for that caller.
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
			AV9pUsuarioId = "";
			AV13pPerfilClave = "";
			AV16pAlmacenPerfilClave = "";
			// The session object is bound to this context and the session is fetched from it,
			// which is why executeSubmit calls initialize only after SetSubmitInitialConfig.
			AV8SDTSesion = new SdtSDTSesion(context);
			AV12WebSession = context.GetSession();
			// Clears the context error code before a run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result fields: executePrivate fills them and execute copies them to the out parameters.
		/// </summary>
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
