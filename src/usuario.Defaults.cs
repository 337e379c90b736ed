using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.Http;
using System;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class usuario : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// <para>Initializes the properties of the branch profile sub-grid container, such as class, cell padding, spacing and back color style.</para>
      /// <para>Configures its columns and its selection, hover and collapsing settings.</para>
      /// </summary>
      protected void StartGridControl101()
      {
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("GridName", "Gridusuario_sucursal_perfil");
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Header", subGridusuario_sucursal_perfil_Header);
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Class", "Grid");
         // NToC formats the number into a fixed width of 4 with no decimals, and LTrim removes the
         // leading padding. For example, 1 becomes "1", not "   1".
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // A width of 1 is enough only for single-digit style codes. A value of 10 or more would
         // not fit this format.
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Backcolorstyle), 1, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("CmpContext", "");
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("InMasterPage", "false");
         Gridusuario_sucursal_perfilColumn = GXWebColumn.GetNew(isAjaxCallMode());
         // The id is formatted as up to four digits and then value-encoded, so the client receives
         // a safely escaped string. Ids above 9999 would not fit this width.
         Gridusuario_sucursal_perfilColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A63PerfilId), 4, 0, ".", ""))));
         // The enabled state is sent as a number of up to five digits. In practice it is 0 or 1,
         // from the defaults set in initialize_properties.
         Gridusuario_sucursal_perfilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerfilId_Enabled), 5, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddColumnProperties(Gridusuario_sucursal_perfilColumn);
         Gridusuario_sucursal_perfilColumn = GXWebColumn.GetNew(isAjaxCallMode());
         Gridusuario_sucursal_perfilContainer.AddColumnProperties(Gridusuario_sucursal_perfilColumn);
         Gridusuario_sucursal_perfilColumn = GXWebColumn.GetNew(isAjaxCallMode());
         Gridusuario_sucursal_perfilColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A71PerfilNombre)));
         Gridusuario_sucursal_perfilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerfilNombre_Enabled), 5, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddColumnProperties(Gridusuario_sucursal_perfilColumn);
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Selectedindex), 4, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Allowselection), 1, 0, ".", "")));
         // Colors use a width of 9 so that values up to 0xFFFFFF (16777215, eight digits) fit.
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Selectioncolor), 9, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Allowhovering), 1, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Hoveringcolor), 9, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Allowcollapsing), 1, 0, ".", "")));
         Gridusuario_sucursal_perfilContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_sucursal_perfil_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Initializes a sub-grid UI container with predefined column properties and visual settings
      /// </summary>
      /// <remarks>
      /// This method sets up the grid's basic structural and styling properties, including:
      /// - Grid identification
      /// - Background and selection color schemes
      /// - Column-specific attributes for 'AlmacenPerfilId', 'AlmacenPerfilNombre' and 'AlmacenPerfilClave'
      /// - Interaction configurations like selection and hover behaviors
      /// </remarks>
      protected void StartGridControl135()
      {
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("GridName", "Gridusuario_almacen_almacenperfil");
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Header", subGridusuario_almacen_almacenperfil_Header);
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Class", "Grid");
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Backcolorstyle), 1, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("CmpContext", "");
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("InMasterPage", "false");
         Gridusuario_almacen_almacenperfilColumn = GXWebColumn.GetNew(isAjaxCallMode());
         // The warehouse-profile id uses the same four-digit format and encoding as the branch
         // profile id.
         Gridusuario_almacen_almacenperfilColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A189AlmacenPerfilId), 4, 0, ".", ""))));
         Gridusuario_almacen_almacenperfilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddColumnProperties(Gridusuario_almacen_almacenperfilColumn);
         Gridusuario_almacen_almacenperfilColumn = GXWebColumn.GetNew(isAjaxCallMode());
         Gridusuario_almacen_almacenperfilContainer.AddColumnProperties(Gridusuario_almacen_almacenperfilColumn);
         Gridusuario_almacen_almacenperfilColumn = GXWebColumn.GetNew(isAjaxCallMode());
         Gridusuario_almacen_almacenperfilColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A199AlmacenPerfilNombre)));
         Gridusuario_almacen_almacenperfilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilNombre_Enabled), 5, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddColumnProperties(Gridusuario_almacen_almacenperfilColumn);
         Gridusuario_almacen_almacenperfilColumn = GXWebColumn.GetNew(isAjaxCallMode());
         // The key column is right-trimmed and encoded like the name. It is shown read-only
         // because edtAlmacenPerfilClave_Enabled defaults to 0.
         Gridusuario_almacen_almacenperfilColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A200AlmacenPerfilClave)));
         Gridusuario_almacen_almacenperfilColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenPerfilClave_Enabled), 5, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddColumnProperties(Gridusuario_almacen_almacenperfilColumn);
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Selectedindex), 4, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Allowselection), 1, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Selectioncolor), 9, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Allowhovering), 1, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Hoveringcolor), 9, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Allowcollapsing), 1, 0, ".", "")));
         Gridusuario_almacen_almacenperfilContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuario_almacen_almacenperfil_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// <para>Initializes default properties and configuration settings for the user interface, setting up buttons, input fields, grids, and titles with predefined identifiers.</para>
      /// </summary>
      /// <remarks>This method establishes the default naming conventions for UI elements including navigation buttons, input fields, and grid components.</remarks>
      protected void init_default_properties( )
      {
         lblTitle_Internalname = "TITLE";
         divTitlecontainer_Internalname = "TITLECONTAINER";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         divToolbarcell_Internalname = "TOOLBARCELL";
         edtUsuarioId_Internalname = "USUARIOID";
         edtUsuarioNombre_Internalname = "USUARIONOMBRE";
         edtUsuarioApellidoPaterno_Internalname = "USUARIOAPELLIDOPATERNO";
         edtUsuarioApellidoMaterno_Internalname = "USUARIOAPELLIDOMATERNO";
         edtUsuarioKey_Internalname = "USUARIOKEY";
         edtUsuarioContrasena_Internalname = "USUARIOCONTRASENA";
         cmbUsuarioEstatus_Internalname = "USUARIOESTATUS";
         chkUsuarioTemporal_Internalname = "USUARIOTEMPORAL";
         lblTitlesucursal_Internalname = "TITLESUCURSAL";
         edtSucursalId_Internalname = "SUCURSALID";
         edtSucursalNombre_Internalname = "SUCURSALNOMBRE";
         lblTitleperfil_Internalname = "TITLEPERFIL";
         edtPerfilId_Internalname = "PERFILID";
         edtPerfilNombre_Internalname = "PERFILNOMBRE";
         divPerfiltable_Internalname = "PERFILTABLE";
         divTable2_Internalname = "TABLE2";
         divGridtable1_Internalname = "GRIDTABLE1";
         divSucursaltable_Internalname = "SUCURSALTABLE";
         lblTitlealmacen_Internalname = "TITLEALMACEN";
         edtAlmacenId_Internalname = "ALMACENID";
         edtAlmacenNombre_Internalname = "ALMACENNOMBRE";
         lblTitlealmacenperfil_Internalname = "TITLEALMACENPERFIL";
         edtAlmacenPerfilId_Internalname = "ALMACENPERFILID";
         edtAlmacenPerfilNombre_Internalname = "ALMACENPERFILNOMBRE";
         edtAlmacenPerfilClave_Internalname = "ALMACENPERFILCLAVE";
         divAlmacenperfiltable_Internalname = "ALMACENPERFILTABLE";
         divTable3_Internalname = "TABLE3";
         divGridtable2_Internalname = "GRIDTABLE2";
         divAlmacentable_Internalname = "ALMACENTABLE";
         divFormcontainer_Internalname = "FORMCONTAINER";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_63_Internalname = "PROMPT_63";
         imgprompt_11_Internalname = "PROMPT_11";
         imgprompt_189_Internalname = "PROMPT_189";
         imgprompt_103_Internalname = "PROMPT_103";
         // The grid internal names must match the names passed to AddGrid and GridName, or the
         // client cannot bind the nested containers.
         subGridusuario_sucursal_perfil_Internalname = "GRIDUSUARIO_SUCURSAL_PERFIL";
         subGrid1_Internalname = "GRID1";
         subGridusuario_almacen_almacenperfil_Internalname = "GRIDUSUARIO_ALMACEN_ALMACENPERFIL";
         subGrid2_Internalname = "GRID2";
      }

      /// <summary>
      /// <para>Sets up default properties and UI elements for the user maintenance form, configuring navigation buttons, data entry fields, lookup prompts, and sub-grids.</para>
      /// <para>Configures the input fields for user, branch, profile and warehouse information and the visual settings of the sub-grids.</para>
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine", false);
         // JavaScript output is switched off while properties are set during a single-page-app
         // request. The matching enableJsOutput at the end must stay paired with this call, or
         // later output for the request stays suppressed.
         if ( context.isSpaRequest() )
         {
            disableJsOutput();
         }
         // Internal names are assigned first because later steps and the column builders refer to
         // controls by these names.
         init_default_properties( ) ;
         // Selection and collapsing are off for both nested grids, so the Allowselection and
         // Allowcollapsing values sent by the grid builders are 0.
         subGridusuario_almacen_almacenperfil_Allowcollapsing = 0;
         subGridusuario_almacen_almacenperfil_Allowselection = 0;
         subGridusuario_almacen_almacenperfil_Header = "";
         subGridusuario_sucursal_perfil_Allowcollapsing = 0;
         subGridusuario_sucursal_perfil_Allowselection = 0;
         subGridusuario_sucursal_perfil_Header = "";
         subGrid2_Allowcollapsing = 0;
         lblTitlealmacenperfil_Caption = "Almacen Perfil";
         subGrid1_Allowcollapsing = 0;
         lblTitleperfil_Caption = "Perfil";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is a white background. Textcolor 0 is black.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Usuario";
         edtAlmacenPerfilClave_Jsonclick = "";
         edtAlmacenPerfilNombre_Jsonclick = "";
         imgprompt_189_Visible = 1;
         imgprompt_189_Link = "";
         edtAlmacenPerfilId_Jsonclick = "";
         subGridusuario_almacen_almacenperfil_Class = "Grid";
         subGridusuario_almacen_almacenperfil_Backcolorstyle = 0;
         imgprompt_103_Visible = 1;
         imgprompt_103_Link = "";
         edtAlmacenId_Jsonclick = "";
         subGrid2_Class = "TrnSublevelGrid";
         subGrid2_Backcolorstyle = 0;
         edtPerfilNombre_Jsonclick = "";
         imgprompt_63_Visible = 1;
         imgprompt_63_Link = "";
         imgprompt_63_Visible = 1;
         edtPerfilId_Jsonclick = "";
         subGridusuario_sucursal_perfil_Class = "Grid";
         subGridusuario_sucursal_perfil_Backcolorstyle = 0;
         imgprompt_11_Visible = 1;
         imgprompt_11_Link = "";
         edtSucursalId_Jsonclick = "";
         subGrid1_Class = "TrnSublevelGrid";
         subGrid1_Backcolorstyle = 0;
         // Name, key and other descriptive fields are read-only because the validators fill them
         // from the database. Only the id fields accept input.
         edtPerfilNombre_Enabled = 0;
         edtPerfilId_Enabled = 1;
         edtAlmacenPerfilClave_Enabled = 0;
         edtAlmacenPerfilNombre_Enabled = 0;
         edtAlmacenPerfilId_Enabled = 1;
         edtAlmacenNombre_Enabled = 0;
         edtAlmacenId_Enabled = 1;
         edtSucursalNombre_Enabled = 0;
         edtSucursalId_Enabled = 1;
         // Delete starts disabled, while Enter starts enabled. The default state therefore allows
         // entering data but not removing a record.
         bttBtn_delete_Enabled = 0;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         chkUsuarioTemporal.Enabled = 1;
         cmbUsuarioEstatus_Jsonclick = "";
         cmbUsuarioEstatus.Enabled = 1;
         edtUsuarioContrasena_Enabled = 1;
         edtUsuarioKey_Enabled = 1;
         edtUsuarioApellidoMaterno_Enabled = 1;
         edtUsuarioApellidoPaterno_Enabled = 1;
         edtUsuarioNombre_Enabled = 1;
         edtUsuarioId_Jsonclick = "";
         edtUsuarioId_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
         // This turns output back on after defaults are set. It must remain the last step, so that
         // every assignment above is covered.
         if ( context.isSpaRequest() )
         {
            enableJsOutput();
         }
      }
      protected void dynload_actions( )
      {
      }

      protected void gxnrGrid1_newrow( )
      {
            GxWebStd.set_html_headers( context, 0, "", "");
            // New rows requested through Ajax are always built in insert mode. The mode is also
            // pushed to the client so it matches the server.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            SubsflControlProps_7817( ) ;
            // This emits every row from the current index up to the requested row count. If the
            // index already exceeds nRC_GXsfl_78, no row is sent and only the empty container is
            // returned.
            while ( ( nGXsfl_78_idx <= nRC_GXsfl_78 ) )
            {
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               standaloneNotModal0C17( ) ;
               standaloneModal0C17( ) ;
               init_web_controls( ) ;
               dynload_actions( ) ;
               SendRow0C17( ) ;
               // Each branch row carries its own nested profile grid. The container must already
               // hold that row's profile data when it is attached.
               Grid1Row.AddGrid("Gridusuario_sucursal_perfil", Gridusuario_sucursal_perfilContainer);
               nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
               // Row numbers are left-padded to four digits to build the control suffix. For
               // example, row 7 becomes "0007", and this suffix is reused by
               // SubsflControlProps_7817 on the next call.
               sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
               SubsflControlProps_7817( ) ;
            }
            // Only the outer grid container is serialized into the response. The nested profile
            // grids travel inside it because each one was attached to a row.
            AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      protected void gxnrGridusuario_sucursal_perfil_newrow( )
      {
            GxWebStd.set_html_headers( context, 0, "", "");
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            SubsflControlProps_10118( ) ;
            while ( ( nGXsfl_101_idx <= nRC_GXsfl_101 ) )
            {
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               standaloneNotModal0C17( ) ;
               standaloneModal0C17( ) ;
               // The parent-level standalone steps run before the child-level ones. The child row
               // may rely on values the parent steps have just set.
               standaloneNotModal0C18( ) ;
               standaloneModal0C18( ) ;
               init_web_controls( ) ;
               dynload_actions( ) ;
               SendRow0C18( ) ;
               nGXsfl_101_idx = (int)(nGXsfl_101_idx+1);
               // The row suffix is the child row number left-padded to four digits with the parent
               // row suffix appended, so each child row is unique across all parent rows. For
               // example, child row 3 under parent "0002" gives "00030002".
               sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0")+sGXsfl_78_idx;
               SubsflControlProps_10118( ) ;
            }
            // The response holds only the profile sub-grid, so this call refreshes the nested grid
            // alone and leaves its parent rows untouched.
            AddString( context.httpAjaxContext.getJSONContainerResponse( Gridusuario_sucursal_perfilContainer)) ;
      }

      protected void gxnrGrid2_newrow( )
      {
            GxWebStd.set_html_headers( context, 0, "", "");
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            SubsflControlProps_11243( ) ;
            while ( ( nGXsfl_112_idx <= nRC_GXsfl_112 ) )
            {
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               standaloneNotModal0C43( ) ;
               standaloneModal0C43( ) ;
               init_web_controls( ) ;
               dynload_actions( ) ;
               SendRow0C43( ) ;
               Grid2Row.AddGrid("Gridusuario_almacen_almacenperfil", Gridusuario_almacen_almacenperfilContainer);
               nGXsfl_112_idx = (int)(nGXsfl_112_idx+1);
               // The warehouse row index is padded to four digits. For example, row 1 becomes
               // "0001", and the nested warehouse-profile rows append this value as their suffix.
               sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
               SubsflControlProps_11243( ) ;
            }
            AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
      }

      protected void gxnrGridusuario_almacen_almacenperfil_newrow( )
      {
            GxWebStd.set_html_headers( context, 0, "", "");
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            SubsflControlProps_13544( ) ;
            while ( ( nGXsfl_135_idx <= nRC_GXsfl_135 ) )
            {
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               standaloneNotModal0C43( ) ;
               standaloneModal0C43( ) ;
               // The order is the same as in the branch grid: the page level first, then the
               // warehouse level (0C43), then the warehouse-profile level (0C44).
               standaloneNotModal0C44( ) ;
               standaloneModal0C44( ) ;
               init_web_controls( ) ;
               dynload_actions( ) ;
               SendRow0C44( ) ;
               nGXsfl_135_idx = (int)(nGXsfl_135_idx+1);
               // This works the same way as the branch-profile grid. Warehouse-profile row 12
               // under warehouse row "0005" gives "00120005", which ties each child row to its
               // parent warehouse row.
               sGXsfl_135_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_135_idx), 4, 0), 4, "0")+sGXsfl_112_idx;
               SubsflControlProps_13544( ) ;
            }
            AddString( context.httpAjaxContext.getJSONContainerResponse( Gridusuario_almacen_almacenperfilContainer)) ;
      }

      /// <summary>
      /// <para>Initializes and configures web control elements for a usuario (user) interface. Primarily focuses on setting up the "USUARIOESTATUS" dropdown and "USUARIOTEMPORAL" checkbox with predefined options and state.</para>
      /// <para>For the dropdown, it establishes three possible states: Active ("A"), Inactive ("I"), and Blocked ("B"), and validates the current selection against these options.</para>
      /// <para>For the temporal user checkbox, it sets up a blank caption and a checked value of "false", and normalizes the current user temporal status.</para>
      /// </summary>
      protected void init_web_controls( )
      {
         cmbUsuarioEstatus.Name = "USUARIOESTATUS";
         cmbUsuarioEstatus.WebTags = "";
         // These codes are stored in A78UsuarioEstatus. Adding or removing a code changes which
         // stored values getValidValue accepts.
         cmbUsuarioEstatus.addItem("A", "Activo", 0);
         cmbUsuarioEstatus.addItem("I", "Inactivo", 0);
         cmbUsuarioEstatus.addItem("B", "Bloqueado", 0);
         if ( cmbUsuarioEstatus.ItemCount > 0 )
         {
            // The stored status is checked against the three items added above. The check runs
            // only when the list has items, so an empty combo leaves the value as it is.
            A78UsuarioEstatus = cmbUsuarioEstatus.getValidValue(A78UsuarioEstatus);
            AssignAttri("", false, "A78UsuarioEstatus", A78UsuarioEstatus);
         }
         chkUsuarioTemporal.Name = "USUARIOTEMPORAL";
         chkUsuarioTemporal.WebTags = "";
         chkUsuarioTemporal.Caption = "";
         AssignProp("", false, chkUsuarioTemporal_Internalname, "TitleCaption", chkUsuarioTemporal.Caption, true);
         // The checkbox reports the checked state with the string "false". Any change to this
         // value has to match how A97UsuarioTemporal is read back.
         chkUsuarioTemporal.CheckedValue = "false";
         // Converting the flag to a string and back normalizes it to a plain boolean value.
         A97UsuarioTemporal = StringUtil.StrToBool( StringUtil.BoolToStr( A97UsuarioTemporal));
         // Clearing the null indicator means the flag is always treated as having a value, either
         // true or false, and never as null.
         n97UsuarioTemporal = false;
         AssignAttri("", false, "A97UsuarioTemporal", A97UsuarioTemporal);
      }

      /// <summary>
      /// <para>Checks whether the current mode is set to insert</para>
      /// </summary>
      /// <remarks>
      /// <para>This method compares the Gx_mode string to the insert mode constant 'INS'</para>
      /// <para>Returns true if the current mode matches 'INS', indicating the system is in insert mode</para>
      /// </remarks>
      /// <returns>True if in insert mode, false otherwise</returns>
      protected bool IsIns( )
      {
         // StrCmp makes an exact comparison with "INS". Any other mode string, including an empty
         // one, returns false.
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      /// <summary>
      /// <para>Checks whether the current mode is set to delete ('DLT')</para>
      /// </summary>
      /// <remarks>Returns true if the current mode is delete, false otherwise</remarks>
      /// <returns>Boolean indicating delete mode status</returns>
      protected bool IsDlt( )
      {
         // This is true only when Gx_mode is exactly "DLT".
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      /// <summary>
      /// <para>Checks whether the current Gx mode is 'UPD' for update operations</para>
      /// </summary>
      /// <returns>Returns true if the Gx mode is set to 'UPD', false otherwise</returns>
      protected bool IsUpd( )
      {
         // This is true only when Gx_mode is exactly "UPD".
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         // This is true only when Gx_mode is exactly "DSP".
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// <para>Validates the Sucursal ID by checking its existence in the database, setting the corresponding Sucursal Nombre, and managing error handling if the ID is not found.</para>
      /// </summary>
      /// <remarks>Performs a database lookup using A11SucursalId, retrieves the associated A12SucursalNombre, and sets an error if the Sucursal does not exist.</remarks>
      public void Valid_Sucursalid( )
      {
         /* Using cursor T000C31 */
         pr_default.execute(29, new Object[] {A11SucursalId});
         // Status 101 means the cursor returned no row. In that case an error is queued against
         // the field, AnyError is raised and focus moves to the id input, but the method still
         // goes on to assign the name.
         if ( (pr_default.getStatus(29) == 101) )
         {
            GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
            AnyError = 1;
            GX_FocusControl = edtSucursalId_Internalname;
         }
         A12SucursalNombre = T000C31_A12SucursalNombre[0];
         // The cursor is closed on both paths, found and not found, so it is free for the next
         // validation.
         pr_default.close(29);
         dynload_actions( ) ;
         // The name is right-trimmed before it is sent to the client, so padding from a
         // fixed-length column does not show in the read-only field.
         AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
      }

      /// <summary>
      /// <para>Validates and retrieves the Perfil ID by checking its existence in the database and fetching the corresponding Perfil Nombre.</para>
      /// </summary>
      /// <remarks>
      /// <para>Performs a database lookup using the current Perfil ID to verify its validity and retrieve associated Perfil Nombre.</para>
      /// <para>Sets an error message if the Perfil ID does not exist in the system.</para>
      /// </remarks>
      public void Valid_Perfilid( )
      {
         /* Using cursor T000C39 */
         pr_default.execute(37, new Object[] {A63PerfilId});
         // A profile id with no matching row queues a ForeignKeyNotFound message tied to PERFILID
         // and marks the request as failed.
         if ( (pr_default.getStatus(37) == 101) )
         {
            GX_msglist.addItem("No existe 'Perfil'.", "ForeignKeyNotFound", 1, "PERFILID");
            AnyError = 1;
            GX_FocusControl = edtPerfilId_Internalname;
         }
         A71PerfilNombre = T000C39_A71PerfilNombre[0];
         pr_default.close(37);
         dynload_actions( ) ;
         AssignAttri("", false, "A71PerfilNombre", StringUtil.RTrim( A71PerfilNombre));
      }

      /// <summary>
      /// <para>Validates and retrieves almac&#233;n (warehouse) information by its ID.</para>
      /// </summary>
      /// <remarks>
      /// <para>Checks if the almac&#233;n ID exists, retrieves the corresponding almac&#233;n name, and handles potential error scenarios.</para>
      /// <para>If the almac&#233;n ID is not found, it triggers an error message and focuses on the input control.</para>
      /// </remarks>
      public void Valid_Almacenid( )
      {
         /* Using cursor T000C46 */
         pr_default.execute(44, new Object[] {A103AlmacenId});
         // An unknown warehouse id queues a message against ALMACENID and raises AnyError so that
         // a later save can see the failure.
         if ( (pr_default.getStatus(44) == 101) )
         {
            GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
            AnyError = 1;
            GX_FocusControl = edtAlmacenId_Internalname;
         }
         A142AlmacenNombre = T000C46_A142AlmacenNombre[0];
         pr_default.close(44);
         dynload_actions( ) ;
         AssignAttri("", false, "A142AlmacenNombre", StringUtil.RTrim( A142AlmacenNombre));
      }

      /// <summary>
      /// <para>Validates and retrieves almacen perfil details based on the provided almacen perfil ID.</para>
      /// <para>Checks if the almacen perfil exists and sets corresponding name and key values.</para>
      /// </summary>
      /// <remarks>Adds an error message if the almacen perfil is not found and sets focus to the input control.</remarks>
      public void Valid_Almacenperfilid( )
      {
         /* Using cursor T000C53 */
         pr_default.execute(51, new Object[] {A189AlmacenPerfilId});
         // One lookup supplies both the name and the key of the warehouse profile. A missing id
         // raises the same foreign-key error as the other validators.
         if ( (pr_default.getStatus(51) == 101) )
         {
            GX_msglist.addItem("No existe 'Almacen Perfil'.", "ForeignKeyNotFound", 1, "ALMACENPERFILID");
            AnyError = 1;
            GX_FocusControl = edtAlmacenPerfilId_Internalname;
         }
         A199AlmacenPerfilNombre = T000C53_A199AlmacenPerfilNombre[0];
         A200AlmacenPerfilClave = T000C53_A200AlmacenPerfilClave[0];
         pr_default.close(51);
         dynload_actions( ) ;
         AssignAttri("", false, "A199AlmacenPerfilNombre", StringUtil.RTrim( A199AlmacenPerfilNombre));
         // The key is trimmed and sent alongside the name, so both read-only columns show the
         // looked-up values together.
         AssignAttri("", false, "A200AlmacenPerfilClave", StringUtil.RTrim( A200AlmacenPerfilClave));
      }

      public override bool SupportAjaxEvent( )
      {
         // Ajax events are always accepted, which is what lets the new-row and validation handlers
         // be reached through partial requests.
         return true ;
      }

   }

}
