/*
 * Holds one profile row under a user's warehouse: an id, a name and a clave. gxTpr_Modified passes
 * straight through to the base Modified value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A profile of a user in one warehouse.
   /// </summary>
   public class SdtUsuario_Almacen_AlmacenPerfil : GxSilentTrnSdt
   {
      public SdtUsuario_Almacen_AlmacenPerfil( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         // The key holds only the profile id and no warehouse id.
         return new Object[] {gxTpr_Almacenperfilid};
      }

      public short gxTpr_Almacenperfilid { get; set; }
      public string gxTpr_Almacenperfilnombre { get; set; } = "";
      public string gxTpr_Almacenperfilclave { get; set; } = "";
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Almacenperfilid_Z { get; set; }
      public string gxTpr_Almacenperfilnombre_Z { get; set; } = "";
      public string gxTpr_Almacenperfilclave_Z { get; set; } = "";
   }

}
