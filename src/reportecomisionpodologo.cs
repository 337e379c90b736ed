/*
 * Runs the class areportecomisionpodologo by name, passing it SucursalId, a start date, an end
 * date and PodologoId. It then hands the possibly changed dates and PodologoId back to the caller.
 * execute copies the inputs into fields, and executePrivate packs them into args for
 * ClassLoader.Execute and reads the last three back. cleanup closes connections only when this
 * instance owns its context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class reportecomisionpodologo : GXProcedure
	{
		public override void initialize( )
		{
			context.Gx_err = 0;
		}
		/// <summary>
		/// SucursalId is input only; the other three are by reference, so whatever the called class
		/// leaves in args reaches the caller.
		/// </summary>
		public void execute( short aP0_SucursalId ,
			                 ref DateTime aP1_FechaInicial ,
			                 ref DateTime aP2_FechaFinal ,
			                 ref short aP3_PodologoId )
		{
			this.AV2SucursalId = aP0_SucursalId;
			this.AV3FechaInicial = aP1_FechaInicial;
			this.AV4FechaFinal = aP2_FechaFinal;
			this.AV5PodologoId = aP3_PodologoId;
			initialize();
			executePrivate();
			aP1_FechaInicial=this.AV3FechaInicial;
			aP2_FechaFinal=this.AV4FechaFinal;
			aP3_PodologoId=this.AV5PodologoId;
		}

		/// <summary>
		/// Passes the aP3_PodologoId field as the fourth argument and returns the resulting
		/// PodologoId as the method result instead of through a ref parameter.
		/// </summary>
		public short executeUdp( short aP0_SucursalId ,
			                 ref DateTime aP1_FechaInicial ,
			                 ref DateTime aP2_FechaFinal )
		{
			execute(aP0_SucursalId, ref aP1_FechaInicial, ref aP2_FechaFinal, ref aP3_PodologoId);
			return AV5PodologoId ;
		}

		public void executeSubmit( short aP0_SucursalId ,
			                 ref DateTime aP1_FechaInicial ,
			                 ref DateTime aP2_FechaFinal ,
			                 ref short aP3_PodologoId )
		{
			reportecomisionpodologo objreportecomisionpodologo;
			objreportecomisionpodologo = new reportecomisionpodologo();
			objreportecomisionpodologo.AV2SucursalId = aP0_SucursalId;
			objreportecomisionpodologo.AV3FechaInicial = aP1_FechaInicial;
			objreportecomisionpodologo.AV4FechaFinal = aP2_FechaFinal;
			objreportecomisionpodologo.AV5PodologoId = aP3_PodologoId;
			objreportecomisionpodologo.context.SetSubmitInitialConfig(context);
			objreportecomisionpodologo.initialize();
			Submit( executePrivateCatch,objreportecomisionpodologo);
			aP1_FechaInicial=this.AV3FechaInicial;
			aP2_FechaFinal=this.AV4FechaFinal;
			aP3_PodologoId=this.AV5PodologoId;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
			((reportecomisionpodologo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A new array is built on each run, holding the four values in parameter order, and is
			// passed to the named class's execute method.
			args = new Object[] {(short)AV2SucursalId,AV3FechaInicial,AV4FechaFinal,(short)AV5PodologoId} ;
			ClassLoader.Execute("areportecomisionpodologo","GeneXus.Programs","areportecomisionpodologo", new Object[] {context }, "execute", args);
			// Results are read back only when args is still a four-element array; otherwise the
			// fields keep the values that were passed in.
			if ( ( args != null ) && ( args.Length == 4 ) ) {
				AV3FechaInicial = (DateTime)args[1] ;
				AV4FechaFinal = (DateTime)args[2] ;
				AV5PodologoId = (short)args[3] ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
		   if ( IsMain )
		   {
		      context.CloseConnections();
		   }
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Standalone use: creates its own context, loads the data stores, fetches the "Default"
		/// data store, and sets IsMain so cleanup closes connections.
		/// </summary>
		public reportecomisionpodologo( )
		{
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Nested use: works on the caller's context and its "Default" data store, leaving
		/// connections open for the caller.
		/// </summary>
		public reportecomisionpodologo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		IGxDataStore dsDefault ;
		private short AV2SucursalId ;
		private short AV5PodologoId ;
		private DateTime aP1_FechaInicial ;
		private DateTime aP2_FechaFinal ;
		private short aP3_PodologoId ;
		private DateTime AV3FechaInicial ;
		private DateTime AV4FechaFinal ;
		private Object[] args ;
	}

}
