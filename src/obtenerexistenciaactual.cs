/*
 * Nets a product's stock at one branch by reading its movement rows through cursor P000Y2 and
 * adding or subtracting each quantity. execute stores the two keys, and initialize creates the
 * one-row buffers and the provider that fills them. executePrivate then walks the rows, all inside
 * the caller's context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The current stock of a product at a branch, from its movements there: an entry ("E") adds
	/// its quantity and any other movement takes it away, as obtenerexistenciaactualalmacen counts
	/// a warehouse's stock.
	/// </summary>
	public class obtenerexistenciaactual : GXProcedure
	{
		public obtenerexistenciaactual( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_SucursalId ,
		                     short aP1_ProductoId ,
		                     out short aP2_ExistenciaActual )
		{
			this.AV9SucursalId = aP0_SucursalId;
			this.AV10ProductoId = aP1_ProductoId;
			this.AV8ExistenciaActual = 0 ;
			// initialize has to run before executePrivate, since it creates pr_default and the
			// buffers the scan fills.
			initialize();
			executePrivate();
			aP2_ExistenciaActual=this.AV8ExistenciaActual;
		}

		void executePrivate( )
		{
			AV8ExistenciaActual = 0;
			/* Using cursor P000Y2 */
			pr_default.execute(0, new Object[] {AV9SucursalId, AV10ProductoId});
			// Status 101 marks the end of the rows; with no movements the loop never runs and the
			// result stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider rewrites element 0 of each buffer on every read, so the values are
				// copied out before readNext.
				A88SucursalMovimientoTipo = P000Y2_A88SucursalMovimientoTipo[0];
				A89SucursalMovimientoCantidad = P000Y2_A89SucursalMovimientoCantidad[0];
				if ( StringUtil.StrCmp(A88SucursalMovimientoTipo, "E") == 0 )
				{
					// An entry of 10, another movement of 3 and an entry of 5 give 10 - 3 + 5 =
					// 12. The sum is worked out as int and cast back to short, so a total past
					// 32767 wraps.
					AV8ExistenciaActual = (short)(AV8ExistenciaActual+A89SucursalMovimientoCantidad);
				}
				else
				{
					AV8ExistenciaActual = (short)(AV8ExistenciaActual-A89SucursalMovimientoCantidad);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		public override void initialize( )
		{
			A88SucursalMovimientoTipo = "";
			P000Y2_A88SucursalMovimientoTipo = new string[] {""} ;
			P000Y2_A89SucursalMovimientoCantidad = new short[1] ;
			// The buffers are listed in the order obtenerexistenciaactual__default.getResults
			// fills them: type at index 0, quantity at index 1.
			pr_default = new DataStoreProvider(context, new obtenerexistenciaactual__default(),
				new Object[][] {
					new Object[] {
					P000Y2_A88SucursalMovimientoTipo, P000Y2_A89SucursalMovimientoCantidad
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9SucursalId ;
		private short AV10ProductoId ;
		private short AV8ExistenciaActual ;
		private short A89SucursalMovimientoCantidad ;
		private string A88SucursalMovimientoTipo ;
		private IDataStoreProvider pr_default ;
		private string[] P000Y2_A88SucursalMovimientoTipo ;
		private short[] P000Y2_A89SucursalMovimientoCantidad ;
	}

}
