using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// An appointment (Cita) as SdtCita drives it: Load reads the row of an id, Save writes its
   /// status back to that row. It neither inserts nor deletes (the cita page does), and it
   /// writes no other column, so the row's patient, podiatrist and branch stay as valid as they
   /// were.
   /// </summary>
   public class cita_bc : GXHttpHandler, IGxSilentTrn
   {
      public cita_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      short AnyError ;
      int A17CitaId ;
      int Z17CitaId ;
      string Gx_mode ;
      string A55CitaEstatus ;
      IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      int[] BC00022_A17CitaId ;
      string[] BC00022_A55CitaEstatus ;
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      SdtCita bcCita ;

      /// <summary>
      /// Reads the appointment of the id: found, the next Save updates it; not found, the
      /// component is left empty, with PrimaryKeyNotFound.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A17CitaId = (int)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         /* Using cursor BC00022 */
         pr_default.execute(0, new Object[] {A17CitaId});
         if ( (pr_default.getStatus(0) != 101) )
         {
            Gx_mode = "UPD";
            Z17CitaId = A17CitaId;
            A55CitaEstatus = BC00022_A55CitaEstatus[0];
         }
         else
         {
            Gx_mode = "INS";
            A55CitaEstatus = "";
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
         VarsToRow( bcCita) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the status to the row that Load read; an appointment that was not loaded, or that
      /// is gone since, is not saved.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars( bcCita) ;
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 ) || ( A17CitaId != Z17CitaId ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
            AnyError = 1;
         }
         else
         {
            /* Using cursor BC00023 */
            pr_default.execute(1, new Object[] {A55CitaEstatus, A17CitaId});
            if ( (pr_default.getStatus(1) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
               AnyError = 1;
            }
         }
         VarsToRow( bcCita) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>Saves as Save does; this component has no insert to fall back on.</summary>
      public bool InsertOrUpdate( )
      {
         Save( ) ;
         return (AnyError==0) ;
      }

      /// <summary>Check only validates: what the save touched is rolled back.</summary>
      public void Check( )
      {
         Save( ) ;
         context.RollbackDataStores( "cita_bc",pr_default);
      }

      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      public string GetMode( )
      {
         Gx_mode = bcCita.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcCita.gxTpr_Mode = Gx_mode;
      }

      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         bcCita = (SdtCita)(sdt);
         if ( StringUtil.StrCmp(bcCita.gxTpr_Mode, "") == 0 )
         {
            bcCita.gxTpr_Mode = "INS";
         }
         if ( sdtToBc == 1 )
         {
            VarsToRow( bcCita) ;
         }
         else
         {
            RowToVars( bcCita) ;
         }
      }

      public void VarsToRow( SdtCita obj2 )
      {
         obj2.gxTpr_Mode = Gx_mode;
         obj2.gxTpr_Citaestatus = A55CitaEstatus;
      }

      public void RowToVars( SdtCita obj2 )
      {
         Gx_mode = obj2.gxTpr_Mode;
         A55CitaEstatus = obj2.gxTpr_Citaestatus;
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public override void initialize( )
      {
         Gx_mode = "";
         A55CitaEstatus = "";
         BC00022_A17CitaId = new int[1] ;
         BC00022_A55CitaEstatus = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_default = new DataStoreProvider(context, new cita_bc__default(),
            new Object[][] {
                new Object[] {
               BC00022_A17CitaId, BC00022_A55CitaEstatus
               }
               , new Object[] {
               }
            }
         );
      }

      IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }
         set {
            context = value ;
         }
      }

   }

}
