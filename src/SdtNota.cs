/*
 * Holds an order note for nota_bc: header fields, the product, payment and status-history lists,
 * and a _Z twin for each scalar field. Load passes the two key parts to the base's LoadKey, and
 * getTransaction gives the base a factory for the component that does the work.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// An order note between a warehouse and a branch (key: note and warehouse) with its products,
   /// payments and status history, as nota_bc keeps it. The totals, the balance and the paid flag
   /// are worked out by the component.
   /// </summary>
   public class SdtNota : GxSilentTrnSdt
   {
      public SdtNota( IGxContext context ) : base(context)
      {
      }

      public void Load( int NotaId, int AlmacenId )
      {
         // The key parts go in the order note id, then warehouse id; swapping them would ask for a
         // different key.
         LoadKey(NotaId, AlmacenId);
      }

      public override IGxSilentTrn getTransaction( )
      {
         // The lambda builds a nota_bc on whatever context the base hands it; when it is called is
         // up to the base.
         return Transaction(c => new nota_bc(c));
      }

      public int gxTpr_Notaid { get; set; }
      public int gxTpr_Almacenid { get; set; }
      public string gxTpr_Almacennombre { get; set; } = "";
      public DateTime gxTpr_Notafecha { get; set; }
      public short gxTpr_Notaestatus { get; set; }
      public bool gxTpr_Notapagado { get; set; }
      public short gxTpr_Sucursalid { get; set; }
      public string gxTpr_Sucursalnombre { get; set; } = "";
      public string gxTpr_Sucursaltelefono { get; set; } = "";
      public decimal gxTpr_Notatotal { get; set; }
      public decimal gxTpr_Notatotalabonos { get; set; }
      public decimal gxTpr_Notaresta { get; set; }
      /// <summary>
      /// The three lists are get-only and are created with the note, so they start empty and are
      /// filled in place rather than replaced.
      /// </summary>
      public GXBaseCollection<SdtNota_Producto> gxTpr_Producto { get; } = new GXBaseCollection<SdtNota_Producto>();
      public GXBaseCollection<SdtNota_Abonos> gxTpr_Abonos { get; } = new GXBaseCollection<SdtNota_Abonos>();
      public GXBaseCollection<SdtNota_Historico> gxTpr_Historico { get; } = new GXBaseCollection<SdtNota_Historico>();
      public int gxTpr_Notaid_Z { get; set; }
      public int gxTpr_Almacenid_Z { get; set; }
      public string gxTpr_Almacennombre_Z { get; set; } = "";
      public DateTime gxTpr_Notafecha_Z { get; set; }
      public short gxTpr_Notaestatus_Z { get; set; }
      public bool gxTpr_Notapagado_Z { get; set; }
      public short gxTpr_Sucursalid_Z { get; set; }
      public string gxTpr_Sucursalnombre_Z { get; set; } = "";
      public string gxTpr_Sucursaltelefono_Z { get; set; } = "";
      public decimal gxTpr_Notatotal_Z { get; set; }
      public decimal gxTpr_Notatotalabonos_Z { get; set; }
      public decimal gxTpr_Notaresta_Z { get; set; }
      /// <summary>
      /// Only Notatotal and Notatotalabonos have _N companions.
      /// </summary>
      public short gxTpr_Notatotal_N { get; set; }
      public short gxTpr_Notatotalabonos_N { get; set; }
   }

}
