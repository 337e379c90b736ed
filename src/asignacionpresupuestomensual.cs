/*
 * Lists monthly budgets by branch and month, each with the sum of its movements and a nested grid
 * of those movements, and assigns a budget amount to one branch or to all branches for a month.
 * webExecute builds the controls and cursors, posts the names of the page's controls, then hands
 * the page to the master page. The filters are read from the post in STRUP440, and EVT442 runs the
 * posted event. Drawing goes RenderHtmlContent, WE442, Refresh, RF442, which sends one row per
 * budget; each row loads its own movements through RF443. The filters (AV fields), the current
 * row's fields (A fields) and the row counters and suffixes are shared by all these steps, so
 * their order matters.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Notifications;
using GeneXus.Attributes;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class asignacionpresupuestomensual : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is the request's entry point: it makes its own context and data
		/// stores, and IsMain set to true lets cleanup close the connections at the end.
		/// </summary>
		public asignacionpresupuestomensual( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another object runs this page within its own context; with IsMain false,
		/// cleanup leaves that context's connections open for the caller.
		/// </summary>
		public asignacionpresupuestomensual( IGxContext context )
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
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// A new combobox for each run, so branch items from an earlier request are not carried
		/// over; STRUP440 and GXVvSUCURSALID_html442 fill and read it.
		/// </summary>
		protected override void createObjects( )
		{
			dynavSucursalid = new GXCombobox();
		}

		/// <summary>
		/// Order matters: the controls, then initialize (which builds pr_default and its buffers),
		/// then INITWEB (which sets control names) must all be in place before any event or drawing
		/// reads them. In ajax call mode the master page is skipped, but cleanup still runs.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name and shares this context; setDataArea makes
				// this page its content, and its webExecute then draws the whole response.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
			}
			// Runs on both paths, so the buffer is flushed and, for a standalone page, the
			// connections are closed even on an ajax call.
			cleanup();
		}

		/// <summary>The page takes no parameters. The way back to it is kept for gastos, which its rows open.</summary>
		protected void INITWEB( )
		{
			// Control names are set here first, because STRUP440 and EVT442 read posted values by
			// those names.
			initialize_properties( ) ;
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		public override short ExecuteStartEvent( )
		{
			// PA442 runs its setup only once per instance, because nDonePA stays 1 after the first
			// call.
			PA442( ) ;
			// Example: an ajax call gives 1, so WS442 is skipped and 1 is returned; a normal
			// request gives 0, so WS442 reads the post and runs its event before 0 is returned.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
			if ( gxajaxcallmode == 0 )
			{
				WS442( ) ;
			}
			return gxajaxcallmode ;
		}

		protected void PA442( )
		{
			if ( nDonePA == 0 )
			{
				init_web_controls( ) ;
				// The month field gets the focus by default; STRUP440 moves it to a field whose
				// posted number it refuses.
				GX_FocusControl = edtavGastosmesanio_Internalname;
				nDonePA = 1;
			}
		}

		/// <summary>The filters as posted, then the posted event; the page is drawn whole after them.</summary>
		protected void WS442( )
		{
			START442( ) ;
			EVT442( ) ;
		}

		protected void START442( )
		{
			// Clearing wbLoad lets the next WB440 call draw the title and filters again; wbEnd at
			// 0 keeps the grid open until RF442 has sent its last row.
			wbLoad = false;
			wbEnd = 0;
			context.wjLoc = "";
			context.nUserReturn = 0;
			// wbHandled at 0 marks the event as not yet handled; EVT442 sets it to 1 when it
			// recognizes the posted event.
			context.wbHandled = 0;
			STRUP440( ) ;
		}

		/// <summary>
		/// The branches' list, then, on a post, the filters: the branch (0 for all of them), the
		/// month as MMYYYY and the budget, each 0 for any. A number out of its field's range is
		/// refused and taken as 0.
		/// </summary>
		protected void STRUP440( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			// The branch list is rebuilt before the post is read, so fix_multi_value_controls can
			// check a value against the current branches.
			GXVvSUCURSALID_html442( ) ;
			// At this point AV8SucursalId still holds its value from before the post; the posted
			// branch is checked again when RF442 calls fix_multi_value_controls.
			fix_multi_value_controls( ) ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				dynavSucursalid.Name = dynavSucursalid_Internalname;
				// The combobox keeps the raw posted text as its current value; AV8SucursalId gets
				// the same text as a number on the next step.
				dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
				// The number is rounded half to even and then cast to short; no range check is
				// made here, and a branch missing from the list is replaced later by
				// fix_multi_value_controls.
				AV8SucursalId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."), 18, MidpointRounding.ToEven));
				// The month is valid only from 0 to 999999. Example: 122024 passes; 1234567 adds a
				// bad-number message, moves focus to the month field and sets the month to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavGastosmesanio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGastosmesanio_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					// The message is tied to the month variable's field; wbErr at true later stops
					// Asignar from running in EVT442.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGASTOSMESANIO");
					GX_FocusControl = edtavGastosmesanio_Internalname;
					wbErr = true;
					AV6GastosMesAnio = 0;
				}
				else
				{
					// The parsed number is rounded half to even before the cast, so 122024.5 gives
					// 122024.
					AV6GastosMesAnio = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGastosmesanio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// The budget is valid from 0 to 99999999.99, the most its 13-character field with
				// 2 decimals can show; outside that range it becomes 0 and wbErr is set.
				if ( ( context.localUtil.CToN( cgiGet( edtavGastosmespresupuesto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGastosmespresupuesto_Internalname), ",", ".") > 99999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGASTOSMESPRESUPUESTO");
					GX_FocusControl = edtavGastosmespresupuesto_Internalname;
					wbErr = true;
					AV7GastosMesPresupuesto = 0;
				}
				else
				{
					// Unlike the month, the budget keeps its decimals, for example 1500.75.
					AV7GastosMesPresupuesto = context.localUtil.CToN( cgiGet( edtavGastosmespresupuesto_Internalname), ",", ".");
				}
			}
		}

		/// <summary>
		/// The posted event: "E" and its name, then "." and, for the event of a row, the row
		/// ("E'AGREGAGASTO'.0002"), whose branch and month the row posted back. Asignar runs only
		/// when the filters it takes were read without error.
		/// </summary>
		protected void EVT442( )
		{
			// The form's hidden _EventName field carries the event name; the Buscar and Asignar
			// buttons and each row's image set it.
			sEvt = cgiGet( "_EventName");
			if ( StringUtil.Len( sEvt) > 0 )
			{
				sEvtType = StringUtil.Left( sEvt, 1);
				// After the type letter is removed, "EREFRESH." becomes "REFRESH." and
				// "E'AGREGAGASTO'.0002" becomes "'AGREGAGASTO'.0002".
				sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
				if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
				{
					sEvtType = StringUtil.Right( sEvt, 1);
					// A trailing "." marks a page event; anything else ends in a four-digit row
					// suffix.
					if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
					{
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
						{
							// Buscar needs no handler: the filters read in STRUP440 already drive
							// the grid that is drawn next.
							context.wbHandled = 1;
						}
						else if ( StringUtil.StrCmp(sEvt, "'ASIGNAR'") == 0 )
						{
							context.wbHandled = 1;
							if ( ! wbErr )
							{
								/* Execute user event: 'Asignar' */
								E12442 ();
							}
						}
					}
					else
					{
						// Example: for "'AGREGAGASTO'.0002" the last four characters are the row,
						// "0002", and dropping five characters (the dot and the row) leaves
						// "'AGREGAGASTO'".
						sEvtType = StringUtil.Right( sEvt, 4);
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
						if ( StringUtil.StrCmp(sEvt, "'AGREGAGASTO'") == 0 )
						{
							// The suffix becomes the row number, and it is padded back to four
							// digits so SubsflControlProps_382 builds that row's control names,
							// such as "SUCURSALID_0002".
							nGXsfl_38_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
							sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
							SubsflControlProps_382( ) ;
							// The branch and month come from the row's own posted fields, so
							// E11442 opens the budget of the row that was clicked.
							A11SucursalId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtSucursalId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
							A105GastosMesAnio = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtGastosMesAnio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
							context.wbHandled = 1;
							/* Execute user event: 'AgregaGasto' */
							E11442 ();
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the same parsing and dispatch as a full post, for callers that only deliver the
		/// event.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT442( ) ;
		}

		/// <summary>
		/// The page's body, drawn as the grid's rows come: the title and the filters before the
		/// first row, the grid once its last row is in.
		/// </summary>
		protected void WB440( )
		{
			// wbLoad is false only on the first call after START442; sendrow_382 and sendrow_763
			// call this method again, but then only the grid's closing part can still run.
			if ( ! wbLoad )
			{
				GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
				GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Asignacion Presupuesto Mensual", 1, "Title");
				GxWebStd.gx_div_start( context, divTablefiltros_Internalname, 1, "Table");
				GxWebStd.gx_div_start( context, "", 1, "form-group");
				GxWebStd.gx_label_element( context, dynavSucursalid_Internalname, "Sucursal", "Label");
				// The combobox is given the branch as text up to 4 digits; it is the same form
				// that the list's item values use.
				GxWebStd.gx_combobox_ctrl1( context, dynavSucursalid, dynavSucursalid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SucursalId), 4, 0)), 1, 1);
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_start( context, "", 1, "form-group");
				GxWebStd.gx_label_element( context, edtavGastosmesanio_Internalname, "Mes/Año", "Label");
				// The edit holds the raw number and shows it through the picture 99/9999; for
				// example 122024 shows as 12/2024.
				GxWebStd.gx_single_line_edit( context, edtavGastosmesanio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6GastosMesAnio), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6GastosMesAnio), "99/9999")), 1, 1, "text", 7);
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_div_start( context, "", 1, "form-group");
				GxWebStd.gx_label_element( context, edtavGastosmespresupuesto_Internalname, "Presupuesto del Mes", "Label");
				// The value is sent with 2 decimals, and the picture shows it in currency form,
				// for example 1500.75 as $1,500.75.
				GxWebStd.gx_single_line_edit( context, edtavGastosmespresupuesto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV7GastosMesPresupuesto, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV7GastosMesPresupuesto, "$ZZ,ZZ,ZZ9.99")), 1, 1, "text", 13);
				GxWebStd.gx_div_end( context);
				// The event strings are the ones EVT442 parses: "EREFRESH." for Buscar and
				// "E'ASIGNAR'." for Asignar.
				GxWebStd.gx_button_ctrl( context, bttBuscar_Internalname, "Buscar", "EREFRESH.", 1, 1, "BtnEnter");
				GxWebStd.gx_button_ctrl( context, bttAsignar_Internalname, "Asignar", "E'ASIGNAR'.", 1, 1, "Button");
				GxWebStd.gx_div_end( context);
				/*  Grid Control  */
				StartGridControl38( ) ;
			}
			// RF442 sets wbEnd to 38 only after its loop, so the grid is closed once, after the
			// last row.
			if ( wbEnd == 38 )
			{
				wbEnd = 0;
				// The index already points past the last row sent, so with 3 rows it is 4 and the
				// count is 3; SendCloseFormHiddens posts this count back.
				nRC_GXsfl_38 = (int)(nGXsfl_38_idx-1);
				context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
				// Closes MAINTABLE, which was opened before the filters, so the grid sits inside
				// it.
				GxWebStd.gx_div_end( context);
			}
			wbLoad = true;
		}

		/// <summary>Draws the page, refreshed, unless it goes to another.</summary>
		protected void WE442( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Refresh( ) ;
			}
		}

		public void Refresh( )
		{
			RF442( ) ;
		}

		/// <summary>
		/// Loads the grid: each budget that the filters let through, by branch and month, with
		/// the sum of its month's movements (0 when it has none).
		/// </summary>
		protected void RF442( )
		{
			// The counter and suffix start again at row 1 ("0001") on each load, and the names for
			// row 1 are set before any row is sent.
			nGXsfl_38_idx = 1;
			sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
			SubsflControlProps_382( ) ;
			// Checks the posted branch against the list; for example, a branch that was just
			// posted and is not in the list becomes 0 (all of them) before the cursor runs.
			fix_multi_value_controls( ) ;
			// Nothing is loaded when the response goes to another page, such as after AgregaGasto,
			// or when the user return flag is set.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_382( ) ;
				// The filters and the row attributes are handed to cursor 1 before it runs, so the
				// cursor can decide which of its conditions apply to the current values.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV8SucursalId ,
				                                     AV6GastosMesAnio ,
				                                     AV7GastosMesPresupuesto ,
				                                     A11SucursalId ,
				                                     A105GastosMesAnio ,
				                                     A152GastosMesPresupuesto } }
				);
				/* Using cursor H00444 */
				pr_default.execute(1, new Object[] {AV8SucursalId, AV6GastosMesAnio, AV7GastosMesPresupuesto});
				// Each pass copies slot 0 of the buffers into the row's A fields and sends the
				// row; readNext refills slot 0 until the status is 101.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A152GastosMesPresupuesto = H00444_A152GastosMesPresupuesto[0];
					A154GastosTotal = H00444_A154GastosTotal[0];
					// The null flag of the total is read, but the row shows A154GastosTotal as it
					// stands.
					n154GastosTotal = H00444_n154GastosTotal[0];
					A11SucursalId = H00444_A11SucursalId[0];
					A105GastosMesAnio = H00444_A105GastosMesAnio[0];
					// sendrow_382 also loads this row's movements, using the A11SucursalId and
					// A105GastosMesAnio just set, so these assignments must come first.
					sendrow_382( ) ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Marks the grid as complete so the WB440 call that follows closes it and records
				// the row count; with no rows, it draws the header and an empty grid.
				wbEnd = 38;
				WB440( ) ;
			}
		}

		/// <summary>Loads the movements of the budget that the current row shows (Grid2).</summary>
		protected void RF443( )
		{
			nGXsfl_76_idx = 1;
			// Movement suffixes carry the parent row's suffix, so the third movement of row 2 is
			// "00030002" and names stay unique across the nested grids.
			sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0")+sGXsfl_38_idx;
			SubsflControlProps_763( ) ;
			/* Using cursor H00445 */
			pr_default.execute(2, new Object[] {A11SucursalId, A105GastosMesAnio});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A107GastoId = H00445_A107GastoId[0];
				A106GastosMovimientosId = H00445_A106GastosMovimientosId[0];
				A155GastosMovimientosFecha = H00445_A155GastosMovimientosFecha[0];
				A153GastosMovimientosMonto = H00445_A153GastosMovimientosMonto[0];
				A157GastoNombre = H00445_A157GastoNombre[0];
				A208GastosMovimientosDetalle = H00445_A208GastosMovimientosDetalle[0];
				sendrow_763( ) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>The branch filter keeps its value only when the list has it; otherwise it takes the list's first (all of them).</summary>
		protected void fix_multi_value_controls( )
		{
			// With an empty list no check is possible, so the value is kept as it is.
			if ( dynavSucursalid.ItemCount > 0 )
			{
				// Example: with branches 0, 3 and 5 in the list, a value of 5 stays 5, while 7 is
				// replaced by the list's first value, 0.
				AV8SucursalId = (short)(Math.Round(NumberUtil.Val( dynavSucursalid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8SucursalId), 4, 0))), "."), 18, MidpointRounding.ToEven));
			}
		}

		/// <summary>The branches, by name, after the choice of all of them.</summary>
		protected void GXVvSUCURSALID_html442( )
		{
			// Cleared first, so each call does not add the branches a second time.
			dynavSucursalid.removeAllItems();
			// The "Todas" item carries the value 0, which the filters treat as every branch.
			dynavSucursalid.addItem("0", "Todas", 0);
			/* Using cursor H00442 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Item values are the branch id as up to 4 digits with no padding, which matches
				// the text that WB440 and fix_multi_value_controls compare against.
				dynavSucursalid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00442_A11SucursalId[0]), 4, 0)), StringUtil.RTrim( H00442_A12SucursalNombre[0]), 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>'AgregaGasto': opens the budget of the row's branch and month in gastos, to add an expense to it.</summary>
		protected void E11442( )
		{
			/* 'AgregaGasto' Routine */
			returnInSub = false;
			// Example: branch 3 and month 122024 open gastos.aspx with Mode "UPD", SucursalId "3"
			// and GastosMesAnio "122024", each URL-encoded.
			CallWebObject(formatLink("gastos.aspx", new object[] {UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.LTrimStr(A11SucursalId,4,0)),UrlEncode(StringUtil.LTrimStr(A105GastosMesAnio,6,0))}, new string[] {"Mode","SucursalId","GastosMesAnio"}) );
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// 'Asignar': gives the month the budget, for the branch chosen or for every branch; the
		/// grid then shows the budgets so assigned.
		/// </summary>
		protected void E12442( )
		{
			/* 'Asignar' Routine */
			returnInSub = false;
			// The three filters are passed by reference, so any change the procedure makes to them
			// is what RF442 then filters the grid by.
			new actualizapresupuestos(context ).execute( ref  AV8SucursalId, ref  AV6GastosMesAnio, ref  AV7GastosMesPresupuesto) ;
		}

		/// <summary>The grid starts empty on every draw; each row is laid out in blocks.</summary>
		protected void StartGridControl38( )
		{
			// Clearing removes the rows of an earlier draw within the same instance, so RF442
			// starts from row 1 with an empty grid.
			Grid1Container.Clear();
			Grid1Container.SetIsFreestyle(true);
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("Class", subGrid1_Class);
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
		}

		/// <summary>The movements of a row: each row of Grid1 has its own, loaded from its budget.</summary>
		protected void StartGridControl76( )
		{
			// A new container is made for each budget row, because the previous row already holds
			// its own Grid2 as a column.
			Grid2Container = new GXWebGrid( context);
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("Class", "WorkWith");
			Grid2Container.SetColumnTitles("Movimientos Id", "Fecha", "Monto", "Gasto Nombre", "Detalle");
		}

		protected void SubsflControlProps_382( )
		{
			// Every control of a Grid1 row takes the row's four-digit suffix, for example
			// "SUCURSALID_0002"; EVT442 reads the clicked row's values back by these names.
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_38_idx;
			edtavAgregagasto_Internalname = "vAGREGAGASTO_"+sGXsfl_38_idx;
			edtSucursalId_Internalname = "SUCURSALID_"+sGXsfl_38_idx;
			edtGastosMesAnio_Internalname = "GASTOSMESANIO_"+sGXsfl_38_idx;
			edtGastosMesPresupuesto_Internalname = "GASTOSMESPRESUPUESTO_"+sGXsfl_38_idx;
			edtGastosTotal_Internalname = "GASTOSTOTAL_"+sGXsfl_38_idx;
			subGrid2_Internalname = "GRID2_"+sGXsfl_38_idx;
		}

		protected void SubsflControlProps_763( )
		{
			// Names take the combined suffix from RF443, for example
			// "GASTOSMOVIMIENTOSID_00030002".
			edtGastosMovimientosId_Internalname = "GASTOSMOVIMIENTOSID_"+sGXsfl_76_idx;
			edtGastosMovimientosFecha_Internalname = "GASTOSMOVIMIENTOSFECHA_"+sGXsfl_76_idx;
			edtGastosMovimientosMonto_Internalname = "GASTOSMOVIMIENTOSMONTO_"+sGXsfl_76_idx;
			edtGastoNombre_Internalname = "GASTONOMBRE_"+sGXsfl_76_idx;
			edtGastosMovimientosDetalle_Internalname = "GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_76_idx;
		}

		protected void sendrow_382( )
		{
			this.SubsflControlProps_382( ) ;
			// Draws the title and filters only before the first row, because WB440 sets wbLoad
			// after its first call.
			this.WB440( ) ;
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// Picks the row's style from subGrid1_Backcolorstyle. initialize_properties sets it to
			// 0 with the class "FreeStyleGrid", which gives every row the class
			// "FreeStyleGridOdd".
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Style 3 alternates by row number: row 2 is "Even" with color 0x0, and row 3 is
				// "Odd" with 0xFFFFFF.
				if ( ((int)((nGXsfl_38_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The table row tag is written only when the container is wrapped; otherwise the row
			// is only added to Grid1Container.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_38_idx+"\">") ;
			}
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divGrid2table_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)0,"px",(short)0,"px","Table","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-11 col-xs-offset-1 col-sm-12 col-sm-offset-0","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divTable3_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:100fr;grid-template-rows:auto auto auto;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divTable4_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Label */
			Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {(String)lblTextblock3_Internalname,"Gastos","","",lblTextblock3_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'","","Titulo",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:flex-end;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",edtavAgregagasto_Visible,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtavAgregagasto_Internalname+"\"","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			// The focus handler is added only when the image is both enabled and visible, which
			// initialize_properties sets; otherwise TempTags is a single space.
			TempTags = " " + ((edtavAgregagasto_Enabled!=0&&edtavAgregagasto_Visible!=0)&&(edtavAgregagasto_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 50,'',false,'',38)\"" : " ");
			ClassString = "Image";
			StyleString = "";
			// The image counts as a blob when neither source is set, or when AV5AgregaGasto is
			// set.
			AV5AgregaGasto_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV5AgregaGasto)) && String.IsNullOrEmpty(StringUtil.RTrim( AV18Agregagasto_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV5AgregaGasto)));
			// AV5AgregaGasto is used when set, as a relative URL; otherwise the image comes from
			// AV18Agregagasto_GXI.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV5AgregaGasto)) ? AV18Agregagasto_GXI : context.PathToRelativeUrl( AV5AgregaGasto));
			// A click posts "E'AGREGAGASTO'." followed by this row's suffix, with the quotes
			// escaped inside the script string; EVT442 turns it back into a row number.
			Grid1Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)edtavAgregagasto_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(int)edtavAgregagasto_Visible,(short)1,"","Agrega Gasto",(short)0,(short)-1,(short)0,(String)"",(short)0,(String)"",(short)0,(short)0,(short)5,edtavAgregagasto_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'AGREGAGASTO\\'."+sGXsfl_38_idx+"'",StyleString,ClassString,"","","","",(String)(TempTags!=null ? TempTags : ""),(String)"",(String)"",(short)1,(bool)AV5AgregaGasto_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)divTable2_Internalname+"_"+sGXsfl_38_idx,(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto;","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtSucursalId_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtSucursalId_Internalname,"No. Sucursal","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtSucursalId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A11SucursalId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtSucursalId_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtGastosMesAnio_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesAnio_Internalname,"Mes/Año","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesAnio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A105GastosMesAnio), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A105GastosMesAnio), "99/9999")),(String)"","'"+""+"'"+",false,"+"'"+""+"'","","","MM/AAAA","",edtGastosMesAnio_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)7,"chr",(short)1,"row",(short)7,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtGastosMesPresupuesto_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesPresupuesto_Internalname," Presupuesto del Mes","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMesPresupuesto_Internalname,StringUtil.LTrim( StringUtil.NToC( A152GastosMesPresupuesto, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A152GastosMesPresupuesto, "$ZZ,ZZ,ZZ9.99")),(String)"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMesPresupuesto_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"Precio","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","form-group gx-form-group gx-default-form-group","start","top"," data-gx-for=\""+edtGastosTotal_Internalname+"\"","","div"});
			/* Render "html_label" control */
			Grid1Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)edtGastosTotal_Internalname,"Total Utilizado","gx-form-item AttributeLabel",(short)1,(bool)true,"width: 25%;"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)75,"%",(short)0,"px","gx-form-item gx-attribute","start","top","","","div"});
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A154GastosTotal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A154GastosTotal, "$ZZ,ZZ,ZZ9.99")),(String)"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosTotal_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)1,(short)0,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"Precio","end",(bool)false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			// The row is finished, and added to the grid, by sendrow_38230.
			this.sendrow_38230( ) ;
		}

		/// <summary>
		/// The end of a budget's row: its movements, loaded for its branch and month, below its
		/// fields; then the row joins the grid and the next row takes its suffix.
		/// </summary>
		protected void sendrow_38230( )
		{
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
			// The order is fixed: a new container, then RF443 fills it from the current row's
			// branch and month, and only then is it added to the row.
			StartGridControl76( ) ;
			RF443( ) ;
			Grid1Row.AddColumnProperties("grid", 1, this.isAjaxCallMode(), new Object[] {Grid2Container,(String)subGrid2_Internalname});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			// The row joins Grid1 only after its movements are in it.
			Grid1Container.AddRow(Grid1Row);
			// The next row's number and suffix are set at once, so RF442's next row and WB440's
			// row count see them; 3 rows leave the index at 4.
			nGXsfl_38_idx = (int)(nGXsfl_38_idx+1);
			sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
			SubsflControlProps_382( ) ;
		}

		/// <summary>One movement of the row's budget: its id, date, amount, kind of expense and detail, none of which can be changed here.</summary>
		protected void sendrow_763( )
		{
			SubsflControlProps_763( ) ;
			// By now wbLoad is true and wbEnd is still 0 during loading, so this call draws
			// nothing.
			WB440( ) ;
			Grid2Row = GXWebRow.GetNew(context,Grid2Container);
			ROClassString = "Attribute";
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMovimientosId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A106GastosMovimientosId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A106GastosMovimientosId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosId_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
			ROClassString = "Attribute";
			// The date is shown with the picture 99/99/99, both as the value and as the formatted
			// text.
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMovimientosFecha_Internalname,context.localUtil.Format(A155GastosMovimientosFecha, "99/99/99"),context.localUtil.Format( A155GastosMovimientosFecha, "99/99/99"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosFecha_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			ROClassString = "Attribute";
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMovimientosMonto_Internalname,StringUtil.LTrim( StringUtil.NToC( A153GastosMovimientosMonto, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A153GastosMovimientosMonto, "$ZZ,ZZ,ZZ9.99")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosMonto_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,"Precio","end",(bool)false,""});
			ROClassString = "Attribute";
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastoNombre_Internalname,StringUtil.RTrim( A157GastoNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastoNombre_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","start",(bool)true,""});
			ROClassString = "Attribute";
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtGastosMovimientosDetalle_Internalname,A208GastosMovimientosDetalle,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosDetalle_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
			Grid2Container.AddRow(Grid2Row);
			// Only the first four digits count up; the parent's suffix stays, so the next movement
			// of row 2 is "00040002".
			nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
			sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0")+sGXsfl_38_idx;
			SubsflControlProps_763( ) ;
		}

		/// <summary>The page's controls: the branch filter's name.</summary>
		protected void init_web_controls( )
		{
			// The combobox is named like its internal name, so STRUP440 reads the posted branch
			// with the same key.
			dynavSucursalid.Name = "vSUCURSALID";
			dynavSucursalid.WebTags = "";
		}

		/// <summary>
		/// The names of the page's own controls; the controls of the grids' rows take theirs, with
		/// the row's suffix, as each row is sent.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTitletext_Internalname = "TITLETEXT";
			dynavSucursalid_Internalname = "vSUCURSALID";
			edtavGastosmesanio_Internalname = "vGASTOSMESANIO";
			edtavGastosmespresupuesto_Internalname = "vGASTOSMESPRESUPUESTO";
			bttBuscar_Internalname = "BUSCAR";
			bttAsignar_Internalname = "ASIGNAR";
			divTablefiltros_Internalname = "TABLEFILTROS";
			divTable4_Internalname = "TABLE4";
			divTable2_Internalname = "TABLE2";
			divTable3_Internalname = "TABLE3";
			divGrid2table_Internalname = "GRID2TABLE";
			divMaintable_Internalname = "MAINTABLE";
			// Grid1's name is fixed here; Grid2's name takes the row suffix in
			// SubsflControlProps_382.
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>The controls as the page first shows them: each row's add-expense image visible and enabled.</summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Carmine", false);
			init_default_properties( ) ;
			edtavAgregagasto_Visible = 1;
			edtavAgregagasto_Enabled = 1;
			// Class and style 0 send sendrow_382 down its first branch, which gives
			// "FreeStyleGridOdd" rows.
			subGrid1_Class = "FreeStyleGrid";
			subGrid1_Backcolorstyle = 0;
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Asignacion Presupuesto Mensual";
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
			// sDynURL is set to empty in initialize, so the BASE tag is written only when
			// something sets it later.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// The page's theme sheet is added before the master page's styles, and the styles are
			// closed before the header ends.
			define_styles( ) ;
			MasterPageObj.master_styles();
			CloseStyles();
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page, where STRUP440 and EVT442 read it.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("asignacionpresupuestomensual.aspx") +"\">") ;
			// These hidden fields start empty; the buttons and row images fill _EventName before a
			// post.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class falls back to "form-horizontal Form" when Form.Class is empty, plus the
			// "-fx" suffix.
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			// The whole body is drawn here: WE442 loads the grid and WB440 draws around it.
			WE442( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>The state that the post brings back: the grid's row count.</summary>
		protected void SendCloseFormHiddens( )
		{
			// The count is the one WB440 set after the last row; it is 0 when the grid was not
			// loaded.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_38", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_38), 8, 0, ",", "")));
		}

		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			// Carries the field to focus: the month field by default, or the field whose number
			// STRUP440 refused.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("asignacionpresupuestomensual.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "AsignacionPresupuestoMensual" ;
		}

		public override string GetPgmdesc( )
		{
			return "Asignacion Presupuesto Mensual" ;
		}

		protected void define_styles( )
		{
			// The theme's sheet name comes from the current theme and carries a cache token, so a
			// changed sheet is fetched again.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("asignacionpresupuestomensual.js", "?"+GetCacheInvalidationToken( ), false, true);
		}

		public override void cleanup( )
		{
			// Flushes output before connections close; only a standalone page (IsMain) closes
			// them.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>Every cursor is closed where it is read, so there is nothing left to close here.</summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GX_FocusControl = "";
			// A new Form for each run; initialize_properties sets its caption and colors
			// afterwards.
			Form = new GXWebForm();
			sEvt = "";
			sEvtType = "";
			lblTextblock3_Jsonclick = "";
			edtavAgregagasto_Jsonclick = "";
			edtSucursalId_Jsonclick = "";
			edtGastosMesAnio_Jsonclick = "";
			edtGastosMesPresupuesto_Jsonclick = "";
			edtGastosTotal_Jsonclick = "";
			edtGastosMovimientosId_Jsonclick = "";
			edtGastosMovimientosFecha_Jsonclick = "";
			edtGastosMovimientosMonto_Jsonclick = "";
			edtGastoNombre_Jsonclick = "";
			edtGastosMovimientosDetalle_Jsonclick = "";
			subGrid1_Linesclass = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			ROClassString = "";
			sImgUrl = "";
			AV5AgregaGasto = "";
			AV18Agregagasto_GXI = "";
			A208GastosMovimientosDetalle = "";
			A157GastoNombre = "";
			A155GastosMovimientosFecha = DateTime.MinValue;
			// Both grid containers start fresh here; StartGridControl76 replaces Grid2Container
			// again for each budget row.
			Grid1Container = new GXWebGrid( context);
			Grid2Container = new GXWebGrid( context);
			Grid1Row = new GXWebRow();
			Grid2Row = new GXWebRow();
			// Every buffer holds a single slot, because each readNext overwrites slot 0 and the
			// loops copy it out before reading again.
			H00442_A11SucursalId = new short[1] ;
			H00442_A12SucursalNombre = new string[] {""} ;
			H00444_A105GastosMesAnio = new int[1] ;
			H00444_A11SucursalId = new short[1] ;
			H00444_A154GastosTotal = new decimal[1] ;
			H00444_n154GastosTotal = new bool[] {false} ;
			H00444_A152GastosMesPresupuesto = new decimal[1] ;
			H00445_A11SucursalId = new short[1] ;
			H00445_A105GastosMesAnio = new int[1] ;
			H00445_A208GastosMovimientosDetalle = new string[] {""} ;
			H00445_A157GastoNombre = new string[] {""} ;
			H00445_A153GastosMovimientosMonto = new decimal[1] ;
			H00445_A155GastosMovimientosFecha = new DateTime[] {DateTime.MinValue} ;
			H00445_A106GastosMovimientosId = new short[1] ;
			H00445_A107GastoId = new short[1] ;
			// The buffers follow the three cursors of asignacionpresupuestomensual__default, each
			// in its SELECT's column order: the branches, the budgets with their totals, the
			// movements of one budget.
			pr_default = new DataStoreProvider(context, new asignacionpresupuestomensual__default(),
				new Object[][] {
				    new Object[] {
				   H00442_A11SucursalId, H00442_A12SucursalNombre
				   }
				   , new Object[] {
				   H00444_A105GastosMesAnio, H00444_A11SucursalId, H00444_A154GastosTotal, H00444_n154GastosTotal, H00444_A152GastosMesPresupuesto
				   }
				   , new Object[] {
				   H00445_A11SucursalId, H00445_A105GastosMesAnio, H00445_A208GastosMovimientosDetalle, H00445_A157GastoNombre, H00445_A153GastosMovimientosMonto, H00445_A155GastosMovimientosFecha, H00445_A106GastosMovimientosId, H00445_A107GastoId
				   }
				}
			);
			// The error code starts at 0; STRUP440 resets it again on each post.
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1 when the request is an ajax call and 0 otherwise, as ExecuteStartEvent sets it.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// 0 until PA442 has run its one-time setup, then 1.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// 0 while rows are being sent, 38 once RF442 has sent its last row, and back to 0 after
		/// WB440 closes the grid.
		/// </summary>
		private short wbEnd ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Backstyle ;
		/// <summary>
		/// The branch filter: 0 for every branch; it is read from the post and checked against the
		/// list.
		/// </summary>
		private short AV8SucursalId ;
		private short A11SucursalId ;
		private short A106GastosMovimientosId ;
		private short A107GastoId ;
		/// <summary>
		/// The number of Grid1 rows sent, posted back in a hidden field.
		/// </summary>
		private int nRC_GXsfl_38 ;
		/// <summary>
		/// The number of the next Grid1 row to send; RF442 resets it to 1.
		/// </summary>
		private int nGXsfl_38_idx=1 ;
		private int nGXsfl_76_idx=1 ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int edtavAgregagasto_Visible ;
		private int edtavAgregagasto_Enabled ;
		/// <summary>
		/// The month filter as MMYYYY, from 0 to 999999.
		/// </summary>
		private int AV6GastosMesAnio ;
		private int A105GastosMesAnio ;
		/// <summary>
		/// The budget filter and the amount Asignar assigns, from 0 to 99999999.99.
		/// </summary>
		private decimal AV7GastosMesPresupuesto ;
		private decimal A152GastosMesPresupuesto ;
		private decimal A154GastosTotal ;
		private decimal A153GastosMovimientosMonto ;
		/// <summary>
		/// nGXsfl_38_idx as four digits, used as the suffix of each row's control names.
		/// </summary>
		private string sGXsfl_38_idx="0001" ;
		/// <summary>
		/// A movement's four digits followed by its parent row's suffix.
		/// </summary>
		private string sGXsfl_76_idx="00010001" ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GX_FocusControl ;
		private string sEvt ;
		private string sEvtType ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string ROClassString ;
		private string sImgUrl ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string subGrid1_Internalname ;
		private string subGrid2_Internalname ;
		private string lblTitletext_Internalname ;
		private string dynavSucursalid_Internalname ;
		private string edtavGastosmesanio_Internalname ;
		private string edtavGastosmespresupuesto_Internalname ;
		private string bttBuscar_Internalname ;
		private string bttAsignar_Internalname ;
		private string divMaintable_Internalname ;
		private string divTablefiltros_Internalname ;
		private string divGrid2table_Internalname ;
		private string divTable2_Internalname ;
		private string divTable3_Internalname ;
		private string divTable4_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavAgregagasto_Internalname ;
		private string edtavAgregagasto_Jsonclick ;
		private string edtSucursalId_Internalname ;
		private string edtSucursalId_Jsonclick ;
		private string edtGastosMesAnio_Internalname ;
		private string edtGastosMesAnio_Jsonclick ;
		private string edtGastosMesPresupuesto_Internalname ;
		private string edtGastosMesPresupuesto_Jsonclick ;
		private string edtGastosTotal_Internalname ;
		private string edtGastosTotal_Jsonclick ;
		private string edtGastosMovimientosId_Internalname ;
		private string edtGastosMovimientosId_Jsonclick ;
		private string edtGastosMovimientosFecha_Internalname ;
		private string edtGastosMovimientosFecha_Jsonclick ;
		private string edtGastosMovimientosMonto_Internalname ;
		private string edtGastosMovimientosMonto_Jsonclick ;
		private string edtGastoNombre_Internalname ;
		private string edtGastoNombre_Jsonclick ;
		private string edtGastosMovimientosDetalle_Internalname ;
		private string edtGastosMovimientosDetalle_Jsonclick ;
		private string AV5AgregaGasto ;
		private string AV18Agregagasto_GXI ;
		private string A157GastoNombre ;
		private string A208GastosMovimientosDetalle ;
		private DateTime A155GastosMovimientosFecha ;
		/// <summary>
		/// True after WB440's first call, so the title and filters are drawn only once per draw.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Set when a posted filter is refused; it stops Asignar from running.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool AV5AgregaGasto_IsBlob ;
		/// <summary>
		/// The null flag of the total read with each budget row.
		/// </summary>
		private bool n154GastosTotal ;
		private GXWebForm Form ;
		private GXCombobox dynavSucursalid ;
		private GXWebGrid Grid1Container ;
		private GXWebGrid Grid2Container ;
		private GXWebRow Grid1Row ;
		private GXWebRow Grid2Row ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Holds three cursors: 0 for the branches, 1 for the budgets with their totals, 2 for one
		/// budget's movements.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] H00442_A11SucursalId ;
		private string[] H00442_A12SucursalNombre ;
		private int[] H00444_A105GastosMesAnio ;
		private short[] H00444_A11SucursalId ;
		private decimal[] H00444_A154GastosTotal ;
		private bool[] H00444_n154GastosTotal ;
		private decimal[] H00444_A152GastosMesPresupuesto ;
		private short[] H00445_A11SucursalId ;
		private int[] H00445_A105GastosMesAnio ;
		private string[] H00445_A208GastosMovimientosDetalle ;
		private string[] H00445_A157GastoNombre ;
		private decimal[] H00445_A153GastosMovimientosMonto ;
		private DateTime[] H00445_A155GastosMovimientosFecha ;
		private short[] H00445_A106GastosMovimientosId ;
		private short[] H00445_A107GastoId ;
	}
}
