/*
 * Builds a ten-character string of random decimal digits and returns it through an out parameter
 * or a return value. execute resets the fields, runs the digit loop and copies the result out, and
 * executeUdp wraps it. executeSubmit runs the loop on a fresh instance through Submit. The loop
 * ends in cleanup, which closes connections only for an instance that created its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;

namespace GeneXus.Programs
{
   public class telefonorandom : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so IsMain is true and cleanup will close its
      /// connections.
      /// </summary>
      public telefonorandom()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Uses the caller's context, and IsMain false keeps cleanup from closing connections the
      /// caller still needs.
      /// </summary>
      public telefonorandom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Telefono )
      {
         this.AV11Telefono = "" ;
         initialize();
         executePrivate();
         aP0_Telefono=this.AV11Telefono;
      }

      public string executeUdp(  )
      {
         execute(out aP0_Telefono);
         return AV11Telefono ;
      }

      public void executeSubmit( out string aP0_Telefono )
      {
         telefonorandom objtelefonorandom;
         objtelefonorandom = new telefonorandom();
         objtelefonorandom.AV11Telefono = "" ;
         objtelefonorandom.context.SetSubmitInitialConfig(context);
         objtelefonorandom.initialize();
         Submit( executePrivateCatch,objtelefonorandom);
         aP0_Telefono=this.AV11Telefono;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((telefonorandom)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // A bare throw rethrows the exception after logging it and keeps its original stack
            // trace.
            throw;
         }
      }

      void executePrivate( )
      {
         // Loops until the value is at least ten characters long, appending one random digit
         // per pass, so every run starts again from the empty value set in initialize.
         while ( StringUtil.Len( AV11Telefono) < 10 )
         {
            // Scales the random value by ten and truncates it to one whole digit.
            AV8Random1 = (short)(NumberUtil.Random( )*10);
            GX_msglist.addItem("&Random1: "+AV8Random1);
            // The digit's character code ('0' is 48), e.g. 7 becomes 55.
            AV9Random2 = (short)(48+AV8Random1);
            GX_msglist.addItem("&Random2: "+AV9Random2);
            AV12Char1 = StringUtil.Chr( AV9Random2);
            AV11Telefono = AV11Telefono + AV12Char1;
         }
         GX_msglist.addItem("&&Telefono"+AV11Telefono);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance closes connections, because a shared context belongs to its
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11Telefono = "";
         AV12Char1 = "";
         context.Gx_err = 0;
      }

      private short AV8Random1 ;
      private short AV9Random2 ;
      private string AV11Telefono ;
      private string AV12Char1 ;
      private string aP0_Telefono ;
   }
}
