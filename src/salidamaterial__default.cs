using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of salidamaterial: the issue of material to a branch (SalidaMaterial), its raw
	/// materials (SalidaMaterialSalidaMateriaPrima) and its payments (SalidaMaterialAbonos), with
	/// the raw material, branch and podiatrist looked up. The cursor numbers are the ones
	/// salidamaterial passes to execute, in the order of its buffers in initialize.
	/// </summary>
	public class salidamaterial__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursors 17, 18, 21, 26 to 28 and 34 to 36 are the UPDATE, DELETE and INSERT
			// statements; cursor 16 inserts the issue and reads back the id that the database gave it.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,
				new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,new ForEachCursor(def[8]) ,new ForEachCursor(def[9]) ,
				new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) ,new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,
				new ForEachCursor(def[15]) ,new ForEachCursor(def[16]) ,new UpdateCursor(def[17]) ,new UpdateCursor(def[18]) ,new ForEachCursor(def[19]) ,
				new ForEachCursor(def[20]) ,new UpdateCursor(def[21]) ,new ForEachCursor(def[22]) ,new ForEachCursor(def[23]) ,new ForEachCursor(def[24]) ,
				new ForEachCursor(def[25]) ,new UpdateCursor(def[26]) ,new UpdateCursor(def[27]) ,new UpdateCursor(def[28]) ,new ForEachCursor(def[29]) ,
				new ForEachCursor(def[30]) ,new ForEachCursor(def[31]) ,new ForEachCursor(def[32]) ,new ForEachCursor(def[33]) ,new UpdateCursor(def[34]) ,
				new UpdateCursor(def[35]) ,new UpdateCursor(def[36]) ,new ForEachCursor(def[37]) ,new ForEachCursor(def[38]) ,new ForEachCursor(def[39])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmSalidaMaterial = new Object[] {new ParDef("@SalidaMaterialId", GXType.Int16,4,0)};
				Object[] prmMateriaPrima = new Object[] {new ParDef("@MateriaPrimaId", GXType.Int16,4,0)};
				Object[] prmSucursal = new Object[] {new ParDef("@SucursalId", GXType.Int16,4,0)};
				Object[] prmPodologo = new Object[] {new ParDef("@PodologoId", GXType.Int16,4,0)};
				Object[] prmLinea = new Object[] {new ParDef("@SalidaMaterialId", GXType.Int16,4,0) ,new ParDef("@MateriaPrimaId", GXType.Int16,4,0)};
				Object[] prmAbono = new Object[] {new ParDef("@SalidaMaterialId", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialAbonosId", GXType.Int16,4,0)};
				// The total is the sum of the raw materials' subtotals: an issue with none gives no row.
				string sqlTotal = "SELECT COALESCE( T1.[SalidaMaterialTotal], 0) AS SalidaMaterialTotal FROM (SELECT SUM([SalidaMaterialSubTotal]) AS SalidaMaterialTotal, [SalidaMaterialId] FROM [SalidaMaterialSalidaMateriaPrima] WITH (UPDLOCK) GROUP BY [SalidaMaterialId] ) T1 WHERE T1.[SalidaMaterialId] = @SalidaMaterialId ";
				string sqlSucursal = "SELECT [SucursalNombre], [SucursalTelefono] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ";
				string sqlMateriaPrima = "SELECT [MateriaPrimaNombre], [MateriaPrimaPrecio] FROM [MateriaPrima] WHERE [MateriaPrimaId] = @MateriaPrimaId ";
				string sqlPodologo = "SELECT [PodologoNombre] FROM [Podologo] WHERE [PodologoId] = @PodologoId ";
				def= new CursorDef[] {
					new CursorDef("T00052", "SELECT [SalidaMaterialId], [SalidaMaterialAbonosId], [SalidaMaterialAbonosFecha], [SalidaMaterialAbonosCantidad], [PodologoId] FROM [SalidaMaterialAbonos] WITH (UPDLOCK) WHERE [SalidaMaterialId] = @SalidaMaterialId AND [SalidaMaterialAbonosId] = @SalidaMaterialAbonosId ",true, GxErrorMask.GX_NOMASK, false, this, prmAbono, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00053", "SELECT [SalidaMaterialId], [SalidaMaterialAbonosId], [SalidaMaterialAbonosFecha], [SalidaMaterialAbonosCantidad], [PodologoId] FROM [SalidaMaterialAbonos] WHERE [SalidaMaterialId] = @SalidaMaterialId AND [SalidaMaterialAbonosId] = @SalidaMaterialAbonosId ",true, GxErrorMask.GX_NOMASK, false, this, prmAbono, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00054", sqlPodologo,true, GxErrorMask.GX_NOMASK, false, this, prmPodologo, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00055", "SELECT [SalidaMaterialSubTotal], [SalidaMaterialId], [MateriaPrimaCantidad], [MateriaPrimaId] FROM [SalidaMaterialSalidaMateriaPrima] WITH (UPDLOCK) WHERE [SalidaMaterialId] = @SalidaMaterialId AND [MateriaPrimaId] = @MateriaPrimaId ",true, GxErrorMask.GX_NOMASK, false, this, prmLinea, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00056", "SELECT [SalidaMaterialSubTotal], [SalidaMaterialId], [MateriaPrimaCantidad], [MateriaPrimaId] FROM [SalidaMaterialSalidaMateriaPrima] WHERE [SalidaMaterialId] = @SalidaMaterialId AND [MateriaPrimaId] = @MateriaPrimaId ",true, GxErrorMask.GX_NOMASK, false, this, prmLinea, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00057", sqlMateriaPrima,true, GxErrorMask.GX_NOMASK, false, this, prmMateriaPrima, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00058", "SELECT [SalidaMaterialResta], [SalidaMaterialId], [SucursalId] FROM [SalidaMaterial] WITH (UPDLOCK) WHERE [SalidaMaterialId] = @SalidaMaterialId ",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00059", "SELECT [SalidaMaterialResta], [SalidaMaterialId], [SucursalId] FROM [SalidaMaterial] WHERE [SalidaMaterialId] = @SalidaMaterialId ",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000510", sqlSucursal,true, GxErrorMask.GX_NOMASK, false, this, prmSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000512", sqlTotal,true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000513", "SELECT TM1.[SalidaMaterialResta], TM1.[SalidaMaterialId], T2.[SucursalNombre], T2.[SucursalTelefono], TM1.[SucursalId] FROM ([SalidaMaterial] TM1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = TM1.[SucursalId]) WHERE TM1.[SalidaMaterialId] = @SalidaMaterialId ORDER BY TM1.[SalidaMaterialId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000515", sqlTotal,true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000516", sqlSucursal,true, GxErrorMask.GX_NOMASK, false, this, prmSucursal, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000517", "SELECT [SalidaMaterialId] FROM [SalidaMaterial] WHERE [SalidaMaterialId] = @SalidaMaterialId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000518", "SELECT TOP 1 [SalidaMaterialId] FROM [SalidaMaterial] WHERE ( [SalidaMaterialId] > @SalidaMaterialId) ORDER BY [SalidaMaterialId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000519", "SELECT TOP 1 [SalidaMaterialId] FROM [SalidaMaterial] WHERE ( [SalidaMaterialId] < @SalidaMaterialId) ORDER BY [SalidaMaterialId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000520", "INSERT INTO [SalidaMaterial]([SalidaMaterialResta], [SucursalId]) VALUES(@SalidaMaterialResta, @SucursalId); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this, new Object[]{new ParDef("@SalidaMaterialResta", GXType.Int16,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000521", "UPDATE [SalidaMaterial] SET [SalidaMaterialResta]=@SalidaMaterialResta, [SucursalId]=@SucursalId  WHERE [SalidaMaterialId] = @SalidaMaterialId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@SalidaMaterialResta", GXType.Int16,4,0) ,new ParDef("@SucursalId", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialId", GXType.Int16,4,0)})
					,new CursorDef("T000522", "DELETE FROM [SalidaMaterial]  WHERE [SalidaMaterialId] = @SalidaMaterialId", GxErrorMask.GX_NOMASK, prmSalidaMaterial)
					,new CursorDef("T000524", sqlTotal,true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000525", sqlSucursal,true, GxErrorMask.GX_NOMASK, false, this, prmSucursal, 1, GxCacheFrequency.OFF ,true,false )
					// The total and the balance that the raw materials and payments leave, on the issue itself.
					,new CursorDef("T000526", "UPDATE [SalidaMaterial] SET [SalidaMaterialResta]=@SalidaMaterialResta, [SalidaMaterialTotal]=@SalidaMaterialTotal  WHERE [SalidaMaterialId] = @SalidaMaterialId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@SalidaMaterialResta", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialTotal", GXType.Int16,4,0){Nullable=true} ,new ParDef("@SalidaMaterialId", GXType.Int16,4,0)})
					,new CursorDef("T000527", "SELECT [SalidaMaterialId] FROM [SalidaMaterial] ORDER BY [SalidaMaterialId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {}, 100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000528", "SELECT T1.[SalidaMaterialSubTotal], T1.[SalidaMaterialId], T2.[MateriaPrimaNombre], T1.[MateriaPrimaCantidad], T2.[MateriaPrimaPrecio], T1.[MateriaPrimaId] FROM ([SalidaMaterialSalidaMateriaPrima] T1 INNER JOIN [MateriaPrima] T2 ON T2.[MateriaPrimaId] = T1.[MateriaPrimaId]) WHERE T1.[SalidaMaterialId] = @SalidaMaterialId and T1.[MateriaPrimaId] = @MateriaPrimaId ORDER BY T1.[SalidaMaterialId], T1.[MateriaPrimaId] ",true, GxErrorMask.GX_NOMASK, false, this, prmLinea, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000529", sqlMateriaPrima,true, GxErrorMask.GX_NOMASK, false, this, prmMateriaPrima, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000530", "SELECT [SalidaMaterialId], [MateriaPrimaId] FROM [SalidaMaterialSalidaMateriaPrima] WHERE [SalidaMaterialId] = @SalidaMaterialId AND [MateriaPrimaId] = @MateriaPrimaId ",true, GxErrorMask.GX_NOMASK, false, this, prmLinea, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000531", "INSERT INTO [SalidaMaterialSalidaMateriaPrima]([SalidaMaterialId], [SalidaMaterialSubTotal], [MateriaPrimaCantidad], [MateriaPrimaId]) VALUES(@SalidaMaterialId, @SalidaMaterialSubTotal, @MateriaPrimaCantidad, @MateriaPrimaId)", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@SalidaMaterialId", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialSubTotal", GXType.Int16,4,0) ,new ParDef("@MateriaPrimaCantidad", GXType.Int16,4,0) ,new ParDef("@MateriaPrimaId", GXType.Int16,4,0)})
					,new CursorDef("T000532", "UPDATE [SalidaMaterialSalidaMateriaPrima] SET [SalidaMaterialSubTotal]=@SalidaMaterialSubTotal, [MateriaPrimaCantidad]=@MateriaPrimaCantidad  WHERE [SalidaMaterialId] = @SalidaMaterialId AND [MateriaPrimaId] = @MateriaPrimaId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@SalidaMaterialSubTotal", GXType.Int16,4,0) ,new ParDef("@MateriaPrimaCantidad", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialId", GXType.Int16,4,0) ,new ParDef("@MateriaPrimaId", GXType.Int16,4,0)})
					,new CursorDef("T000533", "DELETE FROM [SalidaMaterialSalidaMateriaPrima]  WHERE [SalidaMaterialId] = @SalidaMaterialId AND [MateriaPrimaId] = @MateriaPrimaId", GxErrorMask.GX_NOMASK, prmLinea)
					,new CursorDef("T000534", sqlMateriaPrima,true, GxErrorMask.GX_NOMASK, false, this, prmMateriaPrima, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000535", "SELECT [SalidaMaterialId], [MateriaPrimaId] FROM [SalidaMaterialSalidaMateriaPrima] WHERE [SalidaMaterialId] = @SalidaMaterialId ORDER BY [SalidaMaterialId], [MateriaPrimaId] ",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000536", "SELECT T1.[SalidaMaterialId], T1.[SalidaMaterialAbonosId], T1.[SalidaMaterialAbonosFecha], T2.[PodologoNombre], T1.[SalidaMaterialAbonosCantidad], T1.[PodologoId] FROM ([SalidaMaterialAbonos] T1 INNER JOIN [Podologo] T2 ON T2.[PodologoId] = T1.[PodologoId]) WHERE T1.[SalidaMaterialId] = @SalidaMaterialId and T1.[SalidaMaterialAbonosId] = @SalidaMaterialAbonosId ORDER BY T1.[SalidaMaterialId], T1.[SalidaMaterialAbonosId] ",true, GxErrorMask.GX_NOMASK, false, this, prmAbono, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000537", sqlPodologo,true, GxErrorMask.GX_NOMASK, false, this, prmPodologo, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000538", "SELECT [SalidaMaterialId], [SalidaMaterialAbonosId] FROM [SalidaMaterialAbonos] WHERE [SalidaMaterialId] = @SalidaMaterialId AND [SalidaMaterialAbonosId] = @SalidaMaterialAbonosId ",true, GxErrorMask.GX_NOMASK, false, this, prmAbono, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000539", "INSERT INTO [SalidaMaterialAbonos]([SalidaMaterialId], [SalidaMaterialAbonosId], [SalidaMaterialAbonosFecha], [SalidaMaterialAbonosCantidad], [PodologoId]) VALUES(@SalidaMaterialId, @SalidaMaterialAbonosId, @SalidaMaterialAbonosFecha, @SalidaMaterialAbonosCantidad, @PodologoId)", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@SalidaMaterialId", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialAbonosId", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialAbonosFecha", GXType.Date,8,0) ,new ParDef("@SalidaMaterialAbonosCantidad", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0)})
					,new CursorDef("T000540", "UPDATE [SalidaMaterialAbonos] SET [SalidaMaterialAbonosFecha]=@SalidaMaterialAbonosFecha, [SalidaMaterialAbonosCantidad]=@SalidaMaterialAbonosCantidad, [PodologoId]=@PodologoId  WHERE [SalidaMaterialId] = @SalidaMaterialId AND [SalidaMaterialAbonosId] = @SalidaMaterialAbonosId", GxErrorMask.GX_NOMASK, new Object[]{new ParDef("@SalidaMaterialAbonosFecha", GXType.Date,8,0) ,new ParDef("@SalidaMaterialAbonosCantidad", GXType.Int16,4,0) ,new ParDef("@PodologoId", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialId", GXType.Int16,4,0) ,new ParDef("@SalidaMaterialAbonosId", GXType.Int16,4,0)})
					,new CursorDef("T000541", "DELETE FROM [SalidaMaterialAbonos]  WHERE [SalidaMaterialId] = @SalidaMaterialId AND [SalidaMaterialAbonosId] = @SalidaMaterialAbonosId", GxErrorMask.GX_NOMASK, prmAbono)
					,new CursorDef("T000542", sqlPodologo,true, GxErrorMask.GX_NOMASK, false, this, prmPodologo, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000543", "SELECT [SalidaMaterialId], [SalidaMaterialAbonosId] FROM [SalidaMaterialAbonos] WHERE [SalidaMaterialId] = @SalidaMaterialId ORDER BY [SalidaMaterialId], [SalidaMaterialAbonosId] ",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 11, GxCacheFrequency.OFF ,true,false )
					// What the payments add up to: one row, NULL (read as 0) when it has none.
					,new CursorDef("T000544", "SELECT SUM([SalidaMaterialAbonosCantidad]) AS SalidaMaterialAbonosCantidad FROM [SalidaMaterialAbonos] WHERE [SalidaMaterialId] = @SalidaMaterialId ",true, GxErrorMask.GX_NOMASK, false, this, prmSalidaMaterial, 1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers, column by column in the SELECT's order;
		/// a total comes with its null flag. The statements that change rows read nothing.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
				case 2 :
				case 32 :
				case 37 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
				case 3 :
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				case 5 :
				case 24 :
				case 29 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 6 :
				case 7 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 8 :
				case 12 :
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					return;
				case 9 :
				case 11 :
				case 19 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				case 10 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
				case 13 :
				case 14 :
				case 15 :
				case 16 :
				case 22 :
				case 39 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 23 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
				case 25 :
				case 30 :
				case 33 :
				case 38 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 31 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getString(4, 200);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
			}
		}
	}

}
