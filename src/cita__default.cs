/*
 * Holds the fixed SQL Server statements behind the appointment page and copies their rows into
 * that page's buffers. getCursors first has cursorDefinitions build the statement table once into
 * the static def. It then wraps each entry as a reading ForEachCursor or a writing UpdateCursor at
 * the same index. A caller runs a cursor by that index, passing values in the order of its ParDef
 * list. For each row read, getResults, given the same index, fills the caller's buffers column by
 * column, so the def array, the wrapper array and the switch cases must stay in step when a
 * statement is added or moved.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of the cita page: an appointment (Cita), its services (CitaServicios) with their
	/// price at the appointment's branch (ServicioSucursal), and its photos (CitaFotos); the
	/// patient, podiatrist and branch names are looked up, and the podiatrist must attend at the
	/// branch (PodologoSucursal). The cursor numbers are the ones cita passes to execute, in the
	/// order of its buffers in initialize.
	/// </summary>
	public class cita__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// This is static, so it is built once and shared by every instance of the class. A
		/// statement's position in this array is its cursor number everywhere else.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Each call returns fresh wrappers over the one shared set of definitions. The wrapper at
		/// an index must suit its statement: a statement that yields a row needs a ForEachCursor
		/// here and a matching case in getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// This must run before def is indexed below. On later calls it finds def already built
			// and does nothing.
			cursorDefinitions();
			// Cursors 21, 22 update and delete the appointment, 31-33 write its services and 39-42
			// its photos; cursor 20 inserts the appointment and reads back its new id, so it reads
			// a row like the SELECTs.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,
				new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,new ForEachCursor(def[8]) ,new ForEachCursor(def[9]) ,
				new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) ,new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,
				new ForEachCursor(def[15]) ,new ForEachCursor(def[16]) ,new ForEachCursor(def[17]) ,new ForEachCursor(def[18]) ,new ForEachCursor(def[19]) ,
				new ForEachCursor(def[20]) ,new UpdateCursor(def[21]) ,new UpdateCursor(def[22]) ,new ForEachCursor(def[23]) ,new ForEachCursor(def[24]) ,
				new ForEachCursor(def[25]) ,new ForEachCursor(def[26]) ,new ForEachCursor(def[27]) ,new ForEachCursor(def[28]) ,new ForEachCursor(def[29]) ,
				new ForEachCursor(def[30]) ,new UpdateCursor(def[31]) ,new UpdateCursor(def[32]) ,new UpdateCursor(def[33]) ,new ForEachCursor(def[34]) ,
				new ForEachCursor(def[35]) ,new ForEachCursor(def[36]) ,new ForEachCursor(def[37]) ,new ForEachCursor(def[38]) ,new UpdateCursor(def[39]) ,
				new UpdateCursor(def[40]) ,new UpdateCursor(def[41]) ,new UpdateCursor(def[42]) ,new ForEachCursor(def[43]) ,new ForEachCursor(def[44])
			};
		}

		/// <summary>
		/// Builds the statement table the first time it runs. Each reading entry gives a name, the
		/// SQL, the parameter list and a numeric setting that is 1 for single-row lookups and 100
		/// or 11 for lists. Each writing entry gives only the name, the SQL, the error mask and the
		/// parameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null test keeps the table from being rebuilt: once def is set, every later
			// instance reuses it as it is.
			if ( def == null )
			{
				// These parameter lists are shared by several statements. Each ParDef names an @
				// placeholder with its type and size: CitaId is an Int32 of 7 digits, and the
				// other ids are Int16 of 4. The caller's values must come in the list's order,
				// which for this one is {CitaId, CitaFotosId}.
				Object[] prmCitaFoto = new Object[] {new ParDef("@CitaId", GXType.Int32,7,0) ,new ParDef("@CitaFotosId", GXType.Int16,4,0)};
				Object[] prmCitaServicio = new Object[] {new ParDef("@CitaId", GXType.Int32,7,0) ,new ParDef("@ServicioId", GXType.Int16,4,0)};
				Object[] prmCita = new Object[] {new ParDef("@CitaId", GXType.Int32,7,0)};
				Object[] prmServicio = new Object[] {new ParDef("@ServicioId", GXType.Int16,4,0)};
				// A service's price is looked up by service and branch together, so the caller
				// passes {ServicioId, SucursalId} rather than the service alone.
				Object[] prmServicioSucursal = new Object[] {new ParDef("@ServicioId", GXType.Int16,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0)};
				Object[] prmPaciente = new Object[] {new ParDef("@PacienteId", GXType.Int16,4,0)};
				Object[] prmPodologo = new Object[] {new ParDef("@PodologoId", GXType.Int16,4,0)};
				Object[] prmSucursal = new Object[] {new ParDef("@SucursalId", GXType.Int16,4,0)};
				Object[] prmPodologoSucursal = new Object[] {new ParDef("@PodologoId", GXType.Int16,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0)};
				// The appointment's columns in the order of the INSERT; the UPDATE takes them in the
				// same order and the key last.
				Object[] prmCitaDatos = new Object[] {new ParDef("@CitaFecha", GXType.Date,8,0) ,new ParDef("@CitaHora", GXType.DateTime,0,5) ,new ParDef("@CitaEstatus", GXType.NChar,1,0) ,new ParDef("@CitaFormaPago", GXType.NChar,1,0) ,new ParDef("@CitaTotal", GXType.Decimal,10,2) ,new ParDef("@ComisionCitas", GXType.Decimal,10,2) ,new ParDef("@PacienteId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0)};
				Object[] prmCitaDatosClave = new Object[] {new ParDef("@CitaFecha", GXType.Date,8,0) ,new ParDef("@CitaHora", GXType.DateTime,0,5) ,new ParDef("@CitaEstatus", GXType.NChar,1,0) ,new ParDef("@CitaFormaPago", GXType.NChar,1,0) ,new ParDef("@CitaTotal", GXType.Decimal,10,2) ,new ParDef("@ComisionCitas", GXType.Decimal,10,2) ,new ParDef("@PacienteId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0) ,new ParDef("@CitaId", GXType.Int32,7,0)};
				// Several reads come in pairs that differ only by WITH (UPDLOCK): 0 and 1, 2 and
				// 3, 6 and 7. The locked form takes an update lock on the row it reads, which SQL
				// Server holds until the transaction ends, so no other writer can change the row
				// between the read and the write that follows. Some name lookups repeat under
				// several numbers: 8, 13 and 23 all read PacienteNombre. Editing one copy does not
				// change the others.
				def= new CursorDef[] {
					new CursorDef("T00022", "SELECT [CitaId], [CitaFotosId], [CitaFotosFecha], [CitaFotosFoto_GXI], [CitaFotosFoto] FROM [CitaFotos] WITH (UPDLOCK) WHERE [CitaId] = @CitaId AND [CitaFotosId] = @CitaFotosId ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaFoto, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00023", "SELECT [CitaId], [CitaFotosId], [CitaFotosFecha], [CitaFotosFoto_GXI], [CitaFotosFoto] FROM [CitaFotos] WHERE [CitaId] = @CitaId AND [CitaFotosId] = @CitaFotosId ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaFoto, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00024", "SELECT [CitaId], [ComisionDelServicio], [ServicioId] FROM [CitaServicios] WITH (UPDLOCK) WHERE [CitaId] = @CitaId AND [ServicioId] = @ServicioId ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaServicio, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00025", "SELECT [CitaId], [ComisionDelServicio], [ServicioId] FROM [CitaServicios] WHERE [CitaId] = @CitaId AND [ServicioId] = @ServicioId ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaServicio, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00026", "SELECT [ServicioNombre] FROM [Servicio] WHERE [ServicioId] = @ServicioId ",true, GxErrorMask.GX_NOMASK, false, this,prmServicio, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00027", "SELECT [ServicioCosto] FROM [ServicioSucursal] WHERE [ServicioId] = @ServicioId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmServicioSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00028", "SELECT [CitaId], [CitaFecha], [CitaHora], [CitaEstatus], [CitaFormaPago], [CitaTotal], [ComisionCitas], [PacienteId], [PodologoId], [SucursalId] FROM [Cita] WITH (UPDLOCK) WHERE [CitaId] = @CitaId ",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00029", "SELECT [CitaId], [CitaFecha], [CitaHora], [CitaEstatus], [CitaFormaPago], [CitaTotal], [ComisionCitas], [PacienteId], [PodologoId], [SucursalId] FROM [Cita] WHERE [CitaId] = @CitaId ",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000210", "SELECT [PacienteNombre] FROM [Paciente] WHERE [PacienteId] = @PacienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmPaciente, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000211", "SELECT [PodologoNombre] FROM [Podologo] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this,prmPodologo, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000212", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000213", "SELECT [PodologoId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmPodologoSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000214", "SELECT TM1.[CitaId], T2.[PacienteNombre], TM1.[CitaFecha], TM1.[CitaHora], TM1.[CitaEstatus], TM1.[CitaFormaPago], T3.[PodologoNombre], T4.[SucursalNombre], TM1.[CitaTotal], TM1.[ComisionCitas], TM1.[PacienteId], TM1.[PodologoId], TM1.[SucursalId] FROM ((([Cita] TM1 INNER JOIN [Paciente] T2 ON T2.[PacienteId] = TM1.[PacienteId]) INNER JOIN [Podologo] T3 ON T3.[PodologoId] = TM1.[PodologoId]) INNER JOIN [Sucursal] T4 ON T4.[SucursalId] = TM1.[SucursalId]) WHERE TM1.[CitaId] = @CitaId ORDER BY TM1.[CitaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000215", "SELECT [PacienteNombre] FROM [Paciente] WHERE [PacienteId] = @PacienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmPaciente, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000216", "SELECT [PodologoNombre] FROM [Podologo] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this,prmPodologo, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000217", "SELECT [PodologoId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmPodologoSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000218", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000219", "SELECT [CitaId] FROM [Cita] WHERE [CitaId] = @CitaId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000220", "SELECT TOP 1 [CitaId] FROM [Cita] WHERE ( [CitaId] > @CitaId) ORDER BY [CitaId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000221", "SELECT TOP 1 [CitaId] FROM [Cita] WHERE ( [CitaId] < @CitaId) ORDER BY [CitaId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000222", "INSERT INTO [Cita]([CitaFecha], [CitaHora], [CitaEstatus], [CitaFormaPago], [CitaTotal], [ComisionCitas], [PacienteId], [PodologoId], [SucursalId]) VALUES(@CitaFecha, @CitaHora, @CitaEstatus, @CitaFormaPago, @CitaTotal, @ComisionCitas, @PacienteId, @PodologoId, @SucursalId); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmCitaDatos, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000223", "UPDATE [Cita] SET [CitaFecha]=@CitaFecha, [CitaHora]=@CitaHora, [CitaEstatus]=@CitaEstatus, [CitaFormaPago]=@CitaFormaPago, [CitaTotal]=@CitaTotal, [ComisionCitas]=@ComisionCitas, [PacienteId]=@PacienteId, [PodologoId]=@PodologoId, [SucursalId]=@SucursalId  WHERE [CitaId] = @CitaId", GxErrorMask.GX_NOMASK,prmCitaDatosClave)
					,new CursorDef("T000224", "DELETE FROM [Cita]  WHERE [CitaId] = @CitaId", GxErrorMask.GX_NOMASK,prmCita)
					,new CursorDef("T000225", "SELECT [PacienteNombre] FROM [Paciente] WHERE [PacienteId] = @PacienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmPaciente, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000226", "SELECT [PodologoNombre] FROM [Podologo] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this,prmPodologo, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000227", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000228", "SELECT [CitaId] FROM [Cita] ORDER BY [CitaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF ,true,false )
					// A service of the appointment with its name and its price at the appointment's
					// branch, which the appointment row gives.
					,new CursorDef("T000229", "SELECT T2.[SucursalId], T1.[CitaId], T3.[ServicioCosto], T4.[ServicioNombre], T1.[ComisionDelServicio], T1.[ServicioId] FROM ((([CitaServicios] T1 INNER JOIN [Cita] T2 ON T2.[CitaId] = T1.[CitaId]) INNER JOIN [ServicioSucursal] T3 ON T3.[ServicioId] = T1.[ServicioId] AND T3.[SucursalId] = T2.[SucursalId]) INNER JOIN [Servicio] T4 ON T4.[ServicioId] = T1.[ServicioId]) WHERE T1.[CitaId] = @CitaId and T1.[ServicioId] = @ServicioId ORDER BY T1.[CitaId], T1.[ServicioId] ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaServicio, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000230", "SELECT [ServicioNombre] FROM [Servicio] WHERE [ServicioId] = @ServicioId ",true, GxErrorMask.GX_NOMASK, false, this,prmServicio, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000231", "SELECT [ServicioCosto] FROM [ServicioSucursal] WHERE [ServicioId] = @ServicioId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmServicioSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000232", "SELECT [CitaId], [ServicioId] FROM [CitaServicios] WHERE [CitaId] = @CitaId AND [ServicioId] = @ServicioId ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaServicio, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000233", "INSERT INTO [CitaServicios]([CitaId], [ComisionDelServicio], [ServicioId]) VALUES(@CitaId, @ComisionDelServicio, @ServicioId)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CitaId", GXType.Int32,7,0) ,new ParDef("@ComisionDelServicio", GXType.Decimal,10,2) ,new ParDef("@ServicioId", GXType.Int16,4,0)})
					,new CursorDef("T000234", "UPDATE [CitaServicios] SET [ComisionDelServicio]=@ComisionDelServicio  WHERE [CitaId] = @CitaId AND [ServicioId] = @ServicioId", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ComisionDelServicio", GXType.Decimal,10,2) ,new ParDef("@CitaId", GXType.Int32,7,0) ,new ParDef("@ServicioId", GXType.Int16,4,0)})
					,new CursorDef("T000235", "DELETE FROM [CitaServicios]  WHERE [CitaId] = @CitaId AND [ServicioId] = @ServicioId", GxErrorMask.GX_NOMASK,prmCitaServicio)
					,new CursorDef("T000236", "SELECT [ServicioNombre] FROM [Servicio] WHERE [ServicioId] = @ServicioId ",true, GxErrorMask.GX_NOMASK, false, this,prmServicio, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000237", "SELECT [ServicioCosto] FROM [ServicioSucursal] WHERE [ServicioId] = @ServicioId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmServicioSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000238", "SELECT [CitaId], [ServicioId] FROM [CitaServicios] WHERE [CitaId] = @CitaId ORDER BY [CitaId], [ServicioId] ",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000239", "SELECT [CitaId], [CitaFotosId], [CitaFotosFecha], [CitaFotosFoto_GXI], [CitaFotosFoto] FROM [CitaFotos] WHERE [CitaId] = @CitaId and [CitaFotosId] = @CitaFotosId ORDER BY [CitaId], [CitaFotosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaFoto, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000240", "SELECT [CitaId], [CitaFotosId] FROM [CitaFotos] WHERE [CitaId] = @CitaId AND [CitaFotosId] = @CitaFotosId ",true, GxErrorMask.GX_NOMASK, false, this,prmCitaFoto, 1, GxCacheFrequency.OFF ,true,false )
					// The photo is a file whose bytes are stored, beside the URI it is shown from.
					,new CursorDef("T000241", "INSERT INTO [CitaFotos]([CitaId], [CitaFotosId], [CitaFotosFecha], [CitaFotosFoto], [CitaFotosFoto_GXI]) VALUES(@CitaId, @CitaFotosId, @CitaFotosFecha, @CitaFotosFoto, @CitaFotosFoto_GXI)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CitaId", GXType.Int32,7,0) ,new ParDef("@CitaFotosId", GXType.Int16,4,0) ,new ParDef("@CitaFotosFecha", GXType.Date,8,0) ,new ParDef("@CitaFotosFoto", GXType.Blob,1024,0) ,new ParDef("@CitaFotosFoto_GXI", GXType.VarChar,2048,0)})
					,new CursorDef("T000242", "UPDATE [CitaFotos] SET [CitaFotosFecha]=@CitaFotosFecha  WHERE [CitaId] = @CitaId AND [CitaFotosId] = @CitaFotosId", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CitaFotosFecha", GXType.Date,8,0) ,new ParDef("@CitaId", GXType.Int32,7,0) ,new ParDef("@CitaFotosId", GXType.Int16,4,0)})
					,new CursorDef("T000243", "UPDATE [CitaFotos] SET [CitaFotosFoto]=@CitaFotosFoto, [CitaFotosFoto_GXI]=@CitaFotosFoto_GXI  WHERE [CitaId] = @CitaId AND [CitaFotosId] = @CitaFotosId", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CitaFotosFoto", GXType.Blob,1024,0) ,new ParDef("@CitaFotosFoto_GXI", GXType.VarChar,2048,0) ,new ParDef("@CitaId", GXType.Int32,7,0) ,new ParDef("@CitaFotosId", GXType.Int16,4,0)})
					,new CursorDef("T000244", "DELETE FROM [CitaFotos]  WHERE [CitaId] = @CitaId AND [CitaFotosId] = @CitaFotosId", GxErrorMask.GX_NOMASK,prmCitaFoto)
					,new CursorDef("T000245", "SELECT [CitaId], [CitaFotosId] FROM [CitaFotos] WHERE [CitaId] = @CitaId ORDER BY [CitaId], [CitaFotosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmCita, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000246", "SELECT [PodologoId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmPodologoSucursal, 1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers, column by column in the SELECT's order.
		/// The UPDATE and DELETE cursors read no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// The cursor number alone picks which columns are read. Each buf entry is a
			// one-element array created by the caller, and its element type must match the getter
			// used here, or the cast throws InvalidCastException. Columns are numbered from 1 and
			// follow the order of the SELECT list. A number with no case leaves buf untouched.
			switch ( cursor )
			{
				// Photo rows: 0 and 1 are the locked and plain reads by key, and 37 is the
				// child-list read. All three select the same five columns. Column 4 is the URI
				// text, and column 5, the stored bytes, comes back as a string from getBLOBFile.
				case 0 :
				case 1 :
				case 37 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getBLOBFile(5, "", "");
					return;
				// A service line by key, locked (2) or plain (3): CitaId, then ComisionDelServicio
				// as a decimal, then ServicioId.
				case 2 :
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				// Every single-name lookup lands here, whatever its table. For example, 4 reads
				// ServicioNombre, 8 reads PacienteNombre, 9 reads PodologoNombre and 10 reads
				// SucursalNombre. Each name is read with a length of 200.
				case 4 :
				case 8 :
				case 9 :
				case 10 :
				case 13 :
				case 14 :
				case 16 :
				case 23 :
				case 24 :
				case 25 :
				case 28 :
				case 34 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				// ServicioCosto of one service at one branch, from the three identical lookups 5,
				// 29 and 35.
				case 5 :
				case 29 :
				case 35 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					return;
				// The full appointment row, locked (6) or plain (7). CitaFecha is read as a date
				// but CitaHora as a date-time. Status and payment form are one-character strings,
				// the two amounts are decimals, and the three foreign ids are shorts.
				case 6 :
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					return;
				// The PodologoId of a podiatrist-branch pair that was found. These three cursors
				// run the same statement under different numbers.
				case 11 :
				case 15 :
				case 44 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				// Cursor 12 joins the appointment with its patient, podiatrist and branch. The
				// three names sit among the appointment's own columns (2, 7 and 8), and the ids
				// they came from come last (11 to 13). Because the joins are inner, an appointment
				// whose patient, podiatrist or branch row is missing yields no row here.
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((string[]) buf[6])[0] = rslt.getString(7, 200);
					((string[]) buf[7])[0] = rslt.getString(8, 200);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					((short[]) buf[10])[0] = rslt.getShort(11);
					((short[]) buf[11])[0] = rslt.getShort(12);
					((short[]) buf[12])[0] = rslt.getShort(13);
					return;
				// Each of these returns one CitaId. Cursor 17 checks that an id exists, and 18 and
				// 19 find the nearest higher and lower id through TOP 1 with ascending or
				// descending order. Cursor 20 gives the identity that the insert created through
				// SCOPE_IDENTITY, and 26 lists every id in ascending order. Example: with ids 3, 7
				// and 9, passing 7 gives 9 from 18 and 3 from 19, while passing 9 gives no row
				// from 18.
				case 17 :
				case 18 :
				case 19 :
				case 20 :
				case 26 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Cursor 27 reads its columns in SELECT order, not key order. SucursalId from the
				// appointment comes first, then CitaId, the branch price, the service name, the
				// commission, and ServicioId last. The inner join to ServicioSucursal drops any
				// service that has no price at the appointment's branch.
				case 27 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((string[]) buf[3])[0] = rslt.getString(4, 200);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
				// Key pairs only: CitaId with ServicioId (30 by key, 36 listing an appointment's
				// services) or with CitaFotosId (38 by key, 43 listing its photos). The second id
				// is a short in both tables, so one case serves all four cursors.
				case 30 :
				case 36 :
				case 38 :
				case 43 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}
	}

}
