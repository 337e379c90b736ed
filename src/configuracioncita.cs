using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.WebSession;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Security.Authorizer;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class configuracioncita : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public configuracioncita( )
      {
         // A page that is the entry point of its request gets its own context. The data stores are
         // loaded into that context first, because the Default store fetched on the next line
         // comes from them.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs the page inside a caller's context. The caller's data stores are used as they are,
      /// nothing is loaded, no theme is set here, and IsMain stays false.
      /// </summary>
      public configuracioncita( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // The page is marked not static before the full cycle of webExecute runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // All five lists must exist before INITWEB runs. INITWEB calls initialize_properties,
         // which sets cmbavNuevoestatus.Enabled and dynavSucursalid.Visible, and PA0T2 later names
         // and fills the lists.
         cmbavCitaestatus = new GXCombobox();
         dynavPodologoid = new GXCombobox();
         dynavSucursalid = new GXCombobox();
         // cmbCitaEstatus and cmbavNuevoestatus are each one object for the whole grid.
         // sendrow_632 renames them for every row, and EVT0T2 sets their value from the posted row
         // before an event runs.
         cmbCitaEstatus = new GXCombobox();
         cmbavNuevoestatus = new GXCombobox();
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // When INITWEB rejects the first parameter, GxWebError is 1 and nothing is drawn. An Ajax
         // call also skips the master page, so in both cases only cleanup runs.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is created by name and gets this page as its data area before it
            // executes. This is how the title, styles and body written by this page end up inside
            // it.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// The page takes no parameters: the first one would only name a call of the JavaScript
      /// client. The way back to this page is kept for the pages that it opens.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is read and decrypted only to test whether it is a valid Ajax
            // call. The raw posted text is kept in gxfirstwebparm_bkp and put back afterwards, so
            // later code sees it undecrypted.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( ! IsValidAjaxCall( false) )
            {
               // An invalid call stops here with GxWebError set to 1. That value makes webExecute
               // skip the master page and makes ExecuteStartEvent skip WS0T2.
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The page's controls and their fixed values (the statuses), once per request.
      /// </summary>
      protected void PA0T2( )
      {
         if ( nDonePA == 0 )
         {
            init_web_controls( ) ;
            // The patient name filter gets the focus on a first draw. A date or hour that fails to
            // parse in STRUP0T0 moves the focus to its own field.
            GX_FocusControl = edtavPacientenombre_Internalname;
            // This flag is set after the controls are filled. AddEstatusItems appends without
            // clearing, so a second fill would list every status twice in each list.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The Start event and the posted filters, then the posted event. What an event draws (the
      /// grid that it refreshes) is for the JavaScript client, which is not served: the page is
      /// drawn whole, from its start, after its events.
      /// </summary>
      protected void WS0T2( )
      {
         START0T2( ) ;
         disableOutput();
         EVT0T2( ) ;
         enableOutput();
         // With wbLoad false again, the first WB0T0 call during drawing writes the title, the
         // filters and the start of the grid.
         wbLoad = false;
      }

      protected void START0T2( )
      {
         // The drawing markers and the context's redirect location, user-return flag and handled
         // flag start clear. As a result, only what this request's Start event and row events set
         // is seen when the page draws.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         STRUP0T0( ) ;
      }

      /// <summary>
      /// The posted event: "E" and its name, then "." and, for an event of a grid row, the row
      /// ("E'REGRESAR'.0003"), whose values the row posted back: its status and date must be the
      /// ones the page signed.
      /// </summary>
      protected void EVT0T2( )
      {
         // These three names are the hidden fields that RenderHtmlOpenForm writes empty. A posted
         // value names the event; an empty name means a plain load with no event to run.
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) > 0 )
         {
            // The first character is the event kind and the rest is its name. For example,
            // "E'EDITAR'.0003" gives kind "E" and name "'EDITAR'.0003". Any kind other than "E" is
            // ignored.
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               sEvtType = StringUtil.Right( sEvt, 1);
               // A trailing dot marks an event that belongs to no row, as with the Buscar button's
               // "EREFRESH.". Dropping the dot leaves "REFRESH".
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                  {
                     // REFRESH runs no handler of its own. The grid is rebuilt with the posted
                     // filters anyway when RenderHtmlContent reaches RF0T2.
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                  }
               }
               else
               {
                  // A row event ends in a dot and a four-digit row number. For "'EDITAR'.0003",
                  // the last four characters give "0003", and dropping five characters leaves
                  // "'EDITAR'". A row number of any other width would split wrongly and match none
                  // of the names below.
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  if ( ( StringUtil.StrCmp(sEvt, "'REGRESAR'") == 0 ) || ( StringUtil.StrCmp(sEvt, "VNUEVOESTATUS.CLICK") == 0 ) || ( StringUtil.StrCmp(sEvt, "'EDITAR'") == 0 ) || ( StringUtil.StrCmp(sEvt, "'SERVICIOS'") == 0 ) )
                  {
                     // The row number is parsed and padded back to four digits ("0003" to 3 to
                     // "0003"). This makes the control names and hash field names built from it
                     // match the ones sendrow_632 wrote for that row.
                     nGXsfl_63_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                     sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
                     SubsflControlProps_632( ) ;
                     // The posted row's values become the current appointment for the handlers.
                     // E130T2, E170T2 and E180T2 use A17CitaId and A55CitaEstatus; E160T2 also
                     // uses A18CitaFecha and the chosen AV15NuevoEstatus.
                     A17CitaId = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCitaId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                     A18CitaFecha = context.localUtil.CToD( cgiGet( edtCitaFecha_Internalname), 2);
                     A19CitaHora = context.localUtil.CToT( cgiGet( edtCitaHora_Internalname));
                     cmbCitaEstatus.Name = cmbCitaEstatus_Internalname;
                     cmbCitaEstatus.CurrentValue = cgiGet( cmbCitaEstatus_Internalname);
                     A55CitaEstatus = cgiGet( cmbCitaEstatus_Internalname);
                     A7PacienteTelefono = cgiGet( edtPacienteTelefono_Internalname);
                     cmbavNuevoestatus.Name = cmbavNuevoestatus_Internalname;
                     cmbavNuevoestatus.CurrentValue = cgiGet( cmbavNuevoestatus_Internalname);
                     AV15NuevoEstatus = cgiGet( cmbavNuevoestatus_Internalname);
                     // The status and date are signed again with the row suffix and compared with
                     // the hidden gxhash fields that send_integrity_lvl_hashes0T2 wrote for that
                     // row. A mismatch in either one logs the row, answers 403 and returns before
                     // any handler runs.
                     if ( ( StringUtil.StrCmp(GetSecureSignedToken( sGXsfl_63_idx, StringUtil.RTrim( context.localUtil.Format( A55CitaEstatus, "")), context), cgiGet( "gxhash_CITAESTATUS_"+sGXsfl_63_idx)) != 0 ) || ( StringUtil.StrCmp(GetSecureSignedToken( sGXsfl_63_idx, A18CitaFecha, context), cgiGet( "gxhash_CITAFECHA_"+sGXsfl_63_idx)) != 0 ) )
                     {
                        GXUtil.WriteLog("configuracioncita:[ SecurityCheckFailed value for]"+" row "+sGXsfl_63_idx);
                        GxWebError = 1;
                        context.GX_webresponse.StatusCode = 403;
                        return  ;
                     }
                     if ( StringUtil.StrCmp(sEvt, "'REGRESAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Execute user event: 'Meter en estatus agendada' */
                        E130T2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VNUEVOESTATUS.CLICK") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Execute user event: Estatus.Click */
                        E160T2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'EDITAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Execute user event: 'Editar' */
                        E170T2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'SERVICIOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Execute user event: Servicios.Click */
                        E180T2 ();
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// The page's body, drawn as the grid's rows come: the title and the filters before the
      /// first row, the grid once its last row is in.
      /// </summary>
      protected void WB0T0( )
      {
         // For an Ajax request nothing of the body is written. The grid reaches the client through
         // ajax_rsp_assign_grid once its last row is in.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // sendrow_632 calls WB0T0 for every row, but wbLoad turns true at the end of the first
         // call. With three rows, the title, filters and grid start are written once, before row
         // 1, and the later calls only check wbEnd.
         if ( ! wbLoad )
         {
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Citas", 1, "Title");
            GxWebStd.gx_div_start( context, divTablefiltros_Internalname, 1, "Table");
            GxWebStd.gx_label_element( context, edtavFechainicio_Internalname, "Fecha Inicio", "Label");
            GxWebStd.gx_single_line_edit( context, edtavFechainicio_Internalname, context.localUtil.Format(AV10FechaInicio, "99/99/99"), context.localUtil.Format( AV10FechaInicio, "99/99/99"), 1, 1, "text", 8);
            GxWebStd.gx_label_element( context, edtavFechafin_Internalname, "Fecha Fin", "Label");
            GxWebStd.gx_single_line_edit( context, edtavFechafin_Internalname, context.localUtil.Format(AV11FechaFin, "99/99/99"), context.localUtil.Format( AV11FechaFin, "99/99/99"), 1, 1, "text", 8);
            GxWebStd.gx_label_element( context, edtavPacientenombre_Internalname, "Paciente Nombre", "Label");
            GxWebStd.gx_single_line_edit( context, edtavPacientenombre_Internalname, StringUtil.RTrim( AV6PacienteNombre), "", 1, 1, "text", 200);
            GxWebStd.gx_label_element( context, edtavPacienteapellidopaterno_Internalname, "Paciente Apellido Paterno", "Label");
            GxWebStd.gx_single_line_edit( context, edtavPacienteapellidopaterno_Internalname, StringUtil.RTrim( AV33PacienteApellidoPaterno), "", 1, 1, "text", 200);
            GxWebStd.gx_label_element( context, edtavPacientetelefono_Internalname, "Paciente Telefono", "Label");
            GxWebStd.gx_single_line_edit( context, edtavPacientetelefono_Internalname, StringUtil.RTrim( AV34PacienteTelefono), "", 1, 1, "tel", 20);
            GxWebStd.gx_label_element( context, edtavCitahora_Internalname, "Cita Hora", "Label");
            GxWebStd.gx_single_line_edit( context, edtavCitahora_Internalname, context.localUtil.TToC( AV8CitaHora, 0, 5, 0, 3, "/", ":", " "), context.localUtil.TToC( AV8CitaHora, 0, 5, 0, 3, "/", ":", " "), 1, 1, "text", 5);
            GxWebStd.gx_label_element( context, cmbavCitaestatus_Internalname, "Cita Estatus", "Label");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCitaestatus, cmbavCitaestatus_Internalname, StringUtil.RTrim( AV9CitaEstatus), 1, 1);
            GxWebStd.gx_label_element( context, dynavPodologoid_Internalname, "Podologo Id", "Label");
            GxWebStd.gx_combobox_ctrl1( context, dynavPodologoid, dynavPodologoid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14PodologoId), 4, 0)), 1, 1);
            /* The branch of a user who may not choose it is posted all the same. */
            GxWebStd.gx_div_start( context, "", dynavSucursalid.Visible, "form-group");
            GxWebStd.gx_label_element( context, dynavSucursalid_Internalname, "Sucursal Id", "Label");
            GxWebStd.gx_combobox_ctrl1( context, dynavSucursalid, dynavSucursalid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23SucursalId), 4, 0)), 1, 1);
            GxWebStd.gx_div_end( context);
            // The Buscar button raises "EREFRESH.", which EVT0T2 reads as an event that belongs to
            // no row.
            GxWebStd.gx_button_ctrl( context, bttRefresh_Internalname, "Buscar", "EREFRESH.", 1, 1, "BtnEnter");
            GxWebStd.gx_div_end( context);
            /*  Grid Control  */
            StartGridControl63( ) ;
         }
         // RF0T2 sets wbEnd to 63 after its last row, so the grid is closed only then. wbEnd is
         // reset at once so that a later call does not close the grid a second time.
         if ( wbEnd == 63 )
         {
            wbEnd = 0;
            // nGXsfl_63_idx already points past the last row. After three rows it is 4, giving a
            // count of 3; with no rows it is still 1, giving 0. The count goes back to the client
            // in the nRC_GXsfl_63 hidden field.
            nRC_GXsfl_63 = (int)(nGXsfl_63_idx-1);
            // The titles follow the order in which sendrow_632 adds the columns, with sixteen of
            // each. The last three columns, the row images, have no title.
            Grid1Container.SetColumnTitles("Cita Id", "Fecha", "Hora", "Sucursal Id", "Sucursal", "Estatus", "Podologo Id", "Podologo", "Nombre", "Apellido Paterno", "Apellido Materno", "Telefono", "Nuevo Estatus", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
            GxWebStd.gx_div_end( context);
         }
         wbLoad = true;
      }

      /// <summary>
      /// Draws the page, refreshed, unless it goes to another.
      /// </summary>
      protected void WE0T2( )
      {
         // When the context redirects, the body is left empty and no query runs.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
         }
      }

      public void Refresh( )
      {
         RF0T2( ) ;
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The lists are refilled only for the JavaScript client; a full page fills them once, in
      /// before_start_formulas.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            GXVvPODOLOGOID_html0T2( ) ;
            GXVvSUCURSALID_html0T2( ) ;
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Each filter that a list offers keeps its value only when the list has it; otherwise it
      /// takes the list's first (all the statuses, podiatrists or branches).
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCitaestatus.ItemCount > 0 )
         {
            AV9CitaEstatus = cmbavCitaestatus.getValidValue(AV9CitaEstatus);
         }
         if ( dynavPodologoid.ItemCount > 0 )
         {
            // The number is checked against the list as text. For example, podiatrist 7 becomes
            // "7"; if the list has no item "7", its first item "0" comes back and the filter turns
            // to 0.
            AV14PodologoId = (short)(Math.Round(NumberUtil.Val( dynavPodologoid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14PodologoId), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( dynavSucursalid.ItemCount > 0 )
         {
            // The branch is checked the same way, after E120T2 may have fixed it to the user's own
            // branch. A branch that the list lacks becomes 0, the value of the "Todas" item.
            AV23SucursalId = (short)(Math.Round(NumberUtil.Val( dynavSucursalid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23SucursalId), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>The podiatrists who see patients, by name, after the choice of all of them.</summary>
      protected void GXVvPODOLOGOID_html0T2( )
      {
         /* Using cursor H000T2 */
         GXVv_html0T2( dynavPodologoid, "Todos", 0, H000T2_A3PodologoId, H000T2_A4PodologoNombre) ;
      }

      /// <summary>The branches, by name, after the choice of all of them.</summary>
      protected void GXVvSUCURSALID_html0T2( )
      {
         /* Using cursor H000T3 */
         GXVv_html0T2( dynavSucursalid, "Todas", 1, H000T3_A11SucursalId, H000T3_A12SucursalNombre) ;
      }

      /// <summary>A list filled anew with the rows of a cursor (id and name, read into these buffers), after the choice of all of them (0).</summary>
      protected void GXVv_html0T2( GXCombobox dynavList ,
                                   string sAllDescription ,
                                   int nCursor ,
                                   short[] aId ,
                                   string[] aName )
      {
         // Clearing first keeps repeated fills, such as a full page followed by an Ajax refresh,
         // from adding the rows twice. The "0" item stands for all.
         dynavList.removeAllItems();
         dynavList.addItem("0", sAllDescription, 0);
         pr_default.execute(nCursor);
         // The cursor writes each fetched row into element 0 of the buffers passed in, so every
         // pass reads index 0. A status of 101 means there are no more rows. The cursor is closed
         // after the loop, including when it returned no rows.
         while ( (pr_default.getStatus(nCursor) != 101) )
         {
            dynavList.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(aId[0]), 4, 0)), StringUtil.RTrim( aName[0]), 0);
            pr_default.readNext(nCursor);
         }
         pr_default.close(nCursor);
      }

      /// <summary>
      /// Refreshes the grid as the JavaScript client asks for it: its parameters are the page's
      /// own fields, which the refresh reads.
      /// </summary>
      protected void gxgrGrid1_refresh( string AV6PacienteNombre ,
                                        string AV33PacienteApellidoPaterno ,
                                        string AV34PacienteTelefono ,
                                        DateTime AV10FechaInicio ,
                                        DateTime AV11FechaFin ,
                                        DateTime AV8CitaHora ,
                                        string AV9CitaEstatus ,
                                        short AV14PodologoId ,
                                        short AV23SucursalId ,
                                        string AV26pPerfilClave ,
                                        string AV16WhatsApp ,
                                        string AV20Editar ,
                                        string AV21Servicios ,
                                        string AV28Ticket ,
                                        string AV32Regresar )
      {
         // After a status change, this rebuild makes the changed row show its new status, or drop
         // out of the list when the filters exclude it. E150T2 does not run again because
         // gx_refresh_fired is already set.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         RF0T2( ) ;
         /* End function gxgrGrid1_refresh */
      }

      /// <summary>The grid starts empty on every draw, with its class and spacing.</summary>
      protected void StartGridControl63( )
      {
         // An Ajax call builds a new grid object. A full page reuses the grid object it has and
         // only clears it, so rows from an earlier draw are not kept.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container = new GXWebGrid( context);
         }
         else
         {
            Grid1Container.Clear();
         }
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
      }

      /// <summary>
      /// One row of the grid: the appointment's own fields as text, its status as the domain
      /// names it, the list of the new status, and the images whose click raises the row's
      /// events (edit, services, back to scheduled). The row's status and date are signed.
      /// </summary>
      protected void sendrow_632( )
      {
         SubsflControlProps_632( ) ;
         // WB0T0 is called before each row, so the page start is drawn just before the first row.
         WB0T0( ) ;
         // A new row of Grid1Container is built from the current A fields. RF0T2 copied those
         // fields from the cursor just before E140T2 called this method.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         ROClassString = "Attribute";
         // Each column takes a positional argument array. The appointment number is given once as
         // plain digits for posting and once as its formatted display text.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCitaId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A17CitaId), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A17CitaId), "ZZZZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)7,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCitaFecha_Internalname,context.localUtil.Format(A18CitaFecha, "99/99/99"),context.localUtil.Format( A18CitaFecha, "99/99/99"),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCitaHora_Internalname,context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "),context.localUtil.TToC( A19CitaHora, 0, 5, 0, 3, "/", ":", " "),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)5,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         // The branch columns take their visibility from edtSucursalId_Visible and
         // edtSucursalNombre_Visible, which initialize_properties sets to 1.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSucursalId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtSucursalId_Visible,(short)0,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSucursalNombre_Internalname,StringUtil.RTrim( A12SucursalNombre),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(int)edtSucursalNombre_Visible,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)200,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         // The row's status list is renamed with the row suffix, for example "CITAESTATUS_0003"
         // for row 3. This is the same suffix its gxhash_CITAESTATUS field carries, and the list
         // shows A55CitaEstatus.
         GXCCtl = "CITAESTATUS_" + sGXsfl_63_idx;
         cmbCitaEstatus.Name = GXCCtl;
         cmbCitaEstatus.WebTags = "";
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCitaEstatus,(string)cmbCitaEstatus_Internalname,StringUtil.RTrim( A55CitaEstatus),(short)1,(string)"",(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"char",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)0});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPodologoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A3PodologoId), "ZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPodologoNombre_Internalname,StringUtil.RTrim( A4PodologoNombre),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)200,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPacienteNombre_Internalname,StringUtil.RTrim( A6PacienteNombre),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)200,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPacienteApellidoPaterno_Internalname,StringUtil.RTrim( A69PacienteApellidoPaterno),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)200,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPacienteApellidoMaterno_Internalname,StringUtil.RTrim( A70PacienteApellidoMaterno),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)200,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         // The phone column is of type tel and uses gxphoneLink as its link.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPacienteTelefono_Internalname,StringUtil.RTrim( A7PacienteTelefono),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)gxphoneLink,(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"tel",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)63,(short)1,(short)-1,(short)0,(bool)true,(string)"GeneXus\\Phone",(string)"start",(bool)true,(string)""});
         GXCCtl = "vNUEVOESTATUS_" + sGXsfl_63_idx;
         cmbavNuevoestatus.Name = GXCCtl;
         cmbavNuevoestatus.WebTags = "";
         // The new-status list shows AV15NuevoEstatus and, for row 3, raises
         // "EVNUEVOESTATUS.CLICK.0003". EVT0T2 reads that as VNUEVOESTATUS.CLICK and dispatches it
         // to E160T2. The list's Enabled value comes from cmbavNuevoestatus.Enabled, which E120T2
         // sets to 1.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavNuevoestatus,(string)cmbavNuevoestatus_Internalname,StringUtil.RTrim( AV15NuevoEstatus),(short)1,(string)"",(short)0,(string)"'"+""+"'"+",false,"+"'"+"EVNUEVOESTATUS.CLICK."+sGXsfl_63_idx+"'",(string)"char",(string)"",(short)-1,(int)cmbavNuevoestatus.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)0});
         // An image variable that holds a path gives its relative URL. An empty one falls back to
         // the matching _GXI URL.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV20Editar)) ? AV41Editar_GXI : context.PathToRelativeUrl( AV20Editar));
         // Clicking the image raises "E'EDITAR'.0003" for row 3. The quotes are escaped because
         // they sit inside the quoted client call.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavEditar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(int)edtavEditar_Enabled,(string)"Editar",(string)edtavEditar_Tooltiptext,(short)0,(short)-1,(short)0,(string)"",(short)0,(string)"",(short)0,(short)0,(short)5,(string)"",(string)"'"+""+"'"+",false,"+"'"+"E\\'EDITAR\\'."+sGXsfl_63_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21Servicios)) ? AV38Servicios_GXI : context.PathToRelativeUrl( AV21Servicios));
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavServicios_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"Servicios",(string)"",(short)0,(short)-1,(short)0,(string)"",(short)0,(string)"",(short)0,(short)0,(short)5,(string)"",(string)"'"+""+"'"+",false,"+"'"+"E\\'SERVICIOS\\'."+sGXsfl_63_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV32Regresar)) ? AV43Regresar_GXI : context.PathToRelativeUrl( AV32Regresar));
         // Of the three row images, only Regresar takes its visibility from a field,
         // edtavRegresar_Visible. Its click raises 'REGRESAR' for the row, and E130T2 handles it.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavRegresar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavRegresar_Visible,(short)1,(string)"Regresar a agendada",(string)"",(short)0,(short)-1,(short)0,(string)"",(short)0,(string)"",(short)0,(short)0,(short)5,(string)"",(string)"'"+""+"'"+",false,"+"'"+"E\\'REGRESAR\\'."+sGXsfl_63_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         // The row's signatures are written while sGXsfl_63_idx still names this row, so each
         // gxhash field carries the row's own suffix.
         send_integrity_lvl_hashes0T2( ) ;
         Grid1Container.AddRow(Grid1Row);
         // The index moves on only after the row is added. Row 3 leaves it at 4, written "0004",
         // which is the suffix of the next row.
         nGXsfl_63_idx = (int)(nGXsfl_63_idx+1);
         sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
         SubsflControlProps_632( ) ;
         /* End function sendrow_632 */
      }

      /// <summary>The page's controls: their names, and the lists with their fixed values.</summary>
      protected void init_web_controls( )
      {
         cmbavCitaestatus.Name = "vCITAESTATUS";
         cmbavCitaestatus.WebTags = "";
         AddEstatusItems( cmbavCitaestatus, "Todos") ;
         dynavPodologoid.Name = "vPODOLOGOID";
         dynavPodologoid.WebTags = "";
         dynavSucursalid.Name = "vSUCURSALID";
         dynavSucursalid.WebTags = "";
         // The per-row lists are named here with the current row suffix. sendrow_632 later gives
         // them each row's own name.
         GXCCtl = "CITAESTATUS_" + sGXsfl_63_idx;
         cmbCitaEstatus.Name = GXCCtl;
         cmbCitaEstatus.WebTags = "";
         AddEstatusItems( cmbCitaEstatus, "") ;
         GXCCtl = "vNUEVOESTATUS_" + sGXsfl_63_idx;
         cmbavNuevoestatus.Name = GXCCtl;
         cmbavNuevoestatus.WebTags = "";
         // The new-status list starts with an empty "Seleccione" choice. E160T2 answers that
         // choice with a message instead of a change.
         AddEstatusItems( cmbavNuevoestatus, "Seleccione") ;
      }

      /// <summary>The statuses of an appointment (gxdomainestatuscita), after the list's empty choice.</summary>
      protected void AddEstatusItems( GXCombobox oCombo ,
                                      string sEmptyDescription )
      {
         // The empty value comes first, so it is the list's first value when getValidValue
         // replaces a value the list lacks. Items are appended without clearing, which is why
         // PA0T2 fills the lists only once.
         oCombo.addItem("", sEmptyDescription, 0);
         oCombo.addItem("A", gxdomainestatuscita.getDescription(context,"A"), 0);
         oCombo.addItem("S", gxdomainestatuscita.getDescription(context,"S"), 0);
         oCombo.addItem("C", gxdomainestatuscita.getDescription(context,"C"), 0);
         oCombo.addItem("T", gxdomainestatuscita.getDescription(context,"T"), 0);
         oCombo.addItem("R", gxdomainestatuscita.getDescription(context,"R"), 0);
      }

      protected void init_default_properties( )
      {
         // These are the posted field names that cgiGet reads. The messages in STRUP0T0 point at
         // the same names, such as "vFECHAINICIO".
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavFechainicio_Internalname = "vFECHAINICIO";
         edtavFechafin_Internalname = "vFECHAFIN";
         edtavPacientenombre_Internalname = "vPACIENTENOMBRE";
         edtavPacienteapellidopaterno_Internalname = "vPACIENTEAPELLIDOPATERNO";
         edtavPacientetelefono_Internalname = "vPACIENTETELEFONO";
         edtavCitahora_Internalname = "vCITAHORA";
         cmbavCitaestatus_Internalname = "vCITAESTATUS";
         dynavPodologoid_Internalname = "vPODOLOGOID";
         dynavSucursalid_Internalname = "vSUCURSALID";
         bttRefresh_Internalname = "BTNREFRESH";
         divTablefiltros_Internalname = "TABLEFILTROS";
         edtCitaId_Internalname = "CITAID";
         edtCitaFecha_Internalname = "CITAFECHA";
         edtCitaHora_Internalname = "CITAHORA";
         edtSucursalId_Internalname = "SUCURSALID";
         edtSucursalNombre_Internalname = "SUCURSALNOMBRE";
         cmbCitaEstatus_Internalname = "CITAESTATUS";
         edtPodologoId_Internalname = "PODOLOGOID";
         edtPodologoNombre_Internalname = "PODOLOGONOMBRE";
         edtPacienteNombre_Internalname = "PACIENTENOMBRE";
         edtPacienteApellidoPaterno_Internalname = "PACIENTEAPELLIDOPATERNO";
         edtPacienteApellidoMaterno_Internalname = "PACIENTEAPELLIDOMATERNO";
         edtPacienteTelefono_Internalname = "PACIENTETELEFONO";
         cmbavNuevoestatus_Internalname = "vNUEVOESTATUS";
         edtavEditar_Internalname = "vEDITAR";
         edtavServicios_Internalname = "vSERVICIOS";
         edtavRegresar_Internalname = "vREGRESAR";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// The controls as the page first shows them: the branch's columns and the row's images
      /// visible and enabled, until the grid's events say otherwise for a row.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine", false);
         init_default_properties( ) ;
         // The Regresar image starts visible and the edit image starts enabled for every row.
         edtavRegresar_Visible = 1;
         edtavTicket_Visible = 1;
         edtavEditar_Tooltiptext = "";
         edtavEditar_Enabled = 1;
         edtSucursalNombre_Visible = 1;
         edtSucursalId_Visible = 1;
         subGrid1_Backcolorstyle = 0;
         cmbavNuevoestatus.Enabled = 1;
         // The branch list starts visible. E120T2 hides it for every profile except ADMI.
         dynavSucursalid.Visible = 1;
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         // This caption becomes the page's title in RenderHtmlOpenForm.
         Form.Caption = "Configuracion Cita";
      }

      public override short ExecuteStartEvent( )
      {
         // PA0T2 runs on every call. The Start event and the posted event run only for a full page
         // without error. The returned 1 or 0 tells the caller whether this was an Ajax call.
         PA0T2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WS0T2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         // Runs the same event parsing and signature check as WS0T2, but without running the Start
         // event or reading the posted filters first.
         EVT0T2( ) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL holds a value.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         // The body's colors come from the form (a white background and color 0 for text), and the
         // body starts with opacity 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to configuracioncita.aspx, so both the filters and the row events
         // return to this page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("configuracioncita.aspx") +"\">") ;
         // The event fields start empty, and EVT0T2 reads them back from the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When the form has no class, the body's class becomes "gx-ct-body form-horizontal
         // Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         WE0T2( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>The state that the post brings back: the grid's row count and the new window's settings.</summary>
      protected void SendCloseFormHiddens( )
      {
         // These values go out in the form and come back in the post. STRUP0T0 reads nRC_GXsfl_63,
         // vLINK and the INNEWWINDOW1 settings under the same names.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_63", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_63), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vLINK", StringUtil.RTrim( AV17Link));
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Width", StringUtil.RTrim( Innewwindow1_Width));
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Height", StringUtil.RTrim( Innewwindow1_Height));
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Target", StringUtil.RTrim( Innewwindow1_Target));
         GxWebStd.gx_hidden_field( context, "INNEWWINDOW1_Left", StringUtil.RTrim( Innewwindow1_Left));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields, the focus control, the key, the token and the state are written
         // before the form closes, so they post with it. The scripts follow the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("configuracioncita.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "ConfiguracionCita" ;
      }

      public override string GetPgmdesc( )
      {
         return "Configuracion Cita" ;
      }

      /// <summary>
      /// Rebuilds the appointment grid: runs the refresh event once, then loads one grid row per
      /// appointment that passes the current filters.
      /// </summary>
      protected void RF0T2( )
      {
         this.initialize_formulas( ) ;
         // For an Ajax refresh, the podiatrist and branch lists are filled again before the query
         // runs.
         this.clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // An Ajax refresh empties the grid's rows, so the query's rows replace them.
            Grid1Container.ClearRows();
         }
         wbStart = 63;
         // The refresh event runs before any row is loaded, and at most once per request.
         E150T2 ();
         // Rows are numbered from 1 ("0001") on every rebuild.
         nGXsfl_63_idx = 1;
         sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
         SubsflControlProps_632( ) ;
         bGXsfl_63_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // The filters are checked against their lists before the query. A podiatrist or branch
         // that is not in its list is queried as 0.
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // No rows are read when the context will redirect or when nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_632( ) ;
            // The second array gives one code per filter variable, in the same order as the first
            // nine values. It lets the cursor leave out conditions for filters that are empty or
            // zero.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV11FechaFin ,
                                                 AV10FechaInicio ,
                                                 AV6PacienteNombre ,
                                                 AV33PacienteApellidoPaterno ,
                                                 AV34PacienteTelefono ,
                                                 AV9CitaEstatus ,
                                                 AV8CitaHora ,
                                                 AV14PodologoId ,
                                                 AV23SucursalId ,
                                                 A18CitaFecha ,
                                                 A6PacienteNombre ,
                                                 A69PacienteApellidoPaterno ,
                                                 A7PacienteTelefono ,
                                                 A55CitaEstatus ,
                                                 A19CitaHora ,
                                                 A3PodologoId ,
                                                 A11SucursalId } ,
                                                 new int[]{
                                                 8, 8, 8, 2, 2, 8, 8, 2, 2
                                                 }
            });
            // Right-padding the trimmed filter with '%' up to the column width turns it into a
            // prefix LIKE pattern; an empty filter becomes all '%' and matches every row.
            lV6PacienteNombre = StringUtil.PadR( StringUtil.RTrim( AV6PacienteNombre), 200, "%");
            lV33PacienteApellidoPaterno = StringUtil.PadR( StringUtil.RTrim( AV33PacienteApellidoPaterno), 200, "%");
            // The phone pattern is padded only to 20 characters, which matches the width of that
            // filter.
            lV34PacienteTelefono = StringUtil.PadR( StringUtil.RTrim( AV34PacienteTelefono), 20, "%");
            /* Using cursor H000T4 */
            pr_default.execute(2, new Object[] {AV10FechaInicio, AV11FechaFin, AV10FechaInicio, AV11FechaFin, lV6PacienteNombre, lV33PacienteApellidoPaterno, lV34PacienteTelefono, AV9CitaEstatus, AV8CitaHora, AV14PodologoId, AV23SucursalId});
            // A status of 101 means the cursor is past its last row. Each pass copies the current
            // row into the attributes before the load event reads them.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A5PacienteId = H000T4_A5PacienteId[0];
               A7PacienteTelefono = H000T4_A7PacienteTelefono[0];
               A70PacienteApellidoMaterno = H000T4_A70PacienteApellidoMaterno[0];
               A69PacienteApellidoPaterno = H000T4_A69PacienteApellidoPaterno[0];
               A6PacienteNombre = H000T4_A6PacienteNombre[0];
               A4PodologoNombre = H000T4_A4PodologoNombre[0];
               A3PodologoId = H000T4_A3PodologoId[0];
               A55CitaEstatus = H000T4_A55CitaEstatus[0];
               A12SucursalNombre = H000T4_A12SucursalNombre[0];
               A11SucursalId = H000T4_A11SucursalId[0];
               A19CitaHora = H000T4_A19CitaHora[0];
               A18CitaFecha = H000T4_A18CitaFecha[0];
               A17CitaId = H000T4_A17CitaId[0];
               A7PacienteTelefono = H000T4_A7PacienteTelefono[0];
               A70PacienteApellidoMaterno = H000T4_A70PacienteApellidoMaterno[0];
               A69PacienteApellidoPaterno = H000T4_A69PacienteApellidoPaterno[0];
               A6PacienteNombre = H000T4_A6PacienteNombre[0];
               A4PodologoNombre = H000T4_A4PodologoNombre[0];
               A12SucursalNombre = H000T4_A12SucursalNombre[0];
               // The grid load event runs for every row and sees this row's values, which is why
               // the row buttons act on the appointment in that row.
               E140T2 ();
               // Each pass moves to the next row only after the load event has run. The cursor is
               // closed once the rows end, including when there were none.
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // With wbEnd at 63, this call closes the grid. With no rows it is also the first WB0T0
            // call, so it draws the title and filters as well, and the grid goes out empty.
            wbEnd = 63;
            WB0T0( ) ;
         }
         // While this flag is true, E140T2 does not push rows one by one with DoAjaxLoad, and the
         // AssignProp calls that pass !bGXsfl_63_Refreshing get false.
         bGXsfl_63_Refreshing = true;
      }

      /// <summary>
      /// Signs the profile key and the per-row status, date and time so that values posted back can
      /// be checked for tampering. The row suffix ties each hash to its grid row.
      /// </summary>
      protected void send_integrity_lvl_hashes0T2( )
      {
         // The profile key goes into the form next to its signature, which is computed with no row
         // suffix.
         GxWebStd.gx_hidden_field( context, "vPPERFILCLAVE", StringUtil.RTrim( AV26pPerfilClave));
         GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26pPerfilClave, "")), context));
         // The status, date and hour are each signed under the row suffix. EVT0T2 checks the
         // status and date fields against these.
         GxWebStd.gx_hidden_field( context, "gxhash_CITAESTATUS_"+sGXsfl_63_idx, GetSecureSignedToken( sGXsfl_63_idx, StringUtil.RTrim( context.localUtil.Format( A55CitaEstatus, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CITAFECHA_"+sGXsfl_63_idx, GetSecureSignedToken( sGXsfl_63_idx, A18CitaFecha, context));
         GxWebStd.gx_hidden_field( context, "gxhash_CITAHORA_"+sGXsfl_63_idx, GetSecureSignedToken( sGXsfl_63_idx, context.localUtil.Format(A19CitaHora, "99:99"), context));
      }

      protected int subGrid1_fnc_Pagecount( )
      {
         // Returning -1 here, as for the record count and the current page, goes with paging being
         // off, as in subGrid1_fnc_Recordsperpage.
         return -1 ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// -1 leaves paging off, so the grid shows every matching appointment on one page.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void before_start_formulas( )
      {
         // Clears errors, fills the podiatrist and branch lists from the database, and checks the
         // filters against those lists, all before the Start event runs.
         context.Gx_err = 0;
         GXVvPODOLOGOID_html0T2( ) ;
         GXVvSUCURSALID_html0T2( ) ;
         fix_multi_value_controls();
      }

      protected void STRUP0T0( )
      {
         // The lists are filled before Start, and Start runs before the post is read. As a result,
         // posted filters overwrite what Start set.
         before_start_formulas();
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E120T2 ();
         // wbGlbDoneStart is 0 while Start runs and 1 after it.
         context.wbGlbDoneStart = 1;
         // Filter values are read from the posted form only on POST; a first GET instead loads the
         // dropdown options.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            /* Read variables values. */
            nRC_GXsfl_63 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_63"), ",", "."), 18, MidpointRounding.ToEven));
            AV17Link = cgiGet( "vLINK");
            Innewwindow1_Width = cgiGet( "INNEWWINDOW1_Width");
            Innewwindow1_Height = cgiGet( "INNEWWINDOW1_Height");
            Innewwindow1_Target = cgiGet( "INNEWWINDOW1_Target");
            Innewwindow1_Left = cgiGet( "INNEWWINDOW1_Left");
            AV6PacienteNombre = cgiGet( edtavPacientenombre_Internalname);
            // Each filter that is read is also passed to AssignAttri under its variable name.
            AssignAttri("", false, "AV6PacienteNombre", AV6PacienteNombre);
            AV33PacienteApellidoPaterno = cgiGet( edtavPacienteapellidopaterno_Internalname);
            AssignAttri("", false, "AV33PacienteApellidoPaterno", AV33PacienteApellidoPaterno);
            AV34PacienteTelefono = cgiGet( edtavPacientetelefono_Internalname);
            AssignAttri("", false, "AV34PacienteTelefono", AV34PacienteTelefono);
            // A date that does not parse is reported on its field and reset to the minimum date,
            // so it acts as "no date" and does not break the query.
            if ( context.localUtil.VCDate( cgiGet( edtavFechainicio_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicio"}), 1, "vFECHAINICIO");
               GX_FocusControl = edtavFechainicio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10FechaInicio = DateTime.MinValue;
               AssignAttri("", false, "AV10FechaInicio", context.localUtil.Format(AV10FechaInicio, "99/99/99"));
            }
            else
            {
               AV10FechaInicio = context.localUtil.CToD( cgiGet( edtavFechainicio_Internalname), 2);
               AssignAttri("", false, "AV10FechaInicio", context.localUtil.Format(AV10FechaInicio, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavFechafin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fin"}), 1, "vFECHAFIN");
               GX_FocusControl = edtavFechafin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11FechaFin = DateTime.MinValue;
               AssignAttri("", false, "AV11FechaFin", context.localUtil.Format(AV11FechaFin, "99/99/99"));
            }
            else
            {
               AV11FechaFin = context.localUtil.CToD( cgiGet( edtavFechafin_Internalname), 2);
               AssignAttri("", false, "AV11FechaFin", context.localUtil.Format(AV11FechaFin, "99/99/99"));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavCitahora_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badtime", new   object[]  {"Cita Hora"}), 1, "vCITAHORA");
               GX_FocusControl = edtavCitahora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8CitaHora = DateTime.MinValue;
               AssignAttri("", false, "AV8CitaHora", context.localUtil.TToC( AV8CitaHora, 0, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               // Only the time of day is kept, so the filter can compare with the stored
               // appointment hour whatever the date.
               AV8CitaHora = DateTimeUtil.ResetDate(context.localUtil.CToT( cgiGet( edtavCitahora_Internalname)));
               AssignAttri("", false, "AV8CitaHora", context.localUtil.TToC( AV8CitaHora, 0, 5, 0, 3, "/", ":", " "));
            }
            cmbavCitaestatus.Name = cmbavCitaestatus_Internalname;
            cmbavCitaestatus.CurrentValue = cgiGet( cmbavCitaestatus_Internalname);
            AV9CitaEstatus = cgiGet( cmbavCitaestatus_Internalname);
            AssignAttri("", false, "AV9CitaEstatus", AV9CitaEstatus);
            dynavPodologoid.Name = dynavPodologoid_Internalname;
            dynavPodologoid.CurrentValue = cgiGet( dynavPodologoid_Internalname);
            // A non-numeric dropdown value gives 0, which the query treats as "all podiatrists".
            AV14PodologoId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavPodologoid_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14PodologoId", StringUtil.LTrimStr( (decimal)(AV14PodologoId), 4, 0));
            dynavSucursalid.Name = dynavSucursalid_Internalname;
            dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
            AV23SucursalId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."), 18, MidpointRounding.ToEven));
            // Users who are not ADMI keep the branch that the start event fixed, whatever was posted.
            if ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 )
            {
               AV23SucursalId = AV27pSucursalId;
            }
            AssignAttri("", false, "AV23SucursalId", StringUtil.LTrimStr( (decimal)(AV23SucursalId), 4, 0));
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E120T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. Loads the signed-in user's profile; only the ADMI profile may choose a
      /// branch.
      /// </summary>
      protected void E120T2( )
      {
         /* Start Routine */
         returnInSub = false;
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_char3 = "";
         // The profile key and branch are kept in AV26pPerfilClave and AV27pSucursalId, which
         // STRUP0T0, E130T2 and E160T2 check later.
         new recuperausuario(context ).execute( out  AV24pUsuarioId, out  AV25pPerfilId, out  AV26pPerfilClave, out  AV27pSucursalId, out  GXt_int1, out  GXt_int2, out  GXt_char3) ;
         // Users who are not ADMI are fixed to their own branch, and the branch selector is hidden
         // so they cannot widen the list.
         if ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 )
         {
            AV23SucursalId = AV27pSucursalId;
            AssignAttri("", false, "AV23SucursalId", StringUtil.LTrimStr( (decimal)(AV23SucursalId), 4, 0));
            dynavSucursalid.Visible = 0;
            AssignProp("", false, dynavSucursalid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSucursalid.Visible), 5, 0), true);
         }
         // The new-status list is enabled for every profile.
         cmbavNuevoestatus.Enabled = 1;
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavNuevoestatus.Enabled), 5, 0), !bGXsfl_63_Refreshing);
         // Runs before the start date is set to today, so today always ends up as the default
         // start date and the subroutine cannot replace it.
         S112 ();
         if (returnInSub) return;
         // Start sets the start date to today. On a POST, STRUP0T0 then replaces it with the
         // posted date, so today is only the default of a first draw.
         AV10FechaInicio = DateTimeUtil.Today( context);
         AssignAttri("", false, "AV10FechaInicio", context.localUtil.Format(AV10FechaInicio, "99/99/99"));
      }

      /// <summary>
      /// Returns an appointment to scheduled ("A"). Only ADMI and AUXI profiles may do this; other
      /// users see a message asking them to contact an administrator.
      /// </summary>
      protected void E130T2( )
      {
         /* 'Meter en estatus agendada' Routine */
         returnInSub = false;
         // Both ADMI and AUXI may return an appointment to scheduled. Any other profile only gets
         // a message, and nothing is loaded.
         if ( ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 ) && ( StringUtil.StrCmp(AV26pPerfilClave, "AUXI") != 0 ) )
         {
            GX_msglist.addItem("Solicite a un administrador que regrese la cita a agendada");
         }
         else
         {
            // The appointment is loaded by the posted row's number and set to "A" whatever its
            // current status. Save may still reject the change, which leads to the messages below.
            AV29Cita.Load(A17CitaId);
            AV29Cita.gxTpr_Citaestatus = "A";
            AV29Cita.Save();
            if ( AV29Cita.Success() )
            {
               // The commit happens only after a successful save, so a failed save never leaves a
               // partial change behind.
               context.CommitDataStores("configuracioncita",pr_default);
               // The grid is rebuilt with the current filters. For example, with a status filter
               // of "S", the changed row drops out of the list.
               gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
               GX_msglist.addItem("Estatus actualizado");
            }
            else
            {
               // On failure every validation message from the business component is shown,
               // numbered from 1.
               AV31Messages = AV29Cita.GetMessages();
               // Messages are read from 1 to Count; when there are no messages, the loop does
               // nothing.
               AV37GXV1 = 1;
               while ( AV37GXV1 <= AV31Messages.Count )
               {
                  AV30Message = ((GeneXus.Utils.SdtMessages_Message)AV31Messages.Item(AV37GXV1));
                  GX_msglist.addItem("Mensaje:"+AV30Message.gxTpr_Description);
                  AV37GXV1 = (int)(AV37GXV1+1);
               }
            }
         }
         // The list's value is put back to AV15NuevoEstatus, and its values are sent to the
         // client.
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Values", cmbavNuevoestatus.ToJavascriptSource(), true);
      }

      private void E140T2( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         // S122 runs before each row is drawn. If it returns with returnInSub set, the row is not
         // sent.
         S122 ();
         if (returnInSub) return;
         // -1 means grid output has already finished, so the start marker is not reset.
         if ( wbStart != -1 )
         {
            wbStart = 63;
         }
         sendrow_632( ) ;
         // Rows are pushed one by one only in full Ajax mode and only outside a refresh.
         if ( isFullAjaxMode( ) && ! bGXsfl_63_Refreshing )
         {
            context.DoAjaxLoad(63, Grid1Row);
         }
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
      }

      /// <summary>
      /// Guarded so the refresh logic runs only once per request, even when a status change starts
      /// a grid refresh during the same request.
      /// </summary>
      protected void E150T2( )
      {
         /* Grid1_Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // The same S122 runs here, before any row, and again for each row in E140T2.
         S122 ();
         if (returnInSub) return;
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Values", cmbavNuevoestatus.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Changes one row's status. It stops with a message if no status is chosen, if the status is
      /// unchanged, or if the appointment is already T or C, which are final here.
      /// </summary>
      protected void E160T2( )
      {
         /* Estatus_Click Routine */
         returnInSub = false;
         // An empty choice ("Seleccione") only gets a message, and the list keeps its empty value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15NuevoEstatus)) )
         {
            GX_msglist.addItem("Seleccione un nuevo estatus");
         }
         else
         {
            // Choosing the status the appointment already has gives a message with that status's
            // description, and the choice is kept.
            if ( StringUtil.StrCmp(AV15NuevoEstatus, A55CitaEstatus) == 0 )
            {
               GX_msglist.addItem("La cita ya está en estatus "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
            }
            else
            {
               // T and C are final statuses, so an appointment in either one cannot be changed to
               // anything else.
               if ( ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 ) )
               {
                  GX_msglist.addItem("No se puede cambiar el estatus a una cita "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
               }
               else
               {
                  /* Execute user subroutine: 'VALIDAR SERVICIOS' */
                  S132 ();
                  if (returnInSub) return;
                  // Marking an appointment T has its own checks. Any other target status goes
                  // straight to the confirmation page.
                  if ( StringUtil.StrCmp(AV15NuevoEstatus, "T") == 0 )
                  {
                     // Only ADMI may mark an appointment T when its date is not today.
                     if ( ( A18CitaFecha != DateTimeUtil.Today( context) ) && ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") != 0 ) )
                     {
                        GX_msglist.addItem("No se puede atender una cita con fecha diferente al día de hoy");
                     }
                     else
                     {
                        // An appointment with no services opens the service screen in
                        // continuous-flow mode before the confirmation screen, so services can be
                        // added before it is marked T. The date/ADMI part repeats the check above
                        // and is always true at this point.
                        if ( ( AV22CountServicios == 0 ) && ( ( A18CitaFecha == DateTimeUtil.Today( context) ) || ( StringUtil.StrCmp(AV26pPerfilClave, "ADMI") == 0 ) ) )
                        {
                           context.PopUp(formatLink("citaservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0)),UrlEncode(StringUtil.BoolToStr(true))}, new string[] {"CitaId","FlujoContinuo"}) , new Object[] {"A17CitaId"});
                           // The actual status change is done by the confirmation page; this page
                           // only passes the title, the target status and the appointment id.
                           // Parameter names with no value are not sent.
                           context.PopUp(formatLink("confirmacion.aspx", new object[] {UrlEncode(StringUtil.RTrim("El estatus de la cita cambiará a: ")),UrlEncode(StringUtil.RTrim(AV15NuevoEstatus)),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Titulo","EstatusFinal","CitaId","PacienteId","PacienteNombre","nCitaFecha","nCitaHora"}) , new Object[] {});
                           // Every way out ends the same: the grid is rebuilt with the current
                           // filters and an Ajax refresh is requested.
                           gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
                           context.DoAjaxRefresh();
                        }
                        else
                        {
                           // Reached when the appointment already has services, because the date
                           // or ADMI part is true at this point. Only the confirmation page opens.
                           context.PopUp(formatLink("confirmacion.aspx", new object[] {UrlEncode(StringUtil.RTrim("El estatus de la cita cambiará a: ")),UrlEncode(StringUtil.RTrim(AV15NuevoEstatus)),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Titulo","EstatusFinal","CitaId","PacienteId","PacienteNombre","nCitaFecha","nCitaHora"}) , new Object[] {});
                           gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
                           context.DoAjaxRefresh();
                        }
                     }
                  }
                  else
                  {
                     // The confirmation page receives the same title, target status and
                     // appointment number as in the T case.
                     context.PopUp(formatLink("confirmacion.aspx", new object[] {UrlEncode(StringUtil.RTrim("El estatus de la cita cambiará a: ")),UrlEncode(StringUtil.RTrim(AV15NuevoEstatus)),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Titulo","EstatusFinal","CitaId","PacienteId","PacienteNombre","nCitaFecha","nCitaHora"}) , new Object[] {});
                     gxgrGrid1_refresh( AV6PacienteNombre, AV33PacienteApellidoPaterno, AV34PacienteTelefono, AV10FechaInicio, AV11FechaFin, AV8CitaHora, AV9CitaEstatus, AV14PodologoId, AV23SucursalId, AV26pPerfilClave, AV16WhatsApp, AV20Editar, AV21Servicios, AV28Ticket, AV32Regresar) ;
                     context.DoAjaxRefresh();
                  }
               }
               // The chosen new status is cleared once any change attempt has been handled, so it
               // does not carry over to the next row clicked.
               AV15NuevoEstatus = "";
               AssignAttri("", false, cmbavNuevoestatus_Internalname, AV15NuevoEstatus);
            }
         }
         // The list's value and items go back to the client. After a change attempt, the value is
         // empty.
         cmbavNuevoestatus.CurrentValue = StringUtil.RTrim( AV15NuevoEstatus);
         AssignProp("", false, cmbavNuevoestatus_Internalname, "Values", cmbavNuevoestatus.ToJavascriptSource(), true);
      }

      protected void E170T2( )
      {
         /* 'Editar Click' Routine */
         returnInSub = false;
         // Appointments in C or T cannot be edited. Other appointments open the add/edit page in
         // UPD mode for this appointment.
         if ( ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 ) )
         {
            // The message names the status by its domain description.
            GX_msglist.addItem("No se puede editar una cita con estatus "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
         }
         else
         {
            // Opens the add page in UPD mode for the row's appointment. Only Trnmode and CitaId
            // carry values.
            CallWebObject(formatLink("agregarcita.aspx", new object[] {UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"Trnmode","CitaId","PacienteId","PacienteNombreCompleto","CitaEstatus","CitaFecha","CitaHora","nSucursalId","PodologoId","PantallaEntrada"}) );
            // Stops the form from reacting while the page redirects to the edit screen.
            context.wjLocDisableFrm = 1;
            // After the redirect is set, the services image is taken from the current theme. Its
            // Bitmap and SrcSet are sent to the client twice: once with AV21Servicios set, and
            // again after AV38Servicios_GXI is set from the same path.
            AV21Servicios = context.GetImagePath( "f104ed0f-7a95-402d-bf2b-41d94ba9806b", "", context.GetTheme( ));
            AssignProp("", false, edtavServicios_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21Servicios)) ? AV38Servicios_GXI : context.convertURL( context.PathToRelativeUrl( AV21Servicios))), !bGXsfl_63_Refreshing);
            AssignProp("", false, edtavServicios_Internalname, "SrcSet", context.GetImageSrcSet( AV21Servicios), true);
            AV38Servicios_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f104ed0f-7a95-402d-bf2b-41d94ba9806b", "", context.GetTheme( )));
            AssignProp("", false, edtavServicios_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV21Servicios)) ? AV38Servicios_GXI : context.convertURL( context.PathToRelativeUrl( AV21Servicios))), !bGXsfl_63_Refreshing);
            AssignProp("", false, edtavServicios_Internalname, "SrcSet", context.GetImageSrcSet( AV21Servicios), true);
         }
      }

      protected void E180T2( )
      {
         /* Servicios_Click Routine */
         returnInSub = false;
         // Services cannot be added to appointments in C or T, the same rule that applies to
         // editing.
         if ( ( StringUtil.StrCmp(A55CitaEstatus, "C") == 0 ) || ( StringUtil.StrCmp(A55CitaEstatus, "T") == 0 ) )
         {
            // The message names the status by its domain description.
            GX_msglist.addItem("No se puede agregar servicios a una cita con estatus "+gxdomainestatuscita.getDescription(context,A55CitaEstatus));
         }
         else
         {
            // Without the FlujoContinuo value, the service screen opens on its own and is not
            // followed by a status change.
            context.PopUp(formatLink("citaservicio.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(A17CitaId,7,0))}, new string[] {"CitaId","FlujoContinuo"}) , new Object[] {"A17CitaId"});
         }
      }

      /// <summary>
      /// Loads the number of services on the current appointment into AV22CountServicios. It resets
      /// to 0 first and then adds the result, so the count never builds up across rows.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDAR SERVICIOS' Routine */
         returnInSub = false;
         AV22CountServicios = 0;
         AssignAttri("", false, "AV22CountServicios", StringUtil.LTrimStr( (decimal)(AV22CountServicios), 4, 0));
         /* Using cursor H000T5 */
         pr_default.execute(3, new Object[] {A17CitaId});
         // The count query gives back one row, and the first row's value is read directly.
         cV22CountServicios = H000T5_AV22CountServicios[0];
         pr_default.close(3);
         // The count read from the cursor is added to 0, so an appointment with two services
         // leaves 2.
         AV22CountServicios = (short)(AV22CountServicios+cV22CountServicios);
         AssignAttri("", false, "AV22CountServicios", StringUtil.LTrimStr( (decimal)(AV22CountServicios), 4, 0));
      }

      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Stays 0 until PA0T2 has named and filled the controls, then becomes 1.
      /// </summary>
      private short nDonePA ;
      private short nGXWrapped ;
      private short subGrid1_Backcolorstyle ;
      private short AV14PodologoId ;
      /// <summary>
      /// The branch filter, where 0 is the "Todas" item. For every profile except ADMI, it is fixed
      /// to AV27pSucursalId.
      /// </summary>
      private short AV23SucursalId ;
      private short AV25pPerfilId ;
      private short AV27pSucursalId ;
      private short GXt_int2 ;
      /// <summary>
      /// The number of services on the current appointment, set by S132 and read when the target
      /// status is T.
      /// </summary>
      private short AV22CountServicios ;
      private short cV22CountServicios ;
      private short A5PacienteId ;
      private short A3PodologoId ;
      private short A11SucursalId ;
      /// <summary>
      /// The number of rows in the grid at its last draw. It is written as a hidden field and read
      /// back on POST.
      /// </summary>
      private int nRC_GXsfl_63 ;
      /// <summary>
      /// The 1-based index of the next grid row. sendrow_632 advances it after each row, and RF0T2
      /// resets it to 1.
      /// </summary>
      private int nGXsfl_63_idx=1 ;
      /// <summary>
      /// wbStart and wbEnd carry the grid number 63. RF0T2 sets wbEnd to 63 after the last row so
      /// that WB0T0 closes the grid.
      /// </summary>
      private int wbStart ;
      private int wbEnd ;
      private int idxLst ;
      private int GXt_int1 ;
      private int AV37GXV1 ;
      /// <summary>
      /// The appointment number of the current row. It comes from the cursor while rows load, and
      /// from the post during a row event.
      /// </summary>
      private int A17CitaId ;
      private int edtavEditar_Enabled ;
      private int edtavTicket_Visible ;
      private int edtavRegresar_Visible ;
      private int edtSucursalId_Visible ;
      private int edtSucursalNombre_Visible ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The four-digit text of nGXsfl_63_idx, used as the suffix of the row's control names and
      /// hash field names.
      /// </summary>
      private string sGXsfl_63_idx="0001" ;
      private string sGXsfl_63_fel_idx="0001" ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXCCtl ;
      private string scmdbuf ;
      private string gxwrpcisep ;
      private string gxphoneLink ;
      private string sImgUrl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string sStyleString ;
      private string subGrid1_Linesclass ;
      private string lblTextblock1_Jsonclick ;
      private string bttAgregar_Jsonclick ;
      private string edtavEditar_Tooltiptext ;
      private string AV17Link ;
      private string Innewwindow1_Width ;
      private string Innewwindow1_Height ;
      private string Innewwindow1_Target ;
      private string Innewwindow1_Left ;
      private string lblTextblock1_Internalname ;
      private string divMaintable_Internalname ;
      private string divTablefiltros_Internalname ;
      private string bttRefresh_Internalname ;
      private string edtavFechainicio_Internalname ;
      private string edtavFechafin_Internalname ;
      private string edtavPacientenombre_Internalname ;
      private string edtavPacienteapellidopaterno_Internalname ;
      private string edtavPacientetelefono_Internalname ;
      private string edtavCitahora_Internalname ;
      private string cmbavCitaestatus_Internalname ;
      private string dynavPodologoid_Internalname ;
      private string dynavSucursalid_Internalname ;
      private string subGrid1_Internalname ;
      private string edtCitaId_Internalname ;
      private string edtCitaFecha_Internalname ;
      private string edtCitaHora_Internalname ;
      private string edtSucursalId_Internalname ;
      private string edtSucursalNombre_Internalname ;
      private string cmbCitaEstatus_Internalname ;
      private string edtPodologoId_Internalname ;
      private string edtPodologoNombre_Internalname ;
      private string edtPacienteNombre_Internalname ;
      private string edtPacienteApellidoPaterno_Internalname ;
      private string edtPacienteApellidoMaterno_Internalname ;
      private string edtPacienteTelefono_Internalname ;
      private string cmbavNuevoestatus_Internalname ;
      private string edtavWhatsapp_Internalname ;
      private string edtavEditar_Internalname ;
      private string edtavServicios_Internalname ;
      private string edtavTicket_Internalname ;
      private string edtavRegresar_Internalname ;
      private string AV6PacienteNombre ;
      private string AV33PacienteApellidoPaterno ;
      private string AV34PacienteTelefono ;
      private string AV9CitaEstatus ;
      /// <summary>
      /// The status chosen in a row's new-status list. E160T2 clears it after a change attempt.
      /// </summary>
      private string AV15NuevoEstatus ;
      private string AV24pUsuarioId ;
      /// <summary>
      /// The profile key from recuperausuario. "ADMI" and "AUXI" are the keys this page tests.
      /// </summary>
      private string AV26pPerfilClave ;
      private string GXt_char3 ;
      private string AV16WhatsApp ;
      private string AV20Editar ;
      private string AV21Servicios ;
      private string AV28Ticket ;
      private string AV32Regresar ;
      private string AV40Whatsapp_GXI ;
      private string AV41Editar_GXI ;
      /// <summary>
      /// The _GXI fields hold image URLs that are used when the matching image variable is empty.
      /// </summary>
      private string AV38Servicios_GXI ;
      private string AV42Ticket_GXI ;
      private string AV43Regresar_GXI ;
      /// <summary>
      /// LIKE patterns that RF0T2 builds from the name, surname and phone filters.
      /// </summary>
      private string lV6PacienteNombre ;
      private string lV33PacienteApellidoPaterno ;
      private string lV34PacienteTelefono ;
      private string A55CitaEstatus ;
      private string A12SucursalNombre ;
      private string A4PodologoNombre ;
      private string A6PacienteNombre ;
      private string A69PacienteApellidoPaterno ;
      private string A70PacienteApellidoMaterno ;
      private string A7PacienteTelefono ;
      private DateTime AV10FechaInicio ;
      private DateTime AV11FechaFin ;
      private DateTime AV8CitaHora ;
      private DateTime A18CitaFecha ;
      private DateTime A19CitaHora ;
      private bool entryPointCalled ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Set by the first E150T2 of a request, after which later calls return at once.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Becomes true when RF0T2 starts a grid rebuild.
      /// </summary>
      private bool bGXsfl_63_Refreshing=false ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXUserControl ucInnewwindow1 ;
      private GXCombobox cmbavCitaestatus ;
      private GXCombobox dynavPodologoid ;
      private GXCombobox dynavSucursalid ;
      private GXCombobox cmbCitaEstatus ;
      private GXCombobox cmbavNuevoestatus ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The appointment business component that E130T2 loads, changes and saves.
      /// </summary>
      private SdtCita AV29Cita ;
      private GXBaseCollection<SdtMessages_Message> AV31Messages ;
      private SdtMessages_Message AV30Message ;
      /// <summary>
      /// The data provider whose cursors are numbered: 0 for podiatrists, 1 for branches, 2 for
      /// appointments and 3 for the service count.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Fetch buffers of cursor 0. Each fetched row lands in element 0.
      /// </summary>
      private short[] H000T2_A3PodologoId ;
      private string[] H000T2_A4PodologoNombre ;
      private bool[] H000T2_A198PodologoAtiendeCitas ;
      private short[] H000T3_A11SucursalId ;
      private string[] H000T3_A12SucursalNombre ;
      /// <summary>
      /// Fetch buffers of cursor 2, copied into the A fields for each row in RF0T2.
      /// </summary>
      private short[] H000T4_A5PacienteId ;
      private string[] H000T4_A7PacienteTelefono ;
      private string[] H000T4_A70PacienteApellidoMaterno ;
      private string[] H000T4_A69PacienteApellidoPaterno ;
      private string[] H000T4_A6PacienteNombre ;
      private string[] H000T4_A4PodologoNombre ;
      private short[] H000T4_A3PodologoId ;
      private string[] H000T4_A55CitaEstatus ;
      private string[] H000T4_A12SucursalNombre ;
      private short[] H000T4_A11SucursalId ;
      private DateTime[] H000T4_A19CitaHora ;
      private DateTime[] H000T4_A18CitaFecha ;
      private int[] H000T4_A17CitaId ;
      /// <summary>
      /// Holds the service count that cursor 3 returns for one appointment.
      /// </summary>
      private short[] H000T5_AV22CountServicios ;
   }

}
