/*
 * Keeps one SdtUsuario object and its nested collections in step with the database: Sucursal rows,
 * each holding Perfil rows, and Almacen rows, each holding AlmacenPerfil rows. The public calls
 * Load, LoadKey, Save, Insert, Update, InsertOrUpdate and Check copy the SDT into A-prefixed
 * working fields with RowToVars16. They then run a per-level chain of validation, optimistic
 * concurrency checks and numbered cursor executions through pr_default, and copy the result back
 * with VarsToRow16. Z-prefixed fields keep the values last read from the database; the concurrency
 * checks and key-change tests compare against them. Gx_mode (INS, UPD, DLT, DSP) is shared by all
 * levels and rewritten as each row is read, so every nested level saves and restores it around its
 * children. Errors gather in AnyError and in a local message list that stands in for the context
 * list for the length of each public call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using System.Security;
using GeneXus.Programs;
using GeneXus.Metadata;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	/// <summary>
	/// Silent transaction for the Usuario SDT: IGxSilentTrn is the interface callers drive it
	/// through. The numeric suffixes name the levels used throughout: 16 is the Usuario root, 17
	/// the Sucursal collection, 18 the Perfil collection inside each Sucursal row, 43 the Almacen
	/// collection and 44 the AlmacenPerfil collection inside each Almacen row.
	/// </summary>
	public class usuario_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Set to 1 by the public write calls and by a confirm pass once a level validates;
		/// insert_Check puts it back to 0, so a Check call never leaves it set.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		/// <summary>
		/// Single error flag for the whole call. Each step tests it before going on, so the first
		/// failure stops every later write. Only the public entry points, and InsertOrUpdate when
		/// it falls back to an update, reset it to 0.
		/// </summary>
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// Per-level modified flag, copied from the row's Modified property by RowToVars44. A row
		/// in INS mode with this flag at 0 is skipped by both the confirm and the write loops.
		/// </summary>
		short nIsMod_44 ;
		/// <summary>
		/// Set to 1 when the last lookup on that level found a row and to 0 when it did not. Most
		/// of the mode decisions branch on these RcdFound flags.
		/// </summary>
		short RcdFound44 ;
		short nIsMod_43 ;
		short RcdFound43 ;
		short nIsMod_18 ;
		short RcdFound18 ;
		short nIsMod_17 ;
		short RcdFound17 ;
		short GX_JID ;
		short RcdFound16 ;
		short nIsDirty_16 ;
		short nRcdExists_17 ;
		short Gxremove17 ;
		short nRcdExists_43 ;
		short Gxremove43 ;
		short Z11SucursalId ;
		short A11SucursalId ;
		short nIsDirty_17 ;
		/// <summary>
		/// Set to 1 only while CheckExtendedTable calls a level's standaloneModal, then put back to
		/// 0.
		/// </summary>
		short Gx_BScreen ;
		short nRcdExists_18 ;
		short Gxremove18 ;
		short Z63PerfilId ;
		short A63PerfilId ;
		short nIsDirty_18 ;
		short nIsDirty_43 ;
		short nRcdExists_44 ;
		short Gxremove44 ;
		short Z189AlmacenPerfilId ;
		short A189AlmacenPerfilId ;
		short nIsDirty_44 ;
		/// <summary>
		/// Set to 1 by EndLevel0C16 when the root level ends without error. AfterTrn reads it and
		/// resets it, so the after-transaction work runs once per completed save.
		/// </summary>
		int trnEnded ;
		int Z103AlmacenId ;
		int A103AlmacenId ;
		string scmdbuf ;
		string PreviousTooltip ;
		string PreviousCaption ;
		/// <summary>
		/// Current row mode as a string: INS, UPD, DLT or DSP. Every RowToVars method overwrites it
		/// from the row being read, so callers save it in an sMode field before touching a child
		/// level.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// Success message text and code set by the root insert, update or delete. AfterTrn posts
		/// it and then clears the text.
		/// </summary>
		string endTrnMsgTxt ;
		string endTrnMsgCod ;
		/// <summary>
		/// The A-prefixed fields hold working values taken from the SDT or a cursor. Their
		/// Z-prefixed twins hold what was last read from the database. SaveImpl and Check compare
		/// A64UsuarioId with Z64UsuarioId to find out whether the key was edited.
		/// </summary>
		string Z64UsuarioId ;
		string A64UsuarioId ;
		/// <summary>
		/// Holds Gx_mode while the root temporarily switches to DSP or lets child levels rewrite
		/// it.
		/// </summary>
		string sMode16 ;
		string sMode43 ;
		string sMode17 ;
		string Z73UsuarioNombre ;
		string A73UsuarioNombre ;
		string Z74UsuarioApellidoPaterno ;
		string A74UsuarioApellidoPaterno ;
		string Z75UsuarioApellidoMaterno ;
		string A75UsuarioApellidoMaterno ;
		string Z78UsuarioEstatus ;
		string A78UsuarioEstatus ;
		string Z12SucursalNombre ;
		string A12SucursalNombre ;
		string Z71PerfilNombre ;
		string A71PerfilNombre ;
		string sMode18 ;
		string Z142AlmacenNombre ;
		string A142AlmacenNombre ;
		string Z199AlmacenPerfilNombre ;
		string A199AlmacenPerfilNombre ;
		string Z200AlmacenPerfilClave ;
		string A200AlmacenPerfilClave ;
		string sMode44 ;
		bool returnInSub ;
		bool Z97UsuarioTemporal ;
		bool A97UsuarioTemporal ;
		/// <summary>
		/// Null indicator for UsuarioTemporal. It is passed to the insert and update cursors just
		/// before the value, and it travels to and from the SDT as the short _N property.
		/// </summary>
		bool n97UsuarioTemporal ;
		/// <summary>
		/// Holds the result of the first half of the root concurrency comparison; the second
		/// condition tests it together with the remaining columns.
		/// </summary>
		bool Gx_longc ;
		bool mustCommit;
		string Z79UsuarioKey ;
		string A79UsuarioKey ;
		string Z76UsuarioContrasena ;
		string A76UsuarioContrasena ;
		/// <summary>
		/// The SDT this component edits. It is bound by SetSDT and read and written by the
		/// RowToVars and VarsToRow methods at every level.
		/// </summary>
		SdtUsuario bcUsuario ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize. execute(n) runs cursor n and fills that cursor's
		/// output buffers, getStatus(n) reports the outcome and close(n) releases it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers. A cursor execute writes the current row into element 0,
		/// which the code then copies into the A fields. Each BC000Cn group belongs to cursor n
		/// minus 2, following the order in initialize.
		/// </summary>
		private string[] BC000C16_A64UsuarioId ;
		private string[] BC000C16_A73UsuarioNombre ;
		private string[] BC000C16_A74UsuarioApellidoPaterno ;
		private string[] BC000C16_A75UsuarioApellidoMaterno ;
		private string[] BC000C16_A79UsuarioKey ;
		private string[] BC000C16_A76UsuarioContrasena ;
		private string[] BC000C16_A78UsuarioEstatus ;
		private bool[] BC000C16_A97UsuarioTemporal ;
		private bool[] BC000C16_n97UsuarioTemporal ;
		private string[] BC000C17_A64UsuarioId ;
		private string[] BC000C15_A64UsuarioId ;
		private string[] BC000C15_A73UsuarioNombre ;
		private string[] BC000C15_A74UsuarioApellidoPaterno ;
		private string[] BC000C15_A75UsuarioApellidoMaterno ;
		private string[] BC000C15_A79UsuarioKey ;
		private string[] BC000C15_A76UsuarioContrasena ;
		private string[] BC000C15_A78UsuarioEstatus ;
		private bool[] BC000C15_A97UsuarioTemporal ;
		private bool[] BC000C15_n97UsuarioTemporal ;
		private string[] BC000C14_A64UsuarioId ;
		private string[] BC000C14_A73UsuarioNombre ;
		private string[] BC000C14_A74UsuarioApellidoPaterno ;
		private string[] BC000C14_A75UsuarioApellidoMaterno ;
		private string[] BC000C14_A79UsuarioKey ;
		private string[] BC000C14_A76UsuarioContrasena ;
		private string[] BC000C14_A78UsuarioEstatus ;
		private bool[] BC000C14_A97UsuarioTemporal ;
		private bool[] BC000C14_n97UsuarioTemporal ;
		private string[] BC000C21_A64UsuarioId ;
		private int[] BC000C21_A103AlmacenId ;
		private string[] BC000C22_A64UsuarioId ;
		private short[] BC000C22_A11SucursalId ;
		private string[] BC000C23_A64UsuarioId ;
		private string[] BC000C23_A73UsuarioNombre ;
		private string[] BC000C23_A74UsuarioApellidoPaterno ;
		private string[] BC000C23_A75UsuarioApellidoMaterno ;
		private string[] BC000C23_A79UsuarioKey ;
		private string[] BC000C23_A76UsuarioContrasena ;
		private string[] BC000C23_A78UsuarioEstatus ;
		private bool[] BC000C23_A97UsuarioTemporal ;
		private bool[] BC000C23_n97UsuarioTemporal ;
		private string[] BC000C24_A64UsuarioId ;
		private string[] BC000C24_A12SucursalNombre ;
		private short[] BC000C24_A11SucursalId ;
		private string[] BC000C13_A12SucursalNombre ;
		private string[] BC000C25_A64UsuarioId ;
		private short[] BC000C25_A11SucursalId ;
		private string[] BC000C12_A64UsuarioId ;
		private short[] BC000C12_A11SucursalId ;
		private string[] BC000C11_A64UsuarioId ;
		private short[] BC000C11_A11SucursalId ;
		private string[] BC000C28_A12SucursalNombre ;
		private short[] BC000C29_A16VentaId ;
		private string[] BC000C30_A64UsuarioId ;
		private string[] BC000C30_A12SucursalNombre ;
		private short[] BC000C30_A11SucursalId ;
		private string[] BC000C31_A64UsuarioId ;
		private short[] BC000C31_A11SucursalId ;
		private string[] BC000C31_A71PerfilNombre ;
		private short[] BC000C31_A63PerfilId ;
		private string[] BC000C10_A71PerfilNombre ;
		private string[] BC000C32_A64UsuarioId ;
		private short[] BC000C32_A11SucursalId ;
		private short[] BC000C32_A63PerfilId ;
		private string[] BC000C9_A64UsuarioId ;
		private short[] BC000C9_A11SucursalId ;
		private short[] BC000C9_A63PerfilId ;
		private string[] BC000C8_A64UsuarioId ;
		private short[] BC000C8_A11SucursalId ;
		private short[] BC000C8_A63PerfilId ;
		private string[] BC000C35_A71PerfilNombre ;
		private string[] BC000C36_A64UsuarioId ;
		private short[] BC000C36_A11SucursalId ;
		private string[] BC000C36_A71PerfilNombre ;
		private short[] BC000C36_A63PerfilId ;
		private string[] BC000C37_A64UsuarioId ;
		private string[] BC000C37_A142AlmacenNombre ;
		private int[] BC000C37_A103AlmacenId ;
		private string[] BC000C7_A142AlmacenNombre ;
		private string[] BC000C38_A64UsuarioId ;
		private int[] BC000C38_A103AlmacenId ;
		private string[] BC000C6_A64UsuarioId ;
		private int[] BC000C6_A103AlmacenId ;
		private string[] BC000C5_A64UsuarioId ;
		private int[] BC000C5_A103AlmacenId ;
		private string[] BC000C41_A142AlmacenNombre ;
		private string[] BC000C42_A64UsuarioId ;
		private string[] BC000C42_A142AlmacenNombre ;
		private int[] BC000C42_A103AlmacenId ;
		private string[] BC000C43_A64UsuarioId ;
		private int[] BC000C43_A103AlmacenId ;
		private string[] BC000C43_A199AlmacenPerfilNombre ;
		private string[] BC000C43_A200AlmacenPerfilClave ;
		private short[] BC000C43_A189AlmacenPerfilId ;
		private string[] BC000C4_A199AlmacenPerfilNombre ;
		private string[] BC000C4_A200AlmacenPerfilClave ;
		private string[] BC000C44_A64UsuarioId ;
		private int[] BC000C44_A103AlmacenId ;
		private short[] BC000C44_A189AlmacenPerfilId ;
		private string[] BC000C3_A64UsuarioId ;
		private int[] BC000C3_A103AlmacenId ;
		private short[] BC000C3_A189AlmacenPerfilId ;
		private string[] BC000C2_A64UsuarioId ;
		private int[] BC000C2_A103AlmacenId ;
		private short[] BC000C2_A189AlmacenPerfilId ;
		private string[] BC000C47_A199AlmacenPerfilNombre ;
		private string[] BC000C47_A200AlmacenPerfilClave ;
		private string[] BC000C48_A64UsuarioId ;
		private int[] BC000C48_A103AlmacenId ;
		private string[] BC000C48_A199AlmacenPerfilNombre ;
		private string[] BC000C48_A200AlmacenPerfilClave ;
		private short[] BC000C48_A189AlmacenPerfilId ;
		/// <summary>
		/// LclMsgLst collects this component's messages during a public call. BackMsgLst keeps the
		/// caller's list so it can be put back before the call returns.
		/// </summary>
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		/// <summary>
		/// Current row index in each collection. ReadRow increments it before reading. The child
		/// loops index the parent collection with the parent's index, so a child level works only
		/// while its parent's index still points at the right row.
		/// </summary>
		int nGXsfl_44_idx=1 ;
		int nGXsfl_43_idx=1 ;
		int nGXsfl_18_idx=1 ;
		int nGXsfl_17_idx=1 ;

		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and marks itself
		/// main, so cleanup will close the connections.
		/// </summary>
		public usuario_bc()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}
	
		/// <summary>
		/// Constructor used inside an existing context. IsMain is false, so cleanup leaves the
		/// shared connections open.
		/// </summary>
		public usuario_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Builds default values for a new Usuario. It reads the SDT into the fields, clears the
		/// non-key fields, and writes them back to the SDT under the mode that was read. Gx_mode
		/// becomes INS only after that write.
		/// </summary>
		public void GetInsDefault(  )
		{
			ReadRow0C16( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0C16( ) ;
			standaloneModal( ) ;
			AddRow0C16( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs once after a root transaction finishes with trnEnded set. It posts the success
		/// message and runs the after-transaction event, and after an insert it switches to UPD
		/// with Z64UsuarioId set, so a second Save on the same SDT updates instead of inserting
		/// again.
		/// </summary>
		protected void AfterTrn(
			)
		{
			if ( ( trnEnded == 1 ) )
			{
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, (short)(0), "", true);
				}
				E110C2 ();
				trnEnded = 0 ;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// SetMode also writes UPD into the SDT, so the caller sees the new mode even
				// before VarsToRow16 runs.
				if ( IsIns( )  )
				{
					Z64UsuarioId = A64UsuarioId;
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call, so a message is never posted twice.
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
		/// Validation-only pass over the whole tree. It validates the root, or runs its delete
		/// controls in DLT mode, then confirms the Sucursal and Almacen collections. It writes
		/// nothing to the database, and it restores Gx_mode because the child passes rewrite it row
		/// by row.
		/// </summary>
		protected void CONFIRM_0C0( )
		{
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( )  )
				{
					OnDeleteControls0C16( ) ;
				}
				else
				{
					CheckExtendedTable0C16( ) ;
					if ( AnyError == 0 )
					{
					}
					CloseExtendedTableCursors0C16( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// Saved here because CONFIRM_0C17 and CONFIRM_0C43 load each row's mode into
				// Gx_mode.
				sMode16 = Gx_mode;
				CONFIRM_0C17( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_0C43( ) ;
					if ( AnyError == 0 )
					{
						Gx_mode = sMode16;
						IsConfirmed = 1 ;
					}
				}
				Gx_mode = sMode16;
			}
		}

		/// <summary>
		/// Validates each AlmacenPerfil row of the Almacen row at nGXsfl_43_idx. Outcomes: a new
		/// row whose key already exists gets DuplicatePrimaryKey; a row expected to exist but
		/// missing gets recdeleted unless it is being deleted; a DLT row is reloaded and its delete
		/// controls run; a modified UPD row is revalidated. It writes nothing to the database.
		/// </summary>
		protected void CONFIRM_0C44( )
		{
			nGXsfl_44_idx = 0;
			// The index starts at 0 and ReadRow0C44 increments it before reading, so a collection
			// of Count 2 visits Item(1) and Item(2) and then stops.
			while ( nGXsfl_44_idx < bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Count )
			{
				ReadRow0C44( ) ;
				// A row with no mode gets one from the database: INS if its key is absent, UPD if
				// it is present.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound44 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// New rows that were never marked modified are ignored, so an untouched blank row
				// in the collection does not fail validation.
				if ( ! ( IsIns( ) && ( nIsMod_44 == 0 ) ) )
				{
					GetKey0C44( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound44 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0C44( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0C44( ) ;
								if ( AnyError == 0 )
								{
									ZM0C44( 11) ;
								}
								CloseExtendedTableCursors0C44( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1 ;
								}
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
						if ( RcdFound44 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0C44( ) ;
								Load0C44( ) ;
								BeforeValidate0C44( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0C44( ) ;
								}
							}
							else
							{
								if ( nIsMod_44 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0C44( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0C44( ) ;
										if ( AnyError == 0 )
										{
											ZM0C44( 11) ;
										}
										CloseExtendedTableCursors0C44( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1 ;
										}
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
					// Writes the mode and the looked-up descriptive columns back into the SDT row,
					// so the caller sees what validation found.
					VarsToRow44( bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Item(nGXsfl_44_idx)) ;
				}
			}
		}

		/// <summary>
		/// Same per-row validation as CONFIRM_0C44 for the Almacen collection. After an Almacen row
		/// passes, it validates that row's AlmacenPerfil children. sMode43 keeps the Almacen row's
		/// mode because the child loop overwrites Gx_mode.
		/// </summary>
		protected void CONFIRM_0C43( )
		{
			nGXsfl_43_idx = 0;
			while ( nGXsfl_43_idx < bcUsuario.gxTpr_Almacen.Count )
			{
				ReadRow0C43( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound43 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_43 == 0 ) ) )
				{
					GetKey0C43( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound43 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0C43( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0C43( ) ;
								if ( AnyError == 0 )
								{
									ZM0C43( 9) ;
								}
								CloseExtendedTableCursors0C43( ) ;
								if ( AnyError == 0 )
								{
									// A child error leaves IsConfirmed unset, but the mode is
									// restored on both paths.
									sMode43 = Gx_mode;
									CONFIRM_0C44( ) ;
									if ( AnyError == 0 )
									{
										Gx_mode = sMode43;
										IsConfirmed = 1 ;
									}
									Gx_mode = sMode43;
								}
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
						if ( RcdFound43 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0C43( ) ;
								Load0C43( ) ;
								BeforeValidate0C43( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0C43( ) ;
								}
							}
							else
							{
								if ( nIsMod_43 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0C43( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0C43( ) ;
										if ( AnyError == 0 )
										{
											ZM0C43( 9) ;
										}
										CloseExtendedTableCursors0C43( ) ;
										if ( AnyError == 0 )
										{
											sMode43 = Gx_mode;
											CONFIRM_0C44( ) ;
											if ( AnyError == 0 )
											{
												Gx_mode = sMode43;
												IsConfirmed = 1 ;
											}
											Gx_mode = sMode43;
										}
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
					VarsToRow43( bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx)) ;
				}
			}
		}

		/// <summary>
		/// Validates the Perfil rows of the Sucursal row at nGXsfl_17_idx. The decision table is
		/// the same as for AlmacenPerfil rows, with the Perfil foreign-key check in
		/// CheckExtendedTable0C18.
		/// </summary>
		protected void CONFIRM_0C18( )
		{
			nGXsfl_18_idx = 0;
			while ( nGXsfl_18_idx < bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Count )
			{
				ReadRow0C18( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound18 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_18 == 0 ) ) )
				{
					GetKey0C18( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound18 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0C18( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0C18( ) ;
								if ( AnyError == 0 )
								{
									ZM0C18( 7) ;
								}
								CloseExtendedTableCursors0C18( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1 ;
								}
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
						if ( RcdFound18 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0C18( ) ;
								Load0C18( ) ;
								BeforeValidate0C18( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0C18( ) ;
								}
							}
							else
							{
								if ( nIsMod_18 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0C18( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0C18( ) ;
										if ( AnyError == 0 )
										{
											ZM0C18( 7) ;
										}
										CloseExtendedTableCursors0C18( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1 ;
										}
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
					VarsToRow18( bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Item(nGXsfl_18_idx)) ;
				}
			}
		}

		/// <summary>
		/// Validates each Sucursal row and then, for rows that pass, the Perfil rows under them.
		/// sMode17 keeps the Sucursal row's mode while the child loop runs.
		/// </summary>
		protected void CONFIRM_0C17( )
		{
			nGXsfl_17_idx = 0;
			while ( nGXsfl_17_idx < bcUsuario.gxTpr_Sucursal.Count )
			{
				ReadRow0C17( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound17 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_17 == 0 ) ) )
				{
					GetKey0C17( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound17 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0C17( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0C17( ) ;
								if ( AnyError == 0 )
								{
									ZM0C17( 5) ;
								}
								CloseExtendedTableCursors0C17( ) ;
								if ( AnyError == 0 )
								{
									sMode17 = Gx_mode;
									CONFIRM_0C18( ) ;
									if ( AnyError == 0 )
									{
										Gx_mode = sMode17;
										IsConfirmed = 1 ;
									}
									Gx_mode = sMode17;
								}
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
						if ( RcdFound17 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0C17( ) ;
								Load0C17( ) ;
								BeforeValidate0C17( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0C17( ) ;
								}
							}
							else
							{
								if ( nIsMod_17 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0C17( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0C17( ) ;
										if ( AnyError == 0 )
										{
											ZM0C17( 5) ;
										}
										CloseExtendedTableCursors0C17( ) ;
										if ( AnyError == 0 )
										{
											sMode17 = Gx_mode;
											CONFIRM_0C18( ) ;
											if ( AnyError == 0 )
											{
												Gx_mode = sMode17;
												IsConfirmed = 1 ;
											}
											Gx_mode = sMode17;
										}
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
					VarsToRow17( bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx)) ;
				}
			}
		}

		/// <summary>
		/// Start event, run once from initialize; it only resets the returnInSub flag.
		/// </summary>
		protected void E120C2( )
		{
			/* Start Routine */
			returnInSub = false;
		}

		/// <summary>
		/// After-transaction event, run from AfterTrn.
		/// </summary>
		protected void E110C2( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies working values into the Z snapshot. JID 3 or 0 copies the non-key columns, and
		/// JID -3 copies the key as well. For example, Load0C16 calls it with -3 right after
		/// reading a row, so Z matches the database and a later concurrency check compares against
		/// it.
		/// </summary>
		protected void ZM0C16( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				Z73UsuarioNombre = A73UsuarioNombre;
				Z74UsuarioApellidoPaterno = A74UsuarioApellidoPaterno;
				Z75UsuarioApellidoMaterno = A75UsuarioApellidoMaterno;
				Z79UsuarioKey = A79UsuarioKey;
				Z76UsuarioContrasena = A76UsuarioContrasena;
				Z78UsuarioEstatus = A78UsuarioEstatus;
				Z97UsuarioTemporal = A97UsuarioTemporal;
			}
			if ( GX_JID == -3 )
			{
				Z64UsuarioId = A64UsuarioId;
				Z73UsuarioNombre = A73UsuarioNombre;
				Z74UsuarioApellidoPaterno = A74UsuarioApellidoPaterno;
				Z75UsuarioApellidoMaterno = A75UsuarioApellidoMaterno;
				Z79UsuarioKey = A79UsuarioKey;
				Z76UsuarioContrasena = A76UsuarioContrasena;
				Z78UsuarioEstatus = A78UsuarioEstatus;
				Z97UsuarioTemporal = A97UsuarioTemporal;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the root row by A64UsuarioId with cursor 14. On a hit it fills the A fields and
		/// snapshots them with ZM0C16(-3). On a miss it changes neither the fields nor RcdFound16.
		/// The cursor is always closed.
		/// </summary>
		protected void Load0C16( )
		{
			/* Using cursor BC000C16 */
			pr_default.execute(14, new Object[] {A64UsuarioId});
			// The code treats status 101 as "no row" throughout; every lookup sets its found flag
			// from this test.
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound16 = 1;
				A73UsuarioNombre = BC000C16_A73UsuarioNombre[0];
				A74UsuarioApellidoPaterno = BC000C16_A74UsuarioApellidoPaterno[0];
				A75UsuarioApellidoMaterno = BC000C16_A75UsuarioApellidoMaterno[0];
				A79UsuarioKey = BC000C16_A79UsuarioKey[0];
				A76UsuarioContrasena = BC000C16_A76UsuarioContrasena[0];
				A78UsuarioEstatus = BC000C16_A78UsuarioEstatus[0];
				A97UsuarioTemporal = BC000C16_A97UsuarioTemporal[0];
				n97UsuarioTemporal = BC000C16_n97UsuarioTemporal[0];
				ZM0C16( -3) ;
			}
			pr_default.close(14);
			OnLoadActions0C16( ) ;
		}

		protected void OnLoadActions0C16( )
		{
		}

		/// <summary>
		/// Root field rules. The nombre must not be blank after trimming, so a value of only spaces
		/// fails. The estatus must equal one of the three strings listed. Both rules run
		/// independently, so one call can add both messages.
		/// </summary>
		protected void CheckExtendedTable0C16( )
		{
			nIsDirty_16 = 0;
			standaloneModal( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A73UsuarioNombre)) )
			{
				GX_msglist.addItem("Ingrese el Nombre del usuario", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A78UsuarioEstatus, "A") == 0 ) || ( StringUtil.StrCmp(A78UsuarioEstatus, "I") == 0 ) || ( StringUtil.StrCmp(A78UsuarioEstatus, "B") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Usuario Estatus fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0C16( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists, with cursor 15, and sets RcdFound16; no other field
		/// is read.
		/// </summary>
		protected void GetKey0C16( )
		{
			/* Using cursor BC000C17 */
			pr_default.execute(15, new Object[] {A64UsuarioId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound16 = 1;
			}
			else
			{
				RcdFound16 = 0;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Full read of the root by key with cursor 13. ZM0C16(3) first snapshots the previous
		/// working values. The row is then copied in, and Load0C16 re-reads it so that Z matches
		/// the stored row. On a miss the non-key fields are cleared. Both paths pass through DSP
		/// mode and restore the caller's mode.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000C15 */
			pr_default.execute(13, new Object[] {A64UsuarioId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				ZM0C16( 3) ;
				RcdFound16 = 1;
				A64UsuarioId = BC000C15_A64UsuarioId[0];
				A73UsuarioNombre = BC000C15_A73UsuarioNombre[0];
				A74UsuarioApellidoPaterno = BC000C15_A74UsuarioApellidoPaterno[0];
				A75UsuarioApellidoMaterno = BC000C15_A75UsuarioApellidoMaterno[0];
				A79UsuarioKey = BC000C15_A79UsuarioKey[0];
				A76UsuarioContrasena = BC000C15_A76UsuarioContrasena[0];
				A78UsuarioEstatus = BC000C15_A78UsuarioEstatus[0];
				A97UsuarioTemporal = BC000C15_A97UsuarioTemporal[0];
				n97UsuarioTemporal = BC000C15_n97UsuarioTemporal[0];
				Z64UsuarioId = A64UsuarioId;
				sMode16 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0C16( ) ;
				// If an error is already pending at this point, the row is reported as not found
				// and its non-key fields are cleared rather than kept.
				if ( AnyError == 1 )
				{
					RcdFound16 = 0;
					InitializeNonKey0C16( ) ;
				}
				Gx_mode = sMode16;
			}
			else
			{
				RcdFound16 = 0;
				InitializeNonKey0C16( ) ;
				sMode16 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode16;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Picks INS or UPD from key existence and then loads the full row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0C16( ) ;
			if ( RcdFound16 == 0 )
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
		/// Runs the validation pass for whatever mode the caller has set and then clears
		/// IsConfirmed. update_Check and delete_Check delegate here, so the mode, not the method
		/// name, decides which checks run.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0C0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Optimistic concurrency check for a root row that already exists. It reads the stored row
		/// with cursor 12 and compares every non-key column with the Z snapshot. Example:
		/// Z78UsuarioEstatus is "A" but the stored value is now "I", so RecordWasChanged is raised.
		/// A missing row raises it too. The code pairs status 103 with the RecordIsLocked message.
		/// Cursor 12 stays open until EndLevel0C16 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0C16( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000C14 */
				pr_default.execute(12, new Object[] {A64UsuarioId});
				if ( (pr_default.getStatus(12) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Usuario"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(12) == 101) || ( StringUtil.StrCmp(Z73UsuarioNombre, BC000C14_A73UsuarioNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z74UsuarioApellidoPaterno, BC000C14_A74UsuarioApellidoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z75UsuarioApellidoMaterno, BC000C14_A75UsuarioApellidoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z79UsuarioKey, BC000C14_A79UsuarioKey[0]) != 0 ) || ( StringUtil.StrCmp(Z76UsuarioContrasena, BC000C14_A76UsuarioContrasena[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z78UsuarioEstatus, BC000C14_A78UsuarioEstatus[0]) != 0 ) || ( Z97UsuarioTemporal != BC000C14_A97UsuarioTemporal[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"Usuario"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Root insert chain: rule hooks, field rules, Z snapshot, concurrency check (skipped in
		/// INS), insert with cursor 16, and then the child collections. The code pairs status 1
		/// after the insert with DuplicatePrimaryKey. The children are written only after the
		/// parent insert succeeds. The success message is set only if every child write also
		/// succeeds.
		/// </summary>
		protected void Insert0C16( )
		{
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0C16( 0) ;
				CheckOptimisticConcurrency0C16( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C16( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C16( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000C18 */
							pr_default.execute(16, new Object[] {A64UsuarioId, A73UsuarioNombre, A74UsuarioApellidoPaterno, A75UsuarioApellidoMaterno, A79UsuarioKey, A76UsuarioContrasena, A78UsuarioEstatus, n97UsuarioTemporal, A97UsuarioTemporal});
							pr_default.close(16);
							// Marks the Usuario data as changed in the smart cache right after the
							// statement, before the status is examined.
							pr_default.SmartCacheProvider.SetUpdated("Usuario");
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0C16( ) ;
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
					// When the concurrency check fails, the working fields are refreshed from the
					// database so the caller sees the current stored values.
					Load0C16( ) ;
				}
				EndLevel0C16( ) ;
			}
			CloseExtendedTableCursors0C16( ) ;
		}

		/// <summary>
		/// Root update chain. It validates, checks concurrency against the Z snapshot, updates with
		/// cursor 17 (the key is passed last, after the column values), writes the child
		/// collections, and finally re-reads the row with getByPrimaryKey so that the A and Z
		/// fields reflect what was stored.
		/// </summary>
		protected void Update0C16( )
		{
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C16( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C16( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0C16( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000C19 */
							pr_default.execute(17, new Object[] {A73UsuarioNombre, A74UsuarioApellidoPaterno, A75UsuarioApellidoMaterno, A79UsuarioKey, A76UsuarioContrasena, A78UsuarioEstatus, n97UsuarioTemporal, A97UsuarioTemporal, A64UsuarioId});
							pr_default.close(17);
							pr_default.SmartCacheProvider.SetUpdated("Usuario");
							if ( (pr_default.getStatus(17) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Usuario"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0C16( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0C16( ) ;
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
				EndLevel0C16( ) ;
			}
			CloseExtendedTableCursors0C16( ) ;
		}

		protected void DeferredUpdate0C16( )
		{
		}

		/// <summary>
		/// Root delete. After the concurrency check, OnDeleteControls0C16 refuses the delete when
		/// any Almacen or UsuarioSucursal row still refers to this user. The child collections are
		/// not removed here first, so a user who still has such rows cannot be deleted this way.
		/// The row itself is removed with cursor 18.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0C16( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C16( ) ;
				AfterConfirm0C16( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C16( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000C20 */
						pr_default.execute(18, new Object[] {A64UsuarioId});
						pr_default.close(18);
						pr_default.SmartCacheProvider.SetUpdated("Usuario");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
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
			// EndLevel0C16 closes cursor 12 only when the mode is not INS, so DLT is forced for
			// that call and the saved mode is then put back.
			sMode16 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0C16( ) ;
			Gx_mode = sMode16;
		}

		/// <summary>
		/// Referential guard for deleting the root. Cursor 19 looks for Almacen rows and cursor 20
		/// for UsuarioSucursal rows of this user. Any hit adds CannotDeleteReferencedRecord and
		/// blocks the delete.
		/// </summary>
		protected void OnDeleteControls0C16( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000C21 */
				pr_default.execute(19, new Object[] {A64UsuarioId});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Almacen"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC000C22 */
				pr_default.execute(20, new Object[] {A64UsuarioId});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"UsuarioSucursal"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Writes the Sucursal collection in two passes. The first pass inserts, updates or deletes
		/// each pending row and writes its key back into the SDT. The second pass runs only without
		/// errors: it drops DLT rows from the collection and re-reads every other row by key in UPD
		/// mode. Afterwards the level's working fields and flags are reset.
		/// </summary>
		protected void ProcessNestedLevel0C17( )
		{
			nGXsfl_17_idx = 0;
			while ( nGXsfl_17_idx < bcUsuario.gxTpr_Sucursal.Count )
			{
				ReadRow0C17( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound17 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_17 == 0 ) ) )
				{
					/* Update tabular level pending row. */
					standaloneNotModal0C17( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0C17( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0C17( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0C17( ) ;
						}
					}
				}
				// Only the key is written back here, so a skipped row keeps every other value it
				// had in the SDT.
				KeyVarsToRow17( bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx)) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_17_idx = 0;
				while ( nGXsfl_17_idx < bcUsuario.gxTpr_Sucursal.Count )
				{
					ReadRow0C17( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound17 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					/* Update tabular level deleted row. */
					if ( IsDlt( ) )
					{
						// Removing the row shifts the rest down one place, so the index steps back
						// to read the shifted row next. Example: with rows 1 to 3 and row 2 marked
						// DLT, the index returns to 1 and the next ReadRow reads the former row 3
						// at position 2.
						bcUsuario.gxTpr_Sucursal.RemoveElement(nGXsfl_17_idx);
						nGXsfl_17_idx = (int)(nGXsfl_17_idx-1);
					}
					else
					{
						/* Update values when record is not deleted */
						Gx_mode = "UPD";
						/* Use primary key to refresh this row, because the child may have been deleted. */
						getByPrimaryKey0C17( ) ;
						VarsToRow17( bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx)) ;
					}
				}
			}
			// Clears the Sucursal key and name so values from the last row do not carry over to
			// the next call.
			InitAll0C17( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_17 = 0;
			nIsMod_17 = 0;
			Gxremove17 = 0;
		}

		/// <summary>
		/// Two-pass write of the Almacen collection, mirroring ProcessNestedLevel0C17: first it
		/// writes pending rows, then, if there are no errors, it drops deleted rows and refreshes
		/// the rest from the database.
		/// </summary>
		protected void ProcessNestedLevel0C43( )
		{
			nGXsfl_43_idx = 0;
			while ( nGXsfl_43_idx < bcUsuario.gxTpr_Almacen.Count )
			{
				ReadRow0C43( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound43 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_43 == 0 ) ) )
				{
					/* Update tabular level pending row. */
					standaloneNotModal0C43( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0C43( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0C43( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0C43( ) ;
						}
					}
				}
				KeyVarsToRow43( bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx)) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_43_idx = 0;
				while ( nGXsfl_43_idx < bcUsuario.gxTpr_Almacen.Count )
				{
					ReadRow0C43( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound43 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					/* Update tabular level deleted row. */
					if ( IsDlt( ) )
					{
						bcUsuario.gxTpr_Almacen.RemoveElement(nGXsfl_43_idx);
						nGXsfl_43_idx = (int)(nGXsfl_43_idx-1);
					}
					else
					{
						/* Update values when record is not deleted */
						Gx_mode = "UPD";
						/* Use primary key to refresh this row, because the child may have been deleted. */
						getByPrimaryKey0C43( ) ;
						VarsToRow43( bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx)) ;
					}
				}
			}
			InitAll0C43( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_43 = 0;
			nIsMod_43 = 0;
			Gxremove43 = 0;
		}

		/// <summary>
		/// Writes the root's child collections, Sucursal first and then Almacen, under the root's
		/// saved mode. The mode is restored because every row read inside changes Gx_mode.
		/// </summary>
		protected void ProcessLevel0C16( )
		{
			/* Save parent mode. */
			sMode16 = Gx_mode;
			ProcessNestedLevel0C17( ) ;
			ProcessNestedLevel0C43( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode16;
		}

		/// <summary>
		/// Closes the root concurrency cursor when it was opened, that is in any mode except INS.
		/// If no error occurred it runs the before-complete hook and sets trnEnded for AfterTrn.
		/// IsModified is cleared in every case.
		/// </summary>
		protected void EndLevel0C16( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(12);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0C16( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1 ;
			}
			IsModified = 0 ;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 21 for the given key and copies the first row into the fields if one
		/// exists. The cursor stays open for ScanKeyNext0C16 until ScanKeyEnd0C16 closes it.
		/// RcdFound16 is reset first, so a miss reports 0.
		/// </summary>
		public void ScanKeyStart0C16( )
		{
			/* Using cursor BC000C23 */
			pr_default.execute(21, new Object[] {A64UsuarioId});
			RcdFound16 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound16 = 1;
				A64UsuarioId = BC000C23_A64UsuarioId[0];
				A73UsuarioNombre = BC000C23_A73UsuarioNombre[0];
				A74UsuarioApellidoPaterno = BC000C23_A74UsuarioApellidoPaterno[0];
				A75UsuarioApellidoMaterno = BC000C23_A75UsuarioApellidoMaterno[0];
				A79UsuarioKey = BC000C23_A79UsuarioKey[0];
				A76UsuarioContrasena = BC000C23_A76UsuarioContrasena[0];
				A78UsuarioEstatus = BC000C23_A78UsuarioEstatus[0];
				A97UsuarioTemporal = BC000C23_A97UsuarioTemporal[0];
				n97UsuarioTemporal = BC000C23_n97UsuarioTemporal[0];
			}
		}

		/// <summary>
		/// Advances the open scan cursor and reloads the fields. RcdFound16 drops to 0 when no row
		/// is left.
		/// </summary>
		protected void ScanKeyNext0C16( )
		{
			pr_default.readNext(21);
			RcdFound16 = 0;
			ScanKeyLoad0C16( ) ;
		}

		/// <summary>
		/// Copies the scan cursor's current row into the fields, if there is one, under DSP mode.
		/// The caller's mode is restored afterwards.
		/// </summary>
		protected void ScanKeyLoad0C16( )
		{
			sMode16 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound16 = 1;
				A64UsuarioId = BC000C23_A64UsuarioId[0];
				A73UsuarioNombre = BC000C23_A73UsuarioNombre[0];
				A74UsuarioApellidoPaterno = BC000C23_A74UsuarioApellidoPaterno[0];
				A75UsuarioApellidoMaterno = BC000C23_A75UsuarioApellidoMaterno[0];
				A79UsuarioKey = BC000C23_A79UsuarioKey[0];
				A76UsuarioContrasena = BC000C23_A76UsuarioContrasena[0];
				A78UsuarioEstatus = BC000C23_A78UsuarioEstatus[0];
				A97UsuarioTemporal = BC000C23_A97UsuarioTemporal[0];
				n97UsuarioTemporal = BC000C23_n97UsuarioTemporal[0];
			}
			Gx_mode = sMode16;
		}

		protected void ScanKeyEnd0C16( )
		{
			pr_default.close(21);
		}

		/// <summary>
		/// The before and after rule hooks on this level are empty. Every chain still calls them in
		/// order and stops if one sets AnyError, so any rule placed here takes part in that flow.
		/// </summary>
		protected void AfterConfirm0C16( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0C16( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0C16( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0C16( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0C16( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0C16( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0C16( )
		{
		}

		/// <summary>
		/// Snapshot for Sucursal rows. JID 4 copies nothing; JID 5 or 0 copies the name; JID -4
		/// also copies the composite key of UsuarioId and SucursalId.
		/// </summary>
		protected void ZM0C17( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				Z12SucursalNombre = A12SucursalNombre;
			}
			if ( GX_JID == -4 )
			{
				Z64UsuarioId = A64UsuarioId;
				Z11SucursalId = A11SucursalId;
				Z12SucursalNombre = A12SucursalNombre;
			}
		}

		protected void standaloneNotModal0C17( )
		{
		}

		protected void standaloneModal0C17( )
		{
		}

		/// <summary>
		/// Reads one UsuarioSucursal row by its composite key with cursor 22 and takes the joined
		/// SucursalNombre. A hit snapshots the row with ZM0C17(-4).
		/// </summary>
		protected void Load0C17( )
		{
			/* Using cursor BC000C24 */
			pr_default.execute(22, new Object[] {A64UsuarioId, A11SucursalId});
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound17 = 1;
				A12SucursalNombre = BC000C24_A12SucursalNombre[0];
				ZM0C17( -4) ;
			}
			pr_default.close(22);
			OnLoadActions0C17( ) ;
		}

		protected void OnLoadActions0C17( )
		{
		}

		/// <summary>
		/// Foreign-key check. Cursor 11 must find the Sucursal with A11SucursalId, otherwise
		/// ForeignKeyNotFound is raised against the SUCURSALID field. The name from the lookup then
		/// fills A12SucursalNombre.
		/// </summary>
		protected void CheckExtendedTable0C17( )
		{
			nIsDirty_17 = 0;
			Gx_BScreen = 1;
			standaloneModal0C17( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000C13 */
			pr_default.execute(11, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
			}
			A12SucursalNombre = BC000C13_A12SucursalNombre[0];
			pr_default.close(11);
		}

		/// <summary>
		/// Closes the lookup cursor again. Callers run it after CheckExtendedTable0C17 in both the
		/// confirm and the write chains.
		/// </summary>
		protected void CloseExtendedTableCursors0C17( )
		{
			pr_default.close(11);
		}

		protected void enableDisable0C17( )
		{
		}

		/// <summary>
		/// Existence check on the composite key with cursor 23; it only sets RcdFound17.
		/// </summary>
		protected void GetKey0C17( )
		{
			/* Using cursor BC000C25 */
			pr_default.execute(23, new Object[] {A64UsuarioId, A11SucursalId});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound17 = 1;
			}
			else
			{
				RcdFound17 = 0;
			}
			pr_default.close(23);
		}

		/// <summary>
		/// Loads a Sucursal row by composite key. Unlike the root, it clears the non-key fields
		/// before loading, takes only the key from cursor 10, and fills the name through Load0C17.
		/// In DSP or DLT mode the attribute-disable hook runs.
		/// </summary>
		protected void getByPrimaryKey0C17( )
		{
			/* Using cursor BC000C12 */
			pr_default.execute(10, new Object[] {A64UsuarioId, A11SucursalId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				ZM0C17( 4) ;
				RcdFound17 = 1;
				InitializeNonKey0C17( ) ;
				A11SucursalId = BC000C12_A11SucursalId[0];
				Z64UsuarioId = A64UsuarioId;
				Z11SucursalId = A11SucursalId;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C17( ) ;
				Load0C17( ) ;
				Gx_mode = sMode17;
			}
			else
			{
				RcdFound17 = 0;
				InitializeNonKey0C17( ) ;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C17( ) ;
				Gx_mode = sMode17;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0C17( ) ;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// The cursor 9 buffers carry only key columns, so this check can detect only a lock
		/// (status 103) or a row that has disappeared (status 101). Neither applies to INS rows,
		/// which skip the check.
		/// </summary>
		protected void CheckOptimisticConcurrency0C17( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000C11 */
				pr_default.execute(9, new Object[] {A64UsuarioId, A11SucursalId});
				if ( (pr_default.getStatus(9) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"UsuarioSucursal"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(9) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"UsuarioSucursal"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts one UsuarioSucursal row with cursor 24 after the Sucursal foreign-key check,
		/// then writes that row's Perfil children. Duplicates are detected through status 1, as for
		/// the root. No success message is set at this level.
		/// </summary>
		protected void Insert0C17( )
		{
			BeforeValidate0C17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C17( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0C17( 0) ;
				CheckOptimisticConcurrency0C17( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C17( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C17( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000C26 */
							pr_default.execute(24, new Object[] {A64UsuarioId, A11SucursalId});
							pr_default.close(24);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursal");
							if ( (pr_default.getStatus(24) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0C17( ) ;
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
					Load0C17( ) ;
				}
				EndLevel0C17( ) ;
			}
			CloseExtendedTableCursors0C17( ) ;
		}

		/// <summary>
		/// Update for a Sucursal row. No update statement runs, because the row holds only key
		/// columns. The Perfil children are written and the row is re-read by key so the fields
		/// match the database.
		/// </summary>
		protected void Update0C17( )
		{
			BeforeValidate0C17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C17( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C17( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C17( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0C17( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate0C17( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0C17( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey0C17( ) ;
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
				EndLevel0C17( ) ;
			}
			CloseExtendedTableCursors0C17( ) ;
		}

		protected void DeferredUpdate0C17( )
		{
		}

		/// <summary>
		/// Deletes a Sucursal row and its children. A scan over the Perfil rows stored for this
		/// Usuario and Sucursal (cursor 34) deletes each one, and only if none failed is the
		/// UsuarioSucursal row removed with cursor 25. OnDeleteControls0C17 blocks the whole delete
		/// when Venta rows still refer to it.
		/// </summary>
		protected void Delete0C17( )
		{
			Gx_mode = "DLT";
			BeforeValidate0C17( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C17( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C17( ) ;
				AfterConfirm0C17( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C17( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart0C18( ) ;
						// Each pass loads the scanned Perfil row by key, deletes it, and advances
						// the scan; the loop ends when the scan reports no more rows.
						while ( RcdFound18 != 0 )
						{
							getByPrimaryKey0C18( ) ;
							Delete0C18( ) ;
							ScanKeyNext0C18( ) ;
						}
						ScanKeyEnd0C18( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000C27 */
							pr_default.execute(25, new Object[] {A64UsuarioId, A11SucursalId});
							pr_default.close(25);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursal");
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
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
			sMode17 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0C17( ) ;
			Gx_mode = sMode17;
		}

		/// <summary>
		/// Fills SucursalNombre with cursor 26, then looks for Venta rows referencing this Usuario
		/// and Sucursal pair with cursor 27. A hit adds CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls0C17( )
		{
			standaloneModal0C17( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000C28 */
				pr_default.execute(26, new Object[] {A11SucursalId});
				A12SucursalNombre = BC000C28_A12SucursalNombre[0];
				pr_default.close(26);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000C29 */
				pr_default.execute(27, new Object[] {A64UsuarioId, A11SucursalId});
				if ( (pr_default.getStatus(27) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Venta"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(27);
			}
		}

		/// <summary>
		/// Two-pass write of the Perfil rows of the Sucursal row at nGXsfl_17_idx. The first pass
		/// writes pending rows and writes their keys back; the second drops deleted rows, with the
		/// same index step-back as the Sucursal level, and refreshes the others from the database.
		/// </summary>
		protected void ProcessNestedLevel0C18( )
		{
			nGXsfl_18_idx = 0;
			while ( nGXsfl_18_idx < bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Count )
			{
				ReadRow0C18( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound18 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_18 == 0 ) ) )
				{
					/* Update tabular level pending row. */
					standaloneNotModal0C18( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0C18( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0C18( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0C18( ) ;
						}
					}
				}
				KeyVarsToRow18( bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Item(nGXsfl_18_idx)) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_18_idx = 0;
				while ( nGXsfl_18_idx < bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Count )
				{
					ReadRow0C18( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound18 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					/* Update tabular level deleted row. */
					if ( IsDlt( ) )
					{
						bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.RemoveElement(nGXsfl_18_idx);
						nGXsfl_18_idx = (int)(nGXsfl_18_idx-1);
					}
					else
					{
						/* Update values when record is not deleted */
						Gx_mode = "UPD";
						/* Use primary key to refresh this row, because the child may have been deleted. */
						getByPrimaryKey0C18( ) ;
						VarsToRow18( bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Item(nGXsfl_18_idx)) ;
					}
				}
			}
			InitAll0C18( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_18 = 0;
			nIsMod_18 = 0;
			Gxremove18 = 0;
		}

		/// <summary>
		/// Writes this Sucursal row's Perfil children, keeping and restoring the Sucursal row's
		/// mode around them.
		/// </summary>
		protected void ProcessLevel0C17( )
		{
			/* Save parent mode. */
			sMode17 = Gx_mode;
			ProcessNestedLevel0C18( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode17;
		}

		/// <summary>
		/// Closes the Sucursal concurrency cursor when it may have been opened (not INS). Unlike
		/// the root, it does not set trnEnded.
		/// </summary>
		protected void EndLevel0C17( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(9);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 28 over every Sucursal row of the current user and loads the first one.
		/// LoadKey and Load walk it with ScanKeyNext0C17 and close it with ScanKeyEnd0C17.
		/// </summary>
		public void ScanKeyStart0C17( )
		{
			/* Using cursor BC000C30 */
			pr_default.execute(28, new Object[] {A64UsuarioId});
			RcdFound17 = 0;
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound17 = 1;
				A12SucursalNombre = BC000C30_A12SucursalNombre[0];
				A11SucursalId = BC000C30_A11SucursalId[0];
			}
		}

		protected void ScanKeyNext0C17( )
		{
			pr_default.readNext(28);
			RcdFound17 = 0;
			ScanKeyLoad0C17( ) ;
		}

		/// <summary>
		/// Copies the current Sucursal scan row, if any, into the key and name fields; Gx_mode is
		/// held at DSP while it does so.
		/// </summary>
		protected void ScanKeyLoad0C17( )
		{
			sMode17 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound17 = 1;
				A12SucursalNombre = BC000C30_A12SucursalNombre[0];
				A11SucursalId = BC000C30_A11SucursalId[0];
			}
			Gx_mode = sMode17;
		}

		protected void ScanKeyEnd0C17( )
		{
			pr_default.close(28);
		}

		protected void AfterConfirm0C17( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0C17( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0C17( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0C17( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0C17( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0C17( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0C17( )
		{
		}

		/// <summary>
		/// Snapshot for Perfil rows. JID 7 or 0 copies the name; JID -6 also copies the three-part
		/// key of UsuarioId, SucursalId and PerfilId.
		/// </summary>
		protected void ZM0C18( short GX_JID )
		{
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z71PerfilNombre = A71PerfilNombre;
			}
			if ( GX_JID == -6 )
			{
				Z64UsuarioId = A64UsuarioId;
				Z11SucursalId = A11SucursalId;
				Z63PerfilId = A63PerfilId;
				Z71PerfilNombre = A71PerfilNombre;
			}
		}

		protected void standaloneNotModal0C18( )
		{
		}

		protected void standaloneModal0C18( )
		{
		}

		/// <summary>
		/// Reads one UsuarioSucursalPerfil row by its three-part key with cursor 29 and takes the
		/// joined PerfilNombre.
		/// </summary>
		protected void Load0C18( )
		{
			/* Using cursor BC000C31 */
			pr_default.execute(29, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound18 = 1;
				A71PerfilNombre = BC000C31_A71PerfilNombre[0];
				ZM0C18( -6) ;
			}
			pr_default.close(29);
			OnLoadActions0C18( ) ;
		}

		protected void OnLoadActions0C18( )
		{
		}

		/// <summary>
		/// Foreign-key check against Perfil with cursor 8. A miss raises ForeignKeyNotFound against
		/// the PERFILID field; the lookup then fills PerfilNombre.
		/// </summary>
		protected void CheckExtendedTable0C18( )
		{
			nIsDirty_18 = 0;
			Gx_BScreen = 1;
			standaloneModal0C18( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000C10 */
			pr_default.execute(8, new Object[] {A63PerfilId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Perfil'.", "ForeignKeyNotFound", 1, "PERFILID");
				AnyError = 1;
			}
			A71PerfilNombre = BC000C10_A71PerfilNombre[0];
			pr_default.close(8);
		}

		protected void CloseExtendedTableCursors0C18( )
		{
			pr_default.close(8);
		}

		protected void enableDisable0C18( )
		{
		}

		/// <summary>
		/// Existence check on the three-part key with cursor 30.
		/// </summary>
		protected void GetKey0C18( )
		{
			/* Using cursor BC000C32 */
			pr_default.execute(30, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound18 = 1;
			}
			else
			{
				RcdFound18 = 0;
			}
			pr_default.close(30);
		}

		/// <summary>
		/// Loads a Perfil row by its three-part key. It clears the name first, takes the PerfilId
		/// from cursor 7, and fills the name through Load0C18.
		/// </summary>
		protected void getByPrimaryKey0C18( )
		{
			/* Using cursor BC000C9 */
			pr_default.execute(7, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM0C18( 6) ;
				RcdFound18 = 1;
				InitializeNonKey0C18( ) ;
				A63PerfilId = BC000C9_A63PerfilId[0];
				Z64UsuarioId = A64UsuarioId;
				Z11SucursalId = A11SucursalId;
				Z63PerfilId = A63PerfilId;
				sMode18 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C18( ) ;
				Load0C18( ) ;
				Gx_mode = sMode18;
			}
			else
			{
				RcdFound18 = 0;
				InitializeNonKey0C18( ) ;
				sMode18 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C18( ) ;
				Gx_mode = sMode18;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0C18( ) ;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Same lock and vanished-row check as the Sucursal level, on the three-part key with
		/// cursor 6; INS rows skip it.
		/// </summary>
		protected void CheckOptimisticConcurrency0C18( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000C8 */
				pr_default.execute(6, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"UsuarioSucursalPerfil"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(6) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"UsuarioSucursalPerfil"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts one UsuarioSucursalPerfil row with cursor 31 after the Perfil foreign-key check.
		/// It is the innermost level of this branch, so no children follow.
		/// </summary>
		protected void Insert0C18( )
		{
			BeforeValidate0C18( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C18( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0C18( 0) ;
				CheckOptimisticConcurrency0C18( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C18( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C18( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000C33 */
							pr_default.execute(31, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
							pr_default.close(31);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursalPerfil");
							if ( (pr_default.getStatus(31) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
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
					Load0C18( ) ;
				}
				EndLevel0C18( ) ;
			}
			CloseExtendedTableCursors0C18( ) ;
		}

		/// <summary>
		/// No update statement runs because the row holds only key columns. After the checks pass,
		/// the row is simply re-read by key.
		/// </summary>
		protected void Update0C18( )
		{
			BeforeValidate0C18( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C18( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C18( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C18( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0C18( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate0C18( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									getByPrimaryKey0C18( ) ;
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
				EndLevel0C18( ) ;
			}
			CloseExtendedTableCursors0C18( ) ;
		}

		protected void DeferredUpdate0C18( )
		{
		}

		/// <summary>
		/// Deletes one UsuarioSucursalPerfil row with cursor 32 after the concurrency check. The
		/// delete controls here only fetch the name and never block.
		/// </summary>
		protected void Delete0C18( )
		{
			Gx_mode = "DLT";
			BeforeValidate0C18( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C18( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C18( ) ;
				AfterConfirm0C18( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C18( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000C34 */
						pr_default.execute(32, new Object[] {A64UsuarioId, A11SucursalId, A63PerfilId});
						pr_default.close(32);
						pr_default.SmartCacheProvider.SetUpdated("UsuarioSucursalPerfil");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode18 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0C18( ) ;
			Gx_mode = sMode18;
		}

		/// <summary>
		/// Fetches PerfilNombre with cursor 33 for the row being deleted; no referencing rows are
		/// checked at this level.
		/// </summary>
		protected void OnDeleteControls0C18( )
		{
			standaloneModal0C18( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000C35 */
				pr_default.execute(33, new Object[] {A63PerfilId});
				A71PerfilNombre = BC000C35_A71PerfilNombre[0];
				pr_default.close(33);
			}
		}

		/// <summary>
		/// Closes the Perfil concurrency cursor unless in INS mode, and clears the redirect state
		/// on error.
		/// </summary>
		protected void EndLevel0C18( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 34 over the Perfil rows of the current Usuario and Sucursal pair and loads
		/// the first. It is used by the cascade in Delete0C17 and by the load walk.
		/// </summary>
		public void ScanKeyStart0C18( )
		{
			/* Using cursor BC000C36 */
			pr_default.execute(34, new Object[] {A64UsuarioId, A11SucursalId});
			RcdFound18 = 0;
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound18 = 1;
				A71PerfilNombre = BC000C36_A71PerfilNombre[0];
				A63PerfilId = BC000C36_A63PerfilId[0];
			}
		}

		protected void ScanKeyNext0C18( )
		{
			pr_default.readNext(34);
			RcdFound18 = 0;
			ScanKeyLoad0C18( ) ;
		}

		/// <summary>
		/// Copies the current Perfil scan row, if any, into the fields under DSP mode.
		/// </summary>
		protected void ScanKeyLoad0C18( )
		{
			sMode18 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound18 = 1;
				A71PerfilNombre = BC000C36_A71PerfilNombre[0];
				A63PerfilId = BC000C36_A63PerfilId[0];
			}
			Gx_mode = sMode18;
		}

		protected void ScanKeyEnd0C18( )
		{
			pr_default.close(34);
		}

		protected void AfterConfirm0C18( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0C18( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0C18( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0C18( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0C18( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0C18( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0C18( )
		{
		}

		protected void send_integrity_lvl_hashes0C18( )
		{
		}

		protected void send_integrity_lvl_hashes0C17( )
		{
		}

		/// <summary>
		/// Snapshot for Almacen rows. JID 9 or 0 copies the name; JID -8 also copies the key of
		/// UsuarioId and AlmacenId.
		/// </summary>
		protected void ZM0C43( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				Z142AlmacenNombre = A142AlmacenNombre;
			}
			if ( GX_JID == -8 )
			{
				Z64UsuarioId = A64UsuarioId;
				Z103AlmacenId = A103AlmacenId;
				Z142AlmacenNombre = A142AlmacenNombre;
			}
		}

		protected void standaloneNotModal0C43( )
		{
		}

		protected void standaloneModal0C43( )
		{
		}

		/// <summary>
		/// Reads one UsuarioAlmacen row by composite key with cursor 35 and takes the joined
		/// AlmacenNombre.
		/// </summary>
		protected void Load0C43( )
		{
			/* Using cursor BC000C37 */
			pr_default.execute(35, new Object[] {A64UsuarioId, A103AlmacenId});
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound43 = 1;
				A142AlmacenNombre = BC000C37_A142AlmacenNombre[0];
				ZM0C43( -8) ;
			}
			pr_default.close(35);
			OnLoadActions0C43( ) ;
		}

		protected void OnLoadActions0C43( )
		{
		}

		/// <summary>
		/// Foreign-key check against Almacen with cursor 5. A miss raises ForeignKeyNotFound
		/// against the ALMACENID field; the lookup fills AlmacenNombre.
		/// </summary>
		protected void CheckExtendedTable0C43( )
		{
			nIsDirty_43 = 0;
			Gx_BScreen = 1;
			standaloneModal0C43( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000C7 */
			pr_default.execute(5, new Object[] {A103AlmacenId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
				AnyError = 1;
			}
			A142AlmacenNombre = BC000C7_A142AlmacenNombre[0];
			pr_default.close(5);
		}

		protected void CloseExtendedTableCursors0C43( )
		{
			pr_default.close(5);
		}

		protected void enableDisable0C43( )
		{
		}

		/// <summary>
		/// Existence check on the UsuarioId and AlmacenId key with cursor 36.
		/// </summary>
		protected void GetKey0C43( )
		{
			/* Using cursor BC000C38 */
			pr_default.execute(36, new Object[] {A64UsuarioId, A103AlmacenId});
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound43 = 1;
			}
			else
			{
				RcdFound43 = 0;
			}
			pr_default.close(36);
		}

		/// <summary>
		/// Loads an Almacen row by key. It clears the name first, takes the AlmacenId from cursor
		/// 4, and fills the name through Load0C43.
		/// </summary>
		protected void getByPrimaryKey0C43( )
		{
			/* Using cursor BC000C6 */
			pr_default.execute(4, new Object[] {A64UsuarioId, A103AlmacenId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				ZM0C43( 8) ;
				RcdFound43 = 1;
				InitializeNonKey0C43( ) ;
				A103AlmacenId = BC000C6_A103AlmacenId[0];
				Z64UsuarioId = A64UsuarioId;
				Z103AlmacenId = A103AlmacenId;
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C43( ) ;
				Load0C43( ) ;
				Gx_mode = sMode43;
			}
			else
			{
				RcdFound43 = 0;
				InitializeNonKey0C43( ) ;
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C43( ) ;
				Gx_mode = sMode43;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0C43( ) ;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Lock and vanished-row check for UsuarioAlmacen with cursor 3; INS rows skip it.
		/// </summary>
		protected void CheckOptimisticConcurrency0C43( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000C5 */
				pr_default.execute(3, new Object[] {A64UsuarioId, A103AlmacenId});
				if ( (pr_default.getStatus(3) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"UsuarioAlmacen"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(3) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"UsuarioAlmacen"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts one UsuarioAlmacen row with cursor 37 after the Almacen foreign-key check, then
		/// writes that row's AlmacenPerfil children.
		/// </summary>
		protected void Insert0C43( )
		{
			BeforeValidate0C43( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C43( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0C43( 0) ;
				CheckOptimisticConcurrency0C43( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C43( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0C43( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000C39 */
							pr_default.execute(37, new Object[] {A64UsuarioId, A103AlmacenId});
							pr_default.close(37);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacen");
							if ( (pr_default.getStatus(37) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0C43( ) ;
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
					Load0C43( ) ;
				}
				EndLevel0C43( ) ;
			}
			CloseExtendedTableCursors0C43( ) ;
		}

		/// <summary>
		/// No update statement runs for the Almacen row itself. Its AlmacenPerfil children are
		/// written and the row is re-read by key.
		/// </summary>
		protected void Update0C43( )
		{
			BeforeValidate0C43( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C43( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C43( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C43( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0C43( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate0C43( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0C43( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey0C43( ) ;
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
				EndLevel0C43( ) ;
			}
			CloseExtendedTableCursors0C43( ) ;
		}

		protected void DeferredUpdate0C43( )
		{
		}

		/// <summary>
		/// Deletes an Almacen row and its children. A scan of the stored AlmacenPerfil rows with
		/// cursor 46 deletes each one, and only when all succeed is the UsuarioAlmacen row removed
		/// with cursor 38.
		/// </summary>
		protected void Delete0C43( )
		{
			Gx_mode = "DLT";
			BeforeValidate0C43( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0C43( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C43( ) ;
				AfterConfirm0C43( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C43( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart0C44( ) ;
						while ( RcdFound44 != 0 )
						{
							getByPrimaryKey0C44( ) ;
							Delete0C44( ) ;
							ScanKeyNext0C44( ) ;
						}
						ScanKeyEnd0C44( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000C40 */
							pr_default.execute(38, new Object[] {A64UsuarioId, A103AlmacenId});
							pr_default.close(38);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacen");
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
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
			sMode43 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0C43( ) ;
			Gx_mode = sMode43;
		}

		/// <summary>
		/// Only fetches AlmacenNombre with cursor 39; this level checks no referencing rows before
		/// a delete.
		/// </summary>
		protected void OnDeleteControls0C43( )
		{
			standaloneModal0C43( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000C41 */
				pr_default.execute(39, new Object[] {A103AlmacenId});
				A142AlmacenNombre = BC000C41_A142AlmacenNombre[0];
				pr_default.close(39);
			}
		}

		/// <summary>
		/// Two-pass write of the AlmacenPerfil rows of the Almacen row at nGXsfl_43_idx. The first
		/// pass writes pending rows; the second removes deleted rows from the SDT, stepping the
		/// index back, and refreshes the rest from the database.
		/// </summary>
		protected void ProcessNestedLevel0C44( )
		{
			nGXsfl_44_idx = 0;
			while ( nGXsfl_44_idx < bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Count )
			{
				ReadRow0C44( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound44 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( ) && ( nIsMod_44 == 0 ) ) )
				{
					/* Update tabular level pending row. */
					standaloneNotModal0C44( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0C44( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0C44( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0C44( ) ;
						}
					}
				}
				KeyVarsToRow44( bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Item(nGXsfl_44_idx)) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_44_idx = 0;
				while ( nGXsfl_44_idx < bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Count )
				{
					ReadRow0C44( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound44 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					/* Update tabular level deleted row. */
					if ( IsDlt( ) )
					{
						bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.RemoveElement(nGXsfl_44_idx);
						nGXsfl_44_idx = (int)(nGXsfl_44_idx-1);
					}
					else
					{
						/* Update values when record is not deleted */
						Gx_mode = "UPD";
						/* Use primary key to refresh this row, because the child may have been deleted. */
						getByPrimaryKey0C44( ) ;
						VarsToRow44( bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Item(nGXsfl_44_idx)) ;
					}
				}
			}
			InitAll0C44( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_44 = 0;
			nIsMod_44 = 0;
			Gxremove44 = 0;
		}

		/// <summary>
		/// Writes this Almacen row's AlmacenPerfil children, restoring the Almacen row's mode
		/// afterwards.
		/// </summary>
		protected void ProcessLevel0C43( )
		{
			/* Save parent mode. */
			sMode43 = Gx_mode;
			ProcessNestedLevel0C44( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode43;
		}

		/// <summary>
		/// Closes the Almacen concurrency cursor unless in INS mode, and clears the redirect state
		/// on error.
		/// </summary>
		protected void EndLevel0C43( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 40 over every Almacen row of the current user and loads the first; it stays
		/// open until ScanKeyEnd0C43.
		/// </summary>
		public void ScanKeyStart0C43( )
		{
			/* Using cursor BC000C42 */
			pr_default.execute(40, new Object[] {A64UsuarioId});
			RcdFound43 = 0;
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound43 = 1;
				A142AlmacenNombre = BC000C42_A142AlmacenNombre[0];
				A103AlmacenId = BC000C42_A103AlmacenId[0];
			}
		}

		protected void ScanKeyNext0C43( )
		{
			pr_default.readNext(40);
			RcdFound43 = 0;
			ScanKeyLoad0C43( ) ;
		}

		/// <summary>
		/// Copies the current Almacen scan row, if any, into the fields under DSP mode.
		/// </summary>
		protected void ScanKeyLoad0C43( )
		{
			sMode43 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound43 = 1;
				A142AlmacenNombre = BC000C42_A142AlmacenNombre[0];
				A103AlmacenId = BC000C42_A103AlmacenId[0];
			}
			Gx_mode = sMode43;
		}

		protected void ScanKeyEnd0C43( )
		{
			pr_default.close(40);
		}

		protected void AfterConfirm0C43( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0C43( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0C43( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0C43( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0C43( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0C43( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0C43( )
		{
		}

		/// <summary>
		/// Snapshot for AlmacenPerfil rows. JID 11 or 0 copies the name and the clave; JID -10 also
		/// copies the three-part key.
		/// </summary>
		protected void ZM0C44( short GX_JID )
		{
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
			{
				Z199AlmacenPerfilNombre = A199AlmacenPerfilNombre;
				Z200AlmacenPerfilClave = A200AlmacenPerfilClave;
			}
			if ( GX_JID == -10 )
			{
				Z64UsuarioId = A64UsuarioId;
				Z103AlmacenId = A103AlmacenId;
				Z189AlmacenPerfilId = A189AlmacenPerfilId;
				Z199AlmacenPerfilNombre = A199AlmacenPerfilNombre;
				Z200AlmacenPerfilClave = A200AlmacenPerfilClave;
			}
		}

		protected void standaloneNotModal0C44( )
		{
		}

		protected void standaloneModal0C44( )
		{
		}

		/// <summary>
		/// Reads one UsuarioAlmacenAlmacenPerfil row by its three-part key with cursor 41 and takes
		/// the joined name and clave.
		/// </summary>
		protected void Load0C44( )
		{
			/* Using cursor BC000C43 */
			pr_default.execute(41, new Object[] {A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound44 = 1;
				A199AlmacenPerfilNombre = BC000C43_A199AlmacenPerfilNombre[0];
				A200AlmacenPerfilClave = BC000C43_A200AlmacenPerfilClave[0];
				ZM0C44( -10) ;
			}
			pr_default.close(41);
			OnLoadActions0C44( ) ;
		}

		protected void OnLoadActions0C44( )
		{
		}

		/// <summary>
		/// Foreign-key check against AlmacenPerfil with cursor 2. A miss raises ForeignKeyNotFound
		/// against the ALMACENPERFILID field; the lookup fills both descriptive columns.
		/// </summary>
		protected void CheckExtendedTable0C44( )
		{
			nIsDirty_44 = 0;
			Gx_BScreen = 1;
			standaloneModal0C44( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000C4 */
			pr_default.execute(2, new Object[] {A189AlmacenPerfilId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen Perfil'.", "ForeignKeyNotFound", 1, "ALMACENPERFILID");
				AnyError = 1;
			}
			A199AlmacenPerfilNombre = BC000C4_A199AlmacenPerfilNombre[0];
			A200AlmacenPerfilClave = BC000C4_A200AlmacenPerfilClave[0];
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors0C44( )
		{
			pr_default.close(2);
		}

		protected void enableDisable0C44( )
		{
		}

		/// <summary>
		/// Existence check on the three-part key with cursor 42.
		/// </summary>
		protected void GetKey0C44( )
		{
			/* Using cursor BC000C44 */
			pr_default.execute(42, new Object[] {A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound44 = 1;
			}
			else
			{
				RcdFound44 = 0;
			}
			pr_default.close(42);
		}

		/// <summary>
		/// Loads an AlmacenPerfil row by key. It clears the name and clave first, takes the id from
		/// cursor 1, and fills the rest through Load0C44.
		/// </summary>
		protected void getByPrimaryKey0C44( )
		{
			/* Using cursor BC000C3 */
			pr_default.execute(1, new Object[] {A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0C44( 10) ;
				RcdFound44 = 1;
				InitializeNonKey0C44( ) ;
				A189AlmacenPerfilId = BC000C3_A189AlmacenPerfilId[0];
				Z64UsuarioId = A64UsuarioId;
				Z103AlmacenId = A103AlmacenId;
				Z189AlmacenPerfilId = A189AlmacenPerfilId;
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C44( ) ;
				Load0C44( ) ;
				Gx_mode = sMode44;
			}
			else
			{
				RcdFound44 = 0;
				InitializeNonKey0C44( ) ;
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0C44( ) ;
				Gx_mode = sMode44;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0C44( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Lock and vanished-row check for UsuarioAlmacenAlmacenPerfil with cursor 0; INS rows skip
		/// it.
		/// </summary>
		protected void CheckOptimisticConcurrency0C44( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000C2 */
				pr_default.execute(0, new Object[] {A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"UsuarioAlmacenAlmacenPerfil"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"UsuarioAlmacenAlmacenPerfil"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts one UsuarioAlmacenAlmacenPerfil row with cursor 43 after the foreign-key check.
		/// It is the innermost level of this branch.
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
							/* Using cursor BC000C45 */
							pr_default.execute(43, new Object[] {A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
							pr_default.close(43);
							pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacenAlmacenPerfil");
							if ( (pr_default.getStatus(43) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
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
		/// No update statement runs. After the checks pass, the row is re-read by key so the name
		/// and clave match the database.
		/// </summary>
		protected void Update0C44( )
		{
			BeforeValidate0C44( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0C44( ) ;
			}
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
							DeferredUpdate0C44( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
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
			CloseExtendedTableCursors0C44( ) ;
		}

		protected void DeferredUpdate0C44( )
		{
		}

		/// <summary>
		/// Deletes one UsuarioAlmacenAlmacenPerfil row with cursor 44 after the concurrency check;
		/// the delete controls only fetch the descriptive columns.
		/// </summary>
		protected void Delete0C44( )
		{
			Gx_mode = "DLT";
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
						/* Using cursor BC000C46 */
						pr_default.execute(44, new Object[] {A64UsuarioId, A103AlmacenId, A189AlmacenPerfilId});
						pr_default.close(44);
						pr_default.SmartCacheProvider.SetUpdated("UsuarioAlmacenAlmacenPerfil");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode44 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0C44( ) ;
			Gx_mode = sMode44;
		}

		/// <summary>
		/// Fetches the AlmacenPerfil name and clave with cursor 45 for the row being deleted;
		/// nothing here blocks the delete.
		/// </summary>
		protected void OnDeleteControls0C44( )
		{
			standaloneModal0C44( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000C47 */
				pr_default.execute(45, new Object[] {A189AlmacenPerfilId});
				A199AlmacenPerfilNombre = BC000C47_A199AlmacenPerfilNombre[0];
				A200AlmacenPerfilClave = BC000C47_A200AlmacenPerfilClave[0];
				pr_default.close(45);
			}
		}

		/// <summary>
		/// Closes the AlmacenPerfil concurrency cursor unless in INS mode, and clears the redirect
		/// state on error.
		/// </summary>
		protected void EndLevel0C44( )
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
		/// Opens cursor 46 over the AlmacenPerfil rows of the current Usuario and Almacen pair and
		/// loads the first. It is used by the cascade in Delete0C43 and by the load walk.
		/// </summary>
		public void ScanKeyStart0C44( )
		{
			/* Using cursor BC000C48 */
			pr_default.execute(46, new Object[] {A64UsuarioId, A103AlmacenId});
			RcdFound44 = 0;
			if ( (pr_default.getStatus(46) != 101) )
			{
				RcdFound44 = 1;
				A199AlmacenPerfilNombre = BC000C48_A199AlmacenPerfilNombre[0];
				A200AlmacenPerfilClave = BC000C48_A200AlmacenPerfilClave[0];
				A189AlmacenPerfilId = BC000C48_A189AlmacenPerfilId[0];
			}
		}

		protected void ScanKeyNext0C44( )
		{
			pr_default.readNext(46);
			RcdFound44 = 0;
			ScanKeyLoad0C44( ) ;
		}

		/// <summary>
		/// Copies the current AlmacenPerfil scan row, if any, into the fields under DSP mode.
		/// </summary>
		protected void ScanKeyLoad0C44( )
		{
			sMode44 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(46) != 101) )
			{
				RcdFound44 = 1;
				A199AlmacenPerfilNombre = BC000C48_A199AlmacenPerfilNombre[0];
				A200AlmacenPerfilClave = BC000C48_A200AlmacenPerfilClave[0];
				A189AlmacenPerfilId = BC000C48_A189AlmacenPerfilId[0];
			}
			Gx_mode = sMode44;
		}

		protected void ScanKeyEnd0C44( )
		{
			pr_default.close(46);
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

		protected void DisableAttributes0C44( )
		{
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
		/// For the root, adding a row means writing the working fields into the bound SDT itself.
		/// </summary>
		protected void AddRow0C16( )
		{
			VarsToRow16( bcUsuario) ;
		}

		protected void ReadRow0C16( )
		{
			RowToVars16( bcUsuario, 1) ;
		}

		/// <summary>
		/// Builds a new Sucursal row from the working fields and appends it to the collection. The
		/// row is then marked UPD and unmodified, because it came from the database: a later Save
		/// treats it as existing and skips it unless it is edited.
		/// </summary>
		protected void AddRow0C17( )
		{
			SdtUsuario_Sucursal obj17 ;
			obj17 = new SdtUsuario_Sucursal(context);
			VarsToRow17( obj17) ;
			bcUsuario.gxTpr_Sucursal.Add(obj17, 0);
			obj17.gxTpr_Mode = "UPD";
			obj17.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Pre-increments the index, so the first call after a reset to 0 reads Item(1).
		/// </summary>
		protected void ReadRow0C17( )
		{
			nGXsfl_17_idx = (int)(nGXsfl_17_idx+1);
			RowToVars17( ((SdtUsuario_Sucursal)bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx)), 1) ;
		}

		/// <summary>
		/// Appends a Perfil row to the Sucursal row at nGXsfl_17_idx. That index must already point
		/// at the parent row that was just added.
		/// </summary>
		protected void AddRow0C18( )
		{
			SdtUsuario_Sucursal_Perfil obj18 ;
			obj18 = new SdtUsuario_Sucursal_Perfil(context);
			VarsToRow18( obj18) ;
			bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Add(obj18, 0);
			obj18.gxTpr_Mode = "UPD";
			obj18.gxTpr_Modified = 0;
		}

		protected void ReadRow0C18( )
		{
			nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
			RowToVars18( ((SdtUsuario_Sucursal_Perfil)bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.Item(nGXsfl_18_idx)), 1) ;
		}

		/// <summary>
		/// Appends an Almacen row built from the working fields and marks it as an unmodified
		/// existing row.
		/// </summary>
		protected void AddRow0C43( )
		{
			SdtUsuario_Almacen obj43 ;
			obj43 = new SdtUsuario_Almacen(context);
			VarsToRow43( obj43) ;
			bcUsuario.gxTpr_Almacen.Add(obj43, 0);
			obj43.gxTpr_Mode = "UPD";
			obj43.gxTpr_Modified = 0;
		}

		protected void ReadRow0C43( )
		{
			nGXsfl_43_idx = (int)(nGXsfl_43_idx+1);
			RowToVars43( ((SdtUsuario_Almacen)bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx)), 1) ;
		}

		/// <summary>
		/// Appends an AlmacenPerfil row to the Almacen row at nGXsfl_43_idx, marked as an
		/// unmodified existing row.
		/// </summary>
		protected void AddRow0C44( )
		{
			SdtUsuario_Almacen_AlmacenPerfil obj44 ;
			obj44 = new SdtUsuario_Almacen_AlmacenPerfil(context);
			VarsToRow44( obj44) ;
			bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Add(obj44, 0);
			obj44.gxTpr_Mode = "UPD";
			obj44.gxTpr_Modified = 0;
		}

		protected void ReadRow0C44( )
		{
			nGXsfl_44_idx = (int)(nGXsfl_44_idx+1);
			RowToVars44( ((SdtUsuario_Almacen_AlmacenPerfil)bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.Item(nGXsfl_44_idx)), 1) ;
		}

		/// <summary>
		/// Clears both the working and the snapshot non-key fields. The key is left as is, so a
		/// lookup by the same key can follow.
		/// </summary>
		protected void InitializeNonKey0C16( )
		{
			A73UsuarioNombre = "";
			A74UsuarioApellidoPaterno = "";
			A75UsuarioApellidoMaterno = "";
			A79UsuarioKey = "";
			A76UsuarioContrasena = "";
			A78UsuarioEstatus = "";
			A97UsuarioTemporal = false;
			n97UsuarioTemporal = false;
			Z73UsuarioNombre = "";
			Z74UsuarioApellidoPaterno = "";
			Z75UsuarioApellidoMaterno = "";
			Z79UsuarioKey = "";
			Z76UsuarioContrasena = "";
			Z78UsuarioEstatus = "";
			Z97UsuarioTemporal = false;
		}

		protected void InitAll0C16( )
		{
			A64UsuarioId = "";
			InitializeNonKey0C16( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey0C17( )
		{
			A12SucursalNombre = "";
		}

		protected void InitAll0C17( )
		{
			A11SucursalId = 0;
			InitializeNonKey0C17( ) ;
		}

		protected void StandaloneModalInsert0C17( )
		{
		}

		protected void InitializeNonKey0C18( )
		{
			A71PerfilNombre = "";
		}

		protected void InitAll0C18( )
		{
			A63PerfilId = 0;
			InitializeNonKey0C18( ) ;
		}

		protected void StandaloneModalInsert0C18( )
		{
		}

		protected void InitializeNonKey0C43( )
		{
			A142AlmacenNombre = "";
		}

		protected void InitAll0C43( )
		{
			A103AlmacenId = 0;
			InitializeNonKey0C43( ) ;
		}

		protected void StandaloneModalInsert0C43( )
		{
		}

		protected void InitializeNonKey0C44( )
		{
			A199AlmacenPerfilNombre = "";
			A200AlmacenPerfilClave = "";
		}

		protected void InitAll0C44( )
		{
			A189AlmacenPerfilId = 0;
			InitializeNonKey0C44( ) ;
		}

		protected void StandaloneModalInsert0C44( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode exactly with the four mode strings; an empty mode matches
		/// none of them.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) { return true; } else { return false; }
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) { return true; } else { return false; }
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) { return true; } else { return false; }
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) { return true; } else { return false; }
		}

		/// <summary>
		/// Copies every root working field and its Z snapshot into the SDT. The null flag is stored
		/// as 0 or 1. The mode is written both first and last.
		/// </summary>
		public void VarsToRow16( SdtUsuario obj16 )
		{
			obj16.gxTpr_Mode = Gx_mode;
			obj16.gxTpr_Usuarionombre = A73UsuarioNombre;
			obj16.gxTpr_Usuarioapellidopaterno = A74UsuarioApellidoPaterno;
			obj16.gxTpr_Usuarioapellidomaterno = A75UsuarioApellidoMaterno;
			obj16.gxTpr_Usuariokey = A79UsuarioKey;
			obj16.gxTpr_Usuariocontrasena = A76UsuarioContrasena;
			obj16.gxTpr_Usuarioestatus = A78UsuarioEstatus;
			obj16.gxTpr_Usuariotemporal = A97UsuarioTemporal;
			obj16.gxTpr_Usuarioid = A64UsuarioId;
			obj16.gxTpr_Usuarioid_Z = Z64UsuarioId;
			obj16.gxTpr_Usuarionombre_Z = Z73UsuarioNombre;
			obj16.gxTpr_Usuarioapellidopaterno_Z = Z74UsuarioApellidoPaterno;
			obj16.gxTpr_Usuarioapellidomaterno_Z = Z75UsuarioApellidoMaterno;
			obj16.gxTpr_Usuariokey_Z = Z79UsuarioKey;
			obj16.gxTpr_Usuariocontrasena_Z = Z76UsuarioContrasena;
			obj16.gxTpr_Usuarioestatus_Z = Z78UsuarioEstatus;
			obj16.gxTpr_Usuariotemporal_Z = Z97UsuarioTemporal;
			obj16.gxTpr_Usuariotemporal_N = (short)(Convert.ToInt16(n97UsuarioTemporal));
			obj16.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the key, leaving every other SDT value untouched.
		/// </summary>
		public void KeyVarsToRow16( SdtUsuario obj16 )
		{
			obj16.gxTpr_Usuarioid = A64UsuarioId;
		}

		/// <summary>
		/// Loads the root working fields and Z snapshot from the SDT, including Gx_mode. The null
		/// flag is first set to false and then replaced by the SDT's _N value.
		/// </summary>
		public void RowToVars16( SdtUsuario obj16 ,
							   int forceLoad )
		{
			Gx_mode = obj16.gxTpr_Mode;
			A73UsuarioNombre = obj16.gxTpr_Usuarionombre;
			A74UsuarioApellidoPaterno = obj16.gxTpr_Usuarioapellidopaterno;
			A75UsuarioApellidoMaterno = obj16.gxTpr_Usuarioapellidomaterno;
			A79UsuarioKey = obj16.gxTpr_Usuariokey;
			A76UsuarioContrasena = obj16.gxTpr_Usuariocontrasena;
			A78UsuarioEstatus = obj16.gxTpr_Usuarioestatus;
			A97UsuarioTemporal = obj16.gxTpr_Usuariotemporal;
			n97UsuarioTemporal = false;
			A64UsuarioId = obj16.gxTpr_Usuarioid;
			Z64UsuarioId = obj16.gxTpr_Usuarioid_Z;
			Z73UsuarioNombre = obj16.gxTpr_Usuarionombre_Z;
			Z74UsuarioApellidoPaterno = obj16.gxTpr_Usuarioapellidopaterno_Z;
			Z75UsuarioApellidoMaterno = obj16.gxTpr_Usuarioapellidomaterno_Z;
			Z79UsuarioKey = obj16.gxTpr_Usuariokey_Z;
			Z76UsuarioContrasena = obj16.gxTpr_Usuariocontrasena_Z;
			Z78UsuarioEstatus = obj16.gxTpr_Usuarioestatus_Z;
			Z97UsuarioTemporal = obj16.gxTpr_Usuariotemporal_Z;
			n97UsuarioTemporal = (bool)(Convert.ToBoolean(obj16.gxTpr_Usuariotemporal_N));
			Gx_mode = obj16.gxTpr_Mode;
		}

		/// <summary>
		/// Copies a Sucursal row's fields, snapshot, mode and modified flag into its SDT row; the
		/// confirm and write loops use it to report results back.
		/// </summary>
		public void VarsToRow17( SdtUsuario_Sucursal obj17 )
		{
			obj17.gxTpr_Mode = Gx_mode;
			obj17.gxTpr_Sucursalnombre = A12SucursalNombre;
			obj17.gxTpr_Sucursalid = A11SucursalId;
			obj17.gxTpr_Sucursalid_Z = Z11SucursalId;
			obj17.gxTpr_Sucursalnombre_Z = Z12SucursalNombre;
			obj17.gxTpr_Modified = nIsMod_17;
		}

		public void KeyVarsToRow17( SdtUsuario_Sucursal obj17 )
		{
			obj17.gxTpr_Sucursalid = A11SucursalId;
		}

		/// <summary>
		/// Loads a Sucursal SDT row into the working fields. This overwrites Gx_mode and nIsMod_17
		/// with that row's values.
		/// </summary>
		public void RowToVars17( SdtUsuario_Sucursal obj17 ,
								 int forceLoad )
		{
			Gx_mode = obj17.gxTpr_Mode;
			A12SucursalNombre = obj17.gxTpr_Sucursalnombre;
			A11SucursalId = obj17.gxTpr_Sucursalid;
			Z11SucursalId = obj17.gxTpr_Sucursalid_Z;
			Z12SucursalNombre = obj17.gxTpr_Sucursalnombre_Z;
			nIsMod_17 = obj17.gxTpr_Modified;
		}

		/// <summary>
		/// Copies a Perfil row's fields, snapshot, mode and modified flag into its SDT row.
		/// </summary>
		public void VarsToRow18( SdtUsuario_Sucursal_Perfil obj18 )
		{
			obj18.gxTpr_Mode = Gx_mode;
			obj18.gxTpr_Perfilnombre = A71PerfilNombre;
			obj18.gxTpr_Perfilid = A63PerfilId;
			obj18.gxTpr_Perfilid_Z = Z63PerfilId;
			obj18.gxTpr_Perfilnombre_Z = Z71PerfilNombre;
			obj18.gxTpr_Modified = nIsMod_18;
		}

		public void KeyVarsToRow18( SdtUsuario_Sucursal_Perfil obj18 )
		{
			obj18.gxTpr_Perfilid = A63PerfilId;
		}

		/// <summary>
		/// Loads a Perfil SDT row into the working fields, replacing Gx_mode and nIsMod_18.
		/// </summary>
		public void RowToVars18( SdtUsuario_Sucursal_Perfil obj18 ,
								 int forceLoad )
		{
			Gx_mode = obj18.gxTpr_Mode;
			A71PerfilNombre = obj18.gxTpr_Perfilnombre;
			A63PerfilId = obj18.gxTpr_Perfilid;
			Z63PerfilId = obj18.gxTpr_Perfilid_Z;
			Z71PerfilNombre = obj18.gxTpr_Perfilnombre_Z;
			nIsMod_18 = obj18.gxTpr_Modified;
		}

		/// <summary>
		/// Copies an Almacen row's fields, snapshot, mode and modified flag into its SDT row.
		/// </summary>
		public void VarsToRow43( SdtUsuario_Almacen obj43 )
		{
			obj43.gxTpr_Mode = Gx_mode;
			obj43.gxTpr_Almacennombre = A142AlmacenNombre;
			obj43.gxTpr_Almacenid = A103AlmacenId;
			obj43.gxTpr_Almacenid_Z = Z103AlmacenId;
			obj43.gxTpr_Almacennombre_Z = Z142AlmacenNombre;
			obj43.gxTpr_Modified = nIsMod_43;
		}

		public void KeyVarsToRow43( SdtUsuario_Almacen obj43 )
		{
			obj43.gxTpr_Almacenid = A103AlmacenId;
		}

		/// <summary>
		/// Loads an Almacen SDT row into the working fields, replacing Gx_mode and nIsMod_43.
		/// </summary>
		public void RowToVars43( SdtUsuario_Almacen obj43 ,
								 int forceLoad )
		{
			Gx_mode = obj43.gxTpr_Mode;
			A142AlmacenNombre = obj43.gxTpr_Almacennombre;
			A103AlmacenId = obj43.gxTpr_Almacenid;
			Z103AlmacenId = obj43.gxTpr_Almacenid_Z;
			Z142AlmacenNombre = obj43.gxTpr_Almacennombre_Z;
			nIsMod_43 = obj43.gxTpr_Modified;
		}

		/// <summary>
		/// Copies an AlmacenPerfil row's fields, snapshot, mode and modified flag into its SDT row.
		/// </summary>
		public void VarsToRow44( SdtUsuario_Almacen_AlmacenPerfil obj44 )
		{
			obj44.gxTpr_Mode = Gx_mode;
			obj44.gxTpr_Almacenperfilnombre = A199AlmacenPerfilNombre;
			obj44.gxTpr_Almacenperfilclave = A200AlmacenPerfilClave;
			obj44.gxTpr_Almacenperfilid = A189AlmacenPerfilId;
			obj44.gxTpr_Almacenperfilid_Z = Z189AlmacenPerfilId;
			obj44.gxTpr_Almacenperfilnombre_Z = Z199AlmacenPerfilNombre;
			obj44.gxTpr_Almacenperfilclave_Z = Z200AlmacenPerfilClave;
			obj44.gxTpr_Modified = nIsMod_44;
		}

		public void KeyVarsToRow44( SdtUsuario_Almacen_AlmacenPerfil obj44 )
		{
			obj44.gxTpr_Almacenperfilid = A189AlmacenPerfilId;
		}

		/// <summary>
		/// Loads an AlmacenPerfil SDT row into the working fields, replacing Gx_mode and nIsMod_44.
		/// </summary>
		public void RowToVars44( SdtUsuario_Almacen_AlmacenPerfil obj44 ,
								 int forceLoad )
		{
			Gx_mode = obj44.gxTpr_Mode;
			A199AlmacenPerfilNombre = obj44.gxTpr_Almacenperfilnombre;
			A200AlmacenPerfilClave = obj44.gxTpr_Almacenperfilclave;
			A189AlmacenPerfilId = obj44.gxTpr_Almacenperfilid;
			Z189AlmacenPerfilId = obj44.gxTpr_Almacenperfilid_Z;
			Z199AlmacenPerfilNombre = obj44.gxTpr_Almacenperfilnombre_Z;
			Z200AlmacenPerfilClave = obj44.gxTpr_Almacenperfilclave_Z;
			nIsMod_44 = obj44.gxTpr_Modified;
		}

		/// <summary>
		/// Rebuilds the whole SDT from the database for the key in obj[0]. The non-key fields are
		/// cleared first, so a missing key leaves an empty INS record and a PrimaryKeyNotFound
		/// error. When the key is found, both collection trees are refilled through nested scan
		/// cursors and every row is marked unmodified UPD.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			A64UsuarioId = (string)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0C16( ) ;
			ScanKeyStart0C16( ) ;
			if ( RcdFound16 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z64UsuarioId = A64UsuarioId;
			}
			// Runs on a miss too, so the snapshot then holds the cleared values and the key.
			ZM0C16( -3) ;
			OnLoadActions0C16( ) ;
			AddRow0C16( ) ;
			// Both collections are emptied even when the user is missing, so stale rows never
			// survive a load.
			bcUsuario.gxTpr_Sucursal.ClearCollection();
			if ( RcdFound16 == 1 )
			{
				ScanKeyStart0C17( ) ;
				// Starts at 1 and grows after each AddRow0C17, so Item(nGXsfl_17_idx) always
				// reaches the row just added. For example, the second Sucursal row is added while
				// the index is 2, and its Perfil rows go under Item(2).
				nGXsfl_17_idx = 1;
				while ( RcdFound17 != 0 )
				{
					Z64UsuarioId = A64UsuarioId;
					Z11SucursalId = A11SucursalId;
					ZM0C17( -4) ;
					OnLoadActions0C17( ) ;
					nRcdExists_17 = 1;
					nIsMod_17 = 0;
					AddRow0C17( ) ;
					bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.ClearCollection();
					if ( RcdFound17 == 1 )
					{
						ScanKeyStart0C18( ) ;
						nGXsfl_18_idx = 1;
						while ( RcdFound18 != 0 )
						{
							Z64UsuarioId = A64UsuarioId;
							Z11SucursalId = A11SucursalId;
							Z63PerfilId = A63PerfilId;
							ZM0C18( -6) ;
							OnLoadActions0C18( ) ;
							nRcdExists_18 = 1;
							nIsMod_18 = 0;
							AddRow0C18( ) ;
							nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
							ScanKeyNext0C18( ) ;
						}
						ScanKeyEnd0C18( ) ;
					}
					nGXsfl_17_idx = (int)(nGXsfl_17_idx+1);
					ScanKeyNext0C17( ) ;
				}
				ScanKeyEnd0C17( ) ;
			}
			bcUsuario.gxTpr_Almacen.ClearCollection();
			if ( RcdFound16 == 1 )
			{
				ScanKeyStart0C43( ) ;
				nGXsfl_43_idx = 1;
				while ( RcdFound43 != 0 )
				{
					Z64UsuarioId = A64UsuarioId;
					Z103AlmacenId = A103AlmacenId;
					ZM0C43( -8) ;
					OnLoadActions0C43( ) ;
					nRcdExists_43 = 1;
					nIsMod_43 = 0;
					AddRow0C43( ) ;
					bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.ClearCollection();
					if ( RcdFound43 == 1 )
					{
						ScanKeyStart0C44( ) ;
						nGXsfl_44_idx = 1;
						while ( RcdFound44 != 0 )
						{
							Z64UsuarioId = A64UsuarioId;
							Z103AlmacenId = A103AlmacenId;
							Z189AlmacenPerfilId = A189AlmacenPerfilId;
							ZM0C44( -10) ;
							OnLoadActions0C44( ) ;
							nRcdExists_44 = 1;
							nIsMod_44 = 0;
							AddRow0C44( ) ;
							nGXsfl_44_idx = (int)(nGXsfl_44_idx+1);
							ScanKeyNext0C44( ) ;
						}
						ScanKeyEnd0C44( ) ;
					}
					nGXsfl_43_idx = (int)(nGXsfl_43_idx+1);
					ScanKeyNext0C43( ) ;
				}
				ScanKeyEnd0C43( ) ;
			}
			// Closes the root scan cursor that ScanKeyStart0C16 left open.
			ScanKeyEnd0C16( ) ;
			if ( RcdFound16 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Puts back the caller's message list; this call's messages stay in LclMsgLst for
			// GetMessages.
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Same rebuild as LoadKey, but the key and all other fields come from the bound SDT.
		/// Non-key fields are not cleared first, so on a miss the SDT's own values are kept and
		/// written back in INS mode.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			/* Load key attributes. */
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			context.GX_msglist.removeAllItems();
			RowToVars16( bcUsuario, 0) ;
			ScanKeyStart0C16( ) ;
			if ( RcdFound16 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z64UsuarioId = A64UsuarioId;
			}
			ZM0C16( -3) ;
			OnLoadActions0C16( ) ;
			AddRow0C16( ) ;
			bcUsuario.gxTpr_Sucursal.ClearCollection();
			if ( RcdFound16 == 1 )
			{
				ScanKeyStart0C17( ) ;
				nGXsfl_17_idx = 1;
				while ( RcdFound17 != 0 )
				{
					Z64UsuarioId = A64UsuarioId;
					Z11SucursalId = A11SucursalId;
					ZM0C17( -4) ;
					OnLoadActions0C17( ) ;
					nRcdExists_17 = 1;
					nIsMod_17 = 0;
					AddRow0C17( ) ;
					bcUsuario.gxTpr_Sucursal.Item(nGXsfl_17_idx).gxTpr_Perfil.ClearCollection();
					if ( RcdFound17 == 1 )
					{
						ScanKeyStart0C18( ) ;
						nGXsfl_18_idx = 1;
						while ( RcdFound18 != 0 )
						{
							Z64UsuarioId = A64UsuarioId;
							Z11SucursalId = A11SucursalId;
							Z63PerfilId = A63PerfilId;
							ZM0C18( -6) ;
							OnLoadActions0C18( ) ;
							nRcdExists_18 = 1;
							nIsMod_18 = 0;
							AddRow0C18( ) ;
							nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
							ScanKeyNext0C18( ) ;
						}
						ScanKeyEnd0C18( ) ;
					}
					nGXsfl_17_idx = (int)(nGXsfl_17_idx+1);
					ScanKeyNext0C17( ) ;
				}
				ScanKeyEnd0C17( ) ;
			}
			bcUsuario.gxTpr_Almacen.ClearCollection();
			if ( RcdFound16 == 1 )
			{
				ScanKeyStart0C43( ) ;
				nGXsfl_43_idx = 1;
				while ( RcdFound43 != 0 )
				{
					Z64UsuarioId = A64UsuarioId;
					Z103AlmacenId = A103AlmacenId;
					ZM0C43( -8) ;
					OnLoadActions0C43( ) ;
					nRcdExists_43 = 1;
					nIsMod_43 = 0;
					AddRow0C43( ) ;
					bcUsuario.gxTpr_Almacen.Item(nGXsfl_43_idx).gxTpr_Almacenperfil.ClearCollection();
					if ( RcdFound43 == 1 )
					{
						ScanKeyStart0C44( ) ;
						nGXsfl_44_idx = 1;
						while ( RcdFound44 != 0 )
						{
							Z64UsuarioId = A64UsuarioId;
							Z103AlmacenId = A103AlmacenId;
							Z189AlmacenPerfilId = A189AlmacenPerfilId;
							ZM0C44( -10) ;
							OnLoadActions0C44( ) ;
							nRcdExists_44 = 1;
							nIsMod_44 = 0;
							AddRow0C44( ) ;
							nGXsfl_44_idx = (int)(nGXsfl_44_idx+1);
							ScanKeyNext0C44( ) ;
						}
						ScanKeyEnd0C44( ) ;
					}
					nGXsfl_43_idx = (int)(nGXsfl_43_idx+1);
					ScanKeyNext0C43( ) ;
				}
				ScanKeyEnd0C43( ) ;
			}
			ScanKeyEnd0C16( ) ;
			if ( RcdFound16 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Core root save. Example trace: in UPD mode with the row present and the key unchanged,
		/// it updates. In INS mode it always inserts, and an existing key is caught by the
		/// duplicate status. An edited key on an existing row is put back and rejected. A missing
		/// row is inserted unless the mode is UPD or DLT, which raise an error.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0C16( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0C16( ) ;
			}
			else
			{
				if ( RcdFound16 == 1 )
				{
					// The key was changed since it was read, so the old key is put back in place
					// of the attempted change.
					if ( StringUtil.StrCmp(A64UsuarioId, Z64UsuarioId) != 0 )
					{
						A64UsuarioId = Z64UsuarioId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// After a delete AfterTrn runs here and again at the end. The second call
						// finds trnEnded already reset and only clears the message text.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update0C16( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( StringUtil.StrCmp(A64UsuarioId, Z64UsuarioId) != 0 )
					{
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert0C16( ) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert0C16( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save: it swaps in the local message list, loads the SDT, runs SaveImpl and writes
		/// the result back. After a successful insert the written-back mode is UPD, because
		/// AfterTrn switched it.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars16( bcUsuario, 1) ;
			SaveImpl( ) ;
			VarsToRow16( bcUsuario) ;
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever mode the SDT holds, and returns true when no error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars16( bcUsuario, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert0C16( ) ;
			AfterTrn( ) ;
			VarsToRow16( bcUsuario) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// UPD mode goes through SaveImpl. In any other mode the stored record is loaded into a
		/// fresh SdtUsuario, the changed values of the bound SDT are merged in with UpdateDirties,
		/// and it is saved and copied back. The error count, messages and mode then come from that
		/// second transaction.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow16( bcUsuario) ;
			}
			else
			{
				SdtUsuario auxBC = new SdtUsuario(context) ;
				IGxSilentTrn auxTrn ;
				auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A64UsuarioId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcUsuario) ;
					auxBC.Save();
					bcUsuario.Copy((GxUserType)(auxBC));
				}
				// The helper transaction's message list replaces the local one and also becomes
				// the context list. The caller restores its own list afterwards.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist= LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( );
				}
			}
		}

		/// <summary>
		/// Public update: returns true when UpdateImpl finished without errors.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars16( bcUsuario, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Example: the key already exists, the insert cursor reports the
		/// duplicate, and item 1 of the message list carries DuplicatePrimaryKey. The messages are
		/// then cleared and UpdateImpl runs; because Gx_mode is still INS, it takes the
		/// load-and-merge path. Any other error returns the data as it is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars16( bcUsuario, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert0C16( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow16( bcUsuario) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow16( bcUsuario) ;
			}
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validation without saving. It makes the same INS, UPD or DLT decisions as SaveImpl but
		/// calls the check methods. It then closes any lookup cursors left open and rolls back the
		/// data stores, so nothing from the check persists. Results and messages are copied back to
		/// the SDT.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars16( bcUsuario, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0C16( ) ;
			if ( RcdFound16 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(A64UsuarioId, Z64UsuarioId) != 0 )
				{
					// An edited key on an existing row is restored to the value that was read and
					// reported.
					A64UsuarioId = Z64UsuarioId;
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
				if ( StringUtil.StrCmp(A64UsuarioId, Z64UsuarioId) != 0 )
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
			// These are the lookup cursors the check paths may leave open: the getByPrimaryKey
			// reads and the description fetches in the delete controls.
			pr_default.close(13);
			pr_default.close(10);
			pr_default.close(7);
			pr_default.close(4);
			pr_default.close(1);
			pr_default.close(26);
			pr_default.close(33);
			pr_default.close(39);
			pr_default.close(45);
			context.RollbackDataStores("usuario_bc",pr_default);
			VarsToRow16( bcUsuario) ;
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Reduces the error flag to 0 or 1 for callers.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the SDT, so Gx_mode follows any change the caller made to it
		/// directly.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcUsuario.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode both here and in the SDT, keeping the two in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcUsuario.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a different SDT. An empty mode becomes INS. With sdtToBc equal to 1 the current
		/// working fields are written into the new SDT; otherwise the SDT's values are loaded into
		/// the working fields. Passing the already bound SDT only fills in a missing mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcUsuario )
			{
				bcUsuario = (SdtUsuario)(sdt);
				if ( StringUtil.StrCmp(bcUsuario.gxTpr_Mode, "") == 0 )
				{
					bcUsuario.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow16( bcUsuario) ;
				}
				else
				{
					RowToVars16( bcUsuario, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcUsuario.gxTpr_Mode, "") == 0 )
				{
					bcUsuario.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Reloads the working fields from the bound SDT, discarding any values set directly on
		/// this object.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars16( bcUsuario, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtUsuario Usuario_BC
		{
			get {
				return bcUsuario ;
			}

		}

		/// <summary>
		/// Web entry point; it only creates objects and runs initialize, so no transaction step
		/// starts here.
		/// </summary>
		public override void webExecute( )
		{
			this.createObjects();
			this.initialize();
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
		/// Flushes output and closes the lookup cursors. Connections are closed only when this
		/// instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			this.flushBuffer();
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes the read cursors that may be left open after a lookup; each is a getByPrimaryKey
		/// read or a delete-control fetch.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(45);
			pr_default.close(4);
			pr_default.close(39);
			pr_default.close(7);
			pr_default.close(33);
			pr_default.close(10);
			pr_default.close(26);
			pr_default.close(13);
		}

		/// <summary>
		/// Resets every working field, allocates the one-element cursor buffers and builds the
		/// cursor provider. It ends by running the start event. It must run before any transaction
		/// call, since pr_default and the message lists are created here.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z64UsuarioId = "";
			A64UsuarioId = "";
			sMode16 = "";
			sMode43 = "";
			sMode17 = "";
			Z73UsuarioNombre = "";
			A73UsuarioNombre = "";
			Z74UsuarioApellidoPaterno = "";
			A74UsuarioApellidoPaterno = "";
			Z75UsuarioApellidoMaterno = "";
			A75UsuarioApellidoMaterno = "";
			Z79UsuarioKey = "";
			A79UsuarioKey = "";
			Z76UsuarioContrasena = "";
			A76UsuarioContrasena = "";
			Z78UsuarioEstatus = "";
			A78UsuarioEstatus = "";
			BC000C16_A64UsuarioId = new string[] {""} ;
			BC000C16_A73UsuarioNombre = new string[] {""} ;
			BC000C16_A74UsuarioApellidoPaterno = new string[] {""} ;
			BC000C16_A75UsuarioApellidoMaterno = new string[] {""} ;
			BC000C16_A79UsuarioKey = new string[] {""} ;
			BC000C16_A76UsuarioContrasena = new string[] {""} ;
			BC000C16_A78UsuarioEstatus = new string[] {""} ;
			BC000C16_A97UsuarioTemporal = new bool[] {false} ;
			BC000C16_n97UsuarioTemporal = new bool[] {false} ;
			BC000C17_A64UsuarioId = new string[] {""} ;
			BC000C15_A64UsuarioId = new string[] {""} ;
			BC000C15_A73UsuarioNombre = new string[] {""} ;
			BC000C15_A74UsuarioApellidoPaterno = new string[] {""} ;
			BC000C15_A75UsuarioApellidoMaterno = new string[] {""} ;
			BC000C15_A79UsuarioKey = new string[] {""} ;
			BC000C15_A76UsuarioContrasena = new string[] {""} ;
			BC000C15_A78UsuarioEstatus = new string[] {""} ;
			BC000C15_A97UsuarioTemporal = new bool[] {false} ;
			BC000C15_n97UsuarioTemporal = new bool[] {false} ;
			BC000C14_A64UsuarioId = new string[] {""} ;
			BC000C14_A73UsuarioNombre = new string[] {""} ;
			BC000C14_A74UsuarioApellidoPaterno = new string[] {""} ;
			BC000C14_A75UsuarioApellidoMaterno = new string[] {""} ;
			BC000C14_A79UsuarioKey = new string[] {""} ;
			BC000C14_A76UsuarioContrasena = new string[] {""} ;
			BC000C14_A78UsuarioEstatus = new string[] {""} ;
			BC000C14_A97UsuarioTemporal = new bool[] {false} ;
			BC000C14_n97UsuarioTemporal = new bool[] {false} ;
			BC000C21_A64UsuarioId = new string[] {""} ;
			BC000C21_A103AlmacenId = new int[1] ;
			BC000C22_A64UsuarioId = new string[] {""} ;
			BC000C22_A11SucursalId = new short[1] ;
			BC000C23_A64UsuarioId = new string[] {""} ;
			BC000C23_A73UsuarioNombre = new string[] {""} ;
			BC000C23_A74UsuarioApellidoPaterno = new string[] {""} ;
			BC000C23_A75UsuarioApellidoMaterno = new string[] {""} ;
			BC000C23_A79UsuarioKey = new string[] {""} ;
			BC000C23_A76UsuarioContrasena = new string[] {""} ;
			BC000C23_A78UsuarioEstatus = new string[] {""} ;
			BC000C23_A97UsuarioTemporal = new bool[] {false} ;
			BC000C23_n97UsuarioTemporal = new bool[] {false} ;
			Z12SucursalNombre = "";
			A12SucursalNombre = "";
			BC000C24_A64UsuarioId = new string[] {""} ;
			BC000C24_A12SucursalNombre = new string[] {""} ;
			BC000C24_A11SucursalId = new short[1] ;
			BC000C13_A12SucursalNombre = new string[] {""} ;
			BC000C25_A64UsuarioId = new string[] {""} ;
			BC000C25_A11SucursalId = new short[1] ;
			BC000C12_A64UsuarioId = new string[] {""} ;
			BC000C12_A11SucursalId = new short[1] ;
			BC000C11_A64UsuarioId = new string[] {""} ;
			BC000C11_A11SucursalId = new short[1] ;
			BC000C28_A12SucursalNombre = new string[] {""} ;
			BC000C29_A16VentaId = new short[1] ;
			BC000C30_A64UsuarioId = new string[] {""} ;
			BC000C30_A12SucursalNombre = new string[] {""} ;
			BC000C30_A11SucursalId = new short[1] ;
			Z71PerfilNombre = "";
			A71PerfilNombre = "";
			BC000C31_A64UsuarioId = new string[] {""} ;
			BC000C31_A11SucursalId = new short[1] ;
			BC000C31_A71PerfilNombre = new string[] {""} ;
			BC000C31_A63PerfilId = new short[1] ;
			BC000C10_A71PerfilNombre = new string[] {""} ;
			BC000C32_A64UsuarioId = new string[] {""} ;
			BC000C32_A11SucursalId = new short[1] ;
			BC000C32_A63PerfilId = new short[1] ;
			BC000C9_A64UsuarioId = new string[] {""} ;
			BC000C9_A11SucursalId = new short[1] ;
			BC000C9_A63PerfilId = new short[1] ;
			sMode18 = "";
			BC000C8_A64UsuarioId = new string[] {""} ;
			BC000C8_A11SucursalId = new short[1] ;
			BC000C8_A63PerfilId = new short[1] ;
			BC000C35_A71PerfilNombre = new string[] {""} ;
			BC000C36_A64UsuarioId = new string[] {""} ;
			BC000C36_A11SucursalId = new short[1] ;
			BC000C36_A71PerfilNombre = new string[] {""} ;
			BC000C36_A63PerfilId = new short[1] ;
			Z142AlmacenNombre = "";
			A142AlmacenNombre = "";
			BC000C37_A64UsuarioId = new string[] {""} ;
			BC000C37_A142AlmacenNombre = new string[] {""} ;
			BC000C37_A103AlmacenId = new int[1] ;
			BC000C7_A142AlmacenNombre = new string[] {""} ;
			BC000C38_A64UsuarioId = new string[] {""} ;
			BC000C38_A103AlmacenId = new int[1] ;
			BC000C6_A64UsuarioId = new string[] {""} ;
			BC000C6_A103AlmacenId = new int[1] ;
			BC000C5_A64UsuarioId = new string[] {""} ;
			BC000C5_A103AlmacenId = new int[1] ;
			BC000C41_A142AlmacenNombre = new string[] {""} ;
			BC000C42_A64UsuarioId = new string[] {""} ;
			BC000C42_A142AlmacenNombre = new string[] {""} ;
			BC000C42_A103AlmacenId = new int[1] ;
			Z199AlmacenPerfilNombre = "";
			A199AlmacenPerfilNombre = "";
			Z200AlmacenPerfilClave = "";
			A200AlmacenPerfilClave = "";
			BC000C43_A64UsuarioId = new string[] {""} ;
			BC000C43_A103AlmacenId = new int[1] ;
			BC000C43_A199AlmacenPerfilNombre = new string[] {""} ;
			BC000C43_A200AlmacenPerfilClave = new string[] {""} ;
			BC000C43_A189AlmacenPerfilId = new short[1] ;
			BC000C4_A199AlmacenPerfilNombre = new string[] {""} ;
			BC000C4_A200AlmacenPerfilClave = new string[] {""} ;
			BC000C44_A64UsuarioId = new string[] {""} ;
			BC000C44_A103AlmacenId = new int[1] ;
			BC000C44_A189AlmacenPerfilId = new short[1] ;
			BC000C3_A64UsuarioId = new string[] {""} ;
			BC000C3_A103AlmacenId = new int[1] ;
			BC000C3_A189AlmacenPerfilId = new short[1] ;
			sMode44 = "";
			BC000C2_A64UsuarioId = new string[] {""} ;
			BC000C2_A103AlmacenId = new int[1] ;
			BC000C2_A189AlmacenPerfilId = new short[1] ;
			BC000C47_A199AlmacenPerfilNombre = new string[] {""} ;
			BC000C47_A200AlmacenPerfilClave = new string[] {""} ;
			BC000C48_A64UsuarioId = new string[] {""} ;
			BC000C48_A103AlmacenId = new int[1] ;
			BC000C48_A199AlmacenPerfilNombre = new string[] {""} ;
			BC000C48_A200AlmacenPerfilClave = new string[] {""} ;
			BC000C48_A189AlmacenPerfilId = new short[1] ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Entry n of this array lists the output buffers filled by cursor n, so execute(14)
			// fills the BC000C16 buffers read in Load0C16. The empty entries belong to the insert,
			// update and delete cursors, which return no columns.
			pr_default = new DataStoreProvider(context, new usuario_bc__default(),
				new Object[][] {
					new Object[] {
					BC000C2_A64UsuarioId, BC000C2_A103AlmacenId, BC000C2_A189AlmacenPerfilId
					}
					, new Object[] {
					BC000C3_A64UsuarioId, BC000C3_A103AlmacenId, BC000C3_A189AlmacenPerfilId
					}
					, new Object[] {
					BC000C4_A199AlmacenPerfilNombre, BC000C4_A200AlmacenPerfilClave
					}
					, new Object[] {
					BC000C5_A64UsuarioId, BC000C5_A103AlmacenId
					}
					, new Object[] {
					BC000C6_A64UsuarioId, BC000C6_A103AlmacenId
					}
					, new Object[] {
					BC000C7_A142AlmacenNombre
					}
					, new Object[] {
					BC000C8_A64UsuarioId, BC000C8_A11SucursalId, BC000C8_A63PerfilId
					}
					, new Object[] {
					BC000C9_A64UsuarioId, BC000C9_A11SucursalId, BC000C9_A63PerfilId
					}
					, new Object[] {
					BC000C10_A71PerfilNombre
					}
					, new Object[] {
					BC000C11_A64UsuarioId, BC000C11_A11SucursalId
					}
					, new Object[] {
					BC000C12_A64UsuarioId, BC000C12_A11SucursalId
					}
					, new Object[] {
					BC000C13_A12SucursalNombre
					}
					, new Object[] {
					BC000C14_A64UsuarioId, BC000C14_A73UsuarioNombre, BC000C14_A74UsuarioApellidoPaterno, BC000C14_A75UsuarioApellidoMaterno, BC000C14_A79UsuarioKey, BC000C14_A76UsuarioContrasena, BC000C14_A78UsuarioEstatus, BC000C14_A97UsuarioTemporal, BC000C14_n97UsuarioTemporal
					}
					, new Object[] {
					BC000C15_A64UsuarioId, BC000C15_A73UsuarioNombre, BC000C15_A74UsuarioApellidoPaterno, BC000C15_A75UsuarioApellidoMaterno, BC000C15_A79UsuarioKey, BC000C15_A76UsuarioContrasena, BC000C15_A78UsuarioEstatus, BC000C15_A97UsuarioTemporal, BC000C15_n97UsuarioTemporal
					}
					, new Object[] {
					BC000C16_A64UsuarioId, BC000C16_A73UsuarioNombre, BC000C16_A74UsuarioApellidoPaterno, BC000C16_A75UsuarioApellidoMaterno, BC000C16_A79UsuarioKey, BC000C16_A76UsuarioContrasena, BC000C16_A78UsuarioEstatus, BC000C16_A97UsuarioTemporal, BC000C16_n97UsuarioTemporal
					}
					, new Object[] {
					BC000C17_A64UsuarioId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000C21_A64UsuarioId, BC000C21_A103AlmacenId
					}
					, new Object[] {
					BC000C22_A64UsuarioId, BC000C22_A11SucursalId
					}
					, new Object[] {
					BC000C23_A64UsuarioId, BC000C23_A73UsuarioNombre, BC000C23_A74UsuarioApellidoPaterno, BC000C23_A75UsuarioApellidoMaterno, BC000C23_A79UsuarioKey, BC000C23_A76UsuarioContrasena, BC000C23_A78UsuarioEstatus, BC000C23_A97UsuarioTemporal, BC000C23_n97UsuarioTemporal
					}
					, new Object[] {
					BC000C24_A64UsuarioId, BC000C24_A12SucursalNombre, BC000C24_A11SucursalId
					}
					, new Object[] {
					BC000C25_A64UsuarioId, BC000C25_A11SucursalId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000C28_A12SucursalNombre
					}
					, new Object[] {
					BC000C29_A16VentaId
					}
					, new Object[] {
					BC000C30_A64UsuarioId, BC000C30_A12SucursalNombre, BC000C30_A11SucursalId
					}
					, new Object[] {
					BC000C31_A64UsuarioId, BC000C31_A11SucursalId, BC000C31_A71PerfilNombre, BC000C31_A63PerfilId
					}
					, new Object[] {
					BC000C32_A64UsuarioId, BC000C32_A11SucursalId, BC000C32_A63PerfilId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000C35_A71PerfilNombre
					}
					, new Object[] {
					BC000C36_A64UsuarioId, BC000C36_A11SucursalId, BC000C36_A71PerfilNombre, BC000C36_A63PerfilId
					}
					, new Object[] {
					BC000C37_A64UsuarioId, BC000C37_A142AlmacenNombre, BC000C37_A103AlmacenId
					}
					, new Object[] {
					BC000C38_A64UsuarioId, BC000C38_A103AlmacenId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000C41_A142AlmacenNombre
					}
					, new Object[] {
					BC000C42_A64UsuarioId, BC000C42_A142AlmacenNombre, BC000C42_A103AlmacenId
					}
					, new Object[] {
					BC000C43_A64UsuarioId, BC000C43_A103AlmacenId, BC000C43_A199AlmacenPerfilNombre, BC000C43_A200AlmacenPerfilClave, BC000C43_A189AlmacenPerfilId
					}
					, new Object[] {
					BC000C44_A64UsuarioId, BC000C44_A103AlmacenId, BC000C44_A189AlmacenPerfilId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000C47_A199AlmacenPerfilNombre, BC000C47_A200AlmacenPerfilClave
					}
					, new Object[] {
					BC000C48_A64UsuarioId, BC000C48_A103AlmacenId, BC000C48_A199AlmacenPerfilNombre, BC000C48_A200AlmacenPerfilClave, BC000C48_A189AlmacenPerfilId
					}
				}
			);
			// After the provider exists, the init hook runs, then the start event, then the
			// non-modal defaults.
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E120C2 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Explicit interface implementation that exposes the same context field through
		/// IGxSilentTrn.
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
