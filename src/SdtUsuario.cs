/*
 * Holds a user record that reads and writes through the usuario_bc transaction. Load hands the id
 * to the base LoadKey, and getTransaction gives the base class a factory that builds usuario_bc on
 * a context. Each scalar field has a matching _Z property. The two collections carry the user's
 * branches and warehouses, and each of those carries its own profiles.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A user with the branches and warehouses it works in and its profile in each, as usuario_bc
   /// keeps it.
   /// </summary>
   public class SdtUsuario : GxSilentTrnSdt
   {
      public SdtUsuario( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// The id is passed as the only key value.
      /// </summary>
      public void Load( string UsuarioId )
      {
         LoadKey(UsuarioId);
      }

      public override IGxSilentTrn getTransaction( )
      {
         // Passes a factory, not an instance, so usuario_bc is built on whatever context the base
         // class supplies.
         return Transaction(c => new usuario_bc(c));
      }

      public string gxTpr_Usuarioid { get; set; } = "";
      public string gxTpr_Usuarionombre { get; set; } = "";
      public string gxTpr_Usuarioapellidopaterno { get; set; } = "";
      public string gxTpr_Usuarioapellidomaterno { get; set; } = "";
      public string gxTpr_Usuariokey { get; set; } = "";
      public string gxTpr_Usuariocontrasena { get; set; } = "";
      public string gxTpr_Usuarioestatus { get; set; } = "";
      public bool gxTpr_Usuariotemporal { get; set; }
      /// <summary>
      /// Both collections start empty and have no setter, so callers add rows to them rather than
      /// replace them.
      /// </summary>
      public GXBaseCollection<SdtUsuario_Sucursal> gxTpr_Sucursal { get; } = new GXBaseCollection<SdtUsuario_Sucursal>();
      public GXBaseCollection<SdtUsuario_Almacen> gxTpr_Almacen { get; } = new GXBaseCollection<SdtUsuario_Almacen>();
      public string gxTpr_Usuarioid_Z { get; set; } = "";
      public string gxTpr_Usuarionombre_Z { get; set; } = "";
      public string gxTpr_Usuarioapellidopaterno_Z { get; set; } = "";
      public string gxTpr_Usuarioapellidomaterno_Z { get; set; } = "";
      public string gxTpr_Usuariokey_Z { get; set; } = "";
      public string gxTpr_Usuariocontrasena_Z { get; set; } = "";
      public string gxTpr_Usuarioestatus_Z { get; set; } = "";
      public bool gxTpr_Usuariotemporal_Z { get; set; }
      public short gxTpr_Usuariotemporal_N { get; set; }
   }

}
