/*
 * Saves a sales note, its product lines, its payments and its status history to the default data
 * store, driven through the SdtNota held in bcNota. The public entry points copy the SDT into the
 * working fields with RowToVars28 and choose a mode. They then run the header insert, update or
 * delete path, which walks each child collection through its nested-level method before
 * VarsToRow28 writes the results back. All levels share Gx_mode, AnyError and three field sets: A
 * holds the current values, Z the snapshot for optimistic concurrency checks, and O the bases from
 * which the running total, paid total and balance are moved by per-row deltas. Database access
 * goes through numbered cursors on pr_default, whose result buffers are the BC arrays wired up in
 * initialize, so initialize has to run before the other methods.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
	/// <summary>
	/// Business component for a sales note (key NotaId plus AlmacenId) with three child levels:
	/// product lines, payments with receipt files, and status history. Callers work through the
	/// SdtNota in bcNota, and every public entry point swaps in LclMsgLst so messages stay local to
	/// this component.
	/// </summary>
	public class nota_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor. It builds its own context and loads the data stores, so IsMain
		/// is true and cleanup will close the connections this instance opened. pr_default is not
		/// created here; initialize does that.
		/// </summary>
		public nota_bc( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Constructor for use inside another program. It reuses the caller's context and that
		/// context's default data store, and IsMain stays false so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public nota_bc( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Fills bcNota with the defaults for a new note. The SDT header is read into the fields,
		/// the non-key fields are reset to empty values and zero totals, and the result is written
		/// back with the key read from the SDT left unchanged. Gx_mode becomes INS only after
		/// AddRow0528 has copied the mode, so the SDT keeps the mode it already had while the
		/// component itself is left in insert mode.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0528( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0528( ) ;
			standaloneModal( ) ;
			AddRow0528( ) ;
			Gx_mode = "INS";
			return  ;
		}

		/// <summary>
		/// Runs the end-of-transaction step only when EndLevel0528 has set trnEnded to 1, which
		/// happens when the header level finished without errors. It posts the success message that
		/// Insert0528, Update0528 or delete prepared and raises the after-transaction event.
		/// endTrnMsgTxt is cleared on every call, so each success message is posted at most once.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					// The success message is added with type 0, not the type 1 that every error
					// message here uses.
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E11052 */
				E11052 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After a successful insert the key snapshot is taken and the mode becomes UPD, so
				// a second Save on the same object updates the record instead of inserting it
				// again.
				if ( IsIns( )  )
				{
					Z93NotaId = A93NotaId;
					Z103AlmacenId = A103AlmacenId;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only pass used by insert_Check, update_Check and delete_Check. It runs the
		/// header checks for the current mode and then confirms each child level, writing nothing
		/// to the database. A delete skips the extended checks and only loads display values
		/// through OnDeleteControls0528.
		/// </summary>
		protected void CONFIRM_050( )
		{
			BeforeValidate0528( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0528( ) ;
				}
				else
				{
					CheckExtendedTable0528( ) ;
					if ( AnyError == 0 )
					{
						// After a clean check, groups 16 to 20 copy the looked-up names and the
						// recomputed totals into the Z snapshot, so these become the baseline that
						// Check writes back into bcNota.
						ZM0528( 16) ;
						ZM0528( 17) ;
						ZM0528( 18) ;
						ZM0528( 19) ;
						ZM0528( 20) ;
					}
					CloseExtendedTableCursors0528( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// Each child confirm changes Gx_mode row by row, so the parent mode is saved and
				// then restored both on success and on failure.
				sMode28 = Gx_mode;
				// Child levels are confirmed in the same order in which they are saved: lines,
				// then payments, then history. Each level runs only if every earlier one left
				// AnyError at 0.
				CONFIRM_0529( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_0530( ) ;
					if ( AnyError == 0 )
					{
						CONFIRM_0531( ) ;
						if ( AnyError == 0 )
						{
							Gx_mode = sMode28;
							IsConfirmed = 1;
						}
					}
				}
				Gx_mode = sMode28;
			}
		}

		/// <summary>
		/// Confirms every history row in bcNota without writing it. Each row is read into the
		/// fields, its mode is settled and its key is looked up. It is then validated as an insert,
		/// update or delete and written back into its collection item. History rows carry no
		/// amounts, so unlike the line and payment levels there are no running bases to save and
		/// restore.
		/// </summary>
		protected void CONFIRM_0531( )
		{
			nGXsfl_31_idx = 0;
			// With a Count of 3, ReadRow0531 moves the index to 1, 2 and 3 in turn, and the loop
			// ends once the index equals 3.
			while ( nGXsfl_31_idx < bcNota.gxTpr_Historico.Count )
			{
				ReadRow0531( ) ;
				// A row whose mode was left empty is treated as an update when RcdFound31 says a
				// record was found, and as an insert otherwise.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound31 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Rows still in insert mode that were never marked modified are skipped, so blank
				// rows the caller never filled in are not validated or saved.
				if ( ( ! ( IsIns( ) ) || ( nIsMod_31 != 0 ) ) )
				{
					// The key lookup sets RcdFound31 from the database, so the branches below
					// compare the mode the row claims with whether the record really exists.
					GetKey0531( ) ;
					if ( ( IsIns( ) ) && ( ! IsDlt( ) ) )
					{
						if ( RcdFound31 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0531( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0531( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0531( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// The row claims to be new but a record with its key already exists,
							// so the insert is refused as a duplicate key.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// From here on the row is an update or a delete, and both need the stored
						// record to exist.
						if ( RcdFound31 != 0 )
						{
							if ( IsDlt( ) )
							{
								// For a delete the stored row is read back first, so the delete
								// controls see the stored values rather than what the caller left
								// in the item.
								Gx_mode = "DLT";
								getByPrimaryKey0531( ) ;
								Load0531( ) ;
								BeforeValidate0531( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0531( ) ;
								}
							}
							else
							{
								// Existing rows that the caller did not mark as modified are left
								// alone, so unchanged history needs no validation.
								if ( nIsMod_31 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0531( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0531( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0531( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// The row should exist for update, but the record is gone. Deleting a
							// row that is already gone is allowed without error.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// The outcome is written back into the same collection item, including the
					// mode that validation settled on, so the caller can see which rows would be
					// inserted, updated or deleted.
					VarsToRow31( ((SdtNota_Historico)bcNota.gxTpr_Historico.Item(nGXsfl_31_idx))) ;
				}
			}
		}

		/// <summary>
		/// Confirms each payment row in the same way as CONFIRM_0531. It also moves the paid-total
		/// and balance bases forward after every validated row, so each later row's delta is
		/// checked against the total as it would stand after the earlier rows.
		/// </summary>
		protected void CONFIRM_0530( )
		{
			// The confirm pass works on the running bases too. They are saved here and restored at
			// the end, so validation leaves no trace on the values the later save will use.
			s168NotaTotalAbonos = O168NotaTotalAbonos;
			n168NotaTotalAbonos = false;
			s167NotaResta = O167NotaResta;
			nGXsfl_30_idx = 0;
			while ( nGXsfl_30_idx < bcNota.gxTpr_Abonos.Count )
			{
				ReadRow0530( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound30 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! ( IsIns( ) ) || ( nIsMod_30 != 0 ) ) )
				{
					GetKey0530( ) ;
					if ( ( IsIns( ) ) && ( ! IsDlt( ) ) )
					{
						if ( RcdFound30 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0530( ) ;
							if ( AnyError == 0 )
							{
								// CheckExtendedTable0530 applies this row's amount to
								// A168NotaTotalAbonos from the O168 base, using the mode just set.
								CheckExtendedTable0530( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0530( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
								// After validation the row's result becomes the base for the next
								// row. For example, with O168 at 200 and two new payments of 50
								// and 30, the base goes from 200 to 250 and then to 280.
								O168NotaTotalAbonos = A168NotaTotalAbonos;
								n168NotaTotalAbonos = false;
								O167NotaResta = A167NotaResta;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound30 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0530( ) ;
								Load0530( ) ;
								BeforeValidate0530( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0530( ) ;
									O168NotaTotalAbonos = A168NotaTotalAbonos;
									n168NotaTotalAbonos = false;
									O167NotaResta = A167NotaResta;
								}
							}
							else
							{
								if ( nIsMod_30 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0530( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0530( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0530( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
										O168NotaTotalAbonos = A168NotaTotalAbonos;
										n168NotaTotalAbonos = false;
										O167NotaResta = A167NotaResta;
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// The item is written back even when the row failed, so it holds the mode and
					// values the check used.
					VarsToRow30( ((SdtNota_Abonos)bcNota.gxTpr_Abonos.Item(nGXsfl_30_idx))) ;
				}
			}
			// Validation used the bases only for its checks. Restoring them means the real save
			// starts again from the loaded values.
			O168NotaTotalAbonos = s168NotaTotalAbonos;
			n168NotaTotalAbonos = false;
			O167NotaResta = s167NotaResta;
		}

		/// <summary>
		/// Confirms each product line and chains the note total and balance bases row by row, the
		/// way ProcessNestedLevel0529 does when saving, so validation sees the totals the save
		/// would produce.
		/// </summary>
		protected void CONFIRM_0529( )
		{
			s163NotaTotal = O163NotaTotal;
			n163NotaTotal = false;
			s167NotaResta = O167NotaResta;
			nGXsfl_29_idx = 0;
			while ( nGXsfl_29_idx < bcNota.gxTpr_Producto.Count )
			{
				ReadRow0529( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound29 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! ( IsIns( ) ) || ( nIsMod_29 != 0 ) ) )
				{
					GetKey0529( ) ;
					if ( ( IsIns( ) ) && ( ! IsDlt( ) ) )
					{
						if ( RcdFound29 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0529( ) ;
							if ( AnyError == 0 )
							{
								// CheckExtendedTable0529 also checks that the product exists and
								// has a stock record for this note's warehouse. It recomputes the
								// subtotal, total, balance and paid flag.
								CheckExtendedTable0529( ) ;
								if ( AnyError == 0 )
								{
									// Groups 22 and 23 copy the product lookups and the recomputed
									// subtotal into the line's Z snapshot.
									ZM0529( 22) ;
									ZM0529( 23) ;
								}
								CloseExtendedTableCursors0529( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
								// The new total and balance become the bases for the next line.
								// For example, with O163 at 300 and two new lines with subtotals
								// of 50 and 20, the total goes to 350 and then to 370.
								O163NotaTotal = A163NotaTotal;
								n163NotaTotal = false;
								O167NotaResta = A167NotaResta;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound29 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0529( ) ;
								Load0529( ) ;
								BeforeValidate0529( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0529( ) ;
									O163NotaTotal = A163NotaTotal;
									n163NotaTotal = false;
									O167NotaResta = A167NotaResta;
								}
							}
							else
							{
								if ( nIsMod_29 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0529( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0529( ) ;
										if ( AnyError == 0 )
										{
											ZM0529( 22) ;
											ZM0529( 23) ;
										}
										CloseExtendedTableCursors0529( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
										O163NotaTotal = A163NotaTotal;
										n163NotaTotal = false;
										O167NotaResta = A167NotaResta;
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow29( ((SdtNota_Producto)bcNota.gxTpr_Producto.Item(nGXsfl_29_idx))) ;
				}
			}
			O163NotaTotal = s163NotaTotal;
			n163NotaTotal = false;
			O167NotaResta = s167NotaResta;
		}

		/// <summary>
		/// Start event, raised once from initialize. It only clears returnInSub.
		/// </summary>
		protected void E12052( )
		{
			/* Start Routine */
			returnInSub = false;
		}

		/// <summary>
		/// After-transaction event, raised by AfterTrn. It only clears returnInSub.
		/// </summary>
		protected void E11052( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		protected void ZM0528( short GX_JID )
		{
			// A positive GX_JID copies the snapshot fields for one group, and 0 copies every
			// group. -15 takes the full snapshot after a load, including the key.
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				Z169NotaPagado = A169NotaPagado;
				Z160NotaFecha = A160NotaFecha;
				Z159NotaEstatus = A159NotaEstatus;
				Z11SucursalId = A11SucursalId;
				Z163NotaTotal = A163NotaTotal;
				Z167NotaResta = A167NotaResta;
				Z168NotaTotalAbonos = A168NotaTotalAbonos;
			}
			// Every positive group, not only 18 to 20, also refreshes the three derived amounts,
			// so any group call leaves Z163, Z167 and Z168 equal to the current values.
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z142AlmacenNombre = A142AlmacenNombre;
				Z163NotaTotal = A163NotaTotal;
				Z167NotaResta = A167NotaResta;
				Z168NotaTotalAbonos = A168NotaTotalAbonos;
			}
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z12SucursalNombre = A12SucursalNombre;
				Z39SucursalTelefono = A39SucursalTelefono;
				Z163NotaTotal = A163NotaTotal;
				Z167NotaResta = A167NotaResta;
				Z168NotaTotalAbonos = A168NotaTotalAbonos;
			}
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				Z163NotaTotal = A163NotaTotal;
				Z167NotaResta = A167NotaResta;
				Z168NotaTotalAbonos = A168NotaTotalAbonos;
			}
			if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
			{
				Z163NotaTotal = A163NotaTotal;
				Z167NotaResta = A167NotaResta;
				Z168NotaTotalAbonos = A168NotaTotalAbonos;
			}
			if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
			{
				Z163NotaTotal = A163NotaTotal;
				Z167NotaResta = A167NotaResta;
				Z168NotaTotalAbonos = A168NotaTotalAbonos;
			}
			// The -15 snapshot copies the key and the looked-up names as well, but leaves
			// Z167NotaResta unchanged. OnLoadActions0528 recomputes the balance right after a
			// load.
			if ( GX_JID == -15 )
			{
				Z93NotaId = A93NotaId;
				Z169NotaPagado = A169NotaPagado;
				Z160NotaFecha = A160NotaFecha;
				Z159NotaEstatus = A159NotaEstatus;
				Z103AlmacenId = A103AlmacenId;
				Z11SucursalId = A11SucursalId;
				Z142AlmacenNombre = A142AlmacenNombre;
				Z163NotaTotal = A163NotaTotal;
				Z168NotaTotalAbonos = A168NotaTotalAbonos;
				Z12SucursalNombre = A12SucursalNombre;
				Z39SucursalTelefono = A39SucursalTelefono;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the stored header through cursor 15, together with the warehouse and branch names
		/// and both totals, and takes the full -15 snapshot. It then derives the balance and paid
		/// flag. OnLoadActions0528 runs whether or not a row was found, so with no row it works on
		/// whatever the fields already held.
		/// </summary>
		protected void Load0528( )
		{
			/* Using cursor BC000521 */
			pr_default.execute(15, new Object[] {A93NotaId, A103AlmacenId});
			// Status 101 is how this code recognises that no row was found; any other status means
			// the read returned a row.
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound28 = 1;
				A169NotaPagado = BC000521_A169NotaPagado[0];
				A160NotaFecha = BC000521_A160NotaFecha[0];
				A142AlmacenNombre = BC000521_A142AlmacenNombre[0];
				A12SucursalNombre = BC000521_A12SucursalNombre[0];
				A39SucursalTelefono = BC000521_A39SucursalTelefono[0];
				A159NotaEstatus = BC000521_A159NotaEstatus[0];
				A11SucursalId = BC000521_A11SucursalId[0];
				A163NotaTotal = BC000521_A163NotaTotal[0];
				// The null flags come from the cursor, so a total read as null from the database
				// stays marked as null here.
				n163NotaTotal = BC000521_n163NotaTotal[0];
				A168NotaTotalAbonos = BC000521_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = BC000521_n168NotaTotalAbonos[0];
				ZM0528( -15) ;
			}
			pr_default.close(15);
			OnLoadActions0528( ) ;
		}

		protected void OnLoadActions0528( )
		{
			// The O bases are set from the loaded totals, so the first child row's delta is
			// applied to the stored sums. For example, a loaded total of 500 makes O163 500, and
			// inserting a line of 40 then gives 540.
			O168NotaTotalAbonos = A168NotaTotalAbonos;
			n168NotaTotalAbonos = false;
			O163NotaTotal = A163NotaTotal;
			n163NotaTotal = false;
			// The balance due is the stored total minus the paid amount that GetNotaResta0 reads.
			// For example, a total of 500 with 200 paid leaves 300, and the note is marked paid
			// only when the result is exactly 0.
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			// A balance below zero (overpaid) is not zero, so the note is marked unpaid. Only an
			// exact 0 sets the paid flag.
			if ( ( A167NotaResta == Convert.ToDecimal( 0 )) )
			{
				A169NotaPagado = true;
			}
			else
			{
				if ( ( A167NotaResta != Convert.ToDecimal( 0 )) )
				{
					A169NotaPagado = false;
				}
			}
		}

		/// <summary>
		/// Validates the header and refreshes its looked-up and derived values. It checks the date
		/// range, the warehouse, the branch for the warehouse, the line and payment totals, the
		/// balance and paid flag, the branch name and phone, and the status range. Each check only
		/// sets AnyError, so later checks still run and the caller gets every message at once.
		/// nIsDirty_28 ends at 1 because the derived values are always recomputed.
		/// </summary>
		protected void CheckExtendedTable0528( )
		{
			nIsDirty_28 = 0;
			standaloneModal( ) ;
			// A date equal to DateTime.MinValue counts as empty and is accepted. Any other date
			// must fall on or after 1 Jan 1753.
			if ( ! ( (DateTime.MinValue==A160NotaFecha) || ( DateTimeUtil.ResetTime ( A160NotaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Nota Fecha fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC000512 */
			pr_default.execute(10, new Object[] {A103AlmacenId});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
				AnyError = 1;
			}
			// The name is copied even when the warehouse lookup failed. The error was already
			// raised, and the buffer keeps its last value.
			A142AlmacenNombre = BC000512_A142AlmacenNombre[0];
			pr_default.close(10);
			/* Using cursor BC000514 */
			pr_default.execute(12, new Object[] {A103AlmacenId, A11SucursalId});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
			}
			pr_default.close(12);
			/* Using cursor BC000516 */
			pr_default.execute(13, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				A163NotaTotal = BC000516_A163NotaTotal[0];
				n163NotaTotal = BC000516_n163NotaTotal[0];
			}
			else
			{
				// When there are no line rows, the total is 0 instead of null, so the balance and
				// paid flag can still be worked out.
				nIsDirty_28 = 1;
				A163NotaTotal = 0;
				n163NotaTotal = false;
			}
			pr_default.close(13);
			/* Using cursor BC000518 */
			pr_default.execute(14, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				A168NotaTotalAbonos = BC000518_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = BC000518_n168NotaTotalAbonos[0];
			}
			else
			{
				nIsDirty_28 = 1;
				A168NotaTotalAbonos = 0;
				n168NotaTotalAbonos = false;
			}
			pr_default.close(14);
			nIsDirty_28 = 1;
			// The balance uses the total just read. For example, a note total of 500 with 500
			// returned by GetNotaResta0 gives a balance of 0, and the note is marked paid below.
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			if ( ( A167NotaResta == Convert.ToDecimal( 0 )) )
			{
				nIsDirty_28 = 1;
				A169NotaPagado = true;
			}
			else
			{
				if ( ( A167NotaResta != Convert.ToDecimal( 0 )) )
				{
					nIsDirty_28 = 1;
					A169NotaPagado = false;
				}
			}
			/* Using cursor BC000513 */
			pr_default.execute(11, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
			}
			A12SucursalNombre = BC000513_A12SucursalNombre[0];
			A39SucursalTelefono = BC000513_A39SucursalTelefono[0];
			pr_default.close(11);
			// The note status must be one of 1 to 11. Zero, the value after initialisation, is
			// rejected.
			if ( ! ( ( A159NotaEstatus == 1 ) || ( A159NotaEstatus == 2 ) || ( A159NotaEstatus == 3 ) || ( A159NotaEstatus == 4 ) || ( A159NotaEstatus == 5 ) || ( A159NotaEstatus == 6 ) || ( A159NotaEstatus == 7 ) || ( A159NotaEstatus == 8 ) || ( A159NotaEstatus == 9 ) || ( A159NotaEstatus == 10 ) || ( A159NotaEstatus == 11 ) ) )
			{
				GX_msglist.addItem("Campo Nota Estatus fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the five lookup cursors used by CheckExtendedTable0528. Insert0528 and Update0528
		/// call it on every path, whatever AnyError holds.
		/// </summary>
		protected void CloseExtendedTableCursors0528( )
		{
			pr_default.close(10);
			pr_default.close(12);
			pr_default.close(13);
			pr_default.close(14);
			pr_default.close(11);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only. Cursor 16 runs with the key and RcdFound28 becomes 1 or 0, but no
		/// column values are copied into the fields.
		/// </summary>
		protected void GetKey0528( )
		{
			/* Using cursor BC000522 */
			pr_default.execute(16, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound28 = 1;
			}
			else
			{
				RcdFound28 = 0;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Reads the stored header by key with cursor 9. When found, it reloads the header fully
		/// through Load0528 under DSP mode and then restores the caller's mode. If the load reports
		/// an error, the found flag is dropped and the non-key fields are cleared, so a failed load
		/// leaves empty non-key fields rather than partial values. A missing key also clears the
		/// non-key fields.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000511 */
			pr_default.execute(9, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				// ZM0528(15) runs before the stored columns are copied in, so the Z fields first
				// take the values the component held. Load0528 then replaces the snapshot through
				// ZM0528(-15).
				ZM0528( 15) ;
				RcdFound28 = 1;
				A93NotaId = BC000511_A93NotaId[0];
				A169NotaPagado = BC000511_A169NotaPagado[0];
				A160NotaFecha = BC000511_A160NotaFecha[0];
				A159NotaEstatus = BC000511_A159NotaEstatus[0];
				A103AlmacenId = BC000511_A103AlmacenId[0];
				A11SucursalId = BC000511_A11SucursalId[0];
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				// Load0528 runs with the mode set to DSP, and the caller's mode comes back after
				// it.
				sMode28 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0528( ) ;
				if ( AnyError == 1 )
				{
					RcdFound28 = 0;
					InitializeNonKey0528( ) ;
				}
				Gx_mode = sMode28;
			}
			else
			{
				RcdFound28 = 0;
				InitializeNonKey0528( ) ;
				sMode28 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode28;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Sets the mode from whether the key exists, INS when it does not and UPD when it does,
		/// and then reads the record into the fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0528( ) ;
			if ( ( RcdFound28 == 0 ) )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the full validation of CONFIRM_050 without writing anything, then sets IsConfirmed
		/// back to 0, so a check does not leave the component marked as confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_050( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks take the same path, because CONFIRM_050 reads Gx_mode to choose
		/// between the delete controls and the extended checks.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}
		/// <summary>
		/// Optimistic check: the stored header has to still match the _Z snapshot on paid flag,
		/// date (by day), status and branch. Status 103 means the row is locked, and 101 or any
		/// difference means it was changed or deleted by someone else.
		/// </summary>
		protected void CheckOptimisticConcurrency0528( )
		{
			// A new record has no stored version to compare against, so insert mode skips the
			// check entirely.
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000510 */
				pr_default.execute(8, new Object[] {A93NotaId, A103AlmacenId});
				// Cursor 8 re-reads the stored header, and status 103 is reported as a lock on
				// Nota.
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Nota"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(8) == 101) || ( Z169NotaPagado != BC000510_A169NotaPagado[0] ) || ( DateTimeUtil.ResetTime ( Z160NotaFecha ) != DateTimeUtil.ResetTime ( BC000510_A160NotaFecha[0] ) ) || ( Z159NotaEstatus != BC000510_A159NotaEstatus[0] ) || ( Z11SucursalId != BC000510_A11SucursalId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"Nota"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				// Cursor 8 is closed here and again in EndLevel0528.
				pr_default.close(8);
				if ( AnyError == 0 )
				{
				}
			}
		}

		/// <summary>
		/// Inserts the header and then its children. It validates, refreshes the Z snapshot with
		/// ZM0528(0), runs the concurrency check and inserts the header columns with cursor 17. It
		/// then hands the child collections to ProcessLevel0528. Each step runs only if AnyError is
		/// still 0. Once validation has passed, EndLevel0528 is reached whether the insert worked
		/// or not, and it sets trnEnded only on success.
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
				// The full snapshot is taken from the values about to be inserted, so after a
				// successful save the Z fields match the stored row and a later update passes the
				// concurrency check.
				ZM0528( 0) ;
				CheckOptimisticConcurrency0528( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0528( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0528( ) ;
						if ( AnyError == 0 )
						{
							// Only the six header columns are sent. The note total and paid total
							// are not parameters of this insert; they are read through their own
							// cursors instead.
							pr_default.execute(17, new Object[] {A93NotaId, A169NotaPagado, A160NotaFecha, A159NotaEstatus, A103AlmacenId, A11SucursalId});
							pr_default.close(17);
							// Marks the Nota table as updated in the data store's smart cache, so
							// cached reads of that table are not reused.
							pr_default.SmartCacheProvider.SetUpdated("Nota");
							// Status 1 from the insert cursor means a duplicate key.
							// InsertOrUpdate depends on the "DuplicatePrimaryKey" code to fall
							// back to an update.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Children are processed only after the header insert
									// succeeded, so with a duplicate key none of the collections
									// is touched.
									ProcessLevel0528( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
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
					// When the concurrency check fails, the stored values are reloaded so the
					// caller sees the current record.
					Load0528( ) ;
				}
				EndLevel0528( ) ;
			}
			CloseExtendedTableCursors0528( ) ;
		}

		/// <summary>
		/// Updates the header and then its children, in the same order as Insert0528. There is no
		/// ZM0528(0) before the concurrency check, so the check compares against the snapshot the
		/// caller loaded. After the children are done, the record is read back with
		/// getByPrimaryKey.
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
						BeforeUpdate0528( ) ;
						if ( AnyError == 0 )
						{
							// The update sets the paid flag, date, status and branch, with the two
							// key fields passed last. Status 103 is reported as a lock.
							pr_default.execute(18, new Object[] {A169NotaPagado, A160NotaFecha, A159NotaEstatus, A11SucursalId, A93NotaId, A103AlmacenId});
							pr_default.close(18);
							pr_default.SmartCacheProvider.SetUpdated("Nota");
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Nota"}), "RecordIsLocked", 1, "");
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
										// The reload refreshes the fields from the database,
										// including the looked-up names and totals, after the
										// child levels changed them.
										getByPrimaryKey( ) ;
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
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

		protected void DeferredUpdate0528( )
		{
		}

		/// <summary>
		/// Deletes the note. The delete controls load display values first. Then every stored
		/// history row, payment and product line is removed through the same per-row Delete
		/// methods, and finally the header row itself with cursor 19. The scans read the stored
		/// children by header key, so every stored child is deleted whatever the collections hold.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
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
					BeforeDelete0528( ) ;
					if ( AnyError == 0 )
					{
						// Children are deleted before the header, history first, then payments,
						// then lines. Each loop restores the running bases so the derived totals
						// stay consistent while rows are removed.
						ScanKeyStart0531( ) ;
						while ( RcdFound31 != 0 )
						{
							getByPrimaryKey0531( ) ;
							Delete0531( ) ;
							ScanKeyNext0531( ) ;
						}
						ScanKeyEnd0531( ) ;
						// Before the payment scan, the paid total and balance go back to their O
						// bases, so each payment delete subtracts from the loaded sum. For
						// example, a paid base of 250 with payments of 200 and 50 goes to 50 and
						// then to 0.
						A168NotaTotalAbonos = O168NotaTotalAbonos;
						n168NotaTotalAbonos = false;
						A167NotaResta = O167NotaResta;
						ScanKeyStart0530( ) ;
						while ( RcdFound30 != 0 )
						{
							getByPrimaryKey0530( ) ;
							Delete0530( ) ;
							ScanKeyNext0530( ) ;
							O168NotaTotalAbonos = A168NotaTotalAbonos;
							n168NotaTotalAbonos = false;
							O167NotaResta = A167NotaResta;
						}
						ScanKeyEnd0530( ) ;
						// The same reset happens before the product scan. For example, a total of
						// 90 with lines of 60 and 30 goes to 30 and then to 0.
						A163NotaTotal = O163NotaTotal;
						n163NotaTotal = false;
						A167NotaResta = O167NotaResta;
						ScanKeyStart0529( ) ;
						while ( RcdFound29 != 0 )
						{
							getByPrimaryKey0529( ) ;
							Delete0529( ) ;
							ScanKeyNext0529( ) ;
							O163NotaTotal = A163NotaTotal;
							n163NotaTotal = false;
							O167NotaResta = A167NotaResta;
						}
						ScanKeyEnd0529( ) ;
						if ( AnyError == 0 )
						{
							// The header row is deleted only when AnyError is still 0 after all
							// three child scans.
							pr_default.execute(19, new Object[] {A93NotaId, A103AlmacenId});
							pr_default.close(19);
							pr_default.SmartCacheProvider.SetUpdated("Nota");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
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
			// EndLevel0528 runs in DLT mode, and the mode is put back afterwards.
			sMode28 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0528( ) ;
			Gx_mode = sMode28;
		}

		/// <summary>
		/// Loads display values for a note being deleted: the warehouse name, both totals, the
		/// balance, and the branch name and phone. Unlike CheckExtendedTable0528, it reports no
		/// missing warehouse or branch and copies the buffers as they stand.
		/// </summary>
		protected void OnDeleteControls0528( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000526 */
				pr_default.execute(20, new Object[] {A103AlmacenId});
				A142AlmacenNombre = BC000526_A142AlmacenNombre[0];
				pr_default.close(20);
				/* Using cursor BC000528 */
				pr_default.execute(21, new Object[] {A93NotaId, A103AlmacenId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					A163NotaTotal = BC000528_A163NotaTotal[0];
					n163NotaTotal = BC000528_n163NotaTotal[0];
				}
				else
				{
					A163NotaTotal = 0;
					n163NotaTotal = false;
				}
				pr_default.close(21);
				/* Using cursor BC000530 */
				pr_default.execute(22, new Object[] {A93NotaId, A103AlmacenId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					A168NotaTotalAbonos = BC000530_A168NotaTotalAbonos[0];
					n168NotaTotalAbonos = BC000530_n168NotaTotalAbonos[0];
				}
				else
				{
					A168NotaTotalAbonos = 0;
					n168NotaTotalAbonos = false;
				}
				pr_default.close(22);
				A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
				/* Using cursor BC000531 */
				pr_default.execute(23, new Object[] {A11SucursalId});
				A12SucursalNombre = BC000531_A12SucursalNombre[0];
				A39SucursalTelefono = BC000531_A39SucursalTelefono[0];
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Saves the product lines in two passes. The first pass writes every row that needs it,
		/// inserting, updating or deleting by mode, and chains the note total and balance from row
		/// to row. The second pass runs only when there are no errors and brings the collection in
		/// line with the database: deleted rows leave the collection and every other row is
		/// reloaded. The first pass skips rows in insert mode whose Modified flag is 0.
		/// </summary>
		protected void ProcessNestedLevel0529( )
		{
			s163NotaTotal = O163NotaTotal;
			n163NotaTotal = false;
			s167NotaResta = O167NotaResta;
			nGXsfl_29_idx = 0;
			while ( nGXsfl_29_idx < bcNota.gxTpr_Producto.Count )
			{
				ReadRow0529( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound29 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! ( IsIns( ) ) || ( nIsMod_29 != 0 ) ) )
				{
					// standaloneNotModal0529 does nothing at this level. The payments level uses
					// the matching call to recompute the balance before each row.
					standaloneNotModal0529( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						// Insert0529 recomputes the subtotal, total and balance from the O bases
						// in CheckExtendedTable0529 before writing.
						Insert0529( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0529( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0529( ) ;
						}
					}
					// After each row is handled, its result becomes the base for the next row, so
					// the deltas chain across the whole collection. The s-copies taken at the
					// start allow a restore on error.
					O163NotaTotal = A163NotaTotal;
					n163NotaTotal = false;
					O167NotaResta = A167NotaResta;
				}
				// The key is written back even for rows skipped as unmodified inserts, so each
				// item keeps the product id it was processed with.
				KeyVarsToRow29( ((SdtNota_Producto)bcNota.gxTpr_Producto.Item(nGXsfl_29_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_29_idx = 0;
				while ( nGXsfl_29_idx < bcNota.gxTpr_Producto.Count )
				{
					// The second pass reads the rows again from index 1, after every first-pass
					// write has finished.
					ReadRow0529( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound29 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						// A row deleted from the database is also dropped from the collection. The
						// index is moved back by one because ReadRow advances it before reading
						// the next item.
						bcNota.gxTpr_Producto.RemoveElement(nGXsfl_29_idx);
						nGXsfl_29_idx = (int)(nGXsfl_29_idx - 1);
					}
					else
					{
						// A surviving row is marked UPD before it is reloaded, so an item that was
						// just inserted counts as a stored row on the next save.
						Gx_mode = "UPD";
						// The surviving row is reloaded from the database so the caller sees the
						// stored values and current _Z snapshots after the save.
						getByPrimaryKey0529( ) ;
						VarsToRow29( ((SdtNota_Producto)bcNota.gxTpr_Producto.Item(nGXsfl_29_idx))) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* Initialize rows to default BC */
			InitAll0529( ) ;
			// On failure the running bases go back to their values from before the loop, so a
			// retry does not count rows twice.
			if ( AnyError != 0 )
			{
				O163NotaTotal = s163NotaTotal;
				n163NotaTotal = false;
				O167NotaResta = s167NotaResta;
			}
			// The per-row flags are cleared so that the next level or the next save does not see
			// the last line's state.
			nRcdExists_29 = 0;
			nIsMod_29 = 0;
			Gxremove29 = 0;
		}

		/// <summary>
		/// Saves the payment rows with the same two passes as ProcessNestedLevel0529, but chains
		/// the paid total and balance instead of the note total. Before each row,
		/// standaloneNotModal0530 recomputes the balance and paid flag from the note total and
		/// GetNotaResta0.
		/// </summary>
		protected void ProcessNestedLevel0530( )
		{
			s168NotaTotalAbonos = O168NotaTotalAbonos;
			n168NotaTotalAbonos = false;
			s167NotaResta = O167NotaResta;
			nGXsfl_30_idx = 0;
			while ( nGXsfl_30_idx < bcNota.gxTpr_Abonos.Count )
			{
				ReadRow0530( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound30 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! ( IsIns( ) ) || ( nIsMod_30 != 0 ) ) )
				{
					standaloneNotModal0530( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						// Insert0530 sends the receipt file content in the same statement as the
						// rest of the row.
						Insert0530( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0530( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0530( ) ;
						}
					}
					// The paid total after this payment becomes the base for the next one.
					O168NotaTotalAbonos = A168NotaTotalAbonos;
					n168NotaTotalAbonos = false;
					O167NotaResta = A167NotaResta;
				}
				KeyVarsToRow30( ((SdtNota_Abonos)bcNota.gxTpr_Abonos.Item(nGXsfl_30_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_30_idx = 0;
				while ( nGXsfl_30_idx < bcNota.gxTpr_Abonos.Count )
				{
					ReadRow0530( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound30 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						bcNota.gxTpr_Abonos.RemoveElement(nGXsfl_30_idx);
						nGXsfl_30_idx = (int)(nGXsfl_30_idx - 1);
					}
					else
					{
						Gx_mode = "UPD";
						// The reload brings back the stored receipt name and type, including any
						// name or extension that RowToVars30 filled in from the file.
						getByPrimaryKey0530( ) ;
						VarsToRow30( ((SdtNota_Abonos)bcNota.gxTpr_Abonos.Item(nGXsfl_30_idx))) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* Initialize rows to default BC */
			InitAll0530( ) ;
			if ( AnyError != 0 )
			{
				O168NotaTotalAbonos = s168NotaTotalAbonos;
				n168NotaTotalAbonos = false;
				O167NotaResta = s167NotaResta;
			}
			nRcdExists_30 = 0;
			nIsMod_30 = 0;
			Gxremove30 = 0;
		}

		/// <summary>
		/// Saves the history rows with the same two passes as the other child levels. History has
		/// no amounts, so there are no running bases to chain and nothing to restore on error.
		/// </summary>
		protected void ProcessNestedLevel0531( )
		{
			nGXsfl_31_idx = 0;
			while ( nGXsfl_31_idx < bcNota.gxTpr_Historico.Count )
			{
				ReadRow0531( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound31 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! ( IsIns( ) ) || ( nIsMod_31 != 0 ) ) )
				{
					standaloneNotModal0531( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0531( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0531( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0531( ) ;
						}
					}
				}
				KeyVarsToRow31( ((SdtNota_Historico)bcNota.gxTpr_Historico.Item(nGXsfl_31_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_31_idx = 0;
				while ( nGXsfl_31_idx < bcNota.gxTpr_Historico.Count )
				{
					ReadRow0531( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound31 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						bcNota.gxTpr_Historico.RemoveElement(nGXsfl_31_idx);
						nGXsfl_31_idx = (int)(nGXsfl_31_idx - 1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0531( ) ;
						VarsToRow31( ((SdtNota_Historico)bcNota.gxTpr_Historico.Item(nGXsfl_31_idx))) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* Initialize rows to default BC */
			InitAll0531( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_31 = 0;
			nIsMod_31 = 0;
			Gxremove31 = 0;
		}

		/// <summary>
		/// Runs the three child levels after the header row has been written, then stores the paid
		/// flag on the header. It does not check AnyError before each level: every level runs, and
		/// each row method does nothing further once an error is set.
		/// </summary>
		protected void ProcessLevel0528( )
		{
			/* Save parent mode. */
			sMode28 = Gx_mode;
			// Child levels are processed in a fixed order: product lines, then payments, then
			// history. Payments come after the product lines so the paid flag is worked out
			// against the updated total.
			ProcessNestedLevel0529( ) ;
			ProcessNestedLevel0530( ) ;
			ProcessNestedLevel0531( ) ;
			// Runs when any child level failed. The saved s-copies put the running bases back to
			// their values from before the levels ran.
			if ( AnyError != 0 )
			{
				O163NotaTotal = s163NotaTotal;
				n163NotaTotal = false;
				O167NotaResta = s167NotaResta;
				O168NotaTotalAbonos = s168NotaTotalAbonos;
				n168NotaTotalAbonos = false;
				O167NotaResta = s167NotaResta;
			}
			/* Restore parent mode. */
			Gx_mode = sMode28;
			/* End level Nota */
			pr_default.execute(24, new Object[] {A169NotaPagado, A93NotaId, A103AlmacenId});
			// Cursor 24, run just above, stores A169NotaPagado for the header key after every
			// child level has updated the balance, so the stored paid flag follows the last
			// balance computed in this save.
			pr_default.close(24);
			pr_default.SmartCacheProvider.SetUpdated("Nota");
		}

		/// <summary>
		/// Closes the header concurrency cursor and runs the before-complete rules. It sets
		/// trnEnded only when no error is pending, which is what lets AfterTrn post the success
		/// message. IsModified is cleared in every case.
		/// </summary>
		protected void EndLevel0528( )
		{
			pr_default.close(8);
			if ( AnyError == 0 )
			{
				BeforeComplete0528( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// After an error, the redirect location and the user-return flag on the context
				// are cleared.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 25 for the key and loads its first row into the fields, including the names
		/// and both totals. RcdFound28 is 0 when nothing matched. The cursor stays open for
		/// ScanKeyNext0528 until ScanKeyEnd0528 closes it.
		/// </summary>
		public void ScanKeyStart0528( )
		{
			/* Using cursor BC000535 */
			pr_default.execute(25, new Object[] {A93NotaId, A103AlmacenId});
			RcdFound28 = 0;
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound28 = 1;
				A93NotaId = BC000535_A93NotaId[0];
				A169NotaPagado = BC000535_A169NotaPagado[0];
				A160NotaFecha = BC000535_A160NotaFecha[0];
				A142AlmacenNombre = BC000535_A142AlmacenNombre[0];
				A12SucursalNombre = BC000535_A12SucursalNombre[0];
				A39SucursalTelefono = BC000535_A39SucursalTelefono[0];
				A159NotaEstatus = BC000535_A159NotaEstatus[0];
				A103AlmacenId = BC000535_A103AlmacenId[0];
				A11SucursalId = BC000535_A11SucursalId[0];
				A163NotaTotal = BC000535_A163NotaTotal[0];
				n163NotaTotal = BC000535_n163NotaTotal[0];
				A168NotaTotalAbonos = BC000535_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = BC000535_n168NotaTotalAbonos[0];
			}
		}

		/// <summary>
		/// Advances cursor 25 and reloads the fields. RcdFound28 becomes 1 only if another row came
		/// back.
		/// </summary>
		protected void ScanKeyNext0528( )
		{
			/* Scan next routine */
			pr_default.readNext(25);
			RcdFound28 = 0;
			ScanKeyLoad0528( ) ;
		}

		/// <summary>
		/// Copies the current cursor-25 row into the fields while the mode is DSP, and restores the
		/// caller's mode afterwards.
		/// </summary>
		protected void ScanKeyLoad0528( )
		{
			sMode28 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound28 = 1;
				A93NotaId = BC000535_A93NotaId[0];
				A169NotaPagado = BC000535_A169NotaPagado[0];
				A160NotaFecha = BC000535_A160NotaFecha[0];
				A142AlmacenNombre = BC000535_A142AlmacenNombre[0];
				A12SucursalNombre = BC000535_A12SucursalNombre[0];
				A39SucursalTelefono = BC000535_A39SucursalTelefono[0];
				A159NotaEstatus = BC000535_A159NotaEstatus[0];
				A103AlmacenId = BC000535_A103AlmacenId[0];
				A11SucursalId = BC000535_A11SucursalId[0];
				A163NotaTotal = BC000535_A163NotaTotal[0];
				n163NotaTotal = BC000535_n163NotaTotal[0];
				A168NotaTotalAbonos = BC000535_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = BC000535_n168NotaTotalAbonos[0];
			}
			Gx_mode = sMode28;
		}

		protected void ScanKeyEnd0528( )
		{
			pr_default.close(25);
		}

		protected void AfterConfirm0528( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0528( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0528( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0528( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0528( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0528( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0528( )
		{
		}

		/// <summary>
		/// Snapshot copier for a product line, with the same rule as ZM0528. A positive group or 0
		/// copies A into Z, and -21 takes the full snapshot after a load, including the key parts.
		/// </summary>
		protected void ZM0529( short GX_JID )
		{
			if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
			{
				Z145NotaProductoCantidad = A145NotaProductoCantidad;
				Z209NotaProductoCostoSucursal = A209NotaProductoCostoSucursal;
				Z164NotaProductoSubTotal = A164NotaProductoSubTotal;
			}
			if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
			{
				Z9ProductoNombre = A9ProductoNombre;
				Z190ProductoCostoSucursal = A190ProductoCostoSucursal;
				Z164NotaProductoSubTotal = A164NotaProductoSubTotal;
			}
			if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
			{
				Z164NotaProductoSubTotal = A164NotaProductoSubTotal;
			}
			if ( GX_JID == -21 )
			{
				Z93NotaId = A93NotaId;
				Z145NotaProductoCantidad = A145NotaProductoCantidad;
				Z209NotaProductoCostoSucursal = A209NotaProductoCostoSucursal;
				Z103AlmacenId = A103AlmacenId;
				Z8ProductoId = A8ProductoId;
				Z9ProductoNombre = A9ProductoNombre;
				Z190ProductoCostoSucursal = A190ProductoCostoSucursal;
			}
		}

		protected void standaloneNotModal0529( )
		{
		}

		/// <summary>
		/// When inserting a line, the paid flag is set from the current balance before the line is
		/// validated. Gx_BScreen guards this so it runs only outside the validation call.
		/// </summary>
		protected void standaloneModal0529( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				if ( ( Gx_BScreen == 0 ) )
				{
					if ( ( A167NotaResta == Convert.ToDecimal( 0 )) )
					{
						A169NotaPagado = true;
					}
					else
					{
						if ( ( A167NotaResta != Convert.ToDecimal( 0 )) )
						{
							A169NotaPagado = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads one stored line by the header key and product id, together with the product name
		/// and current branch cost. It takes the -21 snapshot and derives the subtotal, total,
		/// balance and paid flag through OnLoadActions0529.
		/// </summary>
		protected void Load0529( )
		{
			/* Using cursor BC000536 */
			pr_default.execute(26, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound29 = 1;
				A9ProductoNombre = BC000536_A9ProductoNombre[0];
				A145NotaProductoCantidad = BC000536_A145NotaProductoCantidad[0];
				A209NotaProductoCostoSucursal = BC000536_A209NotaProductoCostoSucursal[0];
				A190ProductoCostoSucursal = BC000536_A190ProductoCostoSucursal[0];
				ZM0529( -21) ;
			}
			pr_default.close(26);
			OnLoadActions0529( ) ;
		}

		protected void OnLoadActions0529( )
		{
			// The line subtotal uses the product's current branch cost (A190), not the cost stored
			// on the line (A209). For example, a cost of 12.50 times a quantity of 4 gives 50.00.
			A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*(A145NotaProductoCantidad));
			O164NotaProductoSubTotal = A164NotaProductoSubTotal;
			if ( ( IsIns( )   )  )
			{
				// The total is kept up to date by deltas from the old value O163 rather than a
				// full re-sum. Insert adds the subtotal, update adds the new subtotal and takes
				// off the old one, and delete takes off the old one. For example, with O163 = 300
				// and a line changed from 50 to 80, the new total is 330.
				A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal);
				n163NotaTotal = false;
			}
			else
			{
				if ( ( IsUpd( )   )  )
				{
					// O164 must hold the line's previous subtotal, which RowToVars29 loads from
					// the _Z snapshot. If that snapshot is stale, the running total drifts.
					A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal-O164NotaProductoSubTotal);
					n163NotaTotal = false;
				}
				else
				{
					if ( ( IsDlt( )   )  )
					{
						A163NotaTotal = (decimal)(O163NotaTotal-O164NotaProductoSubTotal);
						n163NotaTotal = false;
					}
				}
			}
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			// The new balance becomes the base carried to the later rows.
			O167NotaResta = A167NotaResta;
			if ( ( A167NotaResta == Convert.ToDecimal( 0 )) )
			{
				A169NotaPagado = true;
			}
			else
			{
				if ( ( A167NotaResta != Convert.ToDecimal( 0 )) )
				{
					A169NotaPagado = false;
				}
			}
		}

		/// <summary>
		/// Validates a line and recomputes its values. The product must exist, and its name and
		/// branch cost are fetched. The subtotal and the note total are recomputed from the O bases
		/// for the current mode, then the balance and paid flag. Finally, the product must have a
		/// stock record for the note's warehouse.
		/// </summary>
		protected void CheckExtendedTable0529( )
		{
			nIsDirty_29 = 0;
			// Gx_BScreen is 1 only around this call, so standaloneModal0529 skips setting the paid
			// flag during validation.
			Gx_BScreen = 1;
			standaloneModal0529( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC00058 */
			pr_default.execute(6, new Object[] {A8ProductoId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Producto'.", "ForeignKeyNotFound", 1, "PRODUCTOID");
				AnyError = 1;
			}
			A9ProductoNombre = BC00058_A9ProductoNombre[0];
			A190ProductoCostoSucursal = BC00058_A190ProductoCostoSucursal[0];
			pr_default.close(6);
			nIsDirty_29 = 1;
			// On an update, for example, a quantity change from 3 to 5 at a cost of 8.00 gives an
			// O164 of 24.00 and a new subtotal of 40.00, so the total moves by 16.00.
			A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*(A145NotaProductoCantidad));
			if ( ( IsIns( )   )  )
			{
				nIsDirty_29 = 1;
				A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal);
				n163NotaTotal = false;
			}
			else
			{
				if ( ( IsUpd( )   )  )
				{
					nIsDirty_29 = 1;
					A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal-O164NotaProductoSubTotal);
					n163NotaTotal = false;
				}
				else
				{
					if ( ( IsDlt( )   )  )
					{
						nIsDirty_29 = 1;
						A163NotaTotal = (decimal)(O163NotaTotal-O164NotaProductoSubTotal);
						n163NotaTotal = false;
					}
				}
			}
			nIsDirty_29 = 1;
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			if ( ( A167NotaResta == Convert.ToDecimal( 0 )) )
			{
				nIsDirty_29 = 1;
				A169NotaPagado = true;
			}
			else
			{
				if ( ( A167NotaResta != Convert.ToDecimal( 0 )) )
				{
					nIsDirty_29 = 1;
					A169NotaPagado = false;
				}
			}
			/* Using cursor BC00059 */
			pr_default.execute(7, new Object[] {A103AlmacenId, A8ProductoId});
			// The product must also be in stock records for this note's warehouse, not just exist
			// as a product.
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen Existencia'.", "ForeignKeyNotFound", 1, "PRODUCTOID");
				AnyError = 1;
			}
			pr_default.close(7);
		}

		protected void CloseExtendedTableCursors0529( )
		{
			pr_default.close(6);
			pr_default.close(7);
		}

		protected void enableDisable0529( )
		{
		}

		/// <summary>
		/// Existence test for a line by header key and product id through cursor 27. No values are
		/// copied.
		/// </summary>
		protected void GetKey0529( )
		{
			/* Using cursor BC000537 */
			pr_default.execute(27, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound29 = 1;
			}
			else
			{
				RcdFound29 = 0;
			}
			pr_default.close(27);
		}

		/// <summary>
		/// Reads a stored line by key with cursor 5. When found, the group-21 snapshot is taken
		/// first and the non-key fields are cleared. The stored quantity and cost are then copied
		/// and the key snapshot is set. Load0529 fills in the product data and derived values under
		/// DSP mode.
		/// </summary>
		protected void getByPrimaryKey0529( )
		{
			/* Using cursor BC00057 */
			pr_default.execute(5, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0529( 21) ;
				RcdFound29 = 1;
				InitializeNonKey0529( ) ;
				A145NotaProductoCantidad = BC00057_A145NotaProductoCantidad[0];
				A209NotaProductoCostoSucursal = BC00057_A209NotaProductoCostoSucursal[0];
				A8ProductoId = BC00057_A8ProductoId[0];
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				Z8ProductoId = A8ProductoId;
				sMode29 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0529( ) ;
				Load0529( ) ;
				Gx_mode = sMode29;
			}
			else
			{
				RcdFound29 = 0;
				InitializeNonKey0529( ) ;
				sMode29 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0529( ) ;
				Gx_mode = sMode29;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0529( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// For an existing line, cursor 4 re-reads the stored row and compares the quantity and
		/// stored cost with the Z snapshot. A lock gives RecordIsLocked, and a missing row or any
		/// difference gives RecordWasChanged. Cursor 4 stays open until EndLevel0529.
		/// </summary>
		protected void CheckOptimisticConcurrency0529( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00056 */
				pr_default.execute(4, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"NotaProducto"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( Z145NotaProductoCantidad != BC00056_A145NotaProductoCantidad[0] ) || ( Z209NotaProductoCostoSucursal != BC00056_A209NotaProductoCostoSucursal[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"NotaProducto"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts one line. Validation recomputes its subtotal and the note total, ZM0529(0)
		/// refreshes the snapshot, and cursor 28 writes the quantity and stored cost under the
		/// three-part key. Status 1 from the insert is reported as a duplicate key.
		/// </summary>
		protected void Insert0529( )
		{
			BeforeValidate0529( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0529( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0529( 0) ;
				CheckOptimisticConcurrency0529( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0529( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0529( ) ;
						if ( AnyError == 0 )
						{
							// The subtotal is not written. Only the quantity, the stored line cost
							// and the key columns are sent.
							pr_default.execute(28, new Object[] {A93NotaId, A145NotaProductoCantidad, A209NotaProductoCostoSucursal, A103AlmacenId, A8ProductoId});
							pr_default.close(28);
							pr_default.SmartCacheProvider.SetUpdated("NotaProducto");
							if ( (pr_default.getStatus(28) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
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
					// When the concurrency check fails, the stored line is reloaded so the item
					// shows what is in the database.
					Load0529( ) ;
				}
				EndLevel0529( ) ;
			}
			CloseExtendedTableCursors0529( ) ;
		}

		/// <summary>
		/// Updates one line after validation and the concurrency check, writing the quantity and
		/// stored cost with cursor 29. It then reloads the line with getByPrimaryKey0529, so the
		/// item gets the stored values and a fresh snapshot.
		/// </summary>
		protected void Update0529( )
		{
			BeforeValidate0529( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0529( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0529( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0529( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0529( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(29, new Object[] {A145NotaProductoCantidad, A209NotaProductoCostoSucursal, A93NotaId, A103AlmacenId, A8ProductoId});
							pr_default.close(29);
							pr_default.SmartCacheProvider.SetUpdated("NotaProducto");
							if ( (pr_default.getStatus(29) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"NotaProducto"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							else
							{
							}
							DeferredUpdate0529( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0529( ) ;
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
				EndLevel0529( ) ;
			}
			CloseExtendedTableCursors0529( ) ;
		}

		protected void DeferredUpdate0529( )
		{
		}

		/// <summary>
		/// Deletes one line. The concurrency check runs first, OnDeleteControls0529 takes the
		/// line's old subtotal off the note total, and cursor 30 removes the row. Delete0529 sets
		/// Gx_mode to DLT itself, which is also how the header delete scan calls it.
		/// </summary>
		protected void Delete0529( )
		{
			Gx_mode = "DLT";
			BeforeValidate0529( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0529( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0529( ) ;
				AfterConfirm0529( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0529( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(30, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
						pr_default.close(30);
						pr_default.SmartCacheProvider.SetUpdated("NotaProducto");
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
			sMode29 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0529( ) ;
			Gx_mode = sMode29;
		}

		/// <summary>
		/// Recomputes the line values for a delete. The product cost is fetched again and the total
		/// is reduced by the old subtotal. For example, with O163 at 300 and O164 at 50 the total
		/// becomes 250, and the balance and paid flag follow from it.
		/// </summary>
		protected void OnDeleteControls0529( )
		{
			standaloneModal0529( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000541 */
				pr_default.execute(31, new Object[] {A8ProductoId});
				A9ProductoNombre = BC000541_A9ProductoNombre[0];
				A190ProductoCostoSucursal = BC000541_A190ProductoCostoSucursal[0];
				pr_default.close(31);
				A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*(A145NotaProductoCantidad));
				if ( ( IsIns( )   )  )
				{
					A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal);
					n163NotaTotal = false;
				}
				else
				{
					if ( ( IsUpd( )   )  )
					{
						A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal-O164NotaProductoSubTotal);
						n163NotaTotal = false;
					}
					else
					{
						if ( ( IsDlt( )   )  )
						{
							A163NotaTotal = (decimal)(O163NotaTotal-O164NotaProductoSubTotal);
							n163NotaTotal = false;
						}
					}
				}
				A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
				if ( ( A167NotaResta == Convert.ToDecimal( 0 )) )
				{
					A169NotaPagado = true;
				}
				else
				{
					if ( ( A167NotaResta != Convert.ToDecimal( 0 )) )
					{
						A169NotaPagado = false;
					}
				}
			}
		}

		/// <summary>
		/// Cursor 4 is only opened by the concurrency check in non-insert modes, so only then is it
		/// closed here.
		/// </summary>
		protected void EndLevel0529( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 32 over all stored lines of the note and loads the first one. The subtotal
		/// is not part of the scan; OnLoadActions0529 works it out afterwards.
		/// </summary>
		public void ScanKeyStart0529( )
		{
			/* Using cursor BC000542 */
			pr_default.execute(32, new Object[] {A93NotaId, A103AlmacenId});
			RcdFound29 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound29 = 1;
				A9ProductoNombre = BC000542_A9ProductoNombre[0];
				A145NotaProductoCantidad = BC000542_A145NotaProductoCantidad[0];
				A209NotaProductoCostoSucursal = BC000542_A209NotaProductoCostoSucursal[0];
				A190ProductoCostoSucursal = BC000542_A190ProductoCostoSucursal[0];
				A8ProductoId = BC000542_A8ProductoId[0];
			}
		}

		protected void ScanKeyNext0529( )
		{
			/* Scan next routine */
			pr_default.readNext(32);
			RcdFound29 = 0;
			ScanKeyLoad0529( ) ;
		}

		protected void ScanKeyLoad0529( )
		{
			sMode29 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound29 = 1;
				A9ProductoNombre = BC000542_A9ProductoNombre[0];
				A145NotaProductoCantidad = BC000542_A145NotaProductoCantidad[0];
				A209NotaProductoCostoSucursal = BC000542_A209NotaProductoCostoSucursal[0];
				A190ProductoCostoSucursal = BC000542_A190ProductoCostoSucursal[0];
				A8ProductoId = BC000542_A8ProductoId[0];
			}
			Gx_mode = sMode29;
		}

		protected void ScanKeyEnd0529( )
		{
			pr_default.close(32);
		}

		protected void AfterConfirm0529( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0529( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0529( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0529( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0529( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0529( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0529( )
		{
		}

		protected void send_integrity_lvl_hashes0529( )
		{
		}

		/// <summary>
		/// Snapshot copier for a payment. Group 24 or 0 copies the date and amount, and -24 takes
		/// the full snapshot, including the receipt file, its name and its extension.
		/// </summary>
		protected void ZM0530( short GX_JID )
		{
			if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
			{
				Z165NotalAbonosFecha = A165NotalAbonosFecha;
				Z166NotaAbonosCantidad = A166NotaAbonosCantidad;
			}
			if ( GX_JID == -24 )
			{
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				Z108NotaAbonosId = A108NotaAbonosId;
				Z165NotalAbonosFecha = A165NotalAbonosFecha;
				Z166NotaAbonosCantidad = A166NotaAbonosCantidad;
				Z170NotaAbonosComprobante = A170NotaAbonosComprobante;
				Z171NotaComprobanteExt = A171NotaComprobanteExt;
				Z172NotaComprobanteNombre = A172NotaComprobanteNombre;
			}
		}

		/// <summary>
		/// The balance and paid flag are worked out again before each payment row, from the header
		/// total and the stored paid amount.
		/// </summary>
		protected void standaloneNotModal0530( )
		{
			// For example, a note total of 370 with 370 returned by GetNotaResta0 gives a balance
			// of 0, so the paid flag becomes true before the payment row is handled.
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			O167NotaResta = A167NotaResta;
			if ( ( A167NotaResta == Convert.ToDecimal( 0 )) )
			{
				A169NotaPagado = true;
			}
			else
			{
				if ( ( A167NotaResta != Convert.ToDecimal( 0 )) )
				{
					A169NotaPagado = false;
				}
			}
		}

		protected void standaloneModal0530( )
		{
		}

		/// <summary>
		/// Reads one stored payment by its three-part key with cursor 33 and takes the -24
		/// snapshot. The file type and file name of the receipt field are set from the stored
		/// extension and name columns.
		/// </summary>
		protected void Load0530( )
		{
			/* Using cursor BC000543 */
			pr_default.execute(33, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound30 = 1;
				A165NotalAbonosFecha = BC000543_A165NotalAbonosFecha[0];
				A166NotaAbonosCantidad = BC000543_A166NotaAbonosCantidad[0];
				A171NotaComprobanteExt = BC000543_A171NotaComprobanteExt[0];
				A170NotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
				A172NotaComprobanteNombre = BC000543_A172NotaComprobanteNombre[0];
				A170NotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
				A170NotaAbonosComprobante = BC000543_A170NotaAbonosComprobante[0];
				ZM0530( -24) ;
			}
			pr_default.close(33);
			OnLoadActions0530( ) ;
		}

		/// <summary>
		/// Applies the payment delta to the paid total for the current mode. Unlike the line level,
		/// it does not recompute the balance here; standaloneNotModal0530 does that before each
		/// payment row.
		/// </summary>
		protected void OnLoadActions0530( )
		{
			if ( ( IsIns( )   )  )
			{
				// The total paid follows the same delta rule, with O166 as the payment's previous
				// amount. For example, with O168 = 200 and a new payment of 50, the total paid
				// becomes 250.
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
			}
			else
			{
				if ( ( IsUpd( )   )  )
				{
					A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad-O166NotaAbonosCantidad);
					n168NotaTotalAbonos = false;
				}
				else
				{
					if ( ( IsDlt( )   )  )
					{
						A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos-O166NotaAbonosCantidad);
						n168NotaTotalAbonos = false;
					}
				}
			}
		}

		/// <summary>
		/// Validates a payment. The date gets the same range check as the header date, and the paid
		/// total is moved from the O168 base by this payment for the current mode. There are no
		/// foreign-key lookups at this level.
		/// </summary>
		protected void CheckExtendedTable0530( )
		{
			nIsDirty_30 = 0;
			Gx_BScreen = 1;
			standaloneModal0530( ) ;
			Gx_BScreen = 0;
			if ( ! ( (DateTime.MinValue==A165NotalAbonosFecha) || ( DateTimeUtil.ResetTime ( A165NotalAbonosFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Notal Abonos Fecha fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( IsIns( )   )  )
			{
				nIsDirty_30 = 1;
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
			}
			else
			{
				if ( ( IsUpd( )   )  )
				{
					nIsDirty_30 = 1;
					A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad-O166NotaAbonosCantidad);
					n168NotaTotalAbonos = false;
				}
				else
				{
					if ( ( IsDlt( )   )  )
					{
						nIsDirty_30 = 1;
						A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos-O166NotaAbonosCantidad);
						n168NotaTotalAbonos = false;
					}
				}
			}
		}

		protected void CloseExtendedTableCursors0530( )
		{
		}

		protected void enableDisable0530( )
		{
		}

		/// <summary>
		/// Existence test for a payment through cursor 34. No values are copied.
		/// </summary>
		protected void GetKey0530( )
		{
			/* Using cursor BC000544 */
			pr_default.execute(34, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound30 = 1;
			}
			else
			{
				RcdFound30 = 0;
			}
			pr_default.close(34);
		}

		/// <summary>
		/// Reads one stored payment by key with cursor 3, copies all of its columns including the
		/// receipt file, and then runs Load0530 under DSP mode.
		/// </summary>
		protected void getByPrimaryKey0530( )
		{
			/* Using cursor BC00055 */
			pr_default.execute(3, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0530( 24) ;
				RcdFound30 = 1;
				InitializeNonKey0530( ) ;
				A108NotaAbonosId = BC00055_A108NotaAbonosId[0];
				A165NotalAbonosFecha = BC00055_A165NotalAbonosFecha[0];
				A166NotaAbonosCantidad = BC00055_A166NotaAbonosCantidad[0];
				A171NotaComprobanteExt = BC00055_A171NotaComprobanteExt[0];
				A170NotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
				A172NotaComprobanteNombre = BC00055_A172NotaComprobanteNombre[0];
				A170NotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
				A170NotaAbonosComprobante = BC00055_A170NotaAbonosComprobante[0];
				// The stored amount becomes the payment's old amount before Load0530 runs, so a
				// later update or delete applies its delta against what is stored.
				O166NotaAbonosCantidad = A166NotaAbonosCantidad;
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				Z108NotaAbonosId = A108NotaAbonosId;
				sMode30 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0530( ) ;
				Load0530( ) ;
				Gx_mode = sMode30;
			}
			else
			{
				RcdFound30 = 0;
				InitializeNonKey0530( ) ;
				sMode30 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0530( ) ;
				Gx_mode = sMode30;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0530( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// For an existing payment, cursor 2 re-reads the row and compares the date (by day) and
		/// the amount with the snapshot. The receipt file and its name are not compared.
		/// </summary>
		protected void CheckOptimisticConcurrency0530( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00054 */
				pr_default.execute(2, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"NotaAbonos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( DateTimeUtil.ResetTime ( Z165NotalAbonosFecha ) != DateTimeUtil.ResetTime ( BC00054_A165NotalAbonosFecha[0] ) ) || ( Z166NotaAbonosCantidad != BC00054_A166NotaAbonosCantidad[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"NotaAbonos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts one payment with cursor 35 in a single statement, including the receipt file,
		/// its extension and its name.
		/// </summary>
		protected void Insert0530( )
		{
			BeforeValidate0530( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0530( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0530( 0) ;
				CheckOptimisticConcurrency0530( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0530( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0530( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(35, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId, A165NotalAbonosFecha, A166NotaAbonosCantidad, A170NotaAbonosComprobante, A171NotaComprobanteExt, A172NotaComprobanteNombre});
							pr_default.close(35);
							pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
							if ( (pr_default.getStatus(35) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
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
					Load0530( ) ;
				}
				EndLevel0530( ) ;
			}
			CloseExtendedTableCursors0530( ) ;
		}

		/// <summary>
		/// Updates the payment date, amount, extension and name with cursor 36, and then reloads
		/// the row.
		/// </summary>
		protected void Update0530( )
		{
			BeforeValidate0530( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0530( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0530( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0530( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0530( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(36, new Object[] {A165NotalAbonosFecha, A166NotaAbonosCantidad, A171NotaComprobanteExt, A172NotaComprobanteNombre, A93NotaId, A103AlmacenId, A108NotaAbonosId});
							pr_default.close(36);
							pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
							if ( (pr_default.getStatus(36) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"NotaAbonos"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							else
							{
							}
							DeferredUpdate0530( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0530( ) ;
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
				EndLevel0530( ) ;
			}
			CloseExtendedTableCursors0530( ) ;
		}

		/// <summary>
		/// The receipt file is written in its own statement after the main payment update. It is
		/// skipped if the update already failed.
		/// </summary>
		protected void DeferredUpdate0530( )
		{
			if ( AnyError == 0 )
			{
				pr_default.execute(37, new Object[] {A170NotaAbonosComprobante, A93NotaId, A103AlmacenId, A108NotaAbonosId});
				pr_default.close(37);
				pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
			}
		}

		/// <summary>
		/// Deletes one payment after the concurrency check. OnDeleteControls0530 takes its old
		/// amount off the paid total before cursor 38 removes the row.
		/// </summary>
		protected void Delete0530( )
		{
			Gx_mode = "DLT";
			BeforeValidate0530( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0530( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0530( ) ;
				AfterConfirm0530( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0530( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(38, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
						pr_default.close(38);
						pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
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
			sMode30 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0530( ) ;
			Gx_mode = sMode30;
		}

		/// <summary>
		/// For a delete, the paid total drops by the payment's old amount. For example, with O168
		/// at 250 and O166 at 50 it becomes 200.
		/// </summary>
		protected void OnDeleteControls0530( )
		{
			standaloneModal0530( ) ;
			if ( AnyError == 0 )
			{
				if ( ( IsIns( )   )  )
				{
					A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad);
					n168NotaTotalAbonos = false;
				}
				else
				{
					if ( ( IsUpd( )   )  )
					{
						A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad-O166NotaAbonosCantidad);
						n168NotaTotalAbonos = false;
					}
					else
					{
						if ( ( IsDlt( )   )  )
						{
							A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos-O166NotaAbonosCantidad);
							n168NotaTotalAbonos = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes cursor 2, which the payment concurrency check opens, in every mode except insert.
		/// </summary>
		protected void EndLevel0530( )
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
		/// Opens cursor 39 over the note's stored payments and loads the first one, deriving the
		/// receipt's file type and name from the stored columns.
		/// </summary>
		public void ScanKeyStart0530( )
		{
			/* Using cursor BC000549 */
			pr_default.execute(39, new Object[] {A93NotaId, A103AlmacenId});
			RcdFound30 = 0;
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound30 = 1;
				A108NotaAbonosId = BC000549_A108NotaAbonosId[0];
				A165NotalAbonosFecha = BC000549_A165NotalAbonosFecha[0];
				A166NotaAbonosCantidad = BC000549_A166NotaAbonosCantidad[0];
				A171NotaComprobanteExt = BC000549_A171NotaComprobanteExt[0];
				A170NotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
				A172NotaComprobanteNombre = BC000549_A172NotaComprobanteNombre[0];
				A170NotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
				A170NotaAbonosComprobante = BC000549_A170NotaAbonosComprobante[0];
			}
		}

		protected void ScanKeyNext0530( )
		{
			/* Scan next routine */
			pr_default.readNext(39);
			RcdFound30 = 0;
			ScanKeyLoad0530( ) ;
		}

		protected void ScanKeyLoad0530( )
		{
			sMode30 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound30 = 1;
				A108NotaAbonosId = BC000549_A108NotaAbonosId[0];
				A165NotalAbonosFecha = BC000549_A165NotalAbonosFecha[0];
				A166NotaAbonosCantidad = BC000549_A166NotaAbonosCantidad[0];
				A171NotaComprobanteExt = BC000549_A171NotaComprobanteExt[0];
				A170NotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
				A172NotaComprobanteNombre = BC000549_A172NotaComprobanteNombre[0];
				A170NotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
				A170NotaAbonosComprobante = BC000549_A170NotaAbonosComprobante[0];
			}
			Gx_mode = sMode30;
		}

		protected void ScanKeyEnd0530( )
		{
			pr_default.close(39);
		}

		protected void AfterConfirm0530( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0530( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0530( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0530( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0530( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0530( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0530( )
		{
		}

		protected void send_integrity_lvl_hashes0530( )
		{
		}

		/// <summary>
		/// Snapshot copier for a history row. Group 25 or 0 copies the status and date, and -25
		/// also copies the key parts.
		/// </summary>
		protected void ZM0531( short GX_JID )
		{
			if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
			{
				Z161HistoricoNotaEstatus = A161HistoricoNotaEstatus;
				Z162HistoricoFecha = A162HistoricoFecha;
			}
			if ( GX_JID == -25 )
			{
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				Z109HistoricoId = A109HistoricoId;
				Z161HistoricoNotaEstatus = A161HistoricoNotaEstatus;
				Z162HistoricoFecha = A162HistoricoFecha;
			}
		}

		protected void standaloneNotModal0531( )
		{
		}

		protected void standaloneModal0531( )
		{
		}

		/// <summary>
		/// Reads one stored history row with cursor 40 and takes the -25 snapshot.
		/// OnLoadActions0531 is empty, so nothing is derived.
		/// </summary>
		protected void Load0531( )
		{
			/* Using cursor BC000550 */
			pr_default.execute(40, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound31 = 1;
				A161HistoricoNotaEstatus = BC000550_A161HistoricoNotaEstatus[0];
				A162HistoricoFecha = BC000550_A162HistoricoFecha[0];
				ZM0531( -25) ;
			}
			pr_default.close(40);
			OnLoadActions0531( ) ;
		}

		protected void OnLoadActions0531( )
		{
		}

		/// <summary>
		/// Validates a history row. The status must be 1 to 11, and the date must pass the same
		/// range check as the header date.
		/// </summary>
		protected void CheckExtendedTable0531( )
		{
			nIsDirty_31 = 0;
			Gx_BScreen = 1;
			standaloneModal0531( ) ;
			Gx_BScreen = 0;
			// A history status has the same 1 to 11 range as the note status.
			if ( ! ( ( A161HistoricoNotaEstatus == 1 ) || ( A161HistoricoNotaEstatus == 2 ) || ( A161HistoricoNotaEstatus == 3 ) || ( A161HistoricoNotaEstatus == 4 ) || ( A161HistoricoNotaEstatus == 5 ) || ( A161HistoricoNotaEstatus == 6 ) || ( A161HistoricoNotaEstatus == 7 ) || ( A161HistoricoNotaEstatus == 8 ) || ( A161HistoricoNotaEstatus == 9 ) || ( A161HistoricoNotaEstatus == 10 ) || ( A161HistoricoNotaEstatus == 11 ) ) )
			{
				GX_msglist.addItem("Campo Estatus fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A162HistoricoFecha) || ( DateTimeUtil.ResetTime ( A162HistoricoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0531( )
		{
		}

		protected void enableDisable0531( )
		{
		}

		protected void GetKey0531( )
		{
			/* Using cursor BC000551 */
			pr_default.execute(41, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound31 = 1;
			}
			else
			{
				RcdFound31 = 0;
			}
			pr_default.close(41);
		}

		/// <summary>
		/// Reads one stored history row by key with cursor 1 and loads it under DSP mode.
		/// </summary>
		protected void getByPrimaryKey0531( )
		{
			/* Using cursor BC00053 */
			pr_default.execute(1, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0531( 25) ;
				RcdFound31 = 1;
				InitializeNonKey0531( ) ;
				A109HistoricoId = BC00053_A109HistoricoId[0];
				A161HistoricoNotaEstatus = BC00053_A161HistoricoNotaEstatus[0];
				A162HistoricoFecha = BC00053_A162HistoricoFecha[0];
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				Z109HistoricoId = A109HistoricoId;
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0531( ) ;
				Load0531( ) ;
				Gx_mode = sMode31;
			}
			else
			{
				RcdFound31 = 0;
				InitializeNonKey0531( ) ;
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0531( ) ;
				Gx_mode = sMode31;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0531( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// For an existing history row, cursor 0 re-reads it and compares the status and the date
		/// (by day) with the snapshot.
		/// </summary>
		protected void CheckOptimisticConcurrency0531( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00052 */
				pr_default.execute(0, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"NotaHistorico"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( Z161HistoricoNotaEstatus != BC00052_A161HistoricoNotaEstatus[0] ) || ( DateTimeUtil.ResetTime ( Z162HistoricoFecha ) != DateTimeUtil.ResetTime ( BC00052_A162HistoricoFecha[0] ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"NotaHistorico"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts one history row with cursor 42. Status 1 from the insert is reported as a
		/// duplicate key.
		/// </summary>
		protected void Insert0531( )
		{
			BeforeValidate0531( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0531( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0531( 0) ;
				CheckOptimisticConcurrency0531( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0531( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0531( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(42, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId, A161HistoricoNotaEstatus, A162HistoricoFecha});
							pr_default.close(42);
							pr_default.SmartCacheProvider.SetUpdated("NotaHistorico");
							if ( (pr_default.getStatus(42) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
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
					Load0531( ) ;
				}
				EndLevel0531( ) ;
			}
			CloseExtendedTableCursors0531( ) ;
		}

		/// <summary>
		/// Updates a history row's status and date with cursor 43, then reloads it.
		/// </summary>
		protected void Update0531( )
		{
			BeforeValidate0531( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0531( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0531( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0531( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0531( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(43, new Object[] {A161HistoricoNotaEstatus, A162HistoricoFecha, A93NotaId, A103AlmacenId, A109HistoricoId});
							pr_default.close(43);
							pr_default.SmartCacheProvider.SetUpdated("NotaHistorico");
							if ( (pr_default.getStatus(43) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"NotaHistorico"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							else
							{
							}
							DeferredUpdate0531( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0531( ) ;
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
				EndLevel0531( ) ;
			}
			CloseExtendedTableCursors0531( ) ;
		}

		protected void DeferredUpdate0531( )
		{
		}

		/// <summary>
		/// Deletes one history row with cursor 44 after the concurrency check.
		/// </summary>
		protected void Delete0531( )
		{
			Gx_mode = "DLT";
			BeforeValidate0531( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0531( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0531( ) ;
				AfterConfirm0531( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0531( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(44, new Object[] {A93NotaId, A103AlmacenId, A109HistoricoId});
						pr_default.close(44);
						pr_default.SmartCacheProvider.SetUpdated("NotaHistorico");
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
			sMode31 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0531( ) ;
			Gx_mode = sMode31;
		}

		protected void OnDeleteControls0531( )
		{
			standaloneModal0531( ) ;
		}

		protected void EndLevel0531( )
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
		/// Opens cursor 45 over the note's stored history and loads the first row.
		/// </summary>
		public void ScanKeyStart0531( )
		{
			/* Using cursor BC000555 */
			pr_default.execute(45, new Object[] {A93NotaId, A103AlmacenId});
			RcdFound31 = 0;
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound31 = 1;
				A109HistoricoId = BC000555_A109HistoricoId[0];
				A161HistoricoNotaEstatus = BC000555_A161HistoricoNotaEstatus[0];
				A162HistoricoFecha = BC000555_A162HistoricoFecha[0];
			}
		}

		protected void ScanKeyNext0531( )
		{
			/* Scan next routine */
			pr_default.readNext(45);
			RcdFound31 = 0;
			ScanKeyLoad0531( ) ;
		}

		protected void ScanKeyLoad0531( )
		{
			sMode31 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound31 = 1;
				A109HistoricoId = BC000555_A109HistoricoId[0];
				A161HistoricoNotaEstatus = BC000555_A161HistoricoNotaEstatus[0];
				A162HistoricoFecha = BC000555_A162HistoricoFecha[0];
			}
			Gx_mode = sMode31;
		}

		protected void ScanKeyEnd0531( )
		{
			pr_default.close(45);
		}

		protected void AfterConfirm0531( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0531( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0531( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0531( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0531( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0531( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0531( )
		{
		}

		protected void send_integrity_lvl_hashes0531( )
		{
		}

		protected void send_integrity_lvl_hashes0528( )
		{
		}

		/// <summary>
		/// Copies the header fields into bcNota itself. The header is a single object, not a
		/// collection item.
		/// </summary>
		protected void AddRow0528( )
		{
			VarsToRow28( bcNota) ;
		}

		protected void ReadRow0528( )
		{
			RowToVars28( bcNota, 1) ;
		}

		/// <summary>
		/// Loaded lines are appended with mode UPD and Modified 0, so later saves treat them as
		/// stored rows until the caller changes them.
		/// </summary>
		protected void AddRow0529( )
		{
			SdtNota_Producto obj29;
			obj29 = new SdtNota_Producto(context);
			VarsToRow29( obj29) ;
			bcNota.gxTpr_Producto.Add(obj29, 0);
			obj29.gxTpr_Mode = "UPD";
			obj29.gxTpr_Modified = 0;
		}

		protected void ReadRow0529( )
		{
			// The index is incremented before the read, so loops that start at 0 read items 1 to
			// Count. This means the collection is indexed from 1.
			nGXsfl_29_idx = (int)(nGXsfl_29_idx+1);
			RowToVars29( ((SdtNota_Producto)bcNota.gxTpr_Producto.Item(nGXsfl_29_idx)), 1) ;
		}

		protected void AddRow0530( )
		{
			SdtNota_Abonos obj30;
			obj30 = new SdtNota_Abonos(context);
			VarsToRow30( obj30) ;
			bcNota.gxTpr_Abonos.Add(obj30, 0);
			obj30.gxTpr_Mode = "UPD";
			obj30.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Works like ReadRow0529 for payments: the index moves forward before the item is read.
		/// </summary>
		protected void ReadRow0530( )
		{
			nGXsfl_30_idx = (int)(nGXsfl_30_idx+1);
			RowToVars30( ((SdtNota_Abonos)bcNota.gxTpr_Abonos.Item(nGXsfl_30_idx)), 1) ;
		}

		protected void AddRow0531( )
		{
			SdtNota_Historico obj31;
			obj31 = new SdtNota_Historico(context);
			VarsToRow31( obj31) ;
			bcNota.gxTpr_Historico.Add(obj31, 0);
			obj31.gxTpr_Mode = "UPD";
			obj31.gxTpr_Modified = 0;
		}

		protected void ReadRow0531( )
		{
			nGXsfl_31_idx = (int)(nGXsfl_31_idx+1);
			RowToVars31( ((SdtNota_Historico)bcNota.gxTpr_Historico.Item(nGXsfl_31_idx)), 1) ;
		}

		/// <summary>
		/// Resets the header to empty values and sets the delta bases to zero, so a new note starts
		/// with a total and paid amount of 0.
		/// </summary>
		protected void InitializeNonKey0528( )
		{
			A169NotaPagado = false;
			A167NotaResta = 0;
			A160NotaFecha = DateTime.MinValue;
			A142AlmacenNombre = "";
			A11SucursalId = 0;
			A12SucursalNombre = "";
			A39SucursalTelefono = "";
			A159NotaEstatus = 0;
			A163NotaTotal = 0;
			n163NotaTotal = false;
			A168NotaTotalAbonos = 0;
			n168NotaTotalAbonos = false;
			O168NotaTotalAbonos = A168NotaTotalAbonos;
			n168NotaTotalAbonos = false;
			O163NotaTotal = A163NotaTotal;
			n163NotaTotal = false;
			// The header snapshot is cleared too, so a new note starts with empty Z values for the
			// concurrency check.
			Z169NotaPagado = false;
			Z160NotaFecha = DateTime.MinValue;
			Z159NotaEstatus = 0;
			Z11SucursalId = 0;
		}

		/// <summary>
		/// Also clears the two key fields, so the component holds no note at all.
		/// </summary>
		protected void InitAll0528( )
		{
			A93NotaId = 0;
			A103AlmacenId = 0;
			InitializeNonKey0528( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// O164 follows the subtotal to 0, so an insert adds its whole subtotal to the total.
		/// </summary>
		protected void InitializeNonKey0529( )
		{
			A164NotaProductoSubTotal = 0;
			A9ProductoNombre = "";
			A145NotaProductoCantidad = 0;
			A209NotaProductoCostoSucursal = 0;
			A190ProductoCostoSucursal = 0;
			O164NotaProductoSubTotal = A164NotaProductoSubTotal;
			Z145NotaProductoCantidad = 0;
			Z209NotaProductoCostoSucursal = 0;
		}

		protected void InitAll0529( )
		{
			A8ProductoId = 0;
			InitializeNonKey0529( ) ;
		}

		protected void StandaloneModalInsert0529( )
		{
		}

		/// <summary>
		/// O166 follows the amount to 0, so a new payment adds its whole amount to the paid total.
		/// </summary>
		protected void InitializeNonKey0530( )
		{
			A165NotalAbonosFecha = DateTime.MinValue;
			A166NotaAbonosCantidad = 0;
			A170NotaAbonosComprobante = "";
			A171NotaComprobanteExt = "";
			A172NotaComprobanteNombre = "";
			O166NotaAbonosCantidad = A166NotaAbonosCantidad;
			Z165NotalAbonosFecha = DateTime.MinValue;
			Z166NotaAbonosCantidad = 0;
		}

		protected void InitAll0530( )
		{
			A108NotaAbonosId = 0;
			InitializeNonKey0530( ) ;
		}

		protected void StandaloneModalInsert0530( )
		{
		}

		protected void InitializeNonKey0531( )
		{
			A161HistoricoNotaEstatus = 0;
			A162HistoricoFecha = DateTime.MinValue;
			Z161HistoricoNotaEstatus = 0;
			Z162HistoricoFecha = DateTime.MinValue;
		}

		protected void InitAll0531( )
		{
			A109HistoricoId = 0;
			InitializeNonKey0531( ) ;
		}

		protected void StandaloneModalInsert0531( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode with the four codes INS, DLT, UPD and DSP. With an empty
		/// or any other mode, all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Writes the fields back into the header SDT: the current values, the Z snapshot and the
		/// null flags for the two totals. The mode is written first and again at the end with the
		/// same value.
		/// </summary>
		public void VarsToRow28( SdtNota obj28 )
		{
			obj28.gxTpr_Mode = Gx_mode;
			obj28.gxTpr_Notapagado = A169NotaPagado;
			obj28.gxTpr_Notaresta = A167NotaResta;
			obj28.gxTpr_Notafecha = A160NotaFecha;
			obj28.gxTpr_Almacennombre = A142AlmacenNombre;
			obj28.gxTpr_Sucursalid = A11SucursalId;
			obj28.gxTpr_Sucursalnombre = A12SucursalNombre;
			obj28.gxTpr_Sucursaltelefono = A39SucursalTelefono;
			obj28.gxTpr_Notaestatus = A159NotaEstatus;
			obj28.gxTpr_Notatotal = A163NotaTotal;
			obj28.gxTpr_Notatotalabonos = A168NotaTotalAbonos;
			obj28.gxTpr_Notaid = A93NotaId;
			obj28.gxTpr_Almacenid = A103AlmacenId;
			obj28.gxTpr_Notaid_Z = Z93NotaId;
			obj28.gxTpr_Notafecha_Z = Z160NotaFecha;
			obj28.gxTpr_Almacenid_Z = Z103AlmacenId;
			obj28.gxTpr_Almacennombre_Z = Z142AlmacenNombre;
			obj28.gxTpr_Sucursalid_Z = Z11SucursalId;
			obj28.gxTpr_Sucursalnombre_Z = Z12SucursalNombre;
			obj28.gxTpr_Sucursaltelefono_Z = Z39SucursalTelefono;
			obj28.gxTpr_Notapagado_Z = Z169NotaPagado;
			obj28.gxTpr_Notaestatus_Z = Z159NotaEstatus;
			obj28.gxTpr_Notatotal_Z = Z163NotaTotal;
			obj28.gxTpr_Notaresta_Z = Z167NotaResta;
			obj28.gxTpr_Notatotalabonos_Z = Z168NotaTotalAbonos;
			// The null flags go out as 0 or 1.
			obj28.gxTpr_Notatotal_N = (short)(Convert.ToInt16(n163NotaTotal));
			obj28.gxTpr_Notatotalabonos_N = (short)(Convert.ToInt16(n168NotaTotalAbonos));
			obj28.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Writes back only the two key fields.
		/// </summary>
		public void KeyVarsToRow28( SdtNota obj28 )
		{
			obj28.gxTpr_Notaid = A93NotaId;
			obj28.gxTpr_Almacenid = A103AlmacenId;
			return  ;
		}

		/// <summary>
		/// Reads the header SDT into the fields. The null flags are first cleared and then taken
		/// from the SDT's _N values near the end, so the SDT decides whether each total counts as
		/// null. The mode is read at the start and again at the end.
		/// </summary>
		public void RowToVars28( SdtNota obj28 ,
		                         int forceLoad )
		{
			Gx_mode = obj28.gxTpr_Mode;
			A169NotaPagado = obj28.gxTpr_Notapagado;
			A167NotaResta = obj28.gxTpr_Notaresta;
			A160NotaFecha = obj28.gxTpr_Notafecha;
			A142AlmacenNombre = obj28.gxTpr_Almacennombre;
			A11SucursalId = obj28.gxTpr_Sucursalid;
			A12SucursalNombre = obj28.gxTpr_Sucursalnombre;
			A39SucursalTelefono = obj28.gxTpr_Sucursaltelefono;
			A159NotaEstatus = obj28.gxTpr_Notaestatus;
			A163NotaTotal = obj28.gxTpr_Notatotal;
			n163NotaTotal = false;
			A168NotaTotalAbonos = obj28.gxTpr_Notatotalabonos;
			n168NotaTotalAbonos = false;
			A93NotaId = obj28.gxTpr_Notaid;
			A103AlmacenId = obj28.gxTpr_Almacenid;
			Z93NotaId = obj28.gxTpr_Notaid_Z;
			Z160NotaFecha = obj28.gxTpr_Notafecha_Z;
			Z103AlmacenId = obj28.gxTpr_Almacenid_Z;
			Z142AlmacenNombre = obj28.gxTpr_Almacennombre_Z;
			Z11SucursalId = obj28.gxTpr_Sucursalid_Z;
			Z12SucursalNombre = obj28.gxTpr_Sucursalnombre_Z;
			Z39SucursalTelefono = obj28.gxTpr_Sucursaltelefono_Z;
			Z169NotaPagado = obj28.gxTpr_Notapagado_Z;
			Z159NotaEstatus = obj28.gxTpr_Notaestatus_Z;
			Z163NotaTotal = obj28.gxTpr_Notatotal_Z;
			// The running total bases come from the _Z snapshots, so the deltas are measured
			// against what was last loaded, not against what the caller typed in.
			O163NotaTotal = obj28.gxTpr_Notatotal_Z;
			Z167NotaResta = obj28.gxTpr_Notaresta_Z;
			Z168NotaTotalAbonos = obj28.gxTpr_Notatotalabonos_Z;
			O168NotaTotalAbonos = obj28.gxTpr_Notatotalabonos_Z;
			n163NotaTotal = (bool)(Convert.ToBoolean(obj28.gxTpr_Notatotal_N));
			n168NotaTotalAbonos = (bool)(Convert.ToBoolean(obj28.gxTpr_Notatotalabonos_N));
			Gx_mode = obj28.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Writes a line's values back into its item, including nIsMod_29 as Modified, so the
		/// caller sees whether the row still counts as changed.
		/// </summary>
		public void VarsToRow29( SdtNota_Producto obj29 )
		{
			obj29.gxTpr_Mode = Gx_mode;
			obj29.gxTpr_Notaproductosubtotal = A164NotaProductoSubTotal;
			obj29.gxTpr_Productonombre = A9ProductoNombre;
			obj29.gxTpr_Notaproductocantidad = A145NotaProductoCantidad;
			obj29.gxTpr_Notaproductocostosucursal = A209NotaProductoCostoSucursal;
			obj29.gxTpr_Productoid = A8ProductoId;
			obj29.gxTpr_Productoid_Z = Z8ProductoId;
			obj29.gxTpr_Productonombre_Z = Z9ProductoNombre;
			obj29.gxTpr_Notaproductocantidad_Z = Z145NotaProductoCantidad;
			obj29.gxTpr_Notaproductocostosucursal_Z = Z209NotaProductoCostoSucursal;
			obj29.gxTpr_Notaproductosubtotal_Z = Z164NotaProductoSubTotal;
			obj29.gxTpr_Modified = nIsMod_29;
			return  ;
		}

		public void KeyVarsToRow29( SdtNota_Producto obj29 )
		{
			obj29.gxTpr_Productoid = A8ProductoId;
			return  ;
		}

		/// <summary>
		/// Reads a line item into the fields. O164 comes from the item's _Z subtotal, which is the
		/// value update and delete deltas subtract.
		/// </summary>
		public void RowToVars29( SdtNota_Producto obj29 ,
		                         int forceLoad )
		{
			Gx_mode = obj29.gxTpr_Mode;
			A164NotaProductoSubTotal = obj29.gxTpr_Notaproductosubtotal;
			A9ProductoNombre = obj29.gxTpr_Productonombre;
			A145NotaProductoCantidad = obj29.gxTpr_Notaproductocantidad;
			A209NotaProductoCostoSucursal = obj29.gxTpr_Notaproductocostosucursal;
			A8ProductoId = obj29.gxTpr_Productoid;
			Z8ProductoId = obj29.gxTpr_Productoid_Z;
			Z9ProductoNombre = obj29.gxTpr_Productonombre_Z;
			Z145NotaProductoCantidad = obj29.gxTpr_Notaproductocantidad_Z;
			Z209NotaProductoCostoSucursal = obj29.gxTpr_Notaproductocostosucursal_Z;
			Z164NotaProductoSubTotal = obj29.gxTpr_Notaproductosubtotal_Z;
			O164NotaProductoSubTotal = obj29.gxTpr_Notaproductosubtotal_Z;
			nIsMod_29 = obj29.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Writes a payment back into its item. The receipt file goes out as a current value, but
		/// no _Z value is written for it.
		/// </summary>
		public void VarsToRow30( SdtNota_Abonos obj30 )
		{
			obj30.gxTpr_Mode = Gx_mode;
			obj30.gxTpr_Notalabonosfecha = A165NotalAbonosFecha;
			obj30.gxTpr_Notaabonoscantidad = A166NotaAbonosCantidad;
			obj30.gxTpr_Notaabonoscomprobante = A170NotaAbonosComprobante;
			obj30.gxTpr_Notacomprobanteext = A171NotaComprobanteExt;
			obj30.gxTpr_Notacomprobantenombre = A172NotaComprobanteNombre;
			obj30.gxTpr_Notaabonosid = A108NotaAbonosId;
			obj30.gxTpr_Notaabonosid_Z = Z108NotaAbonosId;
			obj30.gxTpr_Notalabonosfecha_Z = Z165NotalAbonosFecha;
			obj30.gxTpr_Notaabonoscantidad_Z = Z166NotaAbonosCantidad;
			obj30.gxTpr_Notacomprobanteext_Z = Z171NotaComprobanteExt;
			obj30.gxTpr_Notacomprobantenombre_Z = Z172NotaComprobanteNombre;
			obj30.gxTpr_Modified = nIsMod_30;
			return  ;
		}

		public void KeyVarsToRow30( SdtNota_Abonos obj30 )
		{
			obj30.gxTpr_Notaabonosid = A108NotaAbonosId;
			return  ;
		}

		/// <summary>
		/// Reads a payment item into the fields. The old amount O166 comes from its _Z amount,
		/// which is the value update and delete deltas subtract.
		/// </summary>
		public void RowToVars30( SdtNota_Abonos obj30 ,
		                         int forceLoad )
		{
			Gx_mode = obj30.gxTpr_Mode;
			A165NotalAbonosFecha = obj30.gxTpr_Notalabonosfecha;
			A166NotaAbonosCantidad = obj30.gxTpr_Notaabonoscantidad;
			A170NotaAbonosComprobante = obj30.gxTpr_Notaabonoscomprobante;
			// When the caller leaves the extension or file name empty, it is taken from the
			// receipt file, so these fields may be left blank.
			A171NotaComprobanteExt = (String.IsNullOrEmpty(StringUtil.RTrim( obj30.gxTpr_Notacomprobanteext)) ? FileUtil.GetFileType( A170NotaAbonosComprobante) : obj30.gxTpr_Notacomprobanteext);
			A172NotaComprobanteNombre = (String.IsNullOrEmpty(StringUtil.RTrim( obj30.gxTpr_Notacomprobantenombre)) ? FileUtil.GetFileName( A170NotaAbonosComprobante) : obj30.gxTpr_Notacomprobantenombre);
			A108NotaAbonosId = obj30.gxTpr_Notaabonosid;
			Z108NotaAbonosId = obj30.gxTpr_Notaabonosid_Z;
			Z165NotalAbonosFecha = obj30.gxTpr_Notalabonosfecha_Z;
			Z166NotaAbonosCantidad = obj30.gxTpr_Notaabonoscantidad_Z;
			O166NotaAbonosCantidad = obj30.gxTpr_Notaabonoscantidad_Z;
			Z171NotaComprobanteExt = obj30.gxTpr_Notacomprobanteext_Z;
			Z172NotaComprobanteNombre = obj30.gxTpr_Notacomprobantenombre_Z;
			nIsMod_30 = obj30.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Writes a history row back into its item, including nIsMod_31 as Modified.
		/// </summary>
		public void VarsToRow31( SdtNota_Historico obj31 )
		{
			obj31.gxTpr_Mode = Gx_mode;
			obj31.gxTpr_Historiconotaestatus = A161HistoricoNotaEstatus;
			obj31.gxTpr_Historicofecha = A162HistoricoFecha;
			obj31.gxTpr_Historicoid = A109HistoricoId;
			obj31.gxTpr_Historicoid_Z = Z109HistoricoId;
			obj31.gxTpr_Historiconotaestatus_Z = Z161HistoricoNotaEstatus;
			obj31.gxTpr_Historicofecha_Z = Z162HistoricoFecha;
			obj31.gxTpr_Modified = nIsMod_31;
			return  ;
		}

		public void KeyVarsToRow31( SdtNota_Historico obj31 )
		{
			obj31.gxTpr_Historicoid = A109HistoricoId;
			return  ;
		}

		public void RowToVars31( SdtNota_Historico obj31 ,
		                         int forceLoad )
		{
			Gx_mode = obj31.gxTpr_Mode;
			A161HistoricoNotaEstatus = obj31.gxTpr_Historiconotaestatus;
			A162HistoricoFecha = obj31.gxTpr_Historicofecha;
			A109HistoricoId = obj31.gxTpr_Historicoid;
			Z109HistoricoId = obj31.gxTpr_Historicoid_Z;
			Z161HistoricoNotaEstatus = obj31.gxTpr_Historiconotaestatus_Z;
			Z162HistoricoFecha = obj31.gxTpr_Historicofecha_Z;
			nIsMod_31 = obj31.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Loads a note by key into bcNota, including all three child collections. A missing key
		/// sets insert mode and reports PrimaryKeyNotFound, but the header row with its looked-up
		/// warehouse data is still added.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// BackMsgLst keeps the context's list so it can be put back at the end of the call,
			// after this load's messages have gone into LclMsgLst.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// The two parameters are taken in key order, the note id first and the warehouse id
			// second.
			A93NotaId = (int)getParm(obj,0);
			A103AlmacenId = (int)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0528( ) ;
			ScanKeyStart0528( ) ;
			if ( RcdFound28 == 0 )
			{
				// For a key that does not exist, the warehouse name and both totals are still
				// looked up, so the header row added below carries them.
				Gx_mode = "INS";
				/* Using cursor BC000526 */
				pr_default.execute(20, new Object[] {A103AlmacenId});
				if ( (pr_default.getStatus(20) == 101) )
				{
					GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
					AnyError = 1;
				}
				A142AlmacenNombre = BC000526_A142AlmacenNombre[0];
				pr_default.close(20);
				/* Using cursor BC000528 */
				pr_default.execute(21, new Object[] {A93NotaId, A103AlmacenId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					A163NotaTotal = BC000528_A163NotaTotal[0];
					n163NotaTotal = BC000528_n163NotaTotal[0];
				}
				else
				{
					A163NotaTotal = 0;
					n163NotaTotal = false;
				}
				pr_default.close(21);
				/* Using cursor BC000530 */
				pr_default.execute(22, new Object[] {A93NotaId, A103AlmacenId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					A168NotaTotalAbonos = BC000530_A168NotaTotalAbonos[0];
					n168NotaTotalAbonos = BC000530_n168NotaTotalAbonos[0];
				}
				else
				{
					A168NotaTotalAbonos = 0;
					n168NotaTotalAbonos = false;
				}
				pr_default.close(22);
			}
			else
			{
				// For an existing note, the key snapshot is set to the loaded key, so a later save
				// can tell whether the caller changed the key.
				Gx_mode = "UPD";
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
			}
			// For an existing record this fills the Z snapshot from the current values, which
			// makes the loaded state the baseline for the concurrency check.
			ZM0528( -15) ;
			OnLoadActions0528( ) ;
			AddRow0528( ) ;
			// Each collection is cleared before loading, so a second load does not append to rows
			// from an earlier one. For a missing note the collections stay empty.
			bcNota.gxTpr_Producto.ClearCollection();
			if ( RcdFound28 == 1 )
			{
				ScanKeyStart0529( ) ;
				// The loop counters start at 1, to match the 1-based collection used by AddRow and
				// ReadRow.
				nGXsfl_29_idx = 1;
				while ( RcdFound29 != 0 )
				{
					// The line's previous subtotal is taken from the scan buffer, so OnLoadActions
					// uses the loaded value as its delta base.
					O164NotaProductoSubTotal = A164NotaProductoSubTotal;
					Z93NotaId = A93NotaId;
					Z103AlmacenId = A103AlmacenId;
					Z8ProductoId = A8ProductoId;
					ZM0529( -21) ;
					OnLoadActions0529( ) ;
					nRcdExists_29 = 1;
					nIsMod_29 = 0;
					Z164NotaProductoSubTotal = A164NotaProductoSubTotal;
					AddRow0529( ) ;
					// The index is advanced by hand here because AddRow0529 appends items rather
					// than reading them by index.
					nGXsfl_29_idx = (int)(nGXsfl_29_idx+1);
					ScanKeyNext0529( ) ;
				}
				ScanKeyEnd0529( ) ;
			}
			bcNota.gxTpr_Abonos.ClearCollection();
			if ( RcdFound28 == 1 )
			{
				ScanKeyStart0530( ) ;
				nGXsfl_30_idx = 1;
				while ( RcdFound30 != 0 )
				{
					O166NotaAbonosCantidad = A166NotaAbonosCantidad;
					Z93NotaId = A93NotaId;
					Z103AlmacenId = A103AlmacenId;
					Z108NotaAbonosId = A108NotaAbonosId;
					ZM0530( -24) ;
					OnLoadActions0530( ) ;
					nRcdExists_30 = 1;
					nIsMod_30 = 0;
					Z166NotaAbonosCantidad = A166NotaAbonosCantidad;
					AddRow0530( ) ;
					nGXsfl_30_idx = (int)(nGXsfl_30_idx+1);
					ScanKeyNext0530( ) ;
				}
				ScanKeyEnd0530( ) ;
			}
			bcNota.gxTpr_Historico.ClearCollection();
			if ( RcdFound28 == 1 )
			{
				ScanKeyStart0531( ) ;
				nGXsfl_31_idx = 1;
				while ( RcdFound31 != 0 )
				{
					Z93NotaId = A93NotaId;
					Z103AlmacenId = A103AlmacenId;
					Z109HistoricoId = A109HistoricoId;
					ZM0531( -25) ;
					OnLoadActions0531( ) ;
					nRcdExists_31 = 1;
					nIsMod_31 = 0;
					AddRow0531( ) ;
					nGXsfl_31_idx = (int)(nGXsfl_31_idx+1);
					ScanKeyNext0531( ) ;
				}
				ScanKeyEnd0531( ) ;
			}
			ScanKeyEnd0528( ) ;
			// The not-found message is added after the header row was written to bcNota, so the
			// caller gets the defaults and the error together.
			if ( RcdFound28 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, but the key is read from the current bcNota instead of from parameters.
		/// </summary>
		public void Load( )
		{
			// Follows the same flow as LoadKey, with the key taken from bcNota through RowToVars28
			// instead of from parameters. The non-key fields are not reset first, so
			// ScanKeyStart0528 overwrites them only when the note exists.
			AnyError = 0;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			context.GX_msglist.removeAllItems();
			RowToVars28( bcNota, 0) ;
			ScanKeyStart0528( ) ;
			if ( RcdFound28 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000526 */
				pr_default.execute(20, new Object[] {A103AlmacenId});
				if ( (pr_default.getStatus(20) == 101) )
				{
					GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
					AnyError = 1;
				}
				A142AlmacenNombre = BC000526_A142AlmacenNombre[0];
				pr_default.close(20);
				/* Using cursor BC000528 */
				pr_default.execute(21, new Object[] {A93NotaId, A103AlmacenId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					A163NotaTotal = BC000528_A163NotaTotal[0];
					n163NotaTotal = BC000528_n163NotaTotal[0];
				}
				else
				{
					A163NotaTotal = 0;
					n163NotaTotal = false;
				}
				pr_default.close(21);
				/* Using cursor BC000530 */
				pr_default.execute(22, new Object[] {A93NotaId, A103AlmacenId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					A168NotaTotalAbonos = BC000530_A168NotaTotalAbonos[0];
					n168NotaTotalAbonos = BC000530_n168NotaTotalAbonos[0];
				}
				else
				{
					A168NotaTotalAbonos = 0;
					n168NotaTotalAbonos = false;
				}
				pr_default.close(22);
			}
			else
			{
				Gx_mode = "UPD";
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
			}
			ZM0528( -15) ;
			OnLoadActions0528( ) ;
			AddRow0528( ) ;
			bcNota.gxTpr_Producto.ClearCollection();
			if ( RcdFound28 == 1 )
			{
				ScanKeyStart0529( ) ;
				nGXsfl_29_idx = 1;
				while ( RcdFound29 != 0 )
				{
					O164NotaProductoSubTotal = A164NotaProductoSubTotal;
					Z93NotaId = A93NotaId;
					Z103AlmacenId = A103AlmacenId;
					Z8ProductoId = A8ProductoId;
					ZM0529( -21) ;
					OnLoadActions0529( ) ;
					nRcdExists_29 = 1;
					nIsMod_29 = 0;
					Z164NotaProductoSubTotal = A164NotaProductoSubTotal;
					AddRow0529( ) ;
					nGXsfl_29_idx = (int)(nGXsfl_29_idx+1);
					ScanKeyNext0529( ) ;
				}
				ScanKeyEnd0529( ) ;
			}
			bcNota.gxTpr_Abonos.ClearCollection();
			if ( RcdFound28 == 1 )
			{
				ScanKeyStart0530( ) ;
				nGXsfl_30_idx = 1;
				while ( RcdFound30 != 0 )
				{
					O166NotaAbonosCantidad = A166NotaAbonosCantidad;
					Z93NotaId = A93NotaId;
					Z103AlmacenId = A103AlmacenId;
					Z108NotaAbonosId = A108NotaAbonosId;
					ZM0530( -24) ;
					OnLoadActions0530( ) ;
					nRcdExists_30 = 1;
					nIsMod_30 = 0;
					Z166NotaAbonosCantidad = A166NotaAbonosCantidad;
					AddRow0530( ) ;
					nGXsfl_30_idx = (int)(nGXsfl_30_idx+1);
					ScanKeyNext0530( ) ;
				}
				ScanKeyEnd0530( ) ;
			}
			bcNota.gxTpr_Historico.ClearCollection();
			if ( RcdFound28 == 1 )
			{
				ScanKeyStart0531( ) ;
				nGXsfl_31_idx = 1;
				while ( RcdFound31 != 0 )
				{
					Z93NotaId = A93NotaId;
					Z103AlmacenId = A103AlmacenId;
					Z109HistoricoId = A109HistoricoId;
					ZM0531( -25) ;
					OnLoadActions0531( ) ;
					nRcdExists_31 = 1;
					nIsMod_31 = 0;
					AddRow0531( ) ;
					nGXsfl_31_idx = (int)(nGXsfl_31_idx+1);
					ScanKeyNext0531( ) ;
				}
				ScanKeyEnd0531( ) ;
			}
			ScanKeyEnd0528( ) ;
			if ( RcdFound28 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Picks insert, update or delete from the mode, whether the record exists, and whether the
		/// key changed since loading. The derived totals are set back to their O bases before each
		/// path, so recomputation starts from the loaded state.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			// Existence is checked first, so the branches below can compare the requested mode
			// with whether the note is stored.
			GetKey0528( ) ;
			if ( IsIns( )  )
			{
				A163NotaTotal = O163NotaTotal;
				n163NotaTotal = false;
				A167NotaResta = O167NotaResta;
				A168NotaTotalAbonos = O168NotaTotalAbonos;
				n168NotaTotalAbonos = false;
				A167NotaResta = O167NotaResta;
				Insert0528( ) ;
			}
			else
			{
				if ( RcdFound28 == 1 )
				{
					// A key that differs from the loaded one on an existing record is rejected.
					// The original key is put back, so the wrong record is never updated.
					if ( ( A93NotaId != Z93NotaId ) || ( A103AlmacenId != Z103AlmacenId ) )
					{
						A93NotaId = Z93NotaId;
						A103AlmacenId = Z103AlmacenId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( )  )
					{
						A163NotaTotal = O163NotaTotal;
						n163NotaTotal = false;
						A167NotaResta = O167NotaResta;
						A168NotaTotalAbonos = O168NotaTotalAbonos;
						n168NotaTotalAbonos = false;
						A167NotaResta = O167NotaResta;
						delete( ) ;
						// AfterTrn runs here and again at the end of the method. trnEnded is
						// cleared on the first call, so the second call only resets the message.
						AfterTrn( ) ;
					}
					else
					{
						// Any mode other than DLT, on an existing note whose key is unchanged, is
						// saved as an update.
						Gx_mode = "UPD";
						A163NotaTotal = O163NotaTotal;
						n163NotaTotal = false;
						A167NotaResta = O167NotaResta;
						A168NotaTotalAbonos = O168NotaTotalAbonos;
						n168NotaTotalAbonos = false;
						A167NotaResta = O167NotaResta;
						Update0528( ) ;
					}
				}
				else
				{
					// A delete of a note that is not stored is refused.
					if ( IsDlt( )  )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// When the record is not found, a changed key is treated as a new note
						// unless the mode is explicitly UPD.
						if ( ( A93NotaId != Z93NotaId ) || ( A103AlmacenId != Z103AlmacenId ) )
						{
							if ( IsUpd( )  )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								A163NotaTotal = O163NotaTotal;
								n163NotaTotal = false;
								A167NotaResta = O167NotaResta;
								A168NotaTotalAbonos = O168NotaTotalAbonos;
								n168NotaTotalAbonos = false;
								A167NotaResta = O167NotaResta;
								Insert0528( ) ;
							}
						}
						else
						{
							// The key matches the loaded one but the record is gone, so an update
							// reports it as deleted while any other mode inserts it again.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								A163NotaTotal = O163NotaTotal;
								n163NotaTotal = false;
								A167NotaResta = O167NotaResta;
								A168NotaTotalAbonos = O168NotaTotalAbonos;
								n168NotaTotalAbonos = false;
								A167NotaResta = O167NotaResta;
								Insert0528( ) ;
							}
						}
					}
				}
			}
			// This final AfterTrn runs on every path, including refusals. After a refusal trnEnded
			// is 0, so it only clears the message text.
			AfterTrn( ) ;
		}

		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars28( bcNota, 1) ;
			SaveImpl( ) ;
			// The results go back into bcNota, including any mode change AfterTrn made.
			VarsToRow28( bcNota) ;
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars28( bcNota, 1) ;
			// The mode is forced to INS whatever the SDT says, so Insert does not update an
			// existing note; a duplicate key comes back as an error.
			Gx_mode = "INS";
			A163NotaTotal = O163NotaTotal;
			n163NotaTotal = false;
			A167NotaResta = O167NotaResta;
			A168NotaTotalAbonos = O168NotaTotalAbonos;
			n168NotaTotalAbonos = false;
			A167NotaResta = O167NotaResta;
			Insert0528( ) ;
			AfterTrn( ) ;
			VarsToRow28( bcNota) ;
			context.GX_msglist = BackMsgLst;
			// Returns true only when AnyError is 0 after the insert and the child levels.
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this saves directly. In any other mode it loads a separate component by key,
		/// applies only the fields that changed (UpdateDirties), saves that, and copies the result
		/// back into bcNota.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow28( bcNota) ;
			}
			else
			{
				// In any other mode, the current note is read fresh into a second SdtNota, only
				// the fields changed in bcNota are applied to it, and that object is saved. bcNota
				// then takes its values.
				SdtNota auxBC = new SdtNota(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A93NotaId, A103AlmacenId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcNota);
					auxBC.Save();
					bcNota.Copy((GxUserType)auxBC);
				}
				// The messages and error state of the separate component replace this one's, so
				// the caller sees the result of the save that really ran.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars28( bcNota, 1) ;
			// UpdateImpl may replace LclMsgLst with the second component's list. The context's own
			// list is restored afterwards either way.
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries to insert first. Only a DuplicatePrimaryKey failure, checked as the first message,
		/// falls back to an update, and any other error is returned as it stands.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars28( bcNota, 1) ;
			// The first attempt always inserts, whatever mode the SDT holds.
			Gx_mode = "INS";
			Insert0528( ) ;
			if ( AnyError == 1 )
			{
				// getItemValue(1) reads the code of the first message. Only when it is
				// DuplicatePrimaryKey are the messages cleared and an update attempted.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					// For any other failure, the fields are written back to bcNota so the caller
					// sees the state that failed.
					VarsToRow28( bcNota) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow28( bcNota) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs validation only. It always rolls back and closes the cursors, so nothing it touched
		/// stays in the data store.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars28( bcNota, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			// Check follows SaveImpl's branching but calls the _Check methods, which validate
			// without writing.
			GetKey0528( ) ;
			if ( RcdFound28 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A93NotaId != Z93NotaId ) || ( A103AlmacenId != Z103AlmacenId ) )
				{
					A93NotaId = Z93NotaId;
					A103AlmacenId = Z103AlmacenId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				// A note that is not found under a key that differs from the loaded one is checked
				// as an insert.
				if ( ( A93NotaId != Z93NotaId ) || ( A103AlmacenId != Z103AlmacenId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Every read cursor that the checks may have left open is closed before the rollback.
			pr_default.close(9);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(20);
			pr_default.close(23);
			pr_default.close(21);
			pr_default.close(22);
			pr_default.close(31);
			// The rollback undoes any reads or locks taken during validation, so Check never
			// commits.
			context.RollbackDataStores( "nota_bc", pr_default);
			VarsToRow28( bcNota) ;
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		/// <summary>
		/// Returns only 0 or 1, whatever the AnyError value.
		/// </summary>
		public int Errors( )
		{
			// Callers can rely on 0 for success and 1 for failure.
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		public string GetMode( )
		{
			// The mode is read from bcNota, so it reflects any change the caller made to the SDT.
			Gx_mode = bcNota.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			// The mode is set on the component and on bcNota together.
			Gx_mode = lMode;
			bcNota.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// When the SDT is the same object already held, it is not reloaded. Only an empty mode is
		/// defaulted to INS in that case.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( ( object ) ( sdt ) != bcNota )
			{
				bcNota = (SdtNota)(sdt);
				// An empty mode defaults to INS, so a fresh SDT is treated as a new note.
				if ( StringUtil.StrCmp(bcNota.gxTpr_Mode, "") == 0 )
				{
					bcNota.gxTpr_Mode = "INS";
				}
				// A sdtToBc of 1 copies the component's fields into the new SDT through
				// VarsToRow28, and any other value reads the SDT into the fields.
				if ( sdtToBc == 1 )
				{
					VarsToRow28( bcNota) ;
				}
				else
				{
					RowToVars28( bcNota, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcNota.gxTpr_Mode, "") == 0 )
				{
					bcNota.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars28( bcNota, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			// Only sets the mustCommit flag.
			mustCommit = true;
		}

		public SdtNota Nota_BC
		{
			get {
				return bcNota ;
			}

		}

		public override void webExecute( )
		{
			// Creates no objects of its own and runs initialize, which builds the cursors and
			// raises the start event.
			createObjects();
			initialize();
		}

		public bool isMasterPage( )
		{
			return false;
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Returns the paid amount for one note, read by cursor 46. When the cursor finds no row it
		/// returns 0, so a note with no payments keeps its full total as the balance.
		/// </summary>
		protected decimal GetNotaResta0( int E93NotaId ,
		                                 int E103AlmacenId )
		{
			// The result starts at 0, so when cursor 46 finds no row the caller gets 0 and the
			// balance equals the full total. For example, a total of 500 then gives a balance of
			// 500, and the note stays unpaid.
			X166NotaAbonosCantidad = 0;
			/* Using cursor BC000556 */
			pr_default.execute(46, new Object[] {E93NotaId, E103AlmacenId});
			if ( (pr_default.getStatus(46) != 101) )
			{
				X166NotaAbonosCantidad = BC000556_A166NotaAbonosCantidad[0];
			}
			pr_default.close(46);
			return X166NotaAbonosCantidad ;
		}

		public override void cleanup( )
		{
			// The output buffer is flushed and the cursors closed. The connections are closed only
			// when this instance created its own context.
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes the cursors used by the getByPrimaryKey methods (1, 3, 5 and 9) and by the
			// delete-control lookups (20 to 23 and 31).
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(31);
			pr_default.close(9);
			pr_default.close(20);
			pr_default.close(23);
			pr_default.close(21);
			pr_default.close(22);
		}

		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode28 = "";
			Z160NotaFecha = DateTime.MinValue;
			A160NotaFecha = DateTime.MinValue;
			Z142AlmacenNombre = "";
			A142AlmacenNombre = "";
			Z12SucursalNombre = "";
			A12SucursalNombre = "";
			Z39SucursalTelefono = "";
			A39SucursalTelefono = "";
			// Each cursor fills one-element arrays like these. The data store provider puts the
			// current row at index 0, and the code copies it from there into the A fields.
			BC000521_A93NotaId = new int[1] ;
			BC000521_A169NotaPagado = new bool[] {false} ;
			BC000521_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
			BC000521_A142AlmacenNombre = new string[] {""} ;
			BC000521_A12SucursalNombre = new string[] {""} ;
			BC000521_A39SucursalTelefono = new string[] {""} ;
			BC000521_A159NotaEstatus = new short[1] ;
			BC000521_A103AlmacenId = new int[1] ;
			BC000521_A11SucursalId = new short[1] ;
			BC000521_A163NotaTotal = new decimal[1] ;
			BC000521_n163NotaTotal = new bool[] {false} ;
			BC000521_A168NotaTotalAbonos = new decimal[1] ;
			BC000521_n168NotaTotalAbonos = new bool[] {false} ;
			BC000512_A142AlmacenNombre = new string[] {""} ;
			BC000514_A103AlmacenId = new int[1] ;
			BC000516_A163NotaTotal = new decimal[1] ;
			BC000516_n163NotaTotal = new bool[] {false} ;
			BC000518_A168NotaTotalAbonos = new decimal[1] ;
			BC000518_n168NotaTotalAbonos = new bool[] {false} ;
			BC000513_A12SucursalNombre = new string[] {""} ;
			BC000513_A39SucursalTelefono = new string[] {""} ;
			BC000522_A93NotaId = new int[1] ;
			BC000522_A103AlmacenId = new int[1] ;
			BC000511_A93NotaId = new int[1] ;
			BC000511_A169NotaPagado = new bool[] {false} ;
			BC000511_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
			BC000511_A159NotaEstatus = new short[1] ;
			BC000511_A103AlmacenId = new int[1] ;
			BC000511_A11SucursalId = new short[1] ;
			BC000510_A93NotaId = new int[1] ;
			BC000510_A169NotaPagado = new bool[] {false} ;
			BC000510_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
			BC000510_A159NotaEstatus = new short[1] ;
			BC000510_A103AlmacenId = new int[1] ;
			BC000510_A11SucursalId = new short[1] ;
			BC000526_A142AlmacenNombre = new string[] {""} ;
			BC000528_A163NotaTotal = new decimal[1] ;
			BC000528_n163NotaTotal = new bool[] {false} ;
			BC000530_A168NotaTotalAbonos = new decimal[1] ;
			BC000530_n168NotaTotalAbonos = new bool[] {false} ;
			BC000531_A12SucursalNombre = new string[] {""} ;
			BC000531_A39SucursalTelefono = new string[] {""} ;
			BC000535_A93NotaId = new int[1] ;
			BC000535_A169NotaPagado = new bool[] {false} ;
			BC000535_A160NotaFecha = new DateTime[] {DateTime.MinValue} ;
			BC000535_A142AlmacenNombre = new string[] {""} ;
			BC000535_A12SucursalNombre = new string[] {""} ;
			BC000535_A39SucursalTelefono = new string[] {""} ;
			BC000535_A159NotaEstatus = new short[1] ;
			BC000535_A103AlmacenId = new int[1] ;
			BC000535_A11SucursalId = new short[1] ;
			BC000535_A163NotaTotal = new decimal[1] ;
			BC000535_n163NotaTotal = new bool[] {false} ;
			BC000535_A168NotaTotalAbonos = new decimal[1] ;
			BC000535_n168NotaTotalAbonos = new bool[] {false} ;
			Z9ProductoNombre = "";
			A9ProductoNombre = "";
			BC000536_A93NotaId = new int[1] ;
			BC000536_A9ProductoNombre = new string[] {""} ;
			BC000536_A145NotaProductoCantidad = new short[1] ;
			BC000536_A209NotaProductoCostoSucursal = new decimal[1] ;
			BC000536_A190ProductoCostoSucursal = new decimal[1] ;
			BC000536_A103AlmacenId = new int[1] ;
			BC000536_A8ProductoId = new short[1] ;
			BC00058_A9ProductoNombre = new string[] {""} ;
			BC00058_A190ProductoCostoSucursal = new decimal[1] ;
			BC00059_A103AlmacenId = new int[1] ;
			BC000537_A93NotaId = new int[1] ;
			BC000537_A103AlmacenId = new int[1] ;
			BC000537_A8ProductoId = new short[1] ;
			BC00057_A93NotaId = new int[1] ;
			BC00057_A145NotaProductoCantidad = new short[1] ;
			BC00057_A209NotaProductoCostoSucursal = new decimal[1] ;
			BC00057_A103AlmacenId = new int[1] ;
			BC00057_A8ProductoId = new short[1] ;
			sMode29 = "";
			BC00056_A93NotaId = new int[1] ;
			BC00056_A145NotaProductoCantidad = new short[1] ;
			BC00056_A209NotaProductoCostoSucursal = new decimal[1] ;
			BC00056_A103AlmacenId = new int[1] ;
			BC00056_A8ProductoId = new short[1] ;
			BC000541_A9ProductoNombre = new string[] {""} ;
			BC000541_A190ProductoCostoSucursal = new decimal[1] ;
			BC000542_A93NotaId = new int[1] ;
			BC000542_A9ProductoNombre = new string[] {""} ;
			BC000542_A145NotaProductoCantidad = new short[1] ;
			BC000542_A209NotaProductoCostoSucursal = new decimal[1] ;
			BC000542_A190ProductoCostoSucursal = new decimal[1] ;
			BC000542_A103AlmacenId = new int[1] ;
			BC000542_A8ProductoId = new short[1] ;
			Z165NotalAbonosFecha = DateTime.MinValue;
			A165NotalAbonosFecha = DateTime.MinValue;
			Z170NotaAbonosComprobante = "";
			A170NotaAbonosComprobante = "";
			Z171NotaComprobanteExt = "";
			A171NotaComprobanteExt = "";
			Z172NotaComprobanteNombre = "";
			A172NotaComprobanteNombre = "";
			BC000543_A93NotaId = new int[1] ;
			BC000543_A103AlmacenId = new int[1] ;
			BC000543_A108NotaAbonosId = new short[1] ;
			BC000543_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
			BC000543_A166NotaAbonosCantidad = new decimal[1] ;
			BC000543_A171NotaComprobanteExt = new string[] {""} ;
			BC000543_A172NotaComprobanteNombre = new string[] {""} ;
			BC000543_A170NotaAbonosComprobante = new string[] {""} ;
			A170NotaAbonosComprobante_Filetype = "";
			A170NotaAbonosComprobante_Filename = "";
			BC000544_A93NotaId = new int[1] ;
			BC000544_A103AlmacenId = new int[1] ;
			BC000544_A108NotaAbonosId = new short[1] ;
			BC00055_A93NotaId = new int[1] ;
			BC00055_A103AlmacenId = new int[1] ;
			BC00055_A108NotaAbonosId = new short[1] ;
			BC00055_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
			BC00055_A166NotaAbonosCantidad = new decimal[1] ;
			BC00055_A171NotaComprobanteExt = new string[] {""} ;
			BC00055_A172NotaComprobanteNombre = new string[] {""} ;
			BC00055_A170NotaAbonosComprobante = new string[] {""} ;
			sMode30 = "";
			BC00054_A93NotaId = new int[1] ;
			BC00054_A103AlmacenId = new int[1] ;
			BC00054_A108NotaAbonosId = new short[1] ;
			BC00054_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
			BC00054_A166NotaAbonosCantidad = new decimal[1] ;
			BC00054_A171NotaComprobanteExt = new string[] {""} ;
			BC00054_A172NotaComprobanteNombre = new string[] {""} ;
			BC00054_A170NotaAbonosComprobante = new string[] {""} ;
			BC000549_A93NotaId = new int[1] ;
			BC000549_A103AlmacenId = new int[1] ;
			BC000549_A108NotaAbonosId = new short[1] ;
			BC000549_A165NotalAbonosFecha = new DateTime[] {DateTime.MinValue} ;
			BC000549_A166NotaAbonosCantidad = new decimal[1] ;
			BC000549_A171NotaComprobanteExt = new string[] {""} ;
			BC000549_A172NotaComprobanteNombre = new string[] {""} ;
			BC000549_A170NotaAbonosComprobante = new string[] {""} ;
			Z162HistoricoFecha = DateTime.MinValue;
			A162HistoricoFecha = DateTime.MinValue;
			BC000550_A93NotaId = new int[1] ;
			BC000550_A103AlmacenId = new int[1] ;
			BC000550_A109HistoricoId = new short[1] ;
			BC000550_A161HistoricoNotaEstatus = new short[1] ;
			BC000550_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
			BC000551_A93NotaId = new int[1] ;
			BC000551_A103AlmacenId = new int[1] ;
			BC000551_A109HistoricoId = new short[1] ;
			BC00053_A93NotaId = new int[1] ;
			BC00053_A103AlmacenId = new int[1] ;
			BC00053_A109HistoricoId = new short[1] ;
			BC00053_A161HistoricoNotaEstatus = new short[1] ;
			BC00053_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
			sMode31 = "";
			BC00052_A93NotaId = new int[1] ;
			BC00052_A103AlmacenId = new int[1] ;
			BC00052_A109HistoricoId = new short[1] ;
			BC00052_A161HistoricoNotaEstatus = new short[1] ;
			BC00052_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
			BC000555_A93NotaId = new int[1] ;
			BC000555_A103AlmacenId = new int[1] ;
			BC000555_A109HistoricoId = new short[1] ;
			BC000555_A161HistoricoNotaEstatus = new short[1] ;
			BC000555_A162HistoricoFecha = new DateTime[] {DateTime.MinValue} ;
			// Both message lists are created here. LclMsgLst is the list the public methods make
			// the context use during each call.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC000556_A166NotaAbonosCantidad = new decimal[1] ;
			// The array of buffer sets is indexed by cursor number: entry 0 belongs to BC00052 and
			// cursor 0, entry 9 to BC000511, entry 15 to BC000521, and entry 46 to BC000556. The
			// empty entries are cursors that return no columns, such as 17 (header insert), 18
			// (header update), 19 (header delete) and 24 (paid flag update). Adding or removing an
			// entry therefore shifts every later cursor.
			pr_default = new DataStoreProvider(context, new nota_bc__default(),
				new Object[][] {
					new Object[] {
					BC00052_A93NotaId, BC00052_A103AlmacenId, BC00052_A109HistoricoId, BC00052_A161HistoricoNotaEstatus, BC00052_A162HistoricoFecha
					}
					, new Object[] {
					BC00053_A93NotaId, BC00053_A103AlmacenId, BC00053_A109HistoricoId, BC00053_A161HistoricoNotaEstatus, BC00053_A162HistoricoFecha
					}
					, new Object[] {
					BC00054_A93NotaId, BC00054_A103AlmacenId, BC00054_A108NotaAbonosId, BC00054_A165NotalAbonosFecha, BC00054_A166NotaAbonosCantidad, BC00054_A171NotaComprobanteExt, BC00054_A172NotaComprobanteNombre, BC00054_A170NotaAbonosComprobante
					}
					, new Object[] {
					BC00055_A93NotaId, BC00055_A103AlmacenId, BC00055_A108NotaAbonosId, BC00055_A165NotalAbonosFecha, BC00055_A166NotaAbonosCantidad, BC00055_A171NotaComprobanteExt, BC00055_A172NotaComprobanteNombre, BC00055_A170NotaAbonosComprobante
					}
					, new Object[] {
					BC00056_A93NotaId, BC00056_A145NotaProductoCantidad, BC00056_A209NotaProductoCostoSucursal, BC00056_A103AlmacenId, BC00056_A8ProductoId
					}
					, new Object[] {
					BC00057_A93NotaId, BC00057_A145NotaProductoCantidad, BC00057_A209NotaProductoCostoSucursal, BC00057_A103AlmacenId, BC00057_A8ProductoId
					}
					, new Object[] {
					BC00058_A9ProductoNombre, BC00058_A190ProductoCostoSucursal
					}
					, new Object[] {
					BC00059_A103AlmacenId
					}
					, new Object[] {
					BC000510_A93NotaId, BC000510_A169NotaPagado, BC000510_A160NotaFecha, BC000510_A159NotaEstatus, BC000510_A103AlmacenId, BC000510_A11SucursalId
					}
					, new Object[] {
					BC000511_A93NotaId, BC000511_A169NotaPagado, BC000511_A160NotaFecha, BC000511_A159NotaEstatus, BC000511_A103AlmacenId, BC000511_A11SucursalId
					}
					, new Object[] {
					BC000512_A142AlmacenNombre
					}
					, new Object[] {
					BC000513_A12SucursalNombre, BC000513_A39SucursalTelefono
					}
					, new Object[] {
					BC000514_A103AlmacenId
					}
					, new Object[] {
					BC000516_A163NotaTotal, BC000516_n163NotaTotal
					}
					, new Object[] {
					BC000518_A168NotaTotalAbonos, BC000518_n168NotaTotalAbonos
					}
					, new Object[] {
					BC000521_A93NotaId, BC000521_A169NotaPagado, BC000521_A160NotaFecha, BC000521_A142AlmacenNombre, BC000521_A12SucursalNombre, BC000521_A39SucursalTelefono, BC000521_A159NotaEstatus, BC000521_A103AlmacenId, BC000521_A11SucursalId, BC000521_A163NotaTotal, BC000521_n163NotaTotal, BC000521_A168NotaTotalAbonos, BC000521_n168NotaTotalAbonos
					}
					, new Object[] {
					BC000522_A93NotaId, BC000522_A103AlmacenId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000526_A142AlmacenNombre
					}
					, new Object[] {
					BC000528_A163NotaTotal, BC000528_n163NotaTotal
					}
					, new Object[] {
					BC000530_A168NotaTotalAbonos, BC000530_n168NotaTotalAbonos
					}
					, new Object[] {
					BC000531_A12SucursalNombre, BC000531_A39SucursalTelefono
					}
					, new Object[] {
					}
					, new Object[] {
					BC000535_A93NotaId, BC000535_A169NotaPagado, BC000535_A160NotaFecha, BC000535_A142AlmacenNombre, BC000535_A12SucursalNombre, BC000535_A39SucursalTelefono, BC000535_A159NotaEstatus, BC000535_A103AlmacenId, BC000535_A11SucursalId, BC000535_A163NotaTotal, BC000535_n163NotaTotal, BC000535_A168NotaTotalAbonos, BC000535_n168NotaTotalAbonos
					}
					, new Object[] {
					BC000536_A93NotaId, BC000536_A9ProductoNombre, BC000536_A145NotaProductoCantidad, BC000536_A209NotaProductoCostoSucursal, BC000536_A190ProductoCostoSucursal, BC000536_A103AlmacenId, BC000536_A8ProductoId
					}
					, new Object[] {
					BC000537_A93NotaId, BC000537_A103AlmacenId, BC000537_A8ProductoId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000541_A9ProductoNombre, BC000541_A190ProductoCostoSucursal
					}
					, new Object[] {
					BC000542_A93NotaId, BC000542_A9ProductoNombre, BC000542_A145NotaProductoCantidad, BC000542_A209NotaProductoCostoSucursal, BC000542_A190ProductoCostoSucursal, BC000542_A103AlmacenId, BC000542_A8ProductoId
					}
					, new Object[] {
					BC000543_A93NotaId, BC000543_A103AlmacenId, BC000543_A108NotaAbonosId, BC000543_A165NotalAbonosFecha, BC000543_A166NotaAbonosCantidad, BC000543_A171NotaComprobanteExt, BC000543_A172NotaComprobanteNombre, BC000543_A170NotaAbonosComprobante
					}
					, new Object[] {
					BC000544_A93NotaId, BC000544_A103AlmacenId, BC000544_A108NotaAbonosId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000549_A93NotaId, BC000549_A103AlmacenId, BC000549_A108NotaAbonosId, BC000549_A165NotalAbonosFecha, BC000549_A166NotaAbonosCantidad, BC000549_A171NotaComprobanteExt, BC000549_A172NotaComprobanteNombre, BC000549_A170NotaAbonosComprobante
					}
					, new Object[] {
					BC000550_A93NotaId, BC000550_A103AlmacenId, BC000550_A109HistoricoId, BC000550_A161HistoricoNotaEstatus, BC000550_A162HistoricoFecha
					}
					, new Object[] {
					BC000551_A93NotaId, BC000551_A103AlmacenId, BC000551_A109HistoricoId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000555_A93NotaId, BC000555_A103AlmacenId, BC000555_A109HistoricoId, BC000555_A161HistoricoNotaEstatus, BC000555_A162HistoricoFecha
					}
					, new Object[] {
					BC000556_A166NotaAbonosCantidad
					}
				}
			);
			// INITTRN and the start event run after the cursors exist, and standaloneNotModal runs
			// last.
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: E12052 */
			E12052 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Explicit implementation of the interface's context property. It reads and writes the
		/// same context field the class uses.
		/// </summary>
		GeneXus.Application.IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}
			set {
				context = value ;
			}
		}

		/// <summary>
		/// Set to 1 by EndLevel0528 after an error-free header level and cleared by AfterTrn. It
		/// gates the success message and the switch to UPD.
		/// </summary>
		private int trnEnded ;
		private short GX_JID ;
		private int Z93NotaId ;
		private int A93NotaId ;
		private int Z103AlmacenId ;
		private int A103AlmacenId ;
		private int E93NotaId ;
		private int E103AlmacenId ;
		/// <summary>
		/// Set to 1 by the public save methods and by validated rows, and reset to 0 after a check.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Set to 1 by every failing step. Each later step tests it before doing more, and Errors
		/// reports it as 0 or 1.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short Z159NotaEstatus ;
		private short A159NotaEstatus ;
		private short Z11SucursalId ;
		private short A11SucursalId ;
		/// <summary>
		/// 1 when the last header lookup or scan found a row, 0 otherwise.
		/// </summary>
		private short RcdFound28 ;
		private short nIsDirty_28 ;
		/// <summary>
		/// Set to 1 only while the CheckExtendedTable methods call their standaloneModal routine.
		/// </summary>
		private short Gx_BScreen ;
		private short Z145NotaProductoCantidad ;
		private short A145NotaProductoCantidad ;
		private short Z8ProductoId ;
		private short A8ProductoId ;
		private short RcdFound29 ;
		private short nIsDirty_29 ;
		private short Z108NotaAbonosId ;
		private short A108NotaAbonosId ;
		private short RcdFound30 ;
		private short nIsDirty_30 ;
		private short Z161HistoricoNotaEstatus ;
		private short A161HistoricoNotaEstatus ;
		private short Z109HistoricoId ;
		private short A109HistoricoId ;
		private short RcdFound31 ;
		private short nIsDirty_31 ;
		/// <summary>
		/// Modified flag of the history row being processed, read from its item and written back to
		/// it.
		/// </summary>
		private short nIsMod_31 ;
		private short nIsMod_30 ;
		private short nIsMod_29 ;
		private short Gxremove29 ;
		private short nRcdExists_29 ;
		private short Gxremove30 ;
		private short nRcdExists_30 ;
		private short Gxremove31 ;
		private short nRcdExists_31 ;
		/// <summary>
		/// Copies of the running bases taken before a child loop, used to restore the bases when
		/// that loop fails.
		/// </summary>
		private decimal s168NotaTotalAbonos ;
		/// <summary>
		/// Starts at 1, but every loop that uses it sets it again first.
		/// </summary>
		private int nGXsfl_31_idx=1 ;
		private decimal A168NotaTotalAbonos ;
		/// <summary>
		/// Paid-total base from which each payment's delta is applied.
		/// </summary>
		private decimal O168NotaTotalAbonos ;
		private decimal s167NotaResta ;
		private decimal A167NotaResta ;
		private decimal O167NotaResta ;
		private decimal s163NotaTotal ;
		private decimal A163NotaTotal ;
		/// <summary>
		/// Note-total base from which each line's delta is applied.
		/// </summary>
		private decimal O163NotaTotal ;
		private decimal Z163NotaTotal ;
		private decimal Z167NotaResta ;
		private decimal Z168NotaTotalAbonos ;
		private decimal Z209NotaProductoCostoSucursal ;
		private decimal A209NotaProductoCostoSucursal ;
		private decimal Z164NotaProductoSubTotal ;
		private decimal A164NotaProductoSubTotal ;
		private decimal Z190ProductoCostoSucursal ;
		private decimal A190ProductoCostoSucursal ;
		/// <summary>
		/// Previous subtotal of the line being processed, subtracted on update and delete.
		/// </summary>
		private decimal O164NotaProductoSubTotal ;
		private decimal A166NotaAbonosCantidad ;
		private decimal Z166NotaAbonosCantidad ;
		/// <summary>
		/// Previous amount of the payment being processed, subtracted on update and delete.
		/// </summary>
		private decimal O166NotaAbonosCantidad ;
		/// <summary>
		/// Holds the value GetNotaResta0 returns, reset to 0 before each read.
		/// </summary>
		private decimal X166NotaAbonosCantidad ;
		private int nGXsfl_30_idx=1 ;
		private int nGXsfl_29_idx=1 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode code, shared by every level. Child methods change it per row, so the parent
		/// code saves and restores it around them.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sMode28 ;
		private string Z142AlmacenNombre ;
		private string A142AlmacenNombre ;
		private string Z12SucursalNombre ;
		private string A12SucursalNombre ;
		private string Z39SucursalTelefono ;
		private string A39SucursalTelefono ;
		private string Z9ProductoNombre ;
		private string A9ProductoNombre ;
		private string sMode29 ;
		private string Z171NotaComprobanteExt ;
		private string A171NotaComprobanteExt ;
		private string Z172NotaComprobanteNombre ;
		private string A172NotaComprobanteNombre ;
		private string A170NotaAbonosComprobante_Filetype ;
		private string A170NotaAbonosComprobante_Filename ;
		private string sMode30 ;
		private string sMode31 ;
		private DateTime Z160NotaFecha ;
		private DateTime A160NotaFecha ;
		private DateTime Z165NotalAbonosFecha ;
		private DateTime A165NotalAbonosFecha ;
		private DateTime Z162HistoricoFecha ;
		private DateTime A162HistoricoFecha ;
		/// <summary>
		/// Null flag for the paid total. Most paths set it to false, so the total is treated as a
		/// value.
		/// </summary>
		private bool n168NotaTotalAbonos ;
		private bool n163NotaTotal ;
		private bool returnInSub ;
		private bool Z169NotaPagado ;
		private bool A169NotaPagado ;
		private bool mustCommit ;
		private string Z170NotaAbonosComprobante ;
		private string A170NotaAbonosComprobante ;
		/// <summary>
		/// The SDT that the public methods read from and write to.
		/// </summary>
		private SdtNota bcNota ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Built in initialize, and indexed by every cursor number used in this class.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] BC000521_A93NotaId ;
		private bool[] BC000521_A169NotaPagado ;
		private DateTime[] BC000521_A160NotaFecha ;
		private string[] BC000521_A142AlmacenNombre ;
		private string[] BC000521_A12SucursalNombre ;
		private string[] BC000521_A39SucursalTelefono ;
		private short[] BC000521_A159NotaEstatus ;
		private int[] BC000521_A103AlmacenId ;
		private short[] BC000521_A11SucursalId ;
		private decimal[] BC000521_A163NotaTotal ;
		private bool[] BC000521_n163NotaTotal ;
		private decimal[] BC000521_A168NotaTotalAbonos ;
		private bool[] BC000521_n168NotaTotalAbonos ;
		private string[] BC000512_A142AlmacenNombre ;
		private int[] BC000514_A103AlmacenId ;
		private decimal[] BC000516_A163NotaTotal ;
		private bool[] BC000516_n163NotaTotal ;
		private decimal[] BC000518_A168NotaTotalAbonos ;
		private bool[] BC000518_n168NotaTotalAbonos ;
		private string[] BC000513_A12SucursalNombre ;
		private string[] BC000513_A39SucursalTelefono ;
		private int[] BC000522_A93NotaId ;
		private int[] BC000522_A103AlmacenId ;
		private int[] BC000511_A93NotaId ;
		private bool[] BC000511_A169NotaPagado ;
		private DateTime[] BC000511_A160NotaFecha ;
		private short[] BC000511_A159NotaEstatus ;
		private int[] BC000511_A103AlmacenId ;
		private short[] BC000511_A11SucursalId ;
		private int[] BC000510_A93NotaId ;
		private bool[] BC000510_A169NotaPagado ;
		private DateTime[] BC000510_A160NotaFecha ;
		private short[] BC000510_A159NotaEstatus ;
		private int[] BC000510_A103AlmacenId ;
		private short[] BC000510_A11SucursalId ;
		private string[] BC000526_A142AlmacenNombre ;
		private decimal[] BC000528_A163NotaTotal ;
		private bool[] BC000528_n163NotaTotal ;
		private decimal[] BC000530_A168NotaTotalAbonos ;
		private bool[] BC000530_n168NotaTotalAbonos ;
		private string[] BC000531_A12SucursalNombre ;
		private string[] BC000531_A39SucursalTelefono ;
		private int[] BC000535_A93NotaId ;
		private bool[] BC000535_A169NotaPagado ;
		private DateTime[] BC000535_A160NotaFecha ;
		private string[] BC000535_A142AlmacenNombre ;
		private string[] BC000535_A12SucursalNombre ;
		private string[] BC000535_A39SucursalTelefono ;
		private short[] BC000535_A159NotaEstatus ;
		private int[] BC000535_A103AlmacenId ;
		private short[] BC000535_A11SucursalId ;
		private decimal[] BC000535_A163NotaTotal ;
		private bool[] BC000535_n163NotaTotal ;
		private decimal[] BC000535_A168NotaTotalAbonos ;
		private bool[] BC000535_n168NotaTotalAbonos ;
		private int[] BC000536_A93NotaId ;
		private string[] BC000536_A9ProductoNombre ;
		private short[] BC000536_A145NotaProductoCantidad ;
		private decimal[] BC000536_A209NotaProductoCostoSucursal ;
		private decimal[] BC000536_A190ProductoCostoSucursal ;
		private int[] BC000536_A103AlmacenId ;
		private short[] BC000536_A8ProductoId ;
		private string[] BC00058_A9ProductoNombre ;
		private decimal[] BC00058_A190ProductoCostoSucursal ;
		private int[] BC00059_A103AlmacenId ;
		private int[] BC000537_A93NotaId ;
		private int[] BC000537_A103AlmacenId ;
		private short[] BC000537_A8ProductoId ;
		private int[] BC00057_A93NotaId ;
		private short[] BC00057_A145NotaProductoCantidad ;
		private decimal[] BC00057_A209NotaProductoCostoSucursal ;
		private int[] BC00057_A103AlmacenId ;
		private short[] BC00057_A8ProductoId ;
		private int[] BC00056_A93NotaId ;
		private short[] BC00056_A145NotaProductoCantidad ;
		private decimal[] BC00056_A209NotaProductoCostoSucursal ;
		private int[] BC00056_A103AlmacenId ;
		private short[] BC00056_A8ProductoId ;
		private string[] BC000541_A9ProductoNombre ;
		private decimal[] BC000541_A190ProductoCostoSucursal ;
		private int[] BC000542_A93NotaId ;
		private string[] BC000542_A9ProductoNombre ;
		private short[] BC000542_A145NotaProductoCantidad ;
		private decimal[] BC000542_A209NotaProductoCostoSucursal ;
		private decimal[] BC000542_A190ProductoCostoSucursal ;
		private int[] BC000542_A103AlmacenId ;
		private short[] BC000542_A8ProductoId ;
		private int[] BC000543_A93NotaId ;
		private int[] BC000543_A103AlmacenId ;
		private short[] BC000543_A108NotaAbonosId ;
		private DateTime[] BC000543_A165NotalAbonosFecha ;
		private decimal[] BC000543_A166NotaAbonosCantidad ;
		private string[] BC000543_A171NotaComprobanteExt ;
		private string[] BC000543_A172NotaComprobanteNombre ;
		private string[] BC000543_A170NotaAbonosComprobante ;
		private int[] BC000544_A93NotaId ;
		private int[] BC000544_A103AlmacenId ;
		private short[] BC000544_A108NotaAbonosId ;
		private int[] BC00055_A93NotaId ;
		private int[] BC00055_A103AlmacenId ;
		private short[] BC00055_A108NotaAbonosId ;
		private DateTime[] BC00055_A165NotalAbonosFecha ;
		private decimal[] BC00055_A166NotaAbonosCantidad ;
		private string[] BC00055_A171NotaComprobanteExt ;
		private string[] BC00055_A172NotaComprobanteNombre ;
		private string[] BC00055_A170NotaAbonosComprobante ;
		private int[] BC00054_A93NotaId ;
		private int[] BC00054_A103AlmacenId ;
		private short[] BC00054_A108NotaAbonosId ;
		private DateTime[] BC00054_A165NotalAbonosFecha ;
		private decimal[] BC00054_A166NotaAbonosCantidad ;
		private string[] BC00054_A171NotaComprobanteExt ;
		private string[] BC00054_A172NotaComprobanteNombre ;
		private string[] BC00054_A170NotaAbonosComprobante ;
		private int[] BC000549_A93NotaId ;
		private int[] BC000549_A103AlmacenId ;
		private short[] BC000549_A108NotaAbonosId ;
		private DateTime[] BC000549_A165NotalAbonosFecha ;
		private decimal[] BC000549_A166NotaAbonosCantidad ;
		private string[] BC000549_A171NotaComprobanteExt ;
		private string[] BC000549_A172NotaComprobanteNombre ;
		private string[] BC000549_A170NotaAbonosComprobante ;
		private int[] BC000550_A93NotaId ;
		private int[] BC000550_A103AlmacenId ;
		private short[] BC000550_A109HistoricoId ;
		private short[] BC000550_A161HistoricoNotaEstatus ;
		private DateTime[] BC000550_A162HistoricoFecha ;
		private int[] BC000551_A93NotaId ;
		private int[] BC000551_A103AlmacenId ;
		private short[] BC000551_A109HistoricoId ;
		private int[] BC00053_A93NotaId ;
		private int[] BC00053_A103AlmacenId ;
		private short[] BC00053_A109HistoricoId ;
		private short[] BC00053_A161HistoricoNotaEstatus ;
		private DateTime[] BC00053_A162HistoricoFecha ;
		private int[] BC00052_A93NotaId ;
		private int[] BC00052_A103AlmacenId ;
		private short[] BC00052_A109HistoricoId ;
		private short[] BC00052_A161HistoricoNotaEstatus ;
		private DateTime[] BC00052_A162HistoricoFecha ;
		private int[] BC000555_A93NotaId ;
		private int[] BC000555_A103AlmacenId ;
		private short[] BC000555_A109HistoricoId ;
		private short[] BC000555_A161HistoricoNotaEstatus ;
		private DateTime[] BC000555_A162HistoricoFecha ;
		/// <summary>
		/// Holds the context's message list during a public call, so it can be restored at the end.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		/// <summary>
		/// This component's messages, returned by GetMessages.
		/// </summary>
		private GeneXus.Application.msglist LclMsgLst ;
		private decimal[] BC000556_A166NotaAbonosCantidad ;
	}

}
