using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One service of the closing and how many times it was given.
   /// </summary>
   public class SdtSDTCierre_SDTCierreItem_ServicioItem : GxUserType
   {
      public SdtSDTCierre_SDTCierreItem_ServicioItem( )
      {
      }

      public SdtSDTCierre_SDTCierreItem_ServicioItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Servicioid { get; set; }
      public string gxTpr_Servicionombre { get; set; } = "";
      public short gxTpr_Serviciototal { get; set; }
   }

}
