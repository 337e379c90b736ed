/*
 * Holds one sale line behind a pay item: the sale id, its date, and the commissions it earned as a
 * decimal.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One delivered sale and the commissions it earns.
   /// </summary>
   public class SdtSDTSueldo_SDTSueldoItem_ProductoItem : GxUserType
   {
      public SdtSDTSueldo_SDTSueldoItem_ProductoItem( )
      {
      }

      public SdtSDTSueldo_SDTSueldoItem_ProductoItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Ventaid { get; set; }
      public DateTime gxTpr_Ventafecha { get; set; }
      public decimal gxTpr_Ventatotalcomisiones { get; set; }
   }

}
