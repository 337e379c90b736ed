/*
 * Server-side AJAX validation for the salidamaterial web transaction. InitializeDynEvents maps
 * each client event to a handler and to the form fields it reads and sends back. The Valid_*
 * handlers run a cursor through pr_default to check a key or load related values, then push the
 * results to the page with AssignAttri. The balance A54SalidaMaterialResta is computed as
 * A51SalidaMaterialTotal minus the value GetSalidaMaterialResta0 reads for the same
 * SalidaMaterialId. The two newrow methods render blank grid rows in insert mode, and cleanup
 * closes cursors before releasing connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Application;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class salidamaterial : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered in two calls. The first string opens the object with the
		/// handler name and its iparms, which are the fields sent from the client with their
		/// picture. The second appends the oparms that come back and closes the brace, so the pair
		/// must stay in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("VALID_SALIDAMATERIALID","{handler:'Valid_Salidamaterialid',iparms:[{av:'A13SalidaMaterialId',fld:'SALIDAMATERIALID',pic:'ZZZ9'},{av:'A51SalidaMaterialTotal',fld:'SALIDAMATERIALTOTAL',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
			setEventMetadata("VALID_SALIDAMATERIALID",",oparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A51SalidaMaterialTotal',fld:'SALIDAMATERIALTOTAL',pic:'ZZZ9'},{av:'A54SalidaMaterialResta',fld:'SALIDAMATERIALRESTA',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A39SucursalTelefono',fld:'SUCURSALTELEFONO',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z13SalidaMaterialId'},{av:'Z11SucursalId'},{av:'Z51SalidaMaterialTotal'},{av:'Z54SalidaMaterialResta'},{av:'Z12SucursalNombre'},{av:'Z39SucursalTelefono'},{av:'O51SalidaMaterialTotal'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'}]}");
			setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A39SucursalTelefono',fld:'SUCURSALTELEFONO',pic:''}]");
			setEventMetadata("VALID_SUCURSALID",",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A39SucursalTelefono',fld:'SUCURSALTELEFONO',pic:''}]}");
			setEventMetadata("VALID_SALIDAMATERIALTOTAL","{handler:'Valid_Salidamaterialtotal',iparms:[]");
			setEventMetadata("VALID_SALIDAMATERIALTOTAL",",oparms:[]}");
			setEventMetadata("VALID_MATERIAPRIMAID","{handler:'Valid_Materiaprimaid',iparms:[{av:'A14MateriaPrimaId',fld:'MATERIAPRIMAID',pic:'ZZZ9'},{av:'A40MateriaPrimaNombre',fld:'MATERIAPRIMANOMBRE',pic:''},{av:'A42MateriaPrimaPrecio',fld:'MATERIAPRIMAPRECIO',pic:'ZZZ9'}]");
			setEventMetadata("VALID_MATERIAPRIMAID",",oparms:[{av:'A40MateriaPrimaNombre',fld:'MATERIAPRIMANOMBRE',pic:''},{av:'A42MateriaPrimaPrecio',fld:'MATERIAPRIMAPRECIO',pic:'ZZZ9'}]}");
			setEventMetadata("VALID_MATERIAPRIMACANTIDAD","{handler:'Valid_Materiaprimacantidad',iparms:[]");
			setEventMetadata("VALID_MATERIAPRIMACANTIDAD",",oparms:[]}");
			setEventMetadata("VALID_MATERIAPRIMAPRECIO","{handler:'Valid_Materiaprimaprecio',iparms:[]");
			setEventMetadata("VALID_MATERIAPRIMAPRECIO",",oparms:[]}");
			setEventMetadata("VALID_SALIDAMATERIALSUBTOTAL","{handler:'Valid_Salidamaterialsubtotal',iparms:[]");
			setEventMetadata("VALID_SALIDAMATERIALSUBTOTAL",",oparms:[]}");
			setEventMetadata("VALID_SALIDAMATERIALABONOSID","{handler:'Valid_Salidamaterialabonosid',iparms:[]");
			setEventMetadata("VALID_SALIDAMATERIALABONOSID",",oparms:[]}");
			setEventMetadata("VALID_SALIDAMATERIALABONOSFECHA","{handler:'Valid_Salidamaterialabonosfecha',iparms:[]");
			setEventMetadata("VALID_SALIDAMATERIALABONOSFECHA",",oparms:[]}");
			setEventMetadata("VALID_PODOLOGOID","{handler:'Valid_Podologoid',iparms:[{av:'A3PodologoId',fld:'PODOLOGOID',pic:'ZZZ9'},{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''}]");
			setEventMetadata("VALID_PODOLOGOID",",oparms:[{av:'A4PodologoNombre',fld:'PODOLOGONOMBRE',pic:''}]}");
			// The event named NULL binds Valid_Salidamaterialabonoscantidad, with no inputs or
			// outputs.
			setEventMetadata("NULL","{handler:'Valid_Salidamaterialabonoscantidad',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Executes cursor 39 with the given id and returns SalidaMaterialAbonosCantidad from the
		/// first row. Status 101 means no row, and then the result is 0. All three places that
		/// compute A54SalidaMaterialResta subtract this value from the total.
		/// </summary>
		protected int GetSalidaMaterialResta0( short E13SalidaMaterialId )
		{
			// Reset first so that a missing row yields 0 and not a value left from an earlier
			// call.
			X53SalidaMaterialAbonosCantidad = 0;
			/* Using cursor T000544 */
			pr_default.execute(39, new Object[] {E13SalidaMaterialId});
			if ( (pr_default.getStatus(39) != 101) )
			{
				X53SalidaMaterialAbonosCantidad = T000544_A53SalidaMaterialAbonosCantidad[0];
			}
			// Cursor 39 is closed right after its single read, which is why it is absent from
			// CloseOpenCursors.
			pr_default.close(39);
			return X53SalidaMaterialAbonosCantidad ;
		}

		/// <summary>
		/// Flushes pending output and closes cursors. Connections are closed only when this object
		/// is the main program, so a nested call leaves its caller's connections open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1, 37, 4, 29, 7, 20 and 19 by number.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(37);
			pr_default.close(4);
			pr_default.close(29);
			pr_default.close(7);
			pr_default.close(20);
			pr_default.close(19);
		}

		/// <summary>
		/// Answers a client request for the recomputed balance and writes a body of the form
		/// [["value"],101]. For example, a total of 500 with 200 read from cursor 39 gives 300 and
		/// the body [["300"],101].
		/// </summary>
		protected void GX4ASASALIDAMATERIALRESTA059( short A51SalidaMaterialTotal ,
													 short A13SalidaMaterialId )
		{
			// The int difference is cast back to short to match the field's four-digit ZZZ9
			// picture.
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString("[[");
			// NToC formats with 4 digits, no decimals and "." as separator. LTrim drops the
			// padding, and EncodeJSConstant escapes the text for a JavaScript string literal.
			AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A54SalidaMaterialResta), 4, 0, ".", ""))));
			AddString("\"");
			AddString("]");
			AddString(",");
			AddString("101");
			AddString("]");
		}

		/// <summary>
		/// Performs the same computation and writes the same response as
		/// GX4ASASALIDAMATERIALRESTA059. Only the name differs.
		/// </summary>
		protected void GX6ASASALIDAMATERIALRESTA0510( short A51SalidaMaterialTotal ,
													  short A13SalidaMaterialId )
		{
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrimStr( (decimal)(A54SalidaMaterialResta), 4, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString("[[");
			AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A54SalidaMaterialResta), 4, 0, ".", ""))));
			AddString("\"");
			AddString("]");
			AddString(",");
			AddString("101");
			AddString("]");
		}

		/// <summary>
		/// Renders the pending rows of the material grid, starting at index nGXsfl_58_idx and
		/// running up to nRC_GXsfl_58 inclusive, then appends the grid container as JSON.
		/// </summary>
		protected void gxnrGridsalidamaterial_salidamateriaprima_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Mode is set to INS before the loop so that every row is built as a new, insert-mode
			// row.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Called before the loop and again after each increment, so control names always carry
			// the suffix of the row being sent.
			SubsflControlProps_589( ) ;
			while ( ( nGXsfl_58_idx <= nRC_GXsfl_58 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal059( ) ;
				standaloneModal059( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow059( ) ;
				nGXsfl_58_idx = (int)(nGXsfl_58_idx+1);
				// Rebuilds the four-character suffix, for example 9 becomes "0009".
				sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
				SubsflControlProps_589( ) ;
			}
			AddString(context.httpAjaxContext.getJSONContainerResponse( Gridsalidamaterial_salidamateriaprimaContainer));
		}

		/// <summary>
		/// Does the same for the abonos grid, looping nGXsfl_77_idx up to nRC_GXsfl_77 and using
		/// the 0510 routines.
		/// </summary>
		protected void gxnrGridsalidamaterial_abonos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_7710( ) ;
			while ( ( nGXsfl_77_idx <= nRC_GXsfl_77 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0510( ) ;
				standaloneModal0510( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0510( ) ;
				nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
				// Same zero padding as the other grid, for example 12 becomes "0012".
				sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
				SubsflControlProps_7710( ) ;
			}
			AddString(context.httpAjaxContext.getJSONContainerResponse( Gridsalidamaterial_abonosContainer));
		}
		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Runs once the key is known: it resets IsConfirmed to 0 and publishes it to the client.
		/// It then calls getEqualNoModal and moves focus to the SucursalId field. Finally it reruns
		/// the two standalone routines so derived state matches the loaded key.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtSucursalId_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// This and the next three predicates compare Gx_mode to the codes INS, DLT, UPD and DSP. A
		/// mode matching none of them makes all four false.
		/// </summary>
		protected bool IsIns( )
		{
			 return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			 return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			 return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			 return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Handles a change of SalidaMaterialId. It marks the event handled and reloads the screen
		/// for the key. It then reads the total through cursor 19, derives the balance, and sends
		/// back every output listed for this event in InitializeDynEvents.
		/// </summary>
		public void Valid_Salidamaterialid( )
		{
			n51SalidaMaterialTotal = false;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			/* Using cursor T000524 */
			pr_default.execute(19, new Object[] {A13SalidaMaterialId});
			// Status 101 means no row for the id. In that case the total falls back to 0 with its
			// null flag cleared, so the balance equals minus the read amount.
			if ( ( pr_default.getStatus(19) != 101 ) )
			{
				A51SalidaMaterialTotal = T000524_A51SalidaMaterialTotal[0];
				n51SalidaMaterialTotal = T000524_n51SalidaMaterialTotal[0];
			}
			else
			{
				A51SalidaMaterialTotal = 0;
				n51SalidaMaterialTotal = false;
			}
			pr_default.close(19);
			// Example: a total of 500 with 200 returned by GetSalidaMaterialResta0 gives a balance
			// of 300.
			A54SalidaMaterialResta = (short)(A51SalidaMaterialTotal-GetSalidaMaterialResta0( A13SalidaMaterialId));
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A11SucursalId), 4, 0, ".", "")));
			AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(A51SalidaMaterialTotal), 4, 0, ".", "")));
			AssignAttri("", false, "A54SalidaMaterialResta", StringUtil.LTrim( StringUtil.NToC( (decimal)(A54SalidaMaterialResta), 4, 0, ".", "")));
			AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
			AssignAttri("", false, "A39SucursalTelefono", StringUtil.RTrim( A39SucursalTelefono));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z values are written as hidden fields rather than attributes. This keeps the
			// client copy of the key and related values in step with the server.
			GxWebStd.gx_hidden_field( context, "Z13SalidaMaterialId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13SalidaMaterialId), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z11SucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SucursalId), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z51SalidaMaterialTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51SalidaMaterialTotal), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z54SalidaMaterialResta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54SalidaMaterialResta), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z12SucursalNombre", StringUtil.RTrim( Z12SucursalNombre));
			GxWebStd.gx_hidden_field( context, "Z39SucursalTelefono", StringUtil.RTrim( Z39SucursalTelefono));
			AssignAttri("", false, "O51SalidaMaterialTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(O51SalidaMaterialTotal), 4, 0, ",", "")));
			// The delete and enter buttons get their Enabled state from bttBtn_delete_Enabled and
			// bttBtn_enter_Enabled as last set on the server.
			AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Checks that the SucursalId exists through cursor 20 and returns its name and phone to
		/// the page.
		/// </summary>
		public void Valid_Sucursalid( )
		{
			/* Using cursor T000525 */
			pr_default.execute(20, new Object[] {A11SucursalId});
			// A missing row adds a ForeignKeyNotFound message tied to SUCURSALID, sets AnyError to
			// 1 and moves focus back to that field.
			if ( (pr_default.getStatus(20) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursal'.", "ForeignKeyNotFound", 1, "SUCURSALID");
				AnyError = 1;
				GX_FocusControl = edtSucursalId_Internalname;
			}
			A12SucursalNombre = T000525_A12SucursalNombre[0];
			A39SucursalTelefono = T000525_A39SucursalTelefono[0];
			pr_default.close(20);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A12SucursalNombre", StringUtil.RTrim( A12SucursalNombre));
			AssignAttri("", false, "A39SucursalTelefono", StringUtil.RTrim( A39SucursalTelefono));
		}

		/// <summary>
		/// Checks the MateriaPrimaId through cursor 29 and returns its name and price. The price is
		/// formatted with 4 digits and no decimals.
		/// </summary>
		public void Valid_Materiaprimaid( )
		{
			/* Using cursor T000534 */
			pr_default.execute(29, new Object[] {A14MateriaPrimaId});
			// No row gives a ForeignKeyNotFound message for MATERIAPRIMAID, AnyError set to 1, and
			// focus on that field.
			if ( (pr_default.getStatus(29) == 101) )
			{
				GX_msglist.addItem("No existe 'Materia Prima'.", "ForeignKeyNotFound", 1, "MATERIAPRIMAID");
				AnyError = 1;
				GX_FocusControl = edtMateriaPrimaId_Internalname;
			}
			A40MateriaPrimaNombre = T000534_A40MateriaPrimaNombre[0];
			A42MateriaPrimaPrecio = T000534_A42MateriaPrimaPrecio[0];
			pr_default.close(29);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A40MateriaPrimaNombre", StringUtil.RTrim( A40MateriaPrimaNombre));
			AssignAttri("", false, "A42MateriaPrimaPrecio", StringUtil.LTrim( StringUtil.NToC( (decimal)(A42MateriaPrimaPrecio), 4, 0, ".", "")));
		}

		/// <summary>
		/// Checks the PodologoId through cursor 37 and returns its name.
		/// </summary>
		public void Valid_Podologoid( )
		{
			/* Using cursor T000542 */
			pr_default.execute(37, new Object[] {A3PodologoId});
			// A missing podologo is reported the same way as the other key checks, against
			// PODOLOGOID.
			if ( (pr_default.getStatus(37) == 101) )
			{
				GX_msglist.addItem("No existe 'Podologo'.", "ForeignKeyNotFound", 1, "PODOLOGOID");
				AnyError = 1;
				GX_FocusControl = edtPodologoId_Internalname;
			}
			A4PodologoNombre = T000542_A4PodologoNombre[0];
			pr_default.close(37);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A4PodologoNombre", StringUtil.RTrim( A4PodologoNombre));
		}
	}

}
