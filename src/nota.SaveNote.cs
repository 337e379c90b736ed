/*
 * Saves and deletes a Nota record, identified by NotaId and AlmacenId, from its form. btn_enter
 * picks an insert, update or delete from the mode and from whether GetKey0528 found a stored row,
 * while btn_delete deletes directly. Insert0528, Update0528 and delete run the same chain of
 * validation and hook steps, and each step is gated on the shared AnyError flag so that a failure
 * skips the database writes that follow. Before a write, the derived totals NotaTotal, NotaResta
 * and NotaTotalAbonos are reset from their O-prefixed copies and sent to the client with
 * AssignAttri. Z-prefixed fields hold the values read earlier: key checks and
 * CheckOptimisticConcurrency0528 compare against them, and delete removes the rows from three
 * scans before it removes the Nota row itself.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class nota : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles the confirm action. Each branch resets the totals from their O copies, sets
		/// focus to the NotaId field and calls one of Insert0528, Update0528 or delete, whose
		/// outcome is reported through AnyError.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// GetKey0528 sets RcdFound28, and the non-insert branches below depend on that value.
			GetKey0528( ) ;
			if ( IsIns( ) )
			{
				// The totals are restored from their O copies so the write starts from the values
				// held before this request, not from whatever the form last showed.
				A163NotaTotal = O163NotaTotal;
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				A167NotaResta = O167NotaResta;
				AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
				A168NotaTotalAbonos = O168NotaTotalAbonos;
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				A167NotaResta = O167NotaResta;
				AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
				GX_FocusControl = edtNotaId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0528( ) ;
				// When the insert fails, focus is cleared rather than left on the key field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// A value of 1 means a stored row matches the key that was looked up.
				if ( RcdFound28 == 1 )
				{
					// The key on screen no longer matches the loaded row (the Z values). The old
					// key is put back and an error is raised, so no row other than the loaded one
					// is updated or deleted.
					if ( ( A93NotaId != Z93NotaId ) || ( A103AlmacenId != Z103AlmacenId ) )
					{
						A93NotaId = Z93NotaId;
						AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
						A103AlmacenId = Z103AlmacenId;
						AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "NOTAID");
						AnyError = 1;
						GX_FocusControl = edtNotaId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							A163NotaTotal = O163NotaTotal;
							n163NotaTotal = false;
							AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
							A167NotaResta = O167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
							A168NotaTotalAbonos = O168NotaTotalAbonos;
							n168NotaTotalAbonos = false;
							AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
							A167NotaResta = O167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtNotaId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							A163NotaTotal = O163NotaTotal;
							n163NotaTotal = false;
							AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
							A167NotaResta = O167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
							A168NotaTotalAbonos = O168NotaTotalAbonos;
							n168NotaTotalAbonos = false;
							AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
							A167NotaResta = O167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
							Update0528( ) ;
							GX_FocusControl = edtNotaId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row was found and the key was edited, so the new key is saved as a new
					// record.
					if ( ( A93NotaId != Z93NotaId ) || ( A103AlmacenId != Z103AlmacenId ) )
					{
						A163NotaTotal = O163NotaTotal;
						n163NotaTotal = false;
						AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
						A167NotaResta = O167NotaResta;
						AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
						A168NotaTotalAbonos = O168NotaTotalAbonos;
						n168NotaTotalAbonos = false;
						AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
						A167NotaResta = O167NotaResta;
						AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
						GX_FocusControl = edtNotaId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0528( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In update mode, an unchanged key with no stored row means the record is
						// gone, so an error is raised instead of inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "NOTAID");
							AnyError = 1;
							GX_FocusControl = edtNotaId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							A163NotaTotal = O163NotaTotal;
							n163NotaTotal = false;
							AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
							A167NotaResta = O167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
							A168NotaTotalAbonos = O168NotaTotalAbonos;
							n168NotaTotalAbonos = false;
							AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
							A167NotaResta = O167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
							GX_FocusControl = edtNotaId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0528( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs after every branch, including the ones that set AnyError.
			AfterTrn( ) ;
			// nUserReturn is set only for an update or delete that ended without error. Inserts
			// never set it here.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the loaded record. If the key on screen has changed since the load, it puts the
		/// loaded key back and raises GXM_getbeforedlt instead.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A93NotaId != Z93NotaId ) || ( A103AlmacenId != Z103AlmacenId ) )
			{
				A93NotaId = Z93NotaId;
				AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
				A103AlmacenId = Z103AlmacenId;
				AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "NOTAID");
				AnyError = 1;
				GX_FocusControl = edtNotaId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				A163NotaTotal = O163NotaTotal;
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				A167NotaResta = O167NotaResta;
				AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
				A168NotaTotalAbonos = O168NotaTotalAbonos;
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				A167NotaResta = O167NotaResta;
				AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtNotaId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Except in insert mode, re-reads the stored row through cursor 8 and compares it with the
		/// Z values captured at load time. Any mismatch sets AnyError and returns, which stops the
		/// caller's write.
		/// </summary>
		protected void CheckOptimisticConcurrency0528( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000510 */
				pr_default.execute(8, new Object[] {A93NotaId, A103AlmacenId});
				// Status 103 is treated as the row being locked by another process.
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", "Nota"), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Status 101 (no row) also counts as a change. Dates are compared with their time
				// reset, so a stored 10:00 and an earlier 08:00 on the same day count as equal.
				if ( ( (pr_default.getStatus(8) == 101) || ( Z169NotaPagado != T000510_A169NotaPagado[0] ) || ( DateTimeUtil.ResetTime ( Z160NotaFecha ) != DateTimeUtil.ResetTime ( T000510_A160NotaFecha[0] ) ) || ( Z159NotaEstatus != T000510_A159NotaEstatus[0] ) || ( Z11SucursalId != T000510_A11SucursalId[0] ) ) )
				{
					// Every differing column is logged with its old and current values before the
					// single RecordWasChanged message is added.
					if ( Z169NotaPagado != T000510_A169NotaPagado[0] )
					{
						GXUtil.WriteLog("nota:[seudo value changed for attri]"+"NotaPagado");
						GXUtil.WriteLogRaw("Old: ",Z169NotaPagado);
						GXUtil.WriteLogRaw("Current: ",T000510_A169NotaPagado[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z160NotaFecha ) != DateTimeUtil.ResetTime ( T000510_A160NotaFecha[0] ) )
					{
						GXUtil.WriteLog("nota:[seudo value changed for attri]"+"NotaFecha");
						GXUtil.WriteLogRaw("Old: ",Z160NotaFecha);
						GXUtil.WriteLogRaw("Current: ",T000510_A160NotaFecha[0]);
					}
					if ( Z159NotaEstatus != T000510_A159NotaEstatus[0] )
					{
						GXUtil.WriteLog("nota:[seudo value changed for attri]"+"NotaEstatus");
						GXUtil.WriteLogRaw("Old: ",Z159NotaEstatus);
						GXUtil.WriteLogRaw("Current: ",T000510_A159NotaEstatus[0]);
					}
					if ( Z11SucursalId != T000510_A11SucursalId[0] )
					{
						GXUtil.WriteLog("nota:[seudo value changed for attri]"+"SucursalId");
						GXUtil.WriteLogRaw("Old: ",Z11SucursalId);
						GXUtil.WriteLogRaw("Current: ",T000510_A11SucursalId[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", "Nota"), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Order matters here: validate, check the extended table, check concurrency, confirm, run
		/// the before-insert hook, write, then process the lower level. Each step runs only if
		/// AnyError is still 0.
		/// </summary>
		protected void Insert0528( )
		{
			BeforeValidate0528( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0528( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0528( 0) ;
				CheckOptimisticConcurrency0528( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0528( ) ;
					if ( AnyError == 0 )
					{
						/* Save values for previous() function. */
						BeforeInsert0528( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000524 */
							pr_default.execute(24, new Object[] {A93NotaId, A169NotaPagado, A160NotaFecha, A159NotaEstatus, A103AlmacenId, A11SucursalId});
							pr_default.close(24);
							pr_default.SmartCacheProvider.SetUpdated("Nota");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(24) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The lower level is processed only after the Nota row has
									// been written without error.
									ProcessLevel0528( ) ;
									if ( AnyError == 0 )
									{
										// The success message is set only when every step,
										// including the lower level, succeeded.
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption050( ) ;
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
				else
				{
					/* Save current values for next event. */
					Load0528( ) ;
				}
				// EndLevel0528 runs whenever the table checks passed, whether or not the write
				// succeeded.
				EndLevel0528( ) ;
			}
			// Extended-table cursors are closed on every path, including validation failures.
			CloseExtendedTableCursors0528( ) ;
		}

		/// <summary>
		/// Follows the same step order as Insert0528, but writes through cursor 25 and does not
		/// call ZM0528.
		/// </summary>
		protected void Update0528( )
		{
			BeforeValidate0528( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0528( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0528( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0528( ) ;
					if ( AnyError == 0 )
					{
						/* Save values for previous() function. */
						BeforeUpdate0528( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000525 */
							pr_default.execute(25, new Object[] {A169NotaPagado, A160NotaFecha, A159NotaEstatus, A11SucursalId, A93NotaId, A103AlmacenId});
							pr_default.close(25);
							pr_default.SmartCacheProvider.SetUpdated("Nota");
							// If the row is locked, AnyError is set but DeferredUpdate0528 still
							// runs. The else branch at 343 then adds GXM_unexp as well, so a lock
							// produces two messages.
							if ( (pr_default.getStatus(25) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", "Nota"), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0528( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0528( ) ;
									if ( AnyError == 0 )
									{
										if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
										{
											// Marks a successful update so the caller can return.
											context.nUserReturn = 1;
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
				EndLevel0528( ) ;
			}
			CloseExtendedTableCursors0528( ) ;
		}

		/// <summary>
		/// Has no body. Update0528 calls it between the row write and the lower-level processing.
		/// </summary>
		protected void DeferredUpdate0528( )
		{
		}

		/// <summary>
		/// Deletes the record. Unlike insert and update, it skips CheckExtendedTable0528 and uses
		/// OnDeleteControls0528 to load the related values.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0528( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0528( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0528( ) ;
				AfterConfirm0528( ) ;
				if ( AnyError == 0 )
				{
					/* Save values for previous() function. */
					BeforeDelete0528( ) ;
					if ( AnyError == 0 )
					{
						// Rows from three scans are deleted in the order 0531, 0530, 0529, all
						// before the Nota row. Each loop reads a row by its key, deletes it and
						// moves on until its RcdFound flag is 0.
						ScanStart0531( ) ;
						while ( RcdFound31 != 0 )
						{
							getByPrimaryKey0531( ) ;
							Delete0531( ) ;
							ScanNext0531( ) ;
						}
						ScanEnd0531( ) ;
						// The totals are reset from the O copies before the 0530 loop. Inside that
						// loop, the O copies are refreshed from the current A values after each
						// deletion, so each following row starts from the total left by the one
						// before.
						A168NotaTotalAbonos = O168NotaTotalAbonos;
						n168NotaTotalAbonos = false;
						AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
						A167NotaResta = O167NotaResta;
						AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
						ScanStart0530( ) ;
						while ( RcdFound30 != 0 )
						{
							getByPrimaryKey0530( ) ;
							Delete0530( ) ;
							ScanNext0530( ) ;
							O168NotaTotalAbonos = A168NotaTotalAbonos;
							n168NotaTotalAbonos = false;
							AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
							O167NotaResta = A167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
						}
						ScanEnd0530( ) ;
						// The same reset-and-refresh pattern applies to NotaTotal and NotaResta in
						// the 0529 loop.
						A163NotaTotal = O163NotaTotal;
						n163NotaTotal = false;
						AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
						A167NotaResta = O167NotaResta;
						AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
						ScanStart0529( ) ;
						while ( RcdFound29 != 0 )
						{
							getByPrimaryKey0529( ) ;
							Delete0529( ) ;
							ScanNext0529( ) ;
							O163NotaTotal = A163NotaTotal;
							n163NotaTotal = false;
							AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
							O167NotaResta = A167NotaResta;
							AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
						}
						ScanEnd0529( ) ;
						// The Nota row is deleted only if none of the deletions above set
						// AnyError.
						if ( AnyError == 0 )
						{
							/* Using cursor T000526 */
							pr_default.execute(26, new Object[] {A93NotaId, A103AlmacenId});
							pr_default.close(26);
							pr_default.SmartCacheProvider.SetUpdated("Nota");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
									{
										context.nUserReturn = 1;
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
			}
			// EndLevel0528 always runs in DLT mode, even when delete was reached under another
			// mode. The previous mode is saved in sMode28 and restored afterwards.
			sMode28 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0528( ) ;
			Gx_mode = sMode28;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Fills the values shown for the record before deletion: the warehouse name, the totals
		/// and the branch name and phone. Nothing runs if standaloneModal sets AnyError.
		/// </summary>
		protected void OnDeleteControls0528( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV15Pgmname = "Nota";
				AssignAttri("", false, "AV15Pgmname", AV15Pgmname);
				/* Using cursor T000535 */
				pr_default.execute(27, new Object[] {A103AlmacenId});
				A142AlmacenNombre = T000535_A142AlmacenNombre[0];
				AssignAttri("", false, "A142AlmacenNombre", A142AlmacenNombre);
				pr_default.close(27);
				/* Using cursor T000537 */
				pr_default.execute(28, new Object[] {A93NotaId, A103AlmacenId});
				// When cursor 28 finds no row (status 101), NotaTotal falls back to 0 and is
				// flagged as not null.
				if ( (pr_default.getStatus(28) != 101) )
				{
					A163NotaTotal = T000537_A163NotaTotal[0];
					n163NotaTotal = T000537_n163NotaTotal[0];
					AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				}
				else
				{
					A163NotaTotal = 0;
					n163NotaTotal = false;
					AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				}
				pr_default.close(28);
				/* Using cursor T000539 */
				pr_default.execute(29, new Object[] {A93NotaId, A103AlmacenId});
				// NotaTotalAbonos follows the same rule: 0 when cursor 29 returns no row.
				if ( (pr_default.getStatus(29) != 101) )
				{
					A168NotaTotalAbonos = T000539_A168NotaTotalAbonos[0];
					n168NotaTotalAbonos = T000539_n168NotaTotalAbonos[0];
					AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				}
				else
				{
					A168NotaTotalAbonos = 0;
					n168NotaTotalAbonos = false;
					AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				}
				pr_default.close(29);
				// NotaResta is the total minus the value returned by GetNotaResta0 for this key.
				// For example, a total of 500 with a returned 200 gives 300.
				A167NotaResta = A163NotaTotal - GetNotaResta0( A93NotaId, A103AlmacenId);
				AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
				/* Using cursor T000540 */
				pr_default.execute(30, new Object[] {A11SucursalId});
				A12SucursalNombre = T000540_A12SucursalNombre[0];
				AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A39SucursalTelefono = T000540_A39SucursalTelefono[0];
				AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
				pr_default.close(30);
			}
		}
	}
}
