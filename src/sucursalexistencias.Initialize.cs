/*
 * Prepares the sucursalexistencias page and the data access behind it. initialize gives every
 * string field an empty value and every date DateTime.MinValue. It creates the grids, rows,
 * columns and user control, wires six cursors to their fetch buffers, and makes six grid fields
 * read-only. sucursalexistencias__default defines those cursors: a top-5 product name lookup, the
 * branch list, the movements of one branch and product pair, and three existence listings whose
 * WHERE clause is built at run time from branch id, product id and product name. getResults copies
 * each cursor's columns into the buffers registered in initialize, by position.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public partial class sucursalexistencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A9ProductoNombre = "";
			AV25pPerfilClave = "";
			AV30GridProductoTipo = "";
			AV27MateriaPrima = "";
			AV7ProductoNombre = "";
			A12SucursalNombre = "";
			A82ProductoTipo = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTitletext_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton2_Jsonclick = "";
			bttButton1_Jsonclick = "";
			Grid2Container = new GXWebGrid( context);
			sStyleString = "";
			ucInnewwindow1 = new GXUserControl();
			Grid4Container = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			AV17GridSucursalNombre = "";
			AV21SolicitarProd = "";
			AV37Solicitarprod_GXI = "";
			AV33Materiaprima_GXI = "";
			AV14GridProductoNombre = "";
			// DateTime.MinValue is the empty value used for both date fields.
			AV29FechaHora = (DateTime)(DateTime.MinValue);
			A65SucursalMovimientoFecha = (DateTime)(DateTime.MinValue);
			A88SucursalMovimientoTipo = "";
			A91SucursalMovimientoObservacione = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			l9ProductoNombre = "";
			// Buffer sets H001T2 to H001T7 serve cursors 0 to 5 in that order; each array holds
			// one element that every fetch overwrites.
			H001T2_A9ProductoNombre = new string[] {""} ;
			H001T3_A11SucursalId = new short[1] ;
			H001T3_A12SucursalNombre = new string[] {""} ;
			H001T4_A91SucursalMovimientoObservacione = new string[] {""} ;
			// Holds whether the observation column was null, filled by getResults for cursor 2.
			H001T4_n91SucursalMovimientoObservacione = new bool[] {false} ;
			H001T4_A89SucursalMovimientoCantidad = new short[1] ;
			H001T4_A88SucursalMovimientoTipo = new string[] {""} ;
			H001T4_A65SucursalMovimientoFecha = new DateTime[] {DateTime.MinValue} ;
			H001T4_A87SucursalExistenciaMinimo = new short[1] ;
			H001T4_A11SucursalId = new short[1] ;
			H001T4_A8ProductoId = new short[1] ;
			AV23pUsuarioId = "";
			GXt_char3 = "";
			// lV7ProductoNombre is the value bound to @lV7ProductoNombre in the LIKE condition. It
			// is kept apart from AV7ProductoNombre, which only decides whether that condition is
			// added.
			lV7ProductoNombre = "";
			H001T5_A9ProductoNombre = new string[] {""} ;
			H001T5_A8ProductoId = new short[1] ;
			H001T5_A11SucursalId = new short[1] ;
			H001T5_A12SucursalNombre = new string[] {""} ;
			H001T5_A82ProductoTipo = new string[] {""} ;
			H001T5_A87SucursalExistenciaMinimo = new short[1] ;
			Grid2Row = new GXWebRow();
			H001T6_A9ProductoNombre = new string[] {""} ;
			H001T6_A8ProductoId = new short[1] ;
			H001T6_A11SucursalId = new short[1] ;
			H001T6_A87SucursalExistenciaMinimo = new short[1] ;
			H001T6_A12SucursalNombre = new string[] {""} ;
			H001T7_A9ProductoNombre = new string[] {""} ;
			H001T7_A8ProductoId = new short[1] ;
			H001T7_A11SucursalId = new short[1] ;
			H001T7_A87SucursalExistenciaMinimo = new short[1] ;
			H001T7_A12SucursalNombre = new string[] {""} ;
			AV28SucursalMovimientoFecha = (DateTime)(DateTime.MinValue);
			Grid4Row = new GXWebRow();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid4_Linesclass = "";
			ROClassString = "";
			sImgUrl = "";
			imgImage1_Jsonclick = "";
			subGrid2_Linesclass = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			imgImage2_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			subGrid2_Header = "";
			Grid2Column = new GXWebColumn();
			subGrid4_Header = "";
			Grid4Column = new GXWebColumn();
			// The outer array position is the cursor number, and the inner order is the buf index
			// used in getResults. Reordering either side sends columns into the wrong buffers.
			pr_default = new DataStoreProvider(context, new sucursalexistencias__default(),
				new Object[][] {
					new Object[] {
					H001T2_A9ProductoNombre
					}
					, new Object[] {
					H001T3_A11SucursalId, H001T3_A12SucursalNombre
					}
					, new Object[] {
					H001T4_A91SucursalMovimientoObservacione, H001T4_n91SucursalMovimientoObservacione, H001T4_A89SucursalMovimientoCantidad, H001T4_A88SucursalMovimientoTipo, H001T4_A65SucursalMovimientoFecha, H001T4_A87SucursalExistenciaMinimo, H001T4_A11SucursalId, H001T4_A8ProductoId
					}
					, new Object[] {
					H001T5_A9ProductoNombre, H001T5_A8ProductoId, H001T5_A11SucursalId, H001T5_A12SucursalNombre, H001T5_A82ProductoTipo, H001T5_A87SucursalExistenciaMinimo
					}
					, new Object[] {
					H001T6_A9ProductoNombre, H001T6_A8ProductoId, H001T6_A11SucursalId, H001T6_A87SucursalExistenciaMinimo, H001T6_A12SucursalNombre
					}
					, new Object[] {
					H001T7_A9ProductoNombre, H001T7_A8ProductoId, H001T7_A11SucursalId, H001T7_A87SucursalExistenciaMinimo, H001T7_A12SucursalNombre
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Setting these six Enabled flags to 0 makes the matching grid fields read-only.
			edtavGridsucursalid_Enabled = 0;
			edtavGridsucursalnombre_Enabled = 0;
			edtavGridproductoid_Enabled = 0;
			edtavGridproductonombre_Enabled = 0;
			edtavExistenciaactual_Enabled = 0;
			edtavGridsucursalexistenciaminimo_Enabled = 0;
		}

	}


public class sucursalexistencias__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// The branch filter is always applied here; the product and name filters are optional.
	/// Example: AV11SucursalId 2, AV6ProductoId 0 and name "ab" give the branch and LIKE
	/// conditions, with flags {0,1,0}. A name of only spaces trims to empty and adds no LIKE.
	/// </summary>
	protected Object[] conditional_H001T5(IGxContext context, short AV6ProductoId ,
	                                      string AV7ProductoNombre ,
	                                      short A8ProductoId ,
	                                      string A9ProductoNombre ,
	                                      short AV11SucursalId ,
	                                      short A11SucursalId )
	{
		StringBuilder sWhereString = new StringBuilder();
		String scmdbuf;
		short[] GXv_int1 = new short[3];
		Object[] GXv_Object2 = new Object[2];
		scmdbuf = "SELECT T2.[ProductoNombre], T1.[ProductoId], T1.[SucursalId], T3.[SucursalNombre]," +
			" T2.[ProductoTipo], T1.[SucursalExistenciaMinimo] FROM (([SucursalExistencia] T1" +
			" INNER JOIN [Producto] T2 ON T2.[ProductoId] = T1.[ProductoId]) INNER JOIN [Sucursal]" +
			" T3 ON T3.[SucursalId] = T1.[SucursalId])";
		// Because this condition is always present, slot 0 of GXv_int1 is never set for this
		// cursor.
		AddWhere(sWhereString, "(T1.[SucursalId] = @AV11SucursalId)");
		if ( ! (0==AV6ProductoId) )
		{
			AddWhere(sWhereString, "(T1.[ProductoId] = @AV6ProductoId)");
		}
		else
		{
			// Slot 1 matches @AV6ProductoId, the second entry of prmH001T5, and marks it as absent
			// from the text.
			GXv_int1[1] = 1;
		}
		// RTrim makes a name made only of spaces count as no filter.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7ProductoNombre)) )
		{
			AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV7ProductoNombre)");
		}
		else
		{
			GXv_int1[2] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		// Rows are ordered only by branch, so the order of products within a branch is not fixed
		// by this statement.
		scmdbuf = scmdbuf + " ORDER BY T1.[SucursalId]";
		GXv_Object2[0] = scmdbuf;
		GXv_Object2[1] = GXv_int1;
		return GXv_Object2 ;
	}

	/// <summary>
	/// Unlike H001T5, the branch filter is optional, ProductoTipo is not selected, and ordering
	/// adds ProductoId. Example: branch 0, product 0 and a blank name give no WHERE at all, flags
	/// {1,1,1}, and every existence row of every branch.
	/// </summary>
	protected Object[] conditional_H001T6(IGxContext context, short AV11SucursalId ,
	                                      short AV6ProductoId ,
	                                      string AV7ProductoNombre ,
	                                      short A11SucursalId ,
	                                      short A8ProductoId ,
	                                      string A9ProductoNombre )
	{
		StringBuilder sWhereString = new StringBuilder();
		String scmdbuf;
		short[] GXv_int3 = new short[3];
		Object[] GXv_Object4 = new Object[2];
		scmdbuf = "SELECT T2.[ProductoNombre], T1.[ProductoId], T1.[SucursalId], T1.[SucursalExist" +
			"enciaMinimo], T3.[SucursalNombre] FROM (([SucursalExistencia] T1 INNER JOIN [Pr" +
			"oducto] T2 ON T2.[ProductoId] = T1.[ProductoId]) INNER JOIN [Sucursal] T3 ON T3" +
			".[SucursalId] = T1.[SucursalId])";
		if ( ! (0==AV11SucursalId) )
		{
			AddWhere(sWhereString, "(T1.[SucursalId] = @AV11SucursalId)");
		}
		else
		{
			GXv_int3[0] = 1;
		}
		if ( ! (0==AV6ProductoId) )
		{
			AddWhere(sWhereString, "(T1.[ProductoId] = @AV6ProductoId)");
		}
		else
		{
			GXv_int3[1] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7ProductoNombre)) )
		{
			AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV7ProductoNombre)");
		}
		else
		{
			GXv_int3[2] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		scmdbuf = scmdbuf + " ORDER BY T1.[SucursalId], T1.[ProductoId]";
		GXv_Object4[0] = scmdbuf;
		GXv_Object4[1] = GXv_int3;
		return GXv_Object4 ;
	}

	/// <summary>
	/// Builds the same text and flags as conditional_H001T6, but serves cursor 5 with its own
	/// parameter list and buffers.
	/// </summary>
	protected Object[] conditional_H001T7(IGxContext context, short AV11SucursalId ,
	                                      short AV6ProductoId ,
	                                      string AV7ProductoNombre ,
	                                      short A11SucursalId ,
	                                      short A8ProductoId ,
	                                      string A9ProductoNombre )
	{
		StringBuilder sWhereString = new StringBuilder();
		String scmdbuf;
		short[] GXv_int5 = new short[3];
		Object[] GXv_Object6 = new Object[2];
		scmdbuf = "SELECT T2.[ProductoNombre], T1.[ProductoId], T1.[SucursalId], T1.[SucursalExist" +
			"enciaMinimo], T3.[SucursalNombre] FROM (([SucursalExistencia] T1 INNER JOIN [Pr" +
			"oducto] T2 ON T2.[ProductoId] = T1.[ProductoId]) INNER JOIN [Sucursal] T3 ON T3" +
			".[SucursalId] = T1.[SucursalId])";
		if ( ! (0==AV11SucursalId) )
		{
			AddWhere(sWhereString, "(T1.[SucursalId] = @AV11SucursalId)");
		}
		else
		{
			GXv_int5[0] = 1;
		}
		if ( ! (0==AV6ProductoId) )
		{
			AddWhere(sWhereString, "(T1.[ProductoId] = @AV6ProductoId)");
		}
		else
		{
			GXv_int5[1] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7ProductoNombre)) )
		{
			AddWhere(sWhereString, "(T2.[ProductoNombre] like @lV7ProductoNombre)");
		}
		else
		{
			GXv_int5[2] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		scmdbuf = scmdbuf + " ORDER BY T1.[SucursalId], T1.[ProductoId]";
		GXv_Object6[0] = scmdbuf;
		GXv_Object6[1] = GXv_int5;
		return GXv_Object6 ;
	}

	/// <summary>
	/// Only cursors 3, 4 and 5 have run-time text; cursors 0 to 2 use the fixed SQL in
	/// cursorDefinitions and go to the base method.
	/// </summary>
	public override Object [] getDynamicStatement( int cursor ,
	                                               IGxContext context ,
	                                               Object [] dynConstraints )
	{
		switch ( cursor )
		{
		case 3 :
			// The constraint order differs by cursor: product comes first for cursor 3, branch
			// first for cursors 4 and 5. Callers must pass values in the order of the matching
			// conditional method's signature.
			return conditional_H001T5(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
		case 4 :
			return conditional_H001T6(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] );
		case 5 :
			return conditional_H001T7(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	/// <summary>
	/// The array index is the cursor number used by getDynamicStatement and getResults, so def must
	/// keep this order.
	/// </summary>
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
		,new ForEachCursor(def[3])
		,new ForEachCursor(def[4])
		,new ForEachCursor(def[5])
		};
	}

	private static CursorDef[] def;

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmH001T2;
			 prmH001T2 = new Object[] {
			new ParDef("@l9ProductoNombre",GXType.NChar,200,0)
			};
			Object[] prmH001T3;
			 prmH001T3 = new Object[] {
			};
			Object[] prmH001T4;
			 prmH001T4 = new Object[] {
			new ParDef("@AV16GridSucursalId",GXType.Int16,4,0) ,
			new ParDef("@AV13GridProductoId",GXType.Int16,4,0)
			};
			Object[] prmH001T5;
			 prmH001T5 = new Object[] {
			new ParDef("@AV11SucursalId",GXType.Int16,4,0) ,
			new ParDef("@AV6ProductoId",GXType.Int16,4,0) ,
			new ParDef("@lV7ProductoNombre",GXType.NChar,200,0)
			};
			Object[] prmH001T6;
			 prmH001T6 = new Object[] {
			new ParDef("@AV11SucursalId",GXType.Int16,4,0) ,
			new ParDef("@AV6ProductoId",GXType.Int16,4,0) ,
			new ParDef("@lV7ProductoNombre",GXType.NChar,200,0)
			};
			Object[] prmH001T7;
			 prmH001T7 = new Object[] {
			new ParDef("@AV11SucursalId",GXType.Int16,4,0) ,
			new ParDef("@AV6ProductoId",GXType.Int16,4,0) ,
			new ParDef("@lV7ProductoNombre",GXType.NChar,200,0)
			};
			// H001T2 compares names case-insensitively by applying UPPER to both sides and returns
			// at most five distinct names. H001T4 always filters on both grid ids. The last three
			// take their text from getDynamicStatement.
			def= new CursorDef[] {
				 new CursorDef("H001T2", "SELECT DISTINCT TOP 5 [ProductoNombre] FROM [Producto] WHERE UPPER([ProductoNombre]) like UPPER(@l9ProductoNombre) ORDER BY [ProductoNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T2,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H001T3", "SELECT [SucursalId], [SucursalNombre] FROM [Sucursal] ORDER BY [SucursalNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T3,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H001T4", "SELECT T1.[SucursalMovimientoObservacione], T1.[SucursalMovimientoCantidad], T1.[SucursalMovimientoTipo], T1.[SucursalMovimientoFecha], T2.[SucursalExistenciaMinimo], T1.[SucursalId], T1.[ProductoId] FROM ([SucursalMovimiento] T1 INNER JOIN [SucursalExistencia] T2 ON T2.[SucursalId] = T1.[SucursalId] AND T2.[ProductoId] = T1.[ProductoId]) WHERE T1.[SucursalId] = @AV16GridSucursalId and T1.[ProductoId] = @AV13GridProductoId ORDER BY T1.[SucursalId], T1.[ProductoId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T4,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("H001T5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T5,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H001T6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T6,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H001T7", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T7,100, GxCacheFrequency.OFF ,true,false )
			};
		}
	}

	/// <summary>
	/// Each case writes the columns in SELECT order into the buffers registered for that cursor in
	/// initialize.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				return;
			case 1 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getString(2, 200);
				return;
			// wasNull is read right after column 1, so it reports whether the observation was
			// null; the other columns have no null flag.
			case 2 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				((string[]) buf[3])[0] = rslt.getVarchar(3);
				((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
				((short[]) buf[5])[0] = rslt.getShort(5);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((short[]) buf[7])[0] = rslt.getShort(7);
				return;
			// Product and branch names are read as fixed-width strings of 200, while ProductoTipo
			// in column 5 is read as a varchar.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((string[]) buf[3])[0] = rslt.getString(4, 200);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				return;
			// Cursors 4 and 5 share this layout, with the existence minimum in column 4 and the
			// branch name last.
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((string[]) buf[4])[0] = rslt.getString(5, 200);
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((string[]) buf[4])[0] = rslt.getString(5, 200);
				return;
		}
	}

}

}
