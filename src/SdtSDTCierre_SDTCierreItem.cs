/*
 * Holds one branch's closing figures: counts of appointments and notes, income by form of payment
 * for appointments and for sales, totals for commissions, deductions, income and profit, and four
 * lists of detail rows. The class only stores values; every total is set by whoever builds the
 * item, and nothing here checks it against the lists.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One branch's closing for a period: income from appointments and sales by form of payment,
   /// commissions and profit, with the appointments, sales, services and products behind them.
   /// </summary>
   public class SdtSDTCierre_SDTCierreItem : GxUserType
   {
      /// <summary>
      /// The parameterless constructor leaves context unset; the other keeps the context it is
      /// given.
      /// </summary>
      public SdtSDTCierre_SDTCierreItem( )
      {
      }

      public SdtSDTCierre_SDTCierreItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Sucursalid { get; set; }
      public string gxTpr_Sucursalnombre { get; set; } = "";
      public short gxTpr_Numcitas { get; set; }
      public short gxTpr_Numnotas { get; set; }
      public decimal gxTpr_Citastotalefectivo { get; set; }
      public decimal gxTpr_Citastotaltarjetas { get; set; }
      public decimal gxTpr_Citastotaltransferencia { get; set; }
      public decimal gxTpr_Ventastotalefectivo { get; set; }
      public decimal gxTpr_Ventastotaltarjetas { get; set; }
      public decimal gxTpr_Ventastotaltransferencia { get; set; }
      public decimal gxTpr_Totalcomisionescitas { get; set; }
      public decimal gxTpr_Totalcomisionesventa { get; set; }
      public decimal gxTpr_Totalingresos { get; set; }
      public decimal gxTpr_Totaldeducciones { get; set; }
      public decimal gxTpr_Utilidad { get; set; }
      public decimal gxTpr_Totalefectivo { get; set; }
      public decimal gxTpr_Totaltarjetas { get; set; }
      public decimal gxTpr_Totaltranferencias { get; set; }
      public decimal gxTpr_Totalcomisiones { get; set; }
      /// <summary>
      /// The four lists are get-only and are created with the item, so each item starts with empty
      /// lists that are filled in place.
      /// </summary>
      public GXBaseCollection<SdtSDTCierre_SDTCierreItem_Citas> gxTpr_Citas { get; } = new GXBaseCollection<SdtSDTCierre_SDTCierreItem_Citas>();
      public GXBaseCollection<SdtSDTCierre_SDTCierreItem_Ventas> gxTpr_Ventas { get; } = new GXBaseCollection<SdtSDTCierre_SDTCierreItem_Ventas>();
      public GXBaseCollection<SdtSDTCierre_SDTCierreItem_ServicioItem> gxTpr_Servicios { get; } = new GXBaseCollection<SdtSDTCierre_SDTCierreItem_ServicioItem>();
      public GXBaseCollection<SdtSDTCierre_SDTCierreItem_ProductoItem> gxTpr_Productos { get; } = new GXBaseCollection<SdtSDTCierre_SDTCierreItem_ProductoItem>();
   }

}
