/*
 * Builds and reads back two SQL Server queries over the NotaHistorico table for one note and
 * warehouse: a paged row list and a row count that uses the same filters. getDynamicStatement
 * picks a builder by cursor index. The builder assembles the SQL text, adds the status and date
 * filters only when their values are set, and returns the text with a flag array marking the
 * declared parameters the text leaves out. getCursors fills the shared static cursor definitions
 * on its first call, and their parameter lists line up position by position with those flag
 * arrays. getResults copies each fetched row into one-element arrays that the caller supplies.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier.ADO;
	public class gx00v2__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once by cursorDefinitions; index 0 is the row query
		/// and index 1 the count query.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		protected Object[] conditional_H004Q2(GeneXus.Application.IGxContext context, short AV7cHistoricoNotaEstatus, DateTime AV8cHistoricoFecha ,
												   short A161HistoricoNotaEstatus, DateTime A162HistoricoFecha ,
												   int AV9pNotaId, int AV10pAlmacenId, short AV6cHistoricoId
													, int A93NotaId, int A103AlmacenId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
string scmdbuf;
short[] GXv_int1;
		    // Holds one flag per entry of prmH004Q2, eight in all; a 1 at an index tells the
		    // caller that this parameter is absent from the SQL text.
		    GXv_int1 = new short [8] ;
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT " + " [AlmacenId], [NotaId], [HistoricoFecha], [HistoricoNotaEstatus], [HistoricoId]";
			scmdbuf = scmdbuf + " FROM [NotaHistorico]";
			string sOrder;
			// This note, warehouse and minimum-history-id clause is always added, so the first
			// three parameters are never flagged.
			AddWhere(sWhereString, "([NotaId] = @AV9pNotaId and [AlmacenId] = @AV10pAlmacenId and [HistoricoId] >= @AV6cHistoricoId)");
			// Zero means no status filter. For example, a status of 0 drops this clause and sets
			// flag 3, which is the @AV7cHistoricoNotaEstatus entry.
			if ( ! (0==AV7cHistoricoNotaEstatus) )
			{
				AddWhere(sWhereString, "([HistoricoNotaEstatus] >= @AV7cHistoricoNotaEstatus)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// DateTime.MinValue stands for an unset date; in that case flag 4, the
			// @AV8cHistoricoFecha entry, is set instead.
			if ( ! (DateTime.MinValue==AV8cHistoricoFecha) )
			{
				AddWhere(sWhereString, "([HistoricoFecha] >= @AV8cHistoricoFecha)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// SQL Server only accepts OFFSET/FETCH after an ORDER BY, so this clause is required
			// for the paging that follows.
			sOrder = " ORDER BY [NotaId], [AlmacenId], [HistoricoId]";
			// @GXPagingTo2 appears twice here, which is why prmH004Q2 declares it twice. A value
			// of 0 or less becomes 1e9 rows; for example, From 20 with To 0 returns every row from
			// the 21st on.
			scmdbuf = scmdbuf + sWhereString + sOrder + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected Object[] conditional_H004Q3(GeneXus.Application.IGxContext context, short AV7cHistoricoNotaEstatus, DateTime AV8cHistoricoFecha ,
												   short A161HistoricoNotaEstatus, DateTime A162HistoricoFecha ,
												   int AV9pNotaId, int AV10pAlmacenId, short AV6cHistoricoId
													, int A93NotaId, int A103AlmacenId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
string scmdbuf;
short[] GXv_int3;
		    // Holds five flags, one per entry of prmH004Q3. The count has no paging parameters,
		    // but its filters match the row query, so both queries agree on which rows qualify.
		    GXv_int3 = new short [5] ;
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT COUNT(*) FROM [NotaHistorico]";
			AddWhere(sWhereString, "([NotaId] = @AV9pNotaId and [AlmacenId] = @AV10pAlmacenId and [HistoricoId] >= @AV6cHistoricoId)");
			if ( ! (0==AV7cHistoricoNotaEstatus) )
			{
				AddWhere(sWhereString, "([HistoricoNotaEstatus] >= @AV7cHistoricoNotaEstatus)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! (DateTime.MinValue==AV8cHistoricoFecha) )
			{
				AddWhere(sWhereString, "([HistoricoFecha] >= @AV8cHistoricoFecha)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
				     GeneXus.Application.IGxContext context ,
				     Object[] dynConstraints )
		{
			switch (  cursor )
			{
		      case 0:
		     // dynConstraints must hold nine values in exactly this order and with these boxed
		     // types, or the casts throw.
		     return conditional_H004Q2(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
		      case 1:
		     return conditional_H004Q3(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
			}
			// Any cursor index other than 0 or 1 is handed to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
			};
		}

		
		private void cursorDefinitions()
		{
			// Definitions are created only on the first call and reused after that.
			if ( def == null )
			{
				 Object[] prmH004Q2;
				 prmH004Q2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV9pNotaId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AV10pAlmacenId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AV6cHistoricoId",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@AV7cHistoricoNotaEstatus",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8cHistoricoFecha",GXType.Date,8,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				 Object[] prmH004Q3;
				 prmH004Q3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV9pNotaId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AV10pAlmacenId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AV6cHistoricoId",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@AV7cHistoricoNotaEstatus",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8cHistoricoFecha",GXType.Date,8,0)
				} ;
				 // The index order here must match the cursor numbers used by getDynamicStatement
				 // and getResults.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("H004Q2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH004Q2, 11, GxCacheFrequency.OFF ,false,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("H004Q3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH004Q3, 1, GxCacheFrequency.OFF ,false,false )
					 };
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				 // Columns arrive in SELECT order, so AlmacenId goes to buf[0], NotaId to buf[1],
				 // and HistoricoId to buf[4].
				 case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
				 case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

	}

}
