/*
 * Saves three child levels of the usuario transaction: the profile rows of a user and branch
 * (level 18), the warehouses of a user (level 43), and a grid of warehouse profiles nested under
 * each warehouse (level 44). Each level runs the same chain: validate, check optimistic
 * concurrency, call rule hooks, run its cursor, then EndLevel. Every step is skipped once the
 * shared AnyError flag is set. Gx_mode, the RcdFound flags, the Z* old-value fields and the
 * pr_default cursors are shared by all of them. Inserting or updating a warehouse passes its grid
 * rows to ProcessNestedLevel0C44, and deleting one first deletes its nested rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class usuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Answers a client lookup for a profile id with the profile name, written as a small
      /// JSON-style array. The cursor status 101 is read as "no row", which raises a
      /// ForeignKeyNotFound message on the grid row's PERFILID control.
      /// </summary>
      protected void gxLoad_10( short A63PerfilId )
      {
         /* Using cursor T000C35 */
         pr_default.execute(33, new Object[] {A63PerfilId});
         if ( (pr_default.getStatus(33) == 101) )
         {
            // The control name carries the grid row suffix, so suffix "0002" gives "PERFILID_0002"
            // and the message lands beside that row.
            GXCCtl = "PERFILID_" + sGXsfl_101_idx;
            GX_msglist.addItem("No existe 'Perfil'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtPerfilId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A71PerfilNombre = T000C35_A71PerfilNombre[0];
         GxWebStd.set_html_headers(context, 0, "", "");
         // Output is [["name"]] when the profile exists, and [["name"],101] when it was not found.
         // For example, "Admin   " is trimmed and gives [["Admin"]].
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A71PerfilNombre))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(33) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(33);
      }

      /// <summary>
      /// Only sets RcdFound18 to 1 if a row with the full three-part key is already stored and 0 if
      /// not. ProcessNestedLevel-style callers use this to choose between insert and update.
      /// </summary>
      protected void GetKey0C18( )
      {
         /* Using cursor T000C36 */
         pr_default.execute(34, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
         if ( (pr_default.getStatus(34) != 101) )
         {
            RcdFound18 = 1;
         }
         else
         {
            RcdFound18 = 0;
         }
         pr_default.close(34);
      }

      /// <summary>
      /// Loads the row for the current key into the screen attributes and sets RcdFound18. Gx_mode
      /// is switched to DSP only while loading or running standaloneModal0C18, then set back, so
      /// the caller's mode survives.
      /// </summary>
      protected void getByPrimaryKey0C18( )
      {
         /* Using cursor T000C9 */
         pr_default.execute(7, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            ZM0C18( 9) ;
            RcdFound18 = 1;
            InitializeNonKey0C18( ) ;
            // Copies the key into the Z* fields, so later concurrency checks compare against the
            // values as they were loaded.
            A63PerfilId = T000C9_A63PerfilId[0];
            Z64UsuarioId = A64UsuarioId;
            Z11SucursalId = A11SucursalId;
            Z63PerfilId = A63PerfilId;
            sMode18 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0C18( ) ;
            Gx_mode = sMode18;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound18 = 0;
            InitializeNonKey0C18( ) ;
            sMode18 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0C18( ) ;
            Gx_mode = sMode18;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the profile fields are made read-only, because neither mode
         // may edit them.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0C18( ) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Skipped for inserts, since a new row has no stored version to compare with. Status 103 is
      /// reported as a locked record. Status 101 means the row with the loaded key no longer
      /// exists, which is reported as changed by someone else. Cursor 6 is left open here and
      /// closed by EndLevel0C18.
      /// </summary>
      protected void CheckOptimisticConcurrency0C18( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000C8 */
            pr_default.execute(6, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
            if ( ! (pr_default.getStatus(6) != 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuarioSucursalPerfil"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( pr_default.getStatus(6) == 101 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuarioSucursalPerfil"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Every step runs only while AnyError is 0, so the first failing check stops the insert.
      /// CloseExtendedTableCursors0C18 runs in every case to release the validation cursors.
      /// </summary>
      protected void Insert0C18( )
      {
         BeforeValidate0C18( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C18( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0C18( 0) ;
            CheckOptimisticConcurrency0C18( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0C18( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0C18( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000C37 */
                     pr_default.execute(35, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
                     // The status is read after the close, and status 1 from the insert cursor is
                     // reported as a duplicate primary key.
                     pr_default.close(35);
                     // Marks the table as changed in the smart cache so cached reads of it are
                     // refreshed.
                     pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursalPerfil") ;
                     if ( (pr_default.getStatus(35) == 1) )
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
               Load0C18( ) ;
            }
            EndLevel0C18( ) ;
         }
         CloseExtendedTableCursors0C18( ) ;
      }

      protected void Update0C18( )
      {
         BeforeValidate0C18( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C18( ) ;
         }
         // Rows that are neither modified nor dirty skip the whole update path. Only validation
         // and cursor cleanup run for them.
         if ( ( nIsMod_18 != 0 ) || ( nIsDirty_18 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0C18( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0C18( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0C18( ) ;
                     if ( AnyError == 0 )
                     {
                        // DeferredUpdate0C18 is empty, so this path writes nothing itself. On
                        // success it only reloads the row through getByPrimaryKey0C18.
                        DeferredUpdate0C18( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0C18( ) ;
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
               EndLevel0C18( ) ;
            }
         }
         CloseExtendedTableCursors0C18( ) ;
      }

      protected void DeferredUpdate0C18( )
      {
      }

      /// <summary>
      /// Forces DLT mode first so the mode checks in the called methods treat the row as a delete.
      /// </summary>
      protected void Delete0C18( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0C18( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0C18( ) ;
         }
         if ( AnyError == 0 )
         {
            // Reloads the profile name before deletion so the screen still shows it.
            OnDeleteControls0C18( ) ;
            AfterConfirm0C18( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0C18( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000C38 */
                  pr_default.execute(36, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
                  pr_default.close(36);
                  pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursalPerfil") ;
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0C18 must run in DLT mode, which closes cursor 6 that was opened by the
         // concurrency check. The prior mode is restored afterwards.
         sMode18 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0C18( ) ;
         Gx_mode = sMode18;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0C18( )
      {
         standaloneModal0C18( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000C39 */
            pr_default.execute(37, new Object[] {A63PerfilId});
            A71PerfilNombre = T000C39_A71PerfilNombre[0];
            pr_default.close(37);
         }
      }

      /// <summary>
      /// Cursor 6 is only opened by the concurrency check, which does not run for inserts, so it is
      /// closed only outside insert mode. On any error the pending redirect and user-return flag
      /// are cleared, so the page stays where it is and shows the messages.
      /// </summary>
      protected void EndLevel0C18( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(6);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 38 over every profile id of the current user and branch. It leaves the first
      /// id in A63PerfilId and RcdFound18 at 1, or RcdFound18 at 0 when there are none. Callers
      /// loop with ScanNext0C18 while RcdFound18 is set and must finish with ScanEnd0C18 to close
      /// the cursor.
      /// </summary>
      public void ScanStart0C18( )
      {
         /* Using cursor T000C40 */
         pr_default.execute(38, new Object[] {A64UsuarioId, A11SucursalId});
         RcdFound18 = 0;
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound18 = 1;
            A63PerfilId = T000C40_A63PerfilId[0];
         }
      }

      protected void ScanNext0C18( )
      {
         pr_default.readNext(38);
         RcdFound18 = 0;
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound18 = 1;
            A63PerfilId = T000C40_A63PerfilId[0];
         }
      }

      protected void ScanEnd0C18( )
      {
         pr_default.close(38);
      }

      /// <summary>
      /// The rule hooks of this level are empty, so they never set AnyError. The AnyError checks
      /// after them only react to earlier steps.
      /// </summary>
      protected void AfterConfirm0C18( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0C18( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0C18( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0C18( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0C18( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0C18( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Pushes Enabled = 0 for both profile columns to the client, passing the negated grid-101
      /// refreshing flag on each call.
      /// </summary>
      protected void DisableAttributes0C18( )
      {
         edtPerfilId_Enabled = 0;
         AssignProp("", false, edtPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerfilId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
         edtPerfilNombre_Enabled = 0;
         AssignProp("", false, edtPerfilNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerfilNombre_Enabled), 5, 0), !bGXsfl_101_Refreshing);
      }

      protected void send_integrity_lvl_hashes0C18( )
      {
      }

      protected void send_integrity_lvl_hashes0C17( )
      {
      }

      /// <summary>
      /// Only the -11 call copies anything: it snapshots the current warehouse values into the Z*
      /// fields. Any other code, such as 0 or 11, leaves them unchanged.
      /// </summary>
      protected void ZM0C43( short GX_JID )
      {
         if ( GX_JID == -11 )
         {
            Z64UsuarioId = A64UsuarioId;
            Z103AlmacenId = A103AlmacenId;
            Z142AlmacenNombre = A142AlmacenNombre;
         }
      }

      protected void standaloneNotModal0C43( )
      {
      }

      /// <summary>
      /// The warehouse id is part of the key, so it can be edited only in INS mode. In every other
      /// mode it is locked.
      /// </summary>
      protected void standaloneModal0C43( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtAlmacenId_Enabled = 1;
            AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), !bGXsfl_112_Refreshing);
         }
         else
         {
            edtAlmacenId_Enabled = 0;
            AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), !bGXsfl_112_Refreshing);
         }
      }

      /// <summary>
      /// Fetches the warehouse name for the user and warehouse key, then snapshots old values
      /// through ZM0C43(-11). RcdFound43 is only raised here, never cleared, so a miss keeps
      /// whatever value it had before.
      /// </summary>
      protected void Load0C43( )
      {
         /* Using cursor T000C41 */
         pr_default.execute(39, new Object[] {A64UsuarioId, A103AlmacenId});
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound43 = 1;
            A142AlmacenNombre = T000C41_A142AlmacenNombre[0];
            ZM0C43( -11) ;
         }
         pr_default.close(39);
         OnLoadActions0C43( ) ;
      }

      protected void OnLoadActions0C43( )
      {
      }

      /// <summary>
      /// Resets the dirty flag, sets Gx_BScreen and reapplies the mode-dependent enabling before
      /// checking that the warehouse exists. Cursor 5 stays open until
      /// CloseExtendedTableCursors0C43.
      /// </summary>
      protected void CheckExtendedTable0C43( )
      {
         nIsDirty_43 = 0;
         Gx_BScreen = 1;
         standaloneModal0C43( ) ;
         /* Using cursor T000C7 */
         pr_default.execute(5, new Object[] {A103AlmacenId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            // Example: grid suffix "0003" gives the control "ALMACENID_0003", so the
            // missing-warehouse message attaches to that row.
            GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
            GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtAlmacenId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A142AlmacenNombre = T000C7_A142AlmacenNombre[0];
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors0C43( )
      {
         pr_default.close(5);
      }

      protected void enableDisable0C43( )
      {
      }

      /// <summary>
      /// Same lookup protocol as gxLoad_10, but for a warehouse id. It returns [["name"]], or
      /// [["name"],101] when the cursor reports no row.
      /// </summary>
      protected void gxLoad_12( int A103AlmacenId )
      {
         /* Using cursor T000C42 */
         pr_default.execute(40, new Object[] {A103AlmacenId});
         if ( (pr_default.getStatus(40) == 101) )
         {
            GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
            GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtAlmacenId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A142AlmacenNombre = T000C42_A142AlmacenNombre[0];
         GxWebStd.set_html_headers(context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A142AlmacenNombre))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(40) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(40);
      }

      /// <summary>
      /// Sets RcdFound43 to 1 when the user already has this warehouse stored, otherwise to 0.
      /// </summary>
      protected void GetKey0C43( )
      {
         /* Using cursor T000C43 */
         pr_default.execute(41, new Object[] {A64UsuarioId, A103AlmacenId});
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound43 = 1;
         }
         else
         {
            RcdFound43 = 0;
         }
         pr_default.close(41);
      }

      /// <summary>
      /// Loads the stored warehouse row for the current key in temporary DSP mode, then restores
      /// the caller's mode. Display and delete modes then lock the warehouse fields.
      /// </summary>
      protected void getByPrimaryKey0C43( )
      {
         /* Using cursor T000C6 */
         pr_default.execute(4, new Object[] {A64UsuarioId, A103AlmacenId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM0C43( 11) ;
            RcdFound43 = 1;
            InitializeNonKey0C43( ) ;
            A103AlmacenId = T000C6_A103AlmacenId[0];
            Z64UsuarioId = A64UsuarioId;
            Z103AlmacenId = A103AlmacenId;
            sMode43 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0C43( ) ;
            Gx_mode = sMode43;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound43 = 0;
            InitializeNonKey0C43( ) ;
            sMode43 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0C43( ) ;
            Gx_mode = sMode43;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0C43( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Same rules as the level-18 check, on cursor 3: status 103 means locked, 101 means the row
      /// vanished. Inserts are skipped, and cursor 3 is closed by EndLevel0C43.
      /// </summary>
      protected void CheckOptimisticConcurrency0C43( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000C5 */
            pr_default.execute(3, new Object[] {A64UsuarioId, A103AlmacenId});
            if ( ! (pr_default.getStatus(3) != 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuarioAlmacen"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( pr_default.getStatus(3) == 101 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuarioAlmacen"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the same gated chain as Insert0C18. After a successful parent insert it also saves
      /// the nested warehouse-profile grid through ProcessLevel0C43.
      /// </summary>
      protected void Insert0C43( )
      {
         BeforeValidate0C43( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C43( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0C43( 0) ;
            CheckOptimisticConcurrency0C43( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0C43( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0C43( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000C44 */
                     pr_default.execute(42, new Object[] {A64UsuarioId, A103AlmacenId});
                     pr_default.close(42);
                     pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacen") ;
                     if ( (pr_default.getStatus(42) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        // Nested rows are processed only after the parent row is written, so the
                        // children reference a stored warehouse.
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0C43( ) ;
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
               Load0C43( ) ;
            }
            EndLevel0C43( ) ;
         }
         CloseExtendedTableCursors0C43( ) ;
      }

      /// <summary>
      /// Skipped entirely when the warehouse row is neither modified nor dirty. Otherwise it
      /// validates, checks concurrency, then processes the nested grid, since DeferredUpdate0C43
      /// writes nothing.
      /// </summary>
      protected void Update0C43( )
      {
         BeforeValidate0C43( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C43( ) ;
         }
         if ( ( nIsMod_43 != 0 ) || ( nIsDirty_43 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0C43( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0C43( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0C43( ) ;
                     if ( AnyError == 0 )
                     {
                        DeferredUpdate0C43( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              ProcessLevel0C43( ) ;
                              if ( AnyError == 0 )
                              {
                                 // With no error in update or delete mode it sets nUserReturn to
                                 // 1. EndLevel0C43 clears it again if an error occurs later.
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
               EndLevel0C43( ) ;
            }
         }
         CloseExtendedTableCursors0C43( ) ;
      }

      protected void DeferredUpdate0C43( )
      {
      }

      /// <summary>
      /// Deletes the warehouse after its nested rows. The scan loads each child key,
      /// getByPrimaryKey0C44 fills that child, and Delete0C44 removes it. The parent row is deleted
      /// only if no child deletion set AnyError.
      /// </summary>
      protected void Delete0C43( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0C43( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0C43( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0C43( ) ;
            AfterConfirm0C43( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0C43( ) ;
               if ( AnyError == 0 )
               {
                  ScanStart0C44();
                  // The loop ends when ScanNext0C44 clears RcdFound44. ScanEnd0C44 then closes the
                  // child cursor.
                  while ( RcdFound44 != 0 )
                  {
                     getByPrimaryKey0C44( ) ;
                     Delete0C44( ) ;
                     ScanNext0C44( ) ;
                  }
                  ScanEnd0C44( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000C45 */
                     pr_default.execute(43, new Object[] {A64UsuarioId, A103AlmacenId});
                     pr_default.close(43);
                     pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacen") ;
                     if ( AnyError != 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // As in Delete0C18, EndLevel0C43 runs in DLT mode to close cursor 3, and the earlier mode
         // is put back afterwards.
         sMode43 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0C43( ) ;
         Gx_mode = sMode43;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refreshes the warehouse name before deletion when no error is pending.
      /// </summary>
      protected void OnDeleteControls0C43( )
      {
         standaloneModal0C43( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000C46 */
            pr_default.execute(44, new Object[] {A103AlmacenId});
            A142AlmacenNombre = T000C46_A142AlmacenNombre[0];
            pr_default.close(44);
         }
      }

      /// <summary>
      /// Walks the nested grid rows 0 to nRC_GXsfl_135 - 1. It reads each row's flags and picks an
      /// action. Rows neither stored nor modified are skipped. A new, undeleted row is inserted. A
      /// row found in the table and marked deleted is deleted. A row found and still existing is
      /// updated. A row believed stored but no longer in the table, and not marked deleted, gets a
      /// record-deleted error.
      /// </summary>
      protected void ProcessNestedLevel0C44( )
      {
         nGXsfl_135_idx = 0;
         while ( nGXsfl_135_idx < nRC_GXsfl_135 )
         {
            ReadRow0C44( ) ;
            if ( ( nRcdExists_44 != 0 ) || ( nIsMod_44 != 0 ) )
            {
               standaloneNotModal0C44( ) ;
               GetKey0C44( ) ;
               // Example: a row typed in by the user has nRcdExists_44 0, nIsMod_44 1 and
               // nRcdDeleted_44 0, so it reaches INS.
               if ( ( nRcdExists_44 == 0 ) && ( nRcdDeleted_44 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0C44( ) ;
               }
               else
               {
                  if ( RcdFound44 != 0 )
                  {
                     // Example: a loaded row the user marked for removal has both flags at 1 and,
                     // when GetKey0C44 still finds it, is deleted.
                     if ( ( nRcdDeleted_44 != 0 ) && ( nRcdExists_44 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0C44( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_44 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0C44( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A loaded row that another session removed meanwhile has RcdFound44 at 0 and
                     // is not marked deleted, so it raises GXM_recdeleted instead of being
                     // recreated.
                     if ( nRcdDeleted_44 == 0 )
                     {
                        GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtAlmacenId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's values and tracking flags back into the posted data under the row
            // suffix, so a re-rendered form keeps them for the next submit. Ids are formatted with
            // 4 digits and 0 decimals.
            ChangePostValue( edtAlmacenPerfilId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A189AlmacenPerfilId), 4, 0, ",", ""))) ;
            ChangePostValue( edtAlmacenPerfilNombre_Internalname, StringUtil.RTrim( A199AlmacenPerfilNombre)) ;
            ChangePostValue( edtAlmacenPerfilClave_Internalname, StringUtil.RTrim( A200AlmacenPerfilClave)) ;
            ChangePostValue( "ZT_"+"Z189AlmacenPerfilId_"+sGXsfl_135_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z189AlmacenPerfilId), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_44_"+sGXsfl_135_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_44), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_44_"+sGXsfl_135_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_44), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_44_"+sGXsfl_135_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_44), 4, 0, ",", ""))) ;
            // The Enabled states are posted only for modified rows.
            if ( nIsMod_44 != 0 )
            {
               ChangePostValue( "ALMACENPERFILID_"+sGXsfl_135_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ALMACENPERFILNOMBRE_"+sGXsfl_135_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilNombre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ALMACENPERFILCLAVE_"+sGXsfl_135_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilClave_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the row attributes and flags after the last row, so leftover values do not leak
         // into the next pass.
         InitAll0C44( ) ;
         nRcdExists_44 = 0;
         nIsMod_44 = 0;
         nRcdDeleted_44 = 0;
      }

      /// <summary>
      /// The nested loop changes Gx_mode for each row, to INS, UPD or DLT. The parent's mode is
      /// saved before it and restored after it, so the parent level continues in its own mode.
      /// </summary>
      protected void ProcessLevel0C43( )
      {
         /* Save parent mode. */
         sMode43 = Gx_mode;
         ProcessNestedLevel0C44( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode43;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes concurrency cursor 3 outside insert mode. On error it cancels the redirect and user
      /// return, as EndLevel0C18 does.
      /// </summary>
      protected void EndLevel0C43( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(3);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Iterates all warehouse ids of the current user on cursor 45, with the same RcdFound43 loop
      /// contract as ScanStart0C18. ScanEnd0C43 must close it.
      /// </summary>
      public void ScanStart0C43( )
      {
         /* Using cursor T000C47 */
         pr_default.execute(45, new Object[] {A64UsuarioId});
         RcdFound43 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound43 = 1;
            A103AlmacenId = T000C47_A103AlmacenId[0];
         }
      }

      protected void ScanNext0C43( )
      {
         pr_default.readNext(45);
         RcdFound43 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound43 = 1;
            A103AlmacenId = T000C47_A103AlmacenId[0];
         }
      }

      protected void ScanEnd0C43( )
      {
         pr_default.close(45);
      }

      /// <summary>
      /// These level-43 rule hooks are empty and never raise errors.
      /// </summary>
      protected void AfterConfirm0C43( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0C43( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0C43( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0C43( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0C43( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0C43( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Pushes Enabled = 0 for the warehouse id and name columns to the client.
      /// </summary>
      protected void DisableAttributes0C43( )
      {
         edtAlmacenId_Enabled = 0;
         AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), !bGXsfl_112_Refreshing);
         edtAlmacenNombre_Enabled = 0;
         AssignProp("", false, edtAlmacenNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenNombre_Enabled), 5, 0), !bGXsfl_112_Refreshing);
      }

      /// <summary>
      /// On -13, snapshots the full nested-row key and its name and key-field values into the Z*
      /// fields used as old values for that grid row.
      /// </summary>
      protected void ZM0C44( short GX_JID )
      {
         if ( GX_JID == -13 )
         {
            Z64UsuarioId = A64UsuarioId;
            Z103AlmacenId = A103AlmacenId;
            Z189AlmacenPerfilId = A189AlmacenPerfilId;
            Z199AlmacenPerfilNombre = A199AlmacenPerfilNombre;
            Z200AlmacenPerfilClave = A200AlmacenPerfilClave;
         }
      }

      protected void standaloneNotModal0C44( )
      {
      }

      /// <summary>
      /// The warehouse-profile id is a key column of the nested row, so it is editable only when
      /// inserting.
      /// </summary>
      protected void standaloneModal0C44( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtAlmacenPerfilId_Enabled = 1;
            AssignProp("", false, edtAlmacenPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0), !bGXsfl_135_Refreshing);
         }
         else
         {
            edtAlmacenPerfilId_Enabled = 0;
            AssignProp("", false, edtAlmacenPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0), !bGXsfl_135_Refreshing);
         }
      }

   }
}
