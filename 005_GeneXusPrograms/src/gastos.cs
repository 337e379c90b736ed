using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Data.SqlTypes;
using System.Web.Security;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class gastos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates every grid line of the month before saving. The running totals are saved in
		/// s154/s156 first and put back at the end, so the per-line updates made during this pass
		/// don't become the baseline for the real save.
		/// </summary>
		protected void CONFIRM_0L37( )
		{
			// O154/O156 hold the "previous" total and remaining amount. Each accepted line below
			// moves them forward, so the next line is totalled on top of the lines already
			// checked.
			s154GastosTotal = O154GastosTotal;
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			s156GastosRestante = O156GastosRestante;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
			nGXsfl_73_idx = 0;
			while ( nGXsfl_73_idx < nRC_GXsfl_73 )
			{
				ReadRow0L37( ) ;
				// Only lines that already exist or were edited are checked. Blank new lines the
				// user never touched are skipped.
				if ( ( nRcdExists_37 != 0 ) || ( nIsMod_37 != 0 ) )
				{
					GetKey0L37( ) ;
					// A line that isn't stored yet and isn't marked deleted is an insert. If its
					// key is found anyway, it is reported as a duplicate instead.
					if ( ( nRcdExists_37 == 0 ) && ( nRcdDeleted_37 == 0 ) )
					{
						if ( RcdFound37 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0L37( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0L37( ) ;
								CloseExtendedTableCursors0L37( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								// The running values move forward even when the extended check
								// raised an error, so later lines are still totalled on top of
								// this one.
								O154GastosTotal = A154GastosTotal;
								n154GastosTotal = false;
								AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
								O156GastosRestante = A156GastosRestante;
								AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
							}
						}
						else
						{
							GXCCtl = "GASTOSMOVIMIENTOSID_" + sGXsfl_73_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtGastosMovimientosId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// A stored line is either deleted (DLT) or, if edited, updated (UPD). A
						// stored line that is unchanged and not deleted needs no check.
						if ( RcdFound37 != 0 )
						{
							if ( nRcdDeleted_37 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// The stored values are reloaded before the delete checks, so the
								// totals reflect what is being removed, not what the user typed.
								getByPrimaryKey0L37( ) ;
								Load0L37( ) ;
								BeforeValidate0L37( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0L37( ) ;
									O154GastosTotal = A154GastosTotal;
									n154GastosTotal = false;
									AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
									O156GastosRestante = A156GastosRestante;
									AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
								}
							}
							else
							{
								if ( nIsMod_37 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0L37( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0L37( ) ;
										CloseExtendedTableCursors0L37( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
										O154GastosTotal = A154GastosTotal;
										n154GastosTotal = false;
										AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
										O156GastosRestante = A156GastosRestante;
										AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
									}
								}
							}
						}
						else
						{
							// The line was expected to exist but is gone and wasn't marked
							// deleted, so an error is reported. A deleted line that has already
							// disappeared is ignored silently.
							if ( nRcdDeleted_37 == 0 )
							{
								GXCCtl = "GASTOSMOVIMIENTOSID_" + sGXsfl_73_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtGastosMovimientosId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Every line's values and state flags are written back to the posted form. The
				// next postback then sees the same row state this pass worked on.
				ChangePostValue( edtGastosMovimientosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A106GastosMovimientosId), 4, 0, ",", ""))) ;
				ChangePostValue( edtGastosMovimientosFecha_Internalname, context.localUtil.Format(A155GastosMovimientosFecha, "99/99/99")) ;
				ChangePostValue( edtGastosMovimientosMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( A153GastosMovimientosMonto, 13, 2, ",", ""))) ;
				ChangePostValue( edtGastosMovimientosDetalle_Internalname, A208GastosMovimientosDetalle) ;
				ChangePostValue( edtGastoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A107GastoId), 4, 0, ",", ""))) ;
				ChangePostValue( edtGastoNombre_Internalname, StringUtil.RTrim( A157GastoNombre)) ;
				// The ZT_ fields carry each line's values as last loaded, so the next request can
				// compare them with the edited ones.
				ChangePostValue( "ZT_Z106GastosMovimientosId_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z106GastosMovimientosId), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z155GastosMovimientosFecha_"+sGXsfl_73_idx, context.localUtil.DToC( Z155GastosMovimientosFecha, 0, "/")) ;
				ChangePostValue( "ZT_Z153GastosMovimientosMonto_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( Z153GastosMovimientosMonto, 10, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z208GastosMovimientosDetalle_"+sGXsfl_73_idx, Z208GastosMovimientosDetalle) ;
				ChangePostValue( "ZT_Z107GastoId_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z107GastoId), 4, 0, ",", ""))) ;
				// This carries the line's previous amount, which is used to adjust the total when
				// the amount changes.
				ChangePostValue( "T153GastosMovimientosMonto_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( O153GastosMovimientosMonto, 10, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_37_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_37), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_37_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_37), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_37_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_37), 4, 0, ",", ""))) ;
				// Enabled states are re-posted only for edited lines.
				if ( nIsMod_37 != 0 )
				{
					ChangePostValue( "GASTOSMOVIMIENTOSID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOSMOVIMIENTOSFECHA_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosFecha_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOSMOVIMIENTOSMONTO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosMonto_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosDetalle_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTOID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "GASTONOMBRE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoNombre_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Restores the baseline saved at the start, undoing the per-line advances made during
			// validation.
			O154GastosTotal = s154GastosTotal;
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			O156GastosRestante = s156GastosRestante;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
		}

		protected void ResetCaption0L0( )
		{
		}

		/// <summary>
		/// Start event. The role is set before the authorization check. If the check fails, the
		/// user is sent to the not-authorized page and the form is disabled. The transaction
		/// context is then read from the session.
		/// </summary>
		protected void E110L2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV7RolId = 2;
			AssignAttri("", false, "AV7RolId", StringUtil.LTrimStr( (decimal)(AV7RolId), 4, 0));
			if ( ! new validapermisoobjeto(context).executeUdp( AV18Pgmname) )
			{
				CallWebObject(formatLink("notauthorized.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV18Pgmname))}, new string[] {"GxObject"}) );
				context.wjLocDisableFrm = 1;
			}
			AV13TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
		}

		/// <summary>
		/// After-transaction event. A delete returns to the expense list unless the caller handles
		/// deletes itself. In every case it ends by returning to the caller with no parameters.
		/// </summary>
		protected void E120L2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV13TrnContext.gxTpr_Callerondelete )
			{
				CallWebObject(formatLink("wwgastos.aspx") );
				context.wjLocDisableFrm = 1;
			}
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// JID 12 captures the old budget, taken from the stored row when not inserting and from
		/// the current value on insert. JID -12 snapshots all loaded fields into the Z copies.
		/// </summary>
		protected void ZM0L36( short GX_JID )
		{
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z152GastosMesPresupuesto = T000L6_A152GastosMesPresupuesto[0];
				}
				else
				{
					Z152GastosMesPresupuesto = A152GastosMesPresupuesto;
				}
			}
			if ( GX_JID == -12 )
			{
				Z105GastosMesAnio = A105GastosMesAnio;
				Z152GastosMesPresupuesto = A152GastosMesPresupuesto;
				Z11SucursalId = A11SucursalId;
				Z12SucursalNombre = A12SucursalNombre;
				Z38SucursalDireccion = A38SucursalDireccion;
				Z154GastosTotal = A154GastosTotal;
			}
		}

		/// <summary>
		/// When a branch or month arrives as a parameter (non-zero), it is fixed into the record
		/// and its field is locked. A zero value leaves the field editable. The delete button
		/// always starts disabled.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			Gx_date = DateTimeUtil.Today( context);
			AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			// In display mode the branch prompt link is empty, so no lookup popup is offered.
			imgprompt_11_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00d0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"SUCURSALID"+"'), id:'"+"SUCURSALID"+"'"+",IOType:'out'}"+"],null,'', false,true);") ;
			bttBtn_delete_Enabled = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			if ( ! (0==AV12SucursalId) )
			{
				A11SucursalId = AV12SucursalId;
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
			}
			if ( ! (0==AV12SucursalId) )
			{
				edtSucursalId_Enabled = 0;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			}
			else
			{
				edtSucursalId_Enabled = 1;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			}
			if ( ! (0==AV12SucursalId) )
			{
				edtSucursalId_Enabled = 0;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			}
			if ( ! (0==AV8GastosMesAnio) )
			{
				A105GastosMesAnio = AV8GastosMesAnio;
				AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
			}
			if ( ! (0==AV8GastosMesAnio) )
			{
				edtGastosMesAnio_Enabled = 0;
				AssignProp("", false, edtGastosMesAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesAnio_Enabled), 5, 0), true);
			}
			else
			{
				edtGastosMesAnio_Enabled = 1;
				AssignProp("", false, edtGastosMesAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesAnio_Enabled), 5, 0), true);
			}
			if ( ! (0==AV8GastosMesAnio) )
			{
				edtGastosMesAnio_Enabled = 0;
				AssignProp("", false, edtGastosMesAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesAnio_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Display mode disables Confirm. On a fresh insert screen (Gx_BScreen 0), the branch name,
		/// address and current total are looked up.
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
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T000L7 */
				pr_default.execute(5, new Object[] {A11SucursalId});
				A12SucursalNombre = T000L7_A12SucursalNombre[0];
				AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A38SucursalDireccion = T000L7_A38SucursalDireccion[0];
				AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
				pr_default.close(5);
				AV18Pgmname = "Gastos";
				AssignAttri("", false, "AV18Pgmname", AV18Pgmname);
				/* Using cursor T000L9 */
				pr_default.execute(6, new Object[] {A11SucursalId, A105GastosMesAnio});
				// Status 101 means no row was found. A month with no expense lines yet gets a
				// total of 0.
				if ( (pr_default.getStatus(6) != 101) )
				{
					A154GastosTotal = T000L9_A154GastosTotal[0];
					n154GastosTotal = T000L9_n154GastosTotal[0];
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				else
				{
					A154GastosTotal = 0;
					n154GastosTotal = false;
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				O154GastosTotal = A154GastosTotal;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				pr_default.close(6);
			}
		}

		/// <summary>
		/// Loads the header with branch data and total. RcdFound36 is only ever set to 1 here, so
		/// callers must reset it first. The derived fields are computed even when nothing is found.
		/// </summary>
		protected void Load0L36( )
		{
			/* Using cursor T000L11 */
			pr_default.execute(7, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound36 = 1;
				A12SucursalNombre = T000L11_A12SucursalNombre[0];
				AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A38SucursalDireccion = T000L11_A38SucursalDireccion[0];
				AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
				A152GastosMesPresupuesto = T000L11_A152GastosMesPresupuesto[0];
				AssignAttri("", false, "A152GastosMesPresupuesto", StringUtil.LTrimStr( A152GastosMesPresupuesto, 10, 2));
				A154GastosTotal = T000L11_A154GastosTotal[0];
				n154GastosTotal = T000L11_n154GastosTotal[0];
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				ZM0L36( -12) ;
			}
			pr_default.close(7);
			OnLoadActions0L36( ) ;
		}

		/// <summary>
		/// The remaining amount is budget minus total. For example, 5000.00 - 3200.50 = 1799.50. It
		/// goes negative when spending exceeds the budget.
		/// </summary>
		protected void OnLoadActions0L36( )
		{
			O154GastosTotal = A154GastosTotal;
			n154GastosTotal = false;
			AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			AV18Pgmname = "Gastos";
			AssignAttri("", false, "AV18Pgmname", AV18Pgmname);
			A156GastosRestante = A152GastosMesPresupuesto - A154GastosTotal;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
		}

		/// <summary>
		/// Gx_BScreen is set to 1 so that standaloneModal skips its own insert-time lookups. The
		/// branch and total are then fetched here instead.
		/// </summary>
		protected void CheckExtendedTable0L36( )
		{
			nIsDirty_36 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			AV18Pgmname = "Gastos";
			AssignAttri("", false, "AV18Pgmname", AV18Pgmname);
			/* Using cursor T000L7 */
			pr_default.execute(5, new Object[] {A11SucursalId});
			// A missing branch adds an error, but the cursor columns are still copied below.
			if ( ! (pr_default.getStatus(5) != 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000L7_A12SucursalNombre[0];
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A38SucursalDireccion = T000L7_A38SucursalDireccion[0];
			AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
			pr_default.close(5);
			/* Using cursor T000L9 */
			pr_default.execute(6, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(6) != 101) )
			{
				A154GastosTotal = T000L9_A154GastosTotal[0];
				n154GastosTotal = T000L9_n154GastosTotal[0];
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else
			{
				nIsDirty_36 = 1;
				A154GastosTotal = 0;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			pr_default.close(6);
			// The header is always flagged dirty, because the total and remaining amount are
			// recomputed.
			nIsDirty_36 = 1;
			A156GastosRestante = A152GastosMesPresupuesto - A154GastosTotal;
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
		}

		protected void CloseExtendedTableCursors0L36( )
		{
			pr_default.close(5);
			pr_default.close(6);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side branch lookup with [["name","address"]]. When the branch doesn't
		/// exist, ",101" is appended inside the outer brackets.
		/// </summary>
		protected void gxLoad_13( short A11SucursalId )
		{
			/* Using cursor T000L12 */
			pr_default.execute(8, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000L12_A12SucursalNombre[0];
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A38SucursalDireccion = T000L12_A38SucursalDireccion[0];
			AssignAttri("", false, "A38SucursalDireccion", A38SucursalDireccion);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12SucursalNombre))+"\",\""+GXUtil.EncodeJSConstant( A38SucursalDireccion)+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(8);
		}

		/// <summary>
		/// Answers a client-side total lookup in the same shape. A missing total is sent as 0 along
		/// with the 101 marker.
		/// </summary>
		protected void gxLoad_14( short A11SucursalId ,
		                          int A105GastosMesAnio )
		{
			/* Using cursor T000L14 */
			pr_default.execute(9, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(9) != 101) )
			{
				A154GastosTotal = T000L14_A154GastosTotal[0];
				n154GastosTotal = T000L14_n154GastosTotal[0];
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else
			{
				A154GastosTotal = 0;
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A154GastosTotal, 10, 2, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(9);
		}

		/// <summary>
		/// Checks only whether the (branch, month) key exists. No fields are loaded.
		/// </summary>
		protected void GetKey0L36( )
		{
			pr_default.execute(10, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound36 = 1;
			}
			else
			{
				RcdFound36 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Reads the header by key. The mode is switched to DSP while loading and then restored, so
		/// the display-mode rules apply during the load.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000L6 */
			pr_default.execute(4, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(4) != 101) )
			{
				ZM0L36( 12) ;
				RcdFound36 = 1;
				A105GastosMesAnio = T000L6_A105GastosMesAnio[0];
				AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
				A152GastosMesPresupuesto = T000L6_A152GastosMesPresupuesto[0];
				AssignAttri("", false, "A152GastosMesPresupuesto", StringUtil.LTrimStr( A152GastosMesPresupuesto, 10, 2));
				A11SucursalId = T000L6_A11SucursalId[0];
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				Z11SucursalId = A11SucursalId;
				Z105GastosMesAnio = A105GastosMesAnio;
				sMode36 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0L36( ) ;
				// If loading failed, the record is treated as not found and the non-key fields are
				// cleared.
				if ( AnyError == 1 )
				{
					RcdFound36 = 0;
					InitializeNonKey0L36( ) ;
				}
				Gx_mode = sMode36;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When the key is missing, the non-key fields are cleared, and the display-mode
				// setup still runs under DSP before the caller's mode is restored.
				RcdFound36 = 0;
				InitializeNonKey0L36( ) ;
				sMode36 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode36;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(4);
		}

		protected void getEqualNoModal( )
		{
			GetKey0L36( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key in (branch, month) order. For example, from branch 3, month
		/// 202405, it goes to a later month of branch 3, or else to the first month of the next
		/// branch. RcdFound36 stays 0 when there is no later key.
		/// </summary>
		protected void move_next( )
		{
			RcdFound36 = 0;
			/* Using cursor T000L16 */
			pr_default.execute(11, new Object[] {A11SucursalId, A105GastosMesAnio});
			if ( (pr_default.getStatus(11) != 101) )
			{
				// Skips rows whose key is at or below the current key.
				while ( (pr_default.getStatus(11) != 101) && ( ( T000L16_A11SucursalId[0] < A11SucursalId ) || ( T000L16_A11SucursalId[0] == A11SucursalId ) && ( T000L16_A105GastosMesAnio[0] < A105GastosMesAnio ) ) )
				{
					pr_default.readNext(11);
				}
				if ( (pr_default.getStatus(11) != 101) && ( ( T000L16_A11SucursalId[0] > A11SucursalId ) || ( T000L16_A11SucursalId[0] == A11SucursalId ) && ( T000L16_A105GastosMesAnio[0] > A105GastosMesAnio ) ) )
				{
					A11SucursalId = T000L16_A11SucursalId[0];
					AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
					A105GastosMesAnio = T000L16_A105GastosMesAnio[0];
					AssignAttri("", false, "A105GastosMesAnio", StringUtil.LTrimStr( (decimal)(A105GastosMesAnio), 6, 0));
					RcdFound36 = 1;
				}
			}
			pr_default.close(11);
		}

	}
}
