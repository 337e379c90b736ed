/*
 * Handles the detail rows of a master/detail form. Each row is a movement with a date, an amount,
 * a detail text and a GastoId reference, keyed by the parent's SucursalId and GastosMesAnio plus
 * its own GastosMovimientosId and shown in grid 73. Insert0L37, Update0L37 and Delete0L37 run the
 * same chain in order: validate (CheckExtendedTable0L37 or OnDeleteControls0L37), re-read the row
 * for the concurrency check, run the write cursor, then EndLevel0L37, and each step runs only
 * while AnyError is 0. The Z fields keep the values last read from the database so the concurrency
 * check can compare against them. Every write also recomputes the parent's running total and the
 * remaining budget from the old total and the old and new amounts.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Web.Http;
using GeneXus.Web.Notifications;

namespace GeneXus.Programs
{
	public partial class gastos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Makes all parent-level header fields read-only. Each field's Enabled flag is set to 0
		/// and sent to the client with AssignProp, which always gets true as its last argument
		/// here, whereas the row-level version passes !bGXsfl_73_Refreshing.
		/// </summary>
		protected void DisableAttributes0L36( )
		{
			edtSucursalId_Enabled = 0;
			AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			edtSucursalNombre_Enabled = 0;
			AssignProp("", false, edtSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Enabled), 5, 0), true);
			edtSucursalDireccion_Enabled = 0;
			AssignProp("", false, edtSucursalDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalDireccion_Enabled), 5, 0), true);
			edtGastosMesAnio_Enabled = 0;
			AssignProp("", false, edtGastosMesAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesAnio_Enabled), 5, 0), true);
			edtGastosMesPresupuesto_Enabled = 0;
			AssignProp("", false, edtGastosMesPresupuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMesPresupuesto_Enabled), 5, 0), true);
			edtGastosTotal_Enabled = 0;
			AssignProp("", false, edtGastosTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosTotal_Enabled), 5, 0), true);
			edtGastosRestante_Enabled = 0;
			AssignProp("", false, edtGastosRestante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosRestante_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Captures the "old" Z values that CheckOptimisticConcurrency0L37 later compares with the
		/// database. For 15 or 0, outside insert mode they come from the T000L3 buffers of the last
		/// primary-key read, and in insert mode from the current A values. For -15, called from
		/// Load0L37, every A value is copied, keys and GastoNombre included.
		/// </summary>
		protected void ZM0L37( short GX_JID )
		{
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z155GastosMovimientosFecha = T000L3_A155GastosMovimientosFecha[0];
					Z153GastosMovimientosMonto = T000L3_A153GastosMovimientosMonto[0];
					Z208GastosMovimientosDetalle = T000L3_A208GastosMovimientosDetalle[0];
					Z107GastoId = T000L3_A107GastoId[0];
				}
				else
				{
					Z155GastosMovimientosFecha = A155GastosMovimientosFecha;
					Z153GastosMovimientosMonto = A153GastosMovimientosMonto;
					Z208GastosMovimientosDetalle = A208GastosMovimientosDetalle;
					Z107GastoId = A107GastoId;
				}
			}
			if ( GX_JID == -15 )
			{
				Z11SucursalId = A11SucursalId;
				Z105GastosMesAnio = A105GastosMesAnio;
				Z106GastosMovimientosId = A106GastosMovimientosId;
				Z155GastosMovimientosFecha = A155GastosMovimientosFecha;
				Z153GastosMovimientosMonto = A153GastosMovimientosMonto;
				Z208GastosMovimientosDetalle = A208GastosMovimientosDetalle;
				Z107GastoId = A107GastoId;
				Z157GastoNombre = A157GastoNombre;
			}
		}

		protected void standaloneNotModal0L37( )
		{
		}

		/// <summary>
		/// Applies mode-dependent defaults and editability. An empty date on insert gets today's
		/// Gx_date, but only while Gx_BScreen is 0, so the default is not applied during
		/// CheckExtendedTable0L37, which sets Gx_BScreen to 1 first. The movement id can be edited
		/// only in "INS" mode, because after insert it is part of the stored key.
		/// </summary>
		protected void standaloneModal0L37( )
		{
			if ( IsIns( )  && ( DateTime.MinValue == A155GastosMovimientosFecha ) && ( Gx_BScreen == 0 ) )
			{
				A155GastosMovimientosFecha = Gx_date;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtGastosMovimientosId_Enabled = 0;
				AssignProp("", false, edtGastosMovimientosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMovimientosId_Enabled), 5, 0), !bGXsfl_73_Refreshing);
			}
			else
			{
				edtGastosMovimientosId_Enabled = 1;
				AssignProp("", false, edtGastosMovimientosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMovimientosId_Enabled), 5, 0), !bGXsfl_73_Refreshing);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads one movement by its full three-part key with cursor 19. A status other than 101
		/// counts as found; the row is then copied into the A fields and snapshotted with
		/// ZM0L37(-15). OnLoadActions0L37 runs whether or not a row was found.
		/// </summary>
		protected void Load0L37( )
		{
			/* Using cursor T000L25 */
			pr_default.execute(19, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound37 = 1;
				A155GastosMovimientosFecha = T000L25_A155GastosMovimientosFecha[0];
				A153GastosMovimientosMonto = T000L25_A153GastosMovimientosMonto[0];
				A208GastosMovimientosDetalle = T000L25_A208GastosMovimientosDetalle[0];
				A157GastoNombre = T000L25_A157GastoNombre[0];
				A107GastoId = T000L25_A107GastoId[0];
				ZM0L37( -15) ;
			}
			pr_default.close(19);
			OnLoadActions0L37( ) ;
		}

		/// <summary>
		/// Recomputes the parent total from O154GastosTotal, the total before this row changed,
		/// according to the mode. Example with old total 500, old amount 120, new amount 150 and
		/// budget 1000: insert gives 650, update gives 500+150-120 = 530, delete gives 500-120 =
		/// 380, and the remainder for the update case is 1000-530 = 470. Clearing n154GastosTotal
		/// marks the total as non-null, and the values are sent formatted with 2 decimals.
		/// </summary>
		protected void OnLoadActions0L37( )
		{
			if ( IsIns( ) )
			{
				A154GastosTotal = (decimal)(O154GastosTotal+A153GastosMovimientosMonto);
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else if ( IsUpd( ) )
			{
				A154GastosTotal = (decimal)(O154GastosTotal+A153GastosMovimientosMonto-O153GastosMovimientosMonto);
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else if ( IsDlt( ) )
			{
				A154GastosTotal = (decimal)(O154GastosTotal-O153GastosMovimientosMonto);
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
		}

		/// <summary>
		/// Validates one row and derives its dependent values. Errors are tied to the row's own
		/// control by appending sGXsfl_73_idx, so the message shows against that grid line.
		/// </summary>
		protected void CheckExtendedTable0L37( )
		{
			nIsDirty_37 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0L37( ) ;
			// An empty date is accepted. Any other date must fall on or after 1 January 1753,
			// compared without the time part.
			if ( ! ( (DateTime.MinValue==A155GastosMovimientosFecha) || ( DateTimeUtil.ResetTime ( A155GastosMovimientosFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GXCCtl = "GASTOSMOVIMIENTOSFECHA_" + sGXsfl_73_idx;
				GX_msglist.addItem("Campo Gastos Movimientos Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtGastosMovimientosFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( IsIns( ) )
			{
				nIsDirty_37 = 1;
				A154GastosTotal = (decimal)(O154GastosTotal+A153GastosMovimientosMonto);
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else if ( IsUpd( ) )
			{
				nIsDirty_37 = 1;
				A154GastosTotal = (decimal)(O154GastosTotal+A153GastosMovimientosMonto-O153GastosMovimientosMonto);
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			else if ( IsDlt( ) )
			{
				nIsDirty_37 = 1;
				A154GastosTotal = (decimal)(O154GastosTotal-O153GastosMovimientosMonto);
				n154GastosTotal = false;
				AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
			}
			// This is set whatever the mode, so once validation has run Update0L37 always enters
			// its write path.
			nIsDirty_37 = 1;
			A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
			AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
			/* Using cursor T000L4 */
			pr_default.execute(2, new Object[] {A107GastoId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GXCCtl = "GASTOID_" + sGXsfl_73_idx;
				GX_msglist.addItem("No existe 'Gasto'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtGastoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A157GastoNombre = T000L4_A157GastoNombre[0];
			pr_default.close(2);
		}

		/// <summary>
		/// Releases cursor 2 from the extended-table check. Insert0L37 and Update0L37 call this at
		/// the end even when validation stopped early.
		/// </summary>
		protected void CloseExtendedTableCursors0L37( )
		{
			pr_default.close(2);
		}

		protected void enableDisable0L37( )
		{
		}

		/// <summary>
		/// Answers the client-side lookup for a typed GastoId by writing a small JSON array to the
		/// response. For a found name such as "Rent" the output is [["Rent"]]. When cursor 20
		/// reports 101, the error is queued and ",101" is appended, giving [["..."],101], so the
		/// client can tell that the key does not exist.
		/// </summary>
		protected void gxLoad_16( short A107GastoId )
		{
			/* Using cursor T000L26 */
			pr_default.execute(20, new Object[] {A107GastoId});
			if ( (pr_default.getStatus(20) == 101) )
			{
				GXCCtl = "GASTOID_" + sGXsfl_73_idx;
				GX_msglist.addItem("No existe 'Gasto'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtGastoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A157GastoNombre = T000L26_A157GastoNombre[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A157GastoNombre)) + "\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(20) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(20);
		}

		/// <summary>
		/// Checks only whether a row with the current three-part key exists. It sets RcdFound37 to
		/// 1 or 0 and loads no field values.
		/// </summary>
		protected void GetKey0L37( )
		{
			/* Using cursor T000L27 */
			pr_default.execute(21, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound37 = 1;
			}
			else
			{
				RcdFound37 = 0;
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Loads a row by primary key with cursor 1 and sets up the state that later writes rely
		/// on. ZM0L37(15) is called first, so in non-insert modes the Z snapshot comes from the
		/// fresh T000L3 buffers.
		/// </summary>
		protected void getByPrimaryKey0L37( )
		{
			/* Using cursor T000L3 */
			pr_default.execute(1, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0L37( 15) ;
				RcdFound37 = 1;
				InitializeNonKey0L37( ) ;
				A106GastosMovimientosId = T000L3_A106GastosMovimientosId[0];
				A155GastosMovimientosFecha = T000L3_A155GastosMovimientosFecha[0];
				A153GastosMovimientosMonto = T000L3_A153GastosMovimientosMonto[0];
				A208GastosMovimientosDetalle = T000L3_A208GastosMovimientosDetalle[0];
				A107GastoId = T000L3_A107GastoId[0];
				// Keeps the stored amount as the old amount, so an update subtracts exactly what
				// this row used to add to the total.
				O153GastosMovimientosMonto = A153GastosMovimientosMonto;
				Z11SucursalId = A11SucursalId;
				Z105GastosMesAnio = A105GastosMesAnio;
				Z106GastosMovimientosId = A106GastosMovimientosId;
				// Switches temporarily to "DSP" so that Load0L37 and the total logic run as a
				// plain display, then puts the caller's mode back.
				sMode37 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0L37( ) ;
				Gx_mode = sMode37;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound37 = 0;
				InitializeNonKey0L37( ) ;
				sMode37 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0L37( ) ;
				Gx_mode = sMode37;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0L37( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Detects edits made by someone else since the row was read. Inserts skip the check.
		/// Cursor 0 re-reads the row, and status 103 means it is locked.
		/// </summary>
		protected void CheckOptimisticConcurrency0L37( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000L2 */
				pr_default.execute(0, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GastosMovimientos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Status 101, meaning the row has been deleted, or any field that differs from
					// its Z snapshot (date compared without time) rejects the write with
					// "RecordWasChanged". Each differing field's old and current values are logged
					// first. Cursor 0 stays open here and EndLevel0L37 closes it.
					if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z155GastosMovimientosFecha ) != DateTimeUtil.ResetTime ( T000L2_A155GastosMovimientosFecha[0] ) ) || ( Z153GastosMovimientosMonto != T000L2_A153GastosMovimientosMonto[0] ) || ( StringUtil.StrCmp(Z208GastosMovimientosDetalle, T000L2_A208GastosMovimientosDetalle[0]) != 0 ) || ( Z107GastoId != T000L2_A107GastoId[0] ) )
					{
						if ( DateTimeUtil.ResetTime ( Z155GastosMovimientosFecha ) != DateTimeUtil.ResetTime ( T000L2_A155GastosMovimientosFecha[0] ) )
						{
							GXUtil.WriteLog("gastos:[seudo value changed for attri]GastosMovimientosFecha");
							GXUtil.WriteLogRaw("Old: ",Z155GastosMovimientosFecha);
							GXUtil.WriteLogRaw("Current: ",T000L2_A155GastosMovimientosFecha[0]);
						}
						if ( Z153GastosMovimientosMonto != T000L2_A153GastosMovimientosMonto[0] )
						{
							GXUtil.WriteLog("gastos:[seudo value changed for attri]GastosMovimientosMonto");
							GXUtil.WriteLogRaw("Old: ",Z153GastosMovimientosMonto);
							GXUtil.WriteLogRaw("Current: ",T000L2_A153GastosMovimientosMonto[0]);
						}
						if ( StringUtil.StrCmp(Z208GastosMovimientosDetalle, T000L2_A208GastosMovimientosDetalle[0]) != 0 )
						{
							GXUtil.WriteLog("gastos:[seudo value changed for attri]GastosMovimientosDetalle");
							GXUtil.WriteLogRaw("Old: ",Z208GastosMovimientosDetalle);
							GXUtil.WriteLogRaw("Current: ",T000L2_A208GastosMovimientosDetalle[0]);
						}
						if ( Z107GastoId != T000L2_A107GastoId[0] )
						{
							GXUtil.WriteLog("gastos:[seudo value changed for attri]GastoId");
							GXUtil.WriteLogRaw("Old: ",Z107GastoId);
							GXUtil.WriteLogRaw("Current: ",T000L2_A107GastoId[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GastosMovimientos"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts one movement after validation and the hooks; any step that sets AnyError skips
		/// the steps after it.
		/// </summary>
		protected void Insert0L37( )
		{
			BeforeValidate0L37( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0L37( ) ;
			}
			if ( AnyError == 0 )
			{
				// Snapshots the values being inserted as the Z values before the write.
				ZM0L37( 0) ;
				CheckOptimisticConcurrency0L37( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0L37( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0L37( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000L28 */
							pr_default.execute(22, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId, A155GastosMovimientosFecha, A153GastosMovimientosMonto, A208GastosMovimientosDetalle, A107GastoId});
							pr_default.close(22);
							// Marks the table as changed in the smart cache so that later reads of
							// GastosMovimientos are not served stale data.
							pr_default.SmartCacheProvider.SetUpdated("GastosMovimientos");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(22) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
					Load0L37( ) ;
				}
				EndLevel0L37( ) ;
			}
			CloseExtendedTableCursors0L37( ) ;
		}

		/// <summary>
		/// Updates one movement. The write path runs only when the row is flagged modified
		/// (nIsMod_37) or dirty (nIsDirty_37).
		/// </summary>
		protected void Update0L37( )
		{
			BeforeValidate0L37( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0L37( ) ;
			}
			if ( ( nIsMod_37 != 0 ) || ( nIsDirty_37 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0L37( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0L37( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0L37( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000L29 */
								pr_default.execute(23, new Object[] {A155GastosMovimientosFecha, A153GastosMovimientosMonto, A208GastosMovimientosDetalle, A107GastoId, A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
								pr_default.close(23);
								pr_default.SmartCacheProvider.SetUpdated("GastosMovimientos");
								// Status 103 after the update cursor means the row was locked by
								// another session.
								if ( (pr_default.getStatus(23) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GastosMovimientos"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0L37( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Re-reads the row after a successful update so that the
										// A, Z and O153 values match the database before the next
										// edit.
										getByPrimaryKey0L37( ) ;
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
					EndLevel0L37( ) ;
				}
			}
			CloseExtendedTableCursors0L37( ) ;
		}

		protected void DeferredUpdate0L37( )
		{
		}

		/// <summary>
		/// Deletes one movement. "DLT" mode is forced before any check so that OnDeleteControls0L37
		/// subtracts the old amount from the total. CheckExtendedTable0L37 is not run for deletes.
		/// </summary>
		protected void Delete0L37( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0L37( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0L37( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0L37( ) ;
				AfterConfirm0L37( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0L37( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000L30 */
						pr_default.execute(24, new Object[] {A11SucursalId, A105GastosMesAnio, A106GastosMovimientosId});
						pr_default.close(24);
						pr_default.SmartCacheProvider.SetUpdated("GastosMovimientos");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0L37 runs in "DLT" mode, and the saved mode is put back afterwards.
			sMode37 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0L37( ) ;
			Gx_mode = sMode37;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Validation used on delete: it reapplies the modal defaults and recomputes the total and
		/// the remainder the same way as OnLoadActions0L37. It also refreshes GastoNombre from
		/// cursor 25 without a not-found check.
		/// </summary>
		protected void OnDeleteControls0L37( )
		{
			standaloneModal0L37( ) ;
			if ( AnyError == 0 )
			{
				if ( IsIns( ) )
				{
					A154GastosTotal = (decimal)(O154GastosTotal+A153GastosMovimientosMonto);
					n154GastosTotal = false;
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				else if ( IsUpd( ) )
				{
					A154GastosTotal = (decimal)(O154GastosTotal+A153GastosMovimientosMonto-O153GastosMovimientosMonto);
					n154GastosTotal = false;
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				else if ( IsDlt( ) )
				{
					A154GastosTotal = (decimal)(O154GastosTotal-O153GastosMovimientosMonto);
					n154GastosTotal = false;
					AssignAttri("", false, "A154GastosTotal", StringUtil.LTrimStr( A154GastosTotal, 10, 2));
				}
				A156GastosRestante = (decimal)(A152GastosMesPresupuesto-A154GastosTotal);
				AssignAttri("", false, "A156GastosRestante", StringUtil.LTrimStr( A156GastosRestante, 10, 2));
				/* Using cursor T000L31 */
				pr_default.execute(25, new Object[] {A107GastoId});
				A157GastoNombre = T000L31_A157GastoNombre[0];
				pr_default.close(25);
			}
		}

		/// <summary>
		/// Finishes a level operation. Cursor 0 is closed only outside insert mode, because only
		/// then did CheckOptimisticConcurrency0L37 open it. On error, the pending redirect location
		/// and user return are cleared so the form stays on screen.
		/// </summary>
		protected void EndLevel0L37( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 26 over every movement of the current parent (SucursalId, GastosMesAnio)
		/// and puts the first id in A106GastosMovimientosId. Callers loop with ScanNext0L37 while
		/// RcdFound37 is 1 and must call ScanEnd0L37 to close the cursor.
		/// </summary>
		public void ScanStart0L37( )
		{
			/* Using cursor T000L32 */
			pr_default.execute(26, new Object[] {A11SucursalId, A105GastosMesAnio});
			RcdFound37 = 0;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound37 = 1;
				A106GastosMovimientosId = T000L32_A106GastosMovimientosId[0];
			}
		}

		protected void ScanNext0L37( )
		{
			// RcdFound37 is reset before each read, so it ends at 0 once the cursor is past its
			// last row.
			pr_default.readNext(26);
			RcdFound37 = 0;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound37 = 1;
				A106GastosMovimientosId = T000L32_A106GastosMovimientosId[0];
			}
		}

		protected void ScanEnd0L37( )
		{
			pr_default.close(26);
		}

		/// <summary>
		/// Empty hook called from the insert, update and delete chains after the concurrency check.
		/// Code added to this hook or the ones below runs inside the AnyError chain, and setting
		/// AnyError there stops the write.
		/// </summary>
		protected void AfterConfirm0L37( )
		{
		}

		protected void BeforeInsert0L37( )
		{
		}

		protected void BeforeUpdate0L37( )
		{
		}

		protected void BeforeDelete0L37( )
		{
		}

		protected void BeforeComplete0L37( )
		{
		}

		protected void BeforeValidate0L37( )
		{
		}

		/// <summary>
		/// Makes every control of the current grid row read-only. It is used for display and delete
		/// modes, and it relies on SubsflControlProps_7337 having set the row's control names
		/// first.
		/// </summary>
		protected void DisableAttributes0L37( )
		{
			edtGastosMovimientosId_Enabled = 0;
			AssignProp("", false, edtGastosMovimientosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMovimientosId_Enabled), 5, 0), !bGXsfl_73_Refreshing);
			edtGastosMovimientosFecha_Enabled = 0;
			AssignProp("", false, edtGastosMovimientosFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMovimientosFecha_Enabled), 5, 0), !bGXsfl_73_Refreshing);
			edtGastosMovimientosMonto_Enabled = 0;
			AssignProp("", false, edtGastosMovimientosMonto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMovimientosMonto_Enabled), 5, 0), !bGXsfl_73_Refreshing);
			edtGastosMovimientosDetalle_Enabled = 0;
			AssignProp("", false, edtGastosMovimientosDetalle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastosMovimientosDetalle_Enabled), 5, 0), !bGXsfl_73_Refreshing);
			edtGastoId_Enabled = 0;
			AssignProp("", false, edtGastoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastoId_Enabled), 5, 0), !bGXsfl_73_Refreshing);
			edtGastoNombre_Enabled = 0;
			AssignProp("", false, edtGastoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGastoNombre_Enabled), 5, 0), !bGXsfl_73_Refreshing);
		}

		protected void send_integrity_lvl_hashes0L37( )
		{
		}

		protected void send_integrity_lvl_hashes0L36( )
		{
		}

		/// <summary>
		/// Builds the current row's control names by appending the 4-digit row suffix, for example
		/// "GASTOID_0003". Any AssignProp on a row control uses these names, so this must run
		/// before the row's properties are sent.
		/// </summary>
		protected void SubsflControlProps_7337( )
		{
			edtGastosMovimientosId_Internalname = "GASTOSMOVIMIENTOSID_"+sGXsfl_73_idx;
			edtGastosMovimientosFecha_Internalname = "GASTOSMOVIMIENTOSFECHA_"+sGXsfl_73_idx;
			edtGastosMovimientosMonto_Internalname = "GASTOSMOVIMIENTOSMONTO_"+sGXsfl_73_idx;
			edtGastosMovimientosDetalle_Internalname = "GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_73_idx;
			edtGastoId_Internalname = "GASTOID_"+sGXsfl_73_idx;
			imgprompt_107_Internalname = "PROMPT_107_"+sGXsfl_73_idx;
			edtGastoNombre_Internalname = "GASTONOMBRE_"+sGXsfl_73_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_7337, but it uses the sGXsfl_73_fel_idx suffix instead
		/// of the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_7337( )
		{
			edtGastosMovimientosId_Internalname = "GASTOSMOVIMIENTOSID_"+sGXsfl_73_fel_idx;
			edtGastosMovimientosFecha_Internalname = "GASTOSMOVIMIENTOSFECHA_"+sGXsfl_73_fel_idx;
			edtGastosMovimientosMonto_Internalname = "GASTOSMOVIMIENTOSMONTO_"+sGXsfl_73_fel_idx;
			edtGastosMovimientosDetalle_Internalname = "GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_73_fel_idx;
			edtGastoId_Internalname = "GASTOID_"+sGXsfl_73_fel_idx;
			imgprompt_107_Internalname = "PROMPT_107_"+sGXsfl_73_fel_idx;
			edtGastoNombre_Internalname = "GASTONOMBRE_"+sGXsfl_73_fel_idx;
		}

		/// <summary>
		/// Appends one grid row. The counter is incremented and zero-padded to four digits (for
		/// example 7 becomes "0007"), the controls are named for that row, and then the row is
		/// sent.
		/// </summary>
		protected void AddRow0L37( )
		{
			nGXsfl_73_idx = (short)(nGXsfl_73_idx+1);
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_7337( ) ;
			SendRow0L37( ) ;
		}

	}
}
