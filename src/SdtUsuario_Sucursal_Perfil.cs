/*
 * Holds one profile row under a user's branch, keyed by the profile id alone. gxTpr_Modified maps
 * onto the base Modified value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A profile of a user in one branch.
   /// </summary>
   public class SdtUsuario_Sucursal_Perfil : GxSilentTrnSdt
   {
      public SdtUsuario_Sucursal_Perfil( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         return new Object[] {gxTpr_Perfilid};
      }

      public short gxTpr_Perfilid { get; set; }
      public string gxTpr_Perfilnombre { get; set; } = "";
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Perfilid_Z { get; set; }
      public string gxTpr_Perfilnombre_Z { get; set; } = "";
   }

}
