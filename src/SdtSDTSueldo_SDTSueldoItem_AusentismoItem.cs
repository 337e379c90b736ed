/*
 * Holds one absence line: its id, the day, and a flag that tells excused absences from unexcused
 * ones.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One absence on a scheduled day, excused or not.
   /// </summary>
   public class SdtSDTSueldo_SDTSueldoItem_AusentismoItem : GxUserType
   {
      public SdtSDTSueldo_SDTSueldoItem_AusentismoItem( )
      {
      }

      public SdtSDTSueldo_SDTSueldoItem_AusentismoItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Ausentismoid { get; set; }
      public DateTime gxTpr_Ausentismofecha { get; set; }
      public bool gxTpr_Ausentismojustificado { get; set; }
   }

}
