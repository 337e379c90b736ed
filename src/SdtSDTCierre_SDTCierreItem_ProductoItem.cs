using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One product of the closing and how many were sold.
   /// </summary>
   public class SdtSDTCierre_SDTCierreItem_ProductoItem : GxUserType
   {
      public SdtSDTCierre_SDTCierreItem_ProductoItem( )
      {
      }

      public SdtSDTCierre_SDTCierreItem_ProductoItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Productoid { get; set; }
      public string gxTpr_Productonombre { get; set; } = "";
      public short gxTpr_Productototal { get; set; }
   }

}
