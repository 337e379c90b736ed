/*
 * Builds the HTML and client-side row data for the rows of Grid3, which is nested inside each row
 * of an outer grid whose row suffix is held in sGXsfl_35_idx. sendrow_1053 picks a CSS line class
 * for the row and fills three cells from one Ausentismo entry of the SDTSueldo collection. It then
 * adds the row to Grid3Container and advances the inner row index. The two SubsflControlProps
 * methods give every control of the outer row, and each nested grid, a name ending in the current
 * outer suffix; on POST they also read each nested grid's collapsed state back from the form. All
 * these methods share the index fields and internal-name fields, so names must be refreshed
 * whenever an index changes and before controls are written.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Json;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class wppodologossueldo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Renders one Grid3 row from the entry at AV33GXV18 of the Ausentismo collection of the
		/// SDTSueldo item at AV16GXV1, so the caller must set both indices and nGXsfl_105_idx
		/// first. Control names are refreshed before anything is written so the cells carry the
		/// current row suffix.
		/// </summary>
		protected void sendrow_1053( )
		{
			this.SubsflControlProps_1053( ) ;
			this.WB5T0( ) ;
			// A fresh row object is created for each call and is only handed to Grid3Container
			// once all of its columns have been added.
			Grid3Row = GXWebRow.GetNew(context,Grid3Container);
			// Backcolorstyle picks the row class: 0 gives "Odd", 1 gives "Uniform" plus the shared
			// all-rows color, 2 gives "Odd" with backstyle 1, and 3 alternates by row index. When
			// subGrid3_Class is empty, Linesclass is left as it was.
			if ( subGrid3_Backcolorstyle == 0 )
			{
				subGrid3_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
				{
					subGrid3_Linesclass = subGrid3_Class+"Odd";
				}
			}
			else if ( subGrid3_Backcolorstyle == 1 )
			{
				subGrid3_Backstyle = 0;
				subGrid3_Backcolor = subGrid3_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
				{
					subGrid3_Linesclass = subGrid3_Class+"Uniform";
				}
			}
			else if ( subGrid3_Backcolorstyle == 2 )
			{
				subGrid3_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
				{
					subGrid3_Linesclass = subGrid3_Class+"Odd";
				}
				subGrid3_Backcolor = 0;
			}
			else if ( subGrid3_Backcolorstyle == 3 )
			{
				subGrid3_Backstyle = 1;
				// Style 3 traced: index 4 gives "<Class>Even" and index 5 gives "<Class>Odd"; the
				// background color is 0 in both cases.
				if ( ((int)(nGXsfl_105_idx) % (2)) == 0 )
				{
					subGrid3_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Even";
					}
				}
				else
				{
					subGrid3_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Odd";
					}
				}
			}
			// Raw table markup is written only in wrapped mode; otherwise the cells reach the
			// client only through the column properties added to Grid3Row.
			if ( Grid3Container.GetWrapped() == 1 )
			{
				// The gxrow attribute carries the combined inner and outer suffix, so rows of
				// different outer rows stay distinguishable.
				context.WriteHtmlText( "<tr "+" class=\"WorkWith1\""+" style=\"\""+" gxrow=\"" + sGXsfl_105_idx + "\">") ;
			}
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			 ROClassString = "Attribute" ;
			// The id cell sends the raw number, converted with 4 digits and no decimals, together
			// with a display copy formatted with the "ZZZ9" picture, and is right-aligned.
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)(edtavCtlausentismoid_Internalname),(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismoid), 4, 0, ",", "")),(String)StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismoid), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlausentismoid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlausentismoid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"end",(bool)false,(String)""});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			 ROClassString = "Attribute" ;
			// The date is formatted with the "99/99/99" picture, and the same text is used for
			// both the value and the display.
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)(edtavCtlausentismofecha_Internalname),(String)context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismofecha, "99/99/99"),(String)context.localUtil.Format(((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismofecha, "99/99/99"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlausentismofecha_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlausentismofecha_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)105,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"end",(bool)false,(String)""});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			// The checkbox name takes the row suffix, so each row's checkbox posts under its own
			// form field.
			GXCCtl = "CTLAUSENTISMOJUSTIFICADO_" + sGXsfl_105_idx;
			chkavCtlausentismojustificado.Name = GXCCtl;
			chkavCtlausentismojustificado.WebTags = "";
			chkavCtlausentismojustificado.Caption = "";
			// The caption property is pushed to the client, with the final flag set from whether
			// the grid is refreshing.
			AssignProp("", false, chkavCtlausentismojustificado_Internalname, "TitleCaption", chkavCtlausentismojustificado.Caption, !bGXsfl_105_Refreshing);
			chkavCtlausentismojustificado.CheckedValue = "false";
			// The cell value is the entry's boolean turned into text with StringUtil.BoolToStr,
			// and "true" is passed as the checked value.
			Grid3Row.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {(String)(chkavCtlausentismojustificado_Internalname),(String)StringUtil.BoolToStr( ((SdtSDTSueldo_SDTSueldoItem_AusentismoItem)((SdtSDTSueldo_SDTSueldoItem)AV8SDTSueldo.Item(AV16GXV1)).gxTpr_Ausentismo.Item(AV33GXV18)).gxTpr_Ausentismojustificado),(String)"",(String)"",(short)-1,(int)(chkavCtlausentismojustificado.Enabled),(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)""});
			// Integrity hashes are sent before the row is added, while the row's values are still
			// current.
			send_integrity_lvl_hashes5T3( ) ;
			Grid3Container.AddRow(Grid3Row);
			// The index wraps to 1 only on the last page once it would pass the records-per-page
			// count; otherwise it increments. With 10 records per page on the last page, index 10
			// becomes 1; in any other case it becomes 11.
			nGXsfl_105_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_105_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_105_idx+1);
			// The suffix is the inner index zero-padded to four digits followed by the outer
			// suffix; index 7 under an outer suffix of "0002" gives "00070002".
			sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0") + sGXsfl_35_idx;
			// Names are recomputed now so the next sendrow call, or any later code, sees the names
			// for the advanced index.
			SubsflControlProps_1053( ) ;
			/* End function sendrow_1053 */
		}

		/// <summary>
		/// Sets each outer-row control's internal name to its fixed prefix plus "_" and
		/// sGXsfl_35_idx, so it must run after that index changes and before the outer row's
		/// controls are rendered or read.
		/// </summary>
		protected void SubsflControlProps_352( )
		{
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_idx;
			edtavCtlsucursalid_Internalname = "CTLSUCURSALID_"+sGXsfl_35_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_35_idx;
			chkavCtlpodologoatiendecitas_Internalname = "CTLPODOLOGOATIENDECITAS_"+sGXsfl_35_idx;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_idx;
			edtavCtlpodologoid_Internalname = "CTLPODOLOGOID_"+sGXsfl_35_idx;
			edtavCtlpodologonombre_Internalname = "CTLPODOLOGONOMBRE_"+sGXsfl_35_idx;
			lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_idx;
			cmbavCtlpodologotipo_Internalname = "CTLPODOLOGOTIPO_"+sGXsfl_35_idx;
			lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_35_idx;
			edtavCtlpodologosueldodiario_Internalname = "CTLPODOLOGOSUELDODIARIO_"+sGXsfl_35_idx;
			lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_35_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_35_idx;
			edtavCtltotalcomisiones_Internalname = "CTLTOTALCOMISIONES_"+sGXsfl_35_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx;
			edtavCtltotalproductos_Internalname = "CTLTOTALPRODUCTOS_"+sGXsfl_35_idx;
			lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_35_idx;
			edtavCtltotalausentismosjustificado_Internalname = "CTLTOTALAUSENTISMOSJUSTIFICADO_"+sGXsfl_35_idx;
			lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_35_idx;
			edtavCtlpodologosueldosemanal_Internalname = "CTLPODOLOGOSUELDOSEMANAL_"+sGXsfl_35_idx;
			lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_35_idx;
			edtavCtltotalausentismosinjustificado_Internalname = "CTLTOTALAUSENTISMOSINJUSTIFICADO_"+sGXsfl_35_idx;
			edtavCtlsueldo_Internalname = "CTLSUELDO_"+sGXsfl_35_idx;
			// The three nested grids get per-row names too, which keeps the Grid2, Grid6 and Grid3
			// instances of different outer rows apart.
			subGrid2_Internalname = "GRID2_"+sGXsfl_35_idx;
			subGrid6_Internalname = "GRID6_"+sGXsfl_35_idx;
			subGrid3_Internalname = "GRID3_"+sGXsfl_35_idx;
			// On POST, each nested grid's collapsed flag is read from the form field
			// "GRIDn_Collapsed_" plus the suffix, parsed as a number, rounded half to even and
			// cast to short; posting "1" yields 1. On other request methods the flags keep their
			// previous values.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_idx;
				subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_idx;
				subGrid6_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_idx;
				subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
		}

		/// <summary>
		/// Same assignments as SubsflControlProps_352 but keyed on sGXsfl_35_fel_idx instead of
		/// sGXsfl_35_idx. Both methods write the same name fields, so whichever ran last decides
		/// the names in effect.
		/// </summary>
		protected void SubsflControlProps_fel_352( )
		{
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_fel_idx;
			edtavCtlsucursalid_Internalname = "CTLSUCURSALID_"+sGXsfl_35_fel_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_35_fel_idx;
			chkavCtlpodologoatiendecitas_Internalname = "CTLPODOLOGOATIENDECITAS_"+sGXsfl_35_fel_idx;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_fel_idx;
			edtavCtlpodologoid_Internalname = "CTLPODOLOGOID_"+sGXsfl_35_fel_idx;
			edtavCtlpodologonombre_Internalname = "CTLPODOLOGONOMBRE_"+sGXsfl_35_fel_idx;
			lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_fel_idx;
			cmbavCtlpodologotipo_Internalname = "CTLPODOLOGOTIPO_"+sGXsfl_35_fel_idx;
			lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_35_fel_idx;
			edtavCtlpodologosueldodiario_Internalname = "CTLPODOLOGOSUELDODIARIO_"+sGXsfl_35_fel_idx;
			lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_35_fel_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_35_fel_idx;
			edtavCtltotalcomisiones_Internalname = "CTLTOTALCOMISIONES_"+sGXsfl_35_fel_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_fel_idx;
			edtavCtltotalproductos_Internalname = "CTLTOTALPRODUCTOS_"+sGXsfl_35_fel_idx;
			lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_35_fel_idx;
			edtavCtltotalausentismosjustificado_Internalname = "CTLTOTALAUSENTISMOSJUSTIFICADO_"+sGXsfl_35_fel_idx;
			lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_35_fel_idx;
			edtavCtlpodologosueldosemanal_Internalname = "CTLPODOLOGOSUELDOSEMANAL_"+sGXsfl_35_fel_idx;
			lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_35_fel_idx;
			edtavCtltotalausentismosinjustificado_Internalname = "CTLTOTALAUSENTISMOSINJUSTIFICADO_"+sGXsfl_35_fel_idx;
			edtavCtlsueldo_Internalname = "CTLSUELDO_"+sGXsfl_35_fel_idx;
			subGrid2_Internalname = "GRID2_"+sGXsfl_35_fel_idx;
			subGrid6_Internalname = "GRID6_"+sGXsfl_35_fel_idx;
			subGrid3_Internalname = "GRID3_"+sGXsfl_35_fel_idx;
			// The collapsed flags are read the same way as above, here for the row identified by
			// sGXsfl_35_fel_idx.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID2_Collapsed_" + sGXsfl_35_fel_idx;
				subGrid2_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID6_Collapsed_" + sGXsfl_35_fel_idx;
				subGrid6_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXCCtl = "GRID3_Collapsed_" + sGXsfl_35_fel_idx;
				subGrid3_Collapsed = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			}
		}
	}
}
