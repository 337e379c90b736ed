/*
 * Runs the server-side events of the notas page. The start event E20372 gets the user's profile
 * and branch through recuperausuario. STRUP370 reads the posted filters back and checks them, and
 * E13372 refreshes Grid1 only when at least one filter is set. For each Grid1 row, E21372 walks
 * the row's product lines to total their subtotals by product type and picks which status images
 * to show, after S113 has hidden them all. The status events store a target status and open a
 * confirmation popup through S122. AV18pPerfilClave, resolved at start, steers the filters and the
 * visibility throughout.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class notas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refills the nested Grid2 with the product lines of the nota and store held in A93NotaId
		/// and A103AlmacenId. Rows are read and written only when no redirect is pending and
		/// context.nUserReturn is not 1.
		/// </summary>
		protected void RF376( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls( ) ;
			if ( isAjaxCallMode( ) )
			{
				// In Ajax mode the grid's existing rows are cleared before it is filled again.
				Grid2Container.ClearRows();
			}
			wbStart = 138;
			nGXsfl_138_idx = 1;
			// The row index is the Grid2 counter padded to four digits with the parent Grid1 row
			// index appended; for nGXsfl_138_idx = 1, LTrimStr gives "1", PadL turns it into
			// "0001", and sGXsfl_56_idx follows.
			sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0") + sGXsfl_56_idx;
			SubsflControlProps_1386( ) ;
			bGXsfl_138_Refreshing = true;
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.AddObjectProperty("Class", "WorkWith1");
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			// subGrid2_fnc_Recordsperpage returns the constant -1, so -1 is the page size set
			// here.
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1386( ) ;
				// Cursor 5 is keyed by the current nota and store. Each fetched row is copied from
				// the H003712 buffers into the A attributes before E34376 handles it.
				pr_default.execute(5, new Object[] {A93NotaId, A103AlmacenId});
				// The loop reads rows until getStatus(5) returns 101.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A82ProductoTipo = H003712_A82ProductoTipo[0];
					A9ProductoNombre = H003712_A9ProductoNombre[0];
					A8ProductoId = H003712_A8ProductoId[0];
					A190ProductoCostoSucursal = H003712_A190ProductoCostoSucursal[0];
					A145NotaProductoCantidad = H003712_A145NotaProductoCantidad[0];
					A82ProductoTipo = H003712_A82ProductoTipo[0];
					A9ProductoNombre = H003712_A9ProductoNombre[0];
					A190ProductoCostoSucursal = H003712_A190ProductoCostoSucursal[0];
					// The line subtotal is the branch cost times the quantity; for example, a cost
					// of 12.50 and a quantity of 4 give 50.00.
					A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*A145NotaProductoCantidad);
					E34376 ();
					pr_default.readNext(5);
				}
				// Cursor 5 is closed once the loop ends, and WB370 then runs with wbEnd set to
				// 138.
				pr_default.close(5);
				wbEnd = 138;
				WB370( ) ;
			}
			bGXsfl_138_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes376( )
		{
			// Writes a signed token for the row's A8ProductoId, formatted with the ZZZ9 picture,
			// into a hidden field named after the Grid2 row index, so each row carries its own
			// hash.
			GxWebStd.gx_hidden_field( context, "gxhash_PRODUCTOID_"+sGXsfl_138_idx, GetSecureSignedToken( sGXsfl_138_idx, context.localUtil.Format( (decimal)(A8ProductoId), "ZZZ9"), context));
		}

		/// <summary>
		/// This query and every other paging query below, for Grid1, Grid3, Grid4 and Grid2,
		/// returns the constant -1 and reads no data.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid3_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid3_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid3_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid3_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid4_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Clears context.Gx_err and sets the TotalPublico and TotalMateriaPrima fields to Enabled
		/// 0, so both totals are display-only. It then fills the branch and store dropdowns before
		/// fixing the multi-value controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavTotalpublico_Enabled = 0;
			AssignProp("", false, edtavTotalpublico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpublico_Enabled), 5, 0), !bGXsfl_56_Refreshing);
			edtavTotalmateriaprima_Enabled = 0;
			AssignProp("", false, edtavTotalmateriaprima_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalmateriaprima_Enabled), 5, 0), !bGXsfl_56_Refreshing);
			GXVvFILTROSUCURSALID_html372( ) ;
			GXVvFILTROALMACENID_html372( ) ;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs before_start_formulas, then runs the start event E20372 while wbGlbDoneStart is 0
		/// and marks the start as done. A POST reads every filter back from the request; any other
		/// method only loads the dynamic actions. Because E20372 runs first, AV18pPerfilClave and
		/// AV20pSucursalId are already set when the posted branch is handled below.
		/// </summary>
		protected void STRUP370( )
		{
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			E20372 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The Grid1 row count comes from the hidden field nRC_GXsfl_56. It is parsed with
				// "," and "." as separators and rounded half to even.
				nRC_GXsfl_56 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_56"), ",", "."), 18, MidpointRounding.ToEven));
				Innewwindow1_Width = cgiGet( "INNEWWINDOW1_Width");
				Innewwindow1_Height = cgiGet( "INNEWWINDOW1_Height");
				Innewwindow1_Target = cgiGet( "INNEWWINDOW1_Target");
				Innewwindow1_Left = cgiGet( "INNEWWINDOW1_Left");
				// VCDate returning 0 means the posted start date cannot be read. An error goes to
				// vFECHAINICIO, focus moves there, wbErr is set and the date becomes
				// DateTime.MinValue, which E13372 treats as an empty filter.
				if ( context.localUtil.VCDate( cgiGet( edtavFechainicio_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Fecha Inicio"}), 1, "vFECHAINICIO");
					GX_FocusControl = edtavFechainicio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8FechaInicio = DateTime.MinValue;
					AssignAttri("", false, "AV8FechaInicio", context.localUtil.Format(AV8FechaInicio, "99/99/99"));
				}
				else
				{
					AV8FechaInicio = context.localUtil.CToD( cgiGet( edtavFechainicio_Internalname), 2);
					AssignAttri("", false, "AV8FechaInicio", context.localUtil.Format(AV8FechaInicio, "99/99/99"));
				}
				// The end date follows the same rule: an unreadable value gives an error on
				// vFECHAFIN, sets wbErr and falls back to DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavFechafin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Fecha Fin"}), 1, "vFECHAFIN");
					GX_FocusControl = edtavFechafin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV7FechaFin = DateTime.MinValue;
					AssignAttri("", false, "AV7FechaFin", context.localUtil.Format(AV7FechaFin, "99/99/99"));
				}
				else
				{
					AV7FechaFin = context.localUtil.CToD( cgiGet( edtavFechafin_Internalname), 2);
					AssignAttri("", false, "AV7FechaFin", context.localUtil.Format(AV7FechaFin, "99/99/99"));
				}
				// The nota id must fall between 0 and 999999999. A value such as -5 or 1000000000
				// adds GXM_badnum, sets wbErr and resets the filter to 0, the empty value for
				// E13372.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFiltronotaid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFiltronotaid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRONOTAID");
					GX_FocusControl = edtavFiltronotaid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11FiltroNotaId = 0;
					AssignAttri("", false, "AV11FiltroNotaId", StringUtil.LTrimStr( (decimal)(AV11FiltroNotaId), 9, 0));
				}
				else
				{
					// Rounding is half to even, so a posted 12.5 becomes 12 and 13.5 becomes 14.
					AV11FiltroNotaId = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltronotaid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV11FiltroNotaId", StringUtil.LTrimStr( (decimal)(AV11FiltroNotaId), 9, 0));
				}
				cmbavFiltronotaestatus.Name = cmbavFiltronotaestatus_Internalname;
				cmbavFiltronotaestatus.CurrentValue = cgiGet( cmbavFiltronotaestatus_Internalname);
				// The status, branch and store filters are read from their combo values with
				// NumberUtil.Val, with no range check.
				AV10FiltroNotaEstatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltronotaestatus_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV10FiltroNotaEstatus", StringUtil.LTrimStr( (decimal)(AV10FiltroNotaEstatus), 4, 0));
				dynavFiltrosucursalid.Name = dynavFiltrosucursalid_Internalname;
				dynavFiltrosucursalid.CurrentValue = cgiGet( dynavFiltrosucursalid_Internalname);
				AV12FiltroSucursalId = (short)(Math.Round(NumberUtil.Val( cgiGet( dynavFiltrosucursalid_Internalname), "."), 18, MidpointRounding.ToEven));
				// Branch users keep the branch that the start event fixed, whatever was posted.
				if ( StringUtil.StrCmp(AV18pPerfilClave, "SUC") == 0 )
				{
					AV12FiltroSucursalId = AV20pSucursalId;
				}
				AssignAttri("", false, "AV12FiltroSucursalId", StringUtil.LTrimStr( (decimal)(AV12FiltroSucursalId), 4, 0));
				dynavFiltroalmacenid.Name = dynavFiltroalmacenid_Internalname;
				dynavFiltroalmacenid.CurrentValue = cgiGet( dynavFiltroalmacenid_Internalname);
				AV9FiltroAlmacenId = (int)(Math.Round(NumberUtil.Val( cgiGet( dynavFiltroalmacenid_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV9FiltroAlmacenId", StringUtil.LTrimStr( (decimal)(AV9FiltroAlmacenId), 9, 0));
				// GXKey is the GX_SESSION_ID cookie decrypted with the server key from
				// Crypto.GetServerKey.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// Requests other than POST skip reading the filters and only load the dynamic
				// actions.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event E20372. The returnInSub test after it only leaves the method.
		/// </summary>
		protected void GXStart( )
		{
			E20372 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		/// <summary>
		/// Hides the Ingresada and Canceladasucursal images, then fetches the user's id, profile,
		/// branch and store data. The profile key is settled in order: an "ADMI" key stays, then a
		/// store profile key of "ALM" replaces AV18pPerfilClave whatever it held. A user with
		/// profile "SUC" and store profile "ALM" therefore ends up with "ALM", and the branch lock
		/// below does not apply.
		/// </summary>
		protected void E20372( )
		{
			returnInSub = false;
			imgIngresada_Visible = 0;
			AssignProp("", false, imgIngresada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgIngresada_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgCanceladasucursal_Visible = 0;
			AssignProp("", false, imgCanceladasucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgCanceladasucursal_Visible), 5, 0), !bGXsfl_56_Refreshing);
			new recuperausuario(context ).execute( out  AV21pUsuarioId, out  AV19pPerfilId, out  AV18pPerfilClave, out  AV20pSucursalId, out  AV25pAlmacenId, out  AV23pAlmacenPerfilId, out  AV24pAlmacenPerfilClave) ;
			AssignAttri("", false, "AV18pPerfilClave", AV18pPerfilClave);
			// A new signed hash for vPPERFILCLAVE is written after each assignment of
			// AV18pPerfilClave, so the last hidden hash sent always matches the last value sent.
			GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18pPerfilClave, "")), context));
			if ( StringUtil.StrCmp(AV18pPerfilClave, "ADMI") == 0 )
			{
				AV18pPerfilClave = "ADMI";
				AssignAttri("", false, "AV18pPerfilClave", AV18pPerfilClave);
				GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18pPerfilClave, "")), context));
			}
			if ( StringUtil.StrCmp(AV24pAlmacenPerfilClave, "ALM") == 0 )
			{
				AV18pPerfilClave = "ALM";
				AssignAttri("", false, "AV18pPerfilClave", AV18pPerfilClave);
				GxWebStd.gx_hidden_field( context, "gxhash_vPPERFILCLAVE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18pPerfilClave, "")), context));
			}
			// A final key of "SUC" pins the branch filter to the user's own branch and disables
			// the branch dropdown.
			if ( StringUtil.StrCmp(AV18pPerfilClave, "SUC") == 0 )
			{
				AV12FiltroSucursalId = AV20pSucursalId;
				AssignAttri("", false, "AV12FiltroSucursalId", StringUtil.LTrimStr( (decimal)(AV12FiltroSucursalId), 4, 0));
				dynavFiltrosucursalid.Enabled = 0;
				AssignProp("", false, dynavFiltrosucursalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavFiltrosucursalid.Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Grid1 load event for one row. It resets both totals and walks that row's product lines
		/// through cursor 6. Each line's subtotal goes to TotalMateriaPrima when ProductoTipo is
		/// exactly "MateriaPrima" and to TotalPublico otherwise. For example, lines of 2 × 10.00
		/// MateriaPrima and 3 × 5.00 of another type give 20.00 and 15.00.
		/// </summary>
		private void E21372( )
		{
			returnInSub = false;
			AV33TotalMateriaPrima = 0;
			AssignAttri("", false, edtavTotalmateriaprima_Internalname, StringUtil.LTrimStr( AV33TotalMateriaPrima, 10, 2));
			AV32TotalPublico = 0;
			AssignAttri("", false, edtavTotalpublico_Internalname, StringUtil.LTrimStr( AV32TotalPublico, 10, 2));
			pr_default.execute(6, new Object[] {A93NotaId, A103AlmacenId});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A8ProductoId = H003713_A8ProductoId[0];
				A82ProductoTipo = H003713_A82ProductoTipo[0];
				A190ProductoCostoSucursal = H003713_A190ProductoCostoSucursal[0];
				A145NotaProductoCantidad = H003713_A145NotaProductoCantidad[0];
				A82ProductoTipo = H003713_A82ProductoTipo[0];
				A190ProductoCostoSucursal = H003713_A190ProductoCostoSucursal[0];
				A164NotaProductoSubTotal = (decimal)(A190ProductoCostoSucursal*A145NotaProductoCantidad);
				// S113 hides every status image before each line's visibility choice. If
				// returnInSub is set afterward, cursor 6 is closed before the event returns.
				S113 ();
				if ( returnInSub )
				{
					pr_default.close(6);
					returnInSub = true;
					return;
				}
				// AV17Titulo is rebuilt on every line from the nota id, the store id and
				// A142AlmacenNombre.
				AV17Titulo = "No. Nota:      " + StringUtil.Str( (decimal)(A93NotaId), 9, 0) + " No. Almacen:      " + StringUtil.Str( (decimal)(A103AlmacenId), 9, 0) + " Nombre:      " + A142AlmacenNombre;
				if ( StringUtil.StrCmp(A82ProductoTipo, "MateriaPrima") == 0 )
				{
					AV33TotalMateriaPrima = (decimal)(AV33TotalMateriaPrima+A164NotaProductoSubTotal);
					AssignAttri("", false, edtavTotalmateriaprima_Internalname, StringUtil.LTrimStr( AV33TotalMateriaPrima, 10, 2));
				}
				else
				{
					AV32TotalPublico = (decimal)(AV32TotalPublico+A164NotaProductoSubTotal);
					AssignAttri("", false, edtavTotalpublico_Internalname, StringUtil.LTrimStr( AV32TotalPublico, 10, 2));
				}
				AV26EliminarProducto = context.GetImagePath( "39eaf67e-f7d0-4217-917d-49b7032ae27e", "", context.GetTheme( ));
				AssignAttri("", false, edtavEliminarproducto_Internalname, AV26EliminarProducto);
				AV38Eliminarproducto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "39eaf67e-f7d0-4217-917d-49b7032ae27e", "", context.GetTheme( )), null);
				// The nota is loaded through its two keys so its product count can decide whether
				// Ingresada and the delete icon may show.
				AV27Nota.Load(A93NotaId, A103AlmacenId);
				// The delete icon starts hidden on every line; only the status 1 "SUC" case with
				// products turns it on.
				edtavEliminarproducto_Visible = 0;
				// The first matching branch wins. Status 1 with "SUC" shows Ingresada only when
				// the nota has products; status 2 shows accept and reject for "ALM" or Borrador
				// for "ADMI"; statuses 5, 8 and 10 act only for "ALM"; status 7 acts only for
				// "SUC". Any other status and profile pair leaves all the images hidden.
				if ( ( A159NotaEstatus == 1 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "SUC") == 0 ) && ( AV27Nota.gxTpr_Producto.Count <= 0 ) )
				{
					imgIngresada_Visible = 0;
				}
				else if ( ( A159NotaEstatus == 1 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "SUC") == 0 ) && ( AV27Nota.gxTpr_Producto.Count > 0 ) )
				{
					imgIngresada_Visible = 1;
					edtavEliminarproducto_Visible = 1;
				}
				else if ( ( A159NotaEstatus == 2 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "ALM") == 0 ) )
				{
					imgAceptadaalmacen_Visible = 1;
					imgRechazadaalmacen_Visible = 1;
				}
				else if ( ( A159NotaEstatus == 5 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "ALM") == 0 ) )
				{
					imgEnviadaasucursal_Visible = 1;
				}
				else if ( ( A159NotaEstatus == 7 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "SUC") == 0 ) )
				{
					imgRecibidaensucursal_Visible = 1;
					imgRechazadasucursal_Visible = 1;
				}
				else if ( ( A159NotaEstatus == 8 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "ALM") == 0 ) )
				{
					imgPendientedepago_Visible = 1;
					imgPagada_Visible = 1;
				}
				else if ( ( A159NotaEstatus == 10 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "ALM") == 0 ) )
				{
					lblTextblock4_Visible = 1;
				}
				else if ( ( A159NotaEstatus == 2 ) && ( StringUtil.StrCmp(AV18pPerfilClave, "ADMI") == 0 ) )
				{
					imgBorrador_Visible = 1;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
			// wbStart becomes 56 unless it holds -1.
			if ( wbStart != -1 )
			{
				wbStart = 56;
			}
			// Sends the row. In full Ajax mode, outside a Grid1 refresh, DoAjaxLoad also pushes
			// Grid1Row to the client.
			sendrow_562( ) ;
			if ( isFullAjaxMode( ) && ! bGXsfl_56_Refreshing )
			{
				context.DoAjaxLoad(56, Grid1Row);
			}
		}

		/// <summary>
		/// E22372 through E31372 differ only in the target status stored in AV14NuevoNotaEstatus
		/// (1, 2, 3, 5, 6, 8, 9, 10, 11 and 7) before S122 runs. E22372 and E23372 also copy
		/// A93NotaId into AV22NotaId.
		/// </summary>
		protected void E22372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 1;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			AV22NotaId = A93NotaId;
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E23372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 2;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			AV22NotaId = A93NotaId;
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E24372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 3;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E25372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 5;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E26372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 6;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E27372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 8;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E28372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 9;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E29372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 10;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E30372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 11;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		protected void E31372( )
		{
			returnInSub = false;
			AV14NuevoNotaEstatus = 7;
			AssignAttri("", false, "AV14NuevoNotaEstatus", StringUtil.LTrimStr( (decimal)(AV14NuevoNotaEstatus), 4, 0));
			S122 ();
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
		}

		/// <summary>
		/// Builds the confirmation title from the nota id and the domain description of the target
		/// status. It then opens confirmacionnota.aspx with the title, nota, store, branch and
		/// status URL-encoded as parameters. Numbers are left-trimmed, so nota 42 with status 5
		/// sends "42" as NotaId and "5" as EstatusNota. An Ajax refresh follows the popup.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			AV17Titulo = "La Nota: " + StringUtil.Str( (decimal)(A93NotaId), 9, 0) + " cambiará a estatus " + gxdomainestatusnota.getDescription(context,AV14NuevoNotaEstatus);
			context.PopUp(formatLink("confirmacionnota.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV17Titulo)),UrlEncode(StringUtil.LTrimStr(A93NotaId,9,0)),UrlEncode(StringUtil.LTrimStr(A103AlmacenId,9,0)),UrlEncode(StringUtil.LTrimStr(A11SucursalId,4,0)),UrlEncode(StringUtil.LTrimStr(AV14NuevoNotaEstatus,4,0))}, new string[] {"Titulo","NotaId","AlmacenId","SucursalId","EstatusNota"}) , new Object[] {});
			context.DoAjaxRefresh();
		}

		protected void E32372( )
		{
			returnInSub = false;
			// Opens abono.aspx for the row's nota and store, passing their left-trimmed ids, and
			// then refreshes the page.
			context.PopUp(formatLink("abono.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(A93NotaId,9,0)),UrlEncode(StringUtil.LTrimStr(A103AlmacenId,9,0))}, new string[] {"NotaId","AlmacenId"}) , new Object[] {"A93NotaId","A103AlmacenId"});
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Removes the row's product from its nota. It loads the nota by nota and store, removes
		/// the product line keyed by A8ProductoId (the result is kept in AV31Elimino), saves the
		/// nota, commits the "notas" data stores on pr_default and refreshes the page.
		/// </summary>
		protected void E33372( )
		{
			returnInSub = false;
			AV27Nota.Load(A93NotaId, A103AlmacenId);
			AV27Nota.gxTpr_Producto.GetByKey(new Object[] {A8ProductoId});
			AV31Elimino = AV27Nota.gxTpr_Producto.RemoveByKey(new Object[] {A8ProductoId});
			AV27Nota.Save();
			context.CommitDataStores("notas",pr_default);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Sets each of the eleven status images and labels to Visible 0 and sends each change with
		/// AssignProp. E21372 calls this for every product line before turning the matching ones
		/// back on.
		/// </summary>
		protected void S113( )
		{
			returnInSub = false;
			imgIngresada_Visible = 0;
			AssignProp("", false, imgIngresada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgIngresada_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgCanceladasucursal_Visible = 0;
			AssignProp("", false, imgCanceladasucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgCanceladasucursal_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgAceptadaalmacen_Visible = 0;
			AssignProp("", false, imgAceptadaalmacen_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAceptadaalmacen_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgRechazadaalmacen_Visible = 0;
			AssignProp("", false, imgRechazadaalmacen_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRechazadaalmacen_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgRecibidaensucursal_Visible = 0;
			AssignProp("", false, imgRecibidaensucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRecibidaensucursal_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgRechazadasucursal_Visible = 0;
			AssignProp("", false, imgRechazadasucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRechazadasucursal_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgPendientedepago_Visible = 0;
			AssignProp("", false, imgPendientedepago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgPendientedepago_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgPagada_Visible = 0;
			AssignProp("", false, imgPagada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgPagada_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgEnviadaasucursal_Visible = 0;
			AssignProp("", false, imgEnviadaasucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgEnviadaasucursal_Visible), 5, 0), !bGXsfl_56_Refreshing);
			lblTextblock4_Visible = 0;
			AssignProp("", false, lblTextblock4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock4_Visible), 5, 0), !bGXsfl_56_Refreshing);
			imgBorrador_Visible = 0;
			AssignProp("", false, imgBorrador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBorrador_Visible), 5, 0), !bGXsfl_56_Refreshing);
		}

		/// <summary>
		/// Search event. When both dates are DateTime.MinValue and the nota id, status, branch and
		/// store filters are all 0, it shows a message and sets AV34CargarGrid to false. Setting
		/// any one of them, for example status 2 alone, sets AV34CargarGrid to true and refreshes
		/// Grid1 with all the filters plus the profile key.
		/// </summary>
		protected void E13372( )
		{
			returnInSub = false;
			if ( ( DateTime.MinValue == AV7FechaFin ) && ( DateTime.MinValue == AV8FechaInicio ) && ( AV9FiltroAlmacenId == 0 ) && ( AV10FiltroNotaEstatus == 0 ) && ( AV11FiltroNotaId == 0 ) && ( AV12FiltroSucursalId == 0 ) )
			{
				GX_msglist.addItem("Ingrese por lo menos un criterio de búsqueda");
				AV34CargarGrid = false;
				AssignAttri("", false, "AV34CargarGrid", AV34CargarGrid);
			}
			else
			{
				AV34CargarGrid = true;
				AssignAttri("", false, "AV34CargarGrid", AV34CargarGrid);
				gxgrGrid1_refresh( AV8FechaInicio, AV7FechaFin, AV11FiltroNotaId, AV10FiltroNotaEstatus, AV12FiltroSucursalId, AV9FiltroAlmacenId, A82ProductoTipo, A164NotaProductoSubTotal, AV18pPerfilClave) ;
			}
		}
	}
}
