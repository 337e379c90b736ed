/*
 * Confirms the two detail grids of the nota form before saving, and holds the form's start and
 * after-transaction events plus two setup routines. CONFIRM_0530 walks the posted rows of grid 102
 * (abonos) and CONFIRM_0529 walks grid 83 (products). For each row they choose insert, update or
 * delete mode from the row flags, run that grid's validation and set IsConfirmed when the checks
 * pass. Each then writes the row's values and flags back into the post data. The O totals are
 * saved at the start of each method and restored at the end, so a confirm pass leaves them as it
 * found them. Both methods share NotaResta in this way.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class nota : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void CONFIRM_0530( )
      {
         // Keeps the O totals as they were before the pass so they can be put back after the loop.
         // Inside the loop each validated row copies its A totals into the O fields.
         s168NotaTotalAbonos = O168NotaTotalAbonos ;
         n168NotaTotalAbonos = false;
         AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
         s167NotaResta = O167NotaResta ;
         AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
         // The loop body never increments nGXsfl_102_idx, so the loop depends on ReadRow0530
         // moving the index forward to the next posted row.
         nGXsfl_102_idx = 0;
         while ( nGXsfl_102_idx < nRC_GXsfl_102 )
         {
            ReadRow0530( ) ;
            // A row that neither exists in the database nor was edited, such as a blank new line,
            // gets no key lookup and no validation. Its values are still posted back below.
            if ( ( nRcdExists_30 == 0 ) && ( nIsMod_30 == 0 ) )
            {
            }
            else
            {
               // GetKey0530 looks up the row's key and sets RcdFound30, which decides between the
               // duplicate-key error and the deleted-record error further down.
               GetKey0530( ) ;
               // A new row that is not marked deleted is an insert. It is valid only if no stored
               // record has the same key.
               if ( ( nRcdExists_30 == 0 ) && ( nRcdDeleted_30 == 0 ) )
               {
                  if ( RcdFound30 == 0 )
                  {
                     // Insert mode must be set before BeforeValidate0530 and
                     // CheckExtendedTable0530, because both run in the context of Gx_mode. Each
                     // later check runs only while AnyError is still 0.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0530( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0530( ) ;
                        CloseExtendedTableCursors0530( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is only ever set to 1 here, never cleared. One row that
                           // passes is enough to leave it at 1 for the rest of the pass.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // Copies the totals that this row's validation produced into the O fields,
                        // so the next row is checked against them. The copy happens even when
                        // CheckExtendedTable0530 reported an error.
                        O168NotaTotalAbonos = A168NotaTotalAbonos ;
                        n168NotaTotalAbonos = false;
                        AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
                        O167NotaResta = A167NotaResta ;
                        AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
                     }
                  }
                  else
                  {
                     // The error is tied to this row's id control, whose name is NOTAABONOSID_
                     // followed by the row suffix sGXsfl_102_idx, so the message shows next to
                     // that row.
                     GXCCtl = "NOTAABONOSID_" + sGXsfl_102_idx ;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtNotaAbonosId_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Covers rows that already exist or are marked deleted. If the stored record is
                  // still there the row is a delete or an update; if it is not, the record was
                  // removed since the form was loaded.
                  if ( RcdFound30 != 0 )
                  {
                     if ( nRcdDeleted_30 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // A delete reloads the stored record by primary key before validating, so
                        // OnDeleteControls0530 and the total updates work on the stored values
                        // rather than on the posted ones.
                        getByPrimaryKey0530( ) ;
                        Load0530( ) ;
                        BeforeValidate0530( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0530( ) ;
                           O168NotaTotalAbonos = A168NotaTotalAbonos ;
                           n168NotaTotalAbonos = false;
                           AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
                           O167NotaResta = A167NotaResta ;
                           AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
                        }
                     }
                     else
                     {
                        // An existing row that was not edited gets no mode change and no
                        // validation. Only edited rows go through the update checks.
                        if ( nIsMod_30 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0530( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0530( ) ;
                              CloseExtendedTableCursors0530( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              O168NotaTotalAbonos = A168NotaTotalAbonos ;
                              n168NotaTotalAbonos = false;
                              AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
                              O167NotaResta = A167NotaResta ;
                              AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
                           }
                        }
                     }
                  }
                  else
                  {
                     // The stored record is gone. That is an error unless the user also deleted
                     // the row, in which case there is nothing left to do.
                     if ( nRcdDeleted_30 == 0 )
                     {
                        GXCCtl = "NOTAABONOSID_" + sGXsfl_102_idx ;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtNotaAbonosId_Internalname ;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Runs for every row, skipped ones included. It posts the current values back so that
            // the grid can be rebuilt with them.
            ChangePostValue( edtNotaAbonosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A108NotaAbonosId), 4, 0, ",", ""))) ;
            ChangePostValue( edtNotalAbonosFecha_Internalname, context.localUtil.Format(A165NotalAbonosFecha, "99/99/99")) ;
            ChangePostValue( edtNotaAbonosCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A166NotaAbonosCantidad, 13, 2, ",", ""))) ;
            ChangePostValue( edtNotaAbonosComprobante_Internalname, A170NotaAbonosComprobante) ;
            // The ZT_ entries carry the row's old Z values and the T entry carries the O amount,
            // both keyed by the row suffix. A later post can then compare them with the edited
            // values.
            ChangePostValue( "ZT_Z108NotaAbonosId_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z108NotaAbonosId), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z165NotalAbonosFecha_"+sGXsfl_102_idx, context.localUtil.DToC( Z165NotalAbonosFecha, 0, "/")) ;
            ChangePostValue( "ZT_Z166NotaAbonosCantidad_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( Z166NotaAbonosCantidad, 10, 2, ",", ""))) ;
            ChangePostValue( "T166NotaAbonosCantidad_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( O166NotaAbonosCantidad, 10, 2, ",", ""))) ;
            // Posts the three state flags so the next request classifies this row the same way.
            ChangePostValue( "nRcdDeleted_30_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_30_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_30_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", ""))) ;
            // Enabled states are posted only for edited rows.
            if ( nIsMod_30 != 0 )
            {
               ChangePostValue( "NOTAABONOSID_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NOTALABONOSFECHA_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotalAbonosFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NOTAABONOSCANTIDAD_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosCantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NOTAABONOSCOMPROBANTE_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosComprobante_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Puts back the O totals saved before the loop, so the per-row running values do not
         // outlast the confirm pass.
         O168NotaTotalAbonos = s168NotaTotalAbonos;
         n168NotaTotalAbonos = false;
         AssignAttri("", false, "A168NotaTotalAbonos", StringUtil.LTrimStr( A168NotaTotalAbonos, 10, 2));
         O167NotaResta = s167NotaResta;
         AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
      }

      /// <summary>
      /// Same confirm pass as CONFIRM_0530, applied to the product rows of grid 83. It tracks
      /// NotaTotal and NotaResta, and duplicate or missing records are reported on the PRODUCTOID
      /// control of the row.
      /// </summary>
      protected void CONFIRM_0529( )
      {
         // Saves the O totals for restoring after the loop. NotaResta is saved here as well as in
         // CONFIRM_0530, so each pass leaves it unchanged.
         s163NotaTotal = O163NotaTotal ;
         n163NotaTotal = false;
         AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
         s167NotaResta = O167NotaResta ;
         AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
         // As with grid 102, the index moves only through ReadRow0529.
         nGXsfl_83_idx = 0;
         while ( nGXsfl_83_idx < nRC_GXsfl_83 )
         {
            ReadRow0529( ) ;
            // Unedited rows that do not exist are skipped but still posted back.
            if ( ( nRcdExists_29 == 0 ) && ( nIsMod_29 == 0 ) )
            {
            }
            else
            {
               GetKey0529( ) ;
               // An insert candidate. An existing record with the same key makes it a duplicate.
               if ( ( nRcdExists_29 == 0 ) && ( nRcdDeleted_29 == 0 ) )
               {
                  if ( RcdFound29 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0529( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0529( ) ;
                        CloseExtendedTableCursors0529( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // Carries this row's resulting totals into the O fields for the next row's
                        // checks.
                        O163NotaTotal = A163NotaTotal ;
                        n163NotaTotal = false;
                        AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
                        O167NotaResta = A167NotaResta ;
                        AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
                     }
                  }
                  else
                  {
                     // The message is attached to PRODUCTOID plus the row suffix.
                     GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx ;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtProductoId_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The stored record exists: a deleted row becomes a delete, an edited row an
                  // update. If the record has vanished, the error is raised unless the row was
                  // deleted too.
                  if ( RcdFound29 != 0 )
                  {
                     if ( nRcdDeleted_29 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // Reloads the stored product line so the delete controls and totals use
                        // stored values.
                        getByPrimaryKey0529( ) ;
                        Load0529( ) ;
                        BeforeValidate0529( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0529( ) ;
                           O163NotaTotal = A163NotaTotal ;
                           n163NotaTotal = false;
                           AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
                           O167NotaResta = A167NotaResta ;
                           AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
                        }
                     }
                     else
                     {
                        if ( nIsMod_29 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0529( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0529( ) ;
                              CloseExtendedTableCursors0529( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              O163NotaTotal = A163NotaTotal ;
                              n163NotaTotal = false;
                              AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
                              O167NotaResta = A167NotaResta ;
                              AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_29 == 0 )
                     {
                        GXCCtl = "PRODUCTOID_" + sGXsfl_83_idx ;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtProductoId_Internalname ;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts the product row values back for every row. NotaProductoSubTotal is posted with
            // its display format.
            ChangePostValue( edtProductoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A8ProductoId), 4, 0, ",", ""))) ;
            ChangePostValue( edtProductoNombre_Internalname, StringUtil.RTrim( A9ProductoNombre)) ;
            ChangePostValue( edtNotaProductoCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A145NotaProductoCantidad), 4, 0, ",", ""))) ;
            ChangePostValue( edtNotaProductoCostoSucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( A209NotaProductoCostoSucursal, 13, 2, ",", ""))) ;
            ChangePostValue( edtNotaProductoSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A164NotaProductoSubTotal, 13, 2, ",", ""))) ;
            // Old Z values for the key, quantity and cost, plus the O subtotal in the T entry, are
            // posted under names ending in the row suffix.
            ChangePostValue( "ZT_Z8ProductoId_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8ProductoId), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z145NotaProductoCantidad_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145NotaProductoCantidad), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z209NotaProductoCostoSucursal_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( Z209NotaProductoCostoSucursal, 10, 2, ",", ""))) ;
            ChangePostValue( "T164NotaProductoSubTotal_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( O164NotaProductoSubTotal, 10, 2, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_29_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_29), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_29_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_29), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_29_"+sGXsfl_83_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_29), 4, 0, ",", ""))) ;
            // Enabled flags are posted only for rows the user edited.
            if ( nIsMod_29 != 0 )
            {
               ChangePostValue( "PRODUCTOID_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PRODUCTONOMBRE_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtProductoNombre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NOTAPRODUCTOCANTIDAD_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NOTAPRODUCTOCOSTOSUCURSAL_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoCostoSucursal_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NOTAPRODUCTOSUBTOTAL_"+sGXsfl_83_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaProductoSubTotal_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Restores the O totals saved at the start.
         O163NotaTotal = s163NotaTotal;
         n163NotaTotal = false;
         AssignAttri("", false, "A163NotaTotal", StringUtil.LTrimStr( A163NotaTotal, 10, 2));
         O167NotaResta = s167NotaResta;
         AssignAttri("", false, "A167NotaResta", StringUtil.LTrimStr( A167NotaResta, 10, 2));
      }

      protected void ResetCaption050( )
      {
      }

      /// <summary>
      /// Start event. It checks permission for the program name AV15Pgmname with
      /// validapermisoobjeto and, if that fails, redirects to notauthorized.aspx with the name as
      /// the GxObject parameter. It then reads the transaction context stored in the session. In
      /// insert mode, when the context was created for this same transaction, it takes the
      /// SucursalId value passed in the context.
      /// </summary>
      protected void E11052( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( ! new validapermisoobjeto(context).executeUdp(  AV15Pgmname) )
         {
            CallWebObject(formatLink("notauthorized.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV15Pgmname))}, new string[] {"GxObject"}) );
            context.wjLocDisableFrm = 1;
         }
         // Deserializes the TrnContext XML kept in the web session into AV8TrnContext. E12052
         // reads its Callerondelete flag later.
         AV8TrnContext.FromXml(AV9WebSession.Get("TrnContext"), null, "", "");
         // 0 means no branch was preset. standaloneNotModal disables the SucursalId field only
         // when this is nonzero in insert mode.
         AV10Insert_SucursalId = 0;
         AssignAttri("", false, "AV10Insert_SucursalId", StringUtil.LTrimStr( (decimal)(AV10Insert_SucursalId), 4, 0));
         if ( ( StringUtil.StrCmp(AV8TrnContext.gxTpr_Transactionname, AV15Pgmname) == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            // The context's attribute collection is walked from 1 up to Count, so indexing is
            // 1-based. If SucursalId appears more than once, the last match wins.
            AV16GXV1 = 1;
            AssignAttri("", false, "AV16GXV1", StringUtil.LTrimStr( (decimal)(AV16GXV1), 8, 0));
            while ( AV16GXV1 <= AV8TrnContext.gxTpr_Attributes.Count )
            {
               AV11TrnContextAtt = ((SdtTransactionContext_Attribute)AV8TrnContext.gxTpr_Attributes.Item(AV16GXV1));
               if ( StringUtil.StrCmp(AV11TrnContextAtt.gxTpr_Attributename, "SucursalId") == 0 )
               {
                  // The text value is parsed with "." as the decimal separator and cast to short.
                  // For example, an attribute value of "12" gives a preset branch of 12.
                  AV10Insert_SucursalId = (short)(NumberUtil.Val( AV11TrnContextAtt.gxTpr_Attributevalue, "."));
                  AssignAttri("", false, "AV10Insert_SucursalId", StringUtil.LTrimStr( (decimal)(AV10Insert_SucursalId), 4, 0));
               }
               AV16GXV1 = (int)(AV16GXV1+1);
               AssignAttri("", false, "AV16GXV1", StringUtil.LTrimStr( (decimal)(AV16GXV1), 8, 0));
            }
         }
      }

      /// <summary>
      /// After-transaction event. After a delete it goes back to wwnota.aspx unless the caller said
      /// it handles deletes itself. It then sets empty return parameters and sets nUserReturn to 1.
      /// </summary>
      protected void E12052( )
      {
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV8TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("wwnota.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Fills the Z fields that keep the old values of the header record. For GX_JID 26 or 0, it
      /// uses the row just read through the T000511 cursor buffers in every mode but insert, and
      /// the current A values when inserting. GX_JID -26 copies every header value from the A
      /// fields, including the key and the derived totals and names. Any other GX_JID changes
      /// nothing.
      /// </summary>
      protected void ZM0528( short GX_JID )
      {
         if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z169NotaPagado = T000511_A169NotaPagado[0];
               Z160NotaFecha = T000511_A160NotaFecha[0];
               Z159NotaEstatus = T000511_A159NotaEstatus[0];
               Z11SucursalId = T000511_A11SucursalId[0];
            }
            else
            {
               Z169NotaPagado = A169NotaPagado;
               Z160NotaFecha = A160NotaFecha;
               Z159NotaEstatus = A159NotaEstatus;
               Z11SucursalId = A11SucursalId;
            }
         }
         if ( GX_JID == -26 )
         {
            Z93NotaId = A93NotaId;
            Z169NotaPagado = A169NotaPagado;
            Z160NotaFecha = A160NotaFecha;
            Z159NotaEstatus = A159NotaEstatus;
            Z103AlmacenId = A103AlmacenId;
            Z11SucursalId = A11SucursalId;
            Z142AlmacenNombre = A142AlmacenNombre;
            Z163NotaTotal = A163NotaTotal;
            Z168NotaTotalAbonos = A168NotaTotalAbonos;
            Z12SucursalNombre = A12SucursalNombre;
            Z39SucursalTelefono = A39SucursalTelefono;
         }
      }

      /// <summary>
      /// Sets up the form independently of the modal state. Prompt links are blanked in display
      /// mode and the delete button is disabled. Parameters AV13NotaId and AV14AlmacenId, when
      /// nonzero, are loaded into the key fields and lock those inputs; 0 means no value was
      /// passed. SucursalId is locked only when inserting with a branch preset by E11052.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // The warehouse prompt opens gx00y0.aspx and returns ALMACENID. The branch prompt opens
         // gx00z1.aspx, sending ALMACENID in and returning SUCURSALID.
         imgprompt_103_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('gx00y0.aspx',[{Ctrl:gx.dom.el('ALMACENID'), id:'ALMACENID',IOType:'out',isKey:true,isLastKey:true}],null,'', false,true);");
         imgprompt_11_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('gx00z1.aspx',[{Ctrl:gx.dom.el('ALMACENID'), id:'ALMACENID',IOType:'in',isKey:true,isLastKey:true},{Ctrl:gx.dom.el('SUCURSALID'), id:'SUCURSALID',IOType:'out'}],null,'', false,false);");
         bttBtn_delete_Enabled = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         // A nonzero AV13NotaId fixes the note key to that value. For example, AV13NotaId of 45
         // sets A93NotaId to 45 and disables the NotaId input below.
         if ( ! (0==AV13NotaId) )
         {
            A93NotaId = AV13NotaId;
            AssignAttri("", false, "A93NotaId", StringUtil.LTrimStr( (decimal)(A93NotaId), 9, 0));
         }
         if ( ! (0==AV13NotaId) )
         {
            edtNotaId_Enabled = 0;
            AssignProp("", false, edtNotaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaId_Enabled), 5, 0), true);
         }
         else
         {
            edtNotaId_Enabled = 1;
            AssignProp("", false, edtNotaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaId_Enabled), 5, 0), true);
         }
         if ( ! (0==AV13NotaId) )
         {
            edtNotaId_Enabled = 0;
            AssignProp("", false, edtNotaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtNotaId_Enabled), 5, 0), true);
         }
         if ( ! (0==AV14AlmacenId) )
         {
            A103AlmacenId = AV14AlmacenId;
            AssignAttri("", false, "A103AlmacenId", StringUtil.LTrimStr( (decimal)(A103AlmacenId), 9, 0));
         }
         if ( ! (0==AV14AlmacenId) )
         {
            edtAlmacenId_Enabled = 0;
            AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), true);
         }
         else
         {
            edtAlmacenId_Enabled = 1;
            AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), true);
         }
         if ( ! (0==AV14AlmacenId) )
         {
            edtAlmacenId_Enabled = 0;
            AssignProp("", false, edtAlmacenId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenId_Enabled), 5, 0), true);
         }
         // Both conditions are needed: in update or delete mode, or without a preset branch, the
         // field stays enabled.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV10Insert_SucursalId) )
         {
            edtSucursalId_Enabled = 0;
            AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
         }
         else
         {
            edtSucursalId_Enabled = 1;
            AssignProp("", false, edtSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSucursalId_Enabled), 5, 0), true);
         }
      }

   }
}
