/*
 * Saves a user row in the Usuario table according to a transaction mode: "INS" inserts a new user
 * with an encrypted password marked as temporary, "UPD" rewrites the status and names of an
 * existing user, and any other mode writes nothing. Inputs are copied into fields, initialize
 * builds the data-store provider over the three cursors defined in guardausuarios__default,
 * executePrivate runs the chosen path, and cleanup commits and closes. The nested helper supplies
 * the SQL, parameter types and result mapping that pr_default uses by cursor index 0, 1 and 2.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class guardausuarios : GXProcedure
	{
		public guardausuarios( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Runs inside a caller's context; with IsMain false, cleanup still commits but leaves the
		/// shared connections open.
		/// </summary>
		public guardausuarios( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All seven values are ref parameters and are copied back from the fields after the run.
		/// </summary>
		public void execute( ref string aP0_Trnmode ,
		                     ref string aP1_UsuarioId ,
		                     ref string aP2_UsuarioNombre ,
		                     ref string aP3_UsuarioApellidoPaterno ,
		                     ref string aP4_UsuarioApellidoMaterno ,
		                     ref string aP5_psw ,
		                     ref string aP6_UsuarioEstatus )
		{
			this.AV16Trnmode = aP0_Trnmode;
			this.AV17UsuarioId = aP1_UsuarioId;
			this.AV11UsuarioNombre = aP2_UsuarioNombre;
			this.AV9UsuarioApellidoPaterno = aP3_UsuarioApellidoPaterno;
			this.AV8UsuarioApellidoMaterno = aP4_UsuarioApellidoMaterno;
			this.AV14psw = aP5_psw;
			this.AV10UsuarioEstatus = aP6_UsuarioEstatus;
			initialize();
			executePrivate();
			aP0_Trnmode=this.AV16Trnmode;
			aP1_UsuarioId=this.AV17UsuarioId;
			aP2_UsuarioNombre=this.AV11UsuarioNombre;
			aP3_UsuarioApellidoPaterno=this.AV9UsuarioApellidoPaterno;
			aP4_UsuarioApellidoMaterno=this.AV8UsuarioApellidoMaterno;
			aP5_psw=this.AV14psw;
			aP6_UsuarioEstatus=this.AV10UsuarioEstatus;
		}

		/// <summary>
		/// Takes six inputs, passes the aP6_UsuarioEstatus field as the seventh, and returns the
		/// status that execute leaves in AV10UsuarioEstatus.
		/// </summary>
		public string executeUdp( ref string aP0_Trnmode ,
		                          ref string aP1_UsuarioId ,
		                          ref string aP2_UsuarioNombre ,
		                          ref string aP3_UsuarioApellidoPaterno ,
		                          ref string aP4_UsuarioApellidoMaterno ,
		                          ref string aP5_psw )
		{
			execute(  ref aP0_Trnmode,  ref aP1_UsuarioId,  ref aP2_UsuarioNombre,  ref aP3_UsuarioApellidoPaterno,  ref aP4_UsuarioApellidoMaterno,  ref aP5_psw,  ref aP6_UsuarioEstatus);
			return AV10UsuarioEstatus ;
		}

		/// <summary>
		/// Copies the inputs into a new instance whose context is configured from this one, then
		/// hands that instance to Submit, which runs executePrivateCatch with it as the state.
		/// </summary>
		public void executeSubmit( ref string aP0_Trnmode ,
		                           ref string aP1_UsuarioId ,
		                           ref string aP2_UsuarioNombre ,
		                           ref string aP3_UsuarioApellidoPaterno ,
		                           ref string aP4_UsuarioApellidoMaterno ,
		                           ref string aP5_psw ,
		                           ref string aP6_UsuarioEstatus )
		{
			guardausuarios objguardausuarios;
			objguardausuarios = new guardausuarios();
			objguardausuarios.AV16Trnmode = aP0_Trnmode;
			objguardausuarios.AV17UsuarioId = aP1_UsuarioId;
			objguardausuarios.AV11UsuarioNombre = aP2_UsuarioNombre;
			objguardausuarios.AV9UsuarioApellidoPaterno = aP3_UsuarioApellidoPaterno;
			objguardausuarios.AV8UsuarioApellidoMaterno = aP4_UsuarioApellidoMaterno;
			objguardausuarios.AV14psw = aP5_psw;
			objguardausuarios.AV10UsuarioEstatus = aP6_UsuarioEstatus;
			objguardausuarios.context.SetSubmitInitialConfig(context);
			objguardausuarios.initialize();
			Submit( executePrivateCatch,objguardausuarios);
			aP0_Trnmode=this.AV16Trnmode;
			aP1_UsuarioId=this.AV17UsuarioId;
			aP2_UsuarioNombre=this.AV11UsuarioNombre;
			aP3_UsuarioApellidoPaterno=this.AV9UsuarioApellidoPaterno;
			aP4_UsuarioApellidoMaterno=this.AV8UsuarioApellidoMaterno;
			aP5_psw=this.AV14psw;
			aP6_UsuarioEstatus=this.AV10UsuarioEstatus;
		}

		/// <summary>
		/// Logs any failure of the submitted run to the event log under "Design" and then rethrows
		/// it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((guardausuarios)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Only "INS" and "UPD" lead to database work; any other mode goes straight to cleanup.
			if ( StringUtil.StrCmp(AV16Trnmode, "INS") == 0 )
			{
				// This flag stays 0 unless the lookup below returns a row, in which case no insert
				// is made and only the message is set.
				AV20GXLvl3 = 0;
				/* Using cursor P000M2 */
				pr_default.execute(0, new Object[] {AV17UsuarioId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A64UsuarioId = P000M2_A64UsuarioId[0];
					AV20GXLvl3 = 1;
					AV21Mensaje = "Ya existe el usuario, verifique si esta inactivo";
					pr_default.readNext(0);
				}
				pr_default.close(0);
				if ( AV20GXLvl3 == 0 )
				{
					// The key is stored in the row by S111 along with the password encrypted under
					// it, so each row keeps the key its password was encrypted with.
					AV13Key = Crypto.GetEncryptionKey( );
					AV15psw2 = Encrypt64( AV14psw, AV13Key);
					/* Execute user subroutine: 'GUARDAR' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						returnInSub = true;
						if (true) return;
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV16Trnmode, "UPD") == 0 )
				{
					/* Using cursor P000M3 */
					pr_default.execute(1, new Object[] {AV10UsuarioEstatus, AV8UsuarioApellidoMaterno, AV9UsuarioApellidoPaterno, AV11UsuarioNombre, AV17UsuarioId});
					pr_default.close(1);
					// Tells the smart cache that Usuario has changed after the update.
					pr_default.SmartCacheProvider.SetUpdated("Usuario");
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GUARDAR' Routine */
			returnInSub = false;
			// These are the column values for the new row; every insert is flagged temporary, and
			// n97UsuarioTemporal set to false means the flag is written as a value rather than
			// NULL.
			A64UsuarioId = AV17UsuarioId;
			A73UsuarioNombre = AV11UsuarioNombre;
			A75UsuarioApellidoMaterno = AV8UsuarioApellidoMaterno;
			A74UsuarioApellidoPaterno = AV9UsuarioApellidoPaterno;
			A76UsuarioContrasena = AV15psw2;
			A79UsuarioKey = AV13Key;
			A78UsuarioEstatus = AV10UsuarioEstatus;
			A97UsuarioTemporal = true;
			n97UsuarioTemporal = false;
			/* Using cursor P000M4 */
			pr_default.execute(2, new Object[] {A64UsuarioId, A73UsuarioNombre, A74UsuarioApellidoPaterno, A75UsuarioApellidoMaterno, A79UsuarioKey, A76UsuarioContrasena, A78UsuarioEstatus, n97UsuarioTemporal, A97UsuarioTemporal});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("Usuario");
			// A status of 1 after the insert is reported as Gx_err 1 with the GXM_noupdate
			// message; any other status clears both.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commits right after the insert; cleanup commits once more, which also covers the UPD
			// path.
			context.CommitDataStores("guardausuarios",pr_default);
		}

		public override void cleanup( )
		{
			// The commit comes before cursors and connections close, so work from both the INS and
			// UPD paths is saved.
			context.CommitDataStores("guardausuarios",pr_default);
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
			scmdbuf = "" ;
			P000M2_A64UsuarioId = new string[] {""} ;
			A64UsuarioId = "" ;
			AV21Mensaje = "" ;
			AV13Key = "" ;
			AV15psw2 = "" ;
			A78UsuarioEstatus = "" ;
			A75UsuarioApellidoMaterno = "" ;
			A74UsuarioApellidoPaterno = "" ;
			A73UsuarioNombre = "" ;
			A76UsuarioContrasena = "" ;
			A79UsuarioKey = "" ;
			Gx_emsg = "" ;
			// Result buffers follow the cursor order: only cursor 0 returns data, into
			// P000M2_A64UsuarioId, while the update and insert cursors get empty buffers.
			pr_default = new DataStoreProvider(context, new guardausuarios__default(),
				new Object[][] {
					new Object[] {
					P000M2_A64UsuarioId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private short AV20GXLvl3 ;
		private int GX_INS16 ;
		private string AV16Trnmode ;
		private string AV17UsuarioId ;
		private string AV11UsuarioNombre ;
		private string AV9UsuarioApellidoPaterno ;
		private string AV8UsuarioApellidoMaterno ;
		private string AV10UsuarioEstatus ;
		private string scmdbuf ;
		private string A64UsuarioId ;
		private string AV21Mensaje ;
		private string AV13Key ;
		private string AV15psw2 ;
		private string A78UsuarioEstatus ;
		private string A75UsuarioApellidoMaterno ;
		private string A74UsuarioApellidoPaterno ;
		private string A73UsuarioNombre ;
		private string Gx_emsg ;
		private bool returnInSub ;
		private bool A97UsuarioTemporal ;
		private bool n97UsuarioTemporal ;
		private string AV14psw ;
		private string A76UsuarioContrasena ;
		private string A79UsuarioKey ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_Trnmode ;
		private string aP1_UsuarioId ;
		private string aP2_UsuarioNombre ;
		private string aP3_UsuarioApellidoPaterno ;
		private string aP4_UsuarioApellidoMaterno ;
		private string aP5_psw ;
		private string aP6_UsuarioEstatus ;
		private IDataStoreProvider pr_default ;
		private string[] P000M2_A64UsuarioId ;
	}

	/// <summary>
	/// Describes the three statements behind pr_default, a lookup, an update and an insert, in the
	/// index order that executePrivate and S111 use.
	/// </summary>
	public class guardausuarios__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance in the process shares the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000M2;
				 // Ids are 12-character NChar values and names are 200-character NChar values; the
				 // key is VarChar 500, the password VarChar 200, and the status a single NChar
				 // character.
				 prmP000M2 = new Object[] {
				 new ParDef("@AV17UsuarioId",GXType.NChar,12,0)
				 };
				 Object[] prmP000M3;
				 prmP000M3 = new Object[] {
				 new ParDef("@UsuarioEstatus",GXType.NChar,1,0) ,
				 new ParDef("@UsuarioApellidoMaterno",GXType.NChar,200,0) ,
				 new ParDef("@UsuarioApellidoPaterno",GXType.NChar,200,0) ,
				 new ParDef("@UsuarioNombre",GXType.NChar,200,0) ,
				 new ParDef("@AV17UsuarioId",GXType.NChar,12,0)
				 };
				 Object[] prmP000M4;
				 prmP000M4 = new Object[] {
				 new ParDef("@UsuarioId",GXType.NChar,12,0) ,
				 new ParDef("@UsuarioNombre",GXType.NChar,200,0) ,
				 new ParDef("@UsuarioApellidoPaterno",GXType.NChar,200,0) ,
				 new ParDef("@UsuarioApellidoMaterno",GXType.NChar,200,0) ,
				 new ParDef("@UsuarioKey",GXType.VarChar,500,0) ,
				 new ParDef("@UsuarioContrasena",GXType.VarChar,200,0) ,
				 new ParDef("@UsuarioEstatus",GXType.NChar,1,0) ,
				 new ParDef("@UsuarioTemporal",GXType.Boolean,4,0){Nullable=true}
				 };
				 def= new CursorDef[] {
					 new CursorDef("P000M2", "SELECT [UsuarioId] FROM [Usuario] WHERE UPPER([UsuarioId]) = UPPER(@AV17UsuarioId) ORDER BY [UsuarioId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000M2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000M3", "UPDATE [Usuario] SET [UsuarioEstatus]=@UsuarioEstatus, [UsuarioApellidoMaterno]=@UsuarioApellidoMaterno, [UsuarioApellidoPaterno]=@UsuarioApellidoPaterno, [UsuarioNombre]=@UsuarioNombre  WHERE [UsuarioId] = @AV17UsuarioId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000M3)
					,new CursorDef("P000M4", "INSERT INTO [Usuario]([UsuarioId], [UsuarioNombre], [UsuarioApellidoPaterno], [UsuarioApellidoMaterno], [UsuarioKey], [UsuarioContrasena], [UsuarioEstatus], [UsuarioTemporal]) VALUES(@UsuarioId, @UsuarioNombre, @UsuarioApellidoPaterno, @UsuarioApellidoMaterno, @UsuarioKey, @UsuarioContrasena, @UsuarioEstatus, @UsuarioTemporal)", GxErrorMask.GX_NOMASK,prmP000M4)
				 };
			}
		}

		/// <summary>
		/// For cursor 0, copies column 1 of the current row, up to 12 characters, into the first
		/// slot of its buffer; the other cursors return nothing.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						return;
			}
		}
	}

}
