/*
 * Holds one product line of a note, keyed within its list by the product id alone, so two lines
 * for the same product would share a key.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A product of a note: quantity, branch cost, and the subtotal at the product's current cost.
   /// </summary>
   public class SdtNota_Producto : GxSilentTrnSdt
   {
      public SdtNota_Producto( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         return new Object[] {gxTpr_Productoid};
      }

      public short gxTpr_Productoid { get; set; }
      public string gxTpr_Productonombre { get; set; } = "";
      /// <summary>
      /// Quantity is a short while cost and subtotal are decimals; the subtotal is stored as a
      /// value of its own and nothing here computes it.
      /// </summary>
      public short gxTpr_Notaproductocantidad { get; set; }
      public decimal gxTpr_Notaproductocostosucursal { get; set; }
      public decimal gxTpr_Notaproductosubtotal { get; set; }
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Productoid_Z { get; set; }
      public string gxTpr_Productonombre_Z { get; set; } = "";
      public short gxTpr_Notaproductocantidad_Z { get; set; }
      public decimal gxTpr_Notaproductocostosucursal_Z { get; set; }
      public decimal gxTpr_Notaproductosubtotal_Z { get; set; }
   }

}
