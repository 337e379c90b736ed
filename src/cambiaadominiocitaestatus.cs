/*
 * Maps the code in AV9Anterior to AV10NuevoEstatusCita. Each of "A", "S", "C", "T" and "R" maps to
 * itself, and any other input leaves an empty string. execute runs the mapping on this instance
 * and returns it through an out parameter, while executeUdp returns it directly. executeSubmit
 * sets up a fresh instance and hands it to Submit.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
	public class cambiaadominiocitaestatus : GXProcedure {
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public cambiaadominiocitaestatus( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public cambiaadominiocitaestatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Anterior ,
                           out string aP1_NuevoEstatusCita )
		{
			this.AV9Anterior = aP0_Anterior;
			// Resetting the output first means an unmatched code returns "" instead of an earlier
			// result.
			this.AV10NuevoEstatusCita = "" ;
			initialize();
			executePrivate();
			aP1_NuevoEstatusCita=this.AV10NuevoEstatusCita;
		}

		public string executeUdp( string aP0_Anterior )
		{
			execute(aP0_Anterior, out aP1_NuevoEstatusCita);
			return AV10NuevoEstatusCita ;
		}

		public void executeSubmit( string aP0_Anterior ,
                                   out string aP1_NuevoEstatusCita )
		{
			cambiaadominiocitaestatus objcambiaadominiocitaestatus;
			objcambiaadominiocitaestatus = new cambiaadominiocitaestatus();
			objcambiaadominiocitaestatus.AV9Anterior = aP0_Anterior;
			objcambiaadominiocitaestatus.AV10NuevoEstatusCita = "" ;
			objcambiaadominiocitaestatus.context.SetSubmitInitialConfig(context);
			objcambiaadominiocitaestatus.initialize();
			Submit( executePrivateCatch,objcambiaadominiocitaestatus);
			aP1_NuevoEstatusCita=this.AV10NuevoEstatusCita;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cambiaadominiocitaestatus)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// Rethrows after logging, so the failure is recorded and still reaches the caller.
				throw ;
			}
		}

		void executePrivate( )
		{
			// Input with no matching branch, such as "X", keeps the "" set by initialize.
			if ( StringUtil.StrCmp(AV9Anterior, "A") == 0 )
			{
				AV10NuevoEstatusCita = "A";
			}
			else if ( StringUtil.StrCmp(AV9Anterior, "S") == 0 )
			{
				AV10NuevoEstatusCita = "S";
			}
			else if ( StringUtil.StrCmp(AV9Anterior, "C") == 0 )
			{
				AV10NuevoEstatusCita = "C";
			}
			else if ( StringUtil.StrCmp(AV9Anterior, "T") == 0 )
			{
				AV10NuevoEstatusCita = "T";
			}
			else if ( StringUtil.StrCmp(AV9Anterior, "R") == 0 )
			{
				AV10NuevoEstatusCita = "R";
			}
			// Runs on every path, because each branch falls through to this call.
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
			AV10NuevoEstatusCita = "";
			context.Gx_err = 0;
		}

		private string AV9Anterior ;
		private string AV10NuevoEstatusCita ;
		private string aP1_NuevoEstatusCita ;
	}

}
