/*
 * Holds one branch's figures over a date range: the branch, the start and end dates, the counts of
 * appointments and sales, and a list with one row per podiatrist.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One branch's attended appointments and delivered sales over a date range, in all and per
   /// podiatrist.
   /// </summary>
   public class SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem : GxUserType
   {
      public SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem( )
      {
      }

      public SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Sdtcitasventaspodologosucursalid { get; set; }
      public string gxTpr_Sdtcitasventaspodologosucursalnombre { get; set; } = "";
      public DateTime gxTpr_Sdtcitasventaspodologofechainicial { get; set; }
      public DateTime gxTpr_Sdtcitasventaspodologofechafinal { get; set; }
      /// <summary>
      /// Both counts are shorts, so each holds at most 32767.
      /// </summary>
      public short gxTpr_Sdtcitasventaspodologototalcitas { get; set; }
      public short gxTpr_Sdtcitasventaspodologototalventas { get; set; }
      /// <summary>
      /// Get-only and created with the item, so the per-podiatrist list starts empty and is filled
      /// in place.
      /// </summary>
      public GXBaseCollection<SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem> gxTpr_Podologo { get; } = new GXBaseCollection<SdtSDTCitasVentasPodologo_SDTCitasVentasPodologoItem_PodologoItem>();
   }

}
