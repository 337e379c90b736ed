/*
 * Builds nota_bc's data-store helper from nota__default's statements through pagecursors__default.
 * The constructor's array picks a page cursor for each of the component's 47 cursors. OwnCursors
 * supplies three scans that replace entries 32, 39 and 45, while their rows are still decoded by
 * the page cursors those entries name.
 */
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of nota_bc: the page nota's statements (nota__default), and the scans of the
	/// products, payments and history of one note, where the page reads the keys alone.
	/// </summary>
	public class nota_bc__default : pagecursors__default
	{
		/// <summary>
		/// Entry i is the page cursor behind component cursor i. For example, entry 32 is 33, the
		/// cursor that entry 26 also runs, so own scan 32 must return the columns page cursor 33
		/// reads, in that order; entry 25 repeats 15 the same way.
		/// </summary>
		public nota_bc__default( ) : base(new nota__default(), new int[] {
			0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 21, 24, 25, 26,
			27, 28, 29, 30, 31, 15, 33, 36, 37, 38, 39, 40, 33, 42, 43, 44, 45, 46, 47, 42,
			49, 50, 51, 52, 53, 49, 57 })
		{
		}

		protected override IDictionary<int, CursorDef> OwnCursors( )
		{
			Object[] prmBC000542;
			// One parameter set is shared by all three scans, each taking the note's key as NotaId
			// then AlmacenId.
			prmBC000542 = new Object[] {
			new ParDef("@NotaId", GXType.Int32,9,0) ,
			new ParDef("@AlmacenId", GXType.Int32,9,0)
			};
			// Keys must be component cursor numbers below 47, because getCursors only looks up the
			// indices of the constructor's array.
			return new Dictionary<int, CursorDef> {
				{32, new CursorDef("BC000542", "SELECT T1.[NotaId], T2.[ProductoNombre], T1.[NotaProductoCantidad], T1.[NotaProductoCostoSucursal], T2.[ProductoCostoSucursal], T1.[AlmacenId], T1.[ProductoId] FROM ([NotaProducto] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[NotaId] = @NotaId and T1.[AlmacenId] = @AlmacenId ORDER BY T1.[NotaId], T1.[AlmacenId], T1.[ProductoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000542,11,GxCacheFrequency.OFF,true,false )}
				,{39, new CursorDef("BC000549", "SELECT [NotaId], [AlmacenId], [NotaAbonosId], [NotalAbonosFecha], [NotaAbonosCantidad], [NotaComprobanteExt], [NotaComprobanteNombre], [NotaAbonosComprobante] FROM [NotaAbonos] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId], [NotaAbonosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000542,11,GxCacheFrequency.OFF,true,false )}
				,{45, new CursorDef("BC000555", "SELECT [NotaId], [AlmacenId], [HistoricoId], [HistoricoNotaEstatus], [HistoricoFecha] FROM [NotaHistorico] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId], [HistoricoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000542,11,GxCacheFrequency.OFF,true,false )}
			};
		}
	}

}
