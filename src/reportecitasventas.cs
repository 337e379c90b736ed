/*
 * Builds a per-branch report of appointment and sale counts for each podiatrist and stores it as
 * JSON in the web session under "SDTCITASVENTAS". executePrivate runs nested cursors: branches
 * (cursor 0), then podiatrists who attend appointments (cursor 1), then each one's link to the
 * branch (cursor 2), then two COUNT queries (cursors 3 and 4). The helper class
 * reportecitasventas__default supplies the SQL. It builds the WHERE clauses of cursors 0, 3 and 4
 * at run time from the branch id and the date range. initialize must run before executePrivate,
 * because it allocates the one-element buffers that getResults fills for each cursor.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {	
	public class reportecitasventas : GXProcedure {
		/// <summary>
		/// As main program, the procedure owns a fresh context and loads its data stores, and
		/// IsMain lets cleanup close the connections.
		/// </summary>
		public reportecitasventas()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine" , false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public reportecitasventas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously in this thread. A branch id of 0 reports every branch, and a
		/// DateTime.MinValue start date drops the date filter.
		/// </summary>
		public void execute( short aP0_SucursalId ,
							 DateTime aP1_FechaInicial ,
							 DateTime aP2_FechaFinal )
		{
			this.AV12SucursalId = aP0_SucursalId;
			this.AV16FechaInicial = aP1_FechaInicial;
			this.AV17FechaFinal = aP2_FechaFinal;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Configures a separate instance and hands it to Submit, so the work runs through
		/// executePrivateCatch without touching this instance's fields.
		/// </summary>
		public void executeSubmit( short aP0_SucursalId ,
								   DateTime aP1_FechaInicial ,
								   DateTime aP2_FechaFinal )
		{
			reportecitasventas objreportecitasventas;
			objreportecitasventas = new reportecitasventas();
			objreportecitasventas.AV12SucursalId = aP0_SucursalId;
			objreportecitasventas.AV16FechaInicial = aP1_FechaInicial;
			objreportecitasventas.AV17FechaFinal = aP2_FechaFinal;
			objreportecitasventas.context.SetSubmitInitialConfig(context);
			objreportecitasventas.initialize();
			Submit( executePrivateCatch,objreportecitasventas);
		}

		/// <summary>
		/// Failures in the submitted run are written to the event log and then rethrown, so they
		/// are not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((reportecitasventas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8SDTCitasVentasPodologo.Clear();
			AV8SDTCitasVentasPodologo = new GXBaseCollection<SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem>( context, "SDTCitasVentasPodologoItem", "Eltarel_V22");
			// Totals are reset again for each branch inside the loop; these resets only matter if
			// no branch row is returned.
			AV13TotalCitas = 0;
			AV14TotalVentas = 0;
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV12SucursalId ,
												 A11SucursalId } ,
												 new int[]{
												 2, 2
												 }
			});
			/* Using cursor P001Z2 */
			pr_default.execute(0, new Object[] {AV12SucursalId});
			// Status 101 marks a cursor with no more rows. Each loop body reads the current row
			// and advances with readNext at its end.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A11SucursalId = P001Z2_A11SucursalId[0];
				A12SucursalNombre = P001Z2_A12SucursalNombre[0];
				// The current branch id overwrites the input, so the inner cursors are bound to
				// this branch even when the caller passed 0.
				AV12SucursalId = A11SucursalId;
				AV15SucursalNombre = A12SucursalNombre;
				AV9SDTCitasVentasPodologoItem = new SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem(context);
				AV9SDTCitasVentasPodologoItem.gxTpr_Sdtcitasventaspodologosucursalid = AV12SucursalId;
				AV9SDTCitasVentasPodologoItem.gxTpr_Sdtcitasventaspodologosucursalnombre = AV15SucursalNombre;
				AV9SDTCitasVentasPodologoItem.gxTpr_Sdtcitasventaspodologofechainicial = AV16FechaInicial;
				AV9SDTCitasVentasPodologoItem.gxTpr_Sdtcitasventaspodologofechafinal = AV17FechaFinal;
				// Per-branch totals start at zero, so each report item holds only its own branch's
				// sums.
				AV13TotalCitas = 0;
				AV14TotalVentas = 0;
				/* Using cursor P001Z3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A3PodologoId = P001Z3_A3PodologoId[0];
					A4PodologoNombre = P001Z3_A4PodologoNombre[0];
					A198PodologoAtiendeCitas = P001Z3_A198PodologoAtiendeCitas[0];
					/* Using cursor P001Z4 */
					pr_default.execute(2, new Object[] {A3PodologoId, AV12SucursalId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A11SucursalId = P001Z4_A11SucursalId[0];
						AV21PodologoId = A3PodologoId;
						AV22PodologoNombre = A4PodologoNombre;
						// Counters start at zero before the counts are added, so each podiatrist's
						// figures never carry over from the previous one.
						AV19PodologoCitas = 0;
						AV20PodologoVentas = 0;
						/* Optimized group. */
						pr_default.dynParam(3, new Object[]{ new Object[]{
															 AV16FechaInicial ,
															 AV17FechaFinal ,
															 A18CitaFecha } ,
															 new int[]{
															 8, 8, 8
															 }
						});
						/* Using cursor P001Z5 */
						pr_default.execute(3, new Object[] {AV21PodologoId, AV12SucursalId, AV16FechaInicial, AV17FechaFinal, AV16FechaInicial});
						// COUNT(*) yields exactly one row, so the value is read once and the
						// cursor is closed immediately, ready to reopen for the next podiatrist.
						cV19PodologoCitas = P001Z5_AV19PodologoCitas[0];
						pr_default.close(3);
						AV19PodologoCitas = (short)(AV19PodologoCitas+cV19PodologoCitas);
						/* Optimized group. */
						pr_default.dynParam(4, new Object[]{ new Object[]{
															 AV16FechaInicial ,
															 AV17FechaFinal ,
															 A141VentaFecha } ,
															 new int[]{
															 8, 8, 8
															 }
						});
						/* Using cursor P001Z6 */
						pr_default.execute(4, new Object[] {AV21PodologoId, AV12SucursalId, AV16FechaInicial, AV17FechaFinal, AV16FechaInicial});
						// Sales are counted the same way as appointments, but over the Venta table
						// with its own status filter.
						cV20PodologoVentas = P001Z6_AV20PodologoVentas[0];
						pr_default.close(4);
						AV20PodologoVentas = (short)(AV20PodologoVentas+cV20PodologoVentas);
						AV10SDTPodologo = new SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem(context);
						AV10SDTPodologo.gxTpr_Podologoid = AV21PodologoId;
						AV10SDTPodologo.gxTpr_Podologonombre = AV22PodologoNombre;
						AV10SDTPodologo.gxTpr_Podologocitas = AV19PodologoCitas;
						AV10SDTPodologo.gxTpr_Podologoventas = AV20PodologoVentas;
						// Branch totals accumulate each podiatrist's counts; for example,
						// podiatrists with 3 and 5 appointments give a TotalCitas of 8.
						AV14TotalVentas = (short)(AV14TotalVentas+AV20PodologoVentas);
						AV13TotalCitas = (short)(AV13TotalCitas+AV19PodologoCitas);
						AV9SDTCitasVentasPodologoItem.gxTpr_Podologo.Add(AV10SDTPodologo, 0);
						break;
					}
					// Closing cursor 2 here lets the next podiatrist reopen it with new parameter
					// values.
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				AV9SDTCitasVentasPodologoItem.gxTpr_Sdtcitasventaspodologototalcitas = AV13TotalCitas;
				AV9SDTCitasVentasPodologoItem.gxTpr_Sdtcitasventaspodologototalventas = AV14TotalVentas;
				// The branch item is added even when no podiatrist matched, carrying an empty list
				// and totals of 0.
				AV8SDTCitasVentasPodologo.Add(AV9SDTCitasVentasPodologoItem, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The result leaves the procedure only through the session, so callers read it back
			// from the "SDTCITASVENTAS" key.
			AV25WebSession.Set("SDTCITASVENTAS", AV8SDTCitasVentasPodologo.ToJSonString(false));
			cleanup();
		}

		/// <summary>
		/// Closes connections only for the main-program instance, then ends the program through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the result buffers and binds them to the data store provider. It also resets
		/// the session handle and the error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV8SDTCitasVentasPodologo = new GXBaseCollection<SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem>( context, "SDTCitasVentasPodologoItem", "Eltarel_V22");
			scmdbuf = "";
			P001Z2_A11SucursalId = new short[1] ;
			P001Z2_A12SucursalNombre = new string[] {""} ;
			A12SucursalNombre = "";
			AV15SucursalNombre = "";
			AV9SDTCitasVentasPodologoItem = new SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem(context);
			P001Z3_A3PodologoId = new short[1] ;
			P001Z3_A4PodologoNombre = new string[] {""} ;
			P001Z3_A198PodologoAtiendeCitas = new bool[] {false} ;
			A4PodologoNombre = "";
			P001Z4_A3PodologoId = new short[1] ;
			P001Z4_A11SucursalId = new short[1] ;
			AV22PodologoNombre = "";
			A18CitaFecha = (DateTime)(DateTime.MinValue);
			P001Z5_AV19PodologoCitas = new short[1] ;
			A141VentaFecha = (DateTime)(DateTime.MinValue);
			P001Z6_AV20PodologoVentas = new short[1] ;
			AV10SDTPodologo = new SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem(context);
			AV25WebSession = context.GetSession();
			// The inner arrays must follow cursor numbers 0 to 4, and their element order must
			// match the column order written in getResults.
			pr_default = new DataStoreProvider(context, new reportecitasventas__default(),
				new Object[][] {
					new Object[] {
					P001Z2_A11SucursalId, P001Z2_A12SucursalNombre
					}
					, new Object[] {
					P001Z3_A3PodologoId, P001Z3_A4PodologoNombre, P001Z3_A198PodologoAtiendeCitas
					}
					, new Object[] {
					P001Z4_A3PodologoId, P001Z4_A11SucursalId
					}
					, new Object[] {
					P001Z5_AV19PodologoCitas
					}
					, new Object[] {
					P001Z6_AV20PodologoVentas
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the requested branch id, which is later replaced by the branch currently being
		/// processed.
		/// </summary>
		private short AV12SucursalId ;
		private short AV13TotalCitas ;
		private short AV14TotalVentas ;
		private short A11SucursalId ;
		private short A3PodologoId ;
		private short AV21PodologoId ;
		/// <summary>
		/// Per-podiatrist counts; the cV fields receive the raw COUNT results before they are added
		/// in.
		/// </summary>
		private short AV19PodologoCitas ;
		private short AV20PodologoVentas ;
		private short cV19PodologoCitas ;
		private short cV20PodologoVentas ;
		private string scmdbuf ;
		private string A12SucursalNombre ;
		private string AV15SucursalNombre ;
		private string A4PodologoNombre ;
		private string AV22PodologoNombre ;
		private DateTime AV16FechaInicial ;
		private DateTime AV17FechaFinal ;
		private DateTime A18CitaFecha ;
		private DateTime A141VentaFecha ;
		private bool A198PodologoAtiendeCitas ;
		private IGxDataStore dsDefault ;
		private IGxSession AV25WebSession ;
		private GXBaseCollection<SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem> AV8SDTCitasVentasPodologo ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: getResults writes each fetched column into index 0, and
		/// executePrivate reads it from there.
		/// </summary>
		private short[] P001Z2_A11SucursalId ;
		private string[] P001Z2_A12SucursalNombre ;
		private short[] P001Z3_A3PodologoId ;
		private string[] P001Z3_A4PodologoNombre ;
		private bool[] P001Z3_A198PodologoAtiendeCitas ;
		private short[] P001Z4_A3PodologoId ;
		private short[] P001Z4_A11SucursalId ;
		private short[] P001Z5_AV19PodologoCitas ;
		private short[] P001Z6_AV20PodologoVentas ;
		private SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem AV9SDTCitasVentasPodologoItem ;
		private SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem AV10SDTPodologo ;
	}

	/// <summary>
	/// Supplies the cursor definitions, builds the dynamic SQL and maps result columns into the
	/// procedure's buffers.
	/// </summary>
	public class reportecitasventas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the static definitions exist, then wraps each one in a cursor, at the same
		/// index used by pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
				, new ForEachCursor(def[2])
				, new ForEachCursor(def[3])
				, new ForEachCursor(def[4])
				};
		}

		/// <summary>
		/// Static, so one instance's cursorDefinitions call builds it and every later instance
		/// reuses it.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// With a branch id of 0 no WHERE clause is added and the parameter stays flagged 1 so it
		/// is not sent. Any other id adds the equality test and clears the flag.
		/// </summary>
		protected Object[] conditional_P001Z2(IGxContext context, short AV12SucursalId, short A11SucursalId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf = "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal]";
			short[] GXv_int2 = new short[1];
			GXv_int2[0] = (short)(1);
			if ( ! (0==AV12SucursalId) )
			{
				AddWhere(sWhereString, "([SucursalId] = @AV12SucursalId)");
				GXv_int2[0] = (short)(0);
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [SucursalId]";
			return new Object[] {scmdbuf, GXv_int2} ;
		}

		/// <summary>
		/// Builds the appointment count, always limited to one podiatrist, one branch and status
		/// 'T'. Entries in GXv_int3 flag parameters to leave out: 0 is podiatrist, 1 branch, 2 and
		/// 3 the range, 4 the single date.
		/// </summary>
		protected Object[] conditional_P001Z5(IGxContext context, DateTime AV16FechaInicial ,
													  DateTime AV17FechaFinal ,
													  DateTime A18CitaFecha )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf = "SELECT COUNT(*) FROM [Cita]";
			short[] GXv_int3 = new short[5];
			AddWhere(sWhereString, "([PodologoId] = @AV21PodologoId and [SucursalId] = @AV12SucursalId)");
			AddWhere(sWhereString, "([CitaEstatus] = 'T')");
			GXv_int3[2] = (short)(1);
			GXv_int3[3] = (short)(1);
			// Both dates set: the inclusive range is added and parameters 2 and 3 are sent.
			if ( ! ((DateTime.MinValue==AV16FechaInicial) || (DateTime.MinValue==AV17FechaFinal)) )
			{
				AddWhere(sWhereString, "([CitaFecha] >= @AV16FechaInicial and [CitaFecha] <= @AV17FechaFinal)");
				GXv_int3[2] = (short)(0);
				GXv_int3[3] = (short)(0);
			}
			GXv_int3[4] = (short)(1);
			// Start set and end equal to MinValue: only that one date matches. Tracing start 10
			// Jan with end MinValue: the range test fails, so 2 and 3 stay 1, this test passes,
			// and 4 becomes 0. A MinValue start adds no date filter at all.
			if ( ! ((DateTime.MinValue==AV16FechaInicial) || !(DateTime.MinValue==AV17FechaFinal)) )
			{
				AddWhere(sWhereString, "([CitaFecha] = @AV16FechaInicial)");
				GXv_int3[4] = (short)(0);
			}
			scmdbuf = scmdbuf + sWhereString;
			return new Object[] {scmdbuf, GXv_int3} ;
		}

		/// <summary>
		/// Counts sales with the same parameter layout and date rules as conditional_P001Z5, but on
		/// the Venta table with status 'E'.
		/// </summary>
		protected Object[] conditional_P001Z6(IGxContext context, DateTime AV16FechaInicial ,
													  DateTime AV17FechaFinal ,
													  DateTime A141VentaFecha )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf = "SELECT COUNT(*) FROM [Venta]";
			short[] GXv_int4 = new short[5];
			AddWhere(sWhereString, "([PodologoId] = @AV21PodologoId and [SucursalId] = @AV12SucursalId)");
			AddWhere(sWhereString, "([VentaEstatus] = 'E')");
			GXv_int4[2] = (short)(1);
			GXv_int4[3] = (short)(1);
			if ( ! ((DateTime.MinValue==AV16FechaInicial) || (DateTime.MinValue==AV17FechaFinal)) )
			{
				AddWhere(sWhereString, "([VentaFecha] >= @AV16FechaInicial and [VentaFecha] <= @AV17FechaFinal)");
				GXv_int4[2] = (short)(0);
				GXv_int4[3] = (short)(0);
			}
			GXv_int4[4] = (short)(1);
			if ( ! ((DateTime.MinValue==AV16FechaInicial) || !(DateTime.MinValue==AV17FechaFinal)) )
			{
				AddWhere(sWhereString, "([VentaFecha] = @AV16FechaInicial)");
				GXv_int4[4] = (short)(0);
			}
			scmdbuf = scmdbuf + sWhereString;
			return new Object[] {scmdbuf, GXv_int4} ;
		}

		/// <summary>
		/// Only cursors 0, 3 and 4 have SQL built at run time; the constraints arrive in the order
		/// given to dynParam in executePrivate.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P001Z2(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
					case 3 :
						return conditional_P001Z5(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] );
					case 4 :
						return conditional_P001Z6(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row into the buffers registered for that cursor. Column numbers start
		/// at 1, and names are read with a length of 200.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						break;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						break;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						break;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class, which uses the ParDef lists from
		/// cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
												IFieldSetter stmt ,
												Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		public reportecitasventas__default() : base()
		{
		}

		/// <summary>
		/// Parameter lists for cursors 3 and 4 repeat the start date, because it is bound once for
		/// the range and again for the single-date test.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001Z2;
				prmP001Z2 = new Object[] {
				new ParDef("@AV12SucursalId",GXType.Int16,4,0)
				};
				Object[] prmP001Z3;
				prmP001Z3 = new Object[] {
				};
				Object[] prmP001Z4;
				prmP001Z4 = new Object[] {
				new ParDef("@PodologoId",GXType.Int16,4,0) ,
				new ParDef("@AV12SucursalId",GXType.Int16,4,0)
				};
				Object[] prmP001Z5;
				prmP001Z5 = new Object[] {
				new ParDef("@AV21PodologoId",GXType.Int16,4,0) ,
				new ParDef("@AV12SucursalId",GXType.Int16,4,0) ,
				new ParDef("@AV16FechaInicial",GXType.Date,8,0) ,
				new ParDef("@AV17FechaFinal",GXType.Date,8,0) ,
				new ParDef("@AV16FechaInicial",GXType.Date,8,0)
				};
				Object[] prmP001Z6;
				prmP001Z6 = new Object[] {
				new ParDef("@AV21PodologoId",GXType.Int16,4,0) ,
				new ParDef("@AV12SucursalId",GXType.Int16,4,0) ,
				new ParDef("@AV16FechaInicial",GXType.Date,8,0) ,
				new ParDef("@AV17FechaFinal",GXType.Date,8,0) ,
				new ParDef("@AV16FechaInicial",GXType.Date,8,0)
				};
				// Cursors 0, 3 and 4 carry "scmdbuf" as their text, so their SQL comes from
				// getDynamicStatement, while cursors 1 and 2 use fixed SQL.
				def= new CursorDef[] {
					new CursorDef("P001Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001Z3", "SELECT [PodologoId], [PodologoNombre], [PodologoAtiendeCitas] FROM [Podologo] WHERE (UPPER([PodologoNombre]) <> 'SIN ASIGNAR') AND ([PodologoAtiendeCitas] = 1) ORDER BY [PodologoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001Z4", "SELECT [PodologoId], [SucursalId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId and [SucursalId] = @AV12SucursalId ORDER BY [PodologoId], [SucursalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001Z5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001Z6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z6,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
	}

}
