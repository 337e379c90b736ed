/*
 * Validates and stores a podologo's per-branch rows and the per-day schedule rows nested under
 * each branch, and ends the header-level transaction with a commit or a rollback. Each branch row
 * is keyed by podologo id and branch id and carries a weekly salary. Insert0326 and Update0326
 * validate the row, check it against the Z-prefixed snapshot values, write through numbered
 * pr_default cursors and then call ProcessLevel0326, which walks the schedule grid row by row.
 * Delete0326 instead removes every stored schedule row before removing its own row. All steps
 * share AnyError, so later stages run only while it is 0, and methods that switch Gx_mode save it
 * in sMode26 and put it back afterwards.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	public partial class podologo : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Ends the header level. It closes cursor 5 unless inserting, runs the before-complete
		/// hook, and then closes the same six cursors on both paths before committing or rolling
		/// back the "podologo" data stores depending on AnyError.
		/// </summary>
		protected void EndLevel035( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(5);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete035( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(6);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(4);
				context.CommitDataStores("podologo",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues030( ) ;
				}
				// trnEnded is set only on the commit path; a rollback leaves it unchanged.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(6);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(4);
				context.RollbackDataStores("podologo",pr_default);
			}
			IsModified = 0;
			// On failure the pending redirect and user-return flag are cleared, so the page stays
			// on the form and shows the queued messages.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 17, which takes no parameters, and loads the first podologo id it returns.
		/// RcdFound5 becomes 1 only when a row exists (status 101 is treated as no row), and
		/// ScanNext035 advances the same cursor.
		/// </summary>
		public void ScanStart035( )
		{
			pr_default.execute(17);
			RcdFound5 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound5 = 1;
				A3PodologoId = T000319_A3PodologoId[0];
				n3PodologoId = T000319_n3PodologoId[0];
				// Sends the id to the client as trimmed text, with length 4 and no decimals; for
				// example 42 becomes "42".
				AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
			}
		}

		protected void ScanNext035( )
		{
			pr_default.readNext(17);
			RcdFound5 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound5 = 1;
				A3PodologoId = T000319_A3PodologoId[0];
				n3PodologoId = T000319_n3PodologoId[0];
				AssignAttri("", false, "A3PodologoId", StringUtil.LTrimStr( (decimal)(A3PodologoId), 4, 0));
			}
		}

		/// <summary>
		/// Must follow the ScanStart035/ScanNext035 loop so that cursor 17 is released.
		/// </summary>
		protected void ScanEnd035( )
		{
			pr_default.close(17);
		}

		protected void AfterConfirm035( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert035( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate035( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete035( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete035( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate035( )
		{
		}

		/// <summary>
		/// Makes every header field read-only, both on the server-side flag and on the client
		/// through AssignProp.
		/// </summary>
		protected void DisableAttributes035( )
		{
			edtPodologoId_Enabled = 0;
			AssignProp("", false, edtPodologoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoId_Enabled), 5, 0), true);
			edtPodologoNombre_Enabled = 0;
			AssignProp("", false, edtPodologoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoNombre_Enabled), 5, 0), true);
			edtPodologoFechaNacimiento_Enabled = 0;
			AssignProp("", false, edtPodologoFechaNacimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoFechaNacimiento_Enabled), 5, 0), true);
			edtPodologoEdad_Enabled = 0;
			AssignProp("", false, edtPodologoEdad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoEdad_Enabled), 5, 0), true);
			edtPodologoFechaIngreso_Enabled = 0;
			AssignProp("", false, edtPodologoFechaIngreso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoFechaIngreso_Enabled), 5, 0), true);
			edtPodologoAntiguedad_Enabled = 0;
			AssignProp("", false, edtPodologoAntiguedad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoAntiguedad_Enabled), 5, 0), true);
			cmbPodologoEstatus.Enabled = 0;
			AssignProp("", false, cmbPodologoEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPodologoEstatus.Enabled), 5, 0), true);
			edtPodologoTelefono_Enabled = 0;
			AssignProp("", false, edtPodologoTelefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoTelefono_Enabled), 5, 0), true);
			chkPodologoAtiendeCitas.Enabled = 0;
			AssignProp("", false, chkPodologoAtiendeCitas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkPodologoAtiendeCitas.Enabled), 5, 0), true);
			cmbPodologoTipo.Enabled = 0;
			AssignProp("", false, cmbPodologoTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPodologoTipo.Enabled), 5, 0), true);
			edtPodologoSueldoDiario_Enabled = 0;
			AssignProp("", false, edtPodologoSueldoDiario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoSueldoDiario_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Keeps the Z snapshot that the concurrency check compares against. For 16 or 0, the
		/// weekly salary comes from cursor 3's buffer when not inserting, or from the current value
		/// when inserting. For -16, the whole loaded row, including the branch name, is copied into
		/// Z.
		/// </summary>
		protected void ZM0326( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z207PodologoSueldoSemanal = T00035_A207PodologoSueldoSemanal[0];
				}
				else
				{
					Z207PodologoSueldoSemanal = A207PodologoSueldoSemanal;
				}
			}
			if ( GX_JID == -16 )
			{
				Z3PodologoId = A3PodologoId;
				Z207PodologoSueldoSemanal = A207PodologoSueldoSemanal;
				Z11SucursalId = A11SucursalId;
				Z12SucursalNombre = A12SucursalNombre;
			}
		}

		protected void standaloneNotModal0326( )
		{
		}

		/// <summary>
		/// The branch id is part of the row key, so it can be edited only in INS mode. In every
		/// other mode, including the DSP mode used by getByPrimaryKey0326, it is disabled. The last
		/// argument is false while grid 93 is refreshing.
		/// </summary>
		protected void standaloneModal0326( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtSucursalId_Enabled = 0;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_93_Refreshing);
			}
			else
			{
				edtSucursalId_Enabled = 1;
				AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_93_Refreshing);
			}
		}

		/// <summary>
		/// Reads the branch name and weekly salary for the current key through cursor 18. On a hit
		/// it sets RcdFound26 to 1 and snapshots the row with ZM0326(-16). On a miss RcdFound26
		/// keeps its earlier value.
		/// </summary>
		protected void Load0326( )
		{
			/* Using cursor T000320 */
			pr_default.execute(18, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound26 = 1;
				A12SucursalNombre = T000320_A12SucursalNombre[0];
				A207PodologoSueldoSemanal = T000320_A207PodologoSueldoSemanal[0];
				ZM0326(-16) ;
			}
			pr_default.close(18);
			OnLoadActions0326( ) ;
		}

		protected void OnLoadActions0326( )
		{
		}

		/// <summary>
		/// Clears the row's dirty flag and checks that the branch id exists in the branch table
		/// through cursor 4, then copies the branch name from that cursor's buffer.
		/// </summary>
		protected void CheckExtendedTable0326( )
		{
			nIsDirty_26 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0326( ) ;
			/* Using cursor T00036 */
			pr_default.execute(4, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				// The error is tied to this grid row's branch control, so the message and the
				// focus land on the row that failed.
				GXCCtl = "SUCURSALID_" + sGXsfl_93_idx;
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T00036_A12SucursalNombre[0];
			pr_default.close(4);
		}

		protected void CloseExtendedTableCursors0326( )
		{
			pr_default.close(4);
		}

		protected void enableDisable0326( )
		{
		}

		/// <summary>
		/// Answers a client lookup of a branch id by writing a small JSON array instead of a page.
		/// A branch named "Centro" gives [["Centro"]]. When the id is unknown, ",101" is appended,
		/// giving [[""],101], and the not-found message is also queued.
		/// </summary>
		protected void gxLoad_17( short A11SucursalId )
		{
			/* Using cursor T000321 */
			pr_default.execute(19, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(19) == 101) )
			{
				GXCCtl = "SUCURSALID_" + sGXsfl_93_idx;
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000321_A12SucursalNombre[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// RTrim drops the padding of the stored name, and EncodeJSConstant escapes it so it
			// can go inside the JSON string literal.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12SucursalNombre))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(19) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(19);
		}

		/// <summary>
		/// Checks only whether a row with the current podologo id and branch id exists, and sets
		/// RcdFound26 to 1 or 0. No field values are loaded.
		/// </summary>
		protected void GetKey0326( )
		{
			/* Using cursor T000322 */
			pr_default.execute(20, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound26 = 1;
			}
			else
			{
				RcdFound26 = 0;
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Loads the branch row for the current key. On a hit it snapshots the salary, resets the
		/// non-key fields, copies the stored salary and branch id, and records the keys in Z. On a
		/// miss only the non-key fields are reset. Either way Gx_mode is switched to DSP for the
		/// follow-up call and then restored from sMode26.
		/// </summary>
		protected void getByPrimaryKey0326( )
		{
			/* Using cursor T00035 */
			pr_default.execute(3, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0326(16) ;
				RcdFound26 = 1;
				InitializeNonKey0326( ) ;
				A207PodologoSueldoSemanal = T00035_A207PodologoSueldoSemanal[0];
				A11SucursalId = T00035_A11SucursalId[0];
				Z3PodologoId = A3PodologoId;
				Z11SucursalId = A11SucursalId;
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0326( ) ;
				Gx_mode = sMode26;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound26 = 0;
				InitializeNonKey0326( ) ;
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0326( ) ;
				Gx_mode = sMode26;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display and delete modes the grid columns are locked, because the values shown
			// must not be edited.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0326( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Skipped on insert because there is no stored row yet. Otherwise cursor 2 re-reads the
		/// row: status 103 means the row is locked by another user, and status 101 or a weekly
		/// salary that differs from Z207 means the row changed since it was loaded. Either case
		/// sets AnyError and stops.
		/// </summary>
		protected void CheckOptimisticConcurrency0326( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00034 */
				pr_default.execute(2, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PodologoSucursal"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Only the weekly salary is compared, so a change to other columns does not
				// trigger the changed-record error.
				if ( (pr_default.getStatus(2) == 101) || ( Z207PodologoSueldoSemanal != T00034_A207PodologoSueldoSemanal[0] ) )
				{
					if ( Z207PodologoSueldoSemanal != T00034_A207PodologoSueldoSemanal[0] )
					{
						GXUtil.WriteLog("podologo:[seudo value changed for attri]PodologoSueldoSemanal");
						GXUtil.WriteLogRaw("Old: ",Z207PodologoSueldoSemanal);
						GXUtil.WriteLogRaw("Current: ",T00034_A207PodologoSueldoSemanal[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PodologoSucursal"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Order matters: validate, check the branch reference, take the Z snapshot with ZM0326(0),
		/// run the hooks, insert through cursor 21, and only then process the nested schedule rows.
		/// CloseExtendedTableCursors0326 runs even when an earlier step failed.
		/// </summary>
		protected void Insert0326( )
		{
			BeforeValidate0326( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0326( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0326( 0) ;
				CheckOptimisticConcurrency0326( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0326( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0326( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000323 */
							pr_default.execute(21, new Object[] {n3PodologoId, A3PodologoId, A207PodologoSueldoSemanal, A11SucursalId});
							pr_default.close(21);
							// Marks the PodologoSucursal table as changed in the smart cache right
							// after the write. Status 1 from the insert is reported as a duplicate
							// key.
							pr_default.SmartCacheProvider.SetUpdated("PodologoSucursal");
							if ( (pr_default.getStatus(21) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0326( ) ;
									if ( AnyError == 0 )
									{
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
					// When the concurrency check or a hook fails, the row is reloaded from the
					// database.
					Load0326( ) ;
				}
				EndLevel0326( ) ;
			}
			CloseExtendedTableCursors0326( ) ;
		}

		/// <summary>
		/// Writes only when nIsMod_26 or nIsDirty_26 is set. CheckExtendedTable0326 clears
		/// nIsDirty_26 when it runs, so in that case nIsMod_26 decides. Only the weekly salary is
		/// updated, through cursor 22, and status 103 is reported as a locked row.
		/// </summary>
		protected void Update0326( )
		{
			BeforeValidate0326( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0326( ) ;
			}
			if ( ( nIsMod_26 != 0 ) || ( nIsDirty_26 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0326( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0326( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0326( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000324 */
								pr_default.execute(22, new Object[] {A207PodologoSueldoSemanal, n3PodologoId, A3PodologoId, A11SucursalId});
								pr_default.close(22);
								pr_default.SmartCacheProvider.SetUpdated("PodologoSucursal");
								if ( (pr_default.getStatus(22) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PodologoSucursal"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0326( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										ProcessLevel0326( ) ;
										if ( AnyError == 0 )
										{
											// nUserReturn is set to 1 only after an update or
											// delete in which every step succeeded.
											if ( ( IsUpd() ) || ( IsDlt() ) )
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
					EndLevel0326( ) ;
				}
			}
			CloseExtendedTableCursors0326( ) ;
		}

		protected void DeferredUpdate0326( )
		{
		}

		/// <summary>
		/// Forces DLT mode, checks concurrency and referencing records, deletes every stored
		/// schedule row of this branch through the 0327 scan, and only then deletes the branch row
		/// through cursor 23, so no schedule row is left pointing at a deleted parent.
		/// </summary>
		protected void Delete0326( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0326( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0326( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0326( ) ;
				AfterConfirm0326( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0326( ) ;
					if ( AnyError == 0 )
					{
						ScanStart0327( ) ;
						while ( RcdFound27 != 0 )
						{
							getByPrimaryKey0327( ) ;
							Delete0327( ) ;
							ScanNext0327( ) ;
						}
						ScanEnd0327( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000325 */
							pr_default.execute(23, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
							pr_default.close(23);
							pr_default.SmartCacheProvider.SetUpdated("PodologoSucursal");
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
			}
			// Gx_mode is already DLT at this point, so the save and restore around EndLevel0326
			// leave it as DLT.
			sMode26 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0326( ) ;
			Gx_mode = sMode26;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Reads the branch name through cursor 24 without a not-found check. It then refuses the
		/// delete while any sale (cursor 25) or appointment (cursor 26) row references this
		/// podologo and branch. Both checks run, so both messages can be queued together.
		/// </summary>
		protected void OnDeleteControls0326( )
		{
			standaloneModal0326( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000326 */
				pr_default.execute(24, new Object[] {A11SucursalId});
				A12SucursalNombre = T000326_A12SucursalNombre[0];
				pr_default.close(24);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T000327 */
				pr_default.execute(25, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Venta"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				/* Using cursor T000328 */
				pr_default.execute(26, new Object[] {n3PodologoId, A3PodologoId, A11SucursalId});
				if ( (pr_default.getStatus(26) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Cita"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
			}
		}

		/// <summary>
		/// Walks the nRC_GXsfl_121 posted schedule rows. A row that is neither stored nor modified
		/// is skipped. A row that is not stored and not deleted is inserted. A row that is found,
		/// stored and deleted is deleted. A row that is found and stored is updated. A stored row
		/// that is no longer found is reported as deleted by someone else. For example, exists=1,
		/// mod=1, deleted=0 with the row found gives UPD.
		/// </summary>
		protected void ProcessNestedLevel0327( )
		{
			nGXsfl_121_idx = 0;
			while ( nGXsfl_121_idx < nRC_GXsfl_121 )
			{
				ReadRow0327( ) ;
				if ( ( nRcdExists_27 != 0 ) || ( nIsMod_27 != 0 ) )
				{
					standaloneNotModal0327( ) ;
					GetKey0327( ) ;
					if ( ( nRcdExists_27 == 0 ) && ( nRcdDeleted_27 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0327( ) ;
					}
					else
					{
						if ( RcdFound27 != 0 )
						{
							if ( ( nRcdDeleted_27 != 0 ) && ( nRcdExists_27 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0327( ) ;
							}
							else
							{
								if ( nRcdExists_27 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0327( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_27 == 0 )
							{
								GXCCtl = "SUCURSALID_" + sGXsfl_93_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtSucursalId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// For every row, the current values, the Z originals and the three row flags are
				// written back as posted values with the row suffix, so the next postback can
				// rebuild the row state.
				ChangePostValue(cmbPodologoHorarioSucursalDia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A110PodologoHorarioSucursalDia), 1, 0, ".", "")));
				ChangePostValue(cmbPodologoHorarioSucursalEstatus_Internalname, StringUtil.RTrim( A174PodologoHorarioSucursalEstatus));
				ChangePostValue(edtPodologoSucursalHorarioEntrada_Internalname, context.localUtil.TToC( A175PodologoSucursalHorarioEntrada, 10, 8, 0, 3, "/", ":", " "));
				ChangePostValue(edtPodologoSucursalHorarioSalida_Internalname, context.localUtil.TToC( A176PodologoSucursalHorarioSalida, 10, 8, 0, 3, "/", ":", " "));
				ChangePostValue("ZT_Z110PodologoHorarioSucursalDia_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z110PodologoHorarioSucursalDia), 1, 0, ",", "")));
				ChangePostValue("ZT_Z174PodologoHorarioSucursalEstatus_"+sGXsfl_121_idx, StringUtil.RTrim( Z174PodologoHorarioSucursalEstatus));
				ChangePostValue("ZT_Z175PodologoSucursalHorarioEntrada_"+sGXsfl_121_idx, context.localUtil.TToC( Z175PodologoSucursalHorarioEntrada, 10, 8, 0, 0, "/", ":", " "));
				ChangePostValue("ZT_Z176PodologoSucursalHorarioSalida_"+sGXsfl_121_idx, context.localUtil.TToC( Z176PodologoSucursalHorarioSalida, 10, 8, 0, 0, "/", ":", " "));
				ChangePostValue("nRcdDeleted_27_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_27_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", "")));
				ChangePostValue("nIsMod_27_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", "")));
				// The enabled state of the columns is posted back only for modified rows.
				if ( nIsMod_27 != 0 )
				{
					ChangePostValue("PODOLOGOHORARIOSUCURSALDIA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0, ".", "")));
					ChangePostValue("PODOLOGOHORARIOSUCURSALESTATUS_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalEstatus.Enabled), 5, 0, ".", "")));
					ChangePostValue("PODOLOGOSUCURSALHORARIOENTRADA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioEntrada_Enabled), 5, 0, ".", "")));
					ChangePostValue("PODOLOGOSUCURSALHORARIOSALIDA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioSalida_Enabled), 5, 0, ".", "")));
				}
			}
			InitAll0327( ) ;
			if ( AnyError != 0 )
			{
			}
			// The row flags are shared fields, so they are reset after the loop and the branch row
			// does not see values from the last schedule row.
			nRcdExists_27 = 0;
			nIsMod_27 = 0;
			nRcdDeleted_27 = 0;
		}

		/// <summary>
		/// Each nested row sets Gx_mode to INS, UPD or DLT, so the branch's own mode is saved
		/// before the loop and restored after it.
		/// </summary>
		protected void ProcessLevel0326( )
		{
			/* Save parent mode. */
			sMode26 = Gx_mode;
			ProcessNestedLevel0327( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode26;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 2 is opened only by the concurrency check, which does not run on insert, so it is
		/// closed only when not inserting.
		/// </summary>
		protected void EndLevel0326( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Iterates the branch rows of one podologo through cursor 27, which is keyed on the
		/// podologo id alone. Each hit sets A11SucursalId, and RcdFound26 is 0 once the rows run
		/// out.
		/// </summary>
		public void ScanStart0326( )
		{
			/* Using cursor T000329 */
			pr_default.execute(27, new Object[] {n3PodologoId, A3PodologoId});
			RcdFound26 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound26 = 1;
				A11SucursalId = T000329_A11SucursalId[0];
			}
		}

		protected void ScanNext0326( )
		{
			pr_default.readNext(27);
			RcdFound26 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound26 = 1;
				A11SucursalId = T000329_A11SucursalId[0];
			}
		}

		protected void ScanEnd0326( )
		{
			pr_default.close(27);
		}

		protected void AfterConfirm0326( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0326( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0326( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0326( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0326( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0326( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Locks the branch id, branch name and weekly salary columns of grid 93, with the same
		/// refreshing rule as standaloneModal0326.
		/// </summary>
		protected void DisableAttributes0326( )
		{
			edtSucursalId_Enabled = 0;
			AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), !bGXsfl_93_Refreshing);
			edtSucursalNombre_Enabled = 0;
			AssignProp("", false, edtSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Enabled), 5, 0), !bGXsfl_93_Refreshing);
			edtPodologoSueldoSemanal_Enabled = 0;
			AssignProp("", false, edtPodologoSueldoSemanal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPodologoSueldoSemanal_Enabled), 5, 0), !bGXsfl_93_Refreshing);
		}

		/// <summary>
		/// Same snapshot pattern as ZM0326 for one schedule row. For 18 or 0, status, entry time
		/// and exit time come from cursor T00033's buffer when not inserting, or from the current
		/// values when inserting. For -18, the whole row, including the day and both key parts, is
		/// copied into Z.
		/// </summary>
		protected void ZM0327( short GX_JID )
		{
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z174PodologoHorarioSucursalEstatus = T00033_A174PodologoHorarioSucursalEstatus[0];
					Z175PodologoSucursalHorarioEntrada = T00033_A175PodologoSucursalHorarioEntrada[0];
					Z176PodologoSucursalHorarioSalida = T00033_A176PodologoSucursalHorarioSalida[0];
				}
				else
				{
					Z174PodologoHorarioSucursalEstatus = A174PodologoHorarioSucursalEstatus;
					Z175PodologoSucursalHorarioEntrada = A175PodologoSucursalHorarioEntrada;
					Z176PodologoSucursalHorarioSalida = A176PodologoSucursalHorarioSalida;
				}
			}
			if ( GX_JID == -18 )
			{
				Z3PodologoId = A3PodologoId;
				Z11SucursalId = A11SucursalId;
				Z110PodologoHorarioSucursalDia = A110PodologoHorarioSucursalDia;
				Z174PodologoHorarioSucursalEstatus = A174PodologoHorarioSucursalEstatus;
				Z175PodologoSucursalHorarioEntrada = A175PodologoSucursalHorarioEntrada;
				Z176PodologoSucursalHorarioSalida = A176PodologoSucursalHorarioSalida;
			}
		}

		protected void standaloneNotModal0327( )
		{
		}
	}
}
