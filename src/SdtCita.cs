using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// An appointment, as cita_bc keeps it: loaded by its id, its status changed and saved.
   /// </summary>
   public class SdtCita : GxSilentTrnSdt
   {
      public SdtCita( IGxContext context ) : base(context)
      {
      }

      public void Load( int CitaId )
      {
         LoadKey(CitaId);
      }

      public override IGxSilentTrn getTransaction( )
      {
         return Transaction(c => new cita_bc(c));
      }

      public string gxTpr_Citaestatus { get; set; } = "";
   }

}
