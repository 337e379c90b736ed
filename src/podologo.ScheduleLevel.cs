/*
 * Loads, checks and saves the per-day schedule rows of the nested grid, each keyed by podologo id,
 * sucursal id and day (1 to 7) and holding a status, an entry value and an exit value. All
 * database access goes through numbered pr_default cursors. A status of 101 is treated as "no
 * row", 103 as a locked row, and 1 after the insert as a duplicate key. Insert0327, Update0327 and
 * Delete0327 each run the same chain: the rule hooks, the range checks, the comparison of the Z
 * snapshot against the stored row, the write, and then EndLevel0327. AnyError gates every step of
 * that chain. RcdFound27 tells callers whether the last read or scan found a row. Gx_mode is
 * switched to DSP or DLT for nested calls and then restored.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.SOAP;
using GeneXus.SOAP.v3;
using GeneXus.SOAP.Encoding;
using GeneXus.Http.Encoding;
using GeneXus.Procedure;
using GeneXus.Presentation;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Xml;
using System.Xml.Serialization;
using GeneXus.WebServices;
using GeneXus.Security;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class podologo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The day is part of the row key, so its combo can only be edited while inserting. In every
      /// other mode (update, display, delete) it is disabled, and the new Enabled value is pushed
      /// to the client through AssignProp.
      /// </summary>
      protected void standaloneModal0327( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            cmbPodologoHorarioSucursalDia.Enabled = 0;
            AssignProp("", false, cmbPodologoHorarioSucursalDia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0), !bGXsfl_121_Refreshing);
         }
         else
         {
            cmbPodologoHorarioSucursalDia.Enabled = 1;
            AssignProp("", false, cmbPodologoHorarioSucursalDia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0), !bGXsfl_121_Refreshing);
         }
      }

      /// <summary>
      /// Reads the row for the full four-part key through cursor 28. On a hit, it copies the three
      /// non-key columns from the first element of the fetched arrays. On a miss, RcdFound27 keeps
      /// whatever value it had before. The cursor is closed before OnLoadActions0327 runs.
      /// </summary>
      protected void Load0327( )
      {
         /* Using cursor T000330 */
         pr_default.execute(28, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, A110PodologoHorarioSucursalDia});
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound27 = 1;
            A174PodologoHorarioSucursalEstatus = T000330_A174PodologoHorarioSucursalEstatus[0];
            A175PodologoSucursalHorarioEntrada = T000330_A175PodologoSucursalHorarioEntrada[0];
            A176PodologoSucursalHorarioSalida = T000330_A176PodologoSucursalHorarioSalida[0];
            ZM0327( -18) ;
         }
         pr_default.close(28);
         OnLoadActions0327( ) ;
      }

      protected void OnLoadActions0327( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_27 and refreshes the day combo's enabled state, then runs two independent
      /// range checks. Because both checks always run, a row can queue two OutOfRange messages, and
      /// each check sets AnyError and moves focus to the offending combo.
      /// </summary>
      protected void CheckExtendedTable0327( )
      {
         nIsDirty_27 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0327( ) ;
         bool hasError;
         hasError = false;
         if ( ! ( ( A110PodologoHorarioSucursalDia == 1 ) || ( A110PodologoHorarioSucursalDia == 2 ) || ( A110PodologoHorarioSucursalDia == 3 ) || ( A110PodologoHorarioSucursalDia == 4 ) || ( A110PodologoHorarioSucursalDia == 5 ) || ( A110PodologoHorarioSucursalDia == 6 ) || ( A110PodologoHorarioSucursalDia == 7 ) ) )
         {
            // The message is bound to the control in the current grid row. For example, day 8 in
            // row "0003" is reported against "PODOLOGOHORARIOSUCURSALDIA_0003".
            GXCCtl = "PODOLOGOHORARIOSUCURSALDIA_" + sGXsfl_121_idx;
            GX_msglist.addItem("Campo Podologo Horario Sucursal Dia fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = cmbPodologoHorarioSucursalDia_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Only the status codes "L" and "N" pass. Any other value, including an empty string, is
         // rejected.
         if ( ! ( ( StringUtil.StrCmp(A174PodologoHorarioSucursalEstatus, "L") == 0 ) || ( StringUtil.StrCmp(A174PodologoHorarioSucursalEstatus, "N") == 0 ) ) )
         {
            GXCCtl = "PODOLOGOHORARIOSUCURSALESTATUS_" + sGXsfl_121_idx;
            GX_msglist.addItem("Campo Podologo Horario Sucursal Estatus fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = cmbPodologoHorarioSucursalEstatus_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0327( )
      {
      }

      protected void enableDisable0327( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, through cursor 29. It sets RcdFound27 to 1 or 0 and
      /// leaves every attribute untouched.
      /// </summary>
      protected void GetKey0327( )
      {
         /* Using cursor T000331 */
         pr_default.execute(29, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, A110PodologoHorarioSucursalDia});
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound27 = 1;
         }
         else
         {
            RcdFound27 = 0;
         }
         pr_default.close(29);
      }

      /// <summary>
      /// Reads the stored row for the current key through cursor 1. On a hit, it copies the values
      /// into the A fields and records the key in the Z fields, which later serve as the baseline
      /// for the concurrency check. On a miss, it clears the non-key fields. In display or delete
      /// mode, all four row controls are then disabled.
      /// </summary>
      protected void getByPrimaryKey0327( )
      {
         /* Using cursor T00033 */
         pr_default.execute(1, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, A110PodologoHorarioSucursalDia});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0327( 18) ;
            RcdFound27 = 1;
            InitializeNonKey0327( ) ;
            A110PodologoHorarioSucursalDia = T00033_A110PodologoHorarioSucursalDia[0];
            A174PodologoHorarioSucursalEstatus = T00033_A174PodologoHorarioSucursalEstatus[0];
            A175PodologoSucursalHorarioEntrada = T00033_A175PodologoSucursalHorarioEntrada[0];
            A176PodologoSucursalHorarioSalida = T00033_A176PodologoSucursalHorarioSalida[0];
            Z3PodologoId = A3PodologoId;
            Z11SucursalId = A11SucursalId;
            Z110PodologoHorarioSucursalDia = A110PodologoHorarioSucursalDia;
            // Load0327 and standaloneModal0327 read Gx_mode, so the caller's mode is saved in
            // sMode27, forced to DSP for the nested call, and restored right after. The caller
            // therefore sees its mode unchanged.
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0327( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound27 = 0;
            InitializeNonKey0327( ) ;
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Running standaloneModal0327 under DSP disables the day combo even when no row was
            // found.
            standaloneModal0327( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0327( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Inserts skip this check because there is no stored row to compare against. Otherwise
      /// cursor 0 re-reads the row. A lock status reports RecordIsLocked. If the row is missing, or
      /// any non-key column differs from its Z snapshot, the method reports RecordWasChanged.
      /// Cursor 0 is left open here and is closed by EndLevel0327 for every non-insert mode.
      /// </summary>
      protected void CheckOptimisticConcurrency0327( )
      {
         if ( IsIns() )
         {
            return  ;
         }
         /* Using cursor T00032 */
         pr_default.execute(0, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, A110PodologoHorarioSucursalDia});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   string[] {"PodologoSucursalHorario"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z174PodologoHorarioSucursalEstatus, T00032_A174PodologoHorarioSucursalEstatus[0]) != 0 ) || ( Z175PodologoSucursalHorarioEntrada != T00032_A175PodologoSucursalHorarioEntrada[0] ) || ( Z176PodologoSucursalHorarioSalida != T00032_A176PodologoSucursalHorarioSalida[0] ) )
         {
            // Each differing column is logged separately with its snapshot value and its current
            // stored value, so the log shows exactly which fields were changed by someone else.
            if ( StringUtil.StrCmp(Z174PodologoHorarioSucursalEstatus, T00032_A174PodologoHorarioSucursalEstatus[0]) != 0 )
            {
               GXUtil.WriteLog("podologo:[seudo value changed for attri]"+"PodologoHorarioSucursalEstatus");
               GXUtil.WriteLogRaw("Old: ",Z174PodologoHorarioSucursalEstatus);
               GXUtil.WriteLogRaw("Current: ",T00032_A174PodologoHorarioSucursalEstatus[0]);
            }
            if ( Z175PodologoSucursalHorarioEntrada != T00032_A175PodologoSucursalHorarioEntrada[0] )
            {
               GXUtil.WriteLog("podologo:[seudo value changed for attri]"+"PodologoSucursalHorarioEntrada");
               GXUtil.WriteLogRaw("Old: ",Z175PodologoSucursalHorarioEntrada);
               GXUtil.WriteLogRaw("Current: ",T00032_A175PodologoSucursalHorarioEntrada[0]);
            }
            if ( Z176PodologoSucursalHorarioSalida != T00032_A176PodologoSucursalHorarioSalida[0] )
            {
               GXUtil.WriteLog("podologo:[seudo value changed for attri]"+"PodologoSucursalHorarioSalida");
               GXUtil.WriteLogRaw("Old: ",Z176PodologoSucursalHorarioSalida);
               GXUtil.WriteLogRaw("Current: ",T00032_A176PodologoSucursalHorarioSalida[0]);
            }
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   string[] {"PodologoSucursalHorario"}), "RecordWasChanged", 1, "");
            AnyError = 1;
            return  ;
         }
      }

      /// <summary>
      /// Runs the insert chain, and each step only proceeds while AnyError is still 0. The
      /// concurrency call returns at once in insert mode. If cursor 30 reports status 1, the write
      /// is reported as a duplicate primary key.
      /// </summary>
      protected void Insert0327( )
      {
         BeforeValidate0327( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0327( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0327( 0) ;
            CheckOptimisticConcurrency0327( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0327( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0327( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000332 */
                     pr_default.execute(30, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, A110PodologoHorarioSucursalDia, A174PodologoHorarioSucursalEstatus, A175PodologoSucursalHorarioEntrada, A176PodologoSucursalHorarioSalida});
                     pr_default.close(30);
                     // The cache entry for the table is marked as updated whatever status the
                     // insert returned.
                     pr_default.SmartCacheProvider.SetUpdated("PodologoSucursalHorario");
                     if ( (pr_default.getStatus(30) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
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
               // This branch is taken when the concurrency check raised an error, and Load0327
               // reloads the stored values into the row.
               Load0327( ) ;
            }
            EndLevel0327( ) ;
         }
         CloseExtendedTableCursors0327( ) ;
      }

      /// <summary>
      /// Writes only when nIsMod_27 or nIsDirty_27 is non-zero. When CheckExtendedTable0327 runs,
      /// it resets nIsDirty_27 to 0 before this test is made.
      /// </summary>
      protected void Update0327( )
      {
         BeforeValidate0327( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0327( ) ;
         }
         if ( ( nIsMod_27 != 0 ) || ( nIsDirty_27 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0327( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0327( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0327( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000333 */
                        pr_default.execute(31, new Object[] {A174PodologoHorarioSucursalEstatus, A175PodologoSucursalHorarioEntrada, A176PodologoSucursalHorarioSalida, n3PodologoId, A3PodologoId, A11SucursalId, A110PodologoHorarioSucursalDia});
                        pr_default.close(31);
                        pr_default.SmartCacheProvider.SetUpdated("PodologoSucursalHorario");
                        if ( (pr_default.getStatus(31) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   string[] {"PodologoSucursalHorario"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // If the row was locked, AnyError is already 1 at this point. The path
                        // then adds the unexpected-error message as well, so a lock yields two
                        // messages.
                        DeferredUpdate0327( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           if ( AnyError == 0 )
                           {
                              // Re-reading the row after a successful write refreshes the A fields
                              // and the Z key snapshot from what is now stored.
                              getByPrimaryKey0327( ) ;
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
               EndLevel0327( ) ;
            }
         }
         CloseExtendedTableCursors0327( ) ;
      }

      protected void DeferredUpdate0327( )
      {
      }

      /// <summary>
      /// Deletion skips CheckExtendedTable0327, so out-of-range values in the row do not block a
      /// delete. The method still runs the concurrency comparison before cursor 32 removes the row.
      /// </summary>
      protected void Delete0327( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0327( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0327( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0327( ) ;
            AfterConfirm0327( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0327( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000334 */
                  pr_default.execute(32, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId, A110PodologoHorarioSucursalDia});
                  pr_default.close(32);
                  pr_default.SmartCacheProvider.SetUpdated("PodologoSucursalHorario");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode was already set to "DLT" at the top of the method, so the value saved here and
         // restored afterwards is "DLT". The mode therefore stays "DLT" when the method returns.
         sMode27 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0327( ) ;
         Gx_mode = sMode27;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs under DLT mode, so standaloneModal0327 disables the day combo.
      /// </summary>
      protected void OnDeleteControls0327( )
      {
         standaloneModal0327( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which CheckOptimisticConcurrency0327 opens for non-insert modes. After a
      /// failure, it clears context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel0327( )
      {
         if ( ! IsIns() )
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
      /// Opens cursor 33 with only the podologo and sucursal ids, so it iterates every day row for
      /// that pair. Only the day field is loaded for each row. Callers start here, call
      /// ScanNext0327 while RcdFound27 is 1, and finish with ScanEnd0327.
      /// </summary>
      public void ScanStart0327( )
      {
         /* Scan By routine */
         /* Using cursor T000335 */
         pr_default.execute(33, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
         RcdFound27 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound27 = 1;
            A110PodologoHorarioSucursalDia = T000335_A110PodologoHorarioSucursalDia[0];
         }
         /* Load Subordinate Levels */
      }

      protected void ScanNext0327( )
      {
         /* Scan next routine */
         pr_default.readNext(33);
         // RcdFound27 is reset before the status test, so it drops to 0 once the cursor passes its
         // last row.
         RcdFound27 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound27 = 1;
            A110PodologoHorarioSucursalDia = T000335_A110PodologoHorarioSucursalDia[0];
         }
      }

      protected void ScanEnd0327( )
      {
         pr_default.close(33);
      }

      /// <summary>
      /// These empty rule hooks sit at fixed points in the insert, update and delete chains.
      /// AnyError is tested after most of them, so a rule added here can stop the write by setting
      /// AnyError.
      /// </summary>
      protected void AfterConfirm0327( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0327( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0327( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0327( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0327( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0327( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables all four controls of the current schedule row. getByPrimaryKey0327 calls it in
      /// display and delete modes.
      /// </summary>
      protected void DisableAttributes0327( )
      {
         cmbPodologoHorarioSucursalDia.Enabled = 0;
         AssignProp("", false, cmbPodologoHorarioSucursalDia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0), !bGXsfl_121_Refreshing);
         cmbPodologoHorarioSucursalEstatus.Enabled = 0;
         AssignProp("", false, cmbPodologoHorarioSucursalEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPodologoHorarioSucursalEstatus.Enabled), 5, 0), !bGXsfl_121_Refreshing);
         edtPodologoSucursalHorarioEntrada_Enabled = 0;
         AssignProp("", false, edtPodologoSucursalHorarioEntrada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoSucursalHorarioEntrada_Enabled), 5, 0), !bGXsfl_121_Refreshing);
         edtPodologoSucursalHorarioSalida_Enabled = 0;
         AssignProp("", false, edtPodologoSucursalHorarioSalida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoSucursalHorarioSalida_Enabled), 5, 0), !bGXsfl_121_Refreshing);
      }

      protected void send_integrity_lvl_hashes0327( )
      {
      }

      protected void send_integrity_lvl_hashes0326( )
      {
      }

      protected void send_integrity_lvl_hashes035( )
      {
      }

      /// <summary>
      /// Builds the control ids for the current outer grid row by appending its four-character
      /// index. For example, index "0002" gives "SUCURSALID_0002" and
      /// "GRIDPODOLOGO_SUCURSAL_HORARIO_0002".
      /// </summary>
      protected void SubsflControlProps_9326( )
      {
         edtSucursalId_Internalname = "SUCURSALID_"+sGXsfl_93_idx;
         edtSucursalNombre_Internalname = "SUCURSALNOMBRE_"+sGXsfl_93_idx;
         edtPodologoSueldoSemanal_Internalname = "PODOLOGOSUELDOSEMANAL_"+sGXsfl_93_idx;
         lblTitlehorario_Internalname = "TITLEHORARIO_"+sGXsfl_93_idx;
         imgprompt_11_Internalname = "PROMPT_11_"+sGXsfl_93_idx;
         subGridpodologo_sucursal_horario_Internalname = "GRIDPODOLOGO_SUCURSAL_HORARIO_"+sGXsfl_93_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_9326, but it takes the suffix from sGXsfl_93_fel_idx
      /// instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_9326( )
      {
         edtSucursalId_Internalname = "SUCURSALID_"+sGXsfl_93_fel_idx;
         edtSucursalNombre_Internalname = "SUCURSALNOMBRE_"+sGXsfl_93_fel_idx;
         edtPodologoSueldoSemanal_Internalname = "PODOLOGOSUELDOSEMANAL_"+sGXsfl_93_fel_idx;
         lblTitlehorario_Internalname = "TITLEHORARIO_"+sGXsfl_93_fel_idx;
         imgprompt_11_Internalname = "PROMPT_11_"+sGXsfl_93_fel_idx;
         subGridpodologo_sucursal_horario_Internalname = "GRIDPODOLOGO_SUCURSAL_HORARIO_"+sGXsfl_93_fel_idx;
      }

      /// <summary>
      /// Starts a new outer sucursal row. It resets the inner schedule grid's row count, advances
      /// the row counter, renames the row's controls, and then sends the row.
      /// </summary>
      protected void AddRow0326( )
      {
         nRC_GXsfl_121 = 0;
         nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
         // The counter is left-padded with zeros to four characters, so a counter of 7 becomes
         // "0007". SubsflControlProps_9326 then uses that string as the id suffix.
         sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
         SubsflControlProps_9326( ) ;
         SendRow0326( ) ;
      }

   }

}
