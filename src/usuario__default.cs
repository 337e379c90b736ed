/*
 * Holds the SQL statements, each with its typed parameter list, that read and write a user record
 * in Usuario and its child rows in UsuarioSucursal, UsuarioSucursalPerfil, UsuarioAlmacen and
 * UsuarioAlmacenAlmacenPerfil. It also holds name lookups in Sucursal, Almacen and Perfil and a
 * check against Venta. getCursors first has cursorDefinitions fill the shared static def array,
 * then wraps each entry, by position, in a read cursor or a write cursor. After a read cursor
 * fetches a row, getResults, and through its default branch getresults30, copies that row's
 * columns into the caller's buffer. The position is the contract: entry i of def, entry i of the
 * cursor array and case i of the switches all refer to statement T000C(i+2).
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase. It keeps no per-instance data, so
	/// every instance works from the same static def array and hands out the same statements.
	/// </summary>
	public class usuario__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Filled by cursorDefinitions on the first getCursors call and kept for the life of the
		/// process. Because it is static, later instances reuse it instead of building the 53
		/// definitions again, and its order is what getCursors and getResults index into.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Returns one cursor per statement, in def order, so cursor index i always runs def[i].
		/// Entries whose SQL is an INSERT, UPDATE or DELETE get an UpdateCursor, and every SELECT
		/// gets a ForEachCursor. Each call creates a new array and new cursor objects, while the
		/// definitions underneath are shared.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must come first, because def is null until this call fills it and the indexing below
			// would otherwise throw a NullReferenceException.
			cursorDefinitions();
			// The size must equal the number of entries in def: 53, from T000C2 through T000C54.
			// Adding a statement means growing this array and adding a matching assignment at the
			// same position.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[53];
			// Indexes 0 to 17 are all SELECTs. They cover locked and plain key reads on the child
			// tables, parent name lookups, and the Usuario reads and key navigation queries.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			cursors[17] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[17]);
			// Indexes 18, 19 and 20 are the INSERT, UPDATE and DELETE on Usuario (T000C20 to
			// T000C22), so they are wrapped in UpdateCursor instead of ForEachCursor.
			cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
			cursors[19] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[19]);
			cursors[20] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[20]);
			// Indexes 21 and 22 return at most one UsuarioAlmacen or UsuarioSucursal row for a
			// given UsuarioId. An empty result therefore means the user has no rows in that child
			// table.
			cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
			cursors[22] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[22]);
			cursors[23] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[23]);
			cursors[24] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[24]);
			cursors[25] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[25]);
			cursors[26] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[26]);
			// Indexes 27 and 28 insert and delete one UsuarioSucursal row, matched on both
			// UsuarioId and SucursalId.
			cursors[27] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[27]);
			cursors[28] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[28]);
			// Index 29 runs the same Sucursal name SQL as indexes 11 and 25, but each is a
			// separate definition with its own cursor.
			cursors[29] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[29]);
			// Index 30 returns at most one VentaId from Venta for a given user and branch. Any row
			// means at least one sale still carries that UsuarioId and SucursalId pair.
			cursors[30] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[30]);
			// Index 31 lists every UsuarioSucursal row of one user, ordered by SucursalId.
			cursors[31] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[31]);
			cursors[32] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[32]);
			cursors[33] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[33]);
			cursors[34] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[34]);
			// Indexes 35 and 36 insert and delete one UsuarioSucursalPerfil row, matched on all
			// three key columns.
			cursors[35] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[35]);
			cursors[36] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[36]);
			cursors[37] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[37]);
			cursors[38] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[38]);
			cursors[39] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[39]);
			cursors[40] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[40]);
			cursors[41] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[41]);
			// Indexes 42 and 43 insert and delete one UsuarioAlmacen row.
			cursors[42] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[42]);
			cursors[43] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[43]);
			cursors[44] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[44]);
			cursors[45] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[45]);
			cursors[46] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[46]);
			cursors[47] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[47]);
			cursors[48] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[48]);
			// Indexes 49 and 50 insert and delete one UsuarioAlmacenAlmacenPerfil row.
			cursors[49] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[49]);
			cursors[50] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[50]);
			cursors[51] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[51]);
			// Index 52 is the last entry and lists every profile row of one user and warehouse.
			cursors[52] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[52]);
			// The caller receives an array whose positions line up with the case labels in
			// getResults and getresults30.
			return cursors;
		}

		/// <summary>
		/// Builds every parameter list and statement once. Each prmT000Cn array describes, in
		/// order, the placeholders of statement T000Cn with name, GXType and size, and is handed to
		/// that CursorDef at the end. For example, UsuarioId is NChar of 12, which matches the
		/// width of 12 that getResults passes back to getString.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Only the first call builds the array, and later calls leave it untouched. Edits to
			// these definitions therefore take effect only in a new process.
			if ( def == null )
			{
				// prmT000C2 to prmT000C4 serve the UsuarioAlmacenAlmacenPerfil key read, both
				// locked (T000C2) and plain (T000C3). They also serve the Perfil lookup T000C4,
				// which receives its key as @AlmacenPerfilId but matches it against
				// Perfil.PerfilId.
				Object[] prmT000C2;
				 prmT000C2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C3;
				 prmT000C3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C4;
				 prmT000C4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				// The UsuarioAlmacen key is UsuarioId as 12-character NChar plus AlmacenId as
				// Int32, the same shape in every statement on that table. Almacen keys are Int32,
				// while Sucursal and Perfil keys are Int16.
				Object[] prmT000C5;
				 prmT000C5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C6;
				 prmT000C6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C7;
				 prmT000C7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				// prmT000C8 to prmT000C13 repeat the same locked read, plain read and name lookup
				// pattern for UsuarioSucursalPerfil, Perfil, UsuarioSucursal and Sucursal.
				Object[] prmT000C8;
				 prmT000C8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C9;
				 prmT000C9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C10;
				 prmT000C10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C11;
				 prmT000C11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C12;
				 prmT000C12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C13;
				 prmT000C13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				// prmT000C14 to prmT000C19 each take only @UsuarioId. They serve the locked and
				// plain reads of one Usuario row, the ordered read T000C16, the existence probe
				// T000C17, and the next and previous key queries T000C18 and T000C19.
				Object[] prmT000C14;
				 prmT000C14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				Object[] prmT000C15;
				 prmT000C15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				Object[] prmT000C16;
				 prmT000C16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				Object[] prmT000C17;
				 prmT000C17 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				// For T000C18 and T000C19 the parameter is the current key. With stored ids AA, BB
				// and CC and @UsuarioId set to BB, T000C18 (greater than, ascending, TOP 1)
				// returns CC and T000C19 (less than, descending, TOP 1) returns AA. Past either
				// end the result is empty.
				Object[] prmT000C18;
				 prmT000C18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				Object[] prmT000C19;
				 prmT000C19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				// The insert parameters follow the column order of the INSERT into Usuario.
				// UsuarioKey and UsuarioContrasena are NVarChar of 500 and 200, while the three
				// name columns are NChar of 200. Only UsuarioTemporal is marked Nullable=true.
				Object[] prmT000C20;
				 prmT000C20 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioNombre",GeneXus.Data.GXType.NChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioApellidoPaterno",GeneXus.Data.GXType.NChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioApellidoMaterno",GeneXus.Data.GXType.NChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioKey",GeneXus.Data.GXType.NVarChar,500,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioContrasena",GeneXus.Data.GXType.NVarChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioEstatus",GeneXus.Data.GXType.NChar,1,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioTemporal",GeneXus.Data.GXType.Boolean,4,0){Nullable=true}
				} ;
				// For the UPDATE, @UsuarioId comes last, matching where its placeholder appears in
				// the WHERE clause after the SET list. The key column is not in the SET list, so
				// this statement cannot change a user's id.
				Object[] prmT000C21;
				 prmT000C21 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioNombre",GeneXus.Data.GXType.NChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioApellidoPaterno",GeneXus.Data.GXType.NChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioApellidoMaterno",GeneXus.Data.GXType.NChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioKey",GeneXus.Data.GXType.NVarChar,500,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioContrasena",GeneXus.Data.GXType.NVarChar,200,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioEstatus",GeneXus.Data.GXType.NChar,1,0) ,
				new GeneXus.Data.ADO.ParDef("@UsuarioTemporal",GeneXus.Data.GXType.Boolean,4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				Object[] prmT000C22;
				 prmT000C22 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				Object[] prmT000C23;
				 prmT000C23 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				Object[] prmT000C24;
				 prmT000C24 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				// T000C25 lists every UsuarioId in key order with no filter, so its parameter
				// array is empty rather than null.
				Object[] prmT000C25;
				 prmT000C25 = new Object[] {
				};
				// prmT000C26 to prmT000C33 cover the UsuarioSucursal level. They serve the joined
				// read that also returns SucursalNombre, the name lookups, the key check, the
				// insert and delete, the Venta probe and the per-user list T000C33.
				Object[] prmT000C26;
				 prmT000C26 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C27;
				 prmT000C27 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C28;
				 prmT000C28 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C29;
				 prmT000C29 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C30;
				 prmT000C30 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C31;
				 prmT000C31 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C32;
				 prmT000C32 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C33;
				 prmT000C33 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				// prmT000C34 to prmT000C40 cover UsuarioSucursalPerfil the same way, keyed by
				// UsuarioId, SucursalId and PerfilId. The exception is T000C40, which takes only
				// the first two and returns every profile row of one user and branch.
				Object[] prmT000C34;
				 prmT000C34 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C35;
				 prmT000C35 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C36;
				 prmT000C36 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C37;
				 prmT000C37 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C38;
				 prmT000C38 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C39;
				 prmT000C39 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@PerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C40;
				 prmT000C40 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@SucursalId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				// prmT000C41 to prmT000C47 repeat that layout for UsuarioAlmacen, with AlmacenId
				// as Int32.
				Object[] prmT000C41;
				 prmT000C41 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C42;
				 prmT000C42 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C43;
				 prmT000C43 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C44;
				 prmT000C44 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C45;
				 prmT000C45 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C46;
				 prmT000C46 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				Object[] prmT000C47;
				 prmT000C47 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0)
				} ;
				// prmT000C48 to prmT000C54 serve UsuarioAlmacenAlmacenPerfil. Its profile key is
				// named AlmacenPerfilId, but the join and lookups match it against
				// Perfil.PerfilId, so warehouse profiles come from the same Perfil table as branch
				// profiles.
				Object[] prmT000C48;
				 prmT000C48 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C49;
				 prmT000C49 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C50;
				 prmT000C50 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C51;
				 prmT000C51 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C52;
				 prmT000C52 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C53;
				 prmT000C53 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AlmacenPerfilId",GeneXus.Data.GXType.Int16,4,0)
				} ;
				Object[] prmT000C54;
				 prmT000C54 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsuarioId",GeneXus.Data.GXType.NChar,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AlmacenId",GeneXus.Data.GXType.Int32,9,0)
				} ;
				// Position in this array is the cursor index, so T000Cn sits at index n-2, and
				// inserting or moving an entry shifts every later index in getCursors and
				// getResults. SELECTs marked WITH (UPDLOCK) take SQL Server update locks on the
				// rows they read, held until the transaction ends, while their unlocked twins only
				// read. OPTION (FAST n) asks the optimizer to return the first n rows quickly.
				// Write statements use the shorter CursorDef form, which takes only the SQL, the
				// error mask and the parameters.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T000C2", "SELECT [UsuarioId], [AlmacenId], [AlmacenPerfilId] AS AlmacenPerfilId FROM [UsuarioAlmacenAlmacenPerfil] WITH (UPDLOCK) WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId AND [AlmacenPerfilId] = @AlmacenPerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C3", "SELECT [UsuarioId], [AlmacenId], [AlmacenPerfilId] AS AlmacenPerfilId FROM [UsuarioAlmacenAlmacenPerfil] WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId AND [AlmacenPerfilId] = @AlmacenPerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C4", "SELECT [PerfilNombre] AS AlmacenPerfilNombre, [PerfilClave] AS AlmacenPerfilClave FROM [Perfil] WHERE [PerfilId] = @AlmacenPerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C4,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C5", "SELECT [UsuarioId], [AlmacenId] FROM [UsuarioAlmacen] WITH (UPDLOCK) WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C6", "SELECT [UsuarioId], [AlmacenId] FROM [UsuarioAlmacen] WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C6,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C7", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C7,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C8", "SELECT [UsuarioId], [SucursalId], [PerfilId] FROM [UsuarioSucursalPerfil] WITH (UPDLOCK) WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId AND [PerfilId] = @PerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C8,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C9", "SELECT [UsuarioId], [SucursalId], [PerfilId] FROM [UsuarioSucursalPerfil] WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId AND [PerfilId] = @PerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C9,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C10", "SELECT [PerfilNombre] FROM [Perfil] WHERE [PerfilId] = @PerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C10,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C11", "SELECT [UsuarioId], [SucursalId] FROM [UsuarioSucursal] WITH (UPDLOCK) WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C11,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C12", "SELECT [UsuarioId], [SucursalId] FROM [UsuarioSucursal] WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C12,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C13", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C13,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C14", "SELECT [UsuarioId], [UsuarioNombre], [UsuarioApellidoPaterno], [UsuarioApellidoMaterno], [UsuarioKey], [UsuarioContrasena], [UsuarioEstatus], [UsuarioTemporal] FROM [Usuario] WITH (UPDLOCK) WHERE [UsuarioId] = @UsuarioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C14,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C15", "SELECT [UsuarioId], [UsuarioNombre], [UsuarioApellidoPaterno], [UsuarioApellidoMaterno], [UsuarioKey], [UsuarioContrasena], [UsuarioEstatus], [UsuarioTemporal] FROM [Usuario] WHERE [UsuarioId] = @UsuarioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C15,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C16", "SELECT TM1.[UsuarioId], TM1.[UsuarioNombre], TM1.[UsuarioApellidoPaterno], TM1.[UsuarioApellidoMaterno], TM1.[UsuarioKey], TM1.[UsuarioContrasena], TM1.[UsuarioEstatus], TM1.[UsuarioTemporal] FROM [Usuario] TM1 WHERE TM1.[UsuarioId] = @UsuarioId ORDER BY TM1.[UsuarioId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000C16,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C17", "SELECT [UsuarioId] FROM [Usuario] WHERE [UsuarioId] = @UsuarioId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000C17,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C18", "SELECT TOP 1 [UsuarioId] FROM [Usuario] WHERE ( [UsuarioId] > @UsuarioId) ORDER BY [UsuarioId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000C18,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C19", "SELECT TOP 1 [UsuarioId] FROM [Usuario] WHERE ( [UsuarioId] < @UsuarioId) ORDER BY [UsuarioId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000C19,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C20", "INSERT INTO [Usuario]([UsuarioId], [UsuarioNombre], [UsuarioApellidoPaterno], [UsuarioApellidoMaterno], [UsuarioKey], [UsuarioContrasena], [UsuarioEstatus], [UsuarioTemporal]) VALUES(@UsuarioId, @UsuarioNombre, @UsuarioApellidoPaterno, @UsuarioApellidoMaterno, @UsuarioKey, @UsuarioContrasena, @UsuarioEstatus, @UsuarioTemporal)", GxErrorMask.GX_NOMASK,prmT000C20)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C21", "UPDATE [Usuario] SET [UsuarioNombre]=@UsuarioNombre, [UsuarioApellidoPaterno]=@UsuarioApellidoPaterno, [UsuarioApellidoMaterno]=@UsuarioApellidoMaterno, [UsuarioKey]=@UsuarioKey, [UsuarioContrasena]=@UsuarioContrasena, [UsuarioEstatus]=@UsuarioEstatus, [UsuarioTemporal]=@UsuarioTemporal  WHERE [UsuarioId] = @UsuarioId", GxErrorMask.GX_NOMASK,prmT000C21)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C22", "DELETE FROM [Usuario]  WHERE [UsuarioId] = @UsuarioId", GxErrorMask.GX_NOMASK,prmT000C22)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C23", "SELECT TOP 1 [UsuarioId], [AlmacenId] FROM [UsuarioAlmacen] WHERE [UsuarioId] = @UsuarioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C23,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C24", "SELECT TOP 1 [UsuarioId], [SucursalId] FROM [UsuarioSucursal] WHERE [UsuarioId] = @UsuarioId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C24,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C25", "SELECT [UsuarioId] FROM [Usuario] ORDER BY [UsuarioId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000C25,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C26", "SELECT T1.[UsuarioId], T2.[SucursalNombre], T1.[SucursalId] FROM ([UsuarioSucursal] T1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = T1.[SucursalId]) WHERE T1.[UsuarioId] = @UsuarioId and T1.[SucursalId] = @SucursalId ORDER BY T1.[UsuarioId], T1.[SucursalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C26,6, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C27", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C27,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C28", "SELECT [UsuarioId], [SucursalId] FROM [UsuarioSucursal] WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C28,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C29", "INSERT INTO [UsuarioSucursal]([UsuarioId], [SucursalId]) VALUES(@UsuarioId, @SucursalId)", GxErrorMask.GX_NOMASK,prmT000C29)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C30", "DELETE FROM [UsuarioSucursal]  WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId", GxErrorMask.GX_NOMASK,prmT000C30)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C31", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C31,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C32", "SELECT TOP 1 [VentaId] FROM [Venta] WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C32,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C33", "SELECT [UsuarioId], [SucursalId] FROM [UsuarioSucursal] WHERE [UsuarioId] = @UsuarioId ORDER BY [UsuarioId], [SucursalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C33,6, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C34", "SELECT T1.[UsuarioId], T1.[SucursalId], T2.[PerfilNombre], T1.[PerfilId] FROM ([UsuarioSucursalPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[PerfilId]) WHERE T1.[UsuarioId] = @UsuarioId and T1.[SucursalId] = @SucursalId and T1.[PerfilId] = @PerfilId ORDER BY T1.[UsuarioId], T1.[SucursalId], T1.[PerfilId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C34,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C35", "SELECT [PerfilNombre] FROM [Perfil] WHERE [PerfilId] = @PerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C35,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C36", "SELECT [UsuarioId], [SucursalId], [PerfilId] FROM [UsuarioSucursalPerfil] WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId AND [PerfilId] = @PerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C36,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C37", "INSERT INTO [UsuarioSucursalPerfil]([UsuarioId], [SucursalId], [PerfilId]) VALUES(@UsuarioId, @SucursalId, @PerfilId)", GxErrorMask.GX_NOMASK,prmT000C37)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C38", "DELETE FROM [UsuarioSucursalPerfil]  WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId AND [PerfilId] = @PerfilId", GxErrorMask.GX_NOMASK,prmT000C38)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C39", "SELECT [PerfilNombre] FROM [Perfil] WHERE [PerfilId] = @PerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C39,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C40", "SELECT [UsuarioId], [SucursalId], [PerfilId] FROM [UsuarioSucursalPerfil] WHERE [UsuarioId] = @UsuarioId and [SucursalId] = @SucursalId ORDER BY [UsuarioId], [SucursalId], [PerfilId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C40,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C41", "SELECT T1.[UsuarioId], T2.[AlmacenNombre], T1.[AlmacenId] FROM ([UsuarioAlmacen] T1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = T1.[AlmacenId]) WHERE T1.[UsuarioId] = @UsuarioId and T1.[AlmacenId] = @AlmacenId ORDER BY T1.[UsuarioId], T1.[AlmacenId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C41,6, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C42", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C42,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C43", "SELECT [UsuarioId], [AlmacenId] FROM [UsuarioAlmacen] WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C43,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C44", "INSERT INTO [UsuarioAlmacen]([UsuarioId], [AlmacenId]) VALUES(@UsuarioId, @AlmacenId)", GxErrorMask.GX_NOMASK,prmT000C44)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C45", "DELETE FROM [UsuarioAlmacen]  WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId", GxErrorMask.GX_NOMASK,prmT000C45)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C46", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C46,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C47", "SELECT [UsuarioId], [AlmacenId] FROM [UsuarioAlmacen] WHERE [UsuarioId] = @UsuarioId ORDER BY [UsuarioId], [AlmacenId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C47,6, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C48", "SELECT T1.[UsuarioId], T1.[AlmacenId], T2.[PerfilNombre] AS AlmacenPerfilNombre, T2.[PerfilClave] AS AlmacenPerfilClave, T1.[AlmacenPerfilId] AS AlmacenPerfilId FROM ([UsuarioAlmacenAlmacenPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[AlmacenPerfilId]) WHERE T1.[UsuarioId] = @UsuarioId and T1.[AlmacenId] = @AlmacenId and T1.[AlmacenPerfilId] = @AlmacenPerfilId ORDER BY T1.[UsuarioId], T1.[AlmacenId], T1.[AlmacenPerfilId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C48,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C49", "SELECT [PerfilNombre] AS AlmacenPerfilNombre, [PerfilClave] AS AlmacenPerfilClave FROM [Perfil] WHERE [PerfilId] = @AlmacenPerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C49,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C50", "SELECT [UsuarioId], [AlmacenId], [AlmacenPerfilId] AS AlmacenPerfilId FROM [UsuarioAlmacenAlmacenPerfil] WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId AND [AlmacenPerfilId] = @AlmacenPerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C50,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C51", "INSERT INTO [UsuarioAlmacenAlmacenPerfil]([UsuarioId], [AlmacenId], [AlmacenPerfilId]) VALUES(@UsuarioId, @AlmacenId, @AlmacenPerfilId)", GxErrorMask.GX_NOMASK,prmT000C51)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C52", "DELETE FROM [UsuarioAlmacenAlmacenPerfil]  WHERE [UsuarioId] = @UsuarioId AND [AlmacenId] = @AlmacenId AND [AlmacenPerfilId] = @AlmacenPerfilId", GxErrorMask.GX_NOMASK,prmT000C52)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C53", "SELECT [PerfilNombre] AS AlmacenPerfilNombre, [PerfilClave] AS AlmacenPerfilClave FROM [Perfil] WHERE [PerfilId] = @AlmacenPerfilId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C53,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C54", "SELECT [UsuarioId], [AlmacenId], [AlmacenPerfilId] AS AlmacenPerfilId FROM [UsuarioAlmacenAlmacenPerfil] WHERE [UsuarioId] = @UsuarioId and [AlmacenId] = @AlmacenId ORDER BY [UsuarioId], [AlmacenId], [AlmacenPerfilId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C54,11, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of read cursor number cursor into buf. Each buf element is a
		/// one-element typed array (string[], int[], short[] or bool[]), and the value goes into
		/// its slot 0. The cast must match what the case stores, or an InvalidCastException is
		/// thrown. Column ordinals given to rslt start at 1, while buf positions start at 0.
		/// </summary>
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
			// Indexes 0 to 29 are handled here and everything else goes to getresults30. The write
			// cursors 18, 19, 20, 27 and 28 have no case here and none in getresults30 either, so
			// for them nothing is read.
			switch ( cursor )
			{
			      // Cases 0 and 1 read the UsuarioAlmacenAlmacenPerfil key of T000C2 and T000C3:
			      // UsuarioId as a 12-character string, AlmacenId as int and AlmacenPerfilId as
			      // short, in select order.
			      case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      // Perfil lookup T000C4: buf[0] gets the name at width 200 and buf[1] gets the
			      // 4-character PerfilClave, in the order of the aliased columns.
			      case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				((string[]) buf[1])[0] = rslt.getString(2, 4);
				break;
			      // Cases 3 and 4 read the UsuarioAlmacen key pair from the locked and plain reads
			      // T000C5 and T000C6.
			      case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				break;
			      case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				break;
			      // Almacen name from T000C7, width 200.
			      case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Cases 6 and 7 read the UsuarioSucursalPerfil key, where both SucursalId and
			      // PerfilId are short.
			      case 6 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      case 7 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      case 8 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Cases 9 and 10 read the UsuarioSucursal key pair; SucursalId is short here,
			      // while AlmacenId in cases 3 and 4 is int.
			      case 9 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				break;
			      case 10 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				break;
			      case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Cases 12 to 14 read a whole Usuario row from T000C14, T000C15 and T000C16,
			      // using nine buf slots for eight columns. UsuarioKey and UsuarioContrasena come
			      // back through getVarchar with no width because they are NVarChar. Column 8 is
			      // read twice: getBool gives the value, and wasNull sets buf[8] to true when
			      // UsuarioTemporal is NULL, in which case buf[7] does not hold a stored value.
			      case 12 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((string[]) buf[1])[0] = rslt.getString(2, 200);
				((string[]) buf[2])[0] = rslt.getString(3, 200);
				((string[]) buf[3])[0] = rslt.getString(4, 200);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((string[]) buf[5])[0] = rslt.getVarchar(6);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				((bool[]) buf[7])[0] = rslt.getBool(8);
				((bool[]) buf[8])[0] = rslt.wasNull(8);
				break;
			      case 13 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((string[]) buf[1])[0] = rslt.getString(2, 200);
				((string[]) buf[2])[0] = rslt.getString(3, 200);
				((string[]) buf[3])[0] = rslt.getString(4, 200);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((string[]) buf[5])[0] = rslt.getVarchar(6);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				((bool[]) buf[7])[0] = rslt.getBool(8);
				((bool[]) buf[8])[0] = rslt.wasNull(8);
				break;
			      case 14 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((string[]) buf[1])[0] = rslt.getString(2, 200);
				((string[]) buf[2])[0] = rslt.getString(3, 200);
				((string[]) buf[3])[0] = rslt.getString(4, 200);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((string[]) buf[5])[0] = rslt.getVarchar(6);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				((bool[]) buf[7])[0] = rslt.getBool(8);
				((bool[]) buf[8])[0] = rslt.wasNull(8);
				break;
			      // Cases 15 to 17 read only the key, from the probe T000C17 and the next and
			      // previous key queries, each of which returns at most one UsuarioId.
			      case 15 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				break;
			      case 16 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				break;
			      case 17 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				break;
			      // Case 21 is the TOP 1 UsuarioAlmacen row for a user, with AlmacenId as int, and
			      // case 22 is its UsuarioSucursal counterpart with a short key.
			      case 21 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				break;
			      case 22 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				break;
			      // Case 23 reads one UsuarioId per row of the unfiltered, ordered list T000C25.
			      case 23 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				break;
			      // Case 24 reads the joined row of T000C26. The branch name is column 2, so
			      // buf[1] is the string and buf[2] the short SucursalId, which differs from the
			      // key-only layout of case 26.
			      case 24 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((string[]) buf[1])[0] = rslt.getString(2, 200);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      case 25 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Case 26 reads the UsuarioSucursal key check T000C28.
			      case 26 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				break;
			      // Case 29 is the Sucursal name lookup T000C31; indexes 27 and 28 are write
			      // cursors and have no case.
			      case 29 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Any other index, including the write cursors, is passed on to getresults30
			      // with the same arguments.
			      default :
				getresults30( cursor, rslt, buf) ;
				break;
			}
		}

		/// <summary>
		/// Second half of the row-copy switch, covering indexes 30 to 52 and reached from the
		/// default branch of getResults. An index with no case here, such as a write cursor or a
		/// value beyond 52, returns without touching buf.
		/// </summary>
		public void getresults30( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
			      // Case 30 reads the single VentaId of T000C32 as a short. Any returned row means
			      // the user and branch pair is referenced from Venta.
			      case 30 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				break;
			      // Case 31 reads one UsuarioSucursal key pair per row of the per-user list
			      // T000C33.
			      case 31 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				break;
			      // Case 32 reads the joined row of T000C34, where the PerfilNombre string sits at
			      // column 3 between the branch key and PerfilId.
			      case 32 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((string[]) buf[2])[0] = rslt.getString(3, 200);
				((short[]) buf[3])[0] = rslt.getShort(4);
				break;
			      // Case 33 reads the Perfil name from T000C35.
			      case 33 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Case 34 reads the UsuarioSucursalPerfil key check T000C36.
			      case 34 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      // Case 37 reads the Perfil name from T000C39; indexes 35 and 36 are the insert
			      // and delete and have no case.
			      case 37 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Case 38 reads one UsuarioSucursalPerfil row per fetch of T000C40, the profiles
			      // of one user and branch.
			      case 38 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      // Case 39 reads the joined row of T000C41, with AlmacenNombre in buf[1] and the
			      // int AlmacenId in buf[2].
			      case 39 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((string[]) buf[1])[0] = rslt.getString(2, 200);
				((int[]) buf[2])[0] = rslt.getInt(3);
				break;
			      // Case 40 reads the Almacen name from T000C42.
			      case 40 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Case 41 reads the UsuarioAlmacen key check T000C43.
			      case 41 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				break;
			      // Case 44 reads the Almacen name from T000C46; indexes 42 and 43 are write
			      // cursors.
			      case 44 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				break;
			      // Case 45 reads one UsuarioAlmacen key pair per row of the per-user list
			      // T000C47.
			      case 45 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				break;
			      // Case 46 reads the five columns of T000C48: the key pair, then the profile name
			      // at width 200 and the 4-character clave, then AlmacenPerfilId as short in
			      // buf[4].
			      case 46 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((string[]) buf[2])[0] = rslt.getString(3, 200);
				((string[]) buf[3])[0] = rslt.getString(4, 4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				break;
			      // Case 47 reads the T000C49 lookup, which uses the same two-string layout as
			      // case 2.
			      case 47 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				((string[]) buf[1])[0] = rslt.getString(2, 4);
				break;
			      // Case 48 reads the UsuarioAlmacenAlmacenPerfil key check T000C50.
			      case 48 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			      // Case 51 reads the T000C53 lookup; indexes 49 and 50 are the insert and delete
			      // and have no case.
			      case 51 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				((string[]) buf[1])[0] = rslt.getString(2, 4);
				break;
			      // Case 52 reads one row per fetch of T000C54, the profiles of one user and
			      // warehouse ordered by AlmacenPerfilId.
			      case 52 :
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				break;
			}
		}

}

}
