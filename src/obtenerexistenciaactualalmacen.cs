/*
 * Computes the current stock of one product in one warehouse by summing its
 * AlmacenExistenciaMovimiento rows: type E adds the quantity and any other type subtracts it.
 * While summing, it rewrites the type of each non-E row to S through an UPDATE keyed on warehouse,
 * product and date, and cleanup commits those changes. The SELECT is built at run time by
 * conditional_P000Z2, which adds a product-type filter only when AV12ProductoTipo is not blank.
 * initialize must run before executePrivate, because it creates the provider and the buffers the
 * cursor fills.
 */
using System;
using System.Text;

using GeneXus.Utils;

using GeneXus.Data.ADO;



using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;




namespace GeneXus.Programs {
	public class obtenerexistenciaactualalmacen : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context, so IsMain is true and cleanup will close the connections
		/// when done.
		/// </summary>
		public obtenerexistenciaactualalmacen()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open, because IsMain is false.
		/// </summary>
		public obtenerexistenciaactualalmacen( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_AlmacenId ,
					short aP1_ProductoId ,
					out short aP2_AlmacenExistencia )
		{
			this.AV9AlmacenId = aP0_AlmacenId;
			this.AV10ProductoId = aP1_ProductoId;
			this.AV8AlmacenExistencia = 0 ;
			initialize();
			executePrivate();
			aP2_AlmacenExistencia=this.AV8AlmacenExistencia;
		}

		/// <summary>
		/// Returns the computed stock directly rather than through the out argument.
		/// </summary>
		public short executeUdp( int aP0_AlmacenId ,
								 short aP1_ProductoId )
		{
			execute(aP0_AlmacenId, aP1_ProductoId, out aP2_AlmacenExistencia);
			return AV8AlmacenExistencia ;
		}

		public void executeSubmit( int aP0_AlmacenId ,
								   short aP1_ProductoId ,
								   out short aP2_AlmacenExistencia )
		{
			obtenerexistenciaactualalmacen objobtenerexistenciaactualalmacen;
			// Runs on a separate instance whose context is configured from this one, with its
			// inputs copied in and the stock reset before Submit.
			objobtenerexistenciaactualalmacen = new obtenerexistenciaactualalmacen();
			objobtenerexistenciaactualalmacen.AV9AlmacenId = aP0_AlmacenId;
			objobtenerexistenciaactualalmacen.AV10ProductoId = aP1_ProductoId;
			objobtenerexistenciaactualalmacen.AV8AlmacenExistencia = 0 ;
			objobtenerexistenciaactualalmacen.context.SetSubmitInitialConfig(context);
			objobtenerexistenciaactualalmacen.initialize();
			Submit( executePrivateCatch,objobtenerexistenciaactualalmacen);
			aP2_AlmacenExistencia=this.AV8AlmacenExistencia;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obtenerexistenciaactualalmacen)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs under the Design category and rethrows with a bare throw, keeping the
				// original stack trace.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Reset here as well as in execute, so each run's sum starts from zero even when
			// executePrivate is reached through Submit.
			AV8AlmacenExistencia = 0;
			// Hands the filter values to the dynamic statement builder; getDynamicStatement
			// forwards the six values in this order to conditional_P000Z2.
			pr_default.dynParam(0, new Object[]{ new Object[]{
									AV12ProductoTipo ,
									A82ProductoTipo ,
									AV9AlmacenId ,
									AV10ProductoId ,
									A103AlmacenId ,
									A8ProductoId } ,
									new int[]{
									3, 2, 3, 2
									}
			});
			/* Using cursor P000Z2 */
			pr_default.execute(0, new Object[] {AV9AlmacenId, AV10ProductoId, AV12ProductoTipo});
			// Reads every movement row returned by the dynamic SELECT until getStatus reports 101,
			// advancing with readNext at the end of each pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A82ProductoTipo = P000Z2_A82ProductoTipo[0];
				A8ProductoId = P000Z2_A8ProductoId[0];
				A103AlmacenId = P000Z2_A103AlmacenId[0];
				A143AlmacenMovimientoTipo = P000Z2_A143AlmacenMovimientoTipo[0];
				A144AlmacenMovimientoCantidad = P000Z2_A144AlmacenMovimientoCantidad[0];
				A104AlmacenMovimientoFecha = P000Z2_A104AlmacenMovimientoFecha[0];
				A82ProductoTipo = P000Z2_A82ProductoTipo[0];
				// Worked example: rows of type E 10, S 4 and X 1 give 10 - 4 - 1 = 5, and the X
				// row is rewritten to S. The cast to short keeps the running sum within -32768 to
				// 32767.
				if ( StringUtil.StrCmp(A143AlmacenMovimientoTipo, "E") == 0 )
				{
					AV8AlmacenExistencia = (short)(AV8AlmacenExistencia+A144AlmacenMovimientoCantidad);
				}
				else
				{
					// Only rows whose type is not E are set to S here; E rows are written back
					// unchanged by the update below.
					A143AlmacenMovimientoTipo = "S";
					AV8AlmacenExistencia = (short)(AV8AlmacenExistencia-A144AlmacenMovimientoCantidad);
				}
				/* Using cursor P000Z3 */
				pr_default.execute(1, new Object[] {A143AlmacenMovimientoTipo, A103AlmacenId, A8ProductoId, A104AlmacenMovimientoFecha});
				// The UPDATE matches every movement that shares this warehouse, product and
				// timestamp, so rows with equal timestamps all receive this row's type.
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("AlmacenExistenciaMovimiento") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("obtenerexistenciaactualalmacen",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			AV12ProductoTipo = "";
			A82ProductoTipo = "";
			// Each buffer is a one-element array that getResults overwrites per fetched row, so
			// values are copied into the A fields before readNext.
			P000Z2_A82ProductoTipo = new string[] {""} ;
			P000Z2_A8ProductoId = new short[1] ;
			P000Z2_A103AlmacenId = new int[1] ;
			P000Z2_A143AlmacenMovimientoTipo = new string[] {""} ;
			P000Z2_A144AlmacenMovimientoCantidad = new short[1] ;
			P000Z2_A104AlmacenMovimientoFecha = new DateTime[] {DateTime.MinValue} ;
			A143AlmacenMovimientoTipo = "";
			A104AlmacenMovimientoFecha = (DateTime)(DateTime.MinValue);

			// Cursor 0 fills six buffers in SELECT column order; cursor 1 is the UPDATE and has no
			// result buffers.
			pr_default = new DataStoreProvider(context, new obtenerexistenciaactualalmacen__default(),
				new Object[][] {
					new Object[] {
					P000Z2_A82ProductoTipo, P000Z2_A8ProductoId, P000Z2_A103AlmacenId, P000Z2_A143AlmacenMovimientoTipo, P000Z2_A144AlmacenMovimientoCantidad, P000Z2_A104AlmacenMovimientoFecha
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10ProductoId ;
		private short AV8AlmacenExistencia ;
		private short A8ProductoId ;
		private short A144AlmacenMovimientoCantidad ;
		private int AV9AlmacenId ;
		private int A103AlmacenId ;
		private String scmdbuf ;
		private DateTime A104AlmacenMovimientoFecha ;
		private String AV12ProductoTipo ;
		private String A82ProductoTipo ;
		private String A143AlmacenMovimientoTipo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P000Z2_A82ProductoTipo ;
		private short[] P000Z2_A8ProductoId ;
		private int[] P000Z2_A103AlmacenId ;
		private String[] P000Z2_A143AlmacenMovimientoTipo ;
		private short[] P000Z2_A144AlmacenMovimientoCantidad ;
		private DateTime[] P000Z2_A104AlmacenMovimientoFecha ;
		private short aP2_AlmacenExistencia ;
	}

	public class obtenerexistenciaactualalmacen__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once, on the first getCursors call, and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000Z2;
				 prmP000Z2 = new Object[] {
				new ParDef("@AV9AlmacenId",GXType.Int32,9,0) ,
				new ParDef("@AV10ProductoId",GXType.Int16,4,0) ,
				new ParDef("@AV12ProductoTipo",GXType.NVarChar,40,0)
				} ;
				Object[] prmP000Z3;
				 prmP000Z3 = new Object[] {
				new ParDef("@AlmacenMovimientoTipo",GXType.NVarChar,1,0) ,
				new ParDef("@AlmacenId",GXType.Int32,9,0) ,
				new ParDef("@ProductoId",GXType.Int16,4,0) ,
				new ParDef("@AlmacenMovimientoFecha",GXType.DateTime,8,5)
				} ;
				// The first definition carries the placeholder text scmdbuf with the dynamic flag
				// set, so its real SQL comes from getDynamicStatement at execution time.
				def= new CursorDef[] {
					new CursorDef("P000Z2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Z2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000Z3", "UPDATE [AlmacenExistenciaMovimiento] SET [AlmacenMovimientoTipo]=@AlmacenMovimientoTipo  WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId AND [AlmacenMovimientoFecha] = @AlmacenMovimientoFecha", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000Z3)
				};
			}
		}

		/// <summary>
		/// Maps the six SELECT columns, by 1-based position, into the buffers of cursor 0.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((String[]) buf[3])[0] = rslt.getVarchar(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						break;
			}
		}

		/// <summary>
		/// Only cursor 0 is built dynamically; any other cursor falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			switch (cursor)
			{
					case 0 :
						return conditional_P000Z2(context, (String)dynConstraints[0], (String)dynConstraints[1], (int)dynConstraints[2], (short)dynConstraints[3], (int)dynConstraints[4], (short)dynConstraints[5]);
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_P000Z2(IGxContext context, String AV12ProductoTipo ,
                                              String A82ProductoTipo ,
                                              int AV9AlmacenId ,
                                              short AV10ProductoId ,
                                              int A103AlmacenId ,
                                              short A8ProductoId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[3];
			Object[] GXv_Object3 = new Object[2];
			// The UPDLOCK hint takes update locks on the movement rows as they are read, and the
			// loop then updates those same rows within the same transaction.
			scmdbuf = "SELECT T2.[ProductoTipo], T1.[ProductoId], T1.[AlmacenId], T1.[AlmacenMovimientoTipo], T1.[AlmacenMovimientoCantidad], T1.[AlmacenMovimientoFecha] FROM ([AlmacenExistenciaMovimiento] T1 WITH (UPDLOCK) INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId])";
			AddWhere(sWhereString, "(T1.[AlmacenId] = @AV9AlmacenId and T1.[ProductoId] = @AV10ProductoId)");
			// RTrim makes a type made only of trailing spaces count as blank, so no product-type
			// filter is added in that case.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12ProductoTipo))) )
			{
				AddWhere(sWhereString, "(T2.[ProductoTipo] = @AV12ProductoTipo)");
			}
			else
			{
				// Sets the flag in slot 2, matching the third parameter @AV12ProductoTipo, which
				// the built SQL does not reference in this branch.
				GXv_int1[2] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[AlmacenId], T1.[ProductoId]";
			// Returns the finished SQL text together with the parameter flag array, in that order.
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int1;
			return GXv_Object3 ;
		}

	}

}
