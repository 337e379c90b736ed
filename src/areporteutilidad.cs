/*
 * Turns the MMYYYY month key into the month's first and last day and passes them, with the branch
 * id, to utilidadesperiodo. It then prints one row per returned closing item. Income and
 * commissions are summed over the items here. The closing profit is worked out as total income
 * minus total commissions and is not read from the items' own Utilidad values. initialize zeroes
 * both sums, so it has to run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Report of a branch's profit for one month (every branch when the id is 0), as
	/// utilidadesperiodo works it out from the first to the last day of the month: one line per
	/// branch with its appointments, sales, income, commissions and profit, then the totals.
	/// reporteutilidad loads it by name; it is also opened by URL,
	/// areporteutilidad.aspx?SucursalId,GastosMesAnio (the month as MMYYYY).
	/// </summary>
	public class areporteutilidad : GXWebReport
	{
		public areporteutilidad( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public areporteutilidad( IGxContext context )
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
		/// Only the month key is ref, and it is written back unchanged.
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

		void executePrivate( )
		{
			// The month is kept as MMYYYY: 32024 is March 2024.
			AV8FechaInicial = context.localUtil.YMDToD( (int)(AV3GastosMesAnio%10000), (int)(AV3GastosMesAnio/10000), 1);
			// Adding one month and stepping back one day gives the last day, whether the month has
			// 28, 29, 30 or 31 days. For example, 2024-03-01 becomes 2024-04-01 and then
			// 2024-03-31.
			AV9FechaFinal = DateTimeUtil.AddMth( AV8FechaInicial, 1).AddDays( -1);
			// The branch id is copied because utilidadesperiodo takes it by ref. The header still
			// prints the value the caller gave.
			AV10SucursalId = AV2SucursalId;
			// The dates are also passed by ref, but the header uses the month key and not these
			// dates.
			new utilidadesperiodo(context ).execute( ref  AV10SucursalId, ref  AV8FechaInicial, ref  AV9FechaFinal, out  AV11SDTCierre) ;
			OpenReport( "Reporte de utilidad", "Sucursal", StringUtil.LTrimStr( (decimal)(AV2SucursalId), 4, 0), "Mes/Año", context.localUtil.Format( (decimal)(AV3GastosMesAnio), "99/9999"));
			ReportColumns( "Sucursal", "Citas", "Ventas", "Ingresos", "Comisiones", "Utilidad");
			AV15GXV1 = 1;
			// The collection is 1-based. An empty result prints no rows and closes with three zero
			// amounts.
			while ( AV15GXV1 <= AV11SDTCierre.Count )
			{
				AV12SDTCierreItem = ((SdtSDTCierre_SDTCierreItem)AV11SDTCierre.Item(AV15GXV1));
				AV13TotalIngresos = (decimal)(AV13TotalIngresos+AV12SDTCierreItem.gxTpr_Totalingresos);
				AV14TotalDeducciones = (decimal)(AV14TotalDeducciones+AV12SDTCierreItem.gxTpr_Totaldeducciones);
				// The appointment and note counts are printed with up to 4 digits, and the amounts
				// with the $ZZ,ZZ,ZZ9.99 picture.
				ReportRow( AV12SDTCierreItem.gxTpr_Sucursalnombre, StringUtil.LTrimStr( (decimal)(AV12SDTCierreItem.gxTpr_Numcitas), 4, 0), StringUtil.LTrimStr( (decimal)(AV12SDTCierreItem.gxTpr_Numnotas), 4, 0), context.localUtil.Format( AV12SDTCierreItem.gxTpr_Totalingresos, "$ZZ,ZZ,ZZ9.99"), context.localUtil.Format( AV12SDTCierreItem.gxTpr_Totaldeducciones, "$ZZ,ZZ,ZZ9.99"), context.localUtil.Format( AV12SDTCierreItem.gxTpr_Utilidad, "$ZZ,ZZ,ZZ9.99"));
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// For example, totals of 10,000.00 income and 2,500.00 commissions print a profit of
			// 7,500.00.
			CloseReport( "Ingresos", context.localUtil.Format( AV13TotalIngresos, "$ZZ,ZZ,ZZ9.99"), "Comisiones", context.localUtil.Format( AV14TotalDeducciones, "$ZZ,ZZ,ZZ9.99"), "Utilidad", context.localUtil.Format( AV13TotalIngresos-AV14TotalDeducciones, "$ZZ,ZZ,ZZ9.99"));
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
			AV8FechaInicial = DateTime.MinValue;
			AV9FechaFinal = DateTime.MinValue;
			AV11SDTCierre = new GXBaseCollection<SdtSDTCierre_SDTCierreItem>( context, "SDTCierreItem", "Eltarel_V22");
			AV12SDTCierreItem = new SdtSDTCierre_SDTCierreItem(context);
			AV13TotalIngresos = 0;
			AV14TotalDeducciones = 0;
			/* Exit code */
			context.Gx_err = 0;
		}

		private short AV2SucursalId ;
		private short AV10SucursalId ;
		private int AV3GastosMesAnio ;
		private int AV15GXV1 ;
		private decimal AV13TotalIngresos ;
		private decimal AV14TotalDeducciones ;
		private DateTime AV8FechaInicial ;
		private DateTime AV9FechaFinal ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTCierre_SDTCierreItem> AV11SDTCierre ;
		private SdtSDTCierre_SDTCierreItem AV12SDTCierreItem ;
	}

}
