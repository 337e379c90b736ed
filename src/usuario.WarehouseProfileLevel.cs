/*
 * Loads, validates, inserts, updates, deletes and scans the rows that link a user and a warehouse
 * to warehouse profiles, keyed by user id, warehouse id and profile id. Every data access goes
 * through pr_default by cursor number, and a status of 101 is handled as "no row". RcdFound44
 * records whether the last lookup found a row, and AnyError stops each later step once set.
 * Insert, update and delete share one chain: validation hook, profile lookup or delete controls,
 * concurrency check, confirm hook, the statement itself, then EndLevel0C44 and cursor closing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.SilverThreading;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class usuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the row by its full three-part key and, when found, copies the profile name and
		/// key into the A fields.
		/// </summary>
		protected void Load0C44( )
		{
			/* Using cursor T000C48 */
			pr_default.execute(46, new Object[] { A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
			if ( (pr_default.getStatus(46) != 101) )
			{
				RcdFound44 = 1;
				A199AlmacenPerfilNombre = T000C48_A199AlmacenPerfilNombre[0];
				A200AlmacenPerfilClave = T000C48_A200AlmacenPerfilClave[0];
				ZM0C44( -13) ;
			}
			pr_default.close(46);
			OnLoadActions0C44( ) ;
		}

		protected void OnLoadActions0C44( )
		{
		}

		/// <summary>
		/// Resets the dirty flag, then looks up the profile by id alone through cursor 2; that
		/// cursor stays open until CloseExtendedTableCursors0C44.
		/// </summary>
		protected void CheckExtendedTable0C44( )
		{
			nIsDirty_44 = 0;
			Gx_BScreen = 1;
			standaloneModal0C44( ) ;
			/* Using cursor T000C4 */
			pr_default.execute(2, new Object[] {A189AlmacenPerfilId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// The error is bound to the grid row's own control, so with row suffix "0003" it
				// targets ALMACENPERFILID_0003.
				GXCCtl = "ALMACENPERFILID_" + sGXsfl_135_idx;
				GX_msglist.addItem("No existe 'Almacen Perfil'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtAlmacenPerfilId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Name and key are copied after the check whatever its outcome.
			A199AlmacenPerfilNombre = T000C4_A199AlmacenPerfilNombre[0];
			A200AlmacenPerfilClave = T000C4_A200AlmacenPerfilClave[0];
			pr_default.close(2);
		}

		/// <summary>
		/// Closes cursor 2 from the profile lookup; Insert and Update call this at their end even
		/// when the lookup was skipped.
		/// </summary>
		protected void CloseExtendedTableCursors0C44( )
		{
			pr_default.close(2);
		}

		protected void enableDisable0C44( )
		{
		}

		/// <summary>
		/// Answers a client lookup for one profile id with a nested array of the trimmed, escaped
		/// name and key, e.g. [["Main","K1"]], or [["Main","K1"],101] when no profile matches.
		/// </summary>
		protected void gxLoad_14( short A189AlmacenPerfilId )
		{
			/* Using cursor T000C49 */
			pr_default.execute(47, new Object[] {A189AlmacenPerfilId});
			if ( (pr_default.getStatus(47) == 101) )
			{
				GXCCtl = "ALMACENPERFILID_" + sGXsfl_135_idx;
				GX_msglist.addItem("No existe 'Almacen Perfil'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtAlmacenPerfilId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A199AlmacenPerfilNombre = T000C49_A199AlmacenPerfilNombre[0];
			A200AlmacenPerfilClave = T000C49_A200AlmacenPerfilClave[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A199AlmacenPerfilNombre)) + "\"") ;
			AddString( ",\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A200AlmacenPerfilClave)) + "\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(47) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]") ;
			pr_default.close(47);
		}

		/// <summary>
		/// Only tests that the key exists, setting RcdFound44 to 1 or 0 without loading any field.
		/// </summary>
		protected void GetKey0C44( )
		{
			/* Using cursor T000C50 */
			pr_default.execute(48, new Object[] { A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
			if ( (pr_default.getStatus(48) != 101) )
			{
				RcdFound44 = 1;
			}
			else
			{
				RcdFound44 = 0;
			}
			pr_default.close(48);
		}

		/// <summary>
		/// Loads the row by key; on a hit the key is kept in the Z fields, and on a miss the
		/// non-key fields are cleared.
		/// </summary>
		protected void getByPrimaryKey0C44( )
		{
			/* Using cursor T000C3 */
			pr_default.execute(1, new Object[] { A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0C44( 13) ;
				RcdFound44 = 1;
				InitializeNonKey0C44( ) ;
				A189AlmacenPerfilId = T000C3_A189AlmacenPerfilId[0];
				Z64UsuarioId = A64UsuarioId;
				Z103AlmacenId = A103AlmacenId;
				Z189AlmacenPerfilId = A189AlmacenPerfilId;
				// Load runs under display mode, and the caller's mode is put back afterwards so
				// the surrounding operation is unchanged.
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0C44( ) ;
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound44 = 0;
				InitializeNonKey0C44( ) ;
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0C44( ) ;
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode the three profile inputs are made read-only.
			if ( ( IsDsp() ) || ( IsDlt() ) )
			{
				DisableAttributes0C44( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped for inserts; for other modes, status 103 is reported as a locked record and a
		/// missing row as a record changed by someone else.
		/// </summary>
		protected void CheckOptimisticConcurrency0C44( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000C2 */
				pr_default.execute(0, new Object[] { A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuarioAlmacenAlmacenPerfil"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( ! ( (pr_default.getStatus(0) != 101) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuarioAlmacenAlmacenPerfil"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
			return  ;
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0; if the concurrency check fails, the row
		/// is reloaded so the screen shows current data.
		/// </summary>
		protected void Insert0C44( )
		{
			BeforeValidate0C44( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C44( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0C44( 0) ;
				CheckOptimisticConcurrency0C44( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C44( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C44( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000C51 */
							pr_default.execute(49, new Object[] { A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
							pr_default.close(49);
							// The table is marked updated in the smart cache right after the
							// statement, before the duplicate check.
							pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacenAlmacenPerfil");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(49) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
					Load0C44( ) ;
				}
				EndLevel0C44( ) ;
			}
			CloseExtendedTableCursors0C44( ) ;
		}

		/// <summary>
		/// Work past the profile lookup happens only when the row was modified or marked dirty.
		/// </summary>
		protected void Update0C44( )
		{
			BeforeValidate0C44( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C44( ) ;
			}
			if ( ( nIsMod_44 != 0 ) || ( nIsDirty_44 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0C44( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0C44( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0C44( ) ;
							if ( AnyError == 0 )
							{
								// After the update step succeeds, the row is read back by key so
								// the fields reflect stored data.
								DeferredUpdate0C44( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey0C44( ) ;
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
					EndLevel0C44( ) ;
				}
			}
			CloseExtendedTableCursors0C44( ) ;
		}

		protected void DeferredUpdate0C44( )
		{
		}

		/// <summary>
		/// Delete sets delete mode first and checks concurrency without the profile lookup used by
		/// insert and update.
		/// </summary>
		protected void Delete0C44( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0C44( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C44( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C44( ) ;
				AfterConfirm0C44( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C44( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000C52 */
						pr_default.execute(50, new Object[] { A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
						pr_default.close(50);
						pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacenAlmacenPerfil");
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
			// EndLevel0C44 runs under delete mode, then the mode held in sMode44 is assigned back.
			sMode44 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0C44( ) ;
			Gx_mode = sMode44;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refreshes the profile name and key before deleting, using cursor 51.
		/// </summary>
		protected void OnDeleteControls0C44( )
		{
			standaloneModal0C44( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000C53 */
				pr_default.execute(51, new Object[] {A189AlmacenPerfilId});
				A199AlmacenPerfilNombre = T000C53_A199AlmacenPerfilNombre[0];
				A200AlmacenPerfilClave = T000C53_A200AlmacenPerfilClave[0];
				pr_default.close(51);
			}
		}

		/// <summary>
		/// Closes cursor 0, which only the concurrency check opens, so it is left alone in insert
		/// mode.
		/// </summary>
		protected void EndLevel0C44( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On error, the pending redirect location and user-return flag are cleared.
				context.wjLoc = "" ;
				context.nUserReturn = (short)(0) ;
			}
		}

		/// <summary>
		/// Opens cursor 52 over every profile of the current user and warehouse; it stays open for
		/// ScanNext0C44 until ScanEnd0C44 closes it.
		/// </summary>
		public void ScanStart0C44( )
		{
			/* Using cursor T000C54 */
			pr_default.execute(52, new Object[] {A64UsuarioId, A103AlmacenId});
			RcdFound44 = 0;
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound44 = 1;
				A189AlmacenPerfilId = T000C54_A189AlmacenPerfilId[0];
			}
		}

		protected void ScanNext0C44( )
		{
			// Advances the open scan; RcdFound44 drops to 0 once no row is left.
			pr_default.readNext(52);
			RcdFound44 = 0;
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound44 = 1;
				A189AlmacenPerfilId = T000C54_A189AlmacenPerfilId[0];
			}
		}

		protected void ScanEnd0C44( )
		{
			pr_default.close(52);
		}

		protected void AfterConfirm0C44( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0C44( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0C44( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0C44( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0C44( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0C44( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Each input is disabled locally and the "Enabled" value "0" is sent to the client, except
		/// while the grid is refreshing.
		/// </summary>
		protected void DisableAttributes0C44( )
		{
			edtAlmacenPerfilId_Enabled = 0;
			AssignProp("", false, edtAlmacenPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0), !bGXsfl_135_Refreshing);
			edtAlmacenPerfilNombre_Enabled = 0;
			AssignProp("", false, edtAlmacenPerfilNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilNombre_Enabled), 5, 0), !bGXsfl_135_Refreshing);
			edtAlmacenPerfilClave_Enabled = 0;
			AssignProp("", false, edtAlmacenPerfilClave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilClave_Enabled), 5, 0), !bGXsfl_135_Refreshing);
		}

		protected void send_integrity_lvl_hashes0C44( )
		{
		}

		protected void send_integrity_lvl_hashes0C43( )
		{
		}

		protected void send_integrity_lvl_hashes0C16( )
		{
		}

		/// <summary>
		/// Builds the branch grid's per-row control names from the four-digit row suffix; the fel
		/// variant uses the separate fel index.
		/// </summary>
		protected void SubsflControlProps_7817( )
		{
			edtSucursalId_Internalname = "SUCURSALID_" + sGXsfl_78_idx;
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE_" + sGXsfl_78_idx;
			lblTitleperfil_Internalname = "TITLEPERFIL_" + sGXsfl_78_idx;
			imgprompt_11_Internalname = "PROMPT_11_" + sGXsfl_78_idx;
			subGridusuario_sucursal_perfil_Internalname = "GRIDUSUARIO_SUCURSAL_PERFIL_" + sGXsfl_78_idx;
		}

		protected void SubsflControlProps_fel_7817( )
		{
			edtSucursalId_Internalname = "SUCURSALID_" + sGXsfl_78_fel_idx;
			edtSucursalNombre_Internalname = "SUCURSALNOMBRE_" + sGXsfl_78_fel_idx;
			lblTitleperfil_Internalname = "TITLEPERFIL_" + sGXsfl_78_fel_idx;
			imgprompt_11_Internalname = "PROMPT_11_" + sGXsfl_78_fel_idx;
			subGridusuario_sucursal_perfil_Internalname = "GRIDUSUARIO_SUCURSAL_PERFIL_" + sGXsfl_78_fel_idx;
		}

		/// <summary>
		/// Resets the nested grid's row count, advances the branch row index and pads it, so index
		/// 7 becomes "0007", before renaming controls and sending the row.
		/// </summary>
		protected void AddRow0C17( )
		{
			nRC_GXsfl_101 = 0;
			nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
			sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
			SubsflControlProps_7817( ) ;
			SendRow0C17( ) ;
		}
	}

}
