/*
 * Renders and reads back the rows of two grids on this page: a payments grid keyed by a four-digit
 * row suffix in sGXsfl_102_idx, and a history grid keyed by sGXsfl_125_idx. SendRow0530 picks the
 * row's background style and CSS class, adds four columns (id, date, amount, attached file) and
 * writes hidden fields that hold each row's original values, state flags and enabled settings.
 * ReadRow0530 moves the same row counter forward and reads those hidden fields back together with
 * the posted inputs, checking ranges and setting AnyError on bad values. Hidden-field names
 * written by SendRow0530 must match the ones ReadRow0530 reads. AddRow0531 moves the history-grid
 * counter forward, renames its controls and then calls SendRow0531.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Builds one payments-grid row from the current A, Z and O field values and adds it to
      /// Gridnota_abonosContainer; every control and hidden-field name gets the current
      /// sGXsfl_102_idx suffix, so that index must already point at this row.
      /// </summary>
      protected void SendRow0530( )
      {
         Gridnota_abonosRow = GXWebRow.GetNew(context);
         // Backcolorstyle 0 to 3 selects none, uniform, header or report styling; any other value
         // leaves the style fields as they were.
         if ( subGridnota_abonos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridnota_abonos_Backstyle = 0;
            // The class suffix is appended only when a base class is set, so an empty Class leaves
            // Linesclass unchanged.
            if ( StringUtil.StrCmp(subGridnota_abonos_Class, "") != 0 )
            {
               subGridnota_abonos_Linesclass = subGridnota_abonos_Class+"Odd";
            }
         }
         else if ( subGridnota_abonos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridnota_abonos_Backstyle = 0;
            // Uniform style copies one shared colour into the row's colour.
            subGridnota_abonos_Backcolor = subGridnota_abonos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridnota_abonos_Class, "") != 0 )
            {
               subGridnota_abonos_Linesclass = subGridnota_abonos_Class+"Uniform";
            }
         }
         else if ( subGridnota_abonos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridnota_abonos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridnota_abonos_Class, "") != 0 )
            {
               subGridnota_abonos_Linesclass = subGridnota_abonos_Class+"Odd";
            }
            // Header style sets Backstyle to 1 and the colour to zero.
            subGridnota_abonos_Backcolor = (int)(0x0);
         }
         else if ( subGridnota_abonos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridnota_abonos_Backstyle = 1;
            // Report style alternates by row parity, for example index 3 gives "Odd" and index 4
            // gives "Even"; both branches set the colour to zero.
            if ( (nGXsfl_102_idx % (2)) == 0 )
            {
               subGridnota_abonos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridnota_abonos_Class, "") != 0 )
               {
                  subGridnota_abonos_Linesclass = subGridnota_abonos_Class+"Even";
               }
            }
            else
            {
               subGridnota_abonos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridnota_abonos_Class, "") != 0 )
               {
                  subGridnota_abonos_Linesclass = subGridnota_abonos_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 handler sets this row's nIsMod_30 hidden field to 1 when the control
         // changes, which is the flag ReadRow0530 tests before it takes upload file details.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_102_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 103,'',false,'" + sGXsfl_102_idx + "',102)\"" ;
         ROClassString = "Attribute";
         // The raw value uses four integer digits and no decimals, and the shown value uses the
         // "ZZZ9" mask, which fits the 0 to 9999 range ReadRow0530 accepts.
         Gridnota_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaAbonosId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A108NotaAbonosId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A108NotaAbonosId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,103);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtNotaAbonosId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNotaAbonosId_Enabled,(short)1,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)0,(bool)true,(String)"Id",(String)"end",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_102_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 104,'',false,'" + sGXsfl_102_idx + "',102)\"" ;
         ROClassString = "Attribute";
         // The date is shown with the "99/99/99" mask, and the client checks it in day-month-year
         // order on change and on blur.
         Gridnota_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotalAbonosFecha_Internalname,context.localUtil.Format(A165NotalAbonosFecha, "99/99/99"),context.localUtil.Format( A165NotalAbonosFecha, "99/99/99"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,104);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtNotalAbonosFecha_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNotalAbonosFecha_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_102_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 105,'',false,'" + sGXsfl_102_idx + "',102)\"" ;
         ROClassString = "Attribute";
         // The raw amount has two decimals, and the client checks it as a two-decimal number;
         // ReadRow0530 accepts values from 0 to 9999999.99.
         Gridnota_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNotaAbonosCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A166NotaAbonosCantidad, 13, 2, ",", "")),StringUtil.LTrim( ((edtNotaAbonosCantidad_Enabled!=0) ? context.localUtil.Format( A166NotaAbonosCantidad, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( A166NotaAbonosCantidad, "$ZZ,ZZ,ZZ9.99"))),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,105);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtNotaAbonosCantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNotaAbonosCantidad_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)13,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)0,(bool)true,(String)"Precio",(String)"end",(bool)false,(String)""});
         ClassString = "Image";
         StyleString = "";
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_102_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 106,'',false,'" + sGXsfl_102_idx + "',102)\"" ;
         // The file name for the attachment control comes from the stored name field, not from the
         // file path.
         edtNotaAbonosComprobante_Filename = A172NotaComprobanteNombre;
         edtNotaAbonosComprobante_Filetype = "";
         // The file type is sent empty first and then sent again with the stored extension, so the
         // client ends up with the stored extension.
         AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_102_Refreshing);
         edtNotaAbonosComprobante_Filetype = A171NotaComprobanteExt;
         AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_102_Refreshing);
         // File processing runs only when a non-blank path is stored; otherwise the column is
         // added with the empty path.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A170NotaAbonosComprobante)) ) )
         {
            gxblobfileaux.Source = A170NotaAbonosComprobante ;
            // The stored extension is applied when the path has none, or when the file type is not
            // "tmp".
            if ( ! gxblobfileaux.HasExtension( ) || ( StringUtil.StrCmp(edtNotaAbonosComprobante_Filetype, "tmp") != 0 ) )
            {
               gxblobfileaux.SetExtension(StringUtil.Trim( edtNotaAbonosComprobante_Filetype));
            }
            // On success the path becomes the blob's URI and the file type is taken back from the
            // blob, so the hidden fields below carry the resolved values.
            if ( gxblobfileaux.ErrCode == 0 )
            {
               A170NotaAbonosComprobante = gxblobfileaux.GetURI( ) ;
               AssignProp("", false, edtNotaAbonosComprobante_Internalname, "URL", context.PathToRelativeUrl( A170NotaAbonosComprobante), !bGXsfl_102_Refreshing);
               edtNotaAbonosComprobante_Filetype = gxblobfileaux.GetExtension( ) ;
               AssignProp("", false, edtNotaAbonosComprobante_Internalname, "Filetype", edtNotaAbonosComprobante_Filetype, !bGXsfl_102_Refreshing);
            }
            // The URL is sent again whatever ErrCode was, so the client always gets a relative URL
            // for the current path.
            AssignProp("", false, edtNotaAbonosComprobante_Internalname, "URL", context.PathToRelativeUrl( A170NotaAbonosComprobante), !bGXsfl_102_Refreshing);
         }
         // Content type: the explicit Contenttype if set, or else one derived from the file type,
         // or from the path itself when the file type is blank.
         Gridnota_abonosRow.AddColumnProperties("blob", 2, isAjaxCallMode( ), new Object[] {(String)edtNotaAbonosComprobante_Internalname,StringUtil.RTrim( A170NotaAbonosComprobante),context.PathToRelativeUrl( A170NotaAbonosComprobante),(String)((String.IsNullOrEmpty(StringUtil.RTrim( edtNotaAbonosComprobante_Contenttype)) ? context.GetContentType( ((String.IsNullOrEmpty(StringUtil.RTrim( edtNotaAbonosComprobante_Filetype)) ? A170NotaAbonosComprobante : edtNotaAbonosComprobante_Filetype))) : edtNotaAbonosComprobante_Contenttype)),(bool)true,(String)"",(String)edtNotaAbonosComprobante_Parameters,(short)0,(int)edtNotaAbonosComprobante_Enabled,(short)-1,(String)"",(String)"",(short)0,(short)-1,(short)0,(String)"px",(short)60,(String)"px",(short)0,(short)0,(short)0,(String)edtNotaAbonosComprobante_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";"+"gx.evt.onblur(this,106);"+"\"","",(String)""});
         // Hidden fields written between this call and the later call with null belong to this row
         // during an Ajax response.
         context.httpAjaxContext.ajax_sending_grid_row(Gridnota_abonosRow);
         send_integrity_lvl_hashes0530( ) ;
         // Z fields hold the values as loaded, so the next post can compare the row's edited
         // inputs with its stored state.
         GXCCtl = "Z108NotaAbonosId_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z108NotaAbonosId), 4, 0, ",", "")));
         GXCCtl = "Z165NotalAbonosFecha_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z165NotalAbonosFecha, 0, "/"));
         GXCCtl = "Z166NotaAbonosCantidad_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z166NotaAbonosCantidad, 10, 2, ",", "")));
         // O166 is a second copy of the earlier amount that travels with the row through the round
         // trip.
         GXCCtl = "O166NotaAbonosCantidad_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( O166NotaAbonosCantidad, 10, 2, ",", "")));
         // The deleted, exists and modified flags travel with the row so that ReadRow0530 can
         // restore them on the next post.
         GXCCtl = "nRcdDeleted_30_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_30_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", "")));
         GXCCtl = "nIsMod_30_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_102_idx ;
         // The transaction context object is assigned as an SDT attribute on Ajax requests and as
         // a hidden SDT on full page requests.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, (Object)(AV8TrnContext));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, (Object)(AV8TrnContext));
         }
         GXCCtl = "vNOTAID_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13NotaId), 9, 0, ",", "")));
         GXCCtl = "vALMACENID_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14AlmacenId), 9, 0, ",", "")));
         // The stored path is also kept in a "_gxBlob" hidden field, which ReadRow0530 reads back
         // when the posted control value is blank.
         GXCCtl = "NOTAABONOSCOMPROBANTE_" + sGXsfl_102_idx ;
         GXCCtlgxBlob = GXCCtl + "_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A170NotaAbonosComprobante);
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filetype_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtNotaAbonosComprobante_Filetype));
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filename_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtNotaAbonosComprobante_Filename));
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filename_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtNotaAbonosComprobante_Filename));
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filetype_" + sGXsfl_102_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtNotaAbonosComprobante_Filetype));
         // Each column's enabled state is written per row, so ReadRow0530 restores it before
         // reading inputs.
         GxWebStd.gx_hidden_field( context, "NOTAABONOSID_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NOTALABONOSFECHA_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotalAbonosFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NOTAABONOSCANTIDAD_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosCantidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NOTAABONOSCOMPROBANTE_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNotaAbonosComprobante_Enabled), 5, 0, ".", "")));
         // Passing null ends the row bracket opened above, and after that the row is added to the
         // grid container.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridnota_abonosContainer.AddRow(Gridnota_abonosRow);
      }

      /// <summary>
      /// Reads the next payments row from the posted form into the A, Z and O fields and the flags;
      /// it moves the index forward before reading, so starting from 0 reads the row with suffix
      /// "0001".
      /// </summary>
      protected void ReadRow0530( )
      {
         nGXsfl_102_idx = (int)(nGXsfl_102_idx+1);
         // The counter is padded to four digits, for example 7 becomes "0007", matching the suffix
         // SendRow0530 used.
         sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0") ;
         // Control internal names are rebuilt for the new suffix before any posted input is read
         // by those names.
         SubsflControlProps_10230( ) ;
         // Enabled flags come back from the hidden fields written by SendRow0530 and are rounded
         // to whole numbers.
         edtNotaAbonosId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "NOTAABONOSID_"+sGXsfl_102_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtNotalAbonosFecha_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "NOTALABONOSFECHA_"+sGXsfl_102_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtNotaAbonosCantidad_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "NOTAABONOSCANTIDAD_"+sGXsfl_102_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtNotaAbonosComprobante_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "NOTAABONOSCOMPROBANTE_"+sGXsfl_102_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         // The file type and file name first come from hidden fields; they are replaced below only
         // for a modified row with a posted file.
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filetype_" + sGXsfl_102_idx ;
         edtNotaAbonosComprobante_Filetype = cgiGet( GXCCtl);
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filename_" + sGXsfl_102_idx ;
         edtNotaAbonosComprobante_Filename = cgiGet( GXCCtl);
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filename_" + sGXsfl_102_idx ;
         edtNotaAbonosComprobante_Filename = cgiGet( GXCCtl);
         GXCCtl = "NOTAABONOSCOMPROBANTE_Filetype_" + sGXsfl_102_idx ;
         edtNotaAbonosComprobante_Filetype = cgiGet( GXCCtl);
         // Ids outside 0 to 9999 (for example 12345) add a bad-number message for this row's
         // control, set AnyError and wbErr, move focus there and reset the id to 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtNotaAbonosId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNotaAbonosId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "NOTAABONOSID_" + sGXsfl_102_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNotaAbonosId_Internalname;
            wbErr = true;
            A108NotaAbonosId = 0 ;
         }
         else
         {
            A108NotaAbonosId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtNotaAbonosId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         }
         // When VCDate returns 0 the date is invalid: a message is added with the field label,
         // focus moves there, and the date is set to DateTime.MinValue.
         if ( context.localUtil.VCDate( cgiGet( edtNotalAbonosFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "NOTALABONOSFECHA_" + sGXsfl_102_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Notal Abonos Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNotalAbonosFecha_Internalname;
            wbErr = true;
            A165NotalAbonosFecha = DateTime.MinValue ;
         }
         else
         {
            A165NotalAbonosFecha = context.localUtil.CToD( cgiGet( edtNotalAbonosFecha_Internalname), 2);
         }
         // Amounts outside 0 to 9999999.99 are rejected in the same way and reset to 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtNotaAbonosCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNotaAbonosCantidad_Internalname), ",", ".") > 9999999.99m ) ) )
         {
            GXCCtl = "NOTAABONOSCANTIDAD_" + sGXsfl_102_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNotaAbonosCantidad_Internalname;
            wbErr = true;
            A166NotaAbonosCantidad = 0 ;
         }
         else
         {
            A166NotaAbonosCantidad = context.localUtil.CToN( cgiGet( edtNotaAbonosCantidad_Internalname), ",", ".");
         }
         // The attachment value is first read from the posted control itself.
         A170NotaAbonosComprobante = cgiGet( edtNotaAbonosComprobante_Internalname);
         GXCCtl = "Z108NotaAbonosId_" + sGXsfl_102_idx ;
         // The original values are read back from the Z and O hidden fields; the Z date uses
         // conversion mode 0, the same mode SendRow0530 used to write it.
         Z108NotaAbonosId = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "Z165NotalAbonosFecha_" + sGXsfl_102_idx ;
         Z165NotalAbonosFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z166NotaAbonosCantidad_" + sGXsfl_102_idx ;
         Z166NotaAbonosCantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "O166NotaAbonosCantidad_" + sGXsfl_102_idx ;
         O166NotaAbonosCantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         // Row flags are restored so the row's deleted, existing and modified state holds across
         // the round trip.
         GXCCtl = "nRcdDeleted_30_" + sGXsfl_102_idx ;
         nRcdDeleted_30 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nRcdExists_30_" + sGXsfl_102_idx ;
         nRcdExists_30 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nIsMod_30_" + sGXsfl_102_idx ;
         nIsMod_30 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         // File name and type come from the upload only when the row is not deleted, was marked
         // modified, and has a non-blank posted value; otherwise the hidden-field values are kept.
         if ( ( nRcdDeleted_30 == 0 ) && ( nIsMod_30 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A170NotaAbonosComprobante)) )
         {
            edtNotaAbonosComprobante_Filename = (String)(CGIGetFileName(edtNotaAbonosComprobante_Internalname));
            edtNotaAbonosComprobante_Filetype = (String)(CGIGetFileType(edtNotaAbonosComprobante_Internalname));
         }
         // The stored extension and name follow whichever source was chosen above.
         A171NotaComprobanteExt = edtNotaAbonosComprobante_Filetype;
         A172NotaComprobanteNombre = edtNotaAbonosComprobante_Filename;
         // With a blank posted control value, the path falls back to the "_gxBlob" hidden field,
         // so an unchanged row keeps its existing attachment.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A170NotaAbonosComprobante)) )
         {
            GXCCtl = "NOTAABONOSCOMPROBANTE_" + sGXsfl_102_idx ;
            GXCCtlgxBlob = GXCCtl + "_gxBlob" ;
            A170NotaAbonosComprobante = cgiGet( GXCCtlgxBlob);
         }
      }

      /// <summary>
      /// Gives the three history-grid controls names with the current sGXsfl_125_idx suffix.
      /// </summary>
      protected void SubsflControlProps_12531( )
      {
         edtHistoricoId_Internalname = "HISTORICOID_"+sGXsfl_125_idx;
         cmbHistoricoNotaEstatus_Internalname = "HISTORICONOTAESTATUS_"+sGXsfl_125_idx;
         edtHistoricoFecha_Internalname = "HISTORICOFECHA_"+sGXsfl_125_idx;
      }

      /// <summary>
      /// Same renaming, but with sGXsfl_125_fel_idx as the suffix in place of the row index.
      /// </summary>
      protected void SubsflControlProps_fel_12531( )
      {
         edtHistoricoId_Internalname = "HISTORICOID_"+sGXsfl_125_fel_idx;
         cmbHistoricoNotaEstatus_Internalname = "HISTORICONOTAESTATUS_"+sGXsfl_125_fel_idx;
         edtHistoricoFecha_Internalname = "HISTORICOFECHA_"+sGXsfl_125_fel_idx;
      }

      /// <summary>
      /// Moves the history-grid counter forward, pads it to four digits, renames the controls for
      /// that suffix and sends the row, in that order, because SendRow0531 uses the suffixed names.
      /// </summary>
      protected void AddRow0531( )
      {
         nGXsfl_125_idx = (int)(nGXsfl_125_idx+1);
         sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0") ;
         SubsflControlProps_12531( ) ;
         SendRow0531( ) ;
      }

   }

}
