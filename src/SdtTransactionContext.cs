using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What a calling page leaves in the session under "TrnContext" for the transaction that it
   /// opens: the transaction's name, whether the caller handles a delete itself, and the values of
   /// attributes that the transaction takes when it inserts.
   /// </summary>
   public class SdtTransactionContext : GxUserType
   {
      public SdtTransactionContext( )
      {
      }

      public SdtTransactionContext( IGxContext context )
      {
         this.context = context;
      }

      public string gxTpr_Transactionname { get; set; } = "";
      public bool gxTpr_Callerondelete { get; set; }
      public GXBaseCollection<SdtTransactionContext_Attribute> gxTpr_Attributes { get; } = new GXBaseCollection<SdtTransactionContext_Attribute>();
   }

}
