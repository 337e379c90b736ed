/*
 * Runs the non-UI transaction for one Asueto record and its Podologo child rows, bound to an
 * SdtAsueto object. A caller attaches the object with SetSDT and then calls Load/LoadKey, Save,
 * Insert, Update, InsertOrUpdate or Check. These entry points move values between the object and
 * the A fields (current values) and Z fields (values last read from the database), run validation
 * and the pr_default cursors, and copy the results back. On insert and update the header row is
 * written before the nested Podologo level; on delete the child rows go first. Gx_mode, AnyError,
 * RcdFound39/40 and the swapped message list are shared state that each step reads and sets, so
 * the order of calls matters.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// asueto bc
	/// </summary>
	public class asueto_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone construction: creates its own context and loads the data stores. IsMain is
		/// set so that cleanup also closes the connections. pr_default and the cursor buffers are
		/// still created only in initialize, which must run before any data access.
		/// </summary>
		public asueto_bc()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves that context's
		/// connections open. As with the other constructor, initialize must still run to build
		/// pr_default.
		/// </summary>
		public asueto_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// IsConfirmed is set to 1 by the entry points and by a passing confirm step; insert_Check
		/// and Check leave it at 0.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// Z fields mirror the database values last read or written, and A fields hold the working
		/// values. CheckOptimisticConcurrency0H39 compares the Z set against a fresh read.
		/// </summary>
		short Z111AsuetoId ;
		short A111AsuetoId ;
		/// <summary>
		/// nIsMod_40 is the Modified flag of the child row being processed. It is loaded by
		/// RowToVars40 and written back by VarsToRow40; a new row with 0 here is skipped.
		/// </summary>
		short nIsMod_40 ;
		/// <summary>
		/// RcdFound40 and RcdFound39 are 1 when the last lookup or scan step found a row and 0
		/// otherwise. Loops and mode decisions test them.
		/// </summary>
		short RcdFound40 ;
		short GX_JID ;
		short Z11SucursalId ;
		short A11SucursalId ;
		short RcdFound39 ;
		short nIsDirty_39 ;
		short nRcdExists_40 ;
		short Gxremove40 ;
		short Z3PodologoId ;
		short A3PodologoId ;
		short nIsDirty_40 ;
		short Gx_BScreen ;
		/// <summary>
		/// EndLevel0H39 sets this to 1 when no error occurred. AfterTrn consumes it and resets it
		/// to 0.
		/// </summary>
		int trnEnded ;
		string scmdbuf ;
		string PreviousTooltip ;
		string PreviousCaption ;
		/// <summary>
		/// Gx_mode holds "INS", "UPD", "DLT", "DSP" or empty. IsIns/IsDlt/IsUpd/IsDsp compare it
		/// exactly. Methods that switch it to "DSP" or "DLT" for a step first save it in sMode39 or
		/// sMode40 and restore it afterwards.
		/// </summary>
		string Gx_mode ;
		string endTrnMsgTxt ;
		string endTrnMsgCod ;
		string sMode39 ;
		string sMode40 ;
		DateTime Z183AsuetoFechaInicio ;
		DateTime A183AsuetoFechaInicio ;
		DateTime Z184AsuetoFechaFin ;
		DateTime A184AsuetoFechaFin ;
		string Z186AsuetoMotivo ;
		string A186AsuetoMotivo ;
		string Z12SucursalNombre ;
		string A12SucursalNombre ;
		bool Z185AsuetoGeneral ;
		bool A185AsuetoGeneral ;
		string Z4PodologoNombre ;
		string A4PodologoNombre ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers for each cursor; executing or reading a cursor fills element
		/// 0. The label in each name matches the "Using cursor" comment next to the execute call
		/// that fills it.
		/// </summary>
		short[] BC000H8_A111AsuetoId ;
		DateTime[] BC000H8_A183AsuetoFechaInicio ;
		DateTime[] BC000H8_A184AsuetoFechaFin ;
		string[] BC000H8_A186AsuetoMotivo ;
		string[] BC000H8_A12SucursalNombre ;
		bool[] BC000H8_A185AsuetoGeneral ;
		short[] BC000H8_A11SucursalId ;
		string[] BC000H7_A12SucursalNombre ;
		short[] BC000H9_A111AsuetoId ;
		short[] BC000H6_A111AsuetoId ;
		DateTime[] BC000H6_A183AsuetoFechaInicio ;
		DateTime[] BC000H6_A184AsuetoFechaFin ;
		string[] BC000H6_A186AsuetoMotivo ;
		bool[] BC000H6_A185AsuetoGeneral ;
		short[] BC000H6_A11SucursalId ;
		short[] BC000H5_A111AsuetoId ;
		DateTime[] BC000H5_A183AsuetoFechaInicio ;
		DateTime[] BC000H5_A184AsuetoFechaFin ;
		string[] BC000H5_A186AsuetoMotivo ;
		bool[] BC000H5_A185AsuetoGeneral ;
		short[] BC000H5_A11SucursalId ;
		short[] BC000H10_A111AsuetoId ;
		string[] BC000H13_A12SucursalNombre ;
		short[] BC000H14_A111AsuetoId ;
		DateTime[] BC000H14_A183AsuetoFechaInicio ;
		DateTime[] BC000H14_A184AsuetoFechaFin ;
		string[] BC000H14_A186AsuetoMotivo ;
		string[] BC000H14_A12SucursalNombre ;
		bool[] BC000H14_A185AsuetoGeneral ;
		short[] BC000H14_A11SucursalId ;
		short[] BC000H15_A111AsuetoId ;
		string[] BC000H15_A4PodologoNombre ;
		short[] BC000H15_A3PodologoId ;
		string[] BC000H4_A4PodologoNombre ;
		short[] BC000H16_A111AsuetoId ;
		short[] BC000H16_A3PodologoId ;
		short[] BC000H3_A111AsuetoId ;
		short[] BC000H3_A3PodologoId ;
		short[] BC000H2_A111AsuetoId ;
		short[] BC000H2_A3PodologoId ;
		string[] BC000H19_A4PodologoNombre ;
		short[] BC000H20_A111AsuetoId ;
		string[] BC000H20_A4PodologoNombre ;
		short[] BC000H20_A3PodologoId ;
		/// <summary>
		/// The entry points point context.GX_msglist at LclMsgLst while they run, keep the caller's
		/// list in BackMsgLst, and restore it at the end. Errors therefore land in LclMsgLst, which
		/// GetMessages returns.
		/// </summary>
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		/// <summary>
		/// 1-based position in the Podologo collection. ReadRow0H40 increments it before reading,
		/// so a loop that starts it at 0 and runs while it is below Count visits items 1 through
		/// Count.
		/// </summary>
		int nGXsfl_40_idx=1;
		bool mustCommit;
		/// <summary>
		/// The SdtAsueto that every read and write of the record goes through; it must be attached
		/// by SetSDT before any entry point runs.
		/// </summary>
		SdtAsueto bcAsueto ;

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Produces insert defaults: loads the SDT into the fields, blanks every non-key field and
		/// writes them back to the SDT. The mode is then set to "INS".
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0H39( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0H39( ) ;
			standaloneModal( ) ;
			AddRow0H39( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a write. When EndLevel0H39 flagged success, it posts the end message and
		/// clears the flag. After an insert it copies the key into Z111AsuetoId and switches the
		/// SDT to "UPD", so the next Save updates the same row instead of inserting again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z111AsuetoId = A111AsuetoId;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString( )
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
		/// Dry-run validation of the header and then of every child row. For a delete only the
		/// delete controls run; otherwise the Sucursal reference and the dates are checked.
		/// IsConfirmed becomes 1 only if both levels pass.
		/// </summary>
		protected void CONFIRM_0H0( )
		{
			BeforeValidate0H39( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0H39( ) ;
				}
				else
				{
					CheckExtendedTable0H39( ) ;
					if ( AnyError == 0 )
					{
						// Refreshes Z12SucursalNombre from the name that was just looked up.
						ZM0H39( 4) ;
					}
					CloseExtendedTableCursors0H39( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The child loop overwrites Gx_mode for each row, so the header mode is saved here
				// and restored on both paths below.
				sMode39 = Gx_mode;
				CONFIRM_0H40( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode39;
					IsConfirmed = 1;
				}
				Gx_mode = sMode39;
			}
		}

		/// <summary>
		/// Validates each Podologo row without writing. It takes the row's mode (or derives
		/// "INS"/"UPD" from whether the row exists), rejects inserting a key that already exists,
		/// runs delete controls for deletions, validates modified updates, and reports rows that no
		/// longer exist. Each row is written back to the collection afterwards.
		/// </summary>
		protected void CONFIRM_0H40( )
		{
			nGXsfl_40_idx = 0;
			while ( nGXsfl_40_idx < bcAsueto.gxTpr_Podologo.Count )
			{
				ReadRow0H40( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound40 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A new row that was never modified is left untouched.
				if ( IsIns( ) && nIsMod_40 == 0 )
				{
				}
				else
				{
					GetKey0H40( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound40 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0H40( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0H40( ) ;
								if ( AnyError == 0 )
								{
									ZM0H40( 6) ;
								}
								CloseExtendedTableCursors0H40( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// The (AsuetoId, PodologoId) pair is already stored, so an insert
							// would duplicate the primary key.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound40 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0H40( ) ;
								Load0H40( ) ;
								BeforeValidate0H40( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0H40( ) ;
								}
							}
							else
							{
								if ( nIsMod_40 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0H40( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0H40( ) ;
										if ( AnyError == 0 )
										{
											ZM0H40( 6) ;
										}
										CloseExtendedTableCursors0H40( ) ;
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
							// An update targets a row that is not in the database; for a delete, a
							// missing row is simply ignored.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the row's mode, values and Modified flag back into the collection
					// item that was processed.
					VarsToRow40( ((SdtAsueto_Podologo)bcAsueto.gxTpr_Podologo.Item(nGXsfl_40_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies working values into the Z set according to the case. 3 copies the stored columns,
		/// 4 copies the joined SucursalNombre, 0 does both, and -3 copies everything including the
		/// key, as used right after a database load.
		/// </summary>
		protected void ZM0H39( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				Z183AsuetoFechaInicio = A183AsuetoFechaInicio;
				Z184AsuetoFechaFin = A184AsuetoFechaFin;
				Z186AsuetoMotivo = A186AsuetoMotivo;
				Z185AsuetoGeneral = A185AsuetoGeneral;
				Z11SucursalId = A11SucursalId;
			}
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				Z12SucursalNombre = A12SucursalNombre;
			}
			if ( GX_JID == -3 )
			{
				Z111AsuetoId = A111AsuetoId;
				Z183AsuetoFechaInicio = A183AsuetoFechaInicio;
				Z184AsuetoFechaFin = A184AsuetoFechaFin;
				Z186AsuetoMotivo = A186AsuetoMotivo;
				Z185AsuetoGeneral = A185AsuetoGeneral;
				Z11SucursalId = A11SucursalId;
				Z12SucursalNombre = A12SucursalNombre;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the header through cursor index 6, which also brings back SucursalNombre. On
		/// success, ZM0H39(-3) makes the Z set equal to what was loaded, so later concurrency
		/// checks compare against this read.
		/// </summary>
		protected void Load0H39( )
		{
			/* Using cursor BC000H8 */
			pr_default.execute(6, new Object[] {A111AsuetoId});
			// Throughout this file, status 101 after execute or readNext is treated as "no row".
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound39 = 1;
				A183AsuetoFechaInicio = BC000H8_A183AsuetoFechaInicio[0];
				A184AsuetoFechaFin = BC000H8_A184AsuetoFechaFin[0];
				A186AsuetoMotivo = BC000H8_A186AsuetoMotivo[0];
				A12SucursalNombre = BC000H8_A12SucursalNombre[0];
				A185AsuetoGeneral = BC000H8_A185AsuetoGeneral[0];
				A11SucursalId = BC000H8_A11SucursalId[0];
				ZM0H39( -3) ;
			}
			pr_default.close(6);
			OnLoadActions0H39( ) ;
		}

		protected void OnLoadActions0H39( )
		{
		}

		/// <summary>
		/// Validates header fields against their range and the Sucursal reference. A date passes
		/// when it is empty (DateTime.MinValue) or its day is on or after 1753-01-01. Times are
		/// dropped before comparing, so a value late on 1753-01-01 passes, while any earlier day
		/// adds an OutOfRange message.
		/// </summary>
		protected void CheckExtendedTable0H39( )
		{
			nIsDirty_39 = 0;
			standaloneModal( ) ;
			if ( ! ( (DateTime.MinValue==A183AsuetoFechaInicio) || ( DateTimeUtil.ResetTime ( A183AsuetoFechaInicio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Asueto Fecha Inicio fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A184AsuetoFechaFin) || ( DateTimeUtil.ResetTime ( A184AsuetoFechaFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Asueto Fecha Fin fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC000H7 */
			pr_default.execute(5, new Object[] {A11SucursalId});
			// Cursor index 5 looks up the referenced Sucursal. When no row comes back, a
			// ForeignKeyNotFound message is added on SUCURSALID; either way, the name is then
			// taken from the buffer.
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
			}
			A12SucursalNombre = BC000H7_A12SucursalNombre[0];
			pr_default.close(5);
		}

		protected void CloseExtendedTableCursors0H39( )
		{
			pr_default.close(5);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: sets RcdFound39 from cursor index 7 without loading any column.
		/// </summary>
		protected void GetKey0H39( )
		{
			/* Using cursor BC000H9 */
			pr_default.execute(7, new Object[] {A111AsuetoId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound39 = 1;
			}
			else
			{
				RcdFound39 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the header by key through cursor index 4 and then Load0H39, temporarily in "DSP"
		/// mode, and restores the caller's mode. If the key is absent, or the load reported an
		/// error, RcdFound39 is 0 and the non-key fields are blanked.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000H6 */
			pr_default.execute(4, new Object[] {A111AsuetoId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				ZM0H39( 3) ;
				RcdFound39 = 1;
				A111AsuetoId = BC000H6_A111AsuetoId[0];
				A183AsuetoFechaInicio = BC000H6_A183AsuetoFechaInicio[0];
				A184AsuetoFechaFin = BC000H6_A184AsuetoFechaFin[0];
				A186AsuetoMotivo = BC000H6_A186AsuetoMotivo[0];
				A185AsuetoGeneral = BC000H6_A185AsuetoGeneral[0];
				A11SucursalId = BC000H6_A11SucursalId[0];
				Z111AsuetoId = A111AsuetoId;
				sMode39 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0H39( ) ;
				// An error raised while loading is treated like a missing row, so no partial
				// values remain.
				if ( AnyError == 1 )
				{
					RcdFound39 = 0;
					InitializeNonKey0H39( ) ;
				}
				Gx_mode = sMode39;
			}
			else
			{
				RcdFound39 = 0;
				InitializeNonKey0H39( ) ;
				sMode39 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode39;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Sets "INS" or "UPD" depending on whether the key exists, then loads the row by key.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0H39( ) ;
			if ( RcdFound39 == 0 )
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
		/// Runs the full confirm pass and then resets IsConfirmed to 0 whatever the outcome, so
		/// checking never leaves the object confirmed. update_Check and delete_Check delegate here;
		/// Gx_mode decides which branch CONFIRM_0H0 takes.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0H0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// For update and delete only, re-reads the stored header through cursor index 3. Status
		/// 103 reports the row as locked. A missing row, or any stored column differing from its Z
		/// value, reports RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency0H39( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000H5 */
				pr_default.execute(3, new Object[] {A111AsuetoId});
				if ( (pr_default.getStatus(3) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Asueto"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Dates are compared by day only, so a difference in time of day alone does not
				// count as a change. A stored start date moved to another day, or a different
				// SucursalId, fails the check.
				if ( (pr_default.getStatus(3) == 101) || ! ( DateTimeUtil.ResetTime ( Z183AsuetoFechaInicio ) == DateTimeUtil.ResetTime ( BC000H5_A183AsuetoFechaInicio[0] ) ) || ! ( DateTimeUtil.ResetTime ( Z184AsuetoFechaFin ) == DateTimeUtil.ResetTime ( BC000H5_A184AsuetoFechaFin[0] ) ) || ( StringUtil.StrCmp(Z186AsuetoMotivo, BC000H5_A186AsuetoMotivo[0]) != 0 ) || ( Z185AsuetoGeneral != BC000H5_A185AsuetoGeneral[0] ) || ( Z11SucursalId != BC000H5_A11SucursalId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Asueto"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts the header and then its children: validate, run the concurrency check (a no-op
		/// in "INS" mode), execute the insert cursor, then process the Podologo level. Success
		/// stores the "added" message for AfterTrn; cursor 5 is closed on every path.
		/// </summary>
		protected void Insert0H39( )
		{
			BeforeValidate0H39( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0H39( ) ;
			}
			if ( AnyError == 0 )
			{
				// Case 0 copies all current values into Z before writing.
				ZM0H39( 0) ;
				CheckOptimisticConcurrency0H39( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0H39( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0H39( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000H10 */
							pr_default.execute(8, new Object[] {A183AsuetoFechaInicio, A184AsuetoFechaFin, A186AsuetoMotivo, A185AsuetoGeneral, A11SucursalId});
							// Cursor index 8 returns the generated AsuetoId. It must be stored
							// before ProcessLevel0H39, because the child inserts use A111AsuetoId.
							A111AsuetoId = BC000H10_A111AsuetoId[0];
							pr_default.close(8);
							// Marks the Asueto table as changed in the smart cache.
							dsDefault.SmartCacheProvider.SetUpdated("Asueto");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0H39( ) ;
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
					// When the concurrency check fails, reloads the stored header into the fields.
					Load0H39( ) ;
				}
				EndLevel0H39( ) ;
			}
			CloseExtendedTableCursors0H39( ) ;
		}

		/// <summary>
		/// Updates the header: validate, compare with the stored row, execute the update cursor
		/// (index 9) with the key last, then process the children. On success, the row is reloaded
		/// by key so that the A and Z sets reflect what was written.
		/// </summary>
		protected void Update0H39( )
		{
			BeforeValidate0H39( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0H39( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0H39( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0H39( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0H39( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000H11 */
							pr_default.execute(9, new Object[] {A183AsuetoFechaInicio, A184AsuetoFechaFin, A186AsuetoMotivo, A185AsuetoGeneral, A11SucursalId, A111AsuetoId});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("Asueto");
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Asueto"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0H39( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0H39( ) ;
									if ( AnyError == 0 )
									{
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
				// Runs even after a failure, so that cursor 3 is closed and trnEnded is set only
				// on success.
				EndLevel0H39( ) ;
			}
			CloseExtendedTableCursors0H39( ) ;
		}

		protected void DeferredUpdate0H39( )
		{
		}

		/// <summary>
		/// Deletes the header: concurrency check, delete controls, then every stored child row
		/// found by scanning cursor index 18, and only then the header itself through cursor index
		/// 10.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0H39( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0H39( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0H39( ) ;
				AfterConfirm0H39( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0H39( ) ;
					if ( AnyError == 0 )
					{
						// Walks all stored Podologo rows of this AsuetoId and deletes each one
						// before the header row.
						ScanKeyStart0H40( ) ;
						while ( RcdFound40 != 0 )
						{
							getByPrimaryKey0H40( ) ;
							Delete0H40( ) ;
							ScanKeyNext0H40( ) ;
						}
						ScanKeyEnd0H40( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000H12 */
							pr_default.execute(10, new Object[] {A111AsuetoId});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("Asueto");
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
			// EndLevel0H39 is run in "DLT" mode so that it closes the concurrency cursor; the
			// previous mode is restored afterwards.
			sMode39 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0H39( ) ;
			Gx_mode = sMode39;
		}

		/// <summary>
		/// Re-reads SucursalNombre through cursor index 11 for the record being deleted.
		/// </summary>
		protected void OnDeleteControls0H39( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000H13 */
				pr_default.execute(11, new Object[] {A11SucursalId});
				A12SucursalNombre = BC000H13_A12SucursalNombre[0];
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Applies the Podologo collection to the database in two passes. The first pass inserts,
		/// updates or deletes each row by its mode and skips new rows that were never modified. The
		/// second pass runs only if nothing failed: it drops deleted items from the collection and
		/// reloads the others as "UPD" rows.
		/// </summary>
		protected void ProcessNestedLevel0H40( )
		{
			nGXsfl_40_idx = 0;
			while ( nGXsfl_40_idx < bcAsueto.gxTpr_Podologo.Count )
			{
				ReadRow0H40( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound40 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( IsIns( ) && nIsMod_40 == 0 )
				{
				}
				else
				{
					standaloneNotModal0H40( ) ;
					if ( IsIns( ) )
					{
						/* Update Insert Row */
						Gx_mode = "INS";
						Insert0H40( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0H40( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0H40( ) ;
						}
					}
				}
				// Writes the PodologoId back into the collection item that was processed.
				KeyVarsToRow40( ((SdtAsueto_Podologo)bcAsueto.gxTpr_Podologo.Item(nGXsfl_40_idx))) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_40_idx = 0;
				while ( nGXsfl_40_idx < bcAsueto.gxTpr_Podologo.Count )
				{
					ReadRow0H40( ) ;
					if ( StringUtil.RTrim( Gx_mode) == "" )
					{
						if ( RcdFound40 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					// Example: with Count 3 and item 2 marked "DLT", the index is 2, the item is
					// removed, and the index drops to 1. The next ReadRow0H40 then reads position
					// 2, which now holds the former item 3; Count is 2, so the loop ends after it.
					if ( IsDlt( ) )
					{
						bcAsueto.gxTpr_Podologo.RemoveElement(nGXsfl_40_idx);
						nGXsfl_40_idx = (int)(nGXsfl_40_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0H40( ) ;
						VarsToRow40( ((SdtAsueto_Podologo)bcAsueto.gxTpr_Podologo.Item(nGXsfl_40_idx))) ;
					}
				}
			}
			// Clears the child working fields and flags so that they do not leak into the header
			// level that resumes afterwards.
			InitAll0H40( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_40 = 0;
			nIsMod_40 = 0;
			Gxremove40 = 0;
		}

		/// <summary>
		/// Runs the nested level under the header. The header mode is saved and restored because
		/// each child row sets Gx_mode.
		/// </summary>
		protected void ProcessLevel0H39( )
		{
			/* Save parent mode. */
			sMode39 = Gx_mode;
			ProcessNestedLevel0H40( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode39;
		}

		/// <summary>
		/// Finishes a header operation. Cursor 3 is closed unless inserting, since only update and
		/// delete open it in the concurrency check. trnEnded becomes 1 only when no error occurred.
		/// On error, context.wjLoc and nUserReturn are cleared.
		/// </summary>
		protected void EndLevel0H39( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0H39( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor index 12 on the key and loads the first row if one exists. The cursor stays
		/// open for ScanKeyNext0H39 until ScanKeyEnd0H39 closes it.
		/// </summary>
		public void ScanKeyStart0H39( )
		{
			/* Using cursor BC000H14 */
			pr_default.execute(12, new Object[] {A111AsuetoId});
			RcdFound39 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound39 = 1;
				A111AsuetoId = BC000H14_A111AsuetoId[0];
				A183AsuetoFechaInicio = BC000H14_A183AsuetoFechaInicio[0];
				A184AsuetoFechaFin = BC000H14_A184AsuetoFechaFin[0];
				A186AsuetoMotivo = BC000H14_A186AsuetoMotivo[0];
				A12SucursalNombre = BC000H14_A12SucursalNombre[0];
				A185AsuetoGeneral = BC000H14_A185AsuetoGeneral[0];
				A11SucursalId = BC000H14_A11SucursalId[0];
			}
		}

		/// <summary>
		/// Advances cursor 12 and reloads the fields; RcdFound39 stays 0 when no row follows.
		/// </summary>
		protected void ScanKeyNext0H39( )
		{
			pr_default.readNext(12);
			RcdFound39 = 0;
			ScanKeyLoad0H39( ) ;
		}

		protected void ScanKeyLoad0H39( )
		{
			sMode39 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound39 = 1;
				A111AsuetoId = BC000H14_A111AsuetoId[0];
				A183AsuetoFechaInicio = BC000H14_A183AsuetoFechaInicio[0];
				A184AsuetoFechaFin = BC000H14_A184AsuetoFechaFin[0];
				A186AsuetoMotivo = BC000H14_A186AsuetoMotivo[0];
				A12SucursalNombre = BC000H14_A12SucursalNombre[0];
				A185AsuetoGeneral = BC000H14_A185AsuetoGeneral[0];
				A11SucursalId = BC000H14_A11SucursalId[0];
			}
			Gx_mode = sMode39;
		}

		protected void ScanKeyEnd0H39( )
		{
			pr_default.close(12);
		}

		protected void AfterConfirm0H39( )
		{
		}

		protected void BeforeInsert0H39( )
		{
		}

		protected void BeforeUpdate0H39( )
		{
		}

		protected void BeforeDelete0H39( )
		{
		}

		protected void BeforeComplete0H39( )
		{
		}

		protected void BeforeValidate0H39( )
		{
		}

		protected void DisableAttributes0H39( )
		{
		}

		/// <summary>
		/// Child-level Z copy. 6 or 0 copies PodologoNombre; -5 copies both keys and the name after
		/// a database load; case 5 copies nothing.
		/// </summary>
		protected void ZM0H40( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				Z4PodologoNombre = A4PodologoNombre;
			}
			if ( GX_JID == -5 )
			{
				Z111AsuetoId = A111AsuetoId;
				Z3PodologoId = A3PodologoId;
				Z4PodologoNombre = A4PodologoNombre;
			}
		}

		protected void standaloneNotModal0H40( )
		{
		}

		protected void standaloneModal0H40( )
		{
		}

		/// <summary>
		/// Loads PodologoNombre for the current key pair through cursor index 13 and syncs the Z
		/// set.
		/// </summary>
		protected void Load0H40( )
		{
			/* Using cursor BC000H15 */
			pr_default.execute(13, new Object[] {A111AsuetoId, A3PodologoId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound40 = 1;
				A4PodologoNombre = BC000H15_A4PodologoNombre[0];
				ZM0H40( -5) ;
			}
			pr_default.close(13);
			OnLoadActions0H40( ) ;
		}

		protected void OnLoadActions0H40( )
		{
		}

		/// <summary>
		/// Checks that the referenced Podologo exists (cursor index 2), adding ForeignKeyNotFound
		/// on PODOLOGOID when it does not. The name is then taken from the buffer. Gx_BScreen is
		/// set to 1 only around the standalone step.
		/// </summary>
		protected void CheckExtendedTable0H40( )
		{
			nIsDirty_40 = 0;
			Gx_BScreen = 1;
			standaloneModal0H40( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000H4 */
			pr_default.execute(2, new Object[] {A3PodologoId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, "PODOLOGOID");
				AnyError = 1;
			}
			A4PodologoNombre = BC000H4_A4PodologoNombre[0];
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors0H40( )
		{
			pr_default.close(2);
		}

		protected void enableDisable0H40( )
		{
		}

		/// <summary>
		/// Existence test for the (AsuetoId, PodologoId) pair via cursor index 14.
		/// </summary>
		protected void GetKey0H40( )
		{
			/* Using cursor BC000H16 */
			pr_default.execute(14, new Object[] {A111AsuetoId, A3PodologoId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound40 = 1;
			}
			else
			{
				RcdFound40 = 0;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Loads a child row by its key pair through cursor index 1 and Load0H40, in "DSP" mode,
		/// restoring the caller's mode afterwards. When the pair is absent, RcdFound40 is 0 and the
		/// name is blanked.
		/// </summary>
		protected void getByPrimaryKey0H40( )
		{
			/* Using cursor BC000H3 */
			pr_default.execute(1, new Object[] {A111AsuetoId, A3PodologoId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0H40( 5) ;
				RcdFound40 = 1;
				InitializeNonKey0H40( ) ;
				A3PodologoId = BC000H3_A3PodologoId[0];
				Z111AsuetoId = A111AsuetoId;
				Z3PodologoId = A3PodologoId;
				sMode40 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0H40( ) ;
				Load0H40( ) ;
				Gx_mode = sMode40;
			}
			else
			{
				RcdFound40 = 0;
				InitializeNonKey0H40( ) ;
				sMode40 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0H40( ) ;
				Gx_mode = sMode40;
			}
			// Tested after the mode is restored, so the caller's mode decides.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0H40( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// For update and delete, re-reads the child row through cursor index 0. Status 103 means
		/// locked and 101 means gone. No column values are compared.
		/// </summary>
		protected void CheckOptimisticConcurrency0H40( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000H2 */
				pr_default.execute(0, new Object[] {A111AsuetoId, A3PodologoId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AsuetoPodologo"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AsuetoPodologo"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one child row. The insert cursor (index 15) takes only the two key values. No
		/// generated key is read back.
		/// </summary>
		protected void Insert0H40( )
		{
			BeforeValidate0H40( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0H40( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0H40( 0) ;
				CheckOptimisticConcurrency0H40( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0H40( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0H40( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000H17 */
							pr_default.execute(15, new Object[] {A111AsuetoId, A3PodologoId});
							pr_default.close(15);
							dsDefault.SmartCacheProvider.SetUpdated("AsuetoPodologo");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(15) == 1) )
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
					Load0H40( ) ;
				}
				EndLevel0H40( ) ;
			}
			CloseExtendedTableCursors0H40( ) ;
		}

		/// <summary>
		/// Child update: validates the Podologo reference and the row's existence, then reloads it
		/// by key. No statement is executed here, because the insert cursor writes only the two key
		/// columns.
		/// </summary>
		protected void Update0H40( )
		{
			BeforeValidate0H40( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0H40( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0H40( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0H40( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0H40( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate0H40( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0H40( ) ;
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
				EndLevel0H40( ) ;
			}
			CloseExtendedTableCursors0H40( ) ;
		}

		protected void DeferredUpdate0H40( )
		{
		}

		/// <summary>
		/// Deletes one child row through cursor index 16 after its concurrency check and delete
		/// controls. EndLevel0H40 runs in "DLT" mode so that cursor 0 gets closed.
		/// </summary>
		protected void Delete0H40( )
		{
			Gx_mode = "DLT";
			BeforeValidate0H40( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0H40( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0H40( ) ;
				AfterConfirm0H40( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0H40( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000H18 */
						pr_default.execute(16, new Object[] {A111AsuetoId, A3PodologoId});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("AsuetoPodologo");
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
			sMode40 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0H40( ) ;
			Gx_mode = sMode40;
		}

		/// <summary>
		/// Re-reads PodologoNombre through cursor index 17 for the row being deleted.
		/// </summary>
		protected void OnDeleteControls0H40( )
		{
			standaloneModal0H40( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000H19 */
				pr_default.execute(17, new Object[] {A3PodologoId});
				A4PodologoNombre = BC000H19_A4PodologoNombre[0];
				pr_default.close(17);
			}
		}

		/// <summary>
		/// Closes cursor 0 unless inserting. Unlike EndLevel0H39, it never sets trnEnded, so only
		/// the header level ends the transaction.
		/// </summary>
		protected void EndLevel0H40( )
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
		/// Opens cursor index 18, which lists every stored Podologo row of the current AsuetoId,
		/// and loads the first one. The delete and load loops advance it with ScanKeyNext0H40 until
		/// RcdFound40 is 0.
		/// </summary>
		public void ScanKeyStart0H40( )
		{
			/* Scan By routine */
			/* Using cursor BC000H20 */
			pr_default.execute(18, new Object[] {A111AsuetoId});
			RcdFound40 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound40 = 1;
				A4PodologoNombre = BC000H20_A4PodologoNombre[0];
				A3PodologoId = BC000H20_A3PodologoId[0];
			}
		}

		protected void ScanKeyNext0H40( )
		{
			/* Scan next routine */
			pr_default.readNext(18);
			RcdFound40 = 0;
			ScanKeyLoad0H40( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 18, if any, into the child fields; the mode is briefly
		/// "DSP" and then restored.
		/// </summary>
		protected void ScanKeyLoad0H40( )
		{
			sMode40 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound40 = 1;
				A4PodologoNombre = BC000H20_A4PodologoNombre[0];
				A3PodologoId = BC000H20_A3PodologoId[0];
			}
			Gx_mode = sMode40;
		}

		protected void ScanKeyEnd0H40( )
		{
			pr_default.close(18);
		}

		protected void AfterConfirm0H40( )
		{
		}

		protected void BeforeInsert0H40( )
		{
		}

		protected void BeforeUpdate0H40( )
		{
		}

		protected void BeforeDelete0H40( )
		{
		}

		protected void BeforeComplete0H40( )
		{
		}

		protected void BeforeValidate0H40( )
		{
		}

		protected void DisableAttributes0H40( )
		{
		}

		protected void send_integrity_lvl_hashes0H40( )
		{
		}

		protected void send_integrity_lvl_hashes0H39( )
		{
		}

		/// <summary>
		/// AddRow0H39 writes the header fields into the SDT; ReadRow0H39 reads them back from it.
		/// </summary>
		protected void AddRow0H39( )
		{
			VarsToRow39( bcAsueto) ;
		}

		protected void ReadRow0H39( )
		{
			RowToVars39( bcAsueto, 1) ;
		}

		/// <summary>
		/// Appends a collection item built from the current child fields. It is marked "UPD" with
		/// Modified 0, so a later Save treats it as an existing, unchanged row.
		/// </summary>
		protected void AddRow0H40( )
		{
			SdtAsueto_Podologo obj40;
			obj40 = new SdtAsueto_Podologo(context);
			VarsToRow40( obj40) ;
			bcAsueto.gxTpr_Podologo.Add(obj40, 0);
			obj40.gxTpr_Mode = "UPD";
			obj40.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances to the next 1-based position and loads that collection item into the child
		/// fields.
		/// </summary>
		protected void ReadRow0H40( )
		{
			nGXsfl_40_idx = (int)(nGXsfl_40_idx+1);
			RowToVars40( ((SdtAsueto_Podologo)bcAsueto.gxTpr_Podologo.Item(nGXsfl_40_idx)), 1) ;
		}

		/// <summary>
		/// Blanks every non-key header field in both the A and Z sets. Dates become
		/// DateTime.MinValue, which CheckExtendedTable0H39 accepts as empty.
		/// </summary>
		protected void InitializeNonKey0H39( )
		{
			A183AsuetoFechaInicio = DateTime.MinValue;
			A184AsuetoFechaFin = DateTime.MinValue;
			A186AsuetoMotivo = "";
			A11SucursalId = 0;
			A12SucursalNombre = "";
			A185AsuetoGeneral = false;
			Z183AsuetoFechaInicio = DateTime.MinValue;
			Z184AsuetoFechaFin = DateTime.MinValue;
			Z186AsuetoMotivo = "";
			Z185AsuetoGeneral = false;
			Z11SucursalId = 0;
		}

		protected void InitAll0H39( )
		{
			A111AsuetoId = 0;
			InitializeNonKey0H39( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey0H40( )
		{
			A4PodologoNombre = "";
		}

		protected void InitAll0H40( )
		{
			A3PodologoId = 0;
			InitializeNonKey0H40( ) ;
		}

		protected void StandaloneModalInsert0H40( )
		{
		}

		/// <summary>
		/// The mode helpers compare Gx_mode for an exact match, so an empty mode satisfies none of
		/// them.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		/// <summary>
		/// Copies the mode, current values and Z values into the SDT. This is how results reach the
		/// caller.
		/// </summary>
		public void VarsToRow39( SdtAsueto obj39 )
		{
			obj39.gxTpr_Mode = Gx_mode;
			obj39.gxTpr_Asuetofechainicio = A183AsuetoFechaInicio;
			obj39.gxTpr_Asuetofechafin = A184AsuetoFechaFin;
			obj39.gxTpr_Asuetomotivo = A186AsuetoMotivo;
			obj39.gxTpr_Sucursalid = A11SucursalId;
			obj39.gxTpr_Sucursalnombre = A12SucursalNombre;
			obj39.gxTpr_Asuetogeneral = A185AsuetoGeneral;
			obj39.gxTpr_Asuetoid = A111AsuetoId;
			obj39.gxTpr_Asuetoid_Z = Z111AsuetoId;
			obj39.gxTpr_Asuetofechainicio_Z = Z183AsuetoFechaInicio;
			obj39.gxTpr_Asuetofechafin_Z = Z184AsuetoFechaFin;
			obj39.gxTpr_Asuetomotivo_Z = Z186AsuetoMotivo;
			obj39.gxTpr_Sucursalid_Z = Z11SucursalId;
			obj39.gxTpr_Sucursalnombre_Z = Z12SucursalNombre;
			obj39.gxTpr_Asuetogeneral_Z = Z185AsuetoGeneral;
			obj39.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow39( SdtAsueto obj39 )
		{
			obj39.gxTpr_Asuetoid = A111AsuetoId;
		}

		/// <summary>
		/// Loads the mode, current values and Z values from the SDT into the fields.
		/// </summary>
		public void RowToVars39( SdtAsueto obj39 ,
								 int forceLoad )
		{
			Gx_mode = obj39.gxTpr_Mode;
			A183AsuetoFechaInicio = obj39.gxTpr_Asuetofechainicio;
			A184AsuetoFechaFin = obj39.gxTpr_Asuetofechafin;
			A186AsuetoMotivo = obj39.gxTpr_Asuetomotivo;
			A11SucursalId = obj39.gxTpr_Sucursalid;
			A12SucursalNombre = obj39.gxTpr_Sucursalnombre;
			A185AsuetoGeneral = obj39.gxTpr_Asuetogeneral;
			A111AsuetoId = obj39.gxTpr_Asuetoid;
			Z111AsuetoId = obj39.gxTpr_Asuetoid_Z;
			Z183AsuetoFechaInicio = obj39.gxTpr_Asuetofechainicio_Z;
			Z184AsuetoFechaFin = obj39.gxTpr_Asuetofechafin_Z;
			Z186AsuetoMotivo = obj39.gxTpr_Asuetomotivo_Z;
			Z11SucursalId = obj39.gxTpr_Sucursalid_Z;
			Z12SucursalNombre = obj39.gxTpr_Sucursalnombre_Z;
			Z185AsuetoGeneral = obj39.gxTpr_Asuetogeneral_Z;
			Gx_mode = obj39.gxTpr_Mode;
		}

		/// <summary>
		/// Copies one child row's mode, values, Z values and Modified flag into a collection item.
		/// </summary>
		public void VarsToRow40( SdtAsueto_Podologo obj40 )
		{
			obj40.gxTpr_Mode = Gx_mode;
			obj40.gxTpr_Podologonombre = A4PodologoNombre;
			obj40.gxTpr_Podologoid = A3PodologoId;
			obj40.gxTpr_Podologoid_Z = Z3PodologoId;
			obj40.gxTpr_Podologonombre_Z = Z4PodologoNombre;
			obj40.gxTpr_Modified = nIsMod_40;
		}

		public void KeyVarsToRow40( SdtAsueto_Podologo obj40 )
		{
			obj40.gxTpr_Podologoid = A3PodologoId;
		}

		public void RowToVars40( SdtAsueto_Podologo obj40 ,
								 int forceLoad )
		{
			Gx_mode = obj40.gxTpr_Mode;
			A4PodologoNombre = obj40.gxTpr_Podologonombre;
			A3PodologoId = obj40.gxTpr_Podologoid;
			Z3PodologoId = obj40.gxTpr_Podologoid_Z;
			Z4PodologoNombre = obj40.gxTpr_Podologonombre_Z;
			nIsMod_40 = obj40.gxTpr_Modified;
		}

		/// <summary>
		/// Loads the record whose key is obj[0]. It sets "UPD" if the record exists and "INS" if
		/// not, writes the header to the SDT, and rebuilds the Podologo collection from the
		/// database. A missing key adds PrimaryKeyNotFound but still leaves an empty "INS" record
		/// in the SDT.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A111AsuetoId = (short)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0H39( ) ;
			ScanKeyStart0H39( ) ;
			if ( RcdFound39 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z111AsuetoId = A111AsuetoId;
			}
			ZM0H39( -3) ;
			OnLoadActions0H39( ) ;
			AddRow0H39( ) ;
			// The collection is emptied before reloading, so stale child items never survive a
			// load.
			bcAsueto.gxTpr_Podologo.ClearCollection();
			if ( RcdFound39 == 1 )
			{
				ScanKeyStart0H40( ) ;
				nGXsfl_40_idx = 1;
				while ( RcdFound40 != 0 )
				{
					Z111AsuetoId = A111AsuetoId;
					Z3PodologoId = A3PodologoId;
					ZM0H40( -5) ;
					OnLoadActions0H40( ) ;
					nRcdExists_40 = 1;
					nIsMod_40 = 0;
					AddRow0H40( ) ;
					nGXsfl_40_idx = (int)(nGXsfl_40_idx+1);
					ScanKeyNext0H40( ) ;
				}
				ScanKeyEnd0H40( ) ;
			}
			ScanKeyEnd0H39( ) ;
			if ( RcdFound39 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Messages were collected in LclMsgLst; the caller's list is restored.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, except that the key and the other fields come from the SDT already
		/// attached (RowToVars39) instead of a parameter.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			context.GX_msglist.removeAllItems();
			RowToVars39( bcAsueto, 0) ;
			ScanKeyStart0H39( ) ;
			if ( RcdFound39 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z111AsuetoId = A111AsuetoId;
			}
			ZM0H39( -3) ;
			OnLoadActions0H39( ) ;
			AddRow0H39( ) ;
			bcAsueto.gxTpr_Podologo.ClearCollection();
			if ( RcdFound39 == 1 )
			{
				ScanKeyStart0H40( ) ;
				nGXsfl_40_idx = 1;
				while ( RcdFound40 != 0 )
				{
					Z111AsuetoId = A111AsuetoId;
					Z3PodologoId = A3PodologoId;
					ZM0H40( -5) ;
					OnLoadActions0H40( ) ;
					nRcdExists_40 = 1;
					nIsMod_40 = 0;
					AddRow0H40( ) ;
					nGXsfl_40_idx = (int)(nGXsfl_40_idx+1);
					ScanKeyNext0H40( ) ;
				}
				ScanKeyEnd0H40( ) ;
			}
			ScanKeyEnd0H39( ) ;
			if ( RcdFound39 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from the SDT mode and whether the key exists. "INS" always inserts. An
		/// existing row with an unchanged key is deleted in "DLT" mode and updated otherwise. A
		/// changed key on an existing row is refused. A missing row is refused for "DLT", and for
		/// "UPD" whatever the key, and is inserted for any other mode.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0H39( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0H39( ) ;
			}
			else
			{
				if ( RcdFound39 == 1 )
				{
					// The key was changed after loading. The old key is put back and the save is
					// refused.
					if ( A111AsuetoId != Z111AsuetoId )
					{
						A111AsuetoId = Z111AsuetoId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update0H39( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( A111AsuetoId != Z111AsuetoId )
					{
						// Example: Z111AsuetoId 5, A111AsuetoId 7, key 7 not stored. In "UPD" mode
						// this is refused; in any other mode it inserts.
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							/* Insert record */
							Gx_mode = "INS";
							Insert0H39( ) ;
						}
					}
					else
					{
						// Same key, but the row has disappeared. An update reports it as deleted;
						// any other mode inserts.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							/* Insert record */
							Gx_mode = "INS";
							Insert0H39( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves according to the SDT's mode and returns the outcome only through the SDT and
		/// GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars39( bcAsueto, 1) ;
			SaveImpl( ) ;
			VarsToRow39( bcAsueto) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever the SDT mode and returns true when no error occurred.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars39( bcAsueto, 1) ;
			Gx_mode = "INS";
			Insert0H39( ) ;
			AfterTrn( ) ;
			VarsToRow39( bcAsueto) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// "UPD" mode saves directly. In any other mode, it loads a second SdtAsueto by the current
		/// key, copies the changed fields of bcAsueto into it with UpdateDirties, and saves that
		/// one. Its messages, error state and, on success, its mode are then adopted.
		/// </summary>
		protected void UpdateImpl( )
		{
			IGxSilentTrn sdt ;
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtAsueto auxBC = new SdtAsueto(context) ;
				sdt = (IGxSilentTrn)auxBC.getTransaction();
				auxBC.Load(A111AsuetoId);
				if ( sdt.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcAsueto);
					auxBC.Save();
				}
				LclMsgLst = sdt.GetMessages();
				AnyError = (short)(sdt.Errors());
				context.GX_msglist = LclMsgLst;
				if ( sdt.Errors() == 0 )
				{
					Gx_mode = sdt.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Applies the SDT as an update and returns true when no error occurred.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars39( bcAsueto, 1) ;
			UpdateImpl( ) ;
			VarsToRow39( bcAsueto) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If that fails and message 1 of the list has the value
		/// "DuplicatePrimaryKey", the messages are cleared and an update is done instead. Any other
		/// failure is returned as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars39( bcAsueto, 1) ;
			Gx_mode = "INS";
			Insert0H39( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow39( bcAsueto) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same mode and key decisions as SaveImpl but only validates, leaving IsConfirmed
		/// at 0. It then closes the read cursors and rolls back the data stores, so nothing from
		/// the check persists.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars39( bcAsueto, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0H39( ) ;
			if ( RcdFound39 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A111AsuetoId != Z111AsuetoId )
				{
					A111AsuetoId = Z111AsuetoId;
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
				if ( A111AsuetoId != Z111AsuetoId )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd() )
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
			pr_default.close(4);
			pr_default.close(1);
			pr_default.close(11);
			pr_default.close(17);
			// Undoes any database work done during the check.
			context.RollbackDataStores( "asueto_bc",pr_default);
			VarsToRow39( bcAsueto) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps AnyError to 0 or 1; the nested update path relies on this value.
		/// </summary>
		public int Errors( )
		{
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

		/// <summary>
		/// Refreshes Gx_mode from the SDT, so the SDT's mode is the one returned.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcAsueto.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode in both the field and the SDT.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcAsueto.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Attaches an SDT. An empty mode becomes "INS". When a different SDT is attached, sdtToBc
		/// 1 copies the current fields into it, and any other value loads the fields from it.
		/// Re-attaching the same SDT copies nothing.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcAsueto )
			{
				bcAsueto = (SdtAsueto)(sdt);
				if ( StringUtil.StrCmp(bcAsueto.gxTpr_Mode, "") == 0 )
				{
					bcAsueto.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow39( bcAsueto) ;
				}
				else
				{
					RowToVars39( bcAsueto, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcAsueto.gxTpr_Mode, "") == 0 )
				{
					bcAsueto.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars39( bcAsueto, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtAsueto Asueto_BC
		{
			get {
				return bcAsueto ;
			}

		}

		/// <summary>
		/// Creates objects and runs initialize, which builds pr_default and the buffers.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
			return  ;
		}

		/// <summary>
		/// Flushes output and closes the read cursors. Connections are closed only when this object
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(17);
			pr_default.close(4);
			pr_default.close(11);
		}

		/// <summary>
		/// Resets the fields, allocates every output buffer and builds pr_default. This must run
		/// before any method that touches the database.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode39 = "";
			Z183AsuetoFechaInicio = DateTime.MinValue;
			A183AsuetoFechaInicio = DateTime.MinValue;
			Z184AsuetoFechaFin = DateTime.MinValue;
			A184AsuetoFechaFin = DateTime.MinValue;
			Z186AsuetoMotivo = "";
			A186AsuetoMotivo = "";
			Z12SucursalNombre = "";
			A12SucursalNombre = "";
			BC000H8_A111AsuetoId = new short[1] ;
			BC000H8_A183AsuetoFechaInicio = new DateTime[] {DateTime.MinValue} ;
			BC000H8_A184AsuetoFechaFin = new DateTime[] {DateTime.MinValue} ;
			BC000H8_A186AsuetoMotivo = new string[] {""} ;
			BC000H8_A12SucursalNombre = new string[] {""} ;
			BC000H8_A185AsuetoGeneral = new bool[] {false} ;
			BC000H8_A11SucursalId = new short[1] ;
			BC000H7_A12SucursalNombre = new string[] {""} ;
			BC000H9_A111AsuetoId = new short[1] ;
			BC000H6_A111AsuetoId = new short[1] ;
			BC000H6_A183AsuetoFechaInicio = new DateTime[] {DateTime.MinValue} ;
			BC000H6_A184AsuetoFechaFin = new DateTime[] {DateTime.MinValue} ;
			BC000H6_A186AsuetoMotivo = new string[] {""} ;
			BC000H6_A185AsuetoGeneral = new bool[] {false} ;
			BC000H6_A11SucursalId = new short[1] ;
			BC000H5_A111AsuetoId = new short[1] ;
			BC000H5_A183AsuetoFechaInicio = new DateTime[] {DateTime.MinValue} ;
			BC000H5_A184AsuetoFechaFin = new DateTime[] {DateTime.MinValue} ;
			BC000H5_A186AsuetoMotivo = new string[] {""} ;
			BC000H5_A185AsuetoGeneral = new bool[] {false} ;
			BC000H5_A11SucursalId = new short[1] ;
			BC000H10_A111AsuetoId = new short[1] ;
			BC000H13_A12SucursalNombre = new string[] {""} ;
			BC000H14_A111AsuetoId = new short[1] ;
			BC000H14_A183AsuetoFechaInicio = new DateTime[] {DateTime.MinValue} ;
			BC000H14_A184AsuetoFechaFin = new DateTime[] {DateTime.MinValue} ;
			BC000H14_A186AsuetoMotivo = new string[] {""} ;
			BC000H14_A12SucursalNombre = new string[] {""} ;
			BC000H14_A185AsuetoGeneral = new bool[] {false} ;
			BC000H14_A11SucursalId = new short[1] ;
			Z4PodologoNombre = "";
			A4PodologoNombre = "";
			BC000H15_A111AsuetoId = new short[1] ;
			BC000H15_A4PodologoNombre = new string[] {""} ;
			BC000H15_A3PodologoId = new short[1] ;
			BC000H4_A4PodologoNombre = new string[] {""} ;
			BC000H16_A111AsuetoId = new short[1] ;
			BC000H16_A3PodologoId = new short[1] ;
			BC000H3_A111AsuetoId = new short[1] ;
			BC000H3_A3PodologoId = new short[1] ;
			sMode40 = "";
			BC000H2_A111AsuetoId = new short[1] ;
			BC000H2_A3PodologoId = new short[1] ;
			BC000H19_A4PodologoNombre = new string[] {""} ;
			BC000H20_A111AsuetoId = new short[1] ;
			BC000H20_A4PodologoNombre = new string[] {""} ;
			BC000H20_A3PodologoId = new short[1] ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Position i of this array holds the output buffers for cursor index i. Positions 9,
			// 10, 15 and 16 are the header update and delete and the child insert and delete,
			// which return no columns.
			pr_default = new DataStoreProvider(context, new asueto_bc__default(),
				new Object[][] {
					new Object[] {
					BC000H2_A111AsuetoId, BC000H2_A3PodologoId
					}
					,new Object[] {
					BC000H3_A111AsuetoId, BC000H3_A3PodologoId
					}
					,new Object[] {
					BC000H4_A4PodologoNombre
					}
					,new Object[] {
					BC000H5_A111AsuetoId, BC000H5_A183AsuetoFechaInicio, BC000H5_A184AsuetoFechaFin, BC000H5_A186AsuetoMotivo, BC000H5_A185AsuetoGeneral, BC000H5_A11SucursalId
					}
					,new Object[] {
					BC000H6_A111AsuetoId, BC000H6_A183AsuetoFechaInicio, BC000H6_A184AsuetoFechaFin, BC000H6_A186AsuetoMotivo, BC000H6_A185AsuetoGeneral, BC000H6_A11SucursalId
					}
					,new Object[] {
					BC000H7_A12SucursalNombre
					}
					,new Object[] {
					BC000H8_A111AsuetoId, BC000H8_A183AsuetoFechaInicio, BC000H8_A184AsuetoFechaFin, BC000H8_A186AsuetoMotivo, BC000H8_A12SucursalNombre, BC000H8_A185AsuetoGeneral, BC000H8_A11SucursalId
					}
					,new Object[] {
					BC000H9_A111AsuetoId
					}
					,new Object[] {
					BC000H10_A111AsuetoId
					}
					,new Object[] {
					}
					,new Object[] {
					}
					,new Object[] {
					BC000H13_A12SucursalNombre
					}
					,new Object[] {
					BC000H14_A111AsuetoId, BC000H14_A183AsuetoFechaInicio, BC000H14_A184AsuetoFechaFin, BC000H14_A186AsuetoMotivo, BC000H14_A12SucursalNombre, BC000H14_A185AsuetoGeneral, BC000H14_A11SucursalId
					}
					,new Object[] {
					BC000H15_A111AsuetoId, BC000H15_A4PodologoNombre, BC000H15_A3PodologoId
					}
					,new Object[] {
					BC000H16_A111AsuetoId, BC000H16_A3PodologoId
					}
					,new Object[] {
					}
					,new Object[] {
					}
					,new Object[] {
					BC000H19_A4PodologoNombre
					}
					,new Object[] {
					BC000H20_A111AsuetoId, BC000H20_A4PodologoNombre, BC000H20_A3PodologoId
					}
				}
			);
			// Runs the empty start hooks last, after pr_default exists.
			INITTRN( ) ;
			/* Execute Start event if defined. */
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Exposes the shared context through the interface; setting it replaces the context used
		/// by later calls.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}
			set {
				context = value ;
			}
		}

	}

}
