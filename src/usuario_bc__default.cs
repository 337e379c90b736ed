/*
 * Supplies the SQL for usuario_bc. The constructor hands the base class the usuario page's
 * statements and a table of numbers. OwnCursors adds four read-only scans under the keys 28, 34,
 * 40 and 46. Each scan fetches one child level for a parent key, joined to the table that holds
 * that child's name. Every scan is ordered by its full key, so rows come back grouped by parent.
 */
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of usuario_bc: the page usuario's statements (usuario__default), and the four scans
	/// of a level by its parent (the user's branches, a branch's profiles, the user's warehouses, a
	/// warehouse's profiles) with the names, which the page reads one row at a time.
	/// </summary>
	public class usuario_bc__default : pagecursors__default
	{
		/// <summary>
		/// The table has 47 entries. The values 14, 24, 32, 39 and 46 each appear twice, and 16 and
		/// 17 do not appear at all. Entries therefore do not map one-to-one onto positions.
		/// </summary>
		public usuario_bc__default( ) : base(new usuario__default(), new int[] {
			0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 18, 19, 20, 21,
			22, 14, 24, 26, 27, 28, 29, 30, 24, 32, 34, 35, 36, 37, 32, 39, 41, 42, 43, 44,
			39, 46, 48, 49, 50, 51, 46 })
		{
		}

		/// <summary>
		/// Each key is two less than the number that ends the cursor's name. For example, BC000C30
		/// is at 28 and BC000C42 is at 40.
		/// </summary>
		protected override IDictionary<int, CursorDef> OwnCursors( )
		{
			// This single @UsuarioId parameter, fixed-length text of 12, serves both the branch
			// scan and the warehouse scan, since both filter on the user alone.
			Object[] prmBC000C30;
			prmBC000C30 = new Object[] {
			new ParDef("@UsuarioId", GXType.NChar,12,0)
			};
			// The branch-profile scan adds the branch key. That key is a 4-digit Int16, while the
			// warehouse key below is a 9-digit Int32, so the two scans need separate lists.
			Object[] prmBC000C36;
			prmBC000C36 = new Object[] {
			new ParDef("@UsuarioId", GXType.NChar,12,0) ,
			new ParDef("@SucursalId", GXType.Int16,4,0)
			};
			Object[] prmBC000C48;
			prmBC000C48 = new Object[] {
			new ParDef("@UsuarioId", GXType.NChar,12,0) ,
			new ParDef("@AlmacenId", GXType.Int32,9,0)
			};
			// Because these are INNER JOINs, a link row whose branch, warehouse or profile row is
			// missing is left out of the results. The warehouse-profile scan also returns
			// PerfilClave, under an alias.
			return new Dictionary<int, CursorDef> {
				{28, new CursorDef("BC000C30", "SELECT T1.[UsuarioId], T2.[SucursalNombre], T1.[SucursalId] FROM ([UsuarioSucursal] T1 INNER JOIN [Sucursal] T2 ON T2.[SucursalId] = T1.[SucursalId]) WHERE T1.[UsuarioId] = @UsuarioId ORDER BY T1.[UsuarioId], T1.[SucursalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C30,11,GxCacheFrequency.OFF,true,false )}
				,{34, new CursorDef("BC000C36", "SELECT T1.[UsuarioId], T1.[SucursalId], T2.[PerfilNombre], T1.[PerfilId] FROM ([UsuarioSucursalPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[PerfilId]) WHERE T1.[UsuarioId] = @UsuarioId and T1.[SucursalId] = @SucursalId ORDER BY T1.[UsuarioId], T1.[SucursalId], T1.[PerfilId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C36,11,GxCacheFrequency.OFF,true,false )}
				,{40, new CursorDef("BC000C42", "SELECT T1.[UsuarioId], T2.[AlmacenNombre], T1.[AlmacenId] FROM ([UsuarioAlmacen] T1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = T1.[AlmacenId]) WHERE T1.[UsuarioId] = @UsuarioId ORDER BY T1.[UsuarioId], T1.[AlmacenId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C30,11,GxCacheFrequency.OFF,true,false )}
				,{46, new CursorDef("BC000C48", "SELECT T1.[UsuarioId], T1.[AlmacenId], T2.[PerfilNombre] AS AlmacenPerfilNombre, T2.[PerfilClave] AS AlmacenPerfilClave, T1.[AlmacenPerfilId] AS AlmacenPerfilId FROM ([UsuarioAlmacenAlmacenPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[AlmacenPerfilId]) WHERE T1.[UsuarioId] = @UsuarioId and T1.[AlmacenId] = @AlmacenId ORDER BY T1.[UsuarioId], T1.[AlmacenId], T1.[AlmacenPerfilId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C48,11,GxCacheFrequency.OFF,true,false )}
			};
		}
	}

}
