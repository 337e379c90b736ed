/*
 * Holds one entry of a note's status history: the status as a number and its date, keyed within
 * the list by the entry id alone, with _Z twins.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A status that a note went through, and when.
   /// </summary>
   public class SdtNota_Historico : GxSilentTrnSdt
   {
      public SdtNota_Historico( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         return new Object[] {gxTpr_Historicoid};
      }

      public short gxTpr_Historicoid { get; set; }
      public short gxTpr_Historiconotaestatus { get; set; }
      public DateTime gxTpr_Historicofecha { get; set; }
      /// <summary>
      /// Forwards to the inherited Modified value instead of keeping its own.
      /// </summary>
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Historicoid_Z { get; set; }
      public short gxTpr_Historiconotaestatus_Z { get; set; }
      public DateTime gxTpr_Historicofecha_Z { get; set; }
   }

}
