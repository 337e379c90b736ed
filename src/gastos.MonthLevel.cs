/*
 * Maintains the Gastos header record, keyed by A11SucursalId and A105GastosMesAnio and holding a
 * budget, a total and a remaining amount, together with a grid of movement rows beneath it. The
 * button handlers compare the current key fields (A prefix) with the key captured when the record
 * was loaded (Z prefix), and use Gx_mode, to choose Insert0L36, Update0L36 or delete. Each of
 * those runs validation and an optimistic-concurrency check on cursor 3, writes the header,
 * processes the grid rows and ends in EndLevel0L36, which commits or rolls back. AnyError is the
 * shared failure flag that every step tests before continuing. The O-prefixed totals are the
 * baseline that each path copies back before writing, and AssignAttri mirrors every changed
 * attribute to the page.
 */
using System;

	using GeneXus.Programs;
	using GeneXus.Utils;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using GeneXus.XMLSerialize;
	using GeneXus.WebComponents;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Base;
	using GeneXus.Data;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Configuration;
	using System.Data.Common;
	using GeneXus.Utils;
	using GeneXus.Data.Encryption;
  using GeneXus.Storage;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Resources;
	using GeneXus.XML;
	using GeneXus.Services;
	using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class gastos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Finds the key just before the current one. Cursor 12 runs with the current key, and rows
      /// whose key is greater are skipped. The first row with a strictly smaller key then becomes
      /// current. Example: with current key (5, 202403) and rows (5, 202405) then (5, 202402), the
      /// first is skipped and the second is taken, so RcdFound36 is 1. If a row equal to the
      /// current key is met, the loop stops and the test that follows fails, so the key stays and
      /// RcdFound36 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         // Starts at 0 so the caller sees "not found" when no smaller key is reached or the cursor
         // is empty.
         RcdFound36 = 0;
         /* Using cursor T000L17 */
         pr_default.execute(12, new Object[] {A11SucursalId, A105GastosMesAnio});
         // Status 101 is treated as "no row" both here and in the loop condition.
         if ( (pr_default.getStatus(12) != 101) )
         {
            // && binds tighter than ||, so a row counts as greater when its SucursalId is larger,
            // or when the SucursalId is equal and its GastosMesAnio is larger.
            while ( (pr_default.getStatus(12) != 101) && ( ( T000L17_A11SucursalId[0] > A11SucursalId ) || ( T000L17_A11SucursalId[0] == A11SucursalId ) && ( T000L17_A105GastosMesAnio[0] > A105GastosMesAnio ) ) )
            {
               pr_default.readNext(12);
            }
            // The same two-part ordering is used, reversed. GastosMesAnio only decides when the
            // SucursalId values are equal.
            if ( (pr_default.getStatus(12) != 101) && ( ( T000L17_A11SucursalId[0] < A11SucursalId ) || ( T000L17_A11SucursalId[0] == A11SucursalId ) && ( T000L17_A105GastosMesAnio[0] < A105GastosMesAnio ) ) )
            {
               A11SucursalId = T000L17_A11SucursalId[0];
               // The widths passed to LTrimStr (4 and 6 digits, no decimals) match how both key
               // parts are shown on the page.
               AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
               A105GastosMesAnio = T000L17_A105GastosMesAnio[0];
               AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
               RcdFound36 = 1;
            }
         }
         // The cursor is closed on every path, including when nothing was found.
         pr_default.close(12);
      }

      /// <summary>
      /// Handles the confirm button. New records are inserted. Existing records are deleted or
      /// updated depending on the mode. A key edited away from the loaded one is either refused or
      /// treated as a new insert, depending on whether the record was found.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound36 is tested below without being set in this method, so the branch taken
         // depends on the state left by this lookup.
         GetKey0L36( ) ;
         // In insert mode, the key comparison and RcdFound36 are not consulted. The record is
         // inserted directly.
         if ( IsIns( )  )
         {
            /* Insert record */
            A154GastosTotal = O154GastosTotal;
            // The totals are reset to their saved baseline before the write. This keeps values
            // edited in the browser from being carried into the insert.
            n154GastosTotal = false;
            AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
            A156GastosRestante = O156GastosRestante;
            AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
            GX_FocusControl = edtSucursalId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0L36( ) ;
            if ( AnyError == 1 )
            {
               // Focus is cleared when the insert fails, so the error messages are not tied to the
               // key field.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The record was found, so the next choice depends on whether the key still matches
            // the one that was loaded.
            if ( RcdFound36 == 1 )
            {
               // The key was edited after loading an existing record. It is reverted to the Z key
               // and the update is refused. Example: loaded (5, 202403), typed (5, 202404) → key
               // restored to (5, 202403), CandidateKeyNotFound raised, nothing written.
               if ( ( A11SucursalId != Z11SucursalId ) || ( A105GastosMesAnio != Z105GastosMesAnio ) )
               {
                  A11SucursalId = Z11SucursalId;
                  AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
                  A105GastosMesAnio = Z105GastosMesAnio;
                  AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "SUCURSALID");
                  AnyError = 1;
                  GX_FocusControl = edtSucursalId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  if ( IsDlt( )  )
                  {
                     /* Confirm record */
                     A154GastosTotal = O154GastosTotal;
                     n154GastosTotal = false;
                     AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
                     A156GastosRestante = O156GastosRestante;
                     AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
                     // In delete mode the header and its grid rows are removed through delete.
                     // AfterTrn runs here and again at the end of this handler.
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtSucursalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     A154GastosTotal = O154GastosTotal;
                     n154GastosTotal = false;
                     AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
                     A156GastosRestante = O156GastosRestante;
                     AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
                     // The same baseline restore as the insert path, followed by the header update
                     // and grid processing.
                     Update0L36( ) ;
                     GX_FocusControl = edtSucursalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // The record was not found and the key differs from the loaded one, so the entered
               // key is treated as a new record and inserted.
               if ( ( A11SucursalId != Z11SucursalId ) || ( A105GastosMesAnio != Z105GastosMesAnio ) )
               {
                  /* Insert record */
                  A154GastosTotal = O154GastosTotal;
                  n154GastosTotal = false;
                  AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
                  A156GastosRestante = O156GastosRestante;
                  AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
                  GX_FocusControl = edtSucursalId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0L36( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but the record is no longer found. In update mode this
                  // means the row disappeared after loading, so GXM_recdeleted is reported instead
                  // of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "SUCURSALID");
                     AnyError = 1;
                     GX_FocusControl = edtSucursalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // In any other mode, an unchanged key with no stored record falls through to
                     // an insert.
                     A154GastosTotal = O154GastosTotal;
                     n154GastosTotal = false;
                     AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
                     A156GastosRestante = O156GastosRestante;
                     AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
                     /* Insert record */
                     GX_FocusControl = edtSucursalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0L36( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every branch, whether or not an error occurred.
         AfterTrn( ) ;
         // A return to the caller is requested only after a successful update or delete. A
         // successful insert does not request it.
         if ( ( IsUpd( ) || IsDlt( ) ) && ( AnyError == 0 ) )
         {
            context.nUserReturn = 1;
         }
      }

      /// <summary>
      /// Handles the delete button. The delete is refused when the key on screen no longer matches
      /// the loaded key, so only the record that was actually read can be removed.
      /// </summary>
      protected void btn_delete( )
      {
         // Example: loaded (5, 202403) but the screen shows (6, 202403). The key is reverted and
         // GXM_getbeforedlt is reported.
         if ( ( A11SucursalId != Z11SucursalId ) || ( A105GastosMesAnio != Z105GastosMesAnio ) )
         {
            A11SucursalId = Z11SucursalId;
            AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            A105GastosMesAnio = Z105GastosMesAnio;
            AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtSucursalId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // The totals are restored to their baseline before delete runs, mirroring the enter
            // handler.
            A154GastosTotal = O154GastosTotal;
            n154GastosTotal = false;
            AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
            A156GastosRestante = O156GastosRestante;
            AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtSucursalId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      /// <summary>
      /// Compares the stored header with the values captured at load time. Only
      /// GastosMesPresupuesto is compared. Cursor 3 is left open here and closed later by
      /// EndLevel0L36 when not inserting.
      /// </summary>
      protected void CheckOptimisticConcurrency0L36( )
      {
         // Skipped in insert mode because there is no stored row to compare against.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000L5 */
            pr_default.execute(3, new Object[] {A11SucursalId, A105GastosMesAnio});
            // Status 103 is reported as RecordIsLocked.
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Gastos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Status 101 means the row vanished. A different budget means it was changed since
               // loading. Either case raises RecordWasChanged. Example: loaded budget 1000.00,
               // stored 1200.00 → both values are logged and the operation stops.
               if ( (pr_default.getStatus(3) == 101) || ( Z152GastosMesPresupuesto != T000L5_A152GastosMesPresupuesto[0] ) )
               {
                  // The old and current values are logged only for a value mismatch, not when the
                  // row is missing.
                  if ( Z152GastosMesPresupuesto != T000L5_A152GastosMesPresupuesto[0] )
                  {
                     GXUtil.WriteLog("gastos:[seudo value changed for attri]"+"GastosMesPresupuesto");
                     GXUtil.WriteLogRaw("Old: ",Z152GastosMesPresupuesto);
                     GXUtil.WriteLogRaw("Current: ",T000L5_A152GastosMesPresupuesto[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Gastos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
                  /* Check if another session has lock on this register. */
               }
            }
         }
      }

      /// <summary>
      /// Inserts the header. The steps run in a fixed order: validation, table checks, concurrency,
      /// confirm rules, before-insert rules, the INSERT on cursor 13, then the grid rows. Each step
      /// runs only while AnyError is 0. EndLevel0L36 then commits or rolls back.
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
            ZM0L36( 0) ;
            // This check does nothing in insert mode. It only applies when Insert0L36 is reached
            // in another mode.
            CheckOptimisticConcurrency0L36( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0L36( ) ;
               if ( AnyError == 0 )
               {
                  /* Start of before( insert) rules */
                  BeforeInsert0L36( ) ;
                  /* End of before( insert) rules */
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000L13 */
                     pr_default.execute(13, new Object[] {A105GastosMesAnio, A152GastosMesPresupuesto, A11SucursalId});
                     // The cursor is closed before its status is read. The status of the INSERT
                     // stays available through getStatus.
                     pr_default.close(13);
                     // Flags the Gastos table as updated in the smart cache, so cached reads of it
                     // are not reused after the write.
                     pr_default.SmartCacheProvider.SetUpdated("Gastos") ;
                     // Status 1 from the INSERT is reported as DuplicatePrimaryKey. This happens,
                     // for example, when another session inserted the same key first.
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of after( insert) rules */
                        /* End of after( insert) rules */
                     }
                     if ( AnyError == 0 )
                     {
                        // The grid rows are processed only after the header row has been written
                        // successfully.
                        ProcessLevel0L36( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           // The success message and code are set only when both the header and
                           // the grid rows succeed.
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0L0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when the before-insert rules raise an error, so the user gets a
                     // generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0L36 is called instead of writing.
               Load0L36( ) ;
            }
            // Runs whenever validation passed, and decides commit or rollback from AnyError.
            EndLevel0L36( ) ;
         }
         // The extended-table cursors are closed on every path, including when validation fails.
         CloseExtendedTableCursors0L36( ) ;
      }

      /// <summary>
      /// Updates the header. It follows the same sequence as Insert0L36, but uses cursor 14 and the
      /// before-update rules. Only GastosMesPresupuesto is written, keyed by SucursalId and
      /// GastosMesAnio.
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
            // Unlike insert, this check always applies here and stops the update if the stored
            // budget differs from the loaded one.
            CheckOptimisticConcurrency0L36( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0L36( ) ;
               if ( AnyError == 0 )
               {
                  /* Start of before( update) rules */
                  BeforeUpdate0L36( ) ;
                  /* End of before( update) rules */
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000L14 */
                     pr_default.execute(14, new Object[] {A152GastosMesPresupuesto, A11SucursalId, A105GastosMesAnio});
                     pr_default.close(14);
                     pr_default.SmartCacheProvider.SetUpdated("Gastos") ;
                     // A lock on the UPDATE sets AnyError. The after-update branch is then skipped
                     // and GXM_unexp is added as well, so the user sees both messages.
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Gastos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Runs between the header write and the grid processing.
                     DeferredUpdate0L36( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of after( update) rules */
                        /* End of after( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0L36( ) ;
                           if ( AnyError == 0 )
                           {
                              // Requests a return to the caller only when the whole update, grid
                              // rows included, succeeded.
                              if ( IsUpd( ) || IsDlt( ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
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
            }
            // Commit or rollback for the header and its rows happens here as one unit.
            EndLevel0L36( ) ;
         }
         CloseExtendedTableCursors0L36( ) ;
      }

      protected void DeferredUpdate0L36( )
      {
      }

      /// <summary>
      /// Deletes the header. It validates, checks concurrency and reloads the related values, then
      /// deletes every grid row before deleting the header row on cursor 15. Gx_mode is temporarily
      /// forced to DLT while EndLevel0L36 commits or rolls back.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0L36( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0L36( ) ;
         }
         if ( AnyError == 0 )
         {
            // Refreshes the related name, address, total and remaining amount before the delete
            // rules run.
            OnDeleteControls0L36( ) ;
            AfterConfirm0L36( ) ;
            if ( AnyError == 0 )
            {
               /* Start of before( delete) rules */
               BeforeDelete0L36( ) ;
               /* End of before( delete) rules */
               if ( AnyError == 0 )
               {
                  A154GastosTotal = O154GastosTotal;
                  n154GastosTotal = false;
                  AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
                  A156GastosRestante = O156GastosRestante;
                  AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
                  // Child rows are removed first, so the header is deleted only after its rows are
                  // gone.
                  ScanStart0L37( ) ;
                  while ( RcdFound37 != 0 )
                  {
                     getByPrimaryKey0L37( ) ;
                     Delete0L37( ) ;
                     ScanNext0L37( ) ;
                     // After each child is deleted, the current totals become the new baseline.
                     // The next iteration starts from the values left by Delete0L37.
                     O154GastosTotal = A154GastosTotal;
                     n154GastosTotal = false;
                     AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
                     O156GastosRestante = A156GastosRestante;
                     AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
                  }
                  // The scan cursor is closed even when a child delete failed. The header delete
                  // below is then skipped because AnyError is set.
                  ScanEnd0L37( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000L15 */
                     pr_default.execute(15, new Object[] {A11SucursalId, A105GastosMesAnio});
                     // Closed right after executing, as with the INSERT and UPDATE cursors.
                     pr_default.close(15);
                     pr_default.SmartCacheProvider.SetUpdated("Gastos") ;
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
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
         }
         // Forcing DLT makes EndLevel0L36 treat this as a non-insert and close cursor 3. The
         // caller's mode is restored afterwards.
         sMode36 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0L36( ) ;
         Gx_mode = sMode36;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reloads what is shown alongside a record being deleted. This includes the name and address
      /// for A11SucursalId from cursor 16 and the current total from cursor 17. The remaining
      /// amount is then recomputed from them.
      /// </summary>
      protected void OnDeleteControls0L36( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The program name is set here so it is available to the delete path.
            AV18Pgmname = "Gastos";
            AssignAttri("", false, "AV18Pgmname", AV18Pgmname);
            /* Using cursor T000L21 */
            pr_default.execute(16, new Object[] {A11SucursalId});
            A12SucursalNombre = T000L21_A12SucursalNombre[0];
            AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
            A38SucursalDireccion = T000L21_A38SucursalDireccion[0];
            AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
            pr_default.close(16);
            /* Using cursor T000L23 */
            pr_default.execute(17, new Object[] {A11SucursalId, A105GastosMesAnio});
            // When cursor 17 returns no row, the total falls back to 0 instead of keeping a stale
            // value.
            if ( (pr_default.getStatus(17) != 101) )
            {
               A154GastosTotal = T000L23_A154GastosTotal[0];
               n154GastosTotal = T000L23_n154GastosTotal[0];
               AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
            }
            else
            {
               A154GastosTotal = 0;
               n154GastosTotal = false;
               AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
            }
            pr_default.close(17);
            // Remaining equals budget minus total. Example: 1000.00 − 350.50 = 649.50. A total
            // above the budget gives a negative value: 1000.00 − 1200.00 = −200.00.
            A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
            AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
         }
      }

      /// <summary>
      /// Walks every posted grid row. Each row is inserted, updated or deleted according to its
      /// flags: nRcdExists_37 (loaded from the database), nIsMod_37 (edited) and nRcdDeleted_37
      /// (marked for removal). The row's values and flags are then written back into the posted
      /// form. The baseline totals are saved first so they can be restored if any row fails.
      /// </summary>
      protected void ProcessNestedLevel0L37( )
      {
         // These saved copies are restored into the O fields if AnyError is set after the loop.
         s154GastosTotal = O154GastosTotal;
         n154GastosTotal = false;
         AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
         s156GastosRestante = O156GastosRestante;
         AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
         // Row indexes run from 0 to nRC_GXsfl_73 − 1. A grid with zero rows does no work.
         nGXsfl_73_idx = 0;
         while ( nGXsfl_73_idx < nRC_GXsfl_73 )
         {
            ReadRow0L37( ) ;
            // Rows that were never loaded and never edited skip the database step but still get
            // their post values written below.
            if ( ( nRcdExists_37 != 0 ) || ( nIsMod_37 != 0 ) )
            {
               standaloneNotModal0L37( ) ;
               GetKey0L37( ) ;
               // A new row that is not marked deleted is inserted. A new row marked deleted is
               // simply dropped.
               if ( ( nRcdExists_37 == 0 ) && ( nRcdDeleted_37 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0L37( ) ;
               }
               else
               {
                  if ( RcdFound37 != 0 )
                  {
                     // An existing row marked deleted is deleted. An existing unmarked row is
                     // updated, even when only nRcdExists_37 is set.
                     if ( ( nRcdDeleted_37 != 0 ) && ( nRcdExists_37 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0L37( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_37 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0L37( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded earlier but is no longer found. Unless the user also
                     // marked it deleted, this is reported against that row's id control.
                     if ( nRcdDeleted_37 == 0 )
                     {
                        // The control name carries the row suffix so the message attaches to the
                        // correct grid line.
                        GXCCtl = "GASTOSMOVIMIENTOSID_" + sGXsfl_73_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtGastosMovimientosId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // The running totals after this row become the baseline for the next row.
               O154GastosTotal = A154GastosTotal;
               n154GastosTotal = false;
               AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
               O156GastosRestante = A156GastosRestante;
               AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
            }
            // Writes the row's values back with a comma as the decimal separator. Example: id 7
            // becomes "7", and an amount of 12.5 becomes "12,50".
            ChangePostValue(edtGastosMovimientosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A106GastosMovimientosId), 4, 0, ",", "")));
            ChangePostValue(edtGastosMovimientosFecha_Internalname, context.localUtil.Format(A155GastosMovimientosFecha, "99/99/99"));
            ChangePostValue(edtGastosMovimientosMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( A153GastosMovimientosMonto, 13, 2, ",", "")));
            ChangePostValue(edtGastosMovimientosDetalle_Internalname, A208GastosMovimientosDetalle);
            ChangePostValue(edtGastoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A107GastoId), 4, 0, ",", "")));
            ChangePostValue(edtGastoNombre_Internalname, StringUtil.RTrim( A157GastoNombre));
            // The ZT_ fields carry each row's loaded snapshot to the next request, where it serves
            // as that row's Z values.
            ChangePostValue("ZT_Z106GastosMovimientosId_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z106GastosMovimientosId), 4, 0, ",", "")));
            ChangePostValue("ZT_Z155GastosMovimientosFecha_"+sGXsfl_73_idx, context.localUtil.DToC( Z155GastosMovimientosFecha, 0, "/"));
            ChangePostValue("ZT_Z153GastosMovimientosMonto_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( Z153GastosMovimientosMonto, 10, 2, ",", "")));
            ChangePostValue("ZT_Z208GastosMovimientosDetalle_"+sGXsfl_73_idx, Z208GastosMovimientosDetalle);
            ChangePostValue("ZT_Z107GastoId_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z107GastoId), 4, 0, ",", "")));
            // Keeps the row's previous amount, O153GastosMovimientosMonto, for the next round
            // trip.
            ChangePostValue("T153GastosMovimientosMonto_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( O153GastosMovimientosMonto, 10, 2, ",", "")));
            // The row's three state flags are posted back so the next request knows what each line
            // represents.
            ChangePostValue("nRcdDeleted_37_" + sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_37), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_37_" + sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_37), 4, 0, ",", "")));
            ChangePostValue("nIsMod_37_" + sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_37), 4, 0, ",", "")));
            // Enabled states are re-posted only for edited rows, using a dot as the separator.
            if ( nIsMod_37 != 0 )
            {
               ChangePostValue("GASTOSMOVIMIENTOSID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosId_Enabled), 5, 0, ".", "")));
               ChangePostValue("GASTOSMOVIMIENTOSFECHA_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosFecha_Enabled), 5, 0, ".", "")));
               ChangePostValue("GASTOSMOVIMIENTOSMONTO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosMonto_Enabled), 5, 0, ".", "")));
               ChangePostValue("GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosDetalle_Enabled), 5, 0, ".", "")));
               ChangePostValue("GASTOID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoId_Enabled), 5, 0, ".", "")));
               ChangePostValue("GASTONOMBRE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoNombre_Enabled), 5, 0, ".", "")));
            }
         }
         InitAll0L37( ) ;
         // On failure, the baseline reverts to the values saved before the loop. Per-row
         // adjustments made in the loop are then not kept as the baseline.
         if ( AnyError != 0 )
         {
            O154GastosTotal = s154GastosTotal;
            n154GastosTotal = false;
            AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
            O156GastosRestante = s156GastosRestante;
            AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
         }
         // The flags are reset so they do not carry over into later processing.
         nRcdExists_37 = 0;
         nIsMod_37 = 0;
         nRcdDeleted_37 = 0;
      }

      /// <summary>
      /// Runs the grid processing for the header. Gx_mode is saved and restored because the grid
      /// loop switches it to INS, UPD or DLT per row.
      /// </summary>
      protected void ProcessLevel0L36( )
      {
         /* Save parent mode. */
         sMode36 = Gx_mode;
         ProcessNestedLevel0L37( ) ;
         // Restores the same baseline snapshot that ProcessNestedLevel0L37 took before its loop.
         if ( AnyError != 0 )
         {
            O154GastosTotal = s154GastosTotal;
            n154GastosTotal = false;
            AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
            O156GastosRestante = s156GastosRestante;
            AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
         }
         /* Restore parent mode. */
         Gx_mode = sMode36;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes a header operation. It closes the lookup cursors, runs the before-complete rules,
      /// and then commits when AnyError is 0 or rolls back otherwise. The commit or rollback covers
      /// the header and all grid rows written since the last commit.
      /// </summary>
      protected void EndLevel0L36( )
      {
         // Cursor 3 is opened by the concurrency check only outside insert mode, so it is closed
         // only then.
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
            // The same cursors are closed before both the commit and the rollback, so neither path
            // leaves them open.
            pr_default.close(4);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(16);
            pr_default.close(17);
            pr_default.close(2);
            context.CommitDataStores("gastos",pr_default);
            if ( AnyError == 0 )
            {
               // The confirmed values are recorded only after a successful commit.
               ConfirmValues0L0( ) ;
            }
            // trnEnded is set only when the data was committed.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(4);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(16);
            pr_default.close(17);
            pr_default.close(2);
            context.RollbackDataStores("gastos",pr_default);
         }
         // Cleared on both outcomes.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure, these are cleared so that a return requested earlier in the operation
            // does not take effect.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan over the header keys on cursor 18, which takes no parameters. RcdFound36 is
      /// 1 while a row is current. Call ScanNext0L36 to advance and ScanEnd0L36 to close the
      /// cursor.
      /// </summary>
      public void ScanStart0L36( )
      {
         /* Using cursor T000L24 */
         pr_default.execute(18);
         RcdFound36 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound36 = 1;
            A11SucursalId = T000L24_A11SucursalId[0];
            AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            A105GastosMesAnio = T000L24_A105GastosMesAnio[0];
            AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
         }
      }

      /// <summary>
      /// Advances the scan. When it returns 0, the key fields keep the last row's values.
      /// </summary>
      protected void ScanNext0L36( )
      {
         /* Scan next routine */
         pr_default.readNext(18);
         RcdFound36 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound36 = 1;
            A11SucursalId = T000L24_A11SucursalId[0];
            AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
            A105GastosMesAnio = T000L24_A105GastosMesAnio[0];
            AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
         }
      }

      /// <summary>
      /// Closes the scan cursor. It should follow ScanStart0L36 even if no rows were read.
      /// </summary>
      protected void ScanEnd0L36( )
      {
         pr_default.close(18);
      }

      /// <summary>
      /// Called by Insert0L36, Update0L36 and delete after the concurrency check. With no body, it
      /// leaves AnyError unchanged, so the checks that follow pass through.
      /// </summary>
      protected void AfterConfirm0L36( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Called only by Insert0L36, just before the INSERT on cursor 13.
      /// </summary>
      protected void BeforeInsert0L36( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Called only by Update0L36, just before the UPDATE on cursor 14.
      /// </summary>
      protected void BeforeUpdate0L36( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Called by delete before the child rows and the header are removed.
      /// </summary>
      protected void BeforeDelete0L36( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Called by EndLevel0L36 before the commit. An error set here would turn the commit into a
      /// rollback.
      /// </summary>
      protected void BeforeComplete0L36( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// The first step of Insert0L36, Update0L36 and delete. An error set here stops each of them
      /// before any database access.
      /// </summary>
      protected void BeforeValidate0L36( )
      {
         /* Before Validate Rules */
      }

	}
} 
