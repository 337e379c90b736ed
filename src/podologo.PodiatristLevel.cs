/*
 * Loads, navigates, inserts, updates and deletes one Podologo row, together with the rows of its
 * nested Sucursal grid. The button handlers choose an operation from Gx_mode and from RcdFound5,
 * which GetKey035 and the lookup methods set. Each operation then runs a fixed chain: validation
 * hooks, the optimistic-concurrency check, confirm hooks and one pr_default cursor, with AnyError
 * carrying a failure from step to step. The steps share the current attribute fields (A3PodologoId
 * and its siblings), the Z values kept for comparison, Gx_mode and AnyError; changed screen values
 * are pushed to the client through AssignAttri. After a successful header insert or update,
 * ProcessLevel035 applies the nested grid rows.
 */
using GeneXus.Procedure;
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WP;
namespace GeneXus.Programs
{
   public partial class podologo : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row whose key is A3PodologoId through cursor 6, copies every column into the
      /// attribute fields and mirrors each one to the client. RcdFound5 ends as 1 when a row was
      /// read and loaded without error, and 0 otherwise.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00038 */
         pr_default.execute(6, new Object[] {n3PodologoId, A3PodologoId});
         // The code treats status 101 as "no row", both here and in the read loops below.
         if ( (pr_default.getStatus(6) != 101) )
         {
            ZM035( 14) ;
            RcdFound5 = 1 ;
            A3PodologoId = T00038_A3PodologoId[0] ;
            n3PodologoId = T00038_n3PodologoId[0] ;
            // The key is sent as text with at most 4 integer digits and no decimals, so 12 goes
            // out as "12".
            AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
            A4PodologoNombre = T00038_A4PodologoNombre[0] ;
            AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
            A23PodologoFechaNacimiento = T00038_A23PodologoFechaNacimiento[0] ;
            // Both date fields go to the client formatted with the "99/99/99" picture, not as raw
            // values.
            AssignAttri("", false, "A23PodologoFechaNacimiento", context.localUtil.Format(A23PodologoFechaNacimiento, "99/99/99"));
            A24PodologoFechaIngreso = T00038_A24PodologoFechaIngreso[0] ;
            AssignAttri("", false, "A24PodologoFechaIngreso", context.localUtil.Format(A24PodologoFechaIngreso, "99/99/99"));
            A27PodologoTelefono = T00038_A27PodologoTelefono[0] ;
            AssignAttri("", false, "A27PodologoTelefono", A27PodologoTelefono);
            A198PodologoAtiendeCitas = T00038_A198PodologoAtiendeCitas[0] ;
            AssignAttri("", false, "A198PodologoAtiendeCitas", A198PodologoAtiendeCitas);
            A187PodologoTipo = T00038_A187PodologoTipo[0] ;
            // PodologoTipo is the one nullable non-key column, so its null flag is copied along
            // with its value.
            n187PodologoTipo = T00038_n187PodologoTipo[0] ;
            AssignAttri("", false, "A187PodologoTipo", A187PodologoTipo);
            A191PodologoSueldoDiario = T00038_A191PodologoSueldoDiario[0] ;
            AssignAttri("", false, "A191PodologoSueldoDiario", StringUtil.LTrimStr( A191PodologoSueldoDiario, 4, 0));
            A197PodologoEstatus = T00038_A197PodologoEstatus[0] ;
            AssignAttri("", false, "A197PodologoEstatus", A197PodologoEstatus);
            // Keeps the key as loaded. btn_enter and btn_delete compare A3PodologoId against it to
            // detect a key edited after loading.
            Z3PodologoId = A3PodologoId;
            // The caller's mode is saved in sMode5 and restored after Load035, so the temporary
            // DSP mode never leaks out of this method.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load035( ) ;
            // A failure inside Load035 turns a fetched row back into "not found" and blanks the
            // non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound5 = 0;
               InitializeNonKey035( ) ;
            }
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no matching row, the non-key fields are cleared and standaloneModal runs in DSP
            // mode, after which the previous mode is restored.
            RcdFound5 = 0;
            InitializeNonKey035( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 6 is closed on both paths, found and not found.
         pr_default.close(6);
      }

      /// <summary>
      /// Refreshes the key through GetKey035, then always reloads the record by primary key,
      /// whatever RcdFound5 came out as.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey035( ) ;
         if ( RcdFound5 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A3PodologoId to the next higher key that cursor 10 returns. It skips rows below the
      /// current key and takes the first remaining row only if it is strictly greater. With key 5
      /// and rows 7, 9, nothing is skipped and the key becomes 7. If the first row not below 5 is 5
      /// itself, RcdFound5 stays 0 and the key is unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0;
         /* Using cursor T000312 */
         pr_default.execute(10, new Object[] {n3PodologoId, A3PodologoId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            while ( (pr_default.getStatus(10) != 101) && ( ( T000312_A3PodologoId[0] < A3PodologoId ) ) )
            {
               pr_default.readNext(10);
            }
            // The strict comparison ensures that RcdFound5 = 1 always means the key actually
            // changed.
            if ( (pr_default.getStatus(10) != 101) && ( ( T000312_A3PodologoId[0] > A3PodologoId ) ) )
            {
               A3PodologoId = T000312_A3PodologoId[0];
               n3PodologoId = T000312_n3PodologoId[0];
               AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(10);
      }

      /// <summary>
      /// The mirror of move_next on cursor 11. It skips rows above the current key and takes the
      /// first remaining row only if it is strictly smaller. With key 5 and rows 4, 2, the key
      /// becomes 4.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T000313 */
         pr_default.execute(11, new Object[] {n3PodologoId, A3PodologoId});
         if ( (pr_default.getStatus(11) != 101) )
         {
            while ( (pr_default.getStatus(11) != 101) && ( ( T000313_A3PodologoId[0] > A3PodologoId ) ) )
            {
               pr_default.readNext(11);
            }
            if ( (pr_default.getStatus(11) != 101) && ( ( T000313_A3PodologoId[0] < A3PodologoId ) ) )
            {
               A3PodologoId = T000313_A3PodologoId[0];
               n3PodologoId = T000313_n3PodologoId[0];
               AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
               RcdFound5 = 1;
            }
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Handles Confirm. Insert mode always inserts. Otherwise RcdFound5 (refreshed by GetKey035)
      /// and a comparison of the key with Z3PodologoId choose between insert, update, delete or an
      /// error. Whenever insert fails, focus is cleared. A successful update or delete sets
      /// nUserReturn.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey035( ) ;
         if ( IsIns( )  )
         {
            /* Insert mode */
            GX_FocusControl = edtPodologoNombre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert035( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound5 == 1 )
            {
               // The key was edited after the record was loaded. It is put back to the loaded
               // value and the update is refused, because acting on the edited key would touch a
               // different row.
               if ( A3PodologoId != Z3PodologoId )
               {
                  A3PodologoId = Z3PodologoId;
                  n3PodologoId = false;
                  AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PODOLOGOID");
                  AnyError = 1;
                  GX_FocusControl = edtPodologoId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  /* Delete mode formatting */
                  delete ();
                  // In the delete branch AfterTrn runs here, directly after delete, and again at
                  // the end of the method.
                  AfterTrn( ) ;
                  GX_FocusControl = edtPodologoNombre_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The record exists, its key is unchanged and the mode is not delete, so it is
                  // updated in place.
                  Update035( ) ;
                  GX_FocusControl = edtPodologoNombre_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row has the typed key and the key differs from the loaded one, so the entry is
               // treated as a new record.
               if ( A3PodologoId != Z3PodologoId )
               {
                  GX_FocusControl = edtPodologoNombre_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert035( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // In update mode, a key that matches the loaded one but finds no row means the
                  // record disappeared after loading, so this reports an error instead of
                  // inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PODOLOGOID");
                     AnyError = 1;
                     GX_FocusControl = edtPodologoId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtPodologoNombre_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert035( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path. nUserReturn is set only for update or delete modes that finished
         // with AnyError still 0.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded record only if its key has not been edited. An edited key is reverted
      /// to Z3PodologoId and reported with the get-before-delete message.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A3PodologoId != Z3PodologoId )
         {
            A3PodologoId = Z3PodologoId;
            n3PodologoId = false;
            AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PODOLOGOID");
            AnyError = 1;
            GX_FocusControl = edtPodologoId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete ();
            AfterTrn( ) ;
            GX_FocusControl = edtPodologoNombre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      /// <summary>
      /// Outside insert mode, re-reads the row through cursor 5 and compares each column with the
      /// value held in the Z fields. A 103 status is reported as a locked record. A missing row or
      /// any column difference is reported as "record was changed", and each differing column is
      /// logged with its old and current values.
      /// </summary>
      protected void CheckOptimisticConcurrency035( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00037 */
            pr_default.execute(5, new Object[] {n3PodologoId, A3PodologoId});
            if ( (pr_default.getStatus(5) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Podologo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the first five comparisons, including the "row gone" case. The
               // second condition adds the remaining three columns.
               Gx_longc = false;
               // Dates are compared with their time part reset, so only a change of day counts as
               // a difference.
               if ( (pr_default.getStatus(5) == 101) || ( StringUtil.StrCmp(Z4PodologoNombre, T00037_A4PodologoNombre[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z23PodologoFechaNacimiento ) != DateTimeUtil.ResetTime ( T00037_A23PodologoFechaNacimiento[0] ) ) || ( DateTimeUtil.ResetTime ( Z24PodologoFechaIngreso ) != DateTimeUtil.ResetTime ( T00037_A24PodologoFechaIngreso[0] ) ) || ( StringUtil.StrCmp(Z27PodologoTelefono, T00037_A27PodologoTelefono[0]) != 0 ) || ( Z198PodologoAtiendeCitas != T00037_A198PodologoAtiendeCitas[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z187PodologoTipo, T00037_A187PodologoTipo[0]) != 0 ) || ( Z191PodologoSueldoDiario != T00037_A191PodologoSueldoDiario[0] ) || ( StringUtil.StrCmp(Z197PodologoEstatus, T00037_A197PodologoEstatus[0]) != 0 ) )
               {
                  // These comparisons only feed the log. The single waschg message below is added
                  // whatever the number of differing columns.
                  if ( StringUtil.StrCmp(Z4PodologoNombre, T00037_A4PodologoNombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoNombre");
                     GXUtil.WriteLogRaw("Old: ",Z4PodologoNombre);
                     GXUtil.WriteLogRaw("Current: ",T00037_A4PodologoNombre[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z23PodologoFechaNacimiento ) != DateTimeUtil.ResetTime ( T00037_A23PodologoFechaNacimiento[0] ) )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoFechaNacimiento");
                     GXUtil.WriteLogRaw("Old: ",Z23PodologoFechaNacimiento);
                     GXUtil.WriteLogRaw("Current: ",T00037_A23PodologoFechaNacimiento[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z24PodologoFechaIngreso ) != DateTimeUtil.ResetTime ( T00037_A24PodologoFechaIngreso[0] ) )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoFechaIngreso");
                     GXUtil.WriteLogRaw("Old: ",Z24PodologoFechaIngreso);
                     GXUtil.WriteLogRaw("Current: ",T00037_A24PodologoFechaIngreso[0]);
                  }
                  if ( StringUtil.StrCmp(Z27PodologoTelefono, T00037_A27PodologoTelefono[0]) != 0 )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoTelefono");
                     GXUtil.WriteLogRaw("Old: ",Z27PodologoTelefono);
                     GXUtil.WriteLogRaw("Current: ",T00037_A27PodologoTelefono[0]);
                  }
                  if ( Z198PodologoAtiendeCitas != T00037_A198PodologoAtiendeCitas[0] )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoAtiendeCitas");
                     GXUtil.WriteLogRaw("Old: ",Z198PodologoAtiendeCitas);
                     GXUtil.WriteLogRaw("Current: ",T00037_A198PodologoAtiendeCitas[0]);
                  }
                  if ( StringUtil.StrCmp(Z187PodologoTipo, T00037_A187PodologoTipo[0]) != 0 )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoTipo");
                     GXUtil.WriteLogRaw("Old: ",Z187PodologoTipo);
                     GXUtil.WriteLogRaw("Current: ",T00037_A187PodologoTipo[0]);
                  }
                  if ( Z191PodologoSueldoDiario != T00037_A191PodologoSueldoDiario[0] )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoSueldoDiario");
                     GXUtil.WriteLogRaw("Old: ",Z191PodologoSueldoDiario);
                     GXUtil.WriteLogRaw("Current: ",T00037_A191PodologoSueldoDiario[0]);
                  }
                  if ( StringUtil.StrCmp(Z197PodologoEstatus, T00037_A197PodologoEstatus[0]) != 0 )
                  {
                     GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoEstatus");
                     GXUtil.WriteLogRaw("Old: ",Z197PodologoEstatus);
                     GXUtil.WriteLogRaw("Current: ",T00037_A197PodologoEstatus[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Podologo"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline: BeforeValidate035, then CheckExtendedTable035, then ZM035(0), the
      /// concurrency check, AfterConfirm035 and BeforeInsert035, and finally cursor 12. Each step
      /// runs only while AnyError is 0. CloseExtendedTableCursors035 runs on every path, and
      /// EndLevel035 runs whenever both validation steps passed.
      /// </summary>
      protected void Insert035( )
      {
         BeforeValidate035( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable035( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM035( 0) ;
            // This check does nothing in insert mode. It does run when btn_enter reaches Insert035
            // from a mode other than insert.
            CheckOptimisticConcurrency035( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm035( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert035( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000314 */
                     pr_default.execute(12, new Object[] {A4PodologoNombre, A23PodologoFechaNacimiento, A24PodologoFechaIngreso, A27PodologoTelefono, A198PodologoAtiendeCitas, n187PodologoTipo, A187PodologoTipo, A191PodologoSueldoDiario, A197PodologoEstatus});
                     // The new key is taken from the insert cursor's result, not from the screen,
                     // and is sent back to the client.
                     A3PodologoId = T000314_A3PodologoId[0] ;
                     n3PodologoId = T000314_n3PodologoId[0] ;
                     AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
                     pr_default.close(12);
                     // Marks the Podologo table as updated in the smart cache after each write.
                     // The update and delete paths do the same.
                     pr_default.SmartCacheProvider.SetUpdated("Podologo");
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( A4PodologoNombre)) )
                        {
                           // After-insert rule: a blank or all-space name sets AnyError. That
                           // skips ProcessLevel035 and the success message.
                           GX_msglist.addItem("Ingrese el nombre del trabajador", 1, "PODOLOGONOMBRE");
                           AnyError = 1;
                           GX_FocusControl = edtPodologoNombre_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                        // A worker who attends appointments must have a type. A true
                        // PodologoAtiendeCitas with a blank PodologoTipo is rejected and focus
                        // moves to the checkbox.
                        if ( A198PodologoAtiendeCitas && String.IsNullOrEmpty(StringUtil.RTrim( A187PodologoTipo)) )
                        {
                           GX_msglist.addItem("Ingrese el tipo de podólogo", 1, "PODOLOGOATIENDECITAS");
                           AnyError = 1;
                           GX_FocusControl = chkPodologoAtiendeCitas_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                        /* End of After( insert) rules */
                        if ( AnyError == 0 )
                        {
                           // The nested grid is processed only after the header row has its
                           // generated key.
                           ProcessLevel035( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt =  context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption030( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert035 sets AnyError, which is reported as an
                     // unexpected error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load035 runs instead of the insert.
               Load035( ) ;
            }
            EndLevel035( ) ;
         }
         CloseExtendedTableCursors035( ) ;
      }

      /// <summary>
      /// Update pipeline, in the same order as Insert035 but with BeforeUpdate035 and cursor 13.
      /// The key is passed last, after the column values, to select the row to rewrite.
      /// </summary>
      protected void Update035( )
      {
         BeforeValidate035( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable035( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency035( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm035( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate035( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000315 */
                     pr_default.execute(13, new Object[] {A4PodologoNombre, A23PodologoFechaNacimiento, A24PodologoFechaIngreso, A27PodologoTelefono, A198PodologoAtiendeCitas, n187PodologoTipo, A187PodologoTipo, A191PodologoSueldoDiario, A197PodologoEstatus, n3PodologoId, A3PodologoId});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("Podologo");
                     // Status 103 from the update cursor is reported as a locked record.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Podologo"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate035( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel035( ) ;
                           if ( AnyError == 0 )
                           {
                              // A successful update with its nested grid processed sets
                              // nUserReturn.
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
                        // Also reached when the lock check above has set AnyError, so a locked row
                        // gets both the lock message and this one.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel035( ) ;
         }
         CloseExtendedTableCursors035( ) ;
      }

      protected void DeferredUpdate035( )
      {
      }

      /// <summary>
      /// Delete pipeline: validation, the concurrency check, reference checks, AfterConfirm035,
      /// BeforeDelete035, then cursor 14 with the key. Unlike insert and update, it does not call
      /// CheckExtendedTable035 and does not process the nested grid.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate035( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency035( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls035( ) ;
            // AfterConfirm035 runs even after OnDeleteControls035 has flagged a reference. The
            // AnyError test after it is what stops the delete.
            AfterConfirm035( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete035( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000316 */
                  pr_default.execute(14, new Object[] {n3PodologoId, A3PodologoId});
                  // No cascading step runs before the row itself is deleted.
                  pr_default.close(14);
                  pr_default.SmartCacheProvider.SetUpdated("Podologo");
                  if ( AnyError == 0 )
                  {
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
                  }
                  else
                  {
                     // Reached when BeforeDelete035 sets AnyError.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel035 always runs in DLT mode here, even when the delete was refused, and the
         // caller's mode is restored afterwards.
         sMode5 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel035( ) ;
         Gx_mode = sMode5;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Recomputes the derived values, then refuses deletion while other rows reference this key.
      /// Age and seniority are whole-year spans from the birth and hire dates up to the current
      /// context time.
      /// </summary>
      protected void OnDeleteControls035( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV12Pgmname = "Podologo";
            AssignAttri("", false, "AV12Pgmname", AV12Pgmname);
            GXt_dtime1 = DateTimeUtil.ResetTime(A23PodologoFechaNacimiento);
            A26PodologoEdad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
            AssignAttri("", false, "A26PodologoEdad", StringUtil.LTrimStr( (decimal)(A26PodologoEdad), 4, 0));
            GXt_dtime1 = DateTimeUtil.ResetTime(A24PodologoFechaIngreso);
            A25PodologoAntiguedad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
            AssignAttri("", false, "A25PodologoAntiguedad", StringUtil.LTrimStr( (decimal)(A25PodologoAntiguedad), 4, 0));
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000317 */
            pr_default.execute(15, new Object[] {n3PodologoId, A3PodologoId});
            // Any row found by cursor 15 means an Ausentismo record still references this key.
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Ausentismo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            /* Using cursor T000318 */
            pr_default.execute(16, new Object[] {n3PodologoId, A3PodologoId});
            // The Sucursal check runs even if the Ausentismo check already failed, so both
            // messages can appear together.
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Sucursal"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
         }
      }

      /// <summary>
      /// Applies each row of grid 93 (the worker's Sucursal rows) until the index reaches
      /// nRC_GXsfl_93. Nothing in the loop body increments nGXsfl_93_idx, so ReadRow0326 is what
      /// moves the loop forward. For each row it chooses insert, delete or update from the row
      /// flags, then writes the row's values and flags back to the post data.
      /// </summary>
      protected void ProcessNestedLevel0326( )
      {
         nGXsfl_93_idx = 0;
         while ( nGXsfl_93_idx < nRC_GXsfl_93 )
         {
            ReadRow0326( ) ;
            // Rows that neither existed before nor were modified are skipped, apart from the
            // post-value write-back below.
            if ( ( nRcdExists_26 != 0 ) || ( nIsMod_26 != 0 ) )
            {
               standaloneNotModal0326( ) ;
               GetKey0326( ) ;
               // A row that did not exist and is not marked deleted is inserted. For example, a
               // freshly typed row has exists 0, modified 1 and deleted 0. This test comes before
               // the lookup result is checked.
               if ( ( nRcdExists_26 == 0 ) && ( nRcdDeleted_26 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0326( ) ;
               }
               else
               {
                  // RcdFound26 comes from GetKey0326: a row marked deleted that existed is
                  // deleted, and a row that existed is updated.
                  if ( RcdFound26 != 0 )
                  {
                     if ( ( nRcdDeleted_26 != 0 ) && ( nRcdExists_26 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0326( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_26 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0326( ) ;
                        }
                     }
                  }
                  else
                  {
                     // An existing row whose key no longer finds a record is an error unless the
                     // user had deleted it anyway. The message targets the row's own SucursalId
                     // control.
                     if ( nRcdDeleted_26 == 0 )
                     {
                        GXCCtl = "SUCURSALID_" + sGXsfl_93_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtSucursalId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current and Z values and its flags back under names suffixed with
            // the row index, so the page repost keeps the grid state.
            ChangePostValue(edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")));
            ChangePostValue(edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre));
            ChangePostValue(edtPodologoSueldoSemanal_Internalname, StringUtil.LTrim( StringUtil.NToC( A207PodologoSueldoSemanal, 13, 2, ",", "")));
            ChangePostValue("ZT_Z11SucursalId_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
            ChangePostValue("ZT_Z207PodologoSueldoSemanal_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( Z207PodologoSueldoSemanal, 10, 2, ",", "")));
            ChangePostValue("nRC_GXsfl_121_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_121), 8, 0, ",", "")));
            ChangePostValue("nRcdDeleted_26_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_26), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_26_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_26), 4, 0, ",", "")));
            ChangePostValue("nIsMod_26_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_26), 4, 0, ",", "")));
            // Enabled states are written back only for modified rows.
            if ( nIsMod_26 != 0 )
            {
               ChangePostValue("SUCURSALID_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalId_Enabled), 5, 0, ".", "")));
               ChangePostValue("SUCURSALNOMBRE_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalNombre_Enabled), 5, 0, ".", "")));
               ChangePostValue("PODOLOGOSUELDOSEMANAL_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSueldoSemanal_Enabled), 5, 0, ".", "")));
            }
         }
         // After the loop, the row buffers are reinitialized and the three row flags are reset to
         // 0 so the next pass starts clean.
         InitAll0326( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_26 = 0;
         nIsMod_26 = 0;
         nRcdDeleted_26 = 0;
      }

      /// <summary>
      /// Applies the nested grid after the header row. The nested loop sets Gx_mode to INS, UPD or
      /// DLT for each row, so the header mode is saved first and restored afterwards.
      /// </summary>
      protected void ProcessLevel035( )
      {
         /* Save parent mode. */
         sMode5 = Gx_mode;
         ProcessNestedLevel0326( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode5;
         // The restored header mode is sent to the client.
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
   }
}
