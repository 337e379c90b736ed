/*
 * Totals how much of a product a warehouse has on notes still in process. Cursor P004Z2 returns
 * every line of the product in that warehouse with its note's status, and the loop adds only lines
 * whose status is in the in-process set. execute stores the keys and initialize builds the buffers
 * and provider. executePrivate then scans and calls cleanup itself.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// The quantity of a product that a warehouse holds in notes still in process: the sum of its
	/// lines on the warehouse's notes in status 1, 2, 4 or 7, the statuses in which
	/// productoennotapendiente holds a note as pending.
	/// </summary>
	public class obtenerexistennotasenproceso : GXProcedure
	{
		/// <summary>
		/// For standalone use the object makes its own context, loads the data stores and is main,
		/// so cleanup closes the connections.
		/// </summary>
		public obtenerexistennotasenproceso()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// For use from another program it shares the caller's context and, not being main, leaves
		/// the connections open when cleanup runs.
		/// </summary>
		public obtenerexistennotasenproceso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The warehouse is an int and the product a short, matching the Int32 and Int16 parameters
		/// of P004Z2.
		/// </summary>
		public void execute( int aP0_AlmacenId ,
					short aP1_ProductoId ,
					out short aP2_NotasExistencia )
		{
			this.AV9AlmacenId = aP0_AlmacenId;
			this.AV10ProductoId = aP1_ProductoId;
			this.AV8NotasExistencia = 0 ;
			initialize();
			executePrivate();
			aP2_NotasExistencia=this.AV8NotasExistencia;
		}

		void executePrivate( )
		{
			AV8NotasExistencia = 0;
			/* Using cursor P004Z2 */
			pr_default.execute(0, new Object[] {AV9AlmacenId, AV10ProductoId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// All five columns are copied, though only the status and quantity feed the total.
				A103AlmacenId = P004Z2_A103AlmacenId[0];
				A8ProductoId = P004Z2_A8ProductoId[0];
				A159NotaEstatus = P004Z2_A159NotaEstatus[0];
				A145NotaProductoCantidad = P004Z2_A145NotaProductoCantidad[0];
				A93NotaId = P004Z2_A93NotaId[0];
				// The status is tested here rather than in the query, so lines of notes in every
				// status are read. Lines of 3 in status 1, 5 in status 3 and 2 in status 7 give 3
				// + 2 = 5.
				if ( ( A159NotaEstatus == 1 ) || ( A159NotaEstatus == 2 ) || ( A159NotaEstatus == 4 ) || ( A159NotaEstatus == 7 ) )
				{
					// The int sum is cast back to short, so a total past 32767 wraps.
					AV8NotasExistencia = (short)(AV8NotasExistencia+A145NotaProductoCantidad);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// cleanup runs at the end of every execute, before the total is copied to the out
			// parameter.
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

		/// <summary>
		/// Nothing is left open here, because executePrivate closes cursor 0 before calling
		/// cleanup.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The arrays go to the provider in getResults' order, buffers 0 to 4, and each must be
			// the array type that getResults casts it to.
			P004Z2_A103AlmacenId = new int[1] ;
			P004Z2_A8ProductoId = new short[1] ;
			P004Z2_A159NotaEstatus = new short[1] ;
			P004Z2_A145NotaProductoCantidad = new short[1] ;
			P004Z2_A93NotaId = new int[1] ;
			pr_default = new DataStoreProvider(context, new obtenerexistennotasenproceso__default(),
				new Object[][] {
					new Object[] {
					P004Z2_A103AlmacenId, P004Z2_A8ProductoId, P004Z2_A159NotaEstatus, P004Z2_A145NotaProductoCantidad, P004Z2_A93NotaId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10ProductoId ;
		private short AV8NotasExistencia ;
		private short A8ProductoId ;
		private short A159NotaEstatus ;
		private short A145NotaProductoCantidad ;
		private int AV9AlmacenId ;
		private int A103AlmacenId ;
		private int A93NotaId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P004Z2_A103AlmacenId ;
		private short[] P004Z2_A8ProductoId ;
		private short[] P004Z2_A159NotaEstatus ;
		private short[] P004Z2_A145NotaProductoCantidad ;
		private int[] P004Z2_A93NotaId ;
	}

	/// <summary>
	/// Holds cursor P004Z2 for the procedure above, built once into the static def and decoded
	/// column by column.
	/// </summary>
	public class obtenerexistennotasenproceso__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;

		/// <summary>
		/// The product's lines on the warehouse's notes, with each note's status; the note is
		/// joined by both NotaId and AlmacenId, the pair that keys it.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP004Z2;
				 // The values are bound as warehouse then product, the order in which
				 // executePrivate passes AV9AlmacenId and AV10ProductoId.
				 prmP004Z2 = new Object[] {
				new ParDef("@AV9AlmacenId",GXType.Int32,9,0) ,
				new ParDef("@AV10ProductoId",GXType.Int16,4,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P004Z2", "SELECT T1.[AlmacenId], T1.[ProductoId], T2.[NotaEstatus], T1.[NotaProductoCantidad], T1.[NotaId] FROM ([NotaProducto] T1 INNER JOIN [Nota] T2 ON T2.[NotaId] = T1.[NotaId] AND T2.[AlmacenId] = T1.[AlmacenId]) WHERE (T1.[AlmacenId] = @AV9AlmacenId and T1.[ProductoId] = @AV10ProductoId) ORDER BY T1.[NotaId], T1.[AlmacenId], T1.[ProductoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Z2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// The five columns go into buffers 0 to 4 in SELECT order, with the warehouse
					// and note ids read as int and the rest as short.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						break;
			}
		}

	}

}
