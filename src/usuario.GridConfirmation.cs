/*
 * Confirms the user transaction's nested grids before they are saved, and handles the page's
 * startup check, its return step and the loading of the user record. CONFIRM_0C17 walks the
 * Sucursal grid and, for each row that passes its own checks, calls CONFIRM_0C18 for that row's
 * Perfil rows. CONFIRM_0C43 and CONFIRM_0C44 do the same for Almacen rows and their AlmacenPerfil
 * rows. Each row is classed as an insert, update or delete from its posted flags and a key lookup,
 * then validated and written back with ChangePostValue. Gx_mode, AnyError and IsConfirmed are
 * shared class state, so a child pass runs inside its parent's row and the parent restores Gx_mode
 * afterwards.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class usuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Confirms each posted row of the AlmacenPerfil grid, whose loop bound is nRC_GXsfl_135.
        /// In this file it is called only from CONFIRM_0C43, after the current Almacen row passed
        /// its own checks, so Gx_mode on entry belongs to the parent and is overwritten here.
        /// Errors are reported through AnyError and GX_msglist rather than a return value, and
        /// IsConfirmed is set to 1 for each inserted or updated row that validates.
        /// </summary>
        protected void CONFIRM_0C44()
        {
            // The counter restarts at zero on every call, so a second call walks the grid again
            // from its first row.
            nGXsfl_135_idx = 0;
            while (nGXsfl_135_idx < nRC_GXsfl_135)
            {
                // The decisions below test nRcdExists_44, nIsMod_44 and nRcdDeleted_44 for the row
                // just read, and this method never assigns them itself.
                ReadRow0C44();
                // A row that is neither flagged as existing nor modified is treated as blank and
                // skips every check, though it still reaches the ChangePostValue calls at the end
                // of the loop. Example: nRcdExists_44=0 and nIsMod_44=0 make a true, so there is
                // no key lookup and no error.
                bool a = nRcdExists_44 == 0 && nIsMod_44 == 0;
                if (!a)
                {
                    // After this call, a non-zero RcdFound44 means the row's key is already
                    // stored, which is why a new row with that result is reported as a duplicate
                    // key below.
                    GetKey0C44();
                    // Neither the existing nor the deleted flag is set, so the row is new. It
                    // becomes an insert when the key is free and a duplicate-key error when it is
                    // not.
                    a = nRcdExists_44 != 0 || nRcdDeleted_44 != 0;
                    if (!a)
                    {
                        a = !(RcdFound44 == 0);
                        if (!a)
                        {
                            // The mode is switched and published before any validation call.
                            // CloseExtendedTableCursors0C44 runs before AnyError is tested, so the
                            // cursors are closed whether or not CheckExtendedTable0C44 reported a
                            // problem.
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            BeforeValidate0C44();
                            a = !(AnyError == 0);
                            if (!a)
                            {
                                CheckExtendedTable0C44();
                                CloseExtendedTableCursors0C44();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    // IsConfirmed is set to 1 here and is reset to 0 nowhere in
                                    // this file.
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                }
                            }
                        }
                        else
                        {
                            // The new row's key is already taken. The GXM_noupdate message is
                            // raised with the DuplicatePrimaryKey id on the ALMACENID control
                            // named with sGXsfl_112_idx, focus moves to the AlmacenId edit, and
                            // AnyError=1 blocks later steps that test it.
                            GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
                            GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                            AnyError = 1;
                            GX_FocusControl = edtAlmacenId_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        // The row is flagged as existing or deleted. If its key is still found, it
                        // is either a delete or an update; if not, the stored record no longer
                        // exists.
                        a = RcdFound44 == 0;
                        if (!a)
                        {
                            a = nRcdDeleted_44 == 0;
                            if (!a)
                            {
                                // Delete path: the stored record is read again with
                                // getByPrimaryKey0C44 and Load0C44 before BeforeValidate0C44, and
                                // OnDeleteControls0C44 runs only if that validation left AnyError
                                // at 0. This path never sets IsConfirmed.
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                getByPrimaryKey0C44();
                                Load0C44();
                                BeforeValidate0C44();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    OnDeleteControls0C44();
                                }
                            }
                            else
                            {
                                // An existing, undeleted row is validated only when nIsMod_44 is
                                // non-zero, so an unchanged existing row passes through with no
                                // checks at all.
                                a = nIsMod_44 == 0;
                                if (!a)
                                {
                                    // The update path runs the same sequence as an insert: publish
                                    // the mode, run BeforeValidate0C44, check the extended table,
                                    // close its cursors, and confirm only if AnyError is still 0.
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate0C44();
                                    a = !(AnyError == 0);
                                    if (!a)
                                    {
                                        CheckExtendedTable0C44();
                                        CloseExtendedTableCursors0C44();
                                        a = !(AnyError == 0);
                                        if (!a)
                                        {
                                            IsConfirmed = 1;
                                            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The key was not found. An existing row raises GXM_recdeleted, while
                            // a row already flagged as deleted is accepted silently. Example:
                            // nRcdExists_44=1, nRcdDeleted_44=0, RcdFound44=0 gives the error;
                            // with nRcdDeleted_44=1 nothing happens.
                            a = !(nRcdDeleted_44 == 0);
                            if (!a)
                            {
                                GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
                                GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtAlmacenId_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // Every row, whether skipped or validated, has its current values written back.
                // Numbers are formatted to a width of 4 with no decimals and left-trimmed; strings
                // are right-trimmed.
                ChangePostValue(edtAlmacenPerfilId_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)(A189AlmacenPerfilId), 4, 0, ",", "")));
                ChangePostValue(edtAlmacenPerfilNombre_Internalname, StringUtil.RTrim(A199AlmacenPerfilNombre));
                ChangePostValue(edtAlmacenPerfilClave_Internalname, StringUtil.RTrim(A200AlmacenPerfilClave));
                // The Z189AlmacenPerfilId snapshot and the three state flags are posted under
                // names suffixed with sGXsfl_135_idx, so each row keeps its own key snapshot and
                // state on the next post.
                ChangePostValue("ZT_Z189AlmacenPerfilId_" + sGXsfl_135_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(Z189AlmacenPerfilId), 4, 0, ",", "")));
                ChangePostValue("nRcdDeleted_44_" + sGXsfl_135_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdDeleted_44), 4, 0, ",", "")));
                ChangePostValue("nRcdExists_44_" + sGXsfl_135_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdExists_44), 4, 0, ",", "")));
                ChangePostValue("nIsMod_44_" + sGXsfl_135_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nIsMod_44), 4, 0, ",", "")));
                // The Enabled states of the row's three edits are posted only for rows flagged as
                // modified, formatted to a width of 5.
                a = nIsMod_44 == 0;
                if (!a)
                {
                    ChangePostValue("ALMACENPERFILID_" + sGXsfl_135_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtAlmacenPerfilId_Enabled), 5, 0, ".", "")));
                    ChangePostValue("ALMACENPERFILNOMBRE_" + sGXsfl_135_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtAlmacenPerfilNombre_Enabled), 5, 0, ".", "")));
                    ChangePostValue("ALMACENPERFILCLAVE_" + sGXsfl_135_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtAlmacenPerfilClave_Enabled), 5, 0, ".", "")));
                }
            }
        }
        /// <summary>
        /// Confirms each posted Almacen row (loop bound nRC_GXsfl_112) with the same insert,
        /// update, delete and blank-row rules as CONFIRM_0C44. After an insert or update row passes
        /// its own checks, it also confirms that row's AlmacenPerfil rows. Errors are attached to
        /// the ALMACENID control of the current row and focus the AlmacenId edit.
        /// </summary>
        protected void CONFIRM_0C43()
        {
            nGXsfl_112_idx = 0;
            while (nGXsfl_112_idx < nRC_GXsfl_112)
            {
                ReadRow0C43();
                // Blank rows, neither existing nor modified, skip validation and their child grid
                // is never confirmed.
                bool a = nRcdExists_43 == 0 && nIsMod_43 == 0;
                if (!a)
                {
                    GetKey0C43();
                    a = nRcdExists_43 != 0 || nRcdDeleted_43 != 0;
                    if (!a)
                    {
                        // A zero RcdFound43 after GetKey0C43 means the key is free, so the new row
                        // can be inserted.
                        a = !(RcdFound43 == 0);
                        if (!a)
                        {
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            BeforeValidate0C43();
                            a = !(AnyError == 0);
                            if (!a)
                            {
                                CheckExtendedTable0C43();
                                // The cursors are closed before AnyError is tested, so they are
                                // released even when the extended-table check fails.
                                CloseExtendedTableCursors0C43();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    // CONFIRM_0C44 overwrites Gx_mode with its own row modes, so
                                    // this row's INS is saved in sMode43 first. Example: parent in
                                    // INS, child rows UPD then DLT; Gx_mode is DLT after the child
                                    // pass and is set back to INS below.
                                    sMode43 = Gx_mode;
                                    CONFIRM_0C44();
                                    a = !(AnyError == 0);
                                    if (!a)
                                    {
                                        Gx_mode = sMode43;
                                        AssignAttri("", false, "Gx_mode", Gx_mode);
                                        // IsConfirmed is set for this Almacen row only when none
                                        // of its AlmacenPerfil rows raised AnyError.
                                        IsConfirmed = 1;
                                        AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                    }
                                    // This restore runs whether or not the child pass failed, so
                                    // Gx_mode leaving this branch is always the parent's saved
                                    // mode.
                                    Gx_mode = sMode43;
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                }
                            }
                        }
                        else
                        {
                            // A new Almacen row whose key already exists is rejected with the
                            // duplicate-key message on its own ALMACENID control, and its child
                            // rows are not confirmed.
                            GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
                            GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                            AnyError = 1;
                            GX_FocusControl = edtAlmacenId_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        a = RcdFound43 == 0;
                        if (!a)
                        {
                            a = nRcdDeleted_43 == 0;
                            if (!a)
                            {
                                // Deleting an Almacen row does not call CONFIRM_0C44, so its
                                // AlmacenPerfil rows are not confirmed on this path.
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                getByPrimaryKey0C43();
                                Load0C43();
                                BeforeValidate0C43();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    OnDeleteControls0C43();
                                }
                            }
                            else
                            {
                                // An existing Almacen row that was not modified is neither
                                // validated nor descended into.
                                a = nIsMod_43 == 0;
                                if (!a)
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate0C43();
                                    a = !(AnyError == 0);
                                    if (!a)
                                    {
                                        CheckExtendedTable0C43();
                                        CloseExtendedTableCursors0C43();
                                        a = !(AnyError == 0);
                                        if (!a)
                                        {
                                            // The update path saves the mode, confirms the
                                            // children and restores the mode exactly as the insert
                                            // path does.
                                            sMode43 = Gx_mode;
                                            CONFIRM_0C44();
                                            a = !(AnyError == 0);
                                            if (!a)
                                            {
                                                Gx_mode = sMode43;
                                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                                IsConfirmed = 1;
                                                AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                            }
                                            Gx_mode = sMode43;
                                            AssignAttri("", false, "Gx_mode", Gx_mode);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An existing Almacen row whose record is gone gets GXM_recdeleted;
                            // one already flagged as deleted is accepted silently.
                            a = !(nRcdDeleted_43 == 0);
                            if (!a)
                            {
                                GXCCtl = "ALMACENID_" + sGXsfl_112_idx;
                                GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtAlmacenId_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // AlmacenId is posted with a width of 9 digits, unlike the 4-digit ids of the
                // other grids.
                ChangePostValue(edtAlmacenId_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)(A103AlmacenId), 9, 0, ",", "")));
                ChangePostValue(edtAlmacenNombre_Internalname, StringUtil.RTrim(A142AlmacenNombre));
                ChangePostValue("ZT_Z103AlmacenId_" + sGXsfl_112_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(Z103AlmacenId), 9, 0, ",", "")));
                // The child grid's row count is posted under a name suffixed with this Almacen
                // row's index, so every parent row carries its own AlmacenPerfil row count.
                ChangePostValue("nRC_GXsfl_135_" + sGXsfl_112_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRC_GXsfl_135), 8, 0, ",", "")));
                ChangePostValue("nRcdDeleted_43_" + sGXsfl_112_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdDeleted_43), 4, 0, ",", "")));
                ChangePostValue("nRcdExists_43_" + sGXsfl_112_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdExists_43), 4, 0, ",", "")));
                ChangePostValue("nIsMod_43_" + sGXsfl_112_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nIsMod_43), 4, 0, ",", "")));
                // Enabled states for AlmacenId and AlmacenNombre are posted only when this row is
                // modified.
                a = nIsMod_43 == 0;
                if (!a)
                {
                    ChangePostValue("ALMACENID_" + sGXsfl_112_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtAlmacenId_Enabled), 5, 0, ".", "")));
                    ChangePostValue("ALMACENNOMBRE_" + sGXsfl_112_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtAlmacenNombre_Enabled), 5, 0, ".", "")));
                }
            }
        }
        /// <summary>
        /// Confirms each posted Perfil row (loop bound nRC_GXsfl_101) under the current Sucursal
        /// row. It follows the same rules as CONFIRM_0C44 and is called from CONFIRM_0C17 after the
        /// parent row passed its checks. Messages are attached to the SUCURSALID control named with
        /// sGXsfl_78_idx, and focus goes to the SucursalId edit.
        /// </summary>
        protected void CONFIRM_0C18()
        {
            nGXsfl_101_idx = 0;
            while (nGXsfl_101_idx < nRC_GXsfl_101)
            {
                ReadRow0C18();
                // Rows that are neither existing nor modified skip every check but are still
                // posted back below.
                bool a = nRcdExists_18 == 0 && nIsMod_18 == 0;
                if (!a)
                {
                    GetKey0C18();
                    // Neither flag set means a new Perfil row: an insert when RcdFound18 is zero,
                    // a duplicate-key error otherwise.
                    a = nRcdExists_18 != 0 || nRcdDeleted_18 != 0;
                    if (!a)
                    {
                        a = !(RcdFound18 == 0);
                        if (!a)
                        {
                            // CloseExtendedTableCursors0C18 runs before AnyError is tested, so the
                            // cursors are released even after a failed check.
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            BeforeValidate0C18();
                            a = !(AnyError == 0);
                            if (!a)
                            {
                                CheckExtendedTable0C18();
                                CloseExtendedTableCursors0C18();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                }
                            }
                        }
                        else
                        {
                            // Duplicate-key rejection for a new Perfil row; AnyError=1 also
                            // prevents the parent Sucursal row from being confirmed.
                            GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
                            GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                            AnyError = 1;
                            GX_FocusControl = edtSucursalId_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        a = RcdFound18 == 0;
                        if (!a)
                        {
                            a = nRcdDeleted_18 == 0;
                            if (!a)
                            {
                                // A Perfil delete reloads the stored record before validation, and
                                // OnDeleteControls0C18 runs only if validation succeeded.
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                getByPrimaryKey0C18();
                                Load0C18();
                                BeforeValidate0C18();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    OnDeleteControls0C18();
                                }
                            }
                            else
                            {
                                // Existing Perfil rows are validated only when nIsMod_18 is
                                // non-zero.
                                a = nIsMod_18 == 0;
                                if (!a)
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate0C18();
                                    a = !(AnyError == 0);
                                    if (!a)
                                    {
                                        CheckExtendedTable0C18();
                                        CloseExtendedTableCursors0C18();
                                        a = !(AnyError == 0);
                                        if (!a)
                                        {
                                            IsConfirmed = 1;
                                            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // GXM_recdeleted is raised only when the row is not flagged as deleted
                            // but its record is gone.
                            a = !(nRcdDeleted_18 == 0);
                            if (!a)
                            {
                                GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
                                GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtSucursalId_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // Perfil values, the Z63PerfilId snapshot and the row flags are posted back for
                // every row, suffixed with sGXsfl_101_idx.
                ChangePostValue(edtPerfilId_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)(A63PerfilId), 4, 0, ",", "")));
                ChangePostValue(edtPerfilNombre_Internalname, StringUtil.RTrim(A71PerfilNombre));
                ChangePostValue("ZT_Z63PerfilId_" + sGXsfl_101_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(Z63PerfilId), 4, 0, ",", "")));
                ChangePostValue("nRcdDeleted_18_" + sGXsfl_101_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdDeleted_18), 4, 0, ",", "")));
                ChangePostValue("nRcdExists_18_" + sGXsfl_101_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdExists_18), 4, 0, ",", "")));
                ChangePostValue("nIsMod_18_" + sGXsfl_101_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nIsMod_18), 4, 0, ",", "")));
                // The edit Enabled states are posted only for modified rows.
                a = nIsMod_18 == 0;
                if (!a)
                {
                    ChangePostValue("PERFILID_" + sGXsfl_101_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtPerfilId_Enabled), 5, 0, ".", "")));
                    ChangePostValue("PERFILNOMBRE_" + sGXsfl_101_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtPerfilNombre_Enabled), 5, 0, ".", "")));
                }
            }
        }
        /// <summary>
        /// Confirms each posted Sucursal row (loop bound nRC_GXsfl_78), then confirms that row's
        /// Perfil rows through CONFIRM_0C18 on the insert and update paths. Deletes and unchanged
        /// rows are not descended into.
        /// </summary>
        protected void CONFIRM_0C17()
        {
            nGXsfl_78_idx = 0;
            while (nGXsfl_78_idx < nRC_GXsfl_78)
            {
                ReadRow0C17();
                // Blank Sucursal rows skip validation and their Perfil grid is not confirmed.
                bool a = nRcdExists_17 == 0 && nIsMod_17 == 0;
                if (!a)
                {
                    GetKey0C17();
                    a = nRcdExists_17 != 0 || nRcdDeleted_17 != 0;
                    if (!a)
                    {
                        // A zero RcdFound17 means the new row's key is free to insert.
                        a = !(RcdFound17 == 0);
                        if (!a)
                        {
                            Gx_mode = "INS";
                            AssignAttri("", false, "Gx_mode", Gx_mode);
                            BeforeValidate0C17();
                            a = !(AnyError == 0);
                            if (!a)
                            {
                                CheckExtendedTable0C17();
                                CloseExtendedTableCursors0C17();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    // CONFIRM_0C18 sets Gx_mode per Perfil row, so the Sucursal
                                    // row's mode is kept in sMode17 and restored after the call.
                                    sMode17 = Gx_mode;
                                    CONFIRM_0C18();
                                    a = !(AnyError == 0);
                                    if (!a)
                                    {
                                        Gx_mode = sMode17;
                                        AssignAttri("", false, "Gx_mode", Gx_mode);
                                        // IsConfirmed is set for this Sucursal row only when the
                                        // Perfil pass left AnyError at 0.
                                        IsConfirmed = 1;
                                        AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                    }
                                    // Gx_mode is restored here even after a failed child pass, so
                                    // later code sees the Sucursal row's mode.
                                    Gx_mode = sMode17;
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                }
                            }
                        }
                        else
                        {
                            // A new Sucursal row whose key already exists is rejected, and its
                            // Perfil rows are not confirmed.
                            GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
                            GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                            AnyError = 1;
                            GX_FocusControl = edtSucursalId_Internalname;
                            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                    }
                    else
                    {
                        a = RcdFound17 == 0;
                        if (!a)
                        {
                            a = nRcdDeleted_17 == 0;
                            if (!a)
                            {
                                // A Sucursal delete reloads the record and runs
                                // OnDeleteControls0C17 without confirming its Perfil rows.
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                getByPrimaryKey0C17();
                                Load0C17();
                                BeforeValidate0C17();
                                a = !(AnyError == 0);
                                if (!a)
                                {
                                    OnDeleteControls0C17();
                                }
                            }
                            else
                            {
                                // Unchanged existing Sucursal rows are passed through with no
                                // validation.
                                a = nIsMod_17 == 0;
                                if (!a)
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    BeforeValidate0C17();
                                    a = !(AnyError == 0);
                                    if (!a)
                                    {
                                        CheckExtendedTable0C17();
                                        CloseExtendedTableCursors0C17();
                                        a = !(AnyError == 0);
                                        if (!a)
                                        {
                                            // On update, the mode is saved, the Perfil pass runs
                                            // and the mode is restored, as on the insert path.
                                            sMode17 = Gx_mode;
                                            CONFIRM_0C18();
                                            a = !(AnyError == 0);
                                            if (!a)
                                            {
                                                Gx_mode = sMode17;
                                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                                IsConfirmed = 1;
                                                AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr(IsConfirmed, 4, 0));
                                            }
                                            Gx_mode = sMode17;
                                            AssignAttri("", false, "Gx_mode", Gx_mode);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A vanished record for an existing, undeleted Sucursal row raises
                            // GXM_recdeleted; a row already flagged as deleted is accepted.
                            a = !(nRcdDeleted_17 == 0);
                            if (!a)
                            {
                                GXCCtl = "SUCURSALID_" + sGXsfl_78_idx;
                                GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                                AnyError = 1;
                                GX_FocusControl = edtSucursalId_Internalname;
                                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // SucursalId is posted with a width of 4 digits and no decimals; the name is
                // right-trimmed.
                ChangePostValue(edtSucursalId_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)(A11SucursalId), 4, 0, ",", "")));
                ChangePostValue(edtSucursalNombre_Internalname, StringUtil.RTrim(A12SucursalNombre));
                ChangePostValue("ZT_Z11SucursalId_" + sGXsfl_78_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(Z11SucursalId), 4, 0, ",", "")));
                // The Perfil row count is posted per Sucursal row, under a name suffixed with
                // sGXsfl_78_idx.
                ChangePostValue("nRC_GXsfl_101_" + sGXsfl_78_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRC_GXsfl_101), 8, 0, ",", "")));
                ChangePostValue("nRcdDeleted_17_" + sGXsfl_78_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdDeleted_17), 4, 0, ",", "")));
                ChangePostValue("nRcdExists_17_" + sGXsfl_78_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nRcdExists_17), 4, 0, ",", "")));
                ChangePostValue("nIsMod_17_" + sGXsfl_78_idx, StringUtil.LTrim(StringUtil.NToC((decimal)(nIsMod_17), 4, 0, ",", "")));
                // The Enabled states of the Sucursal edits are posted only for modified rows.
                a = nIsMod_17 == 0;
                if (!a)
                {
                    ChangePostValue("SUCURSALID_" + sGXsfl_78_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtSucursalId_Enabled), 5, 0, ".", "")));
                    ChangePostValue("SUCURSALNOMBRE_" + sGXsfl_78_idx + "Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)(edtSucursalNombre_Enabled), 5, 0, ".", "")));
                }
            }
        }
        /// <summary>
        /// The body is empty, so calling it changes nothing.
        /// </summary>
        protected void ResetCaption0C0()
        {
        }
        /// <summary>
        /// Checks through validapermisoobjeto whether the program name in AV11Pgmname is permitted.
        /// If it is not, the page navigates to notauthorized.aspx, passing the right-trimmed,
        /// URL-encoded name as the GxObject parameter, and sets wjLocDisableFrm to 1.
        /// </summary>
        protected void E110C2()
        {
            returnInSub = false;
            if (!new validapermisoobjeto(context).executeUdp(AV11Pgmname))
            {
                string f = "notauthorized.aspx";
                object[] b = new object[] { UrlEncode(StringUtil.RTrim(AV11Pgmname)) };
                string[] c = new string[] { "GxObject" };
                CallWebObject((string)(formatLink(f, b, c)));
                context.wjLocDisableFrm = 1;
            }
            // This line runs on both paths, so AV8TrnContext is restored from the TrnContext
            // session value even after the redirect is issued.
            AV8TrnContext.FromXml(AV9WebSession.Get("TrnContext"), null, "", "");
        }
        /// <summary>
        /// Ends the transaction page and may first redirect to the user list.
        /// </summary>
        protected void E120C2()
        {
            returnInSub = false;
            {
                // a is false only when the mode is DLT and the transaction context does not flag
                // Callerondelete; only then is the redirect to wwusuario.aspx issued. Example: in
                // UPD mode a is true and there is no redirect.
                bool a = StringUtil.StrCmp(Gx_mode, "DLT") != 0 || AV8TrnContext.gxTpr_Callerondelete;
                if (!a)
                {
                    CallWebObject((string)(formatLink("wwusuario.aspx")));
                    context.wjLocDisableFrm = 1;
                }
                // Regardless of the redirect, an empty return-parameter set and metadata are
                // registered, the form is disabled, nUserReturn is set to 1 and returnInSub to
                // true.
                context.setWebReturnParms(new Object[] { });
                context.setWebReturnParmsMetadata(new Object[] { });
                context.wjLocDisableFrm = 1;
                context.nUserReturn = 1;
                returnInSub = true;
                a = false;
            }
        }
        /// <summary>
        /// Fills the Z snapshot fields of the user record, choosing the source from GX_JID.
        /// </summary>
        protected void ZM0C16(short GX_JID)
        {
            bool b;
            // b ends up false only for GX_JID 6 or 0, so only those two values run the first
            // block. Example: 6 gives false, 0 gives false, -6 gives true, 3 gives true.
            if (GX_JID != 6)
            {
                b = !(GX_JID == 0);
            }
            else
            {
                b = false;
            }
            bool a = b;
            if (!a)
            {
                // Outside insert mode, the Z fields come from element 0 of the T000C15 buffers; in
                // insert mode they take the current A values. Z64UsuarioId is not set in this
                // block.
                a = IsIns();
                if (!a)
                {
                    Z73UsuarioNombre = T000C15_A73UsuarioNombre[0];
                    Z74UsuarioApellidoPaterno = T000C15_A74UsuarioApellidoPaterno[0];
                    Z75UsuarioApellidoMaterno = T000C15_A75UsuarioApellidoMaterno[0];
                    Z79UsuarioKey = T000C15_A79UsuarioKey[0];
                    Z76UsuarioContrasena = T000C15_A76UsuarioContrasena[0];
                    Z78UsuarioEstatus = T000C15_A78UsuarioEstatus[0];
                    Z97UsuarioTemporal = T000C15_A97UsuarioTemporal[0];
                }
                else
                {
                    Z73UsuarioNombre = A73UsuarioNombre;
                    Z74UsuarioApellidoPaterno = A74UsuarioApellidoPaterno;
                    Z75UsuarioApellidoMaterno = A75UsuarioApellidoMaterno;
                    Z79UsuarioKey = A79UsuarioKey;
                    Z76UsuarioContrasena = A76UsuarioContrasena;
                    Z78UsuarioEstatus = A78UsuarioEstatus;
                    Z97UsuarioTemporal = A97UsuarioTemporal;
                }
            }
            // Only GX_JID == -6 runs this block, which copies every Z field, including the key
            // Z64UsuarioId, from the A values. Load0C16 calls it that way after reading a record.
            a = !(GX_JID == -6);
            if (!a)
            {
                Z64UsuarioId = A64UsuarioId;
                Z73UsuarioNombre = A73UsuarioNombre;
                Z74UsuarioApellidoPaterno = A74UsuarioApellidoPaterno;
                Z75UsuarioApellidoMaterno = A75UsuarioApellidoMaterno;
                Z79UsuarioKey = A79UsuarioKey;
                Z76UsuarioContrasena = A76UsuarioContrasena;
                Z78UsuarioEstatus = A78UsuarioEstatus;
                Z97UsuarioTemporal = A97UsuarioTemporal;
            }
        }
        /// <summary>
        /// Sets the control states that do not depend on the mode: the delete button and the user
        /// key edit.
        /// </summary>
        protected void standaloneNotModal()
        {
            // The delete button is disabled every time this method runs.
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr(bttBtn_delete_Enabled, 5, 0), true);
            {
                // A non-blank AV10UsuarioId becomes the key A64UsuarioId. Right-trimming first
                // means an id of only spaces counts as empty and is not copied.
                bool a = string.IsNullOrEmpty(StringUtil.RTrim(AV10UsuarioId));
                if (!a)
                {
                    A64UsuarioId = AV10UsuarioId;
                    AssignAttri("", false, "A64UsuarioId", A64UsuarioId);
                }
            }
            {
                // The key edit is locked when an id was supplied and enabled otherwise, so a
                // passed-in user id cannot be changed on the page.
                bool a = string.IsNullOrEmpty(StringUtil.RTrim(AV10UsuarioId));
                if (!a)
                {
                    edtUsuarioId_Enabled = 0;
                    AssignProp("", false, edtUsuarioId_Internalname, "Enabled", StringUtil.LTrimStr(edtUsuarioId_Enabled, 5, 0), true);
                }
                else
                {
                    edtUsuarioId_Enabled = 1;
                    AssignProp("", false, edtUsuarioId_Internalname, "Enabled", StringUtil.LTrimStr(edtUsuarioId_Enabled, 5, 0), true);
                }
            }
            {
                bool a = string.IsNullOrEmpty(StringUtil.RTrim(AV10UsuarioId));
                if (!a)
                {
                    edtUsuarioId_Enabled = 0;
                    AssignProp("", false, edtUsuarioId_Internalname, "Enabled", StringUtil.LTrimStr(edtUsuarioId_Enabled, 5, 0), true);
                }
            }
        }
        /// <summary>
        /// Sets the states that depend on Gx_mode.
        /// </summary>
        protected void standaloneModal()
        {
            {
                // The enter button is disabled in DSP mode and enabled in every other mode.
                bool a = !(StringUtil.StrCmp(Gx_mode, "DSP") == 0);
                if (!a)
                {
                    bttBtn_enter_Enabled = 0;
                    AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr(bttBtn_enter_Enabled, 5, 0), true);
                }
                else
                {
                    bttBtn_enter_Enabled = 1;
                    AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr(bttBtn_enter_Enabled, 5, 0), true);
                }
            }
            {
                // AV11Pgmname is set to "Usuario" only in INS mode with Gx_BScreen equal to 0;
                // other combinations leave it unchanged here.
                bool a = StringUtil.StrCmp(Gx_mode, "INS") != 0 || Gx_BScreen != 0;
                if (!a)
                {
                    AV11Pgmname = "Usuario";
                    AssignAttri("", false, "AV11Pgmname", AV11Pgmname);
                }
            }
        }
        /// <summary>
        /// Reads the user record for A64UsuarioId through cursor 14 and copies its columns into the
        /// A fields.
        /// </summary>
        protected void Load0C16()
        {
            pr_default.execute(14, new Object[] { A64UsuarioId });
            // A status of 101 is treated as no row. Any other status loads the fields and sets
            // RcdFound16 to 1; this method never sets RcdFound16 to 0.
            if (!(pr_default.getStatus(14) == 101))
            {
                RcdFound16 = 1;
                A73UsuarioNombre = T000C16_A73UsuarioNombre[0];
                AssignAttri("", false, "A73UsuarioNombre", A73UsuarioNombre);
                A74UsuarioApellidoPaterno = T000C16_A74UsuarioApellidoPaterno[0];
                AssignAttri("", false, "A74UsuarioApellidoPaterno", A74UsuarioApellidoPaterno);
                A75UsuarioApellidoMaterno = T000C16_A75UsuarioApellidoMaterno[0];
                AssignAttri("", false, "A75UsuarioApellidoMaterno", A75UsuarioApellidoMaterno);
                A79UsuarioKey = T000C16_A79UsuarioKey[0];
                AssignAttri("", false, "A79UsuarioKey", A79UsuarioKey);
                A76UsuarioContrasena = T000C16_A76UsuarioContrasena[0];
                AssignAttri("", false, "A76UsuarioContrasena", A76UsuarioContrasena);
                A78UsuarioEstatus = T000C16_A78UsuarioEstatus[0];
                AssignAttri("", false, "A78UsuarioEstatus", A78UsuarioEstatus);
                A97UsuarioTemporal = T000C16_A97UsuarioTemporal[0];
                // n97UsuarioTemporal carries the cursor's null indicator for UsuarioTemporal
                // alongside its value.
                n97UsuarioTemporal = T000C16_n97UsuarioTemporal[0];
                AssignAttri("", false, "A97UsuarioTemporal", A97UsuarioTemporal);
                // The snapshot is taken after every A field is filled, so the Z values match the
                // row just read.
                ZM0C16(-6);
            }
            // The cursor is closed and OnLoadActions0C16 runs on both the found and the not-found
            // paths.
            pr_default.close(14);
            OnLoadActions0C16();
        }
        /// <summary>
        /// Sets AV11Pgmname to "Usuario" unconditionally, unlike standaloneModal, which does so
        /// only for INS mode.
        /// </summary>
        protected void OnLoadActions0C16()
        {
            AV11Pgmname = "Usuario";
            AssignAttri("", false, "AV11Pgmname", AV11Pgmname);
        }
    }
}
