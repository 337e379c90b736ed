/*
 * Renders and reads back rows of a services grid and prepares rows of a photos grid. SendRow023
 * picks the row's style from the grid settings, adds an editable id with a prompt image, cost,
 * name and commission columns, then writes hidden fields for that row; ReadRow023 reads those same
 * hidden fields and posted values back. Every control name ends in a four-digit row suffix, such
 * as "0003". Shared counters (nGXsfl_103_idx, nGXsfl_116_idx) and their string forms tie each row
 * to its names, so the suffix and the internal names must be set before any value is written or
 * read.
 */
using GeneXus;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ServiceModel;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Server.Services;
using GeneXus.Services;
using GeneXus.Server;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Cursor;
namespace GeneXus.Programs {
   public partial class cita : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds one grid row for the suffix currently held in sGXsfl_103_idx and the internal names
      /// already derived from it, then appends the row to Gridcita_serviciosContainer.
      /// </summary>
      protected void SendRow023( )
      {
         Gridcita_serviciosRow = GXWebRow.GetNew(context);
         // Style 0 gives class "Odd", 1 a uniform colour taken from Allbackcolor, 2 "Odd" with
         // colour 0, and 3 alternates by row parity. Any other value leaves Backstyle, Backcolor
         // and Linesclass as the previous row left them. An empty Class also leaves Linesclass
         // unchanged.
         if ( subGridcita_servicios_Backcolorstyle == 0 )
         {
            subGridcita_servicios_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcita_servicios_Class, "") != 0 )
            {
               subGridcita_servicios_Linesclass = subGridcita_servicios_Class+"Odd";
            }
         }
         else if ( subGridcita_servicios_Backcolorstyle == 1 )
         {
            subGridcita_servicios_Backstyle = 0;
            subGridcita_servicios_Backcolor = subGridcita_servicios_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcita_servicios_Class, "") != 0 )
            {
               subGridcita_servicios_Linesclass = subGridcita_servicios_Class+"Uniform";
            }
         }
         else if ( subGridcita_servicios_Backcolorstyle == 2 )
         {
            subGridcita_servicios_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcita_servicios_Class, "") != 0 )
            {
               subGridcita_servicios_Linesclass = subGridcita_servicios_Class+"Odd";
            }
            subGridcita_servicios_Backcolor = 0;
         }
         else if ( subGridcita_servicios_Backcolorstyle == 3 )
         {
            subGridcita_servicios_Backstyle = 1;
            // Parity is taken from the numeric index, so row 2 becomes "<Class>Even" and row 3
            // "<Class>Odd". Both branches set colour 0, so only the class differs.
            if ( ( nGXsfl_103_idx % 2 ) == 0 )
            {
               subGridcita_servicios_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcita_servicios_Class, "") != 0 )
               {
                  subGridcita_servicios_Linesclass = subGridcita_servicios_Class+"Even";
               }
            }
            else
            {
               subGridcita_servicios_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcita_servicios_Class, "") != 0 )
               {
                  subGridcita_servicios_Linesclass = subGridcita_servicios_Class+"Odd";
               }
            }
         }
         // In DSP or UPD mode the link is empty, so the prompt cannot be opened. In other modes
         // the script opens gx0010.aspx and returns its value into SERVICIOID_<suffix>, passing
         // the row's nIsMod_3 field.
         imgprompt_1_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0)) ? "" : "javascript:gx.popup.openPrompt('"+"gx0010.aspx',[{Ctrl:gx.dom.el('SERVICIOID_"+sGXsfl_103_idx+"'), id:'SERVICIOID_"+sGXsfl_103_idx+"',IOType:'out'}],"+"gx.dom.form().nIsMod_3_"+sGXsfl_103_idx+",''"+", false"+",false"+");";
         // On a value change, the attribute sets the row's nIsMod_3 field to 1, and ReadRow023
         // later reads that flag back. Control 104 in grid 103 is passed to the focus handler.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_3_"+sGXsfl_103_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 104,'',false,'"+sGXsfl_103_idx+"',103)\"";
         ROClassString = "Attribute";
         // The id is emitted twice: as a plain number with four digits and no decimals, and
         // formatted with the picture ZZZ9. The browser checks it as an integer on change and on
         // blur.
         Gridcita_serviciosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtServicioId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1ServicioId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1ServicioId), "ZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,104);\"","'',false,''","","","","",edtServicioId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtServicioId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)0,true,"Id","end",false,""});
         /* Static images/pictures */
         ClassString = "gx-prompt Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
         Gridcita_serviciosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {imgprompt_1_Internalname,sImgUrl,imgprompt_1_Link,"","",context.GetTheme( ),imgprompt_1_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,false,false,context.GetImageSrcSet( sImgUrl)});
         ROClassString = "Attribute";
         // Cost is shown with two decimals and the currency picture, with no change handlers
         // attached. Editing this cell therefore does not set the row's modified flag.
         Gridcita_serviciosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtServicioCosto_Internalname,StringUtil.LTrim( StringUtil.NToC( A22ServicioCosto, 13, 2, ",", "")),StringUtil.LTrim( ((edtServicioCosto_Enabled!=0) ? context.localUtil.Format( A22ServicioCosto, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( A22ServicioCosto, "$ZZ,ZZ,ZZ9.99"))),"","'',false,''","","","","",edtServicioCosto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtServicioCosto_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)0,true,"Precio","end",false,""});
         ROClassString = "Attribute";
         // The name is right-trimmed and shown without a change handler, so like cost it never
         // marks the row modified.
         Gridcita_serviciosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtServicioNombre_Internalname,StringUtil.RTrim( A2ServicioNombre),"","","'',false,''","","","","",edtServicioNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtServicioNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,true,"Nombre","start",true,""});
         // TempTags is rebuilt here for control 107, so the commission cell gets its own focus id
         // while still setting nIsMod_3 on change.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_3_"+sGXsfl_103_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 107,'',false,'"+sGXsfl_103_idx+"',103)\"";
         ROClassString = "Attribute";
         // Commission is checked in the browser as a decimal with two places on change and on
         // blur.
         Gridcita_serviciosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtComisionDelServicio_Internalname,StringUtil.LTrim( StringUtil.NToC( A195ComisionDelServicio, 13, 2, ",", "")),StringUtil.LTrim( ((edtComisionDelServicio_Enabled!=0) ? context.localUtil.Format( A195ComisionDelServicio, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( A195ComisionDelServicio, "$ZZ,ZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,107);\"","'',false,''","","","","",edtComisionDelServicio_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtComisionDelServicio_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)0,true,"Precio","end",false,""});
         // Hidden fields written between this call and the call with null are sent together with
         // this row on Ajax responses.
         context.httpAjaxContext.ajax_sending_grid_row(Gridcita_serviciosRow);
         send_integrity_lvl_hashes023( ) ;
         // The Z fields store the id and commission under the row suffix, and ReadRow023 reads
         // them back into the same members on the next post.
         GXCCtl = "Z1ServicioId_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1ServicioId), 4, 0, ",", "")));
         GXCCtl = "Z195ComisionDelServicio_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z195ComisionDelServicio, 10, 2, ",", "")));
         // Deleted, exists and modified flags go out as four-digit integers, so the row's state
         // survives the round trip.
         GXCCtl = "nRcdDeleted_3_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_3), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_3_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_3), 4, 0, ",", "")));
         GXCCtl = "nIsMod_3_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_3), 4, 0, ",", "")));
         // The enabled state of each column is saved per row, which lets ReadRow023 restore it
         // before reading the values.
         GxWebStd.gx_hidden_field( context, "SERVICIOID_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SERVICIOCOSTO_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioCosto_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SERVICIONOMBRE_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioNombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "COMISIONDELSERVICIO_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtComisionDelServicio_Enabled), 5, 0, ".", "")));
         // The prompt link is saved so the same row gets back the exact link that was rendered.
         GxWebStd.gx_hidden_field( context, "PROMPT_1_"+sGXsfl_103_idx+"Link", StringUtil.RTrim( imgprompt_1_Link));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added only after its hidden fields are written.
         Gridcita_serviciosContainer.AddRow(Gridcita_serviciosRow);
      }

      /// <summary>
      /// Reads the next posted row. The counter is incremented first, so a counter left at 0 reads
      /// row "0001", and 9 becomes 10 with suffix "0010".
      /// </summary>
      protected void ReadRow023( )
      {
         nGXsfl_103_idx = (int)(nGXsfl_103_idx+1);
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         // The internal names must be rebuilt for the new suffix before cgiGet, or the values of
         // the previous row would be read.
         SubsflControlProps_1033( ) ;
         edtServicioId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SERVICIOID_"+sGXsfl_103_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtServicioCosto_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SERVICIOCOSTO_"+sGXsfl_103_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtServicioNombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SERVICIONOMBRE_"+sGXsfl_103_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtComisionDelServicio_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "COMISIONDELSERVICIO_"+sGXsfl_103_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         imgprompt_1_Link = cgiGet( "PROMPT_1_"+sGXsfl_103_idx+"Link");
         // The id must lie between 0 and 9999, matching its four-digit width. For example, "10000"
         // adds a GXM_badnum message to SERVICIOID_<suffix>, sets AnyError and wbErr, moves focus
         // there and stores 0 instead.
         if ( ( context.localUtil.CToN( cgiGet( edtServicioId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtServicioId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "SERVICIOID_" + sGXsfl_103_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtServicioId_Internalname;
            wbErr = true;
            A1ServicioId = 0;
         }
         else
         {
            // Valid input is rounded half to even before being cast to short, so 12.5 becomes 12
            // and 13.5 becomes 14.
            A1ServicioId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtServicioId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         }
         // Cost and name are taken from the post with no range check.
         A22ServicioCosto = context.localUtil.CToN( cgiGet( edtServicioCosto_Internalname), ",", ".");
         A2ServicioNombre = cgiGet( edtServicioNombre_Internalname);
         // Commission must lie between 0 and 9999999.99. A value outside that range is reported
         // the same way as a bad id and replaced by 0.
         if ( ( context.localUtil.CToN( cgiGet( edtComisionDelServicio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtComisionDelServicio_Internalname), ",", ".") > 9999999.99m ) )
         {
            GXCCtl = "COMISIONDELSERVICIO_" + sGXsfl_103_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtComisionDelServicio_Internalname;
            wbErr = true;
            A195ComisionDelServicio = 0;
         }
         else
         {
            A195ComisionDelServicio = context.localUtil.CToN( cgiGet( edtComisionDelServicio_Internalname), ",", ".");
         }
         // The saved previous values and the deleted, exists and modified flags are restored from
         // the hidden fields that SendRow023 wrote for this suffix.
         GXCCtl = "Z1ServicioId_" + sGXsfl_103_idx;
         Z1ServicioId = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "Z195ComisionDelServicio_" + sGXsfl_103_idx;
         Z195ComisionDelServicio = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "nRcdDeleted_3_" + sGXsfl_103_idx;
         nRcdDeleted_3 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nRcdExists_3_" + sGXsfl_103_idx;
         nRcdExists_3 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nIsMod_3_" + sGXsfl_103_idx;
         nIsMod_3 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// Names the three photo-grid controls after the current photo row suffix.
      /// </summary>
      protected void SubsflControlProps_1164( )
      {
         edtCitaFotosId_Internalname = "CITAFOTOSID_"+sGXsfl_116_idx;
         edtCitaFotosFoto_Internalname = "CITAFOTOSFOTO_"+sGXsfl_116_idx;
         edtCitaFotosFecha_Internalname = "CITAFOTOSFECHA_"+sGXsfl_116_idx;
      }

      /// <summary>
      /// Uses the separate sGXsfl_116_fel_idx suffix, so it can name photo controls without
      /// disturbing sGXsfl_116_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1164( )
      {
         edtCitaFotosId_Internalname = "CITAFOTOSID_"+sGXsfl_116_fel_idx;
         edtCitaFotosFoto_Internalname = "CITAFOTOSFOTO_"+sGXsfl_116_fel_idx;
         edtCitaFotosFecha_Internalname = "CITAFOTOSFECHA_"+sGXsfl_116_fel_idx;
      }

      /// <summary>
      /// Advances the photo row counter, pads it to four digits, sets the control names and sends
      /// the row. The first call from 0 therefore produces row "0001".
      /// </summary>
      protected void AddRow024( )
      {
         nGXsfl_116_idx = (int)(nGXsfl_116_idx+1);
         sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
         SubsflControlProps_1164( ) ;
         SendRow024( ) ;
      }
   }
}
