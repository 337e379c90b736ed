using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The scheduler's events: the list that the agenda is drawn from.
   /// </summary>
   public class SdtSchedulerEvents : GxUserType
   {
      public SdtSchedulerEvents( )
      {
      }

      public SdtSchedulerEvents( IGxContext context )
      {
         this.context = context;
      }

      public GXBaseCollection<SdtSchedulerEvents_event> gxTpr_Items { get; } = new GXBaseCollection<SdtSchedulerEvents_event>();
   }

}
