/*
 * Renders single rows of two nested grids that show a closing record, AV10SDTCierre, one item of
 * which is selected by AV18GXV1. sendrow_764 writes one sale of that item into Grid3 and picks its
 * row from the sales list with AV31GXV14. sendrow_843 writes one product into Grid5 and picks its
 * row with AV37GXV20. Each row method follows the same sequence. It names the row's controls with
 * the current suffix, sets the row styling and adds each cell. It then adds the row to its
 * container, advances the row counter and renames the controls for the next row. Both row suffixes
 * end with the outer grid's suffix sGXsfl_39_idx.
 */
using System;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class utilidades : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the Grid3 row for the sale at position AV31GXV14 of the selected closing item. The
		/// caller must set AV18GXV1 and AV31GXV14 first, because every cell reads that pair.
		/// </summary>
		protected void sendrow_764( )
		{
			// Control names must carry this row's suffix before any cell is added, or the cells
			// would take the previous row's identifiers.
			SubsflControlProps_764( ) ;
			WB4B0( ) ;
			// A fresh row object is bound to Grid3Container. Its cells are filled below and it is
			// only attached at the end.
			Grid3Row = GeneXus.WebControls.GXWebRow.GetNew(context,Grid3Container);
			// Row styling follows subGrid3_Backcolorstyle. With 0 the style is plain, with 1 the
			// color is uniform, with 2 it is a fixed color and with 3 the rows alternate. When
			// subGrid3_Class is empty, no branch changes subGrid3_Linesclass, so it keeps its
			// earlier value.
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
				// In uniform mode every row takes the shared subGrid3_Allbackcolor.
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
				subGrid3_Backcolor = (int)(0x0);
			}
			else if ( subGrid3_Backcolorstyle == 3 )
			{
				subGrid3_Backstyle = 1;
				// The class alternates on the parity of the row counter. Row 4 gets class+"Even"
				// and row 5 gets class+"Odd".
				if ( ( nGXsfl_76_idx % 2 ) == 0 )
				{
					subGrid3_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Even";
					}
				}
				else
				{
					subGrid3_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Odd";
					}
				}
			}
			// In wrapped mode the table markup is written straight to the response, and the gxrow
			// attribute holds the full row suffix. Otherwise only the column properties below
			// describe the row.
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\"WorkWith1\" style=\"\""+" gxrow=\""+sGXsfl_76_idx+"\">") ;
			}
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"end"+"\" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// Sale id cell. The value is converted with 4 digits and no decimals and shown with
			// mask "ZZZ9", so the id 42 displays without leading zeros. The input attributes ask
			// the client for a numeric keypad.
			Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlventaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlventaid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaid), "ZZZ9"))),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlventaid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlventaid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			/* Subfile cell */
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"end"+"\" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// Sale date cell, formatted with the "99/99/99" mask for both the raw and the
			// displayed value.
			Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlventafecha_Internalname,context.localUtil.Format(((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventafecha, "99/99/99"),context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventafecha, "99/99/99"),"","'',false,''","","","","",edtavCtlventafecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlventafecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			/* Subfile cell */
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"start"+"\" style=\""+""+"\">") ;
			}
			/* ComboBox */
			if ( ( cmbavCtlventaformapago.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				// The combo is renamed with this row's suffix so that each row posts its own
				// field.
				GXCCtl = "CTLVENTAFORMAPAGO_" + sGXsfl_76_idx;
				cmbavCtlventaformapago.Name = GXCCtl;
				cmbavCtlventaformapago.WebTags = "";
				cmbavCtlventaformapago.addItem("E", "Efectivo", 0);
				cmbavCtlventaformapago.addItem("T", "Tarjeta", 0);
				cmbavCtlventaformapago.addItem("A", "Transferencia", 0);
				if ( cmbavCtlventaformapago.ItemCount > 0 )
				{
					// The bounds check keeps Item from being asked for an index outside the sales
					// list, which is addressed from 1. A blank payment code is replaced with the
					// value that getValidValue returns for it, so the stored value matches an
					// entry the combo can show.
					if ( (AV31GXV14 > 0) && (((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Count >= AV31GXV14) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago)) )
					{
						((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago = cmbavCtlventaformapago.getValidValue(((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago);
					}
				}
			}
			// Adds the combo cell with the sale's payment code, right-trimmed, as the selected
			// value.
			Grid3Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlventaformapago,(string)cmbavCtlventaformapago_Internalname,StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago),(short)1,(string)cmbavCtlventaformapago_Jsonclick,(short)0,"'',false,''","char","",(short)-1,cmbavCtlventaformapago.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)(false),(short)1});
			// CurrentValue is set after the cell is added so that the AssignProp below sends the
			// selection of this row.
			cmbavCtlventaformapago.CurrentValue = StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventaformapago);
			// Pushes the combo's item list to the client under its internal name. The last
			// argument depends on bGXsfl_76_Refreshing.
			AssignProp("", false, cmbavCtlventaformapago_Internalname, "Values", (string)(cmbavCtlventaformapago.ToJavascriptSource()), !bGXsfl_76_Refreshing);
			/* Subfile cell */
			if ( Grid3Container.GetWrapped() == 1 )
			{
				// When the commissions column is hidden (Visible equals 0), the wrapped cell gets
				// display:none, so the column stays aligned with the header.
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"end"+"\" style=\""+""+(((edtavCtlventacomisionestotal_Visible==0) ? "display:none;" : "")+"")+"\">") ;
			}
			ROClassString = "Attribute";
			// Commission total cell. It uses 13 digits with 2 decimals, and the mask
			// "$ZZ,ZZ,ZZ9.99" shows 1234.5 as $1,234.50. The cell also passes the column's Visible
			// flag, while the other cells pass -1.
			Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlventacomisionestotal_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventacomisionestotal, 13, 2, ",", "")),StringUtil.LTrim( ((edtavCtlventacomisionestotal_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventacomisionestotal, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventacomisionestotal, "$ZZ,ZZ,ZZ9.99"))),"","'',false,''","","","","",edtavCtlventacomisionestotal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavCtlventacomisionestotal_Visible,edtavCtlventacomisionestotal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			/* Subfile cell */
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"end"+"\" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// Sale total cell, formatted the same way as the commission total.
			Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlventatotal_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventatotal, 13, 2, ",", "")),StringUtil.LTrim( ((edtavCtlventatotal_Enabled!=0) ? context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventatotal, "$ZZ,ZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTCierre_SDTCierreItem_Ventas)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Ventas.Item(AV31GXV14)).gxTpr_Ventatotal, "$ZZ,ZZ,ZZ9.99"))),"","'',false,''","","","","",edtavCtlventatotal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlventatotal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)13,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			// Called once every cell is set and before the row is attached to the container.
			send_integrity_lvl_hashes4B4( ) ;
			Grid3Container.AddRow(Grid3Row);
			// The row counter normally moves up by one. On the last page it wraps to 1 once it
			// passes the page size. With 10 rows per page, row 10 is followed by 1 on the last
			// page and by 11 otherwise.
			nGXsfl_76_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_76_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_76_idx+1);
			// The suffix is the counter padded to four digits, followed by the outer grid's
			// suffix. Row 7 with outer suffix "0002" gives "00070002".
			sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
			// Renames the controls with the advanced suffix so that the next call starts from
			// matching names.
			SubsflControlProps_764( ) ;
		}

		/// <summary>
		/// Builds the three product control names from the current Grid5 row suffix. Any change to
		/// the suffix must be followed by this call.
		/// </summary>
		protected void SubsflControlProps_843( )
		{
			edtavCtlproductoid_Internalname = "CTLPRODUCTOID_" + sGXsfl_84_idx;
			edtavCtlproductonombre_Internalname = "CTLPRODUCTONOMBRE_" + sGXsfl_84_idx;
			edtavCtlproductototal_Internalname = "CTLPRODUCTOTOTAL_" + sGXsfl_84_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_843, but it uses the sGXsfl_84_fel_idx suffix instead
		/// of the row counter's suffix.
		/// </summary>
		protected void SubsflControlProps_fel_843( )
		{
			edtavCtlproductoid_Internalname = "CTLPRODUCTOID_" + sGXsfl_84_fel_idx;
			edtavCtlproductonombre_Internalname = "CTLPRODUCTONOMBRE_" + sGXsfl_84_fel_idx;
			edtavCtlproductototal_Internalname = "CTLPRODUCTOTOTAL_" + sGXsfl_84_fel_idx;
		}

		/// <summary>
		/// Emits the Grid5 row for the product at position AV37GXV20 of the selected closing item.
		/// It follows the same sequence as sendrow_764 but has no combo and no hidden column.
		/// </summary>
		protected void sendrow_843( )
		{
			SubsflControlProps_843( ) ;
			WB4B0( ) ;
			Grid5Row = GeneXus.WebControls.GXWebRow.GetNew(context,Grid5Container);
			// Same styling rules as Grid3. With style 3, the parity of nGXsfl_84_idx chooses
			// between Even and Odd.
			if ( subGrid5_Backcolorstyle == 0 )
			{
				subGrid5_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid5_Class, "") != 0 )
				{
					subGrid5_Linesclass = subGrid5_Class+"Odd";
				}
			}
			else if ( subGrid5_Backcolorstyle == 1 )
			{
				subGrid5_Backstyle = 0;
				subGrid5_Backcolor = subGrid5_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid5_Class, "") != 0 )
				{
					subGrid5_Linesclass = subGrid5_Class+"Uniform";
				}
			}
			else if ( subGrid5_Backcolorstyle == 2 )
			{
				subGrid5_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid5_Class, "") != 0 )
				{
					subGrid5_Linesclass = subGrid5_Class+"Odd";
				}
				subGrid5_Backcolor = (int)(0x0);
			}
			else if ( subGrid5_Backcolorstyle == 3 )
			{
				subGrid5_Backstyle = 1;
				if ( ( nGXsfl_84_idx % 2 ) == 0 )
				{
					subGrid5_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid5_Class, "") != 0 )
					{
						subGrid5_Linesclass = subGrid5_Class+"Even";
					}
				}
				else
				{
					subGrid5_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid5_Class, "") != 0 )
					{
						subGrid5_Linesclass = subGrid5_Class+"Odd";
					}
				}
			}
			// Wrapped mode writes the opening tr, with the product row suffix in gxrow.
			if ( Grid5Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\"WorkWith1\" style=\"\""+" gxrow=\""+sGXsfl_84_idx+"\">") ;
			}
			if ( Grid5Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"end"+"\" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// Product id cell, with 4 digits and no decimals under mask "ZZZ9".
			Grid5Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlproductoid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20)).gxTpr_Productoid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlproductoid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20)).gxTpr_Productoid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20)).gxTpr_Productoid), "ZZZ9"))),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlproductoid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlproductoid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)84,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			/* Subfile cell */
			if ( Grid5Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"start"+"\" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// Product name cell. It is right-trimmed, left-aligned and sized to 200, and it passes
			// flags that differ from the numeric cells.
			Grid5Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlproductonombre_Internalname,StringUtil.RTrim( ((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20)).gxTpr_Productonombre),"","","'',false,''","","","","",edtavCtlproductonombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlproductonombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)84,(short)1,(short)-1,(short)-1,(bool)(false),"","start",(bool)(true),""});
			/* Subfile cell */
			if ( Grid5Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"end"+"\" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// Product total cell. It is converted and masked like an id (4 digits, "ZZZ9"), so a
			// value over 9999 does not fit the mask.
			Grid5Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlproductototal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20)).gxTpr_Productototal), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlproductototal_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20)).gxTpr_Productototal), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTCierre_SDTCierreItem_ProductoItem)((SdtSDTCierre_SDTCierreItem)AV10SDTCierre.Item(AV18GXV1)).gxTpr_Productos.Item(AV37GXV20)).gxTpr_Productototal), "ZZZ9"))),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavCtlproductototal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlproductototal_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)84,(short)1,(short)-1,(short)0,false,"","end",(bool)(false),""});
			// Runs after the product cells are set and before the row is attached.
			send_integrity_lvl_hashes4B3( ) ;
			Grid5Container.AddRow(Grid5Row);
			// Uses the same wrap rule as Grid3, with Grid5's own page size and last-page flag.
			nGXsfl_84_idx = ((subGrid5_Islastpage==1)&&(nGXsfl_84_idx+1>subGrid5_fnc_Recordsperpage( )) ? 1 : nGXsfl_84_idx+1);
			// The product row suffix also ends with sGXsfl_39_idx, so product controls stay unique
			// across the rows of the outer grid.
			sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0") + sGXsfl_39_idx;
			// Renames the product controls for the next row.
			SubsflControlProps_843( ) ;
		}
	}
}
