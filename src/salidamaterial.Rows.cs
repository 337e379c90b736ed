/*
 * Reads back and renders rows of two grids in a web form. ReadRow059 advances the row counter of
 * grid 58 and rebuilds one row from posted values: per-control enabled flags, the prompt link, the
 * row's attributes (two of them range-checked), previous values, and row-state flags. AddRow0510
 * advances the counter of grid 77, points the control names at that row and calls SendRow0510.
 * SendRow0510 builds the row's columns, writes hidden fields for previous values, row-state flags,
 * enabled flags and the prompt link, and appends the row to the grid container. Every per-row
 * control name ends with the row counter formatted as a 4-digit zero-padded string, so each
 * counter must be updated before any name is built from it.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class salidamaterial : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Increments the counter before reading, so the caller must leave nGXsfl_58_idx at the row
      /// before the one wanted; starting from 0, the first call reads the controls suffixed "0001".
      /// </summary>
      protected void ReadRow059( )
      {
         nGXsfl_58_idx = (int)(nGXsfl_58_idx+1);
         // Builds the name suffix from the counter, e.g. 7 becomes "7" and is padded to "0007";
         // counters above 9999 would not fit the 4-character width.
         sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
         // Runs after the suffix is updated, because the cgiGet calls below look up controls
         // through the edt*_Internalname fields.
         SubsflControlProps_589( ) ;
         // Each control's enabled state comes back from a hidden field named after the control,
         // the row suffix and "Enabled", matching the pattern SendRow0510 writes for grid 77.
         edtMateriaPrimaId_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMAID_"+sGXsfl_58_idx+"Enabled"), ",", "."));
         edtMateriaPrimaNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMANOMBRE_"+sGXsfl_58_idx+"Enabled"), ",", "."));
         edtMateriaPrimaCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMACANTIDAD_"+sGXsfl_58_idx+"Enabled"), ",", "."));
         edtMateriaPrimaPrecio_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMAPRECIO_"+sGXsfl_58_idx+"Enabled"), ",", "."));
         edtSalidaMaterialSubTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "SALIDAMATERIALSUBTOTAL_"+sGXsfl_58_idx+"Enabled"), ",", "."));
         imgprompt_14_Link = cgiGet( "PROMPT_14_"+sGXsfl_58_idx+"Link");
         // The posted text is parsed twice, once for each bound. A value outside 0..9999, e.g.
         // 12000, adds the "GXM_badnum" message tied to this row's control and sets AnyError,
         // focus and wbErr. The attribute then becomes 0 instead of the bad number.
         if ( ( ( context.localUtil.CToN( cgiGet(edtMateriaPrimaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtMateriaPrimaId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "MATERIAPRIMAID_" + sGXsfl_58_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtMateriaPrimaId_Internalname;
            wbErr = true;
            A14MateriaPrimaId = 0;
         }
         else
         {
            // Within 0..9999 the value fits a short, and the cast truncates any fraction toward
            // zero, e.g. 3.7 gives 3.
            A14MateriaPrimaId = (short)(context.localUtil.CToN( cgiGet(edtMateriaPrimaId_Internalname), ",", "."));
         }
         // The name is taken as posted, with no check.
         A40MateriaPrimaNombre = cgiGet( edtMateriaPrimaNombre_Internalname);
         // Same range check and error handling as the id above, applied to the quantity field of
         // this row.
         if ( ( ( context.localUtil.CToN( cgiGet(edtMateriaPrimaCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtMateriaPrimaCantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "MATERIAPRIMACANTIDAD_" + sGXsfl_58_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtMateriaPrimaCantidad_Internalname;
            wbErr = true;
            A41MateriaPrimaCantidad = 0;
         }
         else
         {
            A41MateriaPrimaCantidad = (short)(context.localUtil.CToN( cgiGet(edtMateriaPrimaCantidad_Internalname), ",", "."));
         }
         // Price and subtotal get no range check; the decimal-to-short cast throws
         // OverflowException for values outside -32768..32767.
         A42MateriaPrimaPrecio = (short)(context.localUtil.CToN( cgiGet(edtMateriaPrimaPrecio_Internalname), ",", "."));
         A50SalidaMaterialSubTotal = (short)(context.localUtil.CToN( cgiGet(edtSalidaMaterialSubTotal_Internalname), ",", "."));
         // GXCCtl is reused as the name of each hidden field. The Z fields hold this row's values
         // as they were when the row was last sent, and O50 holds another stored subtotal, read
         // separately from the edited attributes.
         GXCCtl = "Z14MateriaPrimaId_" + sGXsfl_58_idx;
         Z14MateriaPrimaId = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
         GXCCtl = "Z50SalidaMaterialSubTotal_" + sGXsfl_58_idx;
         Z50SalidaMaterialSubTotal = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
         GXCCtl = "Z41MateriaPrimaCantidad_" + sGXsfl_58_idx;
         Z41MateriaPrimaCantidad = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
         GXCCtl = "O50SalidaMaterialSubTotal_" + sGXsfl_58_idx;
         O50SalidaMaterialSubTotal = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
         // Row-state flags for grid 58 use the "_9_" infix plus the suffix, while grid 77 writes
         // its flags with "_10_".
         GXCCtl = "nRcdDeleted_9_" + sGXsfl_58_idx;
         nRcdDeleted_9 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_9_" + sGXsfl_58_idx;
         nRcdExists_9 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
         GXCCtl = "nIsMod_9_" + sGXsfl_58_idx;
         nIsMod_9 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
      }

      /// <summary>
      /// Points grid 77's control names at the row in sGXsfl_77_idx, e.g. suffix "0003" gives
      /// "PODOLOGOID_0003". SendRow0510 relies on these names, so this must run whenever the
      /// counter changes.
      /// </summary>
      protected void SubsflControlProps_7710( )
      {
         edtSalidaMaterialAbonosId_Internalname = "SALIDAMATERIALABONOSID_"+sGXsfl_77_idx;
         edtSalidaMaterialAbonosFecha_Internalname = "SALIDAMATERIALABONOSFECHA_"+sGXsfl_77_idx;
         edtPodologoId_Internalname = "PODOLOGOID_"+sGXsfl_77_idx;
         imgprompt_3_Internalname = "PROMPT_3_"+sGXsfl_77_idx;
         edtPodologoNombre_Internalname = "PODOLOGONOMBRE_"+sGXsfl_77_idx;
         edtSalidaMaterialAbonosCantidad_Internalname = "SALIDAMATERIALABONOSCANTIDAD_"+sGXsfl_77_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_77_fel_idx, a separate counter, so the names can target
      /// a row without moving sGXsfl_77_idx.
      /// </summary>
      protected void SubsflControlProps_fel_7710( )
      {
         edtSalidaMaterialAbonosId_Internalname = "SALIDAMATERIALABONOSID_"+sGXsfl_77_fel_idx;
         edtSalidaMaterialAbonosFecha_Internalname = "SALIDAMATERIALABONOSFECHA_"+sGXsfl_77_fel_idx;
         edtPodologoId_Internalname = "PODOLOGOID_"+sGXsfl_77_fel_idx;
         imgprompt_3_Internalname = "PROMPT_3_"+sGXsfl_77_fel_idx;
         edtPodologoNombre_Internalname = "PODOLOGONOMBRE_"+sGXsfl_77_fel_idx;
         edtSalidaMaterialAbonosCantidad_Internalname = "SALIDAMATERIALABONOSCANTIDAD_"+sGXsfl_77_fel_idx;
      }

      /// <summary>
      /// The order matters: the counter, then the suffix, then the names, and only then the render.
      /// Otherwise the row would be written under the previous row's names.
      /// </summary>
      protected void AddRow0510( )
      {
         nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
         sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
         SubsflControlProps_7710( ) ;
         SendRow0510( ) ;
      }

      /// <summary>
      /// Renders the current row of grid 77: style, the five edit columns and the prompt image,
      /// then hidden state fields, then appends the row to Gridsalidamaterial_abonosContainer.
      /// </summary>
      protected void SendRow0510( )
      {
         Gridsalidamaterial_abonosRow = GXWebRow.GetNew(context);
         // Backcolorstyle picks the row look. 0 and 2 use the class plus "Odd", and 1 uses the
         // class plus "Uniform" with Allbackcolor. 3 alternates by counter parity, e.g. class
         // "Grid" at row 4 gives "GridEven" and at row 5 "GridOdd". With an empty class, or with
         // any other style value, the previous row's class stays in place.
         if ( subGridsalidamaterial_abonos_Backcolorstyle == 0 )
         {
            subGridsalidamaterial_abonos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridsalidamaterial_abonos_Class, "") != 0 )
            {
               subGridsalidamaterial_abonos_Linesclass = subGridsalidamaterial_abonos_Class+"Odd";
            }
         }
         else if ( subGridsalidamaterial_abonos_Backcolorstyle == 1 )
         {
            subGridsalidamaterial_abonos_Backstyle = 0;
            subGridsalidamaterial_abonos_Backcolor = subGridsalidamaterial_abonos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridsalidamaterial_abonos_Class, "") != 0 )
            {
               subGridsalidamaterial_abonos_Linesclass = subGridsalidamaterial_abonos_Class+"Uniform";
            }
         }
         else if ( subGridsalidamaterial_abonos_Backcolorstyle == 2 )
         {
            subGridsalidamaterial_abonos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridsalidamaterial_abonos_Class, "") != 0 )
            {
               subGridsalidamaterial_abonos_Linesclass = subGridsalidamaterial_abonos_Class+"Odd";
            }
            subGridsalidamaterial_abonos_Backcolor = 0;
         }
         else if ( subGridsalidamaterial_abonos_Backcolorstyle == 3 )
         {
            subGridsalidamaterial_abonos_Backstyle = 1;
            if ( ((int)((nGXsfl_77_idx) % (2))) == 0 )
            {
               subGridsalidamaterial_abonos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridsalidamaterial_abonos_Class, "") != 0 )
               {
                  subGridsalidamaterial_abonos_Linesclass = subGridsalidamaterial_abonos_Class+"Even";
               }
            }
            else
            {
               subGridsalidamaterial_abonos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridsalidamaterial_abonos_Class, "") != 0 )
               {
                  subGridsalidamaterial_abonos_Linesclass = subGridsalidamaterial_abonos_Class+"Odd";
               }
            }
         }
         // In "DSP" mode the prompt has no link. Otherwise it opens gx0050.aspx as a popup whose
         // output goes to this row's PODOLOGOID control, passing this row's nIsMod_10 field.
         imgprompt_3_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0050.aspx"+"',["+"{Ctrl:gx.dom.el('"+"PODOLOGOID_"+sGXsfl_77_idx+"'), id:'"+"PODOLOGOID_"+sGXsfl_77_idx+"'"+",IOType:'out'}],"+"gx.dom.form()."+"nIsMod_10_"+sGXsfl_77_idx+",'', false,false);");
         // The data-gxoch1 handler sets the row's nIsMod_10 hidden field to 1, so an edit marks
         // the row as modified. The onfocus call passes a per-control number (78, 79, 80 or 82),
         // the row suffix and grid number 77.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_10_"+sGXsfl_77_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Attribute";
         // Ids are shown with the "ZZZ9" picture, which allows up to four digits, and the browser
         // gets a numeric input mode plus integer validation on change and blur.
         Gridsalidamaterial_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSalidaMaterialAbonosId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A15SalidaMaterialAbonosId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A15SalidaMaterialAbonosId), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,78);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtSalidaMaterialAbonosId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSalidaMaterialAbonosId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"Id","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_10_"+sGXsfl_77_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Attribute";
         // The date is shown and edited with the "99/99/99" picture and checked on the client as
         // day-month-year.
         Gridsalidamaterial_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSalidaMaterialAbonosFecha_Internalname,context.localUtil.Format(A52SalidaMaterialAbonosFecha, "99/99/99"),context.localUtil.Format( A52SalidaMaterialAbonosFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,79);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtSalidaMaterialAbonosFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSalidaMaterialAbonosFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_10_"+sGXsfl_77_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Attribute";
         // Both branches of the enabled check format the value with the same "ZZZ9" picture, so
         // the enabled state does not change the text.
         Gridsalidamaterial_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPodologoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A3PodologoId), 4, 0, ",", "")),StringUtil.LTrim( ((edtPodologoId_Enabled!=0) ? context.localUtil.Format( (decimal)(A3PodologoId), "ZZZ9") : context.localUtil.Format( (decimal)(A3PodologoId), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,80);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtPodologoId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtPodologoId_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"Id","right",(bool)false,""});
         ClassString = "gx-prompt Image";
         StyleString = "";
         // The prompt icon's path is resolved through the current theme, and its srcset is built
         // from the same path below.
         sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
         Gridsalidamaterial_abonosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)imgprompt_3_Internalname,(string)sImgUrl,(string)imgprompt_3_Link,"","",context.GetTheme( ),(int)imgprompt_3_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         ROClassString = "Attribute";
         // The name column carries no event attributes, so changing it does not set the modified
         // flag.
         Gridsalidamaterial_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPodologoNombre_Internalname,StringUtil.RTrim( A4PodologoNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtPodologoNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtPodologoNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_10_"+sGXsfl_77_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Attribute";
         Gridsalidamaterial_abonosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSalidaMaterialAbonosCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SalidaMaterialAbonosCantidad), 4, 0, ",", "")),StringUtil.LTrim( ((edtSalidaMaterialAbonosCantidad_Enabled!=0) ? context.localUtil.Format( (decimal)(A53SalidaMaterialAbonosCantidad), "ZZZ9") : context.localUtil.Format( (decimal)(A53SalidaMaterialAbonosCantidad), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,82);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(string)edtSalidaMaterialAbonosCantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtSalidaMaterialAbonosCantidad_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         // The column properties and the hidden fields below are sent inside this row's Ajax
         // context, which ends with the null call before the row is appended.
         context.httpAjaxContext.ajax_sending_grid_row(Gridsalidamaterial_abonosRow);
         send_integrity_lvl_hashes0510( ) ;
         // The Z fields keep the row's values as sent, so a later post can compare them with what
         // the user changed; the date is written through DToC with "/" as separator.
         GXCCtl = "Z15SalidaMaterialAbonosId_" + sGXsfl_77_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z15SalidaMaterialAbonosId), 4, 0, ",", "")));
         GXCCtl = "Z52SalidaMaterialAbonosFecha_" + sGXsfl_77_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z52SalidaMaterialAbonosFecha, 0, "/"));
         GXCCtl = "Z53SalidaMaterialAbonosCantidad_" + sGXsfl_77_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SalidaMaterialAbonosCantidad), 4, 0, ",", "")));
         GXCCtl = "Z3PodologoId_" + sGXsfl_77_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3PodologoId), 4, 0, ",", "")));
         // The row-state flags go back to the page so the next post tells whether the row was
         // deleted, already existed or was edited.
         GXCCtl = "nRcdDeleted_10_" + sGXsfl_77_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_10), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_10_" + sGXsfl_77_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_10), 4, 0, ",", "")));
         GXCCtl = "nIsMod_10_" + sGXsfl_77_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_10), 4, 0, ",", "")));
         // Enabled flags are written per control and row, with five digits and "." as separator,
         // in the same name pattern ReadRow059 reads back for grid 58.
         GxWebStd.gx_hidden_field( context, "SALIDAMATERIALABONOSID_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SALIDAMATERIALABONOSFECHA_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PODOLOGOID_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PODOLOGONOMBRE_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoNombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SALIDAMATERIALABONOSCANTIDAD_"+sGXsfl_77_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialAbonosCantidad_Enabled), 5, 0, ".", "")));
         // The prompt link is kept in a hidden field so it can be read back by name, as ReadRow059
         // does for grid 58's prompt.
         GxWebStd.gx_hidden_field( context, "PROMPT_3_"+sGXsfl_77_idx+"Link", StringUtil.RTrim( imgprompt_3_Link));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the container only after all its columns and hidden fields are in place.
         Gridsalidamaterial_abonosContainer.AddRow(Gridsalidamaterial_abonosRow);
      }
   }
}
