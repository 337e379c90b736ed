/*
 * Reads seven values, pUsuarioId through pAlmacenPerfilClave, from the web session and hands them
 * back to the caller as out parameters. The session entry "SDTSESION" holds a JSON string.
 * executePrivate parses that string into an SdtSDTSesion and copies it property by property into
 * the AV fields. Each entry point first resets those fields, then calls initialize to create the
 * SDT and fetch the session. It then runs executePrivate and only after that copies the fields
 * out.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class recuperausuario : GXProcedure
	{
		/// <summary>
		/// Must run before executePrivate: it creates the SDT that executePrivate fills and binds
		/// AV12WebSession to the context's session, which is where the data is read from.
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
		public void execute( out string aP0_pUsuarioId ,
			                 out short aP1_pPerfilId ,
			                 out string aP2_pPerfilClave ,
			                 out short aP3_pSucursalId ,
			                 out int aP4_pAlmacenId ,
			                 out short aP5_pAlmacenPerfilId ,
			                 out string aP6_pAlmacenPerfilClave )
		{
			// Clearing the fields first means no value from an earlier call on the same instance
			// can leak into this result.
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
		/// Returns the seventh value, pAlmacenPerfilClave, as the method result; the other six
		/// still come back through out parameters.
		/// </summary>
		public string executeUdp( out string aP0_pUsuarioId ,
			                 out short aP1_pPerfilId ,
			                 out string aP2_pPerfilClave ,
			                 out short aP3_pSucursalId ,
			                 out int aP4_pAlmacenId ,
			                 out short aP5_pAlmacenPerfilId )
		{
			// The seventh out argument lands in the aP6_pAlmacenPerfilClave field only to fill the
			// signature; the returned value is read from AV16pAlmacenPerfilClave.
			execute(out aP0_pUsuarioId, out aP1_pPerfilId, out aP2_pPerfilClave, out aP3_pSucursalId, out aP4_pAlmacenId, out aP5_pAlmacenPerfilId, out aP6_pAlmacenPerfilClave);
			return AV16pAlmacenPerfilClave ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance through Submit; that instance's context is
		/// configured from this one with SetSubmitInitialConfig and is initialized before the
		/// hand-off.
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
		/// Entry point given to Submit: any exception from the submitted instance is written to the
		/// event log under "Design" and then rethrown, so the failure is not swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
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
			// Parses the session's "SDTSESION" JSON string into the SDT; the seven output fields
			// are then read from its properties.
			AV8SDTSesion.FromJSonString(AV12WebSession.Get("SDTSESION"), null);
			AV9pUsuarioId = AV8SDTSesion.gxTpr_Usuarioid;
			AV10pPerfilId = AV8SDTSesion.gxTpr_Perfilid;
			AV13pPerfilClave = AV8SDTSesion.gxTpr_Perfilclave;
			AV11pSucursalId = AV8SDTSesion.gxTpr_Sucursalid;
			AV14pAlmacenId = AV8SDTSesion.gxTpr_Almacenid;
			AV15pAlmacenPerfilId = AV8SDTSesion.gxTpr_Almacenperfilid;
			AV16pAlmacenPerfilClave = AV8SDTSesion.gxTpr_Almacenperfilclave;
			// cleanup runs here, after the values are copied, so it happens on both the direct and
			// the submitted path.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
		   // Connections are closed only by an instance that built its own context; one sharing a
		   // caller's context leaves them to the caller. ExitApp runs either way.
		   if ( IsMain )
		   {
		      context.CloseConnections();
		   }
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Standalone use: builds its own GxContext, loads the data stores, sets the "Carmine"
		/// theme, and sets IsMain so cleanup closes connections.
		/// </summary>
		public recuperausuario( )
		{
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public recuperausuario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
