/*
 * Stores one monthly budget amount in the expense records (SdtGastos) of a given month-year, for
 * one branch or, when the branch id is zero, for every branch in Sucursal. The caller's arguments
 * go into fields. initialize then builds the business component, the message objects and the
 * cursor provider, and executePrivate does the writes and commits before calling cleanup. The
 * helper class at the end supplies the single cursor that lists branch ids in ascending order. Its
 * getResults puts each row's id into P00122_A11SucursalId, the one-element buffer that the branch
 * loop reads after every fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class actualizapresupuestos : GXProcedure
	{
		public actualizapresupuestos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public actualizapresupuestos( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref arguments are copied back after the run, but executePrivate never changes the
		/// three fields, so the caller gets back the values it passed.
		/// </summary>
		public void execute( ref short aP0_SucursalId ,
							 ref int aP1_GastosMesAnio ,
							 ref decimal aP2_GastosMesPresupuesto )
		{
			this.AV8SucursalId = aP0_SucursalId;
			this.AV9GastosMesAnio = aP1_GastosMesAnio;
			this.AV10GastosMesPresupuesto = aP2_GastosMesPresupuesto;
			initialize();
			executePrivate();
			aP0_SucursalId=this.AV8SucursalId;
			aP1_GastosMesAnio=this.AV9GastosMesAnio;
			aP2_GastosMesPresupuesto=this.AV10GastosMesPresupuesto;
		}

		public decimal executeUdp( ref short aP0_SucursalId ,
								   ref int aP1_GastosMesAnio )
		{
			execute(ref aP0_SucursalId, ref aP1_GastosMesAnio, ref aP2_GastosMesPresupuesto);
			return AV10GastosMesPresupuesto ;
		}

		public void executeSubmit( ref short aP0_SucursalId ,
								   ref int aP1_GastosMesAnio ,
								   ref decimal aP2_GastosMesPresupuesto )
		{
			actualizapresupuestos objactualizapresupuestos;
			objactualizapresupuestos = new actualizapresupuestos();
			objactualizapresupuestos.AV8SucursalId = aP0_SucursalId;
			objactualizapresupuestos.AV9GastosMesAnio = aP1_GastosMesAnio;
			objactualizapresupuestos.AV10GastosMesPresupuesto = aP2_GastosMesPresupuesto;
			objactualizapresupuestos.context.SetSubmitInitialConfig(context);
			objactualizapresupuestos.initialize();
			Submit( executePrivateCatch,objactualizapresupuestos);
			// These copies come from this instance's own fields, not from the submitted object, so
			// they hand back whatever this instance already held.
			aP0_SucursalId=this.AV8SucursalId;
			aP1_GastosMesAnio=this.AV9GastosMesAnio;
			aP2_GastosMesPresupuesto=this.AV10GastosMesPresupuesto;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((actualizapresupuestos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the background run still fails
				// visibly.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A branch id of 0 means every branch, taken from the cursor in the else branch.
			if ( ! (0==AV8SucursalId) )
			{
				// Load looks the row up by branch and month-year. The key fields are set again
				// afterwards so that InsertOrUpdate has them even when no row was found.
				AV11Gastos.Load(AV8SucursalId, AV9GastosMesAnio);
				AV11Gastos.gxTpr_Gastosmesanio = AV9GastosMesAnio;
				AV11Gastos.gxTpr_Sucursalid = AV8SucursalId;
				AV11Gastos.gxTpr_Gastosmespresupuesto = AV10GastosMesPresupuesto;
				AV11Gastos.InsertOrUpdate();
				// In the single-branch case there is one commit, and the InsertOrUpdate messages
				// are not copied to the message list.
				context.CommitDataStores("actualizapresupuestos",pr_default);
			}
			else
			{
				/* Using cursor P00122 */
				pr_default.execute(0);
				// Status 101 marks the end of the cursor. Each pass uses the id that getResults
				// just placed in the buffer.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A11SucursalId = P00122_A11SucursalId[0];
					AV11Gastos.Load(A11SucursalId, AV9GastosMesAnio);
					AV11Gastos.gxTpr_Gastosmesanio = AV9GastosMesAnio;
					AV11Gastos.gxTpr_Sucursalid = A11SucursalId;
					AV11Gastos.gxTpr_Gastosmespresupuesto = AV10GastosMesPresupuesto;
					AV11Gastos.InsertOrUpdate();
					// Messages from each branch's save are added to the global message list. The
					// collection is indexed from 1, so the counter starts at 1 and runs up to
					// Count.
					AV12Messages = AV11Gastos.GetMessages();
					AV17GXV1 = 1;
					while ( AV17GXV1 <= AV12Messages.Count )
					{
						AV13Message = ((SdtMessages_Message)AV12Messages.Item(AV17GXV1));
						GX_msglist.addItem(AV13Message.gxTpr_Description);
						AV17GXV1 = (int)(AV17GXV1+1);
					}
					// Each branch is committed on its own, so branches already processed stay
					// committed if a later one fails.
					context.CommitDataStores("actualizapresupuestos",pr_default);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context in the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11Gastos = new SdtGastos(context);
			scmdbuf = "";
			P00122_A11SucursalId = new short[1] ;
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV13Message = new SdtMessages_Message(context);
			// Buffer slot 0 is the array that getResults fills for cursor 0.
			pr_default = new DataStoreProvider(context, new actualizapresupuestos__default(),
				new Object[][] {
					new Object[] {
					P00122_A11SucursalId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8SucursalId ;
		private short A11SucursalId ;
		private int AV9GastosMesAnio ;
		private int AV17GXV1 ;
		private decimal AV10GastosMesPresupuesto ;
		private String scmdbuf ;
		private IGxDataStore dsDefault ;
		private short aP0_SucursalId ;
		private int aP1_GastosMesAnio ;
		private decimal aP2_GastosMesPresupuesto ;
		private IDataStoreProvider pr_default ;
		private short[] P00122_A11SucursalId ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private SdtGastos AV11Gastos ;
		private SdtMessages_Message AV13Message ;
	}

	public class actualizapresupuestos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions are static, so they are built on the first getCursors call and shared by
		/// all instances.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00122;
				prmP00122 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00122", "SELECT [SucursalId] FROM [Sucursal] ORDER BY [SucursalId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00122,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
	}

}
