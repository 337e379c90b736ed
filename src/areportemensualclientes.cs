/*
 * Asks obtenercitaspaciente for the patient list for the branch and the number of months. It then
 * prints one row per entry and, at the close, how many entries there were. The list is the only
 * data source here, and no cursor of this class's own is opened. initialize creates an empty
 * collection first, but the out argument of the call replaces it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Monthly report of the patients of a branch (of every branch when the id is 0) whose last
	/// appointment is at least the given number of months old, as obtenercitaspaciente finds them:
	/// one line per patient, then their count. reportemensualclientes loads it by name; it is also
	/// opened by URL, areportemensualclientes.aspx?SucursalId,MesCitas.
	/// </summary>
	public class areportemensualclientes : GXWebReport
	{
		public areportemensualclientes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public areportemensualclientes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public override void webExecute( )
		{
			// The URL parameters are read in this order: branch id, then the number of months.
			AV2SucursalId = (short)(NumberUtil.Val( GetNextPar( ), "."));
			AV3MesCitas = (short)(NumberUtil.Val( GetNextPar( ), "."));
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Both parameters are by value, so nothing is handed back to the caller.
		/// </summary>
		public void execute( short aP0_SucursalId ,
		                     short aP1_MesCitas )
		{
			this.AV2SucursalId = aP0_SucursalId;
			this.AV3MesCitas = aP1_MesCitas;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Because the collection is an out argument, obtenercitaspaciente must assign it, and
			// whatever initialize put there is dropped.
			new obtenercitaspaciente(context ).execute(  AV2SucursalId,  AV3MesCitas, out  AV8SDTCitaPacienteCol) ;
			OpenReport( "Reporte mensual de clientes", "Sucursal", StringUtil.LTrimStr( (decimal)(AV2SucursalId), 4, 0), "Meses sin cita", StringUtil.LTrimStr( (decimal)(AV3MesCitas), 4, 0));
			ReportColumns( "Paciente", "Teléfono", "Sucursal", "Última cita", "Tiempo");
			AV10GXV1 = 1;
			while ( AV10GXV1 <= AV8SDTCitaPacienteCol.Count )
			{
				AV9SDTCitaPaciente = ((SdtSDTCitaPaciente)AV8SDTCitaPacienteCol.Item(AV10GXV1));
				// The full name joins the three name parts, each right-trimmed, with single spaces
				// between them. The time column is trimmed on both sides.
				ReportRow( StringUtil.RTrim( AV9SDTCitaPaciente.gxTpr_Pacientenombre)+" "+StringUtil.RTrim( AV9SDTCitaPaciente.gxTpr_Pacienteapellidopaterno)+" "+StringUtil.RTrim( AV9SDTCitaPaciente.gxTpr_Pacienteapellidomaterno), AV9SDTCitaPaciente.gxTpr_Pacientetelefono, AV9SDTCitaPaciente.gxTpr_Sucursalnombre, context.localUtil.Format( AV9SDTCitaPaciente.gxTpr_Citafecha, "99/99/9999"), StringUtil.Trim( AV9SDTCitaPaciente.gxTpr_Citatiempo));
				AV10GXV1 = (int)(AV10GXV1+1);
			}
			// The closing count is the list size with up to 9 digits, so an empty list still
			// prints a report that closes with 0.
			CloseReport( "Pacientes", StringUtil.LTrimStr( (decimal)(AV8SDTCitaPacienteCol.Count), 9, 0));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Built with its type name and namespace strings; the loop below reads the list that
			// replaces it.
			AV8SDTCitaPacienteCol = new GXBaseCollection<SdtSDTCitaPaciente>( context, "SDTCitaPaciente", "Eltarel_V22");
			AV9SDTCitaPaciente = new SdtSDTCitaPaciente(context);
			/* Exit code */
			context.Gx_err = 0;
		}

		private short AV2SucursalId ;
		private short AV3MesCitas ;
		private int AV10GXV1 ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTCitaPaciente> AV8SDTCitaPacienteCol ;
		private SdtSDTCitaPaciente AV9SDTCitaPaciente ;
	}

}
