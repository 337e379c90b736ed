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
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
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
			cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			cursors[17] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[17]);
			cursors[18] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[18]);
			cursors[19] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[19]);
			cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
			cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
			cursors[22] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[22]);
			cursors[23] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[23]);
			cursors[24] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[24]);
			cursors[25] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[25]);
			cursors[26] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[26]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmT000L2;
				 prmT000L2 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L3;
				 prmT000L3 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L4;
				 prmT000L4 = new Object[] {
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L5;
				 prmT000L5 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L6;
				 prmT000L6 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L7;
				 prmT000L7 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L9;
				 prmT000L9 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L11;
				 prmT000L11 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L12;
				 prmT000L12 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L14;
				 prmT000L14 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L15;
				 prmT000L15 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L16;
				 prmT000L16 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L17;
				 prmT000L17 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L18;
				 prmT000L18 = new Object[] {
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMesPresupuesto", GXType.Decimal,10,2) ,
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L19;
				 prmT000L19 = new Object[] {
				new ParDef("@GastosMesPresupuesto", GXType.Decimal,10,2) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L20;
				 prmT000L20 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L21;
				 prmT000L21 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L23;
				 prmT000L23 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				 Object[] prmT000L24;
				 prmT000L24 = new Object[] {
				} ;
				 Object[] prmT000L25;
				 prmT000L25 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L26;
				 prmT000L26 = new Object[] {
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L27;
				 prmT000L27 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L28;
				 prmT000L28 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0) ,
				new ParDef("@GastosMovimientosFecha", GXType.Date,8,0) ,
				new ParDef("@GastosMovimientosMonto", GXType.Decimal,10,2) ,
				new ParDef("@GastosMovimientosDetalle", GXType.VarChar,100,0) ,
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L29;
				 prmT000L29 = new Object[] {
				new ParDef("@GastosMovimientosFecha", GXType.Date,8,0) ,
				new ParDef("@GastosMovimientosMonto", GXType.Decimal,10,2) ,
				new ParDef("@GastosMovimientosDetalle", GXType.VarChar,100,0) ,
				new ParDef("@GastoId", GXType.Int16,4,0) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L30;
				 prmT000L30 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0) ,
				new ParDef("@GastosMovimientosId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L31;
				 prmT000L31 = new Object[] {
				new ParDef("@GastoId", GXType.Int16,4,0)
				} ;
				 Object[] prmT000L32;
				 prmT000L32 = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@GastosMesAnio", GXType.Int32,6,0)
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T000L2", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId] FROM [GastosMovimientos] WITH (UPDLOCK) WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L2,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L3", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L3,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L4", "SELECT [GastoNombre] FROM [Gasto] WHERE [GastoId] = @GastoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L4,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L5", "SELECT [GastosMesAnio], [GastosMesPresupuesto], [SucursalId] FROM [Gastos] WITH (UPDLOCK) WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L5,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L6", "SELECT [GastosMesAnio], [GastosMesPresupuesto], [SucursalId] FROM [Gastos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L6,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L7", "SELECT [SucursalNombre], [SucursalDireccion] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L7,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L9", "SELECT COALESCE( T1.[GastosTotal], 0) AS GastosTotal FROM (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] WITH (UPDLOCK) GROUP BY [SucursalId], [GastosMesAnio] ) T1 WHERE T1.[SucursalId] = @SucursalId AND T1.[GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L9,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L11", "SELECT TM1.[GastosMesAnio], T2.[SucursalNombre], T2.[SucursalDireccion], TM1.[GastosMesPresupuesto], TM1.[SucursalId], COALESCE( T3.[GastosTotal], 0) AS GastosTotal FROM (([Gastos] TM1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = TM1.[SucursalId]) LEFT JOIN (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] GROUP BY [SucursalId], [GastosMesAnio] ) T3 ON T3.[SucursalId] = TM1.[SucursalId] AND T3.[GastosMesAnio] = TM1.[GastosMesAnio]) WHERE TM1.[SucursalId] = @SucursalId and TM1.[GastosMesAnio] = @GastosMesAnio ORDER BY TM1.[SucursalId], TM1.[GastosMesAnio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000L11,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L12", "SELECT [SucursalNombre], [SucursalDireccion] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L12,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L14", "SELECT COALESCE( T1.[GastosTotal], 0) AS GastosTotal FROM (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] WITH (UPDLOCK) GROUP BY [SucursalId], [GastosMesAnio] ) T1 WHERE T1.[SucursalId] = @SucursalId AND T1.[GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L14,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L15", "SELECT [SucursalId], [GastosMesAnio] FROM [Gastos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000L15,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L16", "SELECT TOP 1 [SucursalId], [GastosMesAnio] FROM [Gastos] WHERE ( [SucursalId] > @SucursalId or [SucursalId] = @SucursalId and [GastosMesAnio] > @GastosMesAnio) ORDER BY [SucursalId], [GastosMesAnio]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000L16,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L17", "SELECT TOP 1 [SucursalId], [GastosMesAnio] FROM [Gastos] WHERE ( [SucursalId] < @SucursalId or [SucursalId] = @SucursalId and [GastosMesAnio] < @GastosMesAnio) ORDER BY [SucursalId] DESC, [GastosMesAnio] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000L17,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L18", "INSERT INTO [Gastos]([GastosMesAnio], [GastosMesPresupuesto], [SucursalId]) VALUES(@GastosMesAnio, @GastosMesPresupuesto, @SucursalId)", GxErrorMask.GX_NOMASK,prmT000L18)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L19", "UPDATE [Gastos] SET [GastosMesPresupuesto]=@GastosMesPresupuesto  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio", GxErrorMask.GX_NOMASK,prmT000L19)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L20", "DELETE FROM [Gastos]  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio", GxErrorMask.GX_NOMASK,prmT000L20)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L21", "SELECT [SucursalNombre], [SucursalDireccion] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L21,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L23", "SELECT COALESCE( T1.[GastosTotal], 0) AS GastosTotal FROM (SELECT SUM([GastosMovimientosMonto]) AS GastosTotal, [SucursalId], [GastosMesAnio] FROM [GastosMovimientos] WITH (UPDLOCK) GROUP BY [SucursalId], [GastosMesAnio] ) T1 WHERE T1.[SucursalId] = @SucursalId AND T1.[GastosMesAnio] = @GastosMesAnio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L23,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L24", "SELECT [SucursalId], [GastosMesAnio] FROM [Gastos] ORDER BY [SucursalId], [GastosMesAnio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000L24,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L25", "SELECT T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId], T1.[GastosMovimientosFecha], T1.[GastosMovimientosMonto], T1.[GastosMovimientosDetalle], T2.[GastoNombre], T1.[GastoId] FROM ([GastosMovimientos] T1 INNER JOIN [Gasto] T2 ON T2.[GastoId] = T1.[GastoId]) WHERE T1.[SucursalId] = @SucursalId and T1.[GastosMesAnio] = @GastosMesAnio and T1.[GastosMovimientosId] = @GastosMovimientosId ORDER BY T1.[SucursalId], T1.[GastosMesAnio], T1.[GastosMovimientosId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT000L25,11,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L26", "SELECT [GastoNombre] FROM [Gasto] WHERE [GastoId] = @GastoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L26,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L27", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000L27,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L28", "INSERT INTO [GastosMovimientos]([SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosFecha], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastoId]) VALUES(@SucursalId, @GastosMesAnio, @GastosMovimientosId, @GastosMovimientosFecha, @GastosMovimientosMonto, @GastosMovimientosDetalle, @GastoId)", GxErrorMask.GX_NOMASK,prmT000L28)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L29", "UPDATE [GastosMovimientos] SET [GastosMovimientosFecha]=@GastosMovimientosFecha, [GastosMovimientosMonto]=@GastosMovimientosMonto, [GastosMovimientosDetalle]=@GastosMovimientosDetalle, [GastoId]=@GastoId  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId", GxErrorMask.GX_NOMASK,prmT000L29)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L30", "DELETE FROM [GastosMovimientos]  WHERE [SucursalId] = @SucursalId AND [GastosMesAnio] = @GastosMesAnio AND [GastosMovimientosId] = @GastosMovimientosId", GxErrorMask.GX_NOMASK,prmT000L30)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L31", "SELECT [GastoNombre] FROM [Gasto] WHERE [GastoId] = @GastoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L31,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000L32", "SELECT [SucursalId], [GastosMesAnio], [GastosMovimientosId] FROM [GastosMovimientos] WHERE [SucursalId] = @SucursalId and [GastosMesAnio] = @GastosMesAnio ORDER BY [SucursalId], [GastosMesAnio], [GastosMovimientosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000L32,11,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
					case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					case 6 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
					case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
					case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					case 9 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
					case 10 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
					case 11 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
					case 12 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
					case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					case 17 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
					case 18 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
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
					case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
					case 21 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
					case 26 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}
	}
}
