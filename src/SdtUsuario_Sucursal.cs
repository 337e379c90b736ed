/*
 * Holds one branch row inside a user, with its own collection of profiles. gxTpr_Modified reads
 * and writes the base class's Modified value directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A branch of a user, with the user's profiles there.
   /// </summary>
   public class SdtUsuario_Sucursal : GxSilentTrnSdt
   {
      public SdtUsuario_Sucursal( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         // The key is only the branch id, so two rows with the same id have the same key.
         return new Object[] {gxTpr_Sucursalid};
      }

      public short gxTpr_Sucursalid { get; set; }
      public string gxTpr_Sucursalnombre { get; set; } = "";
      public GXBaseCollection<SdtUsuario_Sucursal_Perfil> gxTpr_Perfil { get; } = new GXBaseCollection<SdtUsuario_Sucursal_Perfil>();
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public short gxTpr_Sucursalid_Z { get; set; }
      public string gxTpr_Sucursalnombre_Z { get; set; } = "";
   }

}
