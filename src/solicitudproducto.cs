/*
 * Adds a requested product quantity to a draft note (Nota) for a warehouse and branch, creating
 * the draft when none exists. executePrivate first looks for that warehouse and branch's notes
 * with status 1, reports each one found and runs S121 on it to write the product line. If none is
 * found, it computes the next note id from the warehouse's highest existing id and runs S111. S111
 * inserts the note, records its first history entry through agregarhistoriconota, then also runs
 * S121. S121 updates an existing line or inserts a new one, then calls notaaceptada and commits;
 * every step shares one context and the five cursors defined in solicitudproducto__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class solicitudproducto : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain lets cleanup close the connections.
      /// </summary>
      public solicitudproducto( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context; cleanup leaves its connections open.
      /// </summary>
      public solicitudproducto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All four arguments are passed by reference and copied back after the run, so the caller
      /// sees the field values as they stand at the end.
      /// </summary>
      public void execute( ref int aP0_AlmacenId ,
                           ref short aP1_ProductoId ,
                           ref short aP2_SucursalId ,
                           ref short aP3_PantallaCantidadSolicitada )
      {
         this.AV9AlmacenId = aP0_AlmacenId;
         this.AV10ProductoId = aP1_ProductoId;
         this.AV11SucursalId = aP2_SucursalId;
         this.AV12PantallaCantidadSolicitada = aP3_PantallaCantidadSolicitada;
         initialize();
         executePrivate();
         aP0_AlmacenId=this.AV9AlmacenId;
         aP1_ProductoId=this.AV10ProductoId;
         aP2_SucursalId=this.AV11SucursalId;
         aP3_PantallaCantidadSolicitada=this.AV12PantallaCantidadSolicitada;
      }

      /// <summary>
      /// Function-style form: it passes the instance field aP3_PantallaCantidadSolicitada as the
      /// quantity and returns AV12PantallaCantidadSolicitada after the run.
      /// </summary>
      public short executeUdp( ref int aP0_AlmacenId ,
                               ref short aP1_ProductoId ,
                               ref short aP2_SucursalId )
      {
         execute(ref aP0_AlmacenId, ref aP1_ProductoId, ref aP2_SucursalId, ref aP3_PantallaCantidadSolicitada);
         return AV12PantallaCantidadSolicitada ;
      }

      /// <summary>
      /// Runs the work on a new instance through Submit; the by-ref arguments are then set from
      /// this instance's fields.
      /// </summary>
      public void executeSubmit( ref int aP0_AlmacenId ,
                                 ref short aP1_ProductoId ,
                                 ref short aP2_SucursalId ,
                                 ref short aP3_PantallaCantidadSolicitada )
      {
         solicitudproducto objsolicitudproducto;
         objsolicitudproducto = new solicitudproducto();
         objsolicitudproducto.AV9AlmacenId = aP0_AlmacenId;
         objsolicitudproducto.AV10ProductoId = aP1_ProductoId;
         objsolicitudproducto.AV11SucursalId = aP2_SucursalId;
         objsolicitudproducto.AV12PantallaCantidadSolicitada = aP3_PantallaCantidadSolicitada;
         objsolicitudproducto.context.SetSubmitInitialConfig(context);
         objsolicitudproducto.initialize();
         Submit( executePrivateCatch,objsolicitudproducto);
         aP0_AlmacenId=this.AV9AlmacenId;
         aP1_ProductoId=this.AV10ProductoId;
         aP2_SucursalId=this.AV11SucursalId;
         aP3_PantallaCantidadSolicitada=this.AV12PantallaCantidadSolicitada;
      }

      /// <summary>
      /// Executes the submitted instance and logs any exception under "Design" before rethrowing
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((solicitudproducto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The flag stays 0 unless at least one draft note with status 1 exists for this warehouse
         // and branch.
         AV15GXLvl1 = 0;
         /* Using cursor P00162 */
         pr_default.execute(0, new Object[] {AV9AlmacenId, AV11SucursalId});
         // Every matching draft gets the product: with two drafts, S121 runs twice, once per note
         // id, and each run commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A159NotaEstatus = P00162_A159NotaEstatus[0];
            A11SucursalId = P00162_A11SucursalId[0];
            A103AlmacenId = P00162_A103AlmacenId[0];
            A93NotaId = P00162_A93NotaId[0];
            AV15GXLvl1 = 1;
            AV8NotaId = A93NotaId;
            // Str with length 9 and 0 decimals formats the note id as a right-aligned integer
            // inside the message.
            GX_msglist.addItem("Tiene una borrador pendiente, el producto se agregará a la nota:"+StringUtil.Str( (decimal)(AV8NotaId), 9, 0));
            S121 ();
            // On the early-exit path the read cursor is closed before cleanup so it is not left
            // open.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P00164 */
         pr_default.execute(1, new Object[] {AV9AlmacenId});
         // The query returns one row; COALESCE makes the maximum 0 when the warehouse has no notes
         // yet.
         if ( (pr_default.getStatus(1) != 101) )
         {
            A40000GXC1 = P00164_A40000GXC1[0];
            n40000GXC1 = P00164_n40000GXC1[0];
         }
         else
         {
            A40000GXC1 = 0;
            n40000GXC1 = false;
         }
         pr_default.close(1);
         // A new note is created only when no draft was found. Its id is the warehouse's highest
         // NotaId plus one: for example 41 becomes 42, and 0 becomes 1.
         if ( AV15GXLvl1 == 0 )
         {
            AV8NotaId = (int)(A40000GXC1+1);
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Creates the draft note, records its history, then adds the product to it.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /*
            INSERT RECORD ON TABLE Nota

         */
         A93NotaId = AV8NotaId;
         A11SucursalId = AV11SucursalId;
         A103AlmacenId = AV9AlmacenId;
         A160NotaFecha = Gx_date;
         // New notes start with status 1, the same status the draft search filters on; the insert
         // also sets NotaPagado to 0.
         A159NotaEstatus = 1;
         /* Using cursor P00165 */
         pr_default.execute(2, new Object[] {A93NotaId, A103AlmacenId, A160NotaFecha, A11SucursalId, A159NotaEstatus});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("Nota") ;
         // An insert status of 1 becomes error code 1 with the GXM_noupdate message; otherwise the
         // error state is cleared.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Records the first history entry, with status 1, for the new note through the same
         // context.
         new agregarhistoriconota(context ).execute(  AV8NotaId,  AV9AlmacenId,  1) ;
         context.CommitDataStores("solicitudproducto", pr_default);
         GX_msglist.addItem("Se creo la nota:"+StringUtil.Str( (decimal)(AV8NotaId), 9, 0));
         // Adds the product line to the note just created.
         S121 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Writes the product line for AV8NotaId, which the caller must set first.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV17GXLvl32 = 0;
         /* Using cursor P00166 */
         pr_default.execute(3, new Object[] {AV12PantallaCantidadSolicitada, AV8NotaId, AV9AlmacenId, AV10ProductoId});
         // A status other than 101 is taken to mean the line exists, so no insert follows.
         if ( (pr_default.getStatus(3) != 101) )
         {
            AV17GXLvl32 = 1;
         }
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("NotaProducto") ;
         // No line was updated, so a new line is inserted with the requested quantity and
         // NotaProductoCostoSucursal set to 0.
         if ( AV17GXLvl32 == 0 )
         {
            /*
               INSERT RECORD ON TABLE NotaProducto

            */
            A93NotaId = AV8NotaId;
            A103AlmacenId = AV9AlmacenId;
            A8ProductoId = AV10ProductoId;
            A145NotaProductoCantidad = AV12PantallaCantidadSolicitada;
            /* Using cursor P00167 */
            pr_default.execute(4, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId, A145NotaProductoCantidad});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("NotaProducto") ;
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // GXt_char1 is passed by reference, so it is reset to "S" before each call.
         GXt_char1 = "S";
         // Runs after the line is written, whether by update or by insert.
         new notaaceptada(context ).execute( ref  AV8NotaId, ref  AV9AlmacenId, ref  GXt_char1) ;
         context.CommitDataStores("solicitudproducto", pr_default);
      }

      /// <summary>
      /// Commits and closes cursors, closes the connections only for a stand-alone run, then exits
      /// through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("solicitudproducto", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Buffer groups follow the cursor order in getCursors: the two reads get one-element buffers
      /// and the three writes get empty groups. The n40000GXC1 buffer receives the null flag of the
      /// maximum note id.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00162_A159NotaEstatus = new short[1] ;
         P00162_A11SucursalId = new short[1] ;
         P00162_A103AlmacenId = new int[1] ;
         P00162_A93NotaId = new int[1] ;
         P00164_A40000GXC1 = new int[1] ;
         P00164_n40000GXC1 = new bool[] {false} ;
         A160NotaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         Gx_emsg = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new solicitudproducto__default(),
            new Object[][] {
                new Object[] {
               P00162_A159NotaEstatus, P00162_A11SucursalId, P00162_A103AlmacenId, P00162_A93NotaId
               }
               , new Object[] {
               P00164_A40000GXC1, P00164_n40000GXC1
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Gx_date supplies today's date for NotaFecha.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV10ProductoId ;
      private short AV11SucursalId ;
      private short AV12PantallaCantidadSolicitada ;
      private short AV15GXLvl1 ;
      private short A159NotaEstatus ;
      private short A11SucursalId ;
      private short AV17GXLvl32 ;
      private short A145NotaProductoCantidad ;
      private short A8ProductoId ;
      private int AV9AlmacenId ;
      private int A103AlmacenId ;
      private int A93NotaId ;
      private int AV8NotaId ;
      private int A40000GXC1 ;
      private int GX_INS28 ;
      private int GX_INS29 ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private String GXt_char1 ;
      private DateTime A160NotaFecha ;
      private DateTime Gx_date ;
      private bool returnInSub ;
      private bool n40000GXC1 ;
      private IGxDataStore dsDefault ;
      private int aP0_AlmacenId ;
      private short aP1_ProductoId ;
      private short aP2_SucursalId ;
      private short aP3_PantallaCantidadSolicitada ;
      private IDataStoreProvider pr_default ;
      private short[] P00162_A159NotaEstatus ;
      private short[] P00162_A11SucursalId ;
      private int[] P00162_A103AlmacenId ;
      private int[] P00162_A93NotaId ;
      private int[] P00164_A40000GXC1 ;
      private bool[] P00164_n40000GXC1 ;
   }

   /// <summary>
   /// Defines five cursors (draft search, highest note id, note insert, line update and line
   /// insert) at indexes 0 to 4, as used by pr_default.execute.
   /// </summary>
   public class solicitudproducto__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new UpdateCursor(def[2])
       ,new UpdateCursor(def[3])
       ,new UpdateCursor(def[4])
       };
   }

   /// <summary>
   /// Built once on first use and shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions()
   {
      if ( def == null )
      {
         Object[] prmP00162;
         prmP00162 = new Object[] {
         new ParDef("@AV9AlmacenId",GXType.Int32,9,0) ,
         new ParDef("@AV11SucursalId",GXType.Int16,4,0)
         };
         Object[] prmP00164;
         prmP00164 = new Object[] {
         new ParDef("@AV9AlmacenId",GXType.Int32,9,0)
         };
         Object[] prmP00165;
         prmP00165 = new Object[] {
         new ParDef("@NotaId",GXType.Int32,9,0) ,
         new ParDef("@AlmacenId",GXType.Int32,9,0) ,
         new ParDef("@NotaFecha",GXType.Date,8,0) ,
         new ParDef("@SucursalId",GXType.Int16,4,0) ,
         new ParDef("@NotaEstatus",GXType.Int16,4,0)
         };
         Object[] prmP00166;
         // The new quantity comes first, matching the SET clause and the argument order used in
         // S121.
         prmP00166 = new Object[] {
         new ParDef("@NotaProductoCantidad",GXType.Int16,4,0) ,
         new ParDef("@AV8NotaId",GXType.Int32,9,0) ,
         new ParDef("@AV9AlmacenId",GXType.Int32,9,0) ,
         new ParDef("@AV10ProductoId",GXType.Int16,4,0)
         };
         Object[] prmP00167;
         prmP00167 = new Object[] {
         new ParDef("@NotaId",GXType.Int32,9,0) ,
         new ParDef("@AlmacenId",GXType.Int32,9,0) ,
         new ParDef("@ProductoId",GXType.Int16,4,0) ,
         new ParDef("@NotaProductoCantidad",GXType.Int16,4,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00162", "SELECT [NotaEstatus], [SucursalId], [AlmacenId], [NotaId] FROM [Nota] WHERE ([AlmacenId] = @AV9AlmacenId) AND ([SucursalId] = @AV11SucursalId) AND ([NotaEstatus] = 1) ORDER BY [NotaId], [AlmacenId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00162,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00164", "SELECT COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT MAX([NotaId]) AS GXC1 FROM [Nota] WHERE [AlmacenId] = @AV9AlmacenId ) T1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00164,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00165", "INSERT INTO [Nota]([NotaId], [AlmacenId], [NotaFecha], [SucursalId], [NotaEstatus], [NotaPagado]) VALUES(@NotaId, @AlmacenId, @NotaFecha, @SucursalId, @NotaEstatus, convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP00165)
             ,new CursorDef("P00166", "UPDATE [NotaProducto] SET [NotaProductoCantidad]=@NotaProductoCantidad  WHERE [NotaId] = @AV8NotaId and [AlmacenId] = @AV9AlmacenId and [ProductoId] = @AV10ProductoId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00166)
             ,new CursorDef("P00167", "INSERT INTO [NotaProducto]([NotaId], [AlmacenId], [ProductoId], [NotaProductoCantidad], [NotaProductoCostoSucursal]) VALUES(@NotaId, @AlmacenId, @ProductoId, @NotaProductoCantidad, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00167)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers by column position; cursor 1 also stores whether its
    /// single column was NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   return;
                case 1 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   return;
          }
    }

 }

}
