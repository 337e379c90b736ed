using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One event of the scheduler: an appointment or a holiday, with its times, its text and the
   /// page it opens.
   /// </summary>
   public class SdtSchedulerEvents_event : GxUserType
   {
      public SdtSchedulerEvents_event( )
      {
      }

      public SdtSchedulerEvents_event( IGxContext context )
      {
         this.context = context;
      }

      public string gxTpr_Id { get; set; } = "";
      public string gxTpr_Name { get; set; } = "";
      public string gxTpr_Notes { get; set; } = "";
      public string gxTpr_Link { get; set; } = "";
      public string gxTpr_Additionalinformation { get; set; } = "";
      public DateTime gxTpr_Starttime { get; set; }
      public DateTime gxTpr_Endtime { get; set; }
   }

}
