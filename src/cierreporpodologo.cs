/*
 * Computes and shows each podiatrist's pay for a chosen branch and date range, as a grid with one
 * row per podiatrist, three nested grids (services, sales, absences) and per-podiatrist totals,
 * followed by the overall salary total. Each request first runs STRUP5T0, which loads the branch
 * list, sets the default range and branch, and on a POST reads back the saved SDT, row counts,
 * collapsed flags and edited fields. EVT5T2 then runs the posted 'CONSULTAR' event in E115T2,
 * which validates the dates in S112 and calls podologosueldocomisiones to fill AV8SDTSueldo and
 * the total. Rendering goes WE5T2, WB5T0, Refresh, RF5T2, E135T2, then sendrow_352 and its
 * continuations, with each nested grid looping over the current podiatrist's collection.
 * AV8SDTSueldo moves between requests in the hidden Sdtsueldo field. The grid index fields are
 * shared state: *_fel_idx is used while reading a POST and *_idx while writing, and every nested
 * loop reads the podiatrist at AV16GXV1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class cierreporpodologo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up step that START5T2 runs. Formulas and the defaults from E125T2 come first, so on
      /// a POST every posted value overwrites them. On any other request method only
      /// dynload_actions runs after the defaults. wbGlbDoneStart is 0 while E125T2 runs and 1 after
      /// it.
      /// </summary>
      protected void STRUP5T0( )
      {
         // Sets Gx_date to today and loads the branch combo before E125T2 builds the default range
         // from Gx_date.
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E125T2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the hidden fields written by SendCloseFormHiddens and by
         // sendrow_35_grid. A GET keeps the defaults that were just set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtsueldo"), AV8SDTSueldo);
            /* Read saved values. */
            nRC_GXsfl_35 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."));
            // The row count is read twice in a row; the second read overwrites the first with the
            // same value.
            nRC_GXsfl_35 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."));
            // The read index starts at 0, so the first pass of the loop moves it to row 1. After
            // the loop it equals the last row number read, or stays 0 when the posted count is 0
            // or less.
            nGXsfl_35_fel_idx = 0;
            // Walks the outer rows that the previous response wrote, as many as the hidden
            // nRC_GXsfl_35 field says.
            while ( nGXsfl_35_fel_idx < nRC_GXsfl_35 )
            {
               // On the last page, once the index passes the page size it wraps back to 1, so a
               // posted row count larger than one page reuses the first rows' control names.
               if ( ( subGrid1_Islastpage == 1 ) && ( nGXsfl_35_fel_idx+1 > subGrid1_fnc_Recordsperpage( ) ) )
               {
                  nGXsfl_35_fel_idx = 1;
               }
               else
               {
                  // Normal case: rows are read as 1, 2, 3 and so on, in the order they were
                  // written.
                  nGXsfl_35_fel_idx = (int)(nGXsfl_35_fel_idx+1);
               }
               // Row suffixes are four-digit, zero-padded indexes; row 7 becomes "0007". Control
               // names for a row are built from this suffix.
               sGXsfl_35_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_fel_idx), 4, 0), 4, "0");
               // Builds this row's control names from the read suffix, so the reads below address
               // this row's fields. SubsflControlProps_35 also reads the three collapsed flags
               // when the request is a POST.
               SubsflControlProps_fel_352( ) ;
               // The collapsed flags are kept per outer row. For row 2 the names are
               // GRID2_Collapsed_0002, GRID6_Collapsed_0002 and GRID3_Collapsed_0002.
               GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid2_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid6_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_fel_idx;
               subGrid3_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               // AV16GXV1 is the same podiatrist index that E135T2 and the sendrow methods use, so
               // after this loop it holds the last row number read.
               AV16GXV1 = nGXsfl_35_fel_idx;
               // Grid rows are 1-based and may outnumber the SDT items posted back, so the current
               // item is only moved when the index falls inside the collection.
               if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( AV16GXV1 > 0 ) )
               {
                  AV8SDTSueldo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1));
               }
               // Each outer row has its own service-row count, written by sendrow_35_grid under
               // the row suffix. Row 2's count is read from nRC_GXsfl_91_0002.
               GXCCtl = "nRC_GXsfl_91_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_91 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               // Same counting as the outer loop: 0 before the first pass, and the last service
               // row read afterwards.
               nGXsfl_91_fel_idx = 0;
               while ( nGXsfl_91_fel_idx < nRC_GXsfl_91 )
               {
                  if ( ( subGrid2_Islastpage == 1 ) && ( nGXsfl_91_fel_idx+1 > subGrid2_fnc_Recordsperpage( ) ) )
                  {
                     nGXsfl_91_fel_idx = 1;
                  }
                  else
                  {
                     nGXsfl_91_fel_idx = (int)(nGXsfl_91_fel_idx+1);
                  }
                  // Nested grid rows get their own four-digit index followed by the parent row
                  // suffix, so service row 3 under podiatrist row 2 becomes "00030002". Each
                  // nested control name is therefore unique across all parent rows.
                  sGXsfl_91_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  // Points the five service-row control names at the suffix built just above.
                  SubsflControlProps_fel_915( ) ;
                  AV23GXV8 = nGXsfl_91_fel_idx;
                  // The inner grids index the same podiatrist item chosen by AV16GXV1 in the outer
                  // loop; AV16GXV1 must not change between these loops.
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count >= AV23GXV8 ) && ( AV23GXV8 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8));
                  }
               }
               // When no nested rows were posted, the control names are still set up for row 1 so
               // later code finds valid names.
               if ( nGXsfl_91_fel_idx == 0 )
               {
                  nGXsfl_91_idx = 1;
                  sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_915( ) ;
               }
               // The read index is left at 1 after each nested grid, so the next outer row starts
               // from a known state.
               nGXsfl_91_fel_idx = 1;
               // Sales rows are read the same way as service rows. Their count comes from
               // nRC_GXsfl_99_<row suffix>, and their names are built by
               // SubsflControlProps_fel_994.
               GXCCtl = "nRC_GXsfl_99_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_99 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_99_fel_idx = 0;
               while ( nGXsfl_99_fel_idx < nRC_GXsfl_99 )
               {
                  if ( ( subGrid6_Islastpage == 1 ) && ( nGXsfl_99_fel_idx+1 > subGrid6_fnc_Recordsperpage( ) ) )
                  {
                     nGXsfl_99_fel_idx = 1;
                  }
                  else
                  {
                     nGXsfl_99_fel_idx = (int)(nGXsfl_99_fel_idx+1);
                  }
                  // The suffix is the four-digit sales row number followed by the outer suffix.
                  // Sale 1 of podiatrist row 3 reads controls ending in 00010003.
                  sGXsfl_99_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_99_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_994( ) ;
                  AV29GXV14 = nGXsfl_99_fel_idx;
                  // The current Producto item of the podiatrist at AV16GXV1 moves only when the
                  // index lies between 1 and that collection's Count.
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count >= AV29GXV14 ) && ( AV29GXV14 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14));
                  }
               }
               // When no sales rows were posted, the row-1 names under this podiatrist are
               // prepared anyway, in the same way as for services.
               if ( nGXsfl_99_fel_idx == 0 )
               {
                  nGXsfl_99_idx = 1;
                  sGXsfl_99_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_99_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_994( ) ;
               }
               // Left at 1 like the other nested read indexes, ready for the next outer row.
               nGXsfl_99_fel_idx = 1;
               // Absence rows are read last, with their count in nRC_GXsfl_105_<row suffix>.
               GXCCtl = "nRC_GXsfl_105_" + sGXsfl_35_fel_idx;
               nRC_GXsfl_105 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_105_fel_idx = 0;
               while ( nGXsfl_105_fel_idx < nRC_GXsfl_105 )
               {
                  if ( ( subGrid3_Islastpage == 1 ) && ( nGXsfl_105_fel_idx+1 > subGrid3_fnc_Recordsperpage( ) ) )
                  {
                     nGXsfl_105_fel_idx = 1;
                  }
                  else
                  {
                     nGXsfl_105_fel_idx = (int)(nGXsfl_105_fel_idx+1);
                  }
                  // Absence 12 under outer row 0001 gives the suffix 00120001.
                  sGXsfl_105_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_fel_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_fel_1053( ) ;
                  AV33GXV18 = nGXsfl_105_fel_idx;
                  // Only an Ausentismo item that exists for this podiatrist becomes the current
                  // item. Higher indexes are passed over.
                  if ( ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count >= AV33GXV18 ) && ( AV33GXV18 > 0 ) )
                  {
                     ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18));
                  }
               }
               if ( nGXsfl_105_fel_idx == 0 )
               {
                  nGXsfl_105_idx = 1;
                  sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0") + sGXsfl_35_fel_idx;
                  SubsflControlProps_1053( ) ;
               }
               nGXsfl_105_fel_idx = 1;
            }
            // With no outer rows posted, the row-1 control names are still prepared.
            if ( nGXsfl_35_fel_idx == 0 )
            {
               // Row 1 of grid 35, suffix 0001, is used to build the names when no outer rows were
               // read.
               nGXsfl_35_idx = 1;
               sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
               SubsflControlProps_352( ) ;
            }
            // After reading, the outer read index is set back to 1. Writing the page uses
            // nGXsfl_35_idx instead.
            nGXsfl_35_fel_idx = 1;
            /* Read variables values. */
            dynavSucursalid.Name = dynavSucursalid_Internalname;
            dynavSucursalid.CurrentValue = cgiGet( dynavSucursalid_Internalname);
            // A non-numeric branch value gives whatever NumberUtil.Val returns, cast to short; no
            // range check is done here.
            AV7SucursalId = (short)(NumberUtil.Val( cgiGet( dynavSucursalid_Internalname), "."));
            // Sends the parsed branch id back as trimmed text of up to 4 digits with no decimals,
            // so 12 becomes "12".
            AssignAttri("", false, "AV7SucursalId", StringUtil.LTrimStr( (decimal)(AV7SucursalId), 4, 0));
            // An unparseable start date adds an error, moves focus to the field and resets the
            // date to DateTime.MinValue. S112 later treats that value as "no date entered".
            if ( context.localUtil.VCDate( cgiGet( edtavFechainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Inicial"}), 1, "vFECHAINICIAL");
               GX_FocusControl = edtavFechainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6FechaInicial = DateTime.MinValue;
               // The value sent back uses the 99/99/99 picture, two digits for each part of the
               // date.
               AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
            }
            else
            {
               // The same date format code is used for the check (VCDate) and the conversion
               // (CToD), so a value that passes the check is converted under the same rule.
               AV6FechaInicial = context.localUtil.CToD( cgiGet( edtavFechainicial_Internalname), 2);
               AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
            }
            // The end date is checked after the start date and separately from it. With two bad
            // dates both messages are added, and focus ends on the end-date field because it is
            // set last.
            if ( context.localUtil.VCDate( cgiGet( edtavFechafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Final"}), 1, "vFECHAFINAL");
               GX_FocusControl = edtavFechafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV5FechaFinal = DateTime.MinValue;
               AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            }
            else
            {
               AV5FechaFinal = context.localUtil.CToD( cgiGet( edtavFechafinal_Internalname), 2);
               AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            }
            // The salary total must lie from 0 to 9,999,999.99, which fits its 10-digit, 2-decimal
            // display format. Values outside that range are reported and replaced with 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".") > 9999999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALSUELDOSPODOLOGOS");
               GX_FocusControl = edtavTotalsueldospodologos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11TotalSueldosPodologos = 0;
               AssignAttri("", false, "AV11TotalSueldosPodologos", StringUtil.LTrimStr( AV11TotalSueldosPodologos, 10, 2));
            }
            else
            {
               AV11TotalSueldosPodologos = context.localUtil.CToN( cgiGet( edtavTotalsueldospodologos_Internalname), ",", ".");
               AssignAttri("", false, "AV11TotalSueldosPodologos", StringUtil.LTrimStr( AV11TotalSueldosPodologos, 10, 2));
            }
            // GXKey comes from the session cookie decrypted with the server key. It is only set on
            // POST requests.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a request that is not a POST nothing is read back, and the page shows the
            // defaults from E125T2.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the default-setting event E125T2. That event clears returnInSub, so the check
      /// after it returns normally.
      /// </summary>
      protected void GXStart( )
      {
         E125T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the defaults: the week ending today (start = today minus 7 days, so a date of the
      /// 15th gives the 8th through the 15th) and branch 1. STRUP5T0 runs this before reading
      /// posted values, so on a POST the posted values replace these defaults.
      /// </summary>
      protected void E125T2( )
      {
         // Cleared at entry so that a flag left by an earlier subroutine does not stop callers
         // that test returnInSub after this event.
         returnInSub = false;
         AV6FechaInicial = DateTimeUtil.DAdd( Gx_date, -7);
         AssignAttri("", false, "AV6FechaInicial", context.localUtil.Format(AV6FechaInicial, "99/99/99"));
         AV5FechaFinal = Gx_date;
         AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
         AV7SucursalId = 1;
         AssignAttri("", false, "AV7SucursalId", StringUtil.LTrimStr( (decimal)(AV7SucursalId), 4, 0));
      }

      /// <summary>
      /// Handler for the 'CONSULTAR' event raised by the Cierre button and dispatched by EVT5T2. It
      /// syncs the current items, validates the dates, then either computes pay or clears the old
      /// results. Finally it sends the SDT back and reloads grid 35.
      /// </summary>
      protected void E115T2( )
      {
         // Before the event runs, the grid row indexes in use are turned into the current items of
         // the SDT and of its nested collections. Unlike the POST reading, there is no lower-bound
         // check here.
         AV16GXV1 = nGXsfl_35_idx;
         // With an empty SDT, Count 0 is below the index, so no item is chosen and the later
         // checks in this block skip their Item calls.
         if ( AV8SDTSueldo.Count >= AV16GXV1 )
         {
            AV8SDTSueldo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1));
         }
         AV23GXV8 = nGXsfl_91_idx;
         // Because of the && short-circuit, the podiatrist bound is tested first, so
         // Item(AV16GXV1) is read only when that podiatrist exists.
         if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count >= AV23GXV8 ) )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8));
         }
         AV29GXV14 = nGXsfl_99_idx;
         if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count >= AV29GXV14 ) )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14));
         }
         AV33GXV18 = nGXsfl_105_idx;
         if ( ( AV8SDTSueldo.Count >= AV16GXV1 ) && ( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count >= AV33GXV18 ) )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18));
         }
         // Reset just before S112, so only a flag raised during validation could stop this
         // handler.
         returnInSub = false;
         // The dates must pass validation in S112 before anything is computed; S112 sets AV10Ok.
         S112 ();
         // S112 starts by clearing returnInSub and never sets it to true, so with this S112 the
         // handler always goes on to the AV10Ok test.
         if ( returnInSub )
         {
            return  ;
         }
         // AV10Ok is true only when both dates are present and the end day is not before the start
         // day.
         if ( AV10Ok )
         {
            // The podiatrist-number label of every row becomes "Podólogo:", and lblTextblock9 is
            // hidden for the rows written after this point.
            lblTextblock5_Caption = "Podólogo:";
            AssignProp("", false, lblTextblock5_Internalname, "Caption", lblTextblock5_Caption, !bGXsfl_35_Refreshing);
            lblTextblock9_Visible = 0;
            AssignProp("", false, lblTextblock9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock9_Visible), 5, 0), !bGXsfl_35_Refreshing);
            // The procedure takes the end date by ref and may change it, so the end date is sent
            // back to the client after the call. The SDT is filled in place and the total is an
            // output.
            new podologosueldocomisiones(context ).execute(  AV6FechaInicial, ref  AV5FechaFinal,  AV7SucursalId, ref  AV8SDTSueldo, out  AV11TotalSueldosPodologos) ;
            // This marks grid 35 for reload so the new or cleared rows are sent back.
            gx_BV35 = true;
            AssignAttri("", false, "AV5FechaFinal", context.localUtil.Format(AV5FechaFinal, "99/99/99"));
            AssignAttri("", false, "AV11TotalSueldosPodologos", StringUtil.LTrimStr( AV11TotalSueldosPodologos, 10, 2));
         }
         else
         {
            // If validation fails, the previous results are cleared so old salaries are not shown
            // for invalid dates.
            AV8SDTSueldo.Clear();
            gx_BV35 = true;
         }
         // The SDT, whether filled or cleared, goes back to the client, so that the next POST
         // reads the same data in STRUP5T0.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8SDTSueldo", AV8SDTSueldo);
         // Refreshing the grid moves the row index, so the index is saved first and restored
         // afterwards, and the control names are rebuilt.
         nGXsfl_35_bak_idx = nGXsfl_35_idx;
         // gxgrGrid1_refresh runs RF5T2, which sets nGXsfl_35_idx back to 1 and rewrites every
         // podiatrist row from AV8SDTSueldo.
         gxgrGrid1_refresh( AV7SucursalId) ;
         nGXsfl_35_idx = nGXsfl_35_bak_idx;
         // The suffix is rebuilt from the restored index, so index 3 gives "0003".
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
      }

      /// <summary>
      /// Validation order: missing dates are checked before the range. Times are ignored, so equal
      /// days are accepted, while an end date before the start date is rejected.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         // Either date equal to DateTime.MinValue adds one message. When both are missing, the
         // range test is skipped, so only this single message appears.
         if ( ( DateTime.MinValue == AV6FechaInicial ) || ( DateTime.MinValue == AV5FechaFinal ) )
         {
            GX_msglist.addItem("Ingrese las fechas");
            AV10Ok = false;
            AssignAttri("", false, "AV10Ok", AV10Ok);
         }
         else if ( DateTimeUtil.ResetTime ( AV5FechaFinal ) < DateTimeUtil.ResetTime ( AV6FechaInicial ) )
         {
            // Example: an end date on the 9th and a start date on the 10th of the same month.
            // After ResetTime, 9 < 10, so this message is added and AV10Ok is false.
            GX_msglist.addItem("La fecha final no puede ser menor a la fecha inicial");
            AV10Ok = false;
            AssignAttri("", false, "AV10Ok", AV10Ok);
         }
         else
         {
            // Only this branch lets E115T2 run the pay computation. Each of the three branches
            // sends AV10Ok back to the client.
            AV10Ok = true;
            AssignAttri("", false, "AV10Ok", AV10Ok);
         }
      }

      /// <summary>
      /// Loads one outer grid row per podiatrist item, 1-based through Count; an empty SDT sends no
      /// rows.
      /// </summary>
      private void E135T2( )
      {
         returnInSub = false;
         // AV16GXV1 is the shared podiatrist index. sendrow_352, its continuations and the three
         // nested loads all read Item(AV16GXV1), so the index must stay on the row being written
         // until sendrow_352 returns.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV8SDTSueldo.Count )
         {
            // The SDT's current item follows the podiatrist being written.
            AV8SDTSueldo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1));
            // wbStart is left alone once it has been set to -1; otherwise it records the grid
            // being loaded.
            if ( wbStart != -1 )
            {
               wbStart = 35;
            }
            // Writes the whole podiatrist row, including its three nested grids and its totals,
            // for item AV16GXV1.
            sendrow_352( ) ;
            // When this runs from RF5T2, bGXsfl_35_Refreshing has just been set to true, so on
            // that path rows are not pushed one by one through DoAjaxLoad.
            if ( isFullAjaxMode( ) && ! bGXsfl_35_Refreshing )
            {
               context.DoAjaxLoad(35, Grid1Row);
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
      }

      /// <summary>
      /// Loads the absence rows of the podiatrist selected by AV16GXV1, so it depends on the outer
      /// load having set that index. E155T4 and E145T5 do the same for products and services.
      /// </summary>
      private void E165T3( )
      {
         returnInSub = false;
         // Starts at the first absence of podiatrist AV16GXV1. An empty Ausentismo collection
         // writes no rows, and the row count recorded for this podiatrist is then 0.
         AV33GXV18 = 1;
         // Count is read again on every pass, from the podiatrist item that the outer load
         // selected.
         while ( AV33GXV18 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18));
            if ( wbStart != -1 )
            {
               wbStart = 105;
            }
            sendrow_1053( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_105_Refreshing )
            {
               // In full-AJAX mode each absence row is also pushed as it is written, unless grid
               // 105 is flagged as refreshing.
               context.DoAjaxLoad(105, Grid3Row);
            }
            AV33GXV18 = (int)(AV33GXV18+1);
         }
      }

      /// <summary>
      /// Same loop as E165T3, but over the Producto (sales) collection of podiatrist AV16GXV1. It
      /// writes one grid-99 row per item through sendrow_994 and records 99 in wbStart unless that
      /// is -1.
      /// </summary>
      private void E155T4( )
      {
         returnInSub = false;
         AV29GXV14 = 1;
         while ( AV29GXV14 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14));
            if ( wbStart != -1 )
            {
               wbStart = 99;
            }
            sendrow_994( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_99_Refreshing )
            {
               context.DoAjaxLoad(99, Grid6Row);
            }
            AV29GXV14 = (int)(AV29GXV14+1);
         }
      }

      /// <summary>
      /// Same loop over the Servicio collection of podiatrist AV16GXV1. It writes one grid-91 row
      /// per service through sendrow_915 and records 91 in wbStart unless that is -1.
      /// </summary>
      private void E145T5( )
      {
         returnInSub = false;
         AV23GXV8 = 1;
         while ( AV23GXV8 <= ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Count )
         {
            ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.CurrentItem = ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8));
            if ( wbStart != -1 )
            {
               wbStart = 91;
            }
            sendrow_915( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_91_Refreshing )
            {
               context.DoAjaxLoad(91, Grid2Row);
            }
            AV23GXV8 = (int)(AV23GXV8+1);
         }
      }

      /// <summary>
      /// Reads nothing from the parameter array. It only creates the controls and gives every field
      /// its starting value, as webExecute also does.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// The shared message list is swapped for a local one while the page renders and is put back
      /// afterwards, so messages from this page stay separate from the caller's.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars and nGXWrapped are set to 1 for this embedded run. nGXWrapped is passed to
         // each nested grid's SetWrapped in sendrow_35_grid.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // Same sequence as a full request: controls, then start-up and event dispatch in WS5T2,
         // then the body in WE5T2. All output goes through the context while it is wrapped.
         PA5T2( ) ;
         WS5T2( ) ;
         WE5T2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // The page has been written through the context by now, so the returned string is always
         // empty.
         return "";
      }

      /// <summary>
      /// Empty: nothing is written for a static response of this page.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme sheet name is the current theme followed by ".css". The cache token is
         // appended as a query string, so a new token gives a new URL.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // In SPA requests, output is turned on while the script references are added, then turned
         // off again if it was off before.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked from index 1 to Count inclusive, adding each script with its
         // right padding trimmed.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2023102318153322", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched back off only when it was off on entry and this is an SPA request,
         // which is the one case where it was turned on above.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// The shared messages script carries the cache token, while the page's own script carries a
      /// fixed version query.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("cierreporpodologo.js", "?2023102318153322", false, true);
      }

      /// <summary>
      /// Render-side names of the five service-row controls. With sGXsfl_91_idx set to 00020001,
      /// the appointment field is CTLCITAID_00020001.
      /// </summary>
      protected void SubsflControlProps_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_" + sGXsfl_91_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_" + sGXsfl_91_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_" + sGXsfl_91_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_" + sGXsfl_91_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_" + sGXsfl_91_idx;
      }

      /// <summary>
      /// This matches SubsflControlProps_915 but builds names from the index used while reading
      /// posted values rather than the render index.
      /// </summary>
      protected void SubsflControlProps_fel_915( )
      {
         edtavCtlcitaid_Internalname = "CTLCITAID_" + sGXsfl_91_fel_idx;
         edtavCtlcitafecha_Internalname = "CTLCITAFECHA_" + sGXsfl_91_fel_idx;
         edtavCtlservicioid_Internalname = "CTLSERVICIOID_" + sGXsfl_91_fel_idx;
         edtavCtlservicionombre_Internalname = "CTLSERVICIONOMBRE_" + sGXsfl_91_fel_idx;
         edtavCtlserviciocomision_Internalname = "CTLSERVICIOCOMISION_" + sGXsfl_91_fel_idx;
      }

      /// <summary>
      /// Selected branch id. It is 1 by default, parsed from the combo on a POST, and passed to
      /// podologosueldocomisiones.
      /// </summary>
      short AV7SucursalId ;
      short gxajaxcallmode ;
      short nDonePA ;
      short nGXWrapped ;
      short nGotPars ;
      short subGrid1_Allowcollapsing ;
      short subGrid1_Backcolorstyle ;
      short subGrid2_Allowcollapsing ;
      short subGrid2_Allowselection ;
      short subGrid2_Backcolorstyle ;
      short subGrid2_Collapsed ;
      short subGrid3_Allowcollapsing ;
      short subGrid3_Allowselection ;
      short subGrid3_Backcolorstyle ;
      short subGrid3_Collapsed ;
      short subGrid6_Allowcollapsing ;
      short subGrid6_Allowselection ;
      short subGrid6_Backcolorstyle ;
      short subGrid6_Collapsed ;
      short wbEnd ;
      /// <summary>
      /// Set to -1 while WE5T2 draws the page body. During loads it holds the grid being loaded
      /// (35, 91, 99 or 105), and START5T2 sets it to 0. WB5T0 writes only while it is -1.
      /// </summary>
      short wbStart ;
      /// <summary>
      /// 1-based index of the podiatrist within AV8SDTSueldo, shared by the POST reading, the
      /// events and the row writers.
      /// </summary>
      int AV16GXV1 ;
      /// <summary>
      /// This field, AV29GXV14 and AV33GXV18 are the 1-based indexes into the current podiatrist's
      /// Servicio, Producto and Ausentismo collections.
      /// </summary>
      int AV23GXV8 ;
      int AV29GXV14 ;
      int AV33GXV18 ;
      int edtavCtlausentismofecha_Enabled ;
      int edtavCtlausentismoid_Enabled ;
      int edtavCtlcitafecha_Enabled ;
      int edtavCtlcitaid_Enabled ;
      int edtavCtlpodologoid_Enabled ;
      int edtavCtlpodologonombre_Enabled ;
      int edtavCtlpodologosueldodiario_Enabled ;
      int edtavCtlpodologosueldosemanal_Enabled ;
      int edtavCtlserviciocomision_Enabled ;
      int edtavCtlservicioid_Enabled ;
      int edtavCtlservicionombre_Enabled ;
      int edtavCtlsucursalid_Enabled ;
      int edtavCtlsueldo_Enabled ;
      int edtavCtltotalausentismosinjustificado_Enabled ;
      int edtavCtltotalausentismosjustificado_Enabled ;
      int edtavCtltotalcomisiones_Enabled ;
      int edtavCtltotalproductos_Enabled ;
      int edtavCtlventafecha_Enabled ;
      int edtavCtlventaid_Enabled ;
      int edtavCtlventatotalcomisiones1_Enabled ;
      int edtavFechafinal_Enabled ;
      int edtavFechainicial_Enabled ;
      int edtavTotalsueldospodologos_Enabled ;
      int idxLst ;
      int lblTextblock9_Visible ;
      /// <summary>
      /// Each grid has a read index (*_fel_idx) used on POST and a render index (*_idx) used while
      /// writing. Both start at row 1.
      /// </summary>
      int nGXsfl_105_fel_idx=1 ;
      int nGXsfl_105_idx=1 ;
      /// <summary>
      /// Holds the outer render index while gxgrGrid1_refresh runs in E115T2.
      /// </summary>
      int nGXsfl_35_bak_idx ;
      int nGXsfl_35_fel_idx=1 ;
      int nGXsfl_35_idx=1 ;
      int nGXsfl_91_fel_idx=1 ;
      int nGXsfl_91_idx=1 ;
      int nGXsfl_99_fel_idx=1 ;
      int nGXsfl_99_idx=1 ;
      int nRC_GXsfl_105 ;
      /// <summary>
      /// Row count of grid 35. It is read from the POST, set again in WB5T0 to nGXsfl_35_idx-1
      /// after the load, and written back in SendCloseFormHiddens.
      /// </summary>
      int nRC_GXsfl_35 ;
      int nRC_GXsfl_91 ;
      int nRC_GXsfl_99 ;
      int subGrid1_Islastpage ;
      int subGrid2_Islastpage ;
      int subGrid3_Islastpage ;
      int subGrid6_Islastpage ;
      /// <summary>
      /// Total pay of all podiatrists. It is output by podologosueldocomisiones and shown with the
      /// picture $ZZ,ZZ,ZZ9.99.
      /// </summary>
      decimal AV11TotalSueldosPodologos ;
      String ClassString ;
      String EvtGridId ;
      String EvtRowId ;
      String FormProcess ;
      String GXCCtl ;
      String GXKey ;
      String GX_FocusControl ;
      String ROClassString ;
      String StyleString ;
      String TempTags ;
      String bodyStyle ;
      String bttCierre_Internalname ;
      String chkavCtlausentismojustificado_Internalname ;
      String chkavCtlpodologoatiendecitas_Internalname ;
      String cmbavCtlpodologotipo_Internalname ;
      String cmbavCtlpodologotipo_Jsonclick ;
      String divGrid1table_Internalname ;
      String divMaintable_Internalname ;
      String divTable12_Internalname ;
      String divTable1_Internalname ;
      String divTable2_Internalname ;
      String divTable3_Internalname ;
      String divTable4_Internalname ;
      String divTable5_Internalname ;
      String divTabletop_Internalname ;
      String dynavSucursalid_Internalname ;
      String dynavSucursalid_Jsonclick ;
      String edtavCtlausentismofecha_Internalname ;
      String edtavCtlausentismofecha_Jsonclick ;
      String edtavCtlausentismoid_Internalname ;
      String edtavCtlausentismoid_Jsonclick ;
      String edtavCtlcitafecha_Internalname ;
      String edtavCtlcitafecha_Jsonclick ;
      String edtavCtlcitaid_Internalname ;
      String edtavCtlcitaid_Jsonclick ;
      String edtavCtlpodologoid_Internalname ;
      String edtavCtlpodologoid_Jsonclick ;
      String edtavCtlpodologonombre_Internalname ;
      String edtavCtlpodologosueldodiario_Internalname ;
      String edtavCtlpodologosueldodiario_Jsonclick ;
      String edtavCtlpodologosueldosemanal_Internalname ;
      String edtavCtlpodologosueldosemanal_Jsonclick ;
      String edtavCtlserviciocomision_Internalname ;
      String edtavCtlserviciocomision_Jsonclick ;
      String edtavCtlservicioid_Internalname ;
      String edtavCtlservicioid_Jsonclick ;
      String edtavCtlservicionombre_Internalname ;
      String edtavCtlservicionombre_Jsonclick ;
      String edtavCtlsucursalid_Internalname ;
      String edtavCtlsucursalid_Jsonclick ;
      String edtavCtlsueldo_Internalname ;
      String edtavCtlsueldo_Jsonclick ;
      String edtavCtltotalausentismosinjustificado_Internalname ;
      String edtavCtltotalausentismosinjustificado_Jsonclick ;
      String edtavCtltotalausentismosjustificado_Internalname ;
      String edtavCtltotalausentismosjustificado_Jsonclick ;
      String edtavCtltotalcomisiones_Internalname ;
      String edtavCtltotalcomisiones_Jsonclick ;
      String edtavCtltotalproductos_Internalname ;
      String edtavCtltotalproductos_Jsonclick ;
      String edtavCtlventafecha_Internalname ;
      String edtavCtlventafecha_Jsonclick ;
      String edtavCtlventaid_Internalname ;
      String edtavCtlventaid_Jsonclick ;
      String edtavCtlventatotalcomisiones1_Internalname ;
      String edtavCtlventatotalcomisiones1_Jsonclick ;
      String edtavFechafinal_Internalname ;
      String edtavFechafinal_Jsonclick ;
      String edtavFechainicial_Internalname ;
      String edtavFechainicial_Jsonclick ;
      String edtavTotalsueldospodologos_Internalname ;
      String edtavTotalsueldospodologos_Jsonclick ;
      String lblTextblock10_Caption ;
      String lblTextblock10_Internalname ;
      String lblTextblock10_Jsonclick ;
      String lblTextblock11_Caption ;
      String lblTextblock11_Internalname ;
      String lblTextblock12_Internalname ;
      String lblTextblock13_Internalname ;
      String lblTextblock1_Caption ;
      String lblTextblock1_Internalname ;
      String lblTextblock2_Caption ;
      String lblTextblock2_Internalname ;
      String lblTextblock3_Internalname ;
      String lblTextblock4_Caption ;
      String lblTextblock4_Internalname ;
      String lblTextblock5_Caption ;
      String lblTextblock5_Internalname ;
      String lblTextblock6_Caption ;
      String lblTextblock6_Internalname ;
      String lblTextblock7_Caption ;
      String lblTextblock7_Internalname ;
      String lblTextblock8_Caption ;
      String lblTextblock8_Internalname ;
      String lblTextblock9_Caption ;
      String lblTextblock9_Internalname ;
      String lblTextblock9_Jsonclick ;
      String lblTitletext_Internalname ;
      String sDynURL ;
      String sEvt ;
      /// <summary>
      /// Suffix strings of the grids. The outer grid uses four digits; nested grids use eight once
      /// built, their own four digits followed by the outer suffix. All start at "0001".
      /// </summary>
      String sGXsfl_105_fel_idx="0001" ;
      String sGXsfl_105_idx="0001" ;
      String sGXsfl_35_fel_idx="0001" ;
      String sGXsfl_35_idx="0001" ;
      String sGXsfl_91_fel_idx="0001" ;
      String sGXsfl_91_idx="0001" ;
      String sGXsfl_99_fel_idx="0001" ;
      String sGXsfl_99_idx="0001" ;
      String sPrefix ;
      String subGrid1_Class ;
      String subGrid1_Internalname ;
      String subGrid2_Class ;
      String subGrid2_Header ;
      String subGrid2_Internalname ;
      String subGrid3_Class ;
      String subGrid3_Header ;
      String subGrid3_Internalname ;
      String subGrid6_Class ;
      String subGrid6_Header ;
      String subGrid6_Internalname ;
      DateTime AV5FechaFinal ;
      DateTime AV6FechaInicial ;
      /// <summary>
      /// Today's date, set in initialize and again in before_start_formulas. It is the end, and the
      /// base, of the default range.
      /// </summary>
      DateTime Gx_date ;
      /// <summary>
      /// Result of S112. E115T2 computes pay only when this is true.
      /// </summary>
      bool AV10Ok ;
      bool bGXsfl_105_Refreshing=false ;
      bool bGXsfl_35_Refreshing=false ;
      bool bGXsfl_91_Refreshing=false ;
      bool bGXsfl_99_Refreshing=false ;
      /// <summary>
      /// Set to true in E115T2 after the SDT is filled or cleared.
      /// </summary>
      bool gx_BV35 ;
      /// <summary>
      /// Exit flag of events and subroutines. Each of them clears it on entry.
      /// </summary>
      bool returnInSub ;
      bool wbErr ;
      /// <summary>
      /// Set once WB5T0 has written the page body, so later calls skip writing it. START5T2 clears
      /// it.
      /// </summary>
      bool wbLoad ;
      /// <summary>
      /// Pay results per podiatrist, each with nested Servicio, Producto and Ausentismo
      /// collections. podologosueldocomisiones fills it, and it travels between requests in the
      /// hidden Sdtsueldo field.
      /// </summary>
      GXBaseCollection<SdtSDTSueldo_SDTSueldoItem> AV8SDTSueldo ;
      GXCheckbox chkavCtlausentismojustificado ;
      GXCheckbox chkavCtlpodologoatiendecitas ;
      GXCombobox cmbavCtlpodologotipo ;
      GXCombobox dynavSucursalid ;
      GXWebForm Form ;
      GXWebGrid Grid1Container ;
      GXWebGrid Grid2Container ;
      GXWebGrid Grid3Container ;
      GXWebGrid Grid6Container ;
      GXWebRow Grid1Row ;
      GXWebRow Grid2Row ;
      GXWebRow Grid3Row ;
      GXWebRow Grid6Row ;
      IDataStoreProvider pr_default ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Row buffers of the branch cursor: this holds the branch name and H005T2_A11SucursalId
      /// holds the branch id, one row at a time.
      /// </summary>
      String[] H005T2_A12SucursalNombre ;
      /// <summary>
      /// Holds the caller's message list while getresponse writes into LclMsgLst.
      /// </summary>
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      short[] H005T2_A11SucursalId ;

      /// <summary>
      /// Standalone constructor. It creates its own context, loads the data stores and marks the
      /// page as main, so cleanup closes the connections.
      /// </summary>
      public cierreporpodologo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Constructor for use inside another context. It shares that context and is not main, so
      /// cleanup leaves its connections open.
      /// </summary>
      public cierreporpodologo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Marks the run as not static before the normal web execution.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two comboboxes and two checkboxes. webExecute and setparameters call this
      /// before initialize, so these controls exist before before_start_formulas disables them and
      /// fills the branch list.
      /// </summary>
      protected override void createObjects( )
      {
         dynavSucursalid = new GXCombobox();
         chkavCtlpodologoatiendecitas = new GXCheckbox();
         cmbavCtlpodologotipo = new GXCombobox();
         chkavCtlausentismojustificado = new GXCheckbox();
      }

      /// <summary>
      /// Full request path: controls, fields, then INITWEB. Outside AJAX call mode the master page
      /// drives rendering with this page as its data area. cleanup runs in both cases.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through the class loader, sharing this page's
            // context.
            MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("rwdmasterpage", "GeneXus.Programs.rwdmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// The page takes no parameters. A GET is kept as the way back for the pages that are opened
      /// from it.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Writes the HTML head tags from the form's meta and meta-equiv data.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, style sheets and body, then opens the form that posts back to
      /// cierreporpodologo.aspx. It also writes the three empty hidden fields that name the event
      /// to EVT5T2.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Body background and text colours come from the form's Backcolor and Textcolor.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlTextNl( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'>") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+formatLink("cierreporpodologo.aspx") +"\">") ;
         // These three names must match the cgiGet calls in EVT5T2, which read which event fired,
         // for which grid and row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// What the post reads back (STRUP5T0): the number of podiatrist rows, whose nested counts
      /// the rows wrote, and the pay computed, which the grid shows again.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_35", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_35), 8, 0, ",", "")));
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtsueldo", AV8SDTSueldo);
      }

      /// <summary>
      /// SendCloseFormHiddens runs before &lt;/form&gt; so its hidden fields are posted back. The
      /// scripts are written after the form closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // Passes on the focus control that failed validation in STRUP5T0 chose, or an empty
         // value.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// PA5T2 always runs. WS5T2, which does the start-up and event dispatch, runs only outside
      /// AJAX call mode. Returns 1 for an AJAX call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5T2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
         if ( gxajaxcallmode == 0 )
         {
            WS5T2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the body in a div with class gx-ct-body plus the form class, or "form-horizontal
      /// Form" when that is blank, with "-fx" appended. A form class "X" gives "gx-ct-body X-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         WE5T2( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         EVT5T2( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("cierreporpodologo.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "CierrePorPodologo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Cierre Por Podologo" ;
      }

      /// <summary>
      /// nDonePA ensures that init_web_controls runs at most once per page instance, whichever path
      /// calls PA5T2 first.
      /// </summary>
      protected void PA5T2( )
      {
         if ( nDonePA == 0 )
         {
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The start-up reads every posted value, and sets wbErr, before EVT5T2 dispatches the event.
      /// </summary>
      protected void WS5T2( )
      {
         START5T2( ) ;
         EVT5T2( ) ;
      }

      /// <summary>
      /// Resets the render flags so that WB5T0 can write the body later in this request, then runs
      /// the start-up.
      /// </summary>
      protected void START5T2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         STRUP5T0( ) ;
      }

      /// <summary>
      /// The event that the form posted, when its values were read without error. What it
      /// writes as it runs (the grid that it loads) answers the JavaScript client, which is not
      /// served; the page is drawn whole after it instead.
      /// </summary>
      protected void EVT5T2( )
      {
         // Example: an invalid start date makes STRUP5T0 set wbErr, so the query is not run and
         // the page is drawn again with the error message.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // Output is off while the event runs and is switched back on afterwards, whether or
            // not the event name matched.
            disableOutput();
            // Only "'CONSULTAR'", quotes included, is handled. That is the event the Cierre button
            // in WB5T0 raises. Any other name leaves nothing run.
            if ( StringUtil.StrCmp(sEvt, "'CONSULTAR'") == 0 )
            {
               // Marks the posted event as handled before its handler runs.
               context.wbHandled = 1;
               /* Execute user event: 'Consultar' */
               E115T2 ();
            }
            enableOutput();
         }
      }

      /// <summary>
      /// The body is not written when a redirect is pending. Otherwise wbStart is set to -1 so that
      /// WB5T0 writes it.
      /// </summary>
      protected void WE5T2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            wbStart = -1;
            WB5T0( ) ;
         }
      }

      /// <summary>
      /// The page's body: the branch, the dates and the Cierre button, then grid 35, one row a
      /// podiatrist, and the total of their pay. It is written once, when the page is drawn
      /// (wbStart -1); the rows that the grids load call it too, and it leaves them to their grid.
      /// </summary>
      protected void WB5T0( )
      {
         if ( wbLoad || ( wbStart != -1 ) )
         {
            return  ;
         }
         wbLoad = true;
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divTable12_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divTabletop_Internalname, 1, "TableTop");
         GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Cierre Por Podologo", 1, "Title");
         GxWebStd.gx_div_start( context, divTable4_Internalname, 1, "Table");
         GxWebStd.gx_label_element( context, dynavSucursalid_Internalname, "Sucursal", "Label");
         // The combo's selected value is the branch id as trimmed text. It matches the item values
         // added in GXVvSUCURSALID_html5T2, so 3 selects "3".
         GxWebStd.gx_combobox_ctrl1( context, dynavSucursalid, dynavSucursalid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV7SucursalId), 4, 0)), 1, dynavSucursalid.Enabled);
         GxWebStd.gx_label_element( context, edtavFechainicial_Internalname, "Fecha Inicial", "Label");
         // Both date fields use the 99/99/99 picture in an 8-character input, the same picture
         // AssignAttri uses when it sends them.
         GxWebStd.gx_single_line_edit( context, edtavFechainicial_Internalname, context.localUtil.Format(AV6FechaInicial, "99/99/99"), context.localUtil.Format( AV6FechaInicial, "99/99/99"), 1, edtavFechainicial_Enabled, "text", 8);
         GxWebStd.gx_label_element( context, edtavFechafinal_Internalname, "Fecha Final", "Label");
         GxWebStd.gx_single_line_edit( context, edtavFechafinal_Internalname, context.localUtil.Format(AV5FechaFinal, "99/99/99"), context.localUtil.Format( AV5FechaFinal, "99/99/99"), 1, edtavFechafinal_Enabled, "text", 8);
         // The Cierre button raises "'CONSULTAR'", the exact name that EVT5T2 compares against.
         GxWebStd.gx_button_ctrl( context, bttCierre_Internalname, "Cierre", "'CONSULTAR'", 1, 1, "Button");
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         /*  Sending data for grid Grid1 */
         Grid1Container.ClearRows();
         // RF5T2 sets wbStart to 35, so the WB5T0 calls made while rows are written return at
         // once. wbLoad is already true by this point, which also stops any nested rewrite of the
         // body.
         Refresh( ) ;
         // The count is one less than the render index, so an index of 4 records 3 rows for the
         // next POST.
         nRC_GXsfl_35 = (int)(nGXsfl_35_idx-1);
         // Grid 35 goes into the response under the name _Grid1, with the grid's internal name.
         context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", (Object)(Grid1Container), subGrid1_Internalname);
         GxWebStd.gx_div_start( context, divTable5_Internalname, 1, "Table");
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Total", 1, "Titulo");
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Total Sueldos Podologos:", 1, "AttSubTitle");
         // The total is sent raw, up to 10 digits with 2 decimals, and shown as $ZZ,ZZ,ZZ9.99. The
         // raw value is what STRUP5T0 range-checks on the next POST.
         GxWebStd.gx_single_line_edit( context, edtavTotalsueldospodologos_Internalname, StringUtil.LTrim( StringUtil.NToC( AV11TotalSueldosPodologos, 10, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV11TotalSueldosPodologos, "$ZZ,ZZ,ZZ9.99")), 1, edtavTotalsueldospodologos_Enabled, "text", 10);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// The grids' cells show what was computed and take no input: initialize_properties leaves
      /// them enabled (-1), so they are disabled before the start; then the branch list.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Today's date is taken again for each request, so the default range from E125T2 always
         // ends on the current day.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         edtavCtlsucursalid_Enabled = 0;
         chkavCtlpodologoatiendecitas.Enabled = 0;
         edtavCtlpodologoid_Enabled = 0;
         edtavCtlpodologonombre_Enabled = 0;
         cmbavCtlpodologotipo.Enabled = 0;
         edtavCtlpodologosueldodiario_Enabled = 0;
         edtavCtlcitaid_Enabled = 0;
         edtavCtlcitafecha_Enabled = 0;
         edtavCtlservicioid_Enabled = 0;
         edtavCtlservicionombre_Enabled = 0;
         edtavCtlserviciocomision_Enabled = 0;
         edtavCtlventaid_Enabled = 0;
         edtavCtlventafecha_Enabled = 0;
         edtavCtlventatotalcomisiones1_Enabled = 0;
         edtavCtlausentismoid_Enabled = 0;
         edtavCtlausentismofecha_Enabled = 0;
         chkavCtlausentismojustificado.Enabled = 0;
         edtavCtltotalcomisiones_Enabled = 0;
         edtavCtltotalproductos_Enabled = 0;
         edtavCtltotalausentismosjustificado_Enabled = 0;
         edtavCtlpodologosueldosemanal_Enabled = 0;
         edtavCtltotalausentismosinjustificado_Enabled = 0;
         edtavCtlsueldo_Enabled = 0;
         // The branch list is rebuilt on every request, GET or POST, before any posted branch
         // value is read.
         GXVvSUCURSALID_html5T2( ) ;
      }

      /// <summary>The branch list: every branch, by name (H005T2).</summary>
      protected void GXVvSUCURSALID_html5T2( )
      {
         /* Using cursor H005T2 */
         pr_default.execute(0);
         // The loop ends when the cursor status becomes 101. Each pass adds the id as trimmed text
         // and the name with right padding removed, then moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            dynavSucursalid.addItem(StringUtil.LTrimStr( (decimal)(H005T2_A11SucursalId[0]), 4, 0), StringUtil.RTrim( H005T2_A12SucursalNombre[0]), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>No list of the page depends on another of its values, so a GET loads none again.</summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Public entry that reloads grid 35. WB5T0 calls it while writing the body.
      /// </summary>
      public void Refresh( )
      {
         RF5T2( ) ;
      }

      /// <summary>The podiatrists' grid loaded again after the event that computed their pay.</summary>
      protected void gxgrGrid1_refresh( short AV7SucursalId )
      {
         RF5T2( ) ;
      }

      /// <summary>Grid 35, one row a podiatrist of the computed pay (E135T2); the rows are numbered from 0001.</summary>
      protected void RF5T2( )
      {
         // While grid 35 loads, wbStart is 35, so every sendrow's call to WB5T0 returns without
         // rewriting the body.
         wbStart = 35;
         nGXsfl_35_idx = 1;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_352( ) ;
         bGXsfl_35_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         // subGrid1_fnc_Recordsperpage returns -1, so the page size is -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // Rows load only when no redirect is pending and nUserReturn is not 1. Otherwise grid 35
         // is sent empty.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E135T2 ();
            wbEnd = 35;
            // wbStart is no longer -1 here, because the loads set it to a grid number, so this
            // call returns without writing.
            WB5T0( ) ;
         }
      }

      /// <summary>Grid 105: the absences of the podiatrist of the row (E165T3).</summary>
      protected void RF5T3( )
      {
         RF5T( Grid3Container, ref nGXsfl_105_idx, ref sGXsfl_105_idx, SubsflControlProps_1053, E165T3, "Ausentismo", "Fecha", "Justificado") ;
      }

      /// <summary>Grid 99: the sales of the podiatrist of the row (E155T4).</summary>
      protected void RF5T4( )
      {
         RF5T( Grid6Container, ref nGXsfl_99_idx, ref sGXsfl_99_idx, SubsflControlProps_994, E155T4, "Venta", "Fecha", "Total Comision") ;
      }

      /// <summary>Grid 91: the services of the podiatrist of the row (E145T5).</summary>
      protected void RF5T5( )
      {
         RF5T( Grid2Container, ref nGXsfl_91_idx, ref sGXsfl_91_idx, SubsflControlProps_915, E145T5, "Cita", "Fecha", "Servicio", "Nombre", "Comision") ;
      }

      /// <summary>
      /// A grid nested in a podiatrist's row, under its column titles: its rows are numbered from
      /// 0001, followed by the podiatrist row's suffix, and loaded by its Load event.
      /// </summary>
      protected void RF5T( GXWebGrid oContainer ,
                           ref int nGXsfl_idx ,
                           ref String sGXsfl_idx ,
                           Action subsflControlProps ,
                           Action load ,
                           params String[] sTitles )
      {
         nGXsfl_idx = 1;
         // The nested suffix starts again at 0001, followed by the outer suffix, so the first row
         // under podiatrist 3 is 00010003.
         sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0") + sGXsfl_35_idx;
         subsflControlProps( ) ;
         // The service grid gets five titles; the sales and absence grids get three each, as
         // passed by RF5T5, RF5T4 and RF5T3.
         oContainer.SetColumnTitles(sTitles);
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // load is E145T5, E155T4 or E165T3, each of which reads the podiatrist at AV16GXV1 set
            // by E135T2.
            load( ) ;
         }
      }

      protected void send_integrity_lvl_hashes5T2( )
      {
      }

      /// <summary>
      /// Every page-size function returns -1. sendrow_35_next and the POST loops test idx+1 against
      /// it, which holds for any index of 0 or more, so rows wrap to 1 whenever the matching
      /// Islastpage flag is 1.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid3_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid6_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The services grid (91) starts with its own header and the collapsed flag last set for the
      /// current row.
      /// </summary>
      protected void StartGridControl91( )
      {
         StartGridControl( Grid2Container, "Grid2", subGrid2_Header, subGrid2_Collapsed) ;
      }

      protected void StartGridControl99( )
      {
         StartGridControl( Grid6Container, "Grid6", subGrid6_Header, subGrid6_Collapsed) ;
      }

      protected void StartGridControl105( )
      {
         StartGridControl( Grid3Container, "Grid3", subGrid3_Header, subGrid3_Collapsed) ;
      }

      /// <summary>A grid nested in a podiatrist's row: its name, header and class, and whether it starts collapsed, which only the client can undo.</summary>
      protected void StartGridControl( GXWebGrid oContainer ,
                                       String sGridName ,
                                       String sHeader ,
                                       short nCollapsed )
      {
         oContainer.AddObjectProperty("GridName", sGridName);
         oContainer.AddObjectProperty("Header", sHeader);
         oContainer.AddObjectProperty("Class", "WorkWith1");
         // The collapsed flag goes out as a one-character number with no decimals, so 1 becomes
         // "1".
         oContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(nCollapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// The start of a podiatrist's row: its branch, whether they take appointments, their
      /// number, name, class and daily wage. The row goes on in sendrow_35230.
      /// </summary>
      protected void sendrow_352( )
      {
         // Names are rebuilt from sGXsfl_35_idx first, so every control of this row carries its
         // suffix.
         SubsflControlProps_352( ) ;
         WB5T0( ) ;
         // New row object for grid 35. The continuation methods keep adding to Grid1Row until the
         // row is complete.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // The row's outer table id is divGrid1table_Internalname, then "_", then the row suffix,
         // so each row's table id is different.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divGrid1table_Internalname+"_"+sGXsfl_35_idx),(short)1,(short)0,"px",(short)0,"px","Table","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","start","top","","","div"});
         // Header table with two equal columns (50fr 50fr) and five auto rows, one for each
         // label/value pair written below.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable3_Internalname+"_"+sGXsfl_35_idx),(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto auto auto;","div"});
         sendrow_35_label( lblTextblock7_Internalname, lblTextblock7_Caption) ;
         ROClassString = "AttSubTitle";
         // Branch id, sent raw with up to 4 digits and shown with the picture ZZZ9.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlsucursalid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sucursalid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Sucursalid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlsucursalid_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlsucursalid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock2_Internalname, lblTextblock2_Caption) ;
         ClassString = "AttSubTitle";
         StyleString = "";
         Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlpodologoatiendecitas_Internalname,StringUtil.BoolToStr( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologoatiendecitas),"","",(short)1,(int)chkavCtlpodologoatiendecitas.Enabled,"true","",StyleString,ClassString,"","",""});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock5_Internalname, lblTextblock5_Caption) ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpodologoid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologoid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologoid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlpodologoid_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlpodologoid_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpodologonombre_Internalname,StringUtil.RTrim( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologonombre),"","","'',false,''","","","","","",(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlpodologonombre_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)200,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock6_Internalname, lblTextblock6_Caption) ;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlpodologotipo,(String)cmbavCtlpodologotipo_Internalname,StringUtil.RTrim( ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologotipo),(short)1,(String)cmbavCtlpodologotipo_Jsonclick,(short)0,"'',false,''","char","",(short)1,cmbavCtlpodologotipo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","AttSubTitle","","","","",(bool)true,(short)1});
         sendrow_35_label_end( ) ;
         sendrow_35_label( lblTextblock8_Internalname, lblTextblock8_Caption) ;
         // Daily wage, sent as an integer of up to 4 digits and shown with the picture $ZZZ9.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpodologosueldodiario_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldodiario), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldodiario), "$ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlpodologosueldodiario_Jsonclick,(short)0,"AttSubTitle","",ROClassString,"","",(short)1,(int)edtavCtlpodologosueldodiario_Enabled,(short)0,"text","1",(short)5,"chr",(short)1,"row",(short)5,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         sendrow_35_label_end( ) ;
         // Closes the header table, its column and its row. The outer row table opened first stays
         // open for the sections that follow.
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         // Continues the same Grid1Row with the nested grids and the totals.
         sendrow_35230( ) ;
      }

      /// <summary>
      /// Continues a podiatrist's row: the table of their services (grid 91) and sales (grid 99),
      /// and the cell of their absences, which sendrow_35260 fills.
      /// </summary>
      protected void sendrow_35230( )
      {
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","start","top","","","div"});
         // Table with three columns (33fr 33fr 34fr) holding services, sales and absences side by
         // side.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable2_Internalname+"_"+sGXsfl_35_idx),(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:33fr 33fr 34fr;grid-template-rows:auto;","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         // The first cell holds the services grid (91). sendrow_35_grid fills it and records its
         // row count for this podiatrist.
         sendrow_35_grid( "Grid2", "91", Grid2Container, StartGridControl91, RF5T5, ref nGXsfl_91_idx, ref nRC_GXsfl_91) ;
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         sendrow_35_grid( "Grid6", "99", Grid6Container, StartGridControl99, RF5T4, ref nGXsfl_99_idx, ref nRC_GXsfl_99) ;
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","","div"});
         sendrow_35260( ) ;
      }

      /// <summary>
      /// A grid nested in the podiatrist's row (its container named after it): its cell, its rows
      /// for this podiatrist, and their count, which the post reads back by the row's suffix.
      /// </summary>
      protected void sendrow_35_grid( String sGridName ,
                                      String sSfl ,
                                      GXWebGrid oContainer ,
                                      Action startGridControl ,
                                      Action rf ,
                                      ref int nGXsfl_idx ,
                                      ref int nRC_GXsfl )
      {
         // The subfile entry names the container as the grid name followed by "Container", for
         // example Grid2Container.
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {sGridName+"Container"});
         // Cleared so the nested grid holds only this podiatrist's rows, not those of the previous
         // row.
         oContainer.Clear();
         oContainer.SetWrapped(nGXWrapped);
         startGridControl( ) ;
         // rf loads the rows. Each written row moves nGXsfl_idx forward through sendrow_35_next.
         rf( ) ;
         // The index is 1 before loading and goes up by one per row. Three rows leave it at 4 and
         // record 3; no rows leave it at 1 and record 0.
         nRC_GXsfl = (int)(nGXsfl_idx-1);
         // For podiatrist row 2 the services count is written as nRC_GXsfl_91_0002, the name
         // STRUP5T0 reads back.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_"+sSfl+"_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl), 8, 0, ",", "")));
      }

      /// <summary>In a table of the podiatrist's row, a label's cell, then the cell of its field, which sendrow_35_label_end closes.</summary>
      protected void sendrow_35_label( String sLabelName ,
                                       String sCaption )
      {
         // Label cell, with its content aligned to the end and centred vertically.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:flex-end;align-items:center;","div"});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {sLabelName,sCaption,"","","","'',false,''","","AttSubTitle",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         // Value cell with centred content and an inner gx-attribute div. Both stay open for the
         // field and are closed by sendrow_35_label_end.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:center;align-items:center;","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","start","top","","","div"});
      }

      protected void sendrow_35_label_end( )
      {
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
      }

      /// <summary>
      /// A row joins a grid nested in the podiatrist's row, and the next takes its number (back
      /// to 1 past the last page's records) followed by the podiatrist row's suffix.
      /// </summary>
      protected void sendrow_35_next( GXWebGrid oContainer ,
                                      GXWebRow oRow ,
                                      int nIslastpage ,
                                      int nRecordsperpage ,
                                      ref int nGXsfl_idx ,
                                      ref String sGXsfl_idx ,
                                      Action subsflControlProps )
      {
         // The row is added before the index moves, so it keeps the suffix it was written with.
         oContainer.AddRow(oRow);
         // Example: index 2 with the last-page flag at 0 becomes 3. With the flag at 1 it becomes
         // 1, because the page size is -1.
         nGXsfl_idx = ((nIslastpage==1)&&(nGXsfl_idx+1>nRecordsperpage) ? 1 : nGXsfl_idx+1);
         // Index 3 under outer row 0002 gives the suffix 00030002.
         sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0") + sGXsfl_35_idx;
         subsflControlProps( ) ;
      }

      protected void SubsflControlProps_994( )
      {
         edtavCtlventaid_Internalname = "CTLVENTAID_"+sGXsfl_99_idx;
         edtavCtlventafecha_Internalname = "CTLVENTAFECHA_"+sGXsfl_99_idx;
         edtavCtlventatotalcomisiones1_Internalname = "CTLVENTATOTALCOMISIONES1_"+sGXsfl_99_idx;
      }

      /// <summary>
      /// Read-side counterpart of SubsflControlProps_994, using the suffix built while reading the
      /// POST.
      /// </summary>
      protected void SubsflControlProps_fel_994( )
      {
         edtavCtlventaid_Internalname = "CTLVENTAID_"+sGXsfl_99_fel_idx;
         edtavCtlventafecha_Internalname = "CTLVENTAFECHA_"+sGXsfl_99_fel_idx;
         edtavCtlventatotalcomisiones1_Internalname = "CTLVENTATOTALCOMISIONES1_"+sGXsfl_99_fel_idx;
      }

      protected void SubsflControlProps_1053( )
      {
         edtavCtlausentismoid_Internalname = "CTLAUSENTISMOID_"+sGXsfl_105_idx;
         edtavCtlausentismofecha_Internalname = "CTLAUSENTISMOFECHA_"+sGXsfl_105_idx;
         chkavCtlausentismojustificado_Internalname = "CTLAUSENTISMOJUSTIFICADO_"+sGXsfl_105_idx;
      }

      protected void SubsflControlProps_fel_1053( )
      {
         edtavCtlausentismoid_Internalname = "CTLAUSENTISMOID_"+sGXsfl_105_fel_idx;
         edtavCtlausentismofecha_Internalname = "CTLAUSENTISMOFECHA_"+sGXsfl_105_fel_idx;
         chkavCtlausentismojustificado_Internalname = "CTLAUSENTISMOJUSTIFICADO_"+sGXsfl_105_fel_idx;
      }

      /// <summary>
      /// One row of the services grid (91) for service AV23GXV8 of podiatrist AV16GXV1: the
      /// appointment and its date, the service and its commission; then the next row's number.
      /// </summary>
      protected void sendrow_915( )
      {
         SubsflControlProps_915( ) ;
         WB5T0( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         ROClassString = "Attribute";
         // Appointment id, sent raw with up to 7 digits and shown with the picture ZZZZZZ9.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcitaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citaid), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citaid), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlcitaid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlcitaid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         // Appointment date, sent and shown with the 99/99/99 picture.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcitafecha_Internalname,context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citafecha, "99/99/99"),context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Citafecha, "99/99/99"),"","'',false,''","","","","",edtavCtlcitafecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlcitafecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlservicioid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Servicioid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Servicioid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlservicioid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlservicioid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlservicionombre_Internalname,StringUtil.RTrim( ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Servicionombre),"","","'',false,''","","","","",edtavCtlservicionombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlservicionombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)-1,(bool)false,"","start",(bool)true,""});
         // Service commission, sent 13 wide with 2 decimals and shown as $ZZ,ZZ,ZZ9.99.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlserviciocomision_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Serviciocomision, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem_ServicioItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Servicio.Item(AV23GXV8)).gxTpr_Serviciocomision, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","",edtavCtlserviciocomision_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlserviciocomision_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         // Adds the row to Grid2Container and moves nGXsfl_91_idx forward. sendrow_35_grid later
         // turns that index into the row count.
         sendrow_35_next( Grid2Container, Grid2Row, subGrid2_Islastpage, subGrid2_fnc_Recordsperpage( ), ref nGXsfl_91_idx, ref sGXsfl_91_idx, SubsflControlProps_915) ;
      }

      /// <summary>
      /// One row of the sales grid (99) for sale AV29GXV14 of podiatrist AV16GXV1: the sale, its
      /// date and its commissions; then the next row's number.
      /// </summary>
      protected void sendrow_994( )
      {
         SubsflControlProps_994( ) ;
         WB5T0( ) ;
         Grid6Row = GXWebRow.GetNew(context,Grid6Container);
         ROClassString = "Attribute";
         // Sale id, sent raw with up to 4 digits and shown with the picture ZZZ9.
         Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlventaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventaid), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventaid), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlventaid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlventaid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)99,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlventafecha_Internalname,context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventafecha, "99/99/99"),context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventafecha, "99/99/99"),"","'',false,''","","","","",edtavCtlventafecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlventafecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)99,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         // Total commission of the sale, in the same 13-wide, 2-decimal format as the service
         // commission.
         Grid6Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlventatotalcomisiones1_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventatotalcomisiones, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( ((SdtSDTSueldo_SDTSueldoItem_ProductoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Producto.Item(AV29GXV14)).gxTpr_Ventatotalcomisiones, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","",edtavCtlventatotalcomisiones1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCtlventatotalcomisiones1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)99,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         sendrow_35_next( Grid6Container, Grid6Row, subGrid6_Islastpage, subGrid6_fnc_Recordsperpage( ), ref nGXsfl_99_idx, ref sGXsfl_99_idx, SubsflControlProps_994) ;
      }

      /// <summary>
      /// Every field gets its starting value; the branch query's buffers are one-element arrays
      /// that the data store fills a row at a time.
      /// </summary>
      public override void initialize( )
      {
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Empty collection of SDTSueldoItem. A POST fills it from the hidden field, and a query
         // fills it through podologosueldocomisiones.
         AV8SDTSueldo = new GXBaseCollection<SdtSDTSueldo_SDTSueldoItem>( context, "SDTSueldoItem", "Eltarel_V22");
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         ROClassString = "";
         // Both dates start as MinValue until E125T2 sets the default range.
         AV6FechaInicial = DateTime.MinValue;
         AV5FechaFinal = DateTime.MinValue;
         Grid1Container = new GXWebGrid( context);
         Grid2Container = new GXWebGrid( context);
         Grid6Container = new GXWebGrid( context);
         Grid3Container = new GXWebGrid( context);
         Grid1Row = new GXWebRow();
         Grid3Row = new GXWebRow();
         Grid6Row = new GXWebRow();
         Grid2Row = new GXWebRow();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         GXCCtl = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         // The buffers are bound to cursor 0 through the nested array passed to DataStoreProvider,
         // id first and name second.
         H005T2_A11SucursalId = new short[1] ;
         H005T2_A12SucursalNombre = new string[] {""} ;
         // The provider is built with cierreporpodologo__default and the buffer array. Cursor 0 is
         // the one that GXVvSUCURSALID_html5T2 executes.
         pr_default = new DataStoreProvider(context, new cierreporpodologo__default(),
            new Object[][] {
                new Object[] {
               H005T2_A11SucursalId, H005T2_A12SucursalNombre
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      public override void cleanup( )
      {
         // Pending output is flushed before the cursors are closed. Connections are closed only
         // when the page is main, so a shared context keeps its connections.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Render-side names, built from sGXsfl_35_idx.
      /// </summary>
      protected void SubsflControlProps_352( )
      {
         SubsflControlProps_35( sGXsfl_35_idx) ;
      }

      /// <summary>
      /// Read-side names, built from sGXsfl_35_fel_idx while a POST is read.
      /// </summary>
      protected void SubsflControlProps_fel_352( )
      {
         SubsflControlProps_35( sGXsfl_35_fel_idx) ;
      }

      /// <summary>
      /// The names of the controls of a podiatrist's row, with the row's suffix; on a post, the
      /// row's nested grids take back the collapsed state that the row kept.
      /// </summary>
      protected void SubsflControlProps_35( String sSuffix )
      {
         // All labels and fields of a row share the suffix, so row 3 gets TEXTBLOCK7_0003 and
         // CTLSUCURSALID_0003.
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sSuffix;
         edtavCtlsucursalid_Internalname = "CTLSUCURSALID_"+sSuffix;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sSuffix;
         chkavCtlpodologoatiendecitas_Internalname = "CTLPODOLOGOATIENDECITAS_"+sSuffix;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sSuffix;
         edtavCtlpodologoid_Internalname = "CTLPODOLOGOID_"+sSuffix;
         edtavCtlpodologonombre_Internalname = "CTLPODOLOGONOMBRE_"+sSuffix;
         lblTextblock6_Internalname = "TEXTBLOCK6_"+sSuffix;
         cmbavCtlpodologotipo_Internalname = "CTLPODOLOGOTIPO_"+sSuffix;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sSuffix;
         edtavCtlpodologosueldodiario_Internalname = "CTLPODOLOGOSUELDODIARIO_"+sSuffix;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sSuffix;
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sSuffix;
         edtavCtltotalcomisiones_Internalname = "CTLTOTALCOMISIONES_"+sSuffix;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sSuffix;
         edtavCtltotalproductos_Internalname = "CTLTOTALPRODUCTOS_"+sSuffix;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+sSuffix;
         edtavCtltotalausentismosjustificado_Internalname = "CTLTOTALAUSENTISMOSJUSTIFICADO_"+sSuffix;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+sSuffix;
         edtavCtlpodologosueldosemanal_Internalname = "CTLPODOLOGOSUELDOSEMANAL_"+sSuffix;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+sSuffix;
         edtavCtltotalausentismosinjustificado_Internalname = "CTLTOTALAUSENTISMOSINJUSTIFICADO_"+sSuffix;
         edtavCtlsueldo_Internalname = "CTLSUELDO_"+sSuffix;
         // The nested grid names take only the outer suffix, so row 3 gets GRID2_0003, GRID6_0003
         // and GRID3_0003.
         subGrid2_Internalname = "GRID2_"+sSuffix;
         subGrid6_Internalname = "GRID6_"+sSuffix;
         subGrid3_Internalname = "GRID3_"+sSuffix;
         // Only a POST carries the collapsed fields. On a GET the three flags keep their current
         // values.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            subGrid2_Collapsed = (short)(context.localUtil.CToN( cgiGet( "GRID2_Collapsed_"+sSuffix), ",", "."));
            subGrid6_Collapsed = (short)(context.localUtil.CToN( cgiGet( "GRID6_Collapsed_"+sSuffix), ",", "."));
            subGrid3_Collapsed = (short)(context.localUtil.CToN( cgiGet( "GRID3_Collapsed_"+sSuffix), ",", "."));
         }
      }

      /// <summary>
      /// Continues a podiatrist's row: their absences (grid 105), then the table of their totals,
      /// up to the label of the unexcused absences, whose amount sendrow_35290 writes.
      /// </summary>
      protected void sendrow_35260( )
      {
         // The absences grid (105) fills the third cell of the three-column table.
         sendrow_35_grid( "Grid3", "105", Grid3Container, StartGridControl105, RF5T3, ref nGXsfl_105_idx, ref nRC_GXsfl_105) ;
         // These four divs close the absences cell, the three-column table, its column and its
         // row.
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","end","top","","","div"});
         // Totals table with two columns (50fr 50fr) and eight auto rows.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable1_Internalname+"_"+sGXsfl_35_idx),(short)1,(short)100,"%",(short)0,"px","Table","start","top"," data-gx-smarttable ","grid-template-columns:50fr 50fr;grid-template-rows:auto auto auto auto auto auto auto auto;","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:flex-end;align-items:center;","div"});
         // Written with lblTextblock9_Visible, which E115T2 sets to 0 after a successful query, so
         // this label is then hidden in every row.
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock9_Internalname,"Sueldo Semanal:","","",lblTextblock9_Jsonclick,"'',false,''","","AttSubTitle",(short)0,"",lblTextblock9_Visible,(short)1,(short)0,(short)0});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         // An empty Section div fills the value cell next to that label.
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","Section","start","top","","","div"});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         // Four totals follow in this order: commissions, products, excused absences and weekly
         // wage. Each one is a label cell and an amount cell.
         sendrow_35_total( lblTextblock1_Internalname, "Total Comisiones:", edtavCtltotalcomisiones_Internalname, ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalcomisiones, edtavCtltotalcomisiones_Enabled) ;
         sendrow_35_total( lblTextblock4_Internalname, "Total Productos:", edtavCtltotalproductos_Internalname, ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalproductos, edtavCtltotalproductos_Enabled) ;
         sendrow_35_total( lblTextblock11_Internalname, "Total Ausentismos Justificado:", edtavCtltotalausentismosjustificado_Internalname, ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Totalausentismosjustificado, edtavCtltotalausentismosjustificado_Enabled) ;
         sendrow_35_total( lblTextblock12_Internalname, "Sueldo Semanal:", edtavCtlpodologosueldosemanal_Internalname, ((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Podologosueldosemanal, edtavCtlpodologosueldosemanal_Enabled) ;
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:flex-end;align-items:center;","div"});
         // The label for unexcused absences is written directly, and its value cell is opened next
         // for sendrow_35290.
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock10_Internalname,"Total Ausentismos Injustificado:","","",lblTextblock10_Jsonclick,"'',false,''","","AttSubTitle",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"start","top","div"});
         Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","","start","top"," data-gx-smarttable-cell ","display:flex;justify-content:center;align-items:center;","div"});
         sendrow_35290( ) ;
      }

      /// <summary>
      /// In the podiatrist's totals, a label's cell and its amount's cell: the amount written 13
      /// wide with 2 decimals and shown under the picture $ZZ,ZZ,ZZ9.99.
      /// </summary>
      protected void sendrow_35_total( String sLabelName ,
                                       String sCaption ,
                                       String sName ,
                                       decimal nTotal ,
                                       int nEnabled )
      {
         sendrow_35_label( sLabelName, sCaption) ;
         ROClassString = "AttSubTitle";
         // The raw value goes through NToC with width 13 and 2 decimals and is left-trimmed, so
         // 1234.5 is sent as "1234.50".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {sName,StringUtil.LTrim( StringUtil.NToC( nTotal, 13, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( nTotal, "$ZZ,ZZ,ZZ9.99")),"","'',false,''","","","","","",(short)0,"AttSubTitle","",ROClassString,"","",(short)1,nEnabled,(short)0,"text","",(short)13,"chr",(short)1,"row",(short)13,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         sendrow_35_label_end( ) ;
      }

      /// <summary>
      /// One row of the absences grid (105) for absence AV33GXV18 of podiatrist AV16GXV1: the
      /// absence, its date and whether it was excused; then the next row's number.
      /// </summary>
      protected void sendrow_1053( )
      {
         SubsflControlProps_1053( ) ;
         WB5T0( ) ;
         Grid3Row = GXWebRow.GetNew(context,Grid3Container);
         ROClassString = "Attribute";
         // Absence id, sent raw with up to 4 digits and shown with the picture ZZZ9.
         Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavCtlausentismoid_Internalname),(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismoid), 4, 0, ",", "")),(String)StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismoid), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlausentismoid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlausentismoid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"end",(bool)false,(String)""});
         Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavCtlausentismofecha_Internalname),(String)context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismofecha, "99/99/99"),(String)context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismofecha, "99/99/99"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlausentismofecha_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlausentismofecha_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"end",(bool)false,(String)""});
         ClassString = "Attribute";
         StyleString = "";
         // The excused flag is shown as a checkbox whose value is the boolean turned into text by
         // BoolToStr.
         Grid3Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)(chkavCtlausentismojustificado_Internalname),(String)StringUtil.BoolToStr( ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismojustificado),(String)"",(String)"",(short)-1,(int)(chkavCtlausentismojustificado.Enabled),(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)""});
         // Adds the row to Grid3Container and moves nGXsfl_105_idx forward, giving the row count
         // for this podiatrist.
         sendrow_35_next( Grid3Container, Grid3Row, subGrid3_Islastpage, subGrid3_fnc_Recordsperpage( ), ref nGXsfl_105_idx, ref sGXsfl_105_idx, SubsflControlProps_1053) ;
      }

   }

}
