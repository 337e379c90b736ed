/*
 * Saves the three child grids of a nota and then closes the transaction. ProcessLevel0528 runs the
 * product grid, the abonos grid and the historico grid in that order. For each posted row it picks
 * insert, update or delete from the row's exists, modified and deleted flags, then writes the row
 * back into the post so the page can re-render it. Before the loops, the NotaTotal, NotaResta and
 * NotaTotalAbonos values are copied into s-fields, and they are put back if AnyError is set.
 * EndLevel0528 then commits or rolls back depending on AnyError, and the Scan routines walk cursor
 * 32 one row at a time.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Cryptography;
using System.Web;

namespace GeneXus.Programs
{
    public partial class nota : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {

        /// <summary>
        /// Processes every posted row of grid 83, the product lines, and keeps the O-copies of
        /// NotaTotal and NotaResta moving forward row by row so each row's arithmetic starts from
        /// the previous row's result.
        /// </summary>
        protected void ProcessNestedLevel0529()
        {
            // The s-copies taken here are the values restored at the end of this method, and again
            // in ProcessLevel0528, if any row fails.
            s163NotaTotal = O163NotaTotal;
            n163NotaTotal = false ;
            AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
            s167NotaResta = O167NotaResta;
            AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
            // Nothing in this loop increments nGXsfl_83_idx, so the loop only moves forward
            // because of ReadRow0529; nRC_GXsfl_83 is the count of posted rows it runs up to.
            nGXsfl_83_idx = 0;
            while ( nGXsfl_83_idx < nRC_GXsfl_83 )
            {
               ReadRow0529( ) ;
               // Rows that neither exist in the database nor were edited are skipped for
               // persistence, but they still have their values posted back below.
               if ( ( nRcdExists_29 != 0 ) || ( nIsMod_29 != 0 ) )
               {
                  standaloneNotModal0529( ) ;
                  GetKey0529( ) ;
                  // Decision per row: a new row that is not marked deleted is inserted. For an
                  // existing row found by GetKey0529, deleted means delete and not deleted means
                  // update. A row flagged deleted but not existing is found-or-not and does
                  // nothing. A row not marked deleted whose key is no longer found raises
                  // GXM_recdeleted.
                  if ( ( nRcdExists_29 == 0 ) && ( nRcdDeleted_29 == 0 ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Insert0529( ) ;
                  }
                  else
                  {
                     if ( RcdFound29 != 0 )
                     {
                        if ( ( nRcdDeleted_29 != 0 ) && ( nRcdExists_29 != 0 ) )
                        {
                           Gx_mode = "DLT";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Delete0529( ) ;
                        }
                        else
                        {
                           if ( nRcdExists_29 != 0 )
                           {
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              Update0529( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Reaching here means the key lookup found nothing, so an existing row was
                        // removed by someone else; a row the user also deleted is silently
                        // ignored.
                        if ( nRcdDeleted_29 == 0 )
                        {
                           // The control name carries the row suffix so the message attaches to
                           // this row's ProductoId cell.
                           GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx;
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                           AnyError = 1;
                           GX_FocusControl = edtProductoId_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  // Advances the O-copies to the current totals after each processed row, so the
                  // next row's insert, update or delete adjusts from this running value instead of
                  // the value loaded at the start.
                  O163NotaTotal = A163NotaTotal;
                  n163NotaTotal = false ;
                  AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
                  O167NotaResta = A167NotaResta;
                  AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
               }
               // Every row, processed or skipped, is written back to the post so a re-render after
               // an error shows exactly what was submitted.
               ChangePostValue(edtProductoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A8ProductoId), 4, 0, ",", ""))) ;
               ChangePostValue(edtProductoNombre_Internalname, StringUtil.RTrim( A9ProductoNombre)) ;
               ChangePostValue(edtNotaProductoCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A145NotaProductoCantidad), 4, 0, ",", ""))) ;
               ChangePostValue(edtNotaProductoCostoSucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( A209NotaProductoCostoSucursal, 13, 2, ",", ""))) ;
               ChangePostValue(edtNotaProductoSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A164NotaProductoSubTotal, 13, 2, ",", ""))) ;
               // The ZT_ fields carry the Z copies set by ZM0529, and T164 carries the old
               // subtotal; together they let the next request compare against the values this
               // request saw.
               ChangePostValue("ZT_"+"Z8ProductoId_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8ProductoId), 4, 0, ",", ""))) ;
               ChangePostValue("ZT_"+"Z145NotaProductoCantidad_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145NotaProductoCantidad), 4, 0, ",", ""))) ;
               ChangePostValue("ZT_"+"Z209NotaProductoCostoSucursal_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( Z209NotaProductoCostoSucursal, 10, 2, ",", ""))) ;
               ChangePostValue("T164NotaProductoSubTotal_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( O164NotaProductoSubTotal, 10, 2, ",", ""))) ;
               // The three state flags are posted per row so a later round trip still knows
               // whether the row exists, was edited or was marked deleted.
               ChangePostValue("nRcdDeleted_29_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_29), 4, 0, ",", ""))) ;
               ChangePostValue("nRcdExists_29_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_29), 4, 0, ",", ""))) ;
               ChangePostValue("nIsMod_29_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_29), 4, 0, ",", ""))) ;
               // Enabled states are only posted for edited rows; unedited rows keep whatever the
               // client already has.
               if ( nIsMod_29 != 0 )
               {
                  ChangePostValue("PRODUCTOID_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoId_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("PRODUCTONOMBRE_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoNombre_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("NOTAPRODUCTOCANTIDAD_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCantidad_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("NOTAPRODUCTOCOSTOSUCURSAL_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCostoSucursal_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("NOTAPRODUCTOSUBTOTAL_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoSubTotal_Enabled), 5, 0, ".", ""))) ;
               }
            }
            // If any error occurred, including one raised before this grid ran, the O-copies of
            // the totals return to the snapshot taken on entry.
            InitAll0529( ) ;
            if ( AnyError != 0 )
            {
               O163NotaTotal = s163NotaTotal;
               n163NotaTotal = false ;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
               O167NotaResta = s167NotaResta;
               AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
            }
            // The row flags are shared fields reused by every row, so they are cleared to keep the
            // last row's state from leaking into later code.
            nRcdExists_29 = 0;
            nIsMod_29 = 0;
            nRcdDeleted_29 = 0;
         }


         /// <summary>
         /// Same row-by-row save as the product grid, applied to grid 102, the abonos rows, with
         /// NotaTotalAbonos and NotaResta as the running totals.
         /// </summary>
         protected void ProcessNestedLevel0530()
         {
            s168NotaTotalAbonos = O168NotaTotalAbonos;
            n168NotaTotalAbonos = false ;
            AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
            // s167NotaResta is snapshotted again here, after the product grid has already advanced
            // O167NotaResta. A later restore therefore returns NotaResta to its value after the
            // product grid, or to its value before it if the product grid had already restored it.
            s167NotaResta = O167NotaResta;
            AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
            nGXsfl_102_idx = 0;
            while ( nGXsfl_102_idx < nRC_GXsfl_102 )
            {
               ReadRow0530( ) ;
               if ( ( nRcdExists_30 != 0 ) || ( nIsMod_30 != 0 ) )
               {
                  standaloneNotModal0530( ) ;
                  GetKey0530( ) ;
                  // Same insert, update and delete choice as the product grid, driven by the _30
                  // flags and by RcdFound30 from GetKey0530.
                  if ( ( nRcdExists_30 == 0 ) && ( nRcdDeleted_30 == 0 ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Insert0530( ) ;
                  }
                  else
                  {
                     if ( RcdFound30 != 0 )
                     {
                        if ( ( nRcdDeleted_30 != 0 ) && ( nRcdExists_30 != 0 ) )
                        {
                           Gx_mode = "DLT";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Delete0530( ) ;
                        }
                        else
                        {
                           if ( nRcdExists_30 != 0 )
                           {
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              Update0530( ) ;
                           }
                        }
                     }
                     else
                     {
                        // An existing abono row whose key is no longer found, and that the user
                        // did not delete, raises GXM_recdeleted on its NotaAbonosId cell.
                        if ( nRcdDeleted_30 == 0 )
                        {
                           GXCCtl = "NOTAABONOSID_" + sGXsfl_102_idx;
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                           AnyError = 1;
                           GX_FocusControl = edtNotaAbonosId_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  // Carries the running abono total and balance forward so the next row adjusts
                  // from them.
                  O168NotaTotalAbonos = A168NotaTotalAbonos;
                  n168NotaTotalAbonos = false ;
                  AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
                  O167NotaResta = A167NotaResta;
                  AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
               }
               ChangePostValue(edtNotaAbonosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A108NotaAbonosId), 4, 0, ",", ""))) ;
               // The visible date uses the 99/99/99 picture, while the ZT_ copy on the next lines
               // is written with DToC and a slash separator.
               ChangePostValue(edtNotalAbonosFecha_Internalname, context.localUtil.Format(A165NotalAbonosFecha, "99/99/99")) ;
               ChangePostValue(edtNotaAbonosCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A166NotaAbonosCantidad, 13, 2, ",", ""))) ;
               ChangePostValue(edtNotaAbonosComprobante_Internalname, A170NotaAbonosComprobante) ;
               ChangePostValue("ZT_"+"Z108NotaAbonosId_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z108NotaAbonosId), 4, 0, ",", ""))) ;
               ChangePostValue("ZT_"+"Z165NotalAbonosFecha_"+sGXsfl_102_idx, context.localUtil.DToC( Z165NotalAbonosFecha, 0, "/")) ;
               ChangePostValue("ZT_"+"Z166NotaAbonosCantidad_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( Z166NotaAbonosCantidad, 10, 2, ",", ""))) ;
               // The T field posts the old abono amount so the next request can work out the
               // change against it.
               ChangePostValue("T166NotaAbonosCantidad_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( O166NotaAbonosCantidad, 10, 2, ",", ""))) ;
               ChangePostValue("nRcdDeleted_30_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", ""))) ;
               ChangePostValue("nRcdExists_30_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", ""))) ;
               ChangePostValue("nIsMod_30_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", ""))) ;
               if ( nIsMod_30 != 0 )
               {
                  ChangePostValue("NOTAABONOSID_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosId_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("NOTALABONOSFECHA_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotalAbonosFecha_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("NOTAABONOSCANTIDAD_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosCantidad_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("NOTAABONOSCOMPROBANTE_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosComprobante_Enabled), 5, 0, ".", ""))) ;
               }
            }
            // On any error the abono total and the balance are rolled back to this grid's entry
            // snapshot.
            InitAll0530( ) ;
            if ( AnyError != 0 )
            {
               O168NotaTotalAbonos = s168NotaTotalAbonos;
               n168NotaTotalAbonos = false ;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               O167NotaResta = s167NotaResta;
               AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
            }
            nRcdExists_30 = 0;
            nIsMod_30 = 0;
            nRcdDeleted_30 = 0;
         }


         /// <summary>
         /// Saves grid 125, the historico rows, with the same per-row insert, update and delete
         /// choice. It keeps no running totals, so nothing is snapshotted or restored here.
         /// </summary>
         protected void ProcessNestedLevel0531()
         {
            nGXsfl_125_idx = 0;
            while ( nGXsfl_125_idx < nRC_GXsfl_125 )
            {
               ReadRow0531( ) ;
               if ( ( nRcdExists_31 != 0 ) || ( nIsMod_31 != 0 ) )
               {
                  standaloneNotModal0531( ) ;
                  GetKey0531( ) ;
                  if ( ( nRcdExists_31 == 0 ) && ( nRcdDeleted_31 == 0 ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Insert0531( ) ;
                  }
                  else
                  {
                     if ( RcdFound31 != 0 )
                     {
                        if ( ( nRcdDeleted_31 != 0 ) && ( nRcdExists_31 != 0 ) )
                        {
                           Gx_mode = "DLT";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Delete0531( ) ;
                        }
                        else
                        {
                           if ( nRcdExists_31 != 0 )
                           {
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              Update0531( ) ;
                           }
                        }
                     }
                     else
                     {
                        if ( nRcdDeleted_31 == 0 )
                        {
                           // An existing historico row that is no longer found, and was not
                           // deleted by the user, raises GXM_recdeleted on its HistoricoId cell.
                           GXCCtl = "HISTORICOID_" + sGXsfl_125_idx;
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                           AnyError = 1;
                           GX_FocusControl = edtHistoricoId_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
               }
               ChangePostValue(edtHistoricoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109HistoricoId), 4, 0, ",", ""))) ;
               // The status combo value is posted with a dot decimal separator, unlike the comma
               // used for the ids.
               ChangePostValue(cmbHistoricoNotaEstatus_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A161HistoricoNotaEstatus), 4, 0, ".", ""))) ;
               ChangePostValue(edtHistoricoFecha_Internalname, context.localUtil.Format(A162HistoricoFecha, "99/99/99")) ;
               ChangePostValue("ZT_"+"Z109HistoricoId_"+sGXsfl_125_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109HistoricoId), 4, 0, ",", ""))) ;
               ChangePostValue("ZT_"+"Z161HistoricoNotaEstatus_"+sGXsfl_125_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z161HistoricoNotaEstatus), 4, 0, ",", ""))) ;
               ChangePostValue("ZT_"+"Z162HistoricoFecha_"+sGXsfl_125_idx, context.localUtil.DToC( Z162HistoricoFecha, 0, "/")) ;
               ChangePostValue("nRcdDeleted_31_"+sGXsfl_125_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_31), 4, 0, ",", ""))) ;
               ChangePostValue("nRcdExists_31_"+sGXsfl_125_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_31), 4, 0, ",", ""))) ;
               ChangePostValue("nIsMod_31_"+sGXsfl_125_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_31), 4, 0, ",", ""))) ;
               if ( nIsMod_31 != 0 )
               {
                  ChangePostValue("HISTORICOID_"+sGXsfl_125_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtHistoricoId_Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("HISTORICONOTAESTATUS_"+sGXsfl_125_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbHistoricoNotaEstatus.Enabled), 5, 0, ".", ""))) ;
                  ChangePostValue("HISTORICOFECHA_"+sGXsfl_125_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtHistoricoFecha_Enabled), 5, 0, ".", ""))) ;
               }
            }
            // The _31 flags are cleared after the loop for the same reason as the other grids:
            // they are shared across rows.
            InitAll0531( ) ;
            nRcdExists_31 = 0;
            nIsMod_31 = 0;
            nRcdDeleted_31 = 0;
         }

         /// <summary>
         /// Saves all three child grids under the parent nota and then writes the parent's
         /// NotaPagado. The order matters because NotaResta is adjusted first by the product grid
         /// and then by the abonos grid.
         /// </summary>
         protected void ProcessLevel0528( )
         {
            /* Save parent mode. */
            sMode28 = Gx_mode;
            ProcessNestedLevel0529( ) ;
            ProcessNestedLevel0530( ) ;
            ProcessNestedLevel0531( ) ;
            // Any error from any grid restores all three totals from their s-snapshots. NotaResta
            // is restored twice from the same s167NotaResta, so the second assignment repeats the
            // first.
            if ( AnyError != 0 )
            {
               O163NotaTotal = s163NotaTotal;
               n163NotaTotal = false ;
               AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
               O167NotaResta = s167NotaResta;
               AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
               O168NotaTotalAbonos = s168NotaTotalAbonos;
               n168NotaTotalAbonos = false ;
               AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
               O167NotaResta = s167NotaResta;
               AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
            }
            /* Restore parent mode. */
            Gx_mode = sMode28;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            /* ' Update level parameters */
            pr_default.execute(31, new Object[] {A169NotaPagado, A93NotaId, A103AlmacenId});
            pr_default.close(31);
            // Marks cached Nota data as changed so later reads do not serve values from before
            // this save.
            pr_default.SmartCacheProvider.SetUpdated("Nota") ;
         }

         /// <summary>
         /// Finishes the transaction for a nota. The same set of cursors is closed on both paths,
         /// and then the data stores are committed when AnyError is 0 or rolled back otherwise.
         /// </summary>
         protected void EndLevel0528( )
         {
            pr_default.close(8);
            if ( AnyError == 0 )
            {
               // BeforeComplete0528 runs between the first error check and the commit, so any rule
               // placed there that sets AnyError turns the commit into a rollback.
               BeforeComplete0528( ) ;
            }
            if ( AnyError == 0 )
            {
               pr_default.close(9);
               pr_default.close(5);
               pr_default.close(4);
               pr_default.close(3);
               pr_default.close(2);
               pr_default.close(1);
               pr_default.close(0);
               pr_default.close(27);
               pr_default.close(30);
               pr_default.close(28);
               pr_default.close(29);
               pr_default.close(6);
               pr_default.close(7);
               // ConfirmValues050 only runs if the commit itself left AnyError at 0, and trnEnded
               // is set regardless once the commit path is taken.
               context.CommitDataStores( "nota",pr_default);
               if ( AnyError == 0 )
               {
                  ConfirmValues050( ) ;
               }
               trnEnded = 1;
            }
            else
            {
               pr_default.close(9);
               pr_default.close(5);
               pr_default.close(4);
               pr_default.close(3);
               pr_default.close(2);
               pr_default.close(1);
               pr_default.close(0);
               pr_default.close(27);
               pr_default.close(30);
               pr_default.close(28);
               pr_default.close(29);
               pr_default.close(6);
               pr_default.close(7);
               context.RollbackDataStores( "nota",pr_default);
            }
            // IsModified is cleared on both paths, so after a rollback the form no longer counts
            // as having pending changes.
            IsModified = 0;
            if ( AnyError != 0 )
            {
               // On error the pending redirect location and the user return value are cleared, so
               // the request stays on this page.
               context.wjLoc = "";
               context.nUserReturn = (short)(0);
            }
         }

         /// <summary>
         /// Opens cursor 32 and loads the first row's NotaId and AlmacenId. Status 101 from
         /// getStatus means no row, which leaves RcdFound28 at 0; otherwise it is 1.
         /// </summary>
         public void ScanStart0528( )
         {
            /* Scan By routine */
            /* Using cursor T000542 */
            pr_default.execute(32);
            RcdFound28 = 0;
            if ( (pr_default.getStatus(32) != 101) )
            {
               RcdFound28 = 1;
               A93NotaId = T000542_A93NotaId[0];
               AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
               A103AlmacenId = T000542_A103AlmacenId[0];
               AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            }
         }

         /// <summary>
         /// Reads the next row of cursor 32. It must follow ScanStart0528, and RcdFound28 drops to
         /// 0 when status 101 reports the end.
         /// </summary>
         protected void ScanNext0528( )
         {
            /* Scan next routine */
            pr_default.readNext(32);
            RcdFound28 = 0;
            if ( (pr_default.getStatus(32) != 101) )
            {
               RcdFound28 = 1;
               A93NotaId = T000542_A93NotaId[0];
               AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
               A103AlmacenId = T000542_A103AlmacenId[0];
               AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
            }
         }

         /// <summary>
         /// Releases cursor 32; call it after the scan loop ends, whether or not rows were found.
         /// </summary>
         protected void ScanEnd0528( )
         {
            pr_default.close(32);
         }

         /// <summary>
         /// Empty rule hooks; of those shown, only BeforeComplete0528 is called here, from
         /// EndLevel0528 just before the commit.
         /// </summary>
         protected void AfterConfirm0528( )
         {
            /* After Confirm Rules */
         }

         protected void BeforeInsert0528( )
         {
            /* Before Insert Rules */
         }

         protected void BeforeUpdate0528( )
         {
            /* Before Update Rules */
         }

         protected void BeforeDelete0528( )
         {
            /* Before Delete Rules */
         }

         protected void BeforeComplete0528( )
         {
            /* Before Complete Rules */
         }

         protected void BeforeValidate0528( )
         {
            /* Before Validate Rules */
         }

         /// <summary>
         /// Turns off every header field of the nota and pushes each Enabled=0 to the client. The
         /// local field and the client property are both set, so later checks that read the local
         /// field agree with the screen.
         /// </summary>
         protected void DisableAttributes0528( )
         {
            edtNotaId_Enabled = 0;
            AssignProp("", false, edtNotaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaId_Enabled), 5, 0), true);
            edtNotaFecha_Enabled = 0;
            AssignProp("", false, edtNotaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaFecha_Enabled), 5, 0), true);
            edtAlmacenId_Enabled = 0;
            AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), true);
            edtAlmacenNombre_Enabled = 0;
            AssignProp("", false, edtAlmacenNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenNombre_Enabled), 5, 0), true);
            edtSucursalId_Enabled = 0;
            AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
            edtSucursalNombre_Enabled = 0;
            AssignProp("", false, edtSucursalNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalNombre_Enabled), 5, 0), true);
            edtSucursalTelefono_Enabled = 0;
            AssignProp("", false, edtSucursalTelefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalTelefono_Enabled), 5, 0), true);
            chkNotaPagado.Enabled = 0;
            AssignProp("", false, chkNotaPagado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkNotaPagado.Enabled), 5, 0), true);
            cmbNotaEstatus.Enabled = 0;
            AssignProp("", false, cmbNotaEstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbNotaEstatus.Enabled), 5, 0), true);
            edtNotaTotal_Enabled = 0;
            AssignProp("", false, edtNotaTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaTotal_Enabled), 5, 0), true);
            edtNotaResta_Enabled = 0;
            AssignProp("", false, edtNotaResta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaResta_Enabled), 5, 0), true);
            edtNotaTotalAbonos_Enabled = 0;
            AssignProp("", false, edtNotaTotalAbonos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaTotalAbonos_Enabled), 5, 0), true);
         }

         /// <summary>
         /// Fills the Z copies of a product row. With GX_JID 32 or 0, a non-insert mode takes them
         /// from the T00057 cursor buffer, which holds the stored values, while insert mode takes
         /// them from the current A values. With -32 every A column, keys included, is copied into
         /// Z.
         /// </summary>
         protected void ZM0529( short GX_JID )
         {
            if ( ( GX_JID == 32 ) || ( GX_JID == 0 ) )
            {
               if ( ! IsIns( )  )
               {
                  Z145NotaProductoCantidad = T00057_A145NotaProductoCantidad[0];
                  Z209NotaProductoCostoSucursal = T00057_A209NotaProductoCostoSucursal[0];
               }
               else
               {
                  Z145NotaProductoCantidad = A145NotaProductoCantidad;
                  Z209NotaProductoCostoSucursal = A209NotaProductoCostoSucursal;
               }
            }
            if ( GX_JID == -32 )
            {
               Z93NotaId = A93NotaId;
               Z145NotaProductoCantidad = A145NotaProductoCantidad;
               Z209NotaProductoCostoSucursal = A209NotaProductoCostoSucursal;
               Z103AlmacenId = A103AlmacenId;
               Z8ProductoId = A8ProductoId;
               Z9ProductoNombre = A9ProductoNombre;
               Z190ProductoCostoSucursal = A190ProductoCostoSucursal;
            }
         }

         /// <summary>
         /// Empty hook that ProcessNestedLevel0529 still calls for each processed row before
         /// GetKey0529.
         /// </summary>
         protected void standaloneNotModal0529( )
         {
         }

         /// <summary>
         /// ProductoId is part of a product row's key, so it can only be edited in INS mode. The
         /// !bGXsfl_83_Refreshing flag suppresses the client push while the grid is refreshing.
         /// </summary>
         protected void standaloneModal0529( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               edtProductoId_Enabled = 0;
               AssignProp("", false, edtProductoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProductoId_Enabled), 5, 0), !bGXsfl_83_Refreshing);
            }
            else
            {
               edtProductoId_Enabled = 1;
               AssignProp("", false, edtProductoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtProductoId_Enabled), 5, 0), !bGXsfl_83_Refreshing);
            }
            // NotaPagado is derived only on insert outside the Gx_BScreen pass. A NotaResta of
            // exactly 0.00 sets it true, while any other value, for example 15.50 or -3.00, sets
            // it false. The else-if is always true whenever it is reached.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( Gx_BScreen == 0 ) )
            {
               if ( A167NotaResta == Convert.ToDecimal(0) )
               {
                  A169NotaPagado = true;
                  AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
               }
               else if ( A167NotaResta != Convert.ToDecimal(0) )
               {
                  A169NotaPagado = false;
                  AssignAttri("", false, "A169NotaPagado", A169NotaPagado);
               }
            }
         }

         /// <summary>
         /// Reads one product line by NotaId, AlmacenId and ProductoId through cursor 33. When a
         /// row comes back, it copies the columns into the A fields and mirrors them into Z through
         /// ZM0529(-32).
         /// </summary>
         protected void Load0529( )
         {
            /* Using cursor T000543 */
            pr_default.execute(33, new Object[] {A93NotaId, A103AlmacenId, A8ProductoId});
            // RcdFound29 is only set here when a row is returned; when status 101 reports no row,
            // it keeps whatever value it already had.
            if ( (pr_default.getStatus(33) != 101) )
            {
               RcdFound29 = 1;
               A9ProductoNombre = T000543_A9ProductoNombre[0];
               A145NotaProductoCantidad = T000543_A145NotaProductoCantidad[0];
               A209NotaProductoCostoSucursal = T000543_A209NotaProductoCostoSucursal[0];
               A190ProductoCostoSucursal = T000543_A190ProductoCostoSucursal[0];
               ZM0529( -32) ;
            }
            pr_default.close(33);
            // OnLoadActions0529 runs whether or not a row was found, after the cursor is closed.
            OnLoadActions0529( ) ;
         }

      }

}
