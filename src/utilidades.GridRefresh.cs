/*
 * Partial page class that rebuilds one top grid (39) and four grids nested in it (60, 68, 76, 84)
 * and keeps a branch dropdown and a large set of read-only cells in step with each rebuild.
 * Refresh and gxgrGrid1_refresh both go through RF4B2, and each RFxxx routine follows one fixed
 * order: initialize_formulas, clear_multi_value_controls, clear rows on Ajax calls, reset the row
 * index, set the container properties, fix_multi_value_controls, then the grid's event and WB4B0.
 * The per-grid bGXsfl_NN_Refreshing flags and the sGXsfl_NN_idx row strings are shared state:
 * initialize_formulas reads every flag, and each nested grid builds its row string from the outer
 * grid's string. The subGridN_fnc_* methods return a constant -1, so each container's PageSize is
 * always -1.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class utilidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Ajax entry point for Grid1: disables the cells, sends the HTTP headers, resets the
        /// current-record counter to zero so rendering starts from the first record, then rebuilds
        /// the grid through RF4B2 before the footer hashes are sent.
        /// </summary>
        protected void gxgrGrid1_refresh(string AV12pPerfilClave, short AV8SucursalId)
        {
            this.initialize_formulas();
            GxWebStd.set_html_headers(context, 0, "", "");
            this.GRID1_nCurrentRecord = 0L;
            this.RF4B2();
            // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key from
            // GeneXus.Encryption.Crypto.
            this.GXKey = this.Decrypt64(this.context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey());
            this.send_integrity_footer_hashes();
            this.GXKey = this.Decrypt64(this.context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey());
        }

        protected void send_integrity_hashes()
        {
        }

        /// <summary>
        /// Does work only on Ajax requests: it rebuilds the branch dropdown markup, then runs
        /// dynload_actions and before_start_formulas in that order. On a full page request it
        /// returns without any effect.
        /// </summary>
        protected void clear_multi_value_controls()
        {
            if (context.isAjaxRequest())
            {
                this.GXVvSUCURSALID_html4B2();
                this.dynload_actions();
                this.before_start_formulas();
            }
        }

        /// <summary>
        /// Fits AV8SucursalId to the dropdown's values and, on Ajax requests, pushes the dropdown's
        /// selected value and item list to the client. RFxxx calls it with gxdyncontrolsrefreshing
        /// set to true.
        /// </summary>
        protected void fix_multi_value_controls()
        {
            // If the dropdown has no items, AV8SucursalId is left as it is and is not reassigned.
            if (this.dynavSucursalid.ItemCount > 0)
            {
                // The id is formatted as a 4-wide, 0-decimal string and trimmed, for example 5
                // gives "5". It is passed to getValidValue, and the result is parsed with "." as
                // the decimal separator and rounded half-to-even to 18 places. The cast to short
                // then drops any fraction, so "12.7" becomes 12, and a value outside the short
                // range throws OverflowException.
                AV8SucursalId = (short)(Math.Round(NumberUtil.Val(this.dynavSucursalid.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV8SucursalId), 4, 0))), "."), 18, MidpointRounding.ToEven));
                // Sends the adjusted id back to the client as a left-trimmed string with no
                // decimals.
                AssignAttri("", false, "AV8SucursalId", StringUtil.LTrimStr((decimal)(AV8SucursalId), 4, 0));
            }
            if (context.isAjaxRequest())
            {
                // Runs after the adjustment above, so the dropdown shows the fitted id rather than
                // the one that arrived with the request.
                dynavSucursalid.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)(AV8SucursalId), 4, 0));
                AssignProp("", false, dynavSucursalid_Internalname, "Values", dynavSucursalid.ToJavascriptSource(), true);
            }
        }

        /// <summary>
        /// Public refresh of the whole page through the top grid. The footer hashes go out only in
        /// full Ajax mode, while send_integrity_hashes runs every time but writes nothing.
        /// </summary>
        public void Refresh()
        {
            this.send_integrity_hashes();
            this.RF4B2();
            if (this.isFullAjaxMode())
                this.send_integrity_footer_hashes();
        }

        /// <summary>
        /// Resets the page date to today and clears context.Gx_err, then sets Enabled to 0 on every
        /// listed cell and sends each change with AssignProp. The last AssignProp argument is the
        /// negated refreshing flag of the grid that owns the cell, so it is false while that grid
        /// is being rebuilt. Every RFxxx routine calls this first, and gxgrGrid1_refresh calls it
        /// once more before RF4B2.
        /// </summary>
        protected void initialize_formulas()
        {
            Gx_date = DateTimeUtil.Today(context);
            context.Gx_err = 0;
            edtavCtlsucursalid_Enabled = 0;
            // Cells tied to grid 39 use bGXsfl_39_Refreshing, which covers the branch columns and
            // the total and summary cells further down. Cells tied to grids 60, 68, 76 and 84 use
            // the flag of their own grid.
            AssignProp("", false, edtavCtlsucursalid_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlsucursalid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlsucursalnombre_Enabled = 0;
            AssignProp("", false, edtavCtlsucursalnombre_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlsucursalnombre_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlcitaid_Enabled = 0;
            AssignProp("", false, edtavCtlcitaid_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlcitaid_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavCtlcitafecha_Enabled = 0;
            AssignProp("", false, edtavCtlcitafecha_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlcitafecha_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            cmbavCtlcitaformapago.Enabled = 0;
            AssignProp("", false, cmbavCtlcitaformapago_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(cmbavCtlcitaformapago.Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavCtlcitacomisiontotal_Enabled = 0;
            AssignProp("", false, edtavCtlcitacomisiontotal_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlcitacomisiontotal_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavCtlcitatotal_Enabled = 0;
            AssignProp("", false, edtavCtlcitatotal_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlcitatotal_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavCtlservicioid_Enabled = 0;
            AssignProp("", false, edtavCtlservicioid_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlservicioid_Enabled), 5, 0), !bGXsfl_68_Refreshing);
            edtavCtlservicionombre_Enabled = 0;
            AssignProp("", false, edtavCtlservicionombre_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlservicionombre_Enabled), 5, 0), !bGXsfl_68_Refreshing);
            edtavCtlserviciototal_Enabled = 0;
            AssignProp("", false, edtavCtlserviciototal_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlserviciototal_Enabled), 5, 0), !bGXsfl_68_Refreshing);
            edtavCtlventaid_Enabled = 0;
            AssignProp("", false, edtavCtlventaid_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlventaid_Enabled), 5, 0), !bGXsfl_76_Refreshing);
            edtavCtlventafecha_Enabled = 0;
            AssignProp("", false, edtavCtlventafecha_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlventafecha_Enabled), 5, 0), !bGXsfl_76_Refreshing);
            cmbavCtlventaformapago.Enabled = 0;
            AssignProp("", false, cmbavCtlventaformapago_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(cmbavCtlventaformapago.Enabled), 5, 0), !bGXsfl_76_Refreshing);
            edtavCtlventacomisionestotal_Enabled = 0;
            AssignProp("", false, edtavCtlventacomisionestotal_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlventacomisionestotal_Enabled), 5, 0), !bGXsfl_76_Refreshing);
            edtavCtlventatotal_Enabled = 0;
            AssignProp("", false, edtavCtlventatotal_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlventatotal_Enabled), 5, 0), !bGXsfl_76_Refreshing);
            edtavCtlproductoid_Enabled = 0;
            AssignProp("", false, edtavCtlproductoid_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlproductoid_Enabled), 5, 0), !bGXsfl_84_Refreshing);
            edtavCtlproductonombre_Enabled = 0;
            AssignProp("", false, edtavCtlproductonombre_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlproductonombre_Enabled), 5, 0), !bGXsfl_84_Refreshing);
            edtavCtlproductototal_Enabled = 0;
            AssignProp("", false, edtavCtlproductototal_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlproductototal_Enabled), 5, 0), !bGXsfl_84_Refreshing);
            // The summary cells from here to the end of the method also follow grid 39's flag, not
            // the flags of the nested grids they sit next to.
            edtavCtlcitastotaltarjetas_Enabled = 0;
            AssignProp("", false, edtavCtlcitastotaltarjetas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlcitastotaltarjetas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlcitastotaltransferencia_Enabled = 0;
            AssignProp("", false, edtavCtlcitastotaltransferencia_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlcitastotaltransferencia_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlcitastotalefectivo_Enabled = 0;
            AssignProp("", false, edtavCtlcitastotalefectivo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlcitastotalefectivo_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlnumcitas_Enabled = 0;
            AssignProp("", false, edtavCtlnumcitas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlnumcitas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotalcomisionescitas_Enabled = 0;
            AssignProp("", false, edtavCtltotalcomisionescitas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtltotalcomisionescitas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlventastotaltarjetas_Enabled = 0;
            AssignProp("", false, edtavCtlventastotaltarjetas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlventastotaltarjetas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlventastotaltransferencia_Enabled = 0;
            AssignProp("", false, edtavCtlventastotaltransferencia_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlventastotaltransferencia_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlventastotalefectivo_Enabled = 0;
            AssignProp("", false, edtavCtlventastotalefectivo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlventastotalefectivo_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlnumnotas_Enabled = 0;
            AssignProp("", false, edtavCtlnumnotas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlnumnotas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotalcomisionesventa_Enabled = 0;
            AssignProp("", false, edtavCtltotalcomisionesventa_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtltotalcomisionesventa_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotaltarjetas_Enabled = 0;
            AssignProp("", false, edtavCtltotaltarjetas_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtltotaltarjetas_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotaltranferencias_Enabled = 0;
            AssignProp("", false, edtavCtltotaltranferencias_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtltotaltranferencias_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotalefectivo_Enabled = 0;
            AssignProp("", false, edtavCtltotalefectivo_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtltotalefectivo_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotalingresos_Enabled = 0;
            AssignProp("", false, edtavCtltotalingresos_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtltotalingresos_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtltotaldeducciones_Enabled = 0;
            AssignProp("", false, edtavCtltotaldeducciones_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtltotaldeducciones_Enabled), 5, 0), !bGXsfl_39_Refreshing);
            edtavCtlutilidad_Enabled = 0;
            AssignProp("", false, edtavCtlutilidad_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavCtlutilidad_Enabled), 5, 0), !bGXsfl_39_Refreshing);
        }

        /// <summary>
        /// Rebuilds Grid1 (block 39). Earlier steps prepare state that later steps rely on: the
        /// cells are disabled and the dropdown is rebuilt before the row index and container
        /// properties are set, and the event and drawing run last.
        /// </summary>
        protected void RF4B2()
        {
            this.initialize_formulas();
            this.clear_multi_value_controls();
            // Existing rows are cleared only in Ajax call mode, so rows are not left over from an
            // earlier render.
            if (this.isAjaxCallMode())
                this.Grid1Container.ClearRows();
            this.wbStart = 39;
            nGXsfl_39_idx = 1;
            // Row numbers are kept as zero-padded 4-character strings, so index 1 becomes "0001".
            // Each nested grid appends this string to its own index.
            sGXsfl_39_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392();
            // From here the grid-39 cells see a refreshing flag of true. The flag is set to true
            // again on the way out, so it is true after this method returns on either path.
            bGXsfl_39_Refreshing = true;
            this.Grid1Container.AddObjectProperty("GridName", "Grid1");
            this.Grid1Container.AddObjectProperty("CmpContext", "");
            this.Grid1Container.AddObjectProperty("InMasterPage", "false");
            this.Grid1Container.AddObjectProperty("Class", StringUtil.RTrim("WorkWith"));
            this.Grid1Container.AddObjectProperty("Class", "WorkWith");
            this.Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC((decimal)(1), 4, 0, ".", "")));
            this.Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC((decimal)(2), 4, 0, ".", "")));
            this.Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            // subGrid1_fnc_Recordsperpage always returns -1, so the page size is -1.
            this.Grid1Container.PageSize = subGrid1_fnc_Recordsperpage();
            this.gxdyncontrolsrefreshing = true;
            this.fix_multi_value_controls();
            this.gxdyncontrolsrefreshing = false;
            // If the response will redirect, or nUserReturn equals 1, the row event and WB4B0 are
            // skipped. Only the container setup then takes effect.
            if (!this.context.WillRedirect() && this.context.nUserReturn != (short)(1))
            {
                // SubsflControlProps_392 is called again right before E174B2, so the row control
                // names match the current sGXsfl_39_idx.
                this.SubsflControlProps_392();
                this.E174B2();
                this.wbEnd = 39;
                this.WB4B0();
            }
            bGXsfl_39_Refreshing = true;
        }

        /// <summary>
        /// Writes the profile key as a right-trimmed hidden field. A second hidden field holds a
        /// signed token computed from the same key, formatted with an empty picture.
        /// </summary>
        protected void send_integrity_lvl_hashes4B2()
        {
            GxWebStd.gx_hidden_field(context, "vPPERFILCLAVE", StringUtil.RTrim(AV12pPerfilClave));
            GxWebStd.gx_hidden_field(context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV12pPerfilClave, "")), context));
        }

        /// <summary>
        /// Rebuilds Grid5 (block 84) in the same order as RF4B2. It also calls initialize_formulas
        /// and fix_multi_value_controls again, which re-sends every Enabled property and the
        /// dropdown values.
        /// </summary>
        protected void RF4B3()
        {
            this.initialize_formulas();
            this.clear_multi_value_controls();
            if (this.isAjaxCallMode())
                this.Grid5Container.ClearRows();
            this.wbStart = 84;
            nGXsfl_84_idx = 1;
            // The nested row string is this grid's own padded index followed by the outer grid-39
            // string. For example, inner 1 and outer "0003" give "00010003", so rows stay distinct
            // for each outer row.
            sGXsfl_84_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_84_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
            SubsflControlProps_843();
            bGXsfl_84_Refreshing = true;
            this.Grid5Container.AddObjectProperty("GridName", "Grid5");
            this.Grid5Container.AddObjectProperty("CmpContext", "");
            this.Grid5Container.AddObjectProperty("InMasterPage", "false");
            this.Grid5Container.AddObjectProperty("Class", "WorkWith1");
            this.Grid5Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC((decimal)(1), 4, 0, ".", "")));
            this.Grid5Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC((decimal)(2), 4, 0, ".", "")));
            this.Grid5Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrid5_Backcolorstyle), 1, 0, ".", "")));
            this.Grid5Container.PageSize = subGrid5_fnc_Recordsperpage();
            this.gxdyncontrolsrefreshing = true;
            this.fix_multi_value_controls();
            this.gxdyncontrolsrefreshing = false;
            // The same redirect and nUserReturn guard as in RF4B2 decides whether E214B3 runs and
            // whether the block is drawn.
            if (!this.context.WillRedirect() && this.context.nUserReturn != (short)(1))
            {
                this.SubsflControlProps_843();
                this.E214B3();
                this.wbEnd = 84;
                this.WB4B0();
            }
            bGXsfl_84_Refreshing = true;
        }

        /// <summary>
        /// Writes no hidden fields for block 84. Only block 39 carries a signed value.
        /// </summary>
        protected void send_integrity_lvl_hashes4B3()
        {
        }

        /// <summary>
        /// Rebuilds Grid3 (block 76) in the same step order as the other grid routines, with its
        /// rows keyed under the current grid-39 row string.
        /// </summary>
        protected void RF4B4()
        {
            this.initialize_formulas();
            this.clear_multi_value_controls();
            if (this.isAjaxCallMode())
                this.Grid3Container.ClearRows();
            this.wbStart = 76;
            nGXsfl_76_idx = 1;
            // For example, inner index 1 under outer "0002" gives "00010002".
            sGXsfl_76_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_76_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
            SubsflControlProps_764();
            bGXsfl_76_Refreshing = true;
            this.Grid3Container.AddObjectProperty("GridName", "Grid3");
            this.Grid3Container.AddObjectProperty("CmpContext", "");
            this.Grid3Container.AddObjectProperty("InMasterPage", "false");
            this.Grid3Container.AddObjectProperty("Class", "WorkWith1");
            this.Grid3Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC((decimal)(1), 4, 0, ".", "")));
            this.Grid3Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC((decimal)(2), 4, 0, ".", "")));
            this.Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrid3_Backcolorstyle), 1, 0, ".", "")));
            this.Grid3Container.PageSize = subGrid3_fnc_Recordsperpage();
            this.gxdyncontrolsrefreshing = true;
            this.fix_multi_value_controls();
            this.gxdyncontrolsrefreshing = false;
            // E204B4 and the drawing of block 76 run only when there is no redirect and
            // nUserReturn is not 1.
            if (!this.context.WillRedirect() && this.context.nUserReturn != (short)(1))
            {
                this.SubsflControlProps_764();
                this.E204B4();
                this.wbEnd = 76;
                this.WB4B0();
            }
            bGXsfl_76_Refreshing = true;
        }

        /// <summary>
        /// Writes nothing for block 76.
        /// </summary>
        protected void send_integrity_lvl_hashes4B4()
        {
        }

        /// <summary>
        /// Rebuilds Grid6 (block 68) in the same order. Its cells follow bGXsfl_68_Refreshing
        /// inside initialize_formulas.
        /// </summary>
        protected void RF4B5()
        {
            this.initialize_formulas();
            this.clear_multi_value_controls();
            if (this.isAjaxCallMode())
                this.Grid6Container.ClearRows();
            this.wbStart = 68;
            nGXsfl_68_idx = 1;
            // The row string is the padded inner index followed by the grid-39 string, the same as
            // for the other nested grids.
            sGXsfl_68_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_68_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
            SubsflControlProps_685();
            bGXsfl_68_Refreshing = true;
            this.Grid6Container.AddObjectProperty("GridName", "Grid6");
            this.Grid6Container.AddObjectProperty("CmpContext", "");
            this.Grid6Container.AddObjectProperty("InMasterPage", "false");
            this.Grid6Container.AddObjectProperty("Class", "WorkWith1");
            this.Grid6Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC((decimal)(1), 4, 0, ".", "")));
            this.Grid6Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC((decimal)(2), 4, 0, ".", "")));
            this.Grid6Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrid6_Backcolorstyle), 1, 0, ".", "")));
            this.Grid6Container.PageSize = subGrid6_fnc_Recordsperpage();
            this.gxdyncontrolsrefreshing = true;
            this.fix_multi_value_controls();
            this.gxdyncontrolsrefreshing = false;
            // The guard decides whether E194B5 runs and block 68 is drawn.
            if (!this.context.WillRedirect() && this.context.nUserReturn != (short)(1))
            {
                this.SubsflControlProps_685();
                this.E194B5();
                this.wbEnd = 68;
                this.WB4B0();
            }
            bGXsfl_68_Refreshing = true;
        }

        /// <summary>
        /// Writes nothing for block 68.
        /// </summary>
        protected void send_integrity_lvl_hashes4B5()
        {
        }

        /// <summary>
        /// Rebuilds Grid2 (block 60) in the same order. Its cells follow bGXsfl_60_Refreshing
        /// inside initialize_formulas.
        /// </summary>
        protected void RF4B6()
        {
            this.initialize_formulas();
            this.clear_multi_value_controls();
            if (this.isAjaxCallMode())
                this.Grid2Container.ClearRows();
            this.wbStart = 60;
            nGXsfl_60_idx = 1;
            // Inner index 1 under outer "0001" gives "00010001".
            sGXsfl_60_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_60_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
            SubsflControlProps_606();
            bGXsfl_60_Refreshing = true;
            this.Grid2Container.AddObjectProperty("GridName", "Grid2");
            this.Grid2Container.AddObjectProperty("CmpContext", "");
            this.Grid2Container.AddObjectProperty("InMasterPage", "false");
            this.Grid2Container.AddObjectProperty("Class", "WorkWith1");
            this.Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC((decimal)(1), 4, 0, ".", "")));
            this.Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC((decimal)(2), 4, 0, ".", "")));
            this.Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
            this.Grid2Container.PageSize = subGrid2_fnc_Recordsperpage();
            this.gxdyncontrolsrefreshing = true;
            this.fix_multi_value_controls();
            this.gxdyncontrolsrefreshing = false;
            // The guard decides whether E184B6 runs and block 60 is drawn.
            if (!this.context.WillRedirect() && this.context.nUserReturn != (short)(1))
            {
                this.SubsflControlProps_606();
                this.E184B6();
                this.wbEnd = 60;
                this.WB4B0();
            }
            bGXsfl_60_Refreshing = true;
        }

        /// <summary>
        /// Writes nothing for block 60.
        /// </summary>
        protected void send_integrity_lvl_hashes4B6()
        {
        }

        /// <summary>
        /// Each of the twenty subGridN_fnc_* methods below returns the constant -1, whatever data
        /// the grid holds. Of these, only the Recordsperpage ones are used in this file, where they
        /// set the container PageSize.
        /// </summary>
        protected int subGrid1_fnc_Pagecount()
        {
            return -1;
        }

        protected int subGrid1_fnc_Recordcount()
        {
            return -1;
        }

        /// <summary>
        /// RF4B2 reads this value for Grid1Container.PageSize.
        /// </summary>
        protected int subGrid1_fnc_Recordsperpage()
        {
            return -1;
        }

        protected int subGrid1_fnc_Currentpage()
        {
            return -1;
        }

        protected int subGrid5_fnc_Pagecount()
        {
            return -1;
        }

        protected int subGrid5_fnc_Recordcount()
        {
            return -1;
        }

        /// <summary>
        /// RF4B3 reads this value for Grid5Container.PageSize.
        /// </summary>
        protected int subGrid5_fnc_Recordsperpage()
        {
            return -1;
        }

        protected int subGrid5_fnc_Currentpage()
        {
            return -1;
        }

        protected int subGrid3_fnc_Pagecount()
        {
            return -1;
        }

        protected int subGrid3_fnc_Recordcount()
        {
            return -1;
        }

        /// <summary>
        /// RF4B4 reads this value for Grid3Container.PageSize.
        /// </summary>
        protected int subGrid3_fnc_Recordsperpage()
        {
            return -1;
        }

        protected int subGrid3_fnc_Currentpage()
        {
            return -1;
        }

        protected int subGrid6_fnc_Pagecount()
        {
            return -1;
        }

        protected int subGrid6_fnc_Recordcount()
        {
            return -1;
        }

        /// <summary>
        /// RF4B5 reads this value for Grid6Container.PageSize.
        /// </summary>
        protected int subGrid6_fnc_Recordsperpage()
        {
            return -1;
        }

        protected int subGrid6_fnc_Currentpage()
        {
            return -1;
        }

        protected int subGrid2_fnc_Pagecount()
        {
            return -1;
        }

        protected int subGrid2_fnc_Recordcount()
        {
            return -1;
        }

        /// <summary>
        /// RF4B6 reads this value for Grid2Container.PageSize.
        /// </summary>
        protected int subGrid2_fnc_Recordsperpage()
        {
            return -1;
        }

        protected int subGrid2_fnc_Currentpage()
        {
            return -1;
        }
    }
}
