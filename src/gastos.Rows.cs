/*
 * Renders and reads back the rows of grid 73, which lists expense movements on a web transaction
 * form. SendRow0L37 builds one grid row: it picks the row's CSS line class and background from the
 * back color style, adds edit columns and a prompt image, then writes hidden fields for the row.
 * Each hidden field name ends in the row's four-digit suffix. These hidden fields carry the Z- and
 * O-prefixed values, the record flags, the mode, the transaction context and each column's Enabled
 * state. ReadRow0L37 does the reverse on postback: it advances the shared index nGXsfl_73_idx,
 * rebuilds sGXsfl_73_idx, and reads back the Enabled states and the prompt link. It then parses
 * and range-checks the posted column values and restores the hidden ones. Both methods depend on
 * the same field names and the same suffix, so a name changed in one must change in the other.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.Security;
using System.IO.Compression;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Timer;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Util;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using Artech.Security;
namespace GeneXus.Programs
{
   public partial class gastos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds one row and appends it to Gridgastos_movimientosContainer. It reads but never
      /// advances nGXsfl_73_idx, so sGXsfl_73_idx must already hold this row's suffix when it is
      /// called.
      /// </summary>
      protected void SendRow0L37( )
      {
         /* Grid Row */
         Gridgastos_movimientosRow = GXWebRow.GetNew(context);
         // Styles 0 to 3 are none, uniform, header and report. Any other value leaves Backstyle,
         // Backcolor and Linesclass as they were for the previous row.
         if ( subGridgastos_movimientos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridgastos_movimientos_Backstyle = 0;
            // The line class is only set when a base class exists. For example, the class "Grid"
            // gives "GridOdd". When the class is empty, Linesclass keeps its earlier value.
            if ( StringUtil.StrCmp(subGridgastos_movimientos_Class, "") != 0 )
            {
               subGridgastos_movimientos_Linesclass = subGridgastos_movimientos_Class+"Odd";
            }
         }
         else if ( subGridgastos_movimientos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridgastos_movimientos_Backstyle = 0;
            // Uniform style gives every row the shared all-rows color.
            subGridgastos_movimientos_Backcolor = subGridgastos_movimientos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridgastos_movimientos_Class, "") != 0 )
            {
               subGridgastos_movimientos_Linesclass = subGridgastos_movimientos_Class+"Uniform";
            }
         }
         else if ( subGridgastos_movimientos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridgastos_movimientos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridgastos_movimientos_Class, "") != 0 )
            {
               subGridgastos_movimientos_Linesclass = subGridgastos_movimientos_Class+"Odd";
            }
            // Header style clears the color after choosing the class, so the row takes no explicit
            // background.
            subGridgastos_movimientos_Backcolor = 0;
         }
         else if ( subGridgastos_movimientos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridgastos_movimientos_Backstyle = 1;
            // Report style alternates by row index parity: index 4 gives the "Even" class and
            // index 5 gives "Odd". Both branches set the color to 0, so only the class differs.
            if ( ((int)((nGXsfl_73_idx) % (2))) == 0 )
            {
               subGridgastos_movimientos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridgastos_movimientos_Class, "") != 0 )
               {
                  subGridgastos_movimientos_Linesclass = subGridgastos_movimientos_Class+"Even";
               }
            }
            else
            {
               subGridgastos_movimientos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridgastos_movimientos_Class, "") != 0 )
               {
                  subGridgastos_movimientos_Linesclass = subGridgastos_movimientos_Class+"Odd";
               }
            }
         }
         // The prompt link is built only when the mode is not "DSP"; in that mode it is empty. The
         // script targets this row's GASTOID_ control, so suffix "0003" opens gx0120.aspx writing
         // into GASTOID_0003 and passes the row's nIsMod_37_0003 form field.
         imgprompt_107_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('gx0120.aspx',[{Ctrl:gx.dom.el('GASTOID_"+sGXsfl_73_idx+"'), id:'GASTOID_"+sGXsfl_73_idx+"',IOType:'out'}],gx.dom.form().nIsMod_37_"+sGXsfl_73_idx+",'', false,false);" : "");
         // The data-gxoch1 attribute sets this row's nIsMod_37 hidden field to 1 when the cell
         // changes. The onfocus handler passes column number 74 and grid 73. The next three
         // columns repeat this with 75, 76 and 77; the GastoId column uses 78.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_37_"+sGXsfl_73_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_73_idx+"',73)\"";
         ROClassString = "Attribute";
         // The Id column sends its raw value as a four-digit, zero-decimal number and its display
         // text with the "ZZZ9" picture. The browser validates it as an integer on both change and
         // blur.
         Gridgastos_movimientosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtGastosMovimientosId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A106GastosMovimientosId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A106GastosMovimientosId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,74);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtGastosMovimientosId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_37_"+sGXsfl_73_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_73_idx+"',73)\"";
         ROClassString = "Attribute";
         // The date is shown with the "99/99/99" picture, and the browser validates it as a
         // day-month-year date on change and blur.
         Gridgastos_movimientosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtGastosMovimientosFecha_Internalname,context.localUtil.Format(A155GastosMovimientosFecha, "99/99/99"),context.localUtil.Format( A155GastosMovimientosFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,75);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtGastosMovimientosFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_37_"+sGXsfl_73_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_73_idx+"',73)\"";
         ROClassString = "Attribute";
         // The amount is sent as a 13-digit number with 2 decimals and displayed with the
         // "$ZZ,ZZ,ZZ9.99" picture. Both branches of the Enabled test format it the same way, so
         // the displayed text does not depend on that state.
         Gridgastos_movimientosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtGastosMovimientosMonto_Internalname,StringUtil.LTrim( StringUtil.NToC( A153GastosMovimientosMonto, 13, 2, ",", "")),StringUtil.LTrim( ((edtGastosMovimientosMonto_Enabled!=0) ? context.localUtil.Format( A153GastosMovimientosMonto, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( A153GastosMovimientosMonto, "$ZZ,ZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,76);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosMonto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtGastosMovimientosMonto_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)0,(bool)true,"Precio","end",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_37_"+sGXsfl_73_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_73_idx+"',73)\"";
         ROClassString = "Attribute";
         // The detail text is passed through as is. Its cell only raises change and blur events,
         // with no client-side validation.
         Gridgastos_movimientosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtGastosMovimientosDetalle_Internalname,(String)A208GastosMovimientosDetalle,"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,77);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastosMovimientosDetalle_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtGastosMovimientosDetalle_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_37_"+sGXsfl_73_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_73_idx+"',73)\"";
         ROClassString = "Attribute";
         // GastoId is formatted like the Id column and receives the value returned by the prompt
         // link built above.
         Gridgastos_movimientosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtGastoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A107GastoId), 4, 0, ",", "")),StringUtil.LTrim( ((edtGastoId_Enabled!=0) ? context.localUtil.Format( (decimal)(A107GastoId), "ZZZ9") : context.localUtil.Format( (decimal)(A107GastoId), "ZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,78);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastoId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtGastoId_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)0,(bool)true,"Id","end",(bool)false,""});
         /* Subfile cell */
         ClassString = "gx-prompt Image";
         StyleString = "";
         // The prompt image path is resolved against the current theme.
         sImgUrl = (String)(context.GetImagePath( "prompt.gif", "", context.GetTheme( )));
         // The prompt image carries the link and the visibility flag imgprompt_107_Visible. In
         // "DSP" mode the link is empty, so the image opens nothing.
         Gridgastos_movimientosRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)imgprompt_107_Internalname,(String)sImgUrl,(String)imgprompt_107_Link,"","",context.GetTheme( ),(short)imgprompt_107_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,"","","","","","","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         ROClassString = "Attribute";
         // GastoNombre gets no TempTags, so unlike the cells before it, it has no focus handler
         // and never sets nIsMod_37. Its value is right-trimmed.
         Gridgastos_movimientosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtGastoNombre_Internalname,StringUtil.RTrim( A157GastoNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtGastoNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtGastoNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","start",(bool)true,""});
         // The hidden fields written between this call and the matching call with null below
         // belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridgastos_movimientosRow);
         send_integrity_lvl_hashes0L37( ) ;
         // Each hidden field name is a fixed prefix plus the row suffix. ReadRow0L37 reads these
         // exact names back, so a renamed field breaks the round trip.
         GXCCtl = "Z106GastosMovimientosId_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z106GastosMovimientosId), 4, 0, ",", "")));
         GXCCtl = "Z155GastosMovimientosFecha_" + sGXsfl_73_idx;
         // The date is written with format 0 and "/" separators. ReadRow0L37 parses it back with
         // format 0.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z155GastosMovimientosFecha, 0, "/"));
         GXCCtl = "Z153GastosMovimientosMonto_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z153GastosMovimientosMonto, 10, 2, ",", "")));
         GXCCtl = "Z208GastosMovimientosDetalle_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z208GastosMovimientosDetalle);
         GXCCtl = "Z107GastoId_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z107GastoId), 4, 0, ",", "")));
         GXCCtl = "O153GastosMovimientosMonto_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( O153GastosMovimientosMonto, 10, 2, ",", "")));
         // The three record flags are written as plain numbers. The client sets nIsMod_37 to 1
         // through the data-gxoch1 handlers on the editable cells.
         GXCCtl = "nRcdDeleted_37_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_37), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_37_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_37), 4, 0, ",", "")));
         GXCCtl = "nIsMod_37_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_37), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_73_idx;
         // In an Ajax request the transaction context is sent through the Ajax response. Otherwise
         // it is emitted as a hidden structured field under the same row-suffixed name.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV13TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV13TrnContext);
         }
         GXCCtl = "vSUCURSALID_" + sGXsfl_73_idx;
         // The branch and month-year values are repeated in every row. The month-year value is
         // formatted with 6 digits.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12SucursalId), 4, 0, ",", "")));
         GXCCtl = "vGASTOSMESANIO_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8GastosMesAnio), 6, 0, ",", "")));
         // Each column's Enabled state is stored per row, so a postback can restore which cells
         // were editable without recomputing it.
         GxWebStd.gx_hidden_field( context, "GASTOSMOVIMIENTOSID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GASTOSMOVIMIENTOSFECHA_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GASTOSMOVIMIENTOSMONTO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosMonto_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastosMovimientosDetalle_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GASTOID_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GASTONOMBRE_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGastoNombre_Enabled), 5, 0, ".", "")));
         // The prompt link is stored so ReadRow0L37 can restore it directly instead of rebuilding
         // it.
         GxWebStd.gx_hidden_field( context, "PROMPT_107_"+sGXsfl_73_idx+"Link", StringUtil.RTrim( imgprompt_107_Link));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added only after all its columns and hidden fields are written.
         Gridgastos_movimientosContainer.AddRow(Gridgastos_movimientosRow);
      }

      /// <summary>
      /// Reads the next posted row. It increments the shared index first, so with the index at 0
      /// the first call reads suffix "0001". SubsflControlProps_7337 is called after the suffix
      /// changes and before any field is read.
      /// </summary>
      protected void ReadRow0L37( )
      {
         nGXsfl_73_idx = (short)(nGXsfl_73_idx+1);
         // The index is left-padded to four digits, so 7 becomes "0007". This matches the suffix
         // SendRow0L37 used when writing the names.
         sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
         SubsflControlProps_7337( ) ;
         // These restore the Enabled states that SendRow0L37 wrote as hidden fields for this
         // suffix.
         edtGastosMovimientosId_Enabled = (int)(context.localUtil.CToN( cgiGet( "GASTOSMOVIMIENTOSID_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         edtGastosMovimientosFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "GASTOSMOVIMIENTOSFECHA_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         edtGastosMovimientosMonto_Enabled = (int)(context.localUtil.CToN( cgiGet( "GASTOSMOVIMIENTOSMONTO_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         edtGastosMovimientosDetalle_Enabled = (int)(context.localUtil.CToN( cgiGet( "GASTOSMOVIMIENTOSDETALLE_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         edtGastoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "GASTOID_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         edtGastoNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "GASTONOMBRE_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         imgprompt_107_Link = cgiGet( "PROMPT_107_"+sGXsfl_73_idx+"Link");
         // The Id must lie between 0 and 9999. A value outside that range, such as "12345" or
         // "-1", adds GXM_badnum tied to this row's control, sets AnyError, focus and wbErr, and
         // stores 0. Reading continues, so every bad field in the row gets its own message.
         if ( ( ( context.localUtil.CToN( cgiGet(edtGastosMovimientosId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtGastosMovimientosId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "GASTOSMOVIMIENTOSID_" + sGXsfl_73_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtGastosMovimientosId_Internalname;
            wbErr = true;
            A106GastosMovimientosId = 0;
         }
         else
         {
            A106GastosMovimientosId = (short)(context.localUtil.CToN( cgiGet(edtGastosMovimientosId_Internalname), ",", "."));
         }
         // A nonzero result from VCDate with format 2 means the text parses. Otherwise a
         // GXM_faildate message is raised and the date becomes DateTime.MinValue.
         if ( context.localUtil.VCDate( cgiGet(edtGastosMovimientosFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "GASTOSMOVIMIENTOSFECHA_" + sGXsfl_73_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Gastos Movimientos Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtGastosMovimientosFecha_Internalname;
            wbErr = true;
            A155GastosMovimientosFecha = DateTime.MinValue;
         }
         else
         {
            A155GastosMovimientosFecha = context.localUtil.CToD( cgiGet(edtGastosMovimientosFecha_Internalname), 2);
         }
         // The amount must lie between 0 and 9999999.99. It is kept as a decimal, without the
         // short cast used for the Id fields.
         if ( ( ( context.localUtil.CToN( cgiGet(edtGastosMovimientosMonto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtGastosMovimientosMonto_Internalname), ",", ".") > 9999999.99m ) ) )
         {
            GXCCtl = "GASTOSMOVIMIENTOSMONTO_" + sGXsfl_73_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtGastosMovimientosMonto_Internalname;
            wbErr = true;
            A153GastosMovimientosMonto = 0;
         }
         else
         {
            A153GastosMovimientosMonto = context.localUtil.CToN( cgiGet(edtGastosMovimientosMonto_Internalname), ",", ".");
         }
         // The detail text is taken as posted, with no check.
         A208GastosMovimientosDetalle = cgiGet( edtGastosMovimientosDetalle_Internalname);
         // GastoId follows the same 0 to 9999 rule as the Id column, with the same error handling.
         if ( ( ( context.localUtil.CToN( cgiGet(edtGastoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtGastoId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "GASTOID_" + sGXsfl_73_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtGastoId_Internalname;
            wbErr = true;
            A107GastoId = 0;
         }
         else
         {
            A107GastoId = (short)(context.localUtil.CToN( cgiGet(edtGastoId_Internalname), ",", "."));
         }
         // The name is read as posted, with no check.
         A157GastoNombre = cgiGet( edtGastoNombre_Internalname);
         // The hidden values are parsed back without the range checks applied to the visible
         // columns.
         GXCCtl = "Z106GastosMovimientosId_" + sGXsfl_73_idx;
         Z106GastosMovimientosId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z155GastosMovimientosFecha_" + sGXsfl_73_idx;
         Z155GastosMovimientosFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z153GastosMovimientosMonto_" + sGXsfl_73_idx;
         Z153GastosMovimientosMonto = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z208GastosMovimientosDetalle_" + sGXsfl_73_idx;
         Z208GastosMovimientosDetalle = cgiGet( GXCCtl);
         GXCCtl = "Z107GastoId_" + sGXsfl_73_idx;
         Z107GastoId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O153GastosMovimientosMonto_" + sGXsfl_73_idx;
         O153GastosMovimientosMonto = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "nRcdDeleted_37_" + sGXsfl_73_idx;
         nRcdDeleted_37 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_37_" + sGXsfl_73_idx;
         nRcdExists_37 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_37_" + sGXsfl_73_idx;
         nIsMod_37 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the current Enabled state of the Id column as its default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtGastosMovimientosId_Enabled = (int)(edtGastosMovimientosId_Enabled);
      }
   }
}
