/*
 * Inserts or deletes one CitaServicios row for a CitaId and ServicioId pair, choosing the action
 * by the trnmode string: "INS" inserts, "DLT" deletes, and any other value writes nothing. Each
 * entry point copies its arguments into fields and calls initialize to build the cursor provider
 * before executePrivate runs. executePrivate runs the statement and then calls cleanup, which
 * commits. The SQL and its parameters come from guardaservicios__default, where cursor 0 is the
 * insert and cursor 1 is the delete.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Xml;
using System.Web;
namespace GeneXus.Programs
{
	public class guardaservicios : GXProcedure
	{
		public guardaservicios( )
		{
			// This instance builds its own context and data stores, so IsMain makes cleanup close
			// the connections at the end.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public guardaservicios( IGxContext context )
		{
			// The context comes from the caller and is shared, so IsMain is false and cleanup
			// leaves its connections open.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_CitaId ,
							 short aP1_ServicioId ,
							 ref string aP2_trnmode )
		{
			this.AV8CitaId = aP0_CitaId;
			this.AV9ServicioId = aP1_ServicioId;
			this.AV10trnmode = aP2_trnmode;
			initialize();
			executePrivate();
			// executePrivate never assigns trnmode, so the caller gets back the value it passed
			// in.
			aP2_trnmode=this.AV10trnmode;
		}

		public string executeUdp( int aP0_CitaId ,
								   short aP1_ServicioId )
		{
			execute(aP0_CitaId, aP1_ServicioId, ref aP2_trnmode);
			return AV10trnmode ;
		}

		public void executeSubmit( int aP0_CitaId ,
								   short aP1_ServicioId ,
								   ref string aP2_trnmode )
		{
			guardaservicios objguardaservicios;
			objguardaservicios = new guardaservicios();
			objguardaservicios.AV8CitaId = aP0_CitaId;
			objguardaservicios.AV9ServicioId = aP1_ServicioId;
			objguardaservicios.AV10trnmode = aP2_trnmode;
			objguardaservicios.context.SetSubmitInitialConfig(context);
			objguardaservicios.initialize();
			Submit( executePrivateCatch,objguardaservicios);
			aP2_trnmode=this.AV10trnmode;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((guardaservicios)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the failure still reaches the
				// caller.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV10trnmode, "INS") == 0 )
			{
				A17CitaId = AV8CitaId;
				A1ServicioId = AV9ServicioId;
				/* Using cursor P000L2 */
				pr_default.execute(0, new Object[] {A17CitaId, A1ServicioId});
				pr_default.close(0);
				// Marks CitaServicios as updated in the smart cache, so cached reads of that table
				// are not reused after this write.
				pr_default.SmartCacheProvider.SetUpdated("CitaServicios") ;
				// A status of 1 from the insert cursor means the row was not written; the error
				// code and the GXM_noupdate message are then set.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV10trnmode, "DLT") == 0 )
				{
					/* Using cursor P000L3 */
					pr_default.execute(1, new Object[] {AV8CitaId, AV9ServicioId});
					// The delete cursor masks not-found, so deleting a pair that has no row raises
					// no error, and no status check follows.
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("CitaServicios") ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before any connection is closed, so the insert or delete persists.
			context.CommitDataStores("guardaservicios",pr_default);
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

		public override void initialize( )
		{
			Gx_emsg = "";
			// Slot i of the helper's cursor array is cursor i; each cursor gets an empty buffer
			// because neither returns columns.
			pr_default = new DataStoreProvider(context, new guardaservicios__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9ServicioId ;
		private short A1ServicioId ;
		private int AV8CitaId ;
		private int GX_INS3 ;
		private int A17CitaId ;
		private string AV10trnmode ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private string aP2_trnmode ;
		private IDataStoreProvider pr_default ;
	}

	public class guardaservicios__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is static and is built only while it is null, so every instance shares the same
			// definitions.
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000L2;
				 prmP000L2 = new Object[] {
				new ParDef("@CitaId",GXType.Int32,7,0) ,new ParDef("@ServicioId",GXType.Int16,4,0)
				};
				Object[] prmP000L3;
				 prmP000L3 = new Object[] {
				new ParDef("@AV8CitaId",GXType.Int32,7,0) ,new ParDef("@AV9ServicioId",GXType.Int16,4,0)
				};
				// The insert always stores ComisionDelServicio as 0.
				def= new CursorDef[] {
					new CursorDef("P000L2", "INSERT INTO [CitaServicios]([CitaId], [ServicioId], [ComisionDelServicio]) VALUES(@CitaId, @ServicioId, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000L2)
					,new CursorDef("P000L3", "DELETE FROM [CitaServicios]  WHERE [CitaId] = @AV8CitaId and [ServicioId] = @AV9ServicioId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP000L3)
				};
			}
		}

		/// <summary>
		/// Left empty because neither cursor returns rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
