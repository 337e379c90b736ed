/*
 * Maintains the product lines and the payment lines of the nota web transaction, working on shared
 * fields: A values are current, O values are the ones captured at load, Z values are kept for the
 * concurrency check, and Gx_mode selects the INS, UPD, DLT or DSP branch. For each product line it
 * checks that the product and its warehouse stock row exist, computes the line subtotal, and
 * adjusts the note total, remaining balance and paid flag. It then writes the row through numbered
 * pr_default cursors. Insert and Update run BeforeValidate, CheckExtendedTable,
 * CheckOptimisticConcurrency, AfterConfirm and the before-hook, then the cursor, EndLevel and the
 * cursor cleanup, and each step is gated by AnyError. The payment level keeps a running sum of
 * payment amounts in the same way.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The subtotal is cost times quantity, so cost 12.50 and quantity 4 give 50.00. The note
		/// total is adjusted by the change in this line rather than re-summed. On insert, 100 + 50
		/// gives 150. On update from an old subtotal of 30, 100 + 50 - 30 gives 120. On delete, 100
		/// - 30 gives 70.
		/// </summary>
		protected void OnLoadActions0529( )
		{
			A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*(decimal)(A145NotaProductoCantidad));
			// Keeps the subtotal just loaded as the old value, which later update and delete
			// adjustments subtract.
			O164NotaProductoSubTotal = A164NotaProductoSubTotal;
			if ( IsIns( ) )
			{
				A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal);
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			else if ( IsUpd( ) )
			{
				A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal-O164NotaProductoSubTotal);
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			else if ( IsDlt( ) )
			{
				A163NotaTotal = (decimal)(O163NotaTotal-O164NotaProductoSubTotal);
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			// The remaining balance is the note total minus what GetNotaResta0 returns for this
			// note and warehouse. It is stored as O167 for later comparison.
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			O167NotaResta = A167NotaResta;
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			// The paid flag is true only when the balance is exactly zero. A negative balance,
			// such as an overpayment, leaves it false.
			if ( A167NotaResta == Convert.ToDecimal(0) )
			{
				A169NotaPagado = true;
				AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
			else if ( A167NotaResta != Convert.ToDecimal(0) )
			{
				A169NotaPagado = false;
				AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
		}

		/// <summary>
		/// Validates the line against related tables and repeats the OnLoadActions0529 calculations
		/// for the current mode. nIsDirty_29 starts at 0 and is set when values are recomputed, and
		/// Update0529 combines it with nIsMod_29 to decide whether to write at all.
		/// </summary>
		protected void CheckExtendedTable0529( )
		{
			nIsDirty_29 = 0;
			Gx_BScreen = 1;
			standaloneModal0529( ) ;
			/* Using cursor T00058 */
			pr_default.execute(6, new Object[] {A8ProductoId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx;
				GX_msglist.addItem("No existe 'Producto'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtProductoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A9ProductoNombre = T00058_A9ProductoNombre[0];
			A190ProductoCostoSucursal = T00058_A190ProductoCostoSucursal[0];
			// Cursor 6 is closed here, but CloseExtendedTableCursors0529 closes it again in case
			// an earlier path left it open.
			pr_default.close(6);
			nIsDirty_29 = 1;
			A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*(decimal)(A145NotaProductoCantidad));
			if ( IsIns( ) )
			{
				nIsDirty_29 = 1;
				A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal);
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			else if ( IsUpd( ) )
			{
				nIsDirty_29 = 1;
				A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal-O164NotaProductoSubTotal);
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			else if ( IsDlt( ) )
			{
				nIsDirty_29 = 1;
				A163NotaTotal = (decimal)(O163NotaTotal-O164NotaProductoSubTotal);
				n163NotaTotal = false;
				AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			nIsDirty_29 = 1;
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			if ( A167NotaResta == Convert.ToDecimal(0) )
			{
				nIsDirty_29 = 1;
				A169NotaPagado = true;
				AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
			else if ( A167NotaResta != Convert.ToDecimal(0) )
			{
				nIsDirty_29 = 1;
				A169NotaPagado = false;
				AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
			/* Using cursor T00059 */
			pr_default.execute(7, new Object[] {A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx;
				GX_msglist.addItem("No existe 'Almacen Existencia'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtProductoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Callers invoke this after Insert0529 and Update0529 whether or not validation failed, so
		/// cursors 6 and 7 are never left open.
		/// </summary>
		protected void CloseExtendedTableCursors0529( )
		{
			pr_default.close(6);
			pr_default.close(7);
		}

		protected void enableDisable0529( )
		{
		}

		/// <summary>
		/// Answers an asynchronous lookup for one product id with a small array of the trimmed name
		/// and the cost formatted with two decimals. For example, it writes [["name","12.50"]] when
		/// found and appends ,101 after the inner array when not found.
		/// </summary>
		protected void gxLoad_33( short A8ProductoId )
		{
			/* Using cursor T000544 */
			pr_default.execute(34, new Object[] {A8ProductoId});
			if ( (pr_default.getStatus(34) == 101) )
			{
				GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx;
				GX_msglist.addItem("No existe 'Producto'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtProductoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A9ProductoNombre = T000544_A9ProductoNombre[0];
			A190ProductoCostoSucursal = T000544_A190ProductoCostoSucursal[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"") ;
			AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A9ProductoNombre))) ;
			AddString( "\",\"") ;
			AddString( GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A190ProductoCostoSucursal, 10, 2, ".", "")))) ;
			AddString( "\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(34) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(34);
		}

		/// <summary>
		/// Checks only that the warehouse stock row exists. The reply carries no data: [[]] when
		/// found and [[],101] when not.
		/// </summary>
		protected void gxLoad_34( int A103AlmacenId ,
		                          short A8ProductoId )
		{
			/* Using cursor T000545 */
			pr_default.execute(35, new Object[] {A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(35) == 101) )
			{
				GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx;
				GX_msglist.addItem("No existe 'Almacen Existencia'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtProductoId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(35) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(35);
		}

		/// <summary>
		/// Sets RcdFound29 to 1 or 0 for the note, warehouse and product key without loading any
		/// other fields.
		/// </summary>
		protected void GetKey0529( )
		{
			/* Using cursor T000546 */
			pr_default.execute(36, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound29 = 1;
			}
			else
			{
				RcdFound29 = 0;
			}
			pr_default.close(36);
		}

		/// <summary>
		/// Loads the line for the full key into the A fields and copies the key into the Z fields.
		/// Gx_mode is switched to DSP while Load0529 or standaloneModal0529 runs and restored
		/// afterwards, so the caller's mode survives the load.
		/// </summary>
		protected void getByPrimaryKey0529( )
		{
			/* Using cursor T00057 */
			pr_default.execute(5, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0529( 32) ;
				RcdFound29 = 1;
				InitializeNonKey0529( ) ;
				A145NotaProductoCantidad = T00057_A145NotaProductoCantidad[0];
				A209NotaProductoCostoSucursal = T00057_A209NotaProductoCostoSucursal[0];
				A8ProductoId = T00057_A8ProductoId[0];
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				Z8ProductoId = A8ProductoId;
				sMode29 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0529( ) ;
				Gx_mode = sMode29;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound29 = 0;
				InitializeNonKey0529( ) ;
				sMode29 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0529( ) ;
				Gx_mode = sMode29;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display and delete modes the line cells become read-only.
			if ( ( IsDsp() || IsDlt() ) )
			{
				DisableAttributes0529( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Skipped on insert. Otherwise it re-reads the row through cursor 4 and compares it with
		/// the Z values kept at load. Status 103 means the row is locked. Status 101, or a changed
		/// quantity or cost, means another session changed or removed the row. Cursor 4 stays open
		/// until EndLevel0529 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0529( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00056 */
				pr_default.execute(4, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"NotaProducto"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( Z145NotaProductoCantidad != T00056_A145NotaProductoCantidad[0] ) || ( Z209NotaProductoCostoSucursal != T00056_A209NotaProductoCostoSucursal[0] ) )
				{
					if ( Z145NotaProductoCantidad != T00056_A145NotaProductoCantidad[0] )
					{
						GXUtil.WriteLog("nota:[seudo value changed for attri]"+"NotaProductoCantidad");
						GXUtil.WriteLogRaw("Old: ",Z145NotaProductoCantidad);
						GXUtil.WriteLogRaw("Current: ",T00056_A145NotaProductoCantidad[0]);
					}
					if ( Z209NotaProductoCostoSucursal != T00056_A209NotaProductoCostoSucursal[0] )
					{
						GXUtil.WriteLog("nota:[seudo value changed for attri]"+"NotaProductoCostoSucursal");
						GXUtil.WriteLogRaw("Old: ",Z209NotaProductoCostoSucursal);
						GXUtil.WriteLogRaw("Current: ",T00056_A209NotaProductoCostoSucursal[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"NotaProducto"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0. When the concurrency check fails, the
		/// line is reloaded so the user sees the stored values.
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
							/* Using cursor T000547 */
							pr_default.execute(37, new Object[] {A93NotaId, A145NotaProductoCantidad, A209NotaProductoCostoSucursal, A103AlmacenId, A8ProductoId});
							pr_default.close(37);
							// Marks the NotaProducto table as changed in the smart cache so cached
							// reads of it are refreshed.
							pr_default.SmartCacheProvider.SetUpdated("NotaProducto");
							// Status 1 after the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(37) == 1) )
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
					Load0529( ) ;
				}
				EndLevel0529( ) ;
			}
			CloseExtendedTableCursors0529( ) ;
		}

		/// <summary>
		/// Nothing is written unless the line was modified or recalculated.
		/// </summary>
		protected void Update0529( )
		{
			BeforeValidate0529( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0529( ) ;
			}
			if ( (nIsMod_29 != 0) || (nIsDirty_29 != 0) )
			{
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
								/* Using cursor T000548 */
								pr_default.execute(38, new Object[] {A145NotaProductoCantidad, A209NotaProductoCostoSucursal, A93NotaId, A103AlmacenId, A8ProductoId});
								pr_default.close(38);
								pr_default.SmartCacheProvider.SetUpdated("NotaProducto");
								if ( (pr_default.getStatus(38) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"NotaProducto"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0529( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Re-reads the updated row so the fields match what was
										// stored.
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
			}
			CloseExtendedTableCursors0529( ) ;
		}

		protected void DeferredUpdate0529( )
		{
		}

		/// <summary>
		/// Forces DLT mode before the controls run, so the total adjustments take the delete branch
		/// and subtract the old subtotal.
		/// </summary>
		protected void Delete0529( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0529( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0529( ) ;
			}
			if ( AnyError == 0 )
			{
				// Recomputes the note total and balance for the line being removed before the row
				// is deleted.
				OnDeleteControls0529( ) ;
				AfterConfirm0529( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0529( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000549 */
						pr_default.execute(39, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
						pr_default.close(39);
						pr_default.SmartCacheProvider.SetUpdated("NotaProducto");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0529 runs in DLT mode, and the mode is then put back to whatever it was
			// after the delete.
			sMode29 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0529( ) ;
			Gx_mode = sMode29;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Reloads the product name and cost through cursor 40 and repeats the subtotal, total,
		/// balance and paid calculations for the current mode. No not-found check is made here.
		/// </summary>
		protected void OnDeleteControls0529( )
		{
			standaloneModal0529( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000550 */
				pr_default.execute(40, new Object[] {A8ProductoId});
				A9ProductoNombre = T000550_A9ProductoNombre[0];
				A190ProductoCostoSucursal = T000550_A190ProductoCostoSucursal[0];
				pr_default.close(40);
				A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*(decimal)(A145NotaProductoCantidad));
				if ( IsIns( ) )
				{
					A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal);
					n163NotaTotal = false;
					AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				}
				else if ( IsUpd( ) )
				{
					A163NotaTotal = (decimal)(O163NotaTotal+A164NotaProductoSubTotal-O164NotaProductoSubTotal);
					n163NotaTotal = false;
					AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				}
				else if ( IsDlt( ) )
				{
					A163NotaTotal = (decimal)(O163NotaTotal-O164NotaProductoSubTotal);
					n163NotaTotal = false;
					AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				}
				A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
				AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
				if ( A167NotaResta == Convert.ToDecimal(0) )
				{
					A169NotaPagado = true;
					AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
				}
				else if ( A167NotaResta != Convert.ToDecimal(0) )
				{
					A169NotaPagado = false;
					AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
				}
			}
		}

		/// <summary>
		/// Closes the locking cursor 4 opened by CheckOptimisticConcurrency0529, which only runs on
		/// non-insert. On error it clears context.wjLoc and context.nUserReturn.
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
		/// ScanStart, ScanNext and ScanEnd must be called in that order. They walk every product
		/// line of the current note and warehouse, put each product id in A8ProductoId, and set
		/// RcdFound29 to 0 once the rows are exhausted.
		/// </summary>
		public void ScanStart0529( )
		{
			/* Using cursor T000551 */
			pr_default.execute(41, new Object[] {A93NotaId, A103AlmacenId});
			RcdFound29 = 0;
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound29 = 1;
				A8ProductoId = T000551_A8ProductoId[0];
			}
		}

		protected void ScanNext0529( )
		{
			pr_default.readNext(41);
			RcdFound29 = 0;
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound29 = 1;
				A8ProductoId = T000551_A8ProductoId[0];
			}
		}

		protected void ScanEnd0529( )
		{
			pr_default.close(41);
		}

		/// <summary>
		/// The rule hooks below are empty, but their call sites still check AnyError after each
		/// one.
		/// </summary>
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

		/// <summary>
		/// Makes the five product grid columns read-only. The last argument passes the negation of
		/// the grid-refreshing flag.
		/// </summary>
		protected void DisableAttributes0529( )
		{
			edtProductoId_Enabled = 0;
			AssignProp("", false, edtProductoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProductoId_Enabled), 5, 0), !bGXsfl_83_Refreshing);
			edtProductoNombre_Enabled = 0;
			AssignProp("", false, edtProductoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProductoNombre_Enabled), 5, 0), !bGXsfl_83_Refreshing);
			edtNotaProductoCantidad_Enabled = 0;
			AssignProp("", false, edtNotaProductoCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaProductoCantidad_Enabled), 5, 0), !bGXsfl_83_Refreshing);
			edtNotaProductoCostoSucursal_Enabled = 0;
			AssignProp("", false, edtNotaProductoCostoSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaProductoCostoSucursal_Enabled), 5, 0), !bGXsfl_83_Refreshing);
			edtNotaProductoSubTotal_Enabled = 0;
			AssignProp("", false, edtNotaProductoSubTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaProductoSubTotal_Enabled), 5, 0), !bGXsfl_83_Refreshing);
		}

		protected void send_integrity_lvl_hashes0529( )
		{
		}

		/// <summary>
		/// For job 35 or 0 it snapshots the payment date and amount into the Z fields. On
		/// non-insert they come from the cursor buffer; on insert they come from the current
		/// values. Job -35 is used by Load0530 to copy every loaded field, including the attachment
		/// data, into Z.
		/// </summary>
		protected void ZM0530( short GX_JID )
		{
			if ( ( GX_JID == 35 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z165NotalAbonosFecha = T00055_A165NotalAbonosFecha[0];
					Z166NotaAbonosCantidad = T00055_A166NotaAbonosCantidad[0];
				}
				else
				{
					Z165NotalAbonosFecha = A165NotalAbonosFecha;
					Z166NotaAbonosCantidad = A166NotaAbonosCantidad;
				}
			}
			if ( GX_JID == -35 )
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
		/// Recomputes the remaining balance and paid flag with the same rule as the product level.
		/// For example, a total of 150 and a GetNotaResta0 result of 150 give 0 and mark the note
		/// paid.
		/// </summary>
		protected void standaloneNotModal0530( )
		{
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId));
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			O167NotaResta = A167NotaResta;
			AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			if ( A167NotaResta == Convert.ToDecimal(0) )
			{
				A169NotaPagado = true;
				AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
			else if ( A167NotaResta != Convert.ToDecimal(0) )
			{
				A169NotaPagado = false;
				AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
		}

		/// <summary>
		/// The payment id is part of the key, so it is editable only in INS mode.
		/// </summary>
		protected void standaloneModal0530( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtNotaAbonosId_Enabled = 0;
				AssignProp("", false, edtNotaAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosId_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			}
			else
			{
				edtNotaAbonosId_Enabled = 1;
				AssignProp("", false, edtNotaAbonosId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaAbonosId_Enabled), 5, 0), !bGXsfl_102_Refreshing);
			}
		}

		/// <summary>
		/// Loads one payment and points the file control's type, name and URL at the stored
		/// receipt. OnLoadActions0530 runs even when no row is found.
		/// </summary>
		protected void Load0530( )
		{
			/* Using cursor T000552 */
			pr_default.execute(42, new Object[] {A93NotaId, A103AlmacenId, A108NotaAbonosId});
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound30 = 1;
				A165NotalAbonosFecha = T000552_A165NotalAbonosFecha[0];
				A166NotaAbonosCantidad = T000552_A166NotaAbonosCantidad[0];
				A171NotaComprobanteExt = T000552_A171NotaComprobanteExt[0];
				edtNotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
				AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_102_Refreshing);
				A172NotaComprobanteNombre = T000552_A172NotaComprobanteNombre[0];
				edtNotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
				A170NotaAbonosComprobante = T000552_A170NotaAbonosComprobante[0];
				AssignProp("", false, edtNotaAbonosComprobante_Internalname, "URL", context.PathToRelativeUrl( A170NotaAbonosComprobante), !bGXsfl_102_Refreshing);
				ZM0530(-35) ;
			}
			pr_default.close(42);
			OnLoadActions0530( ) ;
		}

		/// <summary>
		/// Adjusts the payment total by the change in this payment. For example, an old total of
		/// 200 and an old amount of 50 become 230 on update to 80, 280 on insert of 80, and 150 on
		/// delete.
		/// </summary>
		protected void OnLoadActions0530( )
		{
			if ( IsIns( ) )
			{
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			else if ( IsUpd( ) )
			{
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad-O166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			else if ( IsDlt( ) )
			{
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos-O166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
		}

		/// <summary>
		/// Rejects a payment date earlier than 1 January 1753 but lets an empty date,
		/// DateTime.MinValue, through. It then repeats the running-total adjustment and marks the
		/// level dirty.
		/// </summary>
		protected void CheckExtendedTable0530( )
		{
			nIsDirty_30 = 0;
			Gx_BScreen = 1;
			standaloneModal0530( ) ;
			if ( ! (DateTime.MinValue==A165NotalAbonosFecha) && (DateTimeUtil.ResetTime(A165NotalAbonosFecha) < DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1))) )
			{
				GXCCtl = "NOTALABONOSFECHA_" + sGXsfl_102_idx;
				GX_msglist.addItem("Campo Notal Abonos Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtNotalAbonosFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( IsIns( ) )
			{
				nIsDirty_30 = 1;
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			else if ( IsUpd( ) )
			{
				nIsDirty_30 = 1;
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos+A166NotaAbonosCantidad-O166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			else if ( IsDlt( ) )
			{
				nIsDirty_30 = 1;
				A168NotaTotalAbonos = (decimal)(O168NotaTotalAbonos-O166NotaAbonosCantidad);
				n168NotaTotalAbonos = false;
				AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
		}

		protected void CloseExtendedTableCursors0530( )
		{
		}

		protected void enableDisable0530( )
		{
		}
	}
}
