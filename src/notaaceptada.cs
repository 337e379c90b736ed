/*
 * Records a warehouse movement for each product line of one note. It looks up the Nota row that
 * matches the given note and warehouse ids. It then walks that note's NotaProducto rows and
 * inserts one AlmacenExistenciaMovimiento row per line, stamped with the server time, the caller's
 * movement type and the line quantity. execute copies the by-ref arguments into fields, then calls
 * initialize to build the cursor provider and its result buffers, and only then runs
 * executePrivate. The helper class supplies the three statements by index and fills the shared
 * one-element buffers from each fetched row.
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
	public class notaaceptada : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context and loads its data stores, so IsMain is true and cleanup
		/// will also close the connections.
		/// </summary>
		public notaaceptada()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup commits but leaves the
		/// connections open for the caller to manage.
		/// </summary>
		public notaaceptada( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref int aP0_NotaId ,
							 ref int aP1_AlmacenId ,
							 ref string aP2_AlmacenMovimientoTipo )
		{
			this.AV8NotaId = aP0_NotaId;
			this.AV9AlmacenId = aP1_AlmacenId;
			this.AV10AlmacenMovimientoTipo = aP2_AlmacenMovimientoTipo;
			initialize();
			executePrivate();
			aP0_NotaId=this.AV8NotaId;
			aP1_AlmacenId=this.AV9AlmacenId;
			aP2_AlmacenMovimientoTipo=this.AV10AlmacenMovimientoTipo;
		}

		/// <summary>
		/// Returns the movement type after execute, read from AV10AlmacenMovimientoTipo, instead of
		/// handing it back through a by-ref argument.
		/// </summary>
		public string executeUdp( ref int aP0_NotaId ,
								  ref int aP1_AlmacenId )
		{
			execute(ref aP0_NotaId, ref aP1_AlmacenId, ref aP2_AlmacenMovimientoTipo);
			return AV10AlmacenMovimientoTipo ;
		}

		public void executeSubmit( ref int aP0_NotaId ,
								   ref int aP1_AlmacenId ,
								   ref string aP2_AlmacenMovimientoTipo )
		{
			notaaceptada objnotaaceptada;
			// Runs on a fresh instance with its own context, configured from this one through
			// SetSubmitInitialConfig, and Submit hands that instance to executePrivateCatch.
			objnotaaceptada = new notaaceptada();
			objnotaaceptada.AV8NotaId = aP0_NotaId;
			objnotaaceptada.AV9AlmacenId = aP1_AlmacenId;
			objnotaaceptada.AV10AlmacenMovimientoTipo = aP2_AlmacenMovimientoTipo;
			objnotaaceptada.context.SetSubmitInitialConfig(context);
			objnotaaceptada.initialize();
			Submit( executePrivateCatch,objnotaaceptada);
			aP0_NotaId=this.AV8NotaId;
			aP1_AlmacenId=this.AV9AlmacenId;
			aP2_AlmacenMovimientoTipo=this.AV10AlmacenMovimientoTipo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((notaaceptada)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under the Design category, then rethrows it with a bare
				// throw, which keeps the original stack trace.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00102 */
			pr_default.execute(0, new Object[] {AV8NotaId, AV9AlmacenId});
			// Cursor 0 selects Nota rows matching both ids. The body ends with break, so at most
			// the first match is processed, and no match means nothing is inserted.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A103AlmacenId = P00102_A103AlmacenId[0];
				A93NotaId = P00102_A93NotaId[0];
				W103AlmacenId = A103AlmacenId;
				// Queues a message naming the requested note and warehouse ids, each formatted to
				// width 9 with no decimals.
				GX_msglist.addItem("Nota: "+StringUtil.Str( (decimal)(AV8NotaId), 9, 0)+" Almacen: "+StringUtil.Str( (decimal)(AV9AlmacenId), 9, 0));
				/* Using cursor P00103 */
				pr_default.execute(1, new Object[] {A93NotaId, A103AlmacenId});
				// Cursor 1 reads the NotaProducto lines for the note and warehouse found by cursor
				// 0, advancing with readNext at the bottom of the loop.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A145NotaProductoCantidad = P00103_A145NotaProductoCantidad[0];
					A8ProductoId = P00103_A8ProductoId[0];
					W103AlmacenId = A103AlmacenId;
					GX_msglist.addItem("Producto:"+StringUtil.Str( (decimal)(A8ProductoId), 4, 0));
					// W103AlmacenId and W8ProductoId save the current row values, because the A
					// fields are reused as the insert's column values and must be restored
					// afterward.
					W103AlmacenId = A103AlmacenId;
					W8ProductoId = A8ProductoId;
					// Example: note 5 in warehouse 2, with a line for product 7 of quantity 3,
					// inserts warehouse 2, product 7, the current server time, the caller's type
					// and 3.
					A103AlmacenId = AV9AlmacenId;
					A104AlmacenMovimientoFecha =  DateTimeUtil.ServerNow( context, pr_default);
					A143AlmacenMovimientoTipo = AV10AlmacenMovimientoTipo;
					A144AlmacenMovimientoCantidad = A145NotaProductoCantidad;
					/* Using cursor P00104 */
					pr_default.execute(2, new Object[] {A103AlmacenId, A8ProductoId, A104AlmacenMovimientoFecha, A143AlmacenMovimientoTipo, A144AlmacenMovimientoCantidad});
					// The insert cursor is closed right after it runs, and the smart cache is told
					// the AlmacenExistenciaMovimiento table has changed.
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("AlmacenExistenciaMovimiento") ;
					// A status of 1 from the insert sets error flag 1 and the message looked up
					// under GXM_noupdate; any other status clears both.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A103AlmacenId = W103AlmacenId;
					A8ProductoId = W8ProductoId;

					A103AlmacenId = W103AlmacenId;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Commits this note's inserts before leaving the outer loop; cleanup commits once
				// more on the way out.
				context.CommitDataStores("notaaceptada",pr_default);
				A103AlmacenId = W103AlmacenId;
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("notaaceptada",pr_default);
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
			// Each buffer is a one-element array that getResults overwrites on every fetch, so its
			// values are copied into the A fields before the next readNext.
			P00102_A103AlmacenId = new int[1] ;
			P00102_A93NotaId = new int[1] ;
			P00103_A93NotaId = new int[1] ;
			P00103_A103AlmacenId = new int[1] ;
			P00103_A145NotaProductoCantidad = new short[1] ;
			P00103_A8ProductoId = new short[1] ;
			A104AlmacenMovimientoFecha = (DateTime)(DateTime.MinValue);
			A143AlmacenMovimientoTipo = "";
			Gx_emsg = "";

			// The buffer lists follow cursor order: cursor 0 fills two ints, cursor 1 fills two
			// ints and two shorts, and insert cursor 2 fills nothing.
			pr_default = new DataStoreProvider(context, new notaaceptada__default(),
				new Object[][] {
					new Object[] {
					P00102_A103AlmacenId, P00102_A93NotaId
					}
					, new Object[] {
					P00103_A93NotaId, P00103_A103AlmacenId, P00103_A145NotaProductoCantidad, P00103_A8ProductoId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A145NotaProductoCantidad ;
		private short A8ProductoId ;
		private short W8ProductoId ;
		private short A144AlmacenMovimientoCantidad ;
		private int AV8NotaId ;
		private int AV9AlmacenId ;
		private int A103AlmacenId ;
		private int A93NotaId ;
		private int W103AlmacenId ;
		private int GX_INS33 ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private DateTime A104AlmacenMovimientoFecha ;
		private String AV10AlmacenMovimientoTipo ;
		private String A143AlmacenMovimientoTipo ;
		private IGxDataStore dsDefault ;
		private int aP0_NotaId ;
		private int aP1_AlmacenId ;
		private String aP2_AlmacenMovimientoTipo ;
		private IDataStoreProvider pr_default ;
		private int[] P00102_A103AlmacenId ;
		private int[] P00102_A93NotaId ;
		private int[] P00103_A93NotaId ;
		private int[] P00103_A103AlmacenId ;
		private short[] P00103_A145NotaProductoCantidad ;
		private short[] P00103_A8ProductoId ;
	}

	public class notaaceptada__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static and built on the first getCursors call, then reused by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00102;
				 prmP00102 = new Object[] {
				new ParDef("@AV8NotaId",GXType.Int32,9,0) ,
				new ParDef("@AV9AlmacenId",GXType.Int32,9,0)
				} ;
				Object[] prmP00103;
				 prmP00103 = new Object[] {
				new ParDef("@NotaId",GXType.Int32,9,0) ,
				new ParDef("@AlmacenId",GXType.Int32,9,0)
				} ;
				Object[] prmP00104;
				 prmP00104 = new Object[] {
				new ParDef("@AlmacenId",GXType.Int32,9,0) ,
				new ParDef("@ProductoId",GXType.Int16,4,0) ,
				new ParDef("@AlmacenMovimientoFecha",GXType.DateTime,8,5) ,
				new ParDef("@AlmacenMovimientoTipo",GXType.NVarChar,1,0) ,
				new ParDef("@AlmacenMovimientoCantidad",GXType.Int16,4,0)
				} ;
				// Positions 0, 1 and 2 in this array are the cursor numbers that executePrivate
				// passes to execute, readNext and close.
				def= new CursorDef[] {
					new CursorDef("P00102", "SELECT [AlmacenId], [NotaId] FROM [Nota] WHERE [NotaId] = @AV8NotaId and [AlmacenId] = @AV9AlmacenId ORDER BY [NotaId], [AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00102,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00103", "SELECT [NotaId], [AlmacenId], [NotaProductoCantidad], [ProductoId] FROM [NotaProducto] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00103,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00104", "INSERT INTO [AlmacenExistenciaMovimiento]([AlmacenId], [ProductoId], [AlmacenMovimientoFecha], [AlmacenMovimientoTipo], [AlmacenMovimientoCantidad]) VALUES(@AlmacenId, @ProductoId, @AlmacenMovimientoFecha, @AlmacenMovimientoTipo, @AlmacenMovimientoCantidad)", GxErrorMask.GX_NOMASK,prmP00104)
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into the buffers by 1-based position in SELECT order;
		/// the insert cursor has no case because it returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						break;
			}
		}

	}

}
