/*
 * Declares every statement the gastos page runs. These cover a branch's monthly budget row in
 * Gastos, the expense movements under that branch and month with the name of their expense kind,
 * the branch's name and address, and the month's summed amount. getCursors wraps each definition
 * as a read cursor (ForEachCursor) or a write cursor (UpdateCursor) at the same index. getResults
 * then copies a fetched row into the page's buffers, and each cursor's case must fit the order and
 * types of that cursor's SELECT list. Adding, removing or reordering a definition shifts every
 * later number in all three places.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of the gastos page: the month's budget of a branch (Gastos), its expense movements
	/// (GastosMovimientos) with the name of their expense kind (Gasto), the branch (Sucursal), and the
	/// month's total. The statements are gastos_bc__default's, with the browsing cursors of the page
	/// beside them; a cursor's number is its place here, in getResults and in the page's buffers.
	/// </summary>
	public class gastos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once per process and shared by every instance and request. Its
		/// order fixes each cursor's number.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Fills def on first use; def must be set before it is indexed below.
			cursorDefinitions();
			// One slot per definition, 27 in all. Its size and the indexes used below must change
			// together with the def array.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[27];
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
			// Indexes 13 to 15 are the INSERT, UPDATE and DELETE on Gastos. They return no rows,
			// so getResults has no case for them.
			cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			cursors[17] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[17]);
			cursors[18] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[18]);
			cursors[19] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[19]);
			cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
			cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
			// Indexes 22 to 24 are the INSERT, UPDATE and DELETE on GastosMovimientos, which also
			// return no rows.
			cursors[22] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[22]);
			cursors[23] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[23]);
			cursors[24] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[24]);
			cursors[25] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[25]);
			cursors[26] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[26]);
			return cursors;
		}

		/// <summary>
		/// The cursors that read the same thing by the same key (the branch, the expense kind, the
		/// month's total) share their statement, and those with the same key their parameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			// A null check with no lock: overlapping first calls may each build the array, and the
			// last assignment is kept.
			if ( def == null )
			{
				 // Parameter lists hold one ParDef per placeholder, listed in the order the
				 // placeholders appear in each statement that uses them. This one is the branch
				 // key alone.
				 Object[] prmSucursal;
				 prmSucursal = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 // The key of a monthly budget: branch plus GastosMesAnio. The exact reads, the
				 // next and previous searches, the month total and the delete on Gastos all use
				 // it.
				 Object[] prmMes;
				 prmMes = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 // The full key of a movement: branch, month, then the movement's own id within
				 // that month.
				 Object[] prmMovimiento;
				 prmMovimiento = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmGasto;
				 prmGasto = new Object[] {
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 // Empty, for the scan of all budget keys, which has no WHERE clause.
				 Object[] prmNinguno;
				 prmNinguno = new Object[] {
				} ;
				 Object[] prmInsertGastos;
				 prmInsertGastos = new Object[] {
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMesPresupuesto", GXType.Decimal,10,2) ,
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 // The UPDATE sets the amount before its WHERE clause names the key, so the amount
				 // comes first here.
				 Object[] prmUpdateGastos;
				 prmUpdateGastos = new Object[] {
				new ParDef("@GastosMesPresupuesto", GXType.Decimal,10,2) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmInsertMovimiento;
				 prmInsertMovimiento = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0) ,
				new ParDef("@GastosMovimientosFecha", GXType.Date,8,0) ,
				new ParDef("@GastosMovimientosMonto", GXType.Decimal,10,2) ,
				new ParDef("@GastosMovimientosDetalle", GXType.VarChar,100,0) ,
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 // The four changed columns come first and the three key columns last, following
				 // the SET clause and then the WHERE clause.
				 Object[] prmUpdateMovimiento;
				 prmUpdateMovimiento = new Object[] {
				new ParDef("@GastosMovimientosFecha", GXType.Date,8,0) ,
				new ParDef("@GastosMovimientosMonto", GXType.Decimal,10,2) ,
				new ParDef("@GastosMovimientosDetalle", GXType.VarChar,100,0) ,
				new ParDef("@GastoId", GXType.Int16,4,0) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 // Shared by cursors 5, 8 and 16. Because they read the same columns, getResults
				 // handles them in one case.
				 string sucursal = "SELECT [SucursalNombre], [SucursalDireccion] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ";
				 string gastoNombre = "SELECT [GastoNombre] FROM [Gasto] WHERE [GastoId] = @GastoId ";
				 // Sums each branch-month's amounts and keeps the group for the given key. With no
				 // movements there is no group, so the query returns no row at all. COALESCE turns
				 // a null sum into 0. Example: amounts 100.00 and 50.50 give 150.50. UPDLOCK in
				 // SQL Server takes update locks on the rows it reads. Cursors 6, 9 and 17 share
				 // this statement.
				 string mesTotal = "SELECT COALESCE( T1.[GastosTotal], 0) AS GastosTotal FROM (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] WITH (UPDLOCK) GROUP BY [SucursalId], [GastosMesAnio] ) T1 WHERE T1.[SucursalId] = @SucursalId AND T1.[GastosMesAnio] = @GastosMesAnio ";
				// The UPDLOCK reads (0 and 3) and their plain twins (1 and 4) return the same
				// columns. Cursor 7 joins the budget to its branch and left-joins the month's sum,
				// so a month with no movements still returns a row, with total 0.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T000L2", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId] FROM [GastosMovimientos] WITH (UPDLOCK) WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId ",true, GxErrorMask.GX_NOMASK, false, this,prmMovimiento,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L3", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId ",true, GxErrorMask.GX_NOMASK, false, this,prmMovimiento,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L4", gastoNombre,true, GxErrorMask.GX_NOMASK, false, this,prmGasto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L5", "SELECT [GastosMesAnio], [GastosMesPresupuesto], [SucursalId] FROM [Gastos] WITH (UPDLOCK) WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L6", "SELECT [GastosMesAnio], [GastosMesPresupuesto], [SucursalId] FROM [Gastos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L7", sucursal,true, GxErrorMask.GX_NOMASK, false, this,prmSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L9", mesTotal,true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L11", "SELECT TM1.[GastosMesAnio], T2.[SucursalNombre], T2.[SucursalDireccion], TM1.[GastosMesPresupuesto], TM1.[SucursalId], COALESCE( T3.[GastosTotal], 0) AS GastosTotal FROM (([Gastos] TM1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = TM1.[SucursalId]) LEFT JOIN (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] GROUP BY [SucursalId], [GastosMesAnio] ) T3 ON T3.[SucursalId] = TM1.[SucursalId] AND T3.[GastosMesAnio] = TM1.[GastosMesAnio]) WHERE TM1.[SucursalId] = @SucursalId and TM1.[GastosMesAnio] = @GastosMesAnio ORDER BY TM1.[SucursalId], TM1.[GastosMesAnio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmMes,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L12", sucursal,true, GxErrorMask.GX_NOMASK, false, this,prmSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L14", mesTotal,true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L15", "SELECT [SucursalId], [GastosMesAnio] FROM [Gastos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L16", "SELECT TOP 1 [SucursalId], [GastosMesAnio] FROM [Gastos] WHERE ( [SucursalId] > @SucursalId or [SucursalId] = @SucursalId and [GastosMesAnio] > @GastosMesAnio) ORDER BY [SucursalId], [GastosMesAnio]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L17", "SELECT TOP 1 [SucursalId], [GastosMesAnio] FROM [Gastos] WHERE ( [SucursalId] < @SucursalId or [SucursalId] = @SucursalId and [GastosMesAnio] < @GastosMesAnio) ORDER BY [SucursalId] DESC, [GastosMesAnio] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L18", "INSERT INTO [Gastos]([GastosMesAnio], [GastosMesPresupuesto], [SucursalId]) VALUES(@GastosMesAnio, @GastosMesPresupuesto, @SucursalId)", GxErrorMask.GX_NOMASK,prmInsertGastos)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L19", "UPDATE [Gastos] SET [GastosMesPresupuesto]=@GastosMesPresupuesto  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio", GxErrorMask.GX_NOMASK,prmUpdateGastos)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L20", "DELETE FROM [Gastos]  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio", GxErrorMask.GX_NOMASK,prmMes)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L21", sucursal,true, GxErrorMask.GX_NOMASK, false, this,prmSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L23", mesTotal,true, GxErrorMask.GX_NOMASK, false, this,prmMes,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L24", "SELECT [SucursalId], [GastosMesAnio] FROM [Gastos] ORDER BY [SucursalId], [GastosMesAnio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNinguno,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L25", "SELECT T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId], T1.[GastosMovimientosFecha], T1.[GastosMovimientosMonto], T1.[GastosMovimientosDetalle], T2.[GastoNombre], T1.[GastoId] FROM ([GastosMovimientos] T1 INNER JOIN [Gasto] T2 ON T2.[GastoId] = T1.[GastoId]) WHERE T1.[SucursalId] = @SucursalId and T1.[GastosMesAnio] = @GastosMesAnio and T1.[GastosMovimientosId] = @GastosMovimientosId ORDER BY T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmMovimiento,11,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L26", gastoNombre,true, GxErrorMask.GX_NOMASK, false, this,prmGasto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L27", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmMovimiento,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L28", "INSERT INTO [GastosMovimientos]([SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId]) VALUES(@SucursalId, @GastosMesAnio, @GastosMovimientosId, @GastosMovimientosFecha, @GastosMovimientosMonto, @GastosMovimientosDetalle, @GastoId)", GxErrorMask.GX_NOMASK,prmInsertMovimiento)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L29", "UPDATE [GastosMovimientos] SET [GastosMovimientosFecha]=@GastosMovimientosFecha, [GastosMovimientosMonto]=@GastosMovimientosMonto, [GastosMovimientosDetalle]=@GastosMovimientosDetalle, [GastoId]=@GastoId  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId", GxErrorMask.GX_NOMASK,prmUpdateMovimiento)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L30", "DELETE FROM [GastosMovimientos]  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId", GxErrorMask.GX_NOMASK,prmMovimiento)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L31", gastoNombre,true, GxErrorMask.GX_NOMASK, false, this,prmGasto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L32", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId and [GastosMesAnio] = @GastosMesAnio ORDER BY [SucursalId], [GastosMesAnio], [GastosMovimientosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmMes,11,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor cursor into buf. Each buf[i] is a one-element array
		/// owned by the page, and column i+1 goes into element 0. An index with no case, such as
		/// the write cursors, copies nothing.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// A movement row with all seven columns in SELECT order: branch, month,
					// movement id, date, amount, detail, expense kind.
					case 0 :
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
					// The expense kind's name alone, read as a fixed string of up to 200
					// characters.
					case 2 :
					case 20 :
					case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
					// A budget row: month, budget amount, branch.
					case 3 :
					case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					// The branch's name as a fixed string of up to 200 characters, then its
					// address as a variable-length string.
					case 5 :
					case 8 :
					case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					// The month total. wasNull on the same column tells the page whether the SQL
					// value was null.
					case 6 :
					case 9 :
					case 17 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
					// Cursor 7's joined row, with the total in column 6. Its null flag is kept
					// beside it in buf[6].
					case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
					// Only the budget key. Cursor 10 checks that a key exists. Cursor 11 finds the
					// next key in (branch, month) order and cursor 12 the previous one. Example:
					// from (2, 5), with rows (2, 7) and (3, 1), next gives (2, 7) because TOP 1
					// over the ascending order takes the smallest later key. Cursor 18 scans all
					// keys.
					case 10 :
					case 11 :
					case 12 :
					case 18 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
					// Like the movement row of case 0, but the joined GastoNombre sits at column 7
					// and the GastoId moves to column 8.
					case 19 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getString(7, 200);
					((short[]) buf[7])[0] = rslt.getShort(8);
					return;
					// A movement's key alone, used for the existence check (21) and for listing a
					// month's movements in id order (26).
					case 21 :
					case 26 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}
	}
}
