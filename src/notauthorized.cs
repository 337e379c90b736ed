/*
 * Shows a page telling the user they may not enter the object named in the request, inside the
 * rwdmasterpage frame. webExecute builds the form and reads that name in INITWEB. It then hands
 * this page to the master page as its data area and runs the master, while the Render methods
 * below supply the title, styles and message.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// Where a page sends a user whose profile does not permit it (notauthorized.aspx?Page): it
   /// says so, inside the frame with the user's menu.
   /// </summary>
   public class notauthorized : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public notauthorized( )
      {
         context = new GxContext(  );
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public override void webExecute( )
      {
         // initialize must come before INITWEB, because it creates the Form whose Caption INITWEB
         // sets; in the other order Form would still be null.
         createObjects();
         initialize();
         INITWEB( ) ;
         // The master page is created by class name at run time and given this page's context, so
         // both share one connection set.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      protected void INITWEB( )
      {
         Form.Caption = "No autorizado";
         // Read once here and kept until RenderHtmlContent puts it in the message.
         AV5GxObject = GetFirstPar( "GxObject");
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
      }

      /// <summary>The page has no event: it only tells.</summary>
      public override short ExecuteStartEvent( )
      {
         return 0 ;
      }

      public override void DispatchEvents( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title comes from the Caption that INITWEB set, and the master's styles must be
         // written before the header is closed.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_div_start( context, "MAINTABLE", 1, "Table");
         // The name is trimmed before it goes into the sentence, so a parameter of " ventas "
         // yields "No tiene autorización para entrar a ventas.".
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK", "No tiene autorización para entrar a "+StringUtil.Trim( AV5GxObject)+".", 1, "Title");
         GxWebStd.gx_div_end( context);
      }

      public override void RenderHtmlCloseForm( )
      {
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "NotAuthorized" ;
      }

      public override string GetPgmdesc( )
      {
         return "No autorizado" ;
      }

      /// <summary>
      /// The constructor always sets IsMain, so this page always closes the context's connections
      /// after flushing its output.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         AV5GxObject = "";
      }

      private string AV5GxObject ;
      private GXWebForm Form ;
   }

}
