/*
 * Implements the IGxSilentTrn contract for a monthly expense record. The record is keyed by
 * SucursalId and GastosMesAnio, holds a budget (GastosMesPresupuesto) and owns a collection of
 * movement rows, each with a date, amount, detail and GastoId. Callers bind an SdtGastos through
 * SetSDT and then call Load, LoadKey, Save, Insert, Update, InsertOrUpdate or Check. Each of these
 * copies the SDT into the A/Z fields, runs the header level (the …0L36 methods), then the movement
 * level (the …0L37 methods), and copies the results back. GastosTotal is read from the database
 * and then adjusted row by row by each movement's amount delta, and GastosRestante is set to
 * budget minus total after each such change. All database work goes through pr_default by cursor
 * index, and errors are collected in AnyError and the local message list instead of being thrown.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   public class gastos_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone construction: creates its own context and loads the data stores. IsMain is set
      /// to true so that cleanup closes the context's connections.
      /// </summary>
      public gastos_bc( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Embedded construction: reuses the caller's context, so IsMain is false and cleanup leaves
      /// the connections open for the caller.
      /// </summary>
      public gastos_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Set to 1 by the public entry points and by a successful confirm pass; insert_Check resets
      /// it to 0 after validating.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag shared by every step: 0 while all checks pass, 1 once any check fails. Later
      /// steps test it to skip their work, and Errors() reports it to callers.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short Z11SucursalId ;
      private short A11SucursalId ;
      /// <summary>
      /// Modified flag of the current movement row, copied from the SDT by RowToVars37. A row in
      /// insert mode whose flag is 0 is skipped by both row loops.
      /// </summary>
      private short nIsMod_37 ;
      /// <summary>
      /// 1 when the last movement lookup or scan step found a row, otherwise 0. A row whose mode is
      /// blank is treated as an insert or an update based on this value.
      /// </summary>
      private short RcdFound37 ;
      private short AV7RolId ;
      private short GX_JID ;
      /// <summary>
      /// When 1, standaloneModal0L37 does not default the movement date. CheckExtendedTable0L37
      /// sets it to 1 only around its own call to that method.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// Header counterpart of RcdFound37: 1 when the last header lookup or scan found the
      /// SucursalId/GastosMesAnio row.
      /// </summary>
      private short RcdFound36 ;
      private short nIsDirty_36 ;
      private short nRcdExists_37 ;
      private short Gxremove37 ;
      private short Z107GastoId ;
      private short A107GastoId ;
      private short Z106GastosMovimientosId ;
      private short A106GastosMovimientosId ;
      private short nIsDirty_37 ;
      private int trnEnded ;
      private int Z105GastosMesAnio ;
      private int A105GastosMesAnio ;
      /// <summary>
      /// Copy of O154GastosTotal taken before a row loop. It lets the running total be put back
      /// when the loop fails and, in CONFIRM_0L37, after validation finishes.
      /// </summary>
      private decimal s154GastosTotal ;
      /// <summary>
      /// Running total before the current movement row is applied. After each processed row it is
      /// set to that row's result, so the next row starts from it.
      /// </summary>
      private decimal O154GastosTotal ;
      /// <summary>
      /// Current total. For a movement row it is O154GastosTotal plus that row's amount delta. On
      /// load it is the value the total cursors return.
      /// </summary>
      private decimal A154GastosTotal ;
      private decimal s156GastosRestante ;
      private decimal O156GastosRestante ;
      private decimal A156GastosRestante ;
      private decimal Z152GastosMesPresupuesto ;
      private decimal A152GastosMesPresupuesto ;
      private decimal Z154GastosTotal ;
      private decimal Z156GastosRestante ;
      private decimal Z153GastosMovimientosMonto ;
      private decimal A153GastosMovimientosMonto ;
      /// <summary>
      /// Amount a movement had when it was read (from the database or from the SDT's _Z value).
      /// Updates and deletes subtract it from the running total.
      /// </summary>
      private decimal O153GastosMovimientosMonto ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Operation mode: "INS", "UPD", "DLT", "DSP" or blank. Header and row levels share it, so
      /// each level saves it in sMode36 or sMode37 before overriding it and restores it afterwards.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode36 ;
      private string Z12SucursalNombre ;
      private string A12SucursalNombre ;
      private string Z38SucursalDireccion ;
      private string A38SucursalDireccion ;
      private string Z157GastoNombre ;
      private string A157GastoNombre ;
      private string Z208GastosMovimientosDetalle ;
      private string A208GastosMovimientosDetalle ;
      private string sMode37 ;
      /// <summary>
      /// Today's date, refreshed by standaloneNotModal. It is the default movement date.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime Z155GastosMovimientosFecha ;
      private DateTime A155GastosMovimientosFecha ;
      /// <summary>
      /// Date that StandaloneModalInsert0L37 copies into the movement date; initialize sets it to
      /// DateTime.MinValue.
      /// </summary>
      private DateTime i155GastosMovimientosFecha ;
      private bool n154GastosTotal ;
      private bool returnInSub ;
      private bool mustCommit ;
      /// <summary>
      /// One-element result buffers. pr_default fills each group for the cursor at the matching
      /// position in initialize's table, and every read takes element [0].
      /// </summary>
      private int[] BC000L11_A105GastosMesAnio ;
      private string[] BC000L11_A12SucursalNombre ;
      private string[] BC000L11_A38SucursalDireccion ;
      private decimal[] BC000L11_A152GastosMesPresupuesto ;
      private short[] BC000L11_A11SucursalId ;
      private decimal[] BC000L11_A154GastosTotal ;
      private bool[] BC000L11_n154GastosTotal ;
      private string[] BC000L7_A12SucursalNombre ;
      private string[] BC000L7_A38SucursalDireccion ;
      private decimal[] BC000L9_A154GastosTotal ;
      private bool[] BC000L9_n154GastosTotal ;
      private short[] BC000L12_A11SucursalId ;
      private int[] BC000L12_A105GastosMesAnio ;
      private int[] BC000L6_A105GastosMesAnio ;
      private decimal[] BC000L6_A152GastosMesPresupuesto ;
      private short[] BC000L6_A11SucursalId ;
      private int[] BC000L5_A105GastosMesAnio ;
      private decimal[] BC000L5_A152GastosMesPresupuesto ;
      private short[] BC000L5_A11SucursalId ;
      private string[] BC000L16_A12SucursalNombre ;
      private string[] BC000L16_A38SucursalDireccion ;
      private decimal[] BC000L18_A154GastosTotal ;
      private bool[] BC000L18_n154GastosTotal ;
      private int[] BC000L20_A105GastosMesAnio ;
      private string[] BC000L20_A12SucursalNombre ;
      private string[] BC000L20_A38SucursalDireccion ;
      private decimal[] BC000L20_A152GastosMesPresupuesto ;
      private short[] BC000L20_A11SucursalId ;
      private decimal[] BC000L20_A154GastosTotal ;
      private bool[] BC000L20_n154GastosTotal ;
      private short[] BC000L21_A11SucursalId ;
      private int[] BC000L21_A105GastosMesAnio ;
      private short[] BC000L21_A106GastosMovimientosId ;
      private DateTime[] BC000L21_A155GastosMovimientosFecha ;
      private decimal[] BC000L21_A153GastosMovimientosMonto ;
      private string[] BC000L21_A208GastosMovimientosDetalle ;
      private string[] BC000L21_A157GastoNombre ;
      private short[] BC000L21_A107GastoId ;
      private string[] BC000L4_A157GastoNombre ;
      private short[] BC000L22_A11SucursalId ;
      private int[] BC000L22_A105GastosMesAnio ;
      private short[] BC000L22_A106GastosMovimientosId ;
      private short[] BC000L3_A11SucursalId ;
      private int[] BC000L3_A105GastosMesAnio ;
      private short[] BC000L3_A106GastosMovimientosId ;
      private DateTime[] BC000L3_A155GastosMovimientosFecha ;
      private decimal[] BC000L3_A153GastosMovimientosMonto ;
      private string[] BC000L3_A208GastosMovimientosDetalle ;
      private short[] BC000L3_A107GastoId ;
      private short[] BC000L2_A11SucursalId ;
      private int[] BC000L2_A105GastosMesAnio ;
      private short[] BC000L2_A106GastosMovimientosId ;
      private DateTime[] BC000L2_A155GastosMovimientosFecha ;
      private decimal[] BC000L2_A153GastosMovimientosMonto ;
      private string[] BC000L2_A208GastosMovimientosDetalle ;
      private short[] BC000L2_A107GastoId ;
      private string[] BC000L26_A157GastoNombre ;
      private short[] BC000L27_A11SucursalId ;
      private int[] BC000L27_A105GastosMesAnio ;
      private short[] BC000L27_A106GastosMovimientosId ;
      private DateTime[] BC000L27_A155GastosMovimientosFecha ;
      private decimal[] BC000L27_A153GastosMovimientosMonto ;
      private string[] BC000L27_A208GastosMovimientosDetalle ;
      private string[] BC000L27_A157GastoNombre ;
      private short[] BC000L27_A107GastoId ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while an entry point runs. LclMsgLst receives
      /// this component's messages and is what GetMessages returns.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Position in the Movimientos collection. ReadRow0L37 increments it before reading, so the
      /// loops start it at 0 and Item receives positions 1 to Count.
      /// </summary>
      private int nGXsfl_37_idx=1 ;
      /// <summary>
      /// Executes cursors by index and exposes their status. After a query, status 101 is treated
      /// as no row, 103 as a lock conflict, and 1 after an insert as a duplicate key.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// SDT that the component reads from and writes back to; it is replaced through SetSDT.
      /// </summary>
      private SdtGastos bcGastos ;
      private IGxDataStore dsDefault ;

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Validation-only pass used by Check. For a delete it runs the header delete controls;
      /// otherwise it runs the extended-table checks and snapshots the looked-up values. It then
      /// confirms the movement rows, and IsConfirmed becomes 1 only when both levels pass.
      /// </summary>
      protected void CONFIRM_0L0( )
      {
         BeforeValidate0L36( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0L36( ) ;
            }
            else
            {
               CheckExtendedTable0L36( ) ;
               if ( AnyError == 0 )
               {
                  // Groups 7 and 8 copy the looked-up Sucursal fields and the total and remaining
                  // amount into their Z fields, so later comparisons use the checked values.
                  ZM0L36( 7) ;
                  ZM0L36( 8) ;
               }
               CloseExtendedTableCursors0L36( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The movement loop overwrites Gx_mode per row, so the header mode is saved here and
            // restored on both outcomes.
            sMode36 = Gx_mode ;
            CONFIRM_0L37( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode36 ;
               IsConfirmed = 1 ;
            }
            Gx_mode = sMode36 ;
         }
      }

      /// <summary>
      /// Validates every movement row against the database without writing anything. Per row it
      /// decides insert, update or delete, runs the matching checks and writes the checked values
      /// back into the SDT row.
      /// </summary>
      protected void CONFIRM_0L37( )
      {
         // Saves the running total and remaining amount so they can be restored after the loop;
         // this keeps confirmation from shifting the totals that a later Save starts from.
         s154GastosTotal = O154GastosTotal ;
         n154GastosTotal = false ;
         s156GastosRestante = O156GastosRestante ;
         nGXsfl_37_idx = 0 ;
         while ( nGXsfl_37_idx < ((System.Collections.Generic.List<SdtGastos_Movimientos>)bcGastos.gxTpr_Movimientos).Count )
         {
            ReadRow0L37( ) ;
            // A row with a blank mode takes "INS" or "UPD" from RcdFound37 as left by the last
            // lookup.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound37 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows that were never modified are skipped. All other rows first check whether
            // their key exists.
            if ( ! ( IsIns( ) && ( nIsMod_37 == 0 ) ) )
            {
               GetKey0L37( ) ;
               // An insert whose key already exists is rejected with the DuplicatePrimaryKey
               // message instead of being validated.
               if ( ( IsIns( ) ) && ! ( IsDlt( ) ) )
               {
                  if ( RcdFound37 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0L37( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0L37( ) ;
                        if ( AnyError == 0 )
                        {
                           ZM0L37( 10) ;
                        }
                        CloseExtendedTableCursors0L37( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                        // The row's total becomes the starting total for the next row.
                        O154GastosTotal = A154GastosTotal;
                        n154GastosTotal = false;
                        O156GastosRestante = A156GastosRestante;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // Existing rows are deleted or updated here. A delete first reloads the row so
                  // that O153GastosMovimientosMonto holds the stored amount before the delete
                  // controls subtract it.
                  if ( RcdFound37 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey0L37( ) ;
                        Load0L37( ) ;
                        BeforeValidate0L37( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0L37( ) ;
                           O154GastosTotal = A154GastosTotal;
                           n154GastosTotal = false;
                           O156GastosRestante = A156GastosRestante;
                        }
                     }
                     else
                     {
                        // Existing rows that are not modified are left alone; only those with the
                        // Modified flag set are validated as updates.
                        if ( nIsMod_37 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0L37( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0L37( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM0L37( 10) ;
                              }
                              CloseExtendedTableCursors0L37( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                              O154GastosTotal = A154GastosTotal;
                              n154GastosTotal = false;
                              O156GastosRestante = A156GastosRestante;
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row missing from the database is accepted only in delete mode; in any
                     // other mode it means the row was removed by someone else (GXM_recdeleted).
                     if ( ! ( IsDlt( ) ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Copies the validated values, including the looked-up GastoNombre and the Modified
               // flag, back into the SDT row at the current position.
               VarsToRow37((SdtGastos_Movimientos)((SdtGastos_Movimientos)(((GXBaseCollection<SdtGastos_Movimientos>)bcGastos.gxTpr_Movimientos)).Item(nGXsfl_37_idx)));
            }
         }
         // Restores the totals saved at the start of the loop.
         O154GastosTotal = s154GastosTotal ;
         n154GastosTotal = false ;
         O156GastosRestante = s156GastosRestante ;
      }

      /// <summary>
      /// Start event, run once near the end of initialize.
      /// </summary>
      protected void E120L2( )
      {
         /* Start Routine */
         returnInSub = false ;
         AV7RolId = 2;
         if ( ! ( AV7RolId == 1 ) )
         {
         }
      }

      /// <summary>
      /// Event run by AfterTrn after a successful write; it only resets returnInSub.
      /// </summary>
      protected void E110L2( )
      {
         /* After Trn Routine */
         returnInSub = false ;
      }

      /// <summary>
      /// Copies current A values into Z snapshots by group. 6 copies budget, total and remaining; 7
      /// copies Sucursal name, address, total and remaining; 8 copies total and remaining; 0 runs
      /// all three groups. -6 copies the full loaded row, including both key fields but not the
      /// remaining amount.
      /// </summary>
      protected void ZM0L36( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z152GastosMesPresupuesto = A152GastosMesPresupuesto;
            Z154GastosTotal = A154GastosTotal;
            Z156GastosRestante = A156GastosRestante;
         }
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z12SucursalNombre = A12SucursalNombre;
            Z38SucursalDireccion = A38SucursalDireccion;
            Z154GastosTotal = A154GastosTotal;
            Z156GastosRestante = A156GastosRestante;
         }
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            Z154GastosTotal = A154GastosTotal;
            Z156GastosRestante = A156GastosRestante;
         }
         if ( GX_JID == -6 )
         {
            Z105GastosMesAnio = A105GastosMesAnio;
            Z152GastosMesPresupuesto = A152GastosMesPresupuesto;
            Z11SucursalId = A11SucursalId;
            Z12SucursalNombre = A12SucursalNombre;
            Z38SucursalDireccion = A38SucursalDireccion;
            Z154GastosTotal = A154GastosTotal;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen so that date defaulting is allowed, and refreshes Gx_date from the
      /// context.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         Gx_date = DateTimeUtil.Today( context);
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the header with its Sucursal fields and total through cursor 7 (the BC000L11
      /// buffers), then snapshots everything with ZM0L36(-6). OnLoadActions0L36 runs even when no
      /// row was found, so the remaining amount is always derived from the current fields.
      /// </summary>
      protected void Load0L36( )
      {
         /* Using cursor BC000L11 */
         pr_default.execute(7, new Object[] {A11SucursalId, A105GastosMesAnio});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound36 = 1;
            A12SucursalNombre = BC000L11_A12SucursalNombre[0];
            A38SucursalDireccion = BC000L11_A38SucursalDireccion[0];
            A152GastosMesPresupuesto = BC000L11_A152GastosMesPresupuesto[0];
            A154GastosTotal = BC000L11_A154GastosTotal[0];
            n154GastosTotal = BC000L11_n154GastosTotal[0];
            ZM0L36( -6) ;
         }
         pr_default.close(7);
         OnLoadActions0L36( ) ;
      }

      /// <summary>
      /// Records the loaded total as the starting point for row deltas and derives the remaining
      /// amount. Example: budget 1000 and total 250 give O154GastosTotal 250 and GastosRestante
      /// 750.
      /// </summary>
      protected void OnLoadActions0L36( )
      {
         O154GastosTotal = A154GastosTotal ;
         n154GastosTotal = false ;
         A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
      }

      /// <summary>
      /// Header validation. Cursor 5 checks that the Sucursal exists and fetches its name and
      /// address; cursor 6 fetches the total for the key. When cursor 6 has no row, the total is 0
      /// and the remaining amount equals the budget.
      /// </summary>
      protected void CheckExtendedTable0L36( )
      {
         nIsDirty_36 = 0;
         standaloneModal( ) ;
         /* Using cursor BC000L7 */
         pr_default.execute(5, new Object[] {A11SucursalId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            // A missing Sucursal fails the header with a ForeignKeyNotFound message bound to
            // SUCURSALID.
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
         }
         A12SucursalNombre = BC000L7_A12SucursalNombre[0];
         A38SucursalDireccion = BC000L7_A38SucursalDireccion[0];
         pr_default.close(5);
         /* Using cursor BC000L9 */
         pr_default.execute(6, new Object[] {A11SucursalId, A105GastosMesAnio});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A154GastosTotal = BC000L9_A154GastosTotal[0];
            n154GastosTotal = BC000L9_n154GastosTotal[0];
         }
         else
         {
            nIsDirty_36 = 1;
            A154GastosTotal = 0;
            n154GastosTotal = false;
         }
         pr_default.close(6);
         nIsDirty_36 = 1;
         A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
      }

      /// <summary>
      /// Closes the two lookup cursors that CheckExtendedTable0L36 uses. Callers run this even when
      /// validation failed.
      /// </summary>
      protected void CloseExtendedTableCursors0L36( )
      {
         pr_default.close(5);
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: sets RcdFound36 from cursor 8 and loads no fields.
      /// </summary>
      protected void GetKey0L36( )
      {
         /* Using cursor BC000L12 */
         pr_default.execute(8, new Object[] {A11SucursalId, A105GastosMesAnio});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound36 = 1;
         }
         else
         {
            RcdFound36 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Loads the header by key through cursor 4, with Gx_mode set to "DSP" for the load; the
      /// caller's mode is restored afterwards. When no row exists, the non-key fields are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000L6 */
         pr_default.execute(4, new Object[] {A11SucursalId, A105GastosMesAnio});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // ZM0L36(6) runs before the fetched values are assigned. Load0L36 then takes a fresh
            // snapshot with ZM0L36(-6), so the Z fields end up matching the database row.
            ZM0L36( 6) ;
            RcdFound36 = 1;
            A105GastosMesAnio = BC000L6_A105GastosMesAnio[0];
            A152GastosMesPresupuesto = BC000L6_A152GastosMesPresupuesto[0];
            A11SucursalId = BC000L6_A11SucursalId[0];
            Z11SucursalId = A11SucursalId;
            Z105GastosMesAnio = A105GastosMesAnio;
            sMode36 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0L36( ) ;
            // If the nested load reported an error, the header is treated as not found and its
            // non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound36 = 0;
               InitializeNonKey0L36( ) ;
            }
            Gx_mode = sMode36;
         }
         else
         {
            RcdFound36 = 0;
            InitializeNonKey0L36( ) ;
            sMode36 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode36;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Chooses "INS" or "UPD" from whether the key exists, then loads the header.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0L36( ) ;
         if ( RcdFound36 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Validates without writing and then clears IsConfirmed. Check calls it in every mode, and
      /// the mode Check sets decides which branch CONFIRM_0L0 takes.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_0L0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Shares the insert_Check path; CONFIRM_0L0 reads Gx_mode ("UPD") to choose the update
      /// checks.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Shares the insert_Check path; with Gx_mode "DLT", CONFIRM_0L0 runs the delete controls.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// For updates and deletes, re-reads the header through cursor 3 and compares only the budget
      /// with its Z snapshot. Cursor 3 is not closed here; EndLevel0L36 closes it when the mode is
      /// not insert.
      /// </summary>
      protected void CheckOptimisticConcurrency0L36( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000L5 */
            pr_default.execute(3, new Object[] {A11SucursalId, A105GastosMesAnio});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Gastos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(3) == 101) || ( Z152GastosMesPresupuesto != BC000L5_A152GastosMesPresupuesto[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Gastos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Header insert: validate, snapshot, insert the row through cursor 9, then process the
      /// movement rows. A success message is set only if every step passed.
      /// </summary>
      protected void Insert0L36( )
      {
         BeforeValidate0L36( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0L36( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0L36(0) snapshots all groups, so the Z fields match what is about to be written.
            ZM0L36( 0) ;
            CheckOptimisticConcurrency0L36( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0L36( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0L36( ) ;
                  if ( AnyError == 0 )
                  {
                     // Writes GastosMesAnio, budget and SucursalId. SetUpdated marks the Gastos
                     // table as changed in the smart cache.
                     pr_default.execute(9, new Object[] {A105GastosMesAnio, A152GastosMesPresupuesto, A11SucursalId});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("Gastos");
                     // Status 1 after the insert means the key already exists. InsertOrUpdate
                     // relies on the DuplicatePrimaryKey id attached here to fall back to an
                     // update.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The movement rows are written only after the header row was inserted
                           // without error.
                           ProcessLevel0L36( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the header is reloaded from the database.
               Load0L36( ) ;
            }
            EndLevel0L36( ) ;
         }
         CloseExtendedTableCursors0L36( ) ;
      }

      /// <summary>
      /// Header update: validate, check that the budget was not changed concurrently, update the
      /// budget through cursor 10, process the movement rows and reload the header.
      /// </summary>
      protected void Update0L36( )
      {
         BeforeValidate0L36( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0L36( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0L36( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0L36( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0L36( ) ;
                  if ( AnyError == 0 )
                  {
                     // Only the budget is written. Both key fields go in the WHERE parameters, so
                     // a key change cannot be done through an update.
                     pr_default.execute(10, new Object[] {A152GastosMesPresupuesto, A11SucursalId, A105GastosMesAnio});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("Gastos");
                     // Status 103 means the row is locked by another transaction.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Gastos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0L36( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0L36( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reloads the header after the rows are saved, so the A and Z fields
                              // reflect the stored state.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0L36( ) ;
         }
         CloseExtendedTableCursors0L36( ) ;
      }

      protected void DeferredUpdate0L36( )
      {
      }

      /// <summary>
      /// Header delete: concurrency check, delete controls, delete every movement row of the key,
      /// then delete the header through cursor 11.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0L36( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0L36( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0L36( ) ;
            AfterConfirm0L36( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0L36( ) ;
               if ( AnyError == 0 )
               {
                  // Starts from the totals read at confirm time. The loop then carries each row's
                  // reduced total forward. Example: total 300 with rows of 100 and 200 goes to 200
                  // and then to 0.
                  A154GastosTotal = O154GastosTotal ;
                  n154GastosTotal = false ;
                  A156GastosRestante = O156GastosRestante ;
                  ScanKeyStart0L37( ) ;
                  while ( RcdFound37 != 0 )
                  {
                     // Each row is reloaded first so that O153GastosMovimientosMonto holds its
                     // stored amount for the subtraction in OnDeleteControls0L37.
                     getByPrimaryKey0L37( ) ;
                     Delete0L37( ) ;
                     ScanKeyNext0L37( ) ;
                     O154GastosTotal = A154GastosTotal ;
                     n154GastosTotal = false ;
                     O156GastosRestante = A156GastosRestante ;
                  }
                  ScanKeyEnd0L37( ) ;
                  if ( AnyError == 0 )
                  {
                     // The header is deleted only after the scan has deleted all its movement
                     // rows, so no movement rows remain for the key when this runs.
                     pr_default.execute(11, new Object[] {A11SucursalId, A105GastosMesAnio});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("Gastos");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel0L36 runs in "DLT" mode so that it closes cursor 3; the previous mode is
         // restored afterwards.
         sMode36 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0L36( ) ;
         Gx_mode = sMode36;
      }

      /// <summary>
      /// Delete-time lookups: fetches the Sucursal fields (cursor 12) and the total (cursor 13, 0
      /// when absent) and derives the remaining amount. Unlike CheckExtendedTable0L36, a missing
      /// Sucursal adds no error here.
      /// </summary>
      protected void OnDeleteControls0L36( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000L16 */
            pr_default.execute(12, new Object[] {A11SucursalId});
            A12SucursalNombre = BC000L16_A12SucursalNombre[0];
            A38SucursalDireccion = BC000L16_A38SucursalDireccion[0];
            pr_default.close(12);
            /* Using cursor BC000L18 */
            pr_default.execute(13, new Object[] {A11SucursalId, A105GastosMesAnio});
            if ( (pr_default.getStatus(13) != 101) )
            {
               A154GastosTotal = BC000L18_A154GastosTotal[0];
               n154GastosTotal = BC000L18_n154GastosTotal[0];
            }
            else
            {
               A154GastosTotal = 0;
               n154GastosTotal = false;
            }
            pr_default.close(13);
            A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
         }
      }

      /// <summary>
      /// Writes the movement rows in two passes. The first pass inserts, updates or deletes each
      /// row by its mode. The second pass, run only when no error occurred, removes deleted rows
      /// from the collection and refreshes the others from the database.
      /// </summary>
      protected void ProcessNestedLevel0L37( )
      {
         s154GastosTotal = O154GastosTotal ;
         n154GastosTotal = false ;
         s156GastosRestante = O156GastosRestante ;
         nGXsfl_37_idx = 0 ;
         while ( nGXsfl_37_idx < ((System.Collections.Generic.List<SdtGastos_Movimientos>)bcGastos.gxTpr_Movimientos).Count )
         {
            ReadRow0L37( ) ;
            if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound37 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Unmodified new rows are skipped; existing rows, in "UPD" or blank mode, go through
            // Update0L37 even without changes.
            if ( ! ( IsIns( ) && ( nIsMod_37 == 0 ) ) )
            {
               standaloneNotModal0L37( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0L37( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     /* Delete record */
                     Gx_mode = "DLT";
                     Delete0L37( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0L37( ) ;
                  }
               }
               // The total produced by this row is the starting total for the next row.
               O154GastosTotal = A154GastosTotal;
               n154GastosTotal = false;
               O156GastosRestante = A156GastosRestante;
            }
            // Only the row key is written back after the write, so the database key reaches the
            // SDT row.
            KeyVarsToRow37((SdtGastos_Movimientos)((SdtGastos_Movimientos)(((GXBaseCollection<SdtGastos_Movimientos>)bcGastos.gxTpr_Movimientos)).Item(nGXsfl_37_idx)));
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_37_idx = 0 ;
            while ( nGXsfl_37_idx < ((System.Collections.Generic.List<SdtGastos_Movimientos>)bcGastos.gxTpr_Movimientos).Count )
            {
               ReadRow0L37( ) ;
               if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound37 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // A deleted row is removed from the collection, and the index steps back so that
               // the next ReadRow0L37 reads the element that moved into this position. Example:
               // with 3 rows and row 2 deleted, the index goes from 2 back to 1, and the next read
               // takes what was row 3.
               if ( IsDlt( ) )
               {
                  bcGastos.gxTpr_Movimientos.RemoveElement(nGXsfl_37_idx);
                  nGXsfl_37_idx = (int)(nGXsfl_37_idx-1);
               }
               else
               {
                  // A surviving row is re-read from the database and written back in "UPD" mode,
                  // so later saves treat it as existing.
                  Gx_mode = "UPD";
                  getByPrimaryKey0L37( ) ;
                  VarsToRow37((SdtGastos_Movimientos)((SdtGastos_Movimientos)(((GXBaseCollection<SdtGastos_Movimientos>)bcGastos.gxTpr_Movimientos)).Item(nGXsfl_37_idx)));
               }
            }
         }
         // Clears the row fields. On error, the running totals return to the values saved before
         // the loop.
         InitAll0L37( ) ;
         if ( AnyError != 0 )
         {
            O154GastosTotal = s154GastosTotal ;
            n154GastosTotal = false ;
            O156GastosRestante = s156GastosRestante ;
         }
         // Resets the row flags so that stale values do not affect the next header operation.
         nRcdExists_37 = 0;
         nIsMod_37 = 0;
         Gxremove37 = 0;
      }

      /// <summary>
      /// Wraps the movement pass. The header mode is saved and restored because the row loop
      /// overwrites Gx_mode.
      /// </summary>
      protected void ProcessLevel0L36( )
      {
         /* Save parent mode. */
         sMode36 = Gx_mode;
         ProcessNestedLevel0L37( ) ;
         if ( AnyError != 0 )
         {
            O154GastosTotal = s154GastosTotal ;
            n154GastosTotal = false ;
            O156GastosRestante = s156GastosRestante ;
         }
         /* Restore parent mode. */
         Gx_mode = sMode36;
      }

      /// <summary>
      /// Finishes a header operation. Outside insert mode it closes the concurrency cursor 3. With
      /// no error it runs the completion hook and sets trnEnded, which AfterTrn checks.
      /// </summary>
      protected void EndLevel0L36( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0L36( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, clears the context's redirect target and user-return flag.
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 14 for the header key and loads the first row, if any. The cursor stays open
      /// until ScanKeyEnd0L36, so the scan methods must be used in start, next, end order.
      /// </summary>
      public void ScanKeyStart0L36( )
      {
         /* Using cursor BC000L20 */
         pr_default.execute(14, new Object[] {A11SucursalId, A105GastosMesAnio});
         RcdFound36 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound36 = 1;
            A105GastosMesAnio = BC000L20_A105GastosMesAnio[0];
            A12SucursalNombre = BC000L20_A12SucursalNombre[0];
            A38SucursalDireccion = BC000L20_A38SucursalDireccion[0];
            A152GastosMesPresupuesto = BC000L20_A152GastosMesPresupuesto[0];
            A11SucursalId = BC000L20_A11SucursalId[0];
            A154GastosTotal = BC000L20_A154GastosTotal[0];
            n154GastosTotal = BC000L20_n154GastosTotal[0];
         }
      }

      /// <summary>
      /// Advances cursor 14 and reloads the fields; RcdFound36 stays 0 when the cursor has no more
      /// rows.
      /// </summary>
      protected void ScanKeyNext0L36( )
      {
         pr_default.readNext(14);
         RcdFound36 = 0;
         ScanKeyLoad0L36( ) ;
      }

      /// <summary>
      /// Copies the current cursor 14 row into the header fields, with the mode switched to "DSP"
      /// during the copy.
      /// </summary>
      protected void ScanKeyLoad0L36( )
      {
         sMode36 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound36 = 1;
            A105GastosMesAnio = BC000L20_A105GastosMesAnio[0];
            A12SucursalNombre = BC000L20_A12SucursalNombre[0];
            A38SucursalDireccion = BC000L20_A38SucursalDireccion[0];
            A152GastosMesPresupuesto = BC000L20_A152GastosMesPresupuesto[0];
            A11SucursalId = BC000L20_A11SucursalId[0];
            A154GastosTotal = BC000L20_A154GastosTotal[0];
            n154GastosTotal = BC000L20_n154GastosTotal[0];
         }
         Gx_mode = sMode36;
      }

      protected void ScanKeyEnd0L36( )
      {
         pr_default.close(14);
      }

      /// <summary>
      /// Empty hook points of the header flow. Each is called at a fixed step and followed by an
      /// AnyError test, so logic added here can stop the operation by setting AnyError.
      /// </summary>
      protected void AfterConfirm0L36( )
      {
      }

      protected void BeforeInsert0L36( )
      {
      }

      protected void BeforeUpdate0L36( )
      {
      }

      protected void BeforeDelete0L36( )
      {
      }

      protected void BeforeComplete0L36( )
      {
      }

      protected void BeforeValidate0L36( )
      {
      }

      protected void DisableAttributes0L36( )
      {
      }

      /// <summary>
      /// Snapshots movement fields into Z by group. 9 copies date, amount, detail and GastoId; 10
      /// copies GastoNombre; 0 runs both groups. -9 copies the full loaded row including its three
      /// key parts.
      /// </summary>
      protected void ZM0L37( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z155GastosMovimientosFecha = A155GastosMovimientosFecha;
            Z153GastosMovimientosMonto = A153GastosMovimientosMonto;
            Z208GastosMovimientosDetalle = A208GastosMovimientosDetalle;
            Z107GastoId = A107GastoId;
         }
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            Z157GastoNombre = A157GastoNombre;
         }
         if ( GX_JID == -9 )
         {
            Z11SucursalId = A11SucursalId;
            Z105GastosMesAnio = A105GastosMesAnio;
            Z106GastosMovimientosId = A106GastosMovimientosId;
            Z155GastosMovimientosFecha = A155GastosMovimientosFecha;
            Z153GastosMovimientosMonto = A153GastosMovimientosMonto;
            Z208GastosMovimientosDetalle = A208GastosMovimientosDetalle;
            Z107GastoId = A107GastoId;
            Z157GastoNombre = A157GastoNombre;
         }
      }

      protected void standaloneNotModal0L37( )
      {
      }

      /// <summary>
      /// In insert mode, an empty movement date is defaulted to today, unless Gx_BScreen is 1.
      /// </summary>
      protected void standaloneModal0L37( )
      {
         if ( IsIns( )  && (DateTime.MinValue==A155GastosMovimientosFecha) && ( Gx_BScreen == 0 ) )
         {
            A155GastosMovimientosFecha = Gx_date;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Reads one movement by its three-part key through cursor 15, including GastoNombre,
      /// snapshots it with ZM0L37(-9), then recomputes the totals.
      /// </summary>
      protected void Load0L37( )
      {
         /* Using cursor BC000L21 */
         pr_default.execute(15, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound37 = 1;
            A155GastosMovimientosFecha = BC000L21_A155GastosMovimientosFecha[0];
            A153GastosMovimientosMonto = BC000L21_A153GastosMovimientosMonto[0];
            A208GastosMovimientosDetalle = BC000L21_A208GastosMovimientosDetalle[0];
            A157GastoNombre = BC000L21_A157GastoNombre[0];
            A107GastoId = BC000L21_A107GastoId[0];
            ZM0L37( -9) ;
         }
         pr_default.close(15);
         OnLoadActions0L37( ) ;
      }

      /// <summary>
      /// Applies the row's amount delta according to mode. Insert adds the amount, update adds the
      /// new amount and subtracts the old one, delete subtracts the old one; in "DSP" mode the
      /// total is unchanged. Example: O154GastosTotal 100, old amount 30 and new amount 50 in
      /// update give a total of 120, and with a budget of 500 the remaining amount is 380.
      /// </summary>
      protected void OnLoadActions0L37( )
      {
         if ( IsIns( ) )
         {
            A154GastosTotal = O154GastosTotal + A153GastosMovimientosMonto;
            n154GastosTotal = false;
         }
         else if ( IsUpd( ) )
         {
            A154GastosTotal = O154GastosTotal+A153GastosMovimientosMonto-O153GastosMovimientosMonto;
            n154GastosTotal = false;
         }
         else if ( IsDlt( ) )
         {
            A154GastosTotal = O154GastosTotal - O153GastosMovimientosMonto;
            n154GastosTotal = false;
         }
         A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
      }

      /// <summary>
      /// Movement validation: date range, total delta (same rules as OnLoadActions0L37) and the
      /// Gasto foreign key, which also fetches GastoNombre.
      /// </summary>
      protected void CheckExtendedTable0L37( )
      {
         nIsDirty_37 = 0;
         Gx_BScreen = 1;
         standaloneModal0L37( ) ;
         Gx_BScreen = 0;
         // The date must be empty or, with its time dropped, on or after 1 January 1753; otherwise
         // the row fails with OutOfRange.
         if ( ! ( (DateTime.MinValue==A155GastosMovimientosFecha) || ( DateTimeUtil.ResetTime ( A155GastosMovimientosFecha ) >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Gastos Movimientos Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( IsIns( ) )
         {
            nIsDirty_37 = 1;
            A154GastosTotal = O154GastosTotal + A153GastosMovimientosMonto;
            n154GastosTotal = false;
         }
         else if ( IsUpd( ) )
         {
            nIsDirty_37 = 1;
            A154GastosTotal = O154GastosTotal+A153GastosMovimientosMonto-O153GastosMovimientosMonto;
            n154GastosTotal = false;
         }
         else if ( IsDlt( ) )
         {
            nIsDirty_37 = 1;
            A154GastosTotal = O154GastosTotal - O153GastosMovimientosMonto;
            n154GastosTotal = false;
         }
         nIsDirty_37 = 1;
         A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
         /* Using cursor BC000L4 */
         pr_default.execute(2, new Object[] {A107GastoId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Gasto'.", "ForeignKeyNotFound", 1, "GASTOID");
            AnyError = 1;
         }
         A157GastoNombre = BC000L4_A157GastoNombre[0];
         pr_default.close(2);
      }

      /// <summary>
      /// Closes the Gasto lookup cursor that CheckExtendedTable0L37 uses.
      /// </summary>
      protected void CloseExtendedTableCursors0L37( )
      {
         pr_default.close(2);
      }

      protected void enableDisable0L37( )
      {
      }

      /// <summary>
      /// Existence test for a movement key through cursor 16; it sets RcdFound37 only.
      /// </summary>
      protected void GetKey0L37( )
      {
         /* Using cursor BC000L22 */
         pr_default.execute(16, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound37 = 1;
         }
         else
         {
            RcdFound37 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Loads a movement by key through cursor 1. It sets O153GastosMovimientosMonto to the stored
      /// amount, so a following update or delete computes its delta from the database value.
      /// </summary>
      protected void getByPrimaryKey0L37( )
      {
         /* Using cursor BC000L3 */
         pr_default.execute(1, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0L37( 9) ;
            RcdFound37 = 1;
            InitializeNonKey0L37( ) ;
            A106GastosMovimientosId = BC000L3_A106GastosMovimientosId[0];
            A155GastosMovimientosFecha = BC000L3_A155GastosMovimientosFecha[0];
            A153GastosMovimientosMonto = BC000L3_A153GastosMovimientosMonto[0];
            A208GastosMovimientosDetalle = BC000L3_A208GastosMovimientosDetalle[0];
            A107GastoId = BC000L3_A107GastoId[0];
            O153GastosMovimientosMonto = A153GastosMovimientosMonto;
            Z11SucursalId = A11SucursalId;
            Z105GastosMesAnio = A105GastosMesAnio;
            Z106GastosMovimientosId = A106GastosMovimientosId;
            sMode37 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0L37( ) ;
            Load0L37( ) ;
            Gx_mode = sMode37;
         }
         else
         {
            RcdFound37 = 0;
            InitializeNonKey0L37( ) ;
            sMode37 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0L37( ) ;
            Gx_mode = sMode37;
         }
         // Display and delete modes call the attribute-disabling hook.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0L37( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// For updates and deletes, re-reads the movement through cursor 0. It compares date (time
      /// dropped), amount, detail and GastoId with their Z snapshots. Cursor 0 is not closed here;
      /// EndLevel0L37 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0L37( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000L2 */
            pr_default.execute(0, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GastosMovimientos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z155GastosMovimientosFecha ) != DateTimeUtil.ResetTime ( BC000L2_A155GastosMovimientosFecha[0] ) ) || ( Z153GastosMovimientosMonto != BC000L2_A153GastosMovimientosMonto[0] ) || ( StringUtil.StrCmp(Z208GastosMovimientosDetalle, BC000L2_A208GastosMovimientosDetalle[0]) != 0 ) || ( Z107GastoId != BC000L2_A107GastoId[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GastosMovimientos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Movement insert: validate, snapshot with ZM0L37(0), then write all seven columns through
      /// cursor 17. Status 1 afterwards means a duplicate key.
      /// </summary>
      protected void Insert0L37( )
      {
         BeforeValidate0L37( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0L37( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0L37( 0) ;
            CheckOptimisticConcurrency0L37( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0L37( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0L37( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(17, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId, A155GastosMovimientosFecha, A153GastosMovimientosMonto, A208GastosMovimientosDetalle, A107GastoId});
                     pr_default.close(17);
                     pr_default.SmartCacheProvider.SetUpdated("GastosMovimientos");
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded from the database.
               Load0L37( ) ;
            }
            EndLevel0L37( ) ;
         }
         CloseExtendedTableCursors0L37( ) ;
      }

      /// <summary>
      /// Movement update through cursor 18: it writes date, amount, detail and GastoId by the
      /// three-part key, then reloads the row so that the A, Z and O fields match storage.
      /// </summary>
      protected void Update0L37( )
      {
         BeforeValidate0L37( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0L37( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0L37( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0L37( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0L37( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(18, new Object[] {A155GastosMovimientosFecha, A153GastosMovimientosMonto, A208GastosMovimientosDetalle, A107GastoId, A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
                     pr_default.close(18);
                     pr_default.SmartCacheProvider.SetUpdated("GastosMovimientos");
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GastosMovimientos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0L37( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0L37( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0L37( ) ;
         }
         CloseExtendedTableCursors0L37( ) ;
      }

      protected void DeferredUpdate0L37( )
      {
      }

      /// <summary>
      /// Movement delete through cursor 19, after the concurrency check and the delete controls
      /// that subtract the row's stored amount from the total.
      /// </summary>
      protected void Delete0L37( )
      {
         Gx_mode = "DLT";
         BeforeValidate0L37( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0L37( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0L37( ) ;
            AfterConfirm0L37( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0L37( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(19, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
                  pr_default.close(19);
                  pr_default.SmartCacheProvider.SetUpdated("GastosMovimientos");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0L37 runs in "DLT" mode so that it closes cursor 0; the previous mode is
         // restored afterwards.
         sMode37 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0L37( ) ;
         Gx_mode = sMode37;
      }

      /// <summary>
      /// Recomputes the total and remaining amount for the row by mode and fetches GastoNombre
      /// through cursor 20. A missing Gasto adds no error here.
      /// </summary>
      protected void OnDeleteControls0L37( )
      {
         standaloneModal0L37( ) ;
         if ( AnyError == 0 )
         {
            if ( IsIns( ) )
            {
               A154GastosTotal = O154GastosTotal + A153GastosMovimientosMonto;
               n154GastosTotal = false;
            }
            else if ( IsUpd( ) )
            {
               A154GastosTotal = O154GastosTotal+A153GastosMovimientosMonto-O153GastosMovimientosMonto;
               n154GastosTotal = false;
            }
            else if ( IsDlt( ) )
            {
               A154GastosTotal = O154GastosTotal - O153GastosMovimientosMonto;
               n154GastosTotal = false;
            }
            A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
            /* Using cursor BC000L26 */
            pr_default.execute(20, new Object[] {A107GastoId});
            A157GastoNombre = BC000L26_A157GastoNombre[0];
            pr_default.close(20);
         }
      }

      /// <summary>
      /// Closes the movement concurrency cursor outside insert mode and clears the context's
      /// redirect on error.
      /// </summary>
      protected void EndLevel0L37( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 21 over the movements of the current header key and loads the first one. The
      /// cursor stays open until ScanKeyEnd0L37.
      /// </summary>
      public void ScanKeyStart0L37( )
      {
         /* Using cursor BC000L27 */
         pr_default.execute(21, new Object[] {A11SucursalId, A105GastosMesAnio});
         RcdFound37 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound37 = 1;
            A106GastosMovimientosId = BC000L27_A106GastosMovimientosId[0];
            A155GastosMovimientosFecha = BC000L27_A155GastosMovimientosFecha[0];
            A153GastosMovimientosMonto = BC000L27_A153GastosMovimientosMonto[0];
            A208GastosMovimientosDetalle = BC000L27_A208GastosMovimientosDetalle[0];
            A157GastoNombre = BC000L27_A157GastoNombre[0];
            A107GastoId = BC000L27_A107GastoId[0];
         }
      }

      /// <summary>
      /// Advances cursor 21 and reloads the movement fields; RcdFound37 becomes 0 at the end.
      /// </summary>
      protected void ScanKeyNext0L37( )
      {
         pr_default.readNext(21);
         RcdFound37 = 0;
         ScanKeyLoad0L37( ) ;
      }

      /// <summary>
      /// Copies the current cursor 21 row into the movement fields, with the mode set to "DSP"
      /// during the copy.
      /// </summary>
      protected void ScanKeyLoad0L37( )
      {
         sMode37 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound37 = 1;
            A106GastosMovimientosId = BC000L27_A106GastosMovimientosId[0];
            A155GastosMovimientosFecha = BC000L27_A155GastosMovimientosFecha[0];
            A153GastosMovimientosMonto = BC000L27_A153GastosMovimientosMonto[0];
            A208GastosMovimientosDetalle = BC000L27_A208GastosMovimientosDetalle[0];
            A157GastoNombre = BC000L27_A157GastoNombre[0];
            A107GastoId = BC000L27_A107GastoId[0];
         }
         Gx_mode = sMode37;
      }

      protected void ScanKeyEnd0L37( )
      {
         pr_default.close(21);
      }

      /// <summary>
      /// Empty hook points of the movement flow, each followed by an AnyError test.
      /// </summary>
      protected void AfterConfirm0L37( )
      {
      }

      protected void BeforeInsert0L37( )
      {
      }

      protected void BeforeUpdate0L37( )
      {
      }

      protected void BeforeDelete0L37( )
      {
      }

      protected void BeforeComplete0L37( )
      {
      }

      protected void BeforeValidate0L37( )
      {
      }

      protected void DisableAttributes0L37( )
      {
      }

      protected void send_integrity_lvl_hashes0L37( )
      {
      }

      protected void send_integrity_lvl_hashes0L36( )
      {
      }

      /// <summary>
      /// Writes the header fields into the bound SDT.
      /// </summary>
      protected void AddRow0L36( )
      {
         VarsToRow36( bcGastos) ;
      }

      /// <summary>
      /// Reads the bound SDT into the header fields.
      /// </summary>
      protected void ReadRow0L36( )
      {
         RowToVars36( bcGastos, 1) ;
      }

      /// <summary>
      /// Appends a loaded movement to the SDT collection in "UPD" mode with Modified 0, so a later
      /// Save treats it as an existing row and not as an insert.
      /// </summary>
      protected void AddRow0L37( )
      {
         SdtGastos_Movimientos obj37;
         obj37 = new SdtGastos_Movimientos(context);
         VarsToRow37( obj37) ;
         bcGastos.gxTpr_Movimientos.Add(obj37, 0);
         obj37.gxTpr_Mode = "UPD";
         obj37.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances the position first, then reads that 1-based element of Movimientos into the row
      /// fields.
      /// </summary>
      protected void ReadRow0L37( )
      {
         nGXsfl_37_idx = (int)(nGXsfl_37_idx+1);
         RowToVars37( ((SdtGastos_Movimientos)((SdtGastos_Movimientos)bcGastos.gxTpr_Movimientos.Item(nGXsfl_37_idx))), 1) ;
      }

      /// <summary>
      /// Clears the header's non-key fields and their snapshots, leaving the key as is.
      /// </summary>
      protected void InitializeNonKey0L36( )
      {
         A156GastosRestante = 0;
         A12SucursalNombre = "";
         A38SucursalDireccion = "";
         A152GastosMesPresupuesto = 0;
         A154GastosTotal = 0;
         n154GastosTotal = false;
         O154GastosTotal = A154GastosTotal;
         n154GastosTotal = false;
         Z152GastosMesPresupuesto = 0;
      }

      /// <summary>
      /// Clears the key fields too, then the non-key fields.
      /// </summary>
      protected void InitAll0L36( )
      {
         A11SucursalId = 0;
         A105GastosMesAnio = 0;
         InitializeNonKey0L36( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears a movement's non-key fields. The date defaults to today and
      /// O153GastosMovimientosMonto is 0, so a new row's delta is its full amount.
      /// </summary>
      protected void InitializeNonKey0L37( )
      {
         A153GastosMovimientosMonto = 0;
         A208GastosMovimientosDetalle = "";
         A107GastoId = 0;
         A157GastoNombre = "";
         A155GastosMovimientosFecha = Gx_date;
         O153GastosMovimientosMonto = A153GastosMovimientosMonto;
         Z155GastosMovimientosFecha = DateTime.MinValue;
         Z153GastosMovimientosMonto = 0;
         Z208GastosMovimientosDetalle = "";
         Z107GastoId = 0;
      }

      /// <summary>
      /// Clears the movement id too, then the non-key fields.
      /// </summary>
      protected void InitAll0L37( )
      {
         A106GastosMovimientosId = 0;
         InitializeNonKey0L37( ) ;
      }

      protected void StandaloneModalInsert0L37( )
      {
         A155GastosMovimientosFecha = i155GastosMovimientosFecha;
      }

      /// <summary>
      /// Mode predicates compare Gx_mode exactly, so a blank mode matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Copies the header fields, their Z snapshots and the total's null flag into the SDT.
      /// Callers use it to return results after each operation.
      /// </summary>
      public void VarsToRow36( SdtGastos obj36 )
      {
         obj36.gxTpr_Mode = Gx_mode ;
         obj36.gxTpr_Gastosrestante = A156GastosRestante ;
         obj36.gxTpr_Sucursalnombre = A12SucursalNombre ;
         obj36.gxTpr_Sucursaldireccion = A38SucursalDireccion ;
         obj36.gxTpr_Gastosmespresupuesto = A152GastosMesPresupuesto ;
         obj36.gxTpr_Gastostotal = A154GastosTotal ;
         obj36.gxTpr_Sucursalid = A11SucursalId ;
         obj36.gxTpr_Gastosmesanio = A105GastosMesAnio ;
         obj36.gxTpr_Sucursalid_Z = Z11SucursalId ;
         obj36.gxTpr_Sucursalnombre_Z = Z12SucursalNombre ;
         obj36.gxTpr_Sucursaldireccion_Z = Z38SucursalDireccion ;
         obj36.gxTpr_Gastosmesanio_Z = Z105GastosMesAnio ;
         obj36.gxTpr_Gastosmespresupuesto_Z = Z152GastosMesPresupuesto ;
         obj36.gxTpr_Gastostotal_Z = Z154GastosTotal ;
         obj36.gxTpr_Gastosrestante_Z = Z156GastosRestante ;
         // The null flag is stored as 0 or 1.
         obj36.gxTpr_Gastostotal_N = (short)(Convert.ToInt16(n154GastosTotal));
         obj36.gxTpr_Mode = Gx_mode ;
      }

      public void KeyVarsToRow36( SdtGastos obj36 )
      {
         obj36.gxTpr_Sucursalid = A11SucursalId ;
         obj36.gxTpr_Gastosmesanio = A105GastosMesAnio ;
      }

      /// <summary>
      /// Copies the SDT's header values and Z snapshots into the fields, including its mode.
      /// </summary>
      public void RowToVars36( SdtGastos obj36 ,
                               int forceLoad )
      {
         Gx_mode = obj36.gxTpr_Mode ;
         A156GastosRestante = obj36.gxTpr_Gastosrestante ;
         A12SucursalNombre = obj36.gxTpr_Sucursalnombre ;
         A38SucursalDireccion = obj36.gxTpr_Sucursaldireccion ;
         A152GastosMesPresupuesto = obj36.gxTpr_Gastosmespresupuesto ;
         A154GastosTotal = obj36.gxTpr_Gastostotal ;
         n154GastosTotal = false ;
         A11SucursalId = obj36.gxTpr_Sucursalid ;
         A105GastosMesAnio = obj36.gxTpr_Gastosmesanio ;
         Z11SucursalId = obj36.gxTpr_Sucursalid_Z ;
         Z12SucursalNombre = obj36.gxTpr_Sucursalnombre_Z ;
         Z38SucursalDireccion = obj36.gxTpr_Sucursaldireccion_Z ;
         Z105GastosMesAnio = obj36.gxTpr_Gastosmesanio_Z ;
         Z152GastosMesPresupuesto = obj36.gxTpr_Gastosmespresupuesto_Z ;
         Z154GastosTotal = obj36.gxTpr_Gastostotal_Z ;
         // O154GastosTotal starts from the total the SDT held when loaded (_Z), so row deltas
         // apply on top of the stored total.
         O154GastosTotal = obj36.gxTpr_Gastostotal_Z ;
         Z156GastosRestante = obj36.gxTpr_Gastosrestante_Z ;
         n154GastosTotal = (bool)(Convert.ToBoolean(obj36.gxTpr_Gastostotal_N));
         Gx_mode = obj36.gxTpr_Mode ;
      }

      /// <summary>
      /// Copies a movement's fields, Z snapshots and Modified flag into the given SDT row.
      /// </summary>
      public void VarsToRow37( SdtGastos_Movimientos obj37 )
      {
         obj37.gxTpr_Mode = Gx_mode ;
         obj37.gxTpr_Gastosmovimientosmonto = A153GastosMovimientosMonto ;
         obj37.gxTpr_Gastosmovimientosdetalle = A208GastosMovimientosDetalle ;
         obj37.gxTpr_Gastoid = A107GastoId ;
         obj37.gxTpr_Gastonombre = A157GastoNombre ;
         obj37.gxTpr_Gastosmovimientosfecha = A155GastosMovimientosFecha ;
         obj37.gxTpr_Gastosmovimientosid = A106GastosMovimientosId ;
         obj37.gxTpr_Gastosmovimientosid_Z = Z106GastosMovimientosId ;
         obj37.gxTpr_Gastosmovimientosfecha_Z = Z155GastosMovimientosFecha ;
         obj37.gxTpr_Gastosmovimientosmonto_Z = Z153GastosMovimientosMonto ;
         obj37.gxTpr_Gastosmovimientosdetalle_Z = Z208GastosMovimientosDetalle ;
         obj37.gxTpr_Gastoid_Z = Z107GastoId ;
         obj37.gxTpr_Gastonombre_Z = Z157GastoNombre ;
         obj37.gxTpr_Modified = nIsMod_37 ;
      }

      /// <summary>
      /// Writes back only the movement id.
      /// </summary>
      public void KeyVarsToRow37( SdtGastos_Movimientos obj37 )
      {
         obj37.gxTpr_Gastosmovimientosid = A106GastosMovimientosId ;
      }

      /// <summary>
      /// Reads a movement SDT row into the fields, including its mode and Modified flag.
      /// </summary>
      public void RowToVars37( SdtGastos_Movimientos obj37 ,
                               int forceLoad )
      {
         Gx_mode = obj37.gxTpr_Mode ;
         A153GastosMovimientosMonto = obj37.gxTpr_Gastosmovimientosmonto ;
         A208GastosMovimientosDetalle = obj37.gxTpr_Gastosmovimientosdetalle ;
         A107GastoId = obj37.gxTpr_Gastoid ;
         A157GastoNombre = obj37.gxTpr_Gastonombre ;
         A155GastosMovimientosFecha = obj37.gxTpr_Gastosmovimientosfecha ;
         A106GastosMovimientosId = obj37.gxTpr_Gastosmovimientosid ;
         Z106GastosMovimientosId = obj37.gxTpr_Gastosmovimientosid_Z ;
         Z155GastosMovimientosFecha = obj37.gxTpr_Gastosmovimientosfecha_Z ;
         Z153GastosMovimientosMonto = obj37.gxTpr_Gastosmovimientosmonto_Z ;
         // The old amount comes from the _Z value, so an update subtracts the amount the row had
         // when loaded.
         O153GastosMovimientosMonto = obj37.gxTpr_Gastosmovimientosmonto_Z ;
         Z208GastosMovimientosDetalle = obj37.gxTpr_Gastosmovimientosdetalle_Z ;
         Z107GastoId = obj37.gxTpr_Gastoid_Z ;
         Z157GastoNombre = obj37.gxTpr_Gastonombre_Z ;
         nIsMod_37 = obj37.gxTpr_Modified ;
      }

      /// <summary>
      /// Loads a record by key from obj[0] (SucursalId) and obj[1] (GastosMesAnio) into the bound
      /// SDT, replacing its movement collection. Messages go to the local list, and the caller's
      /// list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A11SucursalId = (short)getParm(obj,0);
         A105GastosMesAnio = (int)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey0L36( ) ;
         ScanKeyStart0L36( ) ;
         // When the header is not found, the mode becomes "INS" and the Sucursal fields and total
         // are still looked up, but the load ends with a PrimaryKeyNotFound error.
         if ( RcdFound36 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000L16 */
            pr_default.execute(12, new Object[] {A11SucursalId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
               AnyError = 1;
            }
            A12SucursalNombre = BC000L16_A12SucursalNombre[0];
            A38SucursalDireccion = BC000L16_A38SucursalDireccion[0];
            pr_default.close(12);
            /* Using cursor BC000L18 */
            pr_default.execute(13, new Object[] {A11SucursalId, A105GastosMesAnio});
            if ( (pr_default.getStatus(13) != 101) )
            {
               A154GastosTotal = BC000L18_A154GastosTotal[0];
               n154GastosTotal = BC000L18_n154GastosTotal[0];
            }
            else
            {
               A154GastosTotal = 0;
               n154GastosTotal = false;
            }
            pr_default.close(13);
         }
         else
         {
            // When the header is found, the mode becomes "UPD" and the key snapshot is taken so
            // that a later Save can detect a key change.
            Gx_mode = "UPD";
            Z11SucursalId = A11SucursalId;
            Z105GastosMesAnio = A105GastosMesAnio;
         }
         ZM0L36(-6) ;
         OnLoadActions0L36( ) ;
         AddRow0L36( ) ;
         // The SDT's movement rows are discarded and rebuilt from the database only when the
         // header exists.
         bcGastos.gxTpr_Movimientos.ClearCollection();
         if ( RcdFound36 == 1 )
         {
            ScanKeyStart0L37( ) ;
            nGXsfl_37_idx = 1 ;
            // Each row sets O153GastosMovimientosMonto to its own amount before OnLoadActions0L37,
            // so in "UPD" mode the delta is zero and the total stays as read. Example: total 250
            // and amount 40 give 250 + 40 - 40 = 250.
            while ( RcdFound37 != 0 )
            {
               O153GastosMovimientosMonto = A153GastosMovimientosMonto;
               Z11SucursalId = A11SucursalId;
               Z105GastosMesAnio = A105GastosMesAnio;
               Z106GastosMovimientosId = A106GastosMovimientosId;
               ZM0L37( -9) ;
               OnLoadActions0L37( ) ;
               nRcdExists_37 = 1;
               nIsMod_37 = 0;
               Z153GastosMovimientosMonto = A153GastosMovimientosMonto;
               AddRow0L37( ) ;
               nGXsfl_37_idx = (int)(nGXsfl_37_idx+1);
               ScanKeyNext0L37( ) ;
            }
            ScanKeyEnd0L37( ) ;
         }
         ScanKeyEnd0L36( ) ;
         // A missing header is reported only after the cursors are closed, and the SDT still
         // receives the looked-up values.
         if ( RcdFound36 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key is taken from the bound SDT.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         context.GX_msglist.removeAllItems();
         RowToVars36( bcGastos, 0) ;
         ScanKeyStart0L36( ) ;
         if ( RcdFound36 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000L16 */
            pr_default.execute(12, new Object[] {A11SucursalId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
               AnyError = 1;
            }
            A12SucursalNombre = BC000L16_A12SucursalNombre[0];
            A38SucursalDireccion = BC000L16_A38SucursalDireccion[0];
            pr_default.close(12);
            /* Using cursor BC000L18 */
            pr_default.execute(13, new Object[] {A11SucursalId, A105GastosMesAnio});
            if ( (pr_default.getStatus(13) != 101) )
            {
               A154GastosTotal = BC000L18_A154GastosTotal[0];
               n154GastosTotal = BC000L18_n154GastosTotal[0];
            }
            else
            {
               A154GastosTotal = 0;
               n154GastosTotal = false;
            }
            pr_default.close(13);
         }
         else
         {
            Gx_mode = "UPD";
            Z11SucursalId = A11SucursalId;
            Z105GastosMesAnio = A105GastosMesAnio;
         }
         ZM0L36(-6) ;
         OnLoadActions0L36( ) ;
         AddRow0L36( ) ;
         bcGastos.gxTpr_Movimientos.ClearCollection();
         if ( RcdFound36 == 1 )
         {
            ScanKeyStart0L37( ) ;
            nGXsfl_37_idx = 1 ;
            while ( RcdFound37 != 0 )
            {
               O153GastosMovimientosMonto = A153GastosMovimientosMonto;
               Z11SucursalId = A11SucursalId;
               Z105GastosMesAnio = A105GastosMesAnio;
               Z106GastosMovimientosId = A106GastosMovimientosId;
               ZM0L37( -9) ;
               OnLoadActions0L37( ) ;
               nRcdExists_37 = 1;
               nIsMod_37 = 0;
               Z153GastosMovimientosMonto = A153GastosMovimientosMonto;
               AddRow0L37( ) ;
               nGXsfl_37_idx = (int)(nGXsfl_37_idx+1);
               ScanKeyNext0L37( ) ;
            }
            ScanKeyEnd0L37( ) ;
         }
         ScanKeyEnd0L36( ) ;
         if ( RcdFound36 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Core of Save. An explicit insert goes straight to Insert0L36. Otherwise an existing record
      /// is deleted or updated, and a missing record is inserted unless the mode requires it to
      /// exist. Each branch first resets the totals to their loaded values.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey0L36( ) ;
         if ( IsIns( ) )
         {
            A154GastosTotal = O154GastosTotal ;
            n154GastosTotal = false ;
            A156GastosRestante = O156GastosRestante ;
            /* Insert record */
            Insert0L36( ) ;
         }
         else
         {
            if ( RcdFound36 == 1 )
            {
               // The key differs from the loaded snapshot while a row exists for the new key. The
               // key is put back to the snapshot and the save fails with GXM_getbeforeupd.
               if ( ( A11SucursalId != Z11SucursalId ) || ( A105GastosMesAnio != Z105GastosMesAnio ) )
               {
                  A11SucursalId = Z11SucursalId;
                  A105GastosMesAnio = Z105GastosMesAnio;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  A154GastosTotal = O154GastosTotal ;
                  n154GastosTotal = false ;
                  A156GastosRestante = O156GastosRestante ;
                  // The delete branch runs AfterTrn itself. The trailing AfterTrn then finds
                  // trnEnded already reset and only clears endTrnMsgTxt.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  A154GastosTotal = O154GastosTotal ;
                  n154GastosTotal = false ;
                  A156GastosRestante = O156GastosRestante ;
                  /* Update record */
                  Update0L36( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // No row exists. With a changed key, update mode is an error and any other mode
                  // inserts under the new key. With an unchanged key, update mode means the row
                  // was deleted and any other mode inserts.
                  if ( ( A11SucursalId != Z11SucursalId ) || ( A105GastosMesAnio != Z105GastosMesAnio ) )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        A154GastosTotal = O154GastosTotal ;
                        n154GastosTotal = false ;
                        A156GastosRestante = O156GastosRestante ;
                        /* Insert record */
                        Insert0L36( ) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        A154GastosTotal = O154GastosTotal ;
                        n154GastosTotal = false ;
                        A156GastosRestante = O156GastosRestante ;
                        /* Insert record */
                        Insert0L36( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public save: reads the SDT, runs SaveImpl and writes the results back, all with messages
      /// going to the local list.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars36( bcGastos, 1) ;
         SaveImpl( ) ;
         VarsToRow36( bcGastos) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the SDT holds and returns true only when AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars36( bcGastos, 1) ;
         Gx_mode = "INS";
         A154GastosTotal = O154GastosTotal ;
         n154GastosTotal = false ;
         A156GastosRestante = O156GastosRestante ;
         Insert0L36( ) ;
         AfterTrn( ) ;
         VarsToRow36( bcGastos) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode it saves directly. Otherwise it loads a fresh SdtGastos by the current key,
      /// applies this SDT's changed values with UpdateDirties, saves it and copies it back. Its
      /// messages, error state and mode then become this component's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow36( bcGastos) ;
         }
         else
         {
            SdtGastos auxBC = new SdtGastos(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A11SucursalId, A105GastosMesAnio);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcGastos);
               auxBC.Save();
               bcGastos.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors()) ;
            context.GX_msglist = LclMsgLst ;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Public update: reads the SDT, runs UpdateImpl and returns whether no error occurred.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars36( bcGastos, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the first message's id is DuplicatePrimaryKey, it
      /// clears the error and messages and updates the existing record instead; any other failure
      /// is returned as is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars36( bcGastos, 1) ;
         Gx_mode = "INS";
         Insert0L36( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow36( bcGastos) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow36( bcGastos) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates the SDT against the database in the mode it implies, without keeping any change:
      /// open cursors are closed and the data stores are rolled back at the end. The outcome is in
      /// Errors() and GetMessages().
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars36( bcGastos, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey0L36( ) ;
         if ( RcdFound36 == 1 )
         {
            // An explicit insert of an existing key fails immediately.
            if ( IsIns( ) )
            {
               /* Insert record */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A11SucursalId != Z11SucursalId ) || ( A105GastosMesAnio != Z105GastosMesAnio ) )
            {
               A11SucursalId = Z11SucursalId;
               A105GastosMesAnio = Z105GastosMesAnio;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            // No row exists. A changed key is checked as an insert; an unchanged key in update
            // mode reports the row as deleted, otherwise it is checked as an insert.
            if ( ( A11SucursalId != Z11SucursalId ) || ( A105GastosMesAnio != Z105GastosMesAnio ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(4);
         pr_default.close(1);
         pr_default.close(12);
         pr_default.close(13);
         pr_default.close(20);
         // Rolls back whatever this component's cursors wrote during the check.
         context.RollbackDataStores("gastos_bc",pr_default);
         VarsToRow36( bcGastos) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps AnyError to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Messages of the last entry point; the list is replaced, not merged, when UpdateImpl uses
      /// an auxiliary component.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the SDT, so it reflects changes made to the SDT directly.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcGastos.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both the component and the SDT so that they stay in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcGastos.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new SDT. When sdtToBc is 1, the component's current fields are written into it;
      /// otherwise its values are read into the component. In both cases a blank SDT mode becomes
      /// "INS".
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcGastos )
         {
            bcGastos = (SdtGastos)(sdt);
            if ( StringUtil.StrCmp(bcGastos.gxTpr_Mode, "") == 0 )
            {
               bcGastos.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow36( bcGastos) ;
            }
            else
            {
               RowToVars36( bcGastos, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcGastos.gxTpr_Mode, "") == 0 )
            {
               bcGastos.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-reads the bound SDT into the fields, for use after the SDT was changed from outside.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars36( bcGastos, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      /// <summary>
      /// Exposes the bound SDT.
      /// </summary>
      public SdtGastos Gastos_BC
      {
         get {
            return bcGastos ;
         }

      }

      /// <summary>
      /// Web entry point: runs createObjects, which is empty, and then initialize.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes cursors; connections are closed only when this instance created
      /// its own context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes the lookup cursors that can be left open by the methods that read them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(20);
         pr_default.close(4);
         pr_default.close(12);
         pr_default.close(13);
      }

      /// <summary>
      /// Resets the string and date fields and allocates every one-element cursor buffer. It then
      /// builds pr_default, runs the start event and refreshes the date. It must run before any
      /// data operation, because pr_default is created here.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode36 = "";
         Z12SucursalNombre = "";
         A12SucursalNombre = "";
         Z38SucursalDireccion = "";
         A38SucursalDireccion = "";
         Gx_date = DateTime.MinValue;
         BC000L11_A105GastosMesAnio = new int[1] ;
         BC000L11_A12SucursalNombre = new string[] {""} ;
         BC000L11_A38SucursalDireccion = new string[] {""} ;
         BC000L11_A152GastosMesPresupuesto = new decimal[1] ;
         BC000L11_A11SucursalId = new short[1] ;
         BC000L11_A154GastosTotal = new decimal[1] ;
         BC000L11_n154GastosTotal = new bool[] {false} ;
         BC000L7_A12SucursalNombre = new string[] {""} ;
         BC000L7_A38SucursalDireccion = new string[] {""} ;
         BC000L9_A154GastosTotal = new decimal[1] ;
         BC000L9_n154GastosTotal = new bool[] {false} ;
         BC000L12_A11SucursalId = new short[1] ;
         BC000L12_A105GastosMesAnio = new int[1] ;
         BC000L6_A105GastosMesAnio = new int[1] ;
         BC000L6_A152GastosMesPresupuesto = new decimal[1] ;
         BC000L6_A11SucursalId = new short[1] ;
         BC000L5_A105GastosMesAnio = new int[1] ;
         BC000L5_A152GastosMesPresupuesto = new decimal[1] ;
         BC000L5_A11SucursalId = new short[1] ;
         BC000L16_A12SucursalNombre = new string[] {""} ;
         BC000L16_A38SucursalDireccion = new string[] {""} ;
         BC000L18_A154GastosTotal = new decimal[1] ;
         BC000L18_n154GastosTotal = new bool[] {false} ;
         BC000L20_A105GastosMesAnio = new int[1] ;
         BC000L20_A12SucursalNombre = new string[] {""} ;
         BC000L20_A38SucursalDireccion = new string[] {""} ;
         BC000L20_A152GastosMesPresupuesto = new decimal[1] ;
         BC000L20_A11SucursalId = new short[1] ;
         BC000L20_A154GastosTotal = new decimal[1] ;
         BC000L20_n154GastosTotal = new bool[] {false} ;
         Z155GastosMovimientosFecha = DateTime.MinValue;
         A155GastosMovimientosFecha = DateTime.MinValue;
         Z208GastosMovimientosDetalle = "";
         A208GastosMovimientosDetalle = "";
         Z157GastoNombre = "";
         A157GastoNombre = "";
         BC000L21_A11SucursalId = new short[1] ;
         BC000L21_A105GastosMesAnio = new int[1] ;
         BC000L21_A106GastosMovimientosId = new short[1] ;
         BC000L21_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
         BC000L21_A153GastosMovimientosMonto = new decimal[1] ;
         BC000L21_A208GastosMovimientosDetalle = new string[] {""} ;
         BC000L21_A157GastoNombre = new string[] {""} ;
         BC000L21_A107GastoId = new short[1] ;
         BC000L4_A157GastoNombre = new string[] {""} ;
         BC000L22_A11SucursalId = new short[1] ;
         BC000L22_A105GastosMesAnio = new int[1] ;
         BC000L22_A106GastosMovimientosId = new short[1] ;
         BC000L3_A11SucursalId = new short[1] ;
         BC000L3_A105GastosMesAnio = new int[1] ;
         BC000L3_A106GastosMovimientosId = new short[1] ;
         BC000L3_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
         BC000L3_A153GastosMovimientosMonto = new decimal[1] ;
         BC000L3_A208GastosMovimientosDetalle = new string[] {""} ;
         BC000L3_A107GastoId = new short[1] ;
         sMode37 = "";
         BC000L2_A11SucursalId = new short[1] ;
         BC000L2_A105GastosMesAnio = new int[1] ;
         BC000L2_A106GastosMovimientosId = new short[1] ;
         BC000L2_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
         BC000L2_A153GastosMovimientosMonto = new decimal[1] ;
         BC000L2_A208GastosMovimientosDetalle = new string[] {""} ;
         BC000L2_A107GastoId = new short[1] ;
         BC000L26_A157GastoNombre = new string[] {""} ;
         BC000L27_A11SucursalId = new short[1] ;
         BC000L27_A105GastosMesAnio = new int[1] ;
         BC000L27_A106GastosMovimientosId = new short[1] ;
         BC000L27_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
         BC000L27_A153GastosMovimientosMonto = new decimal[1] ;
         BC000L27_A208GastosMovimientosDetalle = new string[] {""} ;
         BC000L27_A157GastoNombre = new string[] {""} ;
         BC000L27_A107GastoId = new short[1] ;
         i155GastosMovimientosFecha = DateTime.MinValue;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The position of each inner array is the cursor index passed to pr_default: 0 to
         // BC000L2, 1 to BC000L3, 2 to BC000L4, 3 to BC000L5, 4 to BC000L6, 5 to BC000L7, 6 to
         // BC000L9, 7 to BC000L11, 8 to BC000L12, 12 to BC000L16, 13 to BC000L18, 14 to BC000L20,
         // 15 to BC000L21, 16 to BC000L22, 20 to BC000L26 and 21 to BC000L27. Positions 9 to 11
         // and 17 to 19 are the insert, update and delete statements and have empty arrays.
         pr_default = new DataStoreProvider(context, new gastos_bc__default(),
            new Object[][] {
                new Object[] {
               BC000L2_A11SucursalId, BC000L2_A105GastosMesAnio, BC000L2_A106GastosMovimientosId, BC000L2_A155GastosMovimientosFecha, BC000L2_A153GastosMovimientosMonto, BC000L2_A208GastosMovimientosDetalle, BC000L2_A107GastoId
               }
               , new Object[] {
               BC000L3_A11SucursalId, BC000L3_A105GastosMesAnio, BC000L3_A106GastosMovimientosId, BC000L3_A155GastosMovimientosFecha, BC000L3_A153GastosMovimientosMonto, BC000L3_A208GastosMovimientosDetalle, BC000L3_A107GastoId
               }
               , new Object[] {
               BC000L4_A157GastoNombre
               }
               , new Object[] {
               BC000L5_A105GastosMesAnio, BC000L5_A152GastosMesPresupuesto, BC000L5_A11SucursalId
               }
               , new Object[] {
               BC000L6_A105GastosMesAnio, BC000L6_A152GastosMesPresupuesto, BC000L6_A11SucursalId
               }
               , new Object[] {
               BC000L7_A12SucursalNombre, BC000L7_A38SucursalDireccion
               }
               , new Object[] {
               BC000L9_A154GastosTotal, BC000L9_n154GastosTotal
               }
               , new Object[] {
               BC000L11_A105GastosMesAnio, BC000L11_A12SucursalNombre, BC000L11_A38SucursalDireccion, BC000L11_A152GastosMesPresupuesto, BC000L11_A11SucursalId, BC000L11_A154GastosTotal, BC000L11_n154GastosTotal
               }
               , new Object[] {
               BC000L12_A11SucursalId, BC000L12_A105GastosMesAnio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000L16_A12SucursalNombre, BC000L16_A38SucursalDireccion
               }
               , new Object[] {
               BC000L18_A154GastosTotal, BC000L18_n154GastosTotal
               }
               , new Object[] {
               BC000L20_A105GastosMesAnio, BC000L20_A12SucursalNombre, BC000L20_A38SucursalDireccion, BC000L20_A152GastosMesPresupuesto, BC000L20_A11SucursalId, BC000L20_A154GastosTotal, BC000L20_n154GastosTotal
               }
               , new Object[] {
               BC000L21_A11SucursalId, BC000L21_A105GastosMesAnio, BC000L21_A106GastosMovimientosId, BC000L21_A155GastosMovimientosFecha, BC000L21_A153GastosMovimientosMonto, BC000L21_A208GastosMovimientosDetalle, BC000L21_A157GastoNombre, BC000L21_A107GastoId
               }
               , new Object[] {
               BC000L22_A11SucursalId, BC000L22_A105GastosMesAnio, BC000L22_A106GastosMovimientosId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000L26_A157GastoNombre
               }
               , new Object[] {
               BC000L27_A11SucursalId, BC000L27_A105GastosMesAnio, BC000L27_A106GastosMovimientosId, BC000L27_A155GastosMovimientosFecha, BC000L27_A153GastosMovimientosMonto, BC000L27_A208GastosMovimientosDetalle, BC000L27_A157GastoNombre, BC000L27_A107GastoId
               }
            }
         );
         Z155GastosMovimientosFecha = DateTime.MinValue;
         A155GastosMovimientosFecha = DateTime.MinValue;
         i155GastosMovimientosFecha = DateTime.MinValue;
         // Sets today's date, which is the default for new movement rows.
         Gx_date = DateTimeUtil.Today( context);
         INITTRN();
         /* Execute user event: E120L2 */
         E120L2 ();
         // Resets Gx_BScreen so that defaulting applies to the first operation.
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Fills the bound SDT with insert defaults: it reads the SDT, clears the non-key fields
      /// while keeping the key, writes the result back and sets the mode to "INS".
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0L36( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey0L36( ) ;
         standaloneModal( ) ;
         AddRow0L36( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a write. When EndLevel0L36 marked the transaction as ended, it posts the
      /// success message, runs the after event and resets trnEnded. endTrnMsgTxt is cleared in
      /// every case.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E110L2 */
            E110L2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the key is stored as the snapshot and the mode switches to "UPD",
            // so the next Save updates the same record instead of inserting it again.
            if (IsIns( ))
            {
               /* Save values for previous() function. */
               Z11SucursalId = A11SucursalId;
               Z105GastosMesAnio = A105GastosMesAnio;
               SetMode("UPD");
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Explicit IGxSilentTrn context property, mapped onto the handler's own context field.
      /// </summary>
      IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }
         set {
            context = value;
         }
      }

   }

}
