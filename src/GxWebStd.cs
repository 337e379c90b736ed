/*
 * Writes the standard HTML pieces of a page into the context's response, and sets the response's
 * type and caching headers. gx_html_headers sets the headers first, then opens the document and
 * its head and leaves both open for the rest of the page. gx_div_start must be matched by
 * gx_div_end, and gx_table_start writes only the opening table tag. For the controls, a visibility
 * flag of 0 means nothing is written, except a div, which is written hidden. An enabled flag of 0
 * gives a disabled control. Attribute values pass through GXHtml.Attr and element text through
 * HttpUtility.HtmlEncode.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The standard pieces of a page's HTML: the head, hidden fields, blocks, labels, fields,
   /// buttons and the list of messages. A field is drawn by the same controls as a grid's cells:
   /// an input when enabled, its text when not. A button posts the form with its event in
   /// _EventName.
   /// </summary>
   public static partial class GxWebStd
   {
      /// <summary>
      /// Writes no input tag into the HTML stream; the name and value go to the Ajax response
      /// context instead, and that context decides where they end up.
      /// </summary>
      public static void gx_hidden_field( IGxContext context ,
                                          string sCtrlName ,
                                          string sValue )
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden(sCtrlName, sValue);
      }

      /// <summary>
      /// StringUtil.BoolToStr turns the flag into text, which then takes the same path as any other
      /// hidden field.
      /// </summary>
      public static void gx_boolean_hidden_field( IGxContext context ,
                                                  string sCtrlName ,
                                                  bool bValue )
      {
         gx_hidden_field( context, sCtrlName, StringUtil.BoolToStr( bValue));
      }

      /// <summary>
      /// The response's type (HTML in UTF-8 unless given) and, with nCacheMode 0, that the
      /// browser keeps no copy of it.
      /// </summary>
      public static void set_html_headers( IGxContext context ,
                                           int nCacheMode ,
                                           string sContentType ,
                                           string sCharset )
      {
         // Null and empty both fall back to a default: sContentType "" with sCharset null sends
         // text/html with the utf-8 charset.
         context.GX_webresponse.ContentType = (String.IsNullOrEmpty(sContentType) ? "text/html" : sContentType);
         context.GX_webresponse.Charset = (String.IsNullOrEmpty(sCharset) ? "utf-8" : sCharset);
         // Only mode 0 adds the no-store header; any other mode, such as 1, adds no Cache-Control
         // header here.
         if ( nCacheMode == 0 )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
      }

      public static void gx_html_headers( IGxContext context ,
                                          int nCacheMode ,
                                          string sContentType ,
                                          string sCharset ,
                                          GXMeta oMeta ,
                                          GXMeta oMetaequiv ,
                                          bool bHtml5 )
      {
         // Headers are set before the first HTML text, so the type and cache header are in place
         // ahead of the body.
         set_html_headers( context, nCacheMode, sContentType, sCharset);
         context.WriteHtmlTextNl( "<!DOCTYPE html>") ;
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         context.WriteHtmlTextNl( "<meta charset=\"utf-8\"/>") ;
         // The name metas are written first, then the http-equiv metas, each in the order its
         // collection enumerates, with key and value escaped as attribute text. html and head are
         // left open for the caller to continue.
         foreach ( KeyValuePair<string, string> oItem in oMeta.Items )
         {
            context.WriteHtmlTextNl( "<meta name=\""+GXHtml.Attr( oItem.Key)+"\" content=\""+GXHtml.Attr( oItem.Value)+"\"/>") ;
         }
         foreach ( KeyValuePair<string, string> oItem in oMetaequiv.Items )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\""+GXHtml.Attr( oItem.Key)+"\" content=\""+GXHtml.Attr( oItem.Value)+"\"/>") ;
         }
      }

      /// <summary>Sends the browser on when the page asked for it, and answers whether it did.</summary>
      public static bool gx_redirect( IGxContext context )
      {
         if ( context.WillRedirect( ) )
         {
            // The target is context.wjLoc; the true result tells the caller that the browser was
            // sent on.
            context.Redirect( context.wjLoc);
            return true ;
         }
         return false ;
      }

      public static void ClassAttribute( IGxContext context ,
                                         string sClass )
      {
         // The leading space lets this be written inside a tag that is still open, right after its
         // name or another attribute.
         context.WriteHtmlText( " class=\""+GXHtml.Attr( sClass)+"\"") ;
      }

      public static void gx_div_start( IGxContext context ,
                                       string sInternalName ,
                                       int nVisible ,
                                       string sClass )
      {
         // With no name, no id is written. A hidden div is still written, but with display:none:
         // ("", 0, "Card") gives <div class="Card" style="display:none">. The div stays open until
         // gx_div_end.
         context.WriteHtmlText( "<div"+(String.IsNullOrEmpty(sInternalName) ? "" : " id=\""+GXHtml.Attr( sInternalName)+"\"")+" class=\""+GXHtml.Attr( sClass)+"\""+((nVisible==0) ? " style=\"display:none\"" : "")+">") ;
      }

      public static void gx_div_end( IGxContext context )
      {
         context.WriteHtmlTextNl( "</div>") ;
      }

      public static void gx_label_ctrl( IGxContext context ,
                                        string sInternalName ,
                                        string sCaption ,
                                        int nVisible ,
                                        string sClass )
      {
         // A hidden label writes nothing at all, unlike a hidden div, so no element with this id
         // is in the page.
         if ( nVisible != 0 )
         {
            context.WriteHtmlText( "<span id=\""+GXHtml.Attr( sInternalName)+"\" class=\""+GXHtml.Attr( sClass)+"\">"+HttpUtility.HtmlEncode( sCaption)+"</span>") ;
         }
      }

      public static void gx_label_element( IGxContext context ,
                                           string sForName ,
                                           string sCaption ,
                                           string sClass )
      {
         // The for attribute names the id of the control the label belongs to; this label is
         // written whatever the visibility.
         context.WriteHtmlText( "<label for=\""+GXHtml.Attr( sForName)+"\" class=\""+GXHtml.Attr( sClass)+"\">"+HttpUtility.HtmlEncode( sCaption)+"</label>") ;
      }

      public static void gx_single_line_edit( IGxContext context ,
                                              string sInternalName ,
                                              string sValue ,
                                              string sFormattedValue ,
                                              int nVisible ,
                                              int nEnabled ,
                                              string sInputType ,
                                              int nLength )
      {
         if ( nVisible != 0 )
         {
            // GXHtml.Edit gets both the raw and the formatted value; any nonzero nEnabled counts
            // as enabled.
            GXHtml.Edit(context, sInternalName, sValue, sFormattedValue, nEnabled != 0, sInputType, nLength);
         }
      }

      public static void gx_checkbox_ctrl( IGxContext context ,
                                           string sInternalName ,
                                           string sValue ,
                                           int nVisible ,
                                           int nEnabled ,
                                           string sCheckedValue )
      {
         if ( nVisible != 0 )
         {
            // The box is checked when StringUtil.StrCmp finds sValue equal to sCheckedValue: with
            // sCheckedValue "S", a value of "S" is checked and "N" is not. sCheckedValue is also
            // the value the box carries.
            GXHtml.Checkbox(context, sInternalName, StringUtil.StrCmp(sValue, sCheckedValue) == 0, sCheckedValue, nEnabled != 0);
         }
      }

      public static void gx_combobox_ctrl1( IGxContext context ,
                                            GXCombobox oCombo ,
                                            string sInternalName ,
                                            string sValue ,
                                            int nVisible ,
                                            int nEnabled )
      {
         if ( nVisible != 0 )
         {
            // The combo supplies the options and sValue picks the selected one.
            GXHtml.Select(context, oCombo, sInternalName, sValue, nEnabled != 0);
         }
      }

      public static void gx_button_ctrl( IGxContext context ,
                                         string sInternalName ,
                                         string sCaption ,
                                         string sEventName ,
                                         int nVisible ,
                                         int nEnabled ,
                                         string sClass )
      {
         if ( nVisible != 0 )
         {
            // Every button is named _EventName, and a form submission carries only the name and
            // value of the button that was clicked, so the posted _EventName is that button's
            // sEventName. A disabled button cannot submit the form.
            context.WriteHtmlText( "<button type=\"submit\" id=\""+GXHtml.Attr( sInternalName)+"\" name=\"_EventName\" value=\""+GXHtml.Attr( sEventName)+"\" class=\""+GXHtml.Attr( sClass)+"\""+((nEnabled==0) ? " disabled" : "")+">"+HttpUtility.HtmlEncode( sCaption)+"</button>") ;
         }
      }

      /// <summary>The messages that the request left, errors first marked as such.</summary>
      public static void gx_msg_list( IGxContext context )
      {
         // With no messages nothing is written, not even the empty gxErrorViewer container.
         if ( context.GX_msglist.Items.Count == 0 )
         {
            return  ;
         }
         context.WriteHtmlText( "<div id=\"gxErrorViewer\" class=\"ErrorViewer\">") ;
         foreach ( msglist.Message oMessage in context.GX_msglist.Items )
         {
            // Type 1 gets the ErrorViewerError class and every other type gets ErrorViewerMessage;
            // messages are written in the order the list holds them.
            context.WriteHtmlText( "<div class=\""+((oMessage.Type==1) ? "ErrorViewerError" : "ErrorViewerMessage")+"\">"+HttpUtility.HtmlEncode( oMessage.Text)+"</div>") ;
         }
         context.WriteHtmlTextNl( "</div>") ;
      }

      /// <summary>The start of a table that the page then fills with its rows, as a grid that the page writes itself.</summary>
      public static void gx_table_start( IGxContext context ,
                                         string sInternalName ,
                                         string sCtrlName ,
                                         string sTooltipText ,
                                         string sClass ,
                                         int nBorder ,
                                         string sAlign ,
                                         string sVAlign ,
                                         int nCellpadding ,
                                         int nCellspacing ,
                                         string sStyle ,
                                         string sRules ,
                                         string sHtmlAttributes ,
                                         int nParentId )
      {
         // Only the id, class and style are written, and the style attribute is left out when
         // sStyle is empty. The closing table tag comes from the caller.
         context.WriteHtmlText( "<table id=\""+GXHtml.Attr( sInternalName)+"\" class=\""+GXHtml.Attr( sClass)+"\""+((sStyle.Length>0) ? " style=\""+GXHtml.Attr( sStyle)+"\"" : "")+">") ;
      }
   }

}
