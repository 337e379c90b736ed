/*
 * Validates a podiatrist record and its two nested grids before saving, and runs the form's start
 * and enter events. CONFIRM_0326 walks each branch row of the outer grid and, for each row that is
 * inserted or updated and passes validation, calls CONFIRM_0327 to validate that row's schedule
 * rows in the inner grid. Both routines share Gx_mode, AnyError and IsConfirmed with the rest of
 * the class. AnyError accumulates across all rows and levels, and IsConfirmed is set to 1 only on
 * paths where AnyError is still 0. The header record is handled by Load035, OnLoadActions035,
 * CheckExtendedTable035, GetKey035 and ZM035, which keep the current A* values and the Z*
 * old-value snapshot in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class podologo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Confirms every schedule row of the inner grid (grid 121). Rows that neither exist nor were
      /// modified are skipped, but their posted values are still written back. Nothing in the loop
      /// body itself changes nGXsfl_121_idx or nRC_GXsfl_121, so progress through the rows depends
      /// on the calls made inside it.
      /// </summary>
      protected void CONFIRM_0327( )
      {
         nGXsfl_121_idx = 0;
         while ( nGXsfl_121_idx < nRC_GXsfl_121 )
         {
            ReadRow0327( ) ;
            // Only rows that already exist in the database or were edited on the client are
            // checked; an untouched blank row falls through to the post-value write-back below.
            if ( ( nRcdExists_27 != 0 ) || ( nIsMod_27 != 0 ) )
            {
               GetKey0327( ) ;
               // New row that was not deleted: the key lookup in RcdFound27 decides between a real
               // insert and a collision with a row that already exists.
               if ( ( nRcdExists_27 == 0 ) && ( nRcdDeleted_27 == 0 ) )
               {
                  // Example: a row added on the client gives nRcdExists_27=0, nRcdDeleted_27=0 and
                  // RcdFound27=0, so it is validated in INS mode. If RcdFound27 is 1 instead, the
                  // key is already taken and a duplicate-key error is raised.
                  if ( RcdFound27 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0327( ) ;
                     if ( AnyError == 0 )
                     {
                        // Row-level validation runs only when BeforeValidate0327 reported no
                        // error. Its cursors are closed right away so they are not held open while
                        // the next row is processed.
                        CheckExtendedTable0327( ) ;
                        CloseExtendedTableCursors0327( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The message is tied to a control named with the outer grid's current row
                     // suffix, so the error shows against that branch row.
                     GXCCtl = "SUCURSALID_" + sGXsfl_93_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtSucursalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Existing or deleted row: it must still be found by key. Otherwise it has
                  // disappeared since the page was loaded.
                  if ( RcdFound27 != 0 )
                  {
                     if ( nRcdDeleted_27 != 0 )
                     {
                        // Deletion reloads the stored row by key, so that the delete controls
                        // check the database values and not what was posted.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0327( ) ;
                        Load0327( ) ;
                        BeforeValidate0327( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0327( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was not edited (nIsMod_27 is 0) gets no validation
                        // at all.
                        if ( nIsMod_27 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0327( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0327( ) ;
                              CloseExtendedTableCursors0327( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row is gone from the database. If the user did not delete it, the error
                     // GXM_recdeleted is raised. If it was both gone and marked deleted, nothing
                     // needs doing.
                     if ( nRcdDeleted_27 == 0 )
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
            // The current values and flags of the row are written back into the post data under
            // per-row names. Z* old values are stored under "ZT_" keys, so the next round trip can
            // rebuild the same row state.
            ChangePostValue( cmbPodologoHorarioSucursalDia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A110PodologoHorarioSucursalDia), 1, 0, ".", "")));
            ChangePostValue( cmbPodologoHorarioSucursalEstatus_Internalname, StringUtil.RTrim( A174PodologoHorarioSucursalEstatus));
            ChangePostValue( edtPodologoSucursalHorarioEntrada_Internalname, context.localUtil.TToC( A175PodologoSucursalHorarioEntrada, 10, 8, 0, 3, "/", ":", " "));
            ChangePostValue( edtPodologoSucursalHorarioSalida_Internalname, context.localUtil.TToC( A176PodologoSucursalHorarioSalida, 10, 8, 0, 3, "/", ":", " "));
            ChangePostValue( "ZT_" + "Z110PodologoHorarioSucursalDia_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z110PodologoHorarioSucursalDia), 1, 0, ",", "")));
            ChangePostValue( "ZT_" + "Z174PodologoHorarioSucursalEstatus_"+sGXsfl_121_idx, StringUtil.RTrim( Z174PodologoHorarioSucursalEstatus));
            ChangePostValue( "ZT_" + "Z175PodologoSucursalHorarioEntrada_"+sGXsfl_121_idx, context.localUtil.TToC( Z175PodologoSucursalHorarioEntrada, 10, 8, 0, 0, "/", ":", " "));
            ChangePostValue( "ZT_" + "Z176PodologoSucursalHorarioSalida_"+sGXsfl_121_idx, context.localUtil.TToC( Z176PodologoSucursalHorarioSalida, 10, 8, 0, 0, "/", ":", " "));
            ChangePostValue( "nRcdDeleted_27_" + sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_27_" + sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_27_" + sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", "")));
            // Enabled states are written back only for modified rows.
            if ( nIsMod_27 != 0 )
            {
               ChangePostValue( "PODOLOGOHORARIOSUCURSALDIA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0, ".", "")));
               ChangePostValue( "PODOLOGOHORARIOSUCURSALESTATUS_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalEstatus.Enabled), 5, 0, ".", "")));
               ChangePostValue( "PODOLOGOSUCURSALHORARIOENTRADA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioEntrada_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PODOLOGOSUCURSALHORARIOSALIDA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioSalida_Enabled), 5, 0, ".", "")));
            }
         }
      }

      /// <summary>
      /// Confirms every branch row of the outer grid (grid 93) using the same decision table as
      /// CONFIRM_0327. After a branch row passes validation in INS or UPD mode, its schedule rows
      /// are confirmed as well. The DLT path does not descend into the schedule grid.
      /// </summary>
      protected void CONFIRM_0326( )
      {
         nGXsfl_93_idx = 0;
         while ( nGXsfl_93_idx < nRC_GXsfl_93 )
         {
            ReadRow0326( ) ;
            // Example: an edited existing branch row has nRcdExists_26=1, nRcdDeleted_26=0,
            // nIsMod_26=1 and RcdFound26=1, which leads to the UPD branch and then to
            // CONFIRM_0327.
            if ( ( nRcdExists_26 != 0 ) || ( nIsMod_26 != 0 ) )
            {
               GetKey0326( ) ;
               if ( ( nRcdExists_26 == 0 ) && ( nRcdDeleted_26 == 0 ) )
               {
                  if ( RcdFound26 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0326( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0326( ) ;
                        CloseExtendedTableCursors0326( ) ;
                        if ( AnyError == 0 )
                        {
                           // CONFIRM_0327 overwrites Gx_mode with each schedule row's own mode, so
                           // the branch row's mode is saved first.
                           sMode26 = Gx_mode;
                           CONFIRM_0327( ) ;
                           // IsConfirmed is raised only if no schedule row added an error.
                           // AnyError is shared state, so one bad schedule row blocks confirmation
                           // of its branch row.
                           if ( AnyError == 0 )
                           {
                              Gx_mode = sMode26;
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              IsConfirmed = 1;
                              AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                           }
                           // The mode is restored a second time outside the success check, so
                           // Gx_mode is put back even when a schedule row failed.
                           Gx_mode = sMode26;
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                     }
                  }
                  else
                  {
                     // Insert requested for a key that already exists; this is reported as a
                     // duplicate primary key on the SucursalId cell.
                     GXCCtl = "SUCURSALID_" + sGXsfl_93_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtSucursalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound26 != 0 )
                  {
                     if ( nRcdDeleted_26 != 0 )
                     {
                        // The stored branch row is loaded by key before the delete controls run
                        // against it.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0326( ) ;
                        Load0326( ) ;
                        BeforeValidate0326( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0326( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_26 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0326( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0326( ) ;
                              CloseExtendedTableCursors0326( ) ;
                              if ( AnyError == 0 )
                              {
                                 // Same save, descend and restore sequence as in the insert
                                 // branch, applied to an updated branch row.
                                 sMode26 = Gx_mode;
                                 CONFIRM_0327( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    Gx_mode = sMode26;
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                 }
                                 Gx_mode = sMode26;
                                 AssignAttri("", false, "Gx_mode", Gx_mode);
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_26 == 0 )
                     {
                        // Branch row missing from the database but not marked deleted: it was
                        // removed since the page was loaded.
                        GXCCtl = "SUCURSALID_" + sGXsfl_93_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtSucursalId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Besides the row's own fields and flags, the number of inner-grid rows for this
            // branch row is posted under "nRC_GXsfl_121_" plus the outer row suffix, so the inner
            // grid can be rebuilt per branch row.
            ChangePostValue( edtSucursalId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")));
            ChangePostValue( edtSucursalNombre_Internalname, StringUtil.RTrim( A12SucursalNombre));
            ChangePostValue( edtPodologoSueldoSemanal_Internalname, StringUtil.LTrim( StringUtil.NToC( A207PodologoSueldoSemanal, 13, 2, ",", "")));
            ChangePostValue( "ZT_" + "Z11SucursalId_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ",", "")));
            ChangePostValue( "ZT_" + "Z207PodologoSueldoSemanal_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( Z207PodologoSueldoSemanal, 10, 2, ",", "")));
            ChangePostValue( "nRC_GXsfl_121_" + sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_121), 8, 0, ",", "")));
            ChangePostValue( "nRcdDeleted_26_" + sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_26), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_26_" + sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_26), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_26_" + sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_26), 4, 0, ",", "")));
            if ( nIsMod_26 != 0 )
            {
               ChangePostValue( "SUCURSALID_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalId_Enabled), 5, 0, ".", "")));
               ChangePostValue( "SUCURSALNOMBRE_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSucursalNombre_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PODOLOGOSUELDOSEMANAL_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSueldoSemanal_Enabled), 5, 0, ".", "")));
            }
         }
      }

      protected void ResetCaption030( )
      {
      }

      /// <summary>
      /// Start event. It checks the permission for the program name in AV12Pgmname and, if the
      /// check fails, redirects to notauthorized.aspx with the URL-encoded name as the query
      /// string. It then reads the transaction context from session and hides the type combo.
      /// </summary>
      protected void E11032( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( ! new validapermisoobjeto(context).executeUdp( AV12Pgmname) )
         {
            CallWebObject(formatLink("notauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV12Pgmname)));
            // The redirect by itself does not stop this routine, so the session read and the combo
            // hiding below still run.
            context.wjLocDisableFrm = 1;
         }
         // The transaction context is stored in session as XML under "TrnContext"; its
         // Callerondelete flag is read by E12032.
         AV9TrnContext.FromXml(AV10WebSession.Get("TrnContext"), null, "", "");
         cmbPodologoTipo.Visible = 0;
         AssignProp("", false, cmbPodologoTipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbPodologoTipo.Visible), 5, 0), true);
      }

      /// <summary>
      /// Enter event. A delete whose caller does not handle deletion itself sends the user to
      /// wwpodologo.aspx. In every case the routine sets empty return parameters and flags a user
      /// return.
      /// </summary>
      protected void E12032( )
      {
         /* Enter Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV9TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("wwpodologo.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         // returnInSub is set to true before leaving, so callers can tell the routine ended by
         // returning.
         if (true) return;
      }

      /// <summary>
      /// Fills the Z* old-value snapshot. For GX_JID 14 or 0 outside insert mode, it copies the
      /// values fetched by cursor T00038; in insert mode it copies the current A* values. For
      /// GX_JID -14 it copies every A* value, including the key A3PodologoId.
      /// </summary>
      protected void ZM035( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot holds what the database row contained, which later
            // checks can compare against the posted values.
            if ( ! IsIns( ) )
            {
               Z4PodologoNombre = T00038_A4PodologoNombre[0];
               Z23PodologoFechaNacimiento = T00038_A23PodologoFechaNacimiento[0];
               Z24PodologoFechaIngreso = T00038_A24PodologoFechaIngreso[0];
               Z27PodologoTelefono = T00038_A27PodologoTelefono[0];
               Z198PodologoAtiendeCitas = T00038_A198PodologoAtiendeCitas[0];
               Z187PodologoTipo = T00038_A187PodologoTipo[0];
               Z191PodologoSueldoDiario = T00038_A191PodologoSueldoDiario[0];
               Z197PodologoEstatus = T00038_A197PodologoEstatus[0];
            }
            else
            {
               Z4PodologoNombre = A4PodologoNombre;
               Z23PodologoFechaNacimiento = A23PodologoFechaNacimiento;
               Z24PodologoFechaIngreso = A24PodologoFechaIngreso;
               Z27PodologoTelefono = A27PodologoTelefono;
               Z198PodologoAtiendeCitas = A198PodologoAtiendeCitas;
               Z187PodologoTipo = A187PodologoTipo;
               Z191PodologoSueldoDiario = A191PodologoSueldoDiario;
               Z197PodologoEstatus = A197PodologoEstatus;
            }
         }
         if ( GX_JID == -14 )
         {
            Z3PodologoId = A3PodologoId;
            Z4PodologoNombre = A4PodologoNombre;
            Z23PodologoFechaNacimiento = A23PodologoFechaNacimiento;
            Z24PodologoFechaIngreso = A24PodologoFechaIngreso;
            Z27PodologoTelefono = A27PodologoTelefono;
            Z198PodologoAtiendeCitas = A198PodologoAtiendeCitas;
            Z187PodologoTipo = A187PodologoTipo;
            Z191PodologoSueldoDiario = A191PodologoSueldoDiario;
            Z197PodologoEstatus = A197PodologoEstatus;
         }
      }

      /// <summary>
      /// Sets the field states that do not depend on the mode. The key field is read-only, the
      /// delete button is disabled, and Gx_BScreen is reset to 0, which lets standaloneModal apply
      /// insert defaults.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtPodologoId_Enabled = 0;
         AssignProp("", false, edtPodologoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoId_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtPodologoId_Enabled = 0;
         AssignProp("", false, edtPodologoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoId_Enabled), 5, 0), true);
         bttBtn_delete_Enabled = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         // A nonzero AV7PodologoId fixes the record key. n3PodologoId=false marks the key as not
         // null, and the cursors receive that flag with the key.
         if ( ! (0==AV7PodologoId) )
         {
            A3PodologoId = AV7PodologoId;
            n3PodologoId = false;
            AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
         }
      }

      /// <summary>
      /// Applies the settings that depend on the mode. Display mode (DSP) disables the enter
      /// button, and every other mode enables it.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         // Status defaults to "A" only on insert, only when it is blank, and only while Gx_BScreen
         // is 0. CheckExtendedTable035 sets Gx_BScreen to 1 before calling this method, so
         // validation never fills in the default.
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A197PodologoEstatus))) && ( Gx_BScreen == 0 ) )
         {
            A197PodologoEstatus = "A";
            AssignAttri("", false, "A197PodologoEstatus", A197PodologoEstatus);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Loads the header record by key through cursor 7 into the A* fields, then takes the
      /// snapshot with ZM035(-14). RcdFound5 is set to 1 when a row is returned, but it is not
      /// reset here when none is.
      /// </summary>
      protected void Load035( )
      {
         /* Using cursor T00039 */
         pr_default.execute(7, new Object[] {n3PodologoId, A3PodologoId});
         // Any cursor status other than 101 is treated as a row found.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound5 = 1;
            A4PodologoNombre = T00039_A4PodologoNombre[0];
            AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);
            A23PodologoFechaNacimiento = T00039_A23PodologoFechaNacimiento[0];
            // Dates are pushed to the client formatted with the "99/99/99" picture.
            AssignAttri("", false, "A23PodologoFechaNacimiento", context.localUtil.Format(A23PodologoFechaNacimiento, "99/99/99"));
            A24PodologoFechaIngreso = T00039_A24PodologoFechaIngreso[0];
            AssignAttri("", false, "A24PodologoFechaIngreso", context.localUtil.Format(A24PodologoFechaIngreso, "99/99/99"));
            A27PodologoTelefono = T00039_A27PodologoTelefono[0];
            AssignAttri("", false, "A27PodologoTelefono", A27PodologoTelefono);
            A198PodologoAtiendeCitas = T00039_A198PodologoAtiendeCitas[0];
            AssignAttri("", false, "A198PodologoAtiendeCitas", A198PodologoAtiendeCitas);
            A187PodologoTipo = T00039_A187PodologoTipo[0];
            // The type column can be null, so its null indicator is copied with it.
            n187PodologoTipo = T00039_n187PodologoTipo[0];
            AssignAttri("", false, "A187PodologoTipo", A187PodologoTipo);
            A191PodologoSueldoDiario = T00039_A191PodologoSueldoDiario[0];
            AssignAttri("", false, "A191PodologoSueldoDiario", StringUtil.LTrimStr( (decimal)(A191PodologoSueldoDiario), 4, 0));
            A197PodologoEstatus = T00039_A197PodologoEstatus[0];
            AssignAttri("", false, "A197PodologoEstatus", A197PodologoEstatus);
            ZM035( -14) ;
         }
         // The cursor is closed and OnLoadActions035 runs even when no row was found, so the
         // derived fields are always recomputed from whatever A* values are current.
         pr_default.close(7);
         OnLoadActions035( ) ;
      }

      /// <summary>
      /// Recomputes the derived fields. A26PodologoEdad is the age from the birth date and
      /// A25PodologoAntiguedad the seniority from the hire date. Both dates have their time part
      /// reset and are measured against the context's current time, with the results narrowed to
      /// short.
      /// </summary>
      protected void OnLoadActions035( )
      {
         AV12Pgmname = "Podologo";
         AssignAttri("", false, "AV12Pgmname", AV12Pgmname);
         GXt_dtime1 = DateTimeUtil.ResetTime( A23PodologoFechaNacimiento ) ;
         A26PodologoEdad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
         AssignAttri("", false, "A26PodologoEdad", StringUtil.LTrimStr( (decimal)(A26PodologoEdad), 4, 0));
         GXt_dtime1 = DateTimeUtil.ResetTime( A24PodologoFechaIngreso ) ;
         A25PodologoAntiguedad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
         AssignAttri("", false, "A25PodologoAntiguedad", StringUtil.LTrimStr( (decimal)(A25PodologoAntiguedad), 4, 0));
      }

      /// <summary>
      /// Validates the header fields. Each failed check adds a message, sets AnyError and moves
      /// focus to its field. Checking goes on after a failure, so all errors are collected and
      /// focus ends on the last failing field.
      /// </summary>
      protected void CheckExtendedTable035( )
      {
         nIsDirty_5 = 0;
         // Gx_BScreen=1 keeps standaloneModal from defaulting the status during validation, so a
         // blank status is caught by the check below.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV12Pgmname = "Podologo";
         AssignAttri("", false, "AV12Pgmname", AV12Pgmname);
         /* Using cursor T000310 */
         pr_default.execute(8, new Object[] {A4PodologoNombre, n3PodologoId, A3PodologoId});
         // Cursor 8 is run with the name and the key, and any row it returns is reported as error
         // GXM_1004 on the name field.
         if ( (pr_default.getStatus(8) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Podologo Nombre"}), 1, "PODOLOGONOMBRE");
            AnyError = 1;
            GX_FocusControl = edtPodologoNombre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(8);
         // A date passes if it is empty (DateTime.MinValue) or on or after 1753-01-01. For
         // example, a birth year of 1700 is rejected, while a blank date is accepted.
         if ( ! ( (DateTime.MinValue==A23PodologoFechaNacimiento) || ( DateTimeUtil.ResetTime ( A23PodologoFechaNacimiento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Podologo Fecha Nacimiento fuera de rango", "OutOfRange", 1, "PODOLOGOFECHANACIMIENTO");
            AnyError = 1;
            GX_FocusControl = edtPodologoFechaNacimiento_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_5 = 1;
         // The age is recomputed even when the date was just rejected, so the displayed value
         // always follows the posted date.
         GXt_dtime1 = DateTimeUtil.ResetTime( A23PodologoFechaNacimiento ) ;
         A26PodologoEdad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
         AssignAttri("", false, "A26PodologoEdad", StringUtil.LTrimStr( (decimal)(A26PodologoEdad), 4, 0));
         if ( ! ( (DateTime.MinValue==A24PodologoFechaIngreso) || ( DateTimeUtil.ResetTime ( A24PodologoFechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Podologo Fecha Ingreso fuera de rango", "OutOfRange", 1, "PODOLOGOFECHAINGRESO");
            AnyError = 1;
            GX_FocusControl = edtPodologoFechaIngreso_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_5 = 1;
         GXt_dtime1 = DateTimeUtil.ResetTime( A24PodologoFechaIngreso ) ;
         A25PodologoAntiguedad = (short)(DateTimeUtil.Age(GXt_dtime1, DateTimeUtil.Now( context)));
         AssignAttri("", false, "A25PodologoAntiguedad", StringUtil.LTrimStr( (decimal)(A25PodologoAntiguedad), 4, 0));
         // The type must be "A", "B", "C" or "D", or blank once trailing spaces are trimmed.
         if ( ! ( StringUtil.StrCmp(A187PodologoTipo, "A") == 0 || StringUtil.StrCmp(A187PodologoTipo, "B") == 0 || StringUtil.StrCmp(A187PodologoTipo, "C") == 0 || StringUtil.StrCmp(A187PodologoTipo, "D") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A187PodologoTipo)) ) )
         {
            GX_msglist.addItem("Campo Podologo Tipo fuera de rango", "OutOfRange", 1, "PODOLOGOTIPO");
            AnyError = 1;
            GX_FocusControl = cmbPodologoTipo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The status must be exactly "A" or "I". Unlike the type, a blank status fails.
         if ( ! ( StringUtil.StrCmp(A197PodologoEstatus, "A") == 0 || StringUtil.StrCmp(A197PodologoEstatus, "I") == 0 ) )
         {
            GX_msglist.addItem("Campo Podologo Estatus fuera de rango", "OutOfRange", 1, "PODOLOGOESTATUS");
            AnyError = 1;
            GX_FocusControl = cmbPodologoEstatus_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors035( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a header row exists for the current key, through cursor 9. Unlike
      /// Load035, it sets RcdFound5 to 0 when no row is found.
      /// </summary>
      protected void GetKey035( )
      {
         /* Using cursor T000311 */
         pr_default.execute(9, new Object[] {n3PodologoId, A3PodologoId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(9);
      }
   }
}
