/*
 * Holds one warehouse row inside a user, with its own collection of profiles. gxTpr_Modified reads
 * and writes the base class's Modified value directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A warehouse of a user, with the user's profiles there.
   /// </summary>
   public class SdtUsuario_Almacen : GxSilentTrnSdt
   {
      public SdtUsuario_Almacen( IGxContext context ) : base(context)
      {
      }

      public override Object[] GetKey( )
      {
         // The key is only the warehouse id, so two rows with the same id have the same key.
         return new Object[] {gxTpr_Almacenid};
      }

      public int gxTpr_Almacenid { get; set; }
      public string gxTpr_Almacennombre { get; set; } = "";
      public GXBaseCollection<SdtUsuario_Almacen_AlmacenPerfil> gxTpr_Almacenperfil { get; } = new GXBaseCollection<SdtUsuario_Almacen_AlmacenPerfil>();
      public short gxTpr_Modified { get => Modified; set => Modified = value; }
      public int gxTpr_Almacenid_Z { get; set; }
      public string gxTpr_Almacennombre_Z { get; set; } = "";
   }

}
