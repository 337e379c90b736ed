using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One page of a menu group: its title, description and the URL that opens it.
   /// </summary>
   public class SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem : GxUserType
   {
      public SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem( )
      {
      }

      public SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Sectionid { get; set; }
      public string gxTpr_Sectiontitle { get; set; } = "";
      public string gxTpr_Sectiondescription { get; set; } = "";
      public string gxTpr_Sectionurl { get; set; } = "";
   }

}
