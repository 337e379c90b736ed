/*
 * The code reads back and renders rows of two nested grids in a web form. ReadRow0326 parses one
 * posted row of the outer grid (counter nGXsfl_93_idx) from request fields, checks its numeric
 * ranges and records errors. AddRow0327 advances the inner grid's row counter (nGXsfl_121_idx),
 * builds that row's name suffix and hands off to SendRow0327, which renders the row's two combo
 * boxes and two time edits, then writes hidden fields with old values, status flags and enabled
 * states. The row counters, suffix strings and control internal names are shared fields, so each
 * suffix must be updated before any name built from it is used.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Middlewares;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class podologo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads one outer-grid row per call. The counter is incremented before use, so a counter
      /// starting at 0 makes the first call read the fields suffixed "0001".
      /// </summary>
      protected void ReadRow0326( )
      {
         nGXsfl_93_idx = (int)(nGXsfl_93_idx+1) ;
         // The index is trimmed to at most 4 digits and left-padded with "0" to width 4. For
         // example, index 12 gives "0012", and every request field read below is keyed by this
         // suffix.
         sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0") ;
         // Runs once the new suffix is set. The internal names passed to cgiGet below are not
         // assigned in this method.
         SubsflControlProps_9326( ) ;
         // Each enabled state comes back from a hidden field named control plus suffix plus
         // "Enabled". It is parsed as a number, rounded half-to-even and cast to int.
         edtSucursalId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet("SUCURSALID_"+sGXsfl_93_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven)) ;
         edtSucursalNombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet("SUCURSALNOMBRE_"+sGXsfl_93_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven)) ;
         edtPodologoSueldoSemanal_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet("PODOLOGOSUELDOSEMANAL_"+sGXsfl_93_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven)) ;
         imgprompt_11_Link = cgiGet( "PROMPT_11_"+sGXsfl_93_idx+"Link");
         // Accepts only 0 to 9999. An out-of-range value such as 12000 queues a bad-number message
         // for this row's control, sets AnyError and wbErr, moves focus to the field and stores 0
         // in place of the input.
         if ( ! ( ( context.localUtil.CToN( cgiGet(edtSucursalId_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet(edtSucursalId_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "SUCURSALID_" + sGXsfl_93_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1 ;
            GX_FocusControl = edtSucursalId_Internalname ;
            wbErr = true ;
            A11SucursalId = 0 ;
         }
         else
         {
            // The range check above keeps the value inside the short range. The decimal-to-short
            // cast drops any fraction left after rounding, so "5.7" becomes 5.
            A11SucursalId = (short)(Math.Round(context.localUtil.CToN( cgiGet(edtSucursalId_Internalname), ",", "."), 18, MidpointRounding.ToEven)) ;
         }
         // The name is taken exactly as posted, with no length or content check.
         A12SucursalNombre = cgiGet( edtSucursalNombre_Internalname) ;
         // Same error handling as the id, but with an upper bound of 9999999.99. For example,
         // 10000000 is rejected and the field becomes 0.
         if ( ! ( ( context.localUtil.CToN( cgiGet(edtPodologoSueldoSemanal_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet(edtPodologoSueldoSemanal_Internalname), ",", ".") <= 9999999.99m ) ) )
         {
            GXCCtl = "PODOLOGOSUELDOSEMANAL_" + sGXsfl_93_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1 ;
            GX_FocusControl = edtPodologoSueldoSemanal_Internalname ;
            wbErr = true ;
            A207PodologoSueldoSemanal = 0 ;
         }
         else
         {
            // Kept as a decimal with no rounding, so posted cents survive.
            A207PodologoSueldoSemanal = context.localUtil.CToN( cgiGet(edtPodologoSueldoSemanal_Internalname), ",", ".") ;
         }
         // The Z-prefixed values are read from hidden fields carrying the same row suffix, so each
         // row's previously sent values come back paired with that row.
         GXCCtl = "Z11SucursalId_" + sGXsfl_93_idx ;
         Z11SucursalId = (short)(Math.Round(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."), 18, MidpointRounding.ToEven)) ;
         GXCCtl = "Z207PodologoSueldoSemanal_" + sGXsfl_93_idx ;
         Z207PodologoSueldoSemanal = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".") ;
         // The inner grid's row count for this outer row is stored in a hidden field keyed by the
         // outer suffix.
         GXCCtl = "nRC_GXsfl_121_" + sGXsfl_93_idx ;
         nRC_GXsfl_121 = (int)(Math.Round(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."), 18, MidpointRounding.ToEven)) ;
         // The outer row's deleted, exists and modified flags are each parsed into a short.
         GXCCtl = "nRcdDeleted_26_" + sGXsfl_93_idx ;
         nRcdDeleted_26 = (short)(Math.Round(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."), 18, MidpointRounding.ToEven)) ;
         GXCCtl = "nRcdExists_26_" + sGXsfl_93_idx ;
         nRcdExists_26 = (short)(Math.Round(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."), 18, MidpointRounding.ToEven)) ;
         GXCCtl = "nIsMod_26_" + sGXsfl_93_idx ;
         nIsMod_26 = (short)(Math.Round(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."), 18, MidpointRounding.ToEven)) ;
         GXCCtl = "nRC_GXsfl_121_" + sGXsfl_93_idx ;
         nRC_GXsfl_121 = (int)(Math.Round(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."), 18, MidpointRounding.ToEven)) ;
      }

      /// <summary>
      /// Points the four inner-grid controls at the current inner suffix. For example, suffix
      /// "00010003" gives "PODOLOGOHORARIOSUCURSALDIA_00010003". Call this only after
      /// sGXsfl_121_idx has been updated.
      /// </summary>
      protected void SubsflControlProps_12127( )
      {
         cmbPodologoHorarioSucursalDia_Internalname = "PODOLOGOHORARIOSUCURSALDIA_" + sGXsfl_121_idx ;
         cmbPodologoHorarioSucursalEstatus_Internalname = "PODOLOGOHORARIOSUCURSALESTATUS_" + sGXsfl_121_idx ;
         edtPodologoSucursalHorarioEntrada_Internalname = "PODOLOGOSUCURSALHORARIOENTRADA_" + sGXsfl_121_idx ;
         edtPodologoSucursalHorarioSalida_Internalname = "PODOLOGOSUCURSALHORARIOSALIDA_" + sGXsfl_121_idx ;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_12127, but driven by sGXsfl_121_fel_idx. This lets names
      /// be built for another suffix without changing sGXsfl_121_idx.
      /// </summary>
      protected void SubsflControlProps_fel_12127( )
      {
         cmbPodologoHorarioSucursalDia_Internalname = "PODOLOGOHORARIOSUCURSALDIA_" + sGXsfl_121_fel_idx ;
         cmbPodologoHorarioSucursalEstatus_Internalname = "PODOLOGOHORARIOSUCURSALESTATUS_" + sGXsfl_121_fel_idx ;
         edtPodologoSucursalHorarioEntrada_Internalname = "PODOLOGOSUCURSALHORARIOENTRADA_" + sGXsfl_121_fel_idx ;
         edtPodologoSucursalHorarioSalida_Internalname = "PODOLOGOSUCURSALHORARIOSALIDA_" + sGXsfl_121_fel_idx ;
      }

      protected void AddRow0327( )
      {
         // Incremented before the suffix is built, so row numbering starts at 1 when the counter
         // starts at 0.
         nGXsfl_121_idx = (int)(nGXsfl_121_idx+1) ;
         // The inner suffix is the 4-digit inner index followed by the outer suffix. Inner row 1
         // under outer row "0003" becomes "00010003", which keeps inner control names unique
         // across outer rows.
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_121_idx), 4, 0), 4, "0") + sGXsfl_93_idx ;
         // Names must be refreshed before SendRow0327, because rendering and hidden-field writes
         // use them.
         SubsflControlProps_12127( ) ;
         SendRow0327( ) ;
      }

      protected void SendRow0327( )
      {
         // A fresh row object collects the cells. It is added to the container only at the end,
         // after all cells and hidden fields exist.
         Gridpodologo_sucursal_horarioRow = GXWebRow.GetNew(context) ;
         // Backcolorstyle selects the row styling. Style 0 gives the "Odd" class, 1 applies the
         // shared back color with the "Uniform" class, 2 gives "Odd" with color 0, and 3
         // alternates by index parity. An empty base class leaves Linesclass unchanged in every
         // case.
         if ( subGridpodologo_sucursal_horario_Backcolorstyle == 0 )
         {
            subGridpodologo_sucursal_horario_Backstyle = 0 ;
            if ( StringUtil.StrCmp(subGridpodologo_sucursal_horario_Class, "") != 0 )
            {
               subGridpodologo_sucursal_horario_Linesclass = subGridpodologo_sucursal_horario_Class+"Odd" ;
            }
         }
         else if ( subGridpodologo_sucursal_horario_Backcolorstyle == 1 )
         {
            subGridpodologo_sucursal_horario_Backstyle = 0 ;
            subGridpodologo_sucursal_horario_Backcolor = subGridpodologo_sucursal_horario_Allbackcolor ;
            if ( StringUtil.StrCmp(subGridpodologo_sucursal_horario_Class, "") != 0 )
            {
               subGridpodologo_sucursal_horario_Linesclass = subGridpodologo_sucursal_horario_Class+"Uniform" ;
            }
         }
         else if ( subGridpodologo_sucursal_horario_Backcolorstyle == 2 )
         {
            subGridpodologo_sucursal_horario_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGridpodologo_sucursal_horario_Class, "") != 0 )
            {
               subGridpodologo_sucursal_horario_Linesclass = subGridpodologo_sucursal_horario_Class+"Odd" ;
            }
            subGridpodologo_sucursal_horario_Backcolor = 0 ;
         }
         else if ( subGridpodologo_sucursal_horario_Backcolorstyle == 3 )
         {
            subGridpodologo_sucursal_horario_Backstyle = 1 ;
            // With style 3, even indexes get "Even" and odd ones "Odd". For example, row 2 gives
            // "Even" and row 3 gives "Odd", while the back color is 0 either way.
            if ( ( nGXsfl_121_idx % 2 ) == 0 )
            {
               subGridpodologo_sucursal_horario_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGridpodologo_sucursal_horario_Class, "") != 0 )
               {
                  subGridpodologo_sucursal_horario_Linesclass = subGridpodologo_sucursal_horario_Class+"Even" ;
               }
            }
            else
            {
               subGridpodologo_sucursal_horario_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGridpodologo_sucursal_horario_Class, "") != 0 )
               {
                  subGridpodologo_sucursal_horario_Linesclass = subGridpodologo_sucursal_horario_Class+"Odd" ;
               }
            }
         }
         // The change hook sets both this inner row's nIsMod_27 flag and the owning outer row's
         // nIsMod_26 flag to 1. Editing any schedule cell therefore also marks the parent row as
         // modified. The focus numbers 122 to 125 differ per column.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_121_idx + "',1);gx.fn.setControlValue('nIsMod_26_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 122,'',false,'"+sGXsfl_121_idx+"',121)\"" ;
         GXCCtl = "PODOLOGOHORARIOSUCURSALDIA_" + sGXsfl_121_idx ;
         cmbPodologoHorarioSucursalDia.Name = GXCCtl ;
         cmbPodologoHorarioSucursalDia.WebTags = "" ;
         // The day combo is given seven options on every row, with values "1" to "7" mapped to
         // Domingo through Sábado.
         cmbPodologoHorarioSucursalDia.addItem("1", "Domingo", 0);
         cmbPodologoHorarioSucursalDia.addItem("2", "Lunes", 0);
         cmbPodologoHorarioSucursalDia.addItem("3", "Martes", 0);
         cmbPodologoHorarioSucursalDia.addItem("4", "Miercoles", 0);
         cmbPodologoHorarioSucursalDia.addItem("5", "Jueves", 0);
         cmbPodologoHorarioSucursalDia.addItem("6", "Viernes", 0);
         cmbPodologoHorarioSucursalDia.addItem("7", "Sábado", 0);
         if ( cmbPodologoHorarioSucursalDia.ItemCount > 0 )
         {
            // The current day is rendered as a one-digit string, passed through getValidValue
            // against the combo items and converted back to a short before display.
            A110PodologoHorarioSucursalDia = (short)(Math.Round(NumberUtil.Val( cmbPodologoHorarioSucursalDia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A110PodologoHorarioSucursalDia), 1, 0))), "."), 18, MidpointRounding.ToEven)) ;
         }
         /* ComboBox */
         Gridpodologo_sucursal_horarioRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbPodologoHorarioSucursalDia,(String)cmbPodologoHorarioSucursalDia_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A110PodologoHorarioSucursalDia), 1, 0)),(short)1,(String)cmbPodologoHorarioSucursalDia_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,cmbPodologoHorarioSucursalDia.Enabled,(short)1,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,122);\"",(String)"",true,(short)1});
         // CurrentValue uses the same one-digit text as the rendered cell, so the selection
         // matches the stored day.
         cmbPodologoHorarioSucursalDia.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A110PodologoHorarioSucursalDia), 1, 0)) ;
         // Pushes the combo's item list to the client. The flag passed is false while the inner
         // grid is refreshing.
         AssignProp("", false, cmbPodologoHorarioSucursalDia_Internalname, "Values", cmbPodologoHorarioSucursalDia.ToJavascriptSource(), !bGXsfl_121_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_121_idx + "',1);gx.fn.setControlValue('nIsMod_26_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 123,'',false,'"+sGXsfl_121_idx+"',121)\"" ;
         // Status items are added only when the combo is empty and the call is in Ajax mode, so
         // repeated rows do not stack duplicate "L"/"N" entries onto the shared control.
         if ( ( cmbPodologoHorarioSucursalEstatus.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "PODOLOGOHORARIOSUCURSALESTATUS_" + sGXsfl_121_idx ;
            cmbPodologoHorarioSucursalEstatus.Name = GXCCtl ;
            cmbPodologoHorarioSucursalEstatus.WebTags = "" ;
            cmbPodologoHorarioSucursalEstatus.addItem("L", "Laborable", 0);
            cmbPodologoHorarioSucursalEstatus.addItem("N", "No Laborable", 0);
            if ( cmbPodologoHorarioSucursalEstatus.ItemCount > 0 )
            {
               // Normalises the stored status against the two allowed codes before it is rendered.
               A174PodologoHorarioSucursalEstatus = cmbPodologoHorarioSucursalEstatus.getValidValue(A174PodologoHorarioSucursalEstatus) ;
            }
         }
         /* ComboBox */
         Gridpodologo_sucursal_horarioRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbPodologoHorarioSucursalEstatus,(String)cmbPodologoHorarioSucursalEstatus_Internalname,StringUtil.RTrim( A174PodologoHorarioSucursalEstatus),(short)1,(String)cmbPodologoHorarioSucursalEstatus_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)-1,cmbPodologoHorarioSucursalEstatus.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,123);\"",(String)"",true,(short)1});
         // RTrim strips the fixed-length padding so the value compares equal to the item codes "L"
         // and "N".
         cmbPodologoHorarioSucursalEstatus.CurrentValue = StringUtil.RTrim( A174PodologoHorarioSucursalEstatus) ;
         AssignProp("", false, cmbPodologoHorarioSucursalEstatus_Internalname, "Values", cmbPodologoHorarioSucursalEstatus.ToJavascriptSource(), !bGXsfl_121_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_121_idx + "',1);gx.fn.setControlValue('nIsMod_26_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 124,'',false,'"+sGXsfl_121_idx+"',121)\"" ;
         // Resets the read-only class before each edit cell is built.
         ROClassString = "Attribute" ;
         /* Subfile cell */
         Gridpodologo_sucursal_horarioRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtPodologoSucursalHorarioEntrada_Internalname,context.localUtil.TToC( A175PodologoSucursalHorarioEntrada, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A175PodologoSucursalHorarioEntrada, "99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 0,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 0,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,124);\"","'',false,''","","","","",edtPodologoSucursalHorarioEntrada_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtPodologoSucursalHorarioEntrada_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)0,(bool)true,"GeneXus\\Time","end",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_121_idx + "',1);gx.fn.setControlValue('nIsMod_26_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 125,'',false,'"+sGXsfl_121_idx+"',121)\"" ;
         ROClassString = "Attribute" ;
         /* Subfile cell */
         Gridpodologo_sucursal_horarioRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtPodologoSucursalHorarioSalida_Internalname,context.localUtil.TToC( A176PodologoSucursalHorarioSalida, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A176PodologoSucursalHorarioSalida, "99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 0,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 0,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,125);\"","'',false,''","","","","",edtPodologoSucursalHorarioSalida_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtPodologoSucursalHorarioSalida_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)0,(bool)true,"GeneXus\\Time","end",(bool)false,""});
         // Marks this row as the one being sent. The hidden fields written up to the matching call
         // with null at the end of the method are emitted within that window.
         context.httpAjaxContext.ajax_sending_grid_row(Gridpodologo_sucursal_horarioRow);
         send_integrity_lvl_hashes0327( ) ;
         // Old values go out as hidden fields suffixed with the inner row index, mirroring how
         // ReadRow0326 reads Z fields back for the outer grid. The day is written as one digit.
         GXCCtl = "Z110PodologoHorarioSucursalDia_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z110PodologoHorarioSucursalDia), 1, 0, ",", "")));
         GXCCtl = "Z174PodologoHorarioSucursalEstatus_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z174PodologoHorarioSucursalEstatus));
         GXCCtl = "Z175PodologoSucursalHorarioEntrada_" + sGXsfl_121_idx ;
         // Old times are written with a different TToC formatting argument than the visible cells,
         // which use 3.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z175PodologoSucursalHorarioEntrada, 10, 8, 0, 0, "/", ":", " "));
         GXCCtl = "Z176PodologoSucursalHorarioSalida_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z176PodologoSucursalHorarioSalida, 10, 8, 0, 0, "/", ":", " "));
         // Deleted, exists and modified flags are written with up to 4 digits and no thousands
         // separator.
         GXCCtl = "nRcdDeleted_27_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_27_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", "")));
         GXCCtl = "nIsMod_27_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", "")));
         // Mode, transaction context and PodologoId are repeated in every row under that row's
         // suffix.
         GXCCtl = "vMODE_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_121_idx ;
         // During an Ajax request the context is assigned as an attribute in the response.
         // Otherwise it is written as a hidden structured field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV9TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV9TrnContext);
         }
         GXCCtl = "vPODOLOGOID_" + sGXsfl_121_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7PodologoId), 4, 0, ",", "")));
         // Enabled states are written under the control name plus suffix plus "Enabled". This is
         // the same naming ReadRow0326 reads back for the outer grid's controls.
         GxWebStd.gx_hidden_field( context, "PODOLOGOHORARIOSUCURSALDIA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalDia.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PODOLOGOHORARIOSUCURSALESTATUS_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbPodologoHorarioSucursalEstatus.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PODOLOGOSUCURSALHORARIOENTRADA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioEntrada_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PODOLOGOSUCURSALHORARIOSALIDA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPodologoSucursalHorarioSalida_Enabled), 5, 0, ".", "")));
         // Closes the row-sending window opened before the hidden fields.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // Appending the fully built row is the last step, so the container never holds a
         // partially built row.
         Gridpodologo_sucursal_horarioContainer.AddRow(Gridpodologo_sucursal_horarioRow);
      }

   }
}
