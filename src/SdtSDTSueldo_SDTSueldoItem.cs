/*
 * Holds one podiatrist's pay figures for a period: identity, type, daily and weekly pay, branch,
 * whether they attend appointments, and a classification. It also holds totals for commissions,
 * for excused and unexcused absences and for product sales, the resulting pay, and three lists of
 * detail rows. Every value is set from outside; the class computes nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One podiatrist's pay for a period: the class, the service commissions, the absences, the sales
   /// commissions and the pay they make, with the lines behind each total.
   /// </summary>
   public class SdtSDTSueldo_SDTSueldoItem : GxUserType
   {
      public SdtSDTSueldo_SDTSueldoItem( )
      {
      }

      public SdtSDTSueldo_SDTSueldoItem( IGxContext context )
      {
         this.context = context;
      }

      public short gxTpr_Podologoid { get; set; }
      public string gxTpr_Podologonombre { get; set; } = "";
      public string gxTpr_Podologotipo { get; set; } = "";
      /// <summary>
      /// Daily pay is a short while weekly pay is a decimal.
      /// </summary>
      public short gxTpr_Podologosueldodiario { get; set; }
      public decimal gxTpr_Podologosueldosemanal { get; set; }
      public short gxTpr_Sucursalid { get; set; }
      public bool gxTpr_Podologoatiendecitas { get; set; }
      public short gxTpr_Clasificacion { get; set; }
      public decimal gxTpr_Totalcomisiones { get; set; }
      public decimal gxTpr_Totalausentismosjustificado { get; set; }
      public decimal gxTpr_Totalausentismosinjustificado { get; set; }
      public decimal gxTpr_Totalproductos { get; set; }
      public decimal gxTpr_Sueldo { get; set; }
      /// <summary>
      /// The service, product and absence lists are get-only and are created with the item, so they
      /// start empty and are filled in place.
      /// </summary>
      public GXBaseCollection<SdtSDTSueldo_SDTSueldoItem_ServicioItem> gxTpr_Servicio { get; } = new GXBaseCollection<SdtSDTSueldo_SDTSueldoItem_ServicioItem>();
      public GXBaseCollection<SdtSDTSueldo_SDTSueldoItem_ProductoItem> gxTpr_Producto { get; } = new GXBaseCollection<SdtSDTSueldo_SDTSueldoItem_ProductoItem>();
      public GXBaseCollection<SdtSDTSueldo_SDTSueldoItem_AusentismoItem> gxTpr_Ausentismo { get; } = new GXBaseCollection<SdtSDTSueldo_SDTSueldoItem_AusentismoItem>();
   }

}
