/*
 * Holds one expense line of a monthly budget, keyed within its list by the movement id alone; each
 * field except Modified has a _Z twin of the same type.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One expense entry of a monthly budget: date, amount, detail and expense type.
   /// </summary>
   public class SdtGastos_Movimientos : GxSilentTrnSdt
   {
      public SdtGastos_Movimientos( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         // The key is only the movement id, so two lines with the same id share a key.
         return new Object[] {gxTpr_Gastosmovimientosid};
      }

      public short gxTpr_Gastosmovimientosid { get; set; }
      public DateTime gxTpr_Gastosmovimientosfecha { get; set; }
      public decimal gxTpr_Gastosmovimientosmonto { get; set; }
      public string gxTpr_Gastosmovimientosdetalle { get; set; } = "";
      public short gxTpr_Gastoid { get; set; }
      public string gxTpr_Gastonombre { get; set; } = "";
      /// <summary>
      /// Forwards to the inherited Modified value rather than storing its own.
      /// </summary>
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Gastosmovimientosid_Z { get; set; }
      public DateTime gxTpr_Gastosmovimientosfecha_Z { get; set; }
      public decimal gxTpr_Gastosmovimientosmonto_Z { get; set; }
      public string gxTpr_Gastosmovimientosdetalle_Z { get; set; } = "";
      public short gxTpr_Gastoid_Z { get; set; }
      public string gxTpr_Gastonombre_Z { get; set; } = "";
   }

}
