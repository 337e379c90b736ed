using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One attended appointment of the closing: its total, form of payment and commission.
   /// </summary>
   public class SdtSDTCierre_SDTCierreItem_Citas : GxUserType
   {
      public SdtSDTCierre_SDTCierreItem_Citas( )
      {
      }

      public SdtSDTCierre_SDTCierreItem_Citas( IGxContext context )
      {
         this.context = context;
      }

      public int gxTpr_Citaid { get; set; }
      public DateTime gxTpr_Citafecha { get; set; }
      public string gxTpr_Citaformapago { get; set; } = "";
      public decimal gxTpr_Citatotal { get; set; }
      public decimal gxTpr_Citacomisiontotal { get; set; }
   }

}
