/*
 * Serves the sign-in page. A post with the ENTER event looks up the typed user id without regard
 * to case and encrypts the typed password with that user's stored key. The result must equal the
 * stored password. On a match, the user's first branch profile and first warehouse profile are
 * read with the id as stored, written into the session as JSON and the browser is sent to the
 * master page; otherwise an error is shown under the user field. Data flows from the posted fields
 * into the AV fields, then through the cursor buffers H000A2 to H000A4 and the A fields, into
 * AV11SDTSesion.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The way in (login.aspx): a user id and a password, checked as guardausuarios stores them,
   /// encrypted with the user's own key. The user goes in with the first branch and profile
   /// assigned to them, and the first warehouse and warehouse profile, which go into the session
   /// as SDTSESION; then the browser goes to the menu.
   /// </summary>
   public class login : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each instance gets its own context and opens the "Default" data store, which initialize
      /// later wraps in pr_default.
      /// </summary>
      public login( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// The order matters: objects and buffers must exist before the master page runs. The master
      /// page, given this data area, drives the request and calls back into ExecuteStartEvent and
      /// the Render methods. cleanup then closes cursors and connections.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>
      /// Sets the control names before any event or render reads them, and resets the context's
      /// redirect and handled flags for this request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
      }

      public override void initialize_properties( )
      {
         edtavUsuarioid_Internalname = "vUSUARIOID";
         edtavContrasena_Internalname = "vCONTRASENA";
         bttBtnenter_Internalname = "BTNENTER";
         divMaintable_Internalname = "MAINTABLE";
         Form.Caption = "Login";
      }

      /// <summary>On a post, the fields the user typed and the event of the button pressed.</summary>
      public override short ExecuteStartEvent( )
      {
         // Only a POST carries the typed values and an event; a GET just renders the empty form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV8UsuarioId = cgiGet( edtavUsuarioid_Internalname);
            AV9Contrasena = cgiGet( edtavContrasena_Internalname);
            DispatchEvents( ) ;
         }
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         // The hidden _EventName field written by RenderHtmlOpenForm carries the event name. Any
         // name other than ENTER does nothing.
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Enter */
            E110A2 ();
         }
      }

      protected void E110A2( )
      {
         /* Enter Routine */
         AV10Valido = false;
         /* Using cursor H000A2 */
         pr_default.execute(0, new Object[] {AV8UsuarioId});
         // A status other than 101 means the lookup returned a row. With no row, AV10Valido stays
         // false and the generic error below is shown.
         if ( pr_default.getStatus(0) != 101 )
         {
            A64UsuarioId = H000A2_A64UsuarioId[0];
            A79UsuarioKey = H000A2_A79UsuarioKey[0];
            A76UsuarioContrasena = H000A2_A76UsuarioContrasena[0];
            // Valid only if the user has a non-blank key and the password, encrypted with that
            // key, equals the stored value exactly. A user whose key is empty or blank can never
            // sign in.
            AV10Valido = ! String.IsNullOrEmpty(StringUtil.RTrim( A79UsuarioKey)) && ( StringUtil.StrCmp(Encrypt64( AV9Contrasena, A79UsuarioKey), A76UsuarioContrasena) == 0 );
         }
         pr_default.close(0);
         if ( AV10Valido )
         {
            // A64UsuarioId holds the id as stored. It is used here and in the next two lookups,
            // which compare ids exactly, so an id typed in a different case still finds the user's
            // profiles.
            AV11SDTSesion.gxTpr_Usuarioid = StringUtil.RTrim( A64UsuarioId);
            /* Using cursor H000A3 */
            pr_default.execute(1, new Object[] {A64UsuarioId});
            // If the user has no branch profile, the session keeps its default branch and profile
            // values and sign-in goes on.
            if ( pr_default.getStatus(1) != 101 )
            {
               AV11SDTSesion.gxTpr_Sucursalid = H000A3_A11SucursalId[0];
               AV11SDTSesion.gxTpr_Perfilid = H000A3_A63PerfilId[0];
               AV11SDTSesion.gxTpr_Perfilclave = StringUtil.RTrim( H000A3_A66PerfilClave[0]);
            }
            pr_default.close(1);
            /* Using cursor H000A4 */
            pr_default.execute(2, new Object[] {A64UsuarioId});
            // The same applies to the warehouse: without an assignment those session fields stay
            // at their defaults.
            if ( pr_default.getStatus(2) != 101 )
            {
               AV11SDTSesion.gxTpr_Almacenid = H000A4_A103AlmacenId[0];
               AV11SDTSesion.gxTpr_Almacenperfilid = H000A4_A65AlmacenPerfilId[0];
               AV11SDTSesion.gxTpr_Almacenperfilclave = StringUtil.RTrim( H000A4_A66PerfilClave[0]);
            }
            pr_default.close(2);
            // Stored as a JSON string under SDTSESION, overwriting any earlier session value of
            // that name.
            AV12WebSession.Set("SDTSESION", AV11SDTSesion.ToJSonString(false));
            CallWebObject(formatLink("rwdmasterpage.aspx") );
            // Set after the redirect is requested, alongside it.
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // The same message is used for an unknown user and a wrong password. It is attached to
            // the user id field.
            GX_msglist.addItem("Usuario o contraseña incorrectos.", 1, "vUSUARIOID");
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         // The form posts back to this page, so the submit comes in through ExecuteStartEvent.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("login.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtavUsuarioid_Internalname, "Usuario", "Label");
         GxWebStd.gx_single_line_edit( context, edtavUsuarioid_Internalname, StringUtil.RTrim( AV8UsuarioId), "", 1, 1, "text", 12);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, "", 1, "form-group");
         GxWebStd.gx_label_element( context, edtavContrasena_Internalname, "Contraseña", "Label");
         // The password field is always rendered empty, so a failed attempt does not send the
         // typed password back. The user id is echoed.
         GxWebStd.gx_single_line_edit( context, edtavContrasena_Internalname, "", "", 1, 1, "password", 200);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "Entrar", "ENTER", 1, 1, "BtnEnter");
         GxWebStd.gx_div_end( context);
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "Login" ;
      }

      public override string GetPgmdesc( )
      {
         return "Login" ;
      }

      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this page owns the request (IsMain, set in the
         // constructor).
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closing is repeated here so that a cursor left open, for example by an exception in
      /// E110A2, does not outlive the request.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
         pr_default.close(1);
         pr_default.close(2);
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         sEvt = "";
         AV8UsuarioId = "";
         AV9Contrasena = "";
         A64UsuarioId = "";
         A79UsuarioKey = "";
         A76UsuarioContrasena = "";
         // A fresh session structure on every request; only a successful sign-in writes it to the
         // web session.
         AV11SDTSesion = new SdtSDTSesion(context);
         AV12WebSession = context.GetSession();
         H000A2_A64UsuarioId = new string[] {""} ;
         H000A2_A79UsuarioKey = new string[] {""} ;
         H000A2_A76UsuarioContrasena = new string[] {""} ;
         H000A3_A11SucursalId = new short[1] ;
         H000A3_A63PerfilId = new short[1] ;
         H000A3_A66PerfilClave = new string[] {""} ;
         H000A4_A103AlmacenId = new int[1] ;
         H000A4_A65AlmacenPerfilId = new short[1] ;
         H000A4_A66PerfilClave = new string[] {""} ;
         // Binds each cursor to its buffers. The inner array at index n serves cursor n, and its
         // arrays must follow the column order that login__default.getResults writes for that
         // cursor.
         pr_default = new DataStoreProvider(context, new login__default(),
            new Object[][] {
                new Object[] {
               H000A2_A64UsuarioId, H000A2_A79UsuarioKey, H000A2_A76UsuarioContrasena
               }
               , new Object[] {
               H000A3_A11SucursalId, H000A3_A63PerfilId, H000A3_A66PerfilClave
               }
               , new Object[] {
               H000A4_A103AlmacenId, H000A4_A65AlmacenPerfilId, H000A4_A66PerfilClave
               }
            }
         );
      }

      private string sEvt ;
      private string edtavUsuarioid_Internalname ;
      private string edtavContrasena_Internalname ;
      private string bttBtnenter_Internalname ;
      private string divMaintable_Internalname ;
      /// <summary>
      /// The values typed in the form, as posted.
      /// </summary>
      private string AV8UsuarioId ;
      private string AV9Contrasena ;
      /// <summary>
      /// The user row read by cursor 0.
      /// </summary>
      private string A64UsuarioId ;
      private string A79UsuarioKey ;
      private string A76UsuarioContrasena ;
      private bool AV10Valido ;
      private GXWebForm Form ;
      private SdtSDTSesion AV11SDTSesion ;
      private IGxSession AV12WebSession ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row of cursors 0, 1 and 2.
      /// </summary>
      private string[] H000A2_A64UsuarioId ;
      private string[] H000A2_A79UsuarioKey ;
      private string[] H000A2_A76UsuarioContrasena ;
      private short[] H000A3_A11SucursalId ;
      private short[] H000A3_A63PerfilId ;
      private string[] H000A3_A66PerfilClave ;
      private int[] H000A4_A103AlmacenId ;
      private short[] H000A4_A65AlmacenPerfilId ;
      private string[] H000A4_A66PerfilClave ;
   }

}
