using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public static partial class GxWebStd
   {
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
         context.WriteHtmlText( "<table id=\""+GXHtml.Attr( sInternalName)+"\" class=\""+GXHtml.Attr( sClass)+"\""+((sStyle.Length>0) ? " style=\""+GXHtml.Attr( sStyle)+"\"" : "")+">") ;
      }
   }

}
