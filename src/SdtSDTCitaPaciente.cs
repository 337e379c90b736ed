using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A patient whose last appointment is long past: that appointment, its branch, and how long ago
   /// it was.
   /// </summary>
   public class SdtSDTCitaPaciente : GxUserType
   {
      public SdtSDTCitaPaciente( )
      {
      }

      public SdtSDTCitaPaciente( IGxContext context )
      {
         this.context = context;
      }

      public int gxTpr_Citaid { get; set; }
      public DateTime gxTpr_Citafecha { get; set; }
      public string gxTpr_Citaestatus { get; set; } = "";
      public short gxTpr_Pacienteid { get; set; }
      public string gxTpr_Pacientenombre { get; set; } = "";
      public string gxTpr_Pacienteapellidopaterno { get; set; } = "";
      public string gxTpr_Pacienteapellidomaterno { get; set; } = "";
      public string gxTpr_Pacientetelefono { get; set; } = "";
      public short gxTpr_Sucursalid { get; set; }
      public string gxTpr_Sucursalnombre { get; set; } = "";
      public string gxTpr_Citatiempo { get; set; } = "";
   }

}
