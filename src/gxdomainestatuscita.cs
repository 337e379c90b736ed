using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /// <summary>
   /// The statuses of an appointment and the names the screens show for them.
   /// </summary>
   public class gxdomainestatuscita
   {
      private static readonly Dictionary<string, string> domain = new Dictionary<string, string>
      {
         {"A", "Agendada"},
         {"S", "Confirmada"},
         {"C", "Cancelada"},
         {"T", "Atendida"},
         {"R", "Reprogramada"}
      };

      /// <summary>
      /// The name of the status; an unknown code has none.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         return domain.TryGetValue(key, out string description) ? description : "";
      }

   }

}
