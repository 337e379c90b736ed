/*
 * Builds the report in three nested cursor loops. Cursor 0 gives the branches and is set up with
 * the requested branch id. Cursor 1 gives the podiatrists for each branch. Cursor 2 gives the
 * service rows for that branch, podiatrist and date range, and each of these rows is written to
 * the report. Price and commission are summed over every row into a single pair of totals that is
 * printed at the close. Both webExecute and execute set the four parameters and then call
 * initialize before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Report of the podiatrists' commissions per attended service: for each branch and each
	/// podiatrist (every one when the id is 0), the services of the attended appointments in the date
	/// range with their price and commission, then the totals. reportecomisionpodologo loads it by
	/// name; it is also opened by URL, areportecomisionpodologo.aspx?SucursalId,FechaInicial,FechaFinal,PodologoId.
	/// </summary>
	public class areportecomisionpodologo : GXWebReport
	{
		/// <summary>
		/// Standalone run, as when the report is opened by URL. It creates its own context and
		/// loads the data stores, and IsMain makes cleanup close the connections afterwards.
		/// </summary>
		public areportecomisionpodologo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Run on a caller's context. With IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public areportecomisionpodologo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public override void webExecute( )
		{
			// The URL parameters are read in this order: branch, start date, end date, podiatrist.
			// The numbers are parsed with Val and cast to short.
			AV15SucursalId = (short)(NumberUtil.Val( GetNextPar( ), "."));
			AV10FechaInicial = context.localUtil.ParseDateParm( GetNextPar( ));
			AV9FechaFinal = context.localUtil.ParseDateParm( GetNextPar( ));
			AV14PodologoId = (short)(NumberUtil.Val( GetNextPar( ), "."));
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The dates and the podiatrist id are ref and are copied back after the run.
		/// executePrivate never assigns them, so the caller gets its own values back.
		/// </summary>
		public void execute( short aP0_SucursalId ,
		                     ref DateTime aP1_FechaInicial ,
		                     ref DateTime aP2_FechaFinal ,
		                     ref short aP3_PodologoId )
		{
			this.AV15SucursalId = aP0_SucursalId;
			this.AV10FechaInicial = aP1_FechaInicial;
			this.AV9FechaFinal = aP2_FechaFinal;
			this.AV14PodologoId = aP3_PodologoId;
			initialize();
			executePrivate();
			aP1_FechaInicial=this.AV10FechaInicial;
			aP2_FechaFinal=this.AV9FechaFinal;
			aP3_PodologoId=this.AV14PodologoId;
		}

		void executePrivate( )
		{
			// The header repeats the parameters: ids without leading spaces and up to 4 digits,
			// dates as 99/99/9999.
			OpenReport( "Reporte de comisiones por podólogo", "Sucursal", StringUtil.LTrimStr( (decimal)(AV15SucursalId), 4, 0), "Fecha inicial", context.localUtil.Format( AV10FechaInicial, "99/99/9999"), "Fecha final", context.localUtil.Format( AV9FechaFinal, "99/99/9999"), "Podólogo", StringUtil.LTrimStr( (decimal)(AV14PodologoId), 4, 0));
			ReportColumns( "Sucursal", "Podólogo", "Cita", "Fecha", "Servicio", "Precio", "Comisión");
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV15SucursalId ,
			                                     A11SucursalId } ,
			                                     new int[]{
			                                     2, 2
			                                     }
			});
			/* Using cursor P00152 */
			pr_default.execute(0, new Object[] {AV15SucursalId});
			// Status 101 means the cursor has no more rows. Each level reads its next row with
			// readNext and is closed before the level above it moves on.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These are kept in fields so the inner cursors run for this branch and each row
				// can name it.
				A11SucursalId = P00152_A11SucursalId[0];
				A12SucursalNombre = P00152_A12SucursalNombre[0];
				/* Using cursor P00153 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A3PodologoId = P00153_A3PodologoId[0];
					A4PodologoNombre = P00153_A4PodologoNombre[0];
					// The services are read for the branch and podiatrist at hand: a podiatrist id of
					// 0 takes each podiatrist in turn, another id only that podiatrist.
					AV8PodologoId = ((0==AV14PodologoId) ? A3PodologoId : AV14PodologoId);
					pr_default.dynParam(2, new Object[]{ new Object[]{
					                                     AV10FechaInicial ,
					                                     AV9FechaFinal ,
					                                     A18CitaFecha ,
					                                     A3PodologoId ,
					                                     AV8PodologoId ,
					                                     A11SucursalId ,
					                                     A11SucursalId ,
					                                     A55CitaEstatus } ,
					                                     new int[]{
					                                     8, 8, 8, 2, 2, 2, 2
					                                     }
					});
					/* Using cursor P00154 */
					pr_default.execute(2, new Object[] {A3PodologoId, AV8PodologoId, A11SucursalId, AV10FechaInicial, AV9FechaFinal, AV10FechaInicial});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A17CitaId = P00154_A17CitaId[0];
						A18CitaFecha = P00154_A18CitaFecha[0];
						A2ServicioNombre = P00154_A2ServicioNombre[0];
						A22ServicioCosto = P00154_A22ServicioCosto[0];
						A59ServicioComision = P00154_A59ServicioComision[0];
						// The sums run over every branch and podiatrist and are reset only in
						// initialize. For example, rows priced 300.00 and 150.00 with commissions
						// 30.00 and 15.00 close with 450.00 and 45.00.
						AV11TotalPrecio = (decimal)(AV11TotalPrecio+A22ServicioCosto);
						AV12TotalComisiones = (decimal)(AV12TotalComisiones+A59ServicioComision);
						// The appointment id takes up to 9 digits, and amounts use the
						// $ZZ,ZZ,ZZ9.99 picture.
						ReportRow( A12SucursalNombre, A4PodologoNombre, StringUtil.LTrimStr( (decimal)(A17CitaId), 9, 0), context.localUtil.Format( A18CitaFecha, "99/99/9999"), A2ServicioNombre, context.localUtil.Format( A22ServicioCosto, "$ZZ,ZZ,ZZ9.99"), context.localUtil.Format( A59ServicioComision, "$ZZ,ZZ,ZZ9.99"));
						pr_default.readNext(2);
					}
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The totals are written once, after all three cursors are closed.
			CloseReport( "Total precio", context.localUtil.Format( AV11TotalPrecio, "$ZZ,ZZ,ZZ9.99"), "Total comisiones", context.localUtil.Format( AV12TotalComisiones, "$ZZ,ZZ,ZZ9.99"));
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

		/// <summary>
		/// Must run before executePrivate. It zeroes both totals and creates one-element buffers,
		/// grouped per cursor in the order 0, 1, 2. pr_default fills these buffers on each read,
		/// and the loops copy the values out of element 0.
		/// </summary>
		public override void initialize( )
		{
			A12SucursalNombre = "";
			A4PodologoNombre = "";
			A18CitaFecha = DateTime.MinValue;
			A55CitaEstatus = "";
			A2ServicioNombre = "";
			AV11TotalPrecio = 0;
			AV12TotalComisiones = 0;
			P00152_A11SucursalId = new short[1] ;
			P00152_A12SucursalNombre = new string[] {""} ;
			P00153_A3PodologoId = new short[1] ;
			P00153_A4PodologoNombre = new string[] {""} ;
			P00154_A187PodologoTipo = new string[] {""} ;
			P00154_n187PodologoTipo = new bool[] {false} ;
			P00154_A3PodologoId = new short[1] ;
			P00154_A55CitaEstatus = new string[] {""} ;
			P00154_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
			P00154_A11SucursalId = new short[1] ;
			P00154_A22ServicioCosto = new decimal[1] ;
			P00154_A19CitaHora = new DateTime[] {DateTime.MinValue} ;
			P00154_A2ServicioNombre = new string[] {""} ;
			P00154_A1ServicioId = new short[1] ;
			P00154_A59ServicioComision = new decimal[1] ;
			P00154_A17CitaId = new int[1] ;
			pr_default = new DataStoreProvider(context, new areportecomisionpodologo__default(),
				new Object[][] {
					new Object[] {
					P00152_A11SucursalId, P00152_A12SucursalNombre
					}
					, new Object[] {
					P00153_A3PodologoId, P00153_A4PodologoNombre
					}
					, new Object[] {
					P00154_A187PodologoTipo, P00154_n187PodologoTipo, P00154_A3PodologoId, P00154_A55CitaEstatus, P00154_A18CitaFecha, P00154_A11SucursalId, P00154_A22ServicioCosto, P00154_A19CitaHora, P00154_A2ServicioNombre, P00154_A1ServicioId, P00154_A59ServicioComision, P00154_A17CitaId
					}
				}
			);
			/* Exit code */
			context.Gx_err = 0;
		}

		private short AV15SucursalId ;
		private short AV14PodologoId ;
		/// <summary>
		/// The podiatrist id that is passed to cursor 2 for the current row.
		/// </summary>
		private short AV8PodologoId ;
		private short A11SucursalId ;
		private short A3PodologoId ;
		private int A17CitaId ;
		private decimal A22ServicioCosto ;
		private decimal A59ServicioComision ;
		private decimal AV11TotalPrecio ;
		private decimal AV12TotalComisiones ;
		private string A12SucursalNombre ;
		private string A4PodologoNombre ;
		private string A55CitaEstatus ;
		private string A2ServicioNombre ;
		private DateTime AV10FechaInicial ;
		private DateTime AV9FechaFinal ;
		private DateTime A18CitaFecha ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00152_A11SucursalId ;
		private string[] P00152_A12SucursalNombre ;
		private short[] P00153_A3PodologoId ;
		private string[] P00153_A4PodologoNombre ;
		private string[] P00154_A187PodologoTipo ;
		private bool[] P00154_n187PodologoTipo ;
		private short[] P00154_A3PodologoId ;
		private string[] P00154_A55CitaEstatus ;
		private DateTime[] P00154_A18CitaFecha ;
		private short[] P00154_A11SucursalId ;
		private decimal[] P00154_A22ServicioCosto ;
		private DateTime[] P00154_A19CitaHora ;
		private string[] P00154_A2ServicioNombre ;
		private short[] P00154_A1ServicioId ;
		private decimal[] P00154_A59ServicioComision ;
		private int[] P00154_A17CitaId ;
	}

}
