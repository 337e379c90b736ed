using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /// <summary>
   /// The statuses of an order note on its way from draft to paid, and the names the screens show
   /// for them.
   /// </summary>
   public class gxdomainestatusnota
   {
      private static readonly Dictionary<short, string> domain = new Dictionary<short, string>
      {
         {1, "Borrador"},
         {2, "Ingresada"},
         {3, "Cancelada Sucursal"},
         {4, "Pendiente Almacen"},
         {5, "Aceptada Almacen"},
         {6, "Rechazada Almacen"},
         {7, "Enviada a sucursal"},
         {8, "Recibida en sucursal"},
         {9, "Rechazada Sucursal"},
         {10, "Pendiente de pago"},
         {11, "Pagada"}
      };

      /// <summary>
      /// The name of the status; an unknown code has none.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           short key )
      {
         return domain.TryGetValue(key, out string description) ? description : "";
      }

   }

}
