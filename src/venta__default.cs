/*
 * Declares the 33 statements behind the venta page and copies fetched rows into the page's
 * buffers. getCursors makes update cursors for the five statements that return no rows. It makes
 * for-each cursors for the reads and for the sale INSERT, which ends in a SELECT. The reads cover
 * a sale and a product line with and without UPDLOCK, name lookups, existence checks, next and
 * previous sale, and joined detail rows. In getResults, cursors whose rows have the same columns
 * share one case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of the venta page: the sale (Venta), its products (VentaProducto) with the name,
	/// price and commission of each (Producto), the podiatrist (Podologo), the branch (Sucursal),
	/// and the pairs that tie the podiatrist and the user to the branch (PodologoSucursal,
	/// UsuarioSucursal). The database gives the sale its number: the insert reads it back. A
	/// cursor's number is its place here, in getResults and in the page's buffers.
	/// </summary>
	public class venta__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The length, 33, must equal the number of entries in def, or the loop indexes past
			// its end.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[33];
			for ( int i = 0 ; i < cursors.Length ; i++ )
			{
				// 18 and 19 are the sale's UPDATE and DELETE. 26 to 28 are the product line's
				// INSERT, UPDATE and DELETE. None of these return rows. The sale INSERT at 17
				// stays a for-each cursor because its statement ends in SELECT SCOPE_IDENTITY().
				if ( ( i == 18 ) || ( i == 19 ) || ( ( i >= 26 ) && ( i <= 28 ) ) )
				{
					cursors[i] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[i]);
				}
				else
				{
					cursors[i] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[i]);
				}
			}
			return cursors;
		}

		/// <summary>
		/// The cursors that read the same thing by the same key (the podiatrist, the branch, the
		/// product, the two pairs) share their statement, and those with the same key their
		/// parameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The definitions are built once, on the first call.
			if ( def == null )
			{
				 // The sale id is bound as a 4-digit Int16 in every list here. getResults likewise
				 // reads it as a short.
				 Object[] prmVenta;
				 prmVenta = new Object[] {
				new ParDef("@VentaId", GXType.Int16,4,0)
				} ;
				 Object[] prmVentaProducto;
				 prmVentaProducto = new Object[] {
				new ParDef("@VentaId", GXType.Int16,4,0) ,
				new ParDef("@ProductoId", GXType.Int16,4,0)
				} ;
				 Object[] prmProducto;
				 prmProducto = new Object[] {
				new ParDef("@ProductoId", GXType.Int16,4,0)
				} ;
				 Object[] prmPodologo;
				 prmPodologo = new Object[] {
				new ParDef("@PodologoId", GXType.Int16,4,0)
				} ;
				 Object[] prmSucursal;
				 prmSucursal = new Object[] {
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmPodologoSucursal;
				 prmPodologoSucursal = new Object[] {
				new ParDef("@PodologoId", GXType.Int16,4,0) ,
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmUsuarioSucursal;
				 prmUsuarioSucursal = new Object[] {
				new ParDef("@UsuarioId", GXType.NChar,12,0) ,
				new ParDef("@SucursalId", GXType.Int16,4,0)
				} ;
				 Object[] prmNinguno;
				 prmNinguno = new Object[] {
				} ;
				 // There is no @VentaId here, because the database assigns the sale's number.
				 Object[] prmInsertVenta;
				 prmInsertVenta = new Object[] {
				new ParDef("@VentaFecha", GXType.Date,8,0) ,
				new ParDef("@VentaEstatus", GXType.NChar,1,0) ,
				new ParDef("@VentaTotal", GXType.Decimal,10,2) ,
				new ParDef("@VentaTotalComisiones", GXType.Decimal,10,2) ,
				new ParDef("@VentaFormaPago", GXType.NChar,1,0) ,
				new ParDef("@PodologoId", GXType.Int16,4,0) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@UsuarioId", GXType.NChar,12,0)
				} ;
				 // The same order as the insert, with @VentaId added last because it appears only
				 // in the UPDATE's WHERE.
				 Object[] prmUpdateVenta;
				 prmUpdateVenta = new Object[] {
				new ParDef("@VentaFecha", GXType.Date,8,0) ,
				new ParDef("@VentaEstatus", GXType.NChar,1,0) ,
				new ParDef("@VentaTotal", GXType.Decimal,10,2) ,
				new ParDef("@VentaTotalComisiones", GXType.Decimal,10,2) ,
				new ParDef("@VentaFormaPago", GXType.NChar,1,0) ,
				new ParDef("@PodologoId", GXType.Int16,4,0) ,
				new ParDef("@SucursalId", GXType.Int16,4,0) ,
				new ParDef("@UsuarioId", GXType.NChar,12,0) ,
				new ParDef("@VentaId", GXType.Int16,4,0)
				} ;
				 // The order follows the INSERT's VALUES list, with @VentaId first and @ProductoId
				 // last.
				 Object[] prmInsertVentaProducto;
				 prmInsertVentaProducto = new Object[] {
				new ParDef("@VentaId", GXType.Int16,4,0) ,
				new ParDef("@VentaProductoCantidad", GXType.Int16,4,0) ,
				new ParDef("@VentaProductoTotal", GXType.Int16,4,0) ,
				new ParDef("@VentaProductoComision", GXType.Decimal,10,2) ,
				new ParDef("@ProductoId", GXType.Int16,4,0)
				} ;
				 // The two key parameters come last, because in this UPDATE they appear only in
				 // the WHERE.
				 Object[] prmUpdateVentaProducto;
				 prmUpdateVentaProducto = new Object[] {
				new ParDef("@VentaProductoCantidad", GXType.Int16,4,0) ,
				new ParDef("@VentaProductoTotal", GXType.Int16,4,0) ,
				new ParDef("@VentaProductoComision", GXType.Decimal,10,2) ,
				new ParDef("@VentaId", GXType.Int16,4,0) ,
				new ParDef("@ProductoId", GXType.Int16,4,0)
				} ;
				 // The shared texts are used at these positions: producto at 2, 24 and 29;
				 // podologo at 5, 10 and 20; sucursal at 6, 12 and 21; podologoSucursal at 7, 11
				 // and 31; usuarioSucursal at 8, 13 and 32.
				 string producto = "SELECT [ProductoNombre], [ProductoPrecio], [ProductoComision] FROM [Producto] WHERE [ProductoId] = @ProductoId ";
				 string podologo = "SELECT [PodologoNombre] FROM [Podologo] WHERE [PodologoId] = @PodologoId ";
				 string sucursal = "SELECT [SucursalNombre] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ";
				 string podologoSucursal = "SELECT [PodologoId] FROM [PodologoSucursal] WHERE [PodologoId] = @PodologoId AND [SucursalId] = @SucursalId ";
				 string usuarioSucursal = "SELECT [UsuarioId] FROM [UsuarioSucursal] WHERE [UsuarioId] = @UsuarioId AND [SucursalId] = @SucursalId ";
				// Cursors 0 and 3 read with UPDLOCK, so SQL Server holds an update lock on the row
				// until the transaction ends, while 1 and 4 read the same rows without the hint. 9
				// joins the sale with the podiatrist and branch names. 14 checks that a sale
				// exists. 15 and 16 return the next higher and the next lower sale id. 22 lists
				// every sale id. 23 joins one line with its product. 25 checks that a line exists.
				// 30 lists a sale's lines.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T00042", "SELECT [VentaId], [VentaProductoCantidad], [VentaProductoTotal], [VentaProductoComision], [ProductoId] FROM [VentaProducto] WITH (UPDLOCK) WHERE [VentaId] = @VentaId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmVentaProducto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00043", "SELECT [VentaId], [VentaProductoCantidad], [VentaProductoTotal], [VentaProductoComision], [ProductoId] FROM [VentaProducto] WHERE [VentaId] = @VentaId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmVentaProducto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00044", producto,true, GxErrorMask.GX_NOMASK, false, this,prmProducto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00045", "SELECT [VentaId], [VentaFecha], [VentaEstatus], [VentaTotal], [VentaTotalComisiones], [VentaFormaPago], [PodologoId], [SucursalId], [UsuarioId] FROM [Venta] WITH (UPDLOCK) WHERE [VentaId] = @VentaId ",true, GxErrorMask.GX_NOMASK, false, this,prmVenta,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00046", "SELECT [VentaId], [VentaFecha], [VentaEstatus], [VentaTotal], [VentaTotalComisiones], [VentaFormaPago], [PodologoId], [SucursalId], [UsuarioId] FROM [Venta] WHERE [VentaId] = @VentaId ",true, GxErrorMask.GX_NOMASK, false, this,prmVenta,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00047", podologo,true, GxErrorMask.GX_NOMASK, false, this,prmPodologo,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00048", sucursal,true, GxErrorMask.GX_NOMASK, false, this,prmSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T00049", podologoSucursal,true, GxErrorMask.GX_NOMASK, false, this,prmPodologoSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000410", usuarioSucursal,true, GxErrorMask.GX_NOMASK, false, this,prmUsuarioSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000411", "SELECT TM1.[VentaId], T2.[PodologoNombre], TM1.[VentaFecha], T3.[SucursalNombre], TM1.[VentaEstatus], TM1.[VentaTotal], TM1.[VentaTotalComisiones], TM1.[VentaFormaPago], TM1.[PodologoId], TM1.[SucursalId], TM1.[UsuarioId] FROM (([Venta] TM1 INNER JOIN [Podologo] T2 ON T2.[PodologoId] = TM1.[PodologoId]) INNER JOIN [Sucursal] T3 ON T3.[SucursalId] = TM1.[SucursalId]) WHERE TM1.[VentaId] = @VentaId ORDER BY TM1.[VentaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmVenta,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000412", podologo,true, GxErrorMask.GX_NOMASK, false, this,prmPodologo,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000413", podologoSucursal,true, GxErrorMask.GX_NOMASK, false, this,prmPodologoSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000414", sucursal,true, GxErrorMask.GX_NOMASK, false, this,prmSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000415", usuarioSucursal,true, GxErrorMask.GX_NOMASK, false, this,prmUsuarioSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000416", "SELECT [VentaId] FROM [Venta] WHERE [VentaId] = @VentaId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmVenta,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000417", "SELECT TOP 1 [VentaId] FROM [Venta] WHERE ( [VentaId] > @VentaId) ORDER BY [VentaId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmVenta,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000418", "SELECT TOP 1 [VentaId] FROM [Venta] WHERE ( [VentaId] < @VentaId) ORDER BY [VentaId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmVenta,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000419", "INSERT INTO [Venta]([VentaFecha], [VentaEstatus], [VentaTotal], [VentaTotalComisiones], [VentaFormaPago], [PodologoId], [SucursalId], [UsuarioId]) VALUES(@VentaFecha, @VentaEstatus, @VentaTotal, @VentaTotalComisiones, @VentaFormaPago, @PodologoId, @SucursalId, @UsuarioId); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmInsertVenta,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000420", "UPDATE [Venta] SET [VentaFecha]=@VentaFecha, [VentaEstatus]=@VentaEstatus, [VentaTotal]=@VentaTotal, [VentaTotalComisiones]=@VentaTotalComisiones, [VentaFormaPago]=@VentaFormaPago, [PodologoId]=@PodologoId, [SucursalId]=@SucursalId, [UsuarioId]=@UsuarioId  WHERE [VentaId] = @VentaId", GxErrorMask.GX_NOMASK,prmUpdateVenta)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000421", "DELETE FROM [Venta]  WHERE [VentaId] = @VentaId", GxErrorMask.GX_NOMASK,prmVenta)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000422", podologo,true, GxErrorMask.GX_NOMASK, false, this,prmPodologo,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000423", sucursal,true, GxErrorMask.GX_NOMASK, false, this,prmSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000424", "SELECT [VentaId] FROM [Venta] ORDER BY [VentaId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNinguno,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000425", "SELECT T1.[VentaId], T1.[VentaProductoCantidad], T2.[ProductoNombre], T2.[ProductoPrecio], T2.[ProductoComision], T1.[VentaProductoTotal], T1.[VentaProductoComision], T1.[ProductoId] FROM ([VentaProducto] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[VentaId] = @VentaId and T1.[ProductoId] = @ProductoId ORDER BY T1.[VentaId], T1.[ProductoId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmVentaProducto,11,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000426", producto,true, GxErrorMask.GX_NOMASK, false, this,prmProducto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000427", "SELECT [VentaId], [ProductoId] FROM [VentaProducto] WHERE [VentaId] = @VentaId AND [ProductoId] = @ProductoId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmVentaProducto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000428", "INSERT INTO [VentaProducto]([VentaId], [VentaProductoCantidad], [VentaProductoTotal], [VentaProductoComision], [ProductoId]) VALUES(@VentaId, @VentaProductoCantidad, @VentaProductoTotal, @VentaProductoComision, @ProductoId)", GxErrorMask.GX_NOMASK,prmInsertVentaProducto)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000429", "UPDATE [VentaProducto] SET [VentaProductoCantidad]=@VentaProductoCantidad, [VentaProductoTotal]=@VentaProductoTotal, [VentaProductoComision]=@VentaProductoComision  WHERE [VentaId] = @VentaId AND [ProductoId] = @ProductoId", GxErrorMask.GX_NOMASK,prmUpdateVentaProducto)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000430", "DELETE FROM [VentaProducto]  WHERE [VentaId] = @VentaId AND [ProductoId] = @ProductoId", GxErrorMask.GX_NOMASK,prmVentaProducto)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000431", producto,true, GxErrorMask.GX_NOMASK, false, this,prmProducto,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000432", "SELECT [VentaId], [ProductoId] FROM [VentaProducto] WHERE [VentaId] = @VentaId ORDER BY [VentaId], [ProductoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmVenta,11,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000433", podologoSucursal,true, GxErrorMask.GX_NOMASK, false, this,prmPodologoSucursal,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000434", usuarioSucursal,true, GxErrorMask.GX_NOMASK, false, this,prmUsuarioSucursal,1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			// Cursors 18, 19 and 26 to 28 have no case, because they return no rows.
			switch ( cursor )
			{
					// A product line: sale id, quantity, line total, line commission as decimal,
					// and product id.
					case 0 :
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
					// The producto lookups: name up to 200 characters, then price and commission
					// as decimals.
					case 2 :
					case 24 :
					case 29 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					return;
					// A full sale row in SELECT order. The user id in column 9 is cut at 12
					// characters.
					case 3 :
					case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((string[]) buf[8])[0] = rslt.getString(9, 12);
					return;
					// Podiatrist or branch names, cut at 200 characters.
					case 5 :
					case 6 :
					case 10 :
					case 12 :
					case 20 :
					case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 200);
					return;
					// A single short: the podiatrist-branch pair checks, the existence and
					// next/previous checks (14 to 16), the new sale id returned by the insert at
					// 17, and the id list at 22.
					case 7 :
					case 11 :
					case 14 :
					case 15 :
					case 16 :
					case 17 :
					case 22 :
					case 31 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
					// The user-branch checks return the user id, up to 12 characters.
					case 8 :
					case 13 :
					case 32 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
					// Cursor 9's eleven columns in SELECT order: the podiatrist name is column 2
					// and the branch name column 4.
					case 9 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getString(4, 200);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((string[]) buf[7])[0] = rslt.getString(8, 1);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((string[]) buf[10])[0] = rslt.getString(11, 12);
					return;
					// A line joined with its product: sale id, quantity, product name, price,
					// product commission, line total, line commission, product id.
					case 23 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					return;
					// Sale id and product id, from the single-line existence check (25) and the
					// scan of a sale's lines (30).
					case 25 :
					case 30 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}
	}
}
