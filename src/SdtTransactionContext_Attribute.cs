using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One attribute of a transaction context: its name and its value as text.
   /// </summary>
   public class SdtTransactionContext_Attribute : GxUserType
   {
      public SdtTransactionContext_Attribute( )
      {
      }

      public SdtTransactionContext_Attribute( IGxContext context )
      {
         this.context = context;
      }

      public string gxTpr_Attributename { get; set; } = "";
      public string gxTpr_Attributevalue { get; set; } = "";
   }

}
