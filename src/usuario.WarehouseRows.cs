/*
 * Renders one row of the Grid2 subfile (the warehouse row at index sGXsfl_112_idx), with a nested
 * grid of warehouse profile rows inside it. It picks the row's CSS class and background from
 * subGrid2_Backcolorstyle and fills Grid2Row with div, label, edit, prompt image and textarea
 * cells. It then fills Gridusuario_almacen_almacenperfilContainer in one of three ways, chosen by
 * nKeyPressed: from the level 44 scan routines, or from rows read back from the posted form. After
 * that it appends blank rows for new entries. It ends by writing hidden fields that carry the
 * row's per-row state back on the next post, and adds the row to Grid2Container. Gx_mode is shared
 * with the rest of the class; it is switched to INS for a while and restored, and sGXsfl_112_idx
 * is read but never set here.
 */
using System;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class usuario : GXDataArea, IRequiresSessionState
	{
		protected void SendRow0C43( )
		{
			// A new row object is created on each call. Every cell below is added to it, and it
			// joins Grid2Container only at the very end.
			Grid2Row = GXWebRow.GetNew(context);
			// Linesclass changes only when subGrid2_Class is non-empty. Otherwise it keeps
			// whatever value it held from an earlier row.
			if ( subGrid2_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid2_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
				{
					subGrid2_Linesclass = subGrid2_Class+"Odd";
				}
			}
			else if ( subGrid2_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid2_Backstyle = 0;
				// Uniform style gives every row the same colour, taken from subGrid2_Allbackcolor.
				subGrid2_Backcolor = subGrid2_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
				{
					subGrid2_Linesclass = subGrid2_Class+"Uniform";
				}
			}
			else if ( subGrid2_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrid2_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
				{
					subGrid2_Linesclass = subGrid2_Class+"Odd";
				}
				// Header style fixes the background at 0xFFFFFF whatever the row index is.
				subGrid2_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid2_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid2_Backstyle = 1;
				// Report style alternates by row index. For example, nGXsfl_112_idx 4 is even, so
				// the row gets 0x0 and the "Even" class; 5 is odd, so it gets 0xFFFFFF and the
				// "Odd" class.
				if ( ((int)((nGXsfl_112_idx) % (2))) == 0 )
				{
					subGrid2_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Even";
					}
				}
				else
				{
					subGrid2_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Odd";
					}
				}
			}
			// The opening tr tag is written directly only when the container reports itself as
			// wrapped. Its data-gxrow attribute carries the row's string index.
			if ( Grid2Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrid2_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_112_idx+"\">") ;
			}
			// When Grid2 is not paging, the nested grid's first-record offset is read back from a
			// posted field suffixed with this row's index. CToN parses it with "," as the
			// thousands separator and "." as the decimal separator, then the value is rounded half
			// to even and cast to long.
			if ( GRID2_IsPaging == 0 )
			{
				GXCCtl = "GRIDUSUARIO_ALMACEN_ALMACENPERFIL_nFirstRecordOnPage_" + sGXsfl_112_idx;
				GRIDUSUARIO_ALMACEN_ALMACENPERFIL_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			else
			{
				GRIDUSUARIO_ALMACEN_ALMACENPERFIL_nFirstRecordOnPage = 0;
			}
			// In DSP or UPD mode the link is empty, so no prompt opens. In any other mode it is a
			// script call that opens gx00y0.aspx and writes its result into this row's ALMACENID_
			// control. The call also names the row's nIsMod_43_ field.
			imgprompt_103_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00y0.aspx"+"',["+"{Ctrl:gx.dom.el('"+"ALMACENID_"+sGXsfl_112_idx+"'), id:'"+"ALMACENID_"+sGXsfl_112_idx+"'"+",IOType:'out'}"+"],"+"gx.dom.form()."+"nIsMod_43_"+sGXsfl_112_idx+",'', false,"+"false"+");");
			/* Grid2Row start for Table */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divGridtable2_Internalname+"_"+sGXsfl_112_idx, (short)(1), (short)(0), "px", (short)(0), "px", "Table", "start", "top", "", "", "div"});
			/* Div start for table Name stylelevelprop */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12", "start", "top", "", "", "div"});
			/* Div start for fieldspan span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divTable3_Internalname+"_"+sGXsfl_112_idx, (short)(1), (short)(0), "px", (short)(0), "px", "LevelTable", "start", "top", "", "", "div"});
			/* Div start for table Name stylelevelprop */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 FormCellAdvanced", "start", "top", "", "", "div"});
			/* Div start for form group */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "form-group gx-form-group", "start", "top", " data-gx-for=\""+edtAlmacenId_Internalname+"\"", "", "div"});
			/* Div start for Label/Error/Help */
			Grid2Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(string)edtAlmacenId_Internalname, "No. Almacen", "col-sm-3 AttributeLabel", (short)(1), true, ""});
			/* Div start for Div */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-sm-9 gx-attribute", "start", "top", "", "", "div"});
			// On change, the client sets nIsMod_43_ for this row to 1, which flags the row as
			// modified in the posted data. The onfocus handler passes both the row index and grid
			// 112.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_"+sGXsfl_112_idx+"',1);\" " + " onfocus=\"gx.evt.onfocus(this, 121,'',false,'"+sGXsfl_112_idx+"',112)\"";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtAlmacenId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A103AlmacenId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A103AlmacenId), "ZZZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,121);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtAlmacenId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtAlmacenId_Enabled,(short)1,"text","1",(short)9,"chr",(short)1,"row",(short)9,(short)0,(short)0,(short)112,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			ClassString = "gx-prompt Image";
			StyleString = "";
			// The prompt image path is resolved against the current theme, and the same URL is
			// used for its srcset.
			sImgUrl = context.GetImagePath( "prompt.gif", "", context.GetTheme( ));
			/* Static Bitmap Variable */
			Grid2Row.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {imgprompt_103_Internalname,sImgUrl,imgprompt_103_Link,"","",context.GetTheme( ),imgprompt_103_Visible,(short)1,"","",(short)0,(short)0,(short)0,"",(short)0,"",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,(Boolean)false,(Boolean)false,context.GetImageSrcSet( sImgUrl)});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div start for table Name stylelevelprop */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 FormCell", "start", "top", "", "", "div"});
			/* Div start for form group */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "form-group gx-form-group", "start", "top", " data-gx-for=\""+edtAlmacenNombre_Internalname+"\"", "", "div"});
			/* Div start for Label/Error/Help */
			Grid2Row.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(string)edtAlmacenNombre_Internalname, "Almacen Nombre", "col-sm-3 AttributeLabel", (short)(1), true, ""});
			/* Div start for Div */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-sm-9 gx-attribute", "start", "top", "", "", "div"});
			ClassString = "Attribute";
			StyleString = "";
			ClassString = "Attribute";
			StyleString = "";
			/* Text multiple line */
			/* Multiple line edit */
			Grid2Row.AddColumnProperties("html_textarea", 1, this.isAjaxCallMode(), new Object[] {(string)edtAlmacenNombre_Internalname,StringUtil.RTrim( A142AlmacenNombre),"","",(short)(0),(short)(1),edtAlmacenNombre_Enabled,(short)(0),(short)(80),"chr",(short)(3),"row",(short)(1),StyleString,ClassString,"","","200",(short)(-1),(short)(0),"","",(short)(-1),(bool)(true),"Nombre","'"+""+"'"+",false,"+"'"+""+"'",(short)(0),""});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div start for table Name stylelevelprop */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 col-sm-9 col-sm-offset-3 LevelTable", "start", "top", "", "", "div"});
			/* Div start for fieldspan span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {divAlmacenperfiltable_Internalname+"_"+sGXsfl_112_idx, (short)(1), (short)(0), "px", (short)(0), "px", "LevelTable", "start", "top", "", "", "div"});
			/* Div start for table Name stylelevelprop */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12 FormCell", "start", "top", "", "", "div"});
			/* Text block */
			Grid2Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), new Object[] {lblTitlealmacenperfil_Internalname, "Almacen Perfil", "", "", lblTitlealmacenperfil_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "Title", (short)(0), "", (short)(1), (short)(1), (short)(0), (short)(0)});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div start for table Name stylelevelprop */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "row", "start", "top", "", "", "div"});
			/* Div start for form span12 */
			Grid2Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"", (short)(1), (short)(0), "px", (short)(0), "px", "col-xs-12", "start", "top", "", "", "div"});
			/* Subfile cell */
			Grid2Row.AddColumnProperties("subfile", -1, this.isAjaxCallMode(), new Object[] {"Gridusuario_almacen_almacenperfilContainer"});
			// In Ajax mode each parent row gets a fresh nested container. Otherwise the existing
			// container is cleared, so profile rows from the previous parent row do not carry
			// over.
			if ( this.isAjaxCallMode( ) )
			{
				Gridusuario_almacen_almacenperfilContainer = new GXWebGrid( context);
			}
			else
			{
				Gridusuario_almacen_almacenperfilContainer.Clear();
			}
			StartGridControl135( ) ;
			// The nested row index restarts at zero for every parent row.
			nGXsfl_135_idx = 0;
			// Key 1 with no errors reloads the stored profile rows from the data store. Keys 3 and
			// 4, or key 1 with errors, rebuild the rows from posted form values so that user input
			// is kept. Any other case (get or popup) also reads stored rows.
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				/* Enter key processing. */
				nBlankRcdCount44 = 5;
				// In insert mode the parent has no stored child rows, so the scan is skipped.
				if ( ! IsIns( ) )
				{
					/* Display confirmed (complete) record */
					nRcdExists_44 = 1;
					// This is a scan cursor pattern: start, loop while RcdFound44 is non-zero,
					// load and add each record, advance, then end the scan.
					ScanStart0C44( ) ;
					while ( RcdFound44 != 0 )
					{
						init_level_properties44( ) ;
						getByPrimaryKey0C44( ) ;
						AddRow0C44( ) ;
						ScanNext0C44( ) ;
					}
					ScanEnd0C44( ) ;
					nBlankRcdCount44 = 5;
				}
			}
			else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
			{
				/* Button check  or button delete */
				standaloneNotModal0C44( ) ;
				// Standalone rules run once before the posted rows are read. They run again per
				// row only when that row is switched to insert.
				standaloneModal0C44( ) ;
				// The mode is saved because a row with no stored record switches Gx_mode to INS.
				// It is restored after the loop.
				sMode44 = Gx_mode;
				// The loop is bounded by nRC_GXsfl_135, the posted count of nested rows. Nothing
				// in this method increments nGXsfl_135_idx, so the routines called inside the loop
				// are what advance it.
				while ( nGXsfl_135_idx < nRC_GXsfl_135 )
				{
					// While this flag is true, the AssignProp calls below pass false as their last
					// argument.
					bGXsfl_135_Refreshing = true;
					ReadRow0C44( ) ;
					// Each cell's enabled state comes back from a hidden field named like
					// ALMACENPERFILID_<row>Enabled, parsed the same way as other posted numbers.
					edtAlmacenPerfilId_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ALMACENPERFILID_"+sGXsfl_135_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtAlmacenPerfilId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilId_Enabled), 5, 0), !bGXsfl_135_Refreshing);
					edtAlmacenPerfilNombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ALMACENPERFILNOMBRE_"+sGXsfl_135_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtAlmacenPerfilNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilNombre_Enabled), 5, 0), !bGXsfl_135_Refreshing);
					edtAlmacenPerfilClave_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ALMACENPERFILCLAVE_"+sGXsfl_135_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
					AssignProp("", false, edtAlmacenPerfilClave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAlmacenPerfilClave_Enabled), 5, 0), !bGXsfl_135_Refreshing);
					imgprompt_189_Link = cgiGet( "PROMPT_189_"+sGXsfl_135_idx+"Link");
					// A posted row that has no stored record, seen outside insert mode, gets the
					// insert-mode standalone rules before it is sent.
					if ( ( nRcdExists_44 == 0 ) && ! IsIns( ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						standaloneModal0C44( ) ;
					}
					SendRow0C44( ) ;
					bGXsfl_135_Refreshing = false;
				}
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				/* Get or popup mode */
				nBlankRcdCount44 = 5;
				nRcdExists_44 = 1;
				if ( ! IsIns( ) )
				{
					ScanStart0C44( ) ;
					while ( RcdFound44 != 0 )
					{
						// The nested row id is the nested index plus one, padded to four digits
						// with zeros, followed by the parent index. For example, index 0 under
						// parent "0003" gives "00010003".
						sGXsfl_135_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_135_idx+1), 4, 0), 4, "0")+sGXsfl_112_idx;
						SubsflControlProps_13544( ) ;
						init_level_properties44( ) ;
						standaloneNotModal0C44( ) ;
						getByPrimaryKey0C44( ) ;
						standaloneModal0C44( ) ;
						AddRow0C44( ) ;
						ScanNext0C44( ) ;
					}
					ScanEnd0C44( ) ;
				}
			}
			/* Initialize fields for 'new' records and renumerate the rows. */
			if ( ! ( IsDsp( ) || IsDlt( ) ) )
			{
				// In any mode except display or delete, blank rows for new entries are added under
				// INS mode, and the previous mode is restored afterwards.
				sMode44 = Gx_mode;
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				sGXsfl_135_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_135_idx+1), 4, 0), 4, "0")+sGXsfl_112_idx;
				SubsflControlProps_13544( ) ;
				InitAll0C44( ) ;
				init_level_properties44( ) ;
				// These flags mark each blank row as new, unmodified and not deleted.
				nRcdExists_44 = 0;
				nIsMod_44 = 0;
				nRcdDeleted_44 = 0;
				// The user's extra blank rows are added only in two cases: no grid event is set
				// (EvtGridId and EvtRowId sum to 0), or the event came from grid 112 at this
				// parent row. Values compare numerically, so EvtRowId "3" matches sGXsfl_112_idx
				// "0003".
				if ( ( NumberUtil.Val( EvtGridId, ".") + NumberUtil.Val( EvtRowId, ".") == Convert.ToDecimal( 0 )) || ( ( Convert.ToDecimal(112) == NumberUtil.Val( EvtGridId, ".") ) && ( NumberUtil.Val( EvtRowId, ".") == NumberUtil.Val( sGXsfl_112_idx, ".") ) ) )
				{
					nBlankRcdCount44 = (short)(nBlankRcdUsr44+nBlankRcdCount44);
				}
				fRowAdded = 0;
				// The count goes down by one per added row. With the default 5 and no extra rows
				// requested, five blank rows are added.
				while ( nBlankRcdCount44 > 0 )
				{
					standaloneNotModal0C44( ) ;
					standaloneModal0C44( ) ;
					AddRow0C44( ) ;
					// When the key is 4, focus moves to the AlmacenPerfilId edit of the first
					// blank row only. fRowAdded stops it from moving again on later rows.
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtAlmacenPerfilId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount44 = (short)(nBlankRcdCount44-1);
				}
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( ! this.isAjaxCallMode( ) )
			{
				// For a full page render, the nested grid's contents go out as a hidden field
				// keyed by the parent row index.
				GxWebStd.gx_hidden_field( context, "Gridusuario_almacen_almacenperfilContainerData"+"_"+sGXsfl_112_idx, Gridusuario_almacen_almacenperfilContainer.ToJavascriptSource());
			}
			/* End grid Table */
			if ( this.isAjaxCallMode( ) )
			{
				// For Ajax, the nested grid is attached to the row object instead of being written
				// out here.
				Grid2Row.AddGrid("Gridusuario_almacen_almacenperfil", Gridusuario_almacen_almacenperfilContainer);
			}
			// The nested grid's value snapshot is written through gx_hidden_field for Ajax or SPA
			// requests. Otherwise it is written as a literal input tag.
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridusuario_almacen_almacenperfilContainerData"+"V_"+sGXsfl_112_idx, Gridusuario_almacen_almacenperfilContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridusuario_almacen_almacenperfilContainerData"+"V_"+sGXsfl_112_idx+"\" value='"+Gridusuario_almacen_almacenperfilContainer.GridValuesHidden()+"'/>") ;
			}
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			/* Div Control */
			Grid2Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"start","top","div"});
			// Hidden fields written between this call and the later call with null are tied to
			// this grid row in the Ajax response.
			context.httpAjaxContext.ajax_sending_grid_row(Grid2Row);
			send_integrity_lvl_hashes0C43( ) ;
			// The stored key value goes out per row, suffixed with the row index, alongside the
			// edited value.
			GXCCtl = "Z103AlmacenId_" + sGXsfl_112_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z103AlmacenId), 9, 0, ",", "")));
			// This records how many nested rows were emitted for this parent row, under a name
			// suffixed by the parent index.
			GXCCtl = "nRC_GXsfl_135_" + sGXsfl_112_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_135_idx), 8, 0, ",", "")));
			// The deleted, exists and modified flags for the parent row go out under names
			// suffixed with its index. The client's change handler sets the modified field to 1.
			GXCCtl = "nRcdDeleted_43_" + sGXsfl_112_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_43_" + sGXsfl_112_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", "")));
			GXCCtl = "nIsMod_43_" + sGXsfl_112_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", "")));
			// The mode is written per row after the nested section has restored Gx_mode.
			GXCCtl = "vMODE_" + sGXsfl_112_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_112_idx;
			// The transaction context goes out as an Ajax attribute assignment on Ajax requests.
			// Otherwise it goes out as a hidden structured value.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV8TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl, AV8TrnContext);
			}
			GXCCtl = "vUSUARIOID_" + sGXsfl_112_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10UsuarioId));
			// Enabled states are written with "." as the decimal separator and no thousands
			// separator.
			GxWebStd.gx_hidden_field( context, "ALMACENID_"+sGXsfl_112_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ALMACENNOMBRE_"+sGXsfl_112_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAlmacenNombre_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PROMPT_103_"+sGXsfl_112_idx+"Link", StringUtil.RTrim( imgprompt_103_Link));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The nested grid's paging counters are cleared so that the next parent row starts
			// from zero.
			GRIDUSUARIO_ALMACEN_ALMACENPERFIL_nFirstRecordOnPage = 0;
			GRIDUSUARIO_ALMACEN_ALMACENPERFIL_nCurrentRecord = 0;
			// The row is added only after all of its cells and hidden fields have been produced.
			Grid2Container.AddRow(Grid2Row);
		}

	}

}
