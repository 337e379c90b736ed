/*
 * Decides whether a new order may be placed for a product, optionally limited to one branch, by
 * scanning the note lines that contain that product. execute stores the inputs and calls
 * initialize, which allocates one-element fetch buffers and the data store provider. It then calls
 * executePrivate, which runs the single cursor; its SQL comes from
 * productoennotapendiente__default.conditional_P00192, and getResults copies its columns into
 * those buffers. The scan stops at the first note whose status is 1, 2, 4 or 7, returning false
 * and that note's id; otherwise the result is true and the note id stays 0.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class productoennotapendiente : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public productoennotapendiente( )

		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false makes cleanup leave the caller's connections
		/// open.
		/// </summary>
		public productoennotapendiente( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = this.context.GetDataStore("Default");;
		}

		/// <summary>
		/// Outputs are reset to false and 0 before the run, so they hold defined values whatever
		/// path the loop takes. initialize must come before executePrivate because it creates
		/// pr_default and the buffers that the loop reads.
		/// </summary>
		public void execute( short aP0_ProductoId ,
		                     short aP1_SucursalId ,
		                     out bool aP2_PuedeHacerPedido ,
		                     out int aP3_NotaId )
		{
			this.AV8ProductoId = aP0_ProductoId;
			this.AV12SucursalId = aP1_SucursalId;
			this.AV9PuedeHacerPedido = false ;
			this.AV10NotaId = 0 ;
			initialize();
			executePrivate();
			aP2_PuedeHacerPedido=this.AV9PuedeHacerPedido;
			aP3_NotaId=this.AV10NotaId;
		}

		/// <summary>
		/// Returns the note id as the function result and the order flag through the out parameter;
		/// the note id passes through the aP3_NotaId field on the way.
		/// </summary>
		public int executeUdp( short aP0_ProductoId ,
		                       short aP1_SucursalId ,
		                       out bool aP2_PuedeHacerPedido )
		{
			execute(aP0_ProductoId, aP1_SucursalId, out aP2_PuedeHacerPedido, out aP3_NotaId);
			return AV10NotaId ;
		}

		/// <summary>
		/// Runs the query on a fresh instance handed to Submit with executePrivateCatch. Before
		/// that, it copies this instance's configuration into the new instance's context and
		/// initializes it.
		/// </summary>
		public void executeSubmit( short aP0_ProductoId ,
		                           short aP1_SucursalId ,
		                           out bool aP2_PuedeHacerPedido ,
		                           out int aP3_NotaId )
		{
			productoennotapendiente objproductoennotapendiente;
			objproductoennotapendiente = new productoennotapendiente();
			objproductoennotapendiente.AV8ProductoId = aP0_ProductoId;
			objproductoennotapendiente.AV12SucursalId = aP1_SucursalId;
			objproductoennotapendiente.AV9PuedeHacerPedido = false ;
			objproductoennotapendiente.AV10NotaId = 0 ;
			objproductoennotapendiente.context.SetSubmitInitialConfig(context);
			objproductoennotapendiente.initialize();
			Submit( executePrivateCatch,objproductoennotapendiente);
			aP2_PuedeHacerPedido=this.AV9PuedeHacerPedido;
			aP3_NotaId=this.AV10NotaId;
		}

		/// <summary>
		/// Logs any exception from the worker under "Design" and then rethrows it with its original
		/// stack trace.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((productoennotapendiente)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV15GXLvl1 records whether the cursor returned at least one row; the check after the
			// loop relies on it staying 0 only for an empty result.
			AV15GXLvl1 = 0 ;
			// Values go in the order conditional_P00192 takes them; only AV12SucursalId changes
			// the statement, where 0 drops the branch filter.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV12SucursalId ,
			                                     A11SucursalId ,
			                                     A8ProductoId ,
			                                     AV8ProductoId } ,
			                                     new int[]{
			                                     2, 2, 2, 2
			                                     }
			});
			/* Using cursor P00192 */
			pr_default.execute(0, new Object[] {AV8ProductoId, AV12SucursalId});
			// Status 101 means no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A103AlmacenId = P00192_A103AlmacenId[0] ;
				A8ProductoId = P00192_A8ProductoId[0] ;
				A11SucursalId = P00192_A11SucursalId[0] ;
				A159NotaEstatus = P00192_A159NotaEstatus[0] ;
				A93NotaId = P00192_A93NotaId[0] ;
				A11SucursalId = P00192_A11SucursalId[0] ;
				A159NotaEstatus = P00192_A159NotaEstatus[0] ;
				AV15GXLvl1 = 1 ;
				// Example: rows with statuses 3 then 2 first set the flag true, then set it false,
				// take the second row's NotaId and stop. Because of the break, the result is false
				// exactly when some row has one of these four statuses. The returned NotaId is the
				// lowest such one, since rows come ordered by NotaId.
				if ( ( A159NotaEstatus == 1 ) || ( A159NotaEstatus == 2 ) || ( A159NotaEstatus == 4 ) || ( A159NotaEstatus == 7 ) )
				{
					AV9PuedeHacerPedido = false ;
					AV10NotaId = A93NotaId ;
					if (true) break;
				}
				else
				{
					AV9PuedeHacerPedido = true ;
				}
				// Reached only for non-matching rows; the break skips it, but close still runs
				// below.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// With no rows, the product is on no note (for that branch, if one was given), so
			// ordering is allowed.
			if ( AV15GXLvl1 == 0 )
			{
				AV9PuedeHacerPedido = true ;
			}
			// cleanup ends with ExitApp, so executePrivate must not do further work after it.
			cleanup();
		}

		public override void cleanup( )
		{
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

		/// <summary>
		/// Each buffer holds one element and is overwritten on every fetch. Their order in the
		/// inner Object[] must match the buf indices used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00192_A103AlmacenId = new int[1] ;
			P00192_A8ProductoId = new short[1] ;
			P00192_A11SucursalId = new short[1] ;
			P00192_A159NotaEstatus = new short[1] ;
			P00192_A93NotaId = new int[1] ;
			pr_default = new DataStoreProvider(context, new productoennotapendiente__default(),
				new Object[][] {
					new Object[] {
					P00192_A103AlmacenId, P00192_A8ProductoId, P00192_A11SucursalId, P00192_A159NotaEstatus, P00192_A93NotaId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV8ProductoId ;
		private short AV12SucursalId ;
		private short AV15GXLvl1 ;
		private short A11SucursalId ;
		private short A8ProductoId ;
		private short A159NotaEstatus ;
		private int AV10NotaId ;
		private int A103AlmacenId ;
		private int A93NotaId ;
		private string scmdbuf ;
		private bool AV9PuedeHacerPedido ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00192_A103AlmacenId ;
		private short[] P00192_A8ProductoId ;
		private short[] P00192_A11SucursalId ;
		private short[] P00192_A159NotaEstatus ;
		private int[] P00192_A93NotaId ;
		private bool aP2_PuedeHacerPedido ;
		private int aP3_NotaId ;
	}

	public class productoennotapendiente__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is shared by all helper instances and built once, on the first call to
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;

		protected Object[] conditional_P00192(IGxContext context, short AV12SucursalId ,
		                                      short A11SucursalId ,
		                                      short A8ProductoId ,
		                                      short AV8ProductoId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT T1.[AlmacenId], T1.[ProductoId], T2.[SucursalId], T2.[NotaEstatus], T1." +
				"[NotaId] FROM ([NotaProducto] T1 INNER JOIN [Nota] T2 ON T2.[NotaId] = T1.[Nota" +
				"Id] AND T2.[AlmacenId] = T1.[AlmacenId])";
			AddWhere(sWhereString, "(T1.[ProductoId] = @AV8ProductoId)");
			if ( ! (0==AV12SucursalId) )
			{
				AddWhere(sWhereString, "(T2.[SucursalId] = @AV12SucursalId)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[NotaId], T1.[AlmacenId], T1.[ProductoId]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
			case 0 :
				// Casts follow the exact order of the values passed to dynParam in executePrivate.
				return conditional_P00192(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00192;
				 prmP00192 = new Object[] {
				new ParDef("@AV8ProductoId",GXType.Int16,4,0) ,
				new ParDef("@AV12SucursalId",GXType.Int16,4,0)
				};
				// The statement text for this cursor is produced by conditional_P00192 through
				// getDynamicStatement; the parameter list is prmP00192.
				def= new CursorDef[] {
					new CursorDef("P00192", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00192,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 5 follow the SELECT order and land in the buffers in the order
				// initialize registered them.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
			}
		}

	}

}
