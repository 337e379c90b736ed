/*
 * Handles a record keyed by NotaId and AlmacenId in a web form: it loads the record, fills in
 * looked-up and computed fields, validates it, and steps between records. Database access goes
 * through pr_default cursors, which are executed, checked with getStatus (status 101 is treated as
 * no row), read from their buffer arrays and then closed; each changed field is pushed to the page
 * with AssignAttri or AssignProp. getByPrimaryKey and Load0528 fill the record, then
 * OnLoadActions0528 recomputes NotaResta and NotaPagado, while CheckExtendedTable0528 repeats the
 * lookups with error messages. The gxLoad_ methods answer single lookups by writing a small
 * bracketed array straight to the response. Gx_mode, Gx_BScreen, RcdFound28 and AnyError are
 * shared class fields, so the call order decides which blocks run.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class nota : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{

      /// <summary>
      /// Sets defaults and control states that depend on Gx_mode. The lookup block at the end runs
      /// only on insert while Gx_BScreen is 0; CheckExtendedTable0528 sets Gx_BScreen to 1 before
      /// calling here, so that block is skipped during validation.
      /// </summary>
      protected void standaloneModal( )
		{
			// On insert, a nonzero AV10Insert_SucursalId presets the branch key; zero leaves
			// A11SucursalId unchanged.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ! (0==AV10Insert_SucursalId) )
			{
				 A11SucursalId = AV10Insert_SucursalId ;
				  // LTrimStr with length 4 and no decimals sends the key as left-trimmed text,
				  // e.g. 7 becomes "7".
				  AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
			}
			// Display mode turns the enter button off, and every other mode turns it on, so the
			// button state is rewritten on each call.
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
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && Gx_BScreen == 0 )
			{
				AV15Pgmname = "Nota";
				 AssignAttri("", false, "AV15Pgmname", AV15Pgmname);
				/* Using cursor T000512 */
				pr_default.execute(10, new Object[] {A103AlmacenId});
				A142AlmacenNombre = T000512_A142AlmacenNombre[0];
				 AssignAttri("", false, "A142AlmacenNombre", A142AlmacenNombre);
				pr_default.close(10);
				/* Using cursor T000516 */
				pr_default.execute(13, new Object[] {A93NotaId, A103AlmacenId});
				// A missing total row is not an error here; the total falls back to 0.
				if ( (pr_default.getStatus(13) != 101) )
				{
					A163NotaTotal = T000516_A163NotaTotal[0];
					n163NotaTotal = T000516_n163NotaTotal[0];
					 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				}
				else
				{
					A163NotaTotal = 0;
					n163NotaTotal = false;
					 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				}
				// The O field keeps the value just loaded, so later code can compare against it.
				O163NotaTotal = A163NotaTotal;
				n163NotaTotal = false;
				 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				pr_default.close(13);
				/* Using cursor T000518 */
				pr_default.execute(14, new Object[] {A93NotaId, A103AlmacenId});
				if ( (pr_default.getStatus(14) != 101) )
				{
					A168NotaTotalAbonos = T000518_A168NotaTotalAbonos[0];
					n168NotaTotalAbonos = T000518_n168NotaTotalAbonos[0];
					 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				}
				else
				{
					A168NotaTotalAbonos = 0;
					n168NotaTotalAbonos = false;
					 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				}
				O168NotaTotalAbonos = A168NotaTotalAbonos;
				n168NotaTotalAbonos = false;
				 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				pr_default.close(14);
				// NotaResta is NotaTotal minus the value GetNotaResta0 returns for the same key
				// pair; e.g. a total of 500 and a result of 500 give 0.
				A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId)) ;
				 AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
				// A NotaResta of exactly 0 marks the note as paid, and any other value, negative
				// included, marks it unpaid. The inner check repeats the negation, so the two
				// branches cover every value.
				if ( A167NotaResta == Convert.ToDecimal( 0 ) )
				{
					A169NotaPagado = true;
					 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
				}
				else
				{
					if ( A167NotaResta != Convert.ToDecimal( 0 ) )
					{
						A169NotaPagado = false;
						 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
					}
				}
				/* Using cursor T000513 */
				pr_default.execute(11, new Object[] {A11SucursalId});
				A12SucursalNombre = T000513_A12SucursalNombre[0];
				 AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A39SucursalTelefono = T000513_A39SucursalTelefono[0];
				 AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Reads the full row for the current key pair through cursor 15 and sets RcdFound28 to 1
		/// only when a row is found. OnLoadActions0528 runs afterwards in both cases, so the
		/// derived fields are always recomputed from whatever values are current.
		/// </summary>
		protected void Load0528( )
		{
			/* Using cursor T000521 */
			pr_default.execute(15, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound28 = 1;
				A169NotaPagado = T000521_A169NotaPagado[0];
				 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
				A160NotaFecha = T000521_A160NotaFecha[0];
				 // The date goes to the page in the "99/99/99" display pattern.
				 AssignAttri("", false, "A160NotaFecha", context.localUtil.Format(A160NotaFecha, "99/99/99"));
				A142AlmacenNombre = T000521_A142AlmacenNombre[0];
				 AssignAttri("", false, "A142AlmacenNombre", A142AlmacenNombre);
				A12SucursalNombre = T000521_A12SucursalNombre[0];
				 AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
				A39SucursalTelefono = T000521_A39SucursalTelefono[0];
				 AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
				A159NotaEstatus = T000521_A159NotaEstatus[0];
				 AssignAttri("", false, "A159NotaEstatus", StringUtil.LTrimStr( (decimal)(A159NotaEstatus), 4, 0));
				A11SucursalId = T000521_A11SucursalId[0];
				 AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				A163NotaTotal = T000521_A163NotaTotal[0];
				n163NotaTotal = T000521_n163NotaTotal[0];
				 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
				A168NotaTotalAbonos = T000521_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = T000521_n168NotaTotalAbonos[0];
				 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
				ZM0528( -26) ;
			}
			pr_default.close(15);
			OnLoadActions0528( ) ;
		}

		/// <summary>
		/// Recomputes the values that depend on the loaded row: it refreshes the O copies of both
		/// totals, sets AV15Pgmname and derives NotaResta and NotaPagado the same way
		/// standaloneModal does.
		/// </summary>
		protected void OnLoadActions0528( )
		{
			O168NotaTotalAbonos = A168NotaTotalAbonos;
			n168NotaTotalAbonos = false;
			 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			O163NotaTotal = A163NotaTotal;
			n163NotaTotal = false;
			 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			AV15Pgmname = "Nota";
			 AssignAttri("", false, "AV15Pgmname", AV15Pgmname);
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId)) ;
			 AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			if ( A167NotaResta == Convert.ToDecimal( 0 ) )
			{
				A169NotaPagado = true;
				 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
			else
			{
				if ( A167NotaResta != Convert.ToDecimal( 0 ) )
				{
					A169NotaPagado = false;
					 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
				}
			}
		}

		/// <summary>
		/// Validates the record and its references. Each failed check adds a message, sets AnyError
		/// to 1 and moves focus to the related control, then checking goes on, so one call can
		/// report several errors. It ends with cursors 10, 12, 13, 14 and 11 executed; each is
		/// closed here, and CloseExtendedTableCursors0528 closes the same five.
		/// </summary>
		protected void CheckExtendedTable0528( )
		{
			// nIsDirty_28 starts at 0 and is set to 1 whenever a total is defaulted or NotaResta
			// and NotaPagado are recomputed; the step at 233 sets it unconditionally.
			nIsDirty_28 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			AV15Pgmname = "Nota";
			 AssignAttri("", false, "AV15Pgmname", AV15Pgmname);
			// The date check passes for an empty date (DateTime.MinValue) or for any date on or
			// after 1 January 1753; anything earlier is reported as out of range.
			if ( ! ( (DateTime.MinValue==A160NotaFecha) || ( A160NotaFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Nota Fecha fuera de rango", "OutOfRange", 1, "NOTAFECHA");
				AnyError = 1;
				GX_FocusControl = edtNotaFecha_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T000512 */
			pr_default.execute(10, new Object[] {A103AlmacenId});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
				AnyError = 1;
				GX_FocusControl = edtAlmacenId_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A142AlmacenNombre = T000512_A142AlmacenNombre[0];
			 AssignAttri("", false, "A142AlmacenNombre", A142AlmacenNombre);
			pr_default.close(10);
			// Checks that the branch exists together with the warehouse. A failure is reported
			// against SUCURSALID, but focus goes to the AlmacenId field.
			pr_default.execute(12, new Object[] {A103AlmacenId, A11SucursalId});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtAlmacenId_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(12);
			/* Using cursor T000516 */
			pr_default.execute(13, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				A163NotaTotal = T000516_A163NotaTotal[0];
				n163NotaTotal = T000516_n163NotaTotal[0];
				 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			else
			{
				nIsDirty_28 = 1;
				A163NotaTotal = 0;
				n163NotaTotal = false;
				 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			pr_default.close(13);
			/* Using cursor T000518 */
			pr_default.execute(14, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				A168NotaTotalAbonos = T000518_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = T000518_n168NotaTotalAbonos[0];
				 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			else
			{
				nIsDirty_28 = 1;
				A168NotaTotalAbonos = 0;
				n168NotaTotalAbonos = false;
				 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			pr_default.close(14);
			nIsDirty_28 = 1;
			A167NotaResta = (decimal)(A163NotaTotal-GetNotaResta0( A93NotaId, A103AlmacenId)) ;
			 AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
			if ( A167NotaResta == Convert.ToDecimal( 0 ) )
			{
				nIsDirty_28 = 1;
				A169NotaPagado = true;
				 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
			}
			else
			{
				if ( A167NotaResta != Convert.ToDecimal( 0 ) )
				{
					nIsDirty_28 = 1;
					A169NotaPagado = false;
					 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
				}
			}
			/* Using cursor T000513 */
			pr_default.execute(11, new Object[] {A11SucursalId});
			// This second branch check uses the branch key alone and, unlike cursor 12, focuses
			// the SucursalId field.
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000513_A12SucursalNombre[0];
			 AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A39SucursalTelefono = T000513_A39SucursalTelefono[0];
			 AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
			pr_default.close(11);

			#region Valids

			// NotaEstatus is accepted only for whole values from 1 through 11; e.g. 0 or 12 adds
			// the out-of-range message.
			if ( ! ( ( A159NotaEstatus == 1 ) || ( A159NotaEstatus == 2 ) || ( A159NotaEstatus == 3 ) || ( A159NotaEstatus == 4 ) || ( A159NotaEstatus == 5 ) || ( A159NotaEstatus == 6 ) || ( A159NotaEstatus == 7 ) || ( A159NotaEstatus == 8 ) || ( A159NotaEstatus == 9 ) || ( A159NotaEstatus == 10 ) || ( A159NotaEstatus == 11 ) ) )
			{
				GX_msglist.addItem("Campo Nota Estatus fuera de rango", "OutOfRange", 1, "NOTAESTATUS");
				AnyError = 1;
				GX_FocusControl = cmbNotaEstatus_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			#endregion

		}

		/// <summary>
		/// Closes the five cursors that CheckExtendedTable0528 executes, in the same order it opens
		/// them.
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
		/// Answers a warehouse lookup by writing [["name"]] to the response, e.g. [["Central"]].
		/// When no row is found, ",101" is added after the inner array, giving [["..."],101], and
		/// the name is still taken from the cursor buffer.
		/// </summary>
		protected void gxLoad_27( int A103AlmacenId )
		{
			/* Using cursor T000522 */
			pr_default.execute(16, new Object[] {A103AlmacenId});
			if ( (pr_default.getStatus(16) == 101) )
			{
				GX_msglist.addItem("No existe 'Almacen'.", "ForeignKeyNotFound", 1, "ALMACENID");
				AnyError = 1;
				GX_FocusControl = edtAlmacenId_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A142AlmacenNombre = T000522_A142AlmacenNombre[0];
			 AssignAttri("", false, "A142AlmacenNombre", A142AlmacenNombre);
			 GxWebStd.set_html_headers( context, 0, "", "");
			 AddString( "[[") ;
			// RTrim strips trailing padding from the name, and EncodeJSConstant escapes it so it
			// can sit inside the double quotes.
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A142AlmacenNombre)) + "\"" );
			 AddString( "]") ;
			if ( (pr_default.getStatus(16) == 101) )
			{
				 AddString( ",") ;
				 AddString( "101") ;
			}
			 AddString( "]") ;
			pr_default.close(16);
		}

		/// <summary>
		/// Checks only that the branch exists for the warehouse. The reply carries no values: [[]]
		/// when found, [[],101] when not.
		/// </summary>
		protected void gxLoad_29( int A103AlmacenId ,
                                short A11SucursalId )
		{
			pr_default.execute(17, new Object[] {A103AlmacenId, A11SucursalId});
			if ( (pr_default.getStatus(17) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtAlmacenId_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			 GxWebStd.set_html_headers( context, 0, "", "");
			 AddString( "[[") ;
			 AddString( "]") ;
			if ( (pr_default.getStatus(17) == 101) )
			{
				 AddString( ",") ;
				 AddString( "101") ;
			}
			 AddString( "]") ;
			pr_default.close(17);
		}

		/// <summary>
		/// Answers a total lookup. A missing row yields 0 and the reply [["0.00"],101]; a found
		/// total of 1234.5 is formatted by NToC with 10 digits, 2 decimals and "." as the
		/// separator, then left-trimmed to give [["1234.50"]].
		/// </summary>
		protected void gxLoad_30( int A93NotaId ,
                                int A103AlmacenId )
		{
			/* Using cursor T000525 */
			pr_default.execute(18, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(18) != 101) )
			{
				A163NotaTotal = T000525_A163NotaTotal[0];
				n163NotaTotal = T000525_n163NotaTotal[0];
				 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			else
			{
				A163NotaTotal = 0;
				n163NotaTotal = false;
				 AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
			}
			 GxWebStd.set_html_headers( context, 0, "", "");
			 AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A163NotaTotal, 10, 2, ".", ""))) + "\"" );
			 AddString( "]") ;
			if ( (pr_default.getStatus(18) == 101) )
			{
				 AddString( ",") ;
				 AddString( "101") ;
			}
			 AddString( "]") ;
			pr_default.close(18);
		}

		/// <summary>
		/// Works the same way as gxLoad_30 but for NotaTotalAbonos through cursor 19; a missing row
		/// gives 0 and the 101 marker.
		/// </summary>
		protected void gxLoad_31( int A93NotaId ,
                                int A103AlmacenId )
		{
			/* Using cursor T000527 */
			pr_default.execute(19, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(19) != 101) )
			{
				A168NotaTotalAbonos = T000527_A168NotaTotalAbonos[0];
				n168NotaTotalAbonos = T000527_n168NotaTotalAbonos[0];
				 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			else
			{
				A168NotaTotalAbonos = 0;
				n168NotaTotalAbonos = false;
				 AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
			}
			 GxWebStd.set_html_headers( context, 0, "", "");
			 AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A168NotaTotalAbonos, 10, 2, ".", ""))) + "\"" );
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
		/// Answers a branch lookup with two quoted values, name then phone, e.g. [["Norte","555"]],
		/// and adds ,101 after the inner array when the branch is not found.
		/// </summary>
		protected void gxLoad_28( short A11SucursalId )
		{
			/* Using cursor T000528 */
			pr_default.execute(20, new Object[] {A11SucursalId});
			if ( (pr_default.getStatus(20) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
				 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A12SucursalNombre = T000528_A12SucursalNombre[0];
			 AssignAttri("", false, "A12SucursalNombre", A12SucursalNombre);
			A39SucursalTelefono = T000528_A39SucursalTelefono[0];
			 AssignAttri("", false, "A39SucursalTelefono", A39SucursalTelefono);
			 GxWebStd.set_html_headers( context, 0, "", "");
			 AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A12SucursalNombre)) + "\"" + "," );
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A39SucursalTelefono)) + "\"" );
			 AddString( "]") ;
			if ( (pr_default.getStatus(20) == 101) )
			{
				 AddString( ",") ;
				 AddString( "101") ;
			}
			 AddString( "]") ;
			pr_default.close(20);
		}

		/// <summary>
		/// Only tests whether the key pair exists and records the result in RcdFound28 (1 or 0); it
		/// changes no fields.
		/// </summary>
		protected void GetKey0528( )
		{
			pr_default.execute(21, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound28 = 1;
			}
			else
			{
				RcdFound28 = 0;
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Loads the record for the current key pair. When the row exists, the keys are saved in
		/// the Z fields and Load0528 runs under display mode before the caller's mode is restored;
		/// if loading raised an error, the record is treated as not found and the non-key fields
		/// are reset.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000511 */
			pr_default.execute(9, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				ZM0528( 26) ;
				RcdFound28 = 1;
				A93NotaId = T000511_A93NotaId[0];
				 AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
				A169NotaPagado = T000511_A169NotaPagado[0];
				 AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
				A160NotaFecha = T000511_A160NotaFecha[0];
				 AssignAttri("", false, "A160NotaFecha", context.localUtil.Format(A160NotaFecha, "99/99/99"));
				A159NotaEstatus = T000511_A159NotaEstatus[0];
				 AssignAttri("", false, "A159NotaEstatus", StringUtil.LTrimStr( (decimal)(A159NotaEstatus), 4, 0));
				A103AlmacenId = T000511_A103AlmacenId[0];
				 AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
				A11SucursalId = T000511_A11SucursalId[0];
				 AssignAttri("", false, "A11SucursalId", StringUtil.LTrimStr( (decimal)(A11SucursalId), 4, 0));
				Z93NotaId = A93NotaId;
				Z103AlmacenId = A103AlmacenId;
				// The caller's mode is kept in sMode28 so that the switch to "DSP" lasts only
				// while the row is loaded.
				sMode28 = Gx_mode;
				Gx_mode = "DSP";
				 AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0528( ) ;
				if ( AnyError == 1 )
				{
					RcdFound28 = 0;
					InitializeNonKey0528( ) ;
				}
				Gx_mode = sMode28;
				 AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound28 = 0;
				// With no row, the non-key fields are reset and standaloneModal runs under "DSP".
				// Its insert-only blocks are therefore skipped, and it leaves the enter button
				// disabled after the mode is restored.
				InitializeNonKey0528( ) ;
				sMode28 = Gx_mode;
				Gx_mode = "DSP";
				 AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode28;
				 AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Calls GetKey0528 and then always calls getByPrimaryKey; both branches on the GetKey0528
		/// result are empty, so the outcome comes from getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0528( ) ;
			if ( RcdFound28 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key pair in (NotaId, AlmacenId) order. It leaves the keys unchanged
		/// and RcdFound28 at 0 when no larger pair exists.
		/// </summary>
		protected void move_next( )
		{
			RcdFound28 = 0;
			/* Using cursor T000530 */
			pr_default.execute(22, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(22) != 101) )
			{
				// && binds tighter than ||, so rows are skipped while NotaId is smaller, or NotaId
				// is equal and AlmacenId is no larger. From (5,2), the rows (5,1) and (5,2) are
				// passed over.
				while ( (pr_default.getStatus(22) != 101) && ( ( T000530_A93NotaId[0] < A93NotaId ) || ( T000530_A93NotaId[0] == A93NotaId ) && ( T000530_A103AlmacenId[0] < A103AlmacenId ) ) )
				{
					pr_default.readNext(22);
				}
				// Only a strictly greater pair is taken, e.g. (5,3) after (5,2). If the rows run
				// out first, nothing changes.
				if ( (pr_default.getStatus(22) != 101) && ( ( T000530_A93NotaId[0] > A93NotaId ) || ( T000530_A93NotaId[0] == A93NotaId ) && ( T000530_A103AlmacenId[0] > A103AlmacenId ) ) )
				{
					A93NotaId = T000530_A93NotaId[0];
					 AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
					A103AlmacenId = T000530_A103AlmacenId[0];
					 AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
					RcdFound28 = 1;
				}
			}
			pr_default.close(22);
		}

		/// <summary>
		/// Mirrors move_next: rows whose pair is greater than or equal to the current one are
		/// skipped, and the first strictly smaller pair becomes the current key; e.g. from (5,2),
		/// passing over (5,3) and (5,2) lands on (5,1).
		/// </summary>
		protected void move_previous( )
		{
			RcdFound28 = 0;
			/* Using cursor T000531 */
			pr_default.execute(23, new Object[] {A93NotaId, A103AlmacenId});
			if ( (pr_default.getStatus(23) != 101) )
			{
				while ( (pr_default.getStatus(23) != 101) && ( ( T000531_A93NotaId[0] > A93NotaId ) || ( T000531_A93NotaId[0] == A93NotaId ) && ( T000531_A103AlmacenId[0] > A103AlmacenId ) ) )
				{
					pr_default.readNext(23);
				}
				if ( (pr_default.getStatus(23) != 101) && ( ( T000531_A93NotaId[0] < A93NotaId ) || ( T000531_A93NotaId[0] == A93NotaId ) && ( T000531_A103AlmacenId[0] < A103AlmacenId ) ) )
				{
					A93NotaId = T000531_A93NotaId[0];
					 AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
					A103AlmacenId = T000531_A103AlmacenId[0];
					 AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
					RcdFound28 = 1;
				}
			}
			pr_default.close(23);
		}

	}

}
