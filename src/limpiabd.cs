/*
 * Empties twelve database tables in a fixed order and then commits the deletions as one unit. The
 * procedure class runs one cursor per table through its data store provider, and the helper class
 * supplies a parameterless DELETE statement for each cursor. Cursor indices 0 to 11 link three
 * places that must stay aligned: the statement order in the helper, the twelve empty parameter
 * buffers passed in initialize, and the execute/close/SetUpdated sequence. Callers either run it
 * directly with execute or hand it to a background submit with executeSubmit, and both paths
 * finish in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class limpiabd : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so this instance owns
      /// its connections and IsMain is true.
      /// </summary>
      public limpiabd( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its connections. IsMain false keeps cleanup
      /// from closing connections the caller still needs.
      /// </summary>
      public limpiabd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance created with the standalone constructor, which therefore owns its
      /// connections, after copying the caller's submit settings into it. initialize must run
      /// before Submit so the provider exists when executePrivate runs.
      /// </summary>
      public void executeSubmit( )
      {
         limpiabd objlimpiabd;
         objlimpiabd = new limpiabd();
         objlimpiabd.context.SetSubmitInitialConfig(context);
         objlimpiabd.initialize();
         Submit( executePrivateCatch,objlimpiabd);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((limpiabd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and rethrows it, so the failure is recorded and still reaches the
            // submit mechanism.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Each step runs cursor N and closes it, then marks that table as updated in the smart
         // cache so cached reads of it are not served stale. Detail tables such as NotaProducto
         // are emptied before Nota, and Cita before Sucursal; if those tables reference others by
         // foreign keys, reordering these steps could make a delete fail.
         pr_default.execute(0);
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("NotaHistorico");
         pr_default.execute(1);
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("NotaAbonos");
         pr_default.execute(2);
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("NotaProducto");
         pr_default.execute(3);
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("Nota");
         pr_default.execute(4);
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("AlmacenExistenciaMovimiento");
         pr_default.execute(5);
         pr_default.close(5);
         pr_default.SmartCacheProvider.SetUpdated("AlmacenExistencia");
         pr_default.execute(6);
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("SucursalMovimiento");
         pr_default.execute(7);
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("SucursalExistencia");
         pr_default.execute(8);
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("CitaServicios");
         pr_default.execute(9);
         pr_default.close(9);
         pr_default.SmartCacheProvider.SetUpdated("Cita");
         pr_default.execute(10);
         pr_default.close(10);
         pr_default.SmartCacheProvider.SetUpdated("Producto");
         pr_default.execute(11);
         pr_default.close(11);
         pr_default.SmartCacheProvider.SetUpdated("Sucursal");
         // Reached only when all twelve deletes ran without throwing.
         GX_msglist.addItem("Se limpio la BD");
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens here, after all twelve deletes, so the tables are emptied in a
         // single commit.
         context.CommitDataStores( "limpiabd",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Runs whether or not the context is owned, ending the procedure after the commit.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The twelve empty arrays are per-cursor parameter buffers, one for each cursor in
         // limpiabd__default; their count must match getCursors.
         pr_default = new DataStoreProvider(context, new limpiabd__default(),
            new Object[][] {
                new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
            }
         );
         // Clears any error code left on a possibly shared context before the deletes run.
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the cursor definitions the provider runs by index. Every cursor is an UpdateCursor
   /// because the statements change rows and return none.
   /// </summary>
   public class limpiabd__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
       };
     }

     /// <summary>
     /// Static, so the definitions are built on the first getCursors call and then shared by all
     /// instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // Builds the definitions only once, and every later call returns early. Each statement has
        // an empty parameter list because it deletes every row in its table without a WHERE
        // clause.
        if ( def == null )
        {
         Object[] prmP001G2;
         prmP001G2 = new Object[] {
         };
         Object[] prmP001G3;
         prmP001G3 = new Object[] {
         };
         Object[] prmP001G4;
         prmP001G4 = new Object[] {
         };
         Object[] prmP001G5;
         prmP001G5 = new Object[] {
         };
         Object[] prmP001G6;
         prmP001G6 = new Object[] {
         };
         Object[] prmP001G7;
         prmP001G7 = new Object[] {
         };
         Object[] prmP001G8;
         prmP001G8 = new Object[] {
         };
         Object[] prmP001G9;
         prmP001G9 = new Object[] {
         };
         Object[] prmP001G10;
         prmP001G10 = new Object[] {
         };
         Object[] prmP001G11;
         prmP001G11 = new Object[] {
         };
         Object[] prmP001G12;
         prmP001G12 = new Object[] {
         };
         Object[] prmP001G13;
         prmP001G13 = new Object[] {
         };
         def = new CursorDef[] {
             new CursorDef("P001G2", "DELETE FROM [NotaHistorico] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G2)
            ,new CursorDef("P001G3", "DELETE FROM [NotaAbonos] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G3)
            ,new CursorDef("P001G4", "DELETE FROM [NotaProducto] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G4)
            ,new CursorDef("P001G5", "DELETE FROM [Nota] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G5)
            ,new CursorDef("P001G6", "DELETE FROM [AlmacenExistenciaMovimiento] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G6)
            ,new CursorDef("P001G7", "DELETE FROM [AlmacenExistencia] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G7)
            ,new CursorDef("P001G8", "DELETE FROM [SucursalMovimiento] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G8)
            ,new CursorDef("P001G9", "DELETE FROM [SucursalExistencia] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G9)
            ,new CursorDef("P001G10", "DELETE FROM [CitaServicios] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G10)
            ,new CursorDef("P001G11", "DELETE FROM [Cita] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G11)
            ,new CursorDef("P001G12", "DELETE FROM [Producto] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G12)
            ,new CursorDef("P001G13", "DELETE FROM [Sucursal] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001G13)
         };
       }
     }

     /// <summary>
     /// Left empty because no cursor here produces a result set to read.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

  }

}
