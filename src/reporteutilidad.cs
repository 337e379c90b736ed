/*
 * Hands a branch id and a month-year to areporteutilidad, which ClassLoader finds and runs by name
 * at run time with the current context, and passes the month-year back to the caller. The
 * arguments travel in a two-element object array. Because the branch id is taken by value, only
 * the month-year slot is read back after the call. executeSubmit does the same on a new instance
 * in the background.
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
	public class reporteutilidad : GXProcedure
	{
		public reporteutilidad( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public reporteutilidad( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Only the month-year is a ref parameter, so the branch id cannot be changed for the
		/// caller.
		/// </summary>
		public void execute( short aP0_SucursalId ,
							 ref int aP1_GastosMesAnio )
		{
			this.AV2SucursalId = aP0_SucursalId;
			this.AV3GastosMesAnio = aP1_GastosMesAnio;
			initialize();
			executePrivate();
			aP1_GastosMesAnio=this.AV3GastosMesAnio;
		}

		/// <summary>
		/// The month-year argument comes from a private field that nothing in this class sets. The
		/// result is whatever the callee writes into that slot.
		/// </summary>
		public int executeUdp( short aP0_SucursalId )
		{
			execute(aP0_SucursalId, ref aP1_GastosMesAnio);
			return AV3GastosMesAnio ;
		}

		public void executeSubmit( short aP0_SucursalId ,
								   ref int aP1_GastosMesAnio )
		{
			reporteutilidad objreporteutilidad;
			objreporteutilidad = new reporteutilidad();
			objreporteutilidad.AV2SucursalId = aP0_SucursalId;
			objreporteutilidad.AV3GastosMesAnio = aP1_GastosMesAnio;
			objreporteutilidad.context.SetSubmitInitialConfig(context);
			objreporteutilidad.initialize();
			Submit( executePrivateCatch,objreporteutilidad);
			aP1_GastosMesAnio=this.AV3GastosMesAnio;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((reporteutilidad)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {(Object) (AV2SucursalId), (Object) (AV3GastosMesAnio)} ;
			ClassLoader.Execute("areporteutilidad","GeneXus.Programs","areporteutilidad", new Object[] {context}, "execute", args);
			// Only args[1] is read back, since the branch id is never returned to the caller.
			if ( args != null && args.Length == 2 )
			{
				AV3GastosMesAnio = (int)(args[1]) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		private int aP1_GastosMesAnio ;
		private Object[] args ;
	}

}
