 /*
  * Handles two child levels of the nota transaction: payment rows in NotaAbonos (the 0530 methods)
  * and history rows in NotaHistorico (the 0531 methods), each keyed by NotaId, AlmacenId and its
  * own id. For each level, a row is read by key into the A fields and its Z snapshot, then re-read
  * and compared in the optimistic concurrency check before an insert, update or delete is written
  * through numbered pr_default cursors. Every write step runs only while the shared AnyError flag
  * is still 0, and Gx_mode decides which branches run. The concurrency check leaves its cursor
  * open, and EndLevel closes it. Payment changes also recompute the nota total A168NotaTotalAbonos
  * from the O values captured at load time.
  */
 using GeneXus.Application;
 using GeneXus.Cache;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Http.Client;
 using GeneXus.Http;
 using GeneXus.Mail;
 using GeneXus.Metadata;
 using GeneXus.Procedure;
 using GeneXus.Reorg;
 using GeneXus.Resources;
 using GeneXus.Search;
 using GeneXus.Services;
 using GeneXus.Storage;
 using GeneXus.Utils;
 using GeneXus.Web.Security;
 using GeneXus.XML;
 using System;
 using System.Data.Common;
 using System.Web;
 using System.Web.SessionState;
 using System.Web.UI;
 using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class nota : GXDataArea
    , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks only whether a payment row exists for the current key triple and sets RcdFound30 to
      /// 1 or 0; no non-key field is touched, and cursor 43 is closed at once. A status of 101 is
      /// treated as no row.
      /// </summary>
      protected void GetKey0530( )
      {
         /* Using key to select record. */
         pr_default.execute(43, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound30 = 1;
         }
         else
         {
            RcdFound30 = 0;
         }
         pr_default.close(43);
      }

      /// <summary>
      /// Reads one payment row by its full key. When found, it copies the columns into the A
      /// fields, mirrors the file metadata onto the upload control, records the key snapshot and
      /// runs Load0530 in display mode. When not found, it resets the non-key fields and applies
      /// the mode rules. Cursor 3 is closed on both paths.
      /// </summary>
      protected void getByPrimaryKey0530( )
      {
         /* Using cursor T00055 */
         pr_default.execute(3, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
         if ( ( (pr_default.getStatus(3) != 101) ) )
         {
            ZM0530( 35) ;
            RcdFound30 = 1;
            InitializeNonKey0530( ) ;
            A108NotaAbonosId = T00055_A108NotaAbonosId[0];
            A165NotalAbonosFecha = T00055_A165NotalAbonosFecha[0];
            A166NotaAbonosCantidad = T00055_A166NotaAbonosCantidad[0];
            A171NotaComprobanteExt = T00055_A171NotaComprobanteExt[0];
            // The upload control gets the stored extension, and Insert0530 and Update0530 copy it
            // back into the column before writing.
            edtNotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
            AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_102_Refreshing);
            A172NotaComprobanteNombre = T00055_A172NotaComprobanteNombre[0];
            edtNotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
            A170NotaAbonosComprobante = T00055_A170NotaAbonosComprobante[0];
            // The file column is sent to the client as a relative URL so the upload control can
            // link to the stored file.
            AssignProp("", false, edtNotaAbonosComprobante_Internalname, "URL", context.PathToRelativeUrl( A170NotaAbonosComprobante), !bGXsfl_102_Refreshing);
            // Keeps the amount as loaded. OnDeleteControls0530 subtracts this old value when an
            // update or delete changes the nota total.
            O166NotaAbonosCantidad = A166NotaAbonosCantidad;
            Z93NotaId = A93NotaId;
            Z103AlmacenId = A103AlmacenId;
            Z108NotaAbonosId = A108NotaAbonosId;
            // Gx_mode is switched to DSP only for the duration of Load0530, and the caller's mode
            // is put back afterwards so the surrounding insert or update flow is not disturbed.
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0530( ) ;
            Gx_mode = sMode30;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound30 = 0;
            InitializeNonKey0530( ) ;
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0530( ) ;
            Gx_mode = sMode30;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode, the fields are made read-only once loading is complete.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0530( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Skipped when inserting. Otherwise it re-reads the row through cursor 2, which stays open
      /// until EndLevel0530 closes it. Status 103 reports a lock. A missing row (101), a different
      /// date or a different amount from the Z snapshot reports "was changed". For example, a
      /// snapshot amount of 100.00 against a stored 120.00 logs both values and sets AnyError. The
      /// file columns are not compared.
      /// </summary>
      protected void CheckOptimisticConcurrency0530( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00054 */
            pr_default.execute(2, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"NotaAbonos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               // The method returns on a lock, so the changed-value test is never run against a
               // read that did not succeed.
               return  ;
            }
            // ResetTime strips the time of day, so two dates on the same day with different times
            // do not count as a change.
            if ( (pr_default.getStatus(2) == 101) || ( DateTimeUtil.ResetTime ( Z165NotalAbonosFecha ) != DateTimeUtil.ResetTime ( T00054_A165NotalAbonosFecha[0] ) ) || ( Z166NotaAbonosCantidad != T00054_A166NotaAbonosCantidad[0] ) )
            {
               if ( DateTimeUtil.ResetTime ( Z165NotalAbonosFecha ) != DateTimeUtil.ResetTime ( T00054_A165NotalAbonosFecha[0] ) )
               {
                  GXUtil.WriteLog("nota:[seudo value changed for attri]"+"NotalAbonosFecha");
                  GXUtil.WriteLogRaw("Old: ",Z165NotalAbonosFecha);
                  GXUtil.WriteLogRaw("Current: ",T00054_A165NotalAbonosFecha[0]);
               }
               if ( Z166NotaAbonosCantidad != T00054_A166NotaAbonosCantidad[0] )
               {
                  GXUtil.WriteLog("nota:[seudo value changed for attri]"+"NotaAbonosCantidad");
                  GXUtil.WriteLogRaw("Old: ",Z166NotaAbonosCantidad);
                  GXUtil.WriteLogRaw("Current: ",T00054_A166NotaAbonosCantidad[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"NotaAbonos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one payment row. Validation, the snapshot, the concurrency check and the hooks run
      /// in order, and each later step runs only while AnyError is still 0. If the concurrency
      /// check fails, the row is reloaded instead. CloseExtendedTableCursors0530 runs on every
      /// path.
      /// </summary>
      protected void Insert0530( )
      {
         BeforeValidate0530( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0530( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0530( 0) ;
            CheckOptimisticConcurrency0530( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0530( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0530( ) ;
                  if ( AnyError == 0 )
                  {
                     // The file type and name are taken from the upload control just before the
                     // insert, so the stored metadata matches the file that was sent.
                     A171NotaComprobanteExt = edtNotaAbonosComprobante_Filetype;
                     AssignAttri("", false, "A171NotaComprobanteExt", A171NotaComprobanteExt);
                     A172NotaComprobanteNombre = edtNotaAbonosComprobante_Filename;
                     AssignAttri("", false, "A172NotaComprobanteNombre", A172NotaComprobanteNombre);
                     pr_default.execute(44, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId, A165NotalAbonosFecha, A166NotaAbonosCantidad, A170NotaAbonosComprobante, A171NotaComprobanteExt, A172NotaComprobanteNombre});
                     pr_default.close(44);
                     // The cache is marked updated before the status is checked, so NotaAbonos is
                     // invalidated even when the insert hits a duplicate key.
                     pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(44) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               // When the concurrency check fails, the stored row is reloaded so the form shows
               // its current values.
               Load0530( ) ;
            }
            EndLevel0530( ) ;
         }
         CloseExtendedTableCursors0530( ) ;
      }

      /// <summary>
      /// Updates a payment row. The write happens only if the row is flagged as modified or dirty
      /// and no error has occurred, so an unchanged row skips the concurrency check and the write
      /// entirely. Cursor 45 writes the date, amount and file metadata. The file content itself is
      /// written afterwards by DeferredUpdate0530.
      /// </summary>
      protected void Update0530( )
      {
         BeforeValidate0530( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0530( ) ;
         }
         if ( ( nIsMod_30 != 0 ) || ( nIsDirty_30 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0530( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0530( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0530( ) ;
                     if ( AnyError == 0 )
                     {
                        A171NotaComprobanteExt = edtNotaAbonosComprobante_Filetype;
                        AssignAttri("", false, "A171NotaComprobanteExt", A171NotaComprobanteExt);
                        A172NotaComprobanteNombre = edtNotaAbonosComprobante_Filename;
                        AssignAttri("", false, "A172NotaComprobanteNombre", A172NotaComprobanteNombre);
                        pr_default.execute(45, new Object[] {A165NotalAbonosFecha, A166NotaAbonosCantidad, A171NotaComprobanteExt, A172NotaComprobanteNombre, A93NotaId, A103AlmacenId, A108NotaAbonosId});
                        pr_default.close(45);
                        pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
                        // A lock at write time sets AnyError. DeferredUpdate0530 then skips the
                        // file write, and the "unexpected" message is added as well.
                        if ( (pr_default.getStatus(45) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"NotaAbonos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0530( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Reloading after a successful write refreshes the Z snapshot and
                              // O166NotaAbonosCantidad, so the next concurrency check and total
                              // adjustment use the stored values.
                              getByPrimaryKey0530( ) ;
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
               // EndLevel0530 is reached only for rows that passed the modified-or-dirty test, so
               // unchanged rows keep no open lock cursor.
               EndLevel0530( ) ;
            }
         }
         CloseExtendedTableCursors0530( ) ;
      }

      /// <summary>
      /// Writes the file column A170NotaAbonosComprobante through its own cursor, keyed by the same
      /// triple, and only when no error has occurred so far.
      /// </summary>
      protected void DeferredUpdate0530( )
      {
         if ( AnyError == 0 )
         {
            pr_default.execute(46, new Object[] {A170NotaAbonosComprobante, A93NotaId, A103AlmacenId, A108NotaAbonosId});
            pr_default.close(46);
            pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
         }
      }

      /// <summary>
      /// Deletes a payment row. The mode is forced to DLT first so that the IsDlt branches apply.
      /// Extended-table validation is not run here. Totals are adjusted in OnDeleteControls0530
      /// before cursor 47 deletes the row.
      /// </summary>
      protected void Delete0530( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0530( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0530( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0530( ) ;
            AfterConfirm0530( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0530( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(47, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
                  pr_default.close(47);
                  pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0530 runs in DLT mode, so IsIns is false and the lock cursor 2 opened by the
         // concurrency check is closed.
         sMode30 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0530( ) ;
         Gx_mode = sMode30;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Recomputes the nota total from O168NotaTotalAbonos, the total before this row's change,
      /// according to the mode. Insert adds the new amount, update adds the difference between the
      /// new and old amounts, and delete subtracts the old amount. For example, with a total of
      /// 500.00, an old amount of 100.00 and a new amount of 150.00, an update gives 550.00 and a
      /// delete gives 400.00.
      /// </summary>
      protected void OnDeleteControls0530( )
      {
         standaloneModal0530( ) ;
         if ( AnyError == 0 )
         {
            if ( IsIns( )  )
            {
               A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad);
               // Clearing the null flag marks the total as having a value once it has been
               // computed.
               n168NotaTotalAbonos = false;
               // The total is sent to the client as text with up to 10 digits and 2 decimals.
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            }
            else
            {
               if ( IsUpd( )  )
               {
                  A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad-O166NotaAbonosCantidad);
                  n168NotaTotalAbonos = false;
                  AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               }
               else
               {
                  if ( IsDlt( )  )
                  {
                     A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos-O166NotaAbonosCantidad);
                     n168NotaTotalAbonos = false;
                     AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursor 2 unless inserting, because the concurrency check does not open it in insert
      /// mode. On error, it clears the redirect location and the return flag so the page stays
      /// where it is.
      /// </summary>
      protected void EndLevel0530( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 48 over all payment rows of the current NotaId and AlmacenId and loads the
      /// first NotaAbonosId. RcdFound30 stays 0 when there are none. Only the id is fetched, so the
      /// full rows must be read by key. ScanNext0530 advances the cursor, and ScanEnd0530 must
      /// close it.
      /// </summary>
      public void ScanStart0530( )
      {
         /* Scan By routine */
         /* Using cursor T000558 */
         pr_default.execute(48, new Object[] {A93NotaId, A103AlmacenId});
         RcdFound30 = 0;
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound30 = 1;
            A108NotaAbonosId = T000558_A108NotaAbonosId[0];
         }
      }

      /// <summary>
      /// Advances the payment scan. RcdFound30 drops to 0 at the end of the data, and
      /// A108NotaAbonosId then keeps the last id read.
      /// </summary>
      protected void ScanNext0530( )
      {
         /* Scan next routine */
         pr_default.readNext(48);
         RcdFound30 = 0;
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound30 = 1;
            A108NotaAbonosId = T000558_A108NotaAbonosId[0];
         }
      }

      protected void ScanEnd0530( )
      {
         pr_default.close(48);
      }

      /// <summary>
      /// These empty hooks are called at fixed points of the insert, update and delete flows. Code
      /// added here can stop the flow by setting AnyError.
      /// </summary>
      protected void AfterConfirm0530( )
      {
      }

      protected void BeforeInsert0530( )
      {
      }

      protected void BeforeUpdate0530( )
      {
      }

      protected void BeforeDelete0530( )
      {
      }

      protected void BeforeComplete0530( )
      {
      }

      protected void BeforeValidate0530( )
      {
      }

      /// <summary>
      /// Makes the four payment columns read-only and pushes each Enabled value to the client as
      /// text.
      /// </summary>
      protected void DisableAttributes0530( )
      {
         edtNotaAbonosId_Enabled = 0;
         AssignProp("", false, edtNotaAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosId_Enabled), 5, 0), !bGXsfl_102_Refreshing);
         edtNotalAbonosFecha_Enabled = 0;
         AssignProp("", false, edtNotalAbonosFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotalAbonosFecha_Enabled), 5, 0), !bGXsfl_102_Refreshing);
         edtNotaAbonosCantidad_Enabled = 0;
         AssignProp("", false, edtNotaAbonosCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosCantidad_Enabled), 5, 0), !bGXsfl_102_Refreshing);
         edtNotaAbonosComprobante_Enabled = 0;
         AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosComprobante_Enabled), 5, 0), !bGXsfl_102_Refreshing);
      }

      protected void send_integrity_lvl_hashes0530( )
      {
      }

      /// <summary>
      /// Keeps the Z snapshot for history rows. With JID 36 or 0, the snapshot comes from the last
      /// row read by cursor 1 when not inserting, or from the current values when inserting. With
      /// JID -36, the whole snapshot, key included, is copied from the current values, as Load0531
      /// does after a read.
      /// </summary>
      protected void ZM0531( short GX_JID )
      {
         if ( ( GX_JID == 36 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z161HistoricoNotaEstatus = T00053_A161HistoricoNotaEstatus[0];
               Z162HistoricoFecha = T00053_A162HistoricoFecha[0];
            }
            else
            {
               Z161HistoricoNotaEstatus = A161HistoricoNotaEstatus;
               Z162HistoricoFecha = A162HistoricoFecha;
            }
         }
         if ( GX_JID == -36 )
         {
            Z93NotaId = A93NotaId;
            Z103AlmacenId = A103AlmacenId;
            Z109HistoricoId = A109HistoricoId;
            Z161HistoricoNotaEstatus = A161HistoricoNotaEstatus;
            Z162HistoricoFecha = A162HistoricoFecha;
         }
      }

      protected void standaloneNotModal0531( )
      {
      }

      /// <summary>
      /// HistoricoId is editable only in INS mode, so the key of an existing history row cannot be
      /// changed from the grid.
      /// </summary>
      protected void standaloneModal0531( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtHistoricoId_Enabled = 0;
            AssignProp("", false, edtHistoricoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtHistoricoId_Enabled), 5, 0), !bGXsfl_125_Refreshing);
         }
         else
         {
            edtHistoricoId_Enabled = 1;
            AssignProp("", false, edtHistoricoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtHistoricoId_Enabled), 5, 0), !bGXsfl_125_Refreshing);
         }
      }

      /// <summary>
      /// Reads the status and date of the current history key through cursor 49 and snapshots them
      /// with JID -36. OnLoadActions0531 runs whether or not a row was found.
      /// </summary>
      protected void Load0531( )
      {
         /* Using cursor T000559 */
         pr_default.execute(49, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
         if ( (pr_default.getStatus(49) != 101) )
         {
            RcdFound31 = 1;
            A161HistoricoNotaEstatus = T000559_A161HistoricoNotaEstatus[0];
            A162HistoricoFecha = T000559_A162HistoricoFecha[0];
            ZM0531( -36) ;
         }
         pr_default.close(49);
         OnLoadActions0531( ) ;
      }

      protected void OnLoadActions0531( )
      {
      }

      /// <summary>
      /// Validates one history grid row. It clears the dirty flag, applies the key-enable rule and
      /// checks both the status and the date. Both checks always run, so one pass can report two
      /// errors. Each error is tied to the control of the current grid row by appending
      /// sGXsfl_125_idx to the control name.
      /// </summary>
      protected void CheckExtendedTable0531( )
      {
         nIsDirty_31 = 0;
         Gx_BScreen = 1;
         standaloneModal0531( ) ;
         // Only the values 1 through 11 are accepted. For example, 0 or 12 sets AnyError and moves
         // focus to the status combo.
         if ( ! ( ( A161HistoricoNotaEstatus == 1 ) || ( A161HistoricoNotaEstatus == 2 ) || ( A161HistoricoNotaEstatus == 3 ) || ( A161HistoricoNotaEstatus == 4 ) || ( A161HistoricoNotaEstatus == 5 ) || ( A161HistoricoNotaEstatus == 6 ) || ( A161HistoricoNotaEstatus == 7 ) || ( A161HistoricoNotaEstatus == 8 ) || ( A161HistoricoNotaEstatus == 9 ) || ( A161HistoricoNotaEstatus == 10 ) || ( A161HistoricoNotaEstatus == 11 ) ) )
         {
            GXCCtl = "HISTORICONOTAESTATUS_" + sGXsfl_125_idx;
            GX_msglist.addItem("Campo Estatus fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = cmbHistoricoNotaEstatus_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // An empty date (DateTime.MinValue) passes. Any other date must fall on or after the
         // first day of 1753, compared by day only.
         if ( ! ( (DateTime.MinValue==A162HistoricoFecha) || ( DateTimeUtil.ResetTime ( A162HistoricoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "HISTORICOFECHA_" + sGXsfl_125_idx;
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtHistoricoFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0531( )
      {
      }

      protected void enableDisable0531( )
      {
      }

      /// <summary>
      /// Checks only whether a history row exists for the current key, using cursor 50, and sets
      /// RcdFound31 to 1 or 0.
      /// </summary>
      protected void GetKey0531( )
      {
         /* Using key to select record. */
         pr_default.execute(50, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
         if ( (pr_default.getStatus(50) != 101) )
         {
            RcdFound31 = 1;
         }
         else
         {
            RcdFound31 = 0;
         }
         pr_default.close(50);
      }

      /// <summary>
      /// Reads one history row by its full key through cursor 1, in the same way as
      /// getByPrimaryKey0530 but without any file fields. ZM0531(36) runs before the A fields are
      /// set, so the snapshot comes from the cursor buffer.
      /// </summary>
      protected void getByPrimaryKey0531( )
      {
         /* Using cursor T00053 */
         pr_default.execute(1, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
         if ( ( (pr_default.getStatus(1) != 101) ) )
         {
            ZM0531( 36) ;
            RcdFound31 = 1;
            InitializeNonKey0531( ) ;
            A109HistoricoId = T00053_A109HistoricoId[0];
            A161HistoricoNotaEstatus = T00053_A161HistoricoNotaEstatus[0];
            A162HistoricoFecha = T00053_A162HistoricoFecha[0];
            Z93NotaId = A93NotaId;
            Z103AlmacenId = A103AlmacenId;
            Z109HistoricoId = A109HistoricoId;
            sMode31 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0531( ) ;
            Gx_mode = sMode31;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound31 = 0;
            InitializeNonKey0531( ) ;
            sMode31 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0531( ) ;
            Gx_mode = sMode31;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0531( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads the history row through cursor 0, which stays open for EndLevel0531. It reports a
      /// lock on status 103, and a change when the row is gone or when the status or date (compared
      /// by day) differs from the snapshot.
      /// </summary>
      protected void CheckOptimisticConcurrency0531( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00052 */
            pr_default.execute(0, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"NotaHistorico"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( Z161HistoricoNotaEstatus != T00052_A161HistoricoNotaEstatus[0] ) || ( DateTimeUtil.ResetTime ( Z162HistoricoFecha ) != DateTimeUtil.ResetTime ( T00052_A162HistoricoFecha[0] ) ) )
            {
               if ( Z161HistoricoNotaEstatus != T00052_A161HistoricoNotaEstatus[0] )
               {
                  GXUtil.WriteLog("nota:[seudo value changed for attri]"+"HistoricoNotaEstatus");
                  GXUtil.WriteLogRaw("Old: ",Z161HistoricoNotaEstatus);
                  GXUtil.WriteLogRaw("Current: ",T00052_A161HistoricoNotaEstatus[0]);
               }
               if ( DateTimeUtil.ResetTime ( Z162HistoricoFecha ) != DateTimeUtil.ResetTime ( T00052_A162HistoricoFecha[0] ) )
               {
                  GXUtil.WriteLog("nota:[seudo value changed for attri]"+"HistoricoFecha");
                  GXUtil.WriteLogRaw("Old: ",Z162HistoricoFecha);
                  GXUtil.WriteLogRaw("Current: ",T00052_A162HistoricoFecha[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"NotaHistorico"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one history row through cursor 51 after validation, the snapshot and the hooks,
      /// each running only while AnyError is still 0. A status of 1 is reported as a duplicate key.
      /// </summary>
      protected void Insert0531( )
      {
         BeforeValidate0531( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0531( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0531( 0) ;
            CheckOptimisticConcurrency0531( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0531( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0531( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(51, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId, A161HistoricoNotaEstatus, A162HistoricoFecha});
                     pr_default.close(51);
                     pr_default.SmartCacheProvider.SetUpdated("NotaHistorico");
                     if ( (pr_default.getStatus(51) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               Load0531( ) ;
            }
            EndLevel0531( ) ;
         }
         CloseExtendedTableCursors0531( ) ;
      }

      /// <summary>
      /// Updates the status and date of a modified or dirty history row through cursor 52, then
      /// reloads it to refresh the snapshot. DeferredUpdate0531 is empty, so no second write
      /// follows.
      /// </summary>
      protected void Update0531( )
      {
         BeforeValidate0531( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0531( ) ;
         }
         if ( ( nIsMod_31 != 0 ) || ( nIsDirty_31 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0531( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0531( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0531( ) ;
                     if ( AnyError == 0 )
                     {
                        pr_default.execute(52, new Object[] {A161HistoricoNotaEstatus, A162HistoricoFecha, A93NotaId, A103AlmacenId, A109HistoricoId});
                        pr_default.close(52);
                        pr_default.SmartCacheProvider.SetUpdated("NotaHistorico");
                        if ( (pr_default.getStatus(52) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"NotaHistorico"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0531( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0531( ) ;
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
               EndLevel0531( ) ;
            }
         }
         CloseExtendedTableCursors0531( ) ;
      }

      protected void DeferredUpdate0531( )
      {
      }

      /// <summary>
      /// Deletes a history row through cursor 53 after the concurrency check. OnDeleteControls0531
      /// only reapplies the key-enable rule, so no totals change.
      /// </summary>
      protected void Delete0531( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0531( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0531( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0531( ) ;
            AfterConfirm0531( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0531( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(53, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
                  pr_default.close(53);
                  pr_default.SmartCacheProvider.SetUpdated("NotaHistorico");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode31 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0531( ) ;
         Gx_mode = sMode31;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0531( )
      {
         standaloneModal0531( ) ;
      }

      /// <summary>
      /// Closes cursor 0 unless inserting. On error, it clears the redirect location and the return
      /// flag.
      /// </summary>
      protected void EndLevel0531( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 54 over all history rows of the current nota and loads the first HistoricoId.
      /// It follows the same start, next and end protocol as the payment scan.
      /// </summary>
      public void ScanStart0531( )
      {
         /* Scan By routine */
         /* Using cursor T000564 */
         pr_default.execute(54, new Object[] {A93NotaId, A103AlmacenId});
         RcdFound31 = 0;
         if ( (pr_default.getStatus(54) != 101) )
         {
            RcdFound31 = 1;
            A109HistoricoId = T000564_A109HistoricoId[0];
         }
      }

      protected void ScanNext0531( )
      {
         /* Scan next routine */
         pr_default.readNext(54);
         RcdFound31 = 0;
         if ( (pr_default.getStatus(54) != 101) )
         {
            RcdFound31 = 1;
            A109HistoricoId = T000564_A109HistoricoId[0];
         }
      }

      protected void ScanEnd0531( )
      {
         pr_default.close(54);
      }

      /// <summary>
      /// These empty hooks for the history level are called at the same points as their payment
      /// counterparts.
      /// </summary>
      protected void AfterConfirm0531( )
      {
      }

      protected void BeforeInsert0531( )
      {
      }

      protected void BeforeUpdate0531( )
      {
      }

      protected void BeforeDelete0531( )
      {
      }

      protected void BeforeComplete0531( )
      {
      }

      protected void BeforeValidate0531( )
      {
      }
   }

}
