using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A branch's budget for one month (key: branch and month) with its expense entries, as gastos_bc
   /// keeps it. The total and the remaining amount are worked out by the component.
   /// </summary>
   public class SdtGastos : GxSilentTrnSdt
   {
      public SdtGastos( IGxContext context ) : base(context)
      {
      }

      public void Load( short SucursalId, int GastosMesAnio )
      {
         LoadKey(SucursalId, GastosMesAnio);
      }

      public override IGxSilentTrn getTransaction( )
      {
         return Transaction(c => new gastos_bc(c));
      }

      public short gxTpr_Sucursalid { get; set; }
      public string gxTpr_Sucursalnombre { get; set; } = "";
      public string gxTpr_Sucursaldireccion { get; set; } = "";
      public int gxTpr_Gastosmesanio { get; set; }
      public decimal gxTpr_Gastosmespresupuesto { get; set; }
      public decimal gxTpr_Gastostotal { get; set; }
      public decimal gxTpr_Gastosrestante { get; set; }
      public GXBaseCollection<SdtGastos_Movimientos> gxTpr_Movimientos { get; } = new GXBaseCollection<SdtGastos_Movimientos>();
      public short gxTpr_Sucursalid_Z { get; set; }
      public string gxTpr_Sucursalnombre_Z { get; set; } = "";
      public string gxTpr_Sucursaldireccion_Z { get; set; } = "";
      public int gxTpr_Gastosmesanio_Z { get; set; }
      public decimal gxTpr_Gastosmespresupuesto_Z { get; set; }
      public decimal gxTpr_Gastostotal_Z { get; set; }
      public decimal gxTpr_Gastosrestante_Z { get; set; }
      public short gxTpr_Gastostotal_N { get; set; }
   }

}
