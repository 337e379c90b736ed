using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A day off: its dates, reason, branch, whether it applies to everyone, and the podiatrists it
   /// applies to, as asueto_bc keeps it. The id is given by the database on insert.
   /// </summary>
   public class SdtAsueto : GxSilentTrnSdt
   {
      public SdtAsueto( IGxContext context ) : base(context)
      {
      }

      public void Load( short AsuetoId )
      {
         LoadKey(AsuetoId);
      }

      public override IGxSilentTrn getTransaction( )
      {
         return Transaction(c => new asueto_bc(c));
      }

      public short gxTpr_Asuetoid { get; set; }
      public DateTime gxTpr_Asuetofechainicio { get; set; }
      public DateTime gxTpr_Asuetofechafin { get; set; }
      public string gxTpr_Asuetomotivo { get; set; } = "";
      public bool gxTpr_Asuetogeneral { get; set; }
      public short gxTpr_Sucursalid { get; set; }
      public string gxTpr_Sucursalnombre { get; set; } = "";
      public GXBaseCollection<SdtAsueto_Podologo> gxTpr_Podologo { get; } = new GXBaseCollection<SdtAsueto_Podologo>();
      public short gxTpr_Asuetoid_Z { get; set; }
      public DateTime gxTpr_Asuetofechainicio_Z { get; set; }
      public DateTime gxTpr_Asuetofechafin_Z { get; set; }
      public string gxTpr_Asuetomotivo_Z { get; set; } = "";
      public bool gxTpr_Asuetogeneral_Z { get; set; }
      public short gxTpr_Sucursalid_Z { get; set; }
      public string gxTpr_Sucursalnombre_Z { get; set; } = "";
   }

}
