/*
 * Builds a temporary password from the first character of a user's first name, the paternal
 * surname with its spaces removed, a number from 0 to 999 and sixteen hex digits, all drawn from
 * twelve cryptographically random bytes. Callers can use execute for a direct result, executeUdp
 * to receive it as a return value, or executeSubmit to run a fresh instance through Submit. Each
 * path sets the inputs, calls initialize and then executePrivate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class contraseniatemporal : GXProcedure
	{
		public contraseniatemporal( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and with
		/// IsMain false, cleanup leaves that context's connections open.
		/// </summary>
		public contraseniatemporal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UsuarioNombre ,
		                     string aP1_UsuarioApellidoPaterno ,
		                     out string aP2_PasswordGenerado )
		{
			this.AV14UsuarioNombre = aP0_UsuarioNombre;
			this.AV11UsuarioApellidoPaterno = aP1_UsuarioApellidoPaterno;
			this.AV10PasswordGenerado = "" ;
			initialize();
			executePrivate();
			aP2_PasswordGenerado=this.AV10PasswordGenerado;
		}

		public string executeUdp( string aP0_UsuarioNombre ,
		                          string aP1_UsuarioApellidoPaterno )
		{
			execute(aP0_UsuarioNombre, aP1_UsuarioApellidoPaterno, out aP2_PasswordGenerado);
			return AV10PasswordGenerado ;
		}

		public void executeSubmit( string aP0_UsuarioNombre ,
		                           string aP1_UsuarioApellidoPaterno ,
		                           out string aP2_PasswordGenerado )
		{
			contraseniatemporal objcontraseniatemporal;
			objcontraseniatemporal = new contraseniatemporal();
			objcontraseniatemporal.AV14UsuarioNombre = aP0_UsuarioNombre;
			objcontraseniatemporal.AV11UsuarioApellidoPaterno = aP1_UsuarioApellidoPaterno;
			objcontraseniatemporal.AV10PasswordGenerado = "" ;
			objcontraseniatemporal.context.SetSubmitInitialConfig(context);
			objcontraseniatemporal.initialize();
			Submit( executePrivateCatch,objcontraseniatemporal);
			aP2_PasswordGenerado=this.AV10PasswordGenerado;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contraseniatemporal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Bytes 0–3 feed the numeric part and bytes 4–11 feed the hex suffix, so the two parts
			// never reuse the same random bytes.
			byte[] randomBytes = new byte[12];
			using ( System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider() )
			{
				rng.GetBytes(randomBytes);
			}
			// The unsigned value modulo 1000 lies in 0..999, so it fits in a short; for example,
			// 1234567 gives 567.
			AV8Numero = (short)(BitConverter.ToUInt32(randomBytes, 0) % 1000);
			AV9Numero2 = AV8Numero;
			AV10PasswordGenerado = StringUtil.Substring( AV14UsuarioNombre, 1, 1);
			// Every space is removed from the surname, so "de la Cruz" becomes "delaCruz", and
			// with the name "Ana" the password starts with "AdelaCruz".
			AV10PasswordGenerado = AV10PasswordGenerado + StringUtil.Trim( StringUtil.StringReplace( AV11UsuarioApellidoPaterno, " ", ""));
			// Str pads the number to width 4 and LTrim drops that padding, so 7 adds "7" and 567
			// adds "567", with no leading zeros.
			AV10PasswordGenerado = AV10PasswordGenerado + StringUtil.LTrim( StringUtil.Str( (decimal)(AV9Numero2), 4, 0));
			// Hex-encodes the eight bytes from index 4 to the end; once the dashes are removed,
			// this gives sixteen uppercase hex digits.
			AV10PasswordGenerado = AV10PasswordGenerado + BitConverter.ToString( randomBytes, 4).Replace("-", "");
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10PasswordGenerado = "" ;
			context.Gx_err = 0 ;
		}

		private short AV8Numero ;
		private short AV9Numero2 ;
		private string AV14UsuarioNombre ;
		private string AV11UsuarioApellidoPaterno ;
		private string AV10PasswordGenerado ;
		private string aP2_PasswordGenerado ;
	}

}
