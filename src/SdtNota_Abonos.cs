/*
 * Holds one payment on a note, keyed within its list by the payment id alone: the amount, the
 * date, and the receipt's path, extension and name.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A payment on a note, with the receipt file (Notaabonoscomprobante is the file's path).
   /// </summary>
   public class SdtNota_Abonos : GxSilentTrnSdt
   {
      public SdtNota_Abonos( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         return new Object[] {gxTpr_Notaabonosid};
      }

      public short gxTpr_Notaabonosid { get; set; }
      public DateTime gxTpr_Notalabonosfecha { get; set; }
      public decimal gxTpr_Notaabonoscantidad { get; set; }
      /// <summary>
      /// The receipt path is the one field with no _Z twin; the extension and the name have theirs.
      /// </summary>
      public string gxTpr_Notaabonoscomprobante { get; set; } = "";
      public string gxTpr_Notacomprobanteext { get; set; } = "";
      public string gxTpr_Notacomprobantenombre { get; set; } = "";
      /// <summary>
      /// Forwards to the inherited Modified value.
      /// </summary>
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Notaabonosid_Z { get; set; }
      public DateTime gxTpr_Notalabonosfecha_Z { get; set; }
      public decimal gxTpr_Notaabonoscantidad_Z { get; set; }
      public string gxTpr_Notacomprobanteext_Z { get; set; } = "";
      public string gxTpr_Notacomprobantenombre_Z { get; set; } = "";
   }

}
