using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One group of the slide-down menu: the group's title and description, with its pages as
   /// sections.
   /// </summary>
   public class SdtSlideDownMenuData_SlideDownMenuDataItem : GxUserType
   {
      public SdtSlideDownMenuData_SlideDownMenuDataItem( )
      {
      }

      public SdtSlideDownMenuData_SlideDownMenuDataItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Parentid { get; set; }
      public string gxTpr_Parenttitle { get; set; } = "";
      public string gxTpr_Parentdescription { get; set; } = "";
      public GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem> gxTpr_Sections { get; } = new GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem>();
   }

}
