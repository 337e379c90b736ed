/*
 * Forwards a branch id and a month-year to areportegastosporsucursal, which ClassLoader finds and
 * runs by name at run time. The constructor argument is the current context. The values go in a
 * two-element object array so that the callee can write results back, and executePrivate copies
 * them into the fields after the call. execute then returns them through its ref parameters.
 * executeSubmit runs the same path on a new instance in the background.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class reportegastosporsucursal : GXProcedure
	{
		public reportegastosporsucursal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public reportegastosporsucursal( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref short aP0_SucursalId ,
							 ref int aP1_GastosMesAnio )
		{
			this.AV2SucursalId = aP0_SucursalId;
			this.AV3GastosMesAnio = aP1_GastosMesAnio;
			initialize();
			executePrivate();
			aP0_SucursalId=this.AV2SucursalId;
			aP1_GastosMesAnio=this.AV3GastosMesAnio;
		}

		/// <summary>
		/// The month-year is passed from a private field that nothing in this class sets. The value
		/// returned is whatever the callee leaves in that slot.
		/// </summary>
		public int executeUdp( ref short aP0_SucursalId )
		{
			execute(ref aP0_SucursalId, ref aP1_GastosMesAnio);
			return AV3GastosMesAnio ;
		}

		public void executeSubmit( ref short aP0_SucursalId ,
								   ref int aP1_GastosMesAnio )
		{
			reportegastosporsucursal objreportegastosporsucursal;
			objreportegastosporsucursal = new reportegastosporsucursal();
			objreportegastosporsucursal.AV2SucursalId = aP0_SucursalId;
			objreportegastosporsucursal.AV3GastosMesAnio = aP1_GastosMesAnio;
			objreportegastosporsucursal.context.SetSubmitInitialConfig(context);
			objreportegastosporsucursal.initialize();
			Submit( executePrivateCatch,objreportegastosporsucursal);
			aP0_SucursalId=this.AV2SucursalId;
			aP1_GastosMesAnio=this.AV3GastosMesAnio;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((reportegastosporsucursal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Boxing the values into args lets the loaded class replace entries, which are then
			// unboxed with fixed casts to short and int.
			args = new Object[] {(Object) (AV2SucursalId), (Object) (AV3GastosMesAnio)} ;
			ClassLoader.Execute("areportegastosporsucursal","GeneXus.Programs","areportegastosporsucursal", new Object[] {context}, "execute", args);
			// Values are copied back only while the array still holds exactly two entries.
			if ( args != null && args.Length == 2 )
			{
				AV2SucursalId = (short)(args[0]) ;
				AV3GastosMesAnio = (int)(args[1]) ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a self-created context. Unlike actualizapresupuestos,
		/// this cleanup does not call ExitApp.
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
		private int AV3GastosMesAnio ;
		private IGxDataStore dsDefault ;
		private short aP0_SucursalId ;
		private int aP1_GastosMesAnio ;
		private Object[] args ;
	}

}
