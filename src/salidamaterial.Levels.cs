/*
 * Saves a material-issue header together with two grid levels, material lines and payment rows,
 * while keeping the header's Total and Resta figures in step with the rows. ProcessLevel058 saves
 * the parent mode and walks the line grid with ProcessNestedLevel059, then the payment grid with
 * ProcessNestedLevel0510. In each row the exists, deleted and modified flags choose insert, update
 * or delete. It then writes Resta and Total back to the header through cursor 21 and marks the
 * SalidaMaterial cache as updated. Running totals live in the O-prefixed fields, and the
 * s-prefixed snapshots are put back when AnyError is set. EndLevel058 then closes cursors and
 * either commits or rolls back.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI.HtmlControls;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorganization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class salidamaterial : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks the material-line grid row by row and applies each row's change to the store. The
		/// header Total is accumulated across the rows through O51SalidaMaterialTotal.
		/// </summary>
		protected void ProcessNestedLevel059( )
		{
			// Snapshot the running baselines on entry so they can be put back if any row fails.
			s51SalidaMaterialTotal = O51SalidaMaterialTotal ;
			n51SalidaMaterialTotal = false ;
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			s54SalidaMaterialResta = O54SalidaMaterialResta ;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			nGXsfl_58_idx = 0;
			while ( nGXsfl_58_idx < nRC_GXsfl_58 )
			{
				ReadRow059( ) ;
				// A row that neither exists nor was modified gets no store work, but its values
				// are still posted back below.
				if ( ( nRcdExists_9 != 0 ) || ( nIsMod_9 != 0 ) )
				{
					standaloneNotModal059( ) ;
					GetKey059( ) ;
					// The decision table works like this. A row with no existing record that is
					// not marked deleted is inserted. A row marked both deleted and existing whose
					// key GetKey059 finds is deleted. An existing row whose key is found is
					// updated. A row flagged as existing but not found and not marked deleted
					// raises GXM_recdeleted on that row's MATERIAPRIMAID control.
					if ( ( nRcdExists_9 == 0 ) && ( nRcdDeleted_9 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert059( ) ;
					}
					else
					{
						// RcdFound9 was just set by GetKey059, which probes the store with the
						// header id and MateriaPrimaId.
						if ( RcdFound9 != 0 )
						{
							if ( ( nRcdDeleted_9 != 0 ) && ( nRcdExists_9 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete059( ) ;
							}
							else
							{
								if ( nRcdExists_9 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update059( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_9 == 0 )
							{
								GXCCtl = "MATERIAPRIMAID_" + sGXsfl_58_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtMateriaPrimaId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
					// The current total becomes the baseline for the next row, so the rows add up.
					// With a baseline of 100, an inserted row with subtotal 30 gives 130, and the
					// next insert of 20 starts from 130 and gives 150.
					O51SalidaMaterialTotal = A51SalidaMaterialTotal;
					n51SalidaMaterialTotal = false;
					AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
					O54SalidaMaterialResta = A54SalidaMaterialResta;
					AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
				}
				// Displayed values, old Z values, the T old subtotal and the row flags are posted
				// back for every row, so the grid round-trips its state on the next request.
				ChangePostValue( edtMateriaPrimaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A14MateriaPrimaId), 4, 0, ",", "")) ) ;
				ChangePostValue( edtMateriaPrimaNombre_Internalname, StringUtil.RTrim( A40MateriaPrimaNombre)) ;
				ChangePostValue( edtMateriaPrimaCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A41MateriaPrimaCantidad), 4, 0, ",", "")) ) ;
				ChangePostValue( edtMateriaPrimaPrecio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A42MateriaPrimaPrecio), 4, 0, ",", "")) ) ;
				ChangePostValue( edtSalidaMaterialSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A50SalidaMaterialSubTotal), 4, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z14MateriaPrimaId_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14MateriaPrimaId), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z50SalidaMaterialSubTotal_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50SalidaMaterialSubTotal), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z41MateriaPrimaCantidad_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z41MateriaPrimaCantidad), 4, 0, ",", ""))) ;
				ChangePostValue( "T50SalidaMaterialSubTotal_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O50SalidaMaterialSubTotal), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_9_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_9), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_9_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_9), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_9_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_9), 4, 0, ",", ""))) ;
				// Enabled states are posted only for modified rows.
				if ( nIsMod_9 != 0 )
				{
					ChangePostValue( "MATERIAPRIMAID_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MATERIAPRIMANOMBRE_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaNombre_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MATERIAPRIMACANTIDAD_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaCantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MATERIAPRIMAPRECIO_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaPrecio_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SALIDAMATERIALSUBTOTAL_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialSubTotal_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll059( ) ;
			// On failure the baselines go back to the snapshot from entry. AssignAttri re-sends
			// the A values, not the restored O values.
			if ( AnyError != 0 )
			{
				O51SalidaMaterialTotal = s51SalidaMaterialTotal;
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				O54SalidaMaterialResta = s54SalidaMaterialResta;
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			}
			// Flags are cleared so the last row's state does not carry into later processing.
			nRcdExists_9 = 0;
			nIsMod_9 = 0;
			nRcdDeleted_9 = 0;
		}

		/// <summary>
		/// Same insert, update and delete decision as ProcessNestedLevel059, applied to the payment
		/// grid. Only the Resta baseline is carried from row to row here, and Total is left alone.
		/// </summary>
		protected void ProcessNestedLevel0510( )
		{
			// This overwrites the Resta snapshot taken by ProcessNestedLevel059, so any later
			// restore uses the value as it stood after the line grid.
			s54SalidaMaterialResta = O54SalidaMaterialResta ;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			nGXsfl_77_idx = 0;
			while ( nGXsfl_77_idx < nRC_GXsfl_77 )
			{
				ReadRow0510( ) ;
				if ( ( nRcdExists_10 != 0 ) || ( nIsMod_10 != 0 ) )
				{
					standaloneNotModal0510( ) ;
					GetKey0510( ) ;
					if ( ( nRcdExists_10 == 0 ) && ( nRcdDeleted_10 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0510( ) ;
					}
					else
					{
						if ( RcdFound10 != 0 )
						{
							if ( ( nRcdDeleted_10 != 0 ) && ( nRcdExists_10 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0510( ) ;
							}
							else
							{
								if ( nRcdExists_10 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0510( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_10 == 0 )
							{
								// The not-found error for a payment row is attached to that row's
								// SALIDAMATERIALABONOSID control.
								GXCCtl = "SALIDAMATERIALABONOSID_" + sGXsfl_77_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtSalidaMaterialAbonosId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
					O54SalidaMaterialResta = A54SalidaMaterialResta;
					AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
				}
				ChangePostValue( edtSalidaMaterialAbonosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A15SalidaMaterialAbonosId), 4, 0, ",", "")) ) ;
				// The displayed date uses the 99/99/99 picture, while the old Z date below is
				// posted through DToC with a slash separator.
				ChangePostValue( edtSalidaMaterialAbonosFecha_Internalname, context.localUtil.Format(A52SalidaMaterialAbonosFecha, "99/99/99")) ;
				ChangePostValue( edtPodologoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ",", "")) ) ;
				ChangePostValue( edtPodologoNombre_Internalname, StringUtil.RTrim( A4PodologoNombre)) ;
				ChangePostValue( edtSalidaMaterialAbonosCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SalidaMaterialAbonosCantidad), 4, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z15SalidaMaterialAbonosId_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z15SalidaMaterialAbonosId), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z52SalidaMaterialAbonosFecha_"+sGXsfl_77_idx, context.localUtil.DToC( Z52SalidaMaterialAbonosFecha, 0, "/")) ;
				ChangePostValue( "ZT_Z53SalidaMaterialAbonosCantidad_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SalidaMaterialAbonosCantidad), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z3PodologoId_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_10_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_10), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_10_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_10), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_10_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_10), 4, 0, ",", ""))) ;
				if ( nIsMod_10 != 0 )
				{
					ChangePostValue( "SALIDAMATERIALABONOSID_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SALIDAMATERIALABONOSFECHA_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosFecha_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "PODOLOGOID_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "PODOLOGONOMBRE_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoNombre_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "SALIDAMATERIALABONOSCANTIDAD_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosCantidad_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll0510( ) ;
			if ( AnyError != 0 )
			{
				O54SalidaMaterialResta = s54SalidaMaterialResta;
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			}
			nRcdExists_10 = 0;
			nIsMod_10 = 0;
			nRcdDeleted_10 = 0;
		}

		/// <summary>
		/// Saves both child grids, then writes the header's computed Total and Resta.
		/// </summary>
		protected void ProcessLevel058( )
		{
			/* Save parent mode. */
			sMode8 = Gx_mode;
			// The line grid runs before the payment grid. Each nested level sets Gx_mode per row,
			// which is why the parent mode is saved above and restored below.
			ProcessNestedLevel059( ) ;
			ProcessNestedLevel0510( ) ;
			// Either nested level may have set AnyError. In that case the O baselines revert to
			// the most recent snapshots.
			if ( AnyError != 0 )
			{
				O51SalidaMaterialTotal = s51SalidaMaterialTotal;
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				O54SalidaMaterialResta = s54SalidaMaterialResta;
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
				O54SalidaMaterialResta = s54SalidaMaterialResta;
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			}
			/* Restore parent mode. */
			Gx_mode = sMode8;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			/* Using cursor T000521 */
			pr_default.execute(21, new Object[] {A54SalidaMaterialResta, n51SalidaMaterialTotal, A51SalidaMaterialTotal, A13SalidaMaterialId});
			// Cursor 21 receives Resta, the Total null flag, Total and the header id. It runs
			// whether or not AnyError is set, and EndLevel058 later decides between commit and
			// rollback.
			pr_default.close(21);
			// Marks SalidaMaterial data as changed in the smart cache so later reads do not use
			// stale cached results.
			dsDefault.SmartCacheProvider.SetUpdated("SalidaMaterial");
		}

		/// <summary>
		/// Finishes the save. With no error it runs the before-complete rules, closes cursors,
		/// commits and confirms. Otherwise it closes the same cursors and rolls back.
		/// </summary>
		protected void EndLevel058( )
		{
			pr_default.close(6);
			if ( AnyError == 0 )
			{
				// Rules can raise AnyError, so the error is checked again before committing.
				BeforeComplete058( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(7);
				pr_default.close(4);
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(20);
				pr_default.close(19);
				pr_default.close(5);
				pr_default.close(2);
				context.CommitDataStores( "salidamaterial", pr_default);
				if ( AnyError == 0 )
				{
					// Values are confirmed only if the commit itself left no error, but trnEnded
					// is set either way once this branch is taken.
					ConfirmValues050( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(4);
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(20);
				pr_default.close(19);
				pr_default.close(5);
				pr_default.close(2);
				context.RollbackDataStores( "salidamaterial", pr_default);
			}
			// The modified marker is reset on both the commit path and the rollback path.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error the redirect target and user-return flag are cleared.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 22 with no parameters and loads the first SalidaMaterialId. RcdFound8 stays
		/// 0 when the status is 101, the value every lookup here treats as "no row".
		/// </summary>
		public void ScanStart058( )
		{
			/* Using cursor T000527 */
			pr_default.execute(22);
			RcdFound8 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound8 = 1;
				A13SalidaMaterialId = T000527_A13SalidaMaterialId[0];
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
			}
		}

		/// <summary>
		/// Advances cursor 22 and sets RcdFound8 in the same way as ScanStart058.
		/// </summary>
		protected void ScanNext058( )
		{
			/* Scan next routine */
			pr_default.readNext(22);
			RcdFound8 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound8 = 1;
				A13SalidaMaterialId = T000527_A13SalidaMaterialId[0];
				AssignAttri("", false, "A13SalidaMaterialId", StringUtil.LTrimStr( (decimal)(A13SalidaMaterialId), 4, 0));
			}
		}

		/// <summary>
		/// Releases cursor 22, which ScanStart058 opened.
		/// </summary>
		protected void ScanEnd058( )
		{
			pr_default.close(22);
		}

		protected void AfterConfirm058( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert058( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate058( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete058( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Rule hook with no body. EndLevel058 calls it only while AnyError is 0.
		/// </summary>
		protected void BeforeComplete058( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate058( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Locks the header controls, from the id through Total and Resta, by setting each Enabled
		/// to 0 and pushing that to the client.
		/// </summary>
		protected void DisableAttributes058( )
		{
			edtSalidaMaterialId_Enabled = 0;
			AssignProp("", false, edtSalidaMaterialId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialId_Enabled), 5, 0), true);
			edtSucursalId_Enabled = 0;
			AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
			edtSucursalNombre_Enabled = 0;
			AssignProp("", false, edtSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Enabled), 5, 0), true);
			edtSucursalTelefono_Enabled = 0;
			AssignProp("", false, edtSucursalTelefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalTelefono_Enabled), 5, 0), true);
			edtSalidaMaterialTotal_Enabled = 0;
			AssignProp("", false, edtSalidaMaterialTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialTotal_Enabled), 5, 0), true);
			edtSalidaMaterialResta_Enabled = 0;
			AssignProp("", false, edtSalidaMaterialResta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialResta_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z old-value fields for a line row. For GX_JID 10 or 0 outside insert mode, the
		/// old subtotal and quantity come from the T00056 buffer. In insert mode they copy the
		/// current values. For -10, as called from Load059, every line field is copied from its
		/// current value.
		/// </summary>
		protected void ZM059( short GX_JID )
		{
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z50SalidaMaterialSubTotal = T00056_A50SalidaMaterialSubTotal[0];
					Z41MateriaPrimaCantidad = T00056_A41MateriaPrimaCantidad[0];
				}
				else
				{
					Z50SalidaMaterialSubTotal = A50SalidaMaterialSubTotal;
					Z41MateriaPrimaCantidad = A41MateriaPrimaCantidad;
				}
			}
			if ( GX_JID == -10 )
			{
				Z50SalidaMaterialSubTotal = A50SalidaMaterialSubTotal;
				Z13SalidaMaterialId = A13SalidaMaterialId;
				Z41MateriaPrimaCantidad = A41MateriaPrimaCantidad;
				Z14MateriaPrimaId = A14MateriaPrimaId;
				Z40MateriaPrimaNombre = A40MateriaPrimaNombre;
				Z42MateriaPrimaPrecio = A42MateriaPrimaPrecio;
			}
		}

		protected void standaloneNotModal059( )
		{
		}

		/// <summary>
		/// MateriaPrimaId is editable only in INS mode, because together with SalidaMaterialId it
		/// forms the row key that GetKey059 and Load059 look up. The last flag suppresses the push
		/// while the grid is refreshing.
		/// </summary>
		protected void standaloneModal059( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtMateriaPrimaId_Enabled = 1;
				AssignProp("", false, edtMateriaPrimaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaId_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			}
			else
			{
				edtMateriaPrimaId_Enabled = 0;
				AssignProp("", false, edtMateriaPrimaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaId_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			}
		}

		/// <summary>
		/// Reads one line row by header id and material id. On a hit it sets RcdFound9 and the row
		/// fields and records Z values. On a miss RcdFound9 is left as it was. OnLoadActions059
		/// runs in both cases.
		/// </summary>
		protected void Load059( )
		{
			/* Using cursor T000528 */
			pr_default.execute(23, new Object[] {A13SalidaMaterialId, A14MateriaPrimaId});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound9 = 1;
				A50SalidaMaterialSubTotal = T000528_A50SalidaMaterialSubTotal[0];
				A40MateriaPrimaNombre = T000528_A40MateriaPrimaNombre[0];
				A41MateriaPrimaCantidad = T000528_A41MateriaPrimaCantidad[0];
				A42MateriaPrimaPrecio = T000528_A42MateriaPrimaPrecio[0];
				ZM059( -10) ;
			}
			pr_default.close(23);
			OnLoadActions059( ) ;
		}

		protected void OnLoadActions059( )
		{
			// The subtotal is quantity times price, converted back to short. For example, 3 × 25
			// gives 75.
			A50SalidaMaterialSubTotal = (short)(A41MateriaPrimaCantidad*A42MateriaPrimaPrecio);
			// Total is adjusted by mode. With a baseline of 100, inserting a subtotal of 75 gives
			// 175. With a baseline of 175, updating that row from 75 to 90 gives 175 + 90 − 75 =
			// 190. With a baseline of 190, deleting it gives 190 − 90 = 100.
			if ( IsIns( ) )
			{
				A51SalidaMaterialTotal = (short)(O51SalidaMaterialTotal+A50SalidaMaterialSubTotal);
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			else
			{
				if ( IsUpd() )
				{
					A51SalidaMaterialTotal = (short)(O51SalidaMaterialTotal+A50SalidaMaterialSubTotal-O50SalidaMaterialSubTotal);
					n51SalidaMaterialTotal = false;
					AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				}
				else
				{
					if ( IsDlt() )
					{
						A51SalidaMaterialTotal = (short)(O51SalidaMaterialTotal-O50SalidaMaterialSubTotal);
						n51SalidaMaterialTotal = false;
						AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
					}
				}
			}
			// Resta is Total minus the value GetSalidaMaterialResta0 returns for this header. Here
			// it also becomes the new Resta baseline.
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			O54SalidaMaterialResta = A54SalidaMaterialResta;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
		}

		/// <summary>
		/// Validates a line row. The MateriaPrimaId lookup on cursor 5 must return a row, or a
		/// ForeignKeyNotFound message is raised on that row's control. After the lookup it
		/// recomputes the subtotal, Total and Resta with the same arithmetic as OnLoadActions059,
		/// but leaves the Resta baseline unchanged.
		/// </summary>
		protected void CheckExtendedTable059( )
		{
			nIsDirty_9 = 0;
			Gx_BScreen = 1;
			standaloneModal059( ) ;
			/* Using cursor T00057 */
			pr_default.execute(5, new Object[] {A14MateriaPrimaId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GXCCtl = "MATERIAPRIMAID_" + sGXsfl_58_idx;
				GX_msglist.addItem("No existe 'Materia Prima'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtMateriaPrimaId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Name and price are read from the cursor buffer whether or not the lookup found a
			// row.
			A40MateriaPrimaNombre = T00057_A40MateriaPrimaNombre[0];
			A42MateriaPrimaPrecio = T00057_A42MateriaPrimaPrecio[0];
			pr_default.close(5);
			nIsDirty_9 = 1;
			A50SalidaMaterialSubTotal = (short)(A41MateriaPrimaCantidad*A42MateriaPrimaPrecio);
			if ( IsIns( ) )
			{
				nIsDirty_9 = 1;
				A51SalidaMaterialTotal = (short)(O51SalidaMaterialTotal+A50SalidaMaterialSubTotal);
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			else
			{
				if ( IsUpd() )
				{
					nIsDirty_9 = 1;
					A51SalidaMaterialTotal = (short)(O51SalidaMaterialTotal+A50SalidaMaterialSubTotal-O50SalidaMaterialSubTotal);
					n51SalidaMaterialTotal = false;
					AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
				}
				else
				{
					if ( IsDlt() )
					{
						nIsDirty_9 = 1;
						A51SalidaMaterialTotal = (short)(O51SalidaMaterialTotal-O50SalidaMaterialSubTotal);
						n51SalidaMaterialTotal = false;
						AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
					}
				}
			}
			nIsDirty_9 = 1;
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
		}

		/// <summary>
		/// Closes cursor 5, the lookup cursor used by CheckExtendedTable059.
		/// </summary>
		protected void CloseExtendedTableCursors059( )
		{
			pr_default.close(5);
		}

		protected void enableDisable059( )
		{
		}

		/// <summary>
		/// Answers a client lookup for one MateriaPrimaId. It writes [["name","price"]], with the
		/// price formatted with no decimals, and appends ,101 inside the outer brackets when no row
		/// was found. It raises the same ForeignKeyNotFound message as CheckExtendedTable059.
		/// </summary>
		protected void gxLoad_11( short A14MateriaPrimaId )
		{
			/* Using cursor T000529 */
			pr_default.execute(24, new Object[] {A14MateriaPrimaId});
			if ( (pr_default.getStatus(24) == 101) )
			{
				GXCCtl = "MATERIAPRIMAID_" + sGXsfl_58_idx;
				GX_msglist.addItem("No existe 'Materia Prima'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtMateriaPrimaId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A40MateriaPrimaNombre = T000529_A40MateriaPrimaNombre[0];
			A42MateriaPrimaPrecio = T000529_A42MateriaPrimaPrecio[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"");
			AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A40MateriaPrimaNombre)));
			AddString( "\",\"");
			AddString( GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A42MateriaPrimaPrecio), 4, 0, ".", ""))));
			AddString( "\"");
			AddString( "]");
			if ( (pr_default.getStatus(24) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(24);
		}

		/// <summary>
		/// Existence probe for a line row's key. It sets RcdFound9 to 1 or 0, and
		/// ProcessNestedLevel059 branches on that value.
		/// </summary>
		protected void GetKey059( )
		{
			/* Using cursor T000530 */
			pr_default.execute(25, new Object[] {A13SalidaMaterialId, A14MateriaPrimaId});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound9 = 1;
			}
			else
			{
				RcdFound9 = 0;
			}
			pr_default.close(25);
		}
	}
}
