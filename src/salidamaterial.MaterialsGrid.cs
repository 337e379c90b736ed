/*
 * Builds the line-item grid of a material-exit form: it sets the grid container's properties and
 * column definitions, fills the rows in one of three ways, and then appends blank rows for new
 * entries. Which way is used depends on the key pressed and on AnyError. Rows come either from a
 * database scan (ScanStart059, ScanNext059, ScanEnd059 with getByPrimaryKey059 and AddRow059) or
 * from posted form values re-read by ReadRow059 and resent by SendRow059. Gx_mode and
 * A51SalidaMaterialTotal are shared with the rest of the class, so each is saved before row
 * processing and restored afterwards. The filled container is then written out as a placeholder
 * div, an Ajax grid assignment and hidden fields.
 */
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class salidamaterial : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Container-level properties come first, then the columns, then the rows, and the finished
      /// container is only emitted after the row and blank-row loops have run.
      /// </summary>
      protected void gxdraw_Gridsalidamaterial_salidamateriaprima( )
      {
         /*  Grid Control  */
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("GridName", "Gridsalidamaterial_salidamateriaprima");
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Header", subGridsalidamaterial_salidamateriaprima_Header);
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Class", "Grid");
         // Numbers are turned into strings with a fixed length and no decimals, and LTrim strips
         // any leading padding, so the property holds just the digits, such as "1" for cell
         // padding.
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Backcolorstyle), 1, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("CmpContext", "");
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("InMasterPage", "false");
         // Each column is a fresh GXWebColumn that gets its Value and Enabled properties and is
         // then registered with AddColumnProperties; the sequence is id, an unvalued column, name,
         // quantity, price, subtotal.
         Gridsalidamaterial_salidamateriaprimaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A14MateriaPrimaId), 4, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaId_Enabled), 5, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddColumnProperties(Gridsalidamaterial_salidamateriaprimaColumn);
         Gridsalidamaterial_salidamateriaprimaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // This column is registered with no Value or Enabled property, yet it still takes a
         // position between the id and name columns.
         Gridsalidamaterial_salidamateriaprimaContainer.AddColumnProperties(Gridsalidamaterial_salidamateriaprimaColumn);
         Gridsalidamaterial_salidamateriaprimaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Value", StringUtil.RTrim( A40MateriaPrimaNombre));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaNombre_Enabled), 5, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddColumnProperties(Gridsalidamaterial_salidamateriaprimaColumn);
         Gridsalidamaterial_salidamateriaprimaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A41MateriaPrimaCantidad), 4, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaCantidad_Enabled), 5, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddColumnProperties(Gridsalidamaterial_salidamateriaprimaColumn);
         Gridsalidamaterial_salidamateriaprimaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A42MateriaPrimaPrecio), 4, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMateriaPrimaPrecio_Enabled), 5, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddColumnProperties(Gridsalidamaterial_salidamateriaprimaColumn);
         Gridsalidamaterial_salidamateriaprimaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A50SalidaMaterialSubTotal), 4, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSalidaMaterialSubTotal_Enabled), 5, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddColumnProperties(Gridsalidamaterial_salidamateriaprimaColumn);
         // Selection, hovering and collapsing settings are copied from the subGrid fields, with
         // colors formatted to nine digits and flags to one.
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Selectedindex), 4, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Allowselection), 1, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Selectioncolor), 9, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Allowhovering), 1, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Hoveringcolor), 9, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Allowcollapsing), 1, 0, ".", "")));
         Gridsalidamaterial_salidamateriaprimaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsalidamaterial_salidamateriaprima_Collapsed), 1, 0, ".", "")));
         // The row counter starts at zero; the posted-row loop compares it with nRC_GXsfl_58, and
         // the row index strings are derived from it.
         nGXsfl_58_idx = 0;
         // Enter with no errors reloads the lines from storage, discarding what was posted.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount9 = 5;
            // In insert mode there are no stored lines to scan, so only the blank rows are
            // produced.
            if ( ! ( IsIns( )  ) )
            {
               // Rows added by this scan are flagged as existing records.
               nRcdExists_9 = 1;
               ScanStart059( ) ;
               // Each found record resets the level properties, is loaded by key and added as a
               // row before the scan moves on; the loop ends when RcdFound9 becomes zero.
               while ( RcdFound9 != 0 )
               {
                  init_level_properties9( ) ;
                  getByPrimaryKey059( ) ;
                  AddRow059( ) ;
                  ScanNext059( ) ;
               }
               ScanEnd059( ) ;
               nBlankRcdCount9 = 5;
            }
         }
         else
         {
            // Check, new line, or Enter with errors rebuilds the grid from the posted rows, so the
            // user's entries are shown again instead of being reloaded.
            if ( nKeyPressed == 3 || nKeyPressed == 4 || ( nKeyPressed == 1 && AnyError != 0 ) )
            {
               /* Button check  or new line. */
               B51SalidaMaterialTotal = A51SalidaMaterialTotal;
               n51SalidaMaterialTotal = false;
               AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
               standaloneNotModal059( ) ;
               standaloneModal059( ) ;
               // The mode is saved because rows that are not stored records switch it to INS.
               sMode9 = Gx_mode;
               while ( nGXsfl_58_idx < nRC_GXsfl_58 )
               {
                  bGXsfl_58_Refreshing = true;
                  ReadRow059( ) ;
                  // Each column's Enabled state is read back from a posted field named by column,
                  // row index and "Enabled"; with sGXsfl_58_idx at "0003" the field is
                  // MATERIAPRIMAID_0003Enabled, parsed with "," and "." as separators.
                  edtMateriaPrimaId_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMAID_"+sGXsfl_58_idx+"Enabled"), ",", "."));
                  // bGXsfl_58_Refreshing is true inside this loop, so the last argument passed
                  // here is false.
                  AssignProp("", false, edtMateriaPrimaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaId_Enabled), 5, 0), !bGXsfl_58_Refreshing);
                  edtMateriaPrimaNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMANOMBRE_"+sGXsfl_58_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtMateriaPrimaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaNombre_Enabled), 5, 0), !bGXsfl_58_Refreshing);
                  edtMateriaPrimaCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMACANTIDAD_"+sGXsfl_58_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtMateriaPrimaCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaCantidad_Enabled), 5, 0), !bGXsfl_58_Refreshing);
                  edtMateriaPrimaPrecio_Enabled = (int)(context.localUtil.CToN( cgiGet( "MATERIAPRIMAPRECIO_"+sGXsfl_58_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtMateriaPrimaPrecio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMateriaPrimaPrecio_Enabled), 5, 0), !bGXsfl_58_Refreshing);
                  edtSalidaMaterialSubTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "SALIDAMATERIALSUBTOTAL_"+sGXsfl_58_idx+"Enabled"), ",", "."));
                  AssignProp("", false, edtSalidaMaterialSubTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSalidaMaterialSubTotal_Enabled), 5, 0), !bGXsfl_58_Refreshing);
                  // The prompt link for the row is also taken back from the posted data.
                  imgprompt_14_Link = cgiGet( "PROMPT_14_"+sGXsfl_58_idx+"Link");
                  // A posted row with no stored record, outside insert mode, is handled as an
                  // insert, and standaloneModal059 is rerun under that mode.
                  if ( ( nRcdExists_9 == 0 ) && ! IsIns( ) )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal059( ) ;
                  }
                  SendRow059( ) ;
                  bGXsfl_58_Refreshing = false;
               }
               // Mode and total are restored after every posted row has been resent.
               Gx_mode = sMode9;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A51SalidaMaterialTotal = B51SalidaMaterialTotal;
               n51SalidaMaterialTotal = false;
               AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
            }
            else
            {
               // Any other key, such as a first display, loads the stored lines with five blank
               // rows to follow.
               nBlankRcdCount9 = 5;
               nRcdExists_9 = 1;
               if ( ! ( IsIns( )  ) )
               {
                  ScanStart059( ) ;
                  while ( RcdFound9 != 0 )
                  {
                     // The row index is the counter plus one, zero-padded to four digits: a
                     // counter of 0 gives "0001" and 11 gives "0012".
                     sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx+1), 4, 0), 4, "0");
                     SubsflControlProps_589( ) ;
                     init_level_properties9( ) ;
                     standaloneNotModal059( ) ;
                     getByPrimaryKey059( ) ;
                     standaloneModal059( ) ;
                     AddRow059( ) ;
                     ScanNext059( ) ;
                  }
                  ScanEnd059( ) ;
               }
            }
         }
         // Blank rows are built in INS mode; the previous mode is saved and put back once they are
         // added.
         sMode9 = Gx_mode;
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Blank rows continue the numbering after the last filled row.
         sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx+1), 4, 0), 4, "0");
         SubsflControlProps_589( ) ;
         InitAll059( ) ;
         init_level_properties9( ) ;
         B51SalidaMaterialTotal = A51SalidaMaterialTotal;
         n51SalidaMaterialTotal = false;
         AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
         // Blank rows start as not existing, not modified and not deleted.
         nRcdExists_9 = 0;
         nIsMod_9 = 0;
         nRcdDeleted_9 = 0;
         // The user-defined count is added to the base of five: with nBlankRcdUsr9 at 2, seven
         // blank rows are added; a total of zero or less adds none.
         nBlankRcdCount9 = (short)(nBlankRcdUsr9+nBlankRcdCount9);
         fRowAdded = 0;
         while ( nBlankRcdCount9 > 0 )
         {
            standaloneNotModal059( ) ;
            standaloneModal059( ) ;
            AddRow059( ) ;
            // On the new-line key, focus goes to the id field once, for the first blank row only,
            // as fRowAdded blocks later rows.
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               GX_FocusControl = edtMateriaPrimaId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nBlankRcdCount9 = (short)(nBlankRcdCount9-1);
         }
         Gx_mode = sMode9;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // The saved total replaces whatever the blank-row calls left behind.
         A51SalidaMaterialTotal = B51SalidaMaterialTotal;
         n51SalidaMaterialTotal = false;
         AssignAttri("", false, "A51SalidaMaterialTotal", StringUtil.LTrimStr( (decimal)(A51SalidaMaterialTotal), 4, 0));
         sStyleString = "";
         // An empty div is written as the placeholder the grid is rendered into.
         context.WriteHtmlText( "<div id=\"Gridsalidamaterial_salidamateriaprimaContainerDiv\" "+sStyleString+"></div>") ;
         // The container is always attached to the Ajax response under the grid's name.
         context.httpAjaxContext.ajax_rsp_assign_grid("_Gridsalidamaterial_salidamateriaprima", Gridsalidamaterial_salidamateriaprimaContainer);
         // On a full page request the whole grid definition is written as JavaScript source in a
         // hidden field.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridsalidamaterial_salidamateriaprimaContainerData", Gridsalidamaterial_salidamateriaprimaContainer.ToJavascriptSource());
         }
         // Ajax and SPA requests get the grid values through gx_hidden_field; full pages get a raw
         // hidden input whose value is single-quoted.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridsalidamaterial_salidamateriaprimaContainerDataV", Gridsalidamaterial_salidamateriaprimaContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" name=\"Gridsalidamaterial_salidamateriaprimaContainerDataV\" value='"+Gridsalidamaterial_salidamateriaprimaContainer.GridValuesHidden()+"'/>") ;
         }
      }
   }

}
