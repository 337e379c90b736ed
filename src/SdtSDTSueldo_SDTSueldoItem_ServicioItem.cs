/*
 * Holds one row of a salary breakdown: the appointment and its date, the service with its id and
 * name, and the commission amount. The second constructor only keeps the given context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One service of an attended appointment and the commission it earns.
   /// </summary>
   public class SdtSDTSueldo_SDTSueldoItem_ServicioItem : GxUserType
   {
      public SdtSDTSueldo_SDTSueldoItem_ServicioItem( )
      {
      }

      public SdtSDTSueldo_SDTSueldoItem_ServicioItem( IGxContext context )
      {
         this.context = context;
      }

      public int gxTpr_Citaid { get; set; }
      public DateTime gxTpr_Citafecha { get; set; }
      public short gxTpr_Servicioid { get; set; }
      public string gxTpr_Servicionombre { get; set; } = "";
      public decimal gxTpr_Serviciocomision { get; set; }
   }

}
