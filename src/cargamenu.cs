using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// Builds a slide-down menu for the profiles stored in the web session, and saves it back to the
   /// session as JSON. Each menu row becomes a parent item, and the objects linked to that menu
   /// become its sections.
   /// </summary>
   public class cargamenu : GXProcedure
   {
      /// <summary>
      /// Creates and owns its context and loads the data stores. IsMain is true, so cleanup closes
      /// the connections.
      /// </summary>
      public cargamenu( )
      {
         context = new Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }
      /// <summary>
      /// Reuses a caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public cargamenu( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }
      public override void initialize( )
      {
         // Sets up the collections and the session handle before any cursor runs. Both execute and
         // executeSubmit call this first.
         AV11SlideDownMenuData = new GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem>( context, "SlideDownMenuDataItem", "Eltarel_V22") ;
         AV9SDTSesion = new SdtSDTSesion(context);
         AV12WebSession = context.GetSession();
         scmdbuf = "";
         // These one-element arrays are row buffers. For each row read, getResults writes the
         // column values into index 0, and the loops then copy them into the A fields.
         P000V2_A63PerfilId = new short[1] ;
         P000V2_A96PerfilMenuId = new short[1] ;
         P000V2_A102PerfilMenuNombre = new string[] {""} ;
         A102PerfilMenuNombre = "";
         AV8MenuPadre = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
         P000V3_A96PerfilMenuId = new short[1] ;
         P000V3_A63PerfilId = new short[1] ;
         P000V3_A94ObjetoId = new short[1] ;
         P000V3_A100ObjetoTitulo = new string[] {""} ;
         P000V3_A98ObjetoNombre = new string[] {""} ;
         A100ObjetoTitulo = "";
         A98ObjetoNombre = "";
         AV10Secciones = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
         // The outer array lists buffer sets in cursor order: index 0 is P000V2 and index 1 is
         // P000V3. Within each set, the order must match the buf positions that getResults fills
         // for that cursor.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.cargamenu__default(),
            new Object[][] {
                new Object[] {
               P000V2_A63PerfilId, P000V2_A96PerfilMenuId, P000V2_A102PerfilMenuNombre
               }
               , new Object[] {
               P000V3_A96PerfilMenuId, P000V3_A63PerfilId, P000V3_A94ObjetoId, P000V3_A100ObjetoTitulo, P000V3_A98ObjetoNombre
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Runs synchronously on this instance.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance that takes this context's submit settings. Submit then calls
      /// executePrivateCatch with that instance as stateInfo, so this instance's fields stay
      /// untouched.
      /// </summary>
      public void executeSubmit( )
      {
         cargamenu objcargamenu;
         objcargamenu = new cargamenu();
         objcargamenu.context.SetSubmitInitialConfig(context);
         objcargamenu.initialize();
         Submit( executePrivateCatch,objcargamenu);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cargamenu)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The error is logged and rethrown, so the caller still sees the failure.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Cleared first so the result holds only this run's menus.
         AV11SlideDownMenuData.Clear();
         // Loads the session object stored as JSON under SDTSESION. Its Perfilid and
         // Almacenperfilid are the two profile ids used as filters by both cursors.
         AV9SDTSesion.FromJSonString(AV12WebSession.Get("SDTSESION"), null);
         /* Using cursor P000V2 */
         pr_default.execute(0, new Object[] {AV9SDTSesion.gxTpr_Perfilid, AV9SDTSesion.gxTpr_Almacenperfilid});
         // A status of 101 marks the end of the cursor's rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A63PerfilId = P000V2_A63PerfilId[0];
            A96PerfilMenuId = P000V2_A96PerfilMenuId[0];
            A102PerfilMenuNombre = P000V2_A102PerfilMenuNombre[0];
            // A new item is made per row, because the collection keeps the added object rather
            // than a copy of its values.
            AV8MenuPadre = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
            AV8MenuPadre.gxTpr_Parentid = (short)(A96PerfilMenuId);
            AV8MenuPadre.gxTpr_Parenttitle = A102PerfilMenuNombre;
            AV8MenuPadre.gxTpr_Parentdescription = A102PerfilMenuNombre;
            // Fills AV8MenuPadre's sections. It relies on Parentid being set just above, because
            // that value is the cursor's first parameter.
            S111 ();
            if (returnInSub) pr_default.close(0);
            if (returnInSub)
            {
               this.cleanup();
               if (true) return;
            }
            // Added only after its sections are filled.
            AV11SlideDownMenuData.Add(AV8MenuPadre, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The whole menu tree is stored as one JSON string under SLIDEMENU, replacing any earlier
         // value.
         AV12WebSession.Set("SLIDEMENU", AV11SlideDownMenuData.ToJSonString(false));
         cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P000V3 */
         pr_default.execute(1, new Object[] {AV8MenuPadre.gxTpr_Parentid, AV9SDTSesion.gxTpr_Perfilid, AV9SDTSesion.gxTpr_Almacenperfilid});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A96PerfilMenuId = P000V3_A96PerfilMenuId[0];
            A63PerfilId = P000V3_A63PerfilId[0];
            A94ObjetoId = P000V3_A94ObjetoId[0];
            A100ObjetoTitulo = P000V3_A100ObjetoTitulo[0];
            A98ObjetoNombre = P000V3_A98ObjetoNombre[0];
            A100ObjetoTitulo = P000V3_A100ObjetoTitulo[0];
            A98ObjetoNombre = P000V3_A98ObjetoNombre[0];
            AV10Secciones = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
            // ObjetoId becomes the section id, ObjetoTitulo serves as both title and description,
            // and ObjetoNombre becomes the url.
            AV10Secciones.gxTpr_Sectionid = A94ObjetoId;
            AV10Secciones.gxTpr_Sectiontitle = A100ObjetoTitulo;
            AV10Secciones.gxTpr_Sectiondescription = A100ObjetoTitulo;
            AV10Secciones.gxTpr_Sectionurl = A98ObjetoNombre;
            AV8MenuPadre.gxTpr_Sections.Add(AV10Secciones, 0);
            pr_default.readNext(1);
         }
         // Closed before returning, so cursor 1 can be opened again for the next parent.
         pr_default.close(1);
      }

      /// <summary>
      /// Closes connections only when this instance created its own context; a shared context is
      /// left open for the caller.
      /// </summary>
      public override void cleanup( )
      {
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

      private short A63PerfilId ;
      private short A96PerfilMenuId ;
      private short A94ObjetoId ;
      private string scmdbuf ;
      private string A102PerfilMenuNombre ;
      private bool returnInSub ;
      private string A100ObjetoTitulo ;
      private string A98ObjetoNombre ;
      private IGxSession AV12WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P000V2_A63PerfilId ;
      private short[] P000V2_A96PerfilMenuId ;
      private string[] P000V2_A102PerfilMenuNombre ;
      private short[] P000V3_A96PerfilMenuId ;
      private short[] P000V3_A63PerfilId ;
      private short[] P000V3_A94ObjetoId ;
      private string[] P000V3_A100ObjetoTitulo ;
      private string[] P000V3_A98ObjetoNombre ;
      private GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem> AV11SlideDownMenuData ;
      private SdtSlideDownMenuData_SlideDownMenuDataItem AV8MenuPadre ;
      private SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem AV10Secciones ;
      private SdtSDTSesion AV9SDTSesion ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the two cursors, and maps each result row into
   /// the buffers set up in initialize.
   /// </summary>
   public class cargamenu__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
       Object[] prmP000V2;
       prmP000V2 = new Object[] {
       new ParDef("@AV9SDTSesion__Perfilid",GXType.Int16,4,0) ,
       new ParDef("@AV9SDTSesion__Almacenperfilid",GXType.Int16,4,0)
       };
       Object[] prmP000V3;
       prmP000V3 = new Object[] {
       new ParDef("@AV8MenuPadre__Parentid",GXType.Int16,4,0) ,
       new ParDef("@AV9SDTSesion__Perfilid",GXType.Int16,4,0) ,
       new ParDef("@AV9SDTSesion__Almacenperfilid",GXType.Int16,4,0)
       };
       // P000V2 reads menus for either profile, ordered by menu id and then profile id. A menu id
       // present under both profiles yields one row for each, and the caller adds one parent item
       // per row.
       def= new CursorDef[] {
           new CursorDef("P000V2", "SELECT [PerfilId], [PerfilMenuId], [PerfilMenuNombre] FROM [PerfilMenu] WHERE [PerfilId] = @AV9SDTSesion__Perfilid or [PerfilId] = @AV9SDTSesion__Almacenperfilid ORDER BY [PerfilMenuId], [PerfilId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V2,100, GxCacheFrequency.OFF,true,false )
          ,new CursorDef("P000V3", "SELECT T1.[PerfilMenuId], T1.[PerfilId], T1.[ObjetoId], T2.[ObjetoTitulo], T2.[ObjetoNombre] FROM ([PerfilMenuObjeto] T1 INNER JOIN [Objeto] T2 ON T2.[ObjetoId] = T1.[ObjetoId]) WHERE (T1.[PerfilMenuId] = @AV8MenuPadre__Parentid) AND (T1.[PerfilId] = @AV9SDTSesion__Perfilid or T1.[PerfilId] = @AV9SDTSesion__Almacenperfilid) ORDER BY T1.[PerfilMenuId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V3,100, GxCacheFrequency.OFF,false,false )
       };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers for the given cursor. Column indexes start at 1 and
    /// follow the SELECT order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Menu rows: profile id, menu id, and a name read with a length of 200.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             // Object rows: menu id, profile id, object id, title and name, the last two read as
             // varchar.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
       }
    }

 }

}
