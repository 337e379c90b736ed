using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The frame of every page: the menu that cargamenu builds for the session's profile (its
   /// groups and their pages), the page itself and the messages that the request left. The page
   /// runs its start first; when it asks to go elsewhere, nothing is drawn. Opened on its own
   /// (rwdmasterpage.aspx), the frame is the menu page, where the sign-in leads and where a page
   /// with no caller returns.
   /// </summary>
   public class rwdmasterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      public rwdmasterpage( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public rwdmasterpage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         if ( DataArea == null )
         {
            context.PushCurrentUrl();
            gxajaxcallmode = 0;
         }
         else
         {
            gxajaxcallmode = DataArea.ExecuteStartEvent( );
         }
         if ( ( gxajaxcallmode == 0 ) && ! GxWebStd.gx_redirect( context) )
         {
            /* Execute user event: Start */
            E110D2 ();
            RenderHtml( ) ;
         }
         cleanup();
      }

      protected void RenderHtml( )
      {
         if ( DataArea == null )
         {
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlTextNl( "</title>") ;
            master_styles( ) ;
            context.CloseHtmlHeader( ) ;
            context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         }
         else
         {
            DataArea.RenderHtmlHeaders( ) ;
            DataArea.RenderHtmlOpenForm( ) ;
         }
         DrawMenu( ) ;
         if ( DataArea != null )
         {
            DataArea.RenderHtmlContent( ) ;
         }
         GxWebStd.gx_msg_list( context);
         if ( DataArea != null )
         {
            DataArea.RenderHtmlCloseForm( ) ;
         }
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The page's body is written transparent, for the JavaScript client to show once it has
      /// drawn it; with no client, the frame shows it.
      /// </summary>
      public override void master_styles( )
      {
         context.WriteHtmlTextNl( "<style>body{opacity:1 !important}</style>") ;
      }

      protected void E110D2( )
      {
         /* Start Routine */
         new cargamenu(context ).execute( ) ;
         AV5SlideDownMenuData.FromJSonString(AV6WebSession.Get("SLIDEMENU"), null);
      }

      /// <summary>One block per menu group: its title over the links to its pages.</summary>
      protected void DrawMenu( )
      {
         context.WriteHtmlText( "<nav id=\""+ucSlidedownmenu_Internalname+"\" class=\"SlideDownMenu\">") ;
         AV7GXV1 = 1;
         while ( AV7GXV1 <= AV5SlideDownMenuData.Count )
         {
            AV8MenuItem = AV5SlideDownMenuData.Item(AV7GXV1);
            context.WriteHtmlText( "<div class=\"MenuGroup\"><span class=\"MenuGroupTitle\">") ;
            context.SendWebValue( AV8MenuItem.gxTpr_Parenttitle) ;
            context.WriteHtmlText( "</span><ul>") ;
            AV9GXV2 = 1;
            while ( AV9GXV2 <= AV8MenuItem.gxTpr_Sections.Count )
            {
               AV10Section = AV8MenuItem.gxTpr_Sections.Item(AV9GXV2);
               context.WriteHtmlText( "<li><a href=\""+GXHtml.Attr( StringUtil.RTrim( AV10Section.gxTpr_Sectionurl))+"\">") ;
               context.SendWebValue( AV10Section.gxTpr_Sectiontitle) ;
               context.WriteHtmlText( "</a></li>") ;
               AV9GXV2 = (int)(AV9GXV2+1);
            }
            context.WriteHtmlTextNl( "</ul></div>") ;
            AV7GXV1 = (int)(AV7GXV1+1);
         }
         context.WriteHtmlTextNl( "</nav>") ;
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = "Menu";
         ucSlidedownmenu_Internalname = "SLIDEDOWNMENU";
         AV5SlideDownMenuData = new GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem>( context, "SlideDownMenuDataItem", "GeneXus");
         AV6WebSession = context.GetSession();
      }

      private short gxajaxcallmode ;
      private int AV7GXV1 ;
      private int AV9GXV2 ;
      private string ucSlidedownmenu_Internalname ;
      private GXWebForm Form ;
      private IGxSession AV6WebSession ;
      private GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem> AV5SlideDownMenuData ;
      private SdtSlideDownMenuData_SlideDownMenuDataItem AV8MenuItem ;
      private SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem AV10Section ;
   }

}
