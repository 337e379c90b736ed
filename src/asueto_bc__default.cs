/*
 * Supplies asueto_bc's cursor table to the data layer. getCursors wraps each definition as either
 * a row-reading cursor or a write cursor, and getResults copies a fetched row into the caller's
 * one-element buffers, chosen by cursor number. The definitions are built once into a static array
 * and then shared by every instance. Several reads come in two forms: one uses UPDLOCK, which on
 * SQL Server holds an update lock on the rows it reads until the transaction ends, and one does
 * not. Every id parameter is declared as Int16.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of asueto_bc: a day off (Asueto) and the podiatrists it applies to (AsuetoPodologo),
	/// with the branch and podiatrist names looked up. The cursor numbers are the ones asueto_bc
	/// passes to execute, in the order of its buffers in initialize.
	/// </summary>
	public class asueto_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled once by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Each position in the returned array is the cursor number. The cursor kinds must stay in
		/// step with the def entries at the same positions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursors 9, 10, 15 and 16 are the UPDATE, DELETE and the podiatrist INSERT and DELETE.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,
				new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,new ForEachCursor(def[8]) ,new UpdateCursor(def[9]) ,
				new UpdateCursor(def[10]) ,new ForEachCursor(def[11]) ,new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,
				new UpdateCursor(def[15]) ,new UpdateCursor(def[16]) ,new ForEachCursor(def[17]) ,new ForEachCursor(def[18])
			};
		}

		/// <summary>
		/// Each ParDef gives a parameter's name, type and length. BC000H11 lists AsuetoId after the
		/// five SET values, matching the place it has in its WHERE clause.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The array is built only on the first call, and later calls reuse the same static
			// array.
			if ( def == null )
			{
				// BC000H10 (cursor 8) inserts the day off and reads back the id that the database gave it,
				// which asueto_bc takes as the new AsuetoId; so it runs as a row-reading cursor.
				def= new CursorDef[] {
					new CursorDef("BC000H2", "SELECT [AsuetoId], [PodologoId] FROM [AsuetoPodologo] WITH (UPDLOCK) WHERE [AsuetoId] = @AsuetoId AND [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H3", "SELECT [AsuetoId], [PodologoId] FROM [AsuetoPodologo] WHERE [AsuetoId] = @AsuetoId AND [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H4", "SELECT [PodologoNombre] FROM [Podologo] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@PodologoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H5", "SELECT [AsuetoId], [AsuetoFechaInicio], [AsuetoFechaFin], [AsuetoMotivo], [AsuetoGeneral], [SucursalId] FROM [Asueto] WITH (UPDLOCK) WHERE [AsuetoId] = @AsuetoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H6", "SELECT [AsuetoId], [AsuetoFechaInicio], [AsuetoFechaFin], [AsuetoMotivo], [AsuetoGeneral], [SucursalId] FROM [Asueto] WHERE [AsuetoId] = @AsuetoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H7", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@SucursalId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H8", "SELECT TM1.[AsuetoId], TM1.[AsuetoFechaInicio], TM1.[AsuetoFechaFin], TM1.[AsuetoMotivo], T2.[SucursalNombre], TM1.[AsuetoGeneral], TM1.[SucursalId] FROM ([Asueto] TM1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = TM1.[SucursalId]) WHERE TM1.[AsuetoId] = @AsuetoId ORDER BY TM1.[AsuetoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0)}, 100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H9", "SELECT [AsuetoId] FROM [Asueto] WHERE [AsuetoId] = @AsuetoId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H10", "INSERT INTO [Asueto]([AsuetoFechaInicio], [AsuetoFechaFin], [AsuetoMotivo], [AsuetoGeneral], [SucursalId]) VALUES(@AsuetoFechaInicio, @AsuetoFechaFin, @AsuetoMotivo, @AsuetoGeneral, @SucursalId); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoFechaInicio", GXType.Date,8,0) ,new ParDef("@AsuetoFechaFin", GXType.Date,8,0) ,new ParDef("@AsuetoMotivo", GXType.NChar,100,0) ,new ParDef("@AsuetoGeneral", GXType.Boolean,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H11", "UPDATE [Asueto] SET [AsuetoFechaInicio]=@AsuetoFechaInicio, [AsuetoFechaFin]=@AsuetoFechaFin, [AsuetoMotivo]=@AsuetoMotivo, [AsuetoGeneral]=@AsuetoGeneral, [SucursalId]=@SucursalId  WHERE [AsuetoId] = @AsuetoId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@AsuetoFechaInicio", GXType.Date,8,0) ,new ParDef("@AsuetoFechaFin", GXType.Date,8,0) ,new ParDef("@AsuetoMotivo", GXType.NChar,100,0) ,new ParDef("@AsuetoGeneral", GXType.Boolean,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0) ,new ParDef("@AsuetoId", GXType.Int16,4,0)})
					,new CursorDef("BC000H12", "DELETE FROM [Asueto]  WHERE [AsuetoId] = @AsuetoId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0)})
					,new CursorDef("BC000H13", "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@SucursalId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H14", "SELECT TM1.[AsuetoId], TM1.[AsuetoFechaInicio], TM1.[AsuetoFechaFin], TM1.[AsuetoMotivo], T2.[SucursalNombre], TM1.[AsuetoGeneral], TM1.[SucursalId] FROM ([Asueto] TM1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = TM1.[SucursalId]) WHERE TM1.[AsuetoId] = @AsuetoId ORDER BY TM1.[AsuetoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0)}, 100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H15", "SELECT T1.[AsuetoId], T2.[PodologoNombre], T1.[PodologoId] FROM ([AsuetoPodologo] T1 INNER JOIN [Podologo] T2 ON T2.[PodologoId] = T1.[PodologoId]) WHERE T1.[AsuetoId] = @AsuetoId and T1.[PodologoId] = @PodologoId ORDER BY T1.[AsuetoId], T1.[PodologoId] ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H16", "SELECT [AsuetoId], [PodologoId] FROM [AsuetoPodologo] WHERE [AsuetoId] = @AsuetoId AND [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H17", "INSERT INTO [AsuetoPodologo]([AsuetoId], [PodologoId]) VALUES(@AsuetoId, @PodologoId)", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0)})
					,new CursorDef("BC000H18", "DELETE FROM [AsuetoPodologo]  WHERE [AsuetoId] = @AsuetoId AND [PodologoId] = @PodologoId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0)})
					,new CursorDef("BC000H19", "SELECT [PodologoNombre] FROM [Podologo] WHERE [PodologoId] = @PodologoId ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@PodologoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000H20", "SELECT T1.[AsuetoId], T2.[PodologoNombre], T1.[PodologoId] FROM ([AsuetoPodologo] T1 INNER JOIN [Podologo] T2 ON T2.[PodologoId] = T1.[PodologoId]) WHERE T1.[AsuetoId] = @AsuetoId ORDER BY T1.[AsuetoId], T1.[PodologoId] ",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@AsuetoId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers, column by column in the SELECT's order.
		/// The UPDATE and DELETE cursors and the podiatrist insert and delete read no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Each case reads columns by their 1-based position, so a change to a SELECT's column
			// list needs the matching case changed too. Strings are read with a length of 200 for
			// names and 100 for AsuetoMotivo.
			switch ( cursor )
			{
				// Cursors 0, 1 and 14 each return the AsuetoPodologo key pair. Cursor 0 reads it
				// with UPDLOCK, while 1 and 14 read it without a lock hint.
				case 0 :
				case 1 :
				case 14 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// Each of these cursors returns a single name: the podiatrist's for 2 and 17, and
				// the branch's for 5 and 11.
				case 2 :
				case 5 :
				case 11 :
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				// Cursors 3 and 4 read one Asueto row by id, 3 with UPDLOCK and 4 without. buf[4]
				// receives AsuetoGeneral as a bool and buf[5] receives SucursalId.
				case 3 :
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getString(4, 100);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
				// Cursors 6 and 12 join Asueto to Sucursal, so a day off whose branch has no
				// Sucursal row returns nothing. The branch name goes into buf[4], which moves
				// AsuetoGeneral and SucursalId to buf[5] and buf[6].
				case 6 :
				case 12 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getString(4, 100);
					((string[]) buf[4])[0] = rslt.getString(5, 200);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
				// Cursor 7 only checks that the AsuetoId exists. For cursor 8, the single column
				// is the value that SCOPE_IDENTITY returns for the insert just made, and it is
				// read as a short.
				case 7 :
				case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				// Cursors 13 and 18 join AsuetoPodologo to Podologo and return AsuetoId, the
				// podiatrist's name and then PodologoId. Cursor 13 fetches one given pair, and
				// cursor 18 fetches every podiatrist of a day off in PodologoId order.
				case 13 :
				case 18 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}
	}

}
