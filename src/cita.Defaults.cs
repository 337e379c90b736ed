/*
 * Clears and formats the fields of a form for a record identified by A17CitaId, together with its
 * two row levels: service rows shown in Gridcita_servicios and photo rows shown in Gridcita_fotos.
 * It also registers styles and scripts, and sets the page's control names, enabled and visible
 * defaults and grid column metadata. Each InitAll method zeroes its key and then calls the
 * matching InitializeNonKey, which empties the other fields; the header level also pushes each
 * cleared value to the client. The two newrow handlers switch Gx_mode to "INS", run the standalone
 * rules for each pending grid row, send it, and return the grid container as JSON. IsIns, IsDlt,
 * IsUpd and IsDsp test Gx_mode against one fixed code each.
 */
using System;

using GeneXus.Utils;

using GeneXus.Resources;

using GeneXus.Application;

using GeneXus.Metadata;

using GeneXus.Cryptography;

using GeneXus.Http;


using System.Web.SessionState;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;



namespace GeneXus.Programs{
  using GeneXus.WebControls;

  public partial class cita : GXDataArea   ,System.Web.SessionState.IRequiresSessionState {

    /* Load Initialize Non Key   */

    protected void InitializeNonKey022()

    {

      // Every A field reset here is paired with an AssignAttri call, so the client receives the
      // same empty value in the format the field is shown in: whole numbers through LTrimStr,
      // dates through the "99/99/99" picture, and the time through TToC.
      A5PacienteId = 0;

      // LTrimStr with width 4 and 0 decimals renders 0 as "0", the same width the grid uses for
      // the other ID columns.
      AssignAttri("", false, "A5PacienteId", StringUtil.LTrimStr( (decimal)(A5PacienteId), 4, 0));

      A6PacienteNombre = "";

      AssignAttri("", false, "A6PacienteNombre", A6PacienteNombre);

      A18CitaFecha = DateTime.MinValue;

      AssignAttri("", false, "A18CitaFecha", context.localUtil.Format(A18CitaFecha, "99/99/99"));

      A19CitaHora = (DateTime)(DateTime.MinValue);

      // TToC is given the same "/", ":" and " " separators used for display, so the cleared time
      // is sent in the field's own layout.
      AssignAttri("", false, "A19CitaHora", context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "));

      A55CitaEstatus = "";

      AssignAttri("", false, "A55CitaEstatus", A55CitaEstatus);

      A60CitaFormaPago = "";

      AssignAttri("", false, "A60CitaFormaPago", A60CitaFormaPago);

      A3PodologoId = 0;

      AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));

      A4PodologoNombre = "";

      AssignAttri("", false, "A4PodologoNombre", A4PodologoNombre);

      A11SucursalId = 0;

      AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));

      A12SucursalNombre = "";

      AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);

      A177CitaTotal = 0;

      // The money fields are formatted with width 10 and 2 decimals and then left-trimmed, unlike
      // the whole-number IDs above.
      AssignAttri("", false, "A177CitaTotal", StringUtil.LTrimStr(A177CitaTotal, 10, 2));

      A181ComisionCitas = 0;

      AssignAttri("", false, "A181ComisionCitas", StringUtil.LTrimStr(A181ComisionCitas, 10, 2));

      // The Z-prefixed copies are reset to the same empty values but get no AssignAttri, so they
      // change only on the server.
      Z18CitaFecha = DateTime.MinValue;

      Z19CitaHora = (DateTime)(DateTime.MinValue);

      Z55CitaEstatus = "";

      Z60CitaFormaPago = "";

      Z177CitaTotal = 0;

      Z181ComisionCitas = 0;

      Z5PacienteId = 0;

      Z3PodologoId = 0;

      Z11SucursalId = 0;

    }

    protected void InitAll022()

    {

      // Zeroing the key before calling InitializeNonKey022 leaves the record with key 0 and every
      // other header field empty, and the client is told about both.
      A17CitaId = 0;

      AssignAttri("", false, "A17CitaId", StringUtil.LTrimStr( (decimal)(A17CitaId), 7, 0));

      InitializeNonKey022();

    }

    /// <summary>
    /// Empty: the header level applies no insert-mode defaults here.
    /// </summary>
    protected void StandaloneModalInsert()

    {

    }

    /// <summary>
    /// Service-row fields are reset without AssignAttri, so their cleared values reach the client
    /// only when a row is sent through the grid.
    /// </summary>
    protected void InitializeNonKey023()

    {

      A22ServicioCosto = 0;

      A2ServicioNombre = "";

      A195ComisionDelServicio = 0;

      Z195ComisionDelServicio = 0;

    }

    protected void InitAll023()

    {

      A1ServicioId = 0;

      InitializeNonKey023();

    }

    /// <summary>
    /// Empty: service rows have no insert-mode defaults.
    /// </summary>
    protected void StandaloneModalInsert023()

    {

    }

    protected void InitializeNonKey024()

    {

      // Bitmap is chosen per call: if A56CitaFotosFoto is blank after RTrim,
      // A40000CitaFotosFoto_GXI is used, otherwise the photo path is converted to a relative URL.
      // The pair is sent twice, before and after the _GXI field is cleared, so the last value the
      // client gets uses the cleared _GXI.
      A56CitaFotosFoto = "";

      AssignProp("", false, edtCitaFotosFoto_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) ? A40000CitaFotosFoto_GXI : context.convertURL( context.PathToRelativeUrl( A56CitaFotosFoto))), !bGXsfl_116_Refreshing);

      AssignProp("", false, edtCitaFotosFoto_Internalname, "SrcSet", context.GetImageSrcSet( A56CitaFotosFoto), true);

      A40000CitaFotosFoto_GXI = "";

      AssignProp("", false, edtCitaFotosFoto_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A56CitaFotosFoto)) ? A40000CitaFotosFoto_GXI : context.convertURL( context.PathToRelativeUrl( A56CitaFotosFoto))), !bGXsfl_116_Refreshing);

      AssignProp("", false, edtCitaFotosFoto_Internalname, "SrcSet", context.GetImageSrcSet( A56CitaFotosFoto), true);

      // The photo date defaults to the current server date with its time part removed, while
      // Z57CitaFotosFecha gets MinValue, so after a reset the two differ.
      A57CitaFotosFecha = DateTimeUtil.ResetTime ( DateTimeUtil.ServerNow( context, pr_default));

      Z57CitaFotosFecha = DateTime.MinValue;

   }

    protected void InitAll024()

    {

      A20CitaFotosId = 0;

      InitializeNonKey024();

    }

    protected void StandaloneModalInsert024()

    {

        // In insert mode the row date is overwritten with i57CitaFotosFecha, replacing the server
        // date set by InitializeNonKey024.
        A57CitaFotosFecha = i57CitaFotosFecha;

    }

    protected void define_styles(  )

    {

      AddStyleSheetFile("calendar-system.css", "");

      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));

      // On an SPA request, output is forced on so the script registrations below are written. It
      // is switched off again afterwards only if it was off on entry; otherwise it is left on.
      bool outputEnabled = isOutputEnabled( );

      if ( context.isSpaRequest( ) )

      {

       enableOutput();

      }

      // Jscriptsrc is indexed from 1 to Count inclusive. Each path is right-trimmed and given the
      // same fixed query suffix as cita.js.
      for (idxLst=1;idxLst<=Form.Jscriptsrc.Count;idxLst++)

      {

       context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20243219584943", true, true);

      }

      if ( ! outputEnabled )

      {

       if ( context.isSpaRequest( ) )

       {

        disableOutput();

       }

      }

    }

    protected void include_jscripts( )

    {

      // messages.spa.js is versioned with the runtime cache-invalidation token, while cita.js uses
      // a fixed suffix.
      context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);

         context.AddJavascriptSource("cita.js", "?20243219584943", false, true);

    }

    protected void init_level_properties3( )

    {

      // Restores the ServicioId column's enabled flag from defedtServicioId_Enabled and refreshes
      // it on the client, except while grid 103 is refreshing.
      edtServicioId_Enabled = defedtServicioId_Enabled;

      AssignProp("", false, edtServicioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioId_Enabled), 5, 0), !bGXsfl_103_Refreshing);

    }

    protected void init_level_properties4( )

    {

      // Same restore for the photo ID column, guarded by the refreshing flag of grid 116.
      edtCitaFotosId_Enabled = defedtCitaFotosId_Enabled;

      AssignProp("", false, edtCitaFotosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCitaFotosId_Enabled), 5, 0), !bGXsfl_116_Refreshing);

    }

    /// <summary>
    /// Writes grid-level properties, then five columns in order: ServicioId, a column with no
    /// properties, ServicioCosto, ServicioNombre and ComisionDelServicio. Cellpadding 1 and
    /// Cellspacing 2 become "1" and "2" after NToC with width 4 and LTrim.
    /// </summary>
    protected void StartGridControl103( )

    {

      Gridcita_serviciosContainer.AddObjectProperty("GridName", "Gridcita_servicios");

      Gridcita_serviciosContainer.AddObjectProperty("Header", subGridcita_servicios_Header);

      Gridcita_serviciosContainer.AddObjectProperty("Class", "Grid");

      Gridcita_serviciosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Backcolorstyle), 1, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("CmpContext", "");

      Gridcita_serviciosContainer.AddObjectProperty("InMasterPage", "false");

      Gridcita_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      // NToC uses "." as the decimal separator and no thousands separator, so ServicioId 25 is
      // sent as "25", and a cost of 12.5 with 2 decimals becomes "12.50" after LTrim.
      Gridcita_serviciosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1ServicioId), 4, 0, ".", ""))));

      Gridcita_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioId_Enabled), 5, 0, ".", "")));

      Gridcita_serviciosContainer.AddColumnProperties(Gridcita_serviciosColumn);

      Gridcita_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      Gridcita_serviciosContainer.AddColumnProperties(Gridcita_serviciosColumn);

      Gridcita_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      Gridcita_serviciosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A22ServicioCosto, 13, 2, ".", ""))));

      Gridcita_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioCosto_Enabled), 5, 0, ".", "")));

      Gridcita_serviciosContainer.AddColumnProperties(Gridcita_serviciosColumn);

      Gridcita_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      Gridcita_serviciosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A2ServicioNombre)));

      Gridcita_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioNombre_Enabled), 5, 0, ".", "")));

      Gridcita_serviciosContainer.AddColumnProperties(Gridcita_serviciosColumn);

      Gridcita_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      Gridcita_serviciosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( A195ComisionDelServicio, 13, 2, ".", ""))));

      Gridcita_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtComisionDelServicio_Enabled), 5, 0, ".", "")));

      Gridcita_serviciosContainer.AddColumnProperties(Gridcita_serviciosColumn);

      // The selection, hover and collapse settings come from fields that initialize_properties
      // sets; Allowselection and Allowcollapsing start at 0.
      Gridcita_serviciosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Selectedindex), 4, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Allowselection), 1, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Selectioncolor), 9, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Allowhovering), 1, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Hoveringcolor), 9, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Allowcollapsing), 1, 0, ".", "")));

      Gridcita_serviciosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_servicios_Collapsed), 1, 0, ".", "")));

    }

    /// <summary>
    /// The photo grid has three columns. The image column's value is only passed through
    /// convertURL, with no ValueEncode, and the date uses the same "99/99/99" picture as the header
    /// date.
    /// </summary>
    protected void StartGridControl116( )

    {

      Gridcita_fotosContainer.AddObjectProperty("GridName", "Gridcita_fotos");

      Gridcita_fotosContainer.AddObjectProperty("Header", subGridcita_fotos_Header);

      Gridcita_fotosContainer.AddObjectProperty("Class", "Grid");

      Gridcita_fotosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Backcolorstyle), 1, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("CmpContext", "");

      Gridcita_fotosContainer.AddObjectProperty("InMasterPage", "false");

      Gridcita_fotosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      Gridcita_fotosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A20CitaFotosId), 4, 0, ".", ""))));

      Gridcita_fotosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosId_Enabled), 5, 0, ".", "")));

      Gridcita_fotosContainer.AddColumnProperties(Gridcita_fotosColumn);

      Gridcita_fotosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      Gridcita_fotosColumn.AddObjectProperty("Value", context.convertURL( A56CitaFotosFoto));

      Gridcita_fotosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosFoto_Enabled), 5, 0, ".", "")));

      Gridcita_fotosContainer.AddColumnProperties(Gridcita_fotosColumn);

      Gridcita_fotosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));

      Gridcita_fotosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A57CitaFotosFecha, "99/99/99")));

      Gridcita_fotosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCitaFotosFecha_Enabled), 5, 0, ".", "")));

      Gridcita_fotosContainer.AddColumnProperties(Gridcita_fotosColumn);

      Gridcita_fotosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Selectedindex), 4, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Allowselection), 1, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Selectioncolor), 9, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Allowhovering), 1, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Hoveringcolor), 9, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Allowcollapsing), 1, 0, ".", "")));

      Gridcita_fotosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcita_fotos_Collapsed), 1, 0, ".", "")));

    }

    protected void init_default_properties( )

    {

      // These internal names are the identifiers passed to AssignProp and AssignAttri elsewhere,
      // such as edtServicioId_Internalname in init_level_properties3. That is why
      // initialize_properties assigns them before any other defaults.
      lblTitle_Internalname = "TITLE";

      divTitlecontainer_Internalname = "TITLECONTAINER";

      bttBtn_first_Internalname = "BTN_FIRST";

      bttBtn_previous_Internalname = "BTN_PREVIOUS";

      bttBtn_next_Internalname = "BTN_NEXT";

      bttBtn_last_Internalname = "BTN_LAST";

      bttBtn_select_Internalname = "BTN_SELECT";

      divToolbarcell_Internalname = "TOOLBARCELL";

      edtCitaId_Internalname = "CITAID";

      edtPacienteId_Internalname = "PACIENTEID";

      edtPacienteNombre_Internalname = "PACIENTENOMBRE";

      edtCitaFecha_Internalname = "CITAFECHA";

      edtCitaHora_Internalname = "CITAHORA";

      cmbCitaEstatus_Internalname = "CITAESTATUS";

      cmbCitaFormaPago_Internalname = "CITAFORMAPAGO";

      edtPodologoId_Internalname = "PODOLOGOID";

      edtPodologoNombre_Internalname = "PODOLOGONOMBRE";

      edtSucursalId_Internalname = "SUCURSALID";

      edtSucursalNombre_Internalname = "SUCURSALNOMBRE";

      edtCitaTotal_Internalname = "CITATOTAL";

      edtComisionCitas_Internalname = "COMISIONCITAS";

      lblTitleservicios_Internalname = "TITLESERVICIOS";

      edtServicioId_Internalname = "SERVICIOID";

      edtServicioCosto_Internalname = "SERVICIOCOSTO";

      edtServicioNombre_Internalname = "SERVICIONOMBRE";

      edtComisionDelServicio_Internalname = "COMISIONDELSERVICIO";

      divServiciostable_Internalname = "SERVICIOSTABLE";

      lblTitlefotos_Internalname = "TITLEFOTOS";

      edtCitaFotosId_Internalname = "CITAFOTOSID";

      edtCitaFotosFoto_Internalname = "CITAFOTOSFOTO";

      edtCitaFotosFecha_Internalname = "CITAFOTOSFECHA";

      divFotostable_Internalname = "FOTOSTABLE";

      divFormcontainer_Internalname = "FORMCONTAINER";

      bttBtn_enter_Internalname = "BTN_ENTER";

      bttBtn_cancel_Internalname = "BTN_CANCEL";

      bttBtn_delete_Internalname = "BTN_DELETE";

      divMaintable_Internalname = "MAINTABLE";

      Form.Internalname = "FORM";

      imgprompt_5_Internalname = "PROMPT_5";

      imgprompt_3_Internalname = "PROMPT_3";

      imgprompt_11_Internalname = "PROMPT_11";

      imgprompt_1_Internalname = "PROMPT_1";

      subGridcita_servicios_Internalname = "GRIDCITA_SERVICIOS";

      subGridcita_fotos_Internalname = "GRIDCITA_FOTOS";

   }

    public override void initialize_properties( )

    {

      // On SPA requests, JS output is disabled while defaults are assigned and re-enabled at the
      // end of the method.
      context.SetDefaultTheme("Carmine", false);

      if ( context.isSpaRequest( ) )

      {

       disableJsOutput();

      }

      init_default_properties( ) ;

      subGridcita_fotos_Allowcollapsing = 0;

      subGridcita_fotos_Allowselection = 0;

      subGridcita_fotos_Header = "";

      subGridcita_servicios_Allowcollapsing = 0;

      subGridcita_servicios_Allowselection = 0;

      subGridcita_servicios_Header = "";

      Form.Headerrawhtml = "";

      Form.Background = "";

      // Colors are plain integers: text 0x0 and background 0xFFFFFF.
      Form.Textcolor = (int)(0x0);

      Form.Backcolor = (int)(0xFFFFFF);

      Form.Caption = "Cita";

      edtCitaFotosFecha_Jsonclick = "";

      edtCitaFotosId_Jsonclick = "";

      subGridcita_fotos_Class = "Grid";

      subGridcita_fotos_Backcolorstyle = 0;

      edtComisionDelServicio_Jsonclick = "";

      edtServicioNombre_Jsonclick = "";

      edtServicioCosto_Jsonclick = "";

      // imgprompt_5_Visible is set to 1 both here and further down; the later assignment is the
      // one that stands, with the same value.
      imgprompt_1_Visible = 1;

      imgprompt_1_Link = "";

      imgprompt_5_Visible = 1;

      edtServicioId_Jsonclick = "";

      subGridcita_servicios_Class = "Grid";

      subGridcita_servicios_Backcolorstyle = 0;

      edtCitaFotosFecha_Enabled = 1;

      edtCitaFotosFoto_Enabled = 1;

      edtCitaFotosId_Enabled = 1;

      edtComisionDelServicio_Enabled = 1;

      // Name and cost fields start disabled (0), while their ID fields and the grid ID columns
      // start enabled (1).
      edtServicioNombre_Enabled = 0;

      edtServicioCosto_Enabled = 0;

      edtServicioId_Enabled = 1;

      bttBtn_delete_Enabled = 1;

      bttBtn_delete_Visible = 1;

      bttBtn_cancel_Visible = 1;

      bttBtn_enter_Enabled = 1;

      bttBtn_enter_Visible = 1;

      edtComisionCitas_Jsonclick = "";

      edtComisionCitas_Enabled = 1;

      edtCitaTotal_Jsonclick = "";

      edtCitaTotal_Enabled = 1;

      edtSucursalNombre_Enabled = 0;

      imgprompt_11_Visible = 1;

      imgprompt_11_Link = "";

      edtSucursalId_Jsonclick = "";

      edtSucursalId_Enabled = 1;

      edtPodologoNombre_Enabled = 0;

      imgprompt_3_Visible = 1;

      imgprompt_3_Link = "";

      edtPodologoId_Jsonclick = "";

      edtPodologoId_Enabled = 1;

      cmbCitaFormaPago_Jsonclick = "";

      cmbCitaFormaPago.Enabled = 1;

      cmbCitaEstatus_Jsonclick = "";

      cmbCitaEstatus.Enabled = 1;

      edtCitaHora_Jsonclick = "";

      edtCitaHora_Enabled = 1;

      edtCitaFecha_Jsonclick = "";

      edtCitaFecha_Enabled = 1;

      edtPacienteNombre_Enabled = 0;

      imgprompt_5_Visible = 1;

      imgprompt_5_Link = "";

      edtPacienteId_Jsonclick = "";

      edtPacienteId_Enabled = 1;

      edtCitaId_Jsonclick = "";

      edtCitaId_Enabled = 1;

      bttBtn_select_Visible = 1;

      bttBtn_last_Visible = 1;

      bttBtn_next_Visible = 1;

      bttBtn_previous_Visible = 1;

      bttBtn_first_Visible = 1;

      // Sets the message list display mode to 1 for this page.
      context.GX_msglist.DisplayMode = 1;

      if ( context.isSpaRequest( ) )

      {

       enableJsOutput();

      }

   }

    protected void dynload_actions( )

    {

    }

    /// <summary>
    /// Handles a request for new service rows. Gx_mode is forced to "INS" and sent to the client
    /// before any row is built, so the standalone rules below run in insert mode.
    /// </summary>
    protected void gxnrGridcita_servicios_newrow( )

    {

      GxWebStd.set_html_headers( context, 0, "", "");

      Gx_mode = "INS";

      AssignAttri("", false, "Gx_mode", Gx_mode);

      SubsflControlProps_1033( ) ;

      // Runs while the index is at most nRC_GXsfl_103. For example, index 3 and count 5 send rows
      // 3, 4 and 5; if the index already exceeds the count, no row is sent but the container is
      // still returned.
      while ( ( nGXsfl_103_idx <= nRC_GXsfl_103 ) )

      {

       // The header-level standalone rules run before the row-level ones for each row, and then
       // the combo boxes are rebuilt.
       standaloneNotModal( ) ;

       standaloneModal( ) ;

       standaloneNotModal023( ) ;

       standaloneModal023( ) ;

       init_web_controls( ) ;

       dynload_actions( ) ;

       /* Send grid row */

       SendRow023( ) ;

       nGXsfl_103_idx++;

       // The index string is zero-padded to 4 digits, so index 7 becomes "0007", and
       // SubsflControlProps_1033 is called again with the new index.
       sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");

       SubsflControlProps_1033( ) ;

      }

      // After the loop, the whole Gridcita_serviciosContainer is returned as one JSON response.
      AddString( context.httpAjaxContext.getJSONContainerResponse( Gridcita_serviciosContainer)) ;

   }

    /// <summary>
    /// Same flow for photo rows, using the 116 index, count and container.
    /// </summary>
    protected void gxnrGridcita_fotos_newrow( )

    {

      GxWebStd.set_html_headers( context, 0, "", "");

      Gx_mode = "INS";

      AssignAttri("", false, "Gx_mode", Gx_mode);

      SubsflControlProps_1164( ) ;

      while ( ( nGXsfl_116_idx <= nRC_GXsfl_116 ) )

      {

       standaloneNotModal( ) ;

       standaloneModal( ) ;

       standaloneNotModal024( ) ;

       standaloneModal024( ) ;

       init_web_controls( ) ;

       dynload_actions( ) ;

       /* Send grid row */

       SendRow024( ) ;

       nGXsfl_116_idx++;

       sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");

       SubsflControlProps_1164( ) ;

      }

      AddString( context.httpAjaxContext.getJSONContainerResponse( Gridcita_fotosContainer)) ;

   }

    protected void init_web_controls(  )

       {

       // Items are added on every call. Since they are added just before the ItemCount check, the
       // check always passes here, and A55CitaEstatus is replaced by what getValidValue returns
       // and sent to the client.
       cmbCitaEstatus.Name = "CITAESTATUS";

       cmbCitaEstatus.WebTags = "";

       cmbCitaEstatus.addItem("A", "Agendada", 0);

       cmbCitaEstatus.addItem("C", "Cancelada", 0);

       cmbCitaEstatus.addItem("S", "Confirmada", 0);

       cmbCitaEstatus.addItem("T", "Atendida", 0);

       cmbCitaEstatus.addItem("R", "Reprogramada", 0);

       if ( cmbCitaEstatus.ItemCount > 0 )

       {

         A55CitaEstatus = cmbCitaEstatus.getValidValue(A55CitaEstatus);

          AssignAttri("", false, "A55CitaEstatus", A55CitaEstatus);

       }

       cmbCitaFormaPago.Name = "CITAFORMAPAGO";

       cmbCitaFormaPago.WebTags = "";

       // The code "T" is also used in the status combo with a different label; codes are only
       // matched within each combo.
       cmbCitaFormaPago.addItem("E", "Efectivo", 0);

       cmbCitaFormaPago.addItem("T", "Tarjeta", 0);

       cmbCitaFormaPago.addItem("A", "Transferencia", 0);

       if ( cmbCitaFormaPago.ItemCount > 0 )

       {

         A60CitaFormaPago = cmbCitaFormaPago.getValidValue(A60CitaFormaPago);

          AssignAttri("", false, "A60CitaFormaPago", A60CitaFormaPago);

       }

   }

    protected void AfterKeyLoadScreen( )

    {

      // IsConfirmed is reset to 0 and sent to the client before getEqualNoModal runs. Focus then
      // goes to the PacienteId field, and the header standalone rules run last.
      IsConfirmed = 0;

      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));

      getEqualNoModal( ) ;

      GX_FocusControl = edtPacienteId_Internalname;

      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);

      standaloneNotModal( ) ;

      standaloneModal( ) ;

   }

    protected bool IsIns( )

   {

    // StrCmp returns 0 only on a full match. Because Gx_mode holds one string, at most one of the
    // four helpers is true at a time, and none is true for any other value.
    if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )

    {

     return true;

    }

    else

    {

     return false ;

    }

   }

    protected bool IsDlt( )

   {

    if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )

    {

     return true;

    }

    else

    {

     return false ;

    }

   }

    protected bool IsUpd( )

   {

    if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )

    {

     return true;

    }

    else

    {

     return false ;

    }

   }

    protected bool IsDsp( )

   {

    if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )

    {

     return true;

    }

    else

    {

     return false ;

    }

   }

 }

}
