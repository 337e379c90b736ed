/*
 * A plain data holder for one podiatrist's id, name and two counts, set through auto-properties
 * with no checks; the second constructor only stores the context it is given.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One podiatrist's count of attended appointments and delivered sales at the branch.
   /// </summary>
   public class SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem : GxUserType
   {
      public SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem( )
      {
      }

      public SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Podologoid { get; set; }
      public string gxTpr_Podologonombre { get; set; } = "";
      /// <summary>
      /// Both counts are short, so neither can hold more than 32767.
      /// </summary>
      public short gxTpr_Podologocitas { get; set; }
      public short gxTpr_Podologoventas { get; set; }
   }

}
