/*
 * Holds one line of a day off's podiatrist list, keyed within that list by the podiatrist id
 * alone, with a _Z twin beside each field.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A podiatrist that a day off applies to.
   /// </summary>
   public class SdtAsueto_Podologo : GxSilentTrnSdt
   {
      public SdtAsueto_Podologo( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         return new Object[] {gxTpr_Podologoid};
      }

      public short gxTpr_Podologoid { get; set; }
      public string gxTpr_Podologonombre { get; set; } = "";
      /// <summary>
      /// Reads and writes the inherited Modified value; no separate field backs it.
      /// </summary>
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Podologoid_Z { get; set; }
      public string gxTpr_Podologonombre_Z { get; set; } = "";
   }

}
