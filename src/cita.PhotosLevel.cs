/*
 * Runs the insert, update, delete and lookup cycle for the photo rows of a cita, keyed by
 * A17CitaId plus A20CitaFotosId, and scans the service and photo rows that belong to one cita.
 * getByPrimaryKey024 and Load024 fill the A fields from cursors, and ZM024 copies them into Z
 * fields. CheckOptimisticConcurrency024 later compares that Z snapshot of the date with the stored
 * row. Insert024, Update024 and Delete024 chain the hooks, checks and cursor writes, and each step
 * runs only while the shared AnyError is still 0. EndLevel024 closes the concurrency cursor and
 * clears the pending return on error. Scans need the order Start, then Next while RcdFound is 1,
 * then End.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class cita : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Opens cursor 36 filtered by A17CitaId. A status of 101 is treated as no row; any other
      /// status sets RcdFound3 to 1 and takes the first ServicioId.
      /// </summary>
      public void ScanStart023( )
      {
         /* Using cursor T000238 */
         pr_default.execute(36, new Object[] {A17CitaId});
         // Reset before the status test, so an empty result leaves the flag at 0.
         RcdFound3 = 0;
         if ( (pr_default.getStatus(36) != 101) )
         {
            RcdFound3 = 1;
            A1ServicioId = T000238_A1ServicioId[0];
         }
      }

      protected void ScanNext023( )
      {
         // Advances cursor 36, which ScanStart023 opened, with the same found-flag logic as the
         // start.
         pr_default.readNext(36);
         RcdFound3 = 0;
         if ( (pr_default.getStatus(36) != 101) )
         {
            RcdFound3 = 1;
            A1ServicioId = T000238_A1ServicioId[0];
         }
      }

      protected void ScanEnd023( )
      {
         // Closes cursor 36; it ends the scan loop.
         pr_default.close(36);
      }

      protected void AfterConfirm023( )
      {
      }

      protected void BeforeInsert023( )
      {
      }

      protected void BeforeUpdate023( )
      {
      }

      protected void BeforeDelete023( )
      {
      }

      protected void BeforeComplete023( )
      {
      }

      protected void BeforeValidate023( )
      {
      }

      /// <summary>
      /// Disables the four service columns of grid 103 and sends each Enabled value, as text "0",
      /// to the client.
      /// </summary>
      protected void DisableAttributes023( )
      {
         edtServicioId_Enabled = 0;
         AssignProp("", false, edtServicioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioId_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtServicioCosto_Enabled = 0;
         AssignProp("", false, edtServicioCosto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioCosto_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtServicioNombre_Enabled = 0;
         AssignProp("", false, edtServicioNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioNombre_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtComisionDelServicio_Enabled = 0;
         AssignProp("", false, edtComisionDelServicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtComisionDelServicio_Enabled), 5, 0), !bGXsfl_103_Refreshing);
      }

      protected void send_integrity_lvl_hashes023( )
      {
      }

      /// <summary>
      /// GX_JID 14 or 0 snapshots only the date used by the concurrency check, and -14 copies every
      /// loaded attribute into its Z field.
      /// </summary>
      protected void ZM024( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Reads the buffer of cursor T00023, so it holds data only when called from
               // getByPrimaryKey024 after cursor 1 has run.
               Z57CitaFotosFecha = T00023_A57CitaFotosFecha[0];
            }
            else
            {
               // On insert there is no stored row yet, so the snapshot is the current value.
               Z57CitaFotosFecha = A57CitaFotosFecha;
            }
         }
         // Load024 passes -14 after reading cursor 37.
         if ( GX_JID == -14 )
         {
            Z17CitaId = A17CitaId;
            Z20CitaFotosId = A20CitaFotosId;
            Z57CitaFotosFecha = A57CitaFotosFecha;
            Z56CitaFotosFoto = A56CitaFotosFoto;
            Z40000CitaFotosFoto_GXI = A40000CitaFotosFoto_GXI;
         }
      }

      protected void standaloneNotModal024( )
      {
      }

      /// <summary>
      /// Gx_BScreen is 0 except after CheckExtendedTable024 sets it to 1, so the date default
      /// applies on the first pass and is not reapplied during validation.
      /// </summary>
      protected void standaloneModal024( )
      {
         if ( ( IsIns( )  && (DateTime.MinValue==A57CitaFotosFecha) ) && ( Gx_BScreen == 0 ) )
         {
            // ResetTime keeps only the date part of the server clock.
            A57CitaFotosFecha = DateTimeUtil.ResetTime( DateTimeUtil.ServerNow( context, pr_default));
         }
         // The photo key is editable only in INS mode. getByPrimaryKey024 calls this while the
         // mode is DSP, so a loaded row always shows the key disabled.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtCitaFotosId_Enabled = 0;
            AssignProp("", false, edtCitaFotosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaFotosId_Enabled), 5, 0), !bGXsfl_116_Refreshing);
         }
         else
         {
            edtCitaFotosId_Enabled = 1;
            AssignProp("", false, edtCitaFotosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaFotosId_Enabled), 5, 0), !bGXsfl_116_Refreshing);
         }
      }

      /// <summary>
      /// Reads date and photo with cursor 37. RcdFound4 is set to 1 on a hit but is not cleared on
      /// a miss, so it keeps its earlier value.
      /// </summary>
      protected void Load024( )
      {
         /* Using cursor T000239 */
         pr_default.execute(37, new Object[] {A17CitaId, A20CitaFotosId});
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound4 = 1;
            A57CitaFotosFecha = T000239_A57CitaFotosFecha[0];
            A40000CitaFotosFoto_GXI = T000239_A40000CitaFotosFoto_GXI[0];
            // Bitmap uses the GXI value when the trimmed local photo path is empty, and otherwise
            // uses a relative URL of the local path. This pair runs while A56CitaFotosFoto still
            // holds its previous value.
            AssignProp("", false, edtCitaFotosFoto_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) ? A40000CitaFotosFoto_GXI : context.convertURL( context.PathToRelativeUrl( A56CitaFotosFoto))), !bGXsfl_116_Refreshing);
            AssignProp("", false, edtCitaFotosFoto_Internalname, "SrcSet", context.GetImageSrcSet( A56CitaFotosFoto), true);
            A56CitaFotosFoto = T000239_A56CitaFotosFoto[0];
            // Resends both image properties with the photo value just read.
            AssignProp("", false, edtCitaFotosFoto_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) ? A40000CitaFotosFoto_GXI : context.convertURL( context.PathToRelativeUrl( A56CitaFotosFoto))), !bGXsfl_116_Refreshing);
            AssignProp("", false, edtCitaFotosFoto_Internalname, "SrcSet", context.GetImageSrcSet( A56CitaFotosFoto), true);
            ZM024(-14) ;
         }
         pr_default.close(37);
         // Runs whether or not a row was found.
         OnLoadActions024( ) ;
      }

      protected void OnLoadActions024( )
      {
      }

      /// <summary>
      /// Clears the dirty flag and sets Gx_BScreen to 1 before standaloneModal024, so the date
      /// default is skipped. It then validates the date range.
      /// </summary>
      protected void CheckExtendedTable024( )
      {
         nIsDirty_4 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal024( ) ;
         // An empty date (MinValue) passes. Otherwise the date part must be on or after
         // 1753-01-01; a value in year 1700 fails, adds an OutOfRange message for control
         // CITAFOTOSFECHA_ plus the row index, sets AnyError and moves focus.
         if ( ! ( (DateTime.MinValue==A57CitaFotosFecha) || ( DateTimeUtil.ResetTime ( A57CitaFotosFecha ) >= DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "CITAFOTOSFECHA_" + sGXsfl_116_idx;
            GX_msglist.addItem("Campo Cita Fotos Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCitaFotosFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors024( )
      {
      }

      protected void enableDisable024( )
      {
      }

      /// <summary>
      /// Existence test only: cursor 38 sets RcdFound4 to 1 or 0 and closes at once, without
      /// touching other attributes.
      /// </summary>
      protected void GetKey024( )
      {
         /* Using cursor T000240 */
         pr_default.execute(38, new Object[] {A17CitaId, A20CitaFotosId});
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound4 = 1;
         }
         else
         {
            RcdFound4 = 0;
         }
         pr_default.close(38);
      }

      /// <summary>
      /// Reads the full row with cursor 1. It runs the modal logic in DSP mode, and on a hit
      /// reloads through Load024 before restoring the caller's mode.
      /// </summary>
      protected void getByPrimaryKey024( )
      {
         /* Using cursor T00023 */
         pr_default.execute(1, new Object[] {A17CitaId, A20CitaFotosId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Must run before InitializeNonKey024 and before cursor 1 closes, because it reads the
            // date from the T00023 buffer.
            ZM024( 14) ;
            RcdFound4 = 1;
            InitializeNonKey024( ) ;
            A20CitaFotosId = T00023_A20CitaFotosId[0];
            A57CitaFotosFecha = T00023_A57CitaFotosFecha[0];
            A40000CitaFotosFoto_GXI = T00023_A40000CitaFotosFoto_GXI[0];
            AssignProp("", false, edtCitaFotosFoto_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) ? A40000CitaFotosFoto_GXI : context.convertURL( context.PathToRelativeUrl( A56CitaFotosFoto))), !bGXsfl_116_Refreshing);
            AssignProp("", false, edtCitaFotosFoto_Internalname, "SrcSet", context.GetImageSrcSet( A56CitaFotosFoto), true);
            A56CitaFotosFoto = T00023_A56CitaFotosFoto[0];
            AssignProp("", false, edtCitaFotosFoto_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) ? A40000CitaFotosFoto_GXI : context.convertURL( context.PathToRelativeUrl( A56CitaFotosFoto))), !bGXsfl_116_Refreshing);
            AssignProp("", false, edtCitaFotosFoto_Internalname, "SrcSet", context.GetImageSrcSet( A56CitaFotosFoto), true);
            // These Z keys identify the row later passed to the concurrency and write cursors.
            Z17CitaId = A17CitaId;
            Z20CitaFotosId = A20CitaFotosId;
            // Saves the mode so it can be restored after forcing DSP; IsIns is then false, so
            // standaloneModal024 leaves the date alone.
            sMode4 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal024( ) ;
            Load024( ) ;
            Gx_mode = sMode4;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, non-key fields are cleared and the key editability is still set under
            // DSP.
            RcdFound4 = 0;
            InitializeNonKey024( ) ;
            sMode4 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal024( ) ;
            Gx_mode = sMode4;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Display and delete modes lock the photo inputs.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes024( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped on insert. Cursor 0 rereads the row; status 103 reports a lock, and status 101
      /// (row gone) or a changed date part reports the row as changed. Cursor 0 stays open until
      /// EndLevel024 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency024( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00022 */
            pr_default.execute(0, new Object[] {A17CitaId, A20CitaFotosId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CitaFotos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z57CitaFotosFecha ) != DateTimeUtil.ResetTime ( T00022_A57CitaFotosFecha[0] ) ) )
            {
               // The old and current dates are logged only when they differ; a missing row
               // produces the message alone.
               if ( DateTimeUtil.ResetTime ( Z57CitaFotosFecha ) != DateTimeUtil.ResetTime ( T00022_A57CitaFotosFecha[0] ) )
               {
                  GXUtil.WriteLog("cita:[seudo value changed for attri]CitaFotosFecha");
                  GXUtil.WriteLogRaw("Old: ",Z57CitaFotosFecha);
                  GXUtil.WriteLogRaw("Current: ",T00022_A57CitaFotosFecha[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"CitaFotos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// On insert, ZM024(0) snapshots the current date and the concurrency check does nothing.
      /// Cursor 39 writes key, date and both photo values, and status 1 is reported as a duplicate
      /// primary key.
      /// </summary>
      protected void Insert024( )
      {
         BeforeValidate024( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable024( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM024( 0) ;
            CheckOptimisticConcurrency024( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm024( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert024( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000241 */
                     pr_default.execute(39, new Object[] {A17CitaId, A20CitaFotosId, A57CitaFotosFecha, A56CitaFotosFoto, A40000CitaFotosFoto_GXI});
                     pr_default.close(39);
                     // The CitaFotos cache entry is marked updated before the status check, so
                     // this also happens when the insert fails.
                     pr_default.SmartCacheProvider.SetUpdated("CitaFotos");
                     if ( (pr_default.getStatus(39) == 1) )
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
               // After a concurrency error, the row is reloaded so the form shows the stored
               // values.
               Load024( ) ;
            }
            EndLevel024( ) ;
         }
         CloseExtendedTableCursors024( ) ;
      }

      /// <summary>
      /// Writes only when nIsMod_4 or nIsDirty_4 is nonzero. Cursor 40 updates the date,
      /// DeferredUpdate024 writes the photo, and getByPrimaryKey024 then refreshes the fields and
      /// the Z snapshot.
      /// </summary>
      protected void Update024( )
      {
         BeforeValidate024( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable024( ) ;
         }
         if ( ( nIsMod_4 != 0 ) || ( nIsDirty_4 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency024( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm024( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate024( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000242 */
                        pr_default.execute(40, new Object[] {A57CitaFotosFecha, A17CitaId, A20CitaFotosId});
                        pr_default.close(40);
                        pr_default.SmartCacheProvider.SetUpdated("CitaFotos");
                        // A lock sets AnyError, so DeferredUpdate024 writes nothing and the else
                        // branch below adds an unexpected-error message too.
                        if ( (pr_default.getStatus(40) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CitaFotos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate024( ) ;
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey024( ) ;
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel024( ) ;
            }
         }
         CloseExtendedTableCursors024( ) ;
      }

      /// <summary>
      /// Writes photo and GXI with cursor 41, separately from the date update, and only while
      /// AnyError is 0.
      /// </summary>
      protected void DeferredUpdate024( )
      {
         if ( AnyError == 0 )
         {
            /* Using cursor T000243 */
            pr_default.execute(41, new Object[] {A56CitaFotosFoto, A40000CitaFotosFoto_GXI, A17CitaId, A20CitaFotosId});
            pr_default.close(41);
            pr_default.SmartCacheProvider.SetUpdated("CitaFotos");
         }
      }

      /// <summary>
      /// Forces DLT mode and skips the field checks. Only the concurrency check and the hooks gate
      /// the delete run by cursor 42.
      /// </summary>
      protected void Delete024( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate024( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency024( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls024( ) ;
            AfterConfirm024( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete024( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000244 */
                  pr_default.execute(42, new Object[] {A17CitaId, A20CitaFotosId});
                  pr_default.close(42);
                  pr_default.SmartCacheProvider.SetUpdated("CitaFotos");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode is already DLT here, so the saved and restored mode is DLT. Because IsIns is
         // false in EndLevel024, cursor 0 is closed.
         sMode4 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel024( ) ;
         Gx_mode = sMode4;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls024( )
      {
         standaloneModal024( ) ;
      }

      /// <summary>
      /// Cursor 0 is opened only by the concurrency check outside insert, so it is closed only
      /// outside insert. On error, context.wjLoc and context.nUserReturn are cleared.
      /// </summary>
      protected void EndLevel024( )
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
      /// Opens cursor 43 over the photo rows of A17CitaId and loads the first CitaFotosId;
      /// RcdFound4 signals whether one exists.
      /// </summary>
      public void ScanStart024( )
      {
         /* Using cursor T000245 */
         pr_default.execute(43, new Object[] {A17CitaId});
         RcdFound4 = 0;
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound4 = 1;
            A20CitaFotosId = T000245_A20CitaFotosId[0];
         }
      }

      protected void ScanNext024( )
      {
         // Advances cursor 43; the caller loops while RcdFound4 is 1 and then calls ScanEnd024.
         pr_default.readNext(43);
         RcdFound4 = 0;
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound4 = 1;
            A20CitaFotosId = T000245_A20CitaFotosId[0];
         }
      }

      protected void ScanEnd024( )
      {
         // Closes cursor 43 opened by ScanStart024.
         pr_default.close(43);
      }

      /// <summary>
      /// The 024 hooks are empty, but Insert024, Update024 and Delete024 call them in sequence and
      /// stop on AnyError. Code added to them can cancel a write by setting AnyError.
      /// </summary>
      protected void AfterConfirm024( )
      {
      }

      protected void BeforeInsert024( )
      {
      }

      protected void BeforeUpdate024( )
      {
      }

      protected void BeforeDelete024( )
      {
      }

      protected void BeforeComplete024( )
      {
      }

      protected void BeforeValidate024( )
      {
      }

      /// <summary>
      /// Disables the three photo grid inputs; getByPrimaryKey024 calls it in display or delete
      /// mode.
      /// </summary>
      protected void DisableAttributes024( )
      {
         edtCitaFotosId_Enabled = 0;
         AssignProp("", false, edtCitaFotosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaFotosId_Enabled), 5, 0), !bGXsfl_116_Refreshing);
         edtCitaFotosFoto_Enabled = 0;
         AssignProp("", false, edtCitaFotosFoto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaFotosFoto_Enabled), 5, 0), !bGXsfl_116_Refreshing);
         edtCitaFotosFecha_Enabled = 0;
         AssignProp("", false, edtCitaFotosFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaFotosFecha_Enabled), 5, 0), !bGXsfl_116_Refreshing);
      }

      protected void send_integrity_lvl_hashes024( )
      {
      }

      protected void send_integrity_lvl_hashes022( )
      {
      }

      /// <summary>
      /// Builds the control names for the current grid 103 row by appending the padded row index.
      /// For index "0007", the name becomes "SERVICIOID_0007".
      /// </summary>
      protected void SubsflControlProps_1033( )
      {
         edtServicioId_Internalname = "SERVICIOID_"+sGXsfl_103_idx;
         imgprompt_1_Internalname = "PROMPT_1_"+sGXsfl_103_idx;
         edtServicioCosto_Internalname = "SERVICIOCOSTO_"+sGXsfl_103_idx;
         edtServicioNombre_Internalname = "SERVICIONOMBRE_"+sGXsfl_103_idx;
         edtComisionDelServicio_Internalname = "COMISIONDELSERVICIO_"+sGXsfl_103_idx;
      }

      /// <summary>
      /// Same naming, but from sGXsfl_103_fel_idx instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_1033( )
      {
         edtServicioId_Internalname = "SERVICIOID_"+sGXsfl_103_fel_idx;
         imgprompt_1_Internalname = "PROMPT_1_"+sGXsfl_103_fel_idx;
         edtServicioCosto_Internalname = "SERVICIOCOSTO_"+sGXsfl_103_fel_idx;
         edtServicioNombre_Internalname = "SERVICIONOMBRE_"+sGXsfl_103_fel_idx;
         edtComisionDelServicio_Internalname = "COMISIONDELSERVICIO_"+sGXsfl_103_fel_idx;
      }

      /// <summary>
      /// Increments the row counter, pads it to four digits (12 becomes "0012") and sets the
      /// control names before SendRow023 emits the row. SendRow023 relies on those names being set
      /// first.
      /// </summary>
      protected void AddRow023( )
      {
         nGXsfl_103_idx ++;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1033( ) ;
         SendRow023( ) ;
      }
   }
}
