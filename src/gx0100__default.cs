/*
 * Builds the SQL for two paged queries over the Gastos table and reads their rows back. One query
 * lists budget, year and branch; the other counts the matching rows. Both queries share the same
 * filter: the branch and year must be at least the given values, and the budget filter is used
 * only when the given budget is non-zero. getDynamicStatement sends each cursor number to its SQL
 * builder. cursorDefinitions sets up the parameter lists once. getResults copies each fetched row
 * into the caller's typed buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System.Data.Common;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class gx0100__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled once, on the first call to cursorDefinitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

		protected  Object[] conditional_H004Y2(IGxContext context ,
					  decimal AV8cGastosMesPresupuesto ,
					  decimal A152GastosMesPresupuesto ,
					  short AV6cSucursalId ,
					  int AV7cGastosMesAnio )
		{
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// Has six slots, one for each parameter defined for H004Y2, in the same order.
			short[] GXv_int1 = new short[6];
			Object[] GXv_Object2 = new Object[2];
			string sSelectList = " [GastosMesPresupuesto], [GastosMesAnio], [SucursalId]";
			string sFromString = " FROM [Gastos]";
			string sOrderString = "";
			AddWhere(scmdbuf, "([SucursalId] >= @AV6cSucursalId and [GastosMesAnio] >= @AV7cGastosMesAnio)");
			// A zero budget means no budget filter. With 0, rows with any budget pass; with
			// 500.00, only rows with a budget of 500.00 or more pass.
			if ( ! ( (Convert.ToDecimal(0)==AV8cGastosMesPresupuesto) ) )
			{
				AddWhere(scmdbuf, "([GastosMesPresupuesto] >= @AV8cGastosMesPresupuesto)");
			}
			else
			{
				// Index 2 matches @AV8cGastosMesPresupuesto in the parameter list, so this flags
				// that parameter when its WHERE clause is left out.
				GXv_int1[2] = 1;
			}
			sOrderString += " ORDER BY [SucursalId], [GastosMesAnio]";
			// Skips @GXPagingFrom2 rows, then takes @GXPagingTo2 rows. For example, From 20 and To
			// 10 return rows 21 to 30. A To of 0 or less takes up to 1e9 rows, which in practice
			// means no limit.
			sSelectString = "SELECT " + sSelectList + sFromString + scmdbuf.ToString() + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object2[0] = sSelectString;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected  Object[] conditional_H004Y3(IGxContext context ,
					  decimal AV8cGastosMesPresupuesto ,
					  decimal A152GastosMesPresupuesto ,
					  short AV6cSucursalId ,
					  int AV7cGastosMesAnio )
		{
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// Index 2 lines up with the budget parameter here too, because both queries use the
			// same first three parameters.
			short[] GXv_int3 = new short[3];
			Object[] GXv_Object4 = new Object[2];
			sSelectString = "SELECT COUNT(*) FROM [Gastos]";
			AddWhere(scmdbuf, "([SucursalId] >= @AV6cSucursalId and [GastosMesAnio] >= @AV7cGastosMesAnio)");
			if ( ! ( (Convert.ToDecimal(0)==AV8cGastosMesPresupuesto) ) )
			{
				AddWhere(scmdbuf, "([GastosMesPresupuesto] >= @AV8cGastosMesPresupuesto)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			sSelectString = sSelectString + scmdbuf.ToString();
			GXv_Object4[0] = sSelectString;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
					  IGxContext context ,
					  Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
							// The constraint array is read positionally as budget, column budget,
							// branch and year, so callers must keep that order.
							return conditional_H004Y2(context, (decimal)dynConstraints[0] , (decimal)dynConstraints[1] , (short)dynConstraints[2] , (int)dynConstraints[3] );
						case 1 :
							return conditional_H004Y3(context, (decimal)dynConstraints[0] , (decimal)dynConstraints[1] , (short)dynConstraints[2] , (int)dynConstraints[3] );
			}
			// Any other cursor number falls back to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors;
			cursors = new GeneXus.Data.NTier.ADO.Cursor[]{
					new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			};
			return cursors;
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				// @GXPagingTo2 is listed twice because the SQL uses it twice.
				Object[] prmH004Y2;
				 prmH004Y2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV6cSucursalId",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@AV7cGastosMesAnio",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8cGastosMesPresupuesto",GXType.Decimal,10,2) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				Object[] prmH004Y3;
				 prmH004Y3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV6cSucursalId",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@AV7cGastosMesAnio",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8cGastosMesPresupuesto",GXType.Decimal,10,2)
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
						new GeneXus.Data.NTier.ADO.CursorDef("H004Y2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004Y2, 11,GxCacheFrequency.OFF ,false,false )
						,new GeneXus.Data.NTier.ADO.CursorDef("H004Y3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004Y3, 1,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public  void getResults( int cursor ,
					  IFieldGetter rslt ,
					  Object[] buf )
		{
			switch ( cursor )
			{
						// The columns are read in the select-list order: budget, year, then
						// branch.
						case 0 :
							((decimal[]) buf[0])[0] = rslt.getDecimal(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							return;
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							return;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
					  IFieldSetter stmt ,
					  Object[] parms )
		{
			// The base class sets all parameter values.
			base.setParameters( cursor, stmt, parms);
		}
	}

}
