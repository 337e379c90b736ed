using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The signed-in user as the session keeps it under "SDTSESION": user, profile, branch and
   /// warehouse profile.
   /// </summary>
   public class SdtSDTSesion : GxUserType
   {
      public SdtSDTSesion( )
      {
      }

      public SdtSDTSesion( IGxContext context )
      {
         this.context = context;
      }

      public string gxTpr_Usuarioid { get; set; } = "";
      public short gxTpr_Perfilid { get; set; }
      public string gxTpr_Perfilclave { get; set; } = "";
      public short gxTpr_Sucursalid { get; set; }
      public int gxTpr_Almacenid { get; set; }
      public short gxTpr_Almacenperfilid { get; set; }
      public string gxTpr_Almacenperfilclave { get; set; } = "";
   }

}
