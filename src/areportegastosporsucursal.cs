/*
 * Loads one SdtGastos record by branch id and month key, then prints it. The header comes from the
 * record, there is one row per Movimientos entry, and the closing block copies the record's
 * budget, total and remaining amounts. This class does no arithmetic of its own. initialize
 * creates the empty Gastos and movement objects that executePrivate then fills and reads, so it
 * has to run first.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Report of a branch's expenses for one month: its budget, one line per expense entry, then the
	/// total spent and what remains of the budget, as the Gastos business component works them out.
	/// reportegastosporsucursal loads it by name; it is also opened by URL,
	/// areportegastosporsucursal.aspx?SucursalId,GastosMesAnio (the month as MMYYYY).
	/// </summary>
	public class areportegastosporsucursal : GXWebReport
	{
		public areportegastosporsucursal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public areportegastosporsucursal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public override void webExecute( )
		{
			// The URL parameters are read in this order: branch id, then the month key.
			AV2SucursalId = (short)(NumberUtil.Val( GetNextPar( ), "."));
			AV3GastosMesAnio = (int)(NumberUtil.Val( GetNextPar( ), "."));
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Both parameters are ref and are written back unchanged, since executePrivate does not
		/// assign them.
		/// </summary>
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

		void executePrivate( )
		{
			// The branch id and the month key are passed together as the record's key.
			AV8Gastos.Load(AV2SucursalId, AV3GastosMesAnio);
			// The month key goes through the 99/9999 picture, which sets the month apart from the
			// year.
			OpenReport( "Reporte de gastos por sucursal", "Sucursal", StringUtil.LTrimStr( (decimal)(AV2SucursalId), 4, 0)+" "+StringUtil.RTrim( AV8Gastos.gxTpr_Sucursalnombre), "Mes/Año", context.localUtil.Format( (decimal)(AV3GastosMesAnio), "99/9999"));
			ReportColumns( "Fecha", "Gasto", "Detalle", "Monto");
			AV10GXV1 = 1;
			// The collection is 1-based, so the index runs from 1 to Count inclusive. An empty
			// collection prints no rows but still prints the closing block.
			while ( AV10GXV1 <= AV8Gastos.gxTpr_Movimientos.Count )
			{
				AV9Movimiento = ((SdtGastos_Movimientos)AV8Gastos.gxTpr_Movimientos.Item(AV10GXV1));
				ReportRow( context.localUtil.Format( AV9Movimiento.gxTpr_Gastosmovimientosfecha, "99/99/9999"), AV9Movimiento.gxTpr_Gastonombre, AV9Movimiento.gxTpr_Gastosmovimientosdetalle, context.localUtil.Format( AV9Movimiento.gxTpr_Gastosmovimientosmonto, "$ZZ,ZZ,ZZ9.99"));
				AV10GXV1 = (int)(AV10GXV1+1);
			}
			CloseReport( "Presupuesto", context.localUtil.Format( AV8Gastos.gxTpr_Gastosmespresupuesto, "$ZZ,ZZ,ZZ9.99"), "Total gastos", context.localUtil.Format( AV8Gastos.gxTpr_Gastostotal, "$ZZ,ZZ,ZZ9.99"), "Restante", context.localUtil.Format( AV8Gastos.gxTpr_Gastosrestante, "$ZZ,ZZ,ZZ9.99"));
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Must run before executePrivate, which calls Load on this object.
			AV8Gastos = new SdtGastos(context);
			AV9Movimiento = new SdtGastos_Movimientos(context);
			/* Exit code */
			context.Gx_err = 0;
		}

		private short AV2SucursalId ;
		private int AV3GastosMesAnio ;
		private int AV10GXV1 ;
		private IGxDataStore dsDefault ;
		private SdtGastos AV8Gastos ;
		private SdtGastos_Movimientos AV9Movimiento ;
	}

}
