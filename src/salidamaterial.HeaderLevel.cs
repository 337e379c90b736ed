/*
 * Handles the header record of a material-output form and confirms its two grids. CONFIRM_059 and
 * CONFIRM_0510 walk the posted rows of grid 58 (raw material lines) and grid 77 (payment lines).
 * For each row they choose insert, update or delete mode from flags, validate it, and write its
 * values and flags back into the posted data. The header methods read the record through numbered
 * cursors on pr_default and derive A51SalidaMaterialTotal and A54SalidaMaterialResta. They also
 * check the Sucursal reference. All of them share the A (current), Z (old) and O (previous
 * derived) fields, Gx_mode and AnyError.
 */
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System;

namespace GeneXus.Programs
{
	public partial class salidamaterial : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Confirms every posted row of grid 77 without saving anything. It validates each row in
		/// the mode its flags imply and re-posts the row's values so the form can be shown again.
		/// O54SalidaMaterialResta is saved at the start and restored at the end, so the per-row
		/// updates to it only last while the loop runs.
		/// </summary>
		protected void CONFIRM_0510( )
		{
			// Keeps the incoming previous value so the assignments made inside the loop can be
			// undone at the end of the method.
			s54SalidaMaterialResta = O54SalidaMaterialResta;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			// Nothing else in the loop body changes nGXsfl_77_idx, so the loop relies on
			// ReadRow0510 to move the index toward nRC_GXsfl_77.
			nGXsfl_77_idx = 0;
			while ( nGXsfl_77_idx < nRC_GXsfl_77 )
			{
				ReadRow0510( ) ;
				// A row with both nRcdExists_10 and nIsMod_10 at zero skips every check, but its
				// values are still re-posted below.
				if ( ( nRcdExists_10 != 0 ) || ( nIsMod_10 != 0 ) )
				{
					GetKey0510( ) ;
					// A row that neither existed nor is marked deleted is a new row. GetKey0510
					// sets RcdFound10, and a key that is already stored makes the insert a
					// duplicate.
					if ( ( nRcdExists_10 == 0 ) && ( nRcdDeleted_10 == 0 ) )
					{
						if ( RcdFound10 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0510( ) ;
							if ( AnyError == 0 )
							{
								// The extended check opens lookup cursors, and they are closed
								// right away whether it passed or not. A stricter second AnyError
								// test then decides confirmation.
								CheckExtendedTable0510( ) ;
								CloseExtendedTableCursors0510( ) ;
								if ( AnyError == 0 )
								{
									// IsConfirmed is only raised in this method, never cleared.
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								// This sits outside the inner AnyError test, so the row's Resta
								// becomes the previous value even when the extended check failed.
								O54SalidaMaterialResta = A54SalidaMaterialResta;
								AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
							}
						}
						else
						{
							// The error control name joins the column prefix with the row suffix.
							// For example, suffix 0003 gives SALIDAMATERIALABONOSID_0003, so the
							// message and focus attach to that grid cell.
							GXCCtl = "SALIDAMATERIALABONOSID_" + sGXsfl_77_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtSalidaMaterialAbonosId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row claims to exist, or was edited. A found key leads to delete or
						// update, and a missing key leads to the not-found message below.
						if ( RcdFound10 != 0 )
						{
							if ( nRcdDeleted_10 != 0 )
							{
								// For a delete, the stored row is fetched and loaded first, so
								// OnDeleteControls0510 works on stored values rather than the
								// posted ones.
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey0510( ) ;
								Load0510( ) ;
								BeforeValidate0510( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0510( ) ;
									O54SalidaMaterialResta = A54SalidaMaterialResta;
									AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
								}
							}
							else
							{
								// An existing row that is neither deleted nor modified gets no
								// validation.
								if ( nIsMod_10 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0510( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0510( ) ;
										CloseExtendedTableCursors0510( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
										O54SalidaMaterialResta = A54SalidaMaterialResta;
										AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
									}
								}
							}
						}
						else
						{
							// The key is gone from storage even though the row was expected to
							// exist. This is reported as deleted, unless the user also marked the
							// row deleted, in which case it is ignored.
							if ( nRcdDeleted_10 == 0 )
							{
								GXCCtl = "SALIDAMATERIALABONOSID_" + sGXsfl_77_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtSalidaMaterialAbonosId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Values are re-posted for every row, valid or not, in the row's own controls. The
				// numbers use NToC with length 4, no decimals and ',' as the separator.
				ChangePostValue(edtSalidaMaterialAbonosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A15SalidaMaterialAbonosId), 4, 0, ",", "")));
				ChangePostValue(edtSalidaMaterialAbonosFecha_Internalname, context.localUtil.Format(A52SalidaMaterialAbonosFecha, "99/99/99"));
				ChangePostValue(edtPodologoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ",", "")));
				ChangePostValue(edtPodologoNombre_Internalname, StringUtil.RTrim( A4PodologoNombre));
				ChangePostValue(edtSalidaMaterialAbonosCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SalidaMaterialAbonosCantidad), 4, 0, ",", "")));
				// Z (old) values go back under ZT_ keys with the row suffix, so the next request
				// can compare against what was read first.
				ChangePostValue("ZT_Z15SalidaMaterialAbonosId_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z15SalidaMaterialAbonosId), 4, 0, ",", "")));
				// The stored old date uses DToC with a "/" separator, while the visible date above
				// uses the 99/99/99 picture.
				ChangePostValue("ZT_Z52SalidaMaterialAbonosFecha_"+sGXsfl_77_idx, context.localUtil.DToC( Z52SalidaMaterialAbonosFecha, 0, "/"));
				ChangePostValue("ZT_Z53SalidaMaterialAbonosCantidad_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SalidaMaterialAbonosCantidad), 4, 0, ",", "")));
				ChangePostValue("ZT_Z3PodologoId_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ",", "")));
				// The row-state flags travel with the page, so the next submit classifies each row
				// the same way.
				ChangePostValue("nRcdDeleted_10_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_10), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_10_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_10), 4, 0, ",", "")));
				ChangePostValue("nIsMod_10_"+sGXsfl_77_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_10), 4, 0, ",", "")));
				// Enabled states are written back only for modified rows.
				if ( nIsMod_10 != 0 )
				{
					ChangePostValue("SALIDAMATERIALABONOSID_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0, ".", "")));
					ChangePostValue("SALIDAMATERIALABONOSFECHA_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosFecha_Enabled), 5, 0, ".", "")));
					ChangePostValue("PODOLOGOID_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoId_Enabled), 5, 0, ".", "")));
					ChangePostValue("PODOLOGONOMBRE_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoNombre_Enabled), 5, 0, ".", "")));
					ChangePostValue("SALIDAMATERIALABONOSCANTIDAD_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosCantidad_Enabled), 5, 0, ".", "")));
				}
			}
			// Restores the value saved at the start.
			O54SalidaMaterialResta = s54SalidaMaterialResta;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
		}

		/// <summary>
		/// Same row walk as CONFIRM_0510, but for grid 58. This grid affects two derived header
		/// values, A51SalidaMaterialTotal and A54SalidaMaterialResta, so both are saved and
		/// restored. n51SalidaMaterialTotal is set to false at each step, so the total is always
		/// treated as present.
		/// </summary>
		protected void CONFIRM_059( )
		{
			s51SalidaMaterialTotal = O51SalidaMaterialTotal;
			n51SalidaMaterialTotal = false;
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			s54SalidaMaterialResta = O54SalidaMaterialResta;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			nGXsfl_58_idx = 0;
			while ( nGXsfl_58_idx < nRC_GXsfl_58 )
			{
				// The loop relies on ReadRow059 to advance nGXsfl_58_idx, since nothing else here
				// changes it.
				ReadRow059( ) ;
				if ( ( nRcdExists_9 != 0 ) || ( nIsMod_9 != 0 ) )
				{
					GetKey059( ) ;
					// New, undeleted row: a stored key found by GetKey059 is a duplicate, and a
					// missing key is validated for insert.
					if ( ( nRcdExists_9 == 0 ) && ( nRcdDeleted_9 == 0 ) )
					{
						if ( RcdFound9 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate059( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable059( ) ;
								CloseExtendedTableCursors059( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								// Both derived previous values follow the row even if the extended
								// check failed, because this is outside the inner AnyError test.
								O51SalidaMaterialTotal = A51SalidaMaterialTotal;
								n51SalidaMaterialTotal = false;
								AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
								O54SalidaMaterialResta = A54SalidaMaterialResta;
								AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
							}
						}
						else
						{
							// For example, row suffix 0002 gives the control name
							// MATERIAPRIMAID_0002.
							GXCCtl = "MATERIAPRIMAID_" + sGXsfl_58_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtMateriaPrimaId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound9 != 0 )
						{
							if ( nRcdDeleted_9 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// Loads the stored row before the delete controls run, as in the
								// grid 77 delete path.
								getByPrimaryKey059( ) ;
								Load059( ) ;
								BeforeValidate059( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls059( ) ;
									O51SalidaMaterialTotal = A51SalidaMaterialTotal;
									n51SalidaMaterialTotal = false;
									AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
									O54SalidaMaterialResta = A54SalidaMaterialResta;
									AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
								}
							}
							else
							{
								// Only modified rows are revalidated as updates.
								if ( nIsMod_9 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate059( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable059( ) ;
										CloseExtendedTableCursors059( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
										O51SalidaMaterialTotal = A51SalidaMaterialTotal;
										n51SalidaMaterialTotal = false;
										AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
										O54SalidaMaterialResta = A54SalidaMaterialResta;
										AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
									}
								}
							}
						}
						else
						{
							// A missing key on a row expected to exist is reported as deleted,
							// unless the user also marked it deleted.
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
				}
				ChangePostValue(edtMateriaPrimaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A14MateriaPrimaId), 4, 0, ",", "")));
				ChangePostValue(edtMateriaPrimaNombre_Internalname, StringUtil.RTrim( A40MateriaPrimaNombre));
				ChangePostValue(edtMateriaPrimaCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A41MateriaPrimaCantidad), 4, 0, ",", "")));
				ChangePostValue(edtMateriaPrimaPrecio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A42MateriaPrimaPrecio), 4, 0, ",", "")));
				ChangePostValue(edtSalidaMaterialSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A50SalidaMaterialSubTotal), 4, 0, ",", "")));
				ChangePostValue("ZT_Z14MateriaPrimaId_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14MateriaPrimaId), 4, 0, ",", "")));
				ChangePostValue("ZT_Z50SalidaMaterialSubTotal_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50SalidaMaterialSubTotal), 4, 0, ",", "")));
				ChangePostValue("ZT_Z41MateriaPrimaCantidad_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z41MateriaPrimaCantidad), 4, 0, ",", "")));
				// Unlike grid 77, this grid also posts the previous subtotal
				// O50SalidaMaterialSubTotal under a T prefix, so the next request knows what the
				// row contributed.
				ChangePostValue("T50SalidaMaterialSubTotal_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O50SalidaMaterialSubTotal), 4, 0, ",", "")));
				ChangePostValue("nRcdDeleted_9_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_9), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_9_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_9), 4, 0, ",", "")));
				ChangePostValue("nIsMod_9_"+sGXsfl_58_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_9), 4, 0, ",", "")));
				if ( nIsMod_9 != 0 )
				{
					ChangePostValue("MATERIAPRIMAID_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaId_Enabled), 5, 0, ".", "")));
					ChangePostValue("MATERIAPRIMANOMBRE_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaNombre_Enabled), 5, 0, ".", "")));
					ChangePostValue("MATERIAPRIMACANTIDAD_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaCantidad_Enabled), 5, 0, ".", "")));
					ChangePostValue("MATERIAPRIMAPRECIO_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaPrecio_Enabled), 5, 0, ".", "")));
					ChangePostValue("SALIDAMATERIALSUBTOTAL_"+sGXsfl_58_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialSubTotal_Enabled), 5, 0, ".", "")));
				}
			}
			// Restores both saved previous values and keeps the total flagged as present.
			O51SalidaMaterialTotal = s51SalidaMaterialTotal;
			n51SalidaMaterialTotal = false;
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			O54SalidaMaterialResta = s54SalidaMaterialResta;
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
		}

		protected void ResetCaption050( )
		{
		}

		/// <summary>
		/// Fills the Z (old) fields according to GX_JID. For 7 or 0 outside insert mode, they come
		/// from the stored-row buffer T00059; in insert mode they come from the current values. For
		/// -7, which is used after a load, they are copied from all current header values,
		/// including the key and the Sucursal name and phone.
		/// </summary>
		protected void ZM058( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z54SalidaMaterialResta = T00059_A54SalidaMaterialResta[0];
					Z11SucursalId = T00059_A11SucursalId[0];
				}
				else
				{
					Z54SalidaMaterialResta = A54SalidaMaterialResta;
					Z11SucursalId = A11SucursalId;
				}
			}
			if ( GX_JID == -7 )
			{
				Z54SalidaMaterialResta = A54SalidaMaterialResta;
				Z13SalidaMaterialId = A13SalidaMaterialId;
				Z11SucursalId = A11SucursalId;
				Z12SucursalNombre = A12SucursalNombre;
				Z39SucursalTelefono = A39SucursalTelefono;
			}
		}

		/// <summary>
		/// In display mode the prompt link is empty, so no picker opens. Otherwise the link opens a
		/// prompt that writes its result into the SUCURSALID control.
		/// </summary>
		protected void standaloneNotModal( )
		{
			imgprompt_11_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00d0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"SUCURSALID"+"'), id:'"+"SUCURSALID"+"'"+",IOType:'out'}"+"],null,'', false,false);";
		}

		/// <summary>
		/// Insert mode disables Delete because there is no stored record yet, and display mode
		/// disables Enter. Each change is pushed to the client with AssignProp.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_delete_Enabled = 1;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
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
		}

		/// <summary>
		/// Reads the header by A13SalidaMaterialId with cursor 10. Status 101 is the no-row result
		/// throughout this file. RcdFound8 is only set to 1 here, never cleared. OnLoadActions058
		/// runs whether or not a row came back.
		/// </summary>
		protected void Load058( )
		{
			/* Using cursor T000513 */
			pr_default.execute(10, new Object[] {A13SalidaMaterialId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound8 = 1;
				A54SalidaMaterialResta = T000513_A54SalidaMaterialResta[0];
				AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
				A12SucursalNombre = T000513_A12SucursalNombre[0];
				AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A39SucursalTelefono = T000513_A39SucursalTelefono[0];
				AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
				A11SucursalId = T000513_A11SucursalId[0];
				AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				// After a successful read, -7 copies the loaded values into the Z fields.
				ZM058( -7) ;
			}
			pr_default.close(10);
			OnLoadActions058( ) ;
		}

		/// <summary>
		/// Works out the derived header values. The total comes from cursor 9, or 0 when no row
		/// exists. The Resta is that total minus GetSalidaMaterialResta0 for the same key, narrowed
		/// to short. For example, a total of 120 and a helper value of 45 give a Resta of 75.
		/// </summary>
		protected void OnLoadActions058( )
		{
			/* Using cursor T000512 */
			pr_default.execute(9, new Object[] {A13SalidaMaterialId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				A51SalidaMaterialTotal = T000512_A51SalidaMaterialTotal[0];
				n51SalidaMaterialTotal = T000512_n51SalidaMaterialTotal[0];
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			else
			{
				A51SalidaMaterialTotal = 0;
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			// The previous total starts equal to the freshly loaded one, so later grid changes are
			// measured from it.
			O51SalidaMaterialTotal = A51SalidaMaterialTotal;
			n51SalidaMaterialTotal = false;
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			pr_default.close(9);
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
		}

		/// <summary>
		/// Validates the header against its related data. It recomputes the total and Resta the
		/// same way as OnLoadActions058, then checks that A11SucursalId exists. nIsDirty_8 ends at
		/// 1 on both total paths.
		/// </summary>
		protected void CheckExtendedTable058( )
		{
			nIsDirty_8 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T000512 */
			pr_default.execute(9, new Object[] {A13SalidaMaterialId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				A51SalidaMaterialTotal = T000512_A51SalidaMaterialTotal[0];
				n51SalidaMaterialTotal = T000512_n51SalidaMaterialTotal[0];
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			else
			{
				nIsDirty_8 = 1;
				A51SalidaMaterialTotal = 0;
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			pr_default.close(9);
			nIsDirty_8 = 1;
			// The Resta is recomputed here so validation sees a value that matches the current
			// total.
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			/* Using cursor T000510 */
			pr_default.execute(8, new Object[] {A11SucursalId});
			// A missing Sucursal adds a ForeignKeyNotFound message on SUCURSALID and moves the
			// focus there. The name and phone are still read from the cursor buffer afterward.
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000510_A12SucursalNombre[0];
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A39SucursalTelefono = T000510_A39SucursalTelefono[0];
			AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
			pr_default.close(8);
		}

		/// <summary>
		/// Closes the two cursors CheckExtendedTable058 opens. Callers pair the two calls, as the
		/// grid confirm paths do.
		/// </summary>
		protected void CloseExtendedTableCursors058( )
		{
			pr_default.close(9);
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers an asynchronous lookup of the total for a given key with a JSON array. For
		/// example, a total of 35 gives [["35"]], and no row gives [["0"],101]. Numbers here use
		/// "." as the separator.
		/// </summary>
		protected void gxLoad_9( short A13SalidaMaterialId )
		{
			/* Using cursor T000515 */
			pr_default.execute(11, new Object[] {A13SalidaMaterialId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				A51SalidaMaterialTotal = T000515_A51SalidaMaterialTotal[0];
				n51SalidaMaterialTotal = T000515_n51SalidaMaterialTotal[0];
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			else
			{
				A51SalidaMaterialTotal = 0;
				n51SalidaMaterialTotal = false;
				AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A51SalidaMaterialTotal), 4, 0, ".", "")))+"\"")
			;
			AddString( "]");
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(11);
		}

		/// <summary>
		/// Lookup for a Sucursal. It answers [["name","phone"]], with names right-trimmed and
		/// JS-encoded. When no row exists, it adds ,101 and records the ForeignKeyNotFound error.
		/// </summary>
		protected void gxLoad_8( short A11SucursalId )
		{
			/* Using cursor T000516 */
			pr_default.execute(12, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000516_A12SucursalNombre[0];
			AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A39SucursalTelefono = T000516_A39SucursalTelefono[0];
			AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A12SucursalNombre))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A39SucursalTelefono))+"\"")
			;
			AddString( "]");
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(12);
		}

		/// <summary>
		/// Checks only whether the header key exists, using cursor 13. Unlike Load058, it sets
		/// RcdFound8 both ways, so it can be called again safely after a previous lookup.
		/// </summary>
		protected void GetKey058( )
		{
			pr_default.execute(13, new Object[] {A13SalidaMaterialId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound8 = 1;
			}
			else
			{
				RcdFound8 = 0;
			}
			pr_default.close(13);
		}
	}
}
