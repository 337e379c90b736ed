/*
 * Maps a Nota record (keyed by NotaId and AlmacenId) and its three child tables, NotaHistorico,
 * NotaAbonos and NotaProducto, to SQL Server statements, plus lookups in Almacen, Sucursal,
 * AlmacenSucursal, AlmacenExistencia and Producto. Statements are held in one static CursorDef
 * array that is built the first time it is needed. getCursors wraps each definition in a read or
 * write cursor, and getResults copies the current row into caller buffers. The same index
 * identifies a statement in getCursors, in cursorDefinitions and as the case in getResults or
 * getresults30, so those three places must be changed together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
    /// <summary>
    /// Plugs into the GeneXus data layer through IDataStoreHelper: the data layer asks for the
    /// cursor array, runs a cursor by index, and calls back into getResults with that index to
    /// unpack each fetched row.
    /// </summary>
    public class nota__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Built once and shared by every instance; slot N holds the statement that cursor N runs
        /// and whose columns getResults case N reads.
        /// </summary>
        private static CursorDef[] def;
        /// <summary>
        /// Returns a new Cursor array on every call, but all of them point at the shared
        /// definitions. SELECT statements become ForEachCursor; INSERT, UPDATE and DELETE
        /// statements become UpdateCursor.
        /// </summary>
        public ICursor[] getCursors()
        {
            // Has to run before any def[] access: on the first call def is still null and indexing
            // it would throw.
            cursorDefinitions();
            // The size 58 has to match the length of def and the highest case handled in
            // getResults and getresults30.
            Cursor[] cursors = new Cursor[58];
            // Slots 0 to 7 are single-row reads of one child row (history, payment, product line)
            // by full key, or of the product data used to check a product line.
            cursors[0] = new ForEachCursor(def[0]);
            cursors[1] = new ForEachCursor(def[1]);
            cursors[2] = new ForEachCursor(def[2]);
            cursors[3] = new ForEachCursor(def[3]);
            cursors[4] = new ForEachCursor(def[4]);
            cursors[5] = new ForEachCursor(def[5]);
            cursors[6] = new ForEachCursor(def[6]);
            cursors[7] = new ForEachCursor(def[7]);
            cursors[8] = new ForEachCursor(def[8]);
            cursors[9] = new ForEachCursor(def[9]);
            cursors[10] = new ForEachCursor(def[10]);
            cursors[11] = new ForEachCursor(def[11]);
            cursors[12] = new ForEachCursor(def[12]);
            cursors[13] = new ForEachCursor(def[13]);
            cursors[14] = new ForEachCursor(def[14]);
            cursors[15] = new ForEachCursor(def[15]);
            cursors[16] = new ForEachCursor(def[16]);
            cursors[17] = new ForEachCursor(def[17]);
            cursors[18] = new ForEachCursor(def[18]);
            cursors[19] = new ForEachCursor(def[19]);
            cursors[20] = new ForEachCursor(def[20]);
            cursors[21] = new ForEachCursor(def[21]);
            cursors[22] = new ForEachCursor(def[22]);
            cursors[23] = new ForEachCursor(def[23]);
            // Slots 24 to 26 insert, update and delete the Nota header row. These cursors fetch no
            // rows, so getResults has no case for them.
            cursors[24] = new UpdateCursor(def[24]);
            cursors[25] = new UpdateCursor(def[25]);
            cursors[26] = new UpdateCursor(def[26]);
            cursors[27] = new ForEachCursor(def[27]);
            cursors[28] = new ForEachCursor(def[28]);
            cursors[29] = new ForEachCursor(def[29]);
            cursors[30] = new ForEachCursor(def[30]);
            // Slot 31 updates only the NotaPagado flag of one Nota.
            cursors[31] = new UpdateCursor(def[31]);
            cursors[32] = new ForEachCursor(def[32]);
            cursors[33] = new ForEachCursor(def[33]);
            cursors[34] = new ForEachCursor(def[34]);
            cursors[35] = new ForEachCursor(def[35]);
            cursors[36] = new ForEachCursor(def[36]);
            // Slots 37 to 39 insert, update and delete a NotaProducto line.
            cursors[37] = new UpdateCursor(def[37]);
            cursors[38] = new UpdateCursor(def[38]);
            cursors[39] = new UpdateCursor(def[39]);
            cursors[40] = new ForEachCursor(def[40]);
            cursors[41] = new ForEachCursor(def[41]);
            cursors[42] = new ForEachCursor(def[42]);
            cursors[43] = new ForEachCursor(def[43]);
            // Slots 44 to 47 write NotaAbonos rows. Slot 45 updates the scalar columns and slot 46
            // updates only the attached binary file.
            cursors[44] = new UpdateCursor(def[44]);
            cursors[45] = new UpdateCursor(def[45]);
            cursors[46] = new UpdateCursor(def[46]);
            cursors[47] = new UpdateCursor(def[47]);
            cursors[48] = new ForEachCursor(def[48]);
            cursors[49] = new ForEachCursor(def[49]);
            cursors[50] = new ForEachCursor(def[50]);
            // Slots 51 to 53 insert, update and delete a NotaHistorico row.
            cursors[51] = new UpdateCursor(def[51]);
            cursors[52] = new UpdateCursor(def[52]);
            cursors[53] = new UpdateCursor(def[53]);
            // Slots 54 to 57 list history keys of a Nota, re-check the warehouse/branch and
            // warehouse/product pairs, and sum the payment amounts.
            cursors[54] = new ForEachCursor(def[54]);
            cursors[55] = new ForEachCursor(def[55]);
            cursors[56] = new ForEachCursor(def[56]);
            cursors[57] = new ForEachCursor(def[57]);
            return cursors;
        }

        /// <summary>
        /// Fills def and the parameter lists that go with it. Each prm array lists, in order, the
        /// parameters that the SQL of the matching def entry uses.
        /// </summary>
        private void cursorDefinitions()
        {
            // The null test means the array is filled only once per process. Later calls leave the
            // existing definitions unchanged.
            if ( def == null )
            {
                 // Allocated before it is filled, so def is non-null from this point on even
                 // though the slots below are still being assigned.
                 def = new CursorDef[58];
                // A parameter array is tied to a statement by the name suffix (prmT00052 goes with
                // "T00052"). Gaps in that numbering do not matter, because the def index is what
                // callers use.
                Object[] prmT00052;
                 // The child keys are composite: NotaId and AlmacenId (Int32) identify the Nota,
                 // and a short Int16 id (here HistoricoId) picks the child row within it.
                 prmT00052 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@HistoricoId", GXType.Int16,4,0)
                };
                Object[] prmT00053;
                 prmT00053 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@HistoricoId", GXType.Int16,4,0)
                };
                // Same three-part key as above, but the child id is NotaAbonosId, for a payment
                // row.
                Object[] prmT00054;
                 prmT00054 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0)
                };
                Object[] prmT00055;
                 prmT00055 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0)
                };
                // A product line is keyed by the Nota key plus ProductoId, so a Nota can hold each
                // product at most once.
                Object[] prmT00056;
                 prmT00056 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                Object[] prmT00057;
                 prmT00057 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                // ProductoId alone, for reading the product's name and branch cost.
                Object[] prmT00058;
                 prmT00058 = new Object[] {
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                // An AlmacenId and ProductoId pair, used to check that the product is stocked in
                // that warehouse.
                Object[] prmT00059;
                 prmT00059 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                // The two-part Nota key, used by header reads and by the per-Nota totals below.
                Object[] prmT000510;
                 prmT000510 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000511;
                 prmT000511 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000512;
                 prmT000512 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                // SucursalId alone, for reading the branch name and phone.
                Object[] prmT000513;
                 prmT000513 = new Object[] {
                new ParDef("@SucursalId", GXType.Int16,4,0)
                };
                // An AlmacenId and SucursalId pair, used to check that the branch belongs to the
                // warehouse.
                Object[] prmT000514;
                 prmT000514 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@SucursalId", GXType.Int16,4,0)
                };
                Object[] prmT000516;
                 prmT000516 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000518;
                 prmT000518 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000521;
                 prmT000521 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000522;
                 prmT000522 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000523;
                 prmT000523 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@SucursalId", GXType.Int16,4,0)
                };
                Object[] prmT000525;
                 prmT000525 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000527;
                 prmT000527 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000528;
                 prmT000528 = new Object[] {
                new ParDef("@SucursalId", GXType.Int16,4,0)
                };
                Object[] prmT000529;
                 prmT000529 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000530;
                 prmT000530 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000531;
                 prmT000531 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                // Matches the INSERT column list of T000532 in order: key, the three data columns,
                // then the two foreign keys.
                Object[] prmT000532;
                 prmT000532 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@NotaPagado", GXType.Boolean,4,0) ,
                new ParDef("@NotaFecha", GXType.Date,8,0) ,
                new ParDef("@NotaEstatus", GXType.Int16,4,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@SucursalId", GXType.Int16,4,0)
                };
                // The SET values come first and the two key columns last, the same order they
                // appear in the UPDATE. AlmacenId only appears in the WHERE clause, so this
                // statement cannot move a Nota to another warehouse.
                Object[] prmT000533;
                 prmT000533 = new Object[] {
                new ParDef("@NotaPagado", GXType.Boolean,4,0) ,
                new ParDef("@NotaFecha", GXType.Date,8,0) ,
                new ParDef("@NotaEstatus", GXType.Int16,4,0) ,
                new ParDef("@SucursalId", GXType.Int16,4,0) ,
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000534;
                 prmT000534 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000535;
                 prmT000535 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000537;
                 prmT000537 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000539;
                 prmT000539 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000540;
                 prmT000540 = new Object[] {
                new ParDef("@SucursalId", GXType.Int16,4,0)
                };
                // NotaPagado first, then the key, matching the single-column UPDATE of T000541.
                Object[] prmT000541;
                 prmT000541 = new Object[] {
                new ParDef("@NotaPagado", GXType.Boolean,4,0) ,
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                // Empty because T000542 scans every Nota with no filter.
                Object[] prmT000542;
                 prmT000542 = new Object[] {
                };
                Object[] prmT000543;
                 prmT000543 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                Object[] prmT000544;
                 prmT000544 = new Object[] {
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                Object[] prmT000545;
                 prmT000545 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                Object[] prmT000546;
                 prmT000546 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                // Insert order for a product line: NotaId, quantity, cost (Decimal 10,2),
                // AlmacenId, ProductoId. This follows the table's column order, not the key order.
                Object[] prmT000547;
                 prmT000547 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@NotaProductoCantidad", GXType.Int16,4,0) ,
                new ParDef("@NotaProductoCostoSucursal", GXType.Decimal,10,2) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                // Quantity and cost are SET, and the three key columns follow for the WHERE
                // clause. A line's key cannot be changed, only deleted and re-inserted.
                Object[] prmT000548;
                 prmT000548 = new Object[] {
                new ParDef("@NotaProductoCantidad", GXType.Int16,4,0) ,
                new ParDef("@NotaProductoCostoSucursal", GXType.Decimal,10,2) ,
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                Object[] prmT000549;
                 prmT000549 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                Object[] prmT000550;
                 prmT000550 = new Object[] {
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                Object[] prmT000551;
                 prmT000551 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000552;
                 prmT000552 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0)
                };
                Object[] prmT000553;
                 prmT000553 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0)
                };
                // The full payment row for insert. The Blob parameter carries the file. The NChar
                // widths 6 and 200 for extension and name match the widths getResults uses when
                // reading those columns back.
                Object[] prmT000554;
                 prmT000554 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0) ,
                new ParDef("@NotalAbonosFecha", GXType.Date,8,0) ,
                new ParDef("@NotaAbonosCantidad", GXType.Decimal,10,2) ,
                new ParDef("@NotaAbonosComprobante", GXType.Blob,1024,0){InDB=true} ,
                new ParDef("@NotaComprobanteExt", GXType.NChar,6,0) ,
                new ParDef("@NotaComprobanteNombre", GXType.NChar,200,0)
                };
                // The blob is left out here; it is written on its own through prmT000556 and
                // def[46].
                Object[] prmT000555;
                 prmT000555 = new Object[] {
                new ParDef("@NotalAbonosFecha", GXType.Date,8,0) ,
                new ParDef("@NotaAbonosCantidad", GXType.Decimal,10,2) ,
                new ParDef("@NotaComprobanteExt", GXType.NChar,6,0) ,
                new ParDef("@NotaComprobanteNombre", GXType.NChar,200,0) ,
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0)
                };
                // Only the blob plus the three-part key. Pairs with def[46] so the file column can
                // be written separately from the scalar update.
                Object[] prmT000556;
                 prmT000556 = new Object[] {
                new ParDef("@NotaAbonosComprobante", GXType.Blob,1024,0){InDB=true} ,
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0)
                };
                Object[] prmT000557;
                 prmT000557 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@NotaAbonosId", GXType.Int16,4,0)
                };
                Object[] prmT000558;
                 prmT000558 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000559;
                 prmT000559 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@HistoricoId", GXType.Int16,4,0)
                };
                Object[] prmT000560;
                 prmT000560 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@HistoricoId", GXType.Int16,4,0)
                };
                // Full history row for insert: key, status code, and date.
                Object[] prmT000561;
                 prmT000561 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@HistoricoId", GXType.Int16,4,0) ,
                new ParDef("@HistoricoNotaEstatus", GXType.Int16,4,0) ,
                new ParDef("@HistoricoFecha", GXType.Date,8,0)
                };
                // Status and date first, then the three-part key for the WHERE clause.
                Object[] prmT000562;
                 prmT000562 = new Object[] {
                new ParDef("@HistoricoNotaEstatus", GXType.Int16,4,0) ,
                new ParDef("@HistoricoFecha", GXType.Date,8,0) ,
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@HistoricoId", GXType.Int16,4,0)
                };
                Object[] prmT000563;
                 prmT000563 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@HistoricoId", GXType.Int16,4,0)
                };
                Object[] prmT000564;
                 prmT000564 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                Object[] prmT000565;
                 prmT000565 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@SucursalId", GXType.Int16,4,0)
                };
                // Same warehouse/product pair as earlier, for the re-check in def[56].
                Object[] prmT000566;
                 prmT000566 = new Object[] {
                new ParDef("@AlmacenId", GXType.Int32,9,0) ,
                new ParDef("@ProductoId", GXType.Int16,4,0)
                };
                // Nota key for the payment sum in def[57].
                Object[] prmT000567;
                 prmT000567 = new Object[] {
                new ParDef("@NotaId", GXType.Int32,9,0) ,
                new ParDef("@AlmacenId", GXType.Int32,9,0)
                };
                 // The WITH (UPDLOCK) variant takes update locks on the rows it reads, so they
                 // stay locked against other writers until the transaction ends. def[1] is the
                 // same query without the hint. The pairs 2/3, 4/5 and 8/9 follow the same
                 // pattern.
                 def[0] = new CursorDef("T00052", "SELECT [NotaId], [AlmacenId], [HistoricoId], [HistoricoNotaEstatus], [HistoricoFecha] FROM [NotaHistorico] WITH (UPDLOCK) WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [HistoricoId] = @HistoricoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00052,1, GxCacheFrequency.OFF,true,false );
                 def[1] = new CursorDef("T00053", "SELECT [NotaId], [AlmacenId], [HistoricoId], [HistoricoNotaEstatus], [HistoricoFecha] FROM [NotaHistorico] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [HistoricoId] = @HistoricoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00053,1, GxCacheFrequency.OFF,true,false );
                 // Reads one payment row. The blob column is selected last, so getResults can read
                 // the extension and name columns before it asks for the file.
                 def[2] = new CursorDef("T00054", "SELECT [NotaId], [AlmacenId], [NotaAbonosId], [NotalAbonosFecha], [NotaAbonosCantidad], [NotaComprobanteExt], [NotaComprobanteNombre], [NotaAbonosComprobante] FROM [NotaAbonos] WITH (UPDLOCK) WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [NotaAbonosId] = @NotaAbonosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00054,1, GxCacheFrequency.OFF,true,false );
                 def[3] = new CursorDef("T00055", "SELECT [NotaId], [AlmacenId], [NotaAbonosId], [NotalAbonosFecha], [NotaAbonosCantidad], [NotaComprobanteExt], [NotaComprobanteNombre], [NotaAbonosComprobante] FROM [NotaAbonos] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [NotaAbonosId] = @NotaAbonosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00055,1, GxCacheFrequency.OFF,true,false );
                 // Columns come back as NotaId, quantity, stored cost, AlmacenId, ProductoId.
                 // getResults cases 4 and 5 rely on this exact order.
                 def[4] = new CursorDef("T00056", "SELECT [NotaId], [NotaProductoCantidad], [NotaProductoCostoSucursal], [AlmacenId], [ProductoId] FROM [NotaProducto] WITH (UPDLOCK) WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00056,1, GxCacheFrequency.OFF,true,false );
                 def[5] = new CursorDef("T00057", "SELECT [NotaId], [NotaProductoCantidad], [NotaProductoCostoSucursal], [AlmacenId], [ProductoId] FROM [NotaProducto] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00057,1, GxCacheFrequency.OFF,true,false );
                 // Returns the product name and its current branch cost. The cost is read here so
                 // that it can be compared with, or copied into, a line.
                 def[6] = new CursorDef("T00058", "SELECT [ProductoNombre], [ProductoCostoSucursal] FROM [Producto] WHERE [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00058,1, GxCacheFrequency.OFF,true,false );
                 // Selects only AlmacenId. The useful result is whether a row comes back at all
                 // for the warehouse/product pair.
                 def[7] = new CursorDef("T00059", "SELECT [AlmacenId] FROM [AlmacenExistencia] WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00059,1, GxCacheFrequency.OFF,true,false );
                 // Reads the Nota header by key with an update lock, before it is changed or
                 // deleted.
                 def[8] = new CursorDef("T000510", "SELECT [NotaId], [NotaPagado], [NotaFecha], [NotaEstatus], [AlmacenId], [SucursalId] FROM [Nota] WITH (UPDLOCK) WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000510,1, GxCacheFrequency.OFF,true,false );
                 def[9] = new CursorDef("T000511", "SELECT [NotaId], [NotaPagado], [NotaFecha], [NotaEstatus], [AlmacenId], [SucursalId] FROM [Nota] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000511,1, GxCacheFrequency.OFF,true,false );
                 // Name of the referenced warehouse.
                 def[10] = new CursorDef("T000512", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000512,1, GxCacheFrequency.OFF,true,false );
                 // Name and phone of the referenced branch. The phone is read 20 wide in
                 // getResults.
                 def[11] = new CursorDef("T000513", "SELECT [SucursalNombre], [SucursalTelefono] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000513,1, GxCacheFrequency.OFF,true,false );
                 // Checks that the pair exists in AlmacenSucursal. Only AlmacenId is selected.
                 def[12] = new CursorDef("T000514", "SELECT [AlmacenId] FROM [AlmacenSucursal] WHERE [AlmacenId] = @AlmacenId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000514,1, GxCacheFrequency.OFF,true,false );
                 // Computes the Nota total from the product's current ProductoCostoSucursal, not
                 // from the cost stored on the line. Example: quantities 2 and 3 at costs 10.50
                 // and 4.00 give 21.00 + 12.00 = 33.00. The subquery groups every Nota and then
                 // filters, so a Nota with no lines returns no row at all. Because of the
                 // COALESCE, any row that is returned is never NULL.
                 def[13] = new CursorDef("T000516", "SELECT COALESCE( T1.[NotaTotal], 0) AS NotaTotal FROM (SELECT SUM(T3.[ProductoCostoSucursal] * CAST(T2.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T2.[NotaId], T2.[AlmacenId] FROM ([NotaProducto] T2 WITH (UPDLOCK) INNER JOIN [Producto] T3 ON T3.[ProductoId] = T2.[ProductoId]) GROUP BY T2.[NotaId], T2.[AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000516,1, GxCacheFrequency.OFF,true,false );
                 // Payment total for one Nota. Example: payments of 100.00 and 50.25 give 150.25.
                 // As with the product total, a Nota with no payments returns no row rather than a
                 // 0.
                 def[14] = new CursorDef("T000518", "SELECT COALESCE( T1.[NotaTotalAbonos], 0) AS NotaTotalAbonos FROM (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] WITH (UPDLOCK) GROUP BY [NotaId], [AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000518,1, GxCacheFrequency.OFF,true,false );
                 // Loads a Nota with its warehouse name, branch data and both totals. Almacen and
                 // Sucursal are INNER JOINed, so a Nota whose warehouse or branch row is missing
                 // is not returned. The totals are LEFT JOINed and wrapped in COALESCE, so a Nota
                 // with no lines or payments gets 0 for that total instead of disappearing from
                 // the result.
                 def[15] = new CursorDef("T000521", "SELECT TM1.[NotaId], TM1.[NotaPagado], TM1.[NotaFecha], T2.[AlmacenNombre], T5.[SucursalNombre], T5.[SucursalTelefono], TM1.[NotaEstatus], TM1.[AlmacenId], TM1.[SucursalId], COALESCE( T3.[NotaTotal], 0) AS NotaTotal, COALESCE( T4.[NotaTotalAbonos], 0) AS NotaTotalAbonos FROM (((([Nota] TM1 INNER JOIN [Almacen] T2 ON T2.[AlmacenId] = TM1.[AlmacenId]) LEFT JOIN (SELECT SUM(T7.[ProductoCostoSucursal] * CAST(T6.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T6.[NotaId], T6.[AlmacenId] FROM ([NotaProducto] T6 INNER JOIN [Producto] T7 ON T7.[ProductoId] = T6.[ProductoId]) GROUP BY T6.[NotaId], T6.[AlmacenId] ) T3 ON T3.[NotaId] = TM1.[NotaId] AND T3.[AlmacenId] = TM1.[AlmacenId]) LEFT JOIN (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] GROUP BY [NotaId], [AlmacenId] ) T4 ON T4.[NotaId] = TM1.[NotaId] AND T4.[AlmacenId] = TM1.[AlmacenId]) INNER JOIN [Sucursal] T5 ON T5.[SucursalId] = TM1.[SucursalId]) WHERE TM1.[NotaId] = @NotaId and TM1.[AlmacenId] = @AlmacenId ORDER BY TM1.[NotaId], TM1.[AlmacenId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000521,100, GxCacheFrequency.OFF,true,false );
                 // Slots 16 to 20 repeat the warehouse, pair, total and branch reads of slots 10
                 // to 14 under their own indexes. getResults treats them the same way.
                 def[16] = new CursorDef("T000522", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000522,1, GxCacheFrequency.OFF,true,false );
                 def[17] = new CursorDef("T000523", "SELECT [AlmacenId] FROM [AlmacenSucursal] WHERE [AlmacenId] = @AlmacenId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000523,1, GxCacheFrequency.OFF,true,false );
                 def[18] = new CursorDef("T000525", "SELECT COALESCE( T1.[NotaTotal], 0) AS NotaTotal FROM (SELECT SUM(T3.[ProductoCostoSucursal] * CAST(T2.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T2.[NotaId], T2.[AlmacenId] FROM ([NotaProducto] T2 WITH (UPDLOCK) INNER JOIN [Producto] T3 ON T3.[ProductoId] = T2.[ProductoId]) GROUP BY T2.[NotaId], T2.[AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000525,1, GxCacheFrequency.OFF,true,false );
                 def[19] = new CursorDef("T000527", "SELECT COALESCE( T1.[NotaTotalAbonos], 0) AS NotaTotalAbonos FROM (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] WITH (UPDLOCK) GROUP BY [NotaId], [AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000527,1, GxCacheFrequency.OFF,true,false );
                 def[20] = new CursorDef("T000528", "SELECT [SucursalNombre], [SucursalTelefono] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000528,1, GxCacheFrequency.OFF,true,false );
                 // Existence test for a Nota key; FAST 1 asks the optimizer to return the first
                 // row quickly.
                 def[21] = new CursorDef("T000529", "SELECT [NotaId], [AlmacenId] FROM [Nota] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000529,1, GxCacheFrequency.OFF,true,false );
                 // Next Nota in (NotaId, AlmacenId) order. AND binds tighter than OR, so the test
                 // reads NotaId > @NotaId OR (NotaId = @NotaId AND AlmacenId > @AlmacenId).
                 // Example: from (5,2), the row (5,3) sorts before (6,1) and is returned.
                 def[22] = new CursorDef("T000530", "SELECT TOP 1 [NotaId], [AlmacenId] FROM [Nota] WHERE ( [NotaId] > @NotaId or [NotaId] = @NotaId and [AlmacenId] > @AlmacenId) ORDER BY [NotaId], [AlmacenId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000530,1, GxCacheFrequency.OFF,true,true );
                 // Previous Nota, mirrored with descending order. Example: from (5,2), the row
                 // (5,1) is returned ahead of (4,9). No row comes back when the current key is the
                 // lowest one.
                 def[23] = new CursorDef("T000531", "SELECT TOP 1 [NotaId], [AlmacenId] FROM [Nota] WHERE ( [NotaId] < @NotaId or [NotaId] = @NotaId and [AlmacenId] < @AlmacenId) ORDER BY [NotaId] DESC, [AlmacenId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000531,1, GxCacheFrequency.OFF,true,true );
                 // Inserts the header. A duplicate (NotaId, AlmacenId) would hit the database key
                 // constraint, if the table declares one, not any check in this code.
                 def[24] = new CursorDef("T000532", "INSERT INTO [Nota]([NotaId], [NotaPagado], [NotaFecha], [NotaEstatus], [AlmacenId], [SucursalId]) VALUES(@NotaId, @NotaPagado, @NotaFecha, @NotaEstatus, @AlmacenId, @SucursalId)", GxErrorMask.GX_NOMASK,prmT000532)
                    ;
                 // Updates the data columns of a Nota; both key columns are only used in the WHERE
                 // clause.
                 def[25] = new CursorDef("T000533", "UPDATE [Nota] SET [NotaPagado]=@NotaPagado, [NotaFecha]=@NotaFecha, [NotaEstatus]=@NotaEstatus, [SucursalId]=@SucursalId  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId", GxErrorMask.GX_NOMASK,prmT000533)
                    ;
                 // Deletes only the Nota row. Its product, payment and history rows have their own
                 // delete statements in slots 39, 47 and 53.
                 def[26] = new CursorDef("T000534", "DELETE FROM [Nota]  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId", GxErrorMask.GX_NOMASK,prmT000534)
                    ;
                 // Slots 27 to 30 again read the warehouse name, both totals and the branch data.
                 def[27] = new CursorDef("T000535", "SELECT [AlmacenNombre] FROM [Almacen] WHERE [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000535,1, GxCacheFrequency.OFF,true,false );
                 def[28] = new CursorDef("T000537", "SELECT COALESCE( T1.[NotaTotal], 0) AS NotaTotal FROM (SELECT SUM(T3.[ProductoCostoSucursal] * CAST(T2.[NotaProductoCantidad] AS decimal( 20, 10))) AS NotaTotal, T2.[NotaId], T2.[AlmacenId] FROM ([NotaProducto] T2 WITH (UPDLOCK) INNER JOIN [Producto] T3 ON T3.[ProductoId] = T2.[ProductoId]) GROUP BY T2.[NotaId], T2.[AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000537,1, GxCacheFrequency.OFF,true,false );
                 def[29] = new CursorDef("T000539", "SELECT COALESCE( T1.[NotaTotalAbonos], 0) AS NotaTotalAbonos FROM (SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos, [NotaId], [AlmacenId] FROM [NotaAbonos] WITH (UPDLOCK) GROUP BY [NotaId], [AlmacenId] ) T1 WHERE T1.[NotaId] = @NotaId AND T1.[AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000539,1, GxCacheFrequency.OFF,true,false );
                 def[30] = new CursorDef("T000540", "SELECT [SucursalNombre], [SucursalTelefono] FROM [Sucursal] WHERE [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000540,1, GxCacheFrequency.OFF,true,false );
                 // Changes the paid flag without touching date, status or branch.
                 def[31] = new CursorDef("T000541", "UPDATE [Nota] SET [NotaPagado]=@NotaPagado  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId", GxErrorMask.GX_NOMASK,prmT000541)
                    ;
                 // Every Nota key in ascending order, with no parameters. getResults case 32 reads
                 // both key columns.
                 def[32] = new CursorDef("T000542", "SELECT [NotaId], [AlmacenId] FROM [Nota] ORDER BY [NotaId], [AlmacenId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000542,100, GxCacheFrequency.OFF,true,false );
                 // Joins the line with its product, returning both the cost stored on the line and
                 // the product's current cost. The two can differ if the product's price changed
                 // after the line was saved.
                 def[33] = new CursorDef("T000543", "SELECT T1.[NotaId], T2.[ProductoNombre], T1.[NotaProductoCantidad], T1.[NotaProductoCostoSucursal], T2.[ProductoCostoSucursal], T1.[AlmacenId], T1.[ProductoId] FROM ([NotaProducto] T1 INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[NotaId] = @NotaId and T1.[AlmacenId] = @AlmacenId and T1.[ProductoId] = @ProductoId ORDER BY T1.[NotaId], T1.[AlmacenId], T1.[ProductoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000543,11, GxCacheFrequency.OFF,true,false );
                 def[34] = new CursorDef("T000544", "SELECT [ProductoNombre], [ProductoCostoSucursal] FROM [Producto] WHERE [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000544,1, GxCacheFrequency.OFF,true,false );
                 def[35] = new CursorDef("T000545", "SELECT [AlmacenId] FROM [AlmacenExistencia] WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000545,1, GxCacheFrequency.OFF,true,false );
                 // Confirms that a product line key exists, before it is inserted, updated or
                 // deleted.
                 def[36] = new CursorDef("T000546", "SELECT [NotaId], [AlmacenId], [ProductoId] FROM [NotaProducto] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000546,1, GxCacheFrequency.OFF,true,false );
                 // Inserts a product line; the parameters come from prmT000547 in column order.
                 def[37] = new CursorDef("T000547", "INSERT INTO [NotaProducto]([NotaId], [NotaProductoCantidad], [NotaProductoCostoSucursal], [AlmacenId], [ProductoId]) VALUES(@NotaId, @NotaProductoCantidad, @NotaProductoCostoSucursal, @AlmacenId, @ProductoId)", GxErrorMask.GX_NOMASK,prmT000547)
                    ;
                 // Rewrites quantity and stored cost for one line.
                 def[38] = new CursorDef("T000548", "UPDATE [NotaProducto] SET [NotaProductoCantidad]=@NotaProductoCantidad, [NotaProductoCostoSucursal]=@NotaProductoCostoSucursal  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId", GxErrorMask.GX_NOMASK,prmT000548)
                    ;
                 // Removes one product line by its full three-part key.
                 def[39] = new CursorDef("T000549", "DELETE FROM [NotaProducto]  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId", GxErrorMask.GX_NOMASK,prmT000549)
                    ;
                 def[40] = new CursorDef("T000550", "SELECT [ProductoNombre], [ProductoCostoSucursal] FROM [Producto] WHERE [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000550,1, GxCacheFrequency.OFF,true,false );
                 // All product-line keys of one Nota, ordered by ProductoId.
                 def[41] = new CursorDef("T000551", "SELECT [NotaId], [AlmacenId], [ProductoId] FROM [NotaProducto] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId], [ProductoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000551,11, GxCacheFrequency.OFF,true,false );
                 // One payment row with its file, read without a lock. getResults case 42 unpacks
                 // it the same way as cases 2 and 3.
                 def[42] = new CursorDef("T000552", "SELECT [NotaId], [AlmacenId], [NotaAbonosId], [NotalAbonosFecha], [NotaAbonosCantidad], [NotaComprobanteExt], [NotaComprobanteNombre], [NotaAbonosComprobante] FROM [NotaAbonos] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId and [NotaAbonosId] = @NotaAbonosId ORDER BY [NotaId], [AlmacenId], [NotaAbonosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000552,11, GxCacheFrequency.OFF,true,false );
                 // Key-only check for a payment row.
                 def[43] = new CursorDef("T000553", "SELECT [NotaId], [AlmacenId], [NotaAbonosId] FROM [NotaAbonos] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [NotaAbonosId] = @NotaAbonosId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000553,1, GxCacheFrequency.OFF,true,false );
                 // Inserts a payment with its file in one statement.
                 def[44] = new CursorDef("T000554", "INSERT INTO [NotaAbonos]([NotaId], [AlmacenId], [NotaAbonosId], [NotalAbonosFecha], [NotaAbonosCantidad], [NotaAbonosComprobante], [NotaComprobanteExt], [NotaComprobanteNombre]) VALUES(@NotaId, @AlmacenId, @NotaAbonosId, @NotalAbonosFecha, @NotaAbonosCantidad, @NotaAbonosComprobante, @NotaComprobanteExt, @NotaComprobanteNombre)", GxErrorMask.GX_NOMASK,prmT000554)
                    ;
                 // Updates a payment's date, amount and file metadata but not the file itself;
                 // def[46] writes the file.
                 def[45] = new CursorDef("T000555", "UPDATE [NotaAbonos] SET [NotalAbonosFecha]=@NotalAbonosFecha, [NotaAbonosCantidad]=@NotaAbonosCantidad, [NotaComprobanteExt]=@NotaComprobanteExt, [NotaComprobanteNombre]=@NotaComprobanteNombre  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [NotaAbonosId] = @NotaAbonosId", GxErrorMask.GX_NOMASK,prmT000555)
                    ;
                 // Replaces only the stored file of one payment.
                 def[46] = new CursorDef("T000556", "UPDATE [NotaAbonos] SET [NotaAbonosComprobante]=@NotaAbonosComprobante  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [NotaAbonosId] = @NotaAbonosId", GxErrorMask.GX_NOMASK,prmT000556)
                    ;
                 // Removes one payment row.
                 def[47] = new CursorDef("T000557", "DELETE FROM [NotaAbonos]  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [NotaAbonosId] = @NotaAbonosId", GxErrorMask.GX_NOMASK,prmT000557)
                    ;
                 // All payment keys of one Nota, in NotaAbonosId order.
                 def[48] = new CursorDef("T000558", "SELECT [NotaId], [AlmacenId], [NotaAbonosId] FROM [NotaAbonos] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId], [NotaAbonosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000558,11, GxCacheFrequency.OFF,true,false );
                 // One history row in full, read without a lock.
                 def[49] = new CursorDef("T000559", "SELECT [NotaId], [AlmacenId], [HistoricoId], [HistoricoNotaEstatus], [HistoricoFecha] FROM [NotaHistorico] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId and [HistoricoId] = @HistoricoId ORDER BY [NotaId], [AlmacenId], [HistoricoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000559,11, GxCacheFrequency.OFF,true,false );
                 // Key-only check for a history row.
                 def[50] = new CursorDef("T000560", "SELECT [NotaId], [AlmacenId], [HistoricoId] FROM [NotaHistorico] WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [HistoricoId] = @HistoricoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000560,1, GxCacheFrequency.OFF,true,false );
                 // Inserts a history entry of status code and date.
                 def[51] = new CursorDef("T000561", "INSERT INTO [NotaHistorico]([NotaId], [AlmacenId], [HistoricoId], [HistoricoNotaEstatus], [HistoricoFecha]) VALUES(@NotaId, @AlmacenId, @HistoricoId, @HistoricoNotaEstatus, @HistoricoFecha)", GxErrorMask.GX_NOMASK,prmT000561)
                    ;
                 // Rewrites status and date of one history entry.
                 def[52] = new CursorDef("T000562", "UPDATE [NotaHistorico] SET [HistoricoNotaEstatus]=@HistoricoNotaEstatus, [HistoricoFecha]=@HistoricoFecha  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [HistoricoId] = @HistoricoId", GxErrorMask.GX_NOMASK,prmT000562)
                    ;
                 // Removes one history entry.
                 def[53] = new CursorDef("T000563", "DELETE FROM [NotaHistorico]  WHERE [NotaId] = @NotaId AND [AlmacenId] = @AlmacenId AND [HistoricoId] = @HistoricoId", GxErrorMask.GX_NOMASK,prmT000563)
                    ;
                 // All history keys of one Nota, in HistoricoId order.
                 def[54] = new CursorDef("T000564", "SELECT [NotaId], [AlmacenId], [HistoricoId] FROM [NotaHistorico] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ORDER BY [NotaId], [AlmacenId], [HistoricoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000564,11, GxCacheFrequency.OFF,true,false );
                 // Slots 55 and 56 repeat the warehouse/branch and warehouse/product existence
                 // checks.
                 def[55] = new CursorDef("T000565", "SELECT [AlmacenId] FROM [AlmacenSucursal] WHERE [AlmacenId] = @AlmacenId AND [SucursalId] = @SucursalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000565,1, GxCacheFrequency.OFF,true,false );
                 def[56] = new CursorDef("T000566", "SELECT [AlmacenId] FROM [AlmacenExistencia] WHERE [AlmacenId] = @AlmacenId AND [ProductoId] = @ProductoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000566,1, GxCacheFrequency.OFF,true,false );
                 // No COALESCE and no GROUP BY here: an aggregate without GROUP BY returns exactly
                 // one row even when the Nota has no payments, and in that case the sum is SQL
                 // NULL. Case 57 stores only the decimal and no null flag.
                 def[57] = new CursorDef("T000567", "SELECT SUM([NotaAbonosCantidad]) AS NotaTotalAbonos FROM [NotaAbonos] WHERE [NotaId] = @NotaId and [AlmacenId] = @AlmacenId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000567,1, GxCacheFrequency.OFF,true,true );
             }
        }

        /// <summary>
        /// Unpacks the current row of cursor into buf. Each buf[i] is a one-element typed array
        /// owned by the caller, so writing element 0 hands the value back. Column numbers start at
        /// 1. The cast on each slot has to match the array type the caller allocated, or an
        /// InvalidCastException is thrown.
        /// </summary>
        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
            // Cases 0 to 29 are handled here and higher indexes are handed on to getresults30.
            switch ( cursor )
            {
                  // Cases 0 and 1 read a history row: the two-part Nota key, the short
                  // HistoricoId, the status code and the date.
                  case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                     return;
                  case 1 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                     return;
                  // Payment row. Columns 6 and 7, the extension and the name, are read once for
                  // their own slots and again as arguments to getBLOBFile, which gets the file
                  // column together with that metadata.
                  case 2 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                     ((string[]) buf[5])[0] = rslt.getString(6, 6);
                     ((string[]) buf[6])[0] = rslt.getString(7, 200);
                     ((string[]) buf[7])[0] = rslt.getBLOBFile(8, rslt.getString(6, 6), rslt.getString(7, 200));
                     return;
                  case 3 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                     ((string[]) buf[5])[0] = rslt.getString(6, 6);
                     ((string[]) buf[6])[0] = rslt.getString(7, 200);
                     ((string[]) buf[7])[0] = rslt.getBLOBFile(8, rslt.getString(6, 6), rslt.getString(7, 200));
                     return;
                  // Follows the column order of T00056, so the quantity (short) comes before the
                  // cost (decimal) and the two ids come last.
                  case 4 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     return;
                  case 5 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     return;
                  // Product name, read 200 wide, and the current branch cost.
                  case 6 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                     return;
                  // Only the AlmacenId matters here; a returned row means the warehouse/product
                  // pair exists.
                  case 7 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     return;
                  // Nota header: key, paid flag, date, status code, then the warehouse and branch
                  // ids.
                  case 8 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((bool[]) buf[1])[0] = rslt.getBool(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     return;
                  case 9 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((bool[]) buf[1])[0] = rslt.getBool(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((short[]) buf[5])[0] = rslt.getShort(6);
                     return;
                  // Warehouse name only.
                  case 10 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     return;
                  // Branch name is read 200 wide and phone 20 wide.
                  case 11 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     ((string[]) buf[1])[0] = rslt.getString(2, 20);
                     return;
                  // Warehouse/branch existence check; a row means the pair is valid.
                  case 12 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     return;
                  // The value goes to buf[0] and the null flag from wasNull(1) to buf[1]. wasNull
                  // is called right after getDecimal on the same column. Because T000516 applies
                  // COALESCE, the flag is false for any row it returns.
                  case 13 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     return;
                  // Same two-slot layout for the payment total.
                  case 14 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     return;
                  // Twelve columns fill thirteen slots: each of the two totals, columns 10 and 11,
                  // is followed by its own null flag at buf[10] and buf[12]. The LEFT JOINs in
                  // T000521 are covered by COALESCE, so both flags come back false.
                  case 15 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((bool[]) buf[1])[0] = rslt.getBool(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                     ((string[]) buf[3])[0] = rslt.getString(4, 200);
                     ((string[]) buf[4])[0] = rslt.getString(5, 200);
                     ((string[]) buf[5])[0] = rslt.getString(6, 20);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((int[]) buf[7])[0] = rslt.getInt(8);
                     ((short[]) buf[8])[0] = rslt.getShort(9);
                     ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                     ((bool[]) buf[10])[0] = rslt.wasNull(10);
                     ((decimal[]) buf[11])[0] = rslt.getDecimal(11);
                     ((bool[]) buf[12])[0] = rslt.wasNull(11);
                     return;
                  // Cases 16 to 20 unpack the repeated lookups exactly like cases 10 to 14.
                  case 16 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     return;
                  case 17 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     return;
                  case 18 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     return;
                  case 19 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     return;
                  case 20 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     ((string[]) buf[1])[0] = rslt.getString(2, 20);
                     return;
                  // Both key columns of a Nota; a row means the key exists.
                  case 21 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     return;
                  // Cases 22 and 23 return the key of the next or previous Nota found by T000530
                  // or T000531.
                  case 22 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     return;
                  case 23 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     return;
                  // Cases 27 to 29 repeat the warehouse name and the two total layouts for slots
                  // 27 to 29.
                  case 27 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     return;
                  case 28 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     return;
                  case 29 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     return;
                  // Any other index is forwarded. That includes the write cursors 24 to 26, which
                  // getresults30 also has no case for.
                  default :
                     getresults30( cursor, rslt, buf) ;
                     return;
            }
        }

        /// <summary>
        /// Unpacks rows for cursors 30 and up. Write cursors 31, 37 to 39, 44 to 47 and 51 to 53
        /// have no case, so a call with one of them falls through the switch and writes nothing.
        /// </summary>
        public void getresults30( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
        {
            switch ( cursor )
            {
                  // Branch name and phone for slot 30.
                  case 30 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     ((string[]) buf[1])[0] = rslt.getString(2, 20);
                     return;
                  // Both key columns of each Nota returned by the full scan in T000542.
                  case 32 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     return;
                  // Product line with its product: buf[3] gets the cost stored on the line and
                  // buf[4] the product's current cost.
                  case 33 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 200);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                     ((int[]) buf[5])[0] = rslt.getInt(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     return;
                  // Product name and current cost for slot 34.
                  case 34 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                     return;
                  // Warehouse/product existence check for slot 35.
                  case 35 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     return;
                  // Full product-line key; a row means the line exists.
                  case 36 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
                  // Product name and current cost for slot 40.
                  case 40 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 200);
                     ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                     return;
                  // One product-line key per fetched row, in ProductoId order.
                  case 41 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
                  // Same layout as cases 2 and 3, including the second read of columns 6 and 7
                  // that is passed to getBLOBFile.
                  case 42 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                     ((string[]) buf[5])[0] = rslt.getString(6, 6);
                     ((string[]) buf[6])[0] = rslt.getString(7, 200);
                     ((string[]) buf[7])[0] = rslt.getBLOBFile(8, rslt.getString(6, 6), rslt.getString(7, 200));
                     return;
                  // Key-only check for a payment row.
                  case 43 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
                  // One payment key per fetched row, in NotaAbonosId order.
                  case 48 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
                  // Full history row, unpacked the same way as cases 0 and 1.
                  case 49 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                     return;
                  // Key-only check for a history row.
                  case 50 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
                  // One history key per fetched row, in HistoricoId order.
                  case 54 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
                  // Slots 55 and 56 read only AlmacenId, as existence checks.
                  case 55 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     return;
                  case 56 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     return;
                  // Single payment sum with no null flag. For a Nota without payments, column 1 is
                  // SQL NULL, as noted for T000567.
                  case 57 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     return;
            }
        }
    }
}
