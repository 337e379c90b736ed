using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One delivered sale of the closing: its total, form of payment and commissions.
   /// </summary>
   public class SdtSDTCierre_SDTCierreItem_Ventas : GxUserType
   {
      public SdtSDTCierre_SDTCierreItem_Ventas( )
      {
      }

      public SdtSDTCierre_SDTCierreItem_Ventas( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Ventaid { get; set; }
      public DateTime gxTpr_Ventafecha { get; set; }
      public string gxTpr_Ventaformapago { get; set; } = "";
      public decimal gxTpr_Ventatotal { get; set; }
      public decimal gxTpr_Ventacomisionestotal { get; set; }
   }

}
