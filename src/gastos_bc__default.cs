/*
 * Maps one Gastos row, keyed by SucursalId and GastosMesAnio, and its GastosMovimientos lines onto
 * parameterised SQL Server statements, and reads their result rows back into typed buffers.
 * cursorDefinitions builds a static table of 22 statement definitions once. getCursors wraps each
 * entry in a read or write cursor at the same position. getResults then copies the current row of
 * a read cursor into the caller's buffers. Position in def is the cursor number all three methods
 * share, so adding, removing or reordering a definition means changing getCursors and the switch
 * in getResults together. Several lookups appear twice, once with an UPDLOCK hint and once
 * without.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements the helper interface by exposing the cursors and reading their rows; it declares
	/// no instance fields, only the shared static definitions.
	/// </summary>
	public class gastos_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions built by the first call to cursorDefinitions are shared by
		/// every instance; null until that call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Returns a new array of 22 cursor objects on each call, all built over the shared
		/// definitions. Positions 9 to 11 and 17 to 19 hold the INSERT, UPDATE and DELETE
		/// statements and become UpdateCursor; every other position is a SELECT and becomes
		/// ForEachCursor.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must come first: def stays null until this call, and indexing it would throw a
			// NullReferenceException.
			cursorDefinitions();
			// The length 22 equals the number of entries in def; a new definition needs both a
			// larger array here and its own assignment below.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[22];
			// Positions 0 to 8 are reads: locked and plain line lookups, the Gasto name, locked
			// and plain header lookups, Sucursal name and address, the movement total, the joined
			// header load and a key existence check.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			// INSERT, UPDATE and DELETE of the Gastos row keyed by SucursalId and GastosMesAnio.
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
			// Position 12 runs the same statement as position 5, 13 the same as 6, and 14 the same
			// as 7; 15 is the joined read of one movement line and 16 its existence check.
			cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			// INSERT, UPDATE and DELETE of one GastosMovimientos line keyed by SucursalId,
			// GastosMesAnio and GastosMovimientosId.
			cursors[17] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[17]);
			cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
			cursors[19] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[19]);
			// Position 20 reads a Gasto name like position 2; position 21 lists every line of one
			// Gastos row ordered by GastosMovimientosId.
			cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
			cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
			return cursors;
		}

		/// <summary>
		/// Each prm array lists the parameters of one statement in the order their placeholders
		/// first appear in its SQL, each with a type and two size figures: Int16 keys use 4, the
		/// Int32 GastosMesAnio 6, amounts Decimal 10 and 2, dates 8 and the detail text VarChar
		/// 100.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Builds def only on the first call; later calls find it set and return at once.
			if ( def == null )
			{
				 // Key parameters of the locked single-line read at position 0.
				 Object[] prmBC000L2;
				 prmBC000L2 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L3;
				 prmBC000L3 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L4;
				 prmBC000L4 = new Object[] {
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L5;
				 prmBC000L5 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L6;
				 prmBC000L6 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L7;
				 prmBC000L7 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L9;
				 prmBC000L9 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L11;
				 prmBC000L11 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L12;
				 prmBC000L12 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L13;
				 // Follows the INSERT column list, which puts SucursalId last, unlike the
				 // key-first order of the SELECT parameters.
				 prmBC000L13 = new Object[] {
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMesPresupuesto", GXType.Decimal,10,2) ,
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L14;
				 // The new GastosMesPresupuesto comes first because its SET clause precedes the
				 // WHERE on the key.
				 prmBC000L14 = new Object[] {
				new ParDef("@GastosMesPresupuesto", GXType.Decimal,10,2) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L15;
				 prmBC000L15 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L16;
				 prmBC000L16 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L18;
				 prmBC000L18 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L20;
				 prmBC000L20 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmBC000L21;
				 prmBC000L21 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L22;
				 prmBC000L22 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 // Seven values for the line INSERT in the order of its column list, with GastoId
				 // last.
				 Object[] prmBC000L23;
				 prmBC000L23 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0) ,
				new ParDef("@GastosMovimientosFecha", GXType.Date,8,0) ,
				new ParDef("@GastosMovimientosMonto", GXType.Decimal,10,2) ,
				new ParDef("@GastosMovimientosDetalle", GXType.VarChar,100,0) ,
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 // For the line UPDATE the four changed columns come first and the three key
				 // columns last, matching SET before WHERE.
				 Object[] prmBC000L24;
				 prmBC000L24 = new Object[] {
				new ParDef("@GastosMovimientosFecha", GXType.Date,8,0) ,
				new ParDef("@GastosMovimientosMonto", GXType.Decimal,10,2) ,
				new ParDef("@GastosMovimientosDetalle", GXType.VarChar,100,0) ,
				new ParDef("@GastoId", GXType.Int16,4,0) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L25;
				 prmBC000L25 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L26;
				 prmBC000L26 = new Object[] {
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 Object[] prmBC000L27;
				 prmBC000L27 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				// SELECT definitions take the parameter array and then a row count that equals the
				// FAST hint where the query has one (1, 11 or 100); INSERT, UPDATE and DELETE
				// definitions take only name, statement, error mask and parameters. Name suffixes
				// are not positions: BC000L9 sits at position 6, and getResults matches by
				// position.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC000L2", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId] FROM [GastosMovimientos] WITH (UPDLOCK) WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000L2,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L3", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L3,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L4", "SELECT [GastoNombre] FROM [Gasto] WHERE [GastoId] = @GastoId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L4,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L5", "SELECT [GastosMesAnio], [GastosMesPresupuesto], [SucursalId] FROM [Gastos] WITH (UPDLOCK) WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L5,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L6", "SELECT [GastosMesAnio], [GastosMesPresupuesto], [SucursalId] FROM [Gastos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L6,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L7", "SELECT [SucursalNombre], [SucursalDireccion] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L7,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L9", "SELECT COALESCE( T1.[GastosTotal], 0) AS GastosTotal FROM (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] WITH (UPDLOCK) GROUP BY [SucursalId], [GastosMesAnio] ) T1 WHERE T1.[SucursalId] = @SucursalId AND T1.[GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L9,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L11", "SELECT TM1.[GastosMesAnio], T2.[SucursalNombre], T2.[SucursalDireccion], TM1.[GastosMesPresupuesto], TM1.[SucursalId], COALESCE( T3.[GastosTotal], 0) AS GastosTotal FROM (([Gastos] TM1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = TM1.[SucursalId]) LEFT JOIN (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] GROUP BY [SucursalId], [GastosMesAnio] ) T3 ON T3.[SucursalId] = TM1.[SucursalId] AND T3.[GastosMesAnio] = TM1.[GastosMesAnio]) WHERE TM1.[SucursalId] = @SucursalId and TM1.[GastosMesAnio] = @GastosMesAnio ORDER BY TM1.[SucursalId], TM1.[GastosMesAnio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L11,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L12", "SELECT [SucursalId], [GastosMesAnio] FROM [Gastos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L12,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L13", "INSERT INTO [Gastos]([GastosMesAnio], [GastosMesPresupuesto], [SucursalId]) VALUES(@GastosMesAnio, @GastosMesPresupuesto, @SucursalId)", GxErrorMask.GX_NOMASK,prmBC000L13)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L14", "UPDATE [Gastos] SET [GastosMesPresupuesto]=@GastosMesPresupuesto  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio", GxErrorMask.GX_NOMASK,prmBC000L14)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L15", "DELETE FROM [Gastos]  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio", GxErrorMask.GX_NOMASK,prmBC000L15)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L16", "SELECT [SucursalNombre], [SucursalDireccion] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L16,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L18", "SELECT COALESCE( T1.[GastosTotal], 0) AS GastosTotal FROM (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] WITH (UPDLOCK) GROUP BY [SucursalId], [GastosMesAnio] ) T1 WHERE T1.[SucursalId] = @SucursalId AND T1.[GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L18,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L20", "SELECT TM1.[GastosMesAnio], T2.[SucursalNombre], T2.[SucursalDireccion], TM1.[GastosMesPresupuesto], TM1.[SucursalId], COALESCE( T3.[GastosTotal], 0) AS GastosTotal FROM (([Gastos] TM1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = TM1.[SucursalId]) LEFT JOIN (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] GROUP BY [SucursalId], [GastosMesAnio] ) T3 ON T3.[SucursalId] = TM1.[SucursalId] AND T3.[GastosMesAnio] = TM1.[GastosMesAnio]) WHERE TM1.[SucursalId] = @SucursalId and TM1.[GastosMesAnio] = @GastosMesAnio ORDER BY TM1.[SucursalId], TM1.[GastosMesAnio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L20,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L21", "SELECT T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId], T1.[GastosMovimientosFecha], T1.[GastosMovimientosMonto], T1.[GastosMovimientosDetalle], T2.[GastoNombre], T1.[GastoId] FROM ([GastosMovimientos] T1 INNER JOIN [Gasto] T2 ON T2.[GastoId] = T1.[GastoId]) WHERE T1.[SucursalId] = @SucursalId and T1.[GastosMesAnio] = @GastosMesAnio and T1.[GastosMovimientosId] = @GastosMovimientosId ORDER BY T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L21,11,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L22", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L22,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L23", "INSERT INTO [GastosMovimientos]([SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId]) VALUES(@SucursalId, @GastosMesAnio, @GastosMovimientosId, @GastosMovimientosFecha, @GastosMovimientosMonto, @GastosMovimientosDetalle, @GastoId)", GxErrorMask.GX_NOMASK,prmBC000L23)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L24", "UPDATE [GastosMovimientos] SET [GastosMovimientosFecha]=@GastosMovimientosFecha, [GastosMovimientosMonto]=@GastosMovimientosMonto, [GastosMovimientosDetalle]=@GastosMovimientosDetalle, [GastoId]=@GastoId  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId", GxErrorMask.GX_NOMASK,prmBC000L24)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L25", "DELETE FROM [GastosMovimientos]  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId", GxErrorMask.GX_NOMASK,prmBC000L25)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L26", "SELECT [GastoNombre] FROM [Gasto] WHERE [GastoId] = @GastoId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L26,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC000L27", "SELECT T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId], T1.[GastosMovimientosFecha], T1.[GastosMovimientosMonto], T1.[GastosMovimientosDetalle], T2.[GastoNombre], T1.[GastoId] FROM ([GastosMovimientos] T1 INNER JOIN [Gasto] T2 ON T2.[GastoId] = T1.[GastoId]) WHERE T1.[SucursalId] = @SucursalId and T1.[GastosMesAnio] = @GastosMesAnio ORDER BY T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000L27,11,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of read cursor number cursor into buf, where each entry is a
		/// one-element array whose element type matches its column; columns land in SELECT order,
		/// with a null flag after each total. Write cursors and numbers outside 0 to 21 have no
		/// case and leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Row of the UPDLOCK line read: SQL Server holds update locks on the rows read
					// until the transaction ends, so another session cannot take the same lock on
					// that line meanwhile.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
					// Same seven GastosMovimientos columns as case 0, read without the lock hint;
					// the date comes through getGXDate and the detail through getVarchar.
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
					// Gasto name only, read with getString and a length of 200, while address and
					// detail text use getVarchar.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
					// Header columns arrive as GastosMesAnio, GastosMesPresupuesto, SucursalId, so
					// buf[2], not buf[0], carries SucursalId; this case is the UPDLOCK version.
					case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					// Same layout as case 3, from the read without the lock hint.
					case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					// Sucursal name into buf[0] and address into buf[1].
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					// Movement total: lines of 120.50 and 79.50 for the key give 200.00, and a key
					// with no lines returns no row at all. buf[1] records whether the driver
					// reported the value as null.
					case 6 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
					// Joined header load: the INNER JOIN drops a Gastos row whose SucursalId has
					// no Sucursal, while the LEFT JOIN to the totals keeps it with GastosTotal 0
					// when it has no lines, e.g. a budget of 500.00 with no movements gives buf[3]
					// 500.00 and buf[5] 0.
					case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
					// Existence check that returns only the key; getting a row at all means the
					// Gastos row exists.
					case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
					// Same statement and layout as case 5.
					case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					// Same statement and layout as case 6, total and null flag.
					case 13 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
					// Same statement and layout as case 7.
					case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
					// One line joined to Gasto; GastoNombre sits between the detail and GastoId,
					// so buf[6] holds the name and buf[7] the id, unlike case 0 where buf[6] is
					// GastoId. A line whose GastoId has no Gasto row is not returned.
					case 15 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getString(7, 200);
					((short[]) buf[7])[0] = rslt.getShort(8);
					return;
					// Key-only existence check for one movement line; any row means the line
					// exists.
					case 16 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					// Gasto name, same as case 2.
					case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
					// Same layout as case 15, for every line of one Gastos row, with rows arriving
					// in GastosMovimientosId order.
					case 21 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getString(7, 200);
					((short[]) buf[7])[0] = rslt.getShort(8);
					return;
			}
		}
	}
}
